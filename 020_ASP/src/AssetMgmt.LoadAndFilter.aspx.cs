/*
 * Drives the asset management page's request setup and its asset filtering. Page_Load sends users
 * with an expired session away. It then shows, hides or disables toolbar buttons from import
 * rights, user group, the group's toolbar settings and whether the user has any sites. On first
 * load it also builds the filter tree, applies a filter set and can page the grid to one asset.
 * The filter tree takes one path: FetchFilters, then FilterFilter drops values that match no
 * accessible asset, then PopulateAssetFilterTree turns what is left into the TreeView placed in
 * treeviewFilter. Because that tree and the saved-filter tree are created in code, they are
 * rebuilt on every request. btnFilterAssets_OnClick reads the checked nodes, or the free-text box,
 * into WHERE fragments that it hands to LoadAssets.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.DynamicData;
using System.Web.ModelBinding;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using AjaxControlToolkit;
using System.Web.UI.HtmlControls;
using System.Web.UI.DataVisualization.Charting;
using System.Xml.XPath;
using System.Web.Security;
using GarlaVoFilter;
using AssetFilter;
using GarlaVoDashboard;

public partial class AssetMgmt : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Runs before Page_Load on every request, postbacks included, so LoadCustomFields has done its
    /// work before the load-stage code builds filters.
    /// </summary>
    protected void Page_Init(object sender, EventArgs e)
    {
        LoadCustomFields();
    }


    protected void Page_Load(object sender, EventArgs e)
    {

        if (this.Context.Session != null)
        {
            // A new session whose request still carries an ASP.NET_SessionId cookie means the
            // browser held a session the server no longer has. That is the timed-out case, so the
            // user goes to the session-end page instead of an empty session.
            if (Session.IsNewSession) 
            {
                string cookieHeader = Request.Headers["Cookie"];
                if ((null != cookieHeader) && (cookieHeader.IndexOf("ASP.NET_SessionId") >= 0))
                {
                    Response.Redirect("~/sessionend.aspx");
                }
            }
        }

        // On first load, the block further down sets these keys again, and sortField_assets ends
        // up as name, not Asset_ID.
        if (!this.Page.IsPostBack)
        {
            this.ViewState["sortDirection_assets"] = "DESC";
            this.ViewState["sortField_assets"] = "Asset_ID";
        }

        bool IsImportEnabled = false;
        // True only when the session's rights list grants the entry that maps to
        // Administration_Text. The ShowImport block below uses it together with the toolbar
        // setting.
        IsImportEnabled = getImportAccess();

        if (IsImportEnabled)
        {
            btnImportAssets.Visible = true;
        }
        else
        {
            btnImportAssets.Visible = false;
        }
        // The form needs multipart encoding so that a file upload from the import postback is sent
        // to the server.
        this.Page.Form.Enctype = "multipart/form-data";

        // Registering these buttons makes them do full postbacks instead of partial UpdatePanel
        // updates. The export, import and PDF actions send or receive whole files, which a partial
        // update can't carry.
        ScriptManager scriptMgr = ScriptManager.GetCurrent(this.Page);
        scriptMgr.RegisterPostBackControl(this.btnExportAssets);
        scriptMgr.RegisterPostBackControl(this.btnImportAssets);
        scriptMgr.RegisterPostBackControl(this.btnSettings);
        scriptMgr.RegisterPostBackControl(this.btnTools);
        scriptMgr.RegisterPostBackControl(this.btnGenerateDashboard);
        scriptMgr.RegisterPostBackControl(this.btnExportCSV);
        scriptMgr.RegisterPostBackControl(this.btnDashboardPDF);

        // Each client handler's return value decides whether the postback goes ahead; a false
        // return cancels it.
        this.btnGenerateDashboard.Attributes.Add("onclick", " return showDashboard()");
        this.btnSettings.Attributes.Add("onclick", " return toggleSettings()");
        this.btnSaveFilter.Attributes.Add("onclick", "return validateFilterName()");
        this.btnTools.Attributes.Add("onclick", "return showTools()");
        this.btnCloseTools.Attributes.Add("onclick", "return closeTools()");


        // Hidden again on every request, so a filter-name warning from an earlier postback doesn't
        // stay on screen.
        lblFilterNameWarning.Attributes.Add("class", "hide");
        upFilterNameWarning.Update();

        // If user is not an Administrator...
        string userGroup = UserDetails.GetUserGroup(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));

        // The toolbar-settings block below sets btnTools again on every request, so ShowMergeTools
        // decides its final state for every group. Only the no-sites block can still disable it
        // afterwards.
        if (userGroup == "Admin")
        {
        }
        else
        {
            // Disable access to Tools
            this.btnTools.Enabled = false;
            this.btnTools.Visible = false;

        }

        // Pressing Enter in the name box is routed to btnApplyNameFilter's client ID by
        // controlEnter, instead of submitting the form some other way.
        txtAssetNameFilter.Attributes.Add("onkeypress", "return controlEnter('" + btnApplyNameFilter.ClientID + "', event)");

        // The saved-filter tree is created in code, so it must be recreated on every request.
        // Without that, its SelectedNodeChanged handler would not be wired when a postback from it
        // comes in.
        LoadUserAssetFilters();

        Toolbar t = new Toolbar();
        // Toolbar settings are loaded for the ID of the current user's group; each flag read below
        // controls the Enabled and Visible state of one or more buttons.
        t.Load(UserGroups.GetGroupIDFromGroupName(UserDetails.GetUserGroup(UserDetails.GetUserIDFromUserName(UserDetails.GetCurrentUserName()))));

        // show the tools button only when the user is allowed to see it
        if (!t.toolbarsettings[Toolbar.ToolBarSetting.ShowMergeTools])
        {
            this.btnTools.Enabled = false;
            this.btnTools.Visible = false;
        }
        else
        {
            this.btnTools.Enabled = true;
            this.btnTools.Visible = true;
        }

        if (!t.toolbarsettings[Toolbar.ToolBarSetting.ShowGenerateDashboard])
        {
            this.btnGenerateDashboard.Enabled = false;
            this.btnGenerateDashboard.Visible = false;
        }
        else
        {
            this.btnGenerateDashboard.Enabled = true;
            this.btnGenerateDashboard.Visible = true;
        }

        if (!t.toolbarsettings[Toolbar.ToolBarSetting.ShowDelete])
        {
            this.btnDeleteSelectedAssets.Enabled = false;
            this.btnDeleteSelectedAssets.Visible = false;
            btnRemoveAsset.Enabled = false;
            btnRemoveAsset.Visible = false;
        }
        else
        {
            this.btnDeleteSelectedAssets.Enabled = true;
            this.btnDeleteSelectedAssets.Visible = true;
            btnRemoveAsset.Enabled = true;
            btnRemoveAsset.Visible = true;
        }

        if (!t.toolbarsettings[Toolbar.ToolBarSetting.ShowExport])
        {
            this.btnExportAssets.Enabled = false;
            this.btnExportAssets.Visible = false;
        }
        else
        {
            this.btnExportAssets.Enabled = true;
            this.btnExportAssets.Visible = true;
        }

        // The import button ends up shown only when both ShowImport and IsImportEnabled are true.
        // For example, ShowImport true but no Administration right leaves it hidden, and so does
        // ShowImport false with the right.
        if (!t.toolbarsettings[Toolbar.ToolBarSetting.ShowImport])
        {
            if (IsImportEnabled)
            {
                this.btnImportAssets.Enabled = false;
                this.btnImportAssets.Visible = false;
            }
            else
            { 
                this.btnImportAssets.Enabled = false;
                this.btnImportAssets.Visible = false;
            }
        }
        else
        {
            if (IsImportEnabled)
            {

                this.btnImportAssets.Enabled = true;
                this.btnImportAssets.Visible = true;

            }
            else
            {
                this.btnImportAssets.Enabled = false;
                this.btnImportAssets.Visible = false;

            }
        }

        // This runs after the toolbar blocks, so it overrides any Enabled state they set. It
        // leaves Visible as they set it, and the create button explains why through its tooltip.
        if (UserDetails.GetSitesForThisUser().Count <= 0)
        {
            btnCreateAsset.Enabled = false;
            btnGenerateDashboard.Enabled = false;
            btnSettings.Enabled = false;
            btnTools.Enabled = false;
            btnExportAssets.Enabled = false;
            btnImportAssets.Enabled = false;
            btnSaveFilter.Enabled = false;
            ddlLimit.Enabled = false;

            btnCreateAsset.ToolTip = Resources.SMResources.ErrorAssetManagementNoSites;
        }

        if (!Page.IsPostBack)
        {
            // If this is the initial page load, initialize the Sort properties in ViewState
            this.ViewState["sortDirection_assets"] = "DESC";
            this.ViewState["sortField_assets"] = "name";
            this.ViewState["sortDirection_audit"] = "DESC";
            this.ViewState["sortField_audit"] = "isApproved";

            // Clearing lstFilters makes InitializeAssetFilter fetch and prune the filter values
            // fresh, instead of reusing a list from an earlier request.
            lstFilters = null;
            InitializeAssetFilter();

            //Initialize the settings for Asset Management
            LoadDefaultSettings();

            SqlParameter sp = new SqlParameter();


            // Collapse the filter tree
            TreeView tv = treeviewFilter.FindControl("assetFilterTree") as TreeView;
            tv.ExpandDepth = 0;
            Globals.modalsetup(ModalPopup_PanelErrorMessage.BehaviorID, btnErrorOk.ClientID, this.Page);


            //
            //Giving priority to query string filterset id rather than the user personalized one
            //
            Int32 assetID = -1; Int32 filterSetID = -1;  //default value or not filter is applied
            // A filter set ID in the query string takes priority over the user's stored default.
            // Convert.ToInt32 throws FormatException if the value is not numeric.
            if (Request.QueryString["assetfilter"] != null && Request.QueryString["assetfilter"].ToString() != String.Empty)
            {
                filterSetID = Convert.ToInt32(Request.QueryString["assetfilter"].ToString());
            }
            else
            {
                // Otherwise the user's stored default asset filter setting is fetched for the
                // Assets dashboard type.
                filterSetID = UserSettings.UserSettings.FetchDefaultSettingValue(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), UserSettings.UserSettings.SettingID.DefaultAssetFilterOptions, GarlaVoDashboard.Dashboard.DashboardType.Assets, null);
            }

            // The chosen filter set is applied first, then the page-size default is applied.
            loadDefaultFilter(filterSetID);
            loadDefaultTicketsPerPage();

            // Deep link to one asset: the grid is bound and stepped through page by page until a
            // row's data key matches, then that row is selected and the selection handler runs.
            // For example, with 3 pages and the asset on the second page, page 0 has no match,
            // PageIndex becomes 1 and the grid rebinds, and p=1 finds the row. Keys are compared
            // as strings.
            if (Request.QueryString.AllKeys.Contains("AssetID") && Request.QueryString["AssetID"] != null && Int32.TryParse(Request.QueryString["AssetID"].Trim(), out assetID))
            {
                AssetManagementGrid.DataBind();
                bool found = false;

                for (int p = 0; p < AssetManagementGrid.PageCount; p++)
                {
                    for (int i = 0; i < AssetManagementGrid.Rows.Count; i++)
                    {
                        if (AssetManagementGrid.DataKeys[i].Value.ToString() == assetID.ToString())
                        {
                            AssetManagementGrid.SelectedIndex = i;
                            AssetManagementGrid_SelectedIndexChanged(AssetManagementGrid, new EventArgs());
                            found = true;
                            break;
                        }
                    }

                    if (found){
                        break;
                    }
                    AssetManagementGrid.PageIndex += 1;
                    AssetManagementGrid.DataBind();
                }
            }
        }

        // On postbacks the dynamically created filter tree must be added again so its checked
        // state can be read. If that fails, the exception is swallowed and the page carries on
        // without the tree.
        if (Page.IsPostBack)
        {
            try
            {
                InitializeAssetFilter();
            }
            catch (Exception)
            { }
        }
    }

    /// <summary>
    /// Reads the current session's comma-separated rights list and walks each entry of
    /// Globals.LocValues. It returns true as soon as a granted entry maps to Administration_Text in
    /// Globals.LocNames, and returns false if there is no session rights value or no such entry.
    /// Example: rights "3,7" and a key "7" that maps to Administration_Text gives true.
    /// </summary>
    public static bool getImportAccess()
    {
        bool hasImportAccess = false;
        if (System.Web.HttpContext.Current.Session[Globals.UserInfo.UserRightsGroup.ToString()] != null)
        {
            foreach (KeyValuePair<string, string> kvp in Globals.LocValues)
            {
                bool g = false;

                // Each key is lowercased before it is compared with the split entries, and the
                // entries themselves are compared exactly as stored in the session.
                string [] sitesAccessible= System.Web.HttpContext.Current.Session[Globals.UserInfo.UserRightsGroup.ToString()].ToString().Split(',');
                foreach (string l in sitesAccessible)
                {
                    if (kvp.Key.ToLower().Equals(l))
                    {
                        g = true;
                    }
                }
                if (g)
                {
                    string hlpTxt = "";
                    switch (Globals.LocNames[kvp.Key])
                    {
                        case "Manage_Sites_Text":
                            break;
                        case "Dashboard_Text":
                            hlpTxt = Resources.SMResources.DashboardPageSubTitle;
                            break;
                        case "Generate_Reports_Text":
                            break;
                        case "Event_Log_Text":
                            break;
                        case "Ticketing_AddEdit_Text":
                            hlpTxt = Resources.SMResources.Features_Ticketing_AddEdit_Text;
                            break;
                        case "Manage_UsersGroups_Text":
                            break;
                        case "Edit_Sites_Text":
                            break;
                        case "Asset_Management_Text":
                            hlpTxt = Resources.SMResources.Features_Asset_Management_Text;
                            break;
                        case "Administration_Text":
                            hasImportAccess = true;
                            break;
                        case "KnowledgeBaseText":
                            hlpTxt = Resources.SMResources.KnowledgeBaseText;
                            break;
                        case "ReportsText":
                            hlpTxt = Resources.SMResources.ReportsText;
                            break;
                    }

                    if (hasImportAccess)
                        return hasImportAccess;
                }

            }
        }

        return hasImportAccess;
    }


    //Repopulate AssetTree on Postbacks
    /// <summary>
    /// This method re-initializes the AssetTree Filter when a new Post Back occurs
    /// </summary>
    protected void InitializeAssetFilter()
    {

        // When lstFilters is null, filters are fetched and then pruned against the user's
        // accessible assets. Otherwise the existing list is turned into a tree without being
        // pruned again.
        if (lstFilters == null)
        {
            lstFilters = GarlaVoFilter.Filter.FetchFilters(GarlaVoFilter.Filter.FilterType.AssetFilterType);

            DataTable dt = GetAccessibleAssets();

            // FilterFilter replaces FilterValues on the same widget objects and returns the same
            // list, so lstFilters now refers to the pruned widgets.
            List<GarlaVoFilter.Filter.FilterWidget> filteredfilter = FilterFilter(dt, lstFilters);

            treeviewFilter.Controls.Add(PopulateAssetFilterTree(filteredfilter));
        }
        else
        {
            treeviewFilter.Controls.Add(PopulateAssetFilterTree(lstFilters));
        }
    }
    /// <summary>
    /// Keeps only filter values that at least one row of dt matches, and edits each widget's
    /// FilterValues in place. Standard widgets map their display name to a dt column and test col =
    /// 'value'. Custom-control widgets take the value from the second column and apply their own
    /// rules for SLA, Assignee and option lists.
    /// </summary>
    protected static List<GarlaVoFilter.Filter.FilterWidget> FilterFilter(DataTable dt, List<GarlaVoFilter.Filter.FilterWidget> lstFilters)
    {
        //look through the filter values and see if there are actual assets under that value.
        //if not remove that value from the list
        foreach (GarlaVoFilter.Filter.FilterWidget fw in lstFilters)
        {
            string colName = fw.FilterName;
            // The sitename check runs before the resource-text chain, so a widget named sitename
            // is tested against Site_ID.
            if (fw.FilterTable != "CustomControl")
            {
                //look through the filter values and remove all of them that are invalid
                if (colName.ToLower() == "sitename"){
                    colName = "Site_ID";
                }
                if (colName == Resources.SMResources.DomainWorkgroupText)
                {
                    colName = "Domain";
                }
                else if (colName == Resources.SMResources.FunctionText)
                {
                    colName = "assetfunction";
                }
                else if (colName == Resources.SMResources.MachineModelText)
                {
                    colName = "machine_model";
                }
                else if (colName == Resources.SMResources.OperatingSystemText)
                {
                    colName = "operatingsystem";
                }
                else if (colName == Resources.SMResources.OwnerText)
                {
                    colName = "owner";
                }
                else if (colName == Resources.SMResources.AssetManagementDepartmentText)
                {
                    colName = "department";
                }
                else if (colName == Resources.SMResources.StatusText)
                {
                    colName = "status";
                }
                else if (colName == Resources.SMResources.RoomNumberText)
                {
                    colName = "roomnumber";
                }
                else if (colName == Resources.SMResources.AssetManagementClassificationLbl)
                {
                    colName = "classification";
                }
                else if (colName == Resources.SMResources.IPAddressText)
                {
                    colName = "ipaddress";
                }
                else if (colName == Resources.SMResources.SiteText)
                {
                    colName = "SiteName";
                }
                else if (colName == Resources.SMResources.LocationText)
                {
                    colName = "Location";
                }
                else if (colName == Resources.SMResources.ManufacturerText)
                {
                    colName = "Manufacturer";
                }
                // Clone copies only the schema, so filteredFilterValues starts empty and receives
                // only rows that pass the test.
                DataTable filteredFilterValues = fw.FilterValues.Clone();

                foreach (DataRow fv in fw.FilterValues.Rows)
                {
                    // The values table must have a column with the mapped name, because the value
                    // is read by colName. Example: Status maps to status, and the value O'Brien
                    // becomes the expression status = 'O''Brien'.
                    string value = fv[colName].ToString();
                    value = "'" + value.Replace("'", "''") + "'";
                    string view = colName + " = " + value;
                    // Location values also match rows whose Location equals a fixed marker string,
                    // so those assets keep the value in the list.
                    if (colName == "Location"){
                        view += " OR Location = 'SYAMNULL'";
                    }
                    DataRow[] rows = dt.Select(view);
                    if (rows.Count() > 0) //if we found at least 1 relevant row
                    {
                        //initialize the values otherwise cant filter
                        if ((colName == "assetfunction" || colName == "Location") && (fv[colName] == "" || fv[colName] == null))
                        {
                            fv[colName] = Resources.SMResources.UngroupedText;
                        }
                        filteredFilterValues.ImportRow(fv);
                    }
                }
                // Replaces the widget's values with only the rows that matched.
                fw.FilterValues = filteredFilterValues;
            }else{//custom Fields
                DataTable filteredFilterValues = fw.FilterValues.Clone();
                foreach (DataRow fv in fw.FilterValues.Rows)
                {
                    string value = string.Empty;
                    if (fw.FilterTable != "CustomControl")
                    {

                        if (colName == "classification"){
                            value = fv["classification_id"].ToString();
                        }else if(colName == "function"){
                            value = fv["function_id"].ToString();
                        }else if(colName == Resources.SMResources.SiteText){
                            colName = "Name";
                            value = fv["Name"].ToString();
                        }
                        else if (colName == "Assignee")
                        {
                            value = fv["assignee1"].ToString();
                        }

                        else if (colName == "Gen_Type")
                        {
                            value = fv["Gen_Type1"].ToString();
                        }

                        else if (colName.ToLower() == Resources.SMResources.LocationText.ToLower())
                        {
                            colName = "location";
                            value = fv["location"].ToString();
                        }
                        else if (colName == "Event_Name") //The filters should work using the Text not IDs
                        {
                            value = fv["event_Name"].ToString();
                        }
                        else
                        {
                            value = fv[1].ToString();
                        }

                    }
                    else
                    {
                        // Custom-control values are read from the second column of the values
                        // table.
                        value = fv[1].ToString();
                    }
                    

                    // Site-name values are never kept in this branch.
                    if (colName.ToLower() != "sitename")
                    {
                        string view = string.Empty;

                        //we need to take in "Within SLA" or "SLA Expired" as search parameters
                        if (colName == "SLA")
                        {
                            if (value == "Within SLA")
                            {
                                view = "TimeRemaining Not Like '%-%'";
                            }
                            else
                            {
                                view = "TimeRemaining Like '%-%'";
                            }
                        }
                        else
                        {
                            value = "'" + value.Replace("'", "''") + "'";
                            view = colName + " = " + value;
                        }
                        // *Return all "Assignee"s since colname will be replaced*
                        //*Return all "Generate Type"s since colname will be replaced*
                        DataRow[] rows;
                        // For Assignee, and for tables whose first column is optiontext, every row
                        // of dt counts, so each value is kept whenever dt has any row at all.
                        if (colName.ToLower() == "assignee" || fw.FilterValues.Columns[0].ColumnName.ToLower() == "optiontext")
                            rows = dt.Select();
                        else
                            rows = dt.Select(view);

                        if (rows.Count() > 0) //if we found at least 1 relevant row
                        {
                            if (colName == Resources.SMResources.LocationText && fv[Resources.SMResources.LocationText] == "")
                            {
                                fv[colName] = Resources.SMResources.UngroupedText;
                            }
                            // A null customer name is turned into empty strings in both name
                            // columns, so the copied row shows a blank instead of DBNull.
                            if (colName == "Customer_Name" && fv[colName] == DBNull.Value)
                            {
                                fv[colName] = string.Empty;
                                fv["Customer_Name1"] = string.Empty;
                            }
                            filteredFilterValues.ImportRow(fv);
                        }
                    }
                }
                fw.FilterValues = filteredFilterValues;
                
            }
            
        }

        // The same list object that was passed in, with each widget's FilterValues replaced.
        return lstFilters;
    }
    /// <summary>
    /// This method fetches the saved asset filter sets for the current user
    /// based on the values stored in the database and populates the UserFilters Placeholder
    /// with the saved values
    /// </summary>
    protected void LoadUserAssetFilters()
    {
        // Loads the user's saved asset filter sets sorted by name into a new tree. Each node's
        // text is the filter name and its value is the filter ID that
        // treeUserFilters_SelectedNodeChanged reads back.
        DataTable dt = new DataTable();
        int userID = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        GarlaVoFilter.Filter.FilterType tkt = GarlaVoFilter.Filter.FilterType.AssetFilterType;
        dt = AssetFilter.FilterAsset.FetchUserFilters(userID, tkt);
        DataView dv = dt.DefaultView;
        dv.Sort = "filterName asc";
        dt = dv.ToTable();
        TreeView myUserFilters = new TreeView();
        myUserFilters.SelectedNodeChanged += new EventHandler(treeUserFilters_SelectedNodeChanged);
        myUserFilters.CssClass = "userFilters";
        myUserFilters.ID = "userFilterTree";

        foreach (DataRow dr in dt.Rows)
        {
            string filterSetID = dr["filterID"].ToString();
            string filterName = dr["filterName"].ToString();

            TreeNode myFilterNode = new TreeNode(filterName, filterSetID);

            myUserFilters.Nodes.Add(myFilterNode);
        }

        // Clearing first keeps a repeated call from adding a second tree to the placeholder.
        userFilters.Controls.Clear();
        userFilters.Controls.Add(myUserFilters);

        upAssetFilter_UserFilters.Update();
    }
    /// <summary>
    /// This method is called when a user selects a saved Asset Filter from the list view
    /// and sets the values for processing
    /// </summary>
    protected void treeUserFilters_SelectedNodeChanged(object sender, EventArgs e)
    {
        // Clearing the name box makes btnFilterAssets_OnClick take the tree branch instead of the
        // free-text search.
        txtAssetNameFilter.Text = "";
        UpdatePanel1.Update();
        TreeView tree = (TreeView)sender;
        TreeNode node = tree.SelectedNode;

        string filterName = node.Text;
        int filterID = Convert.ToInt32(node.Value);

        txtFilterName.Text = filterName;
        // Storing the selected filter's name and ID in the save controls lets a later save refer
        // to the set the user picked.
        hdnFilterNameID.Value = filterID.ToString();
        upFilterSave.Update();
        
        DataTable dt = FilterAsset.FetchUserFilterDetails(filterID);

        //clear and re-initilialize the filters
        treeviewFilter.Controls.Clear();
        InitializeAssetFilter();

        TreeView myassetFilterTree = treeviewFilter.FindControl("assetFilterTree") as TreeView;

        foreach (DataRow dr in dt.Rows)
        {
            string filterNameString = dr["nodeName"].ToString();
            string filterIDString = dr["nodeValue"].ToString();

            // A saved detail row checks a child only when its nodeName equals the field name
            // resolved from the root's ID and its nodeValue equals the child's value. Matching
            // roots are expanded so the checks can be seen.
            foreach (TreeNode treeNode in myassetFilterTree.Nodes)
            {
                string treeNodeValue = AssetFilter.FilterAsset.GetFieldName((FilterAsset.FilterID)Convert.ToInt32(treeNode.Value));

                if (treeNodeValue == filterNameString)
                {
                    treeNode.Expand();
                    foreach (TreeNode childTreeNode in treeNode.ChildNodes)
                    {
                        string childTreeNodeValue = childTreeNode.Value;

                        if (childTreeNodeValue == filterIDString)
                        {
                            childTreeNode.Checked = true;
                        }
                    }
                }
            }

        }
        //update the screen to reflect the setting the user picked
        upAssetFilter.Update();
        // Runs the filter at once with the checks just set, as if the filter button had been
        // clicked.
        btnFilterAssets_OnClick(null, EventArgs.Empty);
    }
    /// <summary>
    /// This method populates the Asset Filter Tree View and returns the object to be placed
    /// on the AssetMgmt.aspx page
    /// </summary>
    /// <returns>populated TreeView to be added to AssetMgmt.aspx</returns>
    public TreeView PopulateAssetFilterTree(List<GarlaVoFilter.Filter.FilterWidget> lstFilters)
    {
        // Builds one root per widget, using its name and ID, and one checkbox child per value row.
        // The first column of a row is the display text and the second is the value that
        // btnFilterAssets_OnClick later puts into the WHERE clause.
        TreeView assetFilterTree = new TreeView();
        assetFilterTree.ID = "assetFilterTree";
        assetFilterTree.Width = 195;
        assetFilterTree.NodeWrap = true;
        // With client script off, expanding and collapsing nodes goes through the server, so the
        // tree's state is kept across postbacks.
        assetFilterTree.EnableClientScript = false;

        for (int i = 0; i < lstFilters.Count; i++)
        {
            TreeNode rootNode = new TreeNode(lstFilters[i].FilterName, lstFilters[i].FilterID.ToString());
            rootNode.SelectAction = TreeNodeSelectAction.None;

            if (lstFilters[i].FilterValues.Rows.Count > 0)
            {
                //variables to check or set the values
                string dispName; string value;
                foreach (DataRow dr in lstFilters[i].FilterValues.Rows)
                {
                    dispName = dr[0].ToString();
                    value = dr[1].ToString();

                    //the blank values are the actual "undefined" ones which need to be changed by name
                    if (dispName == string.Empty && value == string.Empty &&
                        lstFilters[i].FilterName != "Function" && 
                        lstFilters[i].FilterName != "Location")
                    {
                        dispName = "(Blank)";
                        value = "IS NULL";
                    }
                    else if (dispName == string.Empty && value != string.Empty &&
                        lstFilters[i].FilterName != "Function" &&
                        lstFilters[i].FilterName != "Location")
                    {
                        dispName = "(Blank)";
                    }
                    else if (dispName == string.Empty && value == string.Empty &&
                        (lstFilters[i].FilterName == "Function" ||
                        lstFilters[i].FilterName == "Location"))
                    {
                        dispName = Resources.SMResources.UngroupedText;
                        value = "IS NULL";
                    }
                    else if (dispName == string.Empty && value != string.Empty &&
                        (lstFilters[i].FilterName == "Function" ||
                        lstFilters[i].FilterName == "Location"))
                    {
                        dispName = "(Blank)";
                    }

                    //child node - the actual value in the DB that is addressed from the back end is "value"
                    TreeNode childNode = new TreeNode(dispName, value);
                    childNode.ShowCheckBox = true;
                    childNode.SelectAction = TreeNodeSelectAction.None;
                    rootNode.ChildNodes.Add(childNode);
                }
            }
            assetFilterTree.Nodes.Add(rootNode);
            assetFilterTree.Attributes.Add("onclick", "filterAssets(this, event)");
        }

        return assetFilterTree;
    }

    protected void btnFilterAssets_OnClick(object sender, EventArgs e)
    {
        DateTime start = DateTime.Now;

        if (txtAssetNameFilter.Text == string.Empty)
        {
            //begin with root node - which is the operand within the category
            TreeView tv = treeviewFilter.FindControl("assetFilterTree") as TreeView;
            tv.EnableClientScript = false;
            string rootNodeName = string.Empty;
            string WHERE_OR_LIKE = string.Empty;
            string WHERE_AND_AMS = string.Empty;
            string TABLE_ALIAS = string.Empty;

            foreach (TreeNode rootNode in tv.Nodes)
            {
                int n;
                // A root whose value is a negative integer is a custom field: its text is the
                // column name and alias cc sends its predicates to WHERE_AND_AMS. Other roots
                // resolve their column and table through FilterAsset.
                if (Int32.TryParse(rootNode.Value, out n) && n < 0)
                {
                    rootNodeName = rootNode.Text;
                    TABLE_ALIAS = "cc";
               
                }
                else
                {
                    rootNodeName = AssetFilter.FilterAsset.GetFieldName((FilterAsset.FilterID)Convert.ToInt32(rootNode.Value));

                    TABLE_ALIAS = AssetFilter.FilterAsset.FetchFilterTable((FilterAsset.FilterID)Convert.ToInt32(rootNode.Value));
                }
                if (TABLE_ALIAS == "Assets")
                {
                    TABLE_ALIAS = "a";
                }
                else if (TABLE_ALIAS == "ManagedSystems")
                {
                    TABLE_ALIAS = "ms";
                }
               

                //NODE WITHIN THE CATEGORY RETRIEVED FROM GUI IS THE CRITERIA
                WHERE_OR_LIKE += "(";
                WHERE_AND_AMS += "(";

                int orCount = 0;
                int asCount = 0;

                foreach (TreeNode childNode in rootNode.ChildNodes)
                {
                    string rootNodeValue = rootNodeName;

                    if (childNode.Checked == true)
                    {
                        string childNodeValue = SQL_ESCAPE(childNode.Value);
                        int i;
                        bool isInt = Int32.TryParse(childNodeValue, out i);

                        // These columns are always quoted even when the value looks numeric, and
                        // all custom fields are quoted too. Other numeric values are written
                        // without quotes.
                        if (rootNodeName == "Assignee" ||
                            rootNodeName == "RoomNumber" ||
                            TABLE_ALIAS == "cc" ||
                            rootNodeName =="Customer_Name")
                        {
                            isInt = false;
                        }

                        // A checked child with an empty value adds nothing unless it is a custom
                        // field, which gets a LIKE test.
                        if (childNodeValue != string.Empty && TABLE_ALIAS != "cc")
                        {
                            if (childNodeValue == "IS NULL"){
                                WHERE_OR_LIKE += TABLE_ALIAS + "." + rootNodeValue + " " + childNodeValue;
                            }else if(!isInt){
                                WHERE_OR_LIKE += TABLE_ALIAS + "." + rootNodeValue + " = '" + childNodeValue + "'";
                            }else{
                                WHERE_OR_LIKE += TABLE_ALIAS + "." + rootNodeValue + " = " + childNodeValue; 
                            }
                            
                            WHERE_OR_LIKE += " OR ";
                            orCount++;
                        }
                        else if (TABLE_ALIAS == "cc")
                        {
                            // Custom-field values are tested with a substring LIKE on the
                            // bracketed column name, and all of them are joined with OR.
                            WHERE_AND_AMS += "[" + rootNodeValue + "] like '%" + childNodeValue + "%'";
                            WHERE_AND_AMS += " OR ";
                            asCount++;

                        }
                    }
                }
                //
                //Until here the subcategories are added
                //
                if (orCount > 0)
                {
                    // Removes the trailing " OR " (4 characters), closes the group and appends "
                    // AND ". Example: Active and Retired checked under a.status give (a.status =
                    // 'Active' OR a.status = 'Retired') followed by AND.
                    WHERE_OR_LIKE = WHERE_OR_LIKE.Substring(0, WHERE_OR_LIKE.Length - 4);
                    WHERE_OR_LIKE += ") ";
                    WHERE_OR_LIKE += " AND ";
                }
                else
                {
                    // With no checked children, only the "(" added for this root is removed.
                    WHERE_OR_LIKE = WHERE_OR_LIKE.Substring(0, WHERE_OR_LIKE.Length - 1);
                }

                if (asCount > 0)
                {
                    WHERE_AND_AMS = WHERE_AND_AMS.Substring(0, WHERE_AND_AMS.Length - 4);
                    WHERE_AND_AMS += ") ";
                    WHERE_AND_AMS += " AND ";
                }
                else
                {
                    WHERE_AND_AMS = WHERE_AND_AMS.Substring(0, WHERE_AND_AMS.Length - 1);
                }
            }
            //
            //Until here the main filter node is added
            //
            if (WHERE_OR_LIKE != string.Empty)
            {
                // Removes the final " AND " (5 characters), so the result is the groups joined by
                // AND: OR inside each category, AND between categories.
                WHERE_OR_LIKE = WHERE_OR_LIKE.Substring(0, WHERE_OR_LIKE.Length - 5);
            }

            if (WHERE_AND_AMS != string.Empty)
            {
                WHERE_AND_AMS = WHERE_AND_AMS.Substring(0, WHERE_AND_AMS.Length - 5);
            }

            // The tree branch has no search text, so an empty parameter is passed.
            SqlParameter sp = new SqlParameter();

            LoadAssets(WHERE_OR_LIKE, WHERE_AND_AMS, sp);
        }
        else
        {
            // The free-text search resets the saved-filter selection, rebuilds the filter tree
            // with nothing checked and reloads the saved-filter list, so the screen shows no tree
            // filter alongside the text search.
            var pattern = txtAssetNameFilter.Text.Trim();
            txtFilterName.Text = "";
            hdnFilterNameID.Value = "";
            upFilterSave.Update();
            //clear and re-initilialize the filters
            treeviewFilter.Controls.Clear();
            InitializeAssetFilter();
            upAssetFilter.Update();
            LoadUserAssetFilters();

            // the search text is passed as a parameter, not pasted into the condition
            const string searchText = "@searchText";
            SqlParameter sp = new SqlParameter(searchText, pattern);
              // The condition matches assets where any listed asset, owner or device column
              // contains the text. {0} is replaced by the parameter name, not by the text, and the
              // custom-field fragment is empty.
              string wherecondition = String.Format("(a.Asset_id in (select distinct a.asset_id from assets a left join mdm_chrome_asset_assignment aa on aa.assetid = a.asset_id left join mdm_chrome_device d on d.id = aa.chromeid LEFT JOIN AssetOwner o ON a.Owner_ID = o.Owner_ID  where a.Serial_Number LIKE '%' + {0} + '%' OR d.annotateduser LIKE '%' + {0} + '%'  OR d.annotatedassetid LIKE '%' + {0} + '%'  OR d.annotatedlocation LIKE '%' + {0} + '%'  OR d.notes LIKE '%' + {0} + '%' OR a.MachineName LIKE '%' + {0} + '%' OR a.AssetDescription LIKE '%' + {0} + '%' OR a.AssetNumber LIKE '%' + {0} + '%' OR o.Owner LIKE '%' + {0} + '%' OR A.Asset_Notes LIKE '%' + {0} + '%'))", searchText);

            
            LoadAssets(wherecondition, string.Empty, sp);
            
        }
        
        // All five of these buttons are disabled together in the no-sites case on load. When that
        // holds, the dashboard is generated straight after the filter is applied.
        if (!btnCreateAsset.Enabled &&
                !btnImportAssets.Enabled &&
                !btnExportAssets.Enabled &&
                !btnSettings.Enabled &&
                !btnTools.Enabled)
        {

            btnGenerateDashboard_OnClick(null, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Doubles single quotes so a value can sit inside a quoted SQL string literal; for example,
    /// O'Neil becomes O''Neil.
    /// </summary>
    protected string SQL_ESCAPE(string text)
    {
        text = text.Replace("'", "''");
        return text;
    }
}
