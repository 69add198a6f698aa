using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;
using static SMEvent;
using GarlaVoEmailTemplate;
using GarlaVoDirectory;

/// <summary>
/// Ticketing is the class code for VSA X's Ticketing feature.  It is responsible for
/// retrieving AV systems' tickets, displaying and editing the ticket attributes, and
/// deleting tickets.
/// </summary>
public partial class Ticketing : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// This function is called when the user clicks the New Comment "Apply" button.  It
    /// applies the provided new comment to the comment datalist.
    /// </summary>
    /// <param name="sender">This is the sender object</param>
    /// <param name="e">This is the event information</param>
    protected void btnTicket_ApplyNewComment_Click(object sender, EventArgs e)
    {
        string commentToEdit = hdnCommentID.Value;
        string comment = System.Web.HttpUtility.HtmlEncode(txtTicket_NewComment.Text.Trim());
        int ticketID = Convert.ToInt32(hdnTicketID.Value);
        int currentUserId = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        int actualTime = string.IsNullOrWhiteSpace(txtTicket_ActualTimeSpent.Text) ? 0 : Convert.ToInt32(txtTicket_ActualTimeSpent.Text);

        //set comment type
        Ticket.TicketCommentType commentType = Ticket.TicketCommentType.PRIVATE;
        if (cbPublicComment.Checked)
            commentType = Ticket.TicketCommentType.PUBLIC;

        //##### start adding ticket history for status change from new to whatever #####
        DataRow dr = Ticket.FetchTicketInfo(ticketID.ToString()).Tables[0].Rows[0];
        if (dr["Status_ID"].ToString() == "N")
        {
            Ticket.LogTicketHistory(ticketID, UserDetails.GetCurrentUserName(), DateTime.Now, Resources.SMResources.StatusText, Ticket.GetStatusTranslatedValue("N"), Resources.SMResources.OpenText);
        }
        //##### end adding ticket history for status change from new to whatever #####
		
        if (commentToEdit != null & commentToEdit != string.Empty)
        {
            Ticket.UpdateComment(ticketID, currentUserId, comment, actualTime, commentType, Convert.ToInt32(commentToEdit));
            hdnCommentID.Value = string.Empty;

              //##### start adding ticket history for comments #####
	           Ticket.LogTicketHistory(ticketID, UserDetails.GetCurrentUserName(), DateTime.Now, "Comment Edited", "", comment);
             //##### end adding ticket history for comments #####
        }
        else
        {
            Ticket.ApplyNewComment(ticketID, currentUserId, comment, actualTime, commentType);

              //##### start adding ticket history for comments #####
	           Ticket.LogTicketHistory(ticketID, UserDetails.GetCurrentUserName(), DateTime.Now, Resources.SMResources.TicketingTab3Text_Comments, "", comment);
             //##### end adding ticket history for comments #####
        }

        PopulateTicketHistory(ticketID);

        int eventID = 0;
        int eventAreaID = 0;
        int eventTypeColID = 0;

        using (SqlConnection sqlConn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand sqlComm = new SqlCommand("SELECT Event_ID, Event_Area_ID, Event_Definition_ID FROM SMTickets WHERE Ticket_ID=@id", sqlConn);
            sqlComm.Parameters.AddWithValue("@id", ticketID);
            sqlConn.Open();
            SqlDataReader dr1 = sqlComm.ExecuteReader();
            if (dr1.Read())
            {
                eventID = Convert.ToInt32(dr1[0].ToString());
                eventAreaID = (dr1[1] != DBNull.Value) ? Convert.ToInt32(dr1[1].ToString()) : 0;
                eventTypeColID = (dr1[2] != DBNull.Value) ? Convert.ToInt32(dr1[2].ToString()) : 0;
            }
            dr1.Close();
            sqlConn.Close();
        }

        EmailTemplate et = new EmailTemplate();

        if (eventAreaID == 0 && eventTypeColID == 0)
        {
            //load the email template by event type id
            et.LoadByEventTypeId(eventID, (int)EventEmailTemplateType.NEW_COMMENT);
        }
        else if (eventAreaID != 0 && eventTypeColID == 0)
        {
            //load the email template by event area id
            et.LoadByEventCatId(eventAreaID, (int)EventEmailTemplateType.NEW_COMMENT);
            if (et.message == null)
            {
                //load the email template by event id
                et.LoadByEventTypeId(eventID, (int)EventEmailTemplateType.NEW_COMMENT);
            }
        }
        else
        {
            //load the email template by asset service definition id
            et.LoadByEventCatId(eventTypeColID, (int)EventEmailTemplateType.NEW_COMMENT);
            if (et.message == null)
            {
                //load the email template by event area id
                et.LoadByEventCatId(eventAreaID, (int)EventEmailTemplateType.NEW_COMMENT);
                if (et.message == null)
                {
                    //load the email template by event id
                    et.LoadByEventTypeId(eventID, (int)EventEmailTemplateType.NEW_COMMENT);
                }
            }
        }

        if (et.id == 0)
        {
            //if no email template found in email template table take the default email template
            et = new EmailTemplate().UpdateDefault();
        }

        String subject = et.title;
        String onlyText = et.message;
        Boolean includeLink = et.includeLink;

        if (cbPublicComment.Checked)
        {
            //Send email to customer only in case of "public" comments
            SendNewCommentEmailToCustomer(ticketID, UserDetails.GetCurrentUserName(), subject, onlyText, et.messageHTML, includeLink);
        }
        SendNewCommentEmailToTechs(ticketID, UserDetails.GetCurrentUserName(), subject, onlyText, et.messageHTML, includeLink);

        Comments.DataBind(); //no need to rebind all supporting information - just the comments

        //Clear comment form
        txtTicket_NewComment.Text = string.Empty;

        // Reset the Canned Text dropdown
        ddlCannedtext.SelectedValue = String.Empty;

        txtTicket_ActualTimeSpent.Text = string.Empty;
        cbPublicComment.Checked = false;
        txtTicket_ActualTimeSpent.Text = "0";


        //refresh the ticketing tab
        upNewComments.Update();

        //Hide the saving status popup
        mpeSavingComments.Hide();
    }
    /// <summary>
    /// This function is called when the user selects a new account in the Associated Assets list box.
    /// Populate the asset form with the correct data, and populate the approperiate asset history.
    /// </summary>
    /// <param name="sender">This is the sender object</param>
    /// <param name="e">This is the event information</param>
    protected void lbTicket_AssociatedAssets_SelectedIndexChanged(object sender, EventArgs e)
    {
        // this updates the asset form with correct data whenever the value of the list box changes
        if (lbTicket_AssociatedAssets.SelectedIndex > -1)
        {
            //Now that an asset has been selected we cannot change the info below unless we clear the selction:
            btnClearSelection.Enabled = true;
            ddlSearchAssetType.Enabled = false;
            txtSearchAsset.Enabled = false;
            btnSearchAsset.Enabled = false;
            cbShowAllSystems.Enabled = false;
            cbShowCustomerSystems.Enabled = false;
            upAssociatedAssetsListbox.Update();
            upSearchAsset.Update();
            upCbsForAssetsList.Update();

            // list box is large enough so user should EITHER sort by tickets OR list assets ASSOCIATED with tickets
            if (lbTicket_AssociatedAssets.GetSelectedIndices().Length == 1)
            {
                txtTicket_AssetName.Text = lbTicket_AssociatedAssets.SelectedItem.Text;

                using (SqlConnection connTicketInfo = new SqlConnection(Globals.ConnString))
                {
                    SqlCommand cmdTicketInfo = new SqlCommand("SELECT [IPAddress], [Serial_Number], O.Owner, L.Location, [AssetDescription], [AssetNumber], [Asset_Notes], [Financial_Notes], [Service_Notes] " +
                                                    "FROM Assets " +
                                                    "LEFT JOIN AssetOwner O ON O.Owner_ID = Assets.Owner_ID " +
                                                    "LEFT JOIN AssetLocation L ON L.Location_ID = Assets.Location_ID " +
                                                    "WHERE [MachineName] = @MachineName AND [Is_Managed] = 1", connTicketInfo);
                    cmdTicketInfo.Parameters.AddWithValue("MachineName", lbTicket_AssociatedAssets.SelectedItem.Text);
                    connTicketInfo.Open();
                    SqlDataReader dr = cmdTicketInfo.ExecuteReader();

                    if (dr.Read())
                    {
                        string assetID = dr[0].ToString();
                        txtTicket_AssetIP.Text = assetID;
                        txtTicket_SerialNumber.Text = dr[1].ToString();
                        txtTicket_Owner.Text = dr[2].ToString();
                        txtTicket_Location.Text = dr[3].ToString();
                        txtTicket_Description.Text = dr[4].ToString();
                        txtTicket_AssetNumber.Text = dr[5].ToString();
                        txtTicket_AssetNotes.Text = dr[6].ToString();
                        txtTicket_FinanceNotes.Text = dr[7].ToString();
                        txtTicket_ServiceNotes.Text = dr[8].ToString();
                    }
                    else
                    {
                        txtTicket_AssetIP.Text = String.Empty;
                    }
                    dr.Close();
                    connTicketInfo.Close();

                    SqlCommand queryAssetPolicy= new SqlCommand("SELECT p.id FROM APP_POLICY_ASSET_ASSIGNMENT a LEFT JOIN APP_POLICY p ON p.id = a.policyID WHERE a.assetid = @id AND p.effectiveEndDate >=  DATEADD(day, DATEDIFF(day, 0, GETDATE()), 0) AND p.effectiveStartDate <= DATEADD(day, DATEDIFF(day, 0, GETDATE()), 0)", connTicketInfo);
                    queryAssetPolicy.Parameters.AddWithValue("id", Convert.ToInt32(lbTicket_AssociatedAssets.SelectedValue));
                    connTicketInfo.Open();
                    object policyId = queryAssetPolicy.ExecuteScalar();
                    connTicketInfo.Close();

                    if(policyId != null)
                    {

                        string policyDetailsPage = "../administration/_policyDetails.aspx?policyid=" +policyId;
                        litPolicyDetails.Text =
                                "<object id='panelcontentobject' name='foo' type='text/html' height='800' style='width:100%' data='" + policyDetailsPage + "'></object>";

                    }
                    else
                    {
                        litPolicyDetails.Text = "No Policy Found";
                    }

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

                //set customer information
                string mid = SMAsset.GetManagedSystemID(Convert.ToInt32(lbTicket_AssociatedAssets.SelectedValue));
                    int roomNumberID = ManagedSystem.GetRoomNumberID(mid);
                    string roomNumber = SMAsset.GetRoomNumber(roomNumberID);
                    if (roomNumber != string.Empty)
                    {
                        txtRoomNumber.Text = roomNumber;
                        upRoomNum.Update();
                    }

                if (txtTicket_Owner.Text != "" && txtCustName.Text == "")
                {
                    string[] sCustomerDirEntry = null;
                    if (DirectoryServicesHelper.inDirectory()) // asset is in Directory services
                    {
                        if (DirectoryServicesHelper.GetDirectoryType() == ((int)DirectoryServicesHelper.DirectoryServiceType.AD).ToString()) // Directory service is AD
                            sCustomerDirEntry = ActiveDirectoryHelper.FindADInfoByAssetName(txtTicket_Owner.Text); // populate information from AD
                        else  sCustomerDirEntry = EDirectoryHelper.FindEDInfoByAssetName(txtTicket_Owner.Text);       // Don't assume AD!  It could be edirectory
                        txtCustName.Text = sCustomerDirEntry[0]; txtCustEmail.Text = sCustomerDirEntry[1]; txtCustWinLogin.Text = sCustomerDirEntry[2]; txtCustPhone.Text = sCustomerDirEntry[3];
                        pnCustFields.Update();
                    }
                }
            }
            else
            {
                txtTicket_AssetName.Text = string.Empty;
                txtTicket_AssetIP.Text = string.Empty;
                txtTicket_Description.Text = string.Empty;
                txtTicket_Location.Text = string.Empty;
                txtTicket_Owner.Text = string.Empty;
                txtTicket_AssetNumber.Text = string.Empty;
                txtTicket_SerialNumber.Text = string.Empty;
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
            }
        }
        if (lbTicket_AssociatedAssets.SelectedItem != null)
            PopulateAssetHistory(Convert.ToInt32(lbTicket_AssociatedAssets.SelectedItem.Value));

        upTabContainer.Update();
    }
    /// <summary>
    /// This function contains processing for when the Ticket Delete "Ok" button has been pressed.
    /// It deletes the selected ticket.
    /// </summary>
    /// <param name="sender">This is the sender object</param>
    /// <param name="e">This is the event information</param>
    protected void btnTicket_DeleteTicket_Click(object sender, EventArgs e)
    {
        btnExportTickets.Enabled = true;
        btnExportTickets.CssClass = "kbButton-Enabled pull-left";
        btnUpdateTickets .Enabled = true;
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

        DataSet dsChildTickets = Ticket.FetchChildTickets(Convert.ToInt32(hdnTicketID.Value));
        if (dsChildTickets.Tables[0].Rows.Count != 0)
        {
            foreach (DataRow drChildTickets in dsChildTickets.Tables[0].Rows)
            {
                Ticket.DeleteTicket(Convert.ToInt32(drChildTickets["Ticket_ID"].ToString()));
            }
        }
        Ticket.DeleteTicket(Convert.ToInt32(hdnTicketID.Value));

        Panel1.Attributes.Remove("class");
        Panel1.Attributes.Add("class", "hide");

        panelCreateEditTicket.Update();

        panelTickets.Attributes.Remove("class");
        upPanelTickets.Update();

        btnFilterAssets_OnClick(null, EventArgs.Empty);  // reapply the avalable filters to fill out the tickets panel

        panelDeleteTickets.Visible = true;
        panelExistingTickets.Visible = true;
        scrollarea.Visible = true;
        if (hdnScrollAreaHeight.Value != string.Empty)
        {
            scrollarea.Style.Add("height", hdnScrollAreaHeight.Value + "px");
        }
        else
        {
            scrollarea.Style.Add("height", windowheight.Value + "px");
        }

        upTicketsMain.Update();
    }
    /// <summary>
    /// This function contains processing for when the Show All Systems checkbox has changed its state.
    /// It updates the Associated Assets list box's asset selection to reflect the new filter.
    /// </summary>
    /// <param name="sender">This is the sender object</param>
    /// <param name="e">This is the event information</param>
    protected void cbShowAllSystems_CheckedChanged(object sender, EventArgs e)
    {
        PopulateAssociatedAssetsListBox();
        upAssociatedAssetsListbox.Update();
    }
    /// <summary>
    /// This function contains processing for when the Show Customer Systems checkbox has changed its state.
    /// It updates the Associated Assets list box's asset selection to reflect the new filter.
    /// </summary>
    /// <param name="sender">This is the sender object</param>
    /// <param name="e">This is the event information</param>
    protected void cbShowCustomerSystems_CheckedChanged(object sender, EventArgs e)
    {
        PopulateAssociatedAssetsListBox();
        upAssociatedAssetsListbox.Update();
    }
    /// <summary>
    /// This method is called when an item in the group listbox is updated.  It populates the user 
    /// listbox with the appropriate users.
    /// </summary>
    /// <param name="sender">This is the sender object</param>
    /// <param name="e">This is the event information</param>
    protected void lbTicket_Group_SelectedIndexChanged(object sender, EventArgs e)
    {
        lbTicket_Users.DataBind();
    }

    /// <summary>
    /// This method resets the values of the controls in the ticket form
    /// </summary>
    private void ClearTicketForm()
    {
        // clear values from the site dropdown
        hdnTicketID.Value = string.Empty;
        ddlTicket_Sites.Items.Clear();
        ddlTicket_Sites.DataBind();



        // clear values from the location dropdown
        lblSiteName.Text = string.Empty;
        lblLocationName.Text = string.Empty;
        lblEventAreaDef.Text = string.Empty;

        lblSummary.Text = string.Empty;
        lblPriority.Text = string.Empty;
        lblStatus.Text = string.Empty;
        lblAsset.Text = string.Empty;

        lblUsersAssigned.Text = string.Empty;
        lblDistributionList.Text = string.Empty;


        //NOTE: This is different because is located id will not be to an appliance or client, and it will not get updated after a site is selected
        ddlTicket_Location.Items.Clear();
        DataTable dtLocations = GetLocationsFilter();
        ddlTicket_Location.Items.Clear();
        ddlTicket_Location.DataSource = dtLocations;
        ddlTicket_Location.DataTextField = "Location";
        ddlTicket_Location.DataValueField = "Location_ID";
        ddlTicket_Location.DataBind();
        UpdatePanel1.Update();

        // clear values from the listbox of users
        UpdatePanel1.Update();
        lbTicket_Users.ClearSelection();

        // clear values from the room number textbox
        txtRoomNumber.Text = string.Empty;

        // clear values from the customer fields
        txtCustName.Text = string.Empty;
        txtCustEmail.Text = string.Empty;
        txtCustPhone.Text = string.Empty;
        txtCustWinLogin.Text = string.Empty;

        lblCustomerEmail.Text = string.Empty;
        lblCustomerName.Text = string.Empty;
        lblCustomerPhone.Text = String.Empty;
        
        litEvents.Text = String.Empty;
        litCustomer.Text = String.Empty;
        litSummary.Text = String.Empty;

        // hidden rather than bound to nothing: Mono's ListView, once bound to no rows, puts the rows of its next binding into the layout it dropped
        lstCustomerHistory.Visible = false;

        pnCustFields.Update();

        // clear values from the dropdown of ticket priorities
        ddlTicket_Priority.SelectedIndex = 0;
        litTicketStatus.Text = string.Empty;

        // clear values from the dropdown of event types
        ddlTicket_EventType.SelectedIndex = 0;
        //need to call the update that disables the dropdown
        ddlTicket_EventType_SelectedIndexChanged(new Object(), new EventArgs());

        // clear values from the listbox of associated assets
        lbTicket_AssociatedAssets.Items.Clear();
        cbShowAllSystems.Checked = false;

        // clear values from summary
        txtTicket_AssetName.Text = string.Empty;
        txtTicket_AssetIP.Text = string.Empty;
        txtTicket_Summary.Text = string.Empty;
        litDescription.Text = string.Empty;

        txtTicket_AssetNumber.Text = string.Empty;
        txtTicket_Description.Text = string.Empty;
        txtTicket_Location.Text = string.Empty;
        txtTicket_Owner.Text = string.Empty;
        txtTicket_SerialNumber.Text = string.Empty;
        txtTicket_AssetNotes.Text = string.Empty;
        txtTicket_FinanceNotes.Text = string.Empty;
        txtTicket_ServiceNotes.Text = string.Empty;

        lstAssetHistory.Visible = false;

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

        txtTicket_EstCompletionDate.Text = string.Empty;
        hdnEST.Value = string.Empty;
        UpdatePanel5.Update();

        // Clear the Distribution List items
        lbDistributionList.ClearSelection();
        lbDistributionList.Items.Clear();

        // Hide reporter settings
        pnReporter.Visible = false;
        cbAlertCustomerEmail.Checked = true;

        // clear values from New Comments area
        txtTicket_NewComment.Text = string.Empty;
        ddlCannedtext.SelectedValue = String.Empty;
        
        txtTicket_ActualTimeSpent.Text = "0";
        cbPublicComment.Checked = false;

        EnableDisableForm(true);

        // disable button to delete ticket
        btnTicket_DeleteTicket.Enabled = false;
        btnResearch.Enabled = false;

        txtParentTicketID.Text = string.Empty;
        btnAssociateParent.Enabled = false;
        btnCreateChild.Enabled = false;
        btnRemoveParent.Enabled = false;
    }

    /// <summary>
    /// Enables/disables the ticket editing form (Overview, other than Comments)
    /// </summary>
    /// <param name="FormEnabled">True to enable the form; false to disable it.</param>
    private void EnableDisableForm(bool FormEnabled)
    {
        ddlTicket_Sites.Enabled = FormEnabled;
        ddlTicket_Location.Enabled = FormEnabled;
        lbTicket_Users.Enabled = FormEnabled;
        ddlTicket_Priority.Enabled = FormEnabled;
        ddlTicket_EventType.Enabled = FormEnabled;
        lbTicket_AssociatedAssets.Enabled = FormEnabled;
        txtTicket_Summary.Enabled = FormEnabled;
        CalendarExtenderTicket.Enabled = FormEnabled;        
        btnAssociateParent.Enabled = FormEnabled;
        btnCreateChild.Enabled = FormEnabled;
        btnRemoveParent.Enabled = FormEnabled;
        

        // disable customer controls
        txtCustName.Enabled = FormEnabled;
        txtCustPhone.Enabled = FormEnabled;
        txtCustEmail.Enabled = FormEnabled;
        txtCustWinLogin.Enabled = FormEnabled;
        pnCustFields.Update();

        btnSearchName.Enabled = FormEnabled;

        // disable controls in the New Comment section
        txtTicket_NewComment.Enabled = FormEnabled;
        ddlCannedtext.Enabled = FormEnabled;

        txtTicket_ActualTimeSpent.Enabled = FormEnabled;
        btnTicket_ApplyNewComment.Enabled = FormEnabled;

        // Disable Distribution List controls
        txtRoomNumber.Enabled = FormEnabled;        
        txtAddlEmail.Enabled = FormEnabled;
        btnSearchForCustomer.Enabled = FormEnabled;
        btnAddEmailToDistributionList.Enabled = FormEnabled;
        lbDistributionList.Enabled = FormEnabled;
        btnRemoveEmails.Enabled = FormEnabled;

        //Disable attachment section
        pnUploadAttachment.Visible = FormEnabled;
    }

    /// <summary>
    /// Populates associated assets listbox
    /// </summary>
    private void PopulateAssociatedAssetsListBox()
    {
        DataTable assetListByFilter = new DataTable();
        lbTicket_AssociatedAssets.Items.Clear();

        Dictionary<SMAsset.AssetFieldFilter, string> fr = new Dictionary<SMAsset.AssetFieldFilter, string>();
        if (ddlTicket_Sites.SelectedValue != string.Empty)
        {
            if (cbShowAllSystems.Checked)
            {
                fr.Add(SMAsset.AssetFieldFilter.SITE, ddlTicket_Sites.SelectedValue);

                if(ddlTicket_Location.SelectedIndex > -1)
                {
                    if (ddlTicket_Location.SelectedItem.Text == Resources.SMResources.UngroupedText)
                        fr.Add(SMAsset.AssetFieldFilter.LOCATION, Resources.SMResources.UngroupedText);
                    else
                        fr.Add(SMAsset.AssetFieldFilter.LOCATION, ddlTicket_Location.SelectedValue);
                }
                
                if (txtRoomNumber.Text.Trim() != string.Empty)
                    fr.Add(SMAsset.AssetFieldFilter.ROOM_NUMBER, txtRoomNumber.Text.Trim());
            }
            else if(cbShowCustomerSystems.Checked)//show just the systems of the cutsomer
            {
                if (txtCustWinLogin.Text.Trim() != string.Empty)
                    fr.Add(SMAsset.AssetFieldFilter.OWNER, UserDetails.GetOwnerID(txtCustWinLogin.Text).ToString());
                else
                    return;
            }
            else
            {
                fr.Add(SMAsset.AssetFieldFilter.SITE, ddlTicket_Sites.SelectedValue);

                if (ddlTicket_Location.SelectedIndex > -1)
                {
                    if (ddlTicket_Location.SelectedItem.Text == Resources.SMResources.UngroupedText)
                        fr.Add(SMAsset.AssetFieldFilter.LOCATION, Resources.SMResources.UngroupedText);
                    else
                        fr.Add(SMAsset.AssetFieldFilter.LOCATION, ddlTicket_Location.SelectedValue);
                }

                if (txtRoomNumber.Text.Trim() != string.Empty)
                    fr.Add(SMAsset.AssetFieldFilter.ROOM_NUMBER, txtRoomNumber.Text.Trim());

                if (ddlTicket_EventType.SelectedIndex > 0)
                    fr.Add(SMAsset.AssetFieldFilter.ASSET_SERVICE_DEF_ID, ddlTicket_EventType.SelectedValue);
            }
        }

        assetListByFilter = SMAsset.FetchAssetsByFilter(fr, false, Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), true);

        DataView assetListByFilterDV = assetListByFilter.DefaultView;
        assetListByFilterDV.Sort = "Name asc";
        DataTable sortedAssetListByFilter = assetListByFilterDV.ToTable();

        foreach (DataRow dr1 in sortedAssetListByFilter.Rows)
            lbTicket_AssociatedAssets.Items.Add(new System.Web.UI.WebControls.ListItem(dr1["Name"].ToString(), dr1["Asset_ID"].ToString()));


        //Make sure that only an asset that is in the list box can be selected, otherwise no asset is associated:
        if (lbTicket_AssociatedAssets.SelectedIndex < 0)
            ClearAssetFields();

        upAssociatedAssetsListbox.Update();
    }

    protected DataTable filterAssets(DataTable accessibleDT, DataTable dt)
    {
        //Build the dataset that contains assets visible by user
        DataTable returnDt = dt.Clone();
        String sCol, sSelectString, fldVal;
        DataRow[] accesibleAssetRows;
        foreach (DataRow r in dt.Rows)
        {
            sCol = "Asset_ID";
            fldVal = r[sCol].ToString();

            fldVal = "'" + fldVal + "'"; //quote the asset id since it's an text field
            sSelectString = sCol + " = " + fldVal;

            accesibleAssetRows = accessibleDT.Select(sSelectString); // Look for row in accessible assets

            if (accesibleAssetRows.Length > 0)
            {
                returnDt.ImportRow(r);
            }
        }
        return returnDt;
    }

    /// <summary>
    /// Sets the appropriate visibility for the remote connection icons.
    /// Appropriate visibility is based on the user's authority and the asset's capabilities.
    /// </summary>
    /// <param name="ManagedSystemID">This is the ID of the system to display</param>
    protected void SetRemoteConsoleIconsVisibility(String ManagedSystemID)
    {
        const string cLinuxPort = "5910";
        const string cWindowsPort = "5900";

        //Step 1: Set everything to not visible initially
        RemoteDesktopIcon.Visible = false;
        RemoteConsoleIcon.Visible = false;
        lblRemoteIconsDisabled.Visible = false;

        //Check if the system's site is responsive or not
        if (ManagedSystem.IsSystemsSiteResponsive(ManagedSystemID))
        {
            List<string> UserRights = new List<string>(UserDetails.GetRightsGroup(UserDetails.GetCurrentUserName()).Split(','));

            //Step 2: Determine if the icons should be visible or not
            int state = ManagedSystem.GetHealthStateForSystem(ManagedSystemID);

            //Only set remote icons visible if the user has access rights AND the target is reachable
            if (UserRights.Contains(((int)(UserPermission.OpenTicketAccess)).ToString()) && (HealthState.GetStatusLevel(state) != (int)HealthStatusLevel.UNDEFINED))
            {
                string targetPort = cWindowsPort;   //Defaults to the Windows port

                string strOSName = String.Empty;
                string strAgentGuid = String.Empty;
                string strAgentGroup = String.Empty;
                string strSiteId = String.Empty;
                string strSiteName = String.Empty;
                string strTargetIp = String.Empty;
                ManagedSystem.GetSiteInfoForSystem(ManagedSystemID, ref strSiteId, ref strSiteName, ref strAgentGroup, ref strOSName, ref strAgentGuid);

                //Step 3: Configure the icons
                strTargetIp = ManagedSystem.GetIPAddressForSystem(ManagedSystemID);

                if (strOSName.ToLower().Contains("microsoft"))
                {
                    //If it's a windows system, only show the desktop icon if active x controls are supported
                    targetPort = cWindowsPort;
                    //If ActiveX is enabled on this browser, show the remote desktop link
                    if (Context.Request.Browser.ActiveXControls == true)
                    {
                        RemoteDesktopIcon.NavigateUrl = "relayWindow.aspx?sitename=" + strSiteName + "&siteid=" + strSiteId + "&targip=" + strTargetIp + "&targport=3389" + "&targuniqueid=" + strAgentGuid;
                        RemoteDesktopIcon.Visible = true;
                    }
                    //Otherwise Remote Desktop is not supported
                }
                else if (strOSName.ToLower().Contains("mac"))
                {
                    //Could be either the Mac or Linux port, defaults to Windows port for now
                    targetPort = cWindowsPort;
                }
                else
                {
                    //If not windows or mac, the agent is on linux
                    targetPort = cLinuxPort;
                }

                //Configure remote console icon
                if (state != (int)HealthStatusLevel.NONE && state != (int)HealthStatusLevel.COMMUNICATION)
                {
                    RemoteConsoleIcon.NavigateUrl = "relayWindow.aspx?sitename=" + strSiteName + "&siteid=" + strSiteId + "&targip=" + strTargetIp + "&targport=" + targetPort + "&targuniqueid=" + strAgentGuid;
                    RemoteConsoleIcon.Visible = true;
                }
            }
        }
        //Step 4: Display a label if the icons are disabled
        if (RemoteDesktopIcon.Visible == false && RemoteConsoleIcon.Visible == false)
        {
            lblRemoteIconsDisabled.Visible = true;
        }
    }

    /// <summary>
    /// Displays the system details for the system associated with the ticket on which the user has clicked.
    /// </summary>
    /// <param name="sender">This is the sender object</param>
    /// <param name="e">This is the event information</param>
    protected void ShowSystemDetails(object sender, EventArgs e)
    {
        string mID = string.Empty; string assetName = string.Empty;

        String assetID = hdnAssetID.Value;

        //Get the system the user has clicked on:
        using (SqlConnection connGetMID = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmdGetMID = new SqlCommand("SELECT ManagedSystem_ID FROM Assets WHERE Asset_ID IN (SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = @ticketID)", connGetMID);
            cmdGetMID.Parameters.AddWithValue("@ticketID", assetID);
            connGetMID.Open();
            mID = Convert.ToString(cmdGetMID.ExecuteScalar());
            connGetMID.Close();
        }

        if (mID != string.Empty)        // found a ManagedSystemID from Assets
        {
            // show the Device Details panel:
            detailPopupPanel.Style["visibility"] = "visible";
            detailPopupInnerDiv_SystemDetails.InnerHtml = SystemDetails.GetMachineInfoHTML(mID);
            detailPopupInnerDiv_Hardware.InnerHtml = SystemDetails.GetHardwareSensorsHTML(mID);
            detailPopupInnerDiv_Network.InnerHtml = SystemDetails.GetNetworkAdaptersHTML(mID);
            detailPopupInnerDiv_Storage.InnerHtml = SystemDetails.GetStorageHTML(mID);
            detailPopupInnerDiv_Apps.InnerHtml = SystemDetails.GetApplicationsHTML(mID);
            SystemDetailsTabContainer.Visible = true;
            DeviceDetailsTabContainer.Visible = false;

            //Set Remote Icon visibility
            SetRemoteConsoleIconsVisibility(mID);

            using (SqlConnection connGetAssetName = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmdGetAssetName = new SqlCommand("SELECT Name FROM ManagedSystems WHERE ManagedSystem_ID = @managedSystemID", connGetAssetName);
                cmdGetAssetName.Parameters.AddWithValue("@managedSystemID", mID);
                connGetAssetName.Open();
                assetName = cmdGetAssetName.ExecuteScalar().ToString();
                connGetAssetName.Close();
            }

            detailPopupTitleTd.Text = Resources.SMResources.SystemDetailsText + " - " + assetName;
            detailPopupUpdatePanel.Update();

            // highlight the first tab
            SystemDetailsTabContainer.ActiveTabIndex = 0;
        }
        else    // didn't fine a ManagedSystemID in Assets
        {
            bool bIsChromeDevice = false;

            using (SqlConnection connGetMID = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmdGetMID = new SqlCommand("SELECT MDMID FROM MDM_Asset_Assignment WHERE AssetID IN (SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = @ticketID)", connGetMID);
                cmdGetMID.Parameters.AddWithValue("@ticketID", assetID.ToString());
                connGetMID.Open();
                Object result = cmdGetMID.ExecuteScalar();
                connGetMID.Close();

                if (result != null)
                    mID = result.ToString();
            }
            if (mID == null || mID == string.Empty)     // Data wasn't found in the MDMs, look in the chrome table
            {
                using (SqlConnection connGetMID = new SqlConnection(Globals.ConnString))
                {
                    SqlCommand cmdGetMID = new SqlCommand("SELECT ChromeID FROM MDM_Chrome_Asset_Assignment WHERE AssetID IN (SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = @ticketID)", connGetMID);
                    cmdGetMID.Parameters.AddWithValue("@ticketID", assetID.ToString());
                    connGetMID.Open();
                    Object result = cmdGetMID.ExecuteScalar();
                    connGetMID.Close();

                    if (result != null)
                        mID = result.ToString();
                    bIsChromeDevice = true;
                }
            }

            // show the Device Details panel:
            if (mID != null && mID != string.Empty)
            {
                if (bIsChromeDevice)
                {
                    // populate the chrome device panel
                    PopulateChromeInfo(Convert.ToInt32(mID));
                }
                else
                {
                    // populate the mdm device panel
                    PopulateMDMInfo(Convert.ToInt32(mID));
                }
                SystemDetailsTabContainer.Visible = false;
                DeviceDetailsTabContainer.Visible = true;
            }

            SetRemoteConsoleIconsVisibility(string.Empty); // an MDM or Chrome id is no managed system id
        }
        // show the appropriate tabs:
        detailPopupUpdatePanel.Update();
    }
}
