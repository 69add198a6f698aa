/*
 * Saves the ticket editor form, either updating the ticket whose number is in hdnTicketID or
 * creating a new one when that field is empty, and then restores the ticket list view. On save it
 * gathers assignees, the distribution list, the estimated completion date and customer fields from
 * the page controls, writes the ticket, custom fields, comments, checklist responses and
 * associated assets, logs history, and may start a background notification thread. A new ticket
 * whose event type has a template also gets child tickets, one for every four template rows. The
 * customer-name handlers fill a directory search list and copy a chosen entry back into the
 * customer fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Data.SqlClient;
using GarlaVoDirectory;
using static GarlaVoDirectory.DirectoryServicesHelper;
using static Ticket;
using System.Threading;

public partial class Ticketing : System.Web.UI.Page
{
    /// <summary>
    /// Runs both validation groups first; Page.IsValid is then false if any validator in either
    /// group failed, and in that case only the error dialog is shown and nothing is saved.
    /// </summary>
    protected void btnTicket_SaveTicket_Click(object sender, EventArgs e)
    {
        this.Validate("TicketPopup");
        this.Validate("CustomField");

        if (!Page.IsValid)
        {
            mpeSaveTicketsError.Show();
            upSaveTicketError.Update();
        }
        else
        {

            string commentID = hdnCommentID.Value;
            // Stays private unless an existing ticket gets a new comment with the public box
            // checked; the new-ticket branch reads the checkbox again on its own.
            TicketCommentType commentType = TicketCommentType.Private;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // Builds the assignee list as comma-separated item values, e.g. selected values "5"
            // and "9" give "5," and then "5,9" once the trailing comma is removed.
            int[] assignedItems = lbTicket_Users.GetSelectedIndices();
            foreach (int ndx in assignedItems)
            {
                sb.Append(lbTicket_Users.Items[ndx].Value);
                sb.Append(",");
            }
            sb.Remove(sb.Length - 1, 1);
           
            // Update the distribution list
            if (cbAlertCustomerEmail.Checked)
            {
                // The customer's email joins the distribution list box only when the alert box is
                // checked, the email is not empty and no item with that exact text is already
                // there; unchecking removes it, so the ids built below follow the checkbox.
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

            // Stays null when the list box is empty, and that null is passed on to the save calls.
            string distributionListIdsList = null;
            if (lbDistributionList.Items.Count > 0)
            {
                distributionListIdsList = Ticket.GetDistributionListIdsList(lbDistributionList.Items);
            }

            int newTicketIDValue;
            int ticketPk = -1;

            // Open is the status given to UpdateExistingTicket; Queued is computed for a new
            // ticket but the add path below does not take a status.
            TicketStatus status = TicketStatus.Open;
            if (hdnTicketID.Value != string.Empty)
            { status = TicketStatus.Open; }
            else
            { status = TicketStatus.Queued; }

            TicketPriority ticketPriority = (TicketPriority)Convert.ToInt32(ddlTicket_Priority.SelectedValue);
            int ticketPriorityID = Convert.ToInt32(ddlTicket_Priority.SelectedValue);

            // Picks the completion date in order: typed text (parsed with DateTime.Parse under the
            // current culture), else the SLA date for the most specific category chosen,
            // definition before area before event type, where "0" means nothing chosen. With none
            // of these it stays DateTime.MinValue.
            DateTime completionDate = DateTime.MinValue;
            if (txtTicket_EstCompletionDate.Text != string.Empty)
            {
                completionDate = DateTime.Parse(txtTicket_EstCompletionDate.Text);
            }
            else
            {
                if (ddlTicketEventDefinition.SelectedValue != "0")
                {
                    completionDate = ZalnoRel.SLAExtensions.GetEstimatedCompletionDateForCategory(Convert.ToInt32(ddlTicketEventDefinition.SelectedValue));
                }
                else if (ddlTicketEventArea.SelectedValue != "0")
                {
                    completionDate = ZalnoRel.SLAExtensions.GetEstimatedCompletionDateForCategory(Convert.ToInt32(ddlTicketEventArea.SelectedValue));
                }
                else if (ddlTicket_EventType.SelectedValue != "0")
                {
                    completionDate = ZalnoRel.SLAExtensions.GetNewEstimatedCompletionDate(Convert.ToInt32(ddlTicket_EventType.SelectedValue));
                }
            }

            // The location id is found by the selected item's display text, not its value; with
            // nothing selected it stays null.
            int? locationID = null;
            if (ddlTicket_Location.SelectedIndex != -1)
                locationID = Location.GetLocationIDFromText(ddlTicket_Location.SelectedItem.Text);

            // Empty customer fields become null so the save calls get no value rather than an
            // empty string; the room number below keeps string.Empty instead.
            string userName = (txtCustName.Text == string.Empty) ? null : txtCustName.Text;
            string reportedEmail = (txtCustEmail.Text == string.Empty) ? null : txtCustEmail.Text;
            string phone = (txtCustPhone.Text == string.Empty) ? null : txtCustPhone.Text;
            string winlogin = (txtCustWinLogin.Text == string.Empty) ? null : txtCustWinLogin.Text;
            pnCustFields.Update();

            string ticketRoomNumber = (txtRoomNumber.Text == string.Empty) ? string.Empty : txtRoomNumber.Text;

            //save the info
            if (hdnTicketID.Value != string.Empty)
            {
                // The comment is HTML-encoded before storing and history logging, while the
                // emptiness check uses the raw trimmed text; both are empty or not together.
                // newComment is also read later to decide on notifications.
                string newComment = System.Web.HttpUtility.HtmlEncode(txtTicket_NewComment.Text.Trim());

                if (txtTicket_NewComment.Text.Trim() != string.Empty)
                {
                    // The comment author is the signed-in user, looked up by user name.
                    int pkTicketID = Convert.ToInt32(hdnTicketID.Value);
                    int pkUserID = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
                    // An empty time-spent box counts as 0; other text must be a whole number, or
                    // Convert.ToInt32 throws. After the save it is reset to "0" so the next
                    // comment starts from a number.
                    int actualTimeSpentValue = string.IsNullOrWhiteSpace(txtTicket_ActualTimeSpent.Text) ? 0 : Convert.ToInt32(txtTicket_ActualTimeSpent.Text);

                    if (cbPublicComment.Checked)
                    {
                        commentType = TicketCommentType.Public;
                    }

                    // A non-empty hidden comment id means an existing comment is being edited;
                    // otherwise a new comment is added. Clearing the id afterwards makes the next
                    // save add a new comment.
                    if ((commentID != null)&& (commentID != string.Empty))
                    {
                        Ticket.UpdateComment(pkTicketID, pkUserID, newComment, actualTimeSpentValue, commentType, Convert.ToInt32(commentID));

                        hdnCommentID.Value = string.Empty;

                        Ticket.LogTicketHistory(pkTicketID, UserDetails.GetCurrentUserName(), DateTime.Now,
                            "Comment Edited", "", newComment);
                    }
                    else
                    {
                        Ticket.ApplyNewComment(pkTicketID, pkUserID, newComment, actualTimeSpentValue, commentType);

                        Ticket.LogTicketHistory(pkTicketID, UserDetails.GetCurrentUserName(), DateTime.Now,
                            Resources.SMResources.TicketingTab3Text_Comments, "", newComment);
                    }

                    // Rebinding the comments control shows the saved comment, and the update panel
                    // refresh below sends it to the browser.
                    Comments.DataBind();

                    txtTicket_NewComment.Text = string.Empty;
                    ddlCannedtext.SelectedValue = string.Empty;
                    txtTicket_ActualTimeSpent.Text = string.Empty;
                    cbPublicComment.Checked = false;
                    txtTicket_ActualTimeSpent.Text = "0";

                    upNewComments.Update();
                }

                // ticketPk is the hidden field converted directly, while newTicketIDValue comes
                // from a lookup on the same text; the asset association at the end uses
                // newTicketIDValue on this path.
                ticketPk = Convert.ToInt32(hdnTicketID.Value);
                newTicketIDValue = Ticket.GetTicketPKFromID(hdnTicketID.Value);

                // The fixed "O" is passed only to GetTicketChanges; it does not feed the
                // commentType used in notifications.
                string commentType2 = "O";
                string emails = null;
                // Turns the distribution-list ids into a comma-separated email string, skipping
                // ids with no email, e.g. ids "3,7" with emails E3 and E7 give "E3,E7"; if no id
                // has an email, emails stays null.
                if (distributionListIdsList != null)
                {
                    //get the email ids from the pk ids in distributionListIdsList
                    foreach (string pkid in distributionListIdsList.Split(','))
                    {
                        string email = Ticket.GetEmailFromEmailId(pkid);
                        if (!string.IsNullOrEmpty(email))
                        {
                            emails = emails + email + ",";
                        }
                    }
                    if (emails != null)
                        emails = emails.Length > 0 ? emails.TrimEnd(',') : emails;
                }

                // Collects the changes keyed by field label, each with a pair of values; it runs
                // before any UpdateExistingTicket call below, so the comparison is made ahead of
                // this save's update. The keys "Event Type", "Event Area", "Event Definition" and
                // "Assigned To" are tested later.
                Dictionary<string, KeyValuePair<string, string>> changes = Ticket.GetTicketChanges(ticketPk,
                    sb.ToString(),
                    Convert.ToInt32(ddlTicket_Priority.SelectedValue),
                    txtTicket_Summary.Text,
                    txtTicket_AssetName.Text,
                    txtTicket_AssetIP.Text,
                    commentType2,
                    Convert.ToInt32(ddlTicket_EventType.SelectedValue),
                    Convert.ToInt32(ddlTicketEventArea.SelectedValue),
                    Convert.ToInt32(ddlTicketEventDefinition.SelectedValue),
                    completionDate,
                    locationID,
                    ticketRoomNumber,
                    userName,
                    reportedEmail,
                    phone,
                    winlogin,
                    emails,
                    null);

                //save custom fields
                Dictionary<string, KeyValuePair<string, string>> customFieldChanges = SaveCustomFields(ticketPk);

                string user = UserDetails.GetCurrentUserName();

                // A parent number equal to the ticket's own number counts as no parent, so a
                // ticket is never saved as its own parent.
                string parentTicketNumber = string.Empty;
                if (hdnTicketID.Value == txtParentTicketID.Text)
                {
                    parentTicketNumber = "";
                }
                else
                {
                    parentTicketNumber = txtParentTicketID.Text;
                }

                    //Check for event type/area/definition change
                    if (parentTicketNumber == "")
                    {
                        if (changes.ContainsKey("Event Definition") || changes.ContainsKey("Event Area") || changes.ContainsKey("Event Type"))
                        {
                            //recalc priority
                            Ticket.UpdateExistingTicket(ticketPk,
                                sb.ToString(),
                                ticketPriority,
                                txtTicket_Summary.Text,
                                txtTicket_AssetName.Text,
                                txtTicket_AssetIP.Text,
                                status,
                                Convert.ToInt32(ddlTicket_EventType.SelectedValue),
                                Convert.ToInt32(ddlTicketEventArea.SelectedValue),
                                Convert.ToInt32(ddlTicketEventDefinition.SelectedValue),
                                completionDate,
                                locationID,
                                ticketRoomNumber,
                                userName,
                                reportedEmail,
                                phone,
                                winlogin,
                                null,
                                txtTicket_Description.Text,
                                txtTicket_AssetNumber.Text,
                                txtTicket_SerialNumber.Text,
                                txtTicket_Location.Text,
                                txtTicket_Owner.Text,
                                distributionListIdsList,
                                true);
                        }
                        else
                        {
                            Ticket.UpdateExistingTicket(ticketPk,
                                sb.ToString(),
                                ticketPriority,
                                txtTicket_Summary.Text,
                                txtTicket_AssetName.Text,
                                txtTicket_AssetIP.Text,
                                status,
                                Convert.ToInt32(ddlTicket_EventType.SelectedValue),
                                Convert.ToInt32(ddlTicketEventArea.SelectedValue),
                                Convert.ToInt32(ddlTicketEventDefinition.SelectedValue),
                                completionDate,
                                locationID,
                                ticketRoomNumber,
                                userName,
                                reportedEmail,
                                phone,
                                winlogin,
                                null,
                                txtTicket_Description.Text,
                                txtTicket_AssetNumber.Text,
                                txtTicket_SerialNumber.Text,
                                txtTicket_Location.Text,
                                txtTicket_Owner.Text,
                                distributionListIdsList,
                                false);
                        }
                    }
                    else 
                    {
                        //recalc priority
                        if (changes.ContainsKey("Event Definition") || changes.ContainsKey("Event Area") || changes.ContainsKey("Event Type"))
                        {
                            Ticket.UpdateExistingTicket(ticketPk,
                                    sb.ToString(),
                                    ticketPriority,
                                    txtTicket_Summary.Text,
                                    txtTicket_AssetName.Text,
                                    txtTicket_AssetIP.Text,
                                    status,
                                    Convert.ToInt32(ddlTicket_EventType.SelectedValue),
                                    Convert.ToInt32(ddlTicketEventArea.SelectedValue),
                                    Convert.ToInt32(ddlTicketEventDefinition.SelectedValue),
                                    completionDate,
                                    locationID,
                                    ticketRoomNumber,
                                    userName,
                                    reportedEmail,
                                    phone,
                                    winlogin,
                                    Convert.ToInt32(txtParentTicketID.Text),
                                    txtTicket_Description.Text,
                                    txtTicket_AssetNumber.Text,
                                    txtTicket_SerialNumber.Text,
                                    txtTicket_Location.Text,
                                    txtTicket_Owner.Text,
                                    distributionListIdsList,
                                    true);
                        }
                        else
                        {
                            Ticket.UpdateExistingTicket(ticketPk,
                                sb.ToString(),
                                ticketPriority,
                                txtTicket_Summary.Text,
                                txtTicket_AssetName.Text,
                                txtTicket_AssetIP.Text,
                                status,
                                Convert.ToInt32(ddlTicket_EventType.SelectedValue),
                                Convert.ToInt32(ddlTicketEventArea.SelectedValue),
                                Convert.ToInt32(ddlTicketEventDefinition.SelectedValue),
                                completionDate,
                                locationID,
                                ticketRoomNumber,
                                userName,
                                reportedEmail,
                                phone,
                                winlogin,
                                Convert.ToInt32(txtParentTicketID.Text),
                                txtTicket_Description.Text,
                                txtTicket_AssetNumber.Text,
                                txtTicket_SerialNumber.Text,
                                txtTicket_Location.Text,
                                txtTicket_Owner.Text,
                                distributionListIdsList,
                                false);
                        }
                    }

                // History is written once per dictionary, so ticket-field and custom-field changes
                // are logged separately before being merged.
                Ticket.LogTicketHistory(ticketPk, user, DateTime.Now, changes);
                Ticket.LogTicketHistory(ticketPk, user, DateTime.Now, customFieldChanges);

                // Custom-field changes are merged into changes for the notification; on a
                // duplicate key the ticket-field entry is kept.
                foreach (KeyValuePair<string, KeyValuePair<string, string>> change in customFieldChanges)
                {
                    if (!changes.ContainsKey(change.Key))
                    { changes.Add(change.Key, new KeyValuePair<string, string>(change.Value.Key, change.Value.Value)); }
                }

                // Child assignees are rewritten only when both relationship settings are on and
                // the assignee list actually changed in this save.
                if ((TicketRelationships.TicketRelationships.Cascade) && (TicketRelationships.TicketRelationships.AutoReassignChildren))
                {
                    if (changes.ContainsKey("Assigned To"))
                    {
                        Ticket.UpdateExistingTicketAssignees(ticketPk, sb.ToString());
                    }   
                }

                #region email
                //send emails
                if (EmailServer.ServerConfigured)
                {
                    // With no new comment, the customer's email is taken out of the list box; the
                    // ids list was already built above, so this changes only what the page shows
                    // afterwards.
                    if (newComment == string.Empty)
                    {
                        if (lbDistributionList.Items.FindByText(txtCustEmail.Text) != null)
                        {
                            lbDistributionList.Items.Remove(lbDistributionList.Items.FindByText(txtCustEmail.Text));
                        }
                    }

                    // A notification is sent only when there is a new comment or at least one
                    // changed field; a save that changes nothing sends nothing.
                    if ((newComment != string.Empty) || (changes.Count > 0))
                    {
                        // Both links reuse the current URL up to the last occurrence of
                        // "ticketing", matched without regard to case, e.g. a request path ending
                        // in /app/Ticketing.aspx keeps everything up to /app/ and appends the
                        // target page and ticket number.
                        string techLink = Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing")) + "Ticketing.aspx?Pk_Ticket=" + ticketPk.ToString();
                        string customerLink = Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing")) + "SelfService/index.aspx?ticketid=" + ticketPk.ToString();

                        // The package holds every value the notification needs, read here on the
                        // request thread, so the worker gets them without touching page controls.
                        Ticket.Package package = new Ticket.Package();
                        package.ticketID = ticketPk;
                        package.comment = newComment;
                        package.commentType = commentType;
                        package.techLink = techLink;
                        package.customerLink = customerLink;
                        package.ticketChanges = changes;
                        package.user = UserDetails.GetCurrentUserName();

                        // Sending runs on a background thread so the response is not held up by
                        // mail; being a background thread, it does not keep the process alive on
                        // shutdown.
                        System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(SendTicketNotifications));
                        thread.IsBackground = true;
                        thread.Start(package);
                    }
                }
                #endregion
            }
            else
            {
                #region add_new_ticket
                // Convert.ToInt32(null) returns 0, so an empty parent box gives 0, which the next
                // line turns into null; a typed 0 is also treated as no parent.
                int? ParentTicket = txtParentTicketID.Text == "" ? Convert.ToInt32(null) : Convert.ToInt32(txtParentTicketID.Text);
                if (ParentTicket == 0 && ParentTicket != null) ParentTicket = null;

                // The site dropdown value must be a GUID string, or the Guid constructor throws.
                Guid pkSite = new Guid(ddlTicket_Sites.SelectedValue);

                ticketPk =
                Ticket.AddNewTicket(TicketGenerationType.OnDemand,
                pkSite,
                sb.ToString(),
                ticketPriority,
                txtTicket_Summary.Text,
                txtTicket_AssetName.Text,
                txtTicket_AssetIP.Text,
                Convert.ToInt32(ddlTicket_EventType.SelectedValue),
                Convert.ToInt32(ddlTicketEventArea.SelectedValue),
                Convert.ToInt32(ddlTicketEventDefinition.SelectedValue),
                completionDate,
                locationID,
                userName,
                reportedEmail,
                phone,
                winlogin,
                null,
                ticketRoomNumber,
                ParentTicket,
                txtTicket_Description.Text,
                txtTicket_AssetNumber.Text,
                txtTicket_SerialNumber.Text,
                txtTicket_Location.Text,
                txtTicket_Owner.Text,
                distributionListIdsList);

                // On this path newTicketIDValue is looked up from the new ticketPk, and it is the
                // number used for history, custom fields, the checklist, notification links and
                // child tickets.
                newTicketIDValue = Ticket.GetTicketIDFromPKTicketID(ticketPk);

                Ticket.LogTicketHistory(newTicketIDValue, UserDetails.GetCurrentUserName(), DateTime.Now,
                        Resources.SMResources.TicketingOpenDateColumnHeading, "", DateTime.Now.ToString());

                // Child tickets are built only when the chosen event type has a template.
                if (Ticket.EventTemplateExists(Convert.ToInt32(ddlTicket_EventType.SelectedValue)))
                {
                // The new ticket becomes the parent of each child created from the template.
                int tempPkTicket = newTicketIDValue;
                Guid PkSite = new Guid(ddlTicket_Sites.SelectedValue);
                    DataSet ds = Ticket.GetTicketTemplateDetails(Convert.ToInt32(ddlTicket_EventType.SelectedValue));
                    int i = 0;
                    TicketPriority priority = TicketPriority.None;
                    int EventType = 0;
                    int EventArea = 0;
                    int EventDefinition = 0;
                    string assignedTo = "";
                    int PkTicket = 0;

                    // Template rows are read in order, each giving a field selector in "setint"
                    // and a value in "setstr"; the counter creates one child every fourth row and
                    // is then reset, so 8 rows give two children. The event and assignee variables
                    // are not cleared between groups, so a group that omits a field reuses the
                    // previous group's value.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        ++i;

                        // Only EventType, EventArea, EventDefinition and AssignedTo are
                        // recognised; any other selector leaves every variable unchanged.
                        Ticket.TicketTemplateFields ticketItem = (Ticket.TicketTemplateFields)Convert.ToInt32(dr["setint"].ToString());
                        string charVal = dr["setstr"].ToString();

                        switch (ticketItem)
                        {
                            case TicketTemplateFields.EventType:
                                EventType = Convert.ToInt32(charVal);
                                break;
                            case TicketTemplateFields.EventArea:
                                EventArea = Convert.ToInt32(charVal);
                                break;
                            case TicketTemplateFields.EventDefinition:
                                EventDefinition = Convert.ToInt32(charVal);
                                break;
                            case TicketTemplateFields.AssignedTo:
                                assignedTo = charVal;
                                break;
                        }

                        // Assignees come from the site's auto-ticketing rules for the location and
                        // event type read so far; the list is rebuilt on every row but used only
                        // on the fourth.
                        System.Text.StringBuilder assignedToList = new System.Text.StringBuilder();
                        List<string> autoTicketingRules = SMSite.GetAutoTicketingRules(PkSite, locationID, EventType);
                        foreach (string s in autoTicketingRules)
                        {
                            assignedToList.Append(s);
                            assignedToList.Append(",");
                        }
                        // Drops the trailing comma, e.g. rules "a" and "b" give "a,b," and then
                        // "a,b".
                        if (assignedToList.Length > 1)
                            assignedToList.Remove(assignedToList.Length - 1, 1);

                        if (i == 4)
                        {
                            // Priority follows the most specific category set: event type alone
                            // when area and definition are 0, area when only the definition is 0,
                            // otherwise the definition.
                            if ((EventArea == 0) && (EventDefinition == 0))
                            {
                                priority = (TicketPriority)Convert.ToInt32(SMEvent.GetPriorityIdForEventType(EventType.ToString()));
                            }
                            else if ((EventArea != 0) && (EventDefinition == 0))
                            {
                                priority = (TicketPriority)Convert.ToInt32(SMEvent.GetPriorityIdForEventArea(EventArea.ToString(), EventType.ToString()));
                            }
                            else
                            {
                                priority = (TicketPriority)Convert.ToInt32(SMEvent.GetPriorityIdForEventDefinition(EventDefinition.ToString(), EventArea.ToString(), EventType.ToString()));
                            }

                            string AssetNumber = txtTicket_AssetNumber.Text;
                            string SerialNumber = txtTicket_SerialNumber.Text;
                            string Location = txtTicket_Location.Text;
                            // When children inherit from their parent, each setting that is off
                            // clears or replaces the value passed to the child. locationID, the
                            // room number, PkSite and the customer fields are shared variables, so
                            // these changes carry over to later children and to the code after the
                            // loop.
                            if ((TicketRelationships.TicketRelationships.Cascade) && (TicketRelationships.TicketRelationships.AutoPopulateChildren))
                            {
                                if (!TicketRelationships.TicketRelationships.AutoPopulateSite)
                                {
                                    PkSite = SMSite.GetDefaultSiteForUnassignedTickets();
                                }
                                if (!TicketRelationships.TicketRelationships.AutoPopulateLocation)
                                {
                                    locationID = null;
                                }
                                if (TicketRelationships.TicketRelationships.AutoPopulateAssignedTo)
                                {
                                    // The child then uses the same builder as the parent's
                                    // assignee list, so it gets the parent's assignees instead of
                                    // the rule-based list.
                                    assignedToList = sb;
                                }
                                if (!TicketRelationships.TicketRelationships.AutoPopulateRoomNumber)
                                {
                                    ticketRoomNumber = string.Empty;
                                }
                                if (!TicketRelationships.TicketRelationships.AutoPopulateAssetInfo)
                                {
                                    AssetNumber = string.Empty;
                                    SerialNumber = string.Empty;
                                    Location = string.Empty;
                                }
                                if (!TicketRelationships.TicketRelationships.AutoPopulateCustomerInfo)
                                {
                                    userName = String.Empty;
                                    reportedEmail = String.Empty;
                                    phone = String.Empty;
                                    winlogin = String.Empty;
                                }
                                // With this setting on, the parent's selected priority replaces
                                // the one derived from the event categories.
                                if (TicketRelationships.TicketRelationships.AutoPopulatePriority)
                                {
                                    priority = (TicketPriority)Convert.ToInt32(ddlTicket_Priority.SelectedValue);
                                }
                            }
                            // Each child is saved with the template's event values and the
                            // parent's number, which ties it to the ticket just created.
                            PkTicket = Ticket.AddNewTicket(TicketGenerationType.OnDemand,
                                                            PkSite,
                                                            assignedToList.ToString(),
                                                            priority,
                                                            assignedTo,
                                                            txtTicket_AssetName.Text,
                                                            txtTicket_AssetIP.Text,
                                                            EventType,
                                                            EventArea,
                                                            EventDefinition,
                                                            completionDate,
                                                            locationID,
                                                            userName,
                                                            reportedEmail,
                                                            phone,
                                                            winlogin,
                                                            null,
                                                            ticketRoomNumber,
                                                            tempPkTicket,
                                                            txtTicket_Description.Text,
                                                            AssetNumber,
                                                            SerialNumber,
                                                            Location,
                                                            txtTicket_Owner.Text,
                                                            distributionListIdsList);

                            // The child's number, not its key, is what the checklist and history
                            // entries below are written against.
                            int PkTicketId = Ticket.GetTicketIDFromPKTicketID(PkTicket);

                            if ((TicketRelationships.TicketRelationships.Cascade) && (TicketRelationships.TicketRelationships.AutoPopulateChildren))
                            {
                                if (TicketRelationships.TicketRelationships.AutoPopulateAssetInfo)
                                {
                                    List<int> pkAssetID = new List<int>();
                                    // Collects the values of the selected associated assets; the
                                    // item count check stops the loop at once for an empty list.
                                    for (int j = 0; lbTicket_AssociatedAssets.Items.Count > 0 && j < lbTicket_AssociatedAssets.GetSelectedIndices().Length; j++)
                                    {
                                        int index = lbTicket_AssociatedAssets.GetSelectedIndices()[j];
                                        pkAssetID.Add(Convert.ToInt32(lbTicket_AssociatedAssets.Items[index].Value));
                                    }
                                    Ticket.AssociateAssets(PkTicket, pkAssetID);
                                }
                            }

                            //save the checklist for the child

                            if (hdnChecklistID.Value != null && hdnChecklistID.Value != string.Empty)
                            {
                                Portal.Checklist checkl = new Portal.Checklist();
                                checkl.Load(Convert.ToInt32(hdnChecklistID.Value));

                                Portal.ChecklistResponse checker = new Portal.ChecklistResponse();
                                checker.json = checkl.json;
                                checker.response = hdnChecklistData.Value;
                                checker.ticketID = PkTicketId;
                                checker.Save();

                            }

                            //end of checklist code
                            Ticket.LogTicketHistory(PkTicketId, UserDetails.GetCurrentUserName(), DateTime.Now,
                                Resources.SMResources.TicketingOpenDateColumnHeading, "", DateTime.Now.ToString());

                            // Resetting the counter starts the next group of four template rows.
                            i = 0;
                        }
                    }
                }

                //save custom fields
                Dictionary<string, KeyValuePair<string, string>> customFieldChanges = SaveCustomFields(newTicketIDValue);

                //save the checklist
                if (hdnChecklistID.Value != null && hdnChecklistID.Value != string.Empty)
                {
                    Portal.Checklist checkl = new Portal.Checklist();
                    checkl.Load(Convert.ToInt32(hdnChecklistID.Value));

                    Portal.ChecklistResponse checker = new Portal.ChecklistResponse();
                    checker.json = checkl.json;
                    checker.response = hdnChecklistData.Value;
                    checker.ticketID = newTicketIDValue;
                    checker.Save();

                }

                //end of new checklist code

                //email
                if (EmailServer.ServerConfigured)
                {
                    // Links use newTicketIDValue; the package carries no ticketChanges, and
                    // commentType comes straight from the checkbox because no comment is saved on
                    // this path.
                    string techLink = Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing")) + "Ticketing.aspx?Pk_Ticket=" + newTicketIDValue.ToString();
                    string customerLink = Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing")) + "SelfService/index.aspx?ticketid=" + newTicketIDValue.ToString();

                    Ticket.Package package = new Ticket.Package();
                    package.ticketID = newTicketIDValue;
                    package.comment = string.Empty;
                    package.commentType = (cbPublicComment.Checked) ? TicketCommentType.Public : TicketCommentType.Private;
                    package.techLink = techLink;
                    package.customerLink = customerLink;
                    package.user = UserDetails.GetCurrentUserName();

                    System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(SendTicketNotifications));
                    thread.IsBackground = true;
                    thread.Start(package);
                }
                #endregion
            }

            // Asset association runs on both paths, after the ticket exists.
            List<int> pkAssetId = new List<int>();
            for (int i = 0; lbTicket_AssociatedAssets.Items.Count > 0 && i < lbTicket_AssociatedAssets.GetSelectedIndices().Length; i++)
            {
                int index = lbTicket_AssociatedAssets.GetSelectedIndices()[i];
                pkAssetId.Add(Convert.ToInt32(lbTicket_AssociatedAssets.Items[index].Value));
            }
            // The target is newTicketIDValue when editing and ticketPk when adding, so the new
            // ticket is addressed by the key that AddNewTicket returned.
            Ticket.AssociateAssets(hdnTicketID.Value != string.Empty ? newTicketIDValue : ticketPk, pkAssetId);

            //re-enable drop downs and controls
            btnExportTickets.Enabled = true;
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

            // Each of these update panels is refreshed in this partial postback so the browser
            // sees the restored controls.
            upActionBar.Update();
            upAssetFilter.Update();
            upAssetFilterReset.Update();
            upFilterSave.Update();
            upFilterDelete.Update();
            
            // Replacing the class with "hide" hides the editor panel; the update below sends that
            // change.
            Panel1.Attributes.Remove("class");
            Panel1.Attributes.Add("class", "hide");

            panelCreateEditTicket.Update();

            // Removing the class from the ticket list panel shows it again.
            panelTickets.Attributes.Remove("class");
            upPanelTickets.Update();

            // Calls the asset filter handler directly, with a null sender, to reload the ticket
            // list after the save.
            btnFilterAssets_OnClick(null, EventArgs.Empty);

            panelDeleteTickets.Visible = true;
            panelExistingTickets.Visible = true;

            scrollarea.Visible = true;
            // The list height comes from the stored scroll height, or else from the window height,
            // as a pixel value.
            if (hdnScrollAreaHeight.Value != string.Empty)
            {
                scrollarea.Style.Add("height", hdnScrollAreaHeight.Value + "px");
            }
            else
            {
            scrollarea.Style.Add("height", windowheight.Value + "px");
            }

            upTicketsMain.Update();
            // Closes the saving dialog once all updates are queued.
            mpeSavingTickets.Hide();
        }
    }
    #region customer name
    /// <summary>
    /// Searches the configured directory only when a name is typed; each match is shown as five
    /// fields joined by " * ", the layout the selection handler splits apart.
    /// </summary>
    protected void btnSearchName_Click(object sender, EventArgs e)
    {
        if (txtCustName.Text != string.Empty)
        {
            try
            {
                // Results from an earlier search are cleared before the new search.
                lbCustomerNameMatches.ClearSelection();
                lbCustomerNameMatches.Items.Clear();

                upSearchListResult.Update();

                if (DirectoryServicesHelper.inDirectory())
                {
                    List<string[]> ADUsers = new List<String[]>();
                    // The directory type setting picks Active Directory or eDirectory; both
                    // helpers return records with at least five fields.
                    if (DirectoryServicesHelper.GetDirectoryType() == ((int)DirectoryType.ActiveDirectory).ToString())
                        ADUsers = ActiveDirectoryHelper.FindADUsers(txtCustName.Text);
                    else ADUsers = EDirectoryHelper.FindEDUsers(txtCustName.Text);

                    foreach (string[] rec in ADUsers)
                    {

                        lbCustomerNameMatches.Items.Add(string.Format("{0} * {1} * {2} * {3} * {4}", rec[0], rec[1], rec[2], rec[3], rec[4]));
                    }
                }

                upSearchListResult.Update();
                mpeCustomerNameSearch.Show();
            }
            catch (System.DirectoryServices.ActiveDirectory.ActiveDirectoryOperationException)
            {
            }
        }

    }

    /// <summary>
    /// Copies the chosen directory entry into the customer fields and may set the associated
    /// assets, the location and the customer history.
    /// </summary>
    protected void lbCustomerNameMatches_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (lbCustomerNameMatches.SelectedIndex != -1)
        {

            string values = lbCustomerNameMatches.SelectedItem.Text;
            // Splitting on '*' gives name, email, login, phone and room at indexes 0 to 4; a '*'
            // inside any value would shift these positions.
            string[] sep = values.Split('*');

            string custName = sep[0].Trim();
            string custPhone = sep[3].Trim();
            string custWinLogin = sep[2].Trim();
            string custEmail = sep[1].Trim();
            string custRoom = sep[4].Trim();

            txtCustName.Text = custName; 
            txtCustEmail.Text = custEmail;
            txtCustWinLogin.Text = custWinLogin;
            txtCustPhone.Text = custPhone;
            pnCustFields.Update();

            mpeCustomerNameSearch.Hide();

            //Add the Involved asset to the AssociatedAssets list
            if (custWinLogin != string.Empty)
            {
                if (lbTicket_AssociatedAssets.SelectedIndex < 0)
                    PopulateAssociatedAssetsListBox();
            }

            // select the location that matches the directory entry's location
            if (custRoom != string.Empty)
            {
                ddlTicket_Location.SelectedIndex = -1;

                #region Changed
                UpdatePanel1.Update();
                bool found = false;
                foreach (ListItem li in ddlTicket_Location.Items)
                {
                    if (li.Text.ToLower() == custRoom.ToLower())
                    {
                        li.Selected = true;
                        found = true;
                        break;
                    }
                }
                UpdatePanel1.Update();
                #endregion
            }

            // The customer history is looked up by the chosen display name.
            PopulateCustomerHistory(custName);

        }
    }

    #endregion
}
