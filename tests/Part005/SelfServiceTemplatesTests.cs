using System;
using System.Collections.Generic;
using Tests.Part024;
using Xunit;

namespace Tests.Part005
{
    /// <summary>
    /// Part 005's self-service checklist template page (~/Administration/templates/selfservice.aspx,
    /// Administration_templates_selfservice): a checklist of questions saved for an event.
    /// </summary>
    public class SelfServiceTemplatesTests
    {
        [Fact]
        public void ChecklistTemplateIsSavedWithItsQuestions()
        {
            // Six hex digits of a new Guid keep each run's checklist description unique.
            var tag = "p005ss" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var eventId = Convert.ToInt32(Db.Scalar("INSERT INTO SMEvents (Event_Name) VALUES (@name); SELECT SCOPE_IDENTITY()", "@name", "Event " + tag));
            var site = AdminSite.Open("Administration/templates/selfservice.aspx");
            Assert.Contains("<option value=\"" + eventId + "\">Event " + tag + "</option>", site.Html);

            // no event chosen: the warning shows and nothing is saved
            site.PostBack(new Dictionary<string, string> { { "ddlSelfServiceChecklist", "" }, { "txtSelfServiceChecklistDescription", tag }, { "txtSelfServiceChecklistQuestion1", "Is it on?" }, { "btnSelfServiceChecklistSave", "Save Checklist" } });
            Assert.Contains("id=\"lblSelfServiceChecklistWarning2\" style=\"color:Red;\"", site.Html);
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMTicket_SelfServiceChecklist WHERE selfServiceChecklistDesc = @d", "@d", tag)));

            // Questions 1 and 3 are filled and question 2 is left out, so exactly two question
            // rows are expected and the empty slot is skipped.
            site.PostBack(new Dictionary<string, string> { { "ddlSelfServiceChecklist", eventId.ToString() }, { "txtSelfServiceChecklistDescription", tag }, { "txtSelfServiceChecklistQuestion1", "Is it on " + tag + "?" }, { "ddlSelfServiceQuestion1", "radio" }, { "txtSelfServiceChecklistQuestion3", "Which room?" }, { "ddlSelfServiceQuestion3", "textbox" }, { "btnSelfServiceChecklistSave", "Save Checklist" } });
            // A new checklist is saved active (status 1) for the chosen event.
            var id = Convert.ToInt32(Db.Scalar("SELECT selfServiceChecklistID FROM SMTicket_SelfServiceChecklist WHERE selfServiceChecklistDesc = @d AND eventid = @e AND selfServiceChecklistStatus = 1", "@d", tag, "@e", eventId));
            Assert.Equal(2, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMTicket_SelfServiceChecklistDetails WHERE selfserviceChecklistID = @id", "@id", id)));
            Assert.Equal("textbox", Db.Scalar("SELECT selfserviceChecklistDetailsQuestionType FROM SMTicket_SelfServiceChecklistDetails WHERE selfserviceChecklistID = @id AND selfserviceChecklistDetailsQuestion = 'Which room?'", "@id", id));
            // the saved questions are previewed
            Assert.Contains("Is it on " + tag + "?", site.Html);
        }
    }
}
