/*
 * Saves the ticket details form on postback: it validates, turns the form values into typed
 * values, and then either updates the ticket named by hdnTicketID or creates a new one. When it
 * creates a ticket whose event type has a template, it also creates child tickets from that
 * template. Both paths log history and may start a background notification thread, and both finish
 * by linking the selected assets and registering a client-side refresh script. SaveCustomFields
 * stores the custom field answers and reports which ones changed; both save paths call it. The
 * other handlers delete a ticket and its children, open the knowledge base, search the directory
 * for customer names and fill the sites drop-down, whose Site_ID values later become the Guid
 * passed to AddNewTicket. State between postbacks is kept in hdnTicketID, hdnParentID,
 * hdnCommentID, hdnStatusID and hdnChecklistID/hdnChecklistData, so a new ticket's ID is written
 * back to hdnTicketID and the next save takes the update path.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text;

using Telerik.Web.UI;



using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using GarlaVoDirectory;
using ZalnoRel;
using System.Web.UI.HtmlControls;
using System.Linq;
using System.Web;

public partial class Ticketing_ticketDetails : System.Web.UI.Page
{

    #region --| Event Handlers |--

    /// <summary>
    /// Button should only be able to be clicked if the user can add comments, or can edit tickets.  
    /// Prefixing validation to the Ticket Popup in case it needs to be run in the future
    /// </summary>    
    protected void btnTicket_SaveTicket_Click(object sender, EventArgs e)
    {
        // Both groups are validated before IsValid is read, so a failing validator in either group
        // marks the page invalid.
        Page.Validate("TicketPopup");
        Page.Validate("CustomField");

        // An invalid page only writes a syslog entry and saves nothing, but the client script
        // registration after this if/else still runs, so the page refreshes the same way either
        // way.
        if (!Page.IsValid)
        {
            Globals.writeToSysLog("error");
        }

        else
        {
            // A non-empty comment id means the comment box holds an existing comment being edited
            // rather than a new one; it is read here because the update path clears hdnCommentID
            // after use.
            string _strTempEditCommentPk = hdnCommentID.Value;
            // Stays Internal unless a non-empty comment is saved on an existing ticket with
            // cbPublicComment checked; the create path works out its own comment type from the
            // checkbox.
            Ticket.TicketCommentType commentType = Ticket.TicketCommentType.Internal;//2
            StringBuilder strAssignedUsers = new StringBuilder();
            // Builds a comma-separated list of the selected user values, e.g. selected values 5
            // and 9 give "5,9,", and the next line trims it to "5,9".
            foreach (int index in lbTicket_Users.GetSelectedIndices())
            {
                strAssignedUsers.Append(lbTicket_Users.Items[index].Value);
                strAssignedUsers.Append(",");
            }
            // With no users selected the builder stays empty, so an empty string is passed on as
            // the assignee list.
            if (strAssignedUsers.Length > 0) strAssignedUsers.Remove(strAssignedUsers.Length - 1, 1);
            
            //Check to see if Customer email checkbox is checked
            if (cbAlertCustomerEmail.Checked)
            {
                // Adds the customer email to lbDistributionList only when it is non-blank and no
                // item already has that exact text, so repeated saves do not duplicate it.
                if (txtCustEmail.Text != String.Empty && lbDistributionList.Items.FindByText(txtCustEmail.Text) == null)
                {
                    lbDistributionList.Items.Add(txtCustEmail.Text);
                }
            }
            else
            {
                // Unchecking the box removes the item whose text equals the customer email, so it
                // is left out of strDistEmails below.
                if (lbDistributionList.Items.FindByText(txtCustEmail.Text) != null)
                {
                    lbDistributionList.Items.Remove(lbDistributionList.Items.FindByText(txtCustEmail.Text));
                }
            }

            // Stays null when the list has no items, and null is what the ticket calls then
            // receive for the distribution list.
            string strDistEmails = null;
            if (lbDistributionList.Items.Count > 0)
            {
                strDistEmails = Ticket.GetDistributionListIdsList(lbDistributionList.Items);
            }
            int _intTicketPK;
            // Starts at -1; both branches below overwrite it before it is used.
            int _intTicketID = -1;
            string parentID = String.Empty;

            if (hdnParentID.Value != String.Empty)
            {
                parentID = hdnParentID.Value;
            }
            
            // parent ID cannot be the same as the ticketID. Need to reset it.
            if (parentID == hdnTicketID.Value)
            {
                hdnTicketID.Value = String.Empty;
            }

            Ticket.TicketStatus lStatus = Ticket.TicketStatus.Open;
            // An existing ticket keeps the status in hdnStatusID; Convert.ToInt32 throws a
            // FormatException if that value is not numeric.
            if (hdnTicketID.Value != String.Empty)
            {
                if (hdnStatusID.Value == "")
                {
                    hdnStatusID.Value = "3"; // Set New as default
                }
                lStatus = (Ticket.TicketStatus)Convert.ToInt32(hdnStatusID.Value);
            }
            else
            {
                // A ticket being created always starts as New, whatever hdnStatusID holds.
                lStatus = Ticket.TicketStatus.New;
            }

            // The same selected value is kept twice: as the priority enum for UpdateExistingTicket
            // and AddNewTicket, and as a plain int for GetTicketChanges.
            Ticket.TicketPriority lPriority = (Ticket.TicketPriority)Convert.ToInt32(ddlTicket_Priority.SelectedValue);
            
            int priorityID = Convert.ToInt32(ddlTicket_Priority.SelectedValue);

            // Stays DateTime.MinValue when no date is typed and all three category drop-downs are
            // at "0".
            DateTime lEstCompletionTime = DateTime.MinValue;
            // A typed date wins. Otherwise the most specific selected category sets the SLA date:
            // definition first, then area, then type. For example, definition "0" and area "12"
            // use category 12. DateTime.Parse uses the server culture and throws on text it cannot
            // read.
            if (txtTicket_EstCompletionDate.Text != String.Empty)
            {
                lEstCompletionTime = DateTime.Parse(txtTicket_EstCompletionDate.Text);
            }
            else
            {
                if (ddlTicketEventDefinition.SelectedValue != "0")
                {
                    lEstCompletionTime = SLAExtensions.GetEstimatedCompletionDateForCategory(Convert.ToInt32(ddlTicketEventDefinition.SelectedValue));
                }
                else if (ddlTicketEventArea.SelectedValue != "0")
                {
                    lEstCompletionTime = SLAExtensions.GetEstimatedCompletionDateForCategory(Convert.ToInt32(ddlTicketEventArea.SelectedValue));
                }
                else if (ddlTicket_EventType.SelectedValue != "0")
                {
                    // The event type level uses GetNewEstimatedCompletionDate, not the category
                    // method used for area and definition.
                    lEstCompletionTime = SLAExtensions.GetNewEstimatedCompletionDate(Convert.ToInt32(ddlTicket_EventType.SelectedValue));
                }
            }


            // Null means no location; when an item is selected, the ID is looked up from the
            // item's text, not its value.
            int? _assetLocationID;
            _assetLocationID = null;
            if (ddlTicket_Location.SelectedIndex != -1)
                _assetLocationID = Location.GetLocationIDFromText(ddlTicket_Location.SelectedItem.Text);

            // Blank customer fields become null, but a blank room number stays String.Empty. The
            // create path may later overwrite these same variables while it builds child tickets.
            string _strCustName = txtCustName.Text == String.Empty ? null : txtCustName.Text;
            string _strCustEmail = txtCustEmail.Text == String.Empty ? null : txtCustEmail.Text;
            string _strCustPhone = txtCustPhone.Text == String.Empty ? null : txtCustPhone.Text;
            string _strCustLoginName = txtCustWinLogin.Text == String.Empty ? null : txtCustWinLogin.Text;
            string _strRoomNumber = txtRoomNumber.Text == String.Empty ? String.Empty : txtRoomNumber.Text;

            #region ----| Existing Ticket |----

            if (hdnTicketID.Value != String.Empty) // update
            {
                // The trimmed comment is HTML-encoded once here and reused for storage, history
                // and the email package. Encoding never empties non-empty text, so the emptiness
                // checks on the raw and encoded forms agree.
                string _strTempSendText = HttpUtility.HtmlEncode(txtTicket_NewComment.Text.Trim());

                if (txtTicket_NewComment.Text.Trim() != String.Empty)
                {
                    int ticketPK = Convert.ToInt32(hdnTicketID.Value);
                    // The poster's user key is looked up from the current user name; it is used
                    // only for the comment call.
                    int userPK = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
                    // A blank time box counts as 0 minutes of time spent; non-numeric text throws
                    // a FormatException.
                    int lTimeSpentOnTicket = String.IsNullOrWhiteSpace(txtTicket_ActualTimeSpent.Text) ? 0 : Convert.ToInt32(txtTicket_ActualTimeSpent.Text);

                    if (cbPublicComment.Checked)
                    {
                        commentType = Ticket.TicketCommentType.Public;//1
                    }

                    // A stored comment id turns this save into an edit of that comment; it is
                    // cleared after the update so the next save posts a new comment instead.
                    if (_strTempEditCommentPk != null & _strTempEditCommentPk != String.Empty)
                    {
                        //Update comment 
                        Ticket.UpdateComment(ticketPK, userPK, _strTempSendText, lTimeSpentOnTicket, commentType, Convert.ToInt32(_strTempEditCommentPk));

                        hdnCommentID.Value = String.Empty;

                        // The history entry is labelled "Comment Edited" and carries the new text,
                        // with an empty old value.
                        Ticket.LogTicketHistory(ticketPK, UserDetails.GetCurrentUserName(), System.DateTime.Now, "Comment Edited", "", _strTempSendText);
                    }
                    else
                    {
                        //insert comment into database  
                        Ticket.ApplyNewComment(ticketPK, userPK, _strTempSendText, lTimeSpentOnTicket, commentType);
                        Ticket.LogTicketHistory(ticketPK, UserDetails.GetCurrentUserName(), System.DateTime.Now, Resources.SMResources.TicketingTab3Text_Comments, "", _strTempSendText);
                    }

                    // After the comment is stored, the comment list is rebound and the entry
                    // controls reset, so the new comment shows and the box is empty for the next
                    // one.
                    Comments.DataBind();
                    txtTicket_NewComment.Text = String.Empty;
                    ddlCannedtext.SelectedValue = String.Empty;
                    txtTicket_ActualTimeSpent.Text = String.Empty;
                    cbPublicComment.Checked = false;
                    // The time box ends at "0" rather than blank, because this assignment comes
                    // after the one that empties it.
                    txtTicket_ActualTimeSpent.Text = "0";
                    upNewComments.Update();

                }

                // The ticket ID comes straight from hdnTicketID, while the key fetched on the next
                // line is used only for the asset association at the end of the handler.
                _intTicketID = Convert.ToInt32(hdnTicketID.Value);
                _intTicketPK = Ticket.GetTicketPKFromID(hdnTicketID.Value);

                #region Update the DB

                // GetTicketChanges takes a one-letter status code. Open and New map to "O" and
                // "N", Closed to "C", and any other status also maps to "O".
                string strStatus;
                if (lStatus == Ticket.TicketStatus.Open)
                {
                    strStatus = "O";
                }
                else if (lStatus == Ticket.TicketStatus.New)
                {
                    strStatus = "N";
                }
                else if (lStatus == Ticket.TicketStatus.Closed)
                {
                    strStatus = "C";
                }
                else
                {
                    strStatus = "O";
                }

                
                // Each distribution id is resolved to an email address, ids that resolve to
                // nothing are skipped, and the rest are joined with commas. For example, ids "4,7"
                // where 7 resolves to an empty string give only 4's address, with no trailing
                // comma. The result stays null if none resolve.
                string assigneesEmails = null;
                if(strDistEmails != null)
                {
                    foreach (string emailID in strDistEmails.Split(','))
                    {
                          string tempEmailID = Ticket.GetEmailFromEmailId(emailID);

                        if (!String.IsNullOrEmpty(tempEmailID))
                        {
                            assigneesEmails = assigneesEmails + tempEmailID + ",";
                        }
                    }

                    if(assigneesEmails != null)
                    assigneesEmails = (assigneesEmails.Length > 0 ? assigneesEmails.TrimEnd(',') : assigneesEmails);
                }

                // Look for changes
                Dictionary<string, KeyValuePair<string, string>> lstTicketChanges = new Dictionary<string, KeyValuePair<string, string>>();
                // The changes are computed before UpdateExistingTicket runs, while the stored
                // ticket still has its old values. The result is keyed by field label, with an
                // old/new value pair for each changed field. The keys "Event Type", "Event Area",
                // "Event Definition" and "Assigned To" are tested below.
                lstTicketChanges = Ticket.GetTicketChanges( _intTicketID,
                                                            strAssignedUsers.ToString(),
                                                            priorityID,
                                                            txtTicket_Summary.Text,
                                                            txtTicket_AssetName.Text,
                                                            txtTicket_AssetIP.Text,
                                                            strStatus,
                                                            Convert.ToInt32(ddlTicket_EventType.SelectedValue),
													        Convert.ToInt32(ddlTicketEventArea.SelectedValue),
													        Convert.ToInt32(ddlTicketEventDefinition.SelectedValue),
                                                            lEstCompletionTime,
                                                            _assetLocationID,
                                                            _strRoomNumber,
                                                            _strCustName,
                                                            _strCustEmail,
                                                            _strCustPhone,
                                                            _strCustLoginName,
                                                            assigneesEmails,
                                                            null
                                                            );

                // Custom field answers are written here as well, and the returned old/new pairs
                // are logged and merged into the email changes below.
                Dictionary<string, KeyValuePair<string, string>> lstTicketCustomChanges = SaveCustomFields(_intTicketID);

                // Holds the value of GetCurrentUserName, which both history calls below record as
                // the user.
                string useremail = UserDetails.GetCurrentUserName();
                // This checks if the ticket is already part of a Template
                if (parentID == "")
                {
                    // The four update calls differ only in the parent argument (null here, the
                    // parsed parentID in the else) and the last flag, which is true exactly when
                    // an event type, area or definition change was detected above.
                    if (lstTicketChanges.ContainsKey("Event Definition") || lstTicketChanges.ContainsKey("Event Area") || lstTicketChanges.ContainsKey("Event Type"))
                    {
                        Ticket.UpdateExistingTicket(_intTicketID, 
													strAssignedUsers.ToString(), 
													lPriority, 
													txtTicket_Summary.Text, 
													txtTicket_AssetName.Text, 
													txtTicket_AssetIP.Text, 
													lStatus, 
													Convert.ToInt32(ddlTicket_EventType.SelectedValue), 
													Convert.ToInt32(ddlTicketEventArea.SelectedValue), 
													Convert.ToInt32(ddlTicketEventDefinition.SelectedValue), 
													lEstCompletionTime, 
													_assetLocationID, 
                                                    _strRoomNumber, 
                                                    _strCustName, 
                                                    _strCustEmail, 
                                                    _strCustPhone, 
                                                    _strCustLoginName, 
                                                    null,
													txtTicket_Description.Text,
													txtTicket_AssetNumber.Text, 
													txtTicket_SerialNumber.Text, 
													txtTicket_Location.Text,
													txtTicket_Owner.Text, 
                                                    strDistEmails,
                                                    true);
                    }
                    else
                    {
                        Ticket.UpdateExistingTicket(_intTicketID, 
													strAssignedUsers.ToString(), 
													lPriority, 
													txtTicket_Summary.Text, 
													txtTicket_AssetName.Text, 
													txtTicket_AssetIP.Text, 
													lStatus, 
													Convert.ToInt32(ddlTicket_EventType.SelectedValue), 
													Convert.ToInt32(ddlTicketEventArea.SelectedValue), 
													Convert.ToInt32(ddlTicketEventDefinition.SelectedValue), 
													lEstCompletionTime, 
													_assetLocationID, 
                                                    _strRoomNumber, 
                                                    _strCustName, 
                                                    _strCustEmail, 
                                                    _strCustPhone, 
                                                    _strCustLoginName, 
                                                    null,
													txtTicket_Description.Text,
													txtTicket_AssetNumber.Text, 
													txtTicket_SerialNumber.Text, 
													txtTicket_Location.Text,                                                     
													txtTicket_Owner.Text, 
                                                    strDistEmails,
                                                    false);
                    }
                }
                else
                {

                    // The parent ID is parsed here, so it must be numeric; an empty parentID takes
                    // the first branch instead.
                    if (lstTicketChanges.ContainsKey("Event Definition") || lstTicketChanges.ContainsKey("Event Area") || lstTicketChanges.ContainsKey("Event Type"))
                    {
                        Ticket.UpdateExistingTicket(_intTicketID, 
													strAssignedUsers.ToString(), 
													lPriority, 
													txtTicket_Summary.Text, 
													txtTicket_AssetName.Text, 
													txtTicket_AssetIP.Text, 
													lStatus, 
													Convert.ToInt32(ddlTicket_EventType.SelectedValue), 
													Convert.ToInt32(ddlTicketEventArea.SelectedValue), 
													Convert.ToInt32(ddlTicketEventDefinition.SelectedValue), 
													lEstCompletionTime, 
													_assetLocationID, 
                                                    _strRoomNumber,
													_strCustName, 
                                                    _strCustEmail, 
                                                    _strCustPhone, 
                                                    _strCustLoginName, 
                                                    Convert.ToInt32(parentID),
													txtTicket_Description.Text,
													txtTicket_AssetNumber.Text, 
													txtTicket_SerialNumber.Text,
													txtTicket_Location.Text,
													txtTicket_Owner.Text, 
                                                    strDistEmails,
                                                    true);
                    }
                    else
                    {
                        Ticket.UpdateExistingTicket(_intTicketID, 
													strAssignedUsers.ToString(), 
													lPriority, 
													txtTicket_Summary.Text, 
													txtTicket_AssetName.Text, 
													txtTicket_AssetIP.Text, 
													lStatus, 
													Convert.ToInt32(ddlTicket_EventType.SelectedValue), 
													Convert.ToInt32(ddlTicketEventArea.SelectedValue), 
													Convert.ToInt32(ddlTicketEventDefinition.SelectedValue), 
													lEstCompletionTime, 
													_assetLocationID, 
                                                    _strRoomNumber, 
                                                    _strCustName, 
                                                    _strCustEmail,
                                                    _strCustPhone, 
                                                    _strCustLoginName, 
                                                    Convert.ToInt32(parentID),
													txtTicket_Description.Text,
													txtTicket_AssetNumber.Text, 
													txtTicket_SerialNumber.Text,
													txtTicket_Location.Text,													
													txtTicket_Owner.Text, 
                                                    strDistEmails,
                                                    false);
                    }
                }
                
                #region Log ticket changes in the Logging table

                // Standard field changes and custom field changes are written as two separate
                // history batches.
                Ticket.LogTicketHistory(_intTicketID, useremail, System.DateTime.Now, lstTicketChanges);
                Ticket.LogTicketHistory(_intTicketID, useremail, System.DateTime.Now, lstTicketCustomChanges);

                //this adds the custom ticket fields to be emailed
                foreach (KeyValuePair<string, KeyValuePair<string, string>> kvp in lstTicketCustomChanges)
                {
                    // Custom changes are merged in only for the email; a label already present
                    // from the standard fields keeps its standard entry instead of throwing on a
                    // duplicate key.
                    if(! lstTicketChanges.ContainsKey(kvp.Key))
                    {
                        lstTicketChanges.Add( kvp.Key, new KeyValuePair<string, string>(kvp.Value.Key, kvp.Value.Value));
                    }
                }

                // The assignee list is written through a second time only when both relationship
                // settings are on and the assignment actually changed.
                if (TicketRelationships.TicketRelationships.Cascade && TicketRelationships.TicketRelationships.AutoReassignChildren)
                {
                    if (lstTicketChanges.ContainsKey("Assigned To"))
                    {
                        Ticket.UpdateExistingTicketAssignees(_intTicketID, strAssignedUsers.ToString());
                    }
                }


                #endregion

                #endregion

                if (EmailServer.ServerConfigured)
                {
                    // With no comment, the customer email is dropped from lbDistributionList.
                    // strDistEmails was already built, so this changes only what the list shows
                    // after the postback, not what was saved.
                    if (_strTempSendText == String.Empty)
                    {                        
                        if (lbDistributionList.Items.FindByText(txtCustEmail.Text) != null)
                        {
                            lbDistributionList.Items.Remove(lbDistributionList.Items.FindByText(txtCustEmail.Text));
                        }
                    }
                    // An email is queued when there is a comment or at least one standard or
                    // custom change; a save that changes nothing sends nothing.
                    if (_strTempSendText != String.Empty || lstTicketChanges.Count > 0)
                    {
                        // Send email notification - comment and/or changes
                        string _strLinkToTicket = Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing"))
                            + "default2.aspx?Pk_Ticket=" + _intTicketID.ToString();

                        string _strCustomerLinkToTicket = Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing"))
                            + "SelfService/index.aspx?ticketid=" + _intTicketID.ToString();

                        // The package is filled on the request thread with plain values, so
                        // SendTicketNotifications receives everything as data instead of reading
                        // page controls.
                        Ticket.Package _packet = new Ticket.Package();
                        _packet.ticketID = _intTicketID;
                        _packet.comment = _strTempSendText;
                        _packet.commentType = commentType;
                        _packet.techLink = _strLinkToTicket;
                        _packet.customerLink = _strCustomerLinkToTicket;
                        _packet.ticketChanges = lstTicketChanges;
                        _packet.user = UserDetails.GetCurrentUserName();

                        Thread _notificationThread = new Thread(SendTicketNotifications);
                        // As a background thread, it does not keep the process alive, and the
                        // request does not wait for it to finish.
                        _notificationThread.IsBackground = true;
                        _notificationThread.Start(_packet);
                        
                    }
                }
            }

            #endregion
            #region ----| Create ticket |----


            else // create
            {                
                // Null means no parent; otherwise hdnParentID must be numeric, because it is
                // parsed here.
                int? _intParentTicket = null;
                if (hdnParentID.Value != String.Empty)
                {
                    _intParentTicket = Convert.ToInt32(hdnParentID.Value);
                }
                        
                // AddNewTicket returns the new ticket's key, and the line after it converts that
                // key to the ticket ID used by the rest of this branch. The site drop-down's value
                // must be a GUID string.
                _intTicketPK = Ticket.AddNewTicket(Ticket.TicketGenerationType.Agent, 
                                                    new Guid(ddlTicket_Sites.SelectedValue), 
                                                    strAssignedUsers.ToString(), 
                                                    lPriority, 
                                                    txtTicket_Summary.Text, 
                                                    txtTicket_AssetName.Text, 
                                                    txtTicket_AssetIP.Text,
                                                    Convert.ToInt32(ddlTicket_EventType.SelectedValue),
													Convert.ToInt32(ddlTicketEventArea.SelectedValue),
													Convert.ToInt32(ddlTicketEventDefinition.SelectedValue),
                                                    lEstCompletionTime, 
                                                    _assetLocationID, 
                                                    _strCustName, 
                                                    _strCustEmail, 
                                                    _strCustPhone, 
                                                    _strCustLoginName, 
                                                    null, 
                                                    _strRoomNumber, 
                                                    _intParentTicket, 
                                                    txtTicket_Description.Text,
													txtTicket_AssetNumber.Text, 
													txtTicket_SerialNumber.Text,
													txtTicket_Location.Text,
													txtTicket_Owner.Text, 
                                                    strDistEmails);

                _intTicketID = Ticket.GetTicketIDFromPKTicketID(_intTicketPK);
                // Writing the new ID back to hdnTicketID makes the next save on this page take the
                // update branch.
                hdnTicketID.Value = _intTicketID.ToString();
                

                Ticket.LogTicketHistory(_intTicketID, UserDetails.GetCurrentUserName(), System.DateTime.Now, Resources.SMResources.TicketingOpenDateColumnHeading, String.Empty, System.DateTime.Now.ToString());
                if (hdnParentID.Value != string.Empty)
                {
                    // The cast always has a value here, because the same hdnParentID test set
                    // _intParentTicket above.
                    Ticket.LogTicketHistory((int)_intParentTicket, UserDetails.GetCurrentUserName(), System.DateTime.Now, "Child Ticket", String.Empty, "Child Ticket Created. Ticket ID #" + _intTicketID.ToString());
                }
                

                // When the chosen event type has a template, its rows describe child tickets to
                // create under the new ticket.
                if (Ticket.EventTemplateExists(Convert.ToInt32( ddlTicket_EventType.SelectedValue)))
                {
                    int _intParentID = _intTicketID;
                    Guid _guidParentSite = new Guid(ddlTicket_Sites.SelectedValue);

                    // Rows are read four at a time, each setting one child field by its setint
                    // code with the value in setstr. Every fourth row creates a child. For
                    // example, rows EventType=10, EventArea=20, EventDefinition=0 and
                    // Summary="Check" produce one child ticket with those values.
                    DataSet ds = Ticket.GetTicketTemplateDetails(Convert.ToInt32(ddlTicket_EventType.SelectedValue));
                    int _counter = 0;

                    Ticket.TicketPriority lChildPriority = Ticket.TicketPriority.Normal;

                    // These variables are not reset between children, so a group that lacks a
                    // field reuses the value from the previous group.
                    int _childEventType = 0;
                    int _childEventArea = 0;
                    int _childEventDef = 0;
                    
                    string _childSummary = String.Empty;

                    foreach (DataRow r in ds.Tables[0].Rows)
                    {
                        _counter++;

                        // A setint code outside the four handled cases matches no case and sets
                        // nothing, but that row still counts toward the group of four.
                        Ticket.TicketTemplateFields lTemplateSetType = (Ticket.TicketTemplateFields)Convert.ToInt32(r["setint"].ToString());
                        string _childSetting = r["setstr"].ToString();

                        switch (lTemplateSetType)
                        {
                            case Ticket.TicketTemplateFields.EventType:
                                _childEventType = Convert.ToInt32(_childSetting);
                                break;
                            case Ticket.TicketTemplateFields.EventArea:
                                _childEventArea = Convert.ToInt32(_childSetting);
                                break;
                            case Ticket.TicketTemplateFields.EventDefinition:
                                _childEventDef = Convert.ToInt32(_childSetting);
                                break;
                            case Ticket.TicketTemplateFields.Summary:
                                _childSummary = _childSetting;
                                break;
                        }
                        
                        // The assignee list is rebuilt on every row from the auto-ticketing rules
                        // for the site, location and current child event type, but only the list
                        // built on the fourth row reaches AddNewTicket.
                        StringBuilder assigneesEmails = new StringBuilder();
                        
                        List<string> templateEmailIDs = SMSite.GetAutoTicketingRules(_guidParentSite, _assetLocationID, _childEventType); //hold on to the emailIDs for this site, location, and event type
                        foreach (string emailID in templateEmailIDs)
                        {
                            assigneesEmails.Append(emailID);
                            assigneesEmails.Append(",");
                        }

                        // Drops the trailing comma left by the loop; an empty rule list leaves the
                        // builder empty.
                        if (assigneesEmails.Length > 1) assigneesEmails.Remove(assigneesEmails.Length - 1, 1); //clean string

                        if (_counter == 4) // End of entry so fire off new ticket
                        {
                            // Setting the Priority of the child ticket by the setting of the last event level (if set)

                            if ( _childEventDef == 0 && _childEventArea == 0)
                            {
                                lChildPriority = (Ticket.TicketPriority) Convert.ToInt32(SMEvent.GetPriorityIdForEventType(_childEventType.ToString()));
                            }
                            else if (_childEventDef == 0 && _childEventArea != 0)
                            {
                                lChildPriority = (Ticket.TicketPriority)Convert.ToInt32(SMEvent.GetPriorityIdForEventArea(_childEventArea.ToString(), _childEventType.ToString()));
                            }
                            else  //(_childEventDef != 0)
                            {
                                lChildPriority = (Ticket.TicketPriority)Convert.ToInt32(SMEvent.GetPriorityIdForEventDefinition(_childEventDef.ToString(), _childEventArea.ToString(), _childEventType.ToString()));
                            }                                                        

                            string childAssetNumber = txtTicket_AssetNumber.Text;
                            string childSerialNumber = txtTicket_SerialNumber.Text;
                            string childLocation = txtTicket_Location.Text;

                            //Defaults (refactoring)
                            if (TicketRelationships.TicketRelationships.Cascade && TicketRelationships.TicketRelationships.AutoPopulateChildren)
                            {
                                if (!TicketRelationships.TicketRelationships.AutoPopulateSite)
                                {
                                    // When the site is not inherited, the child goes to the
                                    // default site for unassigned tickets rather than the parent's
                                    // site.
                                    _guidParentSite = SMSite.GetDefaultSiteForUnassignedTickets();
                                }
                                if (!TicketRelationships.TicketRelationships.AutoPopulateLocation)
                                {
                                    _assetLocationID = null;
                                }
                                if (TicketRelationships.TicketRelationships.AutoPopulateAssignedTo)
                                {
                                    // This points at the parent's assignee builder itself, not a
                                    // copy; the next row creates a fresh builder, so the parent's
                                    // list is not changed afterwards.
                                    assigneesEmails = strAssignedUsers;                                                              
                                }
                                if (!TicketRelationships.TicketRelationships.AutoPopulateRoomNumber)
                                {
                                    _strRoomNumber = String.Empty;
                                }
                                if (!TicketRelationships.TicketRelationships.AutoPopulateAssetInfo)
                                {
                                    childAssetNumber = String.Empty;
                                    childSerialNumber = String.Empty;
                                    childLocation = String.Empty;
                                }
                                if (!TicketRelationships.TicketRelationships.AutoPopulateCustomerInfo)
                                {
                                    _strCustName = String.Empty;
                                    _strCustEmail = String.Empty;
                                    _strCustPhone = String.Empty;
                                    _strCustLoginName = String.Empty;
                                }
                                if (TicketRelationships.TicketRelationships.AutoPopulateChecklists)
                                {                                    
                                }
                                if (TicketRelationships.TicketRelationships.AutoPopulateAttachments)
                                {                                    
                                }
                                if (TicketRelationships.TicketRelationships.AutoPopulatePriority)
                                {
                                    // An inherited priority overrides the one just worked out from
                                    // the child's event levels.
                                    lChildPriority = (Ticket.TicketPriority) Convert.ToInt32(ddlTicket_Priority.SelectedValue);
                                }
                            }

                            // The child is linked to _intParentID, the new ticket's ID rather than
                            // its key. It also takes the parent's SLA date, description, owner and
                            // distribution list unchanged.
                            int _intChildPKID = Ticket.AddNewTicket(Ticket.TicketGenerationType.Agent /* Agent */,
                                                                                _guidParentSite, 
                                                                                assigneesEmails.ToString(),
                                                                                lChildPriority,
                                                                                _childSummary,
                                                                                txtTicket_AssetName.Text, 
                                                                                txtTicket_AssetIP.Text,
                                                                                _childEventType,
                                                                                _childEventArea,
                                                                                _childEventDef,
                                                                                lEstCompletionTime,
                                                                                _assetLocationID, 
                                                                                _strCustName, 
                                                                                _strCustEmail, 
                                                                                _strCustPhone, 
                                                                                _strCustLoginName, 
                                                                                null, 
                                                                                _strRoomNumber, 
                                                                                _intParentID, 
                                                                                txtTicket_Description.Text,
                                                                                childAssetNumber, 
                                                                                childSerialNumber,
                                                                                childLocation,
                                                                                txtTicket_Owner.Text, 
                                                                                strDistEmails);

                            int _intChildTicketID = Ticket.GetTicketIDFromPKTicketID(_intChildPKID);

                            if (TicketRelationships.TicketRelationships.Cascade &&
                                TicketRelationships.TicketRelationships.AutoPopulateChildren &&
                                TicketRelationships.TicketRelationships.AutoPopulateAssetInfo)
                            {
                                var lAssociatedAssetIDs = new List<int>();
                                // An empty asset list gives no IDs, and so does a list with
                                // nothing selected; the child is then associated with an empty
                                // list.
                                foreach (int index in lbTicket_AssociatedAssets.Items.Count == 0 ? new int[0] : lbTicket_AssociatedAssets.GetSelectedIndices())
                                {
                                    lAssociatedAssetIDs.Add(Convert.ToInt32(lbTicket_AssociatedAssets.Items[index].Value));
                                }
                                Ticket.AssociateAssets(_intChildPKID, lAssociatedAssetIDs);
                            }
                            

                            if (TicketRelationships.TicketRelationships.Cascade &&
                                TicketRelationships.TicketRelationships.AutoPopulateChildren &&
                                TicketRelationships.TicketRelationships.AutoPopulateChecklists)
                            {
                                // The child gets its own checklist response, built from the same
                                // checklist definition and response data as the parent's.
                                if (hdnChecklistID.Value != null && hdnChecklistID.Value != String.Empty)
                                {
                                    Portal.Checklist checklist = new Portal.Checklist();
                                    checklist.Load(Convert.ToInt32(hdnChecklistID.Value));

                                    Portal.ChecklistResponse checklistResponse = new Portal.ChecklistResponse();
                                    checklistResponse.json = checklist.json;
                                    checklistResponse.response = hdnChecklistData.Value;
                                    checklistResponse.ticketID = _intChildTicketID;
                                    checklistResponse.Save();
                                }
                            }
                            

                            Ticket.LogTicketHistory(_intChildTicketID, UserDetails.GetCurrentUserName(), System.DateTime.Now, Resources.SMResources.TicketingOpenDateColumnHeading, String.Empty, System.DateTime.Now.ToString());                                                

                            // Resetting the counter starts the next group of four rows, so a
                            // trailing group of fewer than four rows creates no child.
                            _counter = 0; // Reset it for the next child entry.


                        }
                    }
                }


                #region Save Custom Fields

                // Custom field answers for the new ticket are stored after any children are
                // created and before the checklist is saved.
                Dictionary<string, KeyValuePair<string, string>> lstTicketCustom = SaveCustomFields(_intTicketID);

                #region save checklist

                // The checklist definition's json is saved together with the posted responses
                // against the new ticket ID; no checklist is saved when hdnChecklistID is empty.
                if (hdnChecklistID.Value != null && hdnChecklistID.Value != String.Empty)
                {
                    Portal.Checklist pChecklist = new Portal.Checklist();
                    pChecklist.Load(Convert.ToInt32(hdnChecklistID.Value));
                    
                    Portal.ChecklistResponse cResponse = new Portal.ChecklistResponse();
                    cResponse.json = pChecklist.json;
                    cResponse.response = hdnChecklistData.Value;
                    cResponse.ticketID = _intTicketID;
                    cResponse.Save();
                }

                #endregion

                #endregion


                // A new ticket's email has no comment and no change list set, only the links, the
                // user and the comment type from the checkbox.
                if (EmailServer.ServerConfigured)
                {
                    // Create comment and changes from scratch
                    string _strLinkToTicket = Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing"))
                        + "default2.aspx?Pk_Ticket=" + _intTicketID.ToString();

                    string _strCustomerLinkToTicket = Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing"))
                            + "SelfService/index.aspx?ticketid=" + _intTicketID.ToString();

                    Ticket.Package _packet = new Ticket.Package();
                    _packet.ticketID = _intTicketID;
                    _packet.comment = String.Empty;
                    _packet.commentType = cbPublicComment.Checked ? Ticket.TicketCommentType.Public : Ticket.TicketCommentType.Internal;
                    _packet.techLink = _strLinkToTicket;
                    _packet.customerLink = _strCustomerLinkToTicket;
                    _packet.user = UserDetails.GetCurrentUserName();

                    Thread _notificationThread = new Thread(SendTicketNotifications);
                    _notificationThread.IsBackground = true;
                    _notificationThread.Start(_packet);
                        
                }
            }

            #endregion


            // Insert all affected assets
            var assignedAssetIDs = new List<int>();
            // Runs after both branches, so the selected assets are associated with the ticket's
            // key (not its ID) on both create and update; an empty list or no selection passes an
            // empty list.
            foreach (int index in lbTicket_AssociatedAssets.Items.Count == 0 ? new int[0] : lbTicket_AssociatedAssets.GetSelectedIndices())
            {
                assignedAssetIDs.Add(Convert.ToInt32(lbTicket_AssociatedAssets.Items[index].Value));
            }
            Ticket.AssociateAssets(_intTicketPK, assignedAssetIDs);
        }


        // After the save, or after a failed validation, the page calls updateServiceHistory when
        // the query string carries a non-null newserviceticket or Pk_Ticket value, and showTickets
        // otherwise. Both registrations use the key "MyKey".
        if ((Request.QueryString.AllKeys.Contains("newserviceticket") && Request["newserviceticket"] != null) ||
            (Request.QueryString.AllKeys.Contains("Pk_Ticket") && Request["Pk_Ticket"] != null))
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "MyKey", "updateServiceHistory();", true);
        }
        else
        {
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "MyKey", "showTickets();", true);
        }
    }

    /// <summary>
    /// Replaces all stored custom field answers for the ticket with the values of the controls in
    /// plCustomControls, and returns the changed fields keyed by control label with old and new
    /// text. The old answers are loaded into "before" first, because the Delete call below removes
    /// them from storage.
    /// </summary>
    public Dictionary<string, KeyValuePair<string, string>> SaveCustomFields(int ticketID)
    {
        Dictionary<string, KeyValuePair<string, string>> lTicketChanges = new Dictionary<string, KeyValuePair<string, string>>();

        List<CustomControl.Response> before= new List<CustomControl.Response>();
        before.Load(CustomControl.PRODUCT.TICKET, ticketID);//taken before the update

        List<CustomControl.Response> after = new List<CustomControl.Response>();
        after.Load(CustomControl.PRODUCT.TICKET, ticketID);//taken before the update
        //Applying Changes
        after.Delete(CustomControl.PRODUCT.TICKET, ticketID);
        after.Clear();

        foreach (Control myControl in this.plCustomControls.Controls)
        {
            // The type must match exactly, so a control derived from DropDownList, ListBox or
            // TextBox is skipped. The control ID must be "custom" followed by a number; for
            // example, "custom15" gives control id 15, and any other ID throws in Convert.ToInt32.
            if (myControl.GetType() == typeof(DropDownList))
            {
                CustomControl.Response response = new CustomControl.Response();
                response.controlid = Convert.ToInt32(myControl.ID.Replace("custom",""));
                response.producttype = CustomControl.PRODUCT.TICKET;
                response.productid = ticketID;//in this case ticket id
                foreach (var v in ((DropDownList)myControl).Items)
                {
                    ListItem item = (ListItem) v;
                    if (item.Selected)
                    {
                        response.responses.Add(item.Text);
                        // A drop-down records only its first selected item's text; with nothing
                        // selected its response list stays empty.
                        break;
                    }
                }

                after.Add(response);
            }
            if (myControl.GetType() == typeof(ListBox))
            {
                CustomControl.Response response = new CustomControl.Response();
                response.controlid = Convert.ToInt32(myControl.ID.Replace("custom", ""));
                response.producttype = CustomControl.PRODUCT.TICKET;
                response.productid = ticketID;//in this case ticket id
                foreach (var v in ((ListBox)myControl).Items)
                {
                    ListItem item = (ListItem)v;
                    if (item.Selected)
                    {
                        // A list box records the text of every selected item, in list order.
                        response.responses.Add(item.Text);
                    }
                }

                after.Add(response);
            }
            if (myControl.GetType() == typeof(TextBox))
            {
                CustomControl.Response response = new CustomControl.Response();
                response.controlid = Convert.ToInt32(myControl.ID.Replace("custom", ""));
                response.producttype = CustomControl.PRODUCT.TICKET;
                response.productid = ticketID;//in this case ticket id
                // A text box always records one response, even when it is blank.
                response.responses.Add(((TextBox)myControl).Text);

                after.Add(response);
            }
        }

        //apply to DB
        after.Save();

        //now determine changes here
        Dictionary<string, KeyValuePair<string, string>> changes = new Dictionary<string, KeyValuePair<string, string>>();
        List<CustomControl> controls = new List<CustomControl>();
        // Changes are found per defined ticket control, not per control on the page, so a control
        // with no answer before or after compares as "" against "".
        controls.Load(CustomControl.PRODUCT.TICKET);

        foreach (CustomControl c in controls)
        {
            // Each control's answers are joined with commas, both before and after. For example,
            // before "A","B" gives "A,B" and after "A" gives "A", so the label is reported with
            // the pair ("A,B", "A").
            var bc = before.Where(response => response.controlid == c.pk).Select(response => new { OldValue = string.Join(",", response.responses.ToArray()) });
            var bclist = new List<string>();
            foreach (var x in bc) { bclist.Add(x.OldValue); }

            var ac = after.Where(response => response.controlid == c.pk).Select(response => new { NewValue = string.Join(",", response.responses.ToArray()) });
            var aclist = new List<string>();
            foreach (var x in ac) { aclist.Add(x.NewValue); }

            var v1 = string.Join(",", bclist.ToArray());
            var v2 = string.Join(",", aclist.ToArray());

            if (v1 != v2)
            {
                // Dictionary.Add throws an ArgumentException if two changed controls share the
                // same label.
                changes.Add(c.label, new KeyValuePair<string, string>(v1, v2));
            }
        }

       return changes;//send out a changes dictionary

    }

    /// <summary>
    /// This opens up the knowledge base with the ID of the current ticket.
    /// </summary>    
    protected void btnResearch_OnClick(object sender, EventArgs e)
    {
        // Passes whatever is in hdnTicketID, which is empty when no ticket is loaded.
        // Response.Redirect with a single argument ends the current response.
        string _ticketID = hdnTicketID.Value;
        HttpContext.Current.Response.Redirect("~/knowledgebase/default.aspx?qryTicketID=" + _ticketID);
    }


    /// <summary>
    /// Should only be able to be clicked if the user can add comments.  
    /// </summary>   
    protected void btnTicket_DeleteTicket_Click(object sender, EventArgs e)
    {
        // Delete child tickets first
        DataSet ds = Ticket.FetchChildTickets(Convert.ToInt32(hdnTicketID.Value));

        if (ds.Tables[0].Rows.Count != 0)
        {
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                Ticket.DeleteTicket(Convert.ToInt32(r["Ticket_ID"].ToString()));
            }
        }

        // Now delete header
        Ticket.DeleteTicket(Convert.ToInt32(hdnTicketID.Value));
        // Clearing both values keeps the page from returning to the deleted ticket or its asset,
        // and showTickets then lists the remaining tickets.
        hdnAssetID.Value = ""; // if it's a header ticket we don't want to switch to the last asset anymore.

        hdnTicketID.Value = String.Empty;

        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "MyKey", "showTickets();", true);
       
    }

    #region Search for Customer Name

    protected void btnSearchName_Click(object sender, EventArgs e)
    {
        // The results are cleared and refreshed first, so the old matches disappear even when the
        // name is blank or no directory is configured.
        lbCustomerNameMatches.ClearSelection();
        lbCustomerNameMatches.Items.Clear();
        upSearchListResult.Update();
        if (txtCustName.Text != String.Empty)
        {
            try
            {               
                if (DirectoryServicesHelper.inDirectory())
                {
                    List<String[]> users = new List<String[]>();
                    // The directory type string chooses between the Active Directory and
                    // eDirectory lookups.
                    if (DirectoryServicesHelper.GetDirectoryType() == Directory.ACTIVEDIRECTORY.ToString())
                        users = ActiveDirectoryHelper.FindADUsers(txtCustName.Text);
                    else
                        users = EDirectoryHelper.FindEDUsers(txtCustName.Text);

                    foreach ( var user in users)
                    {
                        // Each match is shown as five fields joined by " * ", so every result
                        // array must have at least five entries or indexing throws.
                        lbCustomerNameMatches.Items.Add(String.Format("{0} * {1} * {2} * {3} * {4}", user[0], user[1], user[2], user[3], user[4]));
                    }
                }
                upSearchListResult.Update();
            }
            catch (ActiveDirectoryOperationException)
            {
            }
        }
    }


    #endregion    

    #endregion
   
    #region --| Misc. Methods |--

    /// <summary>
    /// Based on the input restrictions passed in, populate the dropdown
    /// with the sites that are available for the current user.  Restrictions
    /// only apply to certain security levels.
    /// </summary>        
    protected void ddlTicket_Sites_Load()
    {
        //get restricitons to sites by user_type
        string groups = Session["user_type"].ToString();
        // The site names are shown and Site_ID is bound as the value, which the create path turns
        // into the Guid passed to AddNewTicket.
        DataTable dt = TicketExtensions.GetAccessibleSites(groups);

        ddlTicket_Sites.Items.Clear();
        ddlTicket_Sites.DataSource = dt;
        ddlTicket_Sites.DataTextField = "Name";
        ddlTicket_Sites.DataValueField = "Site_ID";
        ddlTicket_Sites.DataBind();

        upSite.Update();
    }


    #endregion

}
