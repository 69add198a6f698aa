/*
 * Drives administration pages through postbacks as AdminSite's administrator and checks both the
 * rows they write and the form values they send back. Tests insert their own rows with the "p017 "
 * prefix, and Dispose, run by xUnit after each test, deletes them by that prefix, dependent rows
 * before portals and sites. Field pulls an input's value out of the returned HTML, so a test can
 * see what the page put back into its form after a postback. One test borrows Part012's PageMethod
 * helper to call a page method.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Tests.Part024;
using Xunit;

namespace Tests.Part017
{
    /// <summary>
    /// Part 017's pages, signed in as an administrator: e-mail templates, policy settings and asset protection plan
    /// (~/Administration/), a portal's details (~/Administration/portaldetails.aspx) and edit site (~/EditSite.aspx,
    /// where the manage-sites page sends a site it adds, and ~/Administration/EditSite.aspx).
    /// </summary>
    public class AdministrationPagesTests : IDisposable
    {
        /// <summary>
        /// Runs after every test; rows keyed by p017 names are removed even when a test failed
        /// halfway.
        /// </summary>
        public void Dispose()
        {
            Db.Scalar("DELETE FROM SMEmailTemplates WHERE name LIKE 'p017 %'");
            // Options are found through the portal names, so they go before the portals;
            // PORTAL_CSS is not cleared here, which is why the colour test deletes its own rows in
            // a finally block.
            Db.Scalar("DELETE FROM PORTAL_OPTIONS WHERE portalID IN (SELECT id FROM PORTAL WHERE name LIKE 'p017 %'); DELETE FROM PORTAL WHERE name LIKE 'p017 %'; DELETE FROM PORTAL_CHECKLIST WHERE name LIKE 'p017 %'");
            // Every table linked by Site_ID is cleared before the p017 Sites rows themselves,
            // including the access and default-user rows the edit-site save writes.
            Db.Scalar("DELETE FROM Access_Assignment WHERE FK_Site_ID IN (SELECT Site_ID FROM Sites WHERE Name LIKE 'p017 %'); DELETE FROM SiteDefaultTicketUsers WHERE Site_ID IN (SELECT Site_ID FROM Sites WHERE Name LIKE 'p017 %'); " +
                "DELETE FROM DefaultTicketSite WHERE Site_ID IN (SELECT Site_ID FROM Sites WHERE Name LIKE 'p017 %'); " +
                "DELETE FROM SMDashboard_SiteOrder WHERE Site_ID IN (SELECT Site_ID FROM Sites WHERE Name LIKE 'p017 %'); DELETE FROM Sites WHERE Name LIKE 'p017 %'");
        }

        /// <summary>
        /// Takes the first input tag whose name attribute equals the escaped name and returns its
        /// value attribute HTML-decoded, e.g. value="a &amp;amp; b" gives "a &amp; b". A missing
        /// input or a missing value attribute both give "", since a failed match has an empty Value
        /// and an empty group.
        /// </summary>
        private static string Field(string html, string name)
        {
            var m = Regex.Match(html, "<input[^>]*name=\"" + Regex.Escape(name) + "\"[^>]*>");
            return WebUtility.HtmlDecode(Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value);
        }

        [Fact]
        public void EmailTemplateIsSavedOpenedAndDeleted()
        {
            var site = AdminSite.Open("Administration/_emailTemplates.aspx");
            // The page lists the placeholders a template may use.
            Assert.Contains("{{Ticket Number}}", site.Html);
            // An empty ddlEmailTemplates means no saved template is chosen, so Save inserts a new
            // one; the stored HTML body comes from the hidden field, as the assert on messageHTML
            // shows.
            site.PostBack(new Dictionary<string, string> { { "ddlEmailTemplates", "" }, { "txtEmailTemplateName", "p017 Welcome" }, { "txtEmailTemplateTitle", "Ticket {{Ticket Number}}" },
                { "txtEmailTemplateMessage", "Hello {{Customer Name}}" }, { "cbIncludeTicketLink", "on" }, { "hdnEmailTemplateHTMLMessage", "<b>Hello</b> {{Customer Name}}" }, { "btnSaveTemplate", "Save" } });
            var id = Convert.ToInt32(Db.Scalar("SELECT id FROM SMEmailTemplates WHERE name = 'p017 Welcome'"));
            Assert.Equal("<b>Hello</b> {{Customer Name}}", Db.Scalar("SELECT messageHTML FROM SMEmailTemplates WHERE id = @id", "@id", id));
            Assert.Contains("<option value=\"" + id + "\">p017 Welcome</option>", site.Html);

            // The second argument names the control raising the postback; changing the dropdown
            // loads that template into the editor and shows the delete button.
            site.PostBack(new Dictionary<string, string> { { "ddlEmailTemplates", id.ToString() } }, "ddlEmailTemplates");
            Assert.Equal("Ticket {{Ticket Number}}", Field(site.Html, "txtEmailTemplateTitle"));
            Assert.Contains("name=\"btnDeleteTemplate\"", site.Html);

            // Delete acts on the template loaded by the previous postback.
            site.PostBack(new Dictionary<string, string> { { "btnDeleteTemplate", "Delete" } });
            Assert.Null(Db.Scalar("SELECT id FROM SMEmailTemplates WHERE name = 'p017 Welcome'"));
            // The deleted template is gone from the dropdown as well.
            Assert.DoesNotContain("p017 Welcome", site.Html);
        }

        [Fact]
        public void DeleteRemovesTheChosenTemplateWhateverTheNameBoxHolds()
        {
            // Two templates, so a delete chosen by the name box's text would hit the other one.
            Db.Scalar("INSERT INTO SMEmailTemplates (name, title, message, messageHTML, includeLink) VALUES ('p017 Chosen', 'Chosen', 'Hi', '<p>Hi</p>', 0); " +
                "INSERT INTO SMEmailTemplates (name, title, message, messageHTML, includeLink) VALUES ('p017 Other', 'Other', 'Hi', '<p>Hi</p>', 0)");
            var chosen = Db.Scalar("SELECT id FROM SMEmailTemplates WHERE name = 'p017 Chosen'").ToString();
            var site = AdminSite.Open("Administration/_emailTemplates.aspx");
            site.PostBack(new Dictionary<string, string> { { "ddlEmailTemplates", chosen } }, "ddlEmailTemplates");
            // The name box holds the other template's name while the dropdown holds the chosen id;
            // only the dropdown's id decides what is deleted.
            site.PostBack(new Dictionary<string, string> { { "ddlEmailTemplates", chosen }, { "txtEmailTemplateName", "p017 Other" }, { "btnDeleteTemplate", "Delete" } });
            Assert.Null(Db.Scalar("SELECT id FROM SMEmailTemplates WHERE name = 'p017 Chosen'"));
            Assert.NotNull(Db.Scalar("SELECT id FROM SMEmailTemplates WHERE name = 'p017 Other'"));
        }

        [Fact]
        public void ChoosingTheBlankTemplateClearsTheEditor()
        {
            var site = AdminSite.Open("Administration/_emailTemplates.aspx");
            // Choosing the -997 entry fills the title with a text containing {{TicketNum}}, which
            // gives the blank choice something to clear.
            site.PostBack(new Dictionary<string, string> { { "ddlEmailTemplates", "-997" } }, "ddlEmailTemplates");
            Assert.Contains("{{TicketNum}}", Field(site.Html, "txtEmailTemplateTitle"));
            // The empty entry empties the title and hides the delete button, since no saved
            // template is chosen.
            site.PostBack(new Dictionary<string, string> { { "ddlEmailTemplates", "" } }, "ddlEmailTemplates");
            Assert.Equal("", Field(site.Html, "txtEmailTemplateTitle"));
            Assert.DoesNotContain("name=\"btnDeleteTemplate\"", site.Html);
        }

        [Fact]
        public void PolicySettingsAreSavedAndResetToTheDefaults()
        {
            Db.Scalar("INSERT INTO SMEmailTemplates (name, title, message, messageHTML, includeLink) VALUES ('p017 Invoice', 'Invoice', 'Due', '<p>Due {{Premium}}</p>', 0)");
            var invoice = Db.Scalar("SELECT id FROM SMEmailTemplates WHERE name = 'p017 Invoice'").ToString();
            var site = AdminSite.Open("Administration/_policySettings.aspx");
            site.PostBack(new Dictionary<string, string> { { "txtCompanyName", "p017 Schools" }, { "txtCompanyAddress", "1 Main St" }, { "txtCompanyTagline", "Learning" },
                { "txtCompanyContact", "office@school.test" }, { "ddlInvoiceTemplate", invoice }, { "hdnAutoEmail", "1" }, { "btnSaveSettings", "Save" } });
            // The company name lands in CPP_SETTINGS optionID 2 and the invoice template's id in
            // optionID 6.
            Assert.Equal("p017 Schools", Db.Scalar("SELECT val FROM CPP_SETTINGS WHERE optionID = 2"));
            Assert.Equal(invoice, Db.Scalar("SELECT val FROM CPP_SETTINGS WHERE optionID = 6"));
            Assert.Equal("p017 Schools", Field(site.Html, "txtCompanyName"));
            // After saving, the page shows the chosen invoice template's HTML body.
            Assert.Contains("<p>Due {{Premium}}</p>", site.Html);

            // reset: the stored settings go, and the built-in invoice (-1) is chosen again
            site.PostBack(new Dictionary<string, string> { { "btnReset", "Reset" } });
            Assert.Null(Db.Scalar("SELECT val FROM CPP_SETTINGS WHERE optionID = 2"));
            Assert.Equal("", Field(site.Html, "txtCompanyName"));
            // After reset the dropdown's selected option is the -1 entry.
            Assert.Matches("<option selected=\"selected\" value=\"-1\">", site.Html);
        }

        [Fact]
        public void AssetProtectionPlanPageOpens()
        {
            var site = AdminSite.Open("Administration/_insurance.aspx");
            Assert.Equal(HttpStatusCode.OK, site.Status);
            Assert.Contains("Asset Protection Plan", site.Html);
        }

        [Fact]
        public void PortalOptionsAreSavedAndItsChecklistAnswersTheScript()
        {
            var portal = Convert.ToInt32(Db.Scalar("INSERT INTO PORTAL (name) VALUES ('p017 Students'); SELECT CAST(SCOPE_IDENTITY() AS int)"));
            var checklist = Convert.ToInt32(Db.Scalar("INSERT INTO PORTAL_CHECKLIST (name, json) VALUES ('p017 Laptop', '[{\"label\":\"Charger\"}]'); SELECT CAST(SCOPE_IDENTITY() AS int)"));
            var site = AdminSite.Open("Administration/portaldetails.aspx?portalid=" + portal);
            Assert.Contains("<h3>p017 Students", site.Html);
            // Each option is stored as its own PORTAL_OPTIONS row keyed by setting number; the
            // asserts pin the values of settings 1, 2 and 3.
            site.PostBack(new Dictionary<string, string> { { "hdnAllowAttachment", "1" }, { "ddlDefaultAssetFilter", "2" }, { "ddlAssetFilterDisplayFormat", "1" }, { "btnSaveOptions", "Save" } });
            Assert.Equal("1", Db.Scalar("SELECT val FROM PORTAL_OPTIONS WHERE portalID = @p AND setting = 1", "@p", portal));
            Assert.Equal("2", Db.Scalar("SELECT val FROM PORTAL_OPTIONS WHERE portalID = @p AND setting = 2", "@p", portal));
            Assert.Equal("0", Db.Scalar("SELECT val FROM PORTAL_OPTIONS WHERE portalID = @p AND setting = 3", "@p", portal));

            // the page method the checklist list calls
            Assert.Equal("[{\"label\":\"Charger\"}]", Part012.UserManagementTests.PageMethod("Administration/portaldetails.aspx?portalid=" + portal, "Administration/portaldetails.aspx/FetchChecklist", "{\"id\":" + checklist + "}"));
        }

        [Fact]
        public void PortalOptionsGoToThePortalOfThePageAndKeepItsColours()
        {
            var portal = Convert.ToInt32(Db.Scalar("INSERT INTO PORTAL (name) VALUES ('p017 Staff'); SELECT CAST(SCOPE_IDENTITY() AS int)"));
            var other = Convert.ToInt32(Db.Scalar("INSERT INTO PORTAL (name) VALUES ('p017 Guests'); SELECT CAST(SCOPE_IDENTITY() AS int)"));
            // A stored colour for this portal, to check that saving its options leaves the CSS row
            // as it was.
            Db.Scalar("INSERT INTO PORTAL_CSS (portalID, optionName, className, selectorProperty, selectorValue) VALUES (@p, 'BodyForeColor', 'ui-body-a', 'color', '#112233')", "@p", portal);
            // The finally removes the CSS rows, which Dispose does not clear.
            try
            {
                var site = AdminSite.Open("Administration/portaldetails.aspx?portalid=" + portal);
                // another administrator opens another portal in between
                const string second = "SITEMANAGER\\p017second";
                // The second login must exist as an administrator before it can open the page.
                AdminSite.EnsureAdministrator(second);
                // Another session opens the other portal between this session's load and its save;
                // the save must still go to the portal this session loaded.
                AdminSite.Open("Administration/portaldetails.aspx?portalid=" + other, second);
                site.PostBack(new Dictionary<string, string> { { "hdnAllowAttachment", "1" }, { "ddlDefaultAssetFilter", "2" }, { "ddlAssetFilterDisplayFormat", "1" }, { "btnSaveOptions", "Save" } });
                Assert.Equal("1", Db.Scalar("SELECT val FROM PORTAL_OPTIONS WHERE portalID = @p AND setting = 1", "@p", portal));
                // Nothing was written to the portal the second session opened.
                Assert.Null(Db.Scalar("SELECT val FROM PORTAL_OPTIONS WHERE portalID = @p AND setting = 1", "@p", other));
                Assert.Equal("#112233", Db.Scalar("SELECT selectorValue FROM PORTAL_CSS WHERE portalID = @p", "@p", portal));
            }
            finally
            {
                Db.Scalar("DELETE FROM PORTAL_CSS WHERE portalID IN (@p, @o)", "@p", portal, "@o", other);
            }
        }

        [Fact]
        public void PortalDetailsWithoutAPortalShowNone()
        {
            // A non-numeric portalid still gives a 200 page, with an empty heading.
            var site = AdminSite.Open("Administration/portaldetails.aspx?portalid=undefined");
            Assert.Equal(HttpStatusCode.OK, site.Status);
            Assert.Matches("<h3>\\s*</h3>", site.Html);
        }

        [Fact]
        public void EditSiteSavesContactsAccessAndDefaultUser()
        {
            var id = Guid.NewGuid();
            // Servers 10 is the limit that appears after the slash in the servers box below.
            Db.Scalar("INSERT INTO Sites (Site_ID, Name, SiteLocation, isManaged, licSerial, Servers, Desktops) VALUES (@id, 'p017 Campus', 'North', 1, 'SN-17', 10, 50)", "@id", id);
            // as the manage-sites page leaves a site it adds: an administrator is its default ticket user
            AdminSite.EnsureAdministrator();
            // Links the administrator as the site's default ticket user, the state the save below
            // starts from.
            Db.Scalar("INSERT INTO SiteDefaultTicketUsers (Site_ID, Pk_User) SELECT @id, Pk_User FROM SMUsers WHERE User_Name = @name", "@id", id, "@name", AdminSite.User);
            var site = AdminSite.Open("EditSite.aspx?guid=" + id);
            Assert.Equal("p017 Campus", Field(site.Html, "txtbxName"));
            Assert.Equal("0 / 10", Field(site.Html, "txtbxServersLimit"));
            // Reads the Pk_User of the dropdown option labelled with that login; the C# string
            // holds an escaped backslash so the regex matches a single one.
            var user = Regex.Match(site.Html, "<option[^>]*value=\"(\\d+)\">SITEMANAGER\\\\admin024<").Groups[1].Value;
            // An empty value means no such option, so the test fails here rather than at the save.
            Assert.NotEqual("", user);

            site.PostBack(new Dictionary<string, string> { { "txtbxPContactName", "Pat Contact" }, { "txtbxPContactEmail", "pat@school.test" }, { "txtbxNotes", "Rack B" },
                { "ddlDefaultTicketUser", user }, { "submitBtn", "Save" } });
            // Saving redirects to the manage-sites list.
            Assert.EndsWith("/_manageSites.aspx", site.Url); // the site list
            Assert.Equal("Pat Contact", Db.Scalar("SELECT pContactName FROM Sites WHERE Site_ID = @id", "@id", id));
            Assert.Equal("Rack B", Db.Scalar("SELECT Notes FROM Sites WHERE Site_ID = @id", "@id", id));
            // The save leaves exactly one Access_Assignment row giving the Administrators user
            // type access to the site.
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM Access_Assignment A JOIN SMUser_Types T ON T.Pk_User_Type = A.FK_User_Type WHERE A.FK_Site_ID = @id AND T.User_Type = 'Administrators'", "@id", id)));
            // The chosen user's Pk_User is stored as the default ticket user, compared as text
            // with the option value.
            Assert.Equal(user, Db.Scalar("SELECT Pk_User FROM SiteDefaultTicketUsers WHERE Site_ID = @id", "@id", id).ToString());
        }

        [Fact]
        public void EditSiteWithoutASiteIsRefused()
        {
            // the page's address under the administration pages (~/Administration/_manageSites.aspx sends there)
            var site = AdminSite.Open("Administration/EditSite.aspx");
            // Without a guid the request ends on the error page.
            Assert.Contains("SMError.aspx", site.Url);
        }
    }
}
