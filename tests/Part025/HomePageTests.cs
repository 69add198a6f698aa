using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Tests.Part024;
using Xunit;

namespace Tests.Part025
{
    /// <summary>The home page (~/Default.aspx): the signed-in user's dashboard of sites, their systems and events.</summary>
    public class HomePageTests
    {
        /// <summary>
        /// Controls inside the first tab of TabContainerMain post under this prefix, so every
        /// posted field and event target here must carry it.
        /// </summary>
        private const string Tab = "ctl00$container$TabContainerMain$ctl00$";

        /// <summary>The cells of the site's row in the sites grid, from its name on.</summary>
        private static string[] SiteRow(string html, string siteName)
        {
            // Finds the cell that holds exactly the site's name, then takes the rest of that row
            // up to the first row end. The cells before the name are dropped, so index 0 is the
            // cell right after it.
            var row = Regex.Match(html, "<td[^>]*>" + Regex.Escape(siteName) + "</td>(.*?)</tr>", RegexOptions.Singleline);
            Assert.True(row.Success, "the site's row is missing");
            // Cell text is trimmed so that whitespace in the markup does not break the
            // comparisons.
            return Regex.Matches(row.Groups[1].Value, "<td[^>]*>(.*?)</td>", RegexOptions.Singleline).Cast<Match>().Select(m => m.Groups[1].Value.Trim()).ToArray();
        }

        [Fact]
        public void SitesShowTheirSystemsHealthAndTheEventsOfTheChosenPeriod()
        {
            var data = new Part025Data(12); // a critical system
            data.AddEvent(4, 1, "p025 storage event of the last hour");
            // Seventy-two hours falls outside the default 12-hour period but inside 7 days, so the
            // storage count goes from 1 to 2 once the period changes.
            data.AddEvent(4, 72, "p025 storage event of three days ago");

            var site = AdminSite.Open("Default.aspx");
            var cells = SiteRow(site.Html, data.SiteName);
            // location, state, then critical … suspended, total systems, then events: performance, hardware, network, storage, … total
            Assert.Equal("p025 town", cells[0]);
            Assert.Equal("1", cells[2]);   // critical
            Assert.Equal("1", cells[10]);  // systems
            Assert.Equal("1", cells[14]);  // storage events of the last 12 hours
            Assert.Equal("1", cells[19]);  // all events of the last 12 hours

            // The drop-down is both the posted value and the event target. Value "3" is the 7-day
            // period that the asserts after it check.
            site.PostBack(new Dictionary<string, string> { { Tab + "evTimeFilterDDL", "3" } }, Tab + "evTimeFilterDDL");
            cells = SiteRow(site.Html, data.SiteName);
            Assert.Equal("2", cells[14]);  // storage events of the last 7 days
            Assert.Equal("2", cells[19]);
        }

        [Fact]
        public void ClickingASiteListsItsManagedSystems()
        {
            var data = new Part025Data(6);
            var site = AdminSite.Open("Default.aspx");
            // Reads the Select$n argument from the row's postback script, whose second cell is the
            // site's name. &#39; is the HTML-encoded apostrophe.
            var select = Regex.Match(site.Html, "dashboardGrid&#39;,&#39;(Select\\$\\d+)&#39;\\)\"[^>]*>\\s*<td[^>]*>[^<]*</td><td[^>]*>" + Regex.Escape(data.SiteName) + "</td>");
            Assert.True(select.Success);
            // The site's systems are only listed after the site is selected.
            Assert.DoesNotContain(data.SystemName, site.Html);

            site.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", select.Groups[1].Value } }, Tab + "dashboardGrid");
            Assert.Matches("<td[^>]*>" + Regex.Escape(data.SystemName) + "</td><td[^>]*>" + Regex.Escape(data.Address) + "</td>", site.Html);
        }

        [Fact]
        public void RemovingAWidgetWithNoWidgetChosenLeavesTheDashboardAsItIs()
        {
            var site = AdminSite.Open("Default.aspx");
            var widgets = System.Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMDashboard_UserWidgets w JOIN SMUsers u ON u.Pk_User = w.userID WHERE u.User_Name = @name",
                new System.Data.SqlClient.SqlParameter("@name", AdminSite.User)));

            // An empty widget id must leave the page working and the user's widget count
            // unchanged.
            site.PostBack(new Dictionary<string, string> { { Tab + "hdnRemoveWidgetID", "" } }, Tab + "btnRemoveWidget");
            Assert.EndsWith("/Default.aspx", site.Url);
            Assert.Equal(System.Net.HttpStatusCode.OK, site.Status);
            Assert.Equal(widgets, System.Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMDashboard_UserWidgets w JOIN SMUsers u ON u.Pk_User = w.userID WHERE u.User_Name = @name",
                new System.Data.SqlClient.SqlParameter("@name", AdminSite.User))));
        }

        [Fact]
        public void AWidgetIsAddedAndExpandedWithItsValues()
        {
            var category = "p025 class " + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            Db.Scalar("INSERT INTO AssetClassification (Classification) VALUES (@c); INSERT INTO Assets (AssetNumber, Classification_ID) VALUES (@c, SCOPE_IDENTITY())", "@c", category);
            var site = AdminSite.Open("Default.aspx");
            const string Widget = "FROM SMDashboard_UserWidgets WHERE dashboardType = 3 AND widgetID = 1 AND userID = (SELECT Pk_User FROM SMUsers WHERE User_Name = @name)";
            // Clearing the widget first makes the count after the add exactly 1, even on a rerun.
            Db.Scalar("DELETE " + Widget, "@name", AdminSite.User);

            // An image button click is posted as its .x and .y fields, not as a named value.
            site.PostBack(new Dictionary<string, string> { { Tab + "ddlDashboardWidgets", "1" }, { Tab + "ImageButton1.x", "1" }, { Tab + "ImageButton1.y", "1" } });
            Assert.Equal(1, System.Convert.ToInt32(Db.Scalar("SELECT COUNT(*) " + Widget, "@name", AdminSite.User)));

            site.PostBack(new Dictionary<string, string> { { Tab + "hdnWidgetID", "1" } }, Tab + "btnExpandChart");
            Assert.Matches("<td>" + category + "</td><td>1</td>", site.Html);
        }
    }
}
