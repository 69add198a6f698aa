/*
 * Code-behind for an asset management page. Picking a row in the asset grid fills an edit popup
 * with that asset's details, custom fields and service history. It then locks or unlocks controls
 * and shows detail tabs depending on whether hdnManagedSystem_ID is non-empty and whether the
 * asset is an MDM or Chrome device. Saving validates the form and inserts or updates depending on
 * hdnAsset_ID, while removing marks the asset unmanaged, drops its ticket links and logs a
 * transaction. Both refresh the grid through the filter handler. ClearAssetInfo empties the hidden
 * IDs and fields so the next save is an insert, and the DataBound handlers swap stored text keys
 * for localized strings.
 */
using System;
using System.Collections.Generic;
using System.Web.Security;
using System.Data.SqlClient;
using AjaxControlToolkit;
using System.Web;
using System.Web.Mail;
using System.Web.UI.DataVisualization.Charting;
using System.Web.UI;
using System.Data;
using System.Xml.Serialization;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using MDM.Device;
public partial class AssetMgmt : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    /// Runs on each row selection and rebuilds the whole popup for the chosen asset before showing
    /// it, so no field keeps values from a previously selected asset.
    /// </summary>
    protected void AssetManagementGrid_SelectedIndexChanged(object sender, System.EventArgs e) {
        btnCreateTicket.Enabled = true;
        // The grid's data key is the asset ID; Convert.ToInt32 throws if the key is not numeric,
        // and nothing below runs in that case.
        int managedAssetID = Convert.ToInt32(this.AssetManagementGrid.SelectedDataKey.Value);
        this.PopulateAssetInfo(managedAssetID);
        this.UpdateServiceHistory(managedAssetID);

        this.LoadCustomFields();
        this.PopulateCustomFields(managedAssetID);

        // The device tab starts hidden and only the MDM or Chrome checks below switch it on; the
        // managed-system branch further down can hide it again.
        TabPanelRootDeviceDetails.Visible = false;

        // MDM devices show inner tabs 1 and 2 and hide tab 3, and Chrome devices do the reverse,
        // with tab 0 always made active.
        bool isMdmDevice = MDMExtensions.IsMDMDevice(managedAssetID);
        if (isMdmDevice) {
            TabPanelRootDeviceDetails.Visible = true;
            DeviceDetailsTabContainer.ActiveTabIndex = 0;
            DeviceDetailsTabContainer.Tabs[1].Visible = true;
            DeviceDetailsTabContainer.Tabs[2].Visible = true;
            DeviceDetailsTabContainer.Tabs[3].Visible = false;

            int deviceId = MDMExtensions.GetDeviceID(managedAssetID);
            this.PopulateMDMInfo(deviceId); //populate the mobile device details fields
        }

        // If an asset passes both checks, this block runs second, so its tab layout and the Chrome
        // details are what the user ends up seeing.
        bool isChromeDevice = MDMExtensions.IsChromeDevice(managedAssetID);
        if (isChromeDevice) {
            TabPanelRootDeviceDetails.Visible = true;
            DeviceDetailsTabContainer.ActiveTabIndex = 0;
            DeviceDetailsTabContainer.Tabs[1].Visible = false;
            DeviceDetailsTabContainer.Tabs[2].Visible = false;
            DeviceDetailsTabContainer.Tabs[3].Visible = true;

            int deviceId = MDMExtensions.GetChromeDeviceID(managedAssetID);
            this.PopulateChromeInfo(deviceId);
        }

        btnRemoveAsset.Visible = true;

        //make the asset site dropdown unable to be changed!
        ddlAssetSite.Enabled = false;

        panelEditAssetTop.Visible = true;

        // A non-empty managed system ID locks the identity and hardware fields (name, MAC, IP,
        // manufacturer, model), while location and function stay editable.
        if (this.hdnManagedSystem_ID.Value != string.Empty) {
            //set these boxes to read-only:
            this.txtAssetName.Enabled = false;
            this.txtAssetPrimaryMacAddress.Enabled = false;
            this.txtIPAddress.Enabled = false;

            //set these asset dropdowns to read-only:
            this.ddlAssetManufacturer.Enabled = false;
            this.btnAddManufacturer.Enabled = false;
            this.btnRemoveManufacturer.Enabled = false;
            this.ddlAssetMachineModel.Enabled = false;
            this.btnAddMachineModel.Enabled = false;
            this.btnRemoveMachineModel.Enabled = false;

            this.ddlAssetLocation.Enabled = true;//location should be an editable field here
            // The "None" item is renamed to the ungrouped label, keeping its value, and only when
            // such an item exists; the else branch below renames it back.
            if (this.ddlAssetLocation.Items.FindByText(Resources.SMResources.AssetManagementDDLItemNone) != null) {
                this.ddlAssetLocation.Items.FindByText(Resources.SMResources.AssetManagementDDLItemNone).Text = Resources.SMResources.UngroupedText;
            }

            this.btnAddLocation.Enabled = true;//location should be an editable field here
            this.btnRemoveLocation.Enabled = true;//location should be an editable field here
            this.ddlAssetFunction.Enabled = true;//function should be an editable field here

            if (this.ddlAssetFunction.Items.FindByText(Resources.SMResources.AssetManagementDDLItemNone) != null) {
                this.ddlAssetFunction.Items.FindByText(Resources.SMResources.AssetManagementDDLItemNone).Text = Resources.SMResources.UngroupedText;
            }

            this.btnAddFunction.Enabled = true;//function should be an editable field here
            this.btnRemoveFunction.Enabled = true;//function should be an editable field here

            // Each detail pane receives raw HTML built from the managed system ID and assigned to
            // InnerHtml as-is.
            detailPopupInnerDiv_SystemDetails.InnerHtml = SystemDetails.GetMachineInfoHTML(hdnManagedSystem_ID.Value);
            detailPopupInnerDiv_Hardware.InnerHtml = SystemDetails.GetHardwareSensorsHTML(hdnManagedSystem_ID.Value);
            detailPopupInnerDiv_Network.InnerHtml = SystemDetails.GetNetworkAdaptersHTML(hdnManagedSystem_ID.Value);
            detailPopupInnerDiv_Storage.InnerHtml = SystemDetails.GetStorageHTML(hdnManagedSystem_ID.Value);
            detailPopupInnerDiv_Apps.InnerHtml = SystemDetails.GetApplicationsHTML(hdnManagedSystem_ID.Value);

            this.SetRemoteConsoleIconsVisibility(this.hdnManagedSystem_ID.Value);
            TabPanelRootSystemDetails.Visible = true;
            // For a managed system the device tab is hidden again even if the MDM or Chrome check
            // showed it, so only the system details tab remains.
            TabPanelRootDeviceDetails.Visible = false;
            PanelRemoteControlIcons.Visible = true;
            SystemDetailsTabContainer.Visible = true;

            //now we should set the active tabs of the asset tabcontainers to the first tab whenever an asset is selected:
            this.AssetTotalInfoContainer.ActiveTabIndex = 0;
            this.TabContainer1.ActiveTabIndex = 0;
        }
        else {
            // Re-enables the fields the managed branch locks, plus the asset number, owner, room
            // number and value controls, because the same controls are reused from one selection
            // to the next.
            txtAssetNumber.Enabled = true;
            this.txtAssetName.Enabled = true;
            calImg0.Visible = true;
            this.txtAssetPrimaryMacAddress.Enabled = true;
            this.txtIPAddress.Enabled = true;

            this.ddlAssetManufacturer.Enabled = true;
            this.btnAddManufacturer.Enabled = true;
            this.ddlAssetMachineModel.Enabled = true;
            this.btnAddMachineModel.Enabled = true;
            this.ddlAssetOwner.Enabled = true;
            this.btnAddOwner.Enabled = true;
            this.ddlAssetLocation.Enabled = true;
            // This undoes the "Ungrouped" rename a managed system may have left in the list.
            // Nothing changes when no "Ungrouped" item is present.
            if (this.ddlAssetLocation.Items.FindByText(Resources.SMResources.UngroupedText) != null) {
                this.ddlAssetLocation.Items.FindByText(Resources.SMResources.UngroupedText).Text = Resources.SMResources.AssetManagementDDLItemNone;
            }
            this.btnAddLocation.Enabled = true;
            this.btnAddRoomNumber.Enabled = true;
            this.ddlAssetFunction.Enabled = true;
            if (this.ddlAssetFunction.Items.FindByText(Resources.SMResources.UngroupedText) != null) {
                this.ddlAssetFunction.Items.FindByText(Resources.SMResources.UngroupedText).Text = Resources.SMResources.AssetManagementDDLItemNone;
            }
            this.btnAddFunction.Enabled = true;
            this.txtAssetValue.Enabled = true;
            TabPanelRootSystemDetails.Visible = false;

            //make the rootDeviceDetails tab container visible for managed mobile devices
            if (isMdmDevice || isChromeDevice)
                TabPanelRootDeviceDetails.Visible = true;
            else TabPanelRootDeviceDetails.Visible = false;

            PanelRemoteControlIcons.Visible = false;

            //now we should set the active tabs of the asset tabcontainers to the first tab whenever an asset is selected:
            this.AssetTotalInfoContainer.ActiveTabIndex = 0;
            this.TabContainer1.ActiveTabIndex = 0;
        }
        // The popup is shown only after every field and tab is set, and the two update panels are
        // refreshed so a partial postback redraws the image and classification areas.
        this.ModalPopupExtender_PanelAddEditAsset.Show();

        // Update update panels
        upAssetImage.Update();
        upAssetClassification.Update();
    }
    /// <summary>
    /// The Assets row itself is kept: Is_Managed is set to 'False', then the asset's rows in
    /// AssetTicketAssign are deleted.
    /// </summary>
    protected void btnDeleteAsset_Click(object sender, System.EventArgs e) {
        //we need to un-manage the asset entry first!!!!
        using (SqlConnection myConnection = new SqlConnection(Globals.ConnString)) {
            // Each statement opens its own connection and runs outside any shared transaction, so
            // if the delete below fails, this update stays applied.
            SqlCommand myCommand = new SqlCommand("UPDATE Assets SET Is_Managed = 'False' WHERE Asset_ID = @Asset_ID", myConnection);
            myCommand.Parameters.AddWithValue("@Asset_ID", this.AssetManagementGrid.SelectedDataKey.Value.ToString());
            myConnection.Open();
            myCommand.ExecuteNonQuery();
            myConnection.Close();
        }

        //delete all ticket asset assignments containing that asset_ID:
        using (SqlConnection myConnection = new SqlConnection(Globals.ConnString)) {
            SqlCommand myCommand = new SqlCommand("DELETE FROM AssetTicketAssign WHERE Asset_ID = @Asset_ID", myConnection);
            myCommand.Parameters.AddWithValue("@Asset_ID", this.AssetManagementGrid.SelectedDataKey.Value.ToString());
            myConnection.Open();
            myCommand.ExecuteNonQuery();
            myConnection.Close();
        }

        //write the transaction:
        Transaction assetRemovedTrans = new Transaction(Transaction.getAssetRemovedDetailFormatting(UserDetails.GetCurrentUserName(), this.txtAssetName.Text, Convert.ToInt32(this.AssetManagementGrid.SelectedDataKey.Value)), Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
        assetRemovedTrans.writeToDb(DateTime.Now);

        this.ModalPopupExtender_PanelAddEditAsset.Hide();
        // A value of -1 clears the grid selection, so no row stays highlighted for the removed
        // asset.
        this.AssetManagementGrid.SelectedIndex = -1;

        // Calling the filter handler with a null sender re-runs the current filter before the grid
        // is rebound and its update panel refreshed.
        this.btnFilterAssets_OnClick(null, System.EventArgs.Empty);
        this.AssetManagementGrid.DataBind();
        this.updatePanel_gvAssets.Update();
    }
    protected void btnApplyAsset_Click(object sender, System.EventArgs e) {
        // When validation fails, nothing is written and only the error popup is shown.
        if (this.ValidateAssetInput()) {
            // The saving popup and its panel are updated before the commit so the partial postback
            // renders the indicator.
            this.mpeSaving.Show();
            this.upSaving.Update();

            // An empty hdnAsset_ID means the form holds a new asset (false → insert); any value
            // means an existing asset (true → update).
            if (this.hdnAsset_ID.Value == string.Empty) {
                this.CommitAssetToDatabase(false);
            }
            else {
                this.CommitAssetToDatabase(true);
            }

            this.btnFilterAssets_OnClick(null, System.EventArgs.Empty);
            this.AssetManagementGrid.DataBind();
            this.updatePanel_gvAssets.Update();
        }
        else {
            this.DisplayErrorPopup(Resources.SMResources.AssetManagementAssetValidationError, true);
        }
    }
    /// <summary>
    /// Items whose text is one of the stored keys get the localized label, and any other item is
    /// left unchanged.
    /// </summary>
    protected void ddlAssetStatus_DataBound(object sender, System.EventArgs e) {
        foreach (System.Web.UI.WebControls.ListItem li in this.ddlAssetStatus.Items) {
            switch (li.Text) {
                case "In_Use_Text":
                    li.Text = Resources.SMResources.AssetManagementStatusInUseText;
                    break;
                case "Retired_Text":
                    li.Text = Resources.SMResources.AssetManagementStatusRetiredText;
                    break;
            }
        }
    }
    protected void ddlAssetDepreciationMethod_DataBound(object sender, System.EventArgs e) {
        foreach (System.Web.UI.WebControls.ListItem li in this.ddlAssetDepreciationMethod.Items) {
            switch (li.Text) {
                case "Declining_Balance_Text":
                    li.Text = Resources.SMResources.AssetManagementDepreciationMethodDecliningBalanceText;
                    break;
                case "Straight_Line_Text":
                    li.Text = Resources.SMResources.AssetManagementDepreciationMethodStraightLineText;
                    break;
            }
        }

        // The "None" item with value "-1" is inserted at index 0 only when absent, so rebinding
        // adds no duplicate; for example, [Declining, Straight] becomes [None, Declining,
        // Straight].
        if (this.ddlAssetDepreciationMethod.Items.FindByText(Resources.SMResources.AssetManagementDDLItemNone) == null) {
            this.ddlAssetDepreciationMethod.Items.Insert(0, new System.Web.UI.WebControls.ListItem(Resources.SMResources.AssetManagementDDLItemNone, "-1"));
        }
    }
    protected void btnViewDeptBreakdown_Click(object sender, System.EventArgs e) {
        this.ModalPopup_PanelDeptBreakdown.Show();
    }
    /// <summary>
    /// Header cells get fixed titles: "#" for the ticket number, modified date, "Status" and
    /// summary.
    /// </summary>
    protected void gvAssociatedTickets_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e) {
        if (e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.Header) {
            e.Row.Cells[0].Text = "#";
            e.Row.Cells[1].Text = Resources.SMResources.TicketingModifiedDtColumnHeading;
            e.Row.Cells[2].Text = "Status";
            e.Row.Cells[3].Text = Resources.SMResources.TicketingSummaryColumnHeading;
        }

        if (e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow) {
            //hide the row if there is no ticket number
            if (e.Row.Cells[0].Text == string.Empty || e.Row.Cells[0].Text == "&nbsp;") {
                e.Row.Attributes.Add("class", "hide");
            }
            else {
                // Cell 4 is overwritten with a button whose data-ticketid carries the ticket
                // number text from cell 0, which client-side code can read.
                e.Row.Cells[4].Text = "<button class='btn btn-default btn-viewticket' data-ticketid='" + e.Row.Cells[0].Text + "'>View Ticket</button>";
            }
        }
    }
    /// <summary>
    /// Resets the popup to a blank new-asset form; emptying hdnAsset_ID here is what makes the next
    /// Apply insert rather than update.
    /// </summary>
    private void ClearAssetInfo() {
        this.hdnTempAssetImage.Value = string.Empty;
        this.btnCreateTicket.Enabled = false;
        this.AssetTotalInfoContainer.ActiveTabIndex = 0;
        this.TabContainer1.ActiveTabIndex = 0;

        // After selecting the first site, its change handler is called directly so that any lists
        // depending on the site are refreshed before the other fields are reset.
        this.ddlAssetSite.SelectedIndex = 0;
        this.ddlAssetSite_SelectedIndexChanged(new object(), new System.EventArgs());

        this.hdnAsset_ID.Value = string.Empty;
        // An empty managed system and device ID means a later selection or save treats the form as
        // an unmanaged asset until these are filled again.
        this.hdnManagedSystem_ID.Value = string.Empty;
        this.hdnDeviceID.Value = string.Empty;

        this.txtAssetNumber.Text = string.Empty;
        this.txtAssetName.Text = string.Empty;
        this.txtAssetDescription.Text = string.Empty;
        this.txtAssetInventoryNum.Text = string.Empty;
        this.txtAssetDateInstalled.Text = string.Empty;
        this.txtAssetSerialNum.Text = string.Empty;
        this.txtAssetBarcode.Text = string.Empty;
        this.txtAssetLastInventoried.Text = string.Empty;
        this.txtAssetRetiredDate.Text = string.Empty;
        this.txtAssetPrimaryMacAddress.Text = string.Empty;
        this.txtIPAddress.Text = string.Empty;
        this.txtAssetNotes.Text = string.Empty;

        this.ddlAssetManufacturer.SelectedIndex = 0;
        this.btnRemoveManufacturer.Enabled = false;
        this.ddlAssetMachineModel.SelectedIndex = 0;
        this.btnRemoveMachineModel.Enabled = false;

        this.ddlAssetDepartment.SelectedIndex = 0;
        this.btnRemoveDept.Enabled = false;

        this.ddlAssetClassification.SelectedIndex = 0;
        this.btnRemoveClassification.Enabled = false;

        this.ddlAssetOwner.SelectedIndex = 0;
        this.btnRemoveOwner.Enabled = false;

        // A placeholder with value "-1" is added only when the list is empty, so setting
        // SelectedIndex to 0 always has an item to select.
        if (this.ddlAssetLocation.Items.Count == 0) this.ddlAssetLocation.Items.Insert(0, new ListItem(Resources.SMResources.AssetManagementDDLItemNone, "-1"));
        this.ddlAssetLocation.SelectedIndex = 0;
        this.btnRemoveLocation.Enabled = false;

        // The room number list uses the room-number label as its placeholder text rather than the
        // "None" label used by location and function.
        if (this.ddlAssetRoomNumber.Items.Count == 0) this.ddlAssetRoomNumber.Items.Insert(0, new ListItem(Resources.SMResources.SelfService_1_RoomNumber, "-1"));
        this.ddlAssetRoomNumber.SelectedIndex = 0;

        if (this.ddlAssetFunction.Items.Count == 0) this.ddlAssetFunction.Items.Insert(0, new ListItem(Resources.SMResources.AssetManagementDDLItemNone, "-1"));
        this.ddlAssetFunction.SelectedIndex = 0;
        this.btnRemoveFunction.Enabled = false;

        this.ddlAssetStatus.SelectedIndex = 0;
        this.btnRemoveStatus.Enabled = false;

        this.txtAssetValue.Text = string.Empty;

        this.txtAssetPurchaseOrder.Text = string.Empty;
        this.txtFiscalYear.Text = string.Empty;

        this.ddlAssetVendor.SelectedIndex = 0;
        this.btnRemoveVendor.Enabled = false;

        this.ddlAssetVendor_Web_Link.SelectedIndex = 0;
        this.btnRemoveVendor_Web_Link.Enabled = false;

        this.txtAssetVendorContactName.Text = string.Empty;
        this.txtAssetVendorContactEmail.Text = string.Empty;
        this.txtAssetVendorContactPhone.Text = string.Empty;

        this.ddlAssetWarranty_Months.SelectedIndex = 0;
        this.btnRemoveWarranty_Months.Enabled = false;

        this.txtAssetWarrantyExpDate.Text = string.Empty;
        this.txtAssetSalvageValue.Text = string.Empty;
        this.txtAssetDateRemoved.Text = string.Empty;

        this.ddlAssetLease_Term.SelectedIndex = 0;
        this.btnRemoveLease_Term.Enabled = false;

        this.txtAssetLeaseCost.Text = string.Empty;
        this.txtAssetLeaseStartDate.Text = string.Empty;
        this.txtAssetLeaseEndDate.Text = string.Empty;

        this.txtAssetReplaceWith.Text = string.Empty;

        this.ddlAssetLife_Cycle_Months.SelectedIndex = 0;
        this.btnRemoveLife_Cycle_Months.Enabled = false;

        this.txtAssetReplacementDate.Text = string.Empty;
        this.txtAssetReplacementCost.Text = string.Empty;

        this.ddlAssetDepreciationMethod.SelectedIndex = 0;
        this.btnRemoveDeprMethod.Enabled = false;

        this.txtAssetMonthlyDepreciation.Text = string.Empty;
        this.txtAssetAnnualDepreciation.Text = string.Empty;
        this.txtAssetFinancialNotes.Text = string.Empty;

        this.ddlAssetFinancialGrant.SelectedIndex = 0;

        this.ddlAssetService_Contract_No.SelectedIndex = 0;
        this.btnRemoveService_Contract_No.Enabled = false;

        this.ddlAssetService_Contract_Vendor.SelectedIndex = 0;
        this.btnRemoveService_Contract_Vendor.Enabled = false;

        this.txtAssetServiceContractContact1Name.Text = string.Empty;
        this.txtAssetServiceContractContact1Email.Text = string.Empty;
        this.txtAssetServiceContractContact1Tel.Text = string.Empty;
        this.txtAssetServiceContractContact2Name.Text = string.Empty;
        this.txtAssetServiceContractContact2Email.Text = string.Empty;
        this.txtAssetServiceContractContact2Tel.Text = string.Empty;
        this.txtAssetServiceContractStartDate.Text = string.Empty;
        this.txtAssetServiceContractEndDate.Text = string.Empty;

        this.txtAssetServiceHistory.Text = string.Empty;
        this.txtAssetServiceNotes.Text = string.Empty;

        // The insurance literal is cleared along with the text boxes, so no previous asset's
        // insurance text shows on a new form.
        this.litInsurance.Text = string.Empty;
    }
}
