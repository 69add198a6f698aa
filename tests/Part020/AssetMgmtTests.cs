using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part020
{
    /// <summary>
    /// The asset management page (AssetMgmt.aspx, part 020) driven over HTTP as its user works it: a
    /// site of the test's own with its assets, shown to a user of the administrators' group.
    /// </summary>
    public class AssetMgmtTests : IDisposable
    {
        private const string User = "p020tester";
        private const string Page = "AssetMgmt.aspx";
        private const string Form = "ctl00$container$AssetTotalInfoContainer$TabPanel4$TabContainer1$ctl00$";
        private readonly Guid site = Guid.NewGuid();
        private readonly int userPk;

        public AssetMgmtTests()
        {
            // The user is inserted only when missing, and Dispose never deletes it, so reruns
            // reuse the same row. MIN picks one type when several groups are named Administrators.
            // If none is, MIN over no rows yields NULL and the user is stored with no type.
            userPk = Convert.ToInt32(Db.Scalar(
                "IF NOT EXISTS (SELECT 1 FROM SMUsers WHERE User_Name = @user) " +
                "INSERT INTO SMUsers (User_Name, Pk_User_Type, IsActive) SELECT @user, MIN(Pk_User_Type), 1 FROM SMUser_Types WHERE User_Type = 'Administrators'; " +
                "SELECT Pk_User FROM SMUsers WHERE User_Name = @user", "@user", User));
            // xUnit builds a new instance for each test, so every test gets a site of its own and
            // sees only its own assets.
            Db.Scalar("INSERT INTO Sites (Site_ID, Name, isManaged) VALUES (@site, 'P020 site', 1)", "@site", site);
            // Grants this site to the user's group. The two inserts below give the user's own
            // location and access rows for it.
            Db.Scalar("INSERT INTO Access_Assignment (FK_User_Type, FK_Site_ID, isActive) SELECT Pk_User_Type, @site, 1 FROM SMUsers WHERE Pk_User = @user", "@site", site, "@user", userPk);
            Db.Scalar("INSERT INTO SMUser_Access_Location_Assignment (userid, siteid) VALUES (@user, @site)", "@site", site, "@user", userPk);
            Db.Scalar("INSERT INTO SMUser_Access_Assignment (userid, siteid) VALUES (@user, @site)", "@site", site, "@user", userPk);
        }

        /// <summary>
        /// Rows that name the site are removed before the site row itself, and event records before
        /// their managed systems. Display columns are cleared per user because the settings tests
        /// change them and the user outlives the test.
        /// </summary>
        public void Dispose()
        {
            Db.Scalar("DELETE FROM ASSET_USER_DISPLAYCOLUMNS WHERE userid = @user", "@user", userPk);
            Db.Scalar("DELETE FROM Assets WHERE Site_ID = @site", "@site", site);
            Db.Scalar("DELETE FROM EventRecords WHERE Site_ID = @site; DELETE FROM ManagedSystems WHERE Site_ID = @site", "@site", site);
            Db.Scalar("DELETE FROM SMUser_Access_Location_Assignment WHERE siteid = @site", "@site", site);
            Db.Scalar("DELETE FROM SMUser_Access_Assignment WHERE siteid = @site", "@site", site);
            Db.Scalar("DELETE FROM Access_Assignment WHERE FK_Site_ID = @site", "@site", site);
            Db.Scalar("DELETE FROM Sites WHERE Site_ID = @site", "@site", site);
        }

        private int AddAsset(string name, string number)
        {
            // Returns the new asset's id, taken from the procedure's scalar result.
            return Convert.ToInt32(Db.Scalar("EXEC usp_insertAsset @Site_ID = @site, @Is_Managed = 1, @MachineName = @name, @AssetNumber = @number",
                "@site", site, "@name", name, "@number", number));
        }

        private static string Count(Site s)
        {
            // Text of the element that follows the lblAssetCount id. Empty when the label is not
            // in the page.
            return Regex.Match(s.Html, "lblAssetCount\"[^>]*>([^<]*)<").Groups[1].Value;
        }

        private Site OpenList()
        {
            // Status is checked after both the open and the filter postback, so a failure shows at
            // the step where it happened.
            var s = Part024.AdminSite.Open(Page, User);
            Assert.Equal(HttpStatusCode.OK, s.Status);
            s.PostBack(new Dictionary<string, string> { { "ctl00$container$btnFilterAssets", "Filter" } });
            Assert.Equal(HttpStatusCode.OK, s.Status);
            return s;
        }

        [Fact]
        public void ListShowsTheAssetsOfTheUsersSites()
        {
            AddAsset("p020-laptop", "P020-1");
            var s = OpenList();
            Assert.Contains("p020-laptop", s.Html);
            Assert.Contains("P020-1", s.Html);
        }

        private Site OpenSettings()
        {
            var s = OpenList();
            // Image buttons post their click as .x/.y coordinates. Any point inside the button
            // will do.
            s.PostBack(new Dictionary<string, string> { { "ctl00$container$btnSettings.x", "1" }, { "ctl00$container$btnSettings.y", "1" } });
            return s;
        }

        [Fact]
        public void AColumnAddedInTheSettingsShowsInTheReloadedList()
        {
            Db.Scalar("UPDATE Assets SET Serial_Number = 'SER-P020' WHERE Asset_ID = @id", "@id", AddAsset("p020-serial", "P020-10"));
            var s = OpenSettings();
            s.PostBack(new Dictionary<string, string> { { "ctl00$container$lstAvailableColumns", "9" }, { "ctl00$container$btnAddUserColumn", "&gt;" } });
            // A fresh session, so the new column must come from the stored settings rather than
            // from page state.
            s = OpenList();
            Assert.Contains(">Serial Number</a></th>", s.Html);
            Assert.Contains("<td>SER-P020</td>", s.Html);
        }

        [Fact]
        public void SettingsDownMovesTheSelectedColumnBelowTheNext()
        {
            var s = OpenSettings();
            s.PostBack(new Dictionary<string, string> { { "ctl00$container$lstUserColumns", "0" }, { "ctl00$container$btnMoveDown", "Down" } });
            // The first column, at position 0, moves below the next one and ends at position 1.
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT position FROM ASSET_USER_DISPLAYCOLUMNS WHERE userid = @user AND displaycolumnid = 0", "@user", userPk)));
        }

        [Fact]
        public void ImportIsOfferedToAGroupWithTheAdministrationRight()
        {
            var s = OpenList();
            Assert.Contains("btnImportAssets", s.Html);
        }

        [Fact]
        public void NameSearchFindsTheAssetAndNothingForUnknownText()
        {
            AddAsset("p020-searchable", "P020-2");
            var s = OpenList();
            // The second argument is the control posted as the event target.
            s.PostBack(new Dictionary<string, string> { { "ctl00$container$txtAssetNameFilter", "searchable" } }, "ctl00$container$btnApplyNameFilter");
            Assert.Contains("p020-searchable", s.Html);
            s.PostBack(new Dictionary<string, string> { { "ctl00$container$txtAssetNameFilter", "no-such-asset-p020" } }, "ctl00$container$btnApplyNameFilter");
            Assert.DoesNotContain("p020-searchable", s.Html);
            Assert.Equal("0", Count(s));
        }

        [Fact]
        public void CreatingAnAssetWithoutANameIsRefused()
        {
            var s = OpenList();
            s.PostBack(new Dictionary<string, string> { { "ctl00$container$btnCreateAsset.x", "1" }, { "ctl00$container$btnCreateAsset.y", "1" } });
            s.PostBack(new Dictionary<string, string> { { Form + "ddlAssetSite", site.ToString() }, { Form + "txtAssetName", "" }, { "ctl00$container$btnApplyAsset", "Apply" } });
            Assert.Equal(HttpStatusCode.OK, s.Status);
            // Any non-empty list item counts as a validation message.
            Assert.Matches("<li>[^<]+</li>", s.Html);
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM Assets WHERE Site_ID = @site", "@site", site)));
        }

        [Fact]
        public void CreatingAnAssetStoresIt()
        {
            var s = OpenList();
            s.PostBack(new Dictionary<string, string> { { "ctl00$container$btnCreateAsset.x", "1" }, { "ctl00$container$btnCreateAsset.y", "1" } });
            // The site's id must be among the create form's options before it is posted back.
            Assert.Contains(site.ToString(), s.Html);
            s.PostBack(new Dictionary<string, string> { { Form + "ddlAssetSite", site.ToString() }, { Form + "txtAssetName", "p020-created" }, { Form + "txtAssetNumber", "P020-9" }, { "ctl00$container$btnApplyAsset", "Apply" } });
            Assert.Equal(HttpStatusCode.OK, s.Status);
            Assert.Equal("P020-9", Db.Scalar("SELECT AssetNumber FROM Assets WHERE Site_ID = @site AND MachineName = 'p020-created'", "@site", site));
        }

        [Fact]
        public void CreatingAnAssetWithAValueBeyondTheDecimalRangeIsRefused()
        {
            var s = OpenList();
            s.PostBack(new Dictionary<string, string> { { "ctl00$container$btnCreateAsset.x", "1" }, { "ctl00$container$btnCreateAsset.y", "1" } });
            s.PostBack(new Dictionary<string, string> { { Form + "ddlAssetSite", site.ToString() }, { Form + "txtAssetName", "p020-dear" },
                { Form.Replace("$ctl00$", "$ctl01$") + "txtAssetValue", "100000000000000000000000000000" }, { "ctl00$container$btnApplyAsset", "Apply" } });
            Assert.Equal(HttpStatusCode.OK, s.Status);
            Assert.Matches("<li>[^<]+</li>", s.Html);
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM Assets WHERE Site_ID = @site", "@site", site)));
        }

        [Fact]
        public void EditingAnAssetStoresTheChange()
        {
            int id = AddAsset("p020-before", "P020-8");
            var s = OpenList();
            // Splitting at each checkbox name puts row k's text in piece k + 1, because its name
            // follows its checkbox. A name found in piece 3 gives Select$2. If the name is absent,
            // FindIndex yields -1 and the index is -2.
            int index = Array.FindIndex(Regex.Split(s.Html, "name=\"[^\"]*cbSelectAsset\""), r => r.Contains("p020-before")) - 1;
            // The grid's select command: "Select$" and the row index as event argument, with the
            // grid as target.
            s.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "Select$" + index } }, "ctl00$container$AssetManagementGrid");
            Assert.Contains("value=\"p020-before\"", s.Html);
            // Only the name is posted. The other fields keep what the selected asset loaded.
            s.PostBack(new Dictionary<string, string> { { Form + "txtAssetName", "p020-after" }, { "ctl00$container$btnApplyAsset", "Apply" } });
            Assert.Equal(HttpStatusCode.OK, s.Status);
            Assert.Equal("p020-after", Db.Scalar("SELECT MachineName FROM Assets WHERE Asset_ID = @id", "@id", id));
        }

        [Fact]
        public void DeletingTheCheckedAssetTakesItOffTheList()
        {
            int kept = AddAsset("p020-kept", "P020-3");
            int gone = AddAsset("p020-gone", "P020-4");
            var s = OpenList();
            // Splitting at "<tr" gives one fragment per row. If no row holds the name, Find
            // returns null and the regex call throws.
            string row = Array.Find(s.Html.Split(new[] { "<tr" }, StringSplitOptions.None), r => r.Contains("p020-gone"));
            string box = Regex.Match(row, "name=\"([^\"]*cbSelectAsset)\"").Groups[1].Value;
            // A checked box posts "on". Unchecked boxes are simply left out.
            s.PostBack(new Dictionary<string, string> { { box, "on" }, { "ctl00$container$btnDeleteSelectedAssets.x", "1" }, { "ctl00$container$btnDeleteSelectedAssets.y", "1" } });
            Assert.DoesNotContain("p020-gone", s.Html);
            Assert.Contains("p020-kept", s.Html);
            // Deleting only clears Is_Managed. The row stays in Assets until Dispose removes it.
            Assert.False(Convert.ToBoolean(Db.Scalar("SELECT Is_Managed FROM Assets WHERE Asset_ID = @id", "@id", gone)));
            Assert.True(Convert.ToBoolean(Db.Scalar("SELECT Is_Managed FROM Assets WHERE Asset_ID = @id", "@id", kept)));
        }

        [Fact]
        public void ExportWritesTheAssetsAsCsv()
        {
            AddAsset("p020-exported", "P020-5");
            var s = OpenList();
            s.PostBack(new Dictionary<string, string> { { "ctl00$container$btnExportAssets.x", "1" }, { "ctl00$container$btnExportAssets.y", "1" } });
            // The export answers with the CSV itself, so the body starts at its header line.
            Assert.StartsWith("Site,Asset Number,", s.Html);
            // The empty field sits between the asset number and the name.
            Assert.Contains("P020 site,P020-5,,p020-exported,", s.Html);
        }

        [Fact]
        public void DashboardCountsTheAssetsByStatus()
        {
            AddAsset("p020-charted", "P020-6");
            var s = OpenList();
            s.PostBack(new Dictionary<string, string> { { "ctl00$container$btnGenerateDashboard.x", "1" }, { "ctl00$container$btnGenerateDashboard.y", "1" } });
            Assert.Equal(HttpStatusCode.OK, s.Status);
            Assert.Contains("<h1>Assets by Status</h1>", s.Html);
            // The chart is embedded as a base64 PNG data URI.
            Assert.Contains("data:image/png;base64,", s.Html);
        }

        [Fact]
        public void AuditRowsOpenFromTheToolsTab()
        {
            // The audit does not name the site, so Dispose would miss it. The finally block
            // removes the details before the audit.
            int audit = Convert.ToInt32(Db.Scalar("INSERT INTO Audits (name, location, datecreated, garlavoKey) VALUES ('P020 audit', 'HQ', GETDATE(), 'assetnumber'); SELECT CAST(SCOPE_IDENTITY() AS int)"));
            Db.Scalar("INSERT INTO Audit_Details (auditID, auditAssetNumber, auditName) VALUES (@audit, 'P020-7', 'p020-audited')", "@audit", audit);
            try
            {
                var s = OpenList();
                s.PostBack(new Dictionary<string, string> { { "ctl00$container$btnTools.x", "1" }, { "ctl00$container$btnTools.y", "1" } });
                Assert.Contains("P020 audit", s.Html);
                string row = Array.Find(s.Html.Split(new[] { "<tr" }, StringSplitOptions.None), r => r.Contains("P020 audit"));
                string view = Regex.Match(row, "name=\"([^\"]*btnViewAudit)\"").Groups[1].Value;
                s.PostBack(new Dictionary<string, string> { { view, "View" } });
                Assert.Contains("p020-audited", s.Html);
            }
            finally
            {
                Db.Scalar("DELETE FROM Audit_Details WHERE auditID = @audit; DELETE FROM Audits WHERE id = @audit", "@audit", audit);
            }
        }

        [Fact]
        public void EventLogPageListsTheUsersSites()
        {
            var s = Part024.AdminSite.Open("EventLog.aspx", User);
            Assert.Equal(HttpStatusCode.OK, s.Status);
            Assert.Contains(">P020 site</option>", s.Html);
        }

        [Fact]
        public void EventLogReportListsTheEventsOfTheChosenSiteAndPeriod()
        {
            // The first 8 hex digits of the site's id ("N" has no hyphens) keep the system name
            // apart from other runs.
            string system = "p020-" + site.ToString("N").Substring(0, 8);
            Db.Scalar("INSERT INTO ManagedSystems (ManagedSystem_ID, Site_ID, Name, IPAddress) VALUES (@system, @site, @system, '10.20.0.1')", "@system", system, "@site", site);
            // One event 1 hour old and one 72 hours old. A last-day window must keep only the
            // first. EventTS counts milliseconds from 1970-01-01 using the local clock.
            foreach (var e in new[] { new { Hours = 1, Text = "p020 fan failure" }, new { Hours = 72, Text = "p020 disk failure" } })
                Db.Scalar("INSERT INTO EventRecords (Site_ID, ManagedSystem_ID, EventTS, EventDescription, EventCategory, EventType) VALUES (@site, @system, @ts, @text, 2, 1)",
                    "@site", site, "@system", system, "@ts", (long)(DateTime.Now.AddHours(-e.Hours) - new DateTime(1970, 1, 1)).TotalMilliseconds, "@text", e.Text);

            var s = Part024.AdminSite.Open("EventLog.aspx", User);
            // qtime 0: the last day; eventCategory 99: any category
            s.PostBack(new Dictionary<string, string> { { "ctl00$container$DDLSiteList", site.ToString() }, { "qtime", "0" }, { "eventCategory", "99" }, { "ctl00$container$Button1", "Generate Report" } });

            Assert.Equal(HttpStatusCode.OK, s.Status);
            Assert.Contains("p020 fan failure", s.Html);
            Assert.DoesNotContain("p020 disk failure", s.Html);
        }

        [Fact]
        public void ReportsPageListsSitesAndUsers()
        {
            var s = Part024.AdminSite.Open("Reports.aspx", User);
            Assert.Equal(HttpStatusCode.OK, s.Status);
            Assert.Contains(">P020 site</option>", s.Html);
            Assert.Contains(">" + User + "</option>", s.Html);
        }

        [Fact]
        public void ReportsListsNoUserOfASiteTheUserCannotSee()
        {
            var other = Guid.NewGuid();
            // The other site has no access rows, and the outsider belongs to no group or site.
            Db.Scalar("INSERT INTO Sites (Site_ID, Name, isManaged) VALUES (@other, 'P020 other site', 1); INSERT INTO SMUsers (User_Name, IsActive) VALUES ('p020outsider', 1)", "@other", other);
            try
            {
                var s = Part024.AdminSite.Open("Reports.aspx", User);
                Assert.Contains(">" + User + "</option>", s.Html);
                Assert.DoesNotContain(">p020outsider</option>", s.Html);
            }
            finally
            {
                Db.Scalar("DELETE FROM SMUsers WHERE User_Name = 'p020outsider'; DELETE FROM Sites WHERE Site_ID = @other", "@other", other);
            }
        }
    }
}
