/*
 * Drives the NewReports pages through administrator browser sessions, seeding rows straight into
 * the database and checking the returned HTML. Each test instance has its own site Guid and random
 * tag. The constructor inserts the site, and Dispose deletes rows by that site or by tag prefix,
 * so one test's rows never reach another test's assertions. Each PostBack runs on a Site returned
 * by AdminSite.Open and posts the emulated event of one control. Node reads a tree node's path
 * from that page, and the filter and dropped-column helpers chain several postbacks on the same
 * Site.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Tests.Part024;
using Xunit;

namespace Tests.Part027
{
    /// <summary>
    /// The report builders of ~/NewReports/ (part 027) driven over HTTP by an administrator: rows of a site of
    /// the test's own shown by the asset list, the operating system summary, the ticketing summary and the
    /// transaction report, and a report saved under a name (Save_Report).
    /// </summary>
    public class NewReportsTests : IDisposable
    {
        /// <summary>
        /// Prefix of the controls' posted names; the same controls' HTML ids use underscores
        /// instead, as in ctl00_container_Label1 and ctl00_container_RadGrid1.
        /// </summary>
        private const string Form = "ctl00$container$";
        /// <summary>
        /// Second administrator for the other-user variants; OpenAsAnotherUser makes sure the
        /// account is an administrator before opening a page with it.
        /// </summary>
        private const string SecondUser = "SITEMANAGER\\admin027";
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh site and tag.
        /// </summary>
        private readonly Guid site = Guid.NewGuid();
        /// <summary>
        /// Twelve characters: "P027" followed by eight hex digits, with no underscore or percent
        /// sign, so Dispose's LIKE tag + "%" is a plain prefix match. Every name, detail and report
        /// name the tests insert starts with it.
        /// </summary>
        private readonly string tag = "P027" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public NewReportsTests()
        {
            // The site is inserted as managed before any test body runs; assets, systems and
            // tickets refer to it by Site_ID.
            Db.Scalar("INSERT INTO Sites (Site_ID, Name, isManaged) VALUES (@site, @name, 1)", "@site", site, "@name", tag + " site");
        }

        public void Dispose()
        {
            // Rows that refer to the site go first and the Sites row goes last.
            Db.Scalar("DELETE FROM Assets WHERE Site_ID = @site", "@site", site);
            Db.Scalar("DELETE FROM ManagedSystems WHERE Site_ID = @site", "@site", site);
            Db.Scalar("DELETE FROM SMTickets WHERE Site_ID = @site", "@site", site);
            // Transactions and saved reports carry no Site_ID, so they are found by tag prefix;
            // AddTransactions and every saved report name start with the tag.
            Db.Scalar("DELETE FROM SMTransactions WHERE Details LIKE @tag", "@tag", tag + "%");
            Db.Scalar("DELETE FROM Save_Report WHERE Report_Name LIKE @tag", "@tag", tag + "%");
            Db.Scalar("DELETE FROM Sites WHERE Site_ID = @site", "@site", site);
        }

        [Fact]
        public void ReportsHomeOpensTheAssetList()
        {
            // Default.aspx is expected to end on the asset list; browser.Url is checked for that
            // final address.
            var browser = AdminSite.Open("NewReports/Default.aspx");
            Assert.EndsWith("/NewReports/AssetList.aspx", browser.Url);
            Assert.Contains("Asset List Report", browser.Html);
        }

        [Fact]
        public void AssetListShowsManagedAssetsAndThePreviouslyManagedOnesOnlyWhenAsked()
        {
            // One managed and one unmanaged asset: the default view must list only the first.
            Db.Scalar("INSERT INTO Assets (Site_ID, Is_Managed, MachineName) VALUES (@site, 1, @name)", "@site", site, "@name", tag + "-managed");
            Db.Scalar("INSERT INTO Assets (Site_ID, Is_Managed, MachineName) VALUES (@site, 0, @name)", "@site", site, "@name", tag + "-retired");

            var browser = AdminSite.Open("NewReports/AssetList.aspx");
            Assert.Contains(tag + "-managed", browser.Html);
            Assert.DoesNotContain(tag + "-retired", browser.Html);

            // "on" is what a browser posts for a checked box without a value; naming the checkbox
            // as the event target triggers its postback.
            browser.PostBack(new Dictionary<string, string> { { Form + "cbxShowPreviouslyManaged", "on" } }, Form + "cbxShowPreviouslyManaged");
            Assert.Contains(tag + "-retired", browser.Html);
        }

        [Fact]
        public void AssetListExportsItsRowsToPdf()
        {
            Db.Scalar("INSERT INTO Assets (Site_ID, Is_Managed, MachineName) VALUES (@site, 1, @name)", "@site", site, "@name", tag + "-exported");

            var browser = AdminSite.Open("NewReports/AssetList.aspx");
            // The grid command item's PDF export: the response body is the PDF itself, hence the
            // "%PDF" header check on Html.
            browser.PostBack(new Dictionary<string, string>(), Form + "RadGrid1$ci$DownloadPDF");
            Assert.StartsWith("%PDF", browser.Html);
            Assert.Contains(tag + "-exported", browser.Html);
        }

        [Fact]
        public void SaveAsStoresTheReportUnderItsNameAndAnEmptyNameIsRefused()
        {
            var browser = AdminSite.Open("NewReports/AssetList.aspx");
            // An empty name must bring the message; a real name is then saved on the same page.
            browser.PostBack(new Dictionary<string, string> { { Form + "txtreportname", "" } }, Form + "btnsaveas");
            Assert.Contains("Please Select Report Name", browser.Html);

            browser.PostBack(new Dictionary<string, string> { { Form + "txtreportname", tag + " report" } }, Form + "btnsaveas");
            Assert.Contains("Saved", browser.Html);
            // Page_Name is stored as "Assetlist", with a small l; the same spelling is expected in
            // the URL of ASavedAssetListOpensFromAnotherReportsTree.
            Assert.Equal("Assetlist", Db.Scalar("SELECT Page_Name FROM Save_Report WHERE Report_Name = @name", "@name", tag + " report"));
        }

        [Fact]
        public void ASavedReportOpensFromTheTreeOfCustomReports()
        {
            var browser = AdminSite.Open("NewReports/AssetList.aspx");
            browser.PostBack(new Dictionary<string, string> { { Form + "txtreportname", tag + " saved" } }, Form + "btnsaveas");

            // A fresh Open so that the page's tree is built after the report was saved.
            browser = AdminSite.Open("NewReports/AssetList.aspx");
            // A tree click is posted as "click$" plus the node path; Label1 then shows the opened
            // report's name.
            browser.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "click$" + Node(browser, "RadTreeView1", tag + " saved") } }, Form + "RadTreeView1");
            Assert.Matches("id=\"ctl00_container_Label1\"[^>]*>" + tag + " saved<", browser.Html);
        }

        [Fact]
        public void ASavedAssetListOpensFromAnotherReportsTree()
        {
            var browser = AdminSite.Open("NewReports/AssetList.aspx");
            browser.PostBack(new Dictionary<string, string> { { Form + "txtreportname", tag + " listed" } }, Form + "btnsaveas");

            browser = AdminSite.Open("NewReports/TransactionReport.aspx");
            // The transaction report's second tree lists the asset list's saved report; clicking
            // it moves the browser to that page.
            browser.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "click$" + Node(browser, "RadTreeView2", tag + " listed") } }, Form + "RadTreeView2");
            Assert.EndsWith("/NewReports/Assetlist.aspx", browser.Url);
            Assert.Contains("Asset List Report", browser.Html);
        }

        /// <summary>Transactions of the test's own, the oldest of the log so that the report binds them first.</summary>
        private void AddTransactions(object user, params string[] details)
        {
            // All rows share one fixed log date, 2001-01-02 03:04:05, which the date filter test
            // relies on: it is before the 2001-01-03 bound.
            foreach (var d in details)
                Db.Scalar("INSERT INTO SMTransactions (Log_Date, Details, Fk_User) VALUES ('2001-01-02 03:04:05', @details, @user)", "@details", tag + " " + d, "@user", user);
        }

        /// <summary>The path of the node of the page's tree that shows the text.</summary>
        private static string Node(Site browser, string tree, string text)
        {
            // Matches an anchor such as
            // rtvClick('ctl00$container$RadTreeView1','1_3',event)">user< and captures "1_3". The
            // text must be the whole link text, since it is followed directly by "<".
            var node = Regex.Match(browser.Html, "rtvClick\\('ctl00\\$container\\$" + tree + "','([0-9_]+)',event\\)\">" + text + "<");
            // Fails with a message instead of returning an empty path that would post a
            // meaningless click.
            Assert.True(node.Success, text + " is not in the tree");
            return node.Groups[1].Value;
        }

        [Fact]
        public void ASavedTransactionReportOpensFromItsTreeWithItsFilter()
        {
            AddTransactions(0, "kept", "left out");
            // Contains on tag + " kept" keeps the first row only; "left out" does not contain it.
            var browser = FilteredTransactionReport("Contains", tag + " kept");
            // Saving after the filter is applied stores the filter with the report; reopening it
            // from the tree must apply it again.
            browser.PostBack(new Dictionary<string, string> { { Form + "txtreportname", tag + " kept only" } }, Form + "btnsaveas");

            browser = AdminSite.Open("NewReports/TransactionReport.aspx");
            browser.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "click$" + Node(browser, "RadTreeView1", tag + " kept only") } }, Form + "RadTreeView1");
            Assert.Contains("<td>" + tag + " kept ", browser.Html);
            Assert.DoesNotContain(tag + " left out", browser.Html);
        }

        // The filter's value is compared as typed: its brackets stay brackets, beside an apostrophe.
        [Fact]
        public void TransactionReportFiltersOnADetailWithBrackets()
        {
            // Brackets have a meaning in LIKE patterns and the apostrophe in SQL string literals.
            // EqualTo must still match the detail exactly as typed.
            AddTransactions(0, "[kept] O'Neil", "left out");
            var browser = FilteredTransactionReport("EqualTo", tag + " [kept] O'Neil");
            // The check stops before the apostrophe, so it holds however the page encodes that
            // character.
            Assert.Contains("<td>" + tag + " [kept] O", browser.Html);
            Assert.DoesNotContain(tag + " left out", browser.Html);
        }

        // A filter on the date applies: the transaction after the date is left out.
        [Fact]
        public void TransactionReportFiltersOnTheDate()
        {
            AddTransactions(0, "early");
            // With LessThan 2001-01-03, the early row (2001-01-02) passes and this row
            // (2001-01-04) is left out.
            Db.Scalar("INSERT INTO SMTransactions (Log_Date, Details, Fk_User) VALUES ('2001-01-04', @details, 0)", "@details", tag + " late");
            var browser = FilteredTransactionReport("LessThan", "2001-01-03", "SMTransactions.Log_Date");
            Assert.Contains("<td>" + tag + " early", browser.Html);
            Assert.DoesNotContain(tag + " late", browser.Html);
        }

        /// <summary>The transaction report with one filter expression on the details (or the field given) applied.</summary>
        private Site FilteredTransactionReport(string function, string value, string field = "SMTransactions.Details")
        {
            var browser = AdminSite.Open("NewReports/TransactionReport.aspx");
            // The first postback adds an empty expression. The second applies it, posting its
            // field, function and value under index 0 (the only expression) and the group operator
            // And.
            browser.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "add$" } }, Form + "RadFilter1");
            browser.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "apply$" }, { Form + "RadFilter1$op", "And" },
                { Form + "RadFilter1$f0", field }, { Form + "RadFilter1$fn0", function }, { Form + "RadFilter1$v0", value } }, Form + "RadFilter1");
            return browser;
        }

        [Fact]
        public void TransactionReportKeepsTheUserColumnDroppedOnItsGridWhenThePageChanges()
        {
            UserColumnStaysWhenThePageChanges(null);
        }

        [Fact]
        public void TransactionReportKeepsAUsersDroppedColumnWhenAnotherUserOpensIt()
        {
            UserColumnStaysWhenThePageChanges(SecondUser);
        }

        // Drops the transaction report's user column on its grid, then (when an other user is given, after that
        // user opens the report) changes the grid's page: the user's name shows beside the transaction both times.
        private void UserColumnStaysWhenThePageChanges(string otherUser)
        {
            // Lowest key among active users. The row pattern asks for the user's name in the cell
            // right after the cell holding the detail, so the column must sit next to Details.
            var user = Db.Scalar("SELECT MIN(Pk_User) FROM SMUsers WHERE IsActive = 1");
            var row = tag + " paged[^<]*</td><td>" + Regex.Escape((string)Db.Scalar("SELECT User_Name FROM SMUsers WHERE Pk_User = @user", "@user", user)) + "</td>";
            AddTransactions(user, "paged");
            var browser = AdminSite.Open("NewReports/TransactionReport.aspx");
            // Emulates dragging the tree's "user" node onto the grid: "drop;" plus the node path,
            // then ";;over;" and the grid's client id.
            browser.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "drop;" + Node(browser, "RadTreeView1", "user") + ";;over;ctl00_container_RadGrid1" } }, Form + "RadTreeView1");
            Assert.Matches(row, browser.Html);
            // The other user's session is opened between the drop and the page change; the first
            // browser's column must survive it.
            if (otherUser != null)
                OpenAsAnotherUser("NewReports/TransactionReport.aspx", otherUser);
            // "Page$0" posts a change to the grid's first page index, which rebinds the grid.
            browser.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "Page$0" } }, Form + "RadGrid1");
            Assert.Matches(row, browser.Html);
        }

        [Fact]
        public void TransactionReportShowsTheUserColumnDroppedOnItsGrid()
        {
            var user = Db.Scalar("SELECT MIN(Pk_User) FROM SMUsers WHERE IsActive = 1");
            var name = (string)Db.Scalar("SELECT User_Name FROM SMUsers WHERE Pk_User = @user", "@user", user);
            AddTransactions(user, "first", "second");
            var browser = AdminSite.Open("NewReports/TransactionReport.aspx");
            browser.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "drop;" + Node(browser, "RadTreeView1", "user") + ";;over;ctl00_container_RadGrid1" } }, Form + "RadTreeView1");
            // Both transactions must carry the user's name, not only the first bound row.
            foreach (var d in new[] { "first", "second" })
                Assert.Matches(tag + " " + d + "[^<]*</td><td>" + Regex.Escape(name) + "</td>", browser.Html);
        }

        [Fact]
        public void OperatingSystemSummaryCountsTheSystemsOfEachSystem()
        {
            // Two systems with the same operating system name, each with a managed asset; the
            // summary's row for that name must count 2.
            for (int i = 0; i < 2; i++)
            {
                Db.Scalar("INSERT INTO ManagedSystems (ManagedSystem_ID, Site_ID, OperatingSystem, OSVersion, OSServicePack, Name) VALUES (@id, @site, @os, '10.0', 'SP1', @id)",
                    "@id", tag + "-" + i, "@site", site, "@os", tag + " OS");
                Db.Scalar("INSERT INTO Assets (Site_ID, Is_Managed, ManagedSystem_ID, MachineName) VALUES (@site, 1, @id, @id)", "@id", tag + "-" + i, "@site", site);
            }

            var browser = AdminSite.Open("NewReports/OperatingSystem Summary.aspx");
            // The tempered pattern keeps the match inside one table row; Singleline lets "." cross
            // the line breaks in the markup.
            var row = Regex.Match(browser.Html, "<tr[^>]*>(?:(?!</tr>).)*" + tag + " OS(?:(?!</tr>).)*</tr>", RegexOptions.Singleline);
            Assert.True(row.Success, "no row of the test's operating system");
            // A cell whose text is 2, allowing whitespace around it.
            Assert.Matches(">\\s*2\\s*<", row.Value);
        }

        /// <summary>A managed system of the test's site in a domain of the test's own, and its asset.</summary>
        private void AddSystemInDomain()
        {
            // The id "tag-0" is also the system's name and its asset's machine name; the domain
            // value is what the dropped Domain column must show.
            Db.Scalar("INSERT INTO ManagedSystems (ManagedSystem_ID, Site_ID, OperatingSystem, OSVersion, OSServicePack, Name, Domain) VALUES (@id, @site, @os, '10.0', 'SP1', @id, @domain)",
                "@id", tag + "-0", "@site", site, "@os", tag + " OS", "@domain", tag + "-domain");
            Db.Scalar("INSERT INTO Assets (Site_ID, Is_Managed, ManagedSystem_ID, MachineName) VALUES (@site, 1, @id, @id)", "@id", tag + "-0", "@site", site);
        }

        [Fact]
        public void OperatingSystemSummaryKeepsAColumnDroppedOnItsGridWhenThePageChanges()
        {
            AddSystemInDomain();
            DroppedColumnStaysOnceWhenThePageChanges("NewReports/OperatingSystem Summary.aspx", "Domain", tag + "-domain");
        }

        // The report's columns are each user's own: another user opening the same report leaves them as they are.
        [Fact]
        public void OperatingSystemSummaryKeepsAUsersDroppedColumnWhenAnotherUserOpensIt()
        {
            AddSystemInDomain();
            DroppedColumnStaysOnceWhenThePageChanges("NewReports/OperatingSystem Summary.aspx", "Domain", tag + "-domain", SecondUser);
        }

        [Fact]
        public void AssetListKeepsAUsersDroppedColumnWhenAnotherUserOpensIt()
        {
            AddSystemInDomain();
            DroppedColumnStaysOnceWhenThePageChanges("NewReports/AssetList.aspx", "Domain", tag + "-domain", SecondUser);
        }

        [Fact]
        public void TicketingSummaryListsTheTickets()
        {
            // ToString, because the Assignee value is passed as a string.
            var user = Db.Scalar("SELECT MIN(Pk_User) FROM SMUsers WHERE IsActive = 1").ToString();
            // Each ticket test uses its own Ticket_ID, so they never collide; Dispose removes the
            // tickets by site.
            Db.Scalar("INSERT INTO SMTickets (Ticket_ID, Gen_Type, Site_ID, Opened_DT, Assignee, Priority_ID, Summary, Status_ID) VALUES (-27027, 'M', @site, GETDATE(), @user, 5, @summary, 'O')",
                "@site", site, "@user", user, "@summary", tag + " printer jam");

            // The page name holds a space, posted here as %20; the operating system summary's URL
            // keeps a literal space.
            var browser = AdminSite.Open("NewReports/Ticketing%20Summary.aspx");
            Assert.Contains("Ticketing Summary Report", browser.Html);
            Assert.Contains(tag + " printer jam", browser.Html);
        }

        [Fact]
        public void TicketingSummaryKeepsAColumnDroppedOnItsGridWhenThePageChanges()
        {
            Db.Scalar("INSERT INTO SMTickets (Ticket_ID, Gen_Type, Site_ID, Opened_DT, Priority_ID, Summary, Status_ID, Customer_Name) VALUES (-27030, 'M', @site, GETDATE(), 5, @summary, 'O', @customer)",
                "@site", site, "@summary", tag + " paged", "@customer", tag + " customer");

            DroppedColumnStaysOnceWhenThePageChanges("NewReports/Ticketing%20Summary.aspx", "Customer Name", tag + " customer");
        }

        // Drops the tree's column on the grid, then (when an other user is given, after that user opens the
        // same page) changes the grid's page: the column's value shows before and after, and the column is in
        // the grid once.
        private void DroppedColumnStaysOnceWhenThePageChanges(string page, string column, string value, string otherUser = null)
        {
            var browser = AdminSite.Open(page);
            browser.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "drop;" + Node(browser, "RadTreeView1", column) + ";;over;ctl00_container_RadGrid1" } }, Form + "RadTreeView1");
            Assert.Contains(value, browser.Html);
            if (otherUser != null)
                OpenAsAnotherUser(page, otherUser);
            browser.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "Page$0" } }, Form + "RadGrid1");
            // "Object reference" is the start of the .NET null reference message, which would
            // appear on an error page after the page change.
            Assert.DoesNotContain("Object reference", browser.Html);
            Assert.Contains(value, browser.Html);
            // Each grid column header carries one sort postback, e.g. "Sort$Domain"; exactly one
            // match means the page change did not add the dropped column a second time.
            Assert.Equal(1, Regex.Matches(browser.Html, "Sort\\$" + column).Count);
        }

        [Fact]
        public void TicketingSummaryKeepsAUsersDroppedColumnWhenAnotherUserOpensIt()
        {
            Db.Scalar("INSERT INTO SMTickets (Ticket_ID, Gen_Type, Site_ID, Opened_DT, Priority_ID, Summary, Status_ID, Customer_Name) VALUES (-27031, 'M', @site, GETDATE(), 5, @summary, 'O', @customer)",
                "@site", site, "@summary", tag + " shared", "@customer", tag + " customer");

            DroppedColumnStaysOnceWhenThePageChanges("NewReports/Ticketing%20Summary.aspx", "Customer Name", tag + " customer", SecondUser);
        }

        /// <summary>Opens the page as another administrator, in a session of that user's own.</summary>
        private static void OpenAsAnotherUser(string page, string user)
        {
            // Makes sure the account exists as an administrator. Open with a user name gives that
            // user a session of its own; "Report" in the page shows it loaded.
            AdminSite.EnsureAdministrator(user);
            Assert.Contains("Report", AdminSite.Open(page, user).Html);
        }

        [Fact]
        public void TicketingSummaryListsAnUnassignedTicketAndTheTicketsAfterIt()
        {
            // Two unassigned tickets: the second, inserted after the first, shows the listing goes
            // on past a ticket with no assignee.
            Db.Scalar("INSERT INTO SMTickets (Ticket_ID, Gen_Type, Site_ID, Opened_DT, Priority_ID, Summary, Status_ID) VALUES (-27029, 'M', @site, GETDATE(), 5, @summary, 'O')",
                "@site", site, "@summary", tag + " unassigned");
            Db.Scalar("INSERT INTO SMTickets (Ticket_ID, Gen_Type, Site_ID, Opened_DT, Priority_ID, Summary, Status_ID) VALUES (-27028, 'M', @site, GETDATE(), 5, @summary, 'O')",
                "@site", site, "@summary", tag + " after it");

            var browser = AdminSite.Open("NewReports/Ticketing%20Summary.aspx");
            Assert.Contains(tag + " unassigned", browser.Html);
            Assert.Contains(tag + " after it", browser.Html);
        }

        [Fact]
        public void TransactionReportListsTheTransactionLog()
        {
            // Fk_User 0, as in the filter tests.
            AddTransactions(0, "changed a site");

            var browser = AdminSite.Open("NewReports/TransactionReport.aspx");
            Assert.Contains("Transaction Report", browser.Html);
            Assert.Contains(tag + " changed a site", browser.Html);
        }
    }
}
