using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;
using System.Data.SqlClient;
using System.Timers;
using System.Security.Cryptography;
using System.IO;
using System.Collections.Generic;
using System.Net.Mail;

public partial class AssetMgmt : System.Web.UI.Page
{
    protected void grdAuditDetails_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        // The header and every data row re-run this toggle; the legend or the in-process state is
        // shown according to whether the grid is bound in view/edit mode.
        Boolean isInEdit = hdnAuditCommand.Value == "viewedit";
        if(isInEdit)
        {
            auditLegend.Visible = false;
            auditState.Visible = true;
            lblAuditState.Text  = Resources.SMResources.Audit_InProcessText;
        }
        else
        {
            auditLegend.Visible = true;
            auditState.Visible = false;
        }
        // Cells 0 and 1 carry the audit detail ID and the key ID as plain text. They stay in the
        // markup, hidden by CSS, so that later handlers can read them back from the row.
        if (e.Row.Cells.Count > 1)
        {
            e.Row.Cells[0].Attributes.Add("class", "hide");
            e.Row.Cells[1].Attributes.Add("class", "hide");
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            if (isInEdit)
            {
                // Control disabling in edit mode
                Button btnAcceptALLAuditDetail = e.Row.Cells[3].FindControl("btnAcceptALLAuditDetail") as Button;
                Button btnRemoveALLAuditDetail = e.Row.Cells[3].FindControl("btnRemoveALLAuditDetail") as Button;
                btnAcceptALLAuditDetail.Enabled = false;
                btnAcceptALLAuditDetail.Visible = false;
                btnRemoveALLAuditDetail.Enabled = false;
                btnRemoveALLAuditDetail.Visible = false;

                //Hide Numbering Columns.
                e.Row.Cells[2].Attributes.Add("class", "hide");
                e.Row.Cells[3].Attributes.Add("class", "hide");
                // Hide Checkboxes
                (e.Row.Cells[4].FindControl("cbSerialNumber") as CheckBox).Visible = false;
                (e.Row.Cells[5].FindControl("cbAssetNumber") as CheckBox).Visible = false;
                (e.Row.Cells[6].FindControl("cbAuditName") as CheckBox).Visible = false;
                (e.Row.Cells[7].FindControl("cbAuditDescription") as CheckBox).Visible = false;
                (e.Row.Cells[8].FindControl("cbAuditOwner") as CheckBox).Visible = false;
                (e.Row.Cells[9].FindControl("cbAuditPhotoFileName") as CheckBox).Visible = false;
                (e.Row.Cells[10].FindControl("cbAuditGPS") as CheckBox).Visible = false;
                (e.Row.Cells[11].FindControl("cbAuditRoomNumber") as CheckBox).Visible = false;
                (e.Row.Cells[12].FindControl("cbAuditNotes") as CheckBox).Visible = false;
                (e.Row.Cells[13].FindControl("cbAuditClassification") as CheckBox).Visible = false;
                (e.Row.Cells[14].FindControl("cbAuditDepartment") as CheckBox).Visible = false;
                (e.Row.Cells[15].FindControl("cbAuditPurchasePrice") as CheckBox).Visible = false;
                (e.Row.Cells[16].FindControl("cbAuditDateInstalled") as CheckBox).Visible = false;
                (e.Row.Cells[17].FindControl("cbAuditLastScan") as CheckBox).Visible = false;
                (e.Row.Cells[18].FindControl("cbAuditIPAddress") as CheckBox).Visible = false;
                (e.Row.Cells[19].FindControl("cbAuditLocation") as CheckBox).Visible = false;
                (e.Row.Cells[20].FindControl("cbAuditFunction") as CheckBox).Visible = false;
                (e.Row.Cells[21].FindControl("cbAuditManufacturer") as CheckBox).Visible = false;
                (e.Row.Cells[22].FindControl("cbAuditModel") as CheckBox).Visible = false;
                (e.Row.Cells[23].FindControl("cbAuditVendorName") as CheckBox).Visible = false;
                (e.Row.Cells[24].FindControl("cbAuditVendorTelephone") as CheckBox).Visible = false;
                (e.Row.Cells[25].FindControl("cbAuditVendorEmail") as CheckBox).Visible = false;
                (e.Row.Cells[26].FindControl("cbAuditWarrantyExp") as CheckBox).Visible = false;

            }
            
            // Hide Headers that don't refer to the unique ID column from the audit item appearing in the user form
            String key = GarlaVoAudit.GarlaVoAudit.FetchTranslatedGarlaVoKey(Convert.ToInt32(hdnAuditID.Value));
            // Only the column used as the unique key is left without an accept checkbox, so the
            // value that matched the audit row to an asset cannot be copied over that asset.
            switch (key)
            {
                case "serialnumber":
                    (e.Row.Cells[4].FindControl("cbSerialNumber") as CheckBox).Visible = false;
                    break;
                case "assetnumber":
                    (e.Row.Cells[5].FindControl("cbAssetNumber") as CheckBox).Visible = false;
                    break;
                case "assetname":
                    (e.Row.Cells[6].FindControl("cbAuditName") as CheckBox).Visible = false;
                    break;
            }
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (isInEdit)
            {
                //Hide Numbering Columns.
                e.Row.Cells[2].Attributes.Add("class", "hide");
                e.Row.Cells[3].Attributes.Add("class", "hide");
            }
            // Both hidden cells must hold integer text; a blank or "&nbsp;" cell makes
            // Convert.ToInt32 throw and the bind stops.
            int auditDetailID = Convert.ToInt32(e.Row.Cells[0].Text);
            int auditGarlaVoKeyID = Convert.ToInt32(e.Row.Cells[1].Text);            

            // Grab Translated Key from the Audit Table
            string key = GarlaVoAudit.GarlaVoAudit.FetchTranslatedGarlaVoKey(auditGarlaVoKeyID);

            //Grab current Row's value based upon translated key
            string recordValue = string.Empty;
            // recordValue stays empty when the key is none of the three handled names, so
            // FetchAssetID is then called with an empty value.
            switch (key)
            {
                case "serialnumber":
                    // Controls[1] assumes the template places the TextBox second in the cell,
                    // after a literal. Changing the markup of these cells shifts that index.
                    recordValue = (e.Row.Cells[4].Controls[1] as TextBox).Text;
                    TextBox auditSerialNumber = e.Row.Cells[4].FindControl("auditSerialNumber") as TextBox;
                    // The key field is made read-only so the value used for matching cannot be
                    // edited in the grid.
                    auditSerialNumber.Attributes.Add("readonly", "readonly");
                    auditSerialNumber.Attributes.Add("style", "border:0px;background-color:transparent;");
                    break;
                case "assetnumber":
                    recordValue = (e.Row.Cells[5].Controls[1] as TextBox).Text;
                    TextBox auditAssetNumber = e.Row.Cells[5].FindControl("auditAssetNumber") as TextBox;
                    auditAssetNumber.Attributes.Add("readonly", "readonly");
                    auditAssetNumber.Attributes.Add("style", "border:0px;background-color:transparent;");
                    break;
                case "assetname":
                    recordValue = (e.Row.Cells[6].Controls[1] as TextBox).Text;
                    TextBox auditName = e.Row.Cells[6].FindControl("auditName") as TextBox;
                    auditName.Attributes.Add("readonly", "readonly");
                    auditName.Attributes.Add("style", "border:0px;background-color:transparent;");
                    break;
            }

            #region Set Scan Column
                // The scan, GPS, install, warranty and reconciled fields are read-only in the
                // browser only. The server still reads their posted text when a row is accepted.
                TextBox auditLastScan = e.Row.Cells[17].FindControl("auditLastScan") as TextBox;
                auditLastScan.Attributes.Add("readonly", "readonly");
            #endregion

            #region Set Geo Location Column
                TextBox auditGPS = e.Row.Cells[10].FindControl("auditGPS") as TextBox;
                auditGPS.Attributes.Add("readonly", "readonly");
            #endregion

            #region Set Installed Column
                TextBox auditDateInstalled = e.Row.Cells[16].FindControl("auditDateInstalled") as TextBox;
                auditDateInstalled.Attributes.Add("readonly", "readonly");
            #endregion

            #region Set Warranty Expiry Column
                TextBox auditWarrantyExp = e.Row.Cells[26].FindControl("auditWarrantyExp") as TextBox;
                auditWarrantyExp.Attributes.Add("readonly", "readonly");
            #endregion

            #region Set Location Column
                TextBox auditLocation = e.Row.Cells[19].FindControl("auditLocation") as TextBox;
                if (auditLocation != null)
                {
                    String locationText = auditLocation.Text;
                    // The placeholder for an ungrouped location is cleared, so it is neither shown
                    // nor compared or written back as a real location name.
                    if (locationText == Resources.SMResources.UngroupedText)
                        (e.Row.Cells[19].FindControl("auditLocation") as TextBox).Text = String.Empty;
                }
            #endregion

            #region Set Photo Column
                String imageFileName = (e.Row.Cells[9].FindControl("auditPhotoFileName") as TextBox).Text;
                    // A bound field that was null or empty can render as "&nbsp;", so both forms
                    // count as no photo.
                    if (imageFileName != "&nbsp;" && imageFileName != "")
                    {
                        String image = Path.Combine(HttpRuntime.AppDomainAppPath, "images\\assets\\" + imageFileName);
                        // When the named file is missing from images/assets, the image is hidden
                        // by CSS and the cell still shows the file name text.
                        if (File.Exists(image))
                        {
                            System.Web.UI.WebControls.Image img = (System.Web.UI.WebControls.Image)e.Row.Cells[9].FindControl("auditImage");
                            img.ImageUrl = "images/assets/" + imageFileName;

                        }
                        else
                        {
                            System.Web.UI.WebControls.Image img = (System.Web.UI.WebControls.Image)e.Row.Cells[9].FindControl("auditImage");
                            img.CssClass = "hide";
                        }

                    }
                    else
                    {
                        System.Web.UI.WebControls.Image img = (System.Web.UI.WebControls.Image)e.Row.Cells[9].FindControl("auditImage");
                        img.Visible = false;
                    }
            #endregion


            // Check if Row has already been reconciled
            if (GarlaVoAudit.GarlaVoAudit.isAuditDetailReconciled(auditDetailID) == true)
            {
                // Hide and disable this row, it has already been reconciled.
                (e.Row.Cells[2].FindControl("cbSelectAuditDetail") as CheckBox).Visible = false;
                // 27 is the number of cells touched, indexes 0 to 26, and must match the column
                // count of the grid template.
                for (int i = 0; i < 27; ++i)
                {
                    e.Row.Cells[i].BackColor = Color.LightGray;
                    foreach (Control control in e.Row.Cells[i].Controls)
                    {
                        if (control.GetType() == typeof(TextBox))
                        {
                            TextBox textBox = (TextBox)control;
                            textBox.Attributes.Add("readonly", "readonly");
                            textBox.Attributes.Add("style", "background-color:transparent;border:none;");
                        }
                    }
                }
            }
            // Otherwise check asset to determine if any changes need to take place.
            else
            {
                // Select Asset ID based on translated Key and Record Value
                int assetID = GarlaVoAudit.GarlaVoAudit.FetchAssetID(key, recordValue);

                // Check if the asset is already recorded in the system.
                DataTable assetDetails = GarlaVoAudit.GarlaVoAudit.FetchAssetDetails(assetID);
                // A row is treated as matched only when FetchAssetDetails returns at least one
                // row. Only the first row is compared.
                if (assetDetails.Rows.Count > 0)
                {
                    // Set the hidden Asset ID for future Audit Details Grid Action Button Clicks
                    (e.Row.Cells[3].Controls[5] as Label).Text = assetID.ToString();

                    // Colour Change cell only if contents of Cell are different than existing asset value.
                    e.Row.Cells[4].BackColor = HasValueChanged((e.Row.Cells[4].FindControl("auditSerialNumber") as TextBox).Text, assetDetails.Rows[0]["Serial_Number"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    e.Row.Cells[5].BackColor = HasValueChanged((e.Row.Cells[5].FindControl("auditAssetNumber") as TextBox).Text, assetDetails.Rows[0]["assetnumber"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    e.Row.Cells[6].BackColor = HasValueChanged((e.Row.Cells[6].FindControl("auditName") as TextBox).Text, assetDetails.Rows[0]["machinename"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    e.Row.Cells[7].BackColor = HasValueChanged((e.Row.Cells[7].FindControl("auditDescription") as TextBox).Text, assetDetails.Rows[0]["assetdescription"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    e.Row.Cells[8].BackColor = HasValueChanged((e.Row.Cells[8].FindControl("auditOwner") as TextBox).Text, assetDetails.Rows[0]["owner"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    e.Row.Cells[9].BackColor = HasValueChanged((e.Row.Cells[9].FindControl("auditPhotoFileName") as TextBox).Text, assetDetails.Rows[0]["imageFileName"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    // GPS text goes through HasGeoLocationChanged rather than a plain string
                    // compare.
                    e.Row.Cells[10].BackColor = HasGeoLocationChanged((e.Row.Cells[10].FindControl("auditGPS") as TextBox).Text, assetDetails.Rows[0]["geolocation"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    e.Row.Cells[11].BackColor = HasValueChanged((e.Row.Cells[11].FindControl("auditRoomNumber") as TextBox).Text, assetDetails.Rows[0]["roomnumber"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    e.Row.Cells[12].BackColor = HasValueChanged((e.Row.Cells[12].FindControl("auditNotes") as TextBox).Text, assetDetails.Rows[0]["asset_notes"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    e.Row.Cells[13].BackColor = HasValueChanged((e.Row.Cells[13].FindControl("auditClassification") as TextBox).Text, assetDetails.Rows[0]["classification"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    e.Row.Cells[14].BackColor = HasValueChanged((e.Row.Cells[14].FindControl("auditDepartment") as TextBox).Text, assetDetails.Rows[0]["department"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    e.Row.Cells[15].BackColor = HasValueChanged((e.Row.Cells[15].FindControl("auditPurchasePrice") as TextBox).Text, assetDetails.Rows[0]["asset_value"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    e.Row.Cells[16].BackColor = HasValueChanged((e.Row.Cells[16].FindControl("auditDateInstalled") as TextBox).Text, assetDetails.Rows[0]["assetdate_installed"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    e.Row.Cells[17].BackColor = HasValueChanged((e.Row.Cells[17].FindControl("auditLastScan") as TextBox).Text, assetDetails.Rows[0]["lastinventoried"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    e.Row.Cells[18].BackColor = HasValueChanged((e.Row.Cells[18].FindControl("auditIPAddress") as TextBox).Text, assetDetails.Rows[0]["ipaddress"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    e.Row.Cells[19].BackColor = HasValueChanged((e.Row.Cells[19].FindControl("auditLocation") as TextBox).Text, assetDetails.Rows[0]["location"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    e.Row.Cells[20].BackColor = HasValueChanged((e.Row.Cells[20].FindControl("auditFunction") as TextBox).Text, assetDetails.Rows[0]["assetfunction"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    e.Row.Cells[21].BackColor = HasValueChanged((e.Row.Cells[21].FindControl("auditManufacturer") as TextBox).Text, assetDetails.Rows[0]["manufacturer"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    e.Row.Cells[22].BackColor = HasValueChanged((e.Row.Cells[22].FindControl("auditModel") as TextBox).Text, assetDetails.Rows[0]["machine_model"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    e.Row.Cells[23].BackColor = HasValueChanged((e.Row.Cells[23].FindControl("auditVendorName") as TextBox).Text, assetDetails.Rows[0]["vendor_contactname"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    e.Row.Cells[24].BackColor = HasValueChanged((e.Row.Cells[24].FindControl("auditVendorTelephone") as TextBox).Text, assetDetails.Rows[0]["vendor_contacttel"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    e.Row.Cells[25].BackColor = HasValueChanged((e.Row.Cells[25].FindControl("auditVendorEmail") as TextBox).Text, assetDetails.Rows[0]["vendor_contactemail"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;
                    e.Row.Cells[26].BackColor = HasValueChanged((e.Row.Cells[26].FindControl("auditWarrantyExp") as TextBox).Text, assetDetails.Rows[0]["warranty_exp_date"].ToString()) ? ColorTranslator.FromHtml("#C3D9FF") : Color.White;

                }
                // Otherwise colour the whole row as yellow. Which indicates a pretty major divergence and the user should continue with caution.
                else
                {
                    // Set the hidden Asset ID for future Audit Details Grid Action Button Clicks
                    (e.Row.Cells[3].Controls[5] as Label).Text = assetID.ToString();

                    // Colour Change whole row because named asset doesn't match any asset's name in the system.
                    e.Row.Cells[4].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[5].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[6].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[7].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[8].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[9].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[10].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[11].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[12].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[13].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[14].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[15].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[16].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[17].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[18].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[19].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[20].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[21].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[22].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[23].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[24].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[25].BackColor = ColorTranslator.FromHtml("#FFFF88");
                    e.Row.Cells[26].BackColor = ColorTranslator.FromHtml("#FFFF88");
                }
            }
        }
    }


    /// <summary>
    /// The bulk commands act on every row whose select checkbox is ticked. Single accept and remove
    /// act on the row at CommandArgument. Every path then rebinds the grid from the database.
    /// </summary>
    protected void grdAuditDetails_OnRowCommand(object sender, GridViewCommandEventArgs e)
    {
        // Grab the current audit ID
        String auditID = hdnAuditID.Value;
        // Handle "BulkAccept" command
        if (e.CommandName == "acceptall")
        {
            // List of Rows that are Selected
            List<KeyValuePair<Int32, Int32>> selectedRows = new List<KeyValuePair<int, int>>();


            // First:   Grab List of Rows that are selected
            foreach (var item in grdAuditDetails.Rows)
            {
                GridViewRow row = (GridViewRow)item;
                // If the row is currently selected for updating
                if ((row.Cells[2].FindControl("cbSelectAuditDetail") as CheckBox).Checked == true)
                {
                    // Add this row to our selected rows list.
                    selectedRows.Add(new KeyValuePair<Int32, Int32>(Convert.ToInt32(row.Cells[0].Text), row.RowIndex));
                }
            }

            // Second:  Grab Details Matching Selected Headers and perform update on asset/s
            if (selectedRows.Count > 0)
            {

                // foreach selectedRow
                for (int i = 0; i < selectedRows.Count; i++)
                {
                    Int32 index = selectedRows[i].Value;
                    String auditDetailsID = selectedRows[i].Key.ToString();

                    List<updateAudit> updateAuditList = new List<updateAudit>();

                    // Grab Header Row
                    GridViewRow headerRow = grdAuditDetails.HeaderRow;
                    String selectedValue = string.Empty;

                    //  A:  Compare Checkboxes in Header to Items in Body that are selected to build Asset Update Object
                    Int32 assetID = -1;
                    // Grab AssetID of item if it is not an empty string
                    String currentAssetID = (grdAuditDetails.Rows[index].Cells[3].Controls[5] as Label).Text;
                    // An empty label means the row was not bound as unreconciled, and it is then
                    // handled as if no asset existed.
                    if (currentAssetID != String.Empty)
                        assetID = Convert.ToInt32((grdAuditDetails.Rows[index].Cells[3].Controls[5] as Label).Text);
                    // Grab Checkboxes in Header Row
                    for (int j = 0; j < headerRow.Cells.Count; j++)
                    {
                        // We are hitting the start of the ID column in the Audit Row.
                        if (headerRow.Cells[j].Controls.Count == 5)
                        {
                            // If this is an "Update Strings" checkbox...
                            CheckBox editCheckbox = (headerRow.Cells[j].Controls[1] as CheckBox);
                            if (editCheckbox != null && editCheckbox.Checked == true)
                            {
                                // If we don't have a textbox or control instance
                                if (grdAuditDetails.Rows[index].Cells[j].Controls.Count == 3 || grdAuditDetails.Rows[index].Cells[j].Controls.Count == 5 || grdAuditDetails.Rows[index].Cells[j].Controls.Count == 7)
                                {
                                    selectedValue = (grdAuditDetails.Rows[index].Cells[j].Controls[1] as TextBox).Text;
                                }
                                // Otherwise, assume it is an image? 
                                else
                                {
                                    selectedValue = String.Empty;
                                }

                                // Add to Asset Update List
                                updateAudit update = new updateAudit(auditDetailsID, editCheckbox.ID, selectedValue);
                                updateAuditList.Add(update);
                            }
                        }
                    }

                    // This asset does not exist in the database, create one before updating the other fields
                    if (assetID == -1)
                    {
                        // Setup this object as one to be consider created.
                        String siteID = GetSiteID();
                        assetID = CreateNewAsset(siteID);
                    }

                    //  B:  Call Update on Asset ID
                    foreach (updateAudit item in updateAuditList)
                    {
                        updateAudit update = item;
                        UpdateAsset(assetID, update.assetField, update.assetValue);
                        // In bulk accept, each field is also written to the audit detail record.
                        // Single accept writes only to the asset.
                        UpdateAuditDetails(Convert.ToInt32(auditID), Convert.ToInt32(auditDetailsID), update.assetField, update.assetValue);
                    }

                    // Modify the AuditDetails_Reconciled table, setting it as reconciled using the Audit Detail ID.
                    GarlaVoAudit.GarlaVoAudit.setAuditDetailReconciled(Convert.ToInt32(auditDetailsID));
                }

            }
        }
        // Handle "BulkRemove" Command
        else if (e.CommandName == "removeall")
        {
            List<int> selectedRows = new List<int>();

            // First:   Grab List of Rows that are selected
            foreach (var item in grdAuditDetails.Rows)
            {
                GridViewRow row = (GridViewRow)item;
                // If the row is currently selected for updating
                if ((row.Cells[2].FindControl("cbSelectAuditDetail") as CheckBox).Checked == true)
                {
                    // Add this row to our selected rows list.
                    selectedRows.Add(Convert.ToInt32(row.Cells[0].Text));
                }
            }

            // Second:  Remove each selected row from the audit details table if there are some actually selected
            if (selectedRows.Count > 0)
            {
                // DELETE FROM audit_details WHERE id = @id
                foreach (int item in selectedRows)
                {
                    // One connection is opened per deleted ID. The deletes run independently, so
                    // an error part-way leaves the earlier rows deleted.
                    using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                    {
                        SqlCommand cmd = new SqlCommand("DELETE FROM audit_details WHERE id = @id", conn);
                        cmd.Parameters.AddWithValue("@id", item);

                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }
                }
            }
        }
        else
        {
            //  Grab index for row of item to update  
            Int32 rowIndex = Convert.ToInt32(e.CommandArgument);
            // grdAuditDetails.DataKeys must include "id", otherwise this lookup throws.
            string auditDetailsID = grdAuditDetails.DataKeys[rowIndex]["id"].ToString();

            // First: We're trying to update a particular row.
            if (e.CommandName == "accept")
            {
                //  --  A:  Compare Checkboxes in Header to Items in Body that are selected
                List<updateAudit> updateAuditList = new List<updateAudit>();

                //  A:  Compare Checkboxes in Header to Items in Body that are selected to build Asset Update Object
                GridViewRow headerRow = grdAuditDetails.HeaderRow;
                string selectedValue = string.Empty;
     
                Int32 assetID = -1;
                // Grab AssetID of item
                assetID = Convert.ToInt32((grdAuditDetails.Rows[rowIndex].Cells[3].Controls[5] as Label).Text);
                // Grab Checkboxes in Header Row
                for (int i = 0; i < headerRow.Cells.Count; i++)
                {
                    // We are hitting the start of the ID column in the Audit Row.
                    if (headerRow.Cells[i].Controls.Count == 5)
                    {
                        // If this is an "Update Strings" checkbox...
                        CheckBox editCheckbox = (headerRow.Cells[i].Controls[1] as CheckBox);
                        if (editCheckbox != null && editCheckbox.Checked == true)
                        {
                            // Cells with 3, 5 or 7 controls are read, as in the bulk path.
                            if (grdAuditDetails.Rows[rowIndex].Cells[i].Controls.Count == 3 || grdAuditDetails.Rows[rowIndex].Cells[i].Controls.Count == 5 || grdAuditDetails.Rows[rowIndex].Cells[i].Controls.Count == 7)
                            {
                                // For this column cell in this row, grab the valued attached to its control.
                                selectedValue = (grdAuditDetails.Rows[rowIndex].Cells[i].Controls[1] as TextBox).Text;

                            }
                            else 
                            {
                                selectedValue = String.Empty;
                            }
                            
                                // Add to Asset Update List
                                updateAudit update = new updateAudit(auditDetailsID, editCheckbox.ID, selectedValue);
                                updateAuditList.Add(update);

                        }
                    }
                }

                // This asset does not exist in the database, create one before updating the other fields
                if (assetID == -1)
                {
                    // Setup this object as one to be consider created.
                    String siteID = GetSiteID();
                    assetID = CreateNewAsset(siteID);
                }


                //  B:  Call Update on Asset ID
                foreach (updateAudit item in updateAuditList)
                {
                    updateAudit update = item;
                    UpdateAsset(assetID, update.assetField, update.assetValue);
                }

                // Modify the AuditDetails_Reconciled table, setting it as reconciled using the Audit Detail ID.
                GarlaVoAudit.GarlaVoAudit.setAuditDetailReconciled(Convert.ToInt32(auditDetailsID));



            }
            else if (e.CommandName == "remove")
            {
                GarlaVoAudit.GarlaVoAudit.removeAuditDetail(Convert.ToInt32(auditDetailsID));
            }
        }
        // Refresh Audit Content View.
        DataTable auditDetails = GarlaVoAudit.GarlaVoAudit.FetchAuditDetails(Convert.ToInt32(auditID));
        grdAuditDetails.DataSource = auditDetails;
        grdAuditDetails.DataBind();
        upAuditDetails.Update();
    }

    protected string GetSiteID()
    {
        string siteID = string.Empty;
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            // ExecuteScalar returns only the first site_id of the distinct set. With several
            // managed sites, which site is picked depends on the row order the database returns.
            SqlCommand cmd = new SqlCommand("select distinct assets.site_id from assets LEFT JOIN sites s on s.site_id = assets.site_id WHERE assets.Is_Managed = 1 AND s.IsManaged = 1", conn);
            conn.Open();
            object scResult = cmd.ExecuteScalar();
            conn.Close();
            // When no managed asset exists in a managed site, an empty site ID is returned and
            // passed to CreateNewAsset as-is.
            if (scResult != null)
            {
                siteID = scResult.ToString();
            }
        }
        return siteID;
    }

}
