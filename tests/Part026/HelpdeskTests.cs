/*
 * Exercises three help-desk administration pages through AdminSite's administrator browser. Ticket
 * templates are created, refused or deleted. Tickets are imported from an uploaded CSV in two
 * postbacks: the upload, then a save that maps each column. A policy is shown and has an asset
 * assigned to it. Results are read back from the tables with Db.Scalar. Tests clear rows with
 * their fixed names first, so reruns start from known counts. The import tests create a managed
 * site of their own and delete it, with the imported ticket, in finally.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using Tests.Part024;
using Xunit;

namespace Tests.Part026
{
    /// <summary>
    /// Part 026: the help-desk ticket templates (~/Administration/_helpdesk.aspx), the help-desk CSV import
    /// (~/Administration/_helpdeskImport.aspx) and the policy details (~/Administration/_policyDetails.aspx).
    /// </summary>
    public class HelpdeskTests
    {
        /// <summary>
        /// Gets or creates the event type by name: the conditional insert runs only when no row has
        /// that name, so reruns reuse the same Event_ID.
        /// </summary>
        private static int EventID(string name)
        {
            Db.Scalar("IF NOT EXISTS (SELECT 1 FROM SMEvents WHERE Event_Name = @name) INSERT INTO SMEvents (Event_Name) VALUES (@name)", new SqlParameter("@name", name));
            return System.Convert.ToInt32(Db.Scalar("SELECT Event_ID FROM SMEvents WHERE Event_Name = @name", new SqlParameter("@name", name)));
        }

        /// <summary>
        /// Counts templates with the description; tests compare it before and after an action.
        /// </summary>
        private static int Templates(string desc)
        {
            return System.Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMTicket_Templates WHERE templateDesc = @d", new SqlParameter("@d", desc)));
        }

        [Fact]
        public void TicketTemplateIsCreatedWithItsFieldsAndDeleted()
        {
            int eventID = EventID("Printer026");
            // A template left by an earlier run would make the count 2 instead of 1.
            Db.Scalar("DELETE FROM SMTicket_Templates WHERE templateDesc = 'Toner026'");
            var site = AdminSite.Open("Administration/_helpdesk.aspx");
            // A template is created for the Printer026 event with status 1 and hdnTicketTemplateID
            // 0.
            site.PostBack(new Dictionary<string, string> { { "txtTemplateDescription", "Toner026" }, { "ddlTemplateEventName", eventID.ToString() },
                { "rdoTemplateStatus", "1" }, { "hdnTicketTemplateID", "0" }, { "btnCreateTicketTemplate", "Create Template" } });
            Assert.Contains("Your template has been created.", site.Html);
            Assert.Equal(1, Templates("Toner026"));
            int templateID = System.Convert.ToInt32(Db.Scalar("SELECT templateid FROM SMTicket_Templates WHERE templateDesc = 'Toner026'"));
            // The new template must come with one row in SMTicket_TemplateFields.
            Assert.Equal(1, System.Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMTicket_TemplateFields WHERE templateID = @id", new SqlParameter("@id", templateID))));

            // Reopened in a fresh session so the list is read from the database.
            site = AdminSite.Open("Administration/_helpdesk.aspx");
            // The template's row in the list holds its delete link.
            var row = Regex.Match(site.Html, "<tr[^>]*>((?:(?!</tr>).)*Toner026(?:(?!</tr>).)*)</tr>", RegexOptions.Singleline);
            Assert.True(row.Success);
            // The delete link's postback name holds the grid's generated ctl number, which depends
            // on the row's position, so it is read from the row rather than written out.
            string target = Regex.Match(row.Value, "(grdTicketTemplates\\$ctl\\d+\\$lbtnDeleteTemplate)").Groups[1].Value;
            // Only the event target is posted; the delete link needs no other fields.
            site.PostBack(new Dictionary<string, string>(), target);
            Assert.Equal(0, Templates("Toner026"));
            // Deleting the template also removes its field rows.
            Assert.Equal(0, System.Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMTicket_TemplateFields WHERE templateID = @id", new SqlParameter("@id", templateID))));
        }

        [Fact]
        public void TicketTemplateWithoutAnEventIsRefused()
        {
            Db.Scalar("DELETE FROM SMTicket_Templates WHERE templateDesc = 'NoEvent026'");
            var site = AdminSite.Open("Administration/_helpdesk.aspx");
            // Event "0" stands for no chosen event; the page must refuse the template with its
            // message and store nothing.
            site.PostBack(new Dictionary<string, string> { { "txtTemplateDescription", "NoEvent026" }, { "ddlTemplateEventName", "0" },
                { "rdoTemplateStatus", "1" }, { "hdnTicketTemplateID", "0" }, { "btnCreateTicketTemplate", "Create Template" } });
            Assert.Contains("* Please select an event for this template.", site.Html);
            Assert.Equal(0, Templates("NoEvent026"));
        }

        [Fact]
        public void CsvFileIsMappedAndImportedAsTickets()
        {
            // The CSV's "Event Type" value names this event, so it must exist before the import.
            EventID("Import026");
            Db.Scalar("DELETE FROM SMTickets WHERE Summary = 'Jammed tray 026'");
            // a managed site of the test's own, which the import's site list offers
            string siteID = System.Guid.NewGuid().ToString();
            Db.Scalar("INSERT INTO Sites (Site_ID, Name, SiteLocation, isManaged) VALUES (@id, 'p026 import site', 'p026 room', 1)", new SqlParameter("@id", siteID));
            try
            {
                var site = AdminSite.Open("Administration/_helpdeskImport.aspx");
                // The import's site list must offer the newly inserted managed site.
                Assert.Matches("<option[^>]*value=\"" + siteID + "\"", site.Html);
                // A header row and one data row; the mapping lists number the columns from 1 in
                // header order.
                byte[] csv = Encoding.UTF8.GetBytes("Summary,Event Type,Priority\r\nJammed tray 026,Import026,High\r\n");
                // Sent as a multipart upload under the file control's name. The page answers with
                // one mapping list per column, named 1ddlTicketData, 2ddlTicketData and so on.
                site.PostBackFile(new Dictionary<string, string> { { "ddlSiteName", siteID }, { "btnImportTickets", "Import" } }, "fuUploadSubscribers", "tickets026.csv", csv);
                Assert.Contains("1ddlTicketData", site.Html);

                // Column 1 maps to summary, 2 to event_type, 3 to priority, with the site posted
                // again.
                site.PostBack(new Dictionary<string, string> { { "ddlSiteName", siteID }, { "1ddlTicketData", "summary" }, { "2ddlTicketData", "event_type" },
                    { "3ddlTicketData", "priority" }, { "btnSaveImport", "Save" } });
                // The CSV's "High" must be stored as Priority_ID 9.
                Assert.Equal(9, System.Convert.ToInt32(Db.Scalar("SELECT Priority_ID FROM SMTickets WHERE Summary = 'Jammed tray 026'")));
            }
            finally
            {
                // Both deletes run in one batch, ticket first, even when an assertion failed.
                Db.Scalar("DELETE FROM SMTickets WHERE Summary = 'Jammed tray 026'; DELETE FROM Sites WHERE Site_ID = @id", new SqlParameter("@id", siteID));
            }
        }

        [Fact]
        public void CsvFileWithoutAnEventTypeColumnIsImported()
        {
            Db.Scalar("DELETE FROM SMTickets WHERE Summary = 'No event 026'");
            string siteID = System.Guid.NewGuid().ToString();
            Db.Scalar("INSERT INTO Sites (Site_ID, Name, SiteLocation, isManaged) VALUES (@id, 'p026 import site 2', 'p026 room', 1)", new SqlParameter("@id", siteID));
            try
            {
                var site = AdminSite.Open("Administration/_helpdeskImport.aspx");
                byte[] csv = Encoding.UTF8.GetBytes("Summary,Priority\r\nNo event 026,High\r\n");
                site.PostBackFile(new Dictionary<string, string> { { "ddlSiteName", siteID }, { "btnImportTickets", "Import" } }, "fuUploadSubscribers", "tickets026.csv", csv);
                // Without an event column, priority moves to column 2 and is mapped there.
                site.PostBack(new Dictionary<string, string> { { "ddlSiteName", siteID }, { "1ddlTicketData", "summary" }, { "2ddlTicketData", "priority" }, { "btnSaveImport", "Save" } });
                Assert.Equal(9, System.Convert.ToInt32(Db.Scalar("SELECT Priority_ID FROM SMTickets WHERE Summary = 'No event 026'")));
            }
            finally
            {
                Db.Scalar("DELETE FROM SMTickets WHERE Summary = 'No event 026'; DELETE FROM Sites WHERE Site_ID = @id", new SqlParameter("@id", siteID));
            }
        }

        [Fact]
        public void MappedLocationAssigneeReporterAndHoursAreImported()
        {
            Db.Scalar("DELETE FROM SMTickets WHERE Summary = 'Mapped 026'");
            string siteID = System.Guid.NewGuid().ToString();
            Db.Scalar("INSERT INTO Sites (Site_ID, Name, SiteLocation, isManaged) VALUES (@id, 'p026 import site 3', 'p026 room', 1)", new SqlParameter("@id", siteID));
            try
            {
                var site = AdminSite.Open("Administration/_helpdeskImport.aspx");
                // Eight columns, mapped in order to the eight fields below.
                byte[] csv = Encoding.UTF8.GetBytes("Summary,Location,Assigned To,Reported by,Email,Phone,Room,Hours\r\nMapped 026,Floor 2,7,Bob 026,bob026@example.com,555-0261,R26,3\r\n");
                site.PostBackFile(new Dictionary<string, string> { { "ddlSiteName", siteID }, { "btnImportTickets", "Import" } }, "fuUploadSubscribers", "tickets026.csv", csv);
                site.PostBack(new Dictionary<string, string> { { "ddlSiteName", siteID }, { "1ddlTicketData", "summary" }, { "2ddlTicketData", "location" },
                    { "3ddlTicketData", "assignee" }, { "4ddlTicketData", "reportedbyname" }, { "5ddlTicketData", "reportedbyemail" }, { "6ddlTicketData", "reportedbyphone" },
                    { "7ddlTicketData", "roomnumber" }, { "8ddlTicketData", "totalhoursspent" }, { "btnSaveImport", "Save" } });
                // CONCAT joins the seven columns with '|' so one query checks them all; CONCAT
                // turns NULL into an empty segment instead of nulling the whole string.
                Assert.Equal("Floor 2|7|Bob 026|bob026@example.com|555-0261|R26|3", Db.Scalar("SELECT CONCAT(AssetLocation, '|', Assignee, '|', ReportedByName, '|', ReportedByEmail, '|', ReportedByPhone, '|', RoomNumber, '|', Total_Hours_Spent) FROM SMTickets WHERE Summary = 'Mapped 026'"));
            }
            finally
            {
                Db.Scalar("DELETE FROM SMTickets WHERE Summary = 'Mapped 026'; DELETE FROM Sites WHERE Site_ID = @id", new SqlParameter("@id", siteID));
            }
        }

        [Fact]
        public void FileThatIsNotCsvIsRefused()
        {
            var site = AdminSite.Open("Administration/_helpdeskImport.aspx");
            // The content is comma-separated, but the file name ends in .txt.
            site.PostBackFile(new Dictionary<string, string> { { "btnImportTickets", "Import" } }, "fuUploadSubscribers", "tickets026.txt", Encoding.UTF8.GetBytes("a,b"));
            Assert.Contains("The file format is not valid. Please choose a .csv file.", site.Html);
            // A refused file gets no mapping lists.
            Assert.DoesNotContain("1ddlTicketData", site.Html);
        }

        [Fact]
        public void PolicyDetailsShowThePolicyAndAddAnAsset()
        {
            // CAST(SCOPE_IDENTITY() AS int) makes the scalar an int for the policy's customerid.
            int subscriber = System.Convert.ToInt32(Db.Scalar("INSERT INTO APP_SUBSCRIBER (fullname, subscriberid, email, telephone, isActive) VALUES ('Ann 026', 'S026', 'ann026@example.com', '555-0260', 1); SELECT CAST(SCOPE_IDENTITY() AS int);"));
            // The premium interval of 12 must render as "/ year".
            int policy = System.Convert.ToInt32(Db.Scalar("INSERT INTO APP_POLICY (title, description, customerid, premium, premiumInterval, effectiveStartDate, effectiveEndDate) VALUES ('Laptop cover 026', 'Accidental damage', @s, 10, 12, '2026-01-01', '2026-12-31'); SELECT CAST(SCOPE_IDENTITY() AS int);", new SqlParameter("@s", subscriber)));
            Db.Scalar("INSERT INTO APP_POLICY_EVENT (policyID, eventName) VALUES (@p, 'Hardware > Screen')", new SqlParameter("@p", policy));
            var site = AdminSite.Open("Administration/_policyDetails.aspx?policyid=" + policy);
            Assert.Contains("<h3>Laptop cover 026</h3>", site.Html);
            // The event name's ">" must come back HTML-encoded as &gt;.
            Assert.Contains("<p>Hardware &gt; Screen</p>", site.Html);
            Assert.Contains("Name : Ann 026", site.Html);
            Assert.Contains("/ year", site.Html);

            // An empty hdnAssetID saves no assignment.
            site.PostBack(new Dictionary<string, string> { { "hdnAssetID", "" }, { "btnSaveAsset", "Save" } });
            Assert.Equal(0, System.Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM APP_POLICY_ASSET_ASSIGNMENT WHERE PolicyID = @p", new SqlParameter("@p", policy))));
            int asset = System.Convert.ToInt32(Db.Scalar("INSERT INTO Assets (MachineName, Serial_Number) VALUES ('PC026', 'SN026'); SELECT CAST(SCOPE_IDENTITY() AS int);"));
            site.PostBack(new Dictionary<string, string> { { "hdnAssetID", asset.ToString() }, { "btnSaveAsset", "Save" } });
            // The posted asset id must be stored as the policy's assignment.
            Assert.Equal(asset, System.Convert.ToInt32(Db.Scalar("SELECT AssetID FROM APP_POLICY_ASSET_ASSIGNMENT WHERE PolicyID = @p", new SqlParameter("@p", policy))));
            // the asset's panel lists its fields
            Assert.Contains("SerialNumber : SN026", site.Html);
        }
    }
}
