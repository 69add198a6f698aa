using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Web;
using Tests.Part004;
using Tests.Part024;
using Xunit;

namespace Tests.Ldap
{
    /// <summary>
    /// The Active Directory stand-in (scripts/ldap.sh: slapd with the users of scripts/ldap/users.ldif, started by
    /// scripts/web.sh) reached through the site's own directory settings (SMDirectorySettings), which the test sets
    /// and puts back.
    /// </summary>
    public class DirectoryTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test snapshots the settings and
        /// restores them.
        /// </summary>
        private readonly DataTable saved = new DataTable();

        public DirectoryTests()
        {
            using (var adapter = new SqlDataAdapter("SELECT setint, setval FROM SMDirectorySettings", Site.ConnString))
                adapter.Fill(saved);
            Set(new Dictionary<int, string> { { 1, "1" }, { 2, "127.0.0.1" }, { 3, "3890" }, { 5, "127.0.0.1:3890/dc=sitemanager,dc=local" },
                { 6, "127.0.0.1:3890/dc=sitemanager,dc=local" }, { 7, "127.0.0.1:3890/dc=sitemanager,dc=local" } });
        }

        public void Dispose()
        {
            var old = new Dictionary<int, string>();
            // A NULL setval comes back as null rather than DBNull.
            foreach (DataRow r in saved.Rows) old[Convert.ToInt32(r["setint"])] = r["setval"] as string;
            Set(old);
        }

        private static void Set(Dictionary<int, string> settings)
        {
            // Clearing the table first means the saved set replaces the settings entirely, and no
            // keys are left over from the test's set.
            TicketDesk.Scalar("DELETE FROM SMDirectorySettings");
            foreach (var s in settings)
                TicketDesk.Scalar("INSERT INTO SMDirectorySettings (setint, setval) VALUES (@setint, @setval)", "@setint", s.Key, "@setval", s.Value);
        }

        [Fact]
        public void TicketCustomerSearchListsTheDirectoryUsersOfThatName()
        {
            using (var desk = new TicketDesk())
            {
                var site = desk.Open(TicketDesk.Details);
                site.PostBack(new Dictionary<string, string> {
                    { TicketDesk.Tab + "txtCustName", "Ann" },
                    { TicketDesk.Tab + "btnSearchName", "Search" } });

                // Decoding lets entity-escaped characters match the plain expected text.
                string html = HttpUtility.HtmlDecode(site.Html);
                Assert.Contains("Ann Lee * ann.lee@sitemanager.local * alee * 555-0101 * Main Office", html);
                // The search for "Ann" must not bring back other users.
                Assert.DoesNotContain("bob.ray@sitemanager.local", html);
            }
        }

        [Fact]
        public void DirectoryUsersGroupChosenForAPortalOpensItsPortalList()
        {
            const string group = "Staff (sitemanager.local)";
            // Clears any mapping a previous run left for this group.
            TicketDesk.Scalar("DELETE FROM PORTAL_ADGROUPS WHERE groupName = @g", "@g", group);
            // SCOPE_IDENTITY returns a decimal, so it is cast to get the new portal's int id.
            int portal = Convert.ToInt32(TicketDesk.Scalar("INSERT INTO PORTAL (name) VALUES ('dir Staff'); SELECT CAST(SCOPE_IDENTITY() AS int)"));
            try
            {
                var admin = AdminSite.Open("Administration/portaldetails.aspx?portalid=" + portal);
                Assert.Contains("data-tad='" + group + "'", admin.Html);
                admin.PostBack(new Dictionary<string, string> { { "hdnGroupList", group }, { "btnSaveADGroups", "Save" } });

                var user = new Site("SITEMANAGER\\bray"); // a member of Staff
                user.Get("SelfService/_portallist.aspx");
                Assert.Equal(HttpStatusCode.OK, user.Status);
                // The closing quote stops portalid=12 from matching portalid=123.
                Assert.Contains("index.aspx?portalid=" + portal + "'", user.Html);
            }
            finally
            {
                // The mappings are deleted before the portal row they refer to.
                TicketDesk.Scalar("DELETE FROM PORTAL_ADGROUPS WHERE portalID = @p; DELETE FROM PORTAL WHERE id = @p", "@p", portal);
            }
        }
    }
}
