/*
 * Exercises the ticketing page over HTTP with xUnit. The constructor seeds rows keyed on a fresh
 * site Guid and a random eight-character tag, and Dispose deletes them again, so each instance
 * cleans up what it made. Each test calls Open to create a user and load the page. It then drives
 * postbacks through Site and checks the returned HTML or reads rows back with Db.Scalar. Open adds
 * to users, which Dispose reads. Field and RowBox read the latest s.Html, so they only work after
 * a page has loaded.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part009
{
    /// <summary>
    /// The main ticketing page (Ticketing.aspx, part 009) driven over HTTP as its user works it: a site of
    /// the test's own with a location, a managed system and its asset, an event type and an open ticket on
    /// that asset, seen by users of a group of the test's own with the administrators' rights (one user a
    /// test: the site keeps one session a user).
    /// </summary>
    public class TicketingTests : IDisposable
    {
        private const string Page = "Ticketing.aspx";
        /// <summary>
        /// Prefix of the posted names of controls in the page's container; the form fields below
        /// are built by appending the control's id.
        /// </summary>
        private const string C = "ctl00$container$";
        /// <summary>
        /// Controls of the ticket form's first tab sit one naming level deeper, so their posted
        /// names carry this longer prefix.
        /// </summary>
        private const string Tab = C + "TabContainer1$TabPanel1$";
        private readonly Guid site = Guid.NewGuid();
        /// <summary>
        /// Eight hex digits of a new Guid, appended to every name and summary the test writes so
        /// its rows and HTML can be told apart from any others.
        /// </summary>
        private readonly string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Every user name that Open creates, kept so Dispose can delete the users and their
        /// widgets.
        /// </summary>
        private readonly List<string> users = new List<string>();
        /// <summary>
        /// Keys of the seeded rows, assigned only in the constructor; ticketPk is the row key, and
        /// ticketID is the separate number the page shows and exports.
        /// </summary>
        private readonly int group, location, eventID, asset, ticketPk, ticketID;

        /// <summary>
        /// Builds the fixture in dependency order: site, group and its access, location, event
        /// type, managed system, asset, then a ticket and its link to the asset.
        /// </summary>
        public TicketingTests()
        {
            Db.Scalar("INSERT INTO Sites (Site_ID, Name, isManaged) VALUES (@site, @name, 1)", "@site", site, "@name", "P009 site " + tag);
            // a group of the test's own with the administrators' rights, which may open tickets for this site only
            group = Convert.ToInt32(Db.Scalar("INSERT INTO SMUser_Types (User_Type, Rights) SELECT @g, Rights FROM SMUser_Types WHERE User_Type = 'Administrators'; SELECT MAX(Pk_User_Type) FROM SMUser_Types WHERE User_Type = @g", "@g", "P009 group " + tag));
            Db.Scalar("INSERT INTO Access_Assignment (FK_User_Type, FK_Site_ID, isActive) VALUES (@g, @site, 1)", "@g", group, "@site", site);
            // Takes the highest Location_ID as the row just inserted; the event type below is read
            // back the same way.
            location = Convert.ToInt32(Db.Scalar("INSERT INTO AssetLocation (Location) VALUES (@l); SELECT MAX(Location_ID) FROM AssetLocation", "@l", "P009 floor " + tag));
            eventID = Convert.ToInt32(Db.Scalar("INSERT INTO SMEvents (Event_Name, Priority_ID, IsActive) VALUES (@e, 5, 1); SELECT MAX(Event_ID) FROM SMEvents", "@e", "P009 event " + tag));
            Db.Scalar("INSERT INTO ManagedSystems (ManagedSystem_ID, Site_ID, OperatingSystem, Name, IPAddress, OverallHealth) VALUES (@ms, @site, 'Windows 10', @name, '127.0.0.1', 1)",
                "@ms", "MS-" + tag, "@site", site, "@name", "pc-" + tag);
            // The asset shares ManagedSystem_ID "MS-" + tag with the system above, which is how
            // the system-details tests find "pc-" + tag and "Windows 10".
            asset = Convert.ToInt32(Db.Scalar("INSERT INTO Assets (Site_ID, Is_Managed, MachineName, Location_ID, ManagedSystem_ID) VALUES (@site, 1, @name, @loc, @ms); SELECT MAX(Asset_ID) FROM Assets WHERE Site_ID = @site",
                "@site", site, "@name", "pc-" + tag, "@loc", location, "@ms", "MS-" + tag));
            // Random.Next(99999) yields 0 to 99998, so ticketID lies between 900000 and 999998 and
            // stays clear of the zero that AddTicket inserts first.
            ticketID = 900000 + new Random().Next(99999);
            // The site is new, so MAX(Pk_Ticket) over its tickets returns the key of this one row.
            ticketPk = Convert.ToInt32(Db.Scalar("INSERT INTO SMTickets (Ticket_ID, Gen_Type, Site_ID, Opened_DT, Modified_DT, Assignee, Priority_ID, Summary, Status_ID, Event_ID, Customer_Name) " +
                "VALUES (@id, 'Manual', @site, GETDATE(), GETDATE(), '', 5, @summary, 'O', @event, 'Ann Smith'); SELECT MAX(Pk_Ticket) FROM SMTickets WHERE Site_ID = @site",
                "@id", ticketID, "@site", site, "@summary", "Printer jams " + tag, "@event", eventID));
            Db.Scalar("INSERT INTO AssetTicketAssign (Asset_ID, Pk_Ticket) VALUES (@asset, @ticket)", "@asset", asset, "@ticket", ticketPk);
        }

        /// <summary>
        /// Deletes rows that refer to others before the rows they refer to, so any foreign keys
        /// between these tables hold at every step.
        /// </summary>
        public void Dispose()
        {
            // Site-keyed deletions: comments and history go through the site's tickets, and asset
            // links go through its assets, before tickets, assets and systems themselves.
            foreach (var sql in new[] {
                "DELETE FROM SMTicket_Comments WHERE Pk_Ticket IN (SELECT Pk_Ticket FROM SMTickets WHERE Site_ID = @site)",
                "DELETE FROM SMTickets_History WHERE Ticket_ID IN (SELECT Ticket_ID FROM SMTickets WHERE Site_ID = @site)",
                "DELETE FROM AssetTicketAssign WHERE Asset_ID IN (SELECT Asset_ID FROM Assets WHERE Site_ID = @site)",
                "DELETE FROM SMTickets WHERE Site_ID = @site",
                "DELETE FROM Assets WHERE Site_ID = @site",
                "DELETE FROM ManagedSystems WHERE Site_ID = @site",
                "DELETE FROM SMUser_Access_Location_Assignment WHERE siteid = @site",
                "DELETE FROM Access_Assignment WHERE FK_Site_ID = @site",
                "DELETE FROM Sites WHERE Site_ID = @site" })
                Db.Scalar(sql, "@site", site);
            // Location, event type and group are not keyed on the site, so they are removed by
            // their own keys once nothing of the site points at them.
            Db.Scalar("DELETE FROM AssetLocation WHERE Location_ID = @l", "@l", location);
            // Clears tickets of any site that use the event type, which also catches the ticket
            // ParentIsAssociatedFromTheListOfTheUsersTickets inserts under a random site Guid.
            Db.Scalar("DELETE FROM SMTickets WHERE Event_ID = @e; DELETE FROM SMEvents WHERE Event_ID = @e", "@e", eventID);
            Db.Scalar("DELETE FROM SMUser_Types WHERE Pk_User_Type = @g", "@g", group);
            // Users go last; widget rows written by the dashboard tests are removed first.
            foreach (var u in users)
            {
                Db.Scalar("DELETE FROM SMDashboard_UserWidgets WHERE userID IN (SELECT Pk_User FROM SMUsers WHERE User_Name = @u)", "@u", u);
                Db.Scalar("DELETE FROM SMUsers WHERE User_Name = @u", "@u", u);
            }
        }

        /// <summary>The page opened by a new user of the test's group who may see the test's site and its location.</summary>
        private Site Open(string job)
        {
            // The job word keeps users within one test apart, e.g. Open("list") gives "p009list"
            // followed by the tag.
            string user = "p009" + job + tag;
            users.Add(user);
            Db.Scalar("INSERT INTO SMUsers (User_Name, Pk_User_Type, IsActive) VALUES (@user, @g, 1)", "@user", user, "@g", group);
            // Two access rows for the same site, one with a NULL location and one with the test's
            // location.
            Db.Scalar("INSERT INTO SMUser_Access_Location_Assignment (userid, siteid, locationid) SELECT Pk_User, @site, NULL FROM SMUsers WHERE User_Name = @user; " +
                   "INSERT INTO SMUser_Access_Location_Assignment (userid, siteid, locationid) SELECT Pk_User, @site, @loc FROM SMUsers WHERE User_Name = @user",
                   "@user", user, "@site", site, "@loc", location);
            var s = new Site(user);
            s.Get(Page);
            Assert.Equal(HttpStatusCode.OK, s.Status);
            // Checking the final URL catches a redirect away from the page, which would still
            // return 200.
            Assert.EndsWith("/" + Page, s.Url);
            return s;
        }

        /// <summary>Another open ticket of the test's site, event type, customer and (unless not on it) asset, numbered as the program numbers them (Ticket_ID = Pk_Ticket); its number.</summary>
        private int AddTicket(string summary, bool onAsset = true)
        {
            // Inserts with Ticket_ID 0, then copies Pk_Ticket into Ticket_ID for the site's rows
            // still at 0. Only the new row matches, because the seeded ticket's number is at least
            // 900000. For example, a row given Pk_Ticket 4712 gets Ticket_ID 4712. The optional
            // asset link and the result both use MAX(Pk_Ticket) of the site, which is that new
            // row.
            return Convert.ToInt32(Db.Scalar("INSERT INTO SMTickets (Ticket_ID, Gen_Type, Site_ID, Opened_DT, Modified_DT, Assignee, Priority_ID, Summary, Status_ID, Event_ID, Customer_Name) " +
                "VALUES (0, 'Manual', @site, GETDATE(), GETDATE(), '', 5, @summary, 'O', @event, @customer); UPDATE SMTickets SET Ticket_ID = Pk_Ticket WHERE Site_ID = @site AND Ticket_ID = 0; " +
                (onAsset ? "INSERT INTO AssetTicketAssign (Asset_ID, Pk_Ticket) SELECT @asset, MAX(Pk_Ticket) FROM SMTickets WHERE Site_ID = @site; " : "") +
                "SELECT MAX(Pk_Ticket) FROM SMTickets WHERE Site_ID = @site", "@site", site, "@summary", summary, "@event", eventID, "@asset", asset, "@customer", "Bob " + tag));
        }

        /// <summary>
        /// Form fields of an ImageButton click: the browser posts the click point as name.x and
        /// name.y, and WebForms raises the button's Click when they are present.
        /// </summary>
        private static Dictionary<string, string> Image(string button)
        {
            return new Dictionary<string, string> { { C + button + ".x", "3" }, { C + button + ".y", "3" } };
        }

        /// <summary>
        /// Full posted name of the first control whose name ends with nameEnd, or an empty string
        /// when none does; this lets tests reach controls without spelling out their nesting.
        /// </summary>
        private static string Field(Site s, string nameEnd)
        {
            return Regex.Match(s.Html, "name=\"([^\"]*" + Regex.Escape(nameEnd) + ")\"").Groups[1].Value;
        }

        /// <summary>The check box of the ticket's row of the list (the row whose hidden cbTicketID holds its Pk_Ticket).</summary>
        private string RowBox(Site s, int pk)
        {
            // Captures the row's naming prefix up to and including its last '$'; appending
            // cbSelectTicket then names that row's check box.
            string row = Regex.Match(s.Html, "name=\"([^\"]*\\$)cbTicketID\" value=\"" + pk + "\"").Groups[1].Value;
            // An empty prefix means the ticket is not listed at all.
            Assert.NotEqual("", row);
            return row + "cbSelectTicket";
        }

        [Fact]
        public void ListShowsTheTicketAndTheSearchNarrowsIt()
        {
            var s = Open("list");
            Assert.Contains("Printer jams " + tag, s.Html);
            // Searching for the ticket's own summary must keep it in the list.
            s.PostBack(new Dictionary<string, string> { { C + "txtAssetNameFilter", "Printer jams " + tag }, { C + "btnApplyNameFilter", "Search" } });
            Assert.Contains("Printer jams " + tag, s.Html);
            // A term no ticket matches must return the page normally, with the ticket left out.
            s.PostBack(new Dictionary<string, string> { { C + "txtAssetNameFilter", "no such ticket " + tag }, { C + "btnApplyNameFilter", "Search" } });
            Assert.Equal(HttpStatusCode.OK, s.Status);
            Assert.DoesNotContain("Printer jams " + tag, s.Html);
        }

        [Fact]
        public void SystemDetailsShowTheTicketsManagedSystem()
        {
            var s = Open("sys");
            // The ticket's Pk_Ticket is posted in hdnAssetID, and a value in the hidden button's
            // field fires it.
            s.PostBack(new Dictionary<string, string> { { C + "hdnAssetID", ticketPk.ToString() }, { C + "hdnBtnShowSystemDetails", "x" } });
            Assert.Equal(HttpStatusCode.OK, s.Status);
            // The lazy match stops at the first </div> after the popup's inner div, and Singleline
            // lets it run across line breaks.
            string details = Regex.Match(s.Html, "detailPopupInnerDiv_SystemDetails\">(.*?)</div>", RegexOptions.Singleline).Groups[1].Value;
            Assert.Contains("pc-" + tag, details);
            Assert.Contains("Windows 10", details);
        }

        [Fact]
        public void SystemDetailsOfAMobileDeviceLinkNoRemoteConsoleOfTheSystemWithTheSameNumber()
        {
            // A second asset with no ManagedSystem_ID, tied to a ticket of its own that AddTicket
            // leaves without an asset link.
            int device = Convert.ToInt32(Db.Scalar("INSERT INTO Assets (Site_ID, Is_Managed, MachineName, Location_ID) VALUES (@site, 1, @name, @loc); SELECT MAX(Asset_ID) FROM Assets WHERE Site_ID = @site",
                "@site", site, "@name", "phone-" + tag, "@loc", location));
            int ticket = AddTicket("Phone " + tag, false);
            // The device gets an MDM assignment whose mdmID equals its own asset id, plus a Linux
            // system whose ManagedSystem_ID is that same number as text, so the two share a
            // number.
            Db.Scalar("INSERT INTO AssetTicketAssign (Asset_ID, Pk_Ticket) VALUES (@a, @t); INSERT INTO MDM_Asset_Assignment (assetID, mdmID) VALUES (@a, @a); " +
                "INSERT INTO ManagedSystems (ManagedSystem_ID, Site_ID, OperatingSystem, Name, OverallHealth) VALUES (@ms, @site, 'Linux', 'other system', 1)", "@a", device, "@t", ticket, "@ms", device.ToString(), "@site", site);
            // the group may also take remote control (20)
            Db.Scalar("UPDATE SMUser_Types SET Rights = @r WHERE Pk_User_Type = @g", "@r", Db.Scalar("SELECT Rights FROM SMUser_Types WHERE Pk_User_Type = @g", "@g", group) + ",20", "@g", group);
            try
            {
                // The user is created after the rights change, so the page runs with the extended
                // rights.
                var s = Open("mdm");
                s.PostBack(new Dictionary<string, string> { { C + "hdnAssetID", ticket.ToString() }, { C + "hdnBtnShowSystemDetails", "x" } });
                Assert.Equal(HttpStatusCode.OK, s.Status);
                // Even with remote-control rights, no link to the remote console page may appear
                // for the device.
                Assert.DoesNotContain("relayWindow.aspx", s.Html);
            }
            finally
            {
                // Dispose does not touch MDM_Asset_Assignment, so the row is removed here, even
                // when an assertion fails.
                Db.Scalar("DELETE FROM MDM_Asset_Assignment WHERE assetID = @a", "@a", device);
            }
        }

        [Fact]
        public void SystemDetailsShowTheManagedSystemOfATicketOnTwoAssets()
        {
            // Adds a second asset on the same managed system and links it to the seeded ticket, so
            // that ticket now sits on two assets.
            Db.Scalar("INSERT INTO Assets (Site_ID, Is_Managed, MachineName, Location_ID, ManagedSystem_ID) VALUES (@site, 1, @name, @loc, @ms); " +
                "INSERT INTO AssetTicketAssign (Asset_ID, Pk_Ticket) SELECT MAX(Asset_ID), @ticket FROM Assets WHERE Site_ID = @site",
                "@site", site, "@name", "pc2-" + tag, "@loc", location, "@ms", "MS-" + tag, "@ticket", ticketPk);
            var s = Open("sys2");
            s.PostBack(new Dictionary<string, string> { { C + "hdnAssetID", ticketPk.ToString() }, { C + "hdnBtnShowSystemDetails", "x" } });
            Assert.Equal(HttpStatusCode.OK, s.Status);
            // The popup must still show the shared system, with no error from the ticket having
            // two assets.
            Assert.Contains("pc-" + tag, Regex.Match(s.Html, "detailPopupInnerDiv_SystemDetails\">(.*?)</div>", RegexOptions.Singleline).Groups[1].Value);
        }

        [Fact]
        public void ExportGivesTheListedTicketsAsCsv()
        {
            var s = Open("csv");
            // The export answers the postback with the CSV itself, so s.Html holds the file body
            // rather than a page.
            s.PostBack(Image("btnExportTickets"));
            Assert.Equal(HttpStatusCode.OK, s.Status);
            // Rows are split on CRLF, and empty entries are dropped.
            string[] lines = s.Html.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.StartsWith("ticket_id,summary,", lines[0]);
            // The export identifies tickets by Ticket_ID, so the seeded ticket's row starts with
            // ticketID and a comma, not with ticketPk.
            string row = Array.Find(lines, l => l.StartsWith(ticketID + ","));
            Assert.NotNull(row);
            Assert.Contains("Printer jams " + tag, row);
        }

        [Fact]
        public void ChartGivesTheUserTheTicketWidgetsAndDrawsOne()
        {
            var s = Open("chart");
            // Generating the dashboard must write widget rows for the user with dashboardType 2.
            s.PostBack(Image("btnGenerateDashboard"));
            Assert.Equal(HttpStatusCode.OK, s.Status);
            // users[0] is the one user this test created.
            Assert.True(Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMDashboard_UserWidgets W JOIN SMUsers U ON U.Pk_User = W.userID WHERE U.User_Name = @u AND W.dashboardType = 2", "@u", users[0])) > 0);
            // Expands widget 1 at 600 pixels wide over a window from yesterday to tomorrow, which
            // covers the seeded ticket opened today.
            s.PostBack(new Dictionary<string, string> { { C + "hdnWidgetID", "1" }, { C + "hdnchartdisplaywidth", "600" },
                { C + "txtDashboardStart", DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") }, { C + "txtDashboardEnd", DateTime.Today.AddDays(1).ToString("yyyy-MM-dd") }, { C + "btnExpandChart", "Expand" } });
            Assert.Equal(HttpStatusCode.OK, s.Status);
            Assert.Contains("chartPanel", s.Html);
        }

        [Fact]
        public void AddingAWidgetTheUserHasShowsTheWarning()
        {
            var s = Open("widget");
            // Right after the dashboard is generated, the warning must not appear.
            s.PostBack(Image("btnGenerateDashboard"));
            Assert.DoesNotContain("not licensed for use", s.Html);
            var add = Image("ImageButton1");
            // The drop-down's full name is looked up in the current HTML, and widget 1 is chosen
            // in it.
            add[Field(s, "ddlDashboardWidgets")] = "1";
            s.PostBack(add);
            // The label must hold exactly this text, checked up to the closing '<'.
            Assert.Matches("lblAddWidgetWarning\"[^>]*>Some widgets are unavailable as they are not licensed for use.<", s.Html);
        }

        [Fact]
        public void ClosingTheCheckedTicketClosesItAndNoneCheckedClosesNothing()
        {
            int other = AddTicket("Still open " + tag);
            var s = Open("close");

            // the mistake its code checks for: confirming with no ticket checked closes nothing
            s.PostBack(Image("btnCloseTickets"));
            // Confirms the close with a comment but no check box posted.
            s.PostBack(new Dictionary<string, string> { { C + "txtCloseComment", "nothing checked" }, { C + "btnConfirmCloseTickets", "OK" } });
            Assert.Equal(HttpStatusCode.OK, s.Status);
            // The seeded ticket must still be open.
            Assert.Equal("O", Db.Scalar("SELECT Status_ID FROM SMTickets WHERE Pk_Ticket = @t", "@t", ticketPk));

            s.PostBack(Image("btnCloseTickets"));
            // Only the seeded ticket's check box is posted, so the second ticket is left
            // unchecked.
            s.PostBack(new Dictionary<string, string> { { RowBox(s, ticketPk), "on" }, { C + "txtCloseComment", "Fixed the rollers" }, { C + "btnConfirmCloseTickets", "OK" } });
            Assert.Equal(HttpStatusCode.OK, s.Status);
            Assert.Equal("C", Db.Scalar("SELECT Status_ID FROM SMTickets WHERE Pk_Ticket = @t", "@t", ticketPk));
            Assert.Equal("Fixed the rollers", Db.Scalar("SELECT Comment FROM SMTicket_Comments WHERE Pk_Ticket = @t", "@t", ticketPk));
            // The unchecked ticket must still be open.
            Assert.Equal("O", Db.Scalar("SELECT Status_ID FROM SMTickets WHERE Pk_Ticket = @t", "@t", other));
        }

        [Fact]
        public void ClosingTheCheckedTicketWhoseChildrenAreAllClosedClosesIt()
        {
            // Both tickets come from AddTicket, so their Ticket_ID equals their Pk_Ticket, and the
            // child's parent_TicketID can take the parent's key.
            int parent = AddTicket("Network down " + tag), child = AddTicket("Cable swapped " + tag);
            // The only child is already closed, so nothing open hangs from the parent.
            Db.Scalar("UPDATE SMTickets SET parent_TicketID = @p, Status_ID = 'C' WHERE Pk_Ticket = @c", "@p", parent, "@c", child);
            var s = Open("closeparent");
            s.PostBack(Image("btnCloseTickets"));
            s.PostBack(new Dictionary<string, string> { { RowBox(s, parent), "on" }, { C + "txtCloseComment", "Network back" }, { C + "btnConfirmCloseTickets", "OK" } });
            Assert.Equal(HttpStatusCode.OK, s.Status);
            Assert.Equal("C", Db.Scalar("SELECT Status_ID FROM SMTickets WHERE Pk_Ticket = @t", "@t", parent));
        }

        [Fact]
        public void ClosingWithACommentAndABlankTimeBoxClosesTheTicket()
        {
            int id = AddTicket("Mouse dead " + tag, false);
            var s = Open("blanktime");
            // Loads the ticket into the form: its key goes in the hidden field, and the load
            // button fires.
            s.PostBack(new Dictionary<string, string> { { Field(s, "hdnTicketID"), id.ToString() }, { Field(s, "btnLoadTicket"), "Load" } });
            // The first close step, answered by the next postback's OK.
            s.PostBack(new Dictionary<string, string> { { Field(s, "btnTicket_CloseTicket"), "Close" } });
            // An empty actual-time value is posted next to the comment; closing must still
            // succeed, and the comment must be stored.
            s.PostBack(new Dictionary<string, string> { { Field(s, "txtTicket_NewComment"), "Mouse replaced" }, { Field(s, "txtTicket_ActualTimeSpent"), "" }, { Field(s, "btnHDNClosingTicketOk"), "" } });
            Assert.EndsWith("/" + Page, s.Url);
            Assert.Equal("C", Db.Scalar("SELECT Status_ID FROM SMTickets WHERE Pk_Ticket = @t", "@t", id));
            Assert.Equal("Mouse replaced", Db.Scalar("SELECT Comment FROM SMTicket_Comments WHERE Pk_Ticket = @t", "@t", id));
        }

        [Fact]
        public void TicketWithNoAssetIsSavedClosedAndReopenedFromItsForm()
        {
            int id = AddTicket("Phone dead " + tag, false);
            var s = Open("noasset");
            // This ticket has no asset link, so the form opens with an empty asset list.
            s.PostBack(new Dictionary<string, string> { { Field(s, "hdnTicketID"), id.ToString() }, { Field(s, "btnLoadTicket"), "Load" } });
            string tech = Convert.ToString(Db.Scalar("SELECT Pk_User FROM SMUsers WHERE User_Name = @u", "@u", users[0]));
            // Assigns the test's own user as technician and changes the summary before saving.
            s.PostBack(new Dictionary<string, string> { { Field(s, "lbTicket_Users"), tech }, { Tab + "txtTicket_Summary", "Phone replaced " + tag }, { C + "btnTicket_SaveTicket", "Save" } });
            Assert.EndsWith("/" + Page, s.Url);
            Assert.Equal("Phone replaced " + tag, Db.Scalar("SELECT Summary FROM SMTickets WHERE Pk_Ticket = @t", "@t", id));
            s.PostBack(new Dictionary<string, string> { { Field(s, "btnTicket_CloseTicket"), "Close" } });
            // This confirmation posts no comment.
            s.PostBack(new Dictionary<string, string> { { Field(s, "btnHDNClosingTicketOk"), "" } });
            Assert.EndsWith("/" + Page, s.Url);
            Assert.Equal("C", Db.Scalar("SELECT Status_ID FROM SMTickets WHERE Pk_Ticket = @t", "@t", id));
            // Reopening is done in the same two steps, button then OK, and puts the status back to
            // 'O'.
            s.PostBack(new Dictionary<string, string> { { Field(s, "btnTicket_ReopenTicket"), "Reopen" } });
            s.PostBack(new Dictionary<string, string> { { Field(s, "btnReopeningTicketOk"), "OK" } });
            Assert.EndsWith("/" + Page, s.Url);
            Assert.Equal("O", Db.Scalar("SELECT Status_ID FROM SMTickets WHERE Pk_Ticket = @t", "@t", id));
        }

        [Theory]
        [InlineData(Page)]
        [InlineData("Ticketing/_ticketDetails.aspx")]
        public void ChildOfATicketWithNoAssetStartsFromItsParent(string page)
        {
            // a child takes its parent's assets and room number, and its asset list is empty: on Ticketing.aspx no asset of
            // the site is in the parent's room; _ticketDetails.aspx starts the child without the room, so there the site has none
            const string rules = "'Cascade', 'AutoPopulateChildren', 'AutoPopulateAssetInfo', 'AutoPopulateRoomNumber'";
            // The parent has no asset link but does have a room number, which the enabled rules
            // pass on to a child.
            int id = AddTicket("Network down " + tag, false);
            Db.Scalar("UPDATE SMTickets SET RoomNumber = 'Room 9' WHERE Pk_Ticket = @t", "@t", id);
            // For the details page, the site's only asset is removed, so the site has none.
            if (page != Page)
                Db.Scalar("DELETE FROM AssetTicketAssign WHERE Asset_ID = @a; DELETE FROM Assets WHERE Asset_ID = @a", "@a", asset);
            // Replaces any existing rows for the four rules with enabled ones; the finally block
            // switches them off again.
            Db.Scalar("DELETE FROM TicketRelationshipSettings WHERE settingName IN (" + rules + "); INSERT INTO TicketRelationshipSettings (settingName, settingValue) " +
                "VALUES ('Cascade', 1), ('AutoPopulateChildren', 1), ('AutoPopulateAssetInfo', 1), ('AutoPopulateRoomNumber', 1)");
            try
            {
                // page.Length is 14 for Ticketing.aspx and 29 for the details page, so the two
                // cases get different user names.
                var s = Open("child" + page.Length);
                if (page == Page)
                    s.PostBack(new Dictionary<string, string> { { Field(s, "hdnTicketID"), id.ToString() }, { Field(s, "btnLoadTicket"), "Load" } });
                else
                    s.Get(page + "?ticketid=" + id);
                // The same button creates the child on both pages.
                s.PostBack(new Dictionary<string, string> { { Field(s, "btnCreateChild"), "Create Child Ticket" } });
                Assert.Contains("/" + page, s.Url);
                // The lookahead finds an input whose name or id ends in txtParentTicketID or
                // hdnParentID, and its value must be the parent's key.
                Assert.Matches("<input(?=[^>]*(txtParentTicketID|hdnParentID)\")[^>]*value=\"" + id + "\"", s.Html);
            }
            finally
            {
                Db.Scalar("UPDATE TicketRelationshipSettings SET settingValue = 0 WHERE settingName IN (" + rules + ")");
            }
        }

        [Fact]
        public void AssigningTheCheckedTicketStoresTheTechnician()
        {
            var s = Open("assign");
            // The technician list posts the user's Pk_User, read back here as text.
            string tech = Convert.ToString(Db.Scalar("SELECT Pk_User FROM SMUsers WHERE User_Name = @u", "@u", users[0]));
            // Checking the row and posting a technician with the update button assigns it in one
            // postback.
            s.PostBack(new Dictionary<string, string> { { RowBox(s, ticketPk), "on" }, { Field(s, "lbUpdateTechnicians"), tech }, { C + "btnUpdateTicket", "Update" } });
            Assert.Equal(HttpStatusCode.OK, s.Status);
            // Assignee must hold the same Pk_User text that was posted.
            Assert.Equal(tech, Db.Scalar("SELECT Assignee FROM SMTickets WHERE Pk_Ticket = @t", "@t", ticketPk));
        }

        [Fact]
        public void TicketsOpenedOneAfterAnotherShowTheirOwnDetails()
        {
            var s = Open("open");
            // the second has no asset (its asset list is empty)
            foreach (var summary in new[] { "Copier jams " + tag, "Scanner jams " + tag, "Fax jams " + tag })
            {
                // Every ticket is added after the page loaded, and each is loaded into the same
                // session in turn, so a stale form would show an earlier summary.
                int id = AddTicket(summary, !summary.StartsWith("Scanner"));
                s.PostBack(new Dictionary<string, string> { { Field(s, "hdnTicketID"), id.ToString() }, { Field(s, "btnLoadTicket"), "Load" } });
                Assert.EndsWith("/" + Page, s.Url);
                // The summary must be the whole content of the text box, ignoring leading
                // whitespace.
                Assert.Matches("txtTicket_Summary\"[^>]*>\\s*" + summary + "<", s.Html);
                // the histories of its asset and of its customer list it
                Assert.Contains("Ticketing.aspx?TicketID=" + id + "'", s.Html);
            }
        }

        [Fact]
        public void ParentIsAssociatedFromTheListOfTheUsersTickets()
        {
            // The child starts with no parent; both tickets are on the test's asset.
            int parent = AddTicket("Network down " + tag), child = AddTicket("Printer offline " + tag);
            // besides them a ticket with no event type, and one of a site the user's group is not given
            Db.Scalar("INSERT INTO SMTickets (Ticket_ID, Gen_Type, Site_ID, Opened_DT, Modified_DT, Priority_ID, Summary, Status_ID, Event_ID) VALUES (@id, 'Manual', @site, GETDATE(), GETDATE(), 5, 'no event type', 'O', NULL), " +
                "(@id, 'Manual', @other, GETDATE(), GETDATE(), 5, @summary, 'O', @event)", "@id", ticketID + 1, "@site", site, "@other", Guid.NewGuid(), "@summary", "Other site " + tag, "@event", eventID);
            var s = Open("parent");
            s.PostBack(new Dictionary<string, string> { { Field(s, "hdnTicketID"), child.ToString() }, { Field(s, "btnLoadTicket"), "Load" } });
            s.PostBack(new Dictionary<string, string> { { Field(s, "btnAssociateParent"), "Associate" } });
            // The parent list must not offer the ticket of the site the user cannot reach.
            Assert.DoesNotContain("Other site " + tag, s.Html);
            // the row's click: __doPostBack(grid, 'Select$N')
            Match row = Regex.Match(s.Html, "__doPostBack\\(&#39;([^&]*grdParentTickets)&#39;,&#39;(Select\\$\\d+)&#39;\\)\">\\s*<td>" + parent + "<");
            // Posting that grid as the event target, with the argument, selects the row as its
            // click would.
            s.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", row.Groups[2].Value } }, row.Groups[1].Value);
            // The child's parent_TicketID must now be the parent's Pk_Ticket.
            Assert.Equal(parent, Convert.ToInt32(Db.Scalar("SELECT parent_TicketID FROM SMTickets WHERE Pk_Ticket = @t", "@t", child)));
        }

        [Fact]
        public void NewTicketIsStoredForTheChosenSite()
        {
            var s = Open("new");
            // Opens the empty ticket form.
            s.PostBack(Image("btnCreateTicket"));
            Assert.Equal(HttpStatusCode.OK, s.Status);
            // Posting the site list as the event target runs its change handler, which fills the
            // site's assets into the form.
            s.PostBack(new Dictionary<string, string> { { Tab + "ddlTicket_Sites", site.ToString() } }, Tab + "ddlTicket_Sites");
            Assert.Contains("pc-" + tag, s.Html);
            // Every field is posted again with the save, because the form's values are read from
            // this postback.
            s.PostBack(new Dictionary<string, string> {
                { Tab + "ddlTicket_Sites", site.ToString() }, { Tab + "ddlTicket_Location", location.ToString() },
                { Tab + "ddlTicket_EventType", eventID.ToString() }, { Tab + "ddlTicket_Priority", "5" },
                { Tab + "txtTicket_Summary", "Keyboard broken " + tag }, { Tab + "lbTicket_AssociatedAssets", asset.ToString() },
                { C + "btnTicket_SaveTicket", "Save" } });
            Assert.Equal(HttpStatusCode.OK, s.Status);
            // Exactly one row must exist; the LIKE with a trailing % also matches a summary that
            // the page extends.
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMTickets WHERE Site_ID = @site AND Summary LIKE @s", "@site", site, "@s", "Keyboard broken " + tag + "%")));
        }
    }
}
