/*
 * Drives the asset management page's grid and its add/edit asset popup. As each grid row binds,
 * sortable header links get translated captions and a CSS class that marks the sort state, cells
 * past the user's saved (or default) column list are hidden, data rows become clickable for
 * selection, and date, location and function cells are reformatted for display. Paging and
 * page-size changes rerun the filter button handler before rebinding the grid. In the popup, a
 * hidden field carries the pressed add button's ID to the apply handler, which maps it to an
 * AssetDDLFields value to insert. Remove buttons and dropdowns map their own control IDs the same
 * way, and a dropdown change enables its remove button only when the selected value has a matching
 * database row.
 */
#region Namespaces

using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

#endregion

public partial class AssetMgmt : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{

    #region AssetManagement Grid Related Functions

    /// <summary>
    /// Runs once for every row the grid binds, whether header, data or another row type. Header
    /// rows get their captions and sort styling. The column-hiding step runs for every row type, so
    /// all rows hide the same cells. Only data rows get the click script and the date, location and
    /// function formatting. The user's column list and each column index are looked up again on
    /// every call.
    /// </summary>
    protected void AssetManagementGrid_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // The first two cells of every row come before the first user data column, so a data
        // column index from the settings lookups maps to cell index + 2. For example, a column
        // index of 3 lands in cell 5.
        int intOffset = 2;
        if (e.Row.RowType == DataControlRowType.Header)
        {
            for (int index = 0; index < e.Row.Cells.Count; index++)
            {
                // Only header cells whose first child control is a LinkButton, which is how
                // sortable column headers render, are changed. Other cells yield null and are left
                // as they are.
                LinkButton lb = e.Row.Cells[index].Controls.Count > 0 ? e.Row.Cells[index].Controls[0] as LinkButton : null;
                if (lb != null)
                {
                    //For each gridview header, decode the HTML encoding for any characters that have issues.
                    lb.Text = System.Web.HttpUtility.HtmlDecode(lb.Text);

                    // The decoded caption is passed to TranslateAssetColumn. Both branches below
                    // replace the caption with that translated text, so only the CSS class depends
                    // on the sort state.
                    string fieldName = lb.Text.ToString();
                    string newFieldName = TranslateAssetColumn(fieldName);
                    string headerText = System.Web.HttpUtility.HtmlDecode(lb.Text);
                    // Both ViewState["sortField_assets"] and ViewState["sortDirection_assets"]
                    // must be set before the header binds, because calling ToString on a missing
                    // entry throws NullReferenceException. Both sides of the comparison are
                    // HTML-decoded so that encoded characters still match.
                    string sortField = System.Web.HttpUtility.HtmlDecode(ViewState["sortField_assets"].ToString());
                    //This marks the currently selected sort column with a CSS class depending
                    // on the state of the sorting.
                    if (headerText == sortField)
                    {
                        string direction = ViewState["sortDirection_assets"].ToString();
                        // Any stored direction other than the exact text "ASC" is treated as
                        // descending and gets the ActiveSortDown class.
                        if (direction == "ASC")
                        {
                            direction = "&uarr;";
                            lb.CssClass = "ActiveSortUp";
                        }
                        else
                        {
                            direction = "&darr;";
                            lb.CssClass = "ActiveSortDown";
                        }
                        // The caption is replaced only after the comparison, so matching is done
                        // against the untranslated column name that ViewState holds.
                        lb.Text = newFieldName;
                    }
                    else
                    {
                        lb.Text = newFieldName;
                        lb.CssClass = "SortField";
                    }
                }
            }
        }

