using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net;
using Tests.Part004;
using Xunit;

namespace Tests.Part001
{
    /// <summary>UserSettings.UserSettings: a user's default settings are saved in UserSettings_DefaultSettings and read back
    /// when the ticket list (~/Ticketing/ticketing.aspx) is opened again.</summary>
    public class UserSettingsTests : IDisposable
    {
        // A technician with a site of its own, as the ticket list needs.
        private readonly TicketDesk desk = new TicketDesk();

        public void Dispose()
        {
            desk.Dispose();
        }

        private static object Saved(int user)
        {
            // settingID 1 is the tickets-per-page setting, dashboard type 2 the ticketing dashboard.
            return Db.Scalar("SELECT settingValue FROM UserSettings_DefaultSettings WHERE userID = @u AND settingID = 1 AND dashboardType = 2",
                new SqlParameter("@u", user));
        }

        /// <summary>The list's page-size choice with the given value selected.</summary>
        private static string Selected(string value)
        {
            return "<select name=\"ddlItemsPerPage\"[^>]*>(\\s*<option value=\"\\d+\">\\d+</option>)*\\s*<option selected=\"selected\" value=\"" + value + "\">";
        }

        [Fact]
        public void TicketsPerPageIsSavedAndShownAgain()
        {
            int user = desk.UserPk;
            Db.Scalar("DELETE FROM UserSettings_DefaultSettings WHERE userID = @u", new SqlParameter("@u", user));

            var site = desk.Open("Ticketing/ticketing.aspx");
            Assert.Equal(HttpStatusCode.OK, site.Status);
            // Nothing saved yet: the list shows 25 a page.
            Assert.Matches(Selected("25"), site.Html);

            site.PostBack(new Dictionary<string, string> { { "ddlDefaultTicketsPerPage", "50" } }, "ddlDefaultTicketsPerPage");
            Assert.Equal(50, System.Convert.ToInt32(Saved(user)));
            // A second choice updates the same row.
            site.PostBack(new Dictionary<string, string> { { "ddlDefaultTicketsPerPage", "100" } }, "ddlDefaultTicketsPerPage");
            Assert.Equal(100, System.Convert.ToInt32(Saved(user)));
            Assert.Equal(1, System.Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM UserSettings_DefaultSettings WHERE userID = @u AND settingID = 1", new SqlParameter("@u", user))));

            // Opened again, the list shows the saved page size.
            site = desk.Open("Ticketing/ticketing.aspx");
            Assert.Matches(Selected("100"), site.Html);
        }

        [Fact]
        public void EmptyDefaultSortFieldStillOpensTheList()
        {
            int user = desk.UserPk;
            Db.Scalar("DELETE FROM UserSettings_DefaultSettings WHERE userID = @u", new SqlParameter("@u", user));
            // An empty sort field choice is saved as 0 with no custom control id (settingID 5, dashboard type 2).
            Db.Scalar("INSERT INTO UserSettings_DefaultSettings (userID, settingID, settingValue, dashboardtype, customcontrolid) VALUES (@u, 5, 0, 2, NULL)",
                new SqlParameter("@u", user));

            var site = desk.Open("Ticketing/ticketing.aspx");
            Assert.Equal(HttpStatusCode.OK, site.Status);
            Assert.Matches(Selected("25"), site.Html);
        }
    }
}
