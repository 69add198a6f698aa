/*
 * Code-behind for a ticket management page. On every request it wires up the buttons, the
 * dashboard dates and the visibility that depends on permissions. On the first request it also
 * loads defaults, binds the ticket grid (or the mobile repeater when hdnIsMobile is "1") and opens
 * any ticket named in the query string. On later postbacks it rebuilds the asset filter and keeps
 * the ticket row checkboxes ticked across rebinding. A cascade runs from the site list to the
 * location list to the associated-assets list and the assigned users, and each step queries SQL
 * Server through Globals.ConnString with parameterised commands. Ticket detail helpers fill the
 * asset fields, the policy frame and an attachment card grid, then call Update on the update
 * panels that show them, with state kept in Session, ViewState and hidden fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data;
using UserSettings;
using System.IO;
using System.DirectoryServices;
using System.Text;
using System.Web.Services;
using System.Data.Sql;
using System.Net.Mail;
using static GarlaVoFilter.Filter;
using System.Linq.Expressions;
using AjaxControlToolkit;
using Resources;
using GarlaVoDirectory;

public partial class Ticketing : System.Web.UI.Page
{
    #region Ticketing Page_Load Tasks

    /// <summary>
    /// Static, so the backing field lives for the whole application process and is shared by every
    /// request and user of this page rather than kept per session; the first non-postback load sets
    /// it to null.
    /// </summary>
    public static List<FilterWidget> lstFilters
    {
        get { return filterWidgets; }
        set { filterWidgets = value; }
    }
    /// <summary>
    /// Runs before Page_Load and before view state and posted values are restored, so any controls
    /// LoadCustomFields creates are in place when that data is applied.
    /// </summary>
    protected void Page_Init(object sender, EventArgs e)
    {
        LoadCustomFields();
    }
    /// <summary>
    /// Everything before the first IsPostBack check runs on every request; the !IsPostBack block
    /// runs only on the first request, and the final IsPostBack block only on postbacks.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // RegisterPostBackControl makes these buttons do a full page postback even when they sit
        // inside an UpdatePanel; GetCurrent returns null when the page has no ScriptManager, so
        // the markup must contain one for these calls to work.
        ScriptManager sm = ScriptManager.GetCurrent(this.Page);
        sm.RegisterPostBackControl(btnExportTickets);
        sm.RegisterPostBackControl(btnSettings);
        sm.RegisterPostBackControl(btnGenerateDashboard);
        sm.RegisterPostBackControl(btnUpdateTickets);
        sm.RegisterPostBackControl(btnCloseDashboard);
        sm.RegisterPostBackControl(btnCloseSettings);
        sm.RegisterPostBackControl(btnTicket_Cancel);
        sm.ScriptMode = ScriptMode.Release;
        var size = windowheight.Value;
        // Each handler is written as "return ..." so that a false result from the client function
        // cancels that button's postback; toggleOpenClose has no return, so its result does not
        // cancel the click.
        btnEditDashboard.Attributes.Add("onclick", "toggleOpenClose(this)");
        btnGenerateDashboard.Attributes.Add("onclick", "return showDashboard()");
        btnCloseDashboard.Attributes.Add("onclick", "return closeDashboard()");
        btnSettings.Attributes.Add("onclick", "return toggleSettings()");
        btnCloseSettings.Attributes.Add("onclick", "return closeSettings()");
        btnSaveFilter.Attributes.Add("onclick", "return validateFilterName()");
        btnTicket_Cancel.Attributes.Add("onclick", "return closeTicket()");
        // The filter name warning starts hidden on every request, and its panel is refreshed so
        // that a warning shown by an earlier partial postback is cleared.
        lblFilterNameWarning.Attributes.Add("class", "hide");
        upFilterNameWarning.Update();

        //set default dates on dashboard and graphs.

        if (hdnCalStart.Value != string.Empty)
        {
            // Hidden fields carry the dates picked in the browser back across postbacks, so a
            // chosen range is kept.
            this.txtDashboardStart.Text = hdnCalStart.Value;
        }
        else
        {
            // With no picked start, the range defaults to seven days before now through today,
            // both in the server's short date format.
            this.txtDashboardStart.Text = DateTime.Now.AddDays(-7).ToShortDateString();
        }
        if (hdnCalEnd.Value != string.Empty)
        {
            this.txtDashboardEnd.Text = hdnCalEnd.Value;
        }
        else
        {
            this.txtDashboardEnd.Text = DateTime.Now.ToShortDateString();
        }

        //if they don't have access to any sites, disable tickets
        if (UserDetails.GetSitesForThisUser().Count <= 0)
        {
            // A site count of zero or less means the user can reach no site, so creating, the
            // dashboard, settings, export, bulk update, filter saving, the limit list and bulk
            // delete are all turned off, and the create button's tooltip explains why.
            btnCreateTicket.Enabled = false;
            btnGenerateDashboard.Enabled = false;
            btnSettings.Enabled = false;
            btnExportTickets.Enabled = false;
            btnUpdateTickets.Enabled = false;
            btnSaveFilter.Enabled = false;
            ddlLimit.Enabled = false;
            btnDeleteSelectedTickets.Enabled = false;
            btnCreateTicket.ToolTip = Resources.SMResources.ErrorTicketingNoSites;
        }

        //setup hooks for limits and other things.
        this.txtAssetNameFilter.Attributes.Add("onkeypress", "return controlEnter('" + this.btnApplyNameFilter.ClientID + "', event)");

        LoadUserAssetFilters();
        // multipart/form-data encoding is what lets the form post file uploads.
        this.Page.Form.Attributes.Add("enctype", "multipart/form-data");
        Page.Title = Resources.SMResources.TicketingPageTitle;

        //determine if user has access to research screen
        bool researchAccess = false;
        // The session holds the group ids as one comma-separated string. Only an exact "19" entry
        // grants research access: "4,19" grants it, but "4, 19" does not, because the split keeps
        // the space.
        if (Session[Globals.UserInfo.groups.ToString()] != null)
        {
            string[] usergroups = Session[Globals.UserInfo.groups.ToString()].ToString().Split(',');
            foreach (string group in usergroups)
            {
                if (group == "19") researchAccess = true;
            }
        }
        if (researchAccess == true)
            this.btnResearch.Visible = true;
        else
            this.btnResearch.Visible = false;

        // The customer search needs the directory, so it is disabled when inDirectory returns
        // false.
        if (!DirectoryServicesHelper.inDirectory())
            this.btnSearchForCustomer.Enabled = false;

        //bind the checklist information
        if (ddlTicket_EventType.SelectedValue != "")
        {
            // The checklist is rebuilt on every request while an event type is selected, using the
            // check ids and notification data the browser keeps in hidden fields; Convert.ToInt32
            // throws if the selected value is not numeric.
            string notifications = hdnChecklistData.Value;
            string selectedchecks = hdnChecklistID.Value;
            int eventid = Convert.ToInt32(ddlTicket_EventType.SelectedValue);
            PopulateChecklist(eventid, selectedchecks, notifications);
        }

        //The main page-load condition.
        if (!Page.IsPostBack)
        {
            // Runs only on the first, non-postback request.
            this.PopulateUpdateFields();

            //check to ensure proper settings.
            Toolbar tb = new Toolbar();
            // The group id is reached by chaining current user name to user id to group name to
            // group id; the toolbar settings loaded for that group decide which buttons below are
            // shown.
            tb.Load(UserGroups.GetGroupIDFromGroupName(UserDetails.GetUserGroup(UserDetails.GetUserIDFromUserName(UserDetails.GetCurrentUserName()))));

            // Each permission either disables and hides its buttons or enables and shows them; the
            // delete permission covers both the bulk delete button and the single-ticket delete
            // button.
            if (!tb.toolbarsettings[Toolbar.ToolBarSetting.DeleteTickets])
            {
                this.btnDeleteSelectedTickets.Enabled = false;
                this.btnDeleteSelectedTickets.Visible = false;
                this.btnTicket_DeleteTicket.Enabled = false;
                this.btnTicket_DeleteTicket.Visible = false;
            }
            else
            {
                this.btnDeleteSelectedTickets.Enabled = true;
                this.btnDeleteSelectedTickets.Visible = true;
                this.btnTicket_DeleteTicket.Enabled = true;
                this.btnTicket_DeleteTicket.Visible = true;
            }

            if (!tb.toolbarsettings[Toolbar.ToolBarSetting.TicketDashboard])
            {
                this.btnGenerateDashboard.Enabled = false;
                this.btnGenerateDashboard.Visible = false;
            }
            else
            {
                this.btnGenerateDashboard.Enabled = true;
                this.btnGenerateDashboard.Visible = true;
            }

            if (!tb.toolbarsettings[Toolbar.ToolBarSetting.ExportTickets])
            {
                this.btnExportTickets.Enabled = false;
                this.btnExportTickets.Visible = false;
            }
            else
            {
                this.btnExportTickets.Enabled = true;
                this.btnExportTickets.Visible = true;
            }

            if (!tb.toolbarsettings[Toolbar.ToolBarSetting.UpdateTickets])
            {
                this.btnUpdateTickets.Enabled = false;
                this.btnUpdateTickets.Visible = false;
            }
            else
            {
                this.btnUpdateTickets.Enabled = true;
                this.btnUpdateTickets.Visible = true;
            }

            //Set default sorting
            HttpContext.Current.Session["UserSettings"] = new UserSettings.UserSettings();
            // The session's UserSettings object has just been replaced with a fresh one. Sorting
            // starts as Ticket_ID descending and is kept in ViewState, so it survives postbacks on
            // this page but not a fresh visit.
            this.ViewState["sortDirection"] = "DESC";
            this.ViewState["sortField"] = "Ticket_ID";

            //Clear the filters
            lstFilters = null;

            //load the assets treeview.
            InitializeAssetFilter();

            //get default settings
            LoadDefaultSettings();

            //get canned text
            PopulateCannedText();

            //if user wants children collapsed by default
            TreeView tv = treeviewFilter.FindControl("assetFilterTree") as TreeView;
            // FindControl returns null if the tree is not inside treeviewFilter, which would make
            // this line throw; the depth is set to 0 before loadCollapseChildrenSetting runs.
            tv.ExpandDepth = 0;
            loadCollapseChildrenSetting();

            //load initial filters.
            SqlParameter param = new SqlParameter();
            LoadAssets(String.Empty, String.Empty, param, false);
            loadDefaultFilter();

            //load in the default tickets per page.
            loadDefaultTicketsPerPage();

            //setup modals
            Globals.modalsetup(mpeSaveTicketsError.BehaviorID, this.btnValidationErrorOK.ClientID, Page);
            // A ticketID of 0 means no ticket is to be opened; either query string check below can
            // set it.
            int ticketID = 0;

            #region Page Parameter Searches
            //check query string for a ticketid parameter
            if (Request.QueryString.AllKeys.Contains("TicketID") && Request["TicketID"] != null)
            {
                // TicketID goes through GetTicketPKFromID before use. If Pk_Ticket is also present
                // it is checked second and wins, so "?TicketID=...&Pk_Ticket=42" opens 42.
                ticketID = Ticket.GetTicketPKFromID(Request["TicketID"]);
            }

            //check query string for a Pk_Ticket parameter to filter by
            if (Request.QueryString.AllKeys.Contains("Pk_Ticket") && Request["Pk_Ticket"] != null)
            {
                // Convert.ToInt32 throws on a non-numeric value. ticketID keeps the value even
                // when TicketExists returns false, so the block further down still stores it in
                // the session and tries to open it.
                ticketID = Convert.ToInt32(Request["Pk_Ticket"]);
                if (Ticket.TicketExists(ticketID))
                {
                    Session["Pk_Ticket"] = ticketID;
                }
            }
            #endregion

            #region Main GridView get data || Selected Index
            bool selectedindex = false;
            // A value of "1" selects the repeater view; otherwise the grid is sent back to its
            // first page before binding.
            if (hdnIsMobile.Value == "1")
                rptTicketList.DataBind();
            else
            {
                gvTicketsMain.PageIndex = 0;
                gvTicketsMain.DataBind();
            }

            #endregion

            if (!selectedindex)
            {
                if (hdnIsMobile.Value == "1")
                    rptTicketList.DataBind();
                else
                {
                    gvTicketsMain.PageIndex = 0;
                    gvTicketsMain.DataBind();
                }
            }

            //populate the event types
            System.Data.DataTable dt = GetEventsFilter();
            // Event names are replaced with translated names, so the list is sorted again by the
            // translated text; the SQL ORDER BY only sorted the untranslated names.
            foreach (System.Data.DataRow row in dt.Rows)
            {
                row["Event_Name"] = SMEvent.GetTranslatedTypeName(Convert.ToInt32(row["Event_ID"]));
            }
            var dv = dt.DefaultView;
            dv.Sort = "Event_Name asc";

            ddlTicket_EventType.DataSource = dv.ToTable();
            ddlTicket_EventType.DataValueField = "Event_ID";
            ddlTicket_EventType.DataTextField = "Event_Name";
            // A failed bind does not stop the page load, because the exception is discarded.
            try
            {
                ddlTicket_EventType.DataBind();
            }
            catch { }

            //populate the locations
            ddlTicket_Location.DataSource = GetLocationsFilter();
            // When no site is selected, GetLocationsFilter returns an empty table and this list
            // binds with no items.
            ddlTicket_Location.DataValueField = "Location_ID";
            ddlTicket_Location.DataTextField = "Location";
            try
            {
                ddlTicket_Location.DataBind();
            }
            catch { }

            //check query string for a newserviceticket parameter
            if (Request.QueryString.AllKeys.Contains("newserviceticket") && Request["newserviceticket"] != null)
            {
                // Runs after the event type and location lists are bound, so the ticket form that
                // CreateNewServiceTicket opens has those choices in place.
                CreateNewServiceTicket(Request["newserviceticket"]);
            }

            //open the ticket requested in the query string
            if (ticketID != 0)
            {
                // Stored as a string here, whereas the Pk_Ticket branch above stored an int. The
                // grid's selection handler is then called directly with a null sender, so that
                // handler must not rely on its sender.
                Session["Pk_Ticket"] = ticketID.ToString();
                if (hdnIsMobile.Value == "1")
                    rptTicketList.DataBind();
                else
                {
                    this.gvTicketsMain_SelectedIndexChanged(null, EventArgs.Empty);
                }
            }
        }

        // Postback only.
        if (Page.IsPostBack)
        {
            try
            {
                // The asset filter is rebuilt on every postback; any exception it throws is
                // ignored so the rest of the load still runs.
                InitializeAssetFilter();
            }
            catch (Exception) { }

            if (hdnIsMobile.Value == "1")
                rptTicketList.DataBind();
            else
            {
                //AND checked checkboxes across pages
                if (gvTicketsMain.Rows.Count != 0)
                {
                    // The header select-all state is read before the loops and set again
                    // afterwards. The ids of ticked rows are taken from the hidden cbTicketID in
                    // the second cell: if rows 5 and 9 are ticked, the list holds {5, 9} and those
                    // rows are ticked again below.
                    var check = gvTicketsMain.HeaderRow.FindControl("cbDeleteSelectAllHeader") as CheckBox;
                    bool checkheader = check.Checked;

                    //store checkboxes
                    List<int> selected = new List<int>();
                    foreach (GridViewRow row in gvTicketsMain.Rows)
                    {
                        if ((row.Cells[1].FindControl("cbSelectTicket") as CheckBox).Checked)
                        {
                            selected.Add(Convert.ToInt32((row.Cells[1].FindControl("cbTicketID") as HiddenField).Value));
                        }
                    }

                    if (checkheader == true)
                        (gvTicketsMain.HeaderRow.FindControl("cbDeleteSelectAllHeader") as CheckBox).Checked = true;
                    //restore checkboxes
                    foreach (GridViewRow row in gvTicketsMain.Rows)
                    {
                        // A row with an empty hidden id gets -1, which matches no collected id, so
                        // that row is left as it is.
                        int PK = -1;
                        if ((row.Cells[1].FindControl("cbTicketID") as HiddenField).Value != "")
                        {
                            PK = Convert.ToInt32((row.Cells[1].FindControl("cbTicketID") as HiddenField).Value);
                        }

                        if (selected.Contains(PK))
                        {
                            (row.Cells[1].FindControl("cbSelectTicket") as CheckBox).Checked = true;
                        }
                    }
                }
            }
        }

        // Leaving the associated-assets list box posts the page back for that list with an empty
        // event argument, so its server-side handlers run on blur.
        this.lbTicket_AssociatedAssets.Attributes["onblur"] = ClientScript.GetPostBackEventReference(lbTicket_AssociatedAssets, string.Empty);
    }

    /// <summary>
    /// The asset id is put in hdnNewServiceTicket before the create handler is called directly, so
    /// anything that handler reads from that field sees this asset.
    /// </summary>
    protected void CreateNewServiceTicket(string assetid)
    {
        hdnNewServiceTicket.Value = assetid;
        btnCreateTicket_Click(btnCreateTicket, new EventArgs());
    }
    #region Ticket and Filter Dropdown Lists
    /// <summary>
    /// Returns the active event types the current user may use: those with a classification
    /// assigned to the user, plus those with no classification. SQL binds AND before OR, so the
    /// WHERE reads (user matches) OR (no classification AND active), and the trailing AND applies
    /// the active check to both. DISTINCT covers the name and id pair, so an event reached through
    /// several of the user's classifications appears once.
    /// </summary>
    protected DataTable GetEventsFilter()
    {
        DataTable dt = new DataTable();
        int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        using (var con = new SqlConnection(Globals.ConnString))
        {
            string query = "SELECT distinct(event_name), event_id " +
                           "FROM SMEvents " +
                           "LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID " +
                           "LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid " +
                           "WHERE (U.userid = @userid OR ec.eventID IS NULL AND SMEvents.IsActive = 1) " +
                           "AND SMEvents.isActive = 1 " +
                           "ORDER BY Event_Name";
            SqlCommand cmd = new SqlCommand(query, con);
            cmd.Parameters.AddWithValue("userid", userid);
            con.Open();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            con.Close();
        }

        return dt;
    }
    /// <summary>
    /// Lists the locations of managed assets at the selected site that are assigned to the user,
    /// plus a null entry for managed assets with no location, because the LEFT JOIN gives null
    /// location columns for them. With no site, or with the "--------" divider selected, it returns
    /// a new DataTable with no columns and no rows.
    /// </summary>
    protected DataTable GetLocationsFilter()
    {
        DataTable dt = new DataTable();
        int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        string siteid = ddlTicket_Sites.SelectedValue;
        if (siteid != string.Empty && siteid != "--------")
        {
            using (SqlConnection con = new SqlConnection(Globals.ConnString))
            {
                string selquery = "SELECT Distinct L.Location, L.Location_ID " +
                                  "FROM Assets A LEFT JOIN AssetLocation L ON A.Location_ID = L.Location_ID WHERE A.Is_Managed = 1 AND A.Site_ID = @Site_ID " +
                                  "AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) " +
                                  "ORDER BY [Location] ASC";
                SqlCommand cmd = new SqlCommand(selquery, con);
                cmd.Parameters.AddWithValue("userid", userid);
                cmd.Parameters.AddWithValue("Site_ID", siteid);
                con.Open();

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                con.Close();
            }
            // Sorting a DataView does not reorder the table itself, so ToTable is needed to
            // materialise the sorted order.
            var dv = dt.DefaultView;
            dv.Sort = "location asc";
            dt = dv.ToTable();
            // If the result holds both an empty-named location and a null one, both would show as
            // the Ungrouped label after ddlTicket_Location_Databound, so only rows with
            // Location_ID above 0 are kept, which drops the null row.
            bool hasblank = false;
            bool hasnull = false;
            foreach (DataRow row in dt.Rows)
            {
                if (row[0] == "") hasblank = true;
                if (row[0] == System.DBNull.Value) hasnull = true;
            }
            if (hasblank == true && hasnull == true)
            {
                // Clone copies the columns without any rows; ImportRow copies each kept row
                // across, and the copy is then sorted by location again.
                DataTable retvalue = dt.Clone();
                DataRow[] result = dt.Select("Location_ID > 0");
                foreach (DataRow row in result)
                {
                    DataRow dr = row;
                    retvalue.ImportRow(dr);
                }
                var dataview = retvalue.DefaultView;
                dataview.Sort = "location asc";
                retvalue = dataview.ToTable();
                return retvalue;
            }
        }

        return dt;
    }

    /// <summary>
    /// On a site change the locations are queried and bound again, then the location handler runs
    /// as if the first location had been picked, which refreshes the associated assets and assigned
    /// users. Technicians load only for a real site, since new Guid throws a FormatException on
    /// anything that is not a Guid. PopulateAssignedUsers runs once more at the end, after the site
    /// label is set.
    /// </summary>
    protected void ddlTicket_Sites_SelectedIndexChanged(object sender, EventArgs e)
    {
        //get the locations
        DataTable dt = GetLocationsFilter();

        ddlTicket_Location.Items.Clear();
        ddlTicket_Location.DataSource = dt;
        ddlTicket_Location.DataTextField = "Location";
        ddlTicket_Location.DataValueField = "Location_ID";
        ddlTicket_Location.DataBind();
        this.UpdatePanel1.Update();

        // The location handler reads SelectedItem.Text, so it expects the rebound list to hold at
        // least one item.
        ddlTicket_Location_SelectedIndexChanged(new object(), new EventArgs());

        // The site value is parsed as a Guid. The empty value and the divider entry are skipped.
        if (ddlTicket_Sites.SelectedValue != string.Empty && ddlTicket_Sites.SelectedValue != "--------")
        {
            Guid siteid = new Guid(ddlTicket_Sites.SelectedValue);
            GetTechniciansForSite(siteid);
        }

        this.lblSiteName.Text = ddlTicket_Sites.SelectedItem.Text;
        PopulateAssignedUsers();
    }

    /// <summary>
    /// Empty location names, whether from null location columns or blank names, become the
    /// Ungrouped label with an empty value, so an empty value stands for "no location".
    /// </summary>
    protected void ddlTicket_Location_Databound(object sender, EventArgs e)
    {
        DropDownList ddl = (DropDownList)sender;
        foreach (ListItem li in ddl.Items)
        {
            if (li.Text == "" || li.Text == null)
            {
                li.Text = Resources.SMResources.UngroupedText;
                li.Value = "";
            }
        }
    }

    /// <summary>
    /// Rebuilds the associated-assets list for the chosen location, refreshes the assigned users
    /// and shows the chosen name; SelectedItem is null on an empty list, so the label line expects
    /// at least one item.
    /// </summary>
    protected void ddlTicket_Location_SelectedIndexChanged(object sender, EventArgs e)
    {
        //repopulate the associated assets.
        this.PopulateAssociatedAssetsListBox();
        PopulateAssignedUsers();
        this.lblLocationName.Text = ddlTicket_Location.SelectedItem.Text;
    }
    #endregion
    /// <summary>
    /// Lists every asset assigned to the ticket, all selected, then fills the detail, owner and
    /// location fields from the last asset row read. With two assigned assets read as 12 and then
    /// 40, the fields show asset 40. The same connection is closed and reopened for each command in
    /// turn.
    /// </summary>
    protected void PopulateTicketAssets(int PK_Ticket)
    {
        this.lbTicket_AssociatedAssets.ClearSelection();
        this.lbTicket_AssociatedAssets.Items.Clear();

        //populate the associated assets
        int assetid = -1;
        using (SqlConnection con = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = @PK_Ticket", con);
            cmd.Parameters.AddWithValue("PK_Ticket", PK_Ticket);
            con.Open();
            SqlDataReader rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                assetid = rdr.GetInt32(0);
                ListItem assetitem = new ListItem(SMAsset.GetAssetName(assetid), assetid.ToString());
                this.lbTicket_AssociatedAssets.Items.Add(assetitem);
                assetitem.Selected = true;
            }
            con.Close();

            // assetid still -1 means no assignment row was read, and then the fields, the policy
            // literal and upInsurancePolicy are left unchanged.
            if (assetid != -1)
            {
                //populate the main ticket fields with the associated asset.
                SqlCommand cmd2 = new SqlCommand("SELECT machinename, assetdescription, assetnumber, o.Owner, l.location, asset_notes, financial_notes, service_notes, ipaddress, serial_number " +
                    "FROM ASSETS LEFT JOIN AssetOwner o ON o.Owner_ID = Assets.Owner_ID " +
                    "LEFT JOIN AssetLocation l on L.Location_ID = Assets.Location_ID WHERE ASSET_ID = @assetid", con);
                cmd2.Parameters.AddWithValue("assetid", assetid);
                con.Open();
                SqlDataReader rdr2 = cmd2.ExecuteReader();
                while (rdr2.Read())
                {
                    txtTicket_AssetName.Text = rdr2["machinename"].ToString();
                    txtTicket_AssetNotes.Text = rdr2["asset_notes"].ToString();
                    txtTicket_AssetNumber.Text = rdr2["assetnumber"].ToString();
                    txtTicket_AssetIP.Text = rdr2["ipaddress"].ToString();
                    txtTicket_SerialNumber.Text = rdr2["serial_number"].ToString();
                    txtTicket_ServiceNotes.Text = rdr2["service_notes"].ToString();
                    txtTicket_Description.Text = rdr2["assetdescription"].ToString();
                    txtTicket_FinanceNotes.Text = rdr2["financial_notes"].ToString();
                    txtTicket_Location.Text = rdr2["location"].ToString();
                    txtTicket_Owner.Text = rdr2["owner"].ToString();
                }
                con.Close();

                //set the policy
                SqlCommand policyCmd = new SqlCommand("SELECT policyid FROM APP_POLICY_ASSET_ASSIGNMENT WHERE assetid = @id", con);
                // ExecuteScalar returns the first column of the first row, or null when the asset
                // has no policy row. A policy with no subscriber row leaves subIdObj null, which
                // appends as an empty subscriberid in the URL.
                policyCmd.Parameters.AddWithValue("id", assetid);
                con.Open();
                object policyidObj = policyCmd.ExecuteScalar();
                con.Close();

                if (policyidObj != null)
                {
                    //determine the subscriber id for this policy
                    SqlCommand subCmd = new SqlCommand("SELECT subscriberid FROM APP_SUBSCRIBER_POLICY_ASSIGNMENT WHERE policyid = @id", con);
                    subCmd.Parameters.AddWithValue("id", Convert.ToInt32(policyidObj));
                    con.Open();
                    object subIdObj = subCmd.ExecuteScalar();
                    con.Close();

                    string url = "../administration/_policyDetails.aspx?policyid=" + policyidObj + "&subscriberid=" + subIdObj;

                    // The policy details page is embedded in an object element 800 pixels high,
                    // inside the insurance policy panel.
                    litPolicyDetails.Text = "<object id='panelcontentobject' name='foo' width='100%' type='text/html' height='800' data='" + url + "'></object>";
                } else
                    litPolicyDetails.Text = "No Policy Found";

                upInsurancePolicy.Update();
            }
        }
    }

    /// <summary>
    /// Turns on show-all and runs its handler first, then clears the selection so that only the
    /// ticket's assets end up selected. Assets already in the list are selected in place and
    /// missing ones are appended already selected. Details are filled only when exactly one item is
    /// selected, so a ticket with two assets leaves every detail field blank; txtTicket_Location is
    /// neither set nor cleared here. Every asset panel is updated at the end either way.
    /// </summary>
    protected void PopulateAndSelectAssets(int PK_Ticket)
    {
        cbShowAllSystems.Checked = true;
        cbShowAllSystems_CheckedChanged(new object(), new EventArgs());

        this.lbTicket_AssociatedAssets.ClearSelection();
        //populate the associated assets
        using (SqlConnection con = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = @PK_Ticket", con);
            cmd.Parameters.AddWithValue("PK_Ticket", PK_Ticket);
            con.Open();
            SqlDataReader rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                int assetid = rdr.GetInt32(0);
                if (this.lbTicket_AssociatedAssets.Items.FindByValue(assetid.ToString()) != null)
                {
                    this.lbTicket_AssociatedAssets.Items.FindByValue(assetid.ToString()).Selected = true;
                }
                else
                {
                    ListItem assetitem = new ListItem(SMAsset.GetAssetName(assetid), assetid.ToString());
                    this.lbTicket_AssociatedAssets.Items.Add(assetitem);
                    assetitem.Selected = true;
                }
            }
            con.Close();
        }

        if (this.lbTicket_AssociatedAssets.Items.Count > 0 && this.lbTicket_AssociatedAssets.GetSelectedIndices().Length == 1)
        {
            txtTicket_AssetName.Text = lbTicket_AssociatedAssets.SelectedItem.Text;

            using (SqlConnection con = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT * FROM Assets WHERE Asset_ID = @Asset_ID", con);
                // SelectedValue is passed as a string parameter, and SQL Server converts it to
                // compare with Asset_ID.
                cmd.Parameters.AddWithValue("Asset_ID", this.lbTicket_AssociatedAssets.SelectedValue);
                con.Open();
                SqlDataReader rdr = cmd.ExecuteReader();

                if (rdr.Read())
                {
                    txtTicket_AssetNotes.Text = rdr["Asset_Notes"].ToString();
                    txtTicket_FinanceNotes.Text = rdr["Financial_Notes"].ToString();
                    // An empty Owner_ID, which comes from a null column, leaves the owner blank
                    // instead of reaching Convert.ToInt32, which would throw on an empty string.
                    if (rdr["Owner_ID"].ToString() != String.Empty)
                        this.txtTicket_Owner.Text = SMAsset.GetAssetOwner(Convert.ToInt32(rdr["Owner_ID"].ToString()));
                    else
                        this.txtTicket_Owner.Text = String.Empty;
                    txtTicket_SerialNumber.Text = rdr["Serial_Number"].ToString();
                    txtTicket_ServiceNotes.Text = rdr["Service_Notes"].ToString();
                    txtTicket_AssetNumber.Text = rdr["AssetNumber"].ToString();
                    txtTicket_Description.Text = rdr["AssetDescription"].ToString();

                    // The IP field is read by column name, so it does not depend on column order.
                    string machine = rdr["ipaddress"].ToString();
                    this.txtTicket_AssetIP.Text = machine;
                }
                rdr.Close();
                con.Close();
            }
            //get asset history
            PopulateAssetHistory(Convert.ToInt32(lbTicket_AssociatedAssets.SelectedValue));

            upAssociatedAssetsName.Update();
            upAssociatedAssetsIP.Update();
        }
        else
        {
            txtTicket_AssetName.Text = string.Empty;
            txtTicket_AssetIP.Text = string.Empty;
            txtTicket_AssetNotes.Text = string.Empty;
            txtTicket_FinanceNotes.Text = string.Empty;
            txtTicket_Owner.Text = string.Empty;
            
            txtTicket_SerialNumber.Text = string.Empty;
            txtTicket_ServiceNotes.Text = string.Empty;
            txtTicket_AssetNumber.Text = string.Empty;
            txtTicket_Description.Text = string.Empty;
            
            upAssociatedAssetsName.Update();
            upAssociatedAssetsIP.Update();
        }

        upAssoicatedAssetsSerialNumber.Update();
        upAssociatedAssetsOwner.Update();
        upAssociatedAssetsLocation.Update();
        upAssociatedAssetsNumber.Update();
        upAssociatedAssetsName.Update();
        upAssociatedAssetsDescription.Update();
        upAssociatedAssetsIP.Update();
        upAssociatedAssetsListbox.Update();
    }

    /// <summary>
    /// Builds the markup for the ticket's attachment panel: first one card per checklist response,
    /// then one card per attachment row, all written into litAttachmentGrid. hdnNumAttachments
    /// counts only attachment rows and is set to empty when there are none. Names and paths are
    /// HTML-encoded before they are placed in the markup.
    /// </summary>
    protected void PopulateAttachments(int TicketID)
    {
        StringBuilder sb = new StringBuilder();

        DataSet ds = new DataSet();
        DataTable tickattach = new DataTable();

        using (SqlConnection con = new SqlConnection(Globals.ConnString))
        {
            SqlDataAdapter da = new SqlDataAdapter();
            da.SelectCommand = new SqlCommand("SELECT * FROM SMTickets_Attachments WHERE Ticket_ID = @Ticket_ID", con);
            da.SelectCommand.Parameters.AddWithValue("Ticket_ID", TicketID);
            da.Fill(ds);
            da.Fill(tickattach);
        }

        List<Portal.ChecklistResponse> checks = new List<Portal.ChecklistResponse>();
        // Checklist responses for the ticket are loaded through Load on the list, and each
        // response's id is used to load the checklist whose name the card shows.
        checks.Load(Convert.ToInt32(TicketID));
        foreach (var check in checks)
        {
            var c = new Portal.Checklist();
            c.Load(check.id);
            sb.Append("<div class='col-lg-3 col-md-4 col-sm-6'>");
            sb.Append("    <article class='album'>");
            sb.Append("         <header>");
            sb.Append("<span data-checklistid='" + check.id + "' class='checklist appicon fa fa-check fa-2x'></span>");
            sb.Append("         </header>");
            sb.Append("<section class='album-info '>");
            sb.Append("<h4>" + HttpUtility.HtmlEncode(c.name) + "&nbsp;</h4>");
            sb.Append("<label>&nbsp; </label>");
            sb.Append("</section>");
            sb.Append("<footer>");
            sb.Append("</footer></article></div>");
        }

        foreach (DataRowView drv in ds.Tables[0].DefaultView)
        {
            DataRow dr = drv.Row;
            // Columns are read by position, so this depends on the column order of
            // SMTickets_Attachments under SELECT *. Position 1 becomes the folder segment under
            // ticketAttachments and position 2 the stored file name, which is HTML-decoded here
            // and encoded again wherever it is written into markup.
            string file = Server.HtmlDecode(dr[2].ToString());
            string relativeURL = "ticketAttachments/" + dr[1] + "/" + file;
            string fileType = Path.GetExtension(relativeURL);
            string fileSize = GetFileSize(relativeURL);
            string encodedURL = HttpUtility.HtmlEncode(relativeURL);
            sb.Append("<div class='col-lg-3 col-md-4 col-sm-6'>");
            sb.Append("    <article class='album'>");
            sb.Append("         <header>");
            sb.Append("         <a href='" + encodedURL + "' target='_blank'>");
            string image = string.Empty;
            // The extension is lower-cased before the match, so "Scan.JPG" still gets an inline
            // image preview, while the label below shows the extension as stored, ".JPG". Image
            // types use the file itself as the thumbnail, other listed types get a Font Awesome
            // icon, and anything else gets a generic file icon.
            switch (System.IO.Path.GetExtension(file).ToLower())
            {
                case ".png":
                case ".jpg":
                case ".bmp":
                case ".gif":
                case ".jpeg":
                    image = image + "<img src='" + encodedURL + "' class='appicon img-responsive' />";
                    break;
                case ".log":
                case ".txt":
                case ".csv":
                case ".odt":
                    image += "<span class='appicon fa fa-file-text-o fa-2x'></span>";
                    break;
                case ".rar":
                case ".zip":
                case ".7z":
                    image += "<span class='appicon fa fa-file-zip-o fa-2x'></span>";
                    break;
                case ".ppt":
                case ".pptx":
                    image += "<span class='appicon fa fa-file-powerpoint-o fa-2x'></span>";
                    break;
                case ".xls":
                case ".xlsx":
                    image += "<span class='appicon fa fa-file-excel-o fa-2x'></span>";
                    break;
                case ".doc":
                case ".docx":
                    image += "<span class='appicon fa fa-file-word-o fa-2x'></span>";
                    break;
                case ".pdf":
                    image += "<span class='appicon fa fa-file-pdf-o fa-2x'></span>";
                    break;
                default:
                    image += "<span class='appicon fa fa-file fa-2x'></span>";
                    break;
            }
            sb.Append(image);
            sb.Append("</a>");
            sb.Append("         </header>");
            sb.Append("<section class='album-info hidden-sm-down'>");
            // A name without extension longer than 37 characters shows only what follows its first
            // 37 characters: a 45-character name shows its last 8, while names of 37 or fewer show
            // in full.
            sb.Append("<h4>" + HttpUtility.HtmlEncode(Path.GetFileNameWithoutExtension(file).Length > 37 ? Path.GetFileNameWithoutExtension(file).Substring(37, Path.GetFileNameWithoutExtension(file).Length - 37) : Path.GetFileNameWithoutExtension(file)) + "</h4>");
            sb.Append("<label>" + HttpUtility.HtmlEncode(fileType) + " " + HttpUtility.HtmlEncode(fileSize) + "</label>");
            sb.Append("</section>");
            sb.Append("<footer>");
            // The delete button carries the full file name in data-filename for client script; the
            // download link uses the encoded relative URL both as the target and as the suggested
            // file name.
            sb.Append("<a class='btn btn-danger btn-DeleteAttachment' data-filename='" + HttpUtility.HtmlEncode(file) + "'><span class='fa fa-trash'></span></a>");
            sb.Append("<a class='btn btn-primary hidden-sm-down' href='" + encodedURL + "' download='" + encodedURL + "'>Download</a>");
            sb.Append("</footer></article></div>");
        }

        if (ds.Tables[0].Rows.Count > 0)
            hdnNumAttachments.Value = ds.Tables[0].Rows.Count.ToString();
        else
            hdnNumAttachments.Value = string.Empty;
        litAttachmentGrid.Text = sb.ToString();
        upTicketAttachments.Update();
    }

    #endregion
}
