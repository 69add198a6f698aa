using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Tests.Part024;
using Xunit;

namespace Tests.Part026
{
    /// <summary>
    /// Part 026: the help-desk page's generated class (~/Administration/_helpdesk.aspx): the parent/child settings, the
    /// child tickets of a ticket template and the custom fields the help desk's tickets show.
    /// </summary>
    public class HelpdeskPageTests
    {
        private const string Page = "Administration/_helpdesk.aspx";

        private static int Id(string sql, params object[] nameValues)
        {
            return System.Convert.ToInt32(Db.Scalar(sql, nameValues));
        }

        private static bool Setting(string name)
        {
            // The stored setting value is read as a boolean.
            return System.Convert.ToBoolean(Db.Scalar("SELECT settingValue FROM TicketRelationshipSettings WHERE settingName = @n", "@n", name));
        }

        [Fact]
        public void PreventParentClosureIsSaved()
        {
            var site = AdminSite.Open(Page);
            // The target is the radio item itself: item 0 turns PreventOrphans on, and item 1
            // turns it off.
            site.PostBack(new Dictionary<string, string> { { "rdoPreventParentClosure", "0" } }, "rdoPreventParentClosure$0");
            Assert.True(Setting("PreventOrphans"));
            Assert.Matches("<input[^>]*id=\"rdoPreventParentClosure_0\"[^>]*checked", site.Html);

            site.PostBack(new Dictionary<string, string> { { "rdoPreventParentClosure", "1" } }, "rdoPreventParentClosure$1");
            Assert.False(Setting("PreventOrphans"));
        }

        [Fact]
        public void ChildTicketsAreSavedWithTheTemplateReplacedOnEditAndDeletedWithIt()
        {
            // Removes the template left by an earlier run, so the later count of 1 holds.
            Db.Scalar("DELETE FROM SMTicket_Templates WHERE templateDesc = 'Toner children 026'");
            // The event is created only when missing, so reruns reuse the same id.
            int eventID = Id("IF NOT EXISTS (SELECT 1 FROM SMEvents WHERE Event_Name = 'Copier026') INSERT INTO SMEvents (Event_Name) VALUES ('Copier026'); SELECT Event_ID FROM SMEvents WHERE Event_Name = 'Copier026'");
            // Dropping the event's categories first leaves only the area and definition this test
            // adds.
            Db.Scalar("DELETE FROM SMEventCategories WHERE Event_ID = @e", "@e", eventID);
            // The highest id is taken as the row just inserted.
            int areaID = Id("INSERT INTO SMEventCategories (Event_ID, Parent_ID, Name) VALUES (@e, NULL, 'Toner026'); SELECT MAX(ID) FROM SMEventCategories", "@e", eventID);
            int definitionID = Id("INSERT INTO SMEventCategories (Event_ID, Parent_ID, Name) VALUES (@e, @a, 'Empty026'); SELECT MAX(ID) FROM SMEventCategories", "@e", eventID, "@a", areaID);
            string e = eventID.ToString(), a = areaID.ToString(), d = definitionID.ToString();

            // choosing the child's event type lists its areas, choosing the area its definitions
            var site = AdminSite.Open(Page);
            // The area list depends on the posted event type, so the area post sends the type
            // again.
            site.PostBack(new Dictionary<string, string> { { "ddlChildTemplate_EventType1", e } }, "ddlChildTemplate_EventType1");
            Assert.Contains("<option value=\"" + a + "\">Toner026</option>", site.Html);
            site.PostBack(new Dictionary<string, string> { { "ddlChildTemplate_EventType1", e }, { "ddlChildTemplate_EventArea1", a } }, "ddlChildTemplate_EventArea1");
            Assert.Contains("<option value=\"" + d + "\">Empty026</option>", site.Html);

            var form = new Dictionary<string, string> { { "txtTemplateDescription", "Toner children 026" }, { "ddlTemplateEventName", e }, { "rdoTemplateStatus", "1" },
                { "ddlChildTemplate_EventType1", e }, { "ddlChildTemplate_EventArea1", a }, { "ddlChildTemplate_EventDefinition1", d },
                { "txtChildTemplate_Summary1", "Replace the toner" }, { "btnTemplateSave", "Save Template" } };
            site.PostBack(form);
            Assert.Contains("* Your template has been created.", site.Html);
            int templateID = Id("SELECT templateid FROM SMTicket_Templates WHERE templateDesc = 'Toner children 026'");
            // For child 1, setint 1 to 4 hold its event, area, definition and summary, in that
            // order.
            string details = "SELECT setstr FROM SMTicket_TemplateDetails2 WHERE templateid = @t AND templatenum = 1 AND setint = @s";
            Assert.Equal(new object[] { e, a, d, "Replace the toner" }, new[] { 1, 2, 3, 4 }.Select(s => Db.Scalar(details, "@t", templateID, "@s", s)).ToArray());

            // saving again edits the same template: its children are replaced
            form["txtChildTemplate_Summary1"] = "Refill the toner";
            site.PostBack(form);
            // Still one template with four detail rows: saving with the same description edits it
            // and replaces its children rather than adding to them.
            Assert.Equal(1, Id("SELECT COUNT(*) FROM SMTicket_Templates WHERE templateDesc = 'Toner children 026'"));
            Assert.Equal(4, Id("SELECT COUNT(*) FROM SMTicket_TemplateDetails2 WHERE templateid = @t", "@t", templateID));
            Assert.Equal("Refill the toner", Db.Scalar(details, "@t", templateID, "@s", 4));

            // deleting the template from the list takes its children along
            site = AdminSite.Open(Page);
            // The tempered pattern stops at the first row end, so the match stays inside the
            // template's own row.
            var row = Regex.Match(site.Html, "<tr[^>]*>((?:(?!</tr>).)*Toner children 026(?:(?!</tr>).)*)</tr>", RegexOptions.Singleline);
            // The ctl number in the delete link depends on the row's position, so it is read from
            // the row.
            site.PostBack(new Dictionary<string, string>(), Regex.Match(row.Value, "(grdTicketTemplates\\$ctl\\d+\\$lbtnDeleteTemplate)").Groups[1].Value);
            Assert.Equal(0, Id("SELECT COUNT(*) FROM SMTicket_TemplateDetails2 WHERE templateid = @t", "@t", templateID));
        }

