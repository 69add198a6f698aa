using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part024
{
    /// <summary>The administration page (~/Administration.aspx): its settings load and save through the database.</summary>
    public class AdministrationTests
    {
        /// <summary>
        /// The naming-container prefixes of each tab's controls. Posted field names and event
        /// targets must carry them, or the page ignores the value.
        /// </summary>
        private const string Ticketing = "ctl00$container$tabcontainerMain$tabTicketing$";
        private const string SelfService = "ctl00$container$tabcontainerMain$tabSelfService$";
        private const string Email = "ctl00$container$tabcontainerMain$tabEmail$";
        private const string Templates = "ctl00$container$tabcontainerMain$tabTicketTemplates$";

        /// <summary>
        /// Returns null when no setting by that name exists.
        /// </summary>
        private static object Attachment(string name)
        {
            return Db.Scalar("SELECT settingValue FROM TicketAttachmentSettings WHERE settingName = @name", new SqlParameter("@name", name));
        }

        [Fact]
        public void MaxAttachmentsChoiceIsSavedAndShownAgain()
        {
            var site = AdminSite.Open("Administration.aspx");
            Assert.EndsWith("/Administration.aspx", site.Url);
            // The dropdown is its own event target: changing it saves with no save button.
            site.PostBack(new Dictionary<string, string> { { Ticketing + "ddlMaxAttachments", "7" } }, Ticketing + "ddlMaxAttachments");
            Assert.Equal(7, System.Convert.ToInt32(Attachment("MaxNumberOfAttachments")));

            site = AdminSite.Open("Administration.aspx");
            // A fresh load shows that the choice is read back from the database, not echoed from
            // the post.
            Assert.Matches("<option selected=\"selected\" value=\"7\"", site.Html);
        }

        [Fact]
        public void MaxFileSizeIsSavedAndAnEmptySizeIsRefused()
        {
            var site = AdminSite.Open("Administration.aspx");
            site.PostBack(new Dictionary<string, string> { { Ticketing + "txtMaxFileSize", "2048" } }, Ticketing + "txtMaxFileSize");
            Assert.Equal(2048, System.Convert.ToInt32(Attachment("MaxAttachmentSize")));

            // The empty size must be refused, leaving 2048 stored.
            site.PostBack(new Dictionary<string, string> { { Ticketing + "txtMaxFileSize", "" } }, Ticketing + "txtMaxFileSize");
            Assert.Equal(HttpStatusCode.OK, site.Status);
            Assert.Equal(2048, System.Convert.ToInt32(Attachment("MaxAttachmentSize")));
            // The required-field validator shows its message (rendered visible) next to the box.
            Assert.Matches("<span id=\"[^\"]*RequiredFieldValidator1\" style=\"color:Red;\">", site.Html);
        }

        [Fact]
        public void ParentChildCascadeIsSavedAndEnablesItsOptions()
        {
            var site = AdminSite.Open("Administration.aspx");
            // A radio list item posts back as the list name plus "$" and its index.
            site.PostBack(new Dictionary<string, string> { { Ticketing + "rdoParentChildRelationship", "0" } }, Ticketing + "rdoParentChildRelationship$0");
            Assert.True(System.Convert.ToBoolean(Db.Scalar("SELECT settingValue FROM TicketRelationshipSettings WHERE settingName = 'Cascade'")));
            // With cascade on, the auto-resolve option must not be disabled.
            Assert.DoesNotMatch("<input[^>]*rdoAutoResolveChildren_0[^>]*disabled", site.Html);

            site.PostBack(new Dictionary<string, string> { { Ticketing + "rdoParentChildRelationship", "1" } }, Ticketing + "rdoParentChildRelationship$1");
            Assert.False(System.Convert.ToBoolean(Db.Scalar("SELECT settingValue FROM TicketRelationshipSettings WHERE settingName = 'Cascade'")));
        }

        [Fact]
        public void SelfServiceTextIsSavedShownAndCleared()
        {
            // The table is emptied so the count after clearing reflects only this test's text.
            Db.Scalar("DELETE FROM SelfServiceCustomText");
            var site = AdminSite.Open("Administration.aspx");
            // The hidden field's text is stored under the label's name without "hdnlblWizard",
            // here "Intro1".
            site.PostBack(new Dictionary<string, string> { { SelfService + "hdnlblWizardIntro1", "Welcome to the desk" } }, SelfService + "btnSaveSelfServiceCustomText");
            Assert.EndsWith("/Administration.aspx", site.Url);
            Assert.Equal("Welcome to the desk", Db.Scalar("SELECT textValue FROM SelfServiceCustomText WHERE textName = 'Intro1'"));
            Assert.Contains("lblWizardIntro1\">Welcome to the desk<", site.Html);
            site = AdminSite.Open("Administration.aspx");
            Assert.Contains("lblWizardIntro1\">Welcome to the desk<", site.Html);

            site.PostBack(new Dictionary<string, string>(), SelfService + "btnClearSelfServiceCustomText");
            Assert.Equal(0, System.Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SelfServiceCustomText")));
            // After clearing, the label must render with nothing but whitespace.
            Assert.Matches("lblWizardIntro1\">\\s*<", site.Html);
        }

        [Fact]
        public void SelfServiceProblemDescriptionTextKeepsTheIssueTitle()
        {
            Db.Scalar("DELETE FROM SelfServiceCustomText");
            var site = AdminSite.Open("Administration.aspx");
            site.PostBack(new Dictionary<string, string> { { SelfService + "hdnlblWizardIssueTitle", "Your issue" }, { SelfService + "hdnlblWizardProblemDescription", "Tell us more" } }, SelfService + "btnSaveSelfServiceCustomText");
            Assert.Equal("Your issue", Db.Scalar("SELECT textValue FROM SelfServiceCustomText WHERE textName = 'IssueTitle'"));
            Assert.Equal("Tell us more", Db.Scalar("SELECT textValue FROM SelfServiceCustomText WHERE textName = 'ProblemDescription'"));
            site = AdminSite.Open("Administration.aspx");
            Assert.Contains("lblWizardIssueTitle\">Your issue<", site.Html);
            // The problem description shows on the review summary label, while the issue title
            // keeps its own text.
            Assert.Contains("lblWizardReviewSummaryProblemDescription\">Tell us more<", site.Html);
            // Emptied again so the next test does not inherit these texts.
            Db.Scalar("DELETE FROM SelfServiceCustomText");
        }

        [Fact]
        public void TicketTemplateIsSavedListedOpenedDisabledAndDeleted()
        {
            const string Grid = Templates + "grdTicketTemplates";
            var tag = System.Guid.NewGuid().ToString("N").Substring(0, 8);
            var eventId = System.Convert.ToInt32(Db.Scalar("INSERT INTO SMEvents (Event_Name) VALUES (@name); SELECT SCOPE_IDENTITY()", "@name", "Template event " + tag));
            var site = AdminSite.Open("Administration.aspx");
            // "New template" fills the event list, which must include the event just added.
            site.PostBack(new Dictionary<string, string> { { Templates + "btnCreateTicketTemplate", "New template" } });
            Assert.Contains("Template event " + tag, site.Html);

            site.PostBack(new Dictionary<string, string>
            {
                { Templates + "ddlTemplateEventName", eventId.ToString() }, { Templates + "txtTemplateDescription", "Move desk " + tag },
                { Templates + "ddlChildTemplate_EventType1", eventId.ToString() }, { Templates + "txtChildTemplate_Summary1", "Unplug phone " + tag },
                { Templates + "btnTemplateSave", "Save" }
            });
            var templateId = System.Convert.ToInt32(Db.Scalar("SELECT templateid FROM SMTicket_Templates WHERE eventid = @id AND templateDesc = @desc", new SqlParameter("@id", eventId), new SqlParameter("@desc", "Move desk " + tag)));
            // Child template 1's summary is stored as its setint 4 row, with templatenum 1.
            Assert.Equal("Unplug phone " + tag, Db.Scalar("SELECT setstr FROM SMTicket_TemplateDetails2 WHERE templateid = @id AND setint = 4 AND templatenum = 1", "@id", templateId));

            site = AdminSite.Open("Administration.aspx");
            // ten templates a page, in the order of their numbers
            var page = System.Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMTicket_Templates WHERE templateid < @id", "@id", templateId)) / 10;
            if (page > 0)
                site.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "Page$" + (page + 1) } }, Grid);
            Assert.Matches(">Template event " + tag + "</td><td>Move desk " + tag + "</td>", site.Html);
            // The row's control prefix, such as Grid$ctl05$, is found through the hidden field
            // holding this template's id.
            var row = Grid + "$" + Regex.Match(site.Html, Regex.Escape(Grid) + "\\$(ctl\\d+)\\$hdnTemplateID\" value=\"" + templateId + "\"").Groups[1].Value + "$";

            // opened from the list, the form shows its description
            site.PostBack(new Dictionary<string, string> { { Templates + "hdnTicketTemplateID", templateId.ToString() } }, Templates + "btnPopulateTicketTemplate");
            Assert.Matches("<input[^>]*value=\"Move desk " + tag + "\"[^>]*txtTemplateDescription", site.Html);

            // Posting "0" for the row's status turns the template off.
            site.PostBack(new Dictionary<string, string> { { row + "rdoTemplateStatus", "0" } });
            Assert.False(System.Convert.ToBoolean(Db.Scalar("SELECT templateStatus FROM SMTicket_Templates WHERE templateid = @id", "@id", templateId)));

            site.PostBack(new Dictionary<string, string>(), row + "lbtnDeleteTemplate");
            Assert.Equal(0, System.Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMTicket_Templates WHERE templateid = @id", "@id", templateId)));
        }

        [Fact]
        public void MailServerIsSavedOnlyWithAValidSenderAndShownAgain()
        {
            // The table starts empty, so a count of 0 proves the first save was refused.
            Db.Scalar("DELETE FROM EmailServer");
            var site = AdminSite.Open("Administration.aspx");
            var fields = new Dictionary<string, string>
            {
                { Email + "txtEmailServer", "127.0.0.1" }, { Email + "txtEmailPort", "2525" }, { Email + "txtEmailSenderEmail", "not-an-address" },
                { Email + "txtEmailUsername", "" }, { Email + "txtEmailPassword", "" }, { Email + "btnSaveEmailSettings", "Save" }
            };
            site.PostBack(fields);
            Assert.Equal(0, System.Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM EmailServer")));

            // Only the sender changes; the other fields are posted as before.
            fields[Email + "txtEmailSenderEmail"] = "helpdesk@sitemanager.local";
            site.PostBack(fields);
            Assert.Equal("helpdesk@sitemanager.local", Db.Scalar("SELECT FromAddress FROM EmailServer WHERE Server = '127.0.0.1' AND Port = 2525"));

            site = AdminSite.Open("Administration.aspx");
            Assert.Matches("<input[^>]*value=\"127.0.0.1\"[^>]*txtEmailServer", site.Html);
        }
    }
}
