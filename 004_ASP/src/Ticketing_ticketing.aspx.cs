/*
 * Code-behind for the ticket list page. On the first, non-postback request it sends a user whose
 * session has expired to the session-end page. It then sets the toolbar buttons from the user's
 * group settings and fills the technician list. It also seeds the session's settings and sort
 * state, and restores a saved filter into a JSON hidden field and the filter tree. Finally it
 * selects a ticket named in the query string. Later postbacks (filter reset, page-size change)
 * clear or adjust hidden fields and reload the ticket grid through btnHdnLoadTickets_Click.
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
using System.Web.Script.Serialization;
using System.Collections.Generic;
using System.Data.SqlClient;
using TicketFilter;
using GarlaVoFilter;
using static GarlaVoFilter.Filter;
using System.DirectoryServices;

using System.Web.Profile;

public partial class Ticketing_ticketing : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Backing store for lstFilters. Being static, it belongs to the class rather than to one page
    /// instance, so its value outlives a single request.
    /// </summary>
    private static List<FilterWidget> filterWidgets;

    /// <summary>
    /// Typed view of the request's profile; the cast throws InvalidCastException if the configured
    /// profile is not a DefaultProfile.
    /// </summary>
    protected DefaultProfile Profile
    {

        get
        {
            return (DefaultProfile)this.Context.Profile;
        }

    }
    protected ASP.global_asax ApplicationInstance
    {

        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }

    }

    /// <summary>
    /// Page_Load sets this to null on every first load; the list built there from a saved filter is
    /// a local of the same name, so this property stays null.
    /// </summary>
    public static List<FilterWidget> lstFilters
    {
        get
        {
            return filterWidgets;
        }
        set
        {
            filterWidgets = value;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Session is null when the page runs without session state, in which case the expiry check
        // is skipped.
        if (this.Context.Session != null)
        {
            // A brand-new session while the browser still sends an ASP.NET session cookie means
            // the earlier session timed out, so the user is sent to the session-end page instead
            // of silently getting an empty session.
            if (Session.IsNewSession)
            {
                string szCookieHeader = Request.Headers["Cookie"];
                if ((null != szCookieHeader) && (szCookieHeader.IndexOf("ASP.NET_SessionId") >= 0))
                {
                    Response.Redirect("~/sessionend.aspx");
                }
            }

        }

        // Everything below runs only on the initial GET; postbacks keep the state set here through
        // session and hidden fields.
        if (!this.Page.IsPostBack)
        {

            PopulateToolbar();
            PopulateAssignUsers();
            // A new settings object replaces any earlier one. The default filter ID read further
            // down comes from this session entry after LoadDefaultSettings and
            // InitializeAssetFilter have run.
            this.Context.Session["UserSettings"] = new UserSettings.UserSettings();
            this.Context.Session["sortDirection"] = "DESC";
            this.Context.Session["sortField"] = "Ticket_ID";
            LoadDefaultSettings();
            lstFilters = null;
            InitializeAssetFilter();
            
            // -1 means no saved filter is applied.
            int FilterID = -1;
            // A ticketfilter query value wins over the user's default. For example,
            // ?ticketfilter=12 gives FilterID 12, while a non-numeric value makes Convert.ToInt32
            // throw FormatException.
            if (Request.QueryString["ticketfilter"] != null && Request.QueryString["ticketfilter"].ToString() != string.Empty)
                FilterID = Convert.ToInt32(Request.QueryString["ticketfilter"].ToString());
            else
                FilterID = (System.Web.HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).defaultFilterID;

            if (FilterID != -1)
            {
                hdnFilterNameID.Value = FilterID.ToString();
                // Resolves the current user's primary key so the saved filter's name is looked up
                // for this user and the Tickets filter type.
                int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
                txtFilterName.Text = FilterTicket.FetchUserFilterName(userid, GarlaVoFilter.Filter.FilterType.Tickets, FilterID);
                upFilterSave.Update();
                upFilterID.Update();
                
                DataTable dtSavedFilter = FilterTicket.FetchUserFilterDetails(FilterID);
                List<FilterClause> lstFilters = new List<FilterClause>();
                // Each saved row becomes one clause, all joined with " AND". A node name that maps
                // to a FilterID enum member is stored as that member's integer in text (a member
                // with value 3 gives "3"); any other name is stored as-is.
                foreach (DataRow dr in dtSavedFilter.Rows)
                {
                    FilterClause fc = new FilterClause();
                    TicketFilter.FilterTicket.FilterID id = GetFilterIDEnum(dr["nodename"].ToString());
                    if (id != TicketFilter.FilterTicket.FilterID.None)
                        fc.filterID = ((int)id).ToString();
                    else
                        fc.filterID = dr["nodeName"].ToString();
                    fc.filterValue = dr["nodevalue"].ToString();
                    fc.filterCondition = " AND";
                    lstFilters.Add(fc);
                }

                //expand the nodes
                TreeView tParentTree = pl_OrgUnits.FindControl("assetFilterTree") as TreeView;
                // Expands each top-level tree node whose field name equals a saved node name. Only
                // the root nodes are compared, and every saved row is checked against every root
                // node.
                foreach (DataRow dr in dtSavedFilter.Rows)
                {
                    string wFieldID = dr["nodeName"].ToString();
                    string wFieldValue = dr["nodeValue"].ToString();

                    foreach (TreeNode nodeMainA in tParentTree.Nodes)
                    {
                        // Root node values must be integers, or Convert.ToInt32 throws. When a
                        // FilterID has no field name, the node's display text is compared instead.
                        string filterField = FilterTicket.GetFieldName((TicketFilter.FilterTicket.FilterID)Convert.ToInt32(nodeMainA.Value));
                        if (filterField == string.Empty)
                            filterField = nodeMainA.Text;

                        if (filterField == wFieldID)
                        {
                            nodeMainA.Expand();
                        }
                    }
                }

                //a hidden field is used to store the saved query
                JavaScriptSerializer Serializer = new JavaScriptSerializer();

                // The clauses are sent to the client as a JSON array in hdnOU; the reset handler
                // clears the same field to drop the saved query.
                string savedQuery = Serializer.Serialize(lstFilters);
                hdnOU.Value = savedQuery;
            }

            // When both "TicketID" and "Pk_Ticket" are given, "Pk_Ticket" wins if that ticket
            // exists, because it is checked second.
            int pkassetid = 0;
            if (Request.QueryString.AllKeys.Contains("TicketID") && Request["TicketID"] != null)
            {
                // TicketID is turned into a ticket primary key, and the session and hidden field
                // are set only if that ticket exists.
                pkassetid = Ticket.GetTicketPKFromID(Request["TicketID"]);
                if (Ticket.TicketExists(pkassetid))
                {
                    Session["Pk_Ticket"] = pkassetid;
                    hdnTicketID.Value = pkassetid.ToString();
                }
            }
            //if pk_ticket specified in query string, 
            if (Request.QueryString.AllKeys.Contains("Pk_Ticket") && Request["Pk_Ticket"] != null)
            {
                // A non-numeric Pk_Ticket makes Convert.ToInt32 throw FormatException, and the
                // page fails before rendering.
                pkassetid = Convert.ToInt32(Request["Pk_Ticket"]);
                if (Ticket.TicketExists(pkassetid))
                {
                    //session variable is set for the ticket details to be populated
                    Session["Pk_Ticket"] = pkassetid;
                    hdnTicketID.Value = pkassetid.ToString();
                }
            }
        }
    }

    /// <summary>
    /// Shows or hides toolbar buttons from the settings of the current user's group. Each button's
    /// visibility and enabled state are set together; the merge button is set through its Disabled
    /// property instead of Enabled.
    /// </summary>
    protected void PopulateToolbar()
    {
        //using toolbar settings for user level users, and hide/show buttons accordingly
        Toolbar toolbarSetting = new Toolbar();
        // Resolves the group ID by chaining current user name to user ID to group name to group
        // ID.
        toolbarSetting.Load(UserGroups.GetGroupIDFromGroupName(UserDetails.GetUserGroup(UserDetails.GetUserIDFromUserName(UserDetails.GetCurrentUserName()))));

        if (!toolbarSetting.toolbarsettings[Toolbar.ToolBarSetting.DELETE])
        {
            btnDeleteSelectedTickets.Enabled = false;
            btnDeleteSelectedTickets.Visible = false;
        }
        else
        {
            btnDeleteSelectedTickets.Enabled = true;
            btnDeleteSelectedTickets.Visible = true;
        }

        if (!toolbarSetting.toolbarsettings[Toolbar.ToolBarSetting.DASHBOARD])
        {
            btnGenerateDashboard.Enabled = false;
            btnGenerateDashboard.Visible = false;
        }
        else
        {
            btnGenerateDashboard.Enabled = false;
            btnGenerateDashboard.Visible = false;
        }

        if (!toolbarSetting.toolbarsettings[Toolbar.ToolBarSetting.EDIT])
        {
            // Export availability follows the EDIT setting, and the update button below follows
            // EDIT_LABELS.
            btnExportTickets.Enabled = false;
            btnExportTickets.Visible = false;
        }
        else
        {
            btnExportTickets.Enabled = true;
            btnExportTickets.Visible = true;
        }

        if (!toolbarSetting.toolbarsettings[Toolbar.ToolBarSetting.EDIT_LABELS])
        {
            btnUpdateTickets.Enabled = false;
            btnUpdateTickets.Visible = false;
        }
        else
        {
            btnUpdateTickets.Enabled = true;
            btnUpdateTickets.Visible = true;
        }

        //Merge Ticket button
        if (!toolbarSetting.toolbarsettings[Toolbar.ToolBarSetting.MERGE_DUPLICATES])
        {
            btnMergeTickets.Disabled = true;
            btnMergeTickets.Visible = false;
        }
        else
        {
            btnMergeTickets.Disabled = false;
            btnMergeTickets.Visible = true;
        }
    }


    /// <summary>
    /// Fills the technician list in three steps. It finds the site for the current user's type,
    /// loads active users with active access to that site, and keeps only those whose rights
    /// include the ticketing add/edit feature.
    /// </summary>
    protected void PopulateAssignUsers()
    {
        DataTable dtSite = new DataTable();

        //using ADO.net
        SqlConnection conn = new SqlConnection(Globals.ConnString);
        try
        {
            SqlCommand dcmd;

            dcmd = new SqlCommand();
            dcmd.Connection = conn;
            dcmd.CommandType = CommandType.StoredProcedure;
            dcmd.CommandText = "usp_FetchSiteForUserType";
            dcmd.Parameters.AddWithValue("usertype", UserDetails.GetUserGroup(UserDetails.GetUserIDFromUserName(UserDetails.GetCurrentUserName())));
            conn.Open();
            SqlDataAdapter adapter = new SqlDataAdapter(dcmd);
            adapter.Fill(dtSite);
            conn.Close();
        }
        finally
        {
            if (conn != null) conn.Dispose();
        }

        string siteid = string.Empty;
        // Only the first returned site is used; with no rows, siteid stays empty.
        if (dtSite.Rows.Count > 0)
        {
            DataRow drSite = dtSite.Rows[0];
            siteid = drSite["Site_ID"].ToString();
        }

        // Clears any selection before the list is rebound.
        lbUpdateTechnicians.ClearSelection();
        
        DataTable dtTempUpdateTech = new DataTable();
        conn = new SqlConnection(Globals.ConnString );
        try
        {
            string sql = "select user_name, pk_user from smusers LEFT JOIN SMUser_Types g ON g.PK_User_Type = SMUsers.Pk_User_Type LEFT JOIN Access_Assignment a ON a.FK_User_Type = g.Pk_User_Type LEFT JOIN Sites s ON s.Site_ID = a.FK_Site_ID WHERE s.Site_ID =@siteid AND a.isActive = 1 AND SMUsers.IsActive = 1 ORDER BY user_name";
            SqlCommand dcmd;

            dcmd = new SqlCommand(sql, conn);
            dcmd.Parameters.AddWithValue("siteid", siteid);
            conn.Open();
            SqlDataAdapter adapter = new SqlDataAdapter(dcmd);
            adapter.Fill(dtTempUpdateTech);
            conn.Close();
        }
        finally
        {
            if (conn != null) conn.Dispose();
        }

        // Clone copies the columns but no rows, so matching rows can be imported into an empty
        // table of the same shape.
        DataTable dtTechnicians = dtTempUpdateTech.Clone();
        string ticketingFeatureID = GetTicketingFeatureID();
        foreach (DataRow dr in dtTempUpdateTech.Rows)
        {
            string rightsGroup = UserDetails.GetRightsGroup(dr["user_name"].ToString());
            // The rights group is a comma-separated list compared piece by piece with no trimming.
            // With "4,12,7" and feature ID "12" the user is added; " 12" would not match, and an
            // ID listed twice imports the row twice.
            foreach (string rightID in rightsGroup.Split(','))
            {
                if (rightID == ticketingFeatureID)//add user to the list
                {
                    dtTechnicians.ImportRow(dr);
                }
            }
        }//--------edn of code to validate the right 'Ticketing_AddEdit_Text'-----------------------

        lbUpdateTechnicians.DataSource = dtTechnicians;
        lbUpdateTechnicians.DataTextField = "user_name";
        lbUpdateTechnicians.DataValueField = "pk_user";
        lbUpdateTechnicians.DataBind();

        // The list box is sized to show every technician without scrolling; with zero technicians
        // Rows is set to 1.
        lbUpdateTechnicians.Rows = Math.Max(1, dtTechnicians.Rows.Count);

    }

    /// <summary>
    /// Reads the primary key of the ticketing add/edit feature as text, for exact comparison with
    /// the split rights-group entries.
    /// </summary>
    protected string GetTicketingFeatureID()
    {
        string featureID = string.Empty;
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            //Retrieving the feature ID of the ticketing add/edit right
            SqlCommand dcmdGroup = new SqlCommand(@"SELECT PK_Feature FROM SMFeatures WHERE Feature_Name = 'Ticketing_AddEdit_Text'", conn);
            conn.Open();
            featureID = dcmdGroup.ExecuteScalar().ToString();
            conn.Close();
        }

        return featureID;
    }

    /// <summary>
    /// Returns the page to an unfiltered view. It clears the saved-filter name and ID, the
    /// serialized query and the search text, rebuilds the tree, refreshes the three update panels,
    /// reloads the tickets and tells the client script to reset its filter.
    /// </summary>
    protected void btnResetFilter_OnClick(object sender, EventArgs e)
    {
        //reset the values to the default - "ALL" and not based on any saved filter
        //reset - so new saved filter name will have to be provided
        txtFilterName.Text = string.Empty;
        hdnFilterNameID.Value = string.Empty;

        hdnOU.Value = string.Empty;
        hdnSearch.Value = string.Empty;
        InitializeAssetFilter();
        upFilterSave.Update();
        upOrgTree.Update();
        upFilterID.Update();
        btnHdnLoadTickets_Click(null, EventArgs.Empty);
        // The concatenation produces "updateTicketFilter();", so the client function is called
        // with no argument.
        System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "MyKey", "updateTicketFilter(" + string.Empty + ");", true);
    }

    #region tickets
    /// <summary>
    /// A new page size starts again at page 1, because the old page index could point past the last
    /// page of the resized result.
    /// </summary>
    protected void ddlItemsPerPage_SelectedIndexChanged(object sender, EventArgs e)
    {
        int defaultPage = 1;
        hdnPageIndex.Value = defaultPage.ToString();
        btnHdnLoadTickets_Click(null, EventArgs.Empty);
    }
    #endregion
}
