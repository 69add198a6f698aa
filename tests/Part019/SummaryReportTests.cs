/*
 * Exercises the application and asset summary grids over HTTP as an administrator, against data
 * the class seeds itself. xUnit builds a new instance for each test, so the constructor inserts a
 * fresh site named with a random tag, two managed systems with one asset each, an Editor
 * application on both systems and a Viewer application on the first; Dispose deletes these rows by
 * site or vendor. Exec adds the site and tag parameters to each query, and Mine keeps only the
 * grid rows that carry the tag, so rows left by other tests do not change the counts. Post sends
 * grid and filter postbacks with the paging box ticked.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;
using Tests.Part024;
using Xunit;

namespace Tests.Part019
{
    /// <summary>
    /// The application and asset summary reports (NewReports/ApplicationSummary.aspx and NewReports/AssetSummary.aspx,
    /// part 019) driven over HTTP by an administrator, on a site of the test's own with two systems, their assets and
    /// applications.
    /// </summary>
    public class SummaryReportTests : IDisposable
    {
        private const string AppPage = "NewReports/ApplicationSummary.aspx";
        private const string AssetPage = "NewReports/AssetSummary.aspx";
        /// <summary>
        /// These are the UniqueIDs of the grid and filter controls, used as postback targets and as
        /// prefixes of the filter's field names.
        /// </summary>
        private const string Grid = "ctl00$container$RadGrid1";
        private const string Filter = "ctl00$container$RadFilter1";
        private readonly Guid site = Guid.NewGuid();
        /// <summary>
        /// The tag is "P019 " plus the first 8 hex digits of a new GUID; it names the site and is
        /// the vendor of the seeded applications, so Dispose and Mine can find this instance's
        /// rows.
        /// </summary>
        private readonly string tag = "P019 " + Guid.NewGuid().ToString("N").Substring(0, 8);

        public SummaryReportTests()
        {
            Exec("INSERT INTO Sites (Site_ID, Name, isManaged) VALUES (@site, @tag, 1)");
            for (int i = 1; i <= 2; i++)
            {
                Exec("INSERT INTO ManagedSystems (ManagedSystem_ID, Site_ID, Name, OperatingSystem, IPAddress, isManaged) VALUES (@id, @site, @name, 'Windows 10', @ip, 1)",
                    "@id", tag + "-" + i, "@name", tag + " pc" + i, "@ip", "127.0.1." + i);
                Exec("INSERT INTO Assets (Site_ID, ManagedSystem_ID, Is_Managed, MachineName, AssetNumber) VALUES (@site, @id, 1, @name, @number)",
                    "@id", tag + "-" + i, "@name", tag + " pc" + i, "@number", tag + "-A" + i);
                Exec("INSERT INTO Applications (Name, Vendor, Version, ManagedSystem_ID) VALUES (@app, @tag, '1.0', @id)", "@app", tag + " Editor", "@id", tag + "-" + i);
            }
            // Adds a second application to system 1 only, so system 1 has two applications and
            // system 2 has one, while Editor runs on two systems and Viewer on one.
            Exec("INSERT INTO Applications (Name, Vendor, Version, ManagedSystem_ID) VALUES (@app, @tag, '2.0', @id)", "@app", tag + " Viewer", "@id", tag + "-1");
        }

        public void Dispose()
        {
            // The save tests name their reports after the tag, so a prefix match removes them; the
            // remaining deletes go from applications and assets to systems and finally to the site
            // they belong to.
            Exec("DELETE FROM Save_Report WHERE Report_Name LIKE @like", "@like", tag + "%");
            Exec("DELETE FROM Applications WHERE Vendor = @tag");
            Exec("DELETE FROM Assets WHERE Site_ID = @site");
            Exec("DELETE FROM ManagedSystems WHERE Site_ID = @site");
            Exec("DELETE FROM Sites WHERE Site_ID = @site");
        }

        private object Exec(string sql, params object[] nameValues)
        {
            var all = new List<object> { "@site", site, "@tag", tag };
            all.AddRange(nameValues);
            return Db.Scalar(sql, all.ToArray());
        }

        /// <summary>The grid's data rows as their cells' texts.</summary>
        private static List<string[]> Rows(string html)
        {
            var rows = new List<string[]>();
            // Data rows are the tr elements of class rgRow or rgAltRow, so header, group and pager
            // rows are skipped; Singleline lets a row span several lines.
            foreach (Match r in Regex.Matches(html, "<tr class=\"rg(?:Alt)?Row\"[^>]*>(.*?)</tr>", RegexOptions.Singleline))
            {
                var cells = new List<string>();
                // Strips each cell's inner tags, decodes entities and trims whitespace, so a
                // linked cell yields just its text.
                foreach (Match c in Regex.Matches(r.Groups[1].Value, "<td[^>]*>(.*?)</td>", RegexOptions.Singleline))
                    cells.Add(HttpUtility.HtmlDecode(Regex.Replace(c.Groups[1].Value, "<[^>]*>", "")).Trim());
                rows.Add(cells.ToArray());
            }
            return rows;
        }

        /// <summary>
        /// A row counts as the test's own when any cell starts with the tag, such as the site name
        /// or an application name.
        /// </summary>
        private List<string[]> Mine(string html) { return Rows(html).FindAll(r => Array.Exists(r, c => c.StartsWith(tag))); }

        /// <summary>A postback as the browser sends it: the "Allow Paging" box is ticked.</summary>
        private static void Post(Site site, string target, string argument, Dictionary<string, string> fields = null)
        {
            // __EVENTARGUMENT carries the grid or filter command; extra fields replace defaults of
            // the same name.
            var form = new Dictionary<string, string> { { "__EVENTARGUMENT", argument }, { "ctl00$container$CheckBox1", "on" } };
            if (fields != null) foreach (var f in fields) form[f.Key] = f.Value;
            site.PostBack(form, target);
        }

        [Fact]
        public void ApplicationSummaryCountsTheSystemsOfEachApplication()
        {
            var site = AdminSite.Open(AppPage);
            Assert.Equal(System.Net.HttpStatusCode.OK, site.Status);
            var rows = Mine(site.Html);
            // Columns are read by position: 0 is the name, 2 the version and 3 the number of
            // systems, which is 2 for Editor and 1 for Viewer.
            Assert.Contains(rows, r => r[0] == tag + " Editor" && r[2] == "1.0" && r[3] == "2");
            Assert.Contains(rows, r => r[0] == tag + " Viewer" && r[2] == "2.0" && r[3] == "1");
        }

        [Fact]
        public void AssetSummaryListsTheAssetsOfTheDatabase()
        {
            var site = AdminSite.Open(AssetPage);
            var rows = Mine(site.Html);
            // Column 0 is the site name, 1 the machine, 2 the IP, 7 the asset number and 16 the
            // application count, which is 2 for pc1 and 1 for pc2.
            Assert.Contains(rows, r => r[0] == tag && r[1] == tag + " pc1" && r[2] == "127.0.1.1" && r[7] == tag + "-A1" && r[16] == "2");
            Assert.Contains(rows, r => r[1] == tag + " pc2" && r[16] == "1");
        }

        [Fact]
        public void SortingTwiceOrdersTheApplicationsDescending()
        {
            var site = AdminSite.Open(AppPage);
            // The first sort command orders ascending, and a second one on the same column flips
            // the order to descending.
            Post(site, Grid, "Sort$Name");
            Post(site, Grid, "Sort$Name");
            var rows = Mine(site.Html);
            Assert.Equal(new[] { tag + " Viewer", tag + " Editor" }, rows.ConvertAll(r => r[0]).ToArray());
        }

        [Fact]
        public void GroupingByVendorShowsAGroupHeader()
        {
            var site = AdminSite.Open(AppPage);
            Post(site, Grid, "Group$Vendor");
            // Tags are stripped and entities decoded so the header text is matched as displayed,
            // whatever markup surrounds it.
            Assert.Contains("Vendor: " + tag, HttpUtility.HtmlDecode(Regex.Replace(site.Html, "<[^>]*>", "")));
            // Grouping adds header rows but no data rows, so there are still two.
            Assert.Equal(2, Mine(site.Html).Count);
        }

        [Fact]
        public void PagingShowsTenRowsAPage()
        {
            for (int i = 3; i <= 12; i++) // more assets than one page holds, whatever other tests leave
                Exec("INSERT INTO Assets (Site_ID, Is_Managed, MachineName, AssetNumber) VALUES (@site, 1, @name, @number)",
                    "@name", tag + " pc" + i, "@number", tag + "-A" + i);
            var site = AdminSite.Open(AssetPage);
            Post(site, Grid, "ChangePageSize$10");
            // The total counts items across the whole database, and page 2 holds what is left
            // after the first ten, capped at ten: 25 items give min(15, 10) = 10 rows, and 14
            // items give 4.
            var total = int.Parse(Regex.Match(site.Html, @"(\d+) items in \d+ pages").Groups[1].Value);
            Assert.Equal(10, Rows(site.Html).Count);
            Post(site, Grid, "Page$2");
            Assert.Equal(Math.Min(total - 10, 10), Rows(site.Html).Count);
        }

        /// <summary>Opens the page and drops the Domain column of the tree on its grid (the systems' domain is tag-domain).</summary>
        private Site OpenWithDomainColumn(string page)
        {
            Exec("UPDATE ManagedSystems SET Domain = @domain WHERE Site_ID = @site", "@domain", tag + "-domain");
            var site = AdminSite.Open(page);
            // Finds the index of the tree node labelled Domain from its rtvClick call, then posts
            // a drop of that node over the grid.
            var node = Regex.Match(site.Html, "rtvClick\\('ctl00\\$container\\$RadTreeView1','([0-9_]+)',event\\)\">Domain<").Groups[1].Value;
            site.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "drop;" + node + ";;over;ctl00_container_RadGrid1" } }, "ctl00$container$RadTreeView1");
            Assert.Contains(tag + "-domain", site.Html);
            return site;
        }

        [Fact]
        public void AColumnDroppedOnTheAssetGridStaysOnceWhenThePageChanges()
        {
            var site = OpenWithDomainColumn(AssetPage);
            // After the drop, a paging postback must keep the dropped column without showing an
            // exception page or adding the column a second time.
            site.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "Page$0" } }, Grid);
            Assert.DoesNotContain("Object reference", site.Html);
            Assert.Contains(tag + "-domain", site.Html);
            // A single Sort$Domain link means the column header appears exactly once.
            Assert.Equal(1, Regex.Matches(site.Html, "Sort\\$Domain").Count);
        }

        [Theory]
        [InlineData(AppPage)]
        [InlineData(AssetPage)]
        public void AnotherUserOpeningTheReportLeavesTheFirstUsersColumn(string page)
        {
            var site = OpenWithDomainColumn(page);
            const string second = "SITEMANAGER\\p019second";
            AdminSite.EnsureAdministrator(second);
            // The second user's page must not show the first user's column, while the first user's
            // next postback still shows it, so a dropped column is kept per user.
            Assert.DoesNotContain(tag + "-domain", AdminSite.Open(page, second).Html);
            site.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "Page$0" } }, Grid);
            Assert.Contains(tag + "-domain", site.Html);
        }

        [Fact]
        public void FilteringBySiteNameKeepsOnlyThatSite()
        {
            var site = AdminSite.Open(AssetPage);
            // add$ adds an empty filter expression; apply$ then posts its field, operator and
            // value under the names $f0, $fn0 and $v0.
            Post(site, Filter, "add$");
            Post(site, Filter, "apply$", new Dictionary<string, string> {
                { Filter + "$op", "And" }, { Filter + "$f0", "Sites.Name" }, { Filter + "$fn0", "Contains" }, { Filter + "$v0", tag } });
            var rows = Rows(site.Html);
            Assert.Equal(2, rows.Count);
            // Mine is not applied here, so the filter by itself must leave exactly the two assets
            // of this site.
            Assert.All(rows, r => Assert.Equal(tag, r[0]));
        }

        [Fact]
        public void FilteringByASiteNameWithBracketsKeepsThatSite()
        {
            // Square brackets in the name must be matched literally by EqualTo.
            Exec("UPDATE Sites SET Name = @tag + ' [north]' WHERE Site_ID = @site");
            var site = AdminSite.Open(AssetPage);
            Post(site, Filter, "add$");
            Post(site, Filter, "apply$", new Dictionary<string, string> {
                { Filter + "$op", "And" }, { Filter + "$f0", "Sites.Name" }, { Filter + "$fn0", "EqualTo" }, { Filter + "$v0", tag + " [north]" } });
            Assert.Equal(2, Rows(site.Html).Count);
        }

        [Fact]
        public void ASavedReportOpensWithItsFilter()
        {
            var site = AdminSite.Open(AppPage);
            Post(site, Filter, "add$");
            Post(site, Filter, "apply$", new Dictionary<string, string> {
                { Filter + "$op", "And" }, { Filter + "$f0", "Applications.Name" }, { Filter + "$fn0", "Contains" }, { Filter + "$v0", tag + " Viewer" } });
            // The report is named with the tag so that Dispose removes it.
            Post(site, "ctl00$container$btnsaveas", "", new Dictionary<string, string> { { "ctl00$container$txtreportname", tag + " viewers" } });

            site = AdminSite.Open(AppPage);
            // The saved report is listed as a tree node; its control id and node index are taken
            // from its rtvClick call so the click can be posted.
            var node = Regex.Match(site.Html, "rtvClick\\('([^']*)','([0-9_]+)',event\\)\">" + tag + " viewers<");
            Post(site, node.Groups[1].Value, "click$" + node.Groups[2].Value);
            Assert.Equal(new[] { tag + " Viewer" }, Mine(site.Html).ConvertAll(r => r[0]).ToArray());
        }

        [Fact]
        public void SaveAsStoresTheReportAndRefusesAnEmptyOrTakenName()
        {
            var site = AdminSite.Open(AssetPage);
            // An empty name is refused with a message, and then a name that is already taken is
            // refused as well.
            Post(site, "ctl00$container$btnsaveas", "", new Dictionary<string, string> { { "ctl00$container$txtreportname", "" } });
            Assert.Contains("Please Select Report Name", site.Html);

            Post(site, "ctl00$container$btnsaveas", "", new Dictionary<string, string> { { "ctl00$container$txtreportname", tag + " report" } });
            Assert.Equal("AssetSummary", Exec("SELECT Page_Name FROM Save_Report WHERE Report_Name = @name", "@name", tag + " report"));

            Post(site, "ctl00$container$btnsaveas", "", new Dictionary<string, string> { { "ctl00$container$txtreportname", tag + " report" } });
            Assert.Contains("Report Name Already Exists", site.Html);
            // The refused repeat leaves a single Save_Report row.
            Assert.Equal(1, Convert.ToInt32(Exec("SELECT COUNT(*) FROM Save_Report WHERE Report_Name = @name", "@name", tag + " report")));

            site = AdminSite.Open(AppPage);
            // A report saved from the asset page is also listed on the application page.
            Assert.Contains(">" + tag + " report<", site.Html);
        }

        [Fact]
        public void ExportWritesTheRowsToAPdf()
        {
            var site = AdminSite.Open(AppPage);
            // The export button's postback answers with a PDF whose text includes the grid's rows.
            Post(site, Grid + "$ci$DownloadPDF", "");
            Assert.StartsWith("%PDF", site.Html);
            Assert.Contains(tag + " Editor", site.Html);
        }
    }
}