        [Fact]
        public void ChildTicketsNeedTheTemplatesEvent()
        {
            var site = AdminSite.Open(Page);
            site.PostBack(new Dictionary<string, string> { { "txtTemplateDescription", "No event children 026" }, { "ddlTemplateEventName", "0" },
                { "txtChildTemplate_Summary1", "Replace the toner" }, { "btnTemplateSave", "Save Template" } });
            Assert.Contains("* Please select an event for this template.", site.Html);
            Assert.Equal(0, Id("SELECT COUNT(*) FROM SMTicket_Templates WHERE templateDesc = 'No event children 026'"));
        }

        [Fact]
        public void CustomFieldIsAssignedToTheHelpDesk()
        {
            Db.Scalar("DELETE FROM CUSTOMCONTROL WHERE name = 'warranty026'");
            int controlID = Id("INSERT INTO CUSTOMCONTROL (type, label, name, required, isactive) VALUES ('text', 'Warranty 026', 'warranty026', 0, 1); SELECT MAX(id) FROM CUSTOMCONTROL");
            var site = AdminSite.Open(Page);
            // the fields ticked already stay ticked; the new field is ticked too
            var form = new Dictionary<string, string> { { "btnSaveCustomFieldAssignment", "Save" } };
            // An unticked checkbox posts nothing, so every box already ticked is sent again.
            // Otherwise those fields would be unassigned.
            foreach (Match box in Regex.Matches(site.Html, "<input[^>]*name=\"(grdCustomControls\\$ctl\\d+\\$cbSelect)\"[^>]*checked"))
                form[box.Groups[1].Value] = "on";
            var row = Regex.Match(site.Html, "<tr[^>]*>((?:(?!</tr>).)*Warranty 026(?:(?!</tr>).)*)</tr>", RegexOptions.Singleline);
            // The new field's checkbox is found inside its own row, because its ctl number follows
            // the grid's order.
            form[Regex.Match(row.Value, "name=\"(grdCustomControls\\$ctl\\d+\\$cbSelect)\"").Groups[1].Value] = "on";
            site.PostBack(form);
            Assert.Equal(1, Id("SELECT COUNT(*) FROM CUSTOMCONTROL_PRODUCTDISPLAY WHERE customcontrolid = @c AND productid = 2", "@c", controlID));
        }

        [Fact]
        public void ReassignMovesEveryTicketOfTheFromUserToTheToUser()
        {
            var tag = System.Guid.NewGuid().ToString("N").Substring(0, 8);
            const string User = "INSERT INTO SMUsers (User_Name, Pk_User_Type, Email, EmailTicketChanges, Timeout, startupFeature, IsActive) SELECT @name, Pk_User_Type, '', 0, 10, '-1', 1 FROM SMUser_Types WHERE User_Type = 'Administrators'; SELECT SCOPE_IDENTITY()";
            // The tag makes both user names unique to this run.
            string from = Id(User, "@name", "SITEMANAGER\\from026" + tag).ToString(), to = Id(User, "@name", "SITEMANAGER\\to026" + tag).ToString();
            int ticket = Id("INSERT INTO SMTickets (Opened_DT, Summary, Status_ID, Assignee) VALUES (GETDATE(), 'p026 reassign', 'O', @a); SELECT SCOPE_IDENTITY()", "@a", from);

            var site = AdminSite.Open(Page);
            // The target user has to be offered by the drop-down before it is posted.
            Assert.Contains("<option value=\"" + to + "\">SITEMANAGER\\to026" + tag + "</option>", site.Html);
            site.PostBack(new Dictionary<string, string> { { "ddlReassignTicketsFromUser", from }, { "ddlReassignTicketsToUser", to }, { "btnApplyTicketReassign", "Submit" } });
            Assert.Equal(to, Db.Scalar("SELECT Assignee FROM SMTickets WHERE Pk_Ticket = @t", "@t", ticket));
        }
    }
}
