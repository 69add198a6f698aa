using System.Collections.Generic;

public static partial class EmailServer
{
    /// <summary>The comment receipt of the main ticketing page, which passes the ticket's summary itself.</summary>
    public static void SendTicketCommentReceipt(string to, string site, string location, int ticketID, string summary, string comment, string user, string subject, string message, string messageHTML, bool includeLink, string link)
    {
        SendTemplate(to, subject, message, messageHTML, includeLink, link, new Dictionary<string, string> {
            { "TicketNum", ticketID.ToString() }, { "SiteName", site }, { "SiteLocation", location }, { "Summary", summary }, { "User", user }, { "UserComment", comment }, { "Link", link } });
    }
}
