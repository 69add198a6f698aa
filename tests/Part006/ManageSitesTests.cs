using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part006
{
    /// <summary>The no-access page (~/NoAuth.aspx) and the manage-sites page (~/ManageSites.aspx).</summary>
    public class ManageSitesTests : IDisposable
    {
        private const string Admin = "SITEMANAGER\\admin006";

        /// <summary>Removes the sites the test made (named "p006 …") with what refers to them.</summary>
        public void Dispose()
        {
            // Rows that refer to the test sites go before the sites themselves. The "p006 %"
            // prefix limits every delete to this class's sites and ticket.
            Db.Scalar("DELETE FROM Access_Assignment WHERE FK_Site_ID IN (SELECT Site_ID FROM Sites WHERE Name LIKE 'p006 %'); " +
                "DELETE FROM SiteDefaultTicketUsers WHERE Site_ID IN (SELECT Site_ID FROM Sites WHERE Name LIKE 'p006 %'); " +
                "DELETE FROM DefaultTicketSite WHERE Site_ID IN (SELECT Site_ID FROM Sites WHERE Name LIKE 'p006 %'); " +
                "DELETE FROM DefaultMDMSite WHERE Site_ID IN (SELECT Site_ID FROM Sites WHERE Name LIKE 'p006 %'); " +
                "DELETE FROM SMTickets WHERE Summary = 'p006 open ticket'; DELETE FROM Sites WHERE Name LIKE 'p006 %'");
        }

        /// <summary>A site of the test's own (managed or waiting to be added); administrators may open tickets for it when managed.</summary>
        private static Guid NewSite(string name, bool managed)
        {
            var id = Guid.NewGuid();
            // isManaged false gives a site that is listed as "Waiting" with an Add action.
            Db.Scalar("INSERT INTO Sites (Site_ID, Name, SiteLocation, isManaged) VALUES (@id, @name, 'p006 room', @managed)", "@id", id, "@name", name, "@managed", managed);
            if (managed)
                Db.Scalar("INSERT INTO Access_Assignment (FK_User_Type, FK_Site_ID, isActive) SELECT Pk_User_Type, @id, 1 FROM SMUser_Types WHERE User_Type = 'Administrators'", "@id", id);
            return id;
        }

        /// <summary>The administrator of these tests (with one there, the web start makes no newcomer an administrator).</summary>
        private static void EnsureAdmin()
        {
            // IF NOT EXISTS lets every test and every run call this. The user belongs to the
            // Administrators group.
            Db.Scalar("IF NOT EXISTS (SELECT 1 FROM SMUsers WHERE User_Name = @name) INSERT INTO SMUsers (User_Name, Pk_User_Type, Email, EmailTicketChanges, Timeout, startupFeature, IsActive) SELECT @name, Pk_User_Type, '', 0, 10, '-1', 1 FROM SMUser_Types WHERE User_Type = 'Administrators'", "@name", Admin);
        }

        /// <summary>The manage-sites page in a session of the administrator's own (a user still held by an earlier session is let go once).</summary>
        private static Site OpenAsAdmin()
        {
            EnsureAdmin();
            var site = Part024.AdminSite.Open("ManageSites.aspx", Admin);
            // A user without access would end on NoAuth.aspx instead.
            Assert.EndsWith("/ManageSites.aspx", site.Url);
            return site;
        }

        /// <summary>The grid's row of the site (its hidden guidField is in GridView1$ctlNN, row NN-2).</summary>
        private static int RowOf(Site site, Guid id)
        {
            // The Guid is matched without regard to case. For example, "GridView1$ctl05$guidField"
            // gives row 3.
            var m = Regex.Match(site.Html, "name=\"GridView1\\$ctl(\\d+)\\$guidField\" value=\"" + id + "\"", RegexOptions.IgnoreCase);
            Assert.True(m.Success, "site " + id + " is not listed");
            return int.Parse(m.Groups[1].Value) - 2;
        }

        private static int Count(string sql, Guid id) { return Convert.ToInt32(Db.Scalar(sql, "@id", id)); }

        [Fact]
        public void UserWithoutAccessIsSentToTheNoAccessPage()
        {
            EnsureAdmin();
            // This user has no SMUsers row. EnsureAdmin runs first so that the newcomer is not
            // made an administrator.
            var site = new Site("SITEMANAGER\\nobody006");
            site.Get("ManageSites.aspx");
            Assert.Contains("/NoAuth.aspx?q=222222", site.Url);
            Assert.Matches("<span id=\"[^\"]*lblMessage\">You do not have access to this page[^<]*</span>", site.Html);
            Assert.Contains("history.go(-1); return false;", site.Html);
            Assert.DoesNotContain("GridView1", site.Html);
        }

        [Fact]
        public void ListsSitesWithTheirStatusAndAction()
        {
            var managed = NewSite("p006 list managed", true);
            var waiting = NewSite("p006 list waiting", false);
            var site = OpenAsAdmin();
            int m = RowOf(site, managed), w = RowOf(site, waiting);
            // Field names use two digits, so row 3 gives "ctl05".
            string row = "GridView1\\$ctl" + (m + 2).ToString("00");
            Assert.Matches("value=\"" + managed + "\" />\\s*<span id=\"[^\"]*isManagedLabel\">Managed</span>", site.Html);
            Assert.Matches("value=\"" + waiting + "\" />\\s*<span id=\"[^\"]*isManagedLabel\">Waiting</span>", site.Html);
            // Managed rows offer Edit and waiting rows offer Add, each with the row index as
            // command argument.
            Assert.Matches("value=\"Edit\" onclick=\"javascript:__doPostBack\\(&#39;GridView1&#39;,&#39;Edit\\$" + m + "&#39;\\)", site.Html);
            Assert.Matches("value=\"Add\" onclick=\"javascript:__doPostBack\\(&#39;GridView1&#39;,&#39;Add\\$" + w + "&#39;\\)", site.Html);
            Assert.Matches("name=\"" + row + "\\$removeBtn\" value=\"Remove\" onclick=\"return confirm", site.Html);
        }

        [Fact]
        public void AddingAWaitingSiteManagesItAndGivesItAnAdministrator()
        {
            var id = NewSite("p006 add", false);
            var site = OpenAsAdmin();
            // The grid is the event target, and "Add$<row>" is its command argument.
            site.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "Add$" + RowOf(site, id) } }, "GridView1");
            // The page then sends the user to EditSite.aspx?guid=<site> to configure the site.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Sites WHERE Site_ID = @id AND isManaged = 1", id));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Access_Assignment A JOIN SMUser_Types T ON T.Pk_User_Type = A.FK_User_Type WHERE A.FK_Site_ID = @id AND T.User_Type = 'Administrators'", id));
            // Adding also names one default ticket user for the site.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM SiteDefaultTicketUsers WHERE Site_ID = @id", id));
        }

        [Fact]
        public void RemovingAManagedSiteDisconnectsItAndLogsTheRemoval()
        {
            var id = NewSite("p006 remove managed", true);
            // Gives the removal a default ticket user row to clear.
            AddDefaultTicketUser(id);
            var site = OpenAsAdmin();
            string button = "GridView1$ctl" + (RowOf(site, id) + 2).ToString("00") + "$removeBtn";
            site.PostBack(new Dictionary<string, string> { { button, "Remove" } });
            Assert.EndsWith("/ManageSites.aspx", site.Url);
            Assert.DoesNotContain(id.ToString(), site.Html);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Sites WHERE Site_ID = @id", id));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Access_Assignment WHERE FK_Site_ID = @id", id));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM SiteDefaultTicketUsers WHERE Site_ID = @id", id));
            // The log text must match exactly, including the user, site name and ID.
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMTransactions WHERE Details = @details", "@details", "User " + Admin + " removed site p006 remove managed (ID " + id + ")")));
        }

        [Fact]
        public void RemovingASiteOnTheAdministrationPageReturnsToItsList()
        {
            var id = NewSite("p006 remove administration", true);
            EnsureAdmin();
            // The same grid on the administration page. After a removal it lands on the list under
            // Administration.
            var site = Part024.AdminSite.Open("Administration/_manageSites.aspx", Admin);
            site.PostBack(new Dictionary<string, string> { { "GridView1$ctl" + (RowOf(site, id) + 2).ToString("00") + "$removeBtn", "Remove" } });
            Assert.EndsWith("/Administration/ManageSites.aspx", site.Url);
            Assert.Contains("GridView1", site.Html);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Sites WHERE Site_ID = @id", id));
        }

        [Fact]
        public void GroupWithOnlyTheAdministrationRightOpensThePage()
        {
            const string user = "SITEMANAGER\\rights006";
            EnsureAdmin();
            // A group whose Rights hold only "1" is enough to open the page.
            Db.Scalar("IF NOT EXISTS (SELECT 1 FROM SMUser_Types WHERE User_Type = 'p006 administration') INSERT INTO SMUser_Types (User_Type, Rights) VALUES ('p006 administration', '1'); " +
                "IF NOT EXISTS (SELECT 1 FROM SMUsers WHERE User_Name = @name) INSERT INTO SMUsers (User_Name, Pk_User_Type, Email, EmailTicketChanges, Timeout, startupFeature, IsActive) " +
                "SELECT @name, Pk_User_Type, '', 0, 10, '-1', 1 FROM SMUser_Types WHERE User_Type = 'p006 administration'", "@name", user);
            var site = Part024.AdminSite.Open("ManageSites.aspx", user);
            Assert.EndsWith("/ManageSites.aspx", site.Url);
        }

        private static void AddDefaultTicketUser(Guid id)
        {
            // Takes whichever user comes first. With no users, nothing is inserted.
            Db.Scalar("INSERT INTO SiteDefaultTicketUsers (Site_ID, Pk_User) SELECT TOP 1 @id, Pk_User FROM SMUsers", "@id", id);
        }

        [Fact]
        public void RemovingAWaitingSiteClosesItsTicketsAndDeletesIt()
        {
            var id = NewSite("p006 remove waiting", false);
            // The fixed ticket ID can be reused on the next run because Dispose deletes the ticket
            // by its summary. The ticket starts open ('O').
            Db.Scalar("INSERT INTO SMTickets (Ticket_ID, Site_ID, Status_ID, Summary, Opened_DT) VALUES (60006, @id, 'O', 'p006 open ticket', GETDATE())", "@id", id);
            var site = OpenAsAdmin();
            string button = "GridView1$ctl" + (RowOf(site, id) + 2).ToString("00") + "$removeBtn";
            site.PostBack(new Dictionary<string, string> { { button, "Remove" } });
            Assert.EndsWith("/ManageSites.aspx", site.Url);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Sites WHERE Site_ID = @id", id));
            // Removing a waiting site closes its tickets ('C' with a close time) and keeps them.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM SMTickets WHERE Site_ID = @id AND Status_ID = 'C' AND Closed_DT IS NOT NULL", id));
        }

        [Fact]
        public void SavesTheDefaultSiteOfUnassignedTickets()
        {
            Guid a = NewSite("p006 default a", true), id = NewSite("p006 default b", true);
            // the list shows the stored site; it changes only to another one
            Db.Scalar("DELETE FROM DefaultTicketSite; INSERT INTO DefaultTicketSite (Site_ID) VALUES (@id)", "@id", a);
            var site = OpenAsAdmin();
            // Changing the list posts back on its own. The save button is asserted to be there
            // before it is used.
            site.PostBack(new Dictionary<string, string> { { "ddlDefaultSite", id.ToString() } }, "ddlDefaultSite");
            Assert.Matches("<input type=\"submit\" name=\"btnSaveDefaultSite\" value=\"Save Changes\" id=\"btnSaveDefaultSite\"", site.Html);
            site.PostBack(new Dictionary<string, string> { { "ddlDefaultSite", id.ToString() }, { "btnSaveDefaultSite", "Save Changes" } });
            Assert.Equal(id, (Guid)Db.Scalar("SELECT Site_ID FROM DefaultTicketSite"));
            Assert.Contains(">Changes saved.</span>", site.Html);
        }

        [Fact]
        public void SavesTheDefaultMDMSite()
        {
            var id = NewSite("p006 mdm", true);
            var site = OpenAsAdmin();
            site.PostBack(new Dictionary<string, string> { { "ddlDefaultMDMSite", id.ToString() }, { "btnSaveDefaultMDMSite", "Save Changes" } });
            Assert.Equal(id, (Guid)Db.Scalar("SELECT Site_ID FROM DefaultMDMSite"));
            Assert.Matches("<span id=\"lblMDMChangedSaved\"[^>]*>Changes saved.</span>", site.Html);
        }

        [Fact]
        public void ARowCommandForARowThatIsNotThereEndsOnTheErrorPage()
        {
            var id = NewSite("p006 no row", false);
            var site = OpenAsAdmin();
            // No row 999 exists, so the command fails. The waiting site stays unmanaged.
            site.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "Add$999" } }, "GridView1");
            Assert.EndsWith("/SMError.aspx", site.Url);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Sites WHERE Site_ID = @id AND isManaged = 1", id));
        }
    }
}
