/*
 * Handles postbacks on the ticket details page. Site and location changes repopulate the dependent
 * lists. Picking an asset fills the asset, policy, room and customer fields, and picking a
 * directory match copies its delimited record into the customer fields. Adding a comment stores
 * it, picks an email template, mails customer and technicians, then calls SaveTicket, which writes
 * the whole form back, logs history and starts a background notification thread. Hidden fields
 * hdnTicketID, hdnCommentID, hdnStatusID and hdnParentID carry state between postbacks, and each
 * handler calls Update on the UpdatePanels it changed so partial postbacks re-render them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Threading;
using Resources;



public partial class Ticketing_ticketDetails : System.Web.UI.Page
{
    /// <summary>
    /// On a site change, fills the location list and the technician list for that site. When the
    /// ticket has no ID yet, it then recomputes the assignee label; an empty site value skips both
    /// lists but still reaches that label step.
    /// </summary>
    protected void ddlTicket_Sites_SelectedIndexChanged(object sender, EventArgs e)
    {
        String siteid = ddlTicket_Sites.SelectedValue;

        // siteid is later passed to new Guid, so a non-empty value must be GUID text or a
        // FormatException is thrown.
        if (siteid != null && siteid != String.Empty)
        {
            //Populate the Ticket_Location drop down list
            DataTable dt = GetLocationsFilter();

            ddlTicket_Location.Items.Clear();
            // GetLocationsFilter is called without the site ID. The list binds the Location column
            // as text and Location_ID as value.
            ddlTicket_Location.DataSource = dt;
            ddlTicket_Location.DataTextField = "Location";
            ddlTicket_Location.DataValueField = "Location_ID";
            ddlTicket_Location.DataBind();
            upLocation.Update();
            // Calls the location handler directly with placeholder arguments, because rebinding a
            // list does not raise SelectedIndexChanged. This keeps the assignee label in step with
            // the new location list.
            ddlTicket_Location_SelectedIndexChanged(new object(), new EventArgs());
            //Populate the UserList of TechNames


            DataTable techTable = GetTechniciansForSite(new Guid(siteid));

            lbTicket_Users.DataSource = techTable;
            // ListBox.Rows must be at least 1, so an empty technician table still gives one
            // visible row, while three technicians give three rows.
            lbTicket_Users.Rows = Math.Max(1, techTable.Rows.Count);
            lbTicket_Users.DataTextField = "user_name";
            lbTicket_Users.DataValueField = "pk_user";
            lbTicket_Users.DataBind();
            upAssignee.Update();
            
        }
        // Only a ticket without an ID (hdnTicketID empty) has its assignee label recomputed here;
        // an existing ticket keeps its label.
        if (hdnTicketID.Value == String.Empty)
        {
            String users = PopulateAssignedUsers();

            lblAssignedTechs.Text = users;
            upAssigneeString.Update();
        }

    }
    /// <summary>
    /// Refreshes the assignee label for tickets not yet saved; also invoked directly from the site
    /// handler after the locations are rebound.
    /// </summary>
    protected void ddlTicket_Location_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (hdnTicketID.Value == String.Empty)
        {
            String users = PopulateAssignedUsers();

            lblAssignedTechs.Text = users;
            upAssigneeString.Update();
        }
    }

    /// <summary>
    /// Runs after the location list binds. Each item whose text is empty or null gets the localized
    /// ungrouped text and an empty value, so the blank location shows a name but carries no ID.
    /// </summary>
    protected void ddlTicket_Location_Databound(object sender, EventArgs e)
    {
        // ungrouped items get a display text
        DropDownList sd = (DropDownList)sender;
        foreach (ListItem li in sd.Items)
        {
            if (li.Text == "" || li.Text == null)
            {
                li.Text = Resources.SMResources.UngroupedText;
                li.Value = "";
            }
        }
    }

    /// <summary>
    /// Any selection in the associated-assets list locks the asset search and filter controls and
    /// enables Clear Selection. Exactly one selected asset loads its details, active policy, room
    /// number and possibly owner directory data. Several selected assets blank the detail fields,
    /// and with nothing selected only the system details panel is refreshed.
    /// </summary>
    protected void lbTicket_AssociatedAssets_SelectedIndexChanged(object sender, EventArgs e)
    {

        if (lbTicket_AssociatedAssets.SelectedIndex > -1)
        {
            btnClearSelection.Enabled = true;
            btnRefreshAvailableAssets.Enabled = false;
            ddlSearchAssetType.Enabled = false;
            txtSearchAsset.Enabled = false;
            btnSearchAsset.Enabled = false;
            cbShowAllSystems.Enabled = false;
            cbShowCustomerSystems.Enabled = false;
            upAssociatedAssetsListbox.Update();
            upSearchAsset.Update();
            upCbsForAssetsList.Update();

            // In a multi-select list GetSelectedIndices counts every selected item while
            // SelectedItem returns only the first, so details load only when the count is exactly
            // one.
            if (lbTicket_AssociatedAssets.GetSelectedIndices().Length == 1)
            {
                txtTicket_AssetName.Text = lbTicket_AssociatedAssets.SelectedItem.Text;
                
                using (SqlConnection myConnection = new SqlConnection(Globals.ConnString))
                {
                    // The asset is found by machine name, taken from the list item's text rather
                    // than its value, and only rows with Is_Managed = 1 match. The LEFT JOINs
                    // leave Owner and Location empty when no owner or location row exists. If
                    // several rows share the name, only the first one read is used.
                    SqlCommand myCommand = new SqlCommand("SELECT [IPAddress], [Serial_Number], O.Owner, L.Location, [AssetDescription], [AssetNumber], [Asset_Notes], [Financial_Notes], [Service_Notes] " +
                                                            "FROM Assets " +
                                                            "LEFT JOIN AssetOwner O " +
                                                            "ON O.Owner_ID = Assets.Owner_ID " +
                                                            "LEFT JOIN AssetLocation L " +
                                                            "ON L.Location_ID = Assets.Location_ID " +
                                                            "WHERE [MachineName] = @MachineName " +
                                                            "AND [Is_Managed] = 1", myConnection);

                    myCommand.Parameters.AddWithValue("MachineName", lbTicket_AssociatedAssets.SelectedItem.Text);

                    myConnection.Open();
                    SqlDataReader myReader = myCommand.ExecuteReader();
                    // When no managed asset matches, only the IP box is cleared; the other detail
                    // boxes keep what they held.
                    if (myReader.Read())
                    {
                        String ip = myReader[0].ToString();
                        txtTicket_AssetIP.Text = ip;
                        txtTicket_SerialNumber.Text = myReader[1].ToString();
                        txtTicket_Owner.Text = myReader[2].ToString();
                        txtTicket_Location.Text = myReader[3].ToString();
                        txtTicket_Description.Text = myReader[4].ToString();
                        txtTicket_AssetNumber.Text = myReader[5].ToString();
                        txtTicket_AssetNotes.Text = myReader[6].ToString();
                        txtTicket_FinanceNotes.Text = myReader[7].ToString();
                        txtTicket_ServiceNotes.Text = myReader[8].ToString();
                    }
                    else
                    {
                        txtTicket_AssetIP.Text = String.Empty;
                    }
                    // Reader and connection are closed so the same connection object can be
                    // reopened below for the policy query.
                    myReader.Close();
                    myConnection.Close();

                    // Finds a policy assigned to the asset whose effective range covers today.
                    // DATEADD(day, DATEDIFF(day, 0, GETDATE()), 0) drops the time of day, so a
                    // policy starting or ending today counts. This query keys on the list item's
                    // value as an integer asset ID.
                    SqlCommand c = new SqlCommand("SELECT p.id FROM APP_POLICY_ASSET_ASSIGNMENT a LEFT JOIN APP_POLICY p ON p.id = a.policyID WHERE a.assetid = @id AND p.effectiveEndDate >=  DATEADD(day, DATEDIFF(day, 0, GETDATE()), 0) AND p.effectiveStartDate <= DATEADD(day, DATEDIFF(day, 0, GETDATE()), 0)", myConnection);
                    c.Parameters.AddWithValue("id", Convert.ToInt32(lbTicket_AssociatedAssets.SelectedValue));
                    myConnection.Open();
                    // ExecuteScalar returns null when no policy matches, which selects the "No
                    // Policy Found" text; with several matches the first row's ID is used.
                    object result = c.ExecuteScalar();
                    myConnection.Close();
                    if (result != null)
                    {
                        // The policy details page is embedded through an object element, with the
                        // policy ID in its query string.
                        string url = "../administration/_policyDetails.aspx?policyid=" + result;
                        litPolicyDetails.Text = "<object id='panelcontentobject' name='foo' type='text/html' height='800' style='width:100%' data='" + url + "'></object>";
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

                    //Grap System Info Tab
                    GetSystemDetails(Convert.ToInt32(lbTicket_AssociatedAssets.SelectedValue));
                }

                // Room lookup chains three calls: asset ID to managed system ID, that to a room
                // number ID, and that to the room text. An empty result leaves the previous room
                // number in the box.
                string md_id = SMAsset.GetManagedSystemID(Convert.ToInt32(lbTicket_AssociatedAssets.SelectedValue));
                int roomNum = ManagedSystem.GetRoomNumberID(md_id);
                string num = SMAsset.GetRoomNumber(roomNum);
                if (num != String.Empty)
                {
                    txtRoomNumber.Text = num;
                    upRoomNum.Update();
                }

                // The directory lookup runs only when the asset has an owner and the customer name
                // is still empty, so a customer already chosen is not overwritten.
                if (txtTicket_Owner.Text != "" && txtCustName.Text == "")
                {
                    string[] res = null;
                    if (GarlaVoDirectory.DirectoryServicesHelper.inDirectory())
                    {
                        // A directory type of "1" selects one helper and any other value the
                        // other. Both take the owner text and return an array read here as name,
                        // email, login and phone at indices 0 to 3.
                        if (GarlaVoDirectory.DirectoryServicesHelper.GetDirectoryType() == 1.ToString())
                            res = GarlaVoDirectory.ActiveDirectoryHelper.FindADInfoByAssetName(txtTicket_Owner.Text);
                        else
                            res = GarlaVoDirectory.EDirectoryHelper.FindEDInfoByAssetName(txtTicket_Owner.Text);

                        txtCustName.Text = res[0];
                        txtCustEmail.Text = res[1];
                        txtCustWinLogin.Text = res[2];
                        txtCustPhone.Text = res[3];
                    }
                }
            }
            else
            {
                // Several assets selected: GetSystemDetails gets -1 instead of an asset ID, and
                // every asset detail box is emptied and its panel refreshed. Room number, policy
                // and customer fields are left as they are.
                GetSystemDetails(-1);
                txtTicket_AssetName.Text = String.Empty;
                txtTicket_AssetIP.Text = String.Empty;
                txtTicket_Description.Text = String.Empty;
                txtTicket_Location.Text = String.Empty;
                txtTicket_Owner.Text = String.Empty;
                txtTicket_AssetNumber.Text = String.Empty;
                txtTicket_SerialNumber.Text = String.Empty;
                txtTicket_AssetNotes.Text = String.Empty;
                txtTicket_FinanceNotes.Text = String.Empty;
                txtTicket_ServiceNotes.Text = String.Empty;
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
        // Runs on every call, including one where nothing is selected.
        upSystemDetails.Update();
    }

    /// <summary>
    /// Rebuilds the asset list after the filter checkbox changes and refreshes its panel; the
    /// customer-systems handler below does the same.
    /// </summary>
    protected void cbShowAllSystems_CheckedChanged(object sender, EventArgs e)
    {
        PopulateAssociatedAssetsListBox();
        upAssociatedAssetsListbox.Update();
    }

    protected void cbShowCustomerSystems_CheckedChanged(object sender, EventArgs e)
    {
        PopulateAssociatedAssetsListBox();
        upAssociatedAssetsListbox.Update();
    }
    /// <summary>
    /// Copies a chosen directory match into the customer fields. The item text is a '*'-separated
    /// record holding name, email, login, phone and location at indices 0 to 4. "N * E * U * P * L"
    /// gives name "N" and phone "P" after trimming, and text with fewer than five parts throws
    /// IndexOutOfRangeException.
    /// </summary>
    protected void lbCustomerNameMatches_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (lbCustomerNameMatches.SelectedIndex != -1)//make sure there was a selected value before querying
        {
            string fullName = lbCustomerNameMatches.SelectedItem.Text;
            string[] arrNameDetails = fullName.Split('*');

            //update the text status
            string _name = arrNameDetails[0].Trim();
            string _phone = arrNameDetails[3].Trim();
            string _username = arrNameDetails[2].Trim();
            string _email = arrNameDetails[1].Trim();
            string _location = arrNameDetails[4].Trim();

            txtCustName.Text = _name;
            txtCustEmail.Text = _email;
            txtCustWinLogin.Text = _username;
            txtCustPhone.Text = _phone;
            upCustomer.Update();

            //set the location
            if(_location != string.Empty)
            {
                // Clears the current selection, then selects the first location whose text equals
                // the record's location ignoring case. If none match, no item is marked selected.
                ddlTicket_Location.SelectedIndex = -1;
                upLocation.Update();
                foreach (ListItem li in ddlTicket_Location.Items)
                {
                    if (li.Text.ToLower() == _location.ToLower())
                    {
                        li.Selected = true;
                        break;
                    }
                }
                upLocation.Update();
            }



            // Closes the client-side modal once the fields are filled; a postback with no
            // selection does nothing.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "MyKey", "closeModal();", true);
        }
    }

    /// <summary>
    /// Works only on a ticket that has an ID. A ticket in status N first moves to O, then the
    /// comment is inserted or edited with a history entry and history is reloaded. Next a template
    /// is chosen, customer and technicians are mailed, and the form is reset. Related tickets are
    /// refreshed, SaveTicket runs, and a client script updates the status display.
    /// </summary>
    protected void btnTicket_ApplyNewComment_Click(object sender, EventArgs e)
    {
        if (hdnTicketID.Value != String.Empty)
        {
            String commentid = hdnCommentID.Value;
            // The comment is trimmed and HTML-encoded before it is stored and logged, so stored
            // text holds entities such as &lt; in place of raw markup.
            String comment = HttpUtility.HtmlEncode(txtTicket_NewComment.Text.Trim());
            int ticketID = Convert.ToInt32(hdnTicketID.Value);
            // The commenting technician is the signed-in user; the looked-up key must convert to
            // an integer.
            int _TechUserPK = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
            // Blank or whitespace time counts as 0, "12" gives 12, and non-numeric text throws
            // FormatException.
            int _TimeSpent = String.IsNullOrWhiteSpace(txtTicket_ActualTimeSpent.Text) ? 0 : Convert.ToInt32(txtTicket_ActualTimeSpent.Text);
            Ticket.TicketCommentType commentType = Ticket.TicketCommentType.Private;
            if (cbPublicComment.Checked)
            {
                commentType = Ticket.TicketCommentType.Public;
            }

            // Check to see if the ticket is new. If it is, add a comment that the ticket status changed from new to open
            DataRow dr = Ticket.FetchTicketInfo(ticketID.ToString()).Tables[0].Rows[0];

            // A ticket whose Status_ID is "N" gets a history entry from the translated "N" status
            // to the open text. hdnStatusID is then set to "1" so SaveTicket converts that value
            // later, and the row is set to 'O'; all of this happens before the comment is stored.
            if (dr["Status_ID"].ToString() == "N")
            {
                Ticket.LogTicketHistory(ticketID, UserDetails.GetCurrentUserName(), DateTime.Now,
                                    Resources.SMResources.StatusText, Ticket.GetStatusTranslatedValue("N"),
                                    Resources.SMResources.OpenText);

                hdnStatusID.Value = "1";
                upTabContainer.Update();

                // Update the ticket's status to Open
                using (SqlConnection myConnection = new SqlConnection(Globals.ConnString))
                {
                    SqlCommand myCommand =
                        new SqlCommand("UPDATE SMTICKETS SET Status_ID = 'O' WHERE Ticket_ID=@id", myConnection);
                    myCommand.Parameters.AddWithValue("@id", ticketID);
                    myConnection.Open();
                    myCommand.ExecuteNonQuery();
                    myConnection.Close();
                }
            }

            // A non-empty hdnCommentID means an existing comment is being edited. It is cleared
            // after the update so the next submit adds a new comment.
            if (commentid != null && commentid != string.Empty)
            {
                Ticket.UpdateComment(ticketID, _TechUserPK, comment, _TimeSpent, commentType, Convert.ToInt32(commentid));
                hdnCommentID.Value = string.Empty;
                Ticket.LogTicketHistory(ticketID, UserDetails.GetCurrentUserName(), DateTime.Now,
                                        "Comment Edited", "", comment);
            }
            else
            {
                Ticket.ApplyNewComment(ticketID, _TechUserPK, comment, _TimeSpent, commentType);
                Ticket.LogTicketHistory(ticketID, UserDetails.GetCurrentUserName(), DateTime.Now,
                                    Resources.SMResources.TicketingTab3Text_Comments, "", comment);
            }
            PopulateTicketHistory(ticketID);


            //get email template information for this event area
            int _newServiceEventTypeKey = 0;
            int _newServiceEventAreaKey = 0;
            int _newServiceEventDefinitionKey = 0;

            using (SqlConnection myConnection = new SqlConnection(Globals.ConnString))
            {
                // Reads the ticket's event type, area and definition keys. Area and definition may
                // be NULL and become 0, while Event_ID is converted directly and must hold a
                // value.
                SqlCommand myCommand =
                     new SqlCommand("SELECT Event_ID, Event_Area_ID, Event_Definition_ID FROM SMTickets WHERE Ticket_ID=@id", myConnection);
                myCommand.Parameters.AddWithValue("@id", ticketID);
                myConnection.Open();
                SqlDataReader myReader = myCommand.ExecuteReader();
                if (myReader.Read())
                {
                    _newServiceEventTypeKey = Convert.ToInt32(myReader[0].ToString());
                    _newServiceEventAreaKey = (myReader[1] != DBNull.Value) ? Convert.ToInt32(myReader[1].ToString()) : 0;
                    _newServiceEventDefinitionKey = (myReader[2] != DBNull.Value) ? Convert.ToInt32(myReader[2].ToString()) : 0;
                }
                myReader.Close();
                myConnection.Close();
            }

            //grab different notifications based on requirements
            GarlaVoEmailTemplate.EmailTemplate et = new GarlaVoEmailTemplate.EmailTemplate();
            // Template lookup goes from most to least specific and falls back while message stays
            // null: definition, then area, then event type. With area 4 and definition 0 it tries
            // area 4, then the type; with definition 9 it tries 9, then the area, then the type.
            if (_newServiceEventAreaKey == 0 && _newServiceEventDefinitionKey == 0)
            {
                et.LoadByEventTypeId(_newServiceEventTypeKey, (int)SMEvent.EventEmailTemplateType.TicketCommentReceiptMessageTemplateKey);
            }
            else if (_newServiceEventAreaKey != 0 && _newServiceEventDefinitionKey == 0)
            {
                et.LoadByEventCatId(_newServiceEventAreaKey, (int)SMEvent.EventEmailTemplateType.TicketCommentReceiptMessageTemplateKey);
                if (et.message == null )
                {
                    et.LoadByEventTypeId(_newServiceEventTypeKey, (int)SMEvent.EventEmailTemplateType.TicketCommentReceiptMessageTemplateKey);
                }

            }
            else
            {
                et.LoadByEventCatId(_newServiceEventDefinitionKey, (int)SMEvent.EventEmailTemplateType.TicketCommentReceiptMessageTemplateKey);
                if (et.message == null)
                {
                    et.LoadByEventCatId(_newServiceEventAreaKey, (int)SMEvent.EventEmailTemplateType.TicketCommentReceiptMessageTemplateKey);
                    if (et.message == null)
                    {
                        et.LoadByEventTypeId(_newServiceEventTypeKey, (int)SMEvent.EventEmailTemplateType.TicketCommentReceiptMessageTemplateKey);
                    }

                }
            }

            //load the default if the above returns nulls
            if (et.id == 0)
            {
                // When no lookup set an ID, the template returned by UpdateDefault is used
                // instead.
                et = new GarlaVoEmailTemplate.EmailTemplate().UpdateDefault();
            }

            // Title, body and link flag feed both the customer and technician emails, with
            // messageHTML passed alongside. Customers are mailed only for public comments,
            // technicians on every submit.
            string newServiceEmailCustomSubjectTitle = et.title;
            string newServiceEmailCustomSubjectBody = et.message;
            bool newServiceEmailIncludeLinkFlag = et.includeLink;


            //Send the email
            if (cbPublicComment.Checked)
            {
                //Email the customer
                SendNewCommentEmailToCustomer(ticketID, UserDetails.GetCurrentUserName(), newServiceEmailCustomSubjectTitle, newServiceEmailCustomSubjectBody, et.messageHTML, newServiceEmailIncludeLinkFlag);
            }
            //Email the tech
            SendNewCommentEmailToTechs(ticketID, UserDetails.GetCurrentUserName(), newServiceEmailCustomSubjectTitle, newServiceEmailCustomSubjectBody, et.messageHTML, newServiceEmailIncludeLinkFlag);

            // The form is reset only after the emails are sent, because both mail methods read
            // txtTicket_NewComment.Text themselves; the time box ends as "0".
            Comments.DataBind();
            txtTicket_NewComment.Text = String.Empty;
            ddlCannedtext.SelectedValue = string.Empty;
            txtTicket_ActualTimeSpent.Text = String.Empty;
            cbPublicComment.Checked = false;
            txtTicket_ActualTimeSpent.Text = "0"; //reset this value to 0
            upNewComments.Update();

            //Update Related Tickets.
            PopulateRelatedTickets(ticketID);
            // SaveTicket writes the rest of the form back, including an hdnStatusID that may have
            // been changed above.
            SaveTicket();
            //update the ticket status labels if it is an existing ticket (reload the page)
            if ((Request.QueryString.AllKeys.Contains("newserviceticket") && Request["newserviceticket"] != null) ||
                (Request.QueryString.AllKeys.Contains("Pk_Ticket") && Request["Pk_Ticket"] != null))
            {
                int pkTicket;
                // Pk_Ticket may be missing when only newserviceticket is present; TryParse then
                // leaves pkTicket at 0 and the script runs updateTicketStatusView(0).
                int.TryParse(Request["Pk_Ticket"], out pkTicket);
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "MyKey", "updateTicketStatusView(" + pkTicket.ToString() + ");", true);
            }
            else //its a new ticket it has to be saved first
            {
                // Without either query key the page calls updateTicketStatus() instead.
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "MyKey", "updateTicketStatus();", true);
            }

        }
    }

    /// <summary>
    /// Writes every form field back to the ticket in hdnTicketID. It logs ticket changes and custom
    /// field changes as history, optionally reassigns child tickets, and starts a background
    /// notification thread when mail is configured and changes exist. Nothing happens when
    /// hdnTicketID is empty.
    /// </summary>
    public void SaveTicket()
    {
        if (hdnTicketID.Value != String.Empty)
        {
            StringBuilder userPKs = new StringBuilder();

            // Builds a comma-separated list of the selected technician values: selecting values 5
            // and 9 gives "5,9,", and removing the trailing comma leaves "5,9". No selection
            // leaves an empty string.
            foreach (int index in lbTicket_Users.GetSelectedIndices())
            {
                userPKs.Append(lbTicket_Users.Items[index].Value);
                userPKs.Append(",");
            }
            if (userPKs.Length > 0)
                userPKs.Remove(userPKs.Length - 1, 1);

            // Keeps the distribution list in step with the checkbox. When checked, the customer
            // email is added once if present; when unchecked, the item whose text equals it is
            // removed.
            if (cbAlertCustomerEmail.Checked)
            {
                if (txtCustEmail.Text != string.Empty && lbDistributionList.Items.FindByText(txtCustEmail.Text) == null)
                {
                    lbDistributionList.Items.Add(txtCustEmail.Text);
                }
            }
            else
            {
                if (lbDistributionList.Items.FindByText(txtCustEmail.Text) != null)
                {
                    lbDistributionList.Items.Remove(lbDistributionList.Items.FindByText(txtCustEmail.Text));
                }
            }

            string distList = null;

            //Get the distribution list that was selected
            if (lbDistributionList.Items.Count > 0)
            {
                // distList stays null when the list is empty, and that null reaches the update
                // call.
                distList = Ticket.GetDistributionListIdsList(lbDistributionList.Items);
            }

            //Get the information that we will need to update/create the ticket
            int ticket;
            int tickID = -1;

            string parentId = string.Empty;
            if (hdnParentID.Value != string.Empty)
            {
                parentId = hdnParentID.Value;
            }
            // we don't want a ticket to be it's own child, so in that case the ticket is updated without a parent.
            if (parentId == hdnTicketID.Value)
            {
                parentId = string.Empty;
            }

            Ticket.TicketStatus status = Ticket.TicketStatus.Open;
            if (hdnTicketID.Value != String.Empty)
            {
                // An empty hidden status becomes "3" before conversion, and the integer is cast
                // straight to the enum.
                if (hdnStatusID.Value == "") { hdnStatusID.Value = "3"; }
                status = (Ticket.TicketStatus) Convert.ToInt32(hdnStatusID.Value);
            }
            else
            {
                status = Ticket.TicketStatus.New;
            }

            // The priority value is read twice: as the enum for the update and as an int for the
            // change comparison.
            Ticket.TicketPriority priority = (Ticket.TicketPriority) Convert.ToInt32(ddlTicket_Priority.SelectedValue);
            int intPriority = Convert.ToInt32(ddlTicket_Priority.SelectedValue);

            DateTime estCompleteDate = DateTime.MinValue;
            // An entered date wins and is parsed by DateTime.Parse under the current culture.
            // Otherwise the estimate comes from the most specific chosen category: definition,
            // then area, then event type, each skipped when "0". With all three at "0" it stays
            // DateTime.MinValue.
            if (txtTicket_EstCompletionDate.Text != string.Empty)
            {
                estCompleteDate = DateTime.Parse(txtTicket_EstCompletionDate.Text);
            }
            else
            {
                if (ddlTicketEventDefinition.SelectedValue != "0")
                {
                    estCompleteDate = ZalnoRel.SLAExtensions.GetEstimatedCompletionDateForCategory(Convert.ToInt32(ddlTicketEventDefinition.SelectedValue));
                }
                else if (ddlTicketEventArea.SelectedValue != "0")
                {
                    estCompleteDate = ZalnoRel.SLAExtensions.GetEstimatedCompletionDateForCategory(Convert.ToInt32(ddlTicketEventArea.SelectedValue));
                }
                else if (ddlTicket_EventType.SelectedValue != "0")
                {
                    estCompleteDate = ZalnoRel.SLAExtensions.GetNewEstimatedCompletionDate(Convert.ToInt32(ddlTicket_EventType.SelectedValue));
                }
            }
            
            
            int? locationPK = null;
            // The location key is resolved from the selected item's display text, not its value,
            // so the ungrouped item with an empty value is still looked up by its text.
            if (ddlTicket_Location.SelectedIndex != -1)
                locationPK = Location.GetLocationIDFromText(ddlTicket_Location.SelectedItem.Text);

            // Empty customer fields become null, while the room number keeps an empty string.
            string vmName = txtCustName.Text == string.Empty ? null : txtCustName.Text;
            string vmEmail = txtCustEmail.Text == string.Empty ? null : txtCustEmail.Text;
            string vmPhone = txtCustPhone.Text == string.Empty ? null : txtCustPhone.Text;
            string WinLogin = txtCustWinLogin.Text == string.Empty ? null : txtCustWinLogin.Text;

            string roomNumber = txtRoomNumber.Text == string.Empty ? string.Empty : txtRoomNumber.Text;

            tickID = Convert.ToInt32(hdnTicketID.Value);
            ticket = Ticket.GetTicketPKFromID(hdnTicketID.Value);

            string _ticketStatusCode = "";

            // Maps the status to a one-letter code for the change comparison; any status other
            // than Open, New or Closed becomes "O".
            if (status == Ticket.TicketStatus.Open)
                _ticketStatusCode = "O";
            else if (status == Ticket.TicketStatus.New)
                _ticketStatusCode = "N";
            else if (status == Ticket.TicketStatus.Closed)
                _ticketStatusCode = "C";
            else
                _ticketStatusCode = "O";

            string strEmailAddresses = null;
            if (distList != null)
            {
                // Turns distribution IDs into addresses, skipping IDs with no email. IDs "3,7"
                // where only 3 resolves to x give "x,", then "x" after TrimEnd; if none resolve,
                // strEmailAddresses stays null.
                foreach (string emailId in distList.Split(','))
                {
                    string email = Ticket.GetEmailFromEmailId(emailId);

                    if (!String.IsNullOrEmpty(email))
                    {
                        strEmailAddresses += email + ",";
                    }
                }
                if (strEmailAddresses != null)
                    strEmailAddresses = strEmailAddresses.Length <= 0 ? strEmailAddresses : strEmailAddresses.TrimEnd(',');
            }
            

            // Get all the changes that were made to the ticket
            Dictionary<string, KeyValuePair<string, string>> changes = new Dictionary<string, KeyValuePair<string, string>>();

            // Changes are computed before UpdateExistingTicket runs, and this result replaces the
            // empty dictionary created above. Keys such as "Event Type" and "Assigned To" are
            // tested below.
            changes = Ticket.GetTicketChanges(tickID, userPKs.ToString(), intPriority,
                                              txtTicket_Summary.Text, txtTicket_AssetName.Text,
                                              txtTicket_AssetIP.Text, _ticketStatusCode,
                                              Convert.ToInt32(ddlTicket_EventType.SelectedValue),
                                              Convert.ToInt32(ddlTicketEventArea.SelectedValue),
                                              Convert.ToInt32(ddlTicketEventDefinition.SelectedValue),
                                              estCompleteDate, locationPK, roomNumber,
                                              vmName, vmEmail, vmPhone, WinLogin,
                                              strEmailAddresses, null);


            // SaveCustomFields runs before the ticket update and returns its own change set, which
            // is logged separately.
            Dictionary<string, KeyValuePair<string, string>> customFieldChanges = SaveCustomFields(tickID);

            string user = UserDetails.GetCurrentUserName();

            // The four update calls differ only in the parent and the last flag. The parent is
            // null or the parsed hdnParentID. The flag is true when any of the three event
            // classification keys appears among the changes.
            if (parentId == "")
            {
                if (changes.ContainsKey("Event Definition") || changes.ContainsKey("Event Area") || changes.ContainsKey("Event Type"))
                {
                    Ticket.UpdateExistingTicket(tickID, userPKs.ToString(), priority, txtTicket_Summary.Text, txtTicket_AssetName.Text,
                                            txtTicket_AssetIP.Text, status,
                                            Convert.ToInt32(ddlTicket_EventType.SelectedValue),
                                            Convert.ToInt32(ddlTicketEventArea.SelectedValue),
                                            Convert.ToInt32(ddlTicketEventDefinition.SelectedValue),
                                            estCompleteDate, locationPK, roomNumber,
                                            vmName, vmEmail, vmPhone, WinLogin,
                                            null, txtTicket_Description.Text, txtTicket_AssetNumber.Text,
                                            txtTicket_SerialNumber.Text,
                                            txtTicket_Location.Text, txtTicket_Owner.Text,
                                            distList, true);
                }
                else
                {
                    Ticket.UpdateExistingTicket(tickID, userPKs.ToString(), priority, txtTicket_Summary.Text, txtTicket_AssetName.Text,
                                            txtTicket_AssetIP.Text, status,
                                            Convert.ToInt32(ddlTicket_EventType.SelectedValue),
                                            Convert.ToInt32(ddlTicketEventArea.SelectedValue),
                                            Convert.ToInt32(ddlTicketEventDefinition.SelectedValue),
                                            estCompleteDate, locationPK, roomNumber,
                                            vmName, vmEmail, vmPhone, WinLogin,
                                            null, txtTicket_Description.Text, txtTicket_AssetNumber.Text,
                                            txtTicket_SerialNumber.Text,
                                            txtTicket_Location.Text, txtTicket_Owner.Text,
                                            distList, false);
                }
                
            }
            else
            {
                if (changes.ContainsKey("Event Definition") || changes.ContainsKey("Event Area") || changes.ContainsKey("Event Type"))
                {
                    Ticket.UpdateExistingTicket(tickID, userPKs.ToString(), priority, txtTicket_Summary.Text, txtTicket_AssetName.Text,
                                            txtTicket_AssetIP.Text, status,
                                            Convert.ToInt32(ddlTicket_EventType.SelectedValue),
                                            Convert.ToInt32(ddlTicketEventArea.SelectedValue),
                                            Convert.ToInt32(ddlTicketEventDefinition.SelectedValue),
                                            estCompleteDate, locationPK, roomNumber,
                                            vmName, vmEmail, vmPhone, WinLogin,
                                            Convert.ToInt32(parentId), txtTicket_Description.Text, txtTicket_AssetNumber.Text,
                                            txtTicket_SerialNumber.Text,
                                            txtTicket_Location.Text, txtTicket_Owner.Text,
                                            distList, true);
                }
                else
                {
                    Ticket.UpdateExistingTicket(tickID, userPKs.ToString(), priority, txtTicket_Summary.Text, txtTicket_AssetName.Text,
                                            txtTicket_AssetIP.Text, status,
                                            Convert.ToInt32(ddlTicket_EventType.SelectedValue),
                                            Convert.ToInt32(ddlTicketEventArea.SelectedValue),
                                            Convert.ToInt32(ddlTicketEventDefinition.SelectedValue),
                                            estCompleteDate, locationPK, roomNumber,
                                            vmName, vmEmail, vmPhone, WinLogin,
                                            Convert.ToInt32(parentId), txtTicket_Description.Text, txtTicket_AssetNumber.Text,
                                            txtTicket_SerialNumber.Text,
                                            txtTicket_Location.Text, txtTicket_Owner.Text,
                                            distList, false);
                }
            }



            // History is logged before the merge, so ticket and custom field changes are written
            // as two separate batches.
            Ticket.LogTicketHistory(tickID, user, DateTime.Now, changes);
            Ticket.LogTicketHistory(tickID, user, DateTime.Now, customFieldChanges);

            // Merge the custom field changes into the ticket changes
            foreach (KeyValuePair<string, KeyValuePair<string, string>> kp in customFieldChanges)
            {
                // For a key present in both sets, the ticket change is kept and the custom field
                // change is dropped.
                if (!changes.ContainsKey(kp.Key))
                {
                    changes.Add(kp.Key, new KeyValuePair<string, string>(kp.Value.Key, kp.Value.Value));
                }
            }

            // Reassign the children if necessary
            if (TicketRelationships.TicketRelationships.Cascade && TicketRelationships.TicketRelationships.AutoReassignChildren)
            {
                // Child reassignment needs both the cascade and auto-reassign settings plus an
                // "Assigned To" change, and it passes the same assignee list.
                if (changes.ContainsKey("Assigned To"))
                {
                    Ticket.UpdateExistingTicketAssignees(tickID, userPKs.ToString());
                }
            }

            // Notify
            // But only if the email server is configured
            if (EmailServer.ServerConfigured)
            {
                // But only if there are actual changes
                if (changes.Count > 0)
                {

                    // Both links keep the request URI up to its last "ticketing" (any case) and
                    // append a page path, so the URI must contain that word; otherwise LastIndexOf
                    // gives -1 and Substring throws. For a path of
                    // /app/Ticketing/ticketDetails.aspx, the technician link ends
                    // /app/default2.aspx?Pk_Ticket= followed by the ID.
                    string TechUrl = Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing")) + "default2.aspx?Pk_Ticket=" + tickID.ToString();
                    string CustomerUrl = Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing")) + "SelfService/index.aspx?ticketid=" + tickID.ToString();

                    // Create the thread package
                    Ticket.Package package = new Ticket.Package();
                    package.ticketID = tickID;
                    package.comment = string.Empty;
                    package.commentType = Ticket.TicketCommentType.Private;
                    package.techLink = TechUrl;
                    package.customerLink = CustomerUrl;
                    package.ticketChanges = changes;
                    package.user = UserDetails.GetCurrentUserName();

                    // Start the thread
                    Thread MyThread = new Thread(new ParameterizedThreadStart(SendTicketNotifications)) { IsBackground = true };
                    // The package carries the ticket ID, links, user and merged changes that
                    // SendTicketNotifications receives as its argument. IsBackground lets the
                    // process end without waiting for this thread.
                    MyThread.Start(package);
                }
            }
        }
    }

    /// <summary>
    /// Mails a comment receipt to each address resolved from the ticket's AddlEmails ID list and
    /// logs one history entry per address. It does nothing without a configured mail server or when
    /// no ID resolves to an address.
    /// </summary>
    public void SendNewCommentEmailToCustomer(int ticketId, string userAddingComment, string subjectTitle, string subjectBody, string messageHTML, bool includeLink)
    {
        if (EmailServer.ServerConfigured)
        {
            List<string> strEmailAddresses = new List<string>();
            DataRow dr = Ticket.FetchTicketInfo(ticketId.ToString()).Tables[0].Rows[0];
            // tkID holds the ticket summary, not its ID, and is passed to the receipt as such.
            String tkID = (dr["summary"] != DBNull.Value) ? dr["summary"].ToString() : String.Empty;
            string strMultipleEmailAddresses = dr["AddlEmails"] != DBNull.Value ? dr["AddlEmails"].ToString() : null;

            if (strMultipleEmailAddresses != null)
            {
                foreach (string emailId in strMultipleEmailAddresses.Split(','))
                {
                    string email = Ticket.GetEmailFromEmailId(emailId);
                    if (!string.IsNullOrEmpty(email)) 
                    {
                        strEmailAddresses.Add(email);
                    }
                }
            }

            if (strEmailAddresses.Count > 0)
            {
                string strLocation = "";
                // The customer link points at the self-service index without a ticket query string
                // and is built the same way as in SaveTicket.
                string url = Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing")) + "SelfService/index.aspx";

                if (dr["Suggested_Location"] != DBNull.Value)
                {
                    strLocation = Location.GetLocationTextFromID((int)dr["Suggested_Location"]);
                }

                foreach (string commentEmailAddress in strEmailAddresses)
                {
                    // The comment text is re-read from the form box and encoded here, so this must
                    // run before the caller clears it. Site_ID must parse as a GUID, and a send
                    // exception is not caught in this loop.
                    EmailServer.SendTicketCommentReceipt(commentEmailAddress, SMSite.GetSiteName(new Guid(dr["Site_ID"].ToString())), strLocation, ticketId, tkID, HttpUtility.HtmlEncode(txtTicket_NewComment.Text), userAddingComment, subjectTitle, subjectBody, messageHTML, includeLink, url);
                    Ticket.LogTicketHistory(ticketId, UserDetails.GetCurrentUserName(), DateTime.Now, Resources.SMResources.NotificationText, string.Empty, Resources.SMResources.EmailSentText + " to " + commentEmailAddress);
                }
            }
        }
    }

    /// <summary>
    /// Mails the comment receipt to the technicians currently selected in the form's assignee list,
    /// not the stored assignees. Users for whom GetEmailAddressForTicketChanges returns null are
    /// skipped.
    /// </summary>
    public void SendNewCommentEmailToTechs(int ticketId, string UserAddingComment, string subjectTitle, string subjectBody, string messageHTML, bool includeLink)
    {
        if (EmailServer.ServerConfigured)
        {
            StringBuilder newServiceEmailTechUserPKs = new StringBuilder();
            DataRow dr = Ticket.FetchTicketInfo(ticketId.ToString()).Tables[0].Rows[0];
            String tkID = (dr["summary"] != DBNull.Value) ? dr["summary"].ToString() : String.Empty;
            Guid siteID = new Guid(dr["Site_ID"].ToString());
            int? location = null;
            string strLocation = "";
            // Event_ID is cast directly, so the column must hold an int.
            int eventID = (int)dr["Event_ID"];
            if (dr["Suggested_Location"] != DBNull.Value)
            {
                location = (int)dr["Suggested_Location"];
            }

            // Without a suggested location, the location text stays empty and location is set to
            // -1.
            if (location.HasValue)
            {
                strLocation = Location.GetLocationTextFromID((int)location.Value);
            }
            else
            {
                location = -1;
            }

            foreach (int index in lbTicket_Users.GetSelectedIndices())
            {
                newServiceEmailTechUserPKs.Append(lbTicket_Users.Items[index].Value);
                newServiceEmailTechUserPKs.Append(",");
            }

            if (newServiceEmailTechUserPKs.Length > 0)
                newServiceEmailTechUserPKs.Remove(newServiceEmailTechUserPKs.Length - 1, 1);
            String url = Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing")) + "default2.aspx?Pk_Ticket=" + ticketId.ToString();



            // RemoveEmptyEntries yields no keys for an empty selection, so no mail is sent.
            string[] techUserPkArray = newServiceEmailTechUserPKs.ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string UserPk in techUserPkArray)
            {
                string toUser = UserDetails.GetUserNameFromUserPk(UserPk);
                // The null check uses GetEmailAddressForTicketChanges, while the receipt is
                // addressed with GetEmail for the same user.
                if (UserDetails.GetEmailAddressForTicketChanges(toUser) != null)
                {
                    try
                    {
                        EmailServer.SendTicketCommentReceipt(UserDetails.GetEmail(toUser),
                                             SMSite.GetSiteName(siteID),
                                             strLocation, ticketId, tkID, 
                                             HttpUtility.HtmlEncode(txtTicket_NewComment.Text),
                                             UserAddingComment,
                                             subjectTitle,
                                             subjectBody,
                                             messageHTML,
                                             includeLink,
                                             url);
                    }
                    catch(Exception ex)
                    {
                        // A failed send is written to the system log and the loop continues; the
                        // history entry below is written whether or not sending succeeded.
                        Globals.writeToSysLog(ex.Message);
                    }

                    Ticket.LogTicketHistory(ticketId, UserDetails.GetCurrentUserName(), DateTime.Now, Resources.SMResources.NotificationText, string.Empty, Resources.SMResources.EmailSentText + " to " + UserDetails.GetEmail(toUser));
      
                }




            }
        }
    }

}
