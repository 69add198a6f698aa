/*
 * Implements the ticket page's reopen action, the user's canned responses, and the formatting of
 * comment, history and past-ticket lists. On reopen, form values are gathered first. The change
 * set is computed before the stored ticket is updated, so it compares the stored values with the
 * new ones. That change set then drives the history log, the child reassignment and the email
 * package. Canned responses are reloaded after every save or delete, so the two dropdowns always
 * reflect storage. Nearly every handler ends by refreshing the update panels it touched, because
 * only refreshed panels are redrawn after a partial postback.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Text;
using System.Data.Common;
using System.Threading;
using System.Text.RegularExpressions;
using GarlaVoDashboard;
using System.Web.Services;
using Resources;
using GarlaVoDirectory;
using ZalnoRel;

public partial class Ticketing : System.Web.UI.Page
{
    /// <summary>
    /// Reopens the ticket whose ID is in hdnTicketID. Steps run in order: save the optional new
    /// comment, build the field values, diff them, update the ticket, log history, cascade
    /// assignees, link assets, queue emails, then switch the page back to the ticket list.
    /// </summary>
    protected void btnReopeningTicketOk_Click(object sender, EventArgs e)
    {
        //lets get the new comment and save that first..
        string new_comment = string.Empty;
        int ticketID, userID, timeSpent;
        Ticket.TicketCommentType commenttype;

        // A blank comment skips this whole block, so new_comment stays empty and the email package
        // later carries an empty comment.
        if (txtTicket_NewComment.Text.Trim() != string.Empty)
        {
            // The comment is HTML-encoded before saving, and that encoded text is also what goes
            // into history and the email package.
            new_comment = HttpUtility.HtmlEncode(txtTicket_NewComment.Text.Trim());
            ticketID = Convert.ToInt32(hdnTicketID.Value);
            userID = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
            // A blank time box counts as 0; any other text must parse as an integer or
            // Convert.ToInt32 throws.
            timeSpent = string.IsNullOrWhiteSpace(txtTicket_ActualTimeSpent.Text) ? 0 : Convert.ToInt32(txtTicket_ActualTimeSpent.Text);
            // Comments start as private and become PublicCustomer only when the public checkbox is
            // ticked.
            commenttype = Ticket.TicketCommentType.Private;
            if (cbPublicComment.Checked)
            {
                commenttype = Ticket.TicketCommentType.PublicCustomer;
            }
            Ticket.ApplyNewComment(ticketID, userID, new_comment, timeSpent, commenttype);

            //Adds a copy of comment to history table
            Ticket.LogTicketHistory(ticketID, UserDetails.GetCurrentUserName(), System.DateTime.Now, SMResources.TicketingTab3Text_Comments, "", new_comment);


            Comments.DataBind();
            txtTicket_NewComment.Text = string.Empty;
            ddlCannedtext.SelectedValue = string.Empty;
            txtTicket_ActualTimeSpent.Text = string.Empty;
            cbPublicComment.Checked = false;
            // The time box is cleared and then set to "0", so the next comment starts from zero
            // time spent.
            txtTicket_ActualTimeSpent.Text = "0";
            upNewComments.Update();
        }


        //process order: update database, update ticket history table, send email
        int ticketIDNumber = Convert.ToInt32(hdnTicketID.Value);
        // The primary key is looked up separately from the displayed ticket ID, because only
        // AssociateAssets below takes the key.
        int TicketPK = Ticket.GetTicketPKFromID(hdnTicketID.Value);
        Ticket.TicketStatus status = Ticket.TicketStatus.Reopened;//reopening ticket
        // etype is used only as an argument to GetTicketChanges; it is never read from the form.
        string etype = "O";//Default value ("O")

        int priorityLevel = Convert.ToInt32(ddlTicket_Priority.SelectedValue);
        // The priority dropdown value is cast straight to the enum, so its values must match the
        // enum's numbers.
        Ticket.TicketPriority ticketPriorityLevel = (Ticket.TicketPriority)Convert.ToInt32(ddlTicket_Priority.SelectedValue);
        // The location is resolved from the dropdown's display text, not its value, and may come
        // back null.
        int? locationid = Location.GetLocationIDFromText(ddlTicket_Location.SelectedItem.Text);
        // Empty customer fields become null, while the room number stays an empty string.
        string customername = txtCustName.Text == String.Empty ? null : txtCustName.Text;
        string emailaddress = txtCustEmail.Text == String.Empty ? null : txtCustEmail.Text;
        string phonenumber = txtCustPhone.Text == String.Empty ? null : txtCustPhone.Text;
        string windowslogin = txtCustWinLogin.Text == String.Empty ? null : txtCustWinLogin.Text;
        string roomNumber = txtRoomNumber.Text == String.Empty ? string.Empty : txtRoomNumber.Text;
        // When no source below supplies a date, DateTime.MinValue is passed on unchanged.
        DateTime estimatedCompletionDate = DateTime.MinValue;
        if (txtTicket_EstCompletionDate.Text != string.Empty)
        {
            estimatedCompletionDate = Convert.ToDateTime(txtTicket_EstCompletionDate.Text);
        }
        else
        {
            // A typed date wins; otherwise the most specific choice sets it: definition, then
            // area, then event type. A value of "0" means nothing is chosen, and the event-type
            // case uses a different SLA method.
            if (ddlTicketEventDefinition.SelectedValue != "0")
            {
                estimatedCompletionDate = SLAExtensions.GetEstimatedCompletionDateForCategory(Convert.ToInt32(ddlTicketEventDefinition.SelectedValue));
            }
            else if (ddlTicketEventArea.SelectedValue != "0")
            {
                estimatedCompletionDate = SLAExtensions.GetEstimatedCompletionDateForCategory(Convert.ToInt32(ddlTicketEventArea.SelectedValue));
            }
            else if (ddlTicket_EventType.SelectedValue != "0")
            {
                estimatedCompletionDate = SLAExtensions.GetNewEstimatedCompletionDate(Convert.ToInt32(ddlTicket_EventType.SelectedValue));
            }
        }


        // Stays null when the distribution list box is empty, and is passed on as null.
        string ticketDistributionList = null; //int IDs stored as comma delimited string
        if (lbDistributionList.Items.Count > 0)
        {
            ticketDistributionList = Ticket.GetDistributionListIdsList(lbDistributionList.Items);
        }

        //Determine assigned to
        //Need this step to get the ticket change history
        StringBuilder AssignedToList = new StringBuilder();
        // Joins the selected user values with commas; for selections 4 and 9 the builder becomes
        // "4,9," before trimming.
        foreach (int i in lbTicket_Users.GetSelectedIndices())
        {
            AssignedToList.Append(lbTicket_Users.Items[i].Value);
            AssignedToList.Append(",");
        }
        // Every append ends in a comma, so any non-empty builder has at least two characters; this
        // drops the final comma, turning "4,9," into "4,9", and leaves an empty builder alone.
        if (AssignedToList.Length - 1 > 0) AssignedToList.Remove(AssignedToList.Length - 1, 1);

        //Get emails for distribution list.
        string DistributionList_EmailList = null; //comma delimited string
        if (ticketDistributionList != null)
        {
            // Each distribution ID is turned into an email address. IDs with no address are
            // skipped, and the result stays null if none resolve.
            foreach (string emailID in ticketDistributionList.Split(','))
            {
                string email = Ticket.GetEmailFromEmailId(emailID);
                if (!string.IsNullOrEmpty(email))
                {
                    DistributionList_EmailList += email + ",";
                }
            }
            if (DistributionList_EmailList != null) DistributionList_EmailList = DistributionList_EmailList.Length > 0 ? DistributionList_EmailList.TrimEnd(',') : DistributionList_EmailList;
        }


        //Get ticket change history
        Dictionary<string, KeyValuePair<string, string>> changedProperties = new Dictionary<string, KeyValuePair<string, string>>();
        // Diffs against the stored ticket before UpdateExistingTicket runs; after the update there
        // would be nothing left to compare.
        changedProperties = Ticket.GetTicketChanges(ticketIDNumber, AssignedToList.ToString(), priorityLevel, txtTicket_Summary.Text, txtTicket_AssetName.Text,
            txtTicket_AssetIP.Text, etype,
            Convert.ToInt32(ddlTicket_EventType.SelectedValue), Convert.ToInt32(ddlTicketEventArea.SelectedValue),
            Convert.ToInt32(ddlTicketEventDefinition.SelectedValue), estimatedCompletionDate, locationid,
            roomNumber, customername, emailaddress, phonenumber, windowslogin, DistributionList_EmailList);

        string user = UserDetails.GetCurrentUserName();
        string parentTicketID = String.Empty;
        // A parent ID equal to the ticket's own ID is treated as no parent.
        if (hdnTicketID.Value == txtParentTicketID.Text)
        {
            parentTicketID = "";
        }
        else
        {
            parentTicketID = txtParentTicketID.Text;
        }

        // The two calls differ only in the parent argument: null when empty, otherwise the parsed
        // number, which throws if the text is not numeric.
        if (parentTicketID == "")
        {
            Ticket.UpdateExistingTicket(ticketIDNumber, AssignedToList.ToString(), ticketPriorityLevel, txtTicket_Summary.Text,
        txtTicket_AssetName.Text, txtTicket_AssetIP.Text, status, Convert.ToInt32(ddlTicket_EventType.SelectedValue),
        Convert.ToInt32(ddlTicketEventArea.SelectedValue), Convert.ToInt32(ddlTicketEventDefinition.SelectedValue), estimatedCompletionDate,
        locationid, roomNumber, customername, emailaddress, phonenumber, windowslogin, null, txtTicket_Description.Text,
        txtTicket_AssetNumber.Text, txtTicket_SerialNumber.Text, txtTicket_Location.Text, txtTicket_Owner.Text,
        ticketDistributionList, false);
        }
        else
        {
            Ticket.UpdateExistingTicket(ticketIDNumber, AssignedToList.ToString(), ticketPriorityLevel, txtTicket_Summary.Text,
    txtTicket_AssetName.Text, txtTicket_AssetIP.Text, status, Convert.ToInt32(ddlTicket_EventType.SelectedValue),
    Convert.ToInt32(ddlTicketEventArea.SelectedValue), Convert.ToInt32(ddlTicketEventDefinition.SelectedValue), estimatedCompletionDate,
    locationid, roomNumber, customername, emailaddress, phonenumber, windowslogin, Convert.ToInt32(txtParentTicketID.Text), txtTicket_Description.Text,
    txtTicket_AssetNumber.Text, txtTicket_SerialNumber.Text, txtTicket_Location.Text, txtTicket_Owner.Text,
    ticketDistributionList, false);
        }
        // History is written from the diff computed before the update, not by reading the ticket
        // again.
        Ticket.LogTicketHistory(ticketIDNumber, user, System.DateTime.Now, changedProperties);

        // Children are reassigned only when both Cascade and AutoReassignChildren are on and the
        // diff has an "Assigned To" entry.
        if (TicketRelationships.TicketRelationships.Cascade) //do this only for Cascade
        {
            if (TicketRelationships.TicketRelationships.AutoReassignChildren)
            {
                if (changedProperties.ContainsKey("Assigned To")) //Only for Assigned to
                {
                    //child tickets are updated only when the parent is updated, and the assigning is
                    //configured in the settings to automatically update the child tickets
                    Ticket.UpdateExistingTicketAssignees(ticketIDNumber, AssignedToList.ToString());
                }
            }
        }



        //get the list of selected assets to associate with the ticket
        List<int> assetList = new List<int>();
        // An empty asset list gives an empty ID list, and AssociateAssets is still called with it.
        foreach (int i in lbTicket_AssociatedAssets.Items.Count == 0 ? new int[0] : lbTicket_AssociatedAssets.GetSelectedIndices())
        {
            assetList.Add(Convert.ToInt32(lbTicket_AssociatedAssets.Items[i].Value));
        }
        // Takes the primary key looked up earlier, not the display ID.
        Ticket.AssociateAssets(TicketPK, assetList);


        // Email is queued only when a mail server is configured. The rest of the reopen runs
        // regardless.
        if (EmailServer.ServerConfigured)
        {
            // The base link is the request URL cut at the last case-insensitive "ticketing". A
            // request to Ticketing.aspx therefore keeps its folder, and the page path and ticket
            // ID are appended to it.
            string techLink = Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing")) + "Ticketing.aspx?Pk_Ticket=" + ticketIDNumber.ToString();
            string customerLink = Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing")) + "SelfService/index.aspx?ticketid=" + ticketIDNumber.ToString();

            // The package gathers everything the thread needs up front, so the thread gets its
            // data from the package rather than from page controls.
            string transactionComment = new_comment;
            Ticket.Package package = new Ticket.Package();
            package.ticketID = ticketIDNumber;
            package.comment = transactionComment;
            package.techLink = techLink;
            package.customerLink = customerLink;
            package.ticketChanges = changedProperties;
            package.user = UserDetails.GetCurrentUserName();

            // Start a new thread to send email. 
            Thread messageThread = new Thread(new ParameterizedThreadStart(SendTicketNotifications));
            // A background thread does not keep the process alive, and the request finishes
            // without waiting for the send.
            messageThread.IsBackground = true;
            messageThread.Start(package);
        }
        

        //we passed... so we can enable controls...
        btnExportTickets.Enabled = true;
        // Each action button is enabled and its CssClass switched to the enabled style, since the
        // two are set separately.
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

        // These panels show the enabled buttons and filters, so they must be refreshed to redraw
        // after the postback.
        upActionBar.Update();
        upAssetFilter.Update();
        upAssetFilterReset.Update();
        upFilterSave.Update();
        upFilterDelete.Update();

        //show the display panel
        this.Panel1.Attributes.Remove("class");
        // Setting the class to "hide" hides the edit panel; removing the class from panelTickets
        // shows the ticket list again.
        this.Panel1.Attributes.Add("class", "hide");
        panelCreateEditTicket.Update();

        panelTickets.Attributes.Remove("class");
        upPanelTickets.Update();

        // Calls the filter button's handler directly, with a null sender, so the list is rebuilt
        // the same way a filter click would rebuild it.
        btnFilterAssets_OnClick(null, System.EventArgs.Empty);

        panelDeleteTickets.Visible = true;
        panelExistingTickets.Visible = true;

        scrollarea.Visible = true;
        // Restores the scroll area height from the saved hidden value, falling back to the window
        // height field; either value gets "px" appended.
        if (hdnScrollAreaHeight.Value != String.Empty)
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
    /// Each cleared text box has its own update panel, so a box added here also needs its panel
    /// refreshed, or the blank value is not redrawn.
    /// </summary>
    protected void ClearAssetFields()
    {
        txtTicket_AssetName.Text = string.Empty;
        txtTicket_AssetIP.Text = string.Empty;
        txtTicket_Description.Text = string.Empty;
        txtTicket_AssetNumber.Text = string.Empty;
        txtTicket_SerialNumber.Text = string.Empty;
        txtTicket_Location.Text = string.Empty;
        txtTicket_Owner.Text = string.Empty;
        txtTicket_AssetNotes.Text = string.Empty;

        txtTicket_FinanceNotes.Text = string.Empty;
        txtTicket_ServiceNotes.Text = string.Empty;

        upAssociatedAssetsName.Update();
        upAssociatedAssetsIP.Update();
        upAssociatedAssetsDescription.Update();
        upAssociatedAssetsNumber.Update();
        upAssoicatedAssetsSerialNumber.Update();
        upAssociatedAssetsLocation.Update();
        upAssociatedAssetsOwner.Update();
        upAssociatedAssetsNotes.Update();

        upAssociatedFinanceNotes.Update();
        upAssociatedAssetsServiceNotes.Update();

    }

    protected void txtCustWinLogin_TextChanged(object sender, EventArgs e)
    {
        // Rebuilds the asset list for the new login only when no asset is selected, so an existing
        // choice is kept.
        if (lbTicket_AssociatedAssets.SelectedIndex < 0) PopulateAssociatedAssetsListBox();
    }

    protected void cbCollapseChildTickets_CheckedChanged(object sender, EventArgs e)
    {
        // The setting is stored by removing the old entry and inserting a new one, with 1 for
        // checked and 0 for unchecked.
        UserSettings.UserSettings.RemoveSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), UserSettings.UserSettings.SettingID.CollapseChildTicketsInPanel, Dashboard.DashboardType.Ticketing);
            UserSettings.UserSettings.InsertSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), UserSettings.UserSettings.SettingID.CollapseChildTicketsInPanel,
            (cbCollapseChildTickets.Checked == true ? 1 : 0), Dashboard.DashboardType.Ticketing);

        upDefaultTicketEditTab.Update();
    }

    protected void loadCollapseChildrenSetting()
    {
        // Needs a UserSettings object in session. Only a value of 1 ticks the box; any other value
        // leaves it as it was.
        int collapseChildren = (Session["UserSettings"] as UserSettings.UserSettings).collapseChildren;
        if (collapseChildren == 1) cbCollapseChildTickets.Checked = true;
        upCollapseChildTickets.Update();
    }

    protected string SQL_ESCAPE(string text)
    {
        // Doubles each single quote, so O'Brien becomes O''Brien; nothing else is changed.
        text = text.Replace("'", "''");
        return text;
    }

    /// <summary>
    /// Loads the current user's responses once. Non-public ones go to the personal editor dropdown,
    /// and the comment dropdown gets either the full list or the public items that fit the event
    /// type, then the editor fields are reset.
    /// </summary>
    protected void PopulateCannedText()
    {
        var list = new List<CannedText.Response>();
        // First get the user canned responses
        list.Load(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
        txtResponse.Text = string.Empty;
        txtDescription.Text = string.Empty;
        ddlEventList.ClearSelection();

        #region Canned Response (for user added "his/her" canned text) 2015-12-08
        //List all the data from the user canned response only (non-public)
        var userCantextTable = list.Where(t => t.isPublic == false).ToList();

        // A blank first entry lets "no selection" mean a new response in the editor handlers
        // below.
        ddlUserCT.Items.Clear();
        ddlUserCT.Items.Add(new ListItem("", ""));
        ddlUserCT.DataSource = userCantextTable;
        ddlUserCT.DataTextField = "response";
        ddlUserCT.DataValueField = "id";
        ddlUserCT.DataBind();
        ddlEventList.Items.Clear();
        ddlEventList.Items.Add(new ListItem("Choose Event Filter", ""));
        ddlEventList.DataSource = SMEvent.LoadAllEvents();
        ddlEventList.DataTextField = "eventname";
        ddlEventList.DataValueField = "event_id";
        ddlEventList.DataBind();
        #endregion

        #region Canned Response (for stardand defined statement - same one everyone can use - non-modifiable) 2015-12-08
        string formatedEventId = ddlTicket_EventType.SelectedValue;

        // With event type "0" the list is not filtered, so every loaded response appears, private
        // ones included. With event 5, only public items whose eventid is 5 or null remain.
        if (formatedEventId != "0")
        {
            list = list.Where(s => (s.eventid == Convert.ToInt32(formatedEventId) ||
                                                           (s.eventid == null)) &&
                                                           s.isPublic == true).ToList();
        }

        ddlCannedtext.Items.Clear();
        ddlCannedtext.Items.Add(new ListItem("Choose response...", ""));

        ddlCannedtext.DataSource = list;
        ddlCannedtext.DataTextField = "response";
        ddlCannedtext.DataValueField = "id";
        ddlCannedtext.DataBind();

        // Each option gets its description as a title attribute, giving a hover tooltip;
        // FindByValue relies on the ids just bound.
        foreach (var item in list)
        {
            ddlCannedtext.Items.FindByValue(item.id.ToString()).Attributes.Add("title", item.description);
        }

        upNewComments.Update();
        #endregion
    }

    protected void ddlCannedtext_SelectedIndexChanged(object sender, EventArgs e)
    {
        string selectedValue = ddlCannedtext.SelectedValue;
        // The blank "Choose response..." entry does nothing; any other choice replaces the comment
        // box text rather than appending to it.
        if (selectedValue != "")
        {
            string text = ddlCannedtext.SelectedItem.Text;
            string currentComments = txtTicket_NewComment.Text;

            txtTicket_NewComment.Text = text;
            upNewComments.Update();
        }
    }
    protected void btnAddCannedResponse_Click(object sender, EventArgs e)
    {
        // The dropdown's id is copied only when a personal response is selected; otherwise the
        // item keeps its default id. Every save is non-public, belongs to the current user, and
        // leaves eventid unset when no event is chosen.
        CannedText.Response item = new CannedText.Response();

        if (ddlUserCT.SelectedValue != "")
        {
            item.id = Convert.ToInt32(ddlUserCT.SelectedValue);
        }

        item.response = txtResponse.Text;
        item.description = txtDescription.Text;

        if (ddlEventList.SelectedValue != string.Empty)
            item.eventid = Convert.ToInt32(ddlEventList.SelectedValue);

        item.isPublic = false;
        item.userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        item.Save();
        // Reloads both dropdowns so the saved response shows up at once.
        PopulateCannedText();
    }

    protected void ddlUserCT_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Loads the chosen response into the editor, or clears the editor for the blank entry.
        string selectedValue = ddlUserCT.SelectedValue;
        if (selectedValue != string.Empty)
        {
            CannedText.Response item = new CannedText.Response();
            item.Load(Convert.ToInt32(selectedValue));
            txtResponse.Text = item.response;
            txtDescription.Text = item.description;
            if (item.eventid.HasValue)
                ddlEventList.SelectedValue = item.eventid.Value.ToString();
        }
        else
        {
            txtResponse.Text = string.Empty;
            txtDescription.Text = string.Empty;
            ddlEventList.ClearSelection();
        }
        // Show is called again so the popup stays open across this postback.
        mpeAddCT.Show();
        upAddCT.Update();
    }

    protected void btnDeleteCannedResponse_Click(object sender, EventArgs e)
    {
        string selectedValue = ddlUserCT.SelectedValue;
        // Deletes only when a personal response is selected, then reloads the lists.
        if (selectedValue != string.Empty)
        {
            CannedText.Response item = new CannedText.Response();
            item.Load(Convert.ToInt32(selectedValue));
            item.Delete();
            PopulateCannedText();
        }
    }

    // per-item formatting of comment and ticket history entries
    protected void Comments_ItemDataBound(object sender, ListViewItemEventArgs e)
    {
        // Rows are either comments or history entries, and each kind is rewritten differently.
        // Comment rows get a user badge, privacy text and an edit link for their author. History
        // rows get a fixed badge and their stored IDs turned into names. Both kinds get a relative
        // date.
        int n = 0;
        // Only data rows carry these literals; header and empty rows are skipped.
        if (e.Item.ItemType == ListViewItemType.DataItem)
        {
            string user = ((Literal)e.Item.FindControl("litUserInitials")).Text;
            string activitytype = ((Literal)e.Item.FindControl("litActivityType")).Text;
            // Activity type, compared in lower case, decides between comment and history
            // formatting.
            if (activitytype.ToLower() == "comment" || activitytype.ToLower() == "comments")
            {
                // In comment rows, a numeric user field is a user key. It is swapped for the user
                // name, and the edit link appears only when that key is the current user's.
                if (int.TryParse(user, out n))
                {
                    user = UserDetails.GetUserNameFromUserPk(((Literal)e.Item.FindControl("litUserInitials")).Text);
                    
                    //Get the commentId
                    string commentId = ((Literal)e.Item.FindControl("litCommentID")).Text;
                    if (UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()) == n.ToString())
                    {
                        ((Literal)e.Item.FindControl("litEditComment")).Text = "<a class='btnEditComment' href='#' data-timespent='" + ((Literal)e.Item.FindControl("litTimeSpent")).Text + "' data-commentid='" + commentId + "' data-privacy='" + ((Literal)e.Item.FindControl("litPrivacy")).Text +"'>Edit</a>";
                    }

                }
                // The name is looked up in the directory only when it is of the AD type;
                // otherwise, or when the lookup gives no username, the stored name is shown.
                if (!string.IsNullOrEmpty(user))
                {
                    string adUsername = string.Empty, adFirstname = string.Empty, 
                        adLastname = string.Empty, adEmail = string.Empty,
                        adTitle = string.Empty, adPhone = string.Empty;
                    //Try to get AD info
                    if (DirectoryServicesHelper.inDirectory())
                    {
                        if (DirectoryServicesHelper.GetDirectoryType() == ((int)DirectoryServicesHelper.DirectoryType.AD).ToString())
                            ActiveDirectoryHelper.FindADUserInfo(user, 
                                out adFirstname, out adLastname, out adUsername, 
                                out adEmail, out adTitle, out adPhone);
                    }
                    if (adUsername == null || adUsername == String.Empty)
                        adUsername = user;

                    ((Literal)e.Item.FindControl("litUserInitials")).Text = "<span class='userbadge'>" + ExtractInitialsFromName(adUsername) + "</span>";
                    ((Literal)e.Item.FindControl("litUserName")).Text = adUsername;
                }

                // "&nbsp;" marks an empty privacy column and is shown as private.
                if (((Literal)e.Item.FindControl("litPrivacy")).Text == "&nbsp;")
                {
                    ((Literal)e.Item.FindControl("litPrivacy")).Text = Ticket.GetPrivacyTranslation(Ticket.TicketCommentType.Private);      
                }
                else
                {
                    ((Literal)e.Item.FindControl("litPrivacy")).Text = Ticket.GetPrivacyTranslation((Ticket.TicketCommentType)Convert.ToInt32(((Literal)e.Item.FindControl("litPrivacy")).Text));
                }
                
                ((Literal)e.Item.FindControl("litTimeSpent")).Text = "Time Spent " + ((Literal)e.Item.FindControl("litTimeSpent")).Text;
                ((Literal)e.Item.FindControl("litComment")).Text = ((Literal)e.Item.FindControl("litComment")).Text.Replace("\n", "<br />");
            }
            else
            {
                ((Literal)e.Item.FindControl("litUserInitials")).Text = "<span class='systembadge'>SM</span>";
                // temp collects a label that is later appended to the activity heading.
                string temp = string.Empty;

                ((Literal)e.Item.FindControl("litTimeSpent")).Text = "";
                ((Literal)e.Item.FindControl("litPrivacy")).Text = "";
                // Priority history stores a priority ID, shown as a label with the comment text
                // cleared.
                if (activitytype == SMResources.TicketingPriorityLevelColumnHeading)
                {
                    //its a priority change
                    temp = "<span class='label label-default'>"+Ticket.GetPriorityFromPriority_ID(Convert.ToInt32(((Literal)e.Item.FindControl("litComment")).Text))+"</span>";
                    ((Literal)e.Item.FindControl("litComment")).Text = "";
                }
                // Status history stores a raw status, shown as a translated label.
                if (activitytype == SMResources.StatusText)
                {
                    //its a status change
                    temp = "<span class='label label-default'>" + Ticket.GetStatusTranslatedValue(((Literal)e.Item.FindControl("litComment")).Text) + "</span>";
                    ((Literal)e.Item.FindControl("litComment")).Text = "";
                }
                // Assigned-to history stores comma-separated user keys. "3,8" becomes each user's
                // name joined by ", ", with the last separator cut off.
                if (activitytype == SMResources.TicketingAssignedToColumnHeading)
                {
                    string assingedToList = "";
                    string[] userPkList = ((Literal)e.Item.FindControl("litComment")).Text.Split(',');
                    foreach (string s in userPkList)
                    {
                        assingedToList = assingedToList + UserDetails.GetUserNameFromUserPk(s) + ", ";
                    }
                    if (assingedToList.Length > 0)
                    {
                        assingedToList = assingedToList.Substring(0, assingedToList.Length - 2);
                    }
                    ((Literal)e.Item.FindControl("litComment")).Text = assingedToList;
                }
                // Event type history holds an event ID, replaced by the event name.
                if (activitytype == SMResources.EventTypeText)
                {
                    string tempString = string.Empty;
                    tempString = SMEvent.GetEventNameForEventID(Convert.ToInt32(((Literal)e.Item.FindControl("litComment")).Text));
                    ((Literal)e.Item.FindControl("litComment")).Text = tempString;
                }
                // Area and definition history both hold category IDs, so both resolve through
                // GetCategoryName.
                if (activitytype == SMResources.EventAreaText)
                {
                    string tempString = string.Empty;
                    tempString = SMEvent.GetCategoryName(Convert.ToInt32(((Literal)e.Item.FindControl("litComment")).Text));
                    ((Literal)e.Item.FindControl("litComment")).Text = tempString;
                }
                if (activitytype == SMResources.EventDefinitionText)
                {
                    string tempString = string.Empty;
                    tempString = SMEvent.GetCategoryName(Convert.ToInt32(((Literal)e.Item.FindControl("litComment")).Text));
                    ((Literal)e.Item.FindControl("litComment")).Text = tempString;
                }

                // Only the heading changes, to removed or associated, depending on whether the
                // parent value is blank.
                if (activitytype == SMResources.Ticketing_ParentTicketID)
                {
                    string tempTicketID = ((Literal)e.Item.FindControl("litComment")).Text;
                    if (tempTicketID.Trim() == string.Empty)
                    {
                        activitytype = SMResources.Ticketing_ParentTicket + " " + SMResources.RemovedText;
                    }
                    else
                    {
                        activitytype = SMResources.Ticketing_ParentTicket + " " + SMResources.AssociatedText;
                    }
                }

                // The asset branch rewrites activitytype before the location check below, so that
                // check sees the rewritten heading.
                if (activitytype == SMResources.MachineNameText)
                {
                    string tempAssetID = ((Literal)e.Item.FindControl("litComment")).Text;
                    // An empty or "&nbsp;" value means the asset or location was removed.
                    if (tempAssetID == string.Empty || tempAssetID == "&nbsp;")
                    {
                        activitytype = SMResources.AssociatedAssetText;
                        temp = SMResources.RemovedText;
                    }
                    else
                    {
                        activitytype = SMResources.AssociatedAssetText + " "+ SMResources.ChangedText;
                    }       
                }

                // An empty location clears the heading and shows the removed text. A numeric one
                // becomes its location name; any other value keeps its heading and text.
                if (activitytype == SMResources.LocationText)
                {
                    string tempLocationID = ((Literal)e.Item.FindControl("litComment")).Text;
                    if (tempLocationID == string.Empty || tempLocationID == "&nbsp;")
                    {
                        activitytype = "";
                        temp = SMResources.RemovedText;
                    }
                    else
                    {
                        int l;
                        if (int.TryParse(tempLocationID, out l))
                        {
                            activitytype = SMResources.LocationText + " " + SMResources.ChangedText;
                            ((Literal)e.Item.FindControl("litComment")).Text = Location.GetLocationTextFromID(l);
                        }


                    }

                }

                // Heading and label are joined into the user-name column, for example a status
                // heading followed by the status badge.
                temp = activitytype + " " + temp;
                ((Literal)e.Item.FindControl("litUserName")).Text = temp;
            }
            // An "&nbsp;" value is shown blank; any other value is formatted as a date.
            if (((Literal)e.Item.FindControl("litModifiedDate")).Text == "&nbsp;")
            {

                ((Literal)e.Item.FindControl("litModifiedDate")).Text = string.Empty;
            }
            else
            {

                ((Literal)e.Item.FindControl("litModifiedDate")).Text = FormatCommentDate(Convert.ToDateTime(((Literal)e.Item.FindControl("litModifiedDate")).Text));
            }
        }
    }

    /// <summary>
    /// Picks a relative phrase from the size of the gap; Math.Abs means the direction does not
    /// matter. For example, 100 s gives "a minute ago", 50 min gives "an hour ago", and 3 h on the
    /// same day gives "3 hours ago".
    /// </summary>
    public static string FormatCommentDate(DateTime dt)
    {
        TimeSpan ts = new TimeSpan(DateTime.Now.Ticks - dt.Ticks);
        double delta = Math.Abs(ts.TotalSeconds);

        if (delta < 60)
        {
            return ts.Seconds == 1 ? "one second ago" : ts.Seconds + " seconds ago";
        }
        if (delta < 2 * 60)
        {
            return "a minute ago";
        }
        if (delta < 45 * 60)
        {
            return ts.Minutes + " minutes ago";
        }
        if (delta < 90 * 60)
        {
            return "an hour ago";
        }
        // The hour form also requires the same calendar date. An entry from 23:00 viewed at 01:00
        // the next day is only 2 h old but falls through to the full date.
        if (delta < 24 * 60 * 60 && DateTime.Now.Date == dt.Date)
        {
            return ts.Hours + " hours ago";
        }
        return dt.ToString("MMMM dd yyyy hh:mm:ss tt");
    }

    public static string ExtractInitialsFromName(string name)
    {
        // Removes punctuation, symbols, control characters and digits, so "jdoe2" becomes "jdoe".
        string initials = Regex.Replace(name, @"[\p{P}\p{S}\p{C}\p{N}]+", "");

        // Replace all separators with single space
        initials = Regex.Replace(initials, @"\p{Z}+", " ");

        // Remove sufixes
        initials = Regex.Replace(initials.Trim(), @"\s+(?:[JS]R|I{1,3}|I[VX]|VI{0,3})$", "", RegexOptions.IgnoreCase);

        // Extract initials
        initials = Regex.Replace(initials,
            @"^(\p{L})[^\s]*(?:\s+(?:\p{L}+\s+(?=\p{L}))?(?:(\p{L})\p{L}*)?)?$",
            "$1$2").Trim();

        // Longer results are cut to two characters. A single letter, as with the one-word "jdoe",
        // falls back to the first two characters of the original name, giving "JD".
        if (initials.Length > 2)
        {
            initials = initials.Substring(0, 2);
        }
        else if (initials.Length < 2)
        {
            initials = name.Substring(0, 2);
        }
        return initials.ToUpperInvariant();
    }

    /// <summary>
    /// Lists every ticket whose customer name matches exactly, newest first, through a
    /// parameterised query.
    /// </summary>
    protected void PopulateCustomerHistory(string customername)
    {
        DataTable tickets = new DataTable();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand(@"SELECT Ticket_ID, Summary, Status_ID, Opened_DT FROM SMTickets WHERE Customer_Name =@name ORDER BY Opened_DT DESC", conn);
            cmd.Parameters.AddWithValue("name", customername);
            conn.Open();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(tickets);
            conn.Close();
            lstCustomerHistory.Visible = true;
            lstCustomerHistory.DataSource = tickets;
            lstCustomerHistory.DataBind();
        }
    }
    /// <summary>
    /// Finds tickets for an asset through the assignment table joined on Pk_Ticket, newest first.
    /// </summary>
    protected void PopulateAssetHistory(int AssetID)
    {
        DataTable tickets = new DataTable();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand(@"SELECT Ticket_ID, Summary, Status_ID, Opened_DT FROM SMTickets t INNER JOIN AssetTicketAssign a ON a.Pk_Ticket = t.Pk_Ticket WHERE a.Asset_ID = @assetid ORDER BY t.Opened_DT DESC", conn);
            cmd.Parameters.AddWithValue("assetid", AssetID);
            conn.Open();
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(tickets);
            conn.Close();
            lstAssetHistory.Visible = true;
            lstAssetHistory.DataSource = tickets;
            lstAssetHistory.DataBind();
        }
    }

    protected void lstCustomerHistory_ItemDataBound(object sender, ListViewItemEventArgs e)
    {
        if (e.Item.ItemType == ListViewItemType.DataItem)
        {
            // "&nbsp;" marks an empty status, which is left untranslated.
            if (((Literal)e.Item.FindControl("litCustomerTicketStatus")).Text != "&nbsp;")
            {
                ((Literal)e.Item.FindControl("litCustomerTicketStatus")).Text = Ticket.GetStatusTranslatedValue(((Literal)e.Item.FindControl("litCustomerTicketStatus")).Text);
            }
        }
    }

    protected void lstAssetHistory_ItemDataBound(object sender, ListViewItemEventArgs e)
    {
        if (e.Item.ItemType == ListViewItemType.DataItem)
        {
            // The same rule as the customer list applies: "&nbsp;" is left as it is and any other
            // status is translated.
            if (((Literal)e.Item.FindControl("litAssetStatus")).Text != "&nbsp;")
            {
                ((Literal)e.Item.FindControl("litAssetStatus")).Text = Ticket.GetStatusTranslatedValue(((Literal)e.Item.FindControl("litAssetStatus")).Text);
            }
        }
    }
}
