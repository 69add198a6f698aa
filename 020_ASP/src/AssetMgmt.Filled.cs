// The members of AssetMgmt that its other pieces call and that no piece of the first commit holds,
// written from those callers.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Net.Sockets;
using System.Web.UI.WebControls;

public partial class AssetMgmt
{
    /// <summary>The name of the field an "add value" button adds to, for the add-value popup.</summary>
    protected string getFieldName(string buttonID)
    {
        // Known button ids map to localized resource text. Any other id falls through to a label
        // built from the id itself.
        switch (buttonID)
        {
            case "btnAddOwner": return Resources.SMResources.OwnerText;
            case "btnAddLocation": return Resources.SMResources.LocationText;
            case "btnAddFunction": return Resources.SMResources.FunctionText;
            case "btnAddRoomNumber": return Resources.SMResources.RoomNumberText;
            case "btnAddManufacturer": return Resources.SMResources.ManufacturerText;
            case "btnAddMachineModel": return Resources.SMResources.MachineModelText;
            case "btnAddStatus": return Resources.SMResources.StatusText;
            case "btnAddDept": return Resources.SMResources.AssetManagementDepartmentText;
            case "btnAddClassification": return Resources.SMResources.AssetManagementClassificationLbl;
        }
        // For an unlisted id, the "btnAdd" prefix is dropped and underscores become spaces, so
        // "btnAddLease_Term" gives "Lease Term".
        return buttonID.Replace("btnAdd", string.Empty).Replace("_", " ");
    }

    /// <summary>True for a dotted IPv4 address of four parts (192.168.0.1).</summary>
    protected static bool IsIPv4(string text)
    {
        IPAddress address;
        // The four-part check has to come first. IPAddress.TryParse also accepts shorter forms
        // such as "10.1" and reads them as IPv4 addresses. The family check then turns away IPv6
        // text. Null returns false before Split is reached.
        return text != null && text.Split('.').Length == 4
            && IPAddress.TryParse(text, out address) && address.AddressFamily == AddressFamily.InterNetwork;
    }

