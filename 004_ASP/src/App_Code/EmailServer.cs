using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;

/// <summary>
/// The mail the help desk sends about tickets, through the SMTP server of the EmailServer table
/// (one row: Server, Port, FromAddress, UserName, Password, EnableSSL). Each mail takes the subject
/// and text of an email template; its fields ({{TicketNum}}, {{Summary}}, {{SiteName}}, {{SiteLocation}}, {{User}},
/// {{UserComment}}, {{TicketChanges}}, {{Link}} ...) are filled in, and the link is added when the template says so.
/// Partial: other parts add the members they call in files of their own.
/// </summary>
public static partial class EmailServer
{
    private static DataRow Settings()
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            DataTable table = new DataTable();
            new SqlDataAdapter(new SqlCommand("SELECT TOP 1 Server, Port, FromAddress, UserName, Password, EnableSSL FROM EmailServer", conn)).Fill(table);
            return table.Rows.Count == 0 ? null : table.Rows[0];
        }
    }

    /// <summary>Whether a mail server with a sender address is set up.</summary>
    public static bool ServerConfigured
    {
        get
        {
            DataRow row = Settings();
            return row != null && !String.IsNullOrEmpty(Convert.ToString(row["Server"])) && !String.IsNullOrEmpty(Convert.ToString(row["FromAddress"]));
        }
    }

    public static bool ValidateEmail(string email)
    {
        return !String.IsNullOrEmpty(email) && Regex.IsMatch(email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
    }

    /// <summary>False when no server is saved, the address is not a mail address, or the server does not take the mail (logged as "what to ... not sent").</summary>
    private static bool Send(string to, string subject, string body, bool html, string what = "Mail")
    {
        DataRow row = Settings();
        if (row == null || !ValidateEmail(to))
            return false;
        using (MailMessage message = new MailMessage(Convert.ToString(row["FromAddress"]), to.Trim(), subject, body))
        {
            message.IsBodyHtml = html;
            SmtpClient client = new SmtpClient(Convert.ToString(row["Server"]), row["Port"] == DBNull.Value ? 25 : Convert.ToInt32(row["Port"]));
            client.EnableSsl = row["EnableSSL"] != DBNull.Value && Convert.ToBoolean(row["EnableSSL"]);
            if (!String.IsNullOrEmpty(Convert.ToString(row["UserName"])))
                client.Credentials = new NetworkCredential(Convert.ToString(row["UserName"]), Convert.ToString(row["Password"]));
            try
            {
                client.Send(message);
                return true;
            }
            catch (SmtpException ex)
            {
                Globals.writeToSysLog(what + " to " + to + " not sent: " + ex.Message);
                return false;
            }
        }
    }

    /// <summary>The e-mail templates page shows each field as its legend resource's text ({{Ticket Number}}, {{TelreVio Account}}),
    /// the form staff type into a template; each stands for the value its resource key names.</summary>
    private static readonly Dictionary<string, string> LegendFields = new Dictionary<string, string> {
        { Resources.SMResources.AdminPageTab_EmailTemplates_Legend_TicketNum, "TicketNum" }, { Resources.SMResources.AdminPageTab_EmailTemplates_Legend_User, "User" },
        { Resources.SMResources.AdminPageTab_EmailTemplates_Legend_UserComment, "UserComment" }, { Resources.SMResources.AdminPageTab_EmailTemplates_Legend_SiteName, "SiteName" },
        { Resources.SMResources.AdminPageTab_EmailTemplates_Legend_Location, "SiteLocation" }, { Resources.SMResources.AdminPageTab_EmailTemplates_Legend_Date, "Opened" },
        { Resources.SMResources.AdminPageTab_EmailTemplates_Legend_Summary, "Summary" }, { Resources.SMResources.AdminPageTab_EmailTemplates_Legend_TicketChanges, "TicketChanges" },
        { Resources.SMResources.AdminPageTab_EmailTemplates_Legend_RoomNumber, "RoomNumber" }, { Resources.SMResources.AdminPageTab_EmailTemplates_Legend_EventType, "EventType" },
        { Resources.SMResources.AdminPageTab_EmailTemplates_Legend_EventArea, "EventArea" }, { Resources.SMResources.AdminPageTab_EmailTemplates_Legend_EventDef, "EventDefinition" },
        { Resources.SMResources.AdminPageTab_EmailTemplates_Legend_AssetName, "AssetName" }, { Resources.SMResources.AdminPageTab_EmailTemplates_Legend_AssetIp, "AssetIP" },
            { Resources.SMResources.AdminPageTab_EmailTemplates_Legend_CustEmail, "CustomerEmail" }, { Resources.SMResources.AdminPageTab_EmailTemplates_Legend_CustPhone, "CustomerPhone" },
            { Resources.SMResources.AdminPageTab_EmailTemplates_Legend_CompDate, "CompletionDate" } };

    /// <summary>Fills the template's fields, named as the defaults ({{TicketNum}}) or as the legend shows them
    /// ({{Ticket Number}}); HTML text gets its values encoded. A field the notice gives no value for is dropped.</summary>
    private static string Fill(string text, Dictionary<string, string> values, bool html)
    {
        if (text == null)
            return String.Empty;
        return Regex.Replace(text, @"\{\{([^{}]*)\}\}", field =>
        {
            string name = field.Groups[1].Value, value;
            values.TryGetValue(LegendFields.ContainsKey(name) ? LegendFields[name] : name, out value);
            return html ? System.Web.HttpUtility.HtmlEncode(value ?? String.Empty) : (value ?? String.Empty);
        });
    }

    private static void SendTemplate(string to, string subject, string message, string messageHTML, bool includeLink, string link, Dictionary<string, string> values)
    {
        bool html = !String.IsNullOrEmpty(messageHTML);
        string body = Fill(html ? messageHTML : message, values, html);
        if (includeLink && !String.IsNullOrEmpty(link))
            body += html ? "<p><a href=\"" + System.Web.HttpUtility.HtmlAttributeEncode(link) + "\">" + System.Web.HttpUtility.HtmlEncode(link) + "</a></p>" : Environment.NewLine + link;
        // a subject is one header line: the summary's line breaks would end the header inside it
        Send(to, Regex.Replace(Fill(subject, values, false), @"\s*[\r\n]+\s*", " "), body, html);
    }

    public static void SendTicketClosedNotice(string to, string site, string location, int ticketID, string summary, string user, string subject, string message, string messageHTML, string comment, bool includeLink, string link)
    {
        SendTemplate(to, subject, message, messageHTML, includeLink, link, new Dictionary<string, string> {
            { "TicketNum", ticketID.ToString() }, { "SiteName", site }, { "SiteLocation", location }, { "Summary", summary }, { "User", user }, { "UserComment", comment }, { "Link", link } });
    }

    public static void SendTicketChangeNotification(int ticketID, List<string> to, Dictionary<string, KeyValuePair<string, string>> changes, string user, string subject, string message, string messageHTML, string comment, bool includeLink, string link)
    {
        StringBuilder changeText = new StringBuilder();
        if (changes != null)
            foreach (KeyValuePair<string, KeyValuePair<string, string>> change in changes)
                changeText.AppendLine(change.Key + ": " + change.Value.Key + " -> " + change.Value.Value);
        Dictionary<string, string> values = new Dictionary<string, string> {
            { "TicketNum", ticketID.ToString() }, { "Summary", Ticket.GetSummary(ticketID) }, { "User", user }, { "UserComment", comment }, { "TicketChanges", changeText.ToString() }, { "Link", link } };
        foreach (string address in to)
            SendTemplate(address, subject, message, messageHTML, includeLink, link, values);
    }

    public static void SendSelfServiceTicketNotification(List<string> to, string site, string location, string roomNumber, string eventType, string eventArea, string eventDefinition,
        string assetName, string deviceName, string ipAddress, string summary, string user, string customerEmail, string customerPhone, DateTime opened, DateTime estimatedCompletion,
        int ticketID, string subject, string message, string messageHTML, string comment, bool includeLink, string link)
    {
        Dictionary<string, string> values = new Dictionary<string, string> {
            { "TicketNum", ticketID.ToString() }, { "SiteName", site }, { "SiteLocation", location }, { "RoomNumber", roomNumber }, { "EventType", eventType }, { "EventArea", eventArea },
            { "EventDefinition", eventDefinition }, { "AssetName", assetName ?? deviceName }, { "DeviceName", deviceName }, { "AssetIP", ipAddress }, { "Summary", summary }, { "User", user },
            { "CustomerEmail", customerEmail }, { "CustomerPhone", customerPhone }, { "Opened", opened.ToString("g") }, { "CompletionDate", estimatedCompletion.ToString("g") },
            { "UserComment", comment }, { "Link", link } };
        foreach (string address in to)
            SendTemplate(address, subject, message, messageHTML, includeLink, link, values);
    }
}
