/*
 * Drives the administration pages over HTTP as a signed-in administrator and checks both the
 * rendered HTML and the database rows each form writes. Each test opens a page through
 * AdminSite.Open, posts form fields built by Fields as a WebForms postback, and then reads the
 * result back with Db.Scalar. Tests that seed or change shared tables undo it in a finally block,
 * so the cleanup runs even when an assertion fails. The portal preview test relies on no portal
 * being chosen in the session, so it reads the rows of portal 0.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Tests.Part024;
using Tests.Programs;
using Xunit;

namespace Tests.Part018
{
    /// <summary>
    /// The administration pages of part 018 under ~/Administration/: the home page, e-mail, directory services,
    /// licence management, manage sites, policies and the portal preview.
    /// </summary>
    public class AdministrationPagesTests
    {
        /// <summary>
        /// Pairs the arguments as name, value, name, value into a form dictionary, so ("a", "1",
        /// "b", "2") yields a→1 and b→2. A repeated name keeps its last value. An odd count throws
        /// IndexOutOfRangeException, because the last name has no value to read at i + 1.
        /// </summary>
        private static Dictionary<string, string> Fields(params string[] nameValues)
        {
            var fields = new Dictionary<string, string>();
            for (int i = 0; i < nameValues.Length; i += 2) fields[nameValues[i]] = nameValues[i + 1];
            return fields;
        }

        [Fact]
        public void HomePageListsTheAreasAndLogoutLetsANewSessionIn()
        {
            var site = AdminSite.Open("Administration/Administration.aspx");
            Assert.EndsWith("/Administration/Administration.aspx", site.Url);
            // Only the licence-management entry is checked, as evidence that the list of areas was
            // rendered.
            Assert.Contains("data-page=\"_licenseManagement.aspx\"", site.Html);

            // Logout is called as a page method with a JSON body, and ASP.NET wraps a void page
            // method's result as {"d":null}.
            site.PostJson("Administration/Administration.aspx/Logout", "{}");
            Assert.Contains("\"d\":null", site.Html);

            // The user is no longer held by the first session, so a new one opens the page at once.
            var again = new Site(AdminSite.User);
            again.Get("Administration/Administration.aspx");
            // Landing on the page itself rather than being redirected shows that the second
            // session was let in.
            Assert.EndsWith("/Administration/Administration.aspx", again.Url);
        }

        [Fact]
        public void EmailSettingsAreSavedAndAnEmptyServerIsRefused()
        {
            // The count is taken before any post, so the refused save can be shown to add no
            // EmailServer row.
            var before = Db.Scalar("SELECT COUNT(*) FROM EmailServer");
            // Seeds the mailbox user as an upsert, so the test works whether or not an EmailClient
            // row already exists.
            Db.Scalar("IF EXISTS (SELECT 1 FROM EmailClient) UPDATE EmailClient SET username = 'helpdesk' ELSE INSERT INTO EmailClient (username) VALUES ('helpdesk')");
            var site = AdminSite.Open("Administration/_email.aspx");
            Assert.EndsWith("/Administration/_email.aspx", site.Url);

            // An empty server name must trip the required-field validator, which the page renders
            // as a visible red span; nothing is written.
            site.PostBack(Fields("txtEmailServer", "", "txtEmailPort", "25", "txtEmailSenderEmail", "p018@example.test", "txtImapServer", "", "txtImapPort", "", "btnSaveEmailSettings", "Save"));
            Assert.Matches("<span id=\"RequiredFieldValidator1\" style=\"color:Red;\">", site.Html);
            Assert.Equal(before, Db.Scalar("SELECT COUNT(*) FROM EmailServer"));

            // A full save writes the outgoing server to EmailServer and the incoming port to
            // EmailClient in a single postback.
            site.PostBack(Fields("txtEmailServer", "127.0.0.1", "txtEmailPort", "2525", "txtEmailSenderEmail", "p018@example.test", "txtEmailUsername", "",
                "txtEmailPassword", "", "txtImapServer", "127.0.0.1", "txtImapPort", "1143", "btnSaveEmailSettings", "Save"));
            Assert.Equal("p018@example.test", Db.Scalar("SELECT FromAddress FROM EmailServer WHERE Server = '127.0.0.1' AND Port = 2525"));
            // Converted because Db.Scalar returns object and the column's numeric type is not
            // fixed by this test.
            Assert.Equal(1143, Convert.ToInt32(Db.Scalar("SELECT TOP 1 port FROM EmailClient")));
            Assert.Equal("helpdesk", Db.Scalar("SELECT TOP 1 username FROM EmailClient")); // the mailbox, not the outgoing server's user
        }

        [Fact]
        public void IncomingServerTestGreetsTheImapServer()
        {
            string output;
            // Starts a local IMAP server from the repository's scripts folder; a non-zero exit
            // fails the test with the script's output as its message.
            Assert.True(Run.Command(System.IO.Path.Combine(Run.Top, "scripts", "imap.sh"), "start", Run.Top, out output) == 0, output);
            var site = AdminSite.Open("Administration/_email.aspx");
            // The page connects to the given host and port and shows the server's greeting after
            // "Connected:" in a success alert.
            site.PostBack(Fields("txtImapServer", "127.0.0.1", "txtImapPort", "1143", "btnTestImap", "Test Incoming Server"));
            Assert.Contains("alert-success'>Connected: * OK", site.Html);

            // With both fields empty, the page asks for them instead of trying to connect.
            site.PostBack(Fields("txtImapServer", "", "txtImapPort", "", "btnTestImap", "Test Incoming Server"));
            Assert.Contains("Enter the incoming mail server and its port.", site.Html);
        }

        [Fact]
        public void DirectorySettingsAreSavedAsActiveDirectoryAndCleared()
        {
            // The finally block empties SMDirectorySettings entirely, so no directory type is left
            // behind for other tests even if an assertion fails.
            try
            {
                var site = AdminSite.Open("Administration/_directoryServices.aspx");
                Assert.EndsWith("/Administration/_directoryServices.aspx", site.Url);
                // Choosing option 1 is an auto-postback with that radio item as the event target;
                // it fills the domain and type lists and shows the Save button that the next three
                // checks expect.
                site.PostBack(Fields("rblInDirectory", "1"), "rblInDirectory$1");
                Assert.Matches("<option selected=\"selected\" value=\"sitemanager.local\">", site.Html);
                Assert.Matches("value=\"1\">AD</option>", site.Html);
                Assert.Matches("name=\"btnSaveDirectorySettings\" value=\"Save\"", site.Html);

                // The save writes one SMDirectorySettings row per setting, keyed by setint: the
                // type is stored under 1 and the server address under 2.
                site.PostBack(Fields("rblInDirectory", "1", "ddlDirectoryTypesAvailable", "1", "ddlDomainsAvailable", "sitemanager.local", "btnSaveDirectorySettings", "Save"));
                Assert.Equal("1", Db.Scalar("SELECT setval FROM SMDirectorySettings WHERE setint = 1"));
                Assert.Equal("127.0.0.1", Db.Scalar("SELECT setval FROM SMDirectorySettings WHERE setint = 2"));

                // Leaving the directory stores the type None.
                site.PostBack(Fields("rblInDirectory", "0"), "rblInDirectory$0");
                // As in a browser, the radio change is posted before Save, so the page saves from
                // the state that the change produced.
                site.PostBack(Fields("rblInDirectory", "0", "btnSaveDirectorySettings", "Save"));
                Assert.Equal("0", Db.Scalar("SELECT setval FROM SMDirectorySettings WHERE setint = 1"));
            }
            finally
            {
                Db.Scalar("DELETE FROM SMDirectorySettings");
            }
        }

        [Fact]
        public void LicencePageStaysUnlicensedAndRefusesEveryKey()
        {
            // Only the Password table needs clearing afterwards, because Licenses is expected to
            // stay empty throughout.
            try
            {
                var site = AdminSite.Open("Administration/_licenseManagement.aspx");
                Assert.EndsWith("/Administration/_licenseManagement.aspx", site.Url);
                // The absence of the serial heading means the page renders as unlicensed.
                Assert.DoesNotContain("id=\"SalSerialHeading\"", site.Html);

                // Both a dash-separated key and an empty key get the same bad-format message, and
                // Licenses keeps zero rows.
                site.PostBack(Fields("salInput", "0001-2345-6789-ABCD", "uploadBtn", "Submit"));
                Assert.Matches("id=\"salDisplaySuccess\"[^>]*>Error Bad SAL Format<", site.Html);
                site.PostBack(Fields("salInput", "", "uploadBtn", "Submit"));
                Assert.Matches("id=\"salDisplaySuccess\"[^>]*>Error Bad SAL Format<", site.Html);
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM Licenses")));

                // An empty password is ignored and no Password row is written.
                site.PostBack(Fields("pwTxt", "", "pwEnterBtn", "Set"));
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM Password")));
                site.PostBack(Fields("pwTxt", "p018 secret", "pwEnterBtn", "Set"));
                // The stored value is the password's UTF-16 bytes encoded as Base64, so the
                // expected value is built the same way from the plain text.
                Assert.Equal(Convert.ToBase64String(Encoding.Unicode.GetBytes("p018 secret")), Db.Scalar("SELECT password FROM Password"));
            }
            finally
            {
                Db.Scalar("DELETE FROM Password");
            }
        }

        [Fact]
        public void ManageSitesPageSavesTheDefaultSite()
        {
            // The current default site is kept so the finally block can restore it after the test
            // site is deleted.
            var previous = Db.Scalar("SELECT TOP 1 Site_ID FROM DefaultTicketSite");
            var id = Guid.NewGuid();
            // Links the new site to the Administrators user type, so the site can appear on the
            // administrator's manage page; both statements share @id.
            Db.Scalar("INSERT INTO Sites (Site_ID, Name, SiteLocation, isManaged) VALUES (@id, 'p018 site', 'p018 room', 1); " +
                "INSERT INTO Access_Assignment (FK_User_Type, FK_Site_ID, isActive) SELECT Pk_User_Type, @id, 1 FROM SMUser_Types WHERE User_Type = 'Administrators'", "@id", id);
            try
            {
                var site = AdminSite.Open("Administration/_manageSites.aspx");
                Assert.EndsWith("/Administration/_manageSites.aspx", site.Url);
                // Each listed site carries its GUID in a guidField input.
                Assert.Matches("guidField\" value=\"" + id + "\"", site.Html);

                // The drop-down change is posted first as its own auto-postback, and then Save
                // posts the same selection.
                site.PostBack(Fields("ddlDefaultSite", id.ToString()), "ddlDefaultSite");
                site.PostBack(Fields("ddlDefaultSite", id.ToString(), "btnSaveDefaultSite", "Save Changes"));
                // The uniqueidentifier column comes back as a boxed Guid, so it is unboxed for the
                // comparison.
                Assert.Equal(id, (Guid)Db.Scalar("SELECT TOP 1 Site_ID FROM DefaultTicketSite"));
            }
            finally
            {
                // Deletes the child rows first: the default-site and access rows go before the
                // Sites row they refer to.
                Db.Scalar("DELETE FROM DefaultTicketSite WHERE Site_ID = @id; DELETE FROM Access_Assignment WHERE FK_Site_ID = @id; DELETE FROM Sites WHERE Site_ID = @id", "@id", id);
                // The old default is restored only when no default is left, which happens when the
                // deleted test site was the default; previous is null if the table was empty at
                // the start.
                if (previous != null)
                    Db.Scalar("IF NOT EXISTS (SELECT 1 FROM DefaultTicketSite) INSERT INTO DefaultTicketSite (Site_ID) VALUES (@id)", "@id", previous);
            }
        }

        [Fact]
        public void PoliciesAreListedAndImportedFromACsvFile()
        {
            // Seeds a policy whose policyid the CSV below names again, so the import must link to
            // the existing policy instead of creating one.
            Db.Scalar("INSERT INTO APP_POLICY (title, effectiveStartDate, effectiveEndDate, policyid) VALUES ('p018 listed policy', '2026-01-01', '2027-01-01', 'P018-LISTED')");
            try
            {
                var site = AdminSite.Open("Administration/_policies.aspx");
                Assert.Contains("list-group-item-heading'>p018 listed policy", site.Html);

                // No file chosen: nothing is read.
                site.PostBack(Fields("btnImportPolicies", "Upload File"));
                // The mapping drop-downs are named by column number followed by ddlSubscriberData,
                // so their absence shows that no file was parsed.
                Assert.DoesNotContain("1ddlSubscriberData", site.Html);

                // A header and two rows: the first row names a new policy id and the second names
                // the seeded one.
                var csv = Encoding.UTF8.GetBytes("firstname,city,subscriberid,policyid\r\nAnna,Springfield,p018-sub,P018-IMPORTED\r\nBob,Shelbyville,p018-sub2,P018-LISTED\r\n");
                // After the upload, the page shows one mapping drop-down per CSV column, numbered
                // from 1.
                site.PostBackFile(Fields("btnImportPolicies", "Upload File"), "fuUploadPolicies", "policies.csv", csv);
                Assert.Matches("<select name=\"1ddlSubscriberData\"", site.Html);

                // Maps columns 1 to 4, in file order, to the subscriber fields and the policy id,
                // then imports.
                site.PostBack(Fields("1ddlSubscriberData", "firstname", "2ddlSubscriberData", "city", "3ddlSubscriberData", "subscriberid", "4ddlSubscriberData", "policyid", "btnSaveImport", "Import"));
                Assert.Equal("Springfield", Db.Scalar("SELECT city FROM APP_SUBSCRIBER WHERE subscriberid = 'p018-sub' AND firstname = 'Anna'"));
                // Follows a subscriber through its assignment to the policy by internal ids and
                // returns the title of the policy linked to the given subscriber id.
                Func<string, object> policyOf = sub => Db.Scalar("SELECT p.title FROM APP_POLICY p INNER JOIN APP_SUBSCRIBER_POLICY_ASSIGNMENT a ON a.policyid = p.id INNER JOIN APP_SUBSCRIBER s ON s.id = a.subscriberid WHERE s.subscriberid = @s", "@s", sub);
                // An unknown policyid creates a policy whose title is that id.
                Assert.Equal("P018-IMPORTED", policyOf("p018-sub"));
                // a subscriber of a policy already there is linked to it
                Assert.Equal("p018 listed policy", policyOf("p018-sub2"));
            }
            finally
            {
                // Assignments are deleted first because they refer to subscriber ids; policies are
                // removed by title, which covers both the seeded policy and the one the import
                // created.
                Db.Scalar("DELETE FROM APP_SUBSCRIBER_POLICY_ASSIGNMENT WHERE subscriberid IN (SELECT id FROM APP_SUBSCRIBER WHERE subscriberid LIKE 'p018-sub%'); DELETE FROM APP_SUBSCRIBER WHERE subscriberid LIKE 'p018-sub%'; " +
                    "DELETE FROM APP_POLICY WHERE title IN ('p018 listed policy', 'P018-IMPORTED')");
            }
        }

        [Fact]
        public void ImportByAKeyColumnUpdatesTheSubscriberItFinds()
        {
            try
            {
                // Imports the same subscriber twice with different cities; with column 3 marked as
                // the key, the second import must update the first row instead of adding one.
                var site = AdminSite.Open("Administration/_policies.aspx");
                foreach (var city in new[] { "Ogdenville", "North Haverbrook" })
                {
                    // The city is quoted because it contains a comma, so the parser must keep
                    // "Ogdenville, OR" as a single field.
                    var csv = Encoding.UTF8.GetBytes("firstname,city,subscriberid\r\nCara,\"" + city + ", OR\",p018-key\r\n");
                    site.PostBackFile(Fields("btnImportPolicies", "Upload File"), "fuUploadPolicies", "policies.csv", csv);
                    // The key radio for column 3 is posted with its own name as the value.
                    site.PostBack(Fields("1ddlSubscriberData", "firstname", "2ddlSubscriberData", "city", "3ddlSubscriberData", "subscriberid", "3rdoKeyColumn", "3rdoKeyColumn", "btnSaveImport", "Import"));
                }
                // A single row holding the later city shows that the key matched and the row was
                // updated.
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM APP_SUBSCRIBER WHERE subscriberid = 'p018-key'")));
                Assert.Equal("North Haverbrook, OR", Db.Scalar("SELECT city FROM APP_SUBSCRIBER WHERE subscriberid = 'p018-key'"));
            }
            finally
            {
                Db.Scalar("DELETE FROM APP_SUBSCRIBER WHERE subscriberid = 'p018-key'");
            }
        }

        [Fact]
        public void AFileOfAnotherFormatIsRefusedAfterAnEarlierUpload()
        {
            var site = AdminSite.Open("Administration/_policies.aspx");
            // A valid CSV upload first puts the page into its mapping state.
            site.PostBackFile(Fields("btnImportPolicies", "Upload File"), "fuUploadPolicies", "policies.csv", Encoding.UTF8.GetBytes("firstname,city\r\nDan,Capital City\r\n"));
            Assert.Contains("<select name=\"1ddlSubscriberData\"", site.Html);

            // the earlier file is not mapped again, and the page says why
            site.PostBackFile(Fields("btnImportPolicies", "Upload File"), "fuUploadPolicies", "policies.txt", Encoding.UTF8.GetBytes("firstname,city\r\n"));
            // The second file is refused because of its .txt extension, even though its content is
            // a CSV header, and the earlier mapping disappears.
            Assert.DoesNotContain("1ddlSubscriberData", site.Html);
            Assert.Contains("The file format is not valid. Please choose a .csv file.", site.Html);
        }

        [Fact]
        public void PolicyTemplateIsSavedAndPrintedAndATitleIsRequired()
        {
            try
            {
                var site = AdminSite.Open("Administration/_policyConfiguration.aspx");
                Assert.EndsWith("/Administration/_policyConfiguration.aspx", site.Url);
                // An empty title is refused with a client-side alert script, and no APP_POLICY row
                // is written.
                site.PostBack(Fields("txtPolicyTitle", "", "btnSavePolicyTemplate", "Save"));
                Assert.Contains("showAlert('Policy title is required.')", site.Html);
                Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM APP_POLICY WHERE policyid = 'P018-TEMPLATE'")));

                // Dates are posted as month/day/year; the premium interval, maximum claims and
                // term come from drop-downs.
                site.PostBack(Fields("txtPolicyTitle", "p018 template", "txtPolicyID", "P018-TEMPLATE", "txtPolicyDescription", "Covers drops",
                    "txtEffectiveStartDate", "01/01/2027", "txtEffectiveEndDate", "12/31/2027", "txtPolicyPremium", "9.50", "ddlPolicyPremiumInterval", "12",
                    "txtMaxPayout", "500", "ddlMaxClaims", "2", "ddlPolicyTerm", "24", "cbIsActive", "on", "btnSavePolicyTemplate", "Save"));
                Assert.Equal(500m, Convert.ToDecimal(Db.Scalar("SELECT maxpayout FROM APP_POLICY WHERE policyid = 'P018-TEMPLATE'")));
                Assert.Equal(24, Convert.ToInt32(Db.Scalar("SELECT term FROM APP_POLICY WHERE policyid = 'P018-TEMPLATE'")));
                Assert.Contains("list-group-item-heading'>p018 template<", site.Html);

                // The new row's id is read back to drive both the update and the print.
                var id = Db.Scalar("SELECT id FROM APP_POLICY WHERE policyid = 'P018-TEMPLATE'").ToString();
                // Saving the chosen template again updates it.
                site.PostBack(Fields("hdnTemplateID", id, "txtPolicyTitle", "p018 template B", "txtPolicyID", "P018-TEMPLATE", "txtPolicyDescription", "Covers drops",
                    "txtEffectiveStartDate", "01/01/2027", "txtEffectiveEndDate", "12/31/2027", "txtPolicyPremium", "9.50", "ddlPolicyPremiumInterval", "12",
                    "txtMaxPayout", "600", "ddlMaxClaims", "2", "ddlPolicyTerm", "24", "cbIsActive", "on", "btnSavePolicyTemplate", "Save"));
                // Matching the same id with the new title and payout shows that the existing row
                // was updated.
                Assert.Equal(600m, Convert.ToDecimal(Db.Scalar("SELECT maxpayout FROM APP_POLICY WHERE id = @id AND title = 'p018 template B'", "@id", id)));
                // Print answers with the PDF itself instead of HTML, so site.Html holds the raw
                // PDF, with the policy id inside a Tj text operator.
                site.PostBack(Fields("hdnTemplateID", id, "txtEffectiveStartDate", "01/01/2027", "txtEffectiveEndDate", "12/31/2027", "btnPrintPolicyPDF", "Print"));
                Assert.StartsWith("%PDF-1.4", site.Html);
                Assert.Contains("(Policy: P018-TEMPLATE) Tj", site.Html);
            }
            finally
            {
                // Removes every row with the template's policyid, whether or not the update went
                // through.
                Db.Scalar("DELETE FROM APP_POLICY WHERE policyid = 'P018-TEMPLATE'");
            }
        }

        [Fact]
        public void PortalPreviewShowsThePortalsTextsAndColours()
        {
            // Without a portal chosen (Session["portalid"]) the preview shows portal 0's texts and colours.
            Db.Scalar("INSERT INTO PORTAL_CUSTOMTEXT (portalID, customTextID, customTextValue) VALUES (0, 81, 'p018 ticket created'); " +
                "INSERT INTO PORTAL_CSS (portalID, optionName, className, selectorProperty, selectorValue) VALUES (0, 'p018', 'p018header', 'color', '#FF0000'); " +
                "INSERT INTO PORTAL_CSS (portalID, optionName, className, selectorProperty, selectorValue) VALUES (0, 'p018', 'p018empty', 'color', '')");
            try
            {
                var site = AdminSite.Open("Administration/_portalPreview.aspx");
                Assert.EndsWith("/Administration/_portalPreview.aspx", site.Url);
                Assert.Contains("id=\"customTicketCreated\">p018 ticket created<", site.Html);
                // The stored colour #FF0000 comes back as the named colour Red in the style block.
                Assert.Matches(@"\.p018header\s*\{\s*color:Red;", site.Html);
                // A class whose value is empty is left out of the style block entirely.
                Assert.DoesNotContain(".p018empty", site.Html);
            }
            finally
            {
                // Deletes only the test's own text and option name, leaving the other rows of
                // portal 0 in place.
                Db.Scalar("DELETE FROM PORTAL_CUSTOMTEXT WHERE portalID = 0 AND customTextValue = 'p018 ticket created'; DELETE FROM PORTAL_CSS WHERE optionName = 'p018'");
            }
        }
    }
}