    /// <summary>Binds the audits list in the order the audit grid was last sorted by.</summary>
    protected void loadAudits()
    {
        DataTable dt = new DataTable();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("SELECT id, datecreated, name, location, isApproved FROM Audits", conn);
            // Fill opens the closed connection itself and closes it again, so no Open call is
            // needed here.
            new SqlDataAdapter(cmd).Fill(dt);
        }
        DataView dv = dt.DefaultView;
        // Convert.ToString of a missing ViewState entry gives an empty string, so the first load
        // leaves the audits unsorted.
        string sortField = Convert.ToString(ViewState["sortField_audit"]);
        // A stored field that is not one of the selected columns is ignored instead of being
        // handed to DataView.Sort.
        if (sortField != string.Empty && dt.Columns.Contains(sortField))
        {
            // Builds a sort string such as "name DESC". If no direction is stored, the string is
            // just the field name, which DataView sorts ascending.
            dv.Sort = sortField + " " + Convert.ToString(ViewState["sortDirection_audit"]);
        }
        grdAudits.DataSource = dv;
        grdAudits.DataBind();
    }

    /// <summary>Shows the rows of one audit in place of the audits list.</summary>
    protected void populateAuditDetails(int auditID)
    {
        // The id is kept in a hidden field so that paging the details grid can rebind the same
        // audit by reading it back.
        hdnAuditID.Value = auditID.ToString();
        grdAuditDetails.DataSource = GarlaVoAudit.GarlaVoAudit.FetchAuditDetails(auditID);
        grdAuditDetails.DataBind();
        panelAudits.Visible = false;
        panelAuditDetails.Visible = true;
        // Both update panels are refreshed so the panel swap above shows in a partial postback.
        upAuditDetails.Update();
        upPanelToolsHeader.Update();
    }

    /// <summary>The user's saved sort field and order for the asset list (-1 when none is saved).</summary>
    protected void LoadDefaultSettings()
    {
        // Settings are keyed by the user's number, which is looked up from the current user name
        // on each call.
        int userPk = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        int sortField = UserSettings.UserSettings.FetchDefaultSettingValue(userPk, UserSettings.UserSettings.SettingID.AssetsDefaultSortField, GarlaVoDashboard.Dashboard.DashboardType.Asset, null);
        int sortOrder = UserSettings.UserSettings.FetchDefaultSettingValue(userPk, UserSettings.UserSettings.SettingID.AssetsDefaultSortOrder, GarlaVoDashboard.Dashboard.DashboardType.Asset, null);

        // -1 means nothing is saved. A saved value that is not among the list's choices is also
        // skipped, and the list keeps its current choice.
        if (sortField != -1 && ddlDefaultSortField.Items.FindByValue(sortField.ToString()) != null)
        {
            ddlDefaultSortField.SelectedValue = sortField.ToString();
            // The asset sort field is stored as the item's visible text, not its value.
            ViewState["sortField_assets"] = ddlDefaultSortField.SelectedItem.Text;
        }
        if (sortOrder != -1 && ddlDefaultSortOrder.Items.FindByValue(sortOrder.ToString()) != null)
        {
            ddlDefaultSortOrder.SelectedValue = sortOrder.ToString();
            // A stored order of 1 gives "ASC". Any other stored value found in the list gives
            // "DESC".
            ViewState["sortDirection_assets"] = sortOrder == 1 ? "ASC" : "DESC";
        }
    }

    /// <summary>
    /// Lists the user's saved filter sets as default choices, and applies the given set (from the
    /// query string or the user's default) by checking its nodes in the filter tree; -1 applies none.
    /// </summary>
    protected void loadDefaultFilter(int filterSetID)
    {
        int userPk = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        DataTable sets = AssetFilter.FilterAsset.FetchUserFilters(userPk, GarlaVoFilter.Filter.FilterType.AssetFilterType);
        // The choices are rebuilt on every call, with "none" at value -1 always first.
        ddlDefaultFilters.Items.Clear();
        ddlDefaultFilters.Items.Add(new ListItem(Resources.SMResources.AssetManagementDDLItemNone, "-1"));
        foreach (DataRow dr in sets.Rows)
        {
            // Each set's filterID becomes the item value, so the FindByValue check below also
            // confirms that the requested set belongs to this user.
            ddlDefaultFilters.Items.Add(new ListItem(dr["filterName"].ToString(), dr["filterID"].ToString()));
        }

        // When no set is requested, or the id is not one of the user's sets, the method stops
        // after listing and the tree is left as it is.
        if (filterSetID == -1 || ddlDefaultFilters.Items.FindByValue(filterSetID.ToString()) == null)
        {
            return;
        }
        ddlDefaultFilters.SelectedValue = filterSetID.ToString();
        txtFilterName.Text = ddlDefaultFilters.SelectedItem.Text;
        hdnFilterNameID.Value = filterSetID.ToString();

        TreeView tree = treeviewFilter.FindControl("assetFilterTree") as TreeView;
        // Each saved row names a field and a value. The row's field name is matched against the
        // top node's FilterID value turned into a field name, and then every child with an equal
        // value is checked. Nodes are only checked here, never unchecked.
        foreach (DataRow dr in AssetFilter.FilterAsset.FetchUserFilterDetails(filterSetID).Rows)
        {
            foreach (TreeNode node in tree.Nodes)
            {
                if (AssetFilter.FilterAsset.GetFieldName((AssetFilter.FilterAsset.FilterID)Convert.ToInt32(node.Value)) != dr["nodeName"].ToString())
                {
                    continue;
                }
                foreach (TreeNode child in node.ChildNodes)
                {
                    if (child.Value == dr["nodeValue"].ToString())
                    {
                        child.Checked = true;
                    }
                }
            }
        }
        // Runs the filter as though its button were clicked, passing a null sender.
        btnFilterAssets_OnClick(null, EventArgs.Empty);
    }

    /// <summary>The user's saved number of assets per page, when it is one of the choices.</summary>
    protected void loadDefaultTicketsPerPage()
    {
        int userPk = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        int perPage = UserSettings.UserSettings.FetchDefaultSettingValue(userPk, UserSettings.UserSettings.SettingID.TICKETSPERPAGE, GarlaVoDashboard.Dashboard.DashboardType.Asset, null);
        // Only a positive saved count that is also one of the list's choices is applied. The list
        // and the grid's PageSize are set together so that they agree.
        if (perPage > 0 && ddlLimit.Items.FindByValue(perPage.ToString()) != null)
        {
            ddlLimit.SelectedValue = perPage.ToString();
            AssetManagementGrid.PageSize = perPage;
        }
    }

    /// <summary>Rebinds the lists whose data source takes the asset's site.</summary>
    protected void ddlAssetSite_SelectedIndexChanged(object sender, EventArgs e)
    {
        SqlDataSource[] sources = { SqlDS_ddlAssetOwner, SqlDS_ddlAssetLocation, SqlDS_ddlAssetRoomNumber, SqlDS_ddlDepartmentFilter };
        foreach (SqlDataSource source in sources)
        {
            // Sources that are null or have no Site_ID parameter are skipped. The others take the
            // chosen site as the parameter's default value.
            if (source != null && source.SelectParameters["Site_ID"] != null)
            {
                source.SelectParameters["Site_ID"].DefaultValue = ddlAssetSite.SelectedValue;
            }
        }
        DropDownList[] lists = { ddlAssetOwner, ddlAssetLocation, ddlAssetRoomNumber, ddlAssetDepartment };
        foreach (DropDownList list in lists)
        {
            // The old site's entries are cleared, and a "none" item with an empty value is added
            // before the list binds to its source again.
            list.Items.Clear();
            list.Items.Add(new ListItem(Resources.SMResources.AssetManagementDDLItemNone, string.Empty));
            list.DataBind();
        }
    }

    /// <summary>The text of a pick-list entry from its id.</summary>
    private string GetValueForFieldID(int id, AssetDDLFields field)
    {
        string tableName, columnName;
        // The key column is taken to be the column name plus "_ID", so a column "Owner" is looked
        // up by "Owner_ID". Only the id is passed as a parameter, because table and column names
        // are joined into the command text.
        GetDbNames(field, out tableName, out columnName);
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("SELECT " + columnName + " FROM " + tableName + " WHERE " + columnName + "_ID = @id", conn);
            cmd.Parameters.AddWithValue("@id", id);
            conn.Open();
            object value = cmd.ExecuteScalar();
            // A missing row and a NULL value both give an empty string.
            return value == null || value == DBNull.Value ? string.Empty : value.ToString();
        }
    }

    /// <summary>
    /// The procedure parameter (Owner_ID, Location_ID ...) of a pick-list field: the id chosen in its
    /// list, or null when nothing (or "none") is chosen. The owner, location, room and function lists
    /// are keyed by text, so their text is turned into its id.
    /// </summary>
    private SqlParameter GetParameterForDDL(AssetDDLFields field)
    {
        string tableName, columnName;
        GetDbNames(field, out tableName, out columnName);
        DropDownList list = FieldList(field);
        // The parameter starts as DBNull, so every early return sends SQL NULL.
        SqlParameter parameter = new SqlParameter(columnName + "_ID", DBNull.Value);
        string value = list.SelectedValue;
        // An empty value, "-1" and the "none" text all count as nothing chosen.
        if (value == null || value == string.Empty || value == "-1" || value == Resources.SMResources.AssetManagementDDLItemNone)
        {
            return parameter;
        }

        int id;
        // The four text-keyed lists, and any list whose value is not an integer, are looked up by
        // text. Otherwise the parsed value is used with no query. For example, a manufacturer
        // value "12" gives 12 directly, while an owner value "Front Office" is searched for its
        // id.
        if (field == AssetDDLFields.OWNER || field == AssetDDLFields.LOCATION || field == AssetDDLFields.ROOMNUMBER || field == AssetDDLFields.FUNCTION || !int.TryParse(value, out id))
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT " + columnName + "_ID FROM " + tableName + " WHERE " + columnName + " = @value", conn);
                cmd.Parameters.AddWithValue("@value", value);
                conn.Open();
                object found = cmd.ExecuteScalar();
                // Text that matches no row still yields a NULL parameter.
                if (found == null || found == DBNull.Value)
                {
                    return parameter;
                }
                // If several rows share the text, ExecuteScalar returns the id from the first row.
                id = Convert.ToInt32(found);
            }
        }
        parameter.Value = id;
        return parameter;
    }

    private DropDownList FieldList(AssetDDLFields field)
    {
        // Any field not listed here raises an ArgumentException.
        switch (field)
        {
            case AssetDDLFields.MANUFACTURER: return ddlAssetManufacturer;
            case AssetDDLFields.MACHINEMODEL: return ddlAssetMachineModel;
            case AssetDDLFields.CLASSIFICATION: return ddlAssetClassification;
            case AssetDDLFields.DEPRECIATION_METHOD: return ddlAssetDepreciationMethod;
            case AssetDDLFields.DEPARTMENT: return ddlAssetDepartment;
            case AssetDDLFields.FUNCTION: return ddlAssetFunction;
            case AssetDDLFields.LOCATION: return ddlAssetLocation;
            case AssetDDLFields.OWNER: return ddlAssetOwner;
            case AssetDDLFields.STATUS: return ddlAssetStatus;
            case AssetDDLFields.VENDOR: return ddlAssetVendor;
            case AssetDDLFields.VENDOR_WEB_LINK: return ddlAssetVendor_Web_Link;
            case AssetDDLFields.WARRANTY_MONTHS: return ddlAssetWarranty_Months;
            case AssetDDLFields.LEASE_TERM: return ddlAssetLease_Term;
            case AssetDDLFields.LIFE_CYCLE_MONTHS: return ddlAssetLife_Cycle_Months;
            case AssetDDLFields.FINANCIAL_GRANT: return ddlAssetFinancialGrant;
            case AssetDDLFields.SERVICE_CONTRACT_NUMBER: return ddlAssetService_Contract_No;
            case AssetDDLFields.SERVICE_CONTRACT_VENDOR: return ddlAssetService_Contract_Vendor;
            case AssetDDLFields.ROOMNUMBER: return ddlAssetRoomNumber;
        }
        throw new ArgumentException();
    }

    /// <summary>
    /// The remote console link of a managed system goes through relayWindow.aspx to its address at
    /// its site, as serverDetails.aspx does; a system with no address shows the "disabled" text.
    /// </summary>
    protected void SetRemoteConsoleIconsVisibility(string managedSystemID)
    {
        // Both icons start hidden, and only the console icon can be turned back on below, so the
        // desktop icon stays hidden after this call.
        RemoteDesktopIcon.Visible = false;
        RemoteConsoleIcon.Visible = false;
        DataTable dt = new DataTable();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            // The LEFT JOIN keeps a system that has no site. Its Name and Site_ID then come back
            // as DBNull and are appended as empty text.
            SqlCommand cmd = new SqlCommand("SELECT ms.IPAddress, s.Site_ID, s.Name FROM ManagedSystems ms LEFT JOIN Sites s ON s.Site_ID = ms.Site_ID WHERE ms.ManagedSystem_ID = @id", conn);
            cmd.Parameters.AddWithValue("@id", managedSystemID);
            new SqlDataAdapter(cmd).Fill(dt);
        }
        // When there is no row or no address, the console icon stays hidden.
        if (dt.Rows.Count > 0 && dt.Rows[0]["IPAddress"].ToString() != string.Empty)
        {
            // The port is fixed at 5900, and the values are appended as they stand, without URL
            // encoding.
            RemoteConsoleIcon.NavigateUrl = "~/relayWindow.aspx?sitename=" + dt.Rows[0]["Name"] + "&siteid=" + dt.Rows[0]["Site_ID"] + "&targip=" + dt.Rows[0]["IPAddress"] + "&targport=5900&targuniqueid=" + managedSystemID;
            RemoteConsoleIcon.Visible = true;
        }
        // The "disabled" label is always the opposite of the console icon's visibility.
        lblRemoteIconsDisabled.Visible = !RemoteConsoleIcon.Visible;
    }

    /// <summary>
    /// Shared by the pick lists: an entry with no text is shown as "none", and a "none" entry (value
    /// -1) leads the list once.
    /// </summary>
    protected void ddlAsset_OnDatabound(object sender, EventArgs e)
    {
        DropDownList ddl = (DropDownList)sender;
        foreach (ListItem li in ddl.Items)
        {
            // Blank entries are renamed first, so the FindByText check below counts them as the
            // "none" entry. A list that already holds a blank entry therefore gets no extra -1
            // item. Binding again also finds the existing item, so "none" is never added twice.
            if (li.Text == string.Empty)
            {
                li.Text = Resources.SMResources.AssetManagementDDLItemNone;
            }
        }
        if (ddl.Items.FindByText(Resources.SMResources.AssetManagementDDLItemNone) == null)
        {
            ddl.Items.Insert(0, new ListItem(Resources.SMResources.AssetManagementDDLItemNone, "-1"));
        }
    }

    /// <summary>
    /// Each list's handler forwards to the shared handler above.
    /// </summary>
    protected void ddlAssetManufacturer_OnDatabound(object sender, EventArgs e) { ddlAsset_OnDatabound(sender, e); }
    protected void ddlAssetMachineModel_OnDatabound(object sender, EventArgs e) { ddlAsset_OnDatabound(sender, e); }
    protected void ddlAssetClassification_OnDatabound(object sender, EventArgs e) { ddlAsset_OnDatabound(sender, e); }
    protected void ddlAssetDepartment_OnDataBound(object sender, EventArgs e) { ddlAsset_OnDatabound(sender, e); }
    protected void ddlAssetFunction_OnDataBound(object sender, EventArgs e) { ddlAsset_OnDatabound(sender, e); }
    protected void ddlAssetLocation_OnDataBound(object sender, EventArgs e) { ddlAsset_OnDatabound(sender, e); }
    protected void ddlAssetOwner_OnDataBound(object sender, EventArgs e) { ddlAsset_OnDatabound(sender, e); }
    protected void ddlAssetVendor_OnDatabound(object sender, EventArgs e) { ddlAsset_OnDatabound(sender, e); }
    protected void ddlAssetVendor_Web_Link_OnDatabound(object sender, EventArgs e) { ddlAsset_OnDatabound(sender, e); }

    /// <summary>Opens the tools tab on the audits list.</summary>
    protected void btnShowTools_OnClick(object sender, EventArgs e)
    {
        // The tools tab always opens on a freshly loaded audits list, not on an audit's details.
        panelToolsTab.Visible = true;
        panelAudits.Visible = true;
        panelAuditDetails.Visible = false;
        loadAudits();
        upPanelToolsHeader.Update();
    }

    /// <summary>Closes the tools tab and shows the asset list again, as reconciling may have changed it.</summary>
    protected void btnCloseTools_OnClick(object sender, EventArgs e)
    {
        panelToolsTab.Visible = false;
        upPanelToolsHeader.Update();
        // The asset filter is run again so the asset list reflects any reconciling.
        btnFilterAssets_OnClick(null, EventArgs.Empty);
    }

    /// <summary>A sort on the same column turns the direction; a sort on another starts ascending.</summary>
    protected void grdAudits_OnSorting(object sender, GridViewSortEventArgs e)
    {
        // For example, with name sorted ascending, sorting name again gives DESC, while sorting
        // location gives location ASC. On the first sort the stored field is empty, so it always
        // starts ascending.
        if (Convert.ToString(ViewState["sortField_audit"]) == e.SortExpression)
        {
            ViewState["sortDirection_audit"] = Convert.ToString(ViewState["sortDirection_audit"]) == "ASC" ? "DESC" : "ASC";
        }
        else
        {
            ViewState["sortField_audit"] = e.SortExpression;
            ViewState["sortDirection_audit"] = "ASC";
        }
        loadAudits();
    }

    /// <summary>Shows an audit's state as text: approved (reconciled) or in process.</summary>
    protected void grdAudits_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow && e.Row.Cells.Count > 4)
        {
            // The fifth cell is read as the approval flag. Both "True" and "1" count as approved.
            // The cell-count check keeps rows with fewer cells untouched.
            bool approved = e.Row.Cells[4].Text == "True" || e.Row.Cells[4].Text == "1";
            e.Row.Cells[4].Text = approved ? Resources.SMResources.AssetAuditor_ReconcileText : Resources.SMResources.Audit_InProcessText;
        }
    }

    /// <summary>
    /// "reconcile" and "viewedit" open the audit's rows (CommandArgument is the row's index in the
    /// data); "archive" deletes the audit and its rows (CommandArgument is the index on the page).
    /// </summary>
    protected void grdAudits_OnRowCommand(object sender, GridViewCommandEventArgs e)
    {
        int index;
        // A command argument that is not a number is ignored.
        if (!int.TryParse(Convert.ToString(e.CommandArgument), out index))
        {
            return;
        }
        if (e.CommandName == "archive")
        {
            int auditID = Convert.ToInt32(grdAudits.DataKeys[index].Value);
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // The audit's rows are deleted before the audit itself, in one batch that uses the
                // same @id for both.
                SqlCommand cmd = new SqlCommand("DELETE FROM Audit_Details WHERE auditID = @id; DELETE FROM Audits WHERE id = @id", conn);
                cmd.Parameters.AddWithValue("@id", auditID);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            loadAudits();
        }
        else if (e.CommandName == "reconcile" || e.CommandName == "viewedit")
        {
            // Turns the row's index in the data into its index on the current page. For example,
            // index 23 on page 2 with a page size of 10 gives 3.
            int pageIndex = index - grdAudits.PageIndex * grdAudits.PageSize;
            // Records which command opened the details.
            hdnAuditCommand.Value = e.CommandName;
            populateAuditDetails(Convert.ToInt32(grdAudits.DataKeys[pageIndex].Value));
        }
    }

    protected void grdAudits_OnPageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new page index must be set before the list rebinds.
        grdAudits.PageIndex = e.NewPageIndex;
        loadAudits();
    }

    protected void grdAuditDetails_OnPageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        grdAuditDetails.PageIndex = e.NewPageIndex;
        // The audit id is read back from the hidden field set by populateAuditDetails.
        populateAuditDetails(Convert.ToInt32(hdnAuditID.Value));
    }

    /// <summary>
    /// Lists the directory's users whose name holds the text typed as the new owner; a site with no
    /// directory service shows the warning instead.
    /// </summary>
    protected void btnADSearch_click(object sender, EventArgs e)
    {
        lbADUsers.Items.Clear();
        lblADWarning.Visible = false;
        // When the directory check fails, only the warning is shown and no search runs.
        if (!GarlaVoDirectory.DirectoryServicesHelper.inDirectory())
        {
            lblADWarning.Visible = true;
        }
        else
        {
            try
            {
                string path = "LDAP://" + GarlaVoDirectory.DirectoryServicesHelper.GetDirectoryIp() + ":" + GarlaVoDirectory.DirectoryServicesHelper.GetDirectoryPort() + "/" + GarlaVoDirectory.DirectoryServicesHelper.GetSetting(GarlaVoDirectory.DirectoryServicesHelper.Settings.DomainPath);
                using (System.DirectoryServices.DirectoryEntry root = new System.DirectoryServices.DirectoryEntry(path))
                using (System.DirectoryServices.DirectorySearcher searcher = new System.DirectoryServices.DirectorySearcher(root))
                {
                    // The backslash is escaped first, so the backslashes added by the later
                    // escapes are not doubled. For example, "a*b" becomes "a\2ab".
                    string text = txtNewFieldValue.Text.Trim().Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29");
                    // Matches user objects whose cn or sAMAccountName contains the typed text.
                    searcher.Filter = "(&(objectClass=user)(|(cn=*" + text + "*)(sAMAccountName=*" + text + "*)))";
                    searcher.PropertiesToLoad.Add("cn");
                    foreach (System.DirectoryServices.SearchResult result in searcher.FindAll())
                    {
                        // Results with no cn value are skipped.
                        if (result.Properties["cn"].Count > 0)
                        {
                            lbADUsers.Items.Add(result.Properties["cn"][0].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and the warning is shown. Users added before the failure
                // stay in the list.
                Globals.writeToSysLog(ex.Message);
                lblADWarning.Visible = true;
            }
        }
        // Both popups are shown again so they stay open after the postback.
        ModalPopupExtender_PanelAddEditAsset.Show();
        ModalPopup_AddAssetField.Show();
        upADLB.Update();
    }

    /// <summary>The chosen directory user becomes the new owner's text.</summary>
    protected void lbADUsers_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        // With no user selected, the typed text is left unchanged.
        if (lbADUsers.SelectedItem != null)
        {
            txtNewFieldValue.Text = lbADUsers.SelectedItem.Text;
        }
        ModalPopupExtender_PanelAddEditAsset.Show();
        ModalPopup_AddAssetField.Show();
        upNewFieldValue.Update();
    }
}
