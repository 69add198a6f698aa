/*
 * Runs the asset search, ticket-closing and ticket-settings steps of the Ticketing page. An asset
 * search runs one of five SQL queries, limited to managed assets at managed sites that the current
 * user may see by location and classification, and fills the associated-assets list. A single
 * match also fills the asset fields, locks the search controls until btnClearSelection_OnClick
 * unlocks them, and may fill empty customer fields from a directory lookup. The distribution-list
 * handlers add, remove and look up addresses in lbDistributionList, which the close handler later
 * reads. Closing runs in two steps: btnTicket_CloseTicket_Click checks child tickets and opens the
 * confirm dialog, then btnClosingTicketOk_Click saves any comment, the ticket record and its
 * assets, starts notifications, and returns the screen to the ticket list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.DirectoryServices.ActiveDirectory;
using System.Linq;
using System.Net;
using System.Xml.XPath;
using GarlaVoDashboard;
using GarlaVoDirectory;
using ZalnoRel;
using System.Text;

// This page is split across several files to make things a bit more manageable:
//   - Ticketing.aspx.cs
//   - Ticketing.aspx.ActionBarControls.cs


public partial class Ticketing : System.Web.UI.Page
{
    /// <summary>
    /// Searches the customers and assets tables, and displays any matches
    /// </summary>
    protected void btnSearchAsset_OnClick(object sender, EventArgs e)
    {
        // whenever a search is ran, the error message is cleared first
        lblNoAssetFound.Text = string.Empty;
        // The label is pushed to the client at once, so an old error disappears even when this
        // search only changes other panels.
        upSearchAsset.Update();

        // The dropdown's position, not its value, picks the query below, so the dropdown's item
        // order must match cases 0 to 4.
        int searchType = ddlSearchAssetType.SelectedIndex;
        string searchText = txtSearchAsset.Text.Trim();
        // The text is trimmed first, so input made only of spaces is treated as empty and gets the
        // "must enter" message in the else branch.
        if (searchText != string.Empty)
        {
            // get this user's PK, so the end-user can only see clients they are allowed to
            int userpk = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
            // Filled by the adapter below. Its column order comes from the SELECT list and is read
            // by position later (0 MachineName ... 7 Asset_ID ... 10 Service_Notes).
            System.Data.DataTable results = new System.Data.DataTable();

            // use a SQL command to search the assets
            using (SqlConnection searchDataConn = new SqlConnection(Globals.ConnString))
            {
                // If the index is outside 0–4, no case matches and this stays null.
                SqlCommand searchDataCmd = null;
                // All five queries are the same except for the column in the WHERE LIKE test. Each
                // matches the text anywhere in that column ('%' on both sides). Any % or _ the
                // user types acts as a LIKE wildcard. Each query also hides assets whose location
                // or classification is not assigned to @userid. An asset with a NULL location or
                // classification still passes.
                switch (searchType)
                {
                    // Because Sites is joined with LEFT JOIN but then filtered by Sites.IsManaged
                    // = 1, an asset with no matching site row gives NULL there and is excluded.
                    case 0:
                        // asset number
                        searchDataCmd =
                            new SqlCommand(
                                "SELECT MachineName, IPAddress, AssetDescription, AssetNumber, Serial_Number, L.Location, O.Owner, Assets.Asset_ID, Asset_Notes, Financial_Notes, Service_Notes FROM Assets LEFT JOIN AssetOwner O on O.Owner_ID = Assets.Owner_ID LEFT JOIN AssetLocation L on L.Location_ID = Assets.Location_ID LEFT JOIN AssetClassification C on C.Classification_ID = Assets.Classification_ID LEFT JOIN Sites ON Sites.Site_ID = Assets.Site_ID WHERE AssetNumber LIKE '%' + @AssetInfo + '%' AND Assets.Is_Managed = 1 AND Sites.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (C.Classification_ID IN (SELECT classificationid FROM SMUser_Access_Assignment U WHERE U.userid = @userid) OR (C.Classification_ID IS NULL))",
                                searchDataConn);
                        // The search text goes in as a parameter, not pasted into the SQL text.
                        // The same two parameters are added in every case.
                        searchDataCmd.Parameters.AddWithValue("AssetInfo", searchText);
                        searchDataCmd.Parameters.AddWithValue("userid", userpk);
                        break;
                    case 1:
                        // machine name
                        searchDataCmd =
                            new SqlCommand(
                                "SELECT MachineName, IPAddress, AssetDescription, AssetNumber, Serial_Number, L.Location, O.Owner, Assets.Asset_ID, Asset_Notes, Financial_Notes, Service_Notes FROM Assets LEFT JOIN AssetOwner O on O.Owner_ID = Assets.Owner_ID LEFT JOIN AssetLocation L on L.Location_ID = Assets.Location_ID LEFT JOIN AssetClassification C on C.Classification_ID = Assets.Classification_ID LEFT JOIN Sites ON Sites.Site_ID = Assets.Site_ID WHERE MachineName LIKE '%' + @AssetInfo + '%' AND Assets.Is_Managed = 1 AND Sites.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (C.Classification_ID IN (SELECT classificationid FROM SMUser_Access_Assignment U WHERE U.userid = @userid) OR (C.Classification_ID IS NULL))",
                                searchDataConn);
                        searchDataCmd.Parameters.AddWithValue("AssetInfo", searchText);
                        searchDataCmd.Parameters.AddWithValue("userid", userpk);
                        break;
                    case 2:
                        // asset owner name
                        searchDataCmd =
                            new SqlCommand(
                                "SELECT MachineName, IPAddress, AssetDescription, AssetNumber, Serial_Number, L.Location, O.Owner, Assets.Asset_ID, Asset_Notes, Financial_Notes, Service_Notes FROM Assets LEFT JOIN AssetOwner O on O.Owner_ID = Assets.Owner_ID LEFT JOIN AssetLocation L on L.Location_ID = Assets.Location_ID LEFT JOIN AssetClassification C on C.Classification_ID = Assets.Classification_ID LEFT JOIN Sites ON Sites.Site_ID = Assets.Site_ID WHERE O.Owner LIKE '%' + @AssetInfo + '%' AND Assets.Is_Managed = 1 AND Sites.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (C.Classification_ID IN (SELECT classificationid FROM SMUser_Access_Assignment U WHERE U.userid = @userid) OR (C.Classification_ID IS NULL))",
                                searchDataConn);
                        searchDataCmd.Parameters.AddWithValue("AssetInfo", searchText);
                        searchDataCmd.Parameters.AddWithValue("userid", userpk);
                        break;
                    case 3:
                        // serial number
                        searchDataCmd =
                            new SqlCommand(
                                "SELECT MachineName, IPAddress, AssetDescription, AssetNumber, Serial_Number, L.Location, O.Owner, Assets.Asset_ID, Asset_Notes, Financial_Notes, Service_Notes FROM Assets LEFT JOIN AssetOwner O on O.Owner_ID = Assets.Owner_ID LEFT JOIN AssetLocation L on L.Location_ID = Assets.Location_ID LEFT JOIN AssetClassification C on C.Classification_ID = Assets.Classification_ID LEFT JOIN Sites ON Sites.Site_ID = Assets.Site_ID WHERE Serial_Number LIKE '%' + @AssetInfo + '%' AND Assets.Is_Managed = 1 AND Sites.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (C.Classification_ID IN (SELECT classificationid FROM SMUser_Access_Assignment U WHERE U.userid = @userid) OR (C.Classification_ID IS NULL))",
                                searchDataConn);
                        searchDataCmd.Parameters.AddWithValue("AssetInfo", searchText);
                        searchDataCmd.Parameters.AddWithValue("userid", userpk);
                        break;
                    case 4:
                        // asset description
                        searchDataCmd =
                            new SqlCommand(
                                "SELECT MachineName, IPAddress, AssetDescription, AssetNumber, Serial_Number, L.Location, O.Owner, Assets.Asset_ID, Asset_Notes, Financial_Notes, Service_Notes FROM Assets LEFT JOIN AssetOwner O on O.Owner_ID = Assets.Owner_ID LEFT JOIN AssetLocation L on L.Location_ID = Assets.Location_ID LEFT JOIN AssetClassification C on C.Classification_ID = Assets.Classification_ID LEFT JOIN Sites ON Sites.Site_ID = Assets.Site_ID WHERE AssetDescription LIKE '%' + @AssetInfo + '%' AND Assets.Is_Managed = 1 AND Sites.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (C.Classification_ID IN (SELECT classificationid FROM SMUser_Access_Assignment U WHERE U.userid = @userid) OR (C.Classification_ID IS NULL))",
                                searchDataConn);
                        searchDataCmd.Parameters.AddWithValue("AssetInfo", searchText);
                        searchDataCmd.Parameters.AddWithValue("userid", userpk);
                        break;
                }

                // Opening and closing the connection inside the using block ties its lifetime to
                // this search. Fill loads every matching row into memory.
                searchDataConn.Open();
                SqlDataAdapter searchDataAdapt = new SqlDataAdapter(searchDataCmd);
                searchDataAdapt.Fill(results);
                searchDataConn.Close();
            }

            if (results.Rows.Count > 0)
            {
                // The search box is emptied only when something matched. On no match the text
                // stays so it can be edited.
                txtSearchAsset.Text = string.Empty;
                // associated assets
                lbTicket_AssociatedAssets.ClearSelection();
                // The list is rebuilt from scratch, so results from an earlier search never mix
                // with these.
                lbTicket_AssociatedAssets.Items.Clear();
                foreach (DataRow dr in results.Rows)
                {
                    // Each list entry shows the machine name (column 0) and carries Asset_ID
                    // (column 7) as its value. Later code reads that value as the asset's key.
                    lbTicket_AssociatedAssets.Items.Add(new ListItem(dr[0].ToString(), dr[7].ToString()));
                    // Inside the loop, this test is only true when the table has exactly one row,
                    // so the block runs at most once.
                    if (results.Rows.Count == 1)
                    {
                        // A single match: populate the asset fields and select it
                        txtTicket_AssetName.Text = dr[0].ToString();
                        txtTicket_AssetIP.Text = dr[1].ToString();
                        txtTicket_Description.Text = dr[2].ToString();
                        txtTicket_AssetNumber.Text = dr[3].ToString();
                        txtTicket_SerialNumber.Text = dr[4].ToString();
                        txtTicket_Location.Text = dr[5].ToString();
                        txtTicket_Owner.Text = dr[6].ToString();
                        // Retrieves the notes fields for the asset and puts them in the text boxes
                        txtTicket_AssetNotes.Text = dr[8].ToString();
                        txtTicket_FinanceNotes.Text = dr[9].ToString();
                        txtTicket_ServiceNotes.Text = dr[10].ToString();
                        upAssoicatedAssetsSerialNumber.Update();
                        upAssociatedAssetsOwner.Update();
                        upAssociatedAssetsLocation.Update();
                        upAssociatedAssetsNumber.Update();
                        upAssociatedAssetsName.Update();
                        upAssociatedAssetsDescription.Update();
                        upAssociatedAssetsIP.Update();
                        upAssociatedAssetsNotes.Update();
                        upAssociatedFinanceNotes.Update();
                        upAssociatedAssetsServiceNotes.Update();


                        // Selecting the only item keeps the list consistent with the fields just
                        // filled. The close handler saves only the selected entries as associated
                        // assets.
                        lbTicket_AssociatedAssets.SelectedValue = dr[7].ToString();

                        // These six settings are the mirror of btnClearSelection_OnClick. The
                        // search controls stay locked until the user clears the selection.
                        btnClearSelection.Enabled = true;
                        ddlSearchAssetType.Enabled = false;
                        txtSearchAsset.Enabled = false;
                        btnSearchAsset.Enabled = false;
                        cbShowAllSystems.Enabled = false;
                        cbShowCustomerSystems.Enabled = false;
                        upAssociatedAssetsListbox.Update();
                        upSearchAsset.Update();
                        upCbsForAssetsList.Update();
                    }
                }

                // If directory integration is installed, retrieve customer name and information by the asset owner tag if it is not already populated.
                if (results.Rows.Count == 1)
                {
                    // The lookup runs only when the match has an owner and the customer name is
                    // still empty, so a customer already typed is never overwritten.
                    if (txtTicket_Owner.Text != "" && txtCustName.Text == "")
                    {
                        if (GarlaVoDirectory.DirectoryServicesHelper.inDirectory())
                        {
                            // The four slots are read by position below: 0 name, 1 email, 2 login,
                            // 3 phone. The helper result replaces this array.
                            string[] fields = { "", "", "", "" };
                            // A directory type of "1" uses the ActiveDirectoryHelper lookup. Any
                            // other value uses the EDirectoryHelper one. Both are keyed on the
                            // owner text.
                            if (GarlaVoDirectory.DirectoryServicesHelper.GetDirectoryType() == 1.ToString())
                                fields = GarlaVoDirectory.ActiveDirectoryHelper.FindADInfoByAssetName(txtTicket_Owner.Text);
                            else
                                fields = GarlaVoDirectory.EDirectoryHelper.FindEDInfoByAssetName(txtTicket_Owner.Text);

                            txtCustName.Text = fields[0];
                            txtCustEmail.Text = fields[1];
                            txtCustWinLogin.Text = fields[2];
                            txtCustPhone.Text = fields[3];
                        }
                        else
                        {
                            // With no directory, the owner text is used for both the customer name
                            // and the login, and email and phone are blanked.
                            txtCustName.Text = txtTicket_Owner.Text;
                            txtCustEmail.Text = string.Empty;
                            txtCustWinLogin.Text = txtTicket_Owner.Text;
                            txtCustPhone.Text = string.Empty;
                        }

                        // Only reached when the customer fields were actually rewritten above.
                        pnCustFields.Update();
                    }
                }

                // Refresh the associated assets list.
                upAssociatedAssetsListbox.Update();




            }
            else
            {
                // When nothing matched, ClearSelection deselects but leaves the list's earlier
                // items in place. The asset fields below are blanked so no stale asset stays on
                // the ticket form.
                lblNoAssetFound.Text = Resources.SMResources.ReportResults_AgentError;
                upSearchAsset.Update();

                // clear out the links and asset info as they searched for something that contains no results
                lbTicket_AssociatedAssets.ClearSelection();
                txtTicket_AssetName.Text = string.Empty;
                txtTicket_AssetIP.Text = string.Empty;
                txtTicket_Description.Text = string.Empty;
                txtTicket_AssetNumber.Text = string.Empty;
                txtTicket_SerialNumber.Text = string.Empty;
                txtTicket_Location.Text = string.Empty;
                txtTicket_Owner.Text = string.Empty;
                // resets the notes fields for when there is no search information being used
                txtTicket_AssetNotes.Text = string.Empty;
                txtTicket_FinanceNotes.Text = string.Empty;
                txtTicket_ServiceNotes.Text = string.Empty;
                upAssoicatedAssetsSerialNumber.Update();
                upAssociatedAssetsOwner.Update();
                upAssociatedAssetsLocation.Update();
                upAssociatedAssetsNumber.Update();
                upAssociatedAssetsName.Update();
                upAssociatedAssetsDescription.Update();
                upAssociatedAssetsIP.Update();
                upAssociatedAssetsNotes.Update();
                upAssociatedFinanceNotes.Update();
                upAssociatedAssetsServiceNotes.Update();
                // Focus returns to the search box so the user can retype at once.
                txtSearchAsset.Focus();
            }
        }
        else
        {
            // Reached for empty or whitespace-only input. No query is run and the asset fields are
            // left as they were.
            lblNoAssetFound.Text = Resources.SMResources.MustEnterAssetInfo;
            upSearchAsset.Update();
            txtSearchAsset.Focus();
        }
    }

    /// <summary>
    /// If the Room Number changes, but the Asset Name was not changed, then re-search for assets using the asset name
    /// </summary>
    protected void txtRoomNumber_OnTextChanged(object sender, EventArgs e)
    {
        // if there is not an item selected as associated asset, then populate the list using the new value for Room Number
        if (lbTicket_AssociatedAssets.SelectedIndex < 0)
        {
            // The list is refilled only while nothing is selected. An asset the user already
            // picked is not replaced when the room number changes.
            PopulateAssociatedAssetsListBox();
        }
    }
    
    /// <summary>
    /// Clears the associated asset and linked tickets user controls
    /// </summary>
    protected void btnClearSelection_OnClick(object sender, EventArgs e)
    {
        // The selection is cleared before repopulating, so the refill does not keep the old
        // selection.
        lbTicket_AssociatedAssets.ClearSelection();
        PopulateAssociatedAssetsListBox();  // populate the control with no href, so that it just shows the No Associated Assets string
        GetSystemDetails(-1);                       // this method is used for when they click on a different asset to get details
        txtTicket_SerialNumber.Text = string.Empty;
        txtTicket_Owner.Text = string.Empty;
        txtTicket_Location.Text = string.Empty;
        txtTicket_AssetNumber.Text = string.Empty;
        txtTicket_AssetName.Text = string.Empty;
        txtTicket_Description.Text = string.Empty;
        txtTicket_AssetIP.Text = string.Empty;
        // clears the notes fields as well
        txtTicket_AssetNotes.Text = string.Empty;
        txtTicket_FinanceNotes.Text = string.Empty;
        txtTicket_ServiceNotes.Text = string.Empty;
        // The policy details text is also emptied here, and upInsurancePolicy is refreshed below
        // so the empty text reaches the client.
        litPolicyDetails.Text = string.Empty;

        // This undoes the lock set by a single-match search: the clear button is disabled again
        // and the search controls are re-enabled.
        btnClearSelection.Enabled = false;
        ddlSearchAssetType.Enabled = true;
        txtSearchAsset.Enabled = true;
        btnSearchAsset.Enabled = true;
        cbShowAllSystems.Enabled = true;
        cbShowCustomerSystems.Enabled = true;
        // Each cleared field sits in its own update panel, so every panel must be refreshed for
        // the blank values to reach the page.
        upAssociatedAssetsListbox.Update();
        upSearchAsset.Update();  // clears the label that says how many assets matched the search string
        upCbsForAssetsList.Update();
        upInsurancePolicy.Update();
        upAssoicatedAssetsSerialNumber.Update();
        upAssociatedAssetsOwner.Update();
        upAssociatedAssetsLocation.Update();
        upAssociatedAssetsNumber.Update();
        upAssociatedAssetsName.Update();
        upAssociatedAssetsDescription.Update();
        upAssociatedAssetsIP.Update();
        upAssociatedAssetsNotes.Update();
        upAssociatedFinanceNotes.Update();
        upAssociatedAssetsServiceNotes.Update();
    }
    
    #region Edit Ticket Settings


    /// <summary>
    /// Adds the address in txtAddlEmail to lbDistributionList after checking that it is non-empty,
    /// that ValidateEmail accepts it, and that it is not already listed. The three warning labels
    /// are hidden first, so only the latest problem shows.
    /// </summary>
    protected void btnAddEmailToDistributionList_Click(object sender, EventArgs e)
    {
        hdnLblInvalidEmail.Visible = false;
        hdnLblItemExists.Visible = false;
        hdnLblItemNotSelected.Visible = false;
        if (txtAddlEmail.Text == "")
        {
            hdnLblInvalidEmail.Visible = true;
        }
        else
        {
            bool itemExists = false;
            hdnLblInvalidEmail.Visible = false;
            // An empty box is caught before ValidateEmail is called, so the validator only ever
            // sees non-empty text.
            if (!EmailServer.ValidateEmail(txtAddlEmail.Text))
            {
                hdnLblInvalidEmail.Visible = true;
            }
            else
            {
                // The duplicate check is an exact, case-sensitive text compare, so "A@x" and "a@x"
                // both get added. The loop stops at the first match.
                foreach (ListItem item in lbDistributionList.Items)
                {
                    if (item.Text == txtAddlEmail.Text)
                    {
                        itemExists = true;
                        break;
                    }
                }
                if (!itemExists)
                {
                    hdnLblItemExists.Visible = false;
                    lbDistributionList.Items.Add(txtAddlEmail.Text);
                }
                else
                {
                    hdnLblItemExists.Visible = true;
                }
            }
        }
        // The box is emptied on every path, including after a rejected or duplicate address.
        txtAddlEmail.Text = "";
    }
    
    /// <summary>
    /// Removes every selected entry from lbDistributionList. If nothing is selected, it shows the
    /// "no item selected" warning instead.
    /// </summary>
    protected void btnRemoveEmails_Click(object sender, EventArgs e)
    {
        hdnLblInvalidEmail.Visible = false;
        hdnLblItemExists.Visible = false;
        hdnLblItemNotSelected.Visible = false;
        // SelectedIndex is the first selected item, or -1 when none is selected, so this tests
        // that at least one entry is selected.
        if (lbDistributionList.SelectedIndex > -1)
        {
            // Selected items are gathered first and removed in a second loop. Removing them inside
            // the first loop would change the collection while it is being enumerated.
            List<ListItem> toRemove = new List<ListItem>();
            foreach (ListItem item in lbDistributionList.Items)
            {
                if (item.Selected) toRemove.Add(item);
            }
            foreach (ListItem item in toRemove)
            {
                lbDistributionList.Items.Remove(item);
            }
        }
        else
        {
            hdnLblItemNotSelected.Visible = true;
        }
    }


    /// <summary>
    /// Uses the text in txtAddlEmail as the directory search term. The results are listed in
    /// lbCustomerMatches inside the mpeCustomerSearch popup. With an empty box nothing happens at
    /// all.
    /// </summary>
    protected void btnSearchForCustomer_Click(object sender, EventArgs e)
    {
        if (txtAddlEmail.Text != string.Empty)
        {
            try
            {
                //Clear out List box
                lbCustomerMatches.ClearSelection();
                lbCustomerMatches.Items.Clear();

                // Without a directory, the list stays empty but the popup is still shown.
                if (GarlaVoDirectory.DirectoryServicesHelper.inDirectory())
                {
                    List<string[]> users = new List<string[]>();
                    // "1" picks the ActiveDirectoryHelper search, as in the asset owner lookup.
                    // Every other type uses the EDirectoryHelper search.
                    if (GarlaVoDirectory.DirectoryServicesHelper.GetDirectoryType() == 1.ToString())
                        users = GarlaVoDirectory.ActiveDirectoryHelper.FindADUsers(txtAddlEmail.Text);
                    else
                        users = GarlaVoDirectory.EDirectoryHelper.FindEDUsers(txtAddlEmail.Text);

                    foreach (string[] user in users)
                        lbCustomerMatches.Items.Add(string.Format("{0} ({1}) [{2}] <{3}>", user[0], user[1], user[2], user[3]));
                }

                // If the search throws ActiveDirectoryOperationException, control jumps past this
                // line. The popup then does not open, and the error is silently ignored.
                mpeCustomerSearch.Show();
            }
            catch(ActiveDirectoryOperationException)
            {
            }
        }
    }

    /// <summary>
    /// Splits the chosen popup entry back into its four fields, adds the field found inside the
    /// parentheses to lbDistributionList, and closes the popup.
    /// </summary>
    protected void lbCustomerMatches_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (lbCustomerMatches.SelectedIndex != -1)
        {
            string sText = lbCustomerMatches.SelectedItem.Text;
            // The first field ends one character before the first '('. The email is taken from
            // after the last '<', and the login from after the last '['. A '(' inside the first
            // field, or a '[' or '<' inside a later one, would shift these cut points.
            string sName = sText.Substring(0, sText.IndexOf('(') - 1);
            string sEmail = sText.Substring(sText.LastIndexOf('<') + 1, sText.Length - sText.LastIndexOf('<') - 2);
            string sLogin = sText.Substring(sText.LastIndexOf('[') + 1, sText.Length - sText.LastIndexOf('[') - 2 - sEmail.Length - 3);
            // Trace for "A (B) [C] <D>" (length 13): sName = "A", sEmail = "D", sLogin =
            // Substring(7, 13-6-2-1-3 = 1) = "C", and this = Substring(3, 13-1-3-1-3-1-3 = 1) =
            // "B".
            string sphone = sText.Substring(sText.IndexOf('(') + 1, sText.Length - sName.Length - 3 - sLogin.Length - 3 - sEmail.Length - 3);

            // The entry is added with no duplicate or format check, unlike
            // btnAddEmailToDistributionList_Click.
            lbDistributionList.Items.Add(sphone);
            mpeCustomerSearch.Hide();
        }
    }
    
    /// <summary>
    /// Saves the selected default ticket tab for the current user, then replaces the cached
    /// settings in session. Later requests in this session then use a newly built UserSettings
    /// object, not the stale one.
    /// </summary>
    protected void ddlDefaultTicketTab_SelectedIndexChanged(object sender, EventArgs e)
    {
        // update the saved value
        UserSettings.UserSettings.UpdateTicketEditDefaultTab(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())),Convert.ToInt32(ddlDefaultTicketTab.SelectedValue), UserSettings.UserSettings.SettingID.LandingTab, Dashboard.DashboardType.Ticketing);
        // reset the session object
        HttpContext.Current.Session["UserSettings"] = new UserSettings.UserSettings();
        upDefaultTicketEditTab.Update();
    }

    #endregion// Edit Ticket Settings
    #region Action Bar Controls

    // controls moved to their separate partial class file (Ticketing.aspx.ActionBarControls.cs)

    #endregion
    #region Close & Reopen Methods

    protected void btnTicket_CloseTicket_Click(object sender, EventArgs e)
    {
        // Status_ID "O" or "N" counts as open. The loop does not stop early, but one open child is
        // enough to set isOpen.
        DataSet dsChildTickets = Ticket.FetchChildTickets(Convert.ToInt32(hdnTicketID.Value));
        // The close dialog opens on every path. This method only decides whether its OK button is
        // usable and whether the warning shows.
        bool isOpen = false;
        // When there are no child tickets, the label is hidden and the OK button is enabled.
        if (dsChildTickets.Tables[0].Rows.Count != 0)
        {
            foreach (DataRow dr in dsChildTickets.Tables[0].Rows)
            {
                if (dr["Status_ID"].ToString() == "O" || dr["Status_ID"].ToString() == "N")
                {
                    isOpen = true;
                }
            }

            if (isOpen)
            {
                // When PreventOrphans is off, the label is shown but its text is left as it was,
                // and closing is still allowed.
                lblChildTicketsOpen.Visible = true;
                if (TicketRelationships.TicketRelationships.PreventOrphans)
                {
                    lblChildTicketsOpen.Text = "Can not close ticket. You must close all child tickets first.";
                    // With PreventOrphans on, an open child disables OK, so
                    // btnClosingTicketOk_Click cannot be reached from this dialog.
                    btnClosingTicketOk.Enabled = false;
                }
                else
                {
                    btnClosingTicketOk.Enabled = true;
                }
            }
            else
            {
                lblChildTicketsOpen.Visible = false;
                btnClosingTicketOk.Enabled = true;
            }
        }
        else
        {
            lblChildTicketsOpen.Visible = false;
            btnClosingTicketOk.Enabled = true;
        }

        // The panel is refreshed before the dialog is shown so the label and button state are
        // current when it opens.
        upCloseTixMpe.Update();
        mpeClosingTickets.Show();
    }

    /// <summary>
    /// Closes the ticket in this order: saves any pending comment, gathers the form's values and
    /// the history changes, saves the ticket as Closed, logs history, optionally reassigns
    /// children, saves asset links, starts notifications, and finally returns the screen to the
    /// ticket list.
    /// </summary>
    protected void btnClosingTicketOk_Click(object sender, EventArgs e)
    {
        upPanelTicketToolbar.Update();//Added this to show new status of ticket is maintained.

        // first update comment if exists then close ticket - need to do this to copy to assignee list!
        // Handle the comment first
        string comment = HttpUtility.HtmlEncode(txtTicket_NewComment.Text.Trim());
        // This starts as Internal and becomes Public only when a comment is saved with
        // cbPublicComment ticked. The same value goes into the notification package even when
        // there was no comment.
        Ticket.TicketCommentType commentType = Ticket.TicketCommentType.Internal;
        if (comment != string.Empty)
        {
            int ticketId = Convert.ToInt32(hdnTicketID.Value);
            int commentPosterPK = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
            // An empty time box counts as 0. This throws if the box is not a number, even though
            // the box is reset to "0" after each comment.
            int actualTimeSpent = string.IsNullOrWhiteSpace(txtTicket_ActualTimeSpent.Text) ? 0 : Convert.ToInt32(txtTicket_ActualTimeSpent.Text);
            if (cbPublicComment.Checked)
            {
                commentType = Ticket.TicketCommentType.Public;
            }
            Ticket.ApplyNewComment(ticketId, commentPosterPK, comment, actualTimeSpent, commentType);
            Ticket.LogTicketHistory(ticketId, UserDetails.GetCurrentUserName(), DateTime.Now, Resources.SMResources.TicketingTab3Text_Comments, string.Empty, comment);
            Comments.DataBind();
            txtTicket_NewComment.Text = string.Empty;
            ddlCannedtext.Text = string.Empty;
            // The time box ends as "0", not empty, because the assignment two lines below
            // overrides this one.
            txtTicket_ActualTimeSpent.Text = string.Empty;
            cbPublicComment.Checked = false;
            txtTicket_ActualTimeSpent.Text = "0";
            upNewComments.Update();
        }

        // Two identifiers are used. The numeric ticket ID drives the update, history and links,
        // while the PK from GetTicketPKFromID is used only for the asset association in Step 3.
        int RticketNumber = Convert.ToInt32(hdnTicketID.Value);
        int TicketPK = Ticket.GetTicketPKFromID(hdnTicketID.Value);
        Ticket.TicketStatus NewStatus = Ticket.TicketStatus.Closed;
        // The same Closed status is given two forms: "C" for GetTicketChanges and the enum value
        // for UpdateExistingTicket.
        string strNewStatus = "C";

        //Need to enter the information to update the system
        int priority = Convert.ToInt32(ddlTicket_Priority.SelectedValue);
        // The same dropdown value is parsed twice: as an int for change detection and cast to the
        // enum for the save.
        Ticket.TicketPriority priorityPK = (Ticket.TicketPriority)Convert.ToInt32(ddlTicket_Priority.SelectedValue);

        int? LocationPK = Location.GetLocationIDFromText(ddlTicket_Location.SelectedItem.Text);
        // An empty customer field becomes null. The room number instead stays an empty string,
        // since both branches of its ternary give the same value.
        string CustomerName = (txtCustName.Text == string.Empty) ? null : txtCustName.Text;
        string CustomerEmail = (txtCustEmail.Text == string.Empty) ? null : txtCustEmail.Text;
        string CustomerPhone = (txtCustPhone.Text == string.Empty) ? null : txtCustPhone.Text;
        string CustomerLogin = (txtCustWinLogin.Text == string.Empty) ? null : txtCustWinLogin.Text;
        string RoomNumber = (txtRoomNumber.Text == string.Empty) ? string.Empty : txtRoomNumber.Text;

        //date time for est. completion
        DateTime estCompDate = DateTime.MinValue;
        // A typed date wins and is parsed with the server's current culture. Otherwise the most
        // specific category with a non-"0" value sets the date: definition, then area, then event
        // type. If all three are "0", the date stays DateTime.MinValue.
        if (txtTicket_EstCompletionDate.Text != string.Empty)
        {
            estCompDate = Convert.ToDateTime(txtTicket_EstCompletionDate.Text);
        }
        else
        {
            if (ddlTicketEventDefinition.SelectedValue != "0") //EventDef
            {
                estCompDate = SLAExtensions.GetEstimatedCompletionDateForCategory(Convert.ToInt32(ddlTicketEventDefinition.SelectedValue));
            }
            else if (ddlTicketEventArea.SelectedValue != "0") //EventArea
            {
                // Example: definition "0" and area "12" uses area 12's date, and the event type is
                // not consulted.
                estCompDate = SLAExtensions.GetEstimatedCompletionDateForCategory(Convert.ToInt32(ddlTicketEventArea.SelectedValue));
            }
            else if (ddlTicket_EventType.SelectedValue != "0") //EventType
            {
                // Only the event-type fallback uses GetNewEstimatedCompletionDate. The two more
                // specific levels use GetEstimatedCompletionDateForCategory.
                estCompDate = SLAExtensions.GetNewEstimatedCompletionDate(Convert.ToInt32(ddlTicket_EventType.SelectedValue));
            }
        }

        //Distribution List
        string distrList = null;
        if (lbDistributionList.Items.Count > 0)
        {
            // distrList stays null when the list is empty. That null skips the email lookup below
            // and is also what UpdateExistingTicket receives.
            distrList = Ticket.GetDistributionListIdsList(lbDistributionList.Items);
        }

        #region Update Ticket Record: Step 1: Gather Changes
        // Builds the selected assignee values as a comma list. For example, values 4 and 9 give
        // "4,9," and the last comma is cut to leave "4,9". With no selection the result is "".
        StringBuilder sb = new StringBuilder();
        //handle assignees
        foreach (int x in lbTicket_Users.GetSelectedIndices())
        {
            sb.Append(lbTicket_Users.Items[x].Value);
            sb.Append(",");
        }
        if (sb.Length > 0) sb.Remove(sb.Length - 1, 1);

        string assigneeEmails = null;
        if (distrList != null)
        {
            // Each id is looked up and ids with no email are skipped. Example: ids "3,7" where
            // only 3 resolves gives "a@x," and then "a@x". If none resolve, assigneeEmails stays
            // null.
            foreach (string s in distrList.Split(','))
            {
                string fullEmail = Ticket.GetEmailFromEmailId(s);
                if (!string.IsNullOrEmpty(fullEmail))
                {
                    assigneeEmails += fullEmail + ",";
                }
            }
            if (assigneeEmails != null) assigneeEmails = assigneeEmails.Length > 0 ? assigneeEmails.TrimEnd(',') : assigneeEmails; //truncate last comma
        }

        Dictionary<string, KeyValuePair<string, string>> changes;
       
        //handle history
        changes = new Dictionary<string, KeyValuePair<string, string>>();
        // GetTicketChanges gets the same values UpdateExistingTicket gets, minus the description,
        // asset, location, owner and distribution-list fields. It is called before the save. Its
        // result is written to history afterwards, and its "Assigned To" key controls the child
        // reassignment.
        changes = Ticket.GetTicketChanges(RticketNumber, sb.ToString(), priority, txtTicket_Summary.Text, txtTicket_AssetName.Text, txtTicket_AssetIP.Text, strNewStatus, Convert.ToInt32(ddlTicket_EventType.SelectedValue), Convert.ToInt32(ddlTicketEventArea.SelectedValue), Convert.ToInt32(ddlTicketEventDefinition.SelectedValue), estCompDate, LocationPK, RoomNumber, CustomerName, CustomerEmail, CustomerPhone, CustomerLogin, assigneeEmails, default(int?));

        string currentUser = UserDetails.GetCurrentUserName();
        string ticketParentID = string.Empty;

        // Parent ticket ID associates to the ID change in Details Tab; the update below includes the parentticketID parameter
        if (hdnTicketID.Value == txtParentTicketID.Text)
        {
            // A parent ID equal to the ticket's own ID is treated as no parent, so a ticket is
            // never saved as its own parent.
            ticketParentID = "";
        }
        else
        {
            ticketParentID = txtParentTicketID.Text;
        }
        #endregion

        #region Update Ticket Record: Step 2: Save Record
        // The two branches differ only in the parent argument: null, or the parent text converted
        // with Convert.ToInt32, which throws on non-numeric text.
        if (ticketParentID == "")
        {

            Ticket.UpdateExistingTicket(RticketNumber, sb.ToString(), priorityPK, txtTicket_Summary.Text, txtTicket_AssetName.Text, txtTicket_AssetIP.Text, NewStatus, Convert.ToInt32(ddlTicket_EventType.SelectedValue), Convert.ToInt32(ddlTicketEventArea.SelectedValue), Convert.ToInt32(ddlTicketEventDefinition.SelectedValue), estCompDate, LocationPK, RoomNumber, CustomerName, CustomerEmail, CustomerPhone, CustomerLogin, null, txtTicket_Description.Text, txtTicket_AssetNumber.Text, txtTicket_SerialNumber.Text, txtTicket_Location.Text, txtTicket_Owner.Text, distrList, false);
        }
        else
        {
            Ticket.UpdateExistingTicket(RticketNumber, sb.ToString(), priorityPK, txtTicket_Summary.Text, txtTicket_AssetName.Text, txtTicket_AssetIP.Text, NewStatus, Convert.ToInt32(ddlTicket_EventType.SelectedValue), Convert.ToInt32(ddlTicketEventArea.SelectedValue), Convert.ToInt32(ddlTicketEventDefinition.SelectedValue), estCompDate, LocationPK, RoomNumber, CustomerName, CustomerEmail, CustomerPhone, CustomerLogin, Convert.ToInt32(txtParentTicketID.Text), txtTicket_Description.Text, txtTicket_AssetNumber.Text, txtTicket_SerialNumber.Text, txtTicket_Location.Text, txtTicket_Owner.Text, distrList, false);
        }

        // log any changes
        Ticket.LogTicketHistory(RticketNumber, currentUser, DateTime.Now, changes);

        // if cascading and auto-reassigning of child tickets are enabled, reassign the child tickets as well
        if (TicketRelationships.TicketRelationships.Cascade && TicketRelationships.TicketRelationships.AutoReassignChildren)
        {
            // Children are reassigned only when both relationship settings are on and the assignee
            // set actually changed, so an unchanged close leaves child assignments alone.
            if (changes.ContainsKey("Assigned To"))
            {
                Ticket.UpdateExistingTicketAssignees(RticketNumber, sb.ToString());
            }
        }
        #endregion

        #region Update Ticket Record: Step 3: Save Related Assets
        List<int> AssociatedAssetsPKs = new List<int>();
        // Only the selected list entries are saved, each by its Asset_ID value. AssociateAssets is
        // called even when the list is empty or nothing is selected, in which case it gets an
        // empty list.
        foreach (int i in lbTicket_AssociatedAssets.Items.Count == 0 ? new int[0] : lbTicket_AssociatedAssets.GetSelectedIndices())
            AssociatedAssetsPKs.Add(Convert.ToInt32(lbTicket_AssociatedAssets.Items[i].Value));
        Ticket.AssociateAssets(TicketPK, AssociatedAssetsPKs);
        #endregion

        #region Send Email Notifications
        // email other assignees
        if (EmailServer.ServerConfigured)
        {
            string ticketLink = Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing")) + "Ticketing.aspx?Pk_Ticket=" + RticketNumber;
            string customerLink = Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing")) + "SelfService/index.aspx?ticketid=" + RticketNumber;

            // send notifications in a separate thread
            Ticket.Package package = new Ticket.Package
               {
                   ticketID = RticketNumber,
                   comment = comment,
                   commentType = commentType,
                   techLink = ticketLink,
                   customerLink = customerLink,
                   user = currentUser
               };
            // The thread gets everything it needs through the package built here. As a background
            // thread it does not keep the process alive, and the response does not wait for it.
            new Thread(new ParameterizedThreadStart(SendTicketNotifications)) { IsBackground = true }.Start(package);
        }
        #endregion

        #region Update UI to Show Saved State
        // Reset the screen to the ticket list

        // Screen element
        btnExportTickets.Enabled = true;
        // Each action-bar button is re-enabled together with its enabled CSS class, and
        // upActionBar carries the change to the client.
        btnExportTickets.CssClass = "kbButton-Enabled pull-left";
        btnUpdateTickets.Enabled = true;
        btnUpdateTickets.CssClass = "kbButton-Enabled pull-left hidden-sm-down";
        btnSettings.Enabled = true;
        btnSettings.CssClass = "kbButton-Enabled pull-right ";
        btnGenerateDashboard.Enabled = true;
        btnGenerateDashboard.CssClass = "kbButton-Enabled pull-left";
        btnCloseTickets.Enabled = true;
        btnCloseTickets.CssClass = "kbButton-Enabled pull-left hidden-sm-down";
        btnDeleteSelectedTickets.Enabled = true;
        btnDeleteSelectedTickets.CssClass = "kbButton-Enabled hidden-sm-down";
        upActionBar.Update();


        upAssetFilter.Update();
        upAssetFilterReset.Update();
        upFilterSave.Update();
        upFilterDelete.Update();

        // Hides the new ticket area
        Panel1.Attributes.Remove("class");
        // The edit area is hidden by replacing its whole class attribute with "hide". Removing
        // first keeps Add from failing on an existing key.
        Panel1.Attributes.Add("class", "hide");

        //Update create edit ticket panel
        panelCreateEditTicket.Update();

        //Show panelTickets          
        panelTickets.Attributes.Remove("class");
        // Removing the class from panelTickets undoes the hiding, so the ticket list shows again.
        upPanelTickets.Update();
        // The filter handler is called directly with a null sender to reload the ticket list after
        // the close.
        btnFilterAssets_OnClick(null, EventArgs.Empty); //gets assigned tickets

        panelDeleteTickets.Visible = true;
        panelExistingTickets.Visible = true;
        scrollarea.Visible = true;
        // The saved height from hdnScrollAreaHeight wins. windowheight is the fallback. Either
        // value gets "px" added, so "600" becomes "600px".
        if (hdnScrollAreaHeight.Value != string.Empty)
        {
            scrollarea.Style.Add("height", hdnScrollAreaHeight.Value + "px");
        }
        else
        {
            scrollarea.Style.Add("height", windowheight.Value + "px");
        }

        upTicketsMain.Update();

        #endregion
    }

    /// <summary>
    /// Only opens the reopen dialog. No ticket data is read or changed in this handler.
    /// </summary>
    protected void btnTicket_ReopenTicket_Click(object sender, EventArgs e)
    {
        mpeReopeningTickets.Show();
    }
    
    #endregion// Close & Reopen Methods
}
