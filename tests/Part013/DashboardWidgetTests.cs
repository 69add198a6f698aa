using System.Data.SqlClient;
using System.Net;
using Tests.Part001;
using Xunit;

namespace Tests.Part013
{
    /// <summary>The dashboard widget control (~/Dashboard/customcontrol/dashboardWidget.ascx) on the knowledge-base
    /// dashboard (~/KnowledgeBase/Dashboard.aspx): each widget of the user loads its data and shows it as a chart.</summary>
    public class DashboardWidgetTests
    {
        [Fact]
        public void KnowledgeBaseDashboardShowsTheArticleViewsOfTheWeek()
        {
            int user = KbSite.UserPk;
            // The user's widget list is made anew from the dashboard's widgets on the first visit.
            Db.Scalar("DELETE FROM SMDashboard_UserWidgets WHERE userID = @u", new SqlParameter("@u", user));
            Db.Scalar("DELETE FROM KB_Analytics WHERE userid = @u", new SqlParameter("@u", user));
            int before = System.Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM KB_Analytics WHERE viewDate >= @d", new SqlParameter("@d", System.DateTime.Today)));
            for (int i = 0; i < 3; i++)
                Db.Scalar("INSERT INTO KB_Analytics (articleID, viewDate, userid) VALUES (1, @d, @u)", new SqlParameter("@d", System.DateTime.Now), new SqlParameter("@u", user));
            // A view older than the dashboard's week is not counted.
            Db.Scalar("INSERT INTO KB_Analytics (articleID, viewDate, userid) VALUES (1, @d, @u)", new SqlParameter("@d", System.DateTime.Now.AddDays(-30)), new SqlParameter("@u", user));

            var site = KbSite.Open("KnowledgeBase/Dashboard.aspx");
            Assert.Equal(HttpStatusCode.OK, site.Status);
            Assert.EndsWith("/KnowledgeBase/Dashboard.aspx", site.Url);
            Assert.Equal(1, System.Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMDashboard_UserWidgets WHERE userID = @u AND dashboardType = 1 AND widgetID = 1", new SqlParameter("@u", user))));
            // The widget's panel and its chart, whose points name the widget and today's count.
            Assert.Contains("class=\"masterWidget list-group-item\"", site.Html);
            Assert.Matches("<img[^>]*class=\"bgLoading\"[^>]*src=\"data:image/png;base64,", site.Html);
            Assert.Contains("Articles Viewed", site.Html);
            Assert.Contains("Views: " + (before + 3), site.Html);
        }
    }
}
