using System.Collections.Generic;
using System.Net;
using Xunit;

namespace Tests.Part024
{
    /// <summary>The error page (~/SMError.aspx) and the session-end page (~/SessionEnd.aspx).</summary>
    public class ErrorAndSessionEndTests
    {
        [Fact]
        public void PageErrorLandsOnTheErrorPageWithItsMessage()
        {
            var site = AdminSite.Open("Administration.aspx");
            // A postback whose view state is not the page's own fails in the page; the application sends the user on.
            site.PostBack(new Dictionary<string, string> { { "__VIEWSTATE", "bm90IGEgdmlldyBzdGF0ZQ==" } });
            Assert.EndsWith("/SMError.aspx", site.Url);
            Assert.Matches("<span id=\"[^\"]*lblMessage\" class=\"errorMsg\">[^<]+</span>", site.Html);
        }

        [Fact]
        public void SessionEndTellsWhyAndOffersTheRightWayBack()
        {
            var site = AdminSite.Open("SessionEnd.aspx?ps=3");
            Assert.Equal(HttpStatusCode.OK, site.Status);
            // Logged out by another user: the close button and the log-back-in button, no link to log the other one out.
            Assert.Contains("btnCloseWindow", site.Html);
            Assert.Contains("logBackInBtn", site.Html);
            Assert.DoesNotContain("lblMessage2", site.Html);

            site = AdminSite.Open("SessionEnd.aspx?ps=1");
            // Already logged in elsewhere: only the link that logs the other session out.
            Assert.Contains("lblMessage2", site.Html);
            Assert.DoesNotContain("logBackInBtn", site.Html);
        }
    }
}
