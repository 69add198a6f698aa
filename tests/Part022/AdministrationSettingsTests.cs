/*
 * Drives four administration pages through an administrator's browser from AdminSite.Open, posting
 * form fields or JSON as the pages' controls would. Each outcome is checked in the returned HTML
 * and by reading the database back with Db.Scalar. Names get a slice of a fresh GUID so runs don't
 * meet rows left by earlier ones. The event tests follow the page's order: a type is chosen in
 * ddlEventTypeClassification by postback, then grid row 0 is selected with Select$0 before a save
 * or delete acts on it. Rows inserted directly are removed in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Tests.Part024;
using Xunit;

namespace Tests.Part022
{
    /// <summary>The portal list (_portal.aspx), the custom field designer (_customcontrol.aspx), the event configuration
    /// (_events.aspx) and the self-service general settings (_selfserviceGeneral.aspx) of the administration.</summary>
    public class AdministrationSettingsTests
    {
        [Fact]
        public void PortalIsAddedEditedAndDeletedAndABadIdDeletesNothing()
        {
            // The first eight characters of a GUID in "N" form (32 hex digits, no hyphens) give a
            // short suffix that is unique enough per run.
            var name = "Portal022 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var site = AdminSite.Open("Administration/_portal.aspx");
            site.PostBack(new Dictionary<string, string> { { "txtPortalName", name }, { "txtPortalDescription", "Students" }, { "btnSavePortal", "Save" } });
            // The new portal's id is read back by its unique name together with the description
            // the form posted.
            var id = Convert.ToInt32(Db.Scalar("SELECT id FROM PORTAL WHERE name = @n AND description = 'Students'", new SqlParameter("@n", name)));
            // The list marks each portal with a data-portalid attribute, so the id read from the
            // database must appear in the page.
            Assert.Contains("data-portalid='" + id + "'", site.Html);

            // The edit posts the portal's id through hdnEditPortalDescription. The query that
            // follows matches id and new name together, so only an edit in place, not a new row,
            // passes.
            site.PostBack(new Dictionary<string, string> { { "hdnEditPortalDescription", id.ToString() }, { "txtEditPortalName", name + " B" }, { "txtEditPortalDescription", "Staff" }, { "btnSaveEditPortal", "Save" } });
            Assert.Equal("Staff", Db.Scalar("SELECT description FROM PORTAL WHERE id = @id AND name = @n", new SqlParameter("@id", id), new SqlParameter("@n", name + " B")));

            // A non-numeric id such as "x" followed by the id must delete nothing, so the count
            // stays 1 until the real id is posted.
            site.PostBack(new Dictionary<string, string> { { "hdnDeletePortalID", "x" + id }, { "btnConfirmDeletePortal", "Delete" } });
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM PORTAL WHERE id = @id", new SqlParameter("@id", id))));
            site.PostBack(new Dictionary<string, string> { { "hdnDeletePortalID", id.ToString() }, { "btnConfirmDeletePortal", "Delete" } });
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM PORTAL WHERE id = @id", new SqlParameter("@id", id))));
        }

        [Fact]
        public void CustomFieldsAreSavedAndASingleChoiceKeepsOneSelection()
        {
            var label = "Field022 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var site = AdminSite.Open("Administration/_customcontrol.aspx");
            // One select field with single choice ("multiple":false), shown for product 2, with
            // both of its options marked selected.
            var form = "[{\"type\":\"select\",\"label\":\"" + label + "\",\"name\":\"f022\",\"multiple\":false,\"productdisplay\":[2],"
                + "\"values\":[{\"label\":\"A\",\"value\":\"a\",\"selected\":true},{\"label\":\"B\",\"value\":\"b\",\"selected\":true}]}]";
            // The page method takes the designer's JSON as a string inside "formdata", so the form
            // is encoded a second time into a JSON string literal.
            site.PostJson("Administration/_customcontrol.aspx/SaveCustomForm", "{\"formdata\":" + Newtonsoft(form) + "}");
            Assert.Equal(HttpStatusCode.OK, site.Status);
            // The active control is found by its unique label; its options are read through that
            // id.
            var id = Convert.ToInt32(Db.Scalar("SELECT id FROM CUSTOMCONTROL WHERE label = @l AND isactive = 1", new SqlParameter("@l", label)));
            // Two options came selected on a single-choice field: the first loses its selection.
            Assert.Equal("b", Db.Scalar("SELECT value FROM CUSTOMCONTROL_VALUES WHERE customcontrolid = @id AND selected = 1", new SqlParameter("@id", id)));

            // Product 2's controls are asked for; the field, saved with productdisplay [2], must
            // come back in the response.
            site.PostJson("Administration/_customcontrol.aspx/LoadCustomControlsByProduct", "{\"productid\":2}");
            Assert.Contains(label, site.Html);
        }

        /// <summary>
        /// Wraps the text in double quotes, escaping backslashes before quotes. Escaping quotes
        /// first would add backslashes that the second pass doubles again. Example: a"b becomes
        /// "a\"b". Only these two characters are escaped, which covers the form JSON built above.
        /// </summary>
        private static string Newtonsoft(string s)
        {
            return "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        [Fact]
        public void EventTypeIsSavedWithThePriorityTimeAndNoArea()
        {
            var name = "Event022 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var site = AdminSite.Open("Administration/_events.aspx");
            // The final URL must still be the events page, not a page the request was sent on to.
            Assert.EndsWith("/_events.aspx", site.Url);
            // Changing the priority posts back with ddlEventPriority as event target. For priority
            // 9 the page must then offer 3600 seconds (one hour) as time to resolve.
            site.PostBack(new Dictionary<string, string> { { "ddlEventPriority", "9" } }, "ddlEventPriority");
            Assert.Contains("value=\"3600\"", site.Html);
            // The priority is posted again with the save because each postback carries only the
            // fields given here.
            site.PostBack(new Dictionary<string, string> { { "ddlEventPriority", "9" }, { "txtEventType", name }, { "btnSaveEvent", "Save" } });
            // The row is found by its unique name and priority 9, and its stored time must be the
            // 3600 the page offered.
            Assert.Equal(3600, Convert.ToInt32(Db.Scalar("SELECT TimeToResolveSeconds FROM SMEvents WHERE Event_Name = @n AND Priority_ID = 9", new SqlParameter("@n", name))));
            // No area was chosen (empty hidden field): the type is stored without one.
            Assert.Equal(DBNull.Value, Db.Scalar("SELECT EventArea FROM SMEvents WHERE Event_Name = @n", new SqlParameter("@n", name)));
        }

        [Fact]
        public void EventTypeIsChosenGivenAClassificationEditedAndDeleted()
        {
            var name = "Event022 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // SCOPE_IDENTITY returns the new Event_ID. ToString turns it into the text a list
            // value carries.
            var id = Db.Scalar("INSERT INTO SMEvents (Event_Name, Priority_ID, TimeToResolveSeconds) VALUES (@n, 1, 7200); SELECT SCOPE_IDENTITY()", "@n", name).ToString();
            var classification = Db.Scalar("INSERT INTO AssetClassification (Classification) VALUES (@n); SELECT SCOPE_IDENTITY()", "@n", name).ToString();
            // Copied into every later postback with new Dictionary(type), so each request keeps
            // this type chosen while the shared dictionary stays unchanged.
            var type = new Dictionary<string, string> { { "ddlEventTypeClassification", id } };
            var site = AdminSite.Open("Administration/_events.aspx");
            site.PostBack(type, "ddlEventTypeClassification");
            // After the type is chosen the grid shows it as a link cell.
            Assert.Contains(">" + name + "</a></td>", site.Html);

            // The ">" button moves the posted classification from the available list to the
            // assigned one and writes an SMEventClassifications row.
            site.PostBack(new Dictionary<string, string>(type) { { "lstAvailableClassifications", classification }, { "btnAddEventClassification", ">" } });
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMEventClassifications WHERE eventID = @e AND classificationid = @c", "@e", id, "@c", classification)));
            // The classification must be the first option right after the assigned list's opening
            // tag.
            Assert.Matches("id=\"lstAssignedClassifications\"[^>]*>\\s*<option value=\"" + classification + "\">" + name + "<", site.Html);
            // The "<" button removes it; no row is left for the event.
            site.PostBack(new Dictionary<string, string>(type) { { "lstAssignedClassifications", classification }, { "btnRemoveEventClassification", "<" } });
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMEventClassifications WHERE eventID = @e", "@e", id)));

            // the grid's row is chosen, then saved with another name and priority, then deleted
            site.PostBack(new Dictionary<string, string>(type) { { "__EVENTARGUMENT", "Select$0" } }, "grdEvents");
            // The row selected by Select$0 is updated in place: the query matches the original
            // Event_ID with the new name and priority 5.
            site.PostBack(new Dictionary<string, string>(type) { { "txtEventType", name + " B" }, { "ddlEventPriority", "5" }, { "btnSaveEvent", "Save" } });
            Assert.Equal(5, Convert.ToInt32(Db.Scalar("SELECT Priority_ID FROM SMEvents WHERE Event_ID = @e AND Event_Name = @n", "@e", id, "@n", name + " B")));
            // The row is selected again so the delete acts on this event.
            site.PostBack(new Dictionary<string, string>(type) { { "__EVENTARGUMENT", "Select$0" } }, "grdEvents");
            site.PostBack(new Dictionary<string, string>(type) { { "btnDeleteEvent", "Delete" } });
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMEvents WHERE Event_ID = @e", "@e", id)));
            // the event-type list, bound again after each of these, holds each type and its placeholder once
            var types = Regex.Matches(Regex.Match(site.Html, "id=\"ddlEventTypeClassification\".*?</select>", RegexOptions.Singleline).Value, "value=\"(\\d+)\"");
            // A list bound again on top of its old items would repeat values, making the distinct
            // count smaller than the total.
            Assert.Equal(types.Count, types.Cast<Match>().Select(m => m.Groups[1].Value).Distinct().Count());
        }

        [Fact]
        public void EventTypeWhoseAreaDefinitionAndTemplateAreNotListedIsChosenAndKeepsItsTemplate()
        {
            var name = "Event022 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Area 7, definition 8 and template 9 are stored directly so the page has to handle
            // values its lists don't offer.
            var id = Db.Scalar("INSERT INTO SMEvents (Event_Name, Priority_ID, TimeToResolveSeconds, EventArea, EventDefinition, OpenTemplate) VALUES (@n, 1, 7200, 7, 8, 9); SELECT SCOPE_IDENTITY()", "@n", name).ToString();
            try
            {
                var type = new Dictionary<string, string> { { "ddlEventTypeClassification", id } };
                var site = AdminSite.Open("Administration/_events.aspx");
                site.PostBack(type, "ddlEventTypeClassification");
                // the stored area, definition and open template are not among the lists' items: each is added and chosen
                site.PostBack(new Dictionary<string, string>(type) { { "__EVENTARGUMENT", "Select$0" } }, "grdEvents");
                // The stored area must be the list's first option and selected.
                Assert.Matches("id=\"ddlEventArea\"[^>]*>\\s*<option selected=\"selected\" value=\"7\">", site.Html);
                Assert.Matches("id=\"ddlEventDefinition\"[^>]*>\\s*<option selected=\"selected\" value=\"8\">", site.Html);
                // The template list keeps its "0" option first, with the stored 9 added after it
                // and selected.
                Assert.Matches("id=\"ddlEventOpenTemplate\"[^>]*>\\s*<option value=\"0\">[^<]*</option>\\s*<option selected=\"selected\" value=\"9\">", site.Html);
                // saved again as chosen, the event keeps its open template
                site.PostBack(new Dictionary<string, string>(type) { { "txtEventType", name }, { "ddlEventOpenTemplate", "9" }, { "btnSaveEvent", "Save" } });
                // Posting 9 back with the save must leave OpenTemplate at 9.
                Assert.Equal(9, Convert.ToInt32(Db.Scalar("SELECT OpenTemplate FROM SMEvents WHERE Event_ID = @e", "@e", id)));
            }
            finally
            {
                // Runs even when an assertion fails, so the inserted event doesn't stay behind.
                Db.Scalar("DELETE FROM SMEvents WHERE Event_ID = @e", "@e", id);
            }
        }

        [Fact]
        public void EventGridShowsThePriorityAsALabelAndTheAreaDefinitionAndTemplateIdsAsTheyAre()
        {
            var name = "Event022 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var id = Db.Scalar("INSERT INTO SMEvents (Event_Name, Priority_ID, TimeToResolveSeconds, EventArea, EventDefinition, OpenTemplate) VALUES (@n, 9, 3600, 1, 5, 9); SELECT SCOPE_IDENTITY()", "@n", name).ToString();
            try
            {
                var site = AdminSite.Open("Administration/_events.aspx");
                site.PostBack(new Dictionary<string, string> { { "ddlEventTypeClassification", id } }, "ddlEventTypeClassification");
                // Cells in order: area 1, definition 5, seconds 3600, priority 9 rendered as its
                // label, then template 9 as the raw id.
                Assert.Contains(">" + name + "</a></td><td>1</td><td>5</td><td>3600</td><td>High priority</td><td>9</td>", site.Html);
            }
            finally
            {
                Db.Scalar("DELETE FROM SMEvents WHERE Event_ID = @e", "@e", id);
            }
        }

        [Fact]
        public void DeletedEventLeavesTheGridAndTheNextSaveInsertsANewOne()
        {
            var name = "Event022 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var id = Db.Scalar("INSERT INTO SMEvents (Event_Name, Priority_ID, TimeToResolveSeconds) VALUES (@n, 1, 7200); SELECT SCOPE_IDENTITY()", "@n", name).ToString();
            try
            {
                var type = new Dictionary<string, string> { { "ddlEventTypeClassification", id } };
                var site = AdminSite.Open("Administration/_events.aspx");
                site.PostBack(type, "ddlEventTypeClassification");
                site.PostBack(new Dictionary<string, string>(type) { { "__EVENTARGUMENT", "Select$0" } }, "grdEvents");
                // After the delete the grid must no longer list the name.
                site.PostBack(new Dictionary<string, string>(type) { { "btnDeleteEvent", "Delete" } });
                Assert.DoesNotContain(">" + name + "</a></td>", site.Html);
                // Posted without the type or a selected row, this save inserts a new event under
                // the new name instead of updating the deleted one.
                site.PostBack(new Dictionary<string, string> { { "txtEventType", name + " B" }, { "btnSaveEvent", "Save" } });
                Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMEvents WHERE Event_Name = @n", "@n", name + " B")));
            }
            finally
            {
                // Removes both the original row and the one inserted by the save, whichever still
                // exist.
                Db.Scalar("DELETE FROM SMEvents WHERE Event_ID = @e OR Event_Name = @n", "@e", id, "@n", name + " B");
            }
        }

        [Fact]
        public void SelfServiceGeneralSettingsPageOpens()
        {
            var site = AdminSite.Open("Administration/_selfserviceGeneral.aspx");
            // Only checks that the page answers 200, stays on its own URL and renders a form.
            Assert.Equal(HttpStatusCode.OK, site.Status);
            Assert.EndsWith("/_selfserviceGeneral.aspx", site.Url);
            Assert.Contains("<form", site.Html);
        }
    }
}
