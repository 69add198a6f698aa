/*
 * Runs the user-administration page: group rights and toolbar flags, user accounts and start
 * pages, and each group's per-site access to classifications, locations and auto-ticketing. The
 * first request fills the site list, the group grid, the user grid and the group list of the
 * new-user dialog; later postbacks act only on grid rows whose select checkbox is ticked, validate
 * each row in turn, write through UserGroups and UserDetails, then rebind so the page shows what
 * was stored. Group rights travel as comma-separated feature ids, and every start-page list offers
 * only the features in a group's rights that resolve to a menu name. Choosing a site refills the
 * group list, which fetches three tables and builds checkbox grids from them in the row-bound
 * handlers. Saving reads the posted checkbox names back from the request and rewrites the three
 * tables for that group and site.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Text;
using System.Web.Services;
using Resources;

public partial class UserManagement : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region page load
    /// <summary>
    /// Filling the controls only on the first request matters because rebinding on a postback would
    /// replace the grid rows, and their edited values, before the click handlers read them.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // The site list is appended to without being cleared, so this guard also keeps it from
        // gaining a second copy of every site on each postback.
        if (!Page.IsPostBack)
        {
            // Fills the site list first; the group and access grids stay empty until a site is
            // chosen, because only the site change handler fetches them.
            populateSiteSelect();
            // Every caller passes null as the site id, so the group grid always shows the same
            // list, whatever site is chosen.
            PopulateGroupTable(null);
            PopulateUserTable(null);
            // Must run after the user grid is bound: it does nothing while the grid has no rows
            // and it needs the grid's header row.
            MakeGridViewPrinterFriendly(grdUsers);
            // Also fills the start-page list of the new-user dialog, because it calls the group
            // change handler for whichever group ends up selected.
            RefreshGroupList();
        }
        // Runs on every request, postbacks included, so the browser is told not to store the page
        // and cannot show stale rights or users from its cache.
        Response.Cache.SetNoStore();
    }
    #endregion
    #region Groups
    #region RowDataBound populate/hide capabilities
    /// <summary>
    /// This function demonstrates how to hide cells before the row is show and before the user sees it
    /// </summary>
    protected void grdGroups_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Raised for header, data and footer rows alike, so these three cells are hidden in every
        // row and the columns stay aligned. A hidden cell still exists on the server, which is why
        // cell 5 can still be read for the rights text below.
        e.Row.Cells[3].Visible = false;
        e.Row.Cells[5].Visible = false;
        e.Row.Cells[9].Visible = false;
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // The admin group is recognised by comparing its name with the admin resource text,
            // ignoring case. Its select checkbox is hidden, so the row can never be ticked and the
            // save and remove handlers, which act only on ticked rows, pass over it.
            string groupname = ((TextBox)e.Row.Cells[1].FindControl("groupName")).Text;
            if (groupname.ToLower() == Resources.SMResources.AdminText.ToLower())
            {
                ((CheckBox) e.Row.Cells[0].FindControl("cbSelectGroup")).Visible = false;
            }
            // Loads this group's toolbar settings by id. Each flag is a boolean, as
            // btnSaveGroups_OnClick assigns it, so Convert.ToInt32 writes "1" or "0" into a hidden
            // field in cell 12. The values then go round the page with the row, and the save
            // handler rebuilds the toolbar from them.
            Toolbar toolbar = new Toolbar();
            toolbar.Load(UserGroups.GetGroupIDFromGroupName(groupname));

            // Each hidden field is looked up in cell 12 with "as", so if the template moves one,
            // the lookup returns null and the next line throws.
            HiddenField btnTicketDelete = e.Row.Cells[12].FindControl("hdnbtnTicketDelete") as HiddenField;
            btnTicketDelete.Value = Convert.ToInt32(toolbar.toolbarsettings[Toolbar.ToolBarSetting.BtnTicketDelete]).ToString();
            HiddenField btnTicketDashboard = e.Row.Cells[12].FindControl("hdnbtnTicketDashboard") as HiddenField;
            btnTicketDashboard.Value = Convert.ToInt32(toolbar.toolbarsettings[Toolbar.ToolBarSetting.BtnTicketDashboard]).ToString();
            HiddenField btnTicketExport = e.Row.Cells[12].FindControl("hdnbtnTicketExport") as HiddenField;
            btnTicketExport.Value = Convert.ToInt32(toolbar.toolbarsettings[Toolbar.ToolBarSetting.BtnTicketExport]).ToString();
            HiddenField btnTicketUpdate = e.Row.Cells[12].FindControl("hdnbtnTicketUpdate") as HiddenField;
            btnTicketUpdate.Value = Convert.ToInt32(toolbar.toolbarsettings[Toolbar.ToolBarSetting.BtnTicketUpdate]).ToString();
            HiddenField btnTicketMerge = e.Row.Cells[12].FindControl("hdnbtnTicketMerge") as HiddenField;
            btnTicketMerge.Value = Convert.ToInt32(toolbar.toolbarsettings[Toolbar.ToolBarSetting.BtnTicketMerge]).ToString();
            HiddenField btnAssetAudit = e.Row.Cells[12].FindControl("hdnbtnAssetAudit") as HiddenField;
            btnAssetAudit.Value = Convert.ToInt32(toolbar.toolbarsettings[Toolbar.ToolBarSetting.BtnAssetAudit]).ToString();
            HiddenField btnAssetDashboard = e.Row.Cells[12].FindControl("hdnbtnAssetDashboard") as HiddenField;
            btnAssetDashboard.Value = Convert.ToInt32(toolbar.toolbarsettings[Toolbar.ToolBarSetting.BtnAssetDashboard]).ToString();
            HiddenField btnAssetDelete = e.Row.Cells[12].FindControl("hdnbtnAssetDelete") as HiddenField;
            btnAssetDelete.Value = Convert.ToInt32(toolbar.toolbarsettings[Toolbar.ToolBarSetting.BtnAssetDelete]).ToString();
            HiddenField btnAssetExport = e.Row.Cells[12].FindControl("hdnbtnAssetExport") as HiddenField;
            btnAssetExport.Value = Convert.ToInt32(toolbar.toolbarsettings[Toolbar.ToolBarSetting.BtnAssetExport]).ToString();
            HiddenField btnAssetImport = e.Row.Cells[12].FindControl("hdnbtnAssetImport") as HiddenField;
            btnAssetImport.Value = Convert.ToInt32(toolbar.toolbarsettings[Toolbar.ToolBarSetting.BtnAssetImport]).ToString();
            
            // Cell 5 holds the group's rights as comma-separated feature ids. Each id that has a
            // case below ticks its checkbox and the others tick nothing. For example
            // "16,2,14,11,18,8,7,10,9" ticks Administration (from 16) and Ticketing (from 8),
            // while 2, 14, 11, 18, 7, 10 and 9 are passed over.
            string[] rights = e.Row.Cells[5].Text.Split(',');
            // The reports id is fetched once before the loop, not hard-coded, and each piece is
            // compared with it after the switch and separately from it.
            string reportID = UserGroups.GetReportsFeatureID();
            foreach (string right in rights)
            {
                string v = right;
                switch (v)
                {
                    // Each case pairs with an entry in btnSaveGroups_OnClick: the save writes a
                    // set of ids for a checkbox, and here the checkbox is recognised by the first
                    // id of that set, such as 16 for the five Administration ids or 8 for the four
                    // Ticketing ids.
                    case "1":   //licensing
                        CheckBox cbLicensing = e.Row.Cells[9].FindControl("cbLicensing") as CheckBox;
                        cbLicensing.Checked = true;
                        break;
                    case "3":   //site summary
                        CheckBox cbSiteSummary = e.Row.Cells[11].FindControl("cbSiteSummary") as CheckBox;
                        cbSiteSummary.Checked = true;
                        break;
                    case "5":   //remote management
                        CheckBox cbRemoteManagement = e.Row.Cells[10].FindControl("cbRemoteManagement") as CheckBox;
                        cbRemoteManagement.Checked = true;
                        break;
                    case "8":   //ticketing
                        CheckBox cbTicketing = e.Row.Cells[12].FindControl("cbTicketing") as CheckBox;
                        cbTicketing.Checked = true;
                        break;
                    case "15":   //Assets
                        CheckBox cbAssetManagement = e.Row.Cells[7].FindControl("cbAssetManagement") as CheckBox;
                        cbAssetManagement.Checked = true;
                        break;
                    case "16":   //administration
                        CheckBox cbAdministration = e.Row.Cells[6].FindControl("cbAdministration") as CheckBox;
                        cbAdministration.Checked = true;
                        break;
                    case "19":  //knowledge base
                        CheckBox cbKnowledgeBase = e.Row.Cells[8].FindControl("cbKnowledgeBase") as CheckBox;
                        cbKnowledgeBase.Checked = true;
                        break;
                }
                // Matching the reports id ticks cbReports; this runs whether or not the switch
                // above matched the same piece.
                if (v == reportID)
                {
                    CheckBox cb = e.Row.Cells[9].FindControl("cbReports") as CheckBox;
                    cb.Checked = true;
                }
            }
        }
    }
    /// <summary>
    /// After the feature list is bound, its item texts are resource key names. Each is replaced
    /// with its localized string, while the item values, which are feature ids, are left alone. A
    /// text with no case ends up empty, because feature starts as "".
    /// </summary>
    protected void featureList_OnDataBound(object sender, EventArgs e)
    {
        // Clears any selection left by binding, so the new-group dialog starts with no feature
        // chosen; GetDelimitedRights builds the rights only from selected items.
        featureList.ClearSelection();
        foreach (ListItem li in featureList.Items)
        {
            // Reset for each item, so an unknown key gives an empty text and never the previous
            // item's name.
            string feature = "";
            switch (li.Text)
            {
                case "Dashboard_Text":
                    feature = SMResources.DashboardPageSubTitle;
                    break;
                case "Remote_Console_Text":
                    feature = SMResources.Features_RemoteConsole_Text;
                    break;
                case "Manage_Sites_Text":
                    feature = SMResources.ManageSitesPageSubTitle;
                    break;
                case "Manage_UsersGroups_Text":
                    feature = SMResources.Features_ManageUsersGroups_Text;
                    break;
                case "Event_Log_Text":
                    feature = SMResources.EventLogPageSubTitle;
                    break;
                case "Ticketing_AddEdit_Text":
                    feature = SMResources.Features_Ticketing_AddEdit_Text;
                    break;
                case "Report_Results_Text":
                    feature = SMResources.Features_ReportResults_Text;
                    break;
                case "Generate_Reports_Text":
                    feature = SMResources.ReportsPageSubTitle;
                    break;
                case "License_Management_Text":
                    feature = SMResources.LicenseManagementSubPageTitle;
                    break;
                case "Asset_Management_Text":
                    feature = SMResources.Features_Asset_Management_Text;
                    break;
                case "Administration_Text":
                    feature = SMResources.AdministrationPageHeaderText;
                    break;
                case "Compliance_Dashboard_Text":
                    feature = SMResources.Features_Compliance_Dashboard_Text;
                    break;
                case "KnowledgeBaseText":
                    feature = SMResources.KnowledgeBaseText;
                    break;
                case "ReportsText":
                    feature = SMResources.ReportsText;
                    break;
            }
            // The same key-to-resource table appears in GetFeatureName; a key added to one of them
            // has to be added to the other as well.
            li.Text = feature;
        }
    }
    #endregion

    #region populate table
    ///
    /// Populate is called when grid is loaded at page entry, searched by user, returning from edit, decline delete, etc.
    ///
    protected void PopulateGroupTable(string siteid)
    {
        // Binding raises grdGroups_OnRowDataBound once per row, and that handler fills the
        // checkboxes and hidden toolbar fields from this table.
        DataTable dt = UserGroups.FetchGroupInfo(siteid);
        grdGroups.DataSource = dt;
        grdGroups.DataBind();
        // The explicit Update makes the group update panel render again during an asynchronous
        // postback, so the rebound grid reaches the browser.
        upGroups.Update();
    }
    #endregion

    #region save/delete click
    ///
    /// Save click - adds new if PK of eventID/groupID is less than 1
    ///
    protected void btnSaveGroups_OnClick(object sender, EventArgs e)
    {
        // Each ticked row is saved on its own. A blank name stops the loop with break, and a
        // ticket check ends the whole handler with return, so rows saved before the failure stay
        // saved and later rows are not saved.
        foreach (GridViewRow row in grdGroups.Rows)
        {
            CheckBox cb = (CheckBox)(row.FindControl("cbSelectGroup"));
            if (cb.Checked)
            {
                // The group id comes from the row's label, which the grid shows as the first cell.
                int groupid = Convert.ToInt32(((Label)(row.Cells[0].FindControl("lblGroupID"))).Text);
                // The toolbar is built fresh from the hidden fields rather than loaded. Any value
                // other than "0", an empty one included, counts as true. It is saved before the
                // name and rights checks below, so the toolbar flags are stored even for a row
                // whose rights are then refused.
                Toolbar toolbar = new Toolbar();
                toolbar.groupid = groupid;
                toolbar.toolbarsettings[Toolbar.ToolBarSetting.BtnTicketDelete] = ((HiddenField)(row.Cells[12].FindControl("hdnbtnTicketDelete"))).Value == "0" ? false : true;
                toolbar.toolbarsettings[Toolbar.ToolBarSetting.BtnTicketUpdate] = ((HiddenField)(row.Cells[12].FindControl("hdnbtnTicketUpdate"))).Value == "0" ? false : true;
                toolbar.toolbarsettings[Toolbar.ToolBarSetting.BtnTicketDashboard] = ((HiddenField)(row.Cells[12].FindControl("hdnbtnTicketDashboard"))).Value == "0" ? false : true;
                toolbar.toolbarsettings[Toolbar.ToolBarSetting.BtnTicketExport] = ((HiddenField)(row.Cells[12].FindControl("hdnbtnTicketExport"))).Value == "0" ? false : true;
                toolbar.toolbarsettings[Toolbar.ToolBarSetting.BtnTicketMerge] = ((HiddenField)(row.Cells[12].FindControl("hdnbtnTicketMerge"))).Value == "0" ? false : true;
                toolbar.toolbarsettings[Toolbar.ToolBarSetting.BtnAssetAudit] = ((HiddenField)(row.Cells[12].FindControl("hdnbtnAssetAudit"))).Value == "0" ? false : true;
                toolbar.toolbarsettings[Toolbar.ToolBarSetting.BtnAssetDashboard] = ((HiddenField)(row.Cells[12].FindControl("hdnbtnAssetDashboard"))).Value == "0" ? false : true;
                toolbar.toolbarsettings[Toolbar.ToolBarSetting.BtnAssetDelete] = ((HiddenField)(row.Cells[12].FindControl("hdnbtnAssetDelete"))).Value == "0" ? false : true;
                toolbar.toolbarsettings[Toolbar.ToolBarSetting.BtnAssetExport] = ((HiddenField)(row.Cells[12].FindControl("hdnbtnAssetExport"))).Value == "0" ? false : true;
                toolbar.toolbarsettings[Toolbar.ToolBarSetting.BtnAssetImport] = ((HiddenField)(row.Cells[12].FindControl("hdnbtnAssetImport"))).Value == "0" ? false : true;
                toolbar.Save();
                // Name, description and status are read from the edit controls in cells 1 to 3,
                // and status is the dropdown's selected value.
                string groupName = ((TextBox)(row.Cells[1].FindControl("groupName"))).Text;
                string groupdescription = ((TextBox)(row.Cells[2].FindControl("groupDescription"))).Text;
                string groupstatus = ((DropDownList)(row.Cells[3].FindControl("groupStatus"))).SelectedValue;
                // Each ticked feature appends its ids followed by a comma, in a fixed order.
                // Administration plus Ticketing gives "16,2,14,11,18,8,7,10,9,". The trailing
                // comma is kept, so splitting the string leaves a final empty piece.
                string rightsGroups = string.Empty;
                CheckBox cbTemp;
                // One Administration checkbox grants five ids at once, and
                // grdGroups_OnRowDataBound recognises the group by 16 alone.
                cbTemp = (CheckBox) row.Cells[6].FindControl("cbAdministration"); //administration includes new feature "User management" --> rights 16, 2, 14, 11, and 18
                if (cbTemp.Checked) rightsGroups += "16,2,14,11,18,";
                cbTemp = (CheckBox) row.Cells[7].FindControl("cbAssetManagement");
                if (cbTemp.Checked) rightsGroups += "15,";
                cbTemp = (CheckBox) row.Cells[8].FindControl("cbKnowledgeBase");
                if (cbTemp.Checked) rightsGroups += "19,";
                cbTemp = (CheckBox) row.Cells[9].FindControl("cbLicensing");
                if (cbTemp.Checked) rightsGroups += "1,";
                cbTemp = (CheckBox) row.Cells[10].FindControl("cbRemoteManagement");
                if (cbTemp.Checked) rightsGroups += "5,";
                cbTemp = (CheckBox) row.Cells[11].FindControl("cbSiteSummary");
                if (cbTemp.Checked) rightsGroups += "3,";
                // Ticketing adds 8 followed by 7, 10 and 9, the same companions that
                // GetDelimitedRights adds for feature 8 in the new-group dialog.
                cbTemp = (CheckBox) row.Cells[12].FindControl("cbTicketing");
                if (cbTemp.Checked)
                {
                    rightsGroups += "8,7,10,9,";
                }
                // The reports id is looked up again, not hard-coded, the same way as in the
                // row-bound handler.
                cbTemp = (CheckBox) row.Cells[13].FindControl("cbReports");
                if (cbTemp.Checked) rightsGroups += UserGroups.GetReportsFeatureID() + ",";
                // The rights are also split into a list so that membership can be tested for the
                // user-management and ticketing ids. The list includes the empty last piece left
                // by the trailing comma.
                List<string> features = new List<string>();
                // Fetches the ids of the user-management and ticketing features; the branches
                // below test the new rights for these two.
                string featureid = UserGroups.GetUserManagementFeatureID();
                string ticketingFeatureID = UserGroups.GetTicketingFeatureID();
                // Resolves the signed-in user's group id from the current user name, so that a
                // user cannot strip their own group of the user-management right.
                string currentGroup = UserDetails.GetUserGroup(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
                int groupIDForCurrentUser = UserGroups.GetGroupIDFromGroupName(currentGroup);
                // Every comma-separated piece goes into the list, the empty last one included,
                // which matches no feature id.
                string[] currentRights = rightsGroups.Split(',');
                foreach (string r in currentRights)
                {
                    features.Add(r);
                }
                // A blank or whitespace-only name shows the error dialog and break ends the loop.
                // The refresh and the saved popup below still run.
                if (groupName.Trim() == String.Empty)
                {
                    StringBuilder sbErrorMessage = new StringBuilder();
                    sbErrorMessage.Append(Resources.SMResources.UserManagementErrorCannotDeleteGroupWithUsers);
                    sbErrorMessage.Append(Environment.NewLine);
                    sbErrorMessage.Append(Resources.SMResources.UserManagementErrorReassignUsers);
                    sbErrorMessage.Append(Environment.NewLine);
                    lblErrorGroup.Text = Resources.SMResources.GroupNameText + " : " + groupName;
                    lblErrorMessage.Text = sbErrorMessage.ToString();
                    upErrorMessage.Update();
                    mpeErrorMessage.Show();
                    break;
                }
                else if (!features.Contains(ticketingFeatureID) && (groupid != groupIDForCurrentUser || features.Contains(featureid)))
                {
                    // Members come back keyed by user pk, which the ticket checks below use and
                    // which the default-ticket-user list is matched against.
                    Dictionary<int, string> users = UserGroups.FetchUsersInGroup(groupName);
                    foreach (KeyValuePair<int, string> kvp in users)
                    {
                        // The open-ticket check runs for every member first, so this message is
                        // the one shown when a member fails several checks.
                        if (UserDetails.HasOpenTickets(kvp.Key))
                        {
                            // The resource text holds a "{0}" slot, which is filled with the
                            // member's user name looked up from the pk.
                            lblErrorMessage.Text = Resources.SMResources.UserManagementOpenTickets.Replace("{0}", UserDetails.GetUserNameFromUserPk(kvp.Key.ToString()));
                            lblErrorGroup.Text = Resources.SMResources.GroupNameText + " : " + groupName;
                            upErrorMessage.Update();
                            mpeErrorMessage.Show();
                            return;
                        }
                    }
                    // Every default ticket user pk across sites is looked up in the member
                    // dictionary by key. Any match blocks the change, because that user would lose
                    // ticketing.
                    List<int> tickets = SMSite.GetAllDefaultTicketUsers();
                    for (int i = 0; i < tickets.Count; i++)
                    {
                        if (users.ContainsKey(tickets[i]))
                        {
                            lblErrorMessage.Text = Resources.SMResources.UserManagementDefaultTicketUser.Replace("{0}", UserDetails.GetUserNameFromUserPk(tickets[i].ToString()));
                            lblErrorGroup.Text = Resources.SMResources.GroupNameText + " : " + groupName;
                            upErrorMessage.Update();
                            mpeErrorMessage.Show();
                            return;
                        }
                    }
                    // The auto-ticketing rule check runs last of the three, after the open-ticket
                    // and default-ticket-user checks have passed.
                    foreach (KeyValuePair<int, string> kvp in users)
                    {
                        if (UserDetails.HasAutoTickets(kvp.Key))
                        {
                            lblErrorMessage.Text = Resources.SMResources.UserManagementAutoTicketingRulesFound.Replace("{0}", UserDetails.GetUserNameFromUserPk(kvp.Key.ToString()));
                            lblErrorGroup.Text = Resources.SMResources.GroupNameText + " : " + groupName;
                            upErrorMessage.Update();
                            mpeErrorMessage.Show();
                            return;
                        }
                    }
                    // Stores the new rights string, trailing comma included, and passes an empty
                    // string as the fifth argument, as the other EditUserGroup call does.
                    UserGroups.EditUserGroup(groupid, groupName, groupdescription, rightsGroups, string.Empty, groupstatus);
                    // Afterwards, clears the start page of any member whose stored start page is
                    // no longer among the new rights.
                    UpdateStartPage(groupName, rightsGroups);
                }
                else if (groupid == groupIDForCurrentUser && !features.Contains(featureid))
                {
                    lblErrorMessage.Text = Resources.SMResources.UserManagementErrorEditGroupNoRights;
                    lblErrorGroup.Text = Resources.SMResources.GroupNameText + " : " + groupName;
                    upErrorMessage.Update();
                    mpeErrorMessage.Show();
                }
                else
                {
                    // Reached when ticketing stays in the rights and the group either is not the
                    // editor's own or keeps user management. No ticket checks are needed, because
                    // no one loses ticketing.
                    UserGroups.EditUserGroup(groupid, groupName, groupdescription, rightsGroups, string.Empty, groupstatus);
                    UpdateStartPage(groupName, rightsGroups);
                }
            }
        }
        // Refreshes the site, group and access grids, since group names or rights may have changed
        // there. Passing null for the sender is fine because the handler reads the dropdown
        // directly.
        ddlSiteSelect_OnSelectedIndexChanged(null, EventArgs.Empty);
        // Rebinds the group grid so the checkboxes show the rights as stored, including any row
        // that was refused.
        PopulateGroupTable(null);
        // The saved popup is shown after the loop, including when a blank name stopped it with
        // break.
        mpeChangesSaved.Show();
    }

    /// <summary>
    /// Removes each ticked group in turn. A group is kept when UserGroups.IsEmpty returns true for
    /// it or when it still has accessible sites; either case shows its message and break stops the
    /// loop, leaving groups removed before it gone.
    /// </summary>
    protected void btnRemoveGroups_OnClick(object sender, EventArgs e)
    {
        foreach (GridViewRow row in grdGroups.Rows)
        {
            CheckBox cb = (CheckBox) (row.FindControl("cbSelectGroup"));
            if (cb.Checked)
            {
                // Groups are removed by name, not id, so the name text box has to hold the stored
                // name.
                string groupName = ((TextBox) (row.Cells[1].FindControl("groupName"))).Text;
                if (UserGroups.IsEmpty(groupName))
                {
                    StringBuilder sbErrorMessage = new StringBuilder();
                    sbErrorMessage.Append(Resources.SMResources.UserManagementErrorCannotDeleteGroupWithUsers);
                    sbErrorMessage.Append(Environment.NewLine);
                    sbErrorMessage.Append(Resources.SMResources.UserManagementErrorReassignUsers);
                    sbErrorMessage.Append(Environment.NewLine);
                    lblErrorGroup.Text = Resources.SMResources.GroupNameText + " : " + groupName;
                    lblErrorMessage.Text = sbErrorMessage.ToString();
                    upErrorMessage.Update();
                    mpeErrorMessage.Show();
                    break;
                }
                else if (!string.IsNullOrEmpty(UserGroups.GetAccessibleSites(groupName)))
                {
                    StringBuilder sbErrorMessage = new StringBuilder();
                    sbErrorMessage.Append(Resources.SMResources.ErrorCannotRemoveGroupSitesAssigned);
                    sbErrorMessage.Append(Environment.NewLine);
                    lblErrorGroup.Text = Resources.SMResources.GroupNameText + " : " + groupName;
                    lblErrorMessage.Text = sbErrorMessage.ToString();
                    upErrorMessage.Update();
                    mpeErrorMessage.Show();
                    break;
                }
                else
                {
                    // Only this branch removes anything; the two checks above run first for each
                    // ticked group.
                    UserGroups.RemoveGroup(groupName);
                }
            }
        }
        // Refreshes the site-dependent grids and the group grid; unlike the save handler, no
        // confirmation popup is shown.
        ddlSiteSelect_OnSelectedIndexChanged(null, EventArgs.Empty);
        PopulateGroupTable(null);
    }
    #endregion

    #region rowcreated events
    /// <summary>
    /// Adds a group from the dialog, stores its rights, gives it access records on every active
    /// site, and closes the dialog only on success.
    /// </summary>
    protected void btnAddNewGroup_OnClick(object sender, EventArgs e)
    {
        // Page.IsValid includes validateGroupName_OnServerValidate, so a duplicate name stops here
        // and the dialog stays open, because the hide script is never registered.
        if (Page.IsValid)
        {
            // GetDelimitedRights is called twice, once here and once for UpdateStartPage. Both
            // calls read the same selection, so the two strings match.
            UserGroups.AddNewUserGroup(txtGroupName.Text, txtGroupDescription.Text, GetDelimitedRights(), string.Empty);
            UpdateStartPage(txtGroupName.Text, GetDelimitedRights());
            // Refreshes the cached feature data once the new group's rights exist.
            UserGroups.RefreshFeatures();
            // Each active site id must parse as a Guid, or new Guid throws before the remaining
            // sites are processed.
            List<string> sites = SMSite.GetActiveSites();
            for (int i = 0; i < sites.Count; ++i)
            {
                // SaveGroupAccess looks the group up by name, so it only works after the group has
                // been added above.
                SaveGroupAccess(new Guid(sites[i].ToString()), txtGroupName.Text);
            }
            ddlSiteSelect_OnSelectedIndexChanged(null, EventArgs.Empty);
            PopulateGroupTable(null);
            // Registers client script that hides the #groupPanel dialog after the postback.
            ScriptManager.RegisterClientScriptBlock(this, GetType(), "none", "<script>$('#groupPanel').modal('hide');</script>", false);
        }
    }

    /// <summary>
    /// Valid only when no group with this name exists. The result starts as false and becomes true
    /// only after the lookup has run.
    /// </summary>
    protected void validateGroupName_OnServerValidate(object source, ServerValidateEventArgs args)
    {
        args.IsValid = false;
        bool isExist = UserGroups.Exists(txtGroupName.Text);
        if (!isExist)
        {
            args.IsValid = true;
        }
    }
    #endregion
    #endregion
    /// <summary>
    /// Static page method that client script can call without a postback. It joins the online user
    /// names with commas, so two users give "userA,userB".
    /// </summary>
    [System.Web.Services.WebMethod]
    public static string GetLoggedInUsers()
    {
        List<string> onlineUsers = SMSession.GetOnlineUsers();
        return string.Join(",", onlineUsers.ToArray());
    }
    #region Users
    #region RowDataBound populate/hide capabilities
    /// <summary>
    /// Sets up each user row: responsive-table attributes, a group dropdown, a start-page list
    /// limited to the group's rights, the stored timeout, and read-only date fields.
    /// </summary>
    protected void grdUsers_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        // The attributes are added to every row type, the header included, so the script reading
        // them sees them on every row. The first three columns are marked "expand".
        e.Row.Cells[0].Attributes.Add("data-class", "expand");
        e.Row.Cells[1].Attributes.Add("data-class", "expand");
        e.Row.Cells[2].Attributes.Add("data-class", "expand");
        // Columns 3 to 9 carry data-hide, so the script reading these attributes can collapse them
        // on small screens.
        e.Row.Cells[3].Attributes.Add("data-hide", "phone,tablet");
        e.Row.Cells[4].Attributes.Add("data-hide", "phone,tablet");
        e.Row.Cells[5].Attributes.Add("data-hide", "phone,tablet");
        e.Row.Cells[6].Attributes.Add("data-hide", "phone,tablet");
        e.Row.Cells[7].Attributes.Add("data-hide", "phone,tablet");
        e.Row.Cells[8].Attributes.Add("data-hide", "phone,tablet");
        e.Row.Cells[9].Attributes.Add("data-hide", "phone,table");

        // Cell 8 is given the "hide" class in every row, while the controls inside it are still
        // created and read below.
        e.Row.Cells[8].Attributes.Add("class", "hide");
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Each row gets its own dropdown bound to every group, with the group name as text and
            // the id as value.
            DropDownList ddlist = (DropDownList)e.Row.Cells[2].FindControl("ddlUserGroup");
            ddlist.DataSource = UserGroups.FetchGroupInfo(null);
            ddlist.DataTextField = "groupName";
            ddlist.DataValueField = "id";
            // The row index is stored in CssClass so ddlUserGroup_OnSelectedIndexChanged can find
            // this row again; row 3 gets "3". Any other class added here would make that handler's
            // Convert.ToInt32 throw.
            ddlist.CssClass = e.Row.RowIndex.ToString();
            ddlist.DataBind();
            string userGroup = ((Label)e.Row.Cells[2].FindControl("hdnUserGroup")).Text;
            // The user's group name must appear among the bound group names, or FindByText returns
            // null and setting Selected throws.
            ddlist.Items.FindByText(userGroup).Selected = true;

            DropDownList ddlStartPage = (DropDownList)e.Row.Cells[4].FindControl("ddlUserHomePage");
            // The start page list is built from the group's rights: each id is resolved by
            // GetFeatureName, ids without a menu name are dropped, and the rest are sorted by
            // display name. Because the ids are dictionary keys, a rights string that repeats an
            // id would make Add throw.
            string permissions = UserGroups.GetRightsGroup(userGroup);

            Dictionary<string, string> groupFeatureDictionary = new Dictionary<string, string>();
            foreach (string feature in permissions.Split(','))
            {
                string featureName = GetFeatureName(feature);
                if (featureName != string.Empty)
                {
                    groupFeatureDictionary.Add(feature, featureName);
                }
            }
            List<KeyValuePair<string, string>> sortedFeatureList = groupFeatureDictionary.ToList();
            // Sorts by display text with string.CompareTo, so "Dashboard" comes before "Tickets"
            // whatever their ids.
            sortedFeatureList.Sort(delegate(KeyValuePair<string, string> firstPair, KeyValuePair<string, string> nextPair)
            {
                return firstPair.Value.CompareTo(nextPair.Value);
            });
            foreach (KeyValuePair<string, string> kvp in sortedFeatureList)
            {
                ddlStartPage.Items.Add(new ListItem(kvp.Value, kvp.Key));
            }
            // The list has no DataSource, so DataBind keeps the items just added.
            ddlStartPage.DataBind();
            //set the proper value. since we're not bound to a field, there's no way to do this outside of this code behind.
            TextBox userName = ((TextBox)e.Row.Cells[1].FindControl("userName"));
            // A stored start page of 0 or less is left unselected. A value that is no longer in
            // the list makes the SelectedValue setter throw; the empty catch swallows it and the
            // list keeps its default first item.
            int startPage = UserDetails.GetStartPage(userName.Text);
            if (startPage > 0)
            {
                try
                {
                    ddlStartPage.SelectedValue = startPage.ToString();
                }
                catch (Exception)
                {
                }
            }
            // The stored timeout text must match an item value in ddlUserTimeout, or FindByValue
            // returns null. The two date boxes are then reparsed with the current culture,
            // reformatted to a 12-hour clock with an AM/PM designator, and marked readonly in the
            // browser.
            string timeoutFromDB = ((Label)e.Row.Cells[8].FindControl("lblSessionTimeout")).Text;
            ((DropDownList)e.Row.Cells[8].FindControl("ddlUserTimeout")).Items.FindByValue(timeoutFromDB).Selected = true;
            ((TextBox)e.Row.Cells[7].FindControl("userLastLogin")).Text = Convert.ToDateTime(((TextBox)e.Row.Cells[7].FindControl("userLastLogin")).Text).ToString("M/dd/yyyy hh:mm:ss tt");
            ((TextBox)e.Row.Cells[7].FindControl("userLastLogin")).Attributes.Add("readonly", "readonly");
            ((TextBox)e.Row.Cells[9].FindControl("userLastModifiedDate")).Text = Convert.ToDateTime(((TextBox)e.Row.Cells[9].FindControl("userLastModifiedDate")).Text).ToString("M/dd/yyyy hh:mm:ss tt");
            ((TextBox)e.Row.Cells[9].FindControl("userLastModifiedDate")).Attributes.Add("readonly", "readonly");
        }
    }
    #endregion
    #region populate table
    ///
    /// Populate is called when grid is loaded at page entry, searched by user, returning from edit, decline delete, etc.
    ///
    protected void PopulateUserTable(int? groupid)
    {
        // Binding raises grdUsers_OnRowDataBound for each row. Every caller passes null for the
        // group id.
        DataTable dt = UserGroups.FetchUserInfo(groupid);
        grdUsers.DataSource = dt;
        grdUsers.DataBind();
        // The explicit Update makes the user update panel render again during an asynchronous
        // postback.
        upUsers.Update();
    }
    #endregion
    #region save/delete click

    /// <summary>
    /// you can add/edit users or delete them from here.
    /// btnSave_OnClick: at least one group must be displayed or the row will be "refreshed" and changes will not go through
    /// </summary>
    protected void btnSaveUsers_OnClick(object sender, EventArgs e)
    {
        // Ticked rows are checked in order against a chain of rules. The first rule a row breaks
        // shows its message and break leaves the loop, so rows already saved stay saved and later
        // rows are not saved.
        foreach (GridViewRow row in grdUsers.Rows)
        {
            CheckBox cb = (CheckBox)(row.FindControl("cbSelectUser"));
            if (cb.Checked)
            {
                // The user id label is read, but the save below goes by user name.
                int id = Convert.ToInt32(((Label)(row.Cells[0].FindControl("userID"))).Text);
                string username = ((TextBox)(row.Cells[1].FindControl("userName"))).Text;
                // The group is taken as the dropdown's display text, which the checks below
                // compare with stored group names.
                string userGroup = ((DropDownList)(row.Cells[2].FindControl("ddlUserGroup"))).SelectedItem.Text;
                string email = ((TextBox)(row.Cells[3].FindControl("userEmail"))).Text;
                // An empty start-page value becomes -1; otherwise the value is the feature id set
                // in the row-bound handler.
                int HomePage = ((DropDownList)(row.Cells[4].FindControl("ddlUserHomePage"))).SelectedValue == string.Empty ? -1 : Convert.ToInt32(((DropDownList)(row.Cells[4].FindControl("ddlUserHomePage"))).SelectedValue);
                bool TicketNotification = ((CheckBox)(row.Cells[5].FindControl("cbTicketNotification"))).Checked;
                // Stays -1 when the timeout list has nothing selected, and -1 is also what is
                // stored for the site setting.
                int timeout = -1;
                //if this is set to blank, we're telling the system that we want to use "Site's Setting". so that'll be -1.
                if (((DropDownList)(row.Cells[6].FindControl("ddlUserTimeout"))).SelectedIndex != -1)
                    timeout = Convert.ToInt32(((DropDownList)(row.Cells[6].FindControl("ddlUserTimeout"))).SelectedValue);
                // An empty user name ends the loop; the message label shows the empty name after
                // the label text.
                if (string.IsNullOrEmpty(username))
                {
                    lblErrorMessage.Text = Resources.SMResources.UserManagementErrorMissingUserName;
                    lblErrorGroup.Text = Resources.SMResources.UserNameText + " : " + username;
                    upErrorMessage.Update();
                    mpeErrorMessage.Show();
                    break;
                }
                else if (UserDetails.IsActive(username) && UserDetails.IsAdmin(username) && (UserDetails.NumberOfAdmins == 1) && userGroup != Resources.SMResources.AdminText)
                {
                    lblErrorMessage.Text = Resources.SMResources.UserManagementErrorCannotEditLastAdmin;
                    lblErrorGroup.Text = Resources.SMResources.UserNameText + " : " + username;
                    upErrorMessage.Update();
                    mpeErrorMessage.Show();
                    break;
                }
                else if (string.IsNullOrEmpty(userGroup))
                {
                    // Checks that a group was chosen for the user, after the name and last-admin
                    // checks.
                    lblErrorMessage.Text = Resources.SMResources.UserManagementErrorMissingGroupToAddUser;
                    lblErrorGroup.Text = Resources.SMResources.UserNameText + " : " + username;
                    upErrorMessage.Update();
                    mpeErrorMessage.Show();
                    break;
                }
                else if (email != string.Empty && !EmailServer.ValidateEmail(email))
                {
                    // An email address is optional, but one that is given has to pass
                    // EmailServer.ValidateEmail.
                    lblErrorMessage.Text = Resources.SMResources.SelfService_3_InvalidEmail;
                    lblErrorGroup.Text = Resources.SMResources.UserNameText + " : " + username;
                    upErrorMessage.Update();
                    mpeErrorMessage.Show();
                    break;
                }
                else if (TicketNotification && email == string.Empty)
                {
                    // Ticket notifications are sent by email, so ticking them without an address
                    // is refused.
                    lblErrorMessage.Text = Resources.SMResources.TicketErrorEmailTicketChangeNotice;
                    lblErrorGroup.Text = Resources.SMResources.UserNameText + " : " + username;
                    upErrorMessage.Update();
                    mpeErrorMessage.Show();
                    break;
                }
                else if ((userGroup != UserDetails.GetUserGroup(UserDetails.GetUserPkFromUserName(username))) && UserDetails.OpenTicketsAssigned(username).Count > 0)
                {
                    // A change of group is compared against the stored group; a user who still has
                    // open tickets assigned cannot change group.
                    lblErrorMessage.Text = Resources.SMResources.UserManagementErrorTicketsOpen;
                    lblErrorGroup.Text = Resources.SMResources.UserNameText + " : " + username;
                    upErrorMessage.Update();
                    mpeErrorMessage.Show();
                    break;
                }
                    //now check autoevents before allowing the user change the group.
                else if ((userGroup != UserDetails.GetUserGroup(UserDetails.GetUserPkFromUserName(username))) && UserDetails.HasAutoeventsConfigured(username))
                {
                    // The same group-change test is made again for auto-events, so a user with
                    // auto-events configured also keeps their group.
                    lblErrorMessage.Text = Resources.SMResources.UserManagementErrorAutoEventConfigured;
                    lblErrorGroup.Text = Resources.SMResources.UserNameText + " : " + username;
                    upErrorMessage.Update();
                    mpeErrorMessage.Show();
                    break;
                }
                else
                {
                    // AddEditUser both adds and edits, keyed by user name, and receives -1 for the
                    // timeout or start page when none was chosen.
                    UserDetails.AddEditUser(username, userGroup, timeout, email, TicketNotification, HomePage);
                    // The session is the editor's own, so only the editor's own row sets its timeout.
                    if (username.Equals(UserDetails.GetCurrentUserName(), StringComparison.OrdinalIgnoreCase))
                    {
                        //if timeout is -1 (saying use site's timeout), then set it to -1
                        if (timeout == -1)
                        {
                            // -1 means use the site setting.
                            Session[UserDetails.GetCurrentUserName() + "-timeout"] = -1;
                        }
                        else
                        {
                            // Stores when the editor's session expires, five seconds early, plus a
                            // check interval in milliseconds that is ten seconds longer than the
                            // timeout. For 20 minutes: expiry is now plus 19 min 55 s, and
                            // Interval is 20*60*1000+10000 = 1,210,000. The "-timeout" key holds
                            // either an int (-1) or a DateTime.
                            Session[UserDetails.GetCurrentUserName() + "-timeout"] = DateTime.Now.AddMinutes(timeout).AddSeconds(-5);
                            Session["Interval"] = (timeout * 60 * 1000) + 10000;
                        }
                    }
                }
            }
        }
        // Refreshes the site-dependent grids, rebinds the user grid with the stored values, and
        // shows the saved popup even if a rule stopped the loop.
        ddlSiteSelect_OnSelectedIndexChanged(null, EventArgs.Empty);
        PopulateUserTable(null);
        mpeChangesSaved.Show();
    }

    /// <summary>
    /// Removes each ticked user who passes four checks: not the last admin, not the editor, no
    /// auto-events, no open tickets. A failed check shows its message but does not stop the loop,
    /// so later users are still handled and the dialog ends up showing the last failure.
    /// </summary>
    protected void btnRemoveUsers_OnClick(object sender, EventArgs e)
    {
        foreach (GridViewRow row in grdUsers.Rows)
        {
            CheckBox cb = (CheckBox)(row.FindControl("cbSelectUser"));
            if (cb.Checked)
            {
                string userName = ((TextBox)(row.Cells[1].FindControl("userName"))).Text;
                // The pk is converted to int once, because only the auto-events check takes it as
                // a number.
                int user_pk = Convert.ToInt32(UserDetails.GetUserPkFromUserName(userName));
                // The admin count is read on each pass, so removing one admin earlier in the loop
                // can make a later admin the last one.
                if (UserDetails.IsAdmin(userName) && UserDetails.NumberOfAdmins.Equals(1))
                {
                    lblErrorGroup.Text = Resources.SMResources.UserNameText + " : " + userName;
                    lblErrorMessage.Text = Resources.SMResources.UserManagementErrorCannotRemoveLastAdmin;
                    upErrorMessage.Update();
                    mpeErrorMessage.Show();
                }
                else if (UserDetails.GetCurrentUserName().Equals(userName))
                {
                    // The self check uses Equals with its default, case-sensitive comparison of
                    // the editor's name against the row's name.
                    lblErrorGroup.Text = Resources.SMResources.UserNameText + " : " + userName;
                    lblErrorMessage.Text = Resources.SMResources.UserManagementErrorCannotRemoveSelf;
                    upErrorMessage.Update();
                    mpeErrorMessage.Show();
                }
                else if (UserDetails.AutoEventsExist(user_pk))
                {
                    // Auto-events are checked by pk, after the last-admin and self checks.
                    lblErrorGroup.Text = Resources.SMResources.UserNameText + " : " + userName;
                    lblErrorMessage.Text = Resources.SMResources.ErrorCannotRemoveUserAutoTicketsOpen;
                    upErrorMessage.Update();
                    mpeErrorMessage.Show();
                }
                else if (UserDetails.OpenTicketsAssigned(userName).Count > 0)
                {
                    // Open tickets are checked last, counted from the list of tickets assigned to
                    // the user.
                    lblErrorGroup.Text = Resources.SMResources.UserNameText + " : " + userName;
                    lblErrorMessage.Text = Resources.SMResources.ErrorCannotRemoveUserTicketsOpen;
                    upErrorMessage.Update();
                    mpeErrorMessage.Show();
                }
                else
                {
                    // After the removal, the user cache is refreshed. The site handler runs again
                    // for each removed user so the access grids drop that user's column.
                    UserDetails.RemoveUser(userName);
                    Globals.RefreshUsers();
                    // refresh the ticket drop down lists to remove this user
                    ddlSiteSelect_OnSelectedIndexChanged(ddlSiteSelect, new EventArgs());
                }
            }
        }
        // Rebinds the user grid once after the loop, whatever happened to each row.
        PopulateUserTable(null);
    }
    /// <summary>
    /// Rebuilds a row's start-page list when its group changes, keeping the user's stored start
    /// page if the new group still grants it.
    /// </summary>
    protected void ddlUserGroup_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        DropDownList ddl = (DropDownList)sender;

        // The row index comes back from the CssClass set in grdUsers_OnRowDataBound; for example
        // "3" selects grdUsers.Rows[3].
        int rowIndex = Convert.ToInt32(ddl.CssClass);
        if (ddl.SelectedIndex != -1)
        {
            string userGroup = ddl.SelectedItem.Text;
            DropDownList ddlStartPage = (DropDownList)grdUsers.Rows[rowIndex].Cells[4].FindControl("ddlUserHomePage");
            Dictionary<string, string> groupFeatureDictionary = new Dictionary<string, string>();
            string permissions = UserGroups.GetRightsGroup(userGroup);
            // Clears the old items first so picking groups one after another does not pile up
            // entries.
            ddlStartPage.Items.Clear();

            // Works the same way as the row-bound handler: only ids with a menu name are kept, and
            // a repeated id would make Add throw.
            foreach (string feature in permissions.Split(','))
            {
                string featureName = GetFeatureName(feature);
                if (featureName != string.Empty)
                {
                    groupFeatureDictionary.Add(feature, featureName);
                }
            }
            List<KeyValuePair<string, string>> sortedFeatureList = groupFeatureDictionary.ToList();
            sortedFeatureList.Sort(delegate(KeyValuePair<string, string> firstPair, KeyValuePair<string, string> nextPair)
            {
                return firstPair.Value.CompareTo(nextPair.Value);
            });
            foreach (KeyValuePair<string, string> kvp in sortedFeatureList)
            {
                ddlStartPage.Items.Add(new ListItem(kvp.Value, kvp.Key));
            }
            ddlStartPage.DataBind();
            //set the proper value. since we're not bound to a field, there's no way to do this outside of this code behind.
            TextBox userName = ((TextBox)grdUsers.Rows[rowIndex].Cells[1].FindControl("userName"));
            // A start page the new group does not grant makes the SelectedValue setter throw. The
            // empty catch leaves the first item selected, and that item is saved only if the row
            // is saved.
            int startPage = UserDetails.GetStartPage(userName.Text);
            if (startPage > 0)
            {
                try
                {
                    ddlStartPage.SelectedValue = startPage.ToString();
                }
                catch (Exception)
                {
                }
            }
        }
    }
    #endregion
    #region "MODAL"
    /// <summary>
    /// Creates a user from the dialog fields, sets up events and locations for the user, and closes
    /// the dialog only when validation passed.
    /// </summary>
    protected void btnAddNewUser_OnClick(object sender, EventArgs e)
    {
        // Page.IsValid includes validateUserName_OnServerValidate, so an existing user name stops
        // here and the dialog stays open.
        if (Page.IsValid)
        {
            int homepage = -1;
            bool emailTicketChanges = cbEmailTicketChanges.Checked;
            int timeout = -1;
            // With nothing selected, the start page and timeout stay -1, the same value the grid
            // save uses.
            if (ddlStartPage.SelectedIndex != -1)
                homepage = Convert.ToInt32(ddlStartPage.SelectedValue);
            if (ddlUserTimeoutSelect.SelectedIndex != -1)
                timeout = Convert.ToInt32(ddlUserTimeoutSelect.SelectedValue);
            // The group goes in as SelectedValue; RefreshGroupList adds plain strings, so each
            // item's value is its group name.
            UserDetails.AddEditUser(txtUserName.Text, groupDropDownList.SelectedValue, timeout, txtUserEmail.Text, emailTicketChanges, homepage);
            // Called for every new user, whatever group was chosen.
            UserDetails.AddEventsAndLocationsForNewAdmin(txtUserName.Text);
            //need to add a new record for the session; the session is the signed-in user's own, so only their own name sets it.
            if (txtUserName.Text.Equals(UserDetails.GetCurrentUserName(), StringComparison.OrdinalIgnoreCase))
            {
                if (timeout == -1)
                    Session[UserDetails.GetCurrentUserName() + "-timeout"] = -1;
                else
                {
                    Session[UserDetails.GetCurrentUserName() + "-timeout"] = DateTime.Now.AddMinutes(timeout).AddSeconds(-5);
                    Session["Interval"] = (timeout * 60 * 1000) + 10000;
                }
            }
            // The site handler is given the dropdown as sender, but it reads the control directly
            // either way.
            ddlSiteSelect_OnSelectedIndexChanged(ddlSiteSelect, new EventArgs());
            PopulateUserTable(null);
            // Registers client script that hides the #userPanel dialog after the postback.
            ScriptManager.RegisterClientScriptBlock(this, GetType(), "none", "<script>$('#userPanel').modal('hide');</script>", false);
        }
    }

    /// <summary>
    /// Refills the dialog's start-page list from the chosen group's rights. RefreshGroupList also
    /// calls it directly, and then it does nothing if the list has no items.
    /// </summary>
    protected void groupDropDownList_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        if (groupDropDownList.SelectedIndex != -1)
        {
            string userGroup = groupDropDownList.SelectedItem.Text;
            Dictionary<string, string> groupFeatureDictionary = new Dictionary<string, string>();
            string permissions = UserGroups.GetRightsGroup(userGroup);
            // Cleared before refilling so each group choice starts from an empty list.
            ddlStartPage.Items.Clear();

            foreach (string feature in permissions.Split(','))
            {
                string featureName = GetFeatureName(feature);
                if (featureName != string.Empty)
                {
                    groupFeatureDictionary.Add(feature, featureName);
                }
            }
            List<KeyValuePair<string, string>> sortedFeatureList = groupFeatureDictionary.ToList();
            sortedFeatureList.Sort(delegate(KeyValuePair<string, string> firstPair, KeyValuePair<string, string> nextPair)
            {
                return firstPair.Value.CompareTo(nextPair.Value);
            });
            foreach (KeyValuePair<string, string> kvp in sortedFeatureList)
            {
                ddlStartPage.Items.Add(new ListItem(kvp.Value, kvp.Key));
            }
            ddlStartPage.DataBind();
            //set the proper value. since we're not bound to a field, there's no way to do this outside of this code behind.
            string userName = txtUserName.Text;
            // The stored start page is looked up by the name typed in the dialog. A value the list
            // lacks is swallowed by the empty catch, as in the grid handlers.
            int startPage = UserDetails.GetStartPage(userName);
            if (startPage > 0)
            {
                try
                {
                    ddlStartPage.SelectedValue = startPage.ToString();
                }
                catch (Exception)
                {
                }
            }
            // The explicit Update makes the start-page update panel render again during an
            // asynchronous postback.
            upStartPage.Update();
        }
    }

    /// <summary>
    /// Valid only when no user with this name exists. The result starts as false and becomes true
    /// only after the lookup.
    /// </summary>
    protected void validateUserName_OnServerValidate(object source, ServerValidateEventArgs args)
    {
        args.IsValid = false;
        bool isExist = UserDetails.Exists(txtUserName.Text);
        if (!isExist)
        {
            args.IsValid = true;
        }
    }
    #endregion
    #endregion
    /// <summary>
    /// Turns a feature id into a localized menu name, or into an empty string, which every caller
    /// treats as "leave this feature out".
    /// </summary>
    private static string GetFeatureName(string featureid)
    {
        // Stays empty when the id has no row or when the stored key has no case below.
        string retval = string.Empty;
        // Holds the raw key name from the database before it is mapped to a resource string.
        string returnVal = string.Empty;
        object featurename;
        // A connection is opened for every id, so building one start-page list runs one query per
        // right.
        using (SqlConnection connection = new SqlConnection(Globals.ConnString))
        {
            // Only features with show_in_menu = 1 match, so rights such as companion ids that have
            // no menu entry give an empty name and are dropped.
            SqlCommand command = new SqlCommand("SELECT feature_name FROM SMFeatures WHERE PK_Feature = @featurepk and show_in_menu = 1", connection);
            command.Parameters.AddWithValue("featurepk", featureid);
            connection.Open();
            // ExecuteScalar returns null when no row matches, and that case skips the mapping
            // below.
            featurename = command.ExecuteScalar();
            connection.Close();
        }
        // A null name from the database comes back as DBNull, whose ToString is empty; it matches
        // no case, so the result stays empty.
        if (featurename != null)
        {
            returnVal = featurename.ToString();
            // Holds the same key-to-resource table as featureList_OnDataBound; the two have to
            // stay in step.
            switch (returnVal)
            {
                case "Dashboard_Text":
                    retval = SMResources.DashboardPageSubTitle;
                    break;
                case "Remote_Console_Text":
                    retval = SMResources.Features_RemoteConsole_Text;
                    break;
                case "Manage_Sites_Text":
                    retval = SMResources.ManageSitesPageSubTitle;
                    break;
                case "Manage_UsersGroups_Text":
                    retval = SMResources.Features_ManageUsersGroups_Text;
                    break;
                case "Event_Log_Text":
                    retval = SMResources.EventLogPageSubTitle;
                    break;
                case "Ticketing_AddEdit_Text":
                    retval = SMResources.Features_Ticketing_AddEdit_Text;
                    break;
                case "Report_Results_Text":
                    retval = SMResources.Features_ReportResults_Text;
                    break;
                case "Generate_Reports_Text":
                    retval = SMResources.ReportsPageSubTitle;
                    break;
                case "License_Management_Text":
                    retval = SMResources.LicenseManagementSubPageTitle;
                    break;
                case "Asset_Management_Text":
                    retval = SMResources.Features_Asset_Management_Text;
                    break;
                case "Administration_Text":
                    retval = SMResources.AdministrationPageHeaderText;
                    break;
                case "Compliance_Dashboard_Text":
                    retval = SMResources.Features_Compliance_Dashboard_Text;
                    break;
                case "KnowledgeBaseText":
                    retval = SMResources.KnowledgeBaseText;
                    break;
                case "ReportsText":
                    retval = SMResources.ReportsText;
                    break;
            }

        }
        return retval;
    }

    /// <summary>
    /// Makes the header row render in a table-head section, as the existing comment says it is for
    /// printing, but only when the grid has rows.
    /// </summary>
    private void MakeGridViewPrinterFriendly(GridView gridView)
    {
        // With no rows, the header may not exist, so nothing is changed.
        if (gridView.Rows.Count > 0)
        {
            // Display gridview header while printing
            gridView.UseAccessibleHeader = true;
            gridView.HeaderRow.TableSection = TableRowSection.TableHeader;
        }
    }
    /// <summary>
    /// Clears the stored start page of every group member whose start page is no longer among the
    /// group's rights. For rights "16,2,14,11,18," a start page of 8 is cleared and one of 16 is
    /// kept.
    /// </summary>
    private static void UpdateStartPage(string groupname, string rightsgroups)
    {
        int groupid = UserGroups.GetGroupIDFromGroupName(groupname);
        // Members are keyed by user pk, which the UPDATE below uses; the value is the user name,
        // which is used for the start-page lookup.
        Dictionary<int, string> usersInGroup = UserGroups.FetchUsersInGroup(groupname);
        // The split keeps the empty last piece, which no start page matches, so a trailing comma
        // does no harm.
        List<string> permissionList = rightsgroups.Split(new char[] { ',' }).ToList();
        foreach (KeyValuePair<int, string> kvp in usersInGroup)
        {
            // Values of -1 and 0 are passed over, so those users are never updated.
            int startPage = UserDetails.GetStartPage(kvp.Value);
            //clear out
            if (startPage != -1 && startPage != 0)
            {
                if (!permissionList.Contains(startPage.ToString()))
                {
                    using (SqlConnection connection = new SqlConnection(Globals.ConnString))
                    {
                        // Writes an empty string to startupFeature, one connection per user that
                        // is cleared.
                        SqlCommand command = new SqlCommand("UPDATE SMUsers set startupFeature = '' WHERE pk_user = @userid", connection);
                        command.Parameters.AddWithValue("@userid", kvp.Key);
                        connection.Open();
                        command.ExecuteNonQuery();
                        connection.Close();
                    }
                }
            }

        }
    }
    /// <summary>
    /// Builds the new group's rights from the selected features, adding companion ids for four of
    /// them. Selecting 2 and 8 gives "2,14,8,7,10,9"; selecting nothing gives an empty string.
    /// </summary>
    private string GetDelimitedRights()
    {
        StringBuilder permissions = new StringBuilder();
        // Items are read in list order, so the ids come out in that order, each followed by its
        // companions.
        foreach (ListItem li in featureList.Items)
        {
            if (li.Selected)
            {
                permissions.Append(li.Value);
                permissions.Append(",");
                //special case
                switch (li.Value)
                {
                    // Each of these four features also grants a companion id that is never shown
                    // in the list.
                    case "2":       //Manage Users/Groups
                        permissions.Append("14,");
                        break;
                    case "6":       //License Management
                        permissions.Append("12,");
                        break;
                    case "8":       //Ticketing...
                        permissions.Append("7,10,9,");
                        break;
                    case "4":       //Site Management
                        permissions.Append("13,");
                        break;
                }
            }
        }
        // Trim removes the final comma, so unlike the grid save, this string has no trailing
        // comma.
        return permissions.ToString().Trim(',');
    }
    /// <summary>
    /// Refills the new-user dialog's group list from every group, then fills the start-page list
    /// for the group now selected.
    /// </summary>
    private void RefreshGroupList()
    {
        // Cleared first, so calling this again never lists a group twice.
        groupDropDownList.Items.Clear();
        foreach (string group in UserGroups.FetchAllGroups())
        {
            // Adding plain strings sets each item's text and value to the group name, which
            // btnAddNewUser_OnClick relies on.
            groupDropDownList.Items.Add(group);
        }
        // The explicit Update makes the group dropdown's update panel render again during an
        // asynchronous postback.
        groupDDUpdatePanel.Update();
        // Chains to the start-page fill so the dialog's two lists match from the start.
        groupDropDownList_OnSelectedIndexChanged(this, new EventArgs());
    }
    /// <summary>
    /// Rebuilds a user's dashboard order: it deletes the user's rows, then runs a stored procedure
    /// once for each site the user's group can reach.
    /// </summary>
    private void updateDashboardOrderForUser(string userName)
    {
        //fetch userid via the username
        string Pk_User = UserDetails.GetUserPkFromUserName(userName);
        //since the usergroup may have changed, fetch the group
        string Fk_User_Type = UserDetails.GetUserGroup(Pk_User);
        // The group is looked up from the stored user before any change is made, so it reflects
        // the user's current group.
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("DELETE FROM DashboardOrder WHERE Pk_User = @pkUser", conn);
            cmd.Parameters.AddWithValue("@pkUser", Pk_User);

            // Errors from the delete are swallowed and the site loop runs anyway.
            try
            {
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch
            {
            }
        }
        // The accessible sites come back as one comma-separated string; empty pieces, such as one
        // left by a trailing comma, are skipped below.
        string sites = UserGroups.GetAccessibleSites(Fk_User_Type); //get the sites group is attached to
        string[] arySites = sites.Split(new Char[] { ',' });
        foreach (string siteid in arySites)
        {
            if (siteid != string.Empty)
            {
                using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                {
                    SqlCommand cmd = new SqlCommand("sp_dashb_addEditOrder_via_editSite", conn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    SqlParameter para_userChecked = new SqlParameter("@userChecked", 1);
                    para_userChecked.DbType = DbType.Int32;
                    cmd.Parameters.Add(para_userChecked);

                    SqlParameter para_userPk = new SqlParameter("@userPk", Convert.ToInt32(Pk_User));
                    para_userPk.DbType = DbType.Int32;
                    cmd.Parameters.Add(para_userPk);

                    // Each entry may be wrapped in single quotes, which are trimmed before the
                    // Guid is parsed; a piece that is still not a Guid makes new Guid throw.
                    Guid siteGuid = new Guid(siteid.Trim(new Char[] { '\'' }));
                    SqlParameter para_siteID = new SqlParameter("@siteID", siteGuid);
                    para_siteID.DbType = DbType.Guid;
                    cmd.Parameters.Add(para_siteID);

                    try
                    {
                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }
                    catch (Exception x)
                    {
                        // Procedure errors are rethrown as SiteManagerException, along with the
                        // current user name and request URL, and the remaining sites are not
                        // processed.
                        throw new SiteManagerException("Unexpected SQL error when attempting to update dashboard order for users -- " + x.Message, UserDetails.GetCurrentUserName(), Request.Url.ToString());
                    }
                }
            }
        }
    }

    /// <summary>
    /// Adds each managed site to the site dropdown, with the site name as text and its id as value.
    /// </summary>
    protected void populateSiteSelect()
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            // Only sites flagged isManaged = 1 are listed.
            SqlCommand cmd = new SqlCommand("SELECT [Name], [Site_ID] FROM [Sites] WHERE isManaged = 1", conn);
            conn.Open();
            using (SqlDataReader rdr = cmd.ExecuteReader())
            {
                while (rdr.Read())
                {
                    string Site_Name = rdr[0].ToString();
                    string Site_ID = rdr[1].ToString();

                    // Items are appended without clearing first, which is why Page_Load calls this
                    // only on the first request.
                    ddlSiteSelect.Items.Add(new ListItem(Site_Name, Site_ID));
                }
            }
            conn.Close();
        }
        // No DataSource is set, so DataBind keeps the added items; the explicit Update makes the
        // update panel render again.
        ddlSiteSelect.DataBind();
        upSiteSelect.Update();
    }
    /// <summary>
    /// Resets the group dropdown to a placeholder and then lists the managed groups that have
    /// active access at the chosen site.
    /// </summary>
    protected void populateGroupSelect(string siteid)
    {
        ddlGroupSelect.Items.Clear();
        // The "0" placeholder comes first, so SelectedValue is "0" until a group is chosen, and
        // ddlGroupSelect_OnSelectedIndexChanged treats "0" as "no group".
        ddlGroupSelect.Items.Add(new ListItem("---------", "0"));
        // A site id of "0" skips the query and leaves only the placeholder.
        if (siteid != "0")
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // A group is listed only if it is managed and has an active Access_Assignment row
                // for this site.
                SqlCommand cmd = new SqlCommand("SELECT [User_Type],[Pk_User_Type] " +
                                                "from SMUser_Types " +
                                                "where isManaged = 'True' AND Pk_User_Type in (select Fk_User_Type from Access_Assignment where FK_Site_ID = @Site_ID AND isActive = 1)", conn);
                cmd.Parameters.AddWithValue("Site_ID", siteid);
                conn.Open();
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        string Site_Name = rdr[0].ToString();
                        string Site_ID = rdr[1].ToString();

                        ddlGroupSelect.Items.Add(new ListItem(Site_Name, Site_ID));
                    }
                }
                conn.Close();
            }
        }
        //need to fire the user list populate function...or the grids will be populated twice
        ddlGroupSelect_OnSelectedIndexChanged(ddlGroupSelect, new EventArgs());
        // DataBind runs after the group handler has already filled the grids. The dropdown has no
        // DataSource, so its items are kept.
        ddlGroupSelect.DataBind();
        upGroupSelect.Update();
    }
    /// <summary>
    /// Reads the site dropdown directly, so other handlers can call it with a null sender or an
    /// empty EventArgs.
    /// </summary>
    protected void ddlSiteSelect_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        string siteid = ddlSiteSelect.SelectedValue;
        populateGroupSelect(siteid);
    }
    /// <summary>
    /// Fetches the chosen group's classification, location and auto-ticketing tables for the chosen
    /// site, reshapes their columns for the checkbox grids, binds all three grids, and sets which
    /// labels and panels show.
    /// </summary>
    protected void ddlGroupSelect_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        // The three tables stay empty when site "0" is chosen, so the grids bind with no rows.
        DataTable dt1 = new DataTable();
        DataTable dt2 = new DataTable();
        DataTable dt3 = new DataTable();
        string siteid = ddlSiteSelect.SelectedValue;
        string groupid = ddlGroupSelect.SelectedValue;
        // When a site is chosen, the group value is passed as is, even while it is still the "0"
        // placeholder.
        if (siteid != "0")
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // Fills the classification table for the grid whose row-bound handler builds the
                // cbUser checkboxes.
                SqlCommand cmd = new SqlCommand("usp_Fetch_User_Access_Assignment", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("userType", groupid));
                cmd.Parameters.AddWithValue("SiteID", siteid);

                conn.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt1);
                conn.Close();
            }
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("usp_Fetch_User_Access_Location_Assignment", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("userType", groupid));

                // Only the location procedure gets a real null when the site id is not a Guid; the
                // other two receive the raw string.
                if (TryParseGuid(siteid))
                {
                    cmd.Parameters.AddWithValue("SiteID", siteid);
                }
                else
                {
                    cmd.Parameters.AddWithValue("SiteID", DBNull.Value);
                }

                conn.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt2);
                conn.Close();
            }
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("usp_Fetch_AutoTicketing_Assignment", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add(new SqlParameter("userType", groupid));
                cmd.Parameters.AddWithValue("siteid", siteid);

                conn.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt3);
                conn.Close();
            }
        }
        // When locations exist but no auto-ticketing rows came back, a blank row is added so the
        // auto-ticketing grid still renders its user columns; its "&nbsp;" cells are handled in
        // grdAutoTicketing_OnRowDataBound.
        if (dt2.Rows.Count > 0 && dt3.Rows.Count == 0)
        {
            dt3.Rows.Add(dt3.NewRow());
        }
        // Inserts a string column at 0 and a checkbox column at 1, so the user columns start at
        // index 2, where grdAutoTicketing_OnRowDataBound and the save loop both begin.
        if (dt3.Rows.Count > 0)
        {
            panelActions.Visible = true;
            lblUserAccess.Visible = true;
            lblAutoTicketingRules.Visible = true;
            lblUserLocationAccess.Visible = true;
            // The added column is named "empty"; it fills index 0 and pushes the procedure's
            // columns to the right.
            DataColumn dc_User = new DataColumn("empty", typeof(string));
            dt3.Columns.Add(dc_User);
            dt3.Columns["empty"].SetOrdinal(0);

            DataColumn dc_Select_Ticket = new DataColumn("cbSelect", typeof(string));
            dc_Select_Ticket.DefaultValue = "0";
            dt3.Columns.Add(dc_Select_Ticket);
            dt3.Columns["cbSelect"].SetOrdinal(1);
        }
        // Inserting cbSelect at 1 moves the procedure's second column to index 2, which the
        // row-bound handler hides; the user columns then start at 3. For example [name, pk, userA,
        // userB] becomes [name, cbSelect, pk, userA, userB].
        if (dt2.Rows.Count > 0)
        {
            panelActions.Visible = true;
            lblUserAccess.Visible = true;
            lblAutoTicketingRules.Visible = true;
            lblUserLocationAccess.Visible = true;
            // The default "0" only fills the new column; the row-bound handler puts a checkbox in
            // that cell.
            DataColumn dc_Select_Location = new DataColumn("cbSelect", typeof(string));
            dc_Select_Location.DefaultValue = "0";
            dt2.Columns.Add(dc_Select_Location);
            dt2.Columns["cbSelect"].SetOrdinal(1);
        }
        // This test runs last, so when the classification table is empty its else branch hides the
        // panel and labels, even if the location or auto-ticketing table had rows.
        if (dt1.Rows.Count > 0)
        {
            lblNoUsers.Visible = false;
            panelActions.Visible = true;
            lblUserAccess.Visible = true;
            lblUserLocationAccess.Visible = true;
            lblAutoTicketingRules.Visible = true;
            DataColumn dc_Select = new DataColumn("cbSelect", typeof(string));
            dc_Select.DefaultValue = "0";
            dt1.Columns.Add(dc_Select);
            dt1.Columns["cbSelect"].SetOrdinal(1);
        }
        else
        {
            // "No users" appears only when a real group was chosen, not for the placeholder.
            if (groupid != "0")
                lblNoUsers.Visible = true;
            panelActions.Visible = false;
            lblUserAccess.Visible = false;
            lblUserLocationAccess.Visible = false;
            lblAutoTicketingRules.Visible = false;
        }
        // Binding raises the three row-bound handlers, which turn counts into checkboxes. The
        // header texts, which are user names, are what the save handler later resolves to users.
        grdAccessAssignment.DataSource = dt1;
        grdAccessAssignment.DataBind();
        grdAccessLocation.DataSource = dt2;
        grdAccessLocation.DataBind();
        grdAutoTicketing.DataSource = dt3;
        grdAutoTicketing.DataBind();
        upAccessAssignment.Update();
        // Clears any earlier "saved" note, so the clear-changes button, which calls this handler,
        // also removes it.
        lblConfirm.Text = string.Empty;
        upActions.Update();
    }
    /// <summary>
    /// Reports whether the string parses as a Guid by trying the constructor; a format error, or a
    /// null string, is caught and gives false.
    /// </summary>
    public static bool TryParseGuid(string s)
    {
        try
        {
            Guid g = new Guid(s);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Turns each classification row's per-user counts into checkboxes, and adds a label and a
    /// select-all checkbox to each user column of the header.
    /// </summary>
    protected void grdAccessAssignment_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Runs for every row type, so widths and the hidden pk cell stay the same in the header
        // and data rows.
        e.Row.Cells[0].Width = Unit.Pixel(150);     //rights/feature name width
        e.Row.Cells[1].Width = Unit.Pixel(20);      //cb width
        e.Row.Cells[2].Visible = false;             //pk
        // The header cells from index 3 on hold user names; each one gets a label of that name, a
        // spacer span, and a column checkbox with id cbAccess_3, cbAccess_4, and so on.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Text = Resources.SMResources.ClassificationsText;
            e.Row.Cells[0].CssClass = "middleAlign";
            e.Row.Cells[1].Text = string.Empty;         //cb column...no assignment needed
            // Starts at 3 to skip the name, row checkbox and hidden pk cells.
            int headercellcount = 3;
            while (headercellcount < e.Row.Cells.Count)
            {
                // The header text is copied into a Label because the cell now holds child
                // controls.
                Label lbl = new Label();
                lbl.Text = e.Row.Cells[headercellcount].Text;
                lbl.CssClass = "grdLabelHeading";
                e.Row.Cells[headercellcount].Controls.Add(lbl);
                HtmlGenericControl span = new HtmlGenericControl("span");
                span.InnerHtml = "&nbsp;";
                span.Attributes.Add("class", "clearSpan");
                e.Row.Cells[headercellcount].Controls.Add(span);

                CheckBox cb = new CheckBox();
                //javascript for dynamically selecting and unselecting all the checkboxes in the column
                if (Request.Browser.Type.ToUpper().Contains("IE"))
                {
                    // Browsers whose type contains "IE" get the attribute named "click"; all
                    // others get "onchange". Both call the same client function.
                    cb.Attributes.Add("click", "cbSelectColumnALL(this)");
                }
                else
                {
                    cb.Attributes.Add("onchange", "cbSelectColumnALL(this)");
                }

                cb.ID = "cbAccess_" + headercellcount.ToString();
                e.Row.Cells[headercellcount].Controls.Add(cb);
                e.Row.Cells[headercellcount].CssClass = "cbAccessColumn";
                headercellcount++;
            }
        }
        // Each data row is one classification. Cells from 3 on hold a per-user value that
        // Convert.ToInt32 must be able to parse.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[0].Width = Unit.Pixel(150);     //rights/feature name width
            e.Row.Cells[1].Width = Unit.Pixel(20);      //cb width
            
            //this is hack-ish. can be implemented with a parameter on data but for some reason I'm getting an error with KEY already added...
            //let me explain the code below. the parameter value, when used as a parameter, gets added to the hashtable
            //for this function. so if I have a default processor class and a processor class 2, I'd have 2 identical keys
            //thus giving me the problem....
            string checkValue = string.Empty;
            //second time through or greater
            if (e.Row.Cells[0].Text.Contains("&"))
            {
                checkValue = System.Web.HttpUtility.HtmlDecode(e.Row.Cells[0].Text);
            }
            else
            {
                checkValue = e.Row.Cells[0].Text;
            }
            // The displayed name is translated, but the id lookup below uses the untranslated,
            // decoded name.
            e.Row.Cells[0].Text = SMEvent.GetTranslatedTypeName(checkValue);
            int classificationid = SMEvent.GetClassificationIDFromName(checkValue);
            // Starts as true and turns false at the first unchecked user, so the row checkbox is
            // checked only when every user cell is. A row with no user columns keeps it checked.
            bool cbPreAssigned = true;
            int dataitemcount = 3;
            while (dataitemcount < e.Row.Cells.Count)
            {
                e.Row.Cells[dataitemcount].Width = Unit.Pixel(100);
                string lastdataitem = e.Row.Cells[dataitemcount].Text;
                CheckBox valueCB = new CheckBox();

                valueCB.Attributes.Add("onchange", "cbSelect_OnChange(this)");
                // The id combines classification id and column index. Classification 4 at column 5
                // gives "cbUser_4_5", the name btnSaveAssignment_OnClick looks for among the
                // posted keys.
                valueCB.ID = "cbUser_" + classificationid.ToString() + "_" + dataitemcount;
                // Any value above zero counts as assigned; zero or less leaves the box unchecked.
                if (Convert.ToInt32(lastdataitem) > 0)
                {
                    valueCB.Checked = true;
                }
                else
                {
                    cbPreAssigned = false;
                }
                e.Row.Cells[dataitemcount].Controls.Add(valueCB);

                e.Row.Cells[dataitemcount].CssClass = "usercb";

                dataitemcount++;
            }
            // The row checkbox id is "cb_" plus the row index, so row 7 gives "cb_7".
            CheckBox rowCB = new CheckBox();
            rowCB.ID = "cb_" + e.Row.RowIndex.ToString();
            rowCB.Attributes.Add("onchange", "cbSelectAll_OnChange(this)");
            if (cbPreAssigned == true)
            {
                rowCB.Checked = true;
            }
            e.Row.Cells[1].Controls.Add(rowCB);
            e.Row.Cells[1].CssClass = "usercb";
        }
    }

    /// <summary>
    /// When the sender is ticked, ticks every checkbox from cell 2 on in every data row of the
    /// access grid, taking the first control of each cell.
    /// </summary>
    protected void cbSelectAll_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox rowCB = (CheckBox)sender;
        if (rowCB.Checked == true)
        {
            // The row number is the part of the id after "cb_"; "cb_7" gives 7.
            int row = Convert.ToInt32(rowCB.ID.Substring(3));
            foreach (GridViewRow gvRow in grdAccessAssignment.Rows)
            {
                if (gvRow.RowType == DataControlRowType.DataRow)
                {
                    // Starts at cell 2, and each cell's first control is cast to CheckBox.
                    for (int i = 2; i < gvRow.Cells.Count; i++)
                    {
                        CheckBox cb = (CheckBox)gvRow.Cells[i].Controls[0];
                        cb.Checked = true;
                    }
                }
            }
        }
    }

    #region Save and Clear Changes
    /// <summary>
    /// Rewrites this group's per-site assignments by delete-then-bulk-insert for each of the three
    /// tables. Each delete and its insert run in one transaction, so a failed bulk copy keeps the
    /// group's old rows for that site in that table, and its error is shown instead of the saved note.
    /// </summary>
    protected void btnSaveAssignment_OnClick(object sender, EventArgs e)
    {
        // Both dropdowns must hold real values: the "0" site placeholder is not a Guid, so new
        // Guid throws before anything is deleted.
        int grouptype = Convert.ToInt32(ddlGroupSelect.SelectedValue);
        Guid siteid = new Guid(ddlSiteSelect.SelectedValue);
        // Stays null unless a bulk copy fails. Each failure overwrites it, so the dialog shows the
        // last error.
        string saveError = null;
        // The column order userid, classificationid, siteid matches the ordinal mappings 0, 1 and
        // 2 of the bulk copy below.
        DataTable AccessAssignment = new DataTable();
        AccessAssignment.Columns.Add("userid", typeof(int));
        AccessAssignment.Columns.Add("classificationid", typeof(int));
        AccessAssignment.Columns.Add("siteid", typeof(Guid));
        // Each data row gives its classification id, and each posted cbUser key in that row gives
        // one (user, classification, site) record. For example, keys for cbUser_4_3 and cbUser_4_5
        // give two records, one for each header user in columns 3 and 5.
        foreach (GridViewRow row in grdAccessAssignment.Rows)
        {
            if (row.RowType == DataControlRowType.DataRow)
            {
                //checking all cb's starting at 4 because the 1st three columns are the feature names, pk, and cb for select all row
                string checkValue = string.Empty;
                //second time through or greater
                if (row.Cells[0].Text.Contains("&"))
                {
                    checkValue = System.Web.HttpUtility.HtmlDecode(row.Cells[0].Text);
                }
                else
                {
                    checkValue = row.Cells[0].Text;
                }
                // The id comes from the decoded cell text, the same way as in the row-bound
                // handler, so the ids agree with the checkbox names.
                int id = SMEvent.GetClassificationIDFromName(checkValue);
                // Starts at 3, the first user column, to match the row-bound numbering.
                for (int i = 3; i < row.Cells.Count; i++)
                {
                    string controlid = string.Empty;
                    // A checkbox is only posted back when it is checked, so the presence of a key
                    // ending "cbUser_{classification}_{column}" in the request is what marks
                    // that cell as selected; unchecked boxes leave no key.
                    foreach (string key in Request.Params.AllKeys)
                    {
                        // The key must end with the id, so "cbUser_1_3" is not found inside a key
                        // ending "cbUser_1_30"; only the key's presence matters.
                        if (key.EndsWith("cbUser_" + id.ToString() + "_" + i.ToString()))
                        {
                            controlid = key;
                        }
                    }
                   
                    if (controlid != string.Empty)
                    {
                        DataRow dr = AccessAssignment.NewRow();
                        dr["classificationid"] = id;
                        // The user is resolved from the header text of the same column index.
                        dr["userid"] = Convert.ToInt32(UserDetails.GetUserPkFromUserName(grdAccessAssignment.HeaderRow.Cells[i].Text));
                        dr["siteid"] = siteid;
                        AccessAssignment.Rows.Add(dr);
                    }
                }
            }
        }

        // The location records follow the same layout, with locationid in place of
        // classificationid, and use the same ordinal mappings.
        DataTable AccessLocationAssignment = new DataTable();
        AccessLocationAssignment.Columns.Add("userid", typeof(int));
        AccessLocationAssignment.Columns.Add("locationid", typeof(int));
        AccessLocationAssignment.Columns.Add("siteid", typeof(Guid));
        foreach (GridViewRow row in grdAccessLocation.Rows)
        {
            if (row.RowType == DataControlRowType.DataRow)
            {
                //checking all cb's starting at 4 because the 1st three columns are the feature names, pk, and cb for select all row
                string checkValue = string.Empty;
                //second time through or greater
                if (row.Cells[0].Text.Contains("&"))
                {
                    checkValue = System.Web.HttpUtility.HtmlDecode(row.Cells[0].Text);
                }
                else
                {
                    checkValue = row.Cells[0].Text;
                }
                // A name with no location id maps to -1, the same fallback the row-bound handler
                // uses, so "cbLocation_-1_…" keys still match.
                int? locationid = Location.GetLocationIDFromText(checkValue);
                if (locationid == null)
                {
                    locationid = -1;
                }
                for (int i = 3; i < row.Cells.Count; i++)
                {
                    string controlid = string.Empty;
                    foreach (string key in Request.Params.AllKeys)
                    {
                        if (key.EndsWith("cbLocation_" + locationid.ToString() + "_" + i.ToString()))
                        {
                            controlid = key;
                        }
                    }

                    if (controlid != string.Empty)
                    {
                        DataRow dr = AccessLocationAssignment.NewRow();
                        dr["locationid"] = locationid;
                        // This table resolves users with GetUserIDFromUserName, while the other
                        // two use GetUserPkFromUserName.
                        dr["userid"] = Convert.ToInt32(UserDetails.GetUserIDFromUserName(grdAccessLocation.HeaderRow.Cells[i].Text));
                        dr["siteid"] = siteid;
                        AccessLocationAssignment.Rows.Add(dr);

                    }
                }
            }
        }
        // Deletes the group's records for this site and bulk-inserts the new ones on one
        // connection inside one transaction.
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            // The WHERE clause tests the joined group, so only rows whose user still exists and
            // belongs to this group are deleted; other groups' rows at the site stay.
            SqlCommand cmd = new SqlCommand("DELETE FROM SMUser_Access_Assignment " +
                                            "FROM SMUser_Access_Assignment " +
                                            "LEFT JOIN SMUsers u " +
                                            "ON u.Pk_User = SMUser_Access_Assignment.userid " +
                                            "LEFT JOIN SMUser_Types t " +
                                            "ON t.Pk_User_Type = u.Pk_User_Type " +
                                            "WHERE t.Pk_User_Type = @groupid AND siteid = @siteid", conn);
            cmd.Parameters.AddWithValue("groupid", grouptype);
            cmd.Parameters.AddWithValue("siteid", siteid);
            conn.Open();
            // The delete and the copy share one transaction, so a failed copy leaves the old rows.
            SqlTransaction transaction = conn.BeginTransaction();
            cmd.Transaction = transaction;
            cmd.ExecuteNonQuery();
            // The bulk copy joins the delete's transaction, because the transaction is passed to
            // it; KeepIdentity keeps source identity values, and rows go in batches of 100.
            using (SqlBulkCopy bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.KeepIdentity, transaction))
            {
                bulkCopy.DestinationTableName = "dbo.SMUser_Access_Assignment";
                bulkCopy.BatchSize = 100;
                // Columns are mapped by position in the DataTable, so reordering its columns would
                // change which column each value goes to.
                bulkCopy.ColumnMappings.Add(0, "userid");
                bulkCopy.ColumnMappings.Add(1, "classificationid");
                bulkCopy.ColumnMappings.Add(2, "siteid");
                try
                {
                    // Commit runs only after every row is written, so the delete and the insert
                    // take effect together.
                    bulkCopy.WriteToServer(AccessAssignment);
                    transaction.Commit();
                }
                catch (Exception x)
                {
                    // Left uncommitted, the transaction is rolled back when the connection closes.
                    Globals.writeToSysLog(x.Message);
                    // The error is logged and kept, and the next table is still processed.
                    saveError = x.Message;
                }
            }
            conn.Close();
        }

        // Same delete-then-copy in one transaction as above, for the location records.
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("DELETE FROM SMUser_Access_Location_Assignment " +
                                            "FROM SMUser_Access_Location_Assignment " +
                                            "LEFT JOIN SMUsers u " +
                                            "ON u.Pk_User = SMUser_Access_Location_Assignment.userid " +
                                            "LEFT JOIN SMUser_Types t " +
                                            "ON t.Pk_User_Type = u.Pk_User_Type " +
                                            "WHERE t.Pk_User_Type = @groupid AND siteid = @siteid", conn);
            cmd.Parameters.AddWithValue("groupid", grouptype);
            cmd.Parameters.AddWithValue("siteid", siteid);
            conn.Open();
            SqlTransaction transaction = conn.BeginTransaction();
            cmd.Transaction = transaction;
            cmd.ExecuteNonQuery();
            using (SqlBulkCopy bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.KeepIdentity, transaction))
            {
                bulkCopy.DestinationTableName = "dbo.SMUser_Access_Location_Assignment";
                bulkCopy.BatchSize = 100;
                bulkCopy.ColumnMappings.Add(0, "userid");
                bulkCopy.ColumnMappings.Add(1, "locationid");
                bulkCopy.ColumnMappings.Add(2, "siteid");
                try
                {
                    bulkCopy.WriteToServer(AccessLocationAssignment);
                    transaction.Commit();
                }
                catch (Exception x)
                {
                    Globals.writeToSysLog(x.Message);
                    saveError = x.Message;
                }
            }
            conn.Close();
        }


        // Auto-ticketing records have only site and user, with siteid first, which the mappings
        // below follow.
        DataTable AccessAutoTicketing = new DataTable();
        AccessAutoTicketing.Columns.Add("siteid", typeof(Guid));
        AccessAutoTicketing.Columns.Add("userid", typeof(int));
        // Every grid row is scanned, including the blank padding row. The key carries only the
        // column index, so a posted "cbTicket_3" marks the column-3 user in whichever row it was
        // found.
        foreach (GridViewRow row in grdAutoTicketing.Rows)
        {
            // Starts at 2, where the auto-ticketing user columns begin.
            for (int i = 2; i < row.Cells.Count; i++)
            {
                string controlid = string.Empty;
                foreach (string key in Request.Params.AllKeys)
                {
                    if (key.EndsWith("cbTicket_" + i.ToString()))
                    {
                        controlid = key;
                    }
                }

                if (controlid != string.Empty)
                {
                    DataRow dr = AccessAutoTicketing.NewRow();
                    dr["siteid"] = siteid;
                    dr["userid"] = Convert.ToInt32(UserDetails.GetUserPkFromUserName(grdAutoTicketing.HeaderRow.Cells[i].Text));
                    AccessAutoTicketing.Rows.Add(dr);
                }
            }
        }
        // Same delete-then-copy in one transaction, for the auto-ticketing records.
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("DELETE FROM SMUser_AutoTicketingAssignment " +
                                            "FROM SMUser_AutoTicketingAssignment " +
                                            "LEFT JOIN SMUsers u " +
                                            "ON u.Pk_User = SMUser_AutoTicketingAssignment.userid " +
                                            "LEFT JOIN SMUser_Types t " +
                                            "ON t.Pk_User_Type = u.Pk_User_Type " +
                                            "WHERE t.Pk_User_Type = @groupid AND siteid = @siteid", conn);
            cmd.Parameters.AddWithValue("groupid", grouptype);
            cmd.Parameters.AddWithValue("siteid", siteid);
            conn.Open();
            SqlTransaction transaction = conn.BeginTransaction();
            cmd.Transaction = transaction;
            cmd.ExecuteNonQuery();
            using (SqlBulkCopy bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.KeepIdentity, transaction))
            {
                bulkCopy.DestinationTableName = "dbo.SMUser_AutoTicketingAssignment";
                bulkCopy.BatchSize = 100;
                bulkCopy.ColumnMappings.Add(0, "siteid");
                bulkCopy.ColumnMappings.Add(1, "userid");
                try
                {
                    bulkCopy.WriteToServer(AccessAutoTicketing);
                    transaction.Commit();
                }
                catch (Exception x)
                {
                    Globals.writeToSysLog(x.Message);
                    saveError = x.Message;
                }
            }
            conn.Close();
        }
        // One failure in any of the three tables shows the error dialog and no "saved" note; each
        // table's own transaction has already decided whether its rows were replaced.
        if (saveError != null)
        {
            lblConfirm.Text = string.Empty;
            lblErrorMessage.Text = saveError;
            lblErrorGroup.Text = Resources.SMResources.GroupNameText + " : " + ddlGroupSelect.SelectedItem.Text;
            upErrorMessage.Update();
            mpeErrorMessage.Show();
        }
        else
        {
            // A success sets the hidden field to "confirm" and shows the saved note; the panel
            // Update below sends both to the browser.
            hdnSaveConfirm.Value = "confirm";
            lblConfirm.Text = Resources.SMResources.AdminPage_Branding_ConfirmChangesSaved;
        }
        upActions.Update();
    }
    /// <summary>
    /// Rebinds all three grids from the database, which drops any unsaved checkbox changes.
    /// </summary>
    protected void btnClearChanges_OnClick(object sender, EventArgs e)
    {
        ddlGroupSelect_OnSelectedIndexChanged(ddlGroupSelect, new EventArgs());
    }
    #endregion

    /// <summary>
    /// Builds the location grid like the classification grid: the rows are locations, the user
    /// columns start at 3, and the checkboxes are named cbLocation_{location}_{column}.
    /// </summary>
    protected void grdAccessLocation_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        e.Row.Cells[0].Width = Unit.Pixel(150);     //rights/feature name width
        e.Row.Cells[1].Width = Unit.Pixel(20);      //cb width
        // Cell 2 holds the pk column moved there by the cbSelect insert, and it is hidden in every
        // row.
        e.Row.Cells[2].Visible = false;             //pk
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Text = Resources.SMResources.LocationsText;
            e.Row.Cells[0].CssClass = "middleAlign";
            e.Row.Cells[1].Text = string.Empty;         //cb column...no assignment needed
            // The header loop starts at 2, so the hidden pk header cell also gets a label and
            // checkbox, which are not rendered.
            int headercellcount = 2;
            while (headercellcount < e.Row.Cells.Count)
            {
                Label lbl = new Label();
                lbl.Text = e.Row.Cells[headercellcount].Text;
                lbl.CssClass = "grdLabelHeading";
                e.Row.Cells[headercellcount].Controls.Add(lbl);
                HtmlGenericControl span = new HtmlGenericControl("span");
                span.InnerHtml = "&nbsp;";
                span.Attributes.Add("class", "clearSpan");
                e.Row.Cells[headercellcount].Controls.Add(span);

                CheckBox cb = new CheckBox();
                //javascript for dynamically selecting and unselecting all the checkboxes in the column
                if (Request.Browser.Type.ToUpper().Contains("IE"))
                {
                    // Browsers whose type contains "IE" get the attribute named "click"; the
                    // others get "onchange".
                    cb.Attributes.Add("click", "cbSelectColumnALL(this)");
                }
                else
                {
                    cb.Attributes.Add("onchange", "cbSelectColumnALL(this)");
                }

                cb.ID = "cbAccess_" + headercellcount.ToString();
                e.Row.Cells[headercellcount].Controls.Add(cb);
                // Header user columns get "cbTicketColumn" here, not the "cbAccessColumn" class
                // used in the classification grid.
                e.Row.Cells[headercellcount].CssClass = "cbTicketColumn";
                headercellcount++;
            }
        }
        // The cells from 3 on hold per-user values, which must parse as integers.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[0].Width = Unit.Pixel(150);     //rights/feature name width
            e.Row.Cells[1].Width = Unit.Pixel(20);      //cb width
            // An empty location name arrives as "&nbsp;" and is shown as the ungrouped label; the
            // lookup then uses that label text.
            if (e.Row.Cells[0].Text == "&nbsp;")
            {
                e.Row.Cells[0].Text = Resources.SMResources.UngroupedText;
            }
            string checkValue = string.Empty;
            //second time through or greater
            if (e.Row.Cells[0].Text.Contains("&"))
            {
                checkValue = System.Web.HttpUtility.HtmlDecode(e.Row.Cells[0].Text);
            }
            else
            {
                checkValue = e.Row.Cells[0].Text;
            }
            // The lookup may run on the ungrouped label text; when no id is found, -1 is used, and
            // the save handler falls back to the same value.
            int? locationid = Location.GetLocationIDFromText(checkValue);
            if (locationid == null)
            {
                locationid = -1;
            }
            bool cbPreAssigned = true;
            int dataitemcount = 3;
            while (dataitemcount < e.Row.Cells.Count)
            {
                e.Row.Cells[dataitemcount].Width = Unit.Pixel(100);
                string lastdataitem = e.Row.Cells[dataitemcount].Text;
                CheckBox valueCB = new CheckBox();

                valueCB.Attributes.Add("onchange", "cbSelect_OnChange(this)");
                // The id is location id then column, so -1 and 3 give "cbLocation_-1_3".
                valueCB.ID = "cbLocation_" + locationid.ToString() + "_" + dataitemcount;
                if (Convert.ToInt32(lastdataitem) > 0)
                {
                    valueCB.Checked = true;
                }
                else
                {
                    cbPreAssigned = false;
                }
                e.Row.Cells[dataitemcount].Controls.Add(valueCB);
                e.Row.Cells[dataitemcount].CssClass = "usercb";
                dataitemcount++;
            }
            // The row checkbox is checked only when every user cell in the row is checked.
            CheckBox rowCB = new CheckBox();
            rowCB.ID = "cb_" + e.Row.RowIndex.ToString();
            rowCB.Attributes.Add("onchange", "cbSelectAll_OnChange(this)");
            if (cbPreAssigned == true)
            {
                rowCB.Checked = true;
            }
            e.Row.Cells[1].Controls.Add(rowCB);
            e.Row.Cells[1].CssClass = "usercb";
        }
    }

    /// <summary>
    /// Moves the header into a table-head section after binding; HeaderRow is null when no header
    /// row was created, so the check comes first.
    /// </summary>
    protected void grdAccessAssignment_OnDataBound(object sender, EventArgs e)
    {
        if (grdAccessAssignment.HeaderRow != null)
        {
            grdAccessAssignment.HeaderRow.TableSection = TableRowSection.TableHeader;
        }
    }

    /// <summary>
    /// Same table-head move for the location grid, with the same null check.
    /// </summary>
    protected void grdAccessLocation_OnDataBound(object sender, EventArgs e)
    {
        if (grdAccessLocation.HeaderRow != null)
        {
            grdAccessLocation.HeaderRow.TableSection = TableRowSection.TableHeader;
        }
    }
    /// <summary>
    /// Gives a group access records for one site through a stored procedure. The group must already
    /// exist, since its id is found by name.
    /// </summary>
    private void SaveGroupAccess(Guid Site_ID, string groupname)
    {
        // The id is looked up by name for every site, so the caller makes one lookup per active
        // site.
        int groupid = UserGroups.GetGroupIDFromGroupName(groupname);
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("sp_updateAccessAssign_via_EditSites", conn);
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("siteId", Site_ID);
            cmd.Parameters.AddWithValue("userType", groupid);

            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
        }
    }

    /// <summary>
    /// Builds the auto-ticketing grid: it has one data row, no hidden pk column, and user columns
    /// from index 2, named cbTicket_{column}.
    /// </summary>
    protected void grdAutoTicketing_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        e.Row.Cells[0].Width = Unit.Pixel(150);     //rights/feature name width
        e.Row.Cells[1].Width = Unit.Pixel(20);      //cb width
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The first two header cells are blanked, and the user columns get labels but no
            // column checkbox.
            e.Row.Cells[0].Text = string.Empty;
            e.Row.Cells[1].Text = string.Empty;
            // Starts at 2, because the "empty" and "cbSelect" columns take indexes 0 and 1.
            int headercellcount = 2;
            while (headercellcount < e.Row.Cells.Count)
            {
                Label lbl = new Label();
                lbl.Text = e.Row.Cells[headercellcount].Text;
                lbl.CssClass = "grdLabelHeading";
                e.Row.Cells[headercellcount].Controls.Add(lbl);
                headercellcount++;
            }
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[0].Width = Unit.Pixel(150);     //rights/feature name width
            e.Row.Cells[1].Width = Unit.Pixel(20);      //cb width
            bool cbPreAssigned = true;
            // Starts at 2, the same index the save loop begins at.
            int dataitemcount = 2;
            while (dataitemcount < e.Row.Cells.Count)
            {
                e.Row.Cells[dataitemcount].Width = Unit.Pixel(100);
                string lastdataitem = e.Row.Cells[dataitemcount].Text;
                CheckBox valueCB = new CheckBox();
                valueCB.Attributes.Add("onchange", "cbSelect_OnChange(this)");
                // The id holds only the column index, so "cbTicket_4" stands for the user in
                // column 4.
                valueCB.ID = "cbTicket_" + dataitemcount;
                // The "&nbsp;" check covers the blank padding row added when no auto-ticketing
                // data exists; without it Convert.ToInt32 would throw.
                if (lastdataitem != "&nbsp;" && Convert.ToInt32(lastdataitem) > 0)
                {
                    valueCB.Checked = true;
                }
                else
                {
                    cbPreAssigned = false;
                }
                e.Row.Cells[dataitemcount].Controls.Add(valueCB);


                e.Row.Cells[dataitemcount].CssClass = "usercb";

                dataitemcount++;
            }
            // On the padding row every cell is "&nbsp;", so cbPreAssigned is false and the row
            // checkbox stays unchecked.
            CheckBox rowCB = new CheckBox();
            rowCB.ID = "cb_" + e.Row.RowIndex.ToString();
            rowCB.Attributes.Add("onchange", "cbSelectAll_OnChange(this)");
            if (cbPreAssigned == true)
            {
                rowCB.Checked = true;
            }
            e.Row.Cells[1].Controls.Add(rowCB);
            e.Row.Cells[1].CssClass = "usercb";
        }
    }

    /// <summary>
    /// Moves the auto-ticketing header into a table-head section after binding, with the same null
    /// check as the other grids.
    /// </summary>
    protected void grdAutoTicketing_OnDataBound(object sender, EventArgs e)
    {
        if (grdAutoTicketing.HeaderRow != null)
        {
            grdAutoTicketing.HeaderRow.TableSection = TableRowSection.TableHeader;
        }
    }
}
