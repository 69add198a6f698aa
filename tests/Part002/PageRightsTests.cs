using Tests.Part024;
using Xunit;

namespace Tests.Part002
{
    /// <summary>The rights check of every page (Global.asax, Application_AcquireRequestState): a page named by a feature
    /// opens for a user whose group holds that feature.</summary>
    public class PageRightsTests
    {
        private const string User = "SITEMANAGER\\ticketing002";

        /// <summary>A user of a group whose only right is ticketing (2).</summary>
        private static void EnsureTicketingUser()
        {
            AdminSite.EnsureAdministrator();
            Db.Scalar("IF NOT EXISTS (SELECT 1 FROM SMUser_Types WHERE User_Type = 'p002 ticketing') INSERT INTO SMUser_Types (User_Type, Rights) VALUES ('p002 ticketing', '2'); " +
                "IF NOT EXISTS (SELECT 1 FROM SMUsers WHERE User_Name = @name) INSERT INTO SMUsers (User_Name, Pk_User_Type, Email, EmailTicketChanges, Timeout, startupFeature, IsActive) " +
                "SELECT @name, Pk_User_Type, '', 0, 10, '-1', 1 FROM SMUser_Types WHERE User_Type = 'p002 ticketing'", "@name", User);
        }

        [Fact]
        public void TicketingRightOpensTicketingButNoAdministrationPage()
        {
            EnsureTicketingUser();
            var site = AdminSite.Open("Ticketing/ticketing.aspx", User);
            Assert.EndsWith("/Ticketing/ticketing.aspx", site.Url);

            site.Get("ManageSites.aspx");
            Assert.Contains("/NoAuth.aspx?q=444444", site.Url);
            site.Get("Administration/_userManagement.aspx");
            Assert.Contains("/NoAuth.aspx?q=444444", site.Url);
        }
    }
}
