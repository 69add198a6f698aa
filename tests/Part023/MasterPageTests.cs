using System.Collections.Generic;
using System.Net;
using Xunit;

namespace Tests.Part023
{
    /// <summary>The master page ~/SMTemplate.master that frames the pages (here the event log's page).</summary>
    // one session of the test user at a time: the application lets a user hold one session
    [Collection("Part023")]
    public class MasterPageTests
    {
        [Fact]
        public void FramesThePageWithTheUserItsRightsMenuAndSessionTimeout()
        {
            var site = Site023.Open("EventLog.aspx");
            Assert.Equal(HttpStatusCode.OK, site.Status);
            Assert.Contains("SITEMANAGER\\admin023", site.Html);
            // an administrator's rights open administration, assets and ticketing; features not in the menu stay out
            Assert.Matches("<option value=\"Administration.aspx\">[^<]+</option>", site.Html);
            Assert.Matches("<option value=\"Ticketing.aspx\">[^<]+</option>", site.Html);
            Assert.DoesNotContain("_licenseManagement.aspx", site.Html);
            // the user's timeout of 10 minutes sends the page to SessionEnd.aspx after 10 * 60000 + 10000 ms
            Assert.Contains("/SessionEnd.aspx?ps=4", site.Html);
            Assert.Contains("610000", site.Html);
        }

        [Fact]
        public void HelpButtonOpensThePanelWithTheTopicOrTheNoHelpText()
        {
            Db.Scalar("DELETE FROM SMOnlineHelp");
            var site = Site023.Open("EventLog.aspx");
            site.PostBack(new Dictionary<string, string> { { "ctl00$showHideHelpPanelBtn1", "Help" } });
            Assert.Contains("id=\"ctl00_onlineHelpPanel\"", site.Html);
            // no topic in SMOnlineHelp: the panel says so
            Assert.Matches("<div id=\"ctl00_topicContent\"><b>[^<]+</b></div>", site.Html);
        }

        [Fact]
        public void MenuChoiceOpensTheFeaturesPage()
        {
            var site = Site023.Open("EventLog.aspx");
            site.PostBack(new Dictionary<string, string> { { "ctl00$SiteMenuList", "AssetMgmt.aspx" } }, "ctl00$SiteMenuList");
            Assert.DoesNotContain("/EventLog.aspx", site.Url);
        }
    }
}
