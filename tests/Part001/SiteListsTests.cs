using System.Data.SqlClient;
using System.Net;
using Xunit;

namespace Tests.Part001
{
    /// <summary>UniqueLists and its typed data sets (SiteNames, SiteFunctions, SiteLocations, SiteOperatingSystems), filled
    /// by the site procedures: the site list and the function, location and OS lists of ~/EventLog.aspx.</summary>
    public class SiteListsTests
    {
        private const string SiteName = "P001 Site";

        [Fact]
        public void EventLogListsTheSitesSystemsFunctionsLocationsAndSystems()
        {
            int user = KbSite.UserPk;
            object site = Db.Scalar("SELECT Site_ID FROM Sites WHERE Name = @n", new SqlParameter("@n", SiteName));
            if (site == null)
            {
                Db.Scalar("INSERT INTO Sites (Site_ID, Name, isManaged) VALUES (NEWID(), @n, 1)", new SqlParameter("@n", SiteName));
                site = Db.Scalar("SELECT Site_ID FROM Sites WHERE Name = @n", new SqlParameter("@n", SiteName));
            }
            Db.Scalar("IF NOT EXISTS (SELECT 1 FROM Access_Assignment A JOIN SMUsers U ON U.Pk_User_Type = A.FK_User_Type WHERE U.Pk_User = @u AND A.FK_Site_ID = @s) INSERT INTO Access_Assignment (FK_User_Type, FK_Site_ID, isActive) SELECT Pk_User_Type, @s, 1 FROM SMUsers WHERE Pk_User = @u",
                new SqlParameter("@u", user), new SqlParameter("@s", site));
            Db.Scalar("DELETE FROM ManagedSystems WHERE ManagedSystem_ID IN ('P001-M1', 'P001-M2')");
            Db.Scalar("INSERT INTO ManagedSystems (ManagedSystem_ID, Site_ID, Name, SysFunction, Location, OperatingSystem) VALUES ('P001-M1', @s, 'p001m1', 'P001 Print Server', 'P001 Lab', 'P001 OS')",
                new SqlParameter("@s", site));
            // A system without function, location or system adds nothing to the lists.
            Db.Scalar("INSERT INTO ManagedSystems (ManagedSystem_ID, Site_ID, Name) VALUES ('P001-M2', @s, 'p001m2')", new SqlParameter("@s", site));

            var page = KbSite.Open("EventLog.aspx");
            Assert.Equal(HttpStatusCode.OK, page.Status);
            Assert.Contains("<option selected=\"selected\" value=\"" + site + "\">" + SiteName + "</option>", page.Html);
            // Each list is the quoted values of the selected sites, handed to the page's script.
            Assert.Matches(@"RefreshLists\('fGroups', '[^']*\\""P001 Print Server\\""", page.Html);
            Assert.Matches(@"RefreshLists\('lGroups', '[^']*\\""P001 Lab\\""", page.Html);
            Assert.Matches(@"RefreshLists\('oGroups', '[^']*\\""P001 OS\\""", page.Html);
        }
    }
}
