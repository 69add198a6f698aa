/*
 * Private helpers behind an asset add/edit popup rebind lookup dropdowns, map each lookup field to
 * a table and column pair, check the form's numeric and IP inputs, and write the whole form to SQL
 * Server through an insert or update stored procedure. UpdateUIFields and DisplayErrorPopup both
 * re-show the add/edit modal and refresh its update panel, so the popup stays open across partial
 * postbacks. CommitAssetToDatabase reads the form controls and turns blank optional inputs into
 * DBNull. It then runs the procedure and, for the resulting asset ID, records an audit
 * transaction, stores any pending photo and saves custom fields. Errors raised while executing are
 * logged and shown in the error popup rather than rethrown.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using System.Xml.Xsl;

public partial class AssetMgmt : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Privates

    /// <summary>
    /// Rebuilds one lookup dropdown and selects a value in it. The control is refilled with
    /// DataBind. When SelectValue is given, that text is selected and appended first if the rebound
    /// list lacks it. When SelectValue is null, the first item is selected. The page's
    /// SelectedIndexChanged handler is then run by hand, and the add/edit panel is refreshed.
    /// </summary>
    private void UpdateUIFields(AssetDDLFields field, string SelectValue)
    {
        DropDownList DeselectedControl = null;
        UpdatePanel DeselectedUpdatePanel = null;

        DropDownList SelectedControl;
        // Each enum value maps to its own dropdown, and any value not listed throws
        // ArgumentException before the form is touched.
        switch (field)
        {
            case AssetDDLFields.MANUFACTURER:
                SelectedControl = ddlAssetManufacturer;
                break;
            case AssetDDLFields.MACHINEMODEL:
                SelectedControl = ddlAssetMachineModel;
                break;
            case AssetDDLFields.CLASSIFICATION:
                SelectedControl = ddlAssetClassification;
                break;
            case AssetDDLFields.DEPRECIATION_METHOD:
                SelectedControl = ddlAssetDepreciationMethod;
                break;
            case AssetDDLFields.DEPARTMENT:
                SelectedControl = ddlAssetDepartment;
                break;
            case AssetDDLFields.FUNCTION:
                SelectedControl = ddlAssetFunction;
                break;
            case AssetDDLFields.LOCATION:
                SelectedControl = ddlAssetLocation;
                break;
            case AssetDDLFields.ROOMNUMBER:
                SelectedControl = ddlAssetRoomNumber;
                break;
            case AssetDDLFields.OWNER:
                SelectedControl = ddlAssetOwner;
                break;
            case AssetDDLFields.STATUS:
                SelectedControl = ddlAssetStatus;
                break;
            case AssetDDLFields.VENDOR:
                SelectedControl = ddlAssetVendor;
                break;
            case AssetDDLFields.VENDOR_WEB_LINK:
                SelectedControl = ddlAssetVendor_Web_Link;
                break;

            case AssetDDLFields.WARRANTY_MONTHS:
                SelectedControl = ddlAssetWarranty_Months;
                break;
            case AssetDDLFields.LEASE_TERM:
                SelectedControl = ddlAssetLease_Term;
                break;
            case AssetDDLFields.LIFE_CYCLE_MONTHS:
                SelectedControl = ddlAssetLife_Cycle_Months;
                break;
            case AssetDDLFields.FINANCIAL_GRANT:
                SelectedControl = ddlAssetFinancialGrant;
                break;
            case AssetDDLFields.SERVICE_CONTRACT_NUMBER:
                SelectedControl = ddlAssetService_Contract_No;
                break;
            case AssetDDLFields.SERVICE_CONTRACT_VENDOR:
                SelectedControl = ddlAssetService_Contract_Vendor;
                break;
            default:
                throw new ArgumentException();
        }

        if (DeselectedControl != null && DeselectedUpdatePanel != null)
        {
            DeselectedControl.Items.Clear();
            DeselectedControl.Items.Add(new ListItem(Resources.SMResources.AllText, Resources.SMResources.AllText));
            DeselectedControl.Items[0].Selected = true;
            DeselectedControl.DataBind();
            DeselectedUpdatePanel.Update();
        }

        // The add/edit modal is shown again because a server-side postback would otherwise leave
        // it closed once the response renders.
        ModalPopupExtender_PanelAddEditAsset.Show();

        // Selection is cleared before the items are removed. DataBind then refills the list from
        // whatever data source the control is bound to, so no old items survive.
        SelectedControl.ClearSelection();
        SelectedControl.Items.Clear();
        SelectedControl.DataBind();
        // Example: SelectValue "Lab 3" with a rebound list that has no item whose text is "Lab 3"
        // appends a new item whose text and value are both "Lab 3". Matching is by text, not by
        // value.
        if (SelectValue != null)
        {
            if (SelectedControl.Items.FindByText(SelectValue) == null)
                SelectedControl.Items.Add(new ListItem(SelectValue));
        }
        // After the append above, FindByText cannot return null for a non-null SelectValue. With a
        // null SelectValue and an empty list, nothing is selected.
        if (SelectValue != null)
            SelectedControl.Items.FindByText(SelectValue).Selected = true;
        else
        {
            if (SelectedControl.Items.Count > 0)
                SelectedControl.Items[0].Selected = true;
        }

        // Setting Selected in code does not raise SelectedIndexChanged, so the handler is invoked
        // directly to run the same follow-up logic as a user's choice.
        ddlAssetField_SelectedIndexChanged(SelectedControl, new EventArgs());

        // Sends the rebuilt dropdown and popup back to the browser in the partial-postback
        // response.
        UpdatePanel_PanelAddEditAsset.Update();
    }

    /// <summary>
    /// Maps a lookup field to the database table and column holding its values. In each case the
    /// table name is the column name prefixed with "Asset". For example, MACHINEMODEL gives table
    /// "AssetMachine_Model" and column "Machine_Model".
    /// </summary>
    private void GetDbNames(AssetDDLFields Field, out string TableName, out string ColumnName)
    {
        switch (Field)
        {
            case AssetDDLFields.MANUFACTURER:
                TableName = "AssetManufacturer";
                ColumnName = "Manufacturer";
                break;
            case AssetDDLFields.MACHINEMODEL:
                TableName = "AssetMachine_Model";
                ColumnName = "Machine_Model";
                break;
            case AssetDDLFields.CLASSIFICATION:
                TableName = "AssetClassification";
                ColumnName = "Classification";
                break;
            case AssetDDLFields.DEPRECIATION_METHOD:
                TableName = "AssetDepreciationMethod";
                ColumnName = "DepreciationMethod";
                break;
            case AssetDDLFields.DEPARTMENT:
                TableName = "AssetDepartment";
                ColumnName = "Department";
                break;
            case AssetDDLFields.FUNCTION:
                TableName = "AssetFunction";
                // Here the column already starts with "Asset", so table and column names are
                // identical.
                ColumnName = "AssetFunction";
                break;
            case AssetDDLFields.LOCATION:
                TableName = "AssetLocation";
                ColumnName = "Location";
                break;
            case AssetDDLFields.ROOMNUMBER:
                TableName = "AssetRoomNumber";
                ColumnName = "RoomNumber";
                break;
            case AssetDDLFields.OWNER:
                TableName = "AssetOwner";
                ColumnName = "Owner";
                break;
            case AssetDDLFields.STATUS:
                TableName = "AssetStatus";
                ColumnName = "Status";
                break;
            case AssetDDLFields.VENDOR:
                TableName = "AssetVendor";
                ColumnName = "Vendor";
                break;
            case AssetDDLFields.VENDOR_WEB_LINK:
                TableName = "AssetVendor_Web_Link";
                ColumnName = "Vendor_Web_Link";
                break;

            case AssetDDLFields.WARRANTY_MONTHS:
                TableName = "AssetWarranty_Months";
                ColumnName = "Warranty_Months";
                break;
            case AssetDDLFields.LEASE_TERM:
                TableName = "AssetLease_Term";
                ColumnName = "Lease_Term";
                break;
            case AssetDDLFields.LIFE_CYCLE_MONTHS:
                TableName = "AssetLife_Cycle_Months";
                ColumnName = "Life_Cycle_Months";
                break;
            case AssetDDLFields.FINANCIAL_GRANT:
                TableName = "AssetFinancialGrant";
                ColumnName = "FinancialGrant";
                break;
            case AssetDDLFields.SERVICE_CONTRACT_NUMBER:
                TableName = "AssetService_Contract_No";
                ColumnName = "Service_Contract_No";
                break;
            case AssetDDLFields.SERVICE_CONTRACT_VENDOR:
                TableName = "AssetService_Contract_Vendor";
                ColumnName = "Service_Contract_Vendor";
                break;
            default:
                // An unmapped field throws ArgumentException, and the out parameters are never
                // assigned to the caller.
                throw new ArgumentException();
        }
    }

    /// <summary>
    /// Fills ulErrorList with one message per invalid input and returns true only when the list
    /// ends up empty. Blank numeric and IP fields are allowed. Only non-blank ones are parsed.
    /// </summary>
    private bool ValidateAssetInput()
    {
        // Clearing first stops messages from an earlier attempt from counting against this one.
        ulErrorList.Items.Clear();

        // Only an exactly empty name is rejected, so a name of spaces passes this check.
        if (txtAssetName.Text == string.Empty)
            ulErrorList.Items.Add(new ListItem(Resources.SMResources.AssetManagementErrorNameCantBeBlank));

        // Numeric fields are checked with decimal.TryParse under the current culture, matching the
        // Convert.ToDecimal conversion on the save path, so a value that passes here also converts
        // there.
        decimal decColumnCheck;
        if (txtAssetValue.Text != string.Empty)
        {
            if (!decimal.TryParse(txtAssetValue.Text, out decColumnCheck))
                ulErrorList.Items.Add(new ListItem(Resources.SMResources.AssetValueText + ": " + Resources.SMResources.AssetManagementErrorInvalidValue));
        }
        if (txtAssetSalvageValue.Text != string.Empty)
        {
            if (!decimal.TryParse(txtAssetSalvageValue.Text, out decColumnCheck))
                ulErrorList.Items.Add(new ListItem(Resources.SMResources.AssetManagementErrorInvalidNumber.Replace("{0}", Resources.SMResources.AssetManagementSalvageValueLbl)));
        }
        if (txtAssetLeaseCost.Text != string.Empty)
        {
            if (!decimal.TryParse(txtAssetLeaseCost.Text, out decColumnCheck))
                ulErrorList.Items.Add(new ListItem(Resources.SMResources.AssetManagementErrorInvalidNumber.Replace("{0}", Resources.SMResources.AssetManagementLeaseCostLbl)));
        }
        if (txtAssetReplacementCost.Text != string.Empty)
        {
            if (!decimal.TryParse(txtAssetReplacementCost.Text, out decColumnCheck))
                ulErrorList.Items.Add(new ListItem(Resources.SMResources.AssetManagementErrorInvalidNumber.Replace("{0}", Resources.SMResources.AssetManagementReplacementCostLbl)));
        }
        if (txtAssetMonthlyDepreciation.Text != string.Empty)
        {
            if (!decimal.TryParse(txtAssetMonthlyDepreciation.Text, out decColumnCheck))
                ulErrorList.Items.Add(new ListItem(Resources.SMResources.AssetManagementErrorInvalidNumber.Replace("{0}", Resources.SMResources.AssetManagementMonthlyDepreciationLbl)));
        }
        if (txtAssetAnnualDepreciation.Text != string.Empty)
        {
            if (!decimal.TryParse(txtAssetAnnualDepreciation.Text, out decColumnCheck))
                ulErrorList.Items.Add(new ListItem(Resources.SMResources.AssetManagementErrorInvalidNumber.Replace("{0}", Resources.SMResources.AssetManagementAnnualDepreciationLbl)));
        }

        // Non-blank IP text must pass IsIPv4. A failure reuses the invalid-number message with the
        // IP address label substituted for "{0}".
        if (txtIPAddress.Text != string.Empty)
        {
            if (!IsIPv4(txtIPAddress.Text))
                ulErrorList.Items.Add(new ListItem(Resources.SMResources.AssetManagementErrorInvalidNumber.Replace("{0}", Resources.SMResources.IPAddressText)));
        }

        // The list is both the result and the text the caller can display through
        // DisplayErrorPopup with DisplayValidationErrors set to true.
        return ulErrorList.Items.Count == 0;
    }

    /// <summary>
    /// Shows only the message, with the validation list hidden.
    /// </summary>
    private void DisplayErrorPopup(string msg)
    {
        DisplayErrorPopup(msg, false);
    }

    /// <summary>
    /// The add/edit modal is re-shown with the error modal so the form stays open behind the error.
    /// Update pushes both to the browser in the partial-postback response.
    /// </summary>
    private void DisplayErrorPopup(string msg, bool DisplayValidationErrors)
    {
        lblErrorMsg.Text = msg;
        ulErrorList.Visible = DisplayValidationErrors;
        ModalPopupExtender_PanelAddEditAsset.Show();
        ModalPopup_PanelErrorMessage.Show();
        UpdatePanel_PanelAddEditAsset.Update();
    }

    private void CommitAssetToDatabase(bool IsThisAnUpdate)
    {
        // The using block disposes the connection even when the catch below handles an exception
        // and returns normally.
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            string strSQL;
            // The same parameter set feeds both procedures. Only the asset ID parameters added
            // further down differ.
            if (IsThisAnUpdate)
                strSQL = "usp_updateAsset";
            else
                strSQL = "usp_insertAsset";

            SqlCommand cmd = new SqlCommand(strSQL, conn);
            // With a stored procedure command, SqlClient binds parameters by name, so the order
            // they are added in does not matter.
            cmd.CommandType = System.Data.CommandType.StoredProcedure;
            // The site dropdown's value must be a GUID string, or new Guid throws before the try
            // block is reached.
            cmd.Parameters.Add(new SqlParameter("Site_ID", new Guid(ddlAssetSite.SelectedValue)));
            // An empty hidden field sends NULL. Otherwise the stored string is passed.
            if (hdnManagedSystem_ID.Value == string.Empty)
                cmd.Parameters.Add(new SqlParameter("ManagedSystem_ID", DBNull.Value));
            else
                cmd.Parameters.Add(new SqlParameter("ManagedSystem_ID", hdnManagedSystem_ID.Value));
            // Every save marks the asset as managed, whatever the form shows.
            cmd.Parameters.Add(new SqlParameter("Is_Managed", true));
            cmd.Parameters.Add(new SqlParameter("AssetNumber", txtAssetNumber.Text));
            cmd.Parameters.Add(new SqlParameter("AssetDescription", txtAssetDescription.Text));
            cmd.Parameters.Add(new SqlParameter("MachineName", txtAssetName.Text));
            // Each optional date follows this pattern: blank text sends DBNull, and anything else
            // goes through ParseCalendarExtender.
            if (txtAssetDateInstalled.Text != string.Empty)
                cmd.Parameters.Add(new SqlParameter("AssetDate_Installed", ParseCalendarExtender(txtAssetDateInstalled)));
            else
                cmd.Parameters.Add(new SqlParameter("AssetDate_Installed", DBNull.Value));
            cmd.Parameters.Add(GetParameterForDDL(AssetDDLFields.OWNER));
            cmd.Parameters.Add(GetParameterForDDL(AssetDDLFields.LOCATION));
            cmd.Parameters.Add(GetParameterForDDL(AssetDDLFields.FUNCTION));
            cmd.Parameters.Add(GetParameterForDDL(AssetDDLFields.ROOMNUMBER));
            cmd.Parameters.Add(GetParameterForDDL(AssetDDLFields.MANUFACTURER));
            cmd.Parameters.Add(GetParameterForDDL(AssetDDLFields.MACHINEMODEL));
            cmd.Parameters.Add(new SqlParameter("Inventory_Number", txtAssetInventoryNum.Text));
            cmd.Parameters.Add(new SqlParameter("Serial_Number", txtAssetSerialNum.Text));
            cmd.Parameters.Add(new SqlParameter("Bar_Code", txtAssetBarcode.Text));
            // The MAC address is sent only for assets with no managed system ID. When an ID is
            // present, NULL is sent instead of the text box value.
            if (hdnManagedSystem_ID.Value == string.Empty)
                cmd.Parameters.Add(new SqlParameter("MACAddress", txtAssetPrimaryMacAddress.Text));
            else
                cmd.Parameters.Add(new SqlParameter("MACAddress", DBNull.Value));
            // Blank or whitespace-only IP text sends NULL. Other text is sent as typed, without
            // trimming.
            if (txtIPAddress.Text.Trim() == string.Empty)
                cmd.Parameters.Add(new SqlParameter("IPAddress", DBNull.Value));
            else
                cmd.Parameters.Add(new SqlParameter("IPAddress", txtIPAddress.Text));
            cmd.Parameters.Add(new SqlParameter("Asset_Notes", txtAssetNotes.Text));
            if (txtAssetLastInventoried.Text != string.Empty)
                cmd.Parameters.Add(new SqlParameter("LastInventoried", ParseCalendarExtender(txtAssetLastInventoried)));
            else
                cmd.Parameters.Add(new SqlParameter("LastInventoried", DBNull.Value));
            if (txtAssetRetiredDate.Text != string.Empty)
                cmd.Parameters.Add(new SqlParameter("RetiredDate", ParseCalendarExtender(txtAssetRetiredDate)));
            else
                cmd.Parameters.Add(new SqlParameter("RetiredDate", DBNull.Value));
            // Non-blank money fields are converted with Convert.ToDecimal under the current
            // culture. Blank ones send NULL.
            if (txtAssetValue.Text != string.Empty)
                cmd.Parameters.Add(new SqlParameter("Asset_Value", Convert.ToDecimal(txtAssetValue.Text)));
            else
                cmd.Parameters.Add(new SqlParameter("Asset_Value", DBNull.Value));
            cmd.Parameters.Add(new SqlParameter("Purchase_Order", txtAssetPurchaseOrder.Text));
            cmd.Parameters.Add(GetParameterForDDL(AssetDDLFields.VENDOR));
            cmd.Parameters.Add(GetParameterForDDL(AssetDDLFields.VENDOR_WEB_LINK));
            cmd.Parameters.Add(new SqlParameter("Vendor_ContactName", txtAssetVendorContactName.Text));
            cmd.Parameters.Add(new SqlParameter("Vendor_ContactEmail", txtAssetVendorContactEmail.Text));
            cmd.Parameters.Add(new SqlParameter("Vendor_ContactTel", txtAssetVendorContactPhone.Text));
            cmd.Parameters.Add(GetParameterForDDL(AssetDDLFields.WARRANTY_MONTHS));
            if (txtAssetWarrantyExpDate.Text != string.Empty)
                cmd.Parameters.Add(new SqlParameter("Warranty_Exp_Date", ParseCalendarExtender(txtAssetWarrantyExpDate)));
            else
                cmd.Parameters.Add(new SqlParameter("Warranty_Exp_Date", DBNull.Value));
            cmd.Parameters.Add(GetParameterForDDL(AssetDDLFields.LIFE_CYCLE_MONTHS));
            if (txtAssetSalvageValue.Text != string.Empty)
                cmd.Parameters.Add(new SqlParameter("Salvage_Value", Convert.ToDecimal(txtAssetSalvageValue.Text)));
            else
                cmd.Parameters.Add(new SqlParameter("Salvage_Value", DBNull.Value));
            if (txtAssetLeaseCost.Text != string.Empty)
                cmd.Parameters.Add(new SqlParameter("Lease_Cost", Convert.ToDecimal(txtAssetLeaseCost.Text)));
            else
                cmd.Parameters.Add(new SqlParameter("Lease_Cost", DBNull.Value));
            cmd.Parameters.Add(GetParameterForDDL(AssetDDLFields.LEASE_TERM));
            if (txtAssetLeaseStartDate.Text != string.Empty)
                cmd.Parameters.Add(new SqlParameter("Lease_Start_Date", ParseCalendarExtender(txtAssetLeaseStartDate)));
            else
                cmd.Parameters.Add(new SqlParameter("Lease_Start_Date", DBNull.Value));
            if (txtAssetLeaseEndDate.Text != string.Empty)
                cmd.Parameters.Add(new SqlParameter("Lease_End_Date", ParseCalendarExtender(txtAssetLeaseEndDate)));
            else
                cmd.Parameters.Add(new SqlParameter("Lease_End_Date", DBNull.Value));
            if (txtAssetReplacementDate.Text != string.Empty)
                cmd.Parameters.Add(new SqlParameter("Scheduled_Replacement_Date", ParseCalendarExtender(txtAssetReplacementDate)));
            else
                cmd.Parameters.Add(new SqlParameter("Scheduled_Replacement_Date", DBNull.Value));
            if (txtAssetReplacementCost.Text != string.Empty)
                cmd.Parameters.Add(new SqlParameter("Replacement_Cost", Convert.ToDecimal(txtAssetReplacementCost.Text)));
            else
                cmd.Parameters.Add(new SqlParameter("Replacement_Cost", DBNull.Value));
            cmd.Parameters.Add(new SqlParameter("Replace_With", txtAssetReplaceWith.Text));
            if (txtAssetMonthlyDepreciation.Text != string.Empty)
                cmd.Parameters.Add(new SqlParameter("Monthly_Depreciation", Convert.ToDecimal(txtAssetMonthlyDepreciation.Text)));
            else
                cmd.Parameters.Add(new SqlParameter("Monthly_Depreciation", DBNull.Value));
            if (txtAssetAnnualDepreciation.Text != string.Empty)
                cmd.Parameters.Add(new SqlParameter("Annual_Depreciation", Convert.ToDecimal(txtAssetAnnualDepreciation.Text)));
            else
                cmd.Parameters.Add(new SqlParameter("Annual_Depreciation", DBNull.Value));
            if (txtAssetDateRemoved.Text != string.Empty)
                cmd.Parameters.Add(new SqlParameter("Asset_Date_Removed", ParseCalendarExtender(txtAssetDateRemoved)));
            else
                cmd.Parameters.Add(new SqlParameter("Asset_Date_Removed", DBNull.Value));
            cmd.Parameters.Add(new SqlParameter("Financial_Notes", txtAssetFinancialNotes.Text));
            cmd.Parameters.Add(GetParameterForDDL(AssetDDLFields.FINANCIAL_GRANT));
            cmd.Parameters.Add(GetParameterForDDL(AssetDDLFields.SERVICE_CONTRACT_NUMBER));
            cmd.Parameters.Add(GetParameterForDDL(AssetDDLFields.SERVICE_CONTRACT_VENDOR));
            cmd.Parameters.Add(new SqlParameter("Service_Contract_Contact1_Name", txtAssetServiceContractContact1Name.Text));
            cmd.Parameters.Add(new SqlParameter("Service_Contract_Contact1_Email", txtAssetServiceContractContact1Email.Text));
            cmd.Parameters.Add(new SqlParameter("Service_Contract_Contact1_Phone", txtAssetServiceContractContact1Tel.Text));
            cmd.Parameters.Add(new SqlParameter("Service_Contract_Contact2_Name", txtAssetServiceContractContact2Name.Text));
            cmd.Parameters.Add(new SqlParameter("Service_Contract_Contact2_Email", txtAssetServiceContractContact2Email.Text));
            cmd.Parameters.Add(new SqlParameter("Service_Contract_Contact2_Phone", txtAssetServiceContractContact2Tel.Text));
            if (txtAssetServiceContractStartDate.Text != string.Empty)
                cmd.Parameters.Add(new SqlParameter("Service_Contract_Start", ParseCalendarExtender(txtAssetServiceContractStartDate)));
            else
                cmd.Parameters.Add(new SqlParameter("Service_Contract_Start", DBNull.Value));
            if (txtAssetServiceContractEndDate.Text != string.Empty)
                cmd.Parameters.Add(new SqlParameter("Service_Contract_End", ParseCalendarExtender(txtAssetServiceContractEndDate)));
            else
                cmd.Parameters.Add(new SqlParameter("Service_Contract_End", DBNull.Value));
            cmd.Parameters.Add(new SqlParameter("Service_History", txtAssetServiceHistory.Text));
            cmd.Parameters.Add(new SqlParameter("Service_Notes", txtAssetServiceNotes.Text));
            cmd.Parameters.Add(GetParameterForDDL(AssetDDLFields.DEPARTMENT));
            cmd.Parameters.Add(GetParameterForDDL(AssetDDLFields.CLASSIFICATION));
            cmd.Parameters.Add(GetParameterForDDL(AssetDDLFields.STATUS));
            cmd.Parameters.Add(GetParameterForDDL(AssetDDLFields.DEPRECIATION_METHOD));
            cmd.Parameters.Add(new SqlParameter("DeviceURL", txtDeviceURL.Text));
            // Unlike the other optional fields, a blank fiscal year sends an empty string rather
            // than DBNull.
            if (txtFiscalYear.Text != string.Empty)
                cmd.Parameters.Add(new SqlParameter("Fiscal_Year", txtFiscalYear.Text));
            else
                cmd.Parameters.Add(new SqlParameter("Fiscal_Year", ""));

            if (IsThisAnUpdate)
            {
                // Updates pass the hidden asset ID twice, under two parameter names. It must hold
                // an integer, or Convert.ToInt32 throws outside the try block.
                cmd.Parameters.Add(new SqlParameter("Original_Asset_ID", Convert.ToInt32(hdnAsset_ID.Value)));
                cmd.Parameters.Add(new SqlParameter("Asset_ID", Convert.ToInt32(hdnAsset_ID.Value)));
            }

            // Only execution and the follow-up writes are inside the try. Conversion errors while
            // building parameters above propagate to the caller instead of reaching the error
            // popup.
            try
            {
                if (IsThisAnUpdate)
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    conn.Close();
                    // The asset row is already saved and the connection closed before this audit
                    // entry, the photo and the custom fields are written. A failure in any of them
                    // leaves the asset saved and is reported through the catch.
                    new Transaction(Transaction.getAssetModifiedDetailFormatting(UserDetails.GetCurrentUserName(), txtAssetName.Text, Convert.ToInt32(hdnAsset_ID.Value)), Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()))).writeToDb(DateTime.Now);
                    // A pending uploaded image path in the hidden field is attached to the asset.
                    // An empty value leaves the photo unchanged.
                    if (hdnTempAssetImage.Value != string.Empty)
                        SMAsset.UpdatePhoto(hdnTempAssetImage.Value, hdnAsset_ID.Value);
                    SaveCustomFields(Convert.ToInt32(hdnAsset_ID.Value));
                }
                else
                {
                    // -1 remains the ID if the insert procedure returns no rows, and it is then
                    // passed to the audit entry, photo update and custom field save.
                    int iNewAssetID = -1;
                    conn.Open();
                    SqlDataReader dr = cmd.ExecuteReader();
                    // Each row overwrites the ID, so the last row's first column wins. GetInt32
                    // requires that column to be an int.
                    while (dr.Read())
                    {
                        iNewAssetID = dr.GetInt32(0);
                    }
                    dr.Close();
                    conn.Close();
                    new Transaction(Transaction.getAssetCreatedDetailFormatting(UserDetails.GetCurrentUserName(), txtAssetName.Text, iNewAssetID), Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()))).writeToDb(DateTime.Now);
                    if (hdnTempAssetImage.Value != string.Empty)
                        SMAsset.UpdatePhoto(hdnTempAssetImage.Value, iNewAssetID.ToString());
                    SaveCustomFields(iNewAssetID);
                }
            }
            catch (Exception ex)
            {
                // Debug mode logs the stack trace, and otherwise only the message is logged.
                // Either way the message is shown to the user.
                if (Globals.DEBUGMODE)
                    Globals.writeToSysLog(ex.StackTrace);
                else
                    Globals.writeToSysLog(ex.Message);
                // The popup is shown without the validation list, since this is an execution error
                // rather than an input error.
                DisplayErrorPopup(ex.Message);
            }
        }
    }

    /// <summary>
    /// Converts a date text box's contents with DateTime.TryParse under the current culture.
    /// Unparseable text yields DateTime.MinValue instead of throwing, so callers always receive a
    /// value.
    /// </summary>
    private DateTime ParseCalendarExtender(TextBox ExtendedControl)
    {
        string strDate = ExtendedControl.Text;
        DateTime dtDate;
        bool blSuccess = DateTime.TryParse(strDate, out dtDate);
        if (blSuccess)
            return dtDate;
        else
            return DateTime.MinValue;
    }

    #endregion

}
