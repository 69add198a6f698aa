/*
 * Backs the ticket page's default-settings panel, its filter tree and the new-ticket form.
 * LoadDefaultSettings fills the default filter, sort field and sort order lists from the
 * UserSettings object held in Session["UserSettings"] and seeds ViewState sort keys. The two
 * default-setting change handlers save the choice and then replace that session object with a new
 * instance. On the new-ticket form, choosing an event type rebuilds the area list and calls the
 * area handler, which rebuilds the definition list. Each level resets priority and the bracketed
 * tag at the end of the summary. A type change also rebuilds the checklist area and the assigned
 * technicians.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Data.SqlClient;
using System.Web.Services;
using System.Resources;
using System.Net.Mail;
using System.Text.RegularExpressions;
using GarlaVoFilter;
using System.Collections.Generic;

public partial class Ticketing : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Rebuilds ddlDefaultFilters and ddlDefaultSortField from scratch and preselects saved values
    /// in all three lists; every saved value is read from the UserSettings instance in
    /// Session["UserSettings"], so that entry must exist before this runs.
    /// </summary>
    protected void LoadDefaultSettings()
    {
        DataTable dtUserFilters = new DataTable();

        // userPK is reused below for the sort-field fallback query.
        int userPK = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        GarlaVoFilter.Filter.FilterType filterType = GarlaVoFilter.Filter.FilterType.Ticket;
        // Only the current user's filters of the Ticket filter type are fetched.
        dtUserFilters = TicketFilter.FilterTicket.FetchUserFilters(userPK, filterType);

        DataView dv = dtUserFilters.DefaultView;
        dv.Sort = "filterName asc";
        // Sorting through the DataView and copying it back with ToTable gives a new table in
        // filterName order, so the dropdown lists filters alphabetically.
        dtUserFilters = dv.ToTable();

        ddlDefaultFilters.ClearSelection();
        ddlDefaultFilters.Items.Clear();

        // The blank item carries "-1", the same sentinel defaultFilterID uses for "no default
        // filter", so the else branch below can select it.
        ListItem li = new ListItem("", "-1");
        ddlDefaultFilters.Items.Add(li);

        foreach (DataRow dr in dtUserFilters.Rows)
        {
            li = new ListItem(dr["filterName"].ToString(), dr["filterID"].ToString());
            ddlDefaultFilters.Items.Add(li);
        }

        if (((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).defaultFilterID != -1)
        {
            // FindByValue returns null when the saved ID is not among the fetched filters; the
            // resulting exception is swallowed and the list stays with no selection after the
            // ClearSelection call.
            try
            {
                ddlDefaultFilters.ClearSelection();

                ddlDefaultFilters.Items.FindByValue(((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).defaultFilterID.ToString()).Selected = true;
            }
            catch
            {
            }
        }
        else
        {
            ddlDefaultFilters.ClearSelection();
            ddlDefaultFilters.Items.FindByValue("-1").Selected = true;
        }

        // The sort field list is emptied and refilled, while the sort order list only has its
        // selection cleared and keeps its items.
        ddlDefaultSortField.ClearSelection();

        ddlDefaultSortField.Items.Clear();
        ddlDefaultSortOrder.ClearSelection();

        DataView dvColumnNames = ((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).dtColumnNames.DefaultView;

        // The column names are sorted by display name and the sorted copy is written back into the
        // session object, so later readers of dtColumnNames also see it sorted.
        dvColumnNames.Sort = "displayColumnName ASC";

        ((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).dtColumnNames = dvColumnNames.ToTable();

        foreach (DataRow dr in ((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).dtColumnNames.Rows)
        {
            // Text is the display name and value is displayColumnId; the saved defaultsortfield is
            // matched against these values.
            ddlDefaultSortField.Items.Add(new ListItem(dr["displayColumnName"].ToString(), dr["displayColumnId"].ToString()));
        }

        // Only a positive saved field is used directly; its number is cast to the DisplayColumn
        // enum to get the database column name stored in ViewState["sortField"].
        if (((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).defaultsortfield != -1 && ((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).defaultsortfield > 0)
        {
            ddlDefaultSortField.Items.FindByValue(((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).defaultsortfield.ToString()).Selected = true;
            this.ViewState["sortField"] = UserSettings.Ticketing.Ticketing.FetchDisplayColumnDbName((UserSettings.Ticketing.Ticketing.DisplayColumn)((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).defaultsortfield);
        }
        else if (UserSettings.UserSettings.FetchDefaultSortField(userPK, GarlaVoDashboard.Dashboard.DashboardType.Ticket) != -1)
        {
            int defaultSortFieldCustomControlID = UserSettings.UserSettings.FetchDefaultSortField(userPK, GarlaVoDashboard.Dashboard.DashboardType.Ticket);
            string defaultSortFieldCustomControlName = UserSettings.Ticketing.Ticketing.FetchCustomControlName(defaultSortFieldCustomControlID);
            // The custom control is matched by its name as item text; when no item has that text,
            // the item with value "1" is selected and ViewState["sortField"] is left unchanged.
            if (ddlDefaultSortField.Items.FindByText(defaultSortFieldCustomControlName) != null)
            {
                ddlDefaultSortField.Items.FindByText(defaultSortFieldCustomControlName).Selected = true;
                this.ViewState["sortField"] = defaultSortFieldCustomControlName;
            }
            else
            {
                ddlDefaultSortField.Items.FindByValue("1").Selected = true;
            }
        }
        else
        {
            ddlDefaultSortField.Items.FindByValue("1").Selected = true;
        }

        // A saved order of 0 maps to "ASC" and any other non -1 value to "DESC"; for example a
        // saved 1 selects item "1" and stores "DESC".
        if (((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).defaultsortorder != -1)
        {
            ddlDefaultSortOrder.Items.FindByValue(((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).defaultsortorder.ToString()).Selected = true;
            if (((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).defaultsortorder == 0)
            {
                this.ViewState["sortDirection"] = "ASC";
            }
            else
            {
                this.ViewState["sortDirection"] = "DESC";
            }
        }
        else
        {
            // With no saved order, item "1" is selected but ViewState["sortDirection"] is not
            // written here.
            ddlDefaultSortOrder.Items.FindByValue("1").Selected = true;
        }
    }

    /// <summary>
    /// A session value of -1 means no default filter row is recorded, so any existing DefaultFilter
    /// setting for this user and the ticket dashboard is removed and a new one inserted; otherwise
    /// the existing one is updated. Picking the blank item stores -1.
    /// </summary>
    protected void ddlDefaultFilters_OnSelectedIndexChanged(Object sender, EventArgs e)
    {
        int selectedFilterID = Convert.ToInt32(ddlDefaultFilters.SelectedValue);
        int originalFilterID = ((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).defaultFilterID;
        if (originalFilterID == -1)
        {
            UserSettings.UserSettings.RemoveSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), UserSettings.UserSettings.SettingID.DefaultFilter, GarlaVoDashboard.Dashboard.DashboardType.Ticket);
            UserSettings.UserSettings.InsertSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), UserSettings.UserSettings.SettingID.DefaultFilter, selectedFilterID, GarlaVoDashboard.Dashboard.DashboardType.Ticket);
        }
        else
        {
            UserSettings.UserSettings.UpdateSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), UserSettings.UserSettings.SettingID.DefaultFilter, selectedFilterID, GarlaVoDashboard.Dashboard.DashboardType.Ticket);
        }

        // Replacing the session object drops every cached value, including the sorted
        // dtColumnNames, so later reads use what a new UserSettings instance holds.
        Session["UserSettings"] = new UserSettings.UserSettings();
    }

    /// <summary>
    /// Same save pattern as the default filter handler, applied to the TicketsPerPage setting with
    /// -1 again meaning none recorded.
    /// </summary>
    protected void ddlDefaultTicketsPerPage_OnSelectedIndexChanged(Object sender, EventArgs e)
    {
        int selectedTicketsPerPage = Convert.ToInt32(ddlDefaultTicketsPerPage.SelectedValue);
        int originalTicketsPerPage = ((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).ticketsPerPage;
        if (originalTicketsPerPage == -1)
        {
            UserSettings.UserSettings.RemoveSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), UserSettings.UserSettings.SettingID.TicketsPerPage, GarlaVoDashboard.Dashboard.DashboardType.Ticket);
            UserSettings.UserSettings.InsertSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), UserSettings.UserSettings.SettingID.TicketsPerPage, selectedTicketsPerPage, GarlaVoDashboard.Dashboard.DashboardType.Ticket);
        }
        else
        {
            UserSettings.UserSettings.UpdateSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), UserSettings.UserSettings.SettingID.TicketsPerPage, selectedTicketsPerPage, GarlaVoDashboard.Dashboard.DashboardType.Ticket);
        }

        Session["UserSettings"] = new UserSettings.UserSettings();
    }

    /// <summary>
    /// Clears the filter name and its hidden ID, rebuilds the asset filter tree, refreshes the
    /// affected update panels and reruns filtering so the list shows the reset state.
    /// </summary>
    protected void btnResetFilter_OnClick(object sender, EventArgs e)
    {
        txtFilterName.Text = string.Empty;
        hdnFilterNameID.Value = string.Empty;
        upFilterSave.Update();

        txtAssetNameFilter.Text = "";
        // The tree container is emptied before InitializeAssetFilter so only the rebuilt tree
        // remains, since GetFilterString and loadDefaultFilter look the tree up by the ID
        // "assetFilterTree".
        this.treeviewFilter.Controls.Clear();        
        InitializeAssetFilter();
        upAssetFilter.Update();
        upAssetFilterReset.Update();
        upFilterSave.Update();
        upFilterDelete.Update();

        // Called directly with a null sender, so btnFilterAssets_OnClick must not depend on its
        // sender.
        btnFilterAssets_OnClick(null, EventArgs.Empty);
        upAssetFilter_UserFilters.Update();
    }

    /// <summary>
    /// Builds a readable description of the checked filter values, each entry prefixed with " | ".
    /// For a column titled Status, a checked "Open" gives " | Status = 'Open'", "5" gives " |
    /// Status = 5", and "IS NULL" gives " | Status IS NULL". Returns an empty string when nothing
    /// is checked and no search text is set.
    /// </summary>
    protected string GetFilterString()
    {
        string filterData = string.Empty;

        TreeView tvAssetFilterTree = this.treeviewFilter.FindControl("assetFilterTree") as TreeView;

        string columName = string.Empty;
        string columValue = string.Empty;
        foreach (TreeNode columNode in tvAssetFilterTree.Nodes)
        {
            // A column node's Value holds an integer FilterID; when no title comes back for it,
            // the node's own text is used as the column name.
            columName = TicketFilter.FilterTicket.FetchFilterTitle((TicketFilter.FilterTicket.FilterID)Convert.ToInt32(columNode.Value));

            if (columName == string.Empty)
                columName = columNode.Text;

            foreach (TreeNode columValueNode in columNode.ChildNodes)
            {
                string filterText = columName;
                if (columValueNode.Checked)
                {
                    columValue = columValueNode.Text;
                    int numberOut;
                    // The parse result only decides quoting: text that parses as an Int32 is
                    // written unquoted, anything else in single quotes.
                    bool valueIsNumber = Int32.TryParse(columValue, out numberOut);
                    // Checked nodes with empty text add nothing.
                    if (columValue != string.Empty)
                    {
                        if (columValue == "IS NULL")
                        {
                            filterData = filterData + " | " + columName + " " + columValue;
                        }
                        else if (!valueIsNumber)
                        {
                            filterData = filterData + " | " + columName + " = '" + columValue + "'";
                        }
                        else
                        {
                            filterData = filterData + " | " + columName + " = " + columValue;
                        }
                    }
                }   
            }
        }

        // Free-text search is appended after the tree values, labelled with the
        // KnowledgeBase_SearchText resource and " : ".
        if (this.txtAssetNameFilter.Text != string.Empty)
        {
            filterData = filterData + " | " + Resources.SMResources.KnowledgeBase_SearchText + " : " + this.txtAssetNameFilter.Text;
        }

        return filterData;
    }

    /// <summary>
    /// Applies the saved default filter by finding the user filter node whose Value equals
    /// defaultFilterID, selecting it and invoking treeUserFilters_SelectedNodeChanged directly as
    /// if the user had clicked it; the asset tree is then collapsed to depth 0.
    /// </summary>
    protected void loadDefaultFilter()
    {
        TreeView tvUserFilterTree = this.userFilters.FindControl("userFilterTree") as TreeView;
        if (((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).defaultFilterID != -1)
        {
            foreach (TreeNode columNode in tvUserFilterTree.Nodes)
            {
                if (columNode.Value == ((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).defaultFilterID.ToString())
                {
                    columNode.Selected = true;
                    treeUserFilters_SelectedNodeChanged(tvUserFilterTree, EventArgs.Empty);
                    TreeView tvAssetFilterTree = this.treeviewFilter.FindControl("assetFilterTree") as TreeView;
                    tvAssetFilterTree.ExpandDepth = 0;
                    break;
                }
            }
            // Filtering runs whenever a default ID is set, even when no node matched it.
            btnFilterAssets_OnClick(null, EventArgs.Empty);            
        }
    }

    protected void ddlTicket_EventType_OnDataBound(object sender, EventArgs e)
    {
        // Replaces each bound event type name with its translated name, so this must run after
        // data binding.
        foreach (ListItem listItem in ddlTicket_EventType.Items)
        {
            listItem.Text = SMEvent.GetTranslatedTypeName(listItem.Text);
        }
        upNewEvent.Update();
    }

    /// <summary>
    /// The order is kept on purpose: the completion date is cleared, the area list is rebuilt, the
    /// area handler is called to cascade to definitions, then assets, priority, checklist, assigned
    /// users and summary follow the new type.
    /// </summary>
    protected void ddlTicket_EventType_SelectedIndexChanged(object sender, EventArgs e)
    {
        PopulateCannedText();
        
        // Any entered estimated completion date and its hidden copy hdnEST are cleared whenever
        // the type changes.
        if (txtTicket_EstCompletionDate.Text != string.Empty)
        {
            txtTicket_EstCompletionDate.Text = string.Empty;
            hdnEST.Value = string.Empty;
            UpdatePanel5.Update();
        }

        string selectedEventTypeID = ddlTicket_EventType.SelectedValue;

        this.ddlTicketEventArea.Items.Clear();
        this.ddlTicketEventArea.Items.Add(new ListItem("---------", "0"));
        // "0" is the placeholder value; with it no area query is made and only the dashes item is
        // added.
        if (selectedEventTypeID != "0")
        {
            DataView dvEventArea = SMEvent.GetEventAreaList(Convert.ToInt32(selectedEventTypeID)).DefaultView;
            dvEventArea.Sort = "name asc";
            this.ddlTicketEventArea.DataSource = dvEventArea.ToTable();
            this.ddlTicketEventArea.DataValueField = "id";
            this.ddlTicketEventArea.DataTextField = "name";
            this.ddlTicketEventArea.DataBind();
        }
        this.upEventArea.Update();
        // Calling the area handler directly rebuilds the definition list and priority for the new
        // area list without a separate postback.
        this.ddlTicketEventArea_OnSelectedIndexChanged(this, new EventArgs());

        // The current asset selection is remembered, the list is repopulated only when nothing is
        // selected, and the remembered value is then reselected if it still exists.
        string associatedAssetsSelection = null;
        if (lbTicket_AssociatedAssets.SelectedItem != null)
        {
            associatedAssetsSelection = lbTicket_AssociatedAssets.SelectedValue;
        }
        if (lbTicket_AssociatedAssets.SelectedIndex < 0)
        {
            PopulateAssociatedAssetsListBox();
        }
        if (lbTicket_AssociatedAssets.Items.FindByValue(associatedAssetsSelection) != null)
        {
            lbTicket_AssociatedAssets.Items.FindByValue(associatedAssetsSelection).Selected = true;
        }

        if (selectedEventTypeID != "0")
        {
            // Setting the type's default priority here runs after the area handler, so this value
            // is what remains selected.
            this.ddlTicket_Priority.SelectedValue = SMEvent.GetPriorityIdForEventType(selectedEventTypeID);
            upTicketPriority.Update();
        }

        // Empty checklist ID and data clear any previously chosen checklist for the new type.
        PopulateChecklist(Convert.ToInt32(selectedEventTypeID), string.Empty, string.Empty);

        PopulateAssignedUsers();

        UpdateSummaryText();        
        upTicketSummary.Update();

    }

    /// <summary>
    /// Only acts for a new ticket (empty hdnTicketID). Keeps checklists with status "1" and
    /// hide_on_new "0" whose area and definition text contains the event ID. With no match the
    /// placeholder stays empty; with one, its iframe is shown and its ID stored; with several, an
    /// auto-postback chooser is shown.
    /// </summary>
    protected void PopulateChecklist(int eventid, string checklistid, string checklistdata)
    {
        // Clearing first keeps repeated calls from stacking controls in the placeholder.
        plChecklist.Controls.Clear();

        // The hidden fields are set even for an existing ticket, before the new-ticket check.
        this.hdnChecklistData.Value = checklistdata;
        hdnChecklistID.Value = checklistid;
        
        if (hdnTicketID.Value == string.Empty)
        {
            List<Portal.Checklist> checklists = new List<Portal.Checklist>();
            PortalExtensions.Load(checklists);
            List<Portal.Checklist> activeChecklists = checklists.FindAll(c => c.status == "1" && c.hide_on_new == "0" && SMEvent.GetEventAreaAndDefinitions(c.id.ToString()).Contains(eventid.ToString()));
            if (activeChecklists != null && activeChecklists.Count > 0)
            {
                if (activeChecklists.Count > 1)
                {
                    DropDownList ddlChooseChecklist = new DropDownList();
                    ddlChooseChecklist.ID = "ddlChooseChecklist";
                    ddlChooseChecklist.CssClass = "form-control";
                    // The handler is attached to a dynamically created control; ASP.NET raises it
                    // on postback only if a control with the ID "ddlChooseChecklist" is recreated
                    // before events are processed.
                    ddlChooseChecklist.SelectedIndexChanged += new EventHandler(ddlChooseChecklist_SelectedIndexChanged);
                    ddlChooseChecklist.AutoPostBack = true;
                    ddlChooseChecklist.Items.Clear();
                    // The "--" item has an empty value, which
                    // ddlChooseChecklist_SelectedIndexChanged treats as no checklist.
                    ddlChooseChecklist.Items.Add(new ListItem("--", ""));
                    foreach (Portal.Checklist ck in activeChecklists)
                    {
                        ddlChooseChecklist.Items.Add(new ListItem(ck.name, ck.id.ToString()));
                    }
                    plChecklist.Controls.Add(ddlChooseChecklist);
                }
                else
                {
                    this.hdnChecklistID.Value = activeChecklists[0].id.ToString();
                    plChecklist.Controls.Add(new LiteralControl("<iframe id='iEventChecklist' width='100%' name='iEventChecklist' scrolling='no' frameborder='0' src='_eventchecklist.html?id=" + activeChecklists[0].id + "'></iframe>")); 
                }
            }
        }
        this.upEventChecklist.Update();
    }

    /// <summary>
    /// Reads the chooser as plChecklist.Controls[0], relying on PopulateChecklist adding it as the
    /// first control. Hidden fields are cleared first, so choosing "--" leaves no checklist
    /// recorded, and a chosen checklist's iframe is added after the chooser.
    /// </summary>
    protected void ddlChooseChecklist_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnChecklistData.Value = string.Empty;
        hdnChecklistID.Value = string.Empty;
        DropDownList ddlChooseChecklist = (DropDownList)plChecklist.Controls[0];
        string checklistid = ddlChooseChecklist.SelectedValue;
        if (checklistid != string.Empty)
        {
            Portal.Checklist theChecklist = new Portal.Checklist();
            PortalExtensions.Load(theChecklist, Convert.ToInt32(checklistid));
            this.hdnChecklistID.Value = theChecklist.id.ToString();
            plChecklist.Controls.Add(new LiteralControl("<iframe id='iEventChecklist' width='100%' name='iEventChecklist' scrolling='no' frameborder='0' src='_eventchecklist.html?id=" + theChecklist.id + "'></iframe>"));
        }
        this.upEventChecklist.Update();
    }

    protected void ddlTicketEventArea_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        // Same completion date reset as for an event type change.
        if (txtTicket_EstCompletionDate.Text != string.Empty)
        {
            txtTicket_EstCompletionDate.Text = string.Empty;
            hdnEST.Value = string.Empty;
            UpdatePanel5.Update();
        }

        string selectedEventAreaID = ddlTicketEventArea.SelectedValue;

        this.ddlTicketEventDefinition.Items.Clear();
        this.ddlTicketEventDefinition.Items.Add(new ListItem("---------", "0"));
        // As with areas, "0" means no area, leaving only the dashes item in the definition list.
        if (selectedEventAreaID != "0")
        {
            DataView dvEventDefinition = SMEvent.GetEventDefinitionList(Convert.ToInt32(selectedEventAreaID)).DefaultView;
            dvEventDefinition.Sort = "name asc";
            this.ddlTicketEventDefinition.DataSource = dvEventDefinition.ToTable();
            this.ddlTicketEventDefinition.DataValueField = "id";
            this.ddlTicketEventDefinition.DataTextField = "name";
            this.ddlTicketEventDefinition.DataBind();
        }

        // Priority comes from the area together with the type, or from the type alone when the
        // area is back at "0".
        if (selectedEventAreaID != "0")
        {
            this.ddlTicket_Priority.SelectedValue = SMEvent.GetPriorityIdForEventArea(selectedEventAreaID, ddlTicket_EventType.SelectedValue);
        }
        else
        {
            this.ddlTicket_Priority.SelectedValue = SMEvent.GetPriorityIdForEventType(ddlTicket_EventType.SelectedValue);
        }
        upTicketPriority.Update();
        upEventDefinition.Update();
        UpdateSummaryText();
        upTicketSummary.Update();
    }

    /// <summary>
    /// Definition changes pick the most specific priority, using definition, area and type, and
    /// fall back to the area's priority when the definition is "0".
    /// </summary>
    protected void ddlTicketEventDefinition_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        if (txtTicket_EstCompletionDate.Text != string.Empty)
        {
            txtTicket_EstCompletionDate.Text = string.Empty;
            hdnEST.Value = string.Empty;
            UpdatePanel5.Update();
        }

        string selectedEventDefinitionID = ddlTicketEventDefinition.SelectedValue;

        if (selectedEventDefinitionID != "0")
        {
            this.ddlTicket_Priority.SelectedValue = SMEvent.GetPriorityIdForEventDefinition(selectedEventDefinitionID, ddlTicketEventArea.SelectedValue, ddlTicket_EventType.SelectedValue);            
        }
        else
        {
            this.ddlTicket_Priority.SelectedValue = SMEvent.GetPriorityIdForEventArea(ddlTicketEventArea.SelectedValue, ddlTicket_EventType.SelectedValue);
        }
        upTicketPriority.Update();
        UpdateSummaryText();
        upTicketSummary.Update();
    }

    /// <summary>
    /// Only runs when a site is selected, its value parsed as a Guid. Location falls back to the
    /// location whose text is the UngroupedText resource, and event type stays null when empty or
    /// "0". Each user ID the rules return selects its list item and adds its text to a
    /// comma-separated label.
    /// </summary>
    protected void PopulateAssignedUsers()
    {
        lblAssignedTechs.Text = "";
        lbTicket_Users.ClearSelection();
        string temp = string.Empty;
        if (ddlTicket_Sites.SelectedValue != "")
        {
            Guid selectedSiteId = new Guid(ddlTicket_Sites.SelectedValue);
            int? selectedLocationId = null;
            int? selectedEventTypeId = null;
            if (ddlTicket_Location.SelectedValue != string.Empty)
            {
                selectedLocationId = Convert.ToInt32(ddlTicket_Location.SelectedValue);
            }
            else
            {
                selectedLocationId = Location.GetLocationIDFromText(Resources.SMResources.UngroupedText);
            }
            if (ddlTicket_EventType.SelectedValue != string.Empty &&
                ddlTicket_EventType.SelectedValue != "0")
            {
                selectedEventTypeId = Convert.ToInt32(ddlTicket_EventType.SelectedValue);
            }
            List<string> tickettingRules = SMSite.GetAutoTicketingRules(selectedSiteId, selectedLocationId, selectedEventTypeId);
            for(int n=0; n < tickettingRules.Count; n++)
            {
                string userId = tickettingRules[n];
                foreach (ListItem item in lbTicket_Users.Items)
                {
                    
                    if (item.Value == userId)
                    {
                        // IndexOf on FindByValue locates the first item with this value, which is
                        // then selected.
                        int index = lbTicket_Users.Items.IndexOf(lbTicket_Users.Items.FindByValue(item.Value));
                        if (index > -1)
                        {
                            lbTicket_Users.Items[index].Selected = true;
                        }
                        temp += item.Text + ", ";
                    }
                }
            }
            // Trims the trailing separator, so "name1, name2, " becomes "name1, name2".
            if (temp.Length > 2)
            {
                temp = temp.Remove(temp.Length - 2);
            }
            // When no rule applies, the current user's item is selected, if present, and the label
            // shows that name.
            if (tickettingRules.Count == 0)
            {
                foreach (ListItem item in lbTicket_Users.Items)
                {
                    if (item.Text == UserDetails.GetCurrentUserName())
                    {
                        int index = lbTicket_Users.Items.IndexOf(lbTicket_Users.Items.FindByText(item.Text));
                        if (index > -1)
                        {
                            lbTicket_Users.Items[index].Selected = true;
                        }
                        temp += item.Text;
                    }
                }
            }
        }
        lblAssignedTechs.Text = temp;
        upAssignedTechsLabel.Update();
        updtpnlTicketUsers.Update();
    }

    /// <summary>
    /// Fills lbTicket_Users with active users whose user type has an active access assignment for
    /// the site, ordered by user_name, then keeps only users whose comma-separated rights group
    /// list contains the ticketing feature key as an exact element.
    /// </summary>
    protected void GetTechniciansForSite(Guid siteid)
    {
        lbTicket_Users.ClearSelection();
        DataTable dtTechniciansForSite = new DataTable();
        using (SqlConnection siteConnection = new SqlConnection(Globals.ConnString))
        {
            string strSQLSiteCmd = "select user_name, pk_user from smusers LEFT JOIN SMUser_Types g ON g.PK_User_Type = SMUsers.Pk_User_Type " +
                                "LEFT JOIN Access_Assignment a ON a.FK_User_Type = g.Pk_User_Type " +
                                "LEFT JOIN Sites s ON s.Site_ID = a.FK_Site_ID " +
                                "WHERE s.Site_ID =@siteid AND a.isActive = 1 AND SMUsers.IsActive = 1 ORDER BY user_name";

            SqlCommand siteCommand = new SqlCommand(strSQLSiteCmd, siteConnection);
            // The site Guid is passed as a SQL parameter rather than concatenated into the query
            // text.
            siteCommand.Parameters.AddWithValue("siteid", siteid);
            siteConnection.Open();
            SqlDataAdapter siteAdapter = new SqlDataAdapter(siteCommand);
            siteAdapter.Fill(dtTechniciansForSite);
            siteConnection.Close();
        }

        // Clone copies only the schema, so ImportRow can append the matching rows to an empty
        // table with the same columns.
        DataTable validTechnician = dtTechniciansForSite.Clone();
        // The feature key is looked up once, before the loop over users.
        string ticketingFeatureID = GetTicketingFeatureID();
        foreach (DataRow tech in dtTechniciansForSite.Rows)
        {
            string techRightsGroupString = UserDetails.GetRightsGroup(tech["user_name"].ToString());
            // Each comma-separated element is compared exactly, so a row is imported once per
            // matching element.
            foreach(string RightsGroupString in techRightsGroupString.Split(','))
            {
                if (RightsGroupString == ticketingFeatureID)
                {
                    validTechnician.ImportRow(tech);
                }
            }
        }
        lbTicket_Users.DataSource = validTechnician;
        lbTicket_Users.DataTextField = "user_name";
        lbTicket_Users.DataValueField = "pk_user";
        lbTicket_Users.DataBind();
        updtpnlTicketUsers.Update();
    }

    /// <summary>
    /// Looks up the primary key of the feature row named 'Ticketing_AddEdit_Text' and returns it as
    /// a string so it can be compared with the split rights group entries.
    /// </summary>
    protected string GetTicketingFeatureID()
    {
        string pkFeature = string.Empty;
        using (SqlConnection featureConnection = new SqlConnection(Globals.ConnString))
        {
            SqlCommand featureCommand = new SqlCommand("SELECT PK_Feature FROM SMFeatures WHERE Feature_Name = 'Ticketing_AddEdit_Text'", featureConnection);
            featureConnection.Open();
            pkFeature = featureCommand.ExecuteScalar().ToString();
            featureConnection.Close();
        }
        return pkFeature;
    }

    /// <summary>
    /// Only acts for a new ticket. Cuts the summary at its last newline, strips bracketed tags and
    /// newlines, then appends the most specific tag. For example "Printer jam\n [Hardware]" with
    /// area Printers chosen becomes "Printer jam\n [Hardware - Printers]". With type "0" only the
    /// bracketed text is removed and no newline is added back.
    /// </summary>
    protected void UpdateSummaryText()
    {
        if (hdnTicketID.Value == string.Empty)
        {
            //remove event :: area :: definition from the end of the summary text to allow for them to change the event/area/definition without crazy concatenation going on
            string summaryText = txtTicket_Summary.Text;
            if (summaryText.LastIndexOf('\n') != -1)
                txtTicket_Summary.Text = summaryText.Substring(0, summaryText.LastIndexOf('\n'));

            if (ddlTicket_EventType.SelectedValue != "0")        //type is selected
            {
                // The lazy pattern removes each bracketed span separately, including any brackets
                // the user typed into the summary.
                Regex rxr = new Regex(@"\[.*?\]");
                txtTicket_Summary.Text = rxr.Replace(txtTicket_Summary.Text, "");
                // Removing every newline leaves only the one appended next, so the next call's cut
                // at the last newline drops just the generated tag.
                txtTicket_Summary.Text = txtTicket_Summary.Text.Replace("\n", "");
                txtTicket_Summary.Text = txtTicket_Summary.Text + "\n [" + SMEvent.GetTranslatedTypeName(SMEvent.GetEventNameForEventID(Convert.ToInt32(ddlTicket_EventType.SelectedValue))) + "]";
                if (ddlTicketEventArea.SelectedValue != "0")                    //area is selected
                {
                    Regex rxr2 = new Regex(@"\[.*?\]");
                    txtTicket_Summary.Text = rxr2.Replace(txtTicket_Summary.Text, "");
                    txtTicket_Summary.Text = txtTicket_Summary.Text.Replace("\n", "");
                    txtTicket_Summary.Text = txtTicket_Summary.Text + "\n [" + SMEvent.GetTranslatedTypeName(SMEvent.GetEventNameForEventID(Convert.ToInt32(ddlTicket_EventType.SelectedValue))) + " - " + SMEvent.GetCategoryName(Convert.ToInt32(ddlTicketEventArea.SelectedValue)) + "]";
                }
                // The definition check does not depend on the area check; each later block strips
                // and rebuilds the full tag, so the last block that applies sets the final text.
                if (ddlTicketEventDefinition.SelectedValue != "0")          //definition is selected
                {
                    Regex rxr3 = new Regex(@"\[.*?\]");
                    txtTicket_Summary.Text = rxr3.Replace(txtTicket_Summary.Text, "");
                    txtTicket_Summary.Text = txtTicket_Summary.Text.Replace("\n", "");
                    txtTicket_Summary.Text = txtTicket_Summary.Text + "\n [" + SMEvent.GetTranslatedTypeName(SMEvent.GetEventNameForEventID(Convert.ToInt32(ddlTicket_EventType.SelectedValue))) + " - " + SMEvent.GetCategoryName(Convert.ToInt32(ddlTicketEventArea.SelectedValue)) + " - " + SMEvent.GetCategoryName(Convert.ToInt32(ddlTicketEventDefinition.SelectedValue)) + "]";
                }
            }
            else
            {
                Regex rxr = new Regex(@"\[.*?\]");
                txtTicket_Summary.Text = rxr.Replace(txtTicket_Summary.Text, "");
            }
            upTicketSummary.Update();
        }        
    }
}
