using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Tests.Part024;
using Xunit;

namespace Tests.Part005
{
    /// <summary>
    /// Part 005's self-service setup page (~/Administration/_selfservice.aspx), served by its generated class
    /// ASP.administration__selfservice_aspx over Administration_templates_selfservice: the portal's settings and the
    /// list of checklist templates.
    /// </summary>
    public class SelfServiceSetupTests
    {
        private const string Page = "Administration/_selfservice.aspx";

        /// <summary>
        /// Adds an event, an active checklist for it (status 1) and one textbox question. The tag
        /// is the checklist's description and is part of the event name and the question, so the
        /// asserts find this test's own rows among any others.
        /// </summary>
        private static int AddChecklist(string tag, out int eventId)
        {
            eventId = Convert.ToInt32(Db.Scalar("INSERT INTO SMEvents (Event_Name) VALUES (@name); SELECT SCOPE_IDENTITY()", "@name", "Event " + tag));
            var id = Convert.ToInt32(Db.Scalar("INSERT INTO SMTicket_SelfServiceChecklist (eventid, selfServiceChecklistDesc, selfServiceChecklistStatus) VALUES (@e, @d, 1); SELECT SCOPE_IDENTITY()", "@e", eventId, "@d", tag));
            Db.Scalar("INSERT INTO SMTicket_SelfServiceChecklistDetails (selfserviceChecklistID, selfserviceChecklistDetailsQuestion, selfserviceChecklistDetailsQuestionType) VALUES (@id, @q, 'textbox')", "@id", id, "@q", "Which room " + tag + "?");
            return id;
        }

        /// <summary>The grid row prefix (grdSelfServiceChecklist$ctlNN$) of the checklist, on the grid's last page.</summary>
        private static string RowOf(Site site, int checklistId)
        {
            // Pager links carry "Page$N", and the last match is taken as the last page. With a
            // single page there is no pager, so no postback is made.
            var pages = Regex.Matches(site.Html, "Page\\$(\\d+)");
            if (pages.Count > 0)
                site.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "Page$" + pages[pages.Count - 1].Groups[1].Value } }, "grdSelfServiceChecklist");
            // The row is found by its hidden checklist ID, and every other field of that row
            // shares the returned prefix.
            var m = Regex.Match(site.Html, "name=\"(grdSelfServiceChecklist\\$ctl\\d+\\$)hdnSelfServiceChecklistID\" value=\"" + checklistId + "\"");
            // Fails when the checklist is not on the page shown after paging.
            Assert.True(m.Success, "checklist " + checklistId + " is not listed");
            return m.Groups[1].Value;
        }

        [Fact]
        public void ChecklistTemplateIsSwitchedOffAndDeleted()
        {
            // Six hex digits of a new Guid keep each run's rows apart.
            var tag = "p005su" + Guid.NewGuid().ToString("N").Substring(0, 6);
            int eventId;
            var id = AddChecklist(tag, out eventId);
            var site = AdminSite.Open(Page);
            var row = RowOf(site, id);
            // the event is shown by its name
            Assert.Contains(">Event " + tag + "<", site.Html);

            // Only the row's status radio is posted. The stored status, not the page, is checked.
            site.PostBack(new Dictionary<string, string> { { row + "rdoSelfServiceChecklistStatus", "0" } });
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT selfServiceChecklistStatus FROM SMTicket_SelfServiceChecklist WHERE selfServiceChecklistID = @id", "@id", id)));

            site.PostBack(new Dictionary<string, string>(), row + "lbtnDeleteSelfServiceChecklist");
            // Deleting a checklist also removes its question rows, as checked next.
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMTicket_SelfServiceChecklist WHERE selfServiceChecklistID = @id", "@id", id)));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMTicket_SelfServiceChecklistDetails WHERE selfserviceChecklistID = @id", "@id", id)));
            // ">tag<" is the description cell of the deleted row.
            Assert.DoesNotContain(">" + tag + "<", site.Html);
        }

        [Fact]
        public void ChecklistTemplateIsOpenedEmptyAndWithItsQuestions()
        {
            var tag = "p005so" + Guid.NewGuid().ToString("N").Substring(0, 6);
            int eventId;
            var id = AddChecklist(tag, out eventId);
            var site = AdminSite.Open(Page);

            // a new checklist: the events to choose from, nothing filled in
            site.PostBack(new Dictionary<string, string> { { "btnCreateSelfServiceChecklist", "Create Checklist" }, { "hdnSelfServiceChecklistID", "12" } });
            Assert.Contains("<option value=\"" + eventId + "\">Event " + tag + "</option>", site.Html);
            Assert.Contains("name=\"hdnSelfServiceChecklistID\" />", site.Html);

            // no checklist chosen: the form stays empty
            site.PostBack(new Dictionary<string, string> { { "btnPopulateSelfServiceChecklist", "populate" }, { "hdnSelfServiceChecklistID", "" } });
            Assert.DoesNotContain("Which room " + tag + "?", site.Html);

            // Choosing this checklist fills the event list, the description (up to 1000
            // characters) and its question.
            site.PostBack(new Dictionary<string, string> { { "btnPopulateSelfServiceChecklist", "populate" }, { "hdnSelfServiceChecklistID", id.ToString() } });
            Assert.Contains("<option selected=\"selected\" value=\"" + eventId + "\">Event " + tag + "</option>", site.Html);
            Assert.Contains("value=\"" + tag + "\" maxlength=\"1000\" name=\"txtSelfServiceChecklistDescription\"", site.Html);
            Assert.Contains("value=\"Which room " + tag + "?\"", site.Html);
        }

        [Fact]
        public void SelfServiceAttachmentsAreAllowedOrNot()
        {
            // Null when the setting has no row. The finally block uses this to delete the row or
            // restore the old value, so other tests see the setting unchanged.
            var before = Db.Scalar("SELECT settingValue FROM TicketAttachmentSettings WHERE settingName = 'AllowSelfServiceAttachments'");
            try
            {
                var site = AdminSite.Open(Page);
                // The flip goes from whatever is shown. If no radio is checked, shown is "" and
                // the test posts "1".
                var shown = Regex.Match(site.Html, "name=\"rdoAllowAttachments\" value=\"([01])\" checked=\"checked\"").Groups[1].Value;
                var other = shown == "1" ? "0" : "1";
                site.PostBack(new Dictionary<string, string> { { "rdoAllowAttachments", other } });
                Assert.Equal(other, Convert.ToString(Db.Scalar("SELECT settingValue FROM TicketAttachmentSettings WHERE settingName = 'AllowSelfServiceAttachments'")));
                // A fresh page load shows that the value is read back from the store, not echoed
                // from the posted form.
                Assert.Matches("name=\"rdoAllowAttachments\" value=\"" + other + "\" checked=\"checked\"", AdminSite.Open(Page).Html);
            }
            finally
            {
                if (before == null)
                    Db.Scalar("DELETE FROM TicketAttachmentSettings WHERE settingName = 'AllowSelfServiceAttachments'");
                else
                    Db.Scalar("UPDATE TicketAttachmentSettings SET settingValue = @v WHERE settingName = 'AllowSelfServiceAttachments'", "@v", before);
            }
        }
    }
}