        // The numeric user key is resolved from the current user name. Convert.ToInt32 throws if
        // the returned value cannot be converted.
        int userID = Convert.ToInt32 (UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));

        //Build a list of visible columns the user has.  If there are none, load the default list.
        DataTable columns = new DataTable();
        columns = UserSettings.AssetManagment.AssetManagement.fetchAssetUserColumns(userID);
        // An empty saved column list falls back to the default display columns. Only the row count
        // of the resulting table is used here.
        if (columns.Rows.Count == 0)
        {
            DataTable table = new DataTable();
            table = UserSettings.AssetManagment.AssetManagement.loadDefaultDisplayColumns();
            columns = table;
        }

        int visibleColumnCount = columns.Rows.Count;
        // Example: with 5 visible columns and 12 cells, the loop hides cells 7 through 11 and also
        // hides cell 1. If the row has no more than visibleColumnCount + 2 cells, the loop body
        // never runs and cell 1 stays visible.
        for (int index = (visibleColumnCount + intOffset); index < e.Row.Cells.Count; index++)
        {
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[index].Visible = false;
        }
        
        //If the row is a row of the gridview and not of a different kind, add the row clicking support.
        if (((System.Web.UI.WebControls.DataControlRowType)e.Row.RowType).Equals(System.Web.UI.WebControls.DataControlRowType.DataRow))
        {
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='pointer'");
            // The script takes event.srcElement and falls back to event.target. It posts back only
            // when the click lands on a TD itself, so clicks on links or inputs inside a cell do
            // not select the row. The "Select$" plus row index argument raises the grid's select
            // command for this row.
            e.Row.Attributes.Add("onclick", "var ele = event.srcElement; if(!ele){ ele = event.target; } if(ele.tagName == 'TD'){ " +
                this.Page.ClientScript.GetPostBackEventReference(this.AssetManagementGrid, "Select$" + e.Row.RowIndex) + " } ");

        }

        //this prepares the date fields to display just as dates. Hours/mins do not display in the grid view.
        if (((System.Web.UI.WebControls.DataControlRowType)e.Row.RowType).Equals(System.Web.UI.WebControls.DataControlRowType.DataRow))
        {
            string date;
            DateTime myDate;

            //Date_Installed
            int dateInstalled = UserSettings.AssetManagment.AssetManagement.GetAssetDateInstalledColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            // Every date block below follows this pattern. A lookup result of -1 means the column
            // is not in the user's layout, and the block is skipped. Otherwise the cell text is
            // parsed with Convert.ToDateTime under the current culture, and any text that is not a
            // date throws FormatException. The time part is dropped from the output, which shows a
            // four-digit year, the culture's abbreviated month name and a two-digit day.
            if (dateInstalled != -1)
            {
                // The column index is shifted by intOffset to reach the rendered cell.
                date = e.Row.Cells[dateInstalled + intOffset].Text.ToString();
                // A GridView renders an empty cell as "&nbsp;", so that value is treated the same
                // as an empty string and is not parsed.
                if (date != String.Empty && date != "&nbsp;")
                {
                    myDate = Convert.ToDateTime(date);
                    e.Row.Cells[dateInstalled + intOffset].Text = myDate.ToString("yyyy-MMM-dd", System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                }
            }

            //Last Inventoried
            int lastInventoried = UserSettings.AssetManagment.AssetManagement.GetAssetLastInventoriedColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            // Follows the same skip-on-minus-one, parse and reformat steps as the installed-date
            // block.
            if (lastInventoried != -1)
            {
                date = e.Row.Cells[lastInventoried + intOffset].Text.ToString();
                if (date != String.Empty && date != "&nbsp;")
                {
                    myDate = Convert.ToDateTime(date);
                    e.Row.Cells[lastInventoried + intOffset].Text = myDate.ToString("yyyy-MMM-dd", System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                }
            }

            //Lease Start Date
            int leaseStartDate = UserSettings.AssetManagment.AssetManagement.GetAssetLeaseStartDateColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            // Lease dates use the same parse and format, so both lease cells render in the same
            // year-month-day shape.
            if (leaseStartDate != -1)
            {
                date = e.Row.Cells[leaseStartDate + intOffset].Text.ToString();
                if (date != String.Empty && date != "&nbsp;")
                {
                    myDate = Convert.ToDateTime(date);
                    e.Row.Cells[leaseStartDate + intOffset].Text = myDate.ToString("yyyy-MMM-dd", System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                }
            }

            //Lease End Date
            int leaseEndDate = UserSettings.AssetManagment.AssetManagement.GetAssetLeaseEndDateColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            if (leaseEndDate != -1)
            {
                date = e.Row.Cells[leaseEndDate + intOffset].Text.ToString();
                if (date != String.Empty && date != "&nbsp;")
                {
                    myDate = Convert.ToDateTime(date);
                    e.Row.Cells[leaseEndDate + intOffset].Text = myDate.ToString("yyyy-MMM-dd", System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                }
            }

            //Retired Date
            int retiredDate = UserSettings.AssetManagment.AssetManagement.GetAssetRetiredDateColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            // The retired date is reformatted only when its cell holds text. Empty cells keep
            // their "&nbsp;" content.
            if (retiredDate != -1)
            {
                date = e.Row.Cells[retiredDate + intOffset].Text.ToString();
                if (date != String.Empty && date != "&nbsp;")
                {
                    myDate = Convert.ToDateTime(date);
                    e.Row.Cells[retiredDate + intOffset].Text = myDate.ToString("yyyy-MMM-dd", System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                }
            }

            //Scheduled Replacement Date
            int replacementDate = UserSettings.AssetManagment.AssetManagement.GetAssetScheduledReplacementDateColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            if (replacementDate != -1)
            {
                date = e.Row.Cells[replacementDate + intOffset].Text.ToString();
                if (date != String.Empty && date != "&nbsp;")
                {
                    myDate = Convert.ToDateTime(date);
                    e.Row.Cells[replacementDate + intOffset].Text = myDate.ToString("yyyy-MMM-dd", System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                }
            }

            //Service Contract Start Date
            int serviceContractStartDate = UserSettings.AssetManagment.AssetManagement.GetAssetServiceContractStartDateColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            if (serviceContractStartDate != -1)
            {
                date = e.Row.Cells[serviceContractStartDate + intOffset].Text.ToString();
                if (date != String.Empty && date != "&nbsp;")
                {
                    myDate = Convert.ToDateTime(date);
                    e.Row.Cells[serviceContractStartDate + intOffset].Text = myDate.ToString("yyyy-MMM-dd", System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                }
            }

            //Service Contract End Date
            int serviceContractEndDate = UserSettings.AssetManagment.AssetManagement.GetAssetServiceContractEndDateColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            if (serviceContractEndDate != -1)
            {
                date = e.Row.Cells[serviceContractEndDate + intOffset].Text.ToString();
                if (date != String.Empty && date != "&nbsp;")
                {
                    myDate = Convert.ToDateTime(date);
                    e.Row.Cells[serviceContractEndDate + intOffset].Text = myDate.ToString("yyyy-MMM-dd", System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                }
            }

            //Warranty Expiration Date
            int warrantyDate = UserSettings.AssetManagment.AssetManagement.GetAssetWarrantyExpDateColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            if (warrantyDate != -1)
            {
                date = e.Row.Cells[warrantyDate + intOffset].Text.ToString();
                if (date != String.Empty && date != "&nbsp;")
                {
                    myDate = Convert.ToDateTime(date);
                    e.Row.Cells[warrantyDate + intOffset].Text = myDate.ToString("yyyy-MMM-dd", System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                }
            }

            //Date Removed
            int dateRemoved = UserSettings.AssetManagment.AssetManagement.GetAssetDateRemovedColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            if (dateRemoved != -1)
            {
                date = e.Row.Cells[dateRemoved + intOffset].Text.ToString();
                if (date != String.Empty && date != "&nbsp;")
                {
                    myDate = Convert.ToDateTime(date);
                    e.Row.Cells[dateRemoved + intOffset].Text = myDate.ToString("yyyy-MMM-dd", System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                }
            }

            //Location
            int location = UserSettings.AssetManagment.AssetManagement.GetAssetLocationColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            // When a location column index is found, the offset cell is checked. The else branch
            // below checks a fixed cell instead.
            if (location != -1)
            {
                string text = e.Row.Cells[location + intOffset].Text.ToString();
                // "SYAMNULL", an empty string and "&nbsp;" are all shown as the ungrouped label,
                // so assets without a location group together under one name.
                if (text == "SYAMNULL" || text == "" || text == "&nbsp;")
                {
                    e.Row.Cells[location + intOffset].Text = Resources.SMResources.UngroupedText;
                }
            }
            else
            {
                // Without a location column index, cell 4 is read directly, with no intOffset
                // added.
                string text = e.Row.Cells[4].Text.ToString();
                if (text == "SYAMNULL" || text == "" || text == "&nbsp;")
                {
                    e.Row.Cells[4].Text = Resources.SMResources.UngroupedText;
                }
            }

            //Function
            int function = UserSettings.AssetManagment.AssetManagement.GetAssetFunctionColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            // Function applies the same substitution as location: "SYAMNULL", an empty string or
            // "&nbsp;" becomes the ungrouped label.
            if (function != -1)
            {
                string text = e.Row.Cells[function + intOffset].Text.ToString();
                if (text == "SYAMNULL" || text == "" || text == "&nbsp;")
                {
                    e.Row.Cells[function + intOffset].Text = Resources.SMResources.UngroupedText;
                }
            }
            else
            {
                // Without a function column index, cell 5 is read directly, with no intOffset
                // added.
                string text = e.Row.Cells[5].Text.ToString();
                if (text == "SYAMNULL" || text == "" || text == "&nbsp;")
                {
                    e.Row.Cells[5].Text = Resources.SMResources.UngroupedText;
                }
            }
        }        
    }

    protected void AssetManagementGrid_OnPageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The filter button handler runs first, with a null sender, and only then is the new page
        // index applied. The GridView does not change its page by itself in this event, so
        // PageIndex must be assigned before DataBind renders page e.NewPageIndex.
        btnFilterAssets_OnClick(null, EventArgs.Empty);
       
        AssetManagementGrid.PageIndex = e.NewPageIndex;
        AssetManagementGrid.DataBind();

    }
    /// <summary>
    /// Changing the page-size dropdown reruns the filter handler, applies the new size and redraws
    /// the grid's update panel.
    /// </summary>
    protected void ddlLimit_SelectedIndexChanged(object sender, EventArgs e)
    {
       
        btnFilterAssets_OnClick(null, EventArgs.Empty);
       
        // The selected value must be integer text, or Convert.ToInt32 throws. PageSize is set
        // before DataBind so the rebind uses the new size.
        AssetManagementGrid.PageSize = Convert.ToInt32(ddlLimit.SelectedValue);
        AssetManagementGrid.DataBind();

        // An explicit Update is needed so the partial postback redraws the grid's update panel.
        this.updatePanel_gvAssets.Update();
    }

    #endregion

    #region Filter Buttons

    protected void btnSaveFilters_Click(object sender, EventArgs e)
    {
    }
    protected void btnResetFilters_Click(object sender, EventArgs e)
    {
        
    }

    #endregion

    #region Add and Edit Asset Buttons

    /// <summary>
    /// Opens the small add-value popup on top of the add/edit asset popup, after adjusting the
    /// input for the field being added.
    /// </summary>
    protected void btnAddField_Click(object sender, EventArgs e)
    {
        // The pressed button's ID is kept in a hidden field because the apply button arrives in a
        // separate postback, where btnApplyNewField_Click reads it to choose the target field. The
        // sender must be a Button; otherwise the as-cast yields null and reading ID throws.
        hdnWhichAssetField.Value = (sender as Button).ID;
        ModalPopupExtender_PanelAddEditAsset.Show();
        ModalPopup_AddAssetField.Show();
        txtNewFieldValue.Text = string.Empty;
        //Set the length equal to the db length.
        //Visibility specific stuff.
        txtNewFieldValue.MaxLength = 127;
        // The 127-character limit set above holds for every button except the room number button,
        // which lowers it to 19. Only the owner button shows the directory search button and
        // panel; every other button hides them.
        if (hdnWhichAssetField.Value == "btnAddOwner")
        {
            btnADSearch.Visible = true;
            PanelActiveDirectorySearch.Visible = true;
        }
        else if (hdnWhichAssetField.Value == "btnAddRoomNumber")
        {
            txtNewFieldValue.MaxLength = 19;
            btnADSearch.Visible = false;
            PanelActiveDirectorySearch.Visible = false;
        }
        else
        {
            btnADSearch.Visible = false;
            PanelActiveDirectorySearch.Visible = false;
        }
        txtNewFieldValue.Text = string.Empty;
        // The prompt label text comes from getFieldName, based on the stored button ID.
        lblAddValueText.Text = getFieldName(hdnWhichAssetField.Value);
        // This label is still rendered but hidden through CSS, whereas lblADWarning is not
        // rendered at all because its Visible property is false.
        lblNewFieldInvalidOrAlreadyExists.Style["visibility"] = "hidden";
        lblADWarning.Visible = false;
        txtNewFieldValue.Focus();
        // Redraws the add-value panel so the reset text, limits and visibility reach the browser
        // in the partial postback.
        UpdatePanel_AddNewFieldEntry.Update();
    }
    /// <summary>
    /// Applies the typed value to the field chosen in btnAddField_Click, using the button ID kept
    /// in hdnWhichAssetField.
    /// </summary>
    protected void btnApplyNewField_Click(object sender, EventArgs e)
    {
        // Input made only of whitespace counts as empty. Nothing is inserted, the add-value popup
        // closes, and the add/edit popup is shown again.
        if (txtNewFieldValue.Text.Trim() == string.Empty)
        {
            ModalPopupExtender_PanelAddEditAsset.Show();
            ModalPopup_AddAssetField.Hide();
            UpdatePanel_PanelAddEditAsset.Update();
        }
        else
        {
            // Work out which asset field the value belongs to, try to insert it into the database
            // and refresh the add/edit window with the new value.
            AssetDDLFields whichField = AssetDDLFields.MANUFACTURER;
            // Any stored ID that is not listed leaves whichField at its MANUFACTURER starting
            // value.
            switch (hdnWhichAssetField.Value)
            {
                case "btnAddManufacturer":
                    whichField = AssetDDLFields.MANUFACTURER;
                    break;
                case "btnAddMachineModel":
                    whichField = AssetDDLFields.MACHINEMODEL;
                    break;
                case "btnAddClassification":
                    whichField = AssetDDLFields.CLASSIFICATION;
                    break;
                case "btnAddDeprMethod":
                    whichField = AssetDDLFields.DEPRECIATION_METHOD;
                    break;
                case "btnAddDept":
                    whichField = AssetDDLFields.DEPARTMENT;
                    break;
                case "btnAddFunction":
                    whichField = AssetDDLFields.FUNCTION;
                    break;
                case "btnAddLocation":
                    whichField = AssetDDLFields.LOCATION;
                    break;
                case "btnAddOwner":
                    whichField = AssetDDLFields.OWNER;
                    break;
                case "btnAddStatus":
                    whichField = AssetDDLFields.STATUS;
                    break;
                case "btnAddVendor":
                    whichField = AssetDDLFields.VENDOR;
                    break;
                case "btnAddVendor_Web_Link":
                    whichField = AssetDDLFields.VENDOR_WEB_LINK;
                    break;
                case "btnAddWarranty_Months":
                    whichField = AssetDDLFields.WARRANTY_MONTHS;
                    break;
                case "btnAddLease_Term":
                    whichField = AssetDDLFields.LEASE_TERM;
                    break;
                case "btnAddLife_Cycle_Months":
                    whichField = AssetDDLFields.LIFE_CYCLE_MONTHS;
                    break;
                case "btnAddFinancialGrant":
                    whichField = AssetDDLFields.FINANCIAL_GRANT;
                    break;
                case "btnAddService_Contract_No":
                    whichField = AssetDDLFields.SERVICE_CONTRACT_NUMBER;
                    break;
                case "btnAddService_Contract_Vendor":
                    whichField = AssetDDLFields.SERVICE_CONTRACT_VENDOR;
                    break;
                case "btnAddRoomNumber":
                    whichField = AssetDDLFields.ROOMNUMBER;
                    break;
            }

            // The value is trimmed for both the insert and the UI refresh, so the stored text and
            // the displayed text are the same. UpdateUIFields receives the same field and text
            // whatever InsertAssetValueIntoField returns.
            if (InsertAssetValueIntoField(whichField, txtNewFieldValue.Text.Trim()))
            {
                UpdateUIFields(whichField, txtNewFieldValue.Text.Trim());
            }
            else
            {
                UpdateUIFields(whichField, txtNewFieldValue.Text.Trim());
            }
        }
    }

    /// <summary>
    /// Deletes the entry currently selected in the dropdown that belongs to the pressed remove
    /// button.
    /// </summary>
    protected void btnRemoveCustomField_Click(object sender, EventArgs e)
    {
        Button btnEnableWhich = null;
        AssetDDLFields whichField = AssetDDLFields.MANUFACTURER;
        string strSelectedItemValue = "";
        // The sender's ID must match one of these cases. Otherwise btnEnableWhich stays null, and
        // a successful removal then throws when its Enabled property is set.
        switch ((sender as Button).ID)
        {
            case "btnRemoveManufacturer":
                whichField = AssetDDLFields.MANUFACTURER;
                strSelectedItemValue = ddlAssetManufacturer.SelectedValue;
                btnEnableWhich = btnRemoveManufacturer;
                break;
            case "btnRemoveMachineModel":
                whichField = AssetDDLFields.MACHINEMODEL;
                strSelectedItemValue = ddlAssetMachineModel.SelectedValue;
                btnEnableWhich = btnRemoveMachineModel;
                break;
            case "btnRemoveClassification":
                whichField = AssetDDLFields.CLASSIFICATION;
                strSelectedItemValue = ddlAssetClassification.SelectedValue;
                btnEnableWhich = btnRemoveClassification;
                break;
            case "btnRemoveDeprMethod":
                whichField = AssetDDLFields.DEPRECIATION_METHOD;
                strSelectedItemValue = ddlAssetDepreciationMethod.SelectedValue;
                btnEnableWhich = btnRemoveDeprMethod;
                break;
            case "btnRemoveDept":
                whichField = AssetDDLFields.DEPARTMENT;
                // Department passes the selected item's display text, while every other field
                // passes the dropdown's SelectedValue.
                strSelectedItemValue = ddlAssetDepartment.SelectedItem.Text;
                btnEnableWhich = btnRemoveDept;
                break;
            case "btnRemoveFunction":
                whichField = AssetDDLFields.FUNCTION;
                strSelectedItemValue = ddlAssetFunction.SelectedValue;
                btnEnableWhich = btnRemoveFunction;
                break;
            case "btnRemoveLocation":
                whichField = AssetDDLFields.LOCATION;
                strSelectedItemValue = ddlAssetLocation.SelectedValue;
                btnEnableWhich = btnRemoveLocation;
                break;
            case "btnRemoveOwner":
                whichField = AssetDDLFields.OWNER;
                strSelectedItemValue = ddlAssetOwner.SelectedValue;
                btnEnableWhich = btnRemoveOwner;
                break;
            case "btnRemoveStatus":
                whichField = AssetDDLFields.STATUS;
                strSelectedItemValue = ddlAssetStatus.SelectedValue;
                btnEnableWhich = btnRemoveStatus;
                break;
            case "btnRemoveVendor":
                whichField = AssetDDLFields.VENDOR;
                strSelectedItemValue = ddlAssetVendor.SelectedValue;
                btnEnableWhich = btnRemoveVendor;
                break;
            case "btnRemoveVendor_Web_Link":
                whichField = AssetDDLFields.VENDOR_WEB_LINK;
                strSelectedItemValue = ddlAssetVendor_Web_Link.SelectedValue;
                btnEnableWhich = btnRemoveVendor_Web_Link;
                break;
            case "btnRemoveWarranty_Months":
                whichField = AssetDDLFields.WARRANTY_MONTHS;
                strSelectedItemValue = ddlAssetWarranty_Months.SelectedValue;
                btnEnableWhich = btnRemoveWarranty_Months;
                break;
            case "btnRemoveLease_Term":
                whichField = AssetDDLFields.LEASE_TERM;
                strSelectedItemValue = ddlAssetLease_Term.SelectedValue;
                btnEnableWhich = btnRemoveLease_Term;
                break;
            case "btnRemoveLife_Cycle_Months":
                whichField = AssetDDLFields.LIFE_CYCLE_MONTHS;
                strSelectedItemValue = ddlAssetLife_Cycle_Months.SelectedValue;
                btnEnableWhich = btnRemoveLife_Cycle_Months;
                break;
            case "btnRemoveFinancialGrant":
                whichField = AssetDDLFields.FINANCIAL_GRANT;
                strSelectedItemValue = ddlAssetFinancialGrant.SelectedValue;
                btnEnableWhich = btnRemoveFinancialGrant;
                break;
            case "btnRemoveService_Contract_No":
                whichField = AssetDDLFields.SERVICE_CONTRACT_NUMBER;
                strSelectedItemValue = ddlAssetService_Contract_No.SelectedValue;
                btnEnableWhich = btnRemoveService_Contract_No;
                break;
            case "btnRemoveService_Contract_Vendor":
                whichField = AssetDDLFields.SERVICE_CONTRACT_VENDOR;
                strSelectedItemValue = ddlAssetService_Contract_Vendor.SelectedValue;
                btnEnableWhich = btnRemoveService_Contract_Vendor;
                break;
            case "btnRemoveRoomNumber":
                whichField = AssetDDLFields.ROOMNUMBER;
                strSelectedItemValue = ddlAssetRoomNumber.SelectedValue;
                btnEnableWhich = btnRemoveRoomNumber;
                break;
        }

        // On success, the remove button is disabled and the field's dropdown is refreshed through
        // UpdateUIFields. On failure, an error popup shows the resource message for an entry that
        // is still in use.
        if (RemoveAssetValueFromField(whichField, strSelectedItemValue))
        {
            btnEnableWhich.Enabled = false;
            UpdateUIFields(whichField);
        }
        else
        {
            DisplayErrorPopup(Resources.SMResources.AssetManagementErrorEntryBeingUsed);
        }
    }

    /// <summary>
    /// Enables the remove button for a dropdown only when its selected text exists in that field's
    /// database table. The text is looked up in the table and column returned by GetDbNames.
    /// </summary>
    protected void ddlAssetField_SelectedIndexChanged(object sender, EventArgs e)
    {
        Button btnStateOfWhichButton = null;
        string dbTableName = "";
        string dbColumnName = "";
        string item = "";
        switch ((sender as DropDownList).ID)
        {
            case "ddlAssetManufacturer":
                // GetDbNames fills the table and column names through out parameters. The query
                // below uses these names.
                GetDbNames(AssetDDLFields.MANUFACTURER, out dbTableName,
                    out dbColumnName);
                btnStateOfWhichButton = btnRemoveManufacturer;
                item = (sender as DropDownList).SelectedItem.Text;
                break;
            case "ddlAssetMachineModel":
                GetDbNames(AssetDDLFields.MACHINEMODEL, out dbTableName,
                    out dbColumnName);
                btnStateOfWhichButton = btnRemoveMachineModel;               
                item = (sender as DropDownList).SelectedItem.Text;
                break;
            case "ddlAssetDepartment":
                GetDbNames(AssetDDLFields.DEPARTMENT, out dbTableName,
                    out dbColumnName);
                btnStateOfWhichButton = btnRemoveDept;                
                item = (sender as DropDownList).SelectedItem.Text;
                break;
            case "ddlAssetClassification":
                GetDbNames(AssetDDLFields.CLASSIFICATION, out dbTableName,
                    out dbColumnName);
                btnStateOfWhichButton = btnRemoveClassification;
                item = (sender as DropDownList).SelectedItem.Text;
                break;
            case "ddlAssetOwner":
                GetDbNames(AssetDDLFields.OWNER, out dbTableName,
                    out dbColumnName);
                btnStateOfWhichButton = btnRemoveOwner;
                item = (sender as DropDownList).SelectedItem.Text;
                break;
            case "ddlAssetLocation":
                GetDbNames(AssetDDLFields.LOCATION, out dbTableName,
                    out dbColumnName);
                btnStateOfWhichButton = btnRemoveLocation;                
                item = (sender as DropDownList).SelectedItem.Text;
                break;
            case "ddlAssetFunction":
                GetDbNames(AssetDDLFields.FUNCTION, out dbTableName,
                    out dbColumnName);
                btnStateOfWhichButton = btnRemoveFunction;                
                item = (sender as DropDownList).SelectedItem.Text;
                break;
            case "ddlAssetRoomNumber":
                GetDbNames(AssetDDLFields.ROOMNUMBER, out dbTableName,
                    out dbColumnName);
                btnStateOfWhichButton = btnRemoveRoomNumber;
                item = (sender as DropDownList).SelectedItem.Text;
                break;

            case "ddlAssetStatus":
                GetDbNames(AssetDDLFields.STATUS, out dbTableName,
                    out dbColumnName);
                btnStateOfWhichButton = btnRemoveStatus;
                DropDownList ddlStatus = (sender as DropDownList);
                // Status labels are compared with the localized resource text. The in-use and
                // retired labels are mapped to the fixed texts "In_Use_Text" and "Retired_Text",
                // which the query looks for; any other status is looked up by its label as shown.
                if (ddlStatus.SelectedItem.Text == Resources.SMResources.AssetManagementStatusInUseText)
                {
                    item = "In_Use_Text";
                }
                else if(ddlStatus.SelectedItem.Text == Resources.SMResources.AssetManagementStatusRetiredText)
                {
                    item = "Retired_Text";
                }
                else
                {
                    item = ddlStatus.SelectedItem.Text;
                }
                break;            
            case "ddlAssetDepreciationMethod":
                GetDbNames(AssetDDLFields.DEPRECIATION_METHOD, out dbTableName,
                    out dbColumnName);
                btnStateOfWhichButton = btnRemoveDeprMethod;                
                DropDownList ddlDepMethod = (sender as DropDownList);
                // Depreciation methods are handled the same way: the declining-balance and
                // straight-line labels map to "Declining_Balance_Text" and "Straight_Line_Text",
                // and any other method uses its label as shown.
                if (ddlDepMethod.SelectedItem.Text == Resources.SMResources.AssetManagementDepreciationMethodDecliningBalanceText)
                {
                    item = "Declining_Balance_Text";
                }
                else if (ddlDepMethod.SelectedItem.Text == Resources.SMResources.AssetManagementDepreciationMethodStraightLineText)
                {
                    item = "Straight_Line_Text";
                }
                else
                {
                    item = ddlDepMethod.SelectedItem.Text;
                }
                break;
            case "ddlAssetVendor":
                GetDbNames(AssetDDLFields.VENDOR, out dbTableName,
                    out dbColumnName);
                btnStateOfWhichButton = btnRemoveVendor;
                DropDownList ddlVendor = (sender as DropDownList);
                item = ddlVendor.SelectedItem.Text;
                break;
            case "ddlAssetVendor_Web_Link":
                GetDbNames(AssetDDLFields.VENDOR_WEB_LINK, out dbTableName,
                    out dbColumnName);
                btnStateOfWhichButton = btnRemoveVendor_Web_Link;
                DropDownList ddlVendorWebLink = (sender as DropDownList);
                item = ddlVendorWebLink.SelectedItem.Text;
                break;
            case "ddlAssetWarranty_Months":
                GetDbNames(AssetDDLFields.WARRANTY_MONTHS, out dbTableName,
                    out dbColumnName);
                btnStateOfWhichButton = btnRemoveWarranty_Months;
                DropDownList ddlWarrantyMonths = (sender as DropDownList);
                item = ddlWarrantyMonths.SelectedItem.Text;
                break;
            case "ddlAssetLease_Term":
                GetDbNames(AssetDDLFields.LEASE_TERM, out dbTableName,
                    out dbColumnName);
                btnStateOfWhichButton = btnRemoveLease_Term;
                DropDownList ddlLeaseTerm = (sender as DropDownList);
                item = ddlLeaseTerm.SelectedItem.Text;
                break;
            case "ddlAssetLife_Cycle_Months":
                GetDbNames(AssetDDLFields.LIFE_CYCLE_MONTHS, out dbTableName,
                    out dbColumnName);
                btnStateOfWhichButton = btnRemoveLife_Cycle_Months;
                DropDownList ddlLifeCycle = (sender as DropDownList);
                item = ddlLifeCycle.SelectedItem.Text;
                break;
            case "ddlAssetFinancialGrant":
                GetDbNames(AssetDDLFields.FINANCIAL_GRANT, out dbTableName,
                    out dbColumnName);
                btnStateOfWhichButton = btnRemoveFinancialGrant;
                DropDownList ddfFinancialGrant = (sender as DropDownList);
                item = ddfFinancialGrant.SelectedItem.Text;
                break;
            case "ddlAssetService_Contract_No":
                GetDbNames(AssetDDLFields.SERVICE_CONTRACT_NUMBER, out dbTableName,
                    out dbColumnName);
                btnStateOfWhichButton = btnRemoveService_Contract_No;
                DropDownList ddlServiceContractNo = (sender as DropDownList);
                item = ddlServiceContractNo.SelectedItem.Text;
                break;
            case "ddlAssetService_Contract_Vendor":
                GetDbNames(AssetDDLFields.SERVICE_CONTRACT_VENDOR, out dbTableName,
                    out dbColumnName);
                btnStateOfWhichButton = btnRemoveService_Contract_Vendor;
                DropDownList ddlServiceContractVendor = (sender as DropDownList);
                item = ddlServiceContractVendor.SelectedItem.Text;
                break;
        }

        // Figure out if there are any matching rows in the database.  If there are, enable the remove button.
        SqlConnection conn = new SqlConnection(Globals.ConnString);
        // The using block disposes the connection even if the query throws.
        using (conn)
        {
            // Only the item text is sent as a parameter. The table and column names are joined
            // into the SQL text, so every dropdown handled here must get names from GetDbNames. An
            // unmatched sender ID leaves both names empty and the SQL text incomplete.
            SqlCommand cmd = new SqlCommand("SELECT * FROM " + dbTableName + " WHERE " + dbColumnName + " = @ItemText", conn);
            cmd.Parameters.AddWithValue("@ItemText", item);
            conn.Open();

            SqlDataReader reader = cmd.ExecuteReader();

            // Any matching row enables the remove button, and no match disables it. The row
            // contents are never read.
            if (reader.HasRows)
            {
                btnStateOfWhichButton.Enabled = true;
            }
            else
            {
                btnStateOfWhichButton.Enabled = false;
            }
            conn.Close();
        }

        // Show is called again so the add/edit popup stays open after this postback, and the
        // update panel is refreshed so the button state reaches the browser.
        ModalPopupExtender_PanelAddEditAsset.Show();
        UpdatePanel_PanelAddEditAsset.Update();

    }

    /// <summary>
    /// Prepares the add/edit popup for a new asset: it loads custom fields, turns on the identity
    /// and detail inputs, hides edit-only panels, clears old values and then shows the popup.
    /// </summary>
    protected void btnCreateAsset_Click(object sender, EventArgs e)
    {
        //Get the custom fields.
        LoadCustomFields();
        //Setup the page.
        imgAssetImage.Visible = false;
        btnRemoveAsset.Visible = false;
        ddlAssetSite.Enabled = true;
        txtAssetNumber.Enabled = true;
        txtAssetName.Enabled = true;

        calImg0.Visible = true;
        txtAssetPrimaryMacAddress.Enabled = true;
        txtIPAddress.Enabled = true;
        ddlAssetManufacturer.Enabled = true;
        btnAddManufacturer.Enabled = true;
        ddlAssetMachineModel.Enabled = true;
        btnAddMachineModel.Enabled = true;
        ddlAssetOwner.Enabled = true;
        btnAddOwner.Enabled = true;
        ddlAssetLocation.Enabled = true;
        // The ungrouped label is taken out of the location and function dropdowns, so a new asset
        // cannot be saved with the text the grid uses for assets without a group.
        ddlAssetLocation.Items.Remove(ddlAssetLocation.Items.FindByText(Resources.SMResources.UngroupedText));
        btnAddLocation.Enabled = true;
        ddlAssetFunction.Enabled = true;
        ddlAssetFunction.Items.Remove(ddlAssetFunction.Items.FindByText(Resources.SMResources.UngroupedText));
        btnAddFunction.Enabled = true;
        txtAssetValue.Enabled = true;
        // The top edit panel, the two detail tabs and the remote control icons apply only to an
        // existing asset, so they are hidden during creation.
        panelEditAssetTop.Visible = false;
        TabPanelRootSystemDetails.Visible = false;
        TabPanelRootDeviceDetails.Visible = false;
        PanelRemoteControlIcons.Visible = false;

        // ClearAssetInfo runs after the controls are set up and before the popup is shown, so the
        // popup opens with cleared values.
        ClearAssetInfo();

        ModalPopupExtender_PanelAddEditAsset.Show();
    }

    #endregion

}
