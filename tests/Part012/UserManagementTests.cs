/*
 * Drives the user management page over HTTP as the administrator from AdminSite, checking both the
 * database and the returned HTML. Each test sets up rows with SQL, opens the page, and rebuilds
 * its form with Fields so that a postback carries what a browser would send, with the test's own
 * changes laid on top. Grid rows are found through the row prefix, grdUsers$ctlNN$ or
 * grdGroups$ctlNN$, of the input holding the wanted name. Names carry random Guid fragments so
 * runs do not clash. Most tests leave their rows in place; two delete the tickets or users they
 * added in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Tests.Part024;
using Xunit;

namespace Tests.Part012
{
    /// <summary>The user management page (~/Administration/_userManagement.aspx): users, groups and site access in the database.</summary>
    public class UserManagementTests
    {
        /// <summary>
        /// Page path relative to the site root, used for both opening the page and the page-method
        /// URL.
        /// </summary>
        private const string Page = "Administration/_userManagement.aspx";

        /// <summary>What a browser posts besides the hidden fields: every text box, the chosen option of every list, the ticked boxes.</summary>
        internal static Dictionary<string, string> Fields(string html)
        {
            // Hidden fields are not gathered here; the caller's postback supplies those.
            var fields = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(html, "<input[^>]*>"))
            {
                // An input without a name gives an empty string and is skipped.
                var name = Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value;
                var type = Regex.Match(m.Value, "type=\"([^\"]*)\"").Groups[1].Value;
                if (name == "") continue;
                // A text box is posted with its decoded value attribute, so an existing e-mail or
                // name goes back unchanged.
                if (type == "text") fields[name] = HttpUtility.HtmlDecode(Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value);
                // Only ticked boxes are posted, as "on", so a box left out of the dictionary reads
                // as unticked; tests untick a box by removing its key.
                if (type == "checkbox" && m.Value.Contains("checked=\"checked\"")) fields[name] = "on";
            }
            // The pattern needs name as the select's first attribute, and the Singleline option
            // lets it span the options' lines.
            foreach (Match m in Regex.Matches(html, "<select name=\"([^\"]*)\".*?</select>", RegexOptions.Singleline))
            {
                // The selected option is used if present, otherwise the first option, as a browser
                // posts the first option when none is marked; a select with no options is left
                // out.
                var selected = Regex.Match(m.Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                var first = Regex.Match(m.Value, "<option[^>]*value=\"([^\"]*)\"");
                if (selected.Success || first.Success) fields[m.Groups[1].Value] = HttpUtility.HtmlDecode((selected.Success ? selected : first).Groups[1].Value);
            }
            return fields;
        }

        /// <summary>The users grid's row prefix (grdUsers$ctlNN$) of the user of that name.</summary>
        private static string UserRow(string html, string user)
        {
            // The name is HTML-encoded and regex-escaped so that the backslash in the user names
            // matches literally; value must come before name within the same tag.
            var m = Regex.Match(html, "value=\"" + Regex.Escape(HttpUtility.HtmlEncode(user)) + "\"[^>]* name=\"(grdUsers\\$ctl\\d+\\$)userName\"");
            Assert.True(m.Success, "the users grid lists " + user);
            return m.Groups[1].Value;
        }

        private static string NewUser(string email)
        {
            // A fresh name on each call: fixed prefix, backslash, u012 and eight hex digits.
            var name = "SITEMANAGER\\u012" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // An active user in the Administrators type with a five-minute timeout and the given
            // e-mail, which may be empty.
            Db.Scalar("INSERT INTO SMUsers (User_Name, Pk_User_Type, Email, EmailTicketChanges, Timeout, startupFeature, IsActive, LastModified) SELECT @name, Pk_User_Type, @email, 0, 5, '-1', 1, GETDATE() FROM SMUser_Types WHERE User_Type = 'Administrators'",
                "@name", name, "@email", email);
            return name;
        }

        [Fact]
        public void AddUserStoresItAndATakenNameIsRefused()
        {
            // Random suffix, so the first add always meets a free name.
            var name = "SITEMANAGER\\new012" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var site = AdminSite.Open(Page);
            Assert.EndsWith("/_userManagement.aspx", site.Url);
            // The add-user fields are posted on their own; the grid's fields are not needed for
            // btnUAdd.
            var fields = new Dictionary<string, string> { { "txtUserName", name }, { "groupDropDownList", "Administrators" }, { "ddlUserTimeoutSelect", "10" }, { "txtUserEmail", "new012@example.com" }, { "btnUAdd", "Add" } };
            site.PostBack(fields);
            Assert.Equal("new012@example.com", Db.Scalar("SELECT Email FROM SMUsers WHERE User_Name = @name", "@name", name));
            // The chosen timeout select value of "10" is stored as the user's Timeout.
            Assert.Equal(10, Convert.ToInt32(Db.Scalar("SELECT Timeout FROM SMUsers WHERE User_Name = @name", "@name", name)));
            Assert.Contains(HttpUtility.HtmlEncode(name), site.Html);

            // The same name is posted again with another e-mail, so only the name check can stop
            // it.
            fields["txtUserEmail"] = "other012@example.com";
            site.PostBack(fields);
            // the user-name check's message (resource UserAlreadyExistsText)
            Assert.Contains("User Already Exists", site.Html);
            // The refused add leaves the first e-mail in place.
            Assert.Equal("new012@example.com", Db.Scalar("SELECT Email FROM SMUsers WHERE User_Name = @name", "@name", name));
        }

        [Fact]
        public void SaveUsersStoresTheEditedEmailAndRefusesABadOne()
        {
            var name = NewUser("old012@example.com");
            var site = AdminSite.Open(Page);
            var row = UserRow(site.Html, name);
            var fields = Fields(site.Html);
            // Only ticked rows are saved, so the row's cbSelectUser box is set for the edited
            // user.
            fields[row + "cbSelectUser"] = "on";
            fields[row + "userEmail"] = "edited012@example.com";
            fields["btnSaveUsers"] = "Save";
            site.PostBack(fields);
            Assert.Equal("edited012@example.com", Db.Scalar("SELECT Email FROM SMUsers WHERE User_Name = @name", "@name", name));

            // The page is reopened, so the second save starts from a fresh form with the edited
            // e-mail and current row prefixes.
            site = AdminSite.Open(Page);
            row = UserRow(site.Html, name);
            fields = Fields(site.Html);
            fields[row + "cbSelectUser"] = "on";
            fields[row + "userEmail"] = "not an address";
            fields["btnSaveUsers"] = "Save";
            site.PostBack(fields);
            Assert.Contains("The e-mail address is not valid.", site.Html);
            // The bad address is refused with the message, and the earlier edit stays stored.
            Assert.Equal("edited012@example.com", Db.Scalar("SELECT Email FROM SMUsers WHERE User_Name = @name", "@name", name));
        }

        [Fact]
        public void SaveUsersMovesAUserToAnotherGroupWithItsTimeoutLeavingTheEditorsOwnSessionTimeout()
        {
            var group = "Role012 " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // A new group with rights 1,2,14; MAX picks the id of the row just inserted under that
            // name.
            var groupId = Db.Scalar("INSERT INTO SMUser_Types (User_Type, Rights, Description, isActive) VALUES (@g, '1,2,14', '', 1); SELECT MAX(Pk_User_Type) FROM SMUser_Types WHERE User_Type = @g", "@g", group).ToString();
            var name = NewUser("");
            var site = AdminSite.Open(Page);
            var row = UserRow(site.Html, name);
            var fields = Fields(site.Html);
            fields[row + "cbSelectUser"] = "on";
            // The row's group select takes the new type id, and its timeout select takes 15, in
            // the same save.
            fields[row + "ddlUserGroup"] = groupId;
            fields[row + "ddlUserTimeout"] = "15";
            fields["btnSaveUsers"] = "Save";
            site.PostBack(fields);
            Assert.Equal(group, Db.Scalar("SELECT t.User_Type FROM SMUsers u JOIN SMUser_Types t ON t.Pk_User_Type = u.Pk_User_Type WHERE u.User_Name = @name", "@name", name));
            Assert.Equal(15, Convert.ToInt32(Db.Scalar("SELECT Timeout FROM SMUsers WHERE User_Name = @name", "@name", name)));
            // the refresh timer of the editor's session: the editor's own timeout in milliseconds, 10 seconds late
            var own = Convert.ToInt32(Db.Scalar("SELECT Timeout FROM SMUsers WHERE User_Name = @name", "@name", AdminSite.User));
            site.Get("default2.aspx");
            // With an own timeout of 5 minutes this expects "interval":310000, so the move of
            // another user to a 15-minute group must not change the editor's own timer.
            Assert.Contains("\"interval\":" + (own * 60 * 1000 + 10000) + ",", site.Html);
        }

        [Fact]
        public void RemoveUsersDeactivatesAUserButNotOneself()
        {
            var name = NewUser("");
            var site = AdminSite.Open(Page);
            var fields = Fields(site.Html);
            // Both the new user and the signed-in administrator are ticked in one delete.
            fields[UserRow(site.Html, name) + "cbSelectUser"] = "on";
            fields[UserRow(site.Html, AdminSite.User) + "cbSelectUser"] = "on";
            fields["btnRemoveUsers"] = "Delete";
            site.PostBack(fields);
            // The other user is deactivated, not deleted, while the editor stays active and the
            // page says why.
            Assert.False(Convert.ToBoolean(Db.Scalar("SELECT IsActive FROM SMUsers WHERE User_Name = @name", "@name", name)));
            Assert.True(Convert.ToBoolean(Db.Scalar("SELECT IsActive FROM SMUsers WHERE User_Name = @name", "@name", AdminSite.User)));
            Assert.Contains("You cannot remove yourself.", site.Html);
            // A deactivated user is no longer listed on the page.
            Assert.DoesNotContain(HttpUtility.HtmlEncode(name), site.Html);
        }

        [Fact]
        public void AddGroupStoresItsRightsAndATakenNameIsRefused()
        {
            var group = "Group012 " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var site = AdminSite.Open(Page);
            var fields = new Dictionary<string, string> { { "txtGroupName", group }, { "txtGroupDescription", "Help desk staff" }, { "btnAddNewGroup", "Add" } };
            // the features' boxes, ticked by their value
            foreach (var feature in new[] { "1", "2" })
                fields[Regex.Match(site.Html, "name=\"(featureList\\$\\d+)\" value=\"" + feature + "\"").Groups[1].Value] = feature;
            site.PostBack(fields);
            // Administration (1) and Ticketing (2); the latter brings its dependent right 14
            Assert.Equal("1,2,14", Db.Scalar("SELECT Rights FROM SMUser_Types WHERE User_Type = @name", "@name", group));
            Assert.Equal("Help desk staff", Db.Scalar("SELECT Description FROM SMUser_Types WHERE User_Type = @name", "@name", group));

            // The identical post is sent again; the name is now taken, so the count must stay at
            // one row.
            site.PostBack(fields);
            // the group-name check's message (resource UserManagementErrorGroupExists)
            Assert.Contains("User Management Error Group Exists", site.Html);
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMUser_Types WHERE User_Type = @name", "@name", group)));
        }

        [Fact]
        public void SaveGroupsStoresAGroupsDescriptionAndRights()
        {
            var group = "Edit012 " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The group starts with rights "3" and description "old".
            Db.Scalar("INSERT INTO SMUser_Types (User_Type, Rights, Description, isActive) VALUES (@g, '3', 'old', 1)", "@g", group);
            var site = AdminSite.Open(Page);
            // Row prefix of the group, found like UserRow but in the groups grid by the groupName
            // input.
            var row = Regex.Match(site.Html, "value=\"" + Regex.Escape(group) + "\"[^>]* name=\"(grdGroups\\$ctl\\d+\\$)groupName\"").Groups[1].Value;
            var fields = Fields(site.Html);
            fields[row + "cbSelectGroup"] = "on";
            fields[row + "groupDescription"] = "Remote staff";
            // Removing the key posts the cbSiteSummary box unticked.
            fields.Remove(row + "cbSiteSummary");
            fields[row + "cbRemoteManagement"] = "on";
            fields["btnSaveGroups"] = "Save";
            site.PostBack(fields);
            Assert.Equal("Remote staff", Db.Scalar("SELECT Description FROM SMUser_Types WHERE User_Type = @g", "@g", group));
            // Remote management is right 5
            Assert.Equal("5,", Db.Scalar("SELECT Rights FROM SMUser_Types WHERE User_Type = @g", "@g", group));
        }

        /// <summary>Ticks the group's row, gives it a new description and the remote management right, and saves the groups.</summary>
        private static void SaveAsRemoteStaff(Site site, string group)
        {
            // A group that is not found gives an empty prefix, so the row fields would be posted
            // without a row.
            var row = Regex.Match(site.Html, "value=\"" + Regex.Escape(group) + "\"[^>]* name=\"(grdGroups\\$ctl\\d+\\$)groupName\"").Groups[1].Value;
            // Other boxes of the row keep their rendered state, so the rights change only by the
            // remote management box.
            var fields = Fields(site.Html);
            fields[row + "cbSelectGroup"] = "on";
            fields[row + "groupDescription"] = "Remote staff";
            fields[row + "cbRemoteManagement"] = "on";
            fields["btnSaveGroups"] = "Save";
            site.PostBack(fields);
        }

        /// <summary>The group still has the description "old" and the rights it had.</summary>
        private static void AssertGroupKept(string group, string rights)
        {
            // Both the description and the rights string must be unchanged, which shows that the
            // whole save was refused.
            Assert.Equal("old", Db.Scalar("SELECT Description FROM SMUser_Types WHERE User_Type = @g", "@g", group));
            Assert.Equal(rights, Db.Scalar("SELECT Rights FROM SMUser_Types WHERE User_Type = @g", "@g", group));
        }

        [Fact]
        public void SaveGroupsKeepsAGroupWithoutTicketingWhoseUserHasOpenTickets()
        {
            var group = "Desk012 " + Guid.NewGuid().ToString("N").Substring(0, 6);
            Db.Scalar("INSERT INTO SMUser_Types (User_Type, Rights, Description, isActive) VALUES (@g, '3', 'old', 1)", "@g", group);
            var name = "SITEMANAGER\\d012" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The user belongs to the new group, so ticketing rights taken from that group would
            // affect the user's open ticket.
            Db.Scalar("INSERT INTO SMUsers (User_Name, Pk_User_Type, Email, EmailTicketChanges, Timeout, startupFeature, IsActive, LastModified) SELECT @name, Pk_User_Type, '', 0, 5, '-1', 1, GETDATE() FROM SMUser_Types WHERE User_Type = @g",
                "@name", name, "@g", group);
            // An open ticket, status O, is assigned to the group's user.
            Db.Scalar("INSERT INTO SMTickets (Ticket_ID, Status_ID, Summary, Opened_DT, Assignee) VALUES (60012, 'O', 'p012 open ticket', GETDATE(), @name)", "@name", name);
            try
            {
                var site = AdminSite.Open(Page);
                SaveAsRemoteStaff(site, group);
                // The refusal names the user whose open ticket blocks the change.
                Assert.Contains(HttpUtility.HtmlEncode(name) + " has open tickets assigned.", site.Html);
                AssertGroupKept(group, "3");
            }
            finally
            {
                // The ticket is deleted even when an assertion fails, so no open ticket stays
                // assigned to the user.
                Db.Scalar("DELETE FROM SMTickets WHERE Assignee = @name", "@name", name);
            }
        }

        [Fact]
        public void SaveGroupsRefusesTakingUserManagementFromTheEditorsOwnGroup()
        {
            var group = "Own012 " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var name = "SITEMANAGER\\o012" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Called before a different user signs in to the page.
            AdminSite.EnsureAdministrator();
            // administration (1) opens the page; the group holds no ticketing and no user management
            Db.Scalar("INSERT INTO SMUser_Types (User_Type, Rights, Description, isActive) VALUES (@g, '1', 'old', 1); " +
                "INSERT INTO SMUsers (User_Name, Pk_User_Type, Email, EmailTicketChanges, Timeout, startupFeature, IsActive, LastModified) SELECT @name, Pk_User_Type, '', 0, 5, '-1', 1, GETDATE() FROM SMUser_Types WHERE User_Type = @g",
                "@name", name, "@g", group);
            // The page is opened as the new user, so the group being edited is the editor's own.
            var site = AdminSite.Open(Page, name);
            SaveAsRemoteStaff(site, group);
            Assert.Contains("User Management Error Edit Group No Rights", site.Html);
            // The refused save leaves the group at right 1 and its old description.
            AssertGroupKept(group, "1");
        }

        [Fact]
        public void SiteAccessOfAGroupsUserIsSaved()
        {
            var siteId = Guid.NewGuid();
            var classification = "Servers012 " + siteId.ToString("N").Substring(0, 6);
            // A managed site assigned to Administrators, plus a new classification whose id names
            // the grid's boxes, cbUser_<classification>_<column>.
            Db.Scalar("INSERT INTO Sites (Site_ID, Name, isManaged) VALUES (@id, @name, 1)", "@id", siteId, "@name", "p012 Site " + siteId.ToString("N").Substring(0, 6));
            Db.Scalar("INSERT INTO Access_Assignment (FK_User_Type, FK_Site_ID, isActive) SELECT Pk_User_Type, @id, 1 FROM SMUser_Types WHERE User_Type = 'Administrators'", "@id", siteId);
            Db.Scalar("INSERT INTO AssetClassification (Classification) VALUES (@name)", "@name", classification);
            var classificationId = Convert.ToInt32(Db.Scalar("SELECT Classification_ID FROM AssetClassification WHERE Classification = @name", "@name", classification));
            var groupId = Db.Scalar("SELECT Pk_User_Type FROM SMUser_Types WHERE User_Type = 'Administrators'").ToString();

            var site = AdminSite.Open(Page);
            // Choosing the site is a postback with ddlSiteSelect as the event target; the group
            // list must then offer Administrators.
            site.PostBack(new Dictionary<string, string> { { "ddlSiteSelect", siteId.ToString() } }, "ddlSiteSelect");
            Assert.Matches("<option value=\"" + groupId + "\">Administrators</option>", site.Html);
            // Choosing the group renders the classifications grid for that site and group.
            site.PostBack(new Dictionary<string, string> { { "ddlSiteSelect", siteId.ToString() }, { "ddlGroupSelect", groupId } }, "ddlGroupSelect");
            // the classifications grid: a row a classification, a column a user of the group (its hidden pk column has no header cell)
            var box = Regex.Match(site.Html, "name=\"(grdAccessAssignment\\$ctl\\d+\\$cbUser_" + classificationId + "_(\\d+))\"");
            Assert.True(box.Success);
            // Header cells of the grid's first row, taken up to the first closing tr.
            var header = Regex.Matches(Regex.Match(site.Html, "<table[^>]*id=\"grdAccessAssignment\".*?</tr>", RegexOptions.Singleline).Value, "<th[^>]*>(.*?)</th>", RegexOptions.Singleline);
            // The column number counts from 1 while the header lacks the hidden column, so column
            // N is header index N-1; e.g. a box ending _3 takes the third cell, index 2, whose
            // text, without tags and &nbsp;, is the user's name.
            var user = HttpUtility.HtmlDecode(Regex.Replace(header[int.Parse(box.Groups[2].Value) - 1].Groups[1].Value, "<[^>]+>|&nbsp;", "").Trim());

            // Only that one box is posted as ticked, together with both selects and Save.
            site.PostBack(new Dictionary<string, string> { { "ddlSiteSelect", siteId.ToString() }, { "ddlGroupSelect", groupId }, { box.Groups[1].Value, "on" }, { "btnSaveAssignment", "Save" } });
            Assert.Contains("Your changes have been saved.", site.Html);
            // Exactly one access row must exist for that site, classification and user.
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMUser_Access_Assignment a JOIN SMUsers u ON u.Pk_User = a.userid WHERE a.siteid = @site AND a.classificationid = @c AND u.User_Name = @user",
                "@site", siteId, "@c", classificationId, "@user", user)));
        }

        [Fact]
        public void SiteAccessTickedForTheThirtiethColumnsUserIsSavedForThatUserAlone()
        {
            var siteId = Guid.NewGuid();
            var tag = siteId.ToString("N").Substring(0, 6);
            // A group with right 1 only; MAX returns the id of the row just inserted.
            var groupId = Db.Scalar("INSERT INTO SMUser_Types (User_Type, Rights, Description, isActive) VALUES (@g, '1', '', 1); SELECT MAX(Pk_User_Type) FROM SMUser_Types WHERE User_Type = @g", "@g", "Wide012 " + tag).ToString();
            // 28 users: the classifications grid's user columns are 3 to 30
            for (int i = 0; i < 28; i++)
                Db.Scalar("INSERT INTO SMUsers (User_Name, Pk_User_Type, Email, EmailTicketChanges, Timeout, startupFeature, IsActive, LastModified) VALUES (@name, @g, '', 0, 5, '-1', 1, GETDATE())",
                    "@name", "SITEMANAGER\\w012" + tag + i.ToString("00"), "@g", groupId);
            Db.Scalar("INSERT INTO Sites (Site_ID, Name, isManaged) VALUES (@id, @name, 1)", "@id", siteId, "@name", "p012 Site " + tag);
            Db.Scalar("INSERT INTO Access_Assignment (FK_User_Type, FK_Site_ID, isActive) VALUES (@g, @id, 1)", "@g", groupId, "@id", siteId);
            try
            {
                var site = AdminSite.Open(Page);
                site.PostBack(new Dictionary<string, string> { { "ddlSiteSelect", siteId.ToString() } }, "ddlSiteSelect");
                site.PostBack(new Dictionary<string, string> { { "ddlSiteSelect", siteId.ToString() }, { "ddlGroupSelect", groupId } }, "ddlGroupSelect");
                // A box for column 30, the last user column, must be rendered.
                var box = Regex.Match(site.Html, "name=\"(grdAccessAssignment\\$ctl\\d+\\$cbUser_\\d+_30)\"");
                Assert.True(box.Success);

                // Column 30 holds the 28th user, suffix 27, since the first user sits in column 3
                // and 30 − 3 = 27.
                site.PostBack(new Dictionary<string, string> { { "ddlSiteSelect", siteId.ToString() }, { "ddlGroupSelect", groupId }, { box.Groups[1].Value, "on" }, { "btnSaveAssignment", "Save" } });
                Assert.Contains("Your changes have been saved.", site.Html);
                // the last user alone (column 3, the first user's, is not ticked)
                Assert.Equal("SITEMANAGER\\w012" + tag + "27", Db.Scalar("SELECT MIN(u.User_Name) FROM SMUser_Access_Assignment a JOIN SMUsers u ON u.Pk_User = a.userid WHERE a.siteid = @site", "@site", siteId));
            }
            finally
            {
                // The 28 users are removed even when an assertion fails; the group and the site
                // stay.
                Db.Scalar("DELETE FROM SMUsers WHERE Pk_User_Type = @g", "@g", groupId);
            }
        }

        [Fact]
        public void LoggedInUsersPageMethodNamesTheSignedInAdministrator()
        {
            // The page method's answer is a comma-separated list of names, which must include the
            // signed-in user.
            Assert.Contains(AdminSite.User, PageMethod(Page, Page + "/GetLoggedInUsers", "{}").Split(','));
        }

        /// <summary>Calls a page method as the page's script does, in a session that opened the page first.</summary>
        internal static string PageMethod(string page, string path, string json)
        {
            // Opening the page first gives the session the page method runs in.
            string answer = AdminSite.Open(page).PostJson(path, json);
            // The JSON answer wraps the string in a "d" field; Regex.Unescape turns its escapes
            // back, e.g. a doubled backslash in a user name into one. An answer in any other shape
            // gives an empty string.
            return Regex.Unescape(Regex.Match(answer, "^\\{\"d\":\"(.*)\"\\}$", RegexOptions.Singleline).Groups[1].Value);
        }
    }
}
