using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Tests.Part024;
using Xunit;

namespace Tests.Part005
{
    /// <summary>
    /// Part 005's administration pages: canned texts (~/Administration/_cannedtext.aspx), checklists
    /// (_checklists.aspx), the public form (_publicform.aspx), policy claims (_policyClaims.aspx) and policy
    /// holders (_policyHolders.aspx).
    /// </summary>
    public class AdministrationTests
    {
        private static string Tag()
        {
            // "p005" plus six hex digits of a new GUID, 10 characters in all, keeps each test's
            // rows apart.
            return "p005" + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        private static int NewEvent(string name)
        {
            // SCOPE_IDENTITY() returns a numeric, hence the conversion.
            return Convert.ToInt32(Db.Scalar("INSERT INTO SMEvents (Event_Name) VALUES (@name); SELECT SCOPE_IDENTITY()", "@name", name));
        }

        /// <summary>The name prefix of the grid row whose hidden field holds that value (e.g. grdCannedText$ctl02).</summary>
        private static string Row(string html, string hidden, object value)
        {
            // The value goes into the pattern unescaped, which suits the integer ids passed here.
            // The name attribute must come before value.
            var m = Regex.Match(html, "name=\"([^\"]+)\\$" + hidden + "\"[^>]*value=\"" + value + "\"");
            Assert.True(m.Success, "no grid row with " + hidden + " = " + value);
            return m.Groups[1].Value;
        }

        [Fact]
        public void CannedTextIsAddedEditedAndDeleted()
        {
            var tag = Tag();
            var site = AdminSite.Open("Administration/_cannedtext.aspx");
            Assert.EndsWith("/_cannedtext.aspx", site.Url);
            // no event chosen: the text is stored without one
            site.PostBack(new Dictionary<string, string> { { "txtResponse", "Please restart " + tag }, { "txtDescription", tag }, { "ddlEventList", "" }, { "btnAddCannedResponse", "Add" } });
            // Texts added on the admin page are public (isPublic = 1), and with no event chosen
            // eventid is NULL.
            var id = Convert.ToInt32(Db.Scalar("SELECT id FROM CANNEDTEXT WHERE description = @d AND isPublic = 1 AND eventid IS NULL", "@d", tag));
            Assert.Contains("Please restart " + tag, site.Html);

            var row = Row(site.Html, "hdnCTID", id);
            site.PostBack(new Dictionary<string, string> { { row + "$cbSelect", "on" }, { row + "$txtCTResponse", "Please reboot " + tag }, { row + "$txtCTDescription", tag }, { row + "$ddlCTEvent", "" }, { "btnSaveCannedText", "Save" } });
            Assert.Equal("Please reboot " + tag, Db.Scalar("SELECT response FROM CANNEDTEXT WHERE id = @id", "@id", id));

            // The row is looked up again after the save postback, from the html it returned.
            row = Row(site.Html, "hdnCTID", id);
            site.PostBack(new Dictionary<string, string> { { row + "$cbSelect", "on" }, { "btnDeleteCannedText", "Delete" } });
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM CANNEDTEXT WHERE id = @id", "@id", id)));
        }

        [Fact]
        public void ChecklistIsSavedForItsEventAndDeleted()
        {
            var tag = Tag();
            var eventId = NewEvent("Event " + tag);
            var site = AdminSite.Open("Administration/_checklists.aspx");
            Assert.Contains("<option value=\"" + eventId + "\">Event " + tag + "</option>", site.Html);
            // a name of blanks is stored empty, and the list shows the event type's name instead
            site.PostBack(new Dictionary<string, string> { { "txtChecklistName", "   " }, { "ddlEventChecklist", eventId.ToString() }, { "hdnChecklistID", "" }, { "hdnFormData", "[{\"type\":\"header\",\"label\":\"" + tag + "\"}]" }, { "btnSaveEventChecklist", "" } });
            // c.name = '' shows that a name of blanks is trimmed to empty.
            var id = Convert.ToInt32(Db.Scalar("SELECT c.id FROM PORTAL_CHECKLIST c INNER JOIN PORTAL_CHECKLIST_EVENTS e ON e.checklistID = c.id WHERE e.eventID = @e AND c.name = ''", "@e", eventId));
            Assert.Contains("data-checklistid='" + id + "'>Event " + tag + "</div>", site.Html);
            Assert.Contains(tag, (string)Db.Scalar("SELECT json FROM PORTAL_CHECKLIST WHERE id = @id", "@id", id));

            site.PostBack(new Dictionary<string, string> { { "hdnChecklistID", id.ToString() }, { "ddlEventChecklist", eventId.ToString() }, { "btnDeleteChecklist", "Delete" } });
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM PORTAL_CHECKLIST WHERE id = @id", "@id", id)));

            // the page method the form builder's script asks for the event types
            Assert.Contains("\"label\":\"Event " + tag + "\"", Tests.Part012.UserManagementTests.PageMethod("Administration/_checklists.aspx", "Administration/_checklists.aspx/FetchEvents", "{}"));
        }

        [Fact]
        public void PublicFormIsSavedOnlyWithAChecklistAndDeletedByItsPageMethod()
        {
            var tag = Tag();
            var eventId = NewEvent("Event " + tag);
            var checklistId = Convert.ToInt32(Db.Scalar("INSERT INTO PORTAL_CHECKLIST (name, json) VALUES (@n, '[]'); SELECT SCOPE_IDENTITY()", "@n", "List " + tag));
            var siteId = Guid.NewGuid().ToString();
            Db.Scalar("INSERT INTO Sites (Site_ID, Name, isManaged) VALUES (@s, @n, 1)", "@s", siteId, "@n", "Site " + tag);
            var site = AdminSite.Open("Administration/_publicform.aspx");
            // the managed sites to choose from
            Assert.Matches("<select name=\"ddlEmailSite\"[\\s\\S]*?<option value=\"" + siteId + "\">Site " + tag + "</option>", site.Html);

            // no checklist chosen: nothing is stored
            site.PostBack(new Dictionary<string, string> { { "ddlChecklist", "" }, { "ddlEmailEvent", eventId.ToString() }, { "ddlEmailSite", siteId }, { "txtFormResponse", "Thanks " + tag }, { "btnSavePublicForm", "Save" } });
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM PUBLICFORM WHERE responsetext = @t", "@t", "Thanks " + tag)));

            // Leading and trailing blanks are posted, and the lookup below finds the text trimmed.
            site.PostBack(new Dictionary<string, string> { { "ddlChecklist", checklistId.ToString() }, { "ddlEmailEvent", eventId.ToString() }, { "ddlEmailSite", siteId }, { "txtFormResponse", " Thanks " + tag + " " }, { "btnSavePublicForm", "Save" } });
            var id = Convert.ToInt32(Db.Scalar("SELECT id FROM PUBLICFORM WHERE responsetext = @t AND checklistid = @c AND defaulteventid = @e AND siteid = @s", "@t", "Thanks " + tag, "@c", checklistId, "@e", eventId, "@s", siteId));

            Assert.Contains("Thanks " + tag, Tests.Part012.UserManagementTests.PageMethod("Administration/_publicform.aspx", "Administration/_publicform.aspx/GetForms", "{}"));
            // The form id is posted as a JSON string.
            Tests.Part012.UserManagementTests.PageMethod("Administration/_publicform.aspx", "Administration/_publicform.aspx/DeleteForm", "{\"id\":\"" + id + "\"}");
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM PUBLICFORM WHERE id = @id", "@id", id)));
            Db.Scalar("DELETE FROM Sites WHERE Site_ID = @s", "@s", siteId);
        }

        [Fact]
        public void PolicyClaimsListTheTicketsOfCoveredEvents()
        {
            var tag = Tag();
            var eventId = NewEvent("Event " + tag);
            var otherEvent = NewEvent("Other " + tag);
            // The policy runs from 10 days ago to 10 days ahead, so today falls inside it.
            var policy = Convert.ToInt32(Db.Scalar("INSERT INTO APP_POLICY (title, effectiveStartDate, effectiveEndDate) VALUES (@t, DATEADD(day, -10, GETDATE()), DATEADD(day, 10, GETDATE())); SELECT SCOPE_IDENTITY()", "@t", tag));
            // Next's upper bound is exclusive, so the id lies in 800000–899999. It is not an
            // Assets row; it only links the policy to the tickets.
            var asset = new Random().Next(800000, 900000);
            Db.Scalar("INSERT INTO APP_POLICY_ASSET_ASSIGNMENT (AssetID, PolicyID) VALUES (@a, @p)", "@a", asset, "@p", policy);
            // Coverage is by event name, so the covered ticket's event must carry exactly this
            // name.
            Db.Scalar("INSERT INTO APP_POLICY_EVENT (policyID, eventName) VALUES (@p, @n)", "@p", policy, "@n", "Event " + tag);
            var covered = Convert.ToInt32(Db.Scalar("INSERT INTO SMTickets (Opened_DT, Summary, Status_ID, Event_ID) VALUES (GETDATE(), @s, 'O', @e); SELECT SCOPE_IDENTITY()", "@s", tag, "@e", eventId));
            // Both tickets share the asset and differ only in their event, so only the event
            // decides which one is listed.
            var notCovered = Convert.ToInt32(Db.Scalar("INSERT INTO SMTickets (Opened_DT, Summary, Status_ID, Event_ID) VALUES (GETDATE(), @s, 'O', @e); SELECT SCOPE_IDENTITY()", "@s", tag, "@e", otherEvent));
            Db.Scalar("INSERT INTO AssetTicketAssign (Asset_ID, Pk_Ticket) VALUES (@a, @t1); INSERT INTO AssetTicketAssign (Asset_ID, Pk_Ticket) VALUES (@a, @t2)", "@a", asset, "@t1", covered, "@t2", notCovered);

            var site = AdminSite.Open("Administration/_policyClaims.aspx?policyid=" + policy);
            Assert.Contains("data-claimid='" + covered + "'", site.Html);
            Assert.Contains("<h4 class='list-group-item-heading'>Event " + tag + "</h4>", site.Html);
            Assert.DoesNotContain("data-claimid='" + notCovered + "'", site.Html);

            // a policy id that is no number lists nothing
            site = AdminSite.Open("Administration/_policyClaims.aspx?policyid=x" + policy);
            Assert.DoesNotContain("data-claimid=", site.Html);
        }

        [Fact]
        public void PolicyHolderIsAddedOnlyWithASubscriberIdFoundEditedAndDeleted()
        {
            var tag = Tag();
            var site = AdminSite.Open("Administration/_policyHolders.aspx");
            Assert.Contains("id=\"txtSearchSubscriber\"", site.Html);
            // The same dictionary is reused, each later postback changing one or two entries and
            // keeping the rest.
            var fields = new Dictionary<string, string> { { "hdnSubscriberID", "" }, { "txtSubscriberID", "" }, { "txtFullName", "Student " + tag }, { "txtEmail", tag + "@school.test" }, { "btnSaveSubscriber", "Save" } };
            // no subscriber ID: nothing is stored
            site.PostBack(fields);
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM APP_SUBSCRIBER WHERE fullname = @n", "@n", "Student " + tag)));

            fields["txtSubscriberID"] = tag;
            site.PostBack(fields);
            var id = Convert.ToInt32(Db.Scalar("SELECT id FROM APP_SUBSCRIBER WHERE subscriberid = @s AND fullname = @n AND email = @e", "@s", tag, "@n", "Student " + tag, "@e", tag + "@school.test"));

            site.PostBack(new Dictionary<string, string> { { "txtSearchSubscriber", tag }, { "btnSearchSubscriber", "Search" } });
            Assert.Contains("Student " + tag, site.Html);

            fields["hdnSubscriberID"] = id.ToString();
            fields["txtEmail"] = tag + "@home.test";
            site.PostBack(fields);
            Assert.Equal(tag + "@home.test", Db.Scalar("SELECT email FROM APP_SUBSCRIBER WHERE id = @id", "@id", id));

            // The hidden field holds a comma-separated list of ids, here one id and a trailing
            // comma.
            site.PostBack(new Dictionary<string, string> { { "hdnSubscriberID", id + "," }, { "btnDeleteSubscriber", "Delete" } });
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM APP_SUBSCRIBER WHERE id = @id", "@id", id)));
        }

        [Fact]
        public void PolicyHoldersAreImportedFromACsvFileButNotFromAnotherFormat()
        {
            var tag = Tag();
            var site = AdminSite.Open("Administration/_policyHolders.aspx");
            // The header row names the columns the page preselects the mapping from.
            var csv = System.Text.Encoding.UTF8.GetBytes("subscriberid,fullname,studentemail\r\n" + tag + ",Imported " + tag + "," + tag + "@import.test\r\n");
            // not a .csv file: refused with the page's message
            site.PostBackFile(new Dictionary<string, string> { { "btnImportSubscribers", "Import" } }, "fuUploadSubscribers", "subscribers.txt", csv);
            Assert.Contains("The file format is not valid. Please choose a .csv file.", site.Html);

            var mapping = Import(site, csv);
            // The first value is the Save button's, so the next three are the selected columns in
            // page order.
            Assert.Equal(new[] { "subscriberid", "fullname", "studentemail" }, new List<string>(mapping.Values).GetRange(1, 3).ToArray());
            Assert.Equal(tag + "@import.test", Db.Scalar("SELECT email FROM APP_SUBSCRIBER WHERE subscriberid = @s AND fullname = @n", "@s", tag, "@n", "Imported " + tag));
        }

        [Fact]
        public void PolicyHoldersFileWithABlankLineIsImported()
        {
            var tag = Tag();
            var site = AdminSite.Open("Administration/_policyHolders.aspx");
            // LF line ends and an empty line between the two rows; both rows must still be stored.
            Import(site, System.Text.Encoding.UTF8.GetBytes("subscriberid,fullname,studentemail\n" + tag + "-1,First " + tag + "," + tag + "@one.test\n\n" + tag + "-2,Second " + tag + "," + tag + "@two.test\n"));
            Assert.Equal(tag + "@one.test", Db.Scalar("SELECT email FROM APP_SUBSCRIBER WHERE subscriberid = @s", "@s", tag + "-1"));
            Assert.Equal(tag + "@two.test", Db.Scalar("SELECT email FROM APP_SUBSCRIBER WHERE subscriberid = @s", "@s", tag + "-2"));
        }

        /// <summary>Uploads the CSV file of subscribers and imports it with the columns mapped as the page preselects them (by their headers).</summary>
        private static Dictionary<string, string> Import(Site site, byte[] csv)
        {
            site.PostBackFile(new Dictionary<string, string> { { "btnImportSubscribers", "Import" } }, "fuUploadSubscribers", "subscribers.csv", csv);
            var mapping = new Dictionary<string, string> { { "btnSaveImport", "Save" } };
            // Takes each mapping select's preselected option; the pattern expects
            // selected="selected" before value.
            foreach (Match m in Regex.Matches(site.Html, "<select name=\"([^\"]*ddlSubscriberData)\"[\\s\\S]*?<option selected=\"selected\" value=\"([^\"]*)\""))
                mapping[m.Groups[1].Value] = m.Groups[2].Value;
            site.PostBack(mapping);
            return mapping;
        }

        /// <summary>A policy template with its premium, maximum payout and claims and term.</summary>
        private static int Template(string tag)
        {
            // @t fills both title and policyid. Premium 120, maximum payout 900, 2 claims and term
            // 24 are checked on the invoice, the PDF and the import.
            return Convert.ToInt32(Db.Scalar("INSERT INTO APP_POLICY (title, policyid, description, premium, premiumInterval, maxpayout, maxclaims, term) VALUES (@t, @t, 'Screen cover', 120, 12, 900, 2, 24); SELECT SCOPE_IDENTITY()", "@t", tag));
        }

        [Fact]
        public void PolicySavedFromATemplateShowsItsTermsOnItsInvoiceAndPdf()
        {
            var tag = Tag();
            var template = Template(tag);
            var site = AdminSite.Open("Administration/_policyHolders.aspx");
            site.PostBack(new Dictionary<string, string> { { "hdnSubscriberID", "" }, { "txtSubscriberID", tag }, { "txtFullName", "Student " + tag }, { "hdnPolicyTemplateID", template.ToString() },
                { "hdnAssetID", "0" }, { "txtInvoiceNumber", "INV-" + tag }, { "btnSavePolicy", "Save" } });
            var invoice = Db.Scalar("SELECT id FROM APP_INVOICE WHERE invoiceID = @i", "@i", "INV-" + tag);
            site = AdminSite.Open("Administration/_policyInvoiceDetails.aspx?invoiceid=" + invoice);
            Assert.Contains("Max Payout : $900.00</span><br /><span>Max Claims : 2<", site.Html);

            site = AdminSite.Open("Administration/_policyConfiguration.aspx");
            // The invoice's policyID is the policy saved for the subscriber, not the template.
            site.PostBack(new Dictionary<string, string> { { "hdnTemplateID", Db.Scalar("SELECT policyID FROM APP_INVOICE WHERE id = @i", "@i", invoice).ToString() }, { "btnPrintPolicyPDF", "Print" } });
            // "Tj" is the PDF text operator, so the terms are drawn as one line in the PDF's
            // content.
            Assert.Contains("(Maximum payout: 900.00   Maximum claims: 2   Term: 24) Tj", site.Html);
        }

        [Fact]
        public void PolicyImportedFromATemplateKeepsItsTermsAndGetsItsInvoiceAndPayment()
        {
            var tag = Tag();
            var template = Template(tag);
            var asset = Convert.ToInt32(Db.Scalar("INSERT INTO Assets (MachineName, Serial_Number) VALUES (@t, @t); SELECT SCOPE_IDENTITY()", "@t", tag));
            var site = AdminSite.Open("Administration/_policyHolders.aspx");
            // A payment of 50 against the template's premium of 120.
            Import(site, System.Text.Encoding.UTF8.GetBytes("subscriberid,policytemplateid,invoiceid,serialnumber,payment\r\n" + tag + "," + template + ",INV-" + tag + "," + tag + ",50\r\n"));

            var policy = Convert.ToInt32(Db.Scalar("SELECT p.id FROM APP_POLICY p INNER JOIN APP_SUBSCRIBER s ON s.id = p.customerid INNER JOIN APP_SUBSCRIBER_POLICY_ASSIGNMENT a ON a.policyid = p.id AND a.subscriberid = s.id " +
                "WHERE s.subscriberid = @t AND p.policyid = @t AND p.description = 'Screen cover' AND p.premium = 120 AND p.premiumInterval = 12 AND p.maxpayout = 900 AND p.maxclaims = 2 AND p.term = 24", "@t", tag));
            // The invoice takes the premium of 120 as its amount, and its payments add up to 50.
            Assert.Equal(50m, Convert.ToDecimal(Db.Scalar("SELECT SUM(y.amount) FROM APP_INVOICE i INNER JOIN APP_Payment y ON y.invoiceID = i.id WHERE i.invoiceID = @i AND i.policyID = @p AND i.amount = 120", "@i", "INV-" + tag, "@p", policy)));
            // the asset is linked to the stored policy only
            Assert.Equal(policy, Convert.ToInt32(Db.Scalar("SELECT MIN(PolicyID) FROM APP_POLICY_ASSET_ASSIGNMENT WHERE AssetID = @a", "@a", asset)));
        }
    }
}
