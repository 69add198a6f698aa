using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace GarlaVoEmailTemplate
{
    /// <summary>
    /// An email template (SMEmailTemplates): the subject (title), plain and HTML text with fields
    /// written {{Field}}, and whether the ticket's link is added. A template can be tied to an event
    /// type (eventTypeID) or an event area or definition (eventCatID), for one kind of mail
    /// (templateType, a SMEvent.EventEmailTemplateType); the defaults have isDefault set to their kind
    /// (print: 5). An id of 0 means no template was found.
    /// Partial: other parts add the members they call in files of their own.
    /// </summary>
    public partial class EmailTemplate
    {
        public const int PrintTemplateType = 5;

        public int id { get; set; }
        public string name { get; set; }
        public string title { get; set; }
        public string message { get; set; }
        public string messageHTML { get; set; }
        public bool includeLink { get; set; }

        internal const string Columns = "id, name, title, message, messageHTML, includeLink";

        internal bool Read(string where, params object[] nameValues)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT TOP 1 " + Columns + " FROM SMEmailTemplates WHERE " + where + " ORDER BY id", conn);
                for (int i = 0; i < nameValues.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
                DataTable table = new DataTable();
                new SqlDataAdapter(cmd).Fill(table);
                if (table.Rows.Count == 0)
                    return false;
                From(table.Rows[0]);
                return true;
            }
        }

        internal void From(DataRow row)
        {
            id = Convert.ToInt32(row["id"]);
            name = Convert.ToString(row["name"]);
            title = Convert.ToString(row["title"]);
            message = row["message"] == DBNull.Value ? null : Convert.ToString(row["message"]);
            messageHTML = row["messageHTML"] == DBNull.Value ? null : Convert.ToString(row["messageHTML"]);
            includeLink = row["includeLink"] != DBNull.Value && Convert.ToBoolean(row["includeLink"]);
        }

        public void Load(int templateID)
        {
            Read("id = @id", "@id", templateID);
        }

        /// <summary>The template of that kind for the event type; unchanged when there is none.</summary>
        public void LoadByEventTypeId(int eventTypeID, int templateType)
        {
            Read("eventTypeID = @event AND templateType = @type", "@event", eventTypeID, "@type", templateType);
        }

        /// <summary>The template of that kind for the event area or definition; unchanged when there is none.</summary>
        public void LoadByEventCatId(int eventCategoryID, int templateType)
        {
            Read("eventCatID = @cat AND templateType = @type", "@cat", eventCategoryID, "@type", templateType);
        }

        /// <summary>The most specific template of that kind: the definition's, else the area's, else the type's.</summary>
        public void LoadByEventTAD(int eventTypeID, int eventAreaID, int eventDefinitionID, SMEvent.EventEmailTemplateType templateType)
        {
            if (eventDefinitionID != 0 && Read("eventCatID = @cat AND templateType = @type", "@cat", eventDefinitionID, "@type", (int)templateType))
                return;
            if (eventAreaID != 0 && Read("eventCatID = @cat AND templateType = @type", "@cat", eventAreaID, "@type", (int)templateType))
                return;
            LoadByEventTypeId(eventTypeID, (int)templateType);
        }

        private EmailTemplate Default(int type, string defaultName, string defaultTitle, string defaultMessage)
        {
            if (!Read("isDefault = @type", "@type", type))
            {
                id = 0;
                name = defaultName;
                title = defaultTitle;
                message = defaultMessage;
                messageHTML = null;
                includeLink = true;
            }
            return this;
        }

        public EmailTemplate OpenDefault()
        {
            return Default((int)SMEvent.EventEmailTemplateType.OpenTicket, Resources.SMResources.AdminPageTab_EmailTemplates_OpenDefault,
                "Ticket {{TicketNum}} opened: {{Summary}}", "Ticket {{TicketNum}} was opened.\n{{Summary}}\n{{TicketChanges}}\n{{UserComment}}");
        }

        public EmailTemplate UpdateDefault()
        {
            return Default((int)SMEvent.EventEmailTemplateType.UpdateTicket, Resources.SMResources.AdminPageTab_EmailTemplates_UpdateDefault,
                "Ticket {{TicketNum}} updated: {{Summary}}", "Ticket {{TicketNum}} was updated.\n{{TicketChanges}}\n{{UserComment}}");
        }

        public EmailTemplate CloseDefault()
        {
            return Default((int)SMEvent.EventEmailTemplateType.TicketClosed, Resources.SMResources.AdminPageTab_EmailTemplates_CloseDefault,
                "Ticket {{TicketNum}} closed: {{Summary}}", "Ticket {{TicketNum}} was closed.\n{{Summary}}\n{{UserComment}}");
        }

        /// <summary>The print layout used when no print template is chosen (id -11).</summary>
        public EmailTemplate PrintTicketDefault()
        {
            Default(PrintTemplateType, "Print", "Ticket {{TicketNum}}",
                "Ticket {{TicketNum}}\nSite: {{SiteName}}\nLocation: {{SiteLocation}}\nRoom: {{RoomNumber}}\nCustomer: {{CustomerName}} {{CustomerEmail}} {{CustomerPhone}}\nEvent: {{EventType}} / {{EventArea}} / {{EventDefinition}}\nAsset: {{AssetName}} {{AssetIP}}\nSummary: {{Summary}}\nDue: {{CompletionDate}}\n{{UserComment}}");
            if (id == 0)
                id = -11;
            return this;
        }
    }

    /// <summary>The same operations called as functions, and the filling of a template's fields.</summary>
    public static partial class EmailTemplateExtensions
    {
        public static void LoadByEventTAD(EmailTemplate template, int eventTypeID, int eventAreaID, int eventDefinitionID, SMEvent.EventEmailTemplateType templateType)
        {
            template.LoadByEventTAD(eventTypeID, eventAreaID, eventDefinitionID, templateType);
        }

        public static EmailTemplate OpenDefault(EmailTemplate template)
        {
            return template.OpenDefault();
        }

        public static EmailTemplate UpdateDefault(EmailTemplate template)
        {
            return template.UpdateDefault();
        }

        public static EmailTemplate CloseDefault(EmailTemplate template)
        {
            return template.CloseDefault();
        }

        /// <summary>Every template, the defaults too when asked.</summary>
        public static void LoadAllTemplates(this List<EmailTemplate> templates, bool includeDefaults)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT " + EmailTemplate.Columns + " FROM SMEmailTemplates WHERE @defaults = 1 OR COALESCE(isDefault, 0) = 0 ORDER BY name", conn);
                cmd.Parameters.AddWithValue("@defaults", includeDefaults ? 1 : 0);
                DataTable table = new DataTable();
                new SqlDataAdapter(cmd).Fill(table);
                foreach (DataRow row in table.Rows)
                {
                    EmailTemplate template = new EmailTemplate();
                    template.From(row);
                    templates.Add(template);
                }
            }
        }

        /// <summary>
        /// Fills the fields of a template's text: {{Column}} for each column of the ticket's row,
        /// {{TicketNum}}, {{TicketChanges}} (one line a change), {{UserComment}}, {{Link}} and {{User}}.
        /// </summary>
        public static string FormatMessageBody(string message, DataRow values, int ticketID, Dictionary<string, KeyValuePair<string, string>> changes, string comments, string link, string user)
        {
            if (message == null)
                return String.Empty;
            if (values != null)
                foreach (DataColumn column in values.Table.Columns)
                    message = message.Replace("{{" + column.ColumnName + "}}", values[column] == DBNull.Value ? String.Empty : Convert.ToString(values[column]));
            System.Text.StringBuilder changeText = new System.Text.StringBuilder();
            if (changes != null)
                foreach (KeyValuePair<string, KeyValuePair<string, string>> change in changes)
                    changeText.AppendLine(change.Key + ": " + change.Value.Key + " -> " + change.Value.Value);
            return message.Replace("{{TicketNum}}", ticketID.ToString()).Replace("{{TicketChanges}}", changeText.ToString())
                .Replace("{{UserComment}}", comments ?? String.Empty).Replace("{{Link}}", link ?? String.Empty).Replace("{{User}}", user ?? String.Empty);
        }
    }
}
