using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Tests.Part004
{
    /// <summary>
    /// What the ticket pages of part 004 need to be worked: a technician of the administrators' group with
    /// a site of the test's own (a location, an event type with an area, an asset of a classification the
    /// event type and the technician share), and a session of that technician on the running site.
    /// </summary>
    public class TicketDesk : IDisposable
    {
        public const string User = "SITEMANAGER\\tech004";
        public const string Details = "Ticketing/_ticketDetails.aspx";
        public const string Tab = "TabContainer1$TabDetails$";
        public const string Comments = "TabContainer1$TabTicketComments$";

        public readonly Guid SiteID = Guid.NewGuid();
        public readonly int UserPk, LocationID, EventID, AreaID, ClassificationID, AssetID;
        public readonly string Tag = "p004-" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public TicketDesk()
        {
            // The technician's own group, with the administrators' rights, sees only this desk's site, whatever
            // sites other tests leave behind.
            UserPk = Convert.ToInt32(Scalar("IF NOT EXISTS (SELECT 1 FROM SMUser_Types WHERE User_Type = 'p004 desk') " +
                "INSERT INTO SMUser_Types (User_Type, Rights) SELECT 'p004 desk', Rights FROM SMUser_Types WHERE User_Type = 'Administrators'; " +
                "IF NOT EXISTS (SELECT 1 FROM SMUsers WHERE User_Name = @name) " +
                "INSERT INTO SMUsers (User_Name, Pk_User_Type, Email, EmailTicketChanges, Timeout, startupFeature, IsActive) SELECT @name, Pk_User_Type, 'tech004@example.test', 0, 10, '-1', 1 FROM SMUser_Types WHERE User_Type = 'p004 desk'; " +
                "UPDATE SMUsers SET Pk_User_Type = (SELECT Pk_User_Type FROM SMUser_Types WHERE User_Type = 'p004 desk') WHERE User_Name = @name; " +
                "SELECT Pk_User FROM SMUsers WHERE User_Name = @name", "@name", User));
            Scalar("INSERT INTO Sites (Site_ID, Name, isManaged) VALUES (@site, @name, 1)", "@site", SiteID, "@name", Tag + " site");
            Scalar("INSERT INTO Access_Assignment (FK_User_Type, FK_Site_ID, isActive) SELECT Pk_User_Type, @site, 1 FROM SMUsers WHERE Pk_User = @user", "@site", SiteID, "@user", UserPk);
            LocationID = Id("INSERT INTO AssetLocation (Location) VALUES (@name)", "@name", Tag + " block");
            EventID = Id("INSERT INTO SMEvents (Event_Name, Priority_ID) VALUES (@name, 9)", "@name", Tag + " printer");
            AreaID = Id("INSERT INTO SMEventCategories (Name, Event_ID) VALUES ('Paper jam', @event)", "@event", EventID);
            ClassificationID = Id("INSERT INTO AssetClassification (Classification) VALUES (@name)", "@name", Tag);
            AssetID = Id("INSERT INTO Assets (Site_ID, MachineName, Is_Managed, Location_ID, Classification_ID) VALUES (@site, @name, 1, @location, @class)",
                "@site", SiteID, "@name", Tag + "-prn", "@location", LocationID, "@class", ClassificationID);
            Scalar("INSERT INTO SMEventClassifications (eventID, classificationid) VALUES (@event, @class)", "@event", EventID, "@class", ClassificationID);
            Scalar("INSERT INTO SMUser_Access_Assignment (userid, siteid, classificationid) VALUES (@user, @site, @class)", "@user", UserPk, "@site", SiteID, "@class", ClassificationID);
            Scalar("INSERT INTO SMUser_Access_Location_Assignment (userid, siteid, locationid) VALUES (@user, @site, @location)", "@user", UserPk, "@site", SiteID, "@location", LocationID);
        }

        public void Dispose()
        {
            foreach (string sql in new[] {
                "DELETE FROM SMTicket_Comments WHERE Pk_Ticket IN (SELECT Pk_Ticket FROM SMTickets WHERE Site_ID = @site)",
                "DELETE FROM SMTickets_Attachments WHERE Ticket_ID IN (SELECT Pk_Ticket FROM SMTickets WHERE Site_ID = @site)",
                "DELETE FROM SMTickets_History WHERE Ticket_ID IN (SELECT Pk_Ticket FROM SMTickets WHERE Site_ID = @site)",
                "DELETE FROM AssetTicketAssign WHERE Asset_ID = @asset",
                "DELETE FROM SMTickets WHERE Site_ID = @site",
                "DELETE FROM SMUser_Access_Assignment WHERE siteid = @site",
                "DELETE FROM SMUser_Access_Location_Assignment WHERE siteid = @site",
                "DELETE FROM SMEventClassifications WHERE eventID = @event",
                "DELETE FROM Assets WHERE Asset_ID = @asset",
                "DELETE FROM SMEventCategories WHERE Event_ID = @event",
                "DELETE FROM SMEvents WHERE Event_ID = @event",
                "DELETE FROM AssetLocation WHERE Location_ID = @location",
                "DELETE FROM Access_Assignment WHERE FK_Site_ID = @site",
                "DELETE FROM Sites WHERE Site_ID = @site" })
                Scalar(sql, "@site", SiteID, "@asset", AssetID, "@event", EventID, "@location", LocationID);
        }

        public static object Scalar(string sql, params object[] nameValues)
        {
            object value = Db.Scalar(sql, nameValues);
            return value == DBNull.Value ? null : value;
        }

        private static int Id(string insert, params object[] nameValues)
        {
            return Convert.ToInt32(Scalar(insert + "; SELECT CAST(SCOPE_IDENTITY() AS int)", nameValues));
        }

        /// <summary>
        /// A browser in a session of the technician: the dashboard is opened first (the session start sends
        /// a user still held by an earlier session to SessionEnd.aspx once, and lets it go).
        /// </summary>
        public Site Open(string path)
        {
            Site site = Part024.AdminSite.Open("Ticketing/dashboard.aspx", User);
            site.Get(path);
            return site;
        }

        /// <summary>A new ticket made on the details page as a technician does: site, event type, the assets listed (unless not asked for), then save.</summary>
        public Site CreateTicket(string summary, string customerEmail = "jane@example.test", bool listAssets = true)
        {
            Site site = Open(Details);
            site.PostBack(new Dictionary<string, string> { { Tab + "ddlTicket_Sites", SiteID.ToString() } }, Tab + "ddlTicket_Sites");
            site.PostBack(new Dictionary<string, string> { { Tab + "ddlTicket_EventType", EventID.ToString() } }, Tab + "ddlTicket_EventType");
            if (listAssets)
                site.PostBack(new Dictionary<string, string> { { Tab + "btnRefreshAvailableAssets", "" } });
            site.PostBack(new Dictionary<string, string> {
                { Tab + "ddlTicket_Sites", SiteID.ToString() },
                { Tab + "ddlTicket_EventType", EventID.ToString() },
                { Tab + "ddlTicket_Priority", "9" },
                { Tab + "txtTicket_Summary", summary },
                { Tab + "txtCustName", "Jane Doe" },
                { Tab + "txtCustEmail", customerEmail },
                { Tab + "lbTicket_Users", UserPk.ToString() },
                { Tab + "lbTicket_AssociatedAssets", AssetID.ToString() },
                { "btnTicket_SaveTicket", "Save" } });
            return site;
        }

        public int TicketOf(string summary)
        {
            object pk = Scalar("SELECT MAX(Pk_Ticket) FROM SMTickets WHERE Site_ID = @site AND Summary = @summary", "@site", SiteID, "@summary", summary);
            return pk == null ? 0 : Convert.ToInt32(pk);
        }

        /// <summary>
        /// Calls a page method the way the page's script does (POST of a json body, in the technician's
        /// session, opened on the dashboard first) and returns its "d".
        /// </summary>
        public static string PageMethod(string path, string json)
        {
            string text = Part024.AdminSite.Open("Ticketing/dashboard.aspx", User).PostJson(path, json);
            Match d = Regex.Match(text, "^\\{\"d\":(.*)\\}$", RegexOptions.Singleline);
            return d.Success ? System.Web.HttpUtility.HtmlDecode(Regex.Unescape(d.Groups[1].Value.Trim('"'))) : text;
        }
    }
}
