/*
 * Backs the ticket details page: it loads a ticket's audit history, builds event and location
 * filter tables limited to what the current user may see, and closes or reopens tickets, applying
 * child-ticket rules before closing. It also manages the user's own canned responses, turns raw
 * activity rows into display text, formats dates, initials and file sizes, and loads custom fields
 * and system details. Hidden fields (hdnTicketID, hdnStatusID, hdnAssetID) carry values between
 * handlers. Close and reopen both end by setting hdnStatusID and calling
 * btnTicket_SaveTicket_Click directly. Each change is followed by an UpdatePanel.Update call so it
 * reaches the browser on a partial postback.
 */
using Resources;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using GarlaVoDirectory;
using static Portal;
using System.Linq;
using System.Web.Services;
using TicketRelationships;
using System.Threading;
using System.Text.RegularExpressions;
using System.Linq.Expressions;

public partial class Ticketing_ticketDetails : System.Web.UI.Page
{
    /// <summary>
    /// Runs one parameterized query for all history rows of the ticket, oldest AuditDate first, and
    /// binds them to grdTicketHistory.
    /// </summary>
    protected void PopulateTicketHistory(int TicketID)
    {
        // Rebinding to null first clears any rows from an earlier ticket before the new query
        // runs.
        grdTicketHistory.DataSource = null;
        grdTicketHistory.DataBind();
        DataSet queryResultSet = new DataSet();

        using (SqlConnection connection = new SqlConnection(Globals.ConnString))
        {
            string query = "SELECT * FROM SMTickets_History WHERE Ticket_ID = @TicketID ORDER BY AuditDate";
            SqlCommand queryCommand = new SqlCommand(query, connection);
            queryCommand.Parameters.AddWithValue("TicketID", TicketID);
            connection.Open();
            SqlDataAdapter queryAdapter = new SqlDataAdapter();
            queryAdapter.SelectCommand = queryCommand;
            // Fill puts the result into a single new table in the DataSet, so Tables[0] exists
            // even when the ticket has no history and the grid binds empty.
            queryAdapter.Fill(queryResultSet);
            connection.Close();
        }

        grdTicketHistory.DataSource = queryResultSet.Tables[0];

        grdTicketHistory.DataBind();
        // Refreshes the panel that holds the grid so the newly bound rows reach the browser on an
        // async postback.
        upTicketHistory.Update();
    }

    /// <summary>
    /// Server validator for the customer email box: an exactly empty box passes, and any other
    /// text, whitespace included, goes to EmailServer.ValidateEmail.
    /// </summary>
    protected void txtCustEmail_ServerValidate(object sender, ServerValidateEventArgs args)
    {
        if (txtCustEmail.Text == string.Empty)
        {
            args.IsValid = true;
        }
        else
        {
            args.IsValid = EmailServer.ValidateEmail(txtCustEmail.Text);
        }
    }

    /// <summary>
    /// Returns distinct active events, sorted by name, of two kinds: events whose classification
    /// matches one of the current user's access assignments, and events that have no classification
    /// at all. The trailing isActive test applies to both kinds.
    /// </summary>
    protected DataTable GetEventsFilter()
    {
        DataTable queryResultSet = new DataTable();
        // The user's PK comes back as a string and is converted once here. Convert.ToInt32 throws
        // if it is not numeric.
        Int32 UserPK = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));

        using (SqlConnection connection = new SqlConnection(Globals.ConnString))
        {
            // DISTINCT collapses the duplicate rows the two left joins produce when several of the
            // user's assignments match the same event.
            string query = "SELECT distinct(event_name), event_id " +
                          "FROM SMEvents " +
                          "LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID " +
                          "LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid " +
                          "WHERE (U.userid = @userid OR ec.eventID IS NULL AND SMEvents.IsActive = 1) AND SMEvents.isActive = 1 " +
                          "ORDER BY Event_Name";
            SqlCommand queryCommand = new SqlCommand(query, connection);
            queryCommand.Parameters.AddWithValue("userid", UserPK);
            connection.Open();
            SqlDataAdapter queryAdapter = new SqlDataAdapter(queryCommand);
            queryAdapter.Fill(queryResultSet);
            connection.Close();
        }

        return queryResultSet;
    }

    /// <summary>
    /// Returns managed-asset locations at the site selected in ddlTicket_Sites that the user is
    /// assigned to, plus the row for assets with no location. With no site chosen, it returns an
    /// empty table with no columns.
    /// </summary>
    protected DataTable GetLocationsFilter()
    {
        DataTable resultTable = new DataTable();
        Int32 UserPK = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        // An empty value or the dashed placeholder means no site is chosen, so the database is not
        // queried.
        string siteId = ddlTicket_Sites.SelectedValue;

        // Disable/Enable Site Filtering
        if (siteId != string.Empty && siteId != "--------")
        {
            using (SqlConnection connection = new SqlConnection(Globals.ConnString))
            {
                // The LEFT JOIN yields a null Location and Location_ID for managed assets without
                // a location, and the IS NULL branch keeps that row.
                string query = "SELECT Distinct L.Location, L.Location_ID FROM Assets A LEFT JOIN AssetLocation L ON A.Location_ID = L.Location_ID WHERE A.Is_Managed = 1 AND A.Site_ID = @Site_ID AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) ORDER BY [Location] ASC";
                
                SqlCommand queryCommand = new SqlCommand(query, connection);
                queryCommand.Parameters.AddWithValue("userid", UserPK);
                queryCommand.Parameters.AddWithValue("Site_ID", siteId);
                connection.Open();
                SqlDataAdapter queryAdapter = new SqlDataAdapter(queryCommand);
                queryAdapter.Fill(resultTable);
                connection.Close();
            }

            DataView locationsView = resultTable.DefaultView;
            locationsView.Sort = "location asc";
            // ToTable copies the rows in the view's sort order, so later steps see the locations
            // alphabetically.
            resultTable = locationsView.ToTable();

            bool hasEmptyRow = false;
            bool hasNullRow = false;

            // row[0] is the Location column. DBNull.ToString() is "", so a null location sets both
            // flags, and a genuinely empty name sets only hasEmptyRow.
            foreach (DataRow row in resultTable.Rows)
            {
                if (row[0].ToString() == "")
                    hasEmptyRow = true;

                if (row[0] == DBNull.Value)
                    hasNullRow = true;
            }

            // This is true whenever a null location row exists. For example, rows (null, null) and
            // ("Lab", 5) set both flags, and only "Lab" survives the filter below.
            if (hasEmptyRow && hasNullRow)
            {
                // Clone copies the schema only, giving an empty table to receive the kept rows.
                DataTable sortedLocationsTable = resultTable.Clone();
                // In a DataTable expression, a comparison with null is false, so rows with a null
                // Location_ID are dropped, as are rows with an id of zero or below.
                DataRow[] sortedLocationsRows = resultTable.Select("Location_ID > 0");
                
                foreach (DataRow row in sortedLocationsRows)
                {
                    sortedLocationsTable.ImportRow(row);
                }

                DataView sortedLocationsView = sortedLocationsTable.DefaultView;
                sortedLocationsView.Sort = "location asc";
                sortedLocationsTable = sortedLocationsView.ToTable();
                return sortedLocationsTable;
            }
        }
        // Reached when no site is selected or no null location row was found. The table is either
        // empty or the sorted copy.
        return resultTable;
    }

    /// <summary>
    /// Closes the current ticket. If it has open children, three TicketRelationships flags decide
    /// what happens. When PreventOrphans is on and Cascade or AutoResolveChildren is off, the close
    /// is refused. When Cascade and AutoResolveChildren are both on, each open child is commented,
    /// closed, logged and notified first. With any other combination, the parent closes and its
    /// children are left as they are.
    /// </summary>
    protected void btnClosingTicketOk_Click(object sender, EventArgs e)
    {
        DataSet ticketRelatedTickets = Ticket.FetchChildTickets(Convert.ToInt32(hdnTicketID.Value));

        bool anyChildTicketsOpen = false;

        //check for relations
        if (ticketRelatedTickets.Tables[0].Rows.Count > 0)
        {
            Int32 UserPK = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
            // The comment is HTML-encoded and trimmed once and reused for every child. Privacy
            // defaults to private unless the public checkbox is ticked.
            string comment = HttpUtility.HtmlEncode(txtTicket_NewComment.Text.Trim());
            Ticket.TicketCommentType privacy = Ticket.TicketCommentType.PRIVATE;
            if (cbPublicComment.Checked)
            {
                privacy = Ticket.TicketCommentType.PUBLIC;
            }

            // A child counts as open when its Status_ID is "O" or "N". Any other value is treated
            // as already closed.
            foreach (DataRow childRow in ticketRelatedTickets.Tables[0].Rows)
            {
                //check for open child tickets
                if (childRow["Status_ID"].ToString() == "O" || childRow["Status_ID"].ToString() == "N")
                {
                    anyChildTicketsOpen = true;
                }
            }

            Int32 ticketid = Convert.ToInt32(hdnTicketID.Value);

            //prevent orphaning
            if (anyChildTicketsOpen)
            {
                //deny resolution
                if (TicketRelationships.TicketRelationships.PreventOrphans && (!TicketRelationships.TicketRelationships.Cascade || !TicketRelationships.TicketRelationships.AutoResolveChildren))
                {
                    lblChildTicketsOpen.Text = "Can not close ticket. You must close all child tickets first.";
                    lblChildTicketsOpen.Visible = true;
                    upConfirmClose.Update();
                    // Returns before hdnStatusID is touched or the save runs, so the parent keeps
                    // its current status and only the message panel refreshes.
                    return;
                }
                else if (TicketRelationships.TicketRelationships.Cascade && TicketRelationships.TicketRelationships.AutoResolveChildren)
                {
                    foreach (DataRow childRow in ticketRelatedTickets.Tables[0].Rows)
                    {
                        Int32 childticketid = Convert.ToInt32(childRow["Ticket_ID"].ToString());

                        //skip child tickets that are already closed
                        if (childRow["Status_ID"].ToString() != "O" && childRow["Status_ID"].ToString() != "N")
                        {
                            continue;
                        }

                        // A blank comment is not copied to children, but they are still closed.
                        if (comment.Trim().Length > 0)
                        {
                            // Apply the comment
                            Ticket.ApplyNewComment(childticketid, UserPK, comment, 0, privacy);
                            Ticket.LogTicketHistory(childticketid, UserDetails.GetCurrentUserName(), DateTime.Now, SMResources.TicketingTab3Text_Comments, "", comment);
                        }

                        // Resolve children
                        Ticket.CloseTicket(childticketid);
                        // The history entry records the change from the open resource text to the
                        // closed resource text.
                        Ticket.LogTicketHistory(childticketid, UserDetails.GetCurrentUserName(), DateTime.Now, SMResources.StatusText, SMResources.OpenText, SMResources.ClosedText);

                        // Notify
                        if (EmailServer.ServerConfigured)
                        {
                            string techlink = Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing")) + "default2.aspx?Pk_Ticket=" + childticketid.ToString();
                            string customerLink = Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing")) + "SelfService/index.aspx?ticketid=" + childticketid.ToString();

                            Ticket.Package package = new Ticket.Package();
                            package.ticketID = childticketid;
                            package.comment = comment;
                            package.techLink = techlink;
                            package.customerLink = customerLink;
                            package.user = UserDetails.GetCurrentUserName();

                            // Each child gets its own background thread and package, so sending
                            // mail does not hold up the request, and a background thread does not
                            // keep the process alive.
                            Thread t = new Thread(new ParameterizedThreadStart(SendTicketNotifications));
                            t.IsBackground = true;
                            t.Start(package);
                        }
                    }
                }
            }

            // Children have been handled, or left open by configuration, so the parent is closed
            // through the normal save path. hdnStatusID is set first so it holds the closed value
            // when the save handler runs.
            lblChildTicketsOpen.Text = string.Empty;
            upPanelTicketToolbar.Update();
            hdnStatusID.Value = Convert.ToInt32(Ticket.TicketStatus.CLOSED).ToString();
            btnTicket_SaveTicket_Click(null, EventArgs.Empty);
        }
        else
        {
            // With no child tickets, the parent is closed directly with no relationship checks.
            lblChildTicketsOpen.Text = string.Empty;
            upPanelTicketToolbar.Update();
            hdnStatusID.Value = Convert.ToInt32(Ticket.TicketStatus.CLOSED).ToString();
            btnTicket_SaveTicket_Click(null, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Reopens by storing the OPEN status value in hdnStatusID and running the same save handler
    /// used for closing.
    /// </summary>
    protected void btnReopeningTicketOk_Click(object sender, EventArgs e)
    {
        hdnStatusID.Value = Convert.ToInt32(Ticket.TicketStatus.OPEN).ToString();
        btnTicket_SaveTicket_Click(null, EventArgs.Empty);
    }

    /// <summary>
    /// Blanks the ten associated-asset text boxes and refreshes each matching update panel so the
    /// cleared values reach the browser on a partial postback.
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

    }

    /// <summary>
    /// Doubles every single quote, for example O'Brien becomes O''Brien. No other characters are
    /// changed.
    /// </summary>
    protected string SQL_ESCAPE(string text)
    {
        text = text.Replace("'", "''");
        return text;
    }

    /// <summary>
    /// Rebuilds the canned-text UI. It loads the user's responses once, resets the add/edit form,
    /// and fills the user's private responses into ddlUserCT and all events into ddlEventList. It
    /// then fills ddlCannedtext with responses that match the ticket's current event type.
    /// </summary>
    protected void PopulateCannedText()
    {
        var cannedResponses = new List<CannedText.Response>();
        // Load is called on the list itself and fills it with the responses available to the
        // current user's PK.
        cannedResponses.Load(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));

        txtResponse.Text = string.Empty;
        txtDescription.Text = string.Empty;
        ddlEventList.ClearSelection();

        //bind user responses
        List<CannedText.Response> userResponses = cannedResponses.Where(t => t.isPublic == false).ToList<CannedText.Response>();

        ddlUserCT.Items.Clear();
        // The blank first entry means no existing response is chosen. The add handler then leaves
        // the id unset, and the selection handler clears the form.
        ddlUserCT.Items.Add(new System.Web.UI.WebControls.ListItem("", ""));
        ddlUserCT.DataSource = userResponses;
        ddlUserCT.DataTextField = "response";
        ddlUserCT.DataValueField = "id";
        ddlUserCT.DataBind();
        upAddCT.Update();

        //bind event filter
        ddlEventList.Items.Clear();
        ddlEventList.Items.Add(new System.Web.UI.WebControls.ListItem("Choose Event Filter", ""));
        ddlEventList.DataSource = SMEvent.LoadAllEvents();
        ddlEventList.DataTextField = "eventname";
        ddlEventList.DataValueField = "event_id";
        ddlEventList.DataBind();

        //get canned responses based on event
        var textEventId = ddlTicket_EventType.SelectedValue;

        //filter if event id exists
        if (textEventId != "0")
        {
            //filter by event and canned text
            cannedResponses = cannedResponses.Where(c => c.eventid == Convert.ToInt32(textEventId) || c.eventid == 0).ToList();
        }

        ddlCannedtext.Items.Clear();
        ddlCannedtext.Items.Add(new System.Web.UI.WebControls.ListItem("Choose response...", ""));
        ddlCannedtext.DataSource = cannedResponses;
        ddlCannedtext.DataTextField = "response";
        ddlCannedtext.DataValueField = "id";
        ddlCannedtext.DataBind();

        //add title with full description for mouseover 
        foreach (CannedText.Response r in cannedResponses)
        {
            this.ddlCannedtext.Items.FindByValue(r.id.ToString()).Attributes.Add("title", r.description);
        }

        this.upNewComments.Update();
    }

    /// <summary>
    /// Choosing a canned response replaces the whole new-comment text with the item's text.
    /// Choosing the "Choose response..." entry changes nothing.
    /// </summary>
    protected void ddlCannedtext_SelectedIndexChanged(object sender, EventArgs e)
    {
        var val = ddlCannedtext.SelectedValue;
        
        if (val != "")
        {
            var text = ddlCannedtext.SelectedItem.Text;
            var existingText = txtTicket_NewComment.Text;

            //always overwrite when selecting canned commment from ddl
            txtTicket_NewComment.Text = text;
            upNewComments.Update();
        }
    }

    /// <summary>
    /// Saves the add/edit form as a private response owned by the current user. If a response is
    /// selected in ddlUserCT, its id is carried, so the save targets that record. The lists are
    /// then rebuilt and the modal is closed on the client.
    /// </summary>
    protected void btnAddCannedResponse_Click(object sender, EventArgs e)
    {
        var cr = new CannedText.Response();
        if (ddlUserCT.SelectedValue != "")
        {
            cr.id = Convert.ToInt32(ddlUserCT.SelectedValue);
        }

        cr.response = txtResponse.Text;
        cr.description = txtDescription.Text;

        // The event is optional. With none chosen, eventid keeps its default.
        if (ddlEventList.SelectedValue != string.Empty)
            cr.eventid = Convert.ToInt32(ddlEventList.SelectedValue);

        cr.isPublic = false;
        cr.userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        cr.Save(false);

        PopulateCannedText();
        
        //close modal programmatically
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "MyKey", "closeModal();", true);
    }

    /// <summary>
    /// Loads the selected user response into the form for editing, or clears the form when the
    /// blank entry is chosen.
    /// </summary>
    protected void ddlUserCT_SelectedIndexChanged(object sender, EventArgs e)
    {
        var userCT = ddlUserCT.SelectedValue;
        if (userCT != string.Empty)
        {
            var cr = new CannedText.Response();
            cr.Load(Convert.ToInt32(userCT));
            txtResponse.Text = cr.response;
            txtDescription.Text = cr.description;

            if (cr.eventid.HasValue)
                ddlEventList.SelectedValue = cr.eventid.ToString();

        }
        else
        {
            txtResponse.Text = string.Empty;
            txtDescription.Text = string.Empty;
            ddlEventList.ClearSelection();
        }

        upAddCT.Update();
    }

    /// <summary>
    /// Deletes the response selected in ddlUserCT and rebuilds every canned-text list. Does nothing
    /// when the blank entry is selected.
    /// </summary>
    protected void btnDeleteCannedResponse_Click(object sender, EventArgs e)
    {
        var userCT = ddlUserCT.SelectedValue;
        if (userCT != string.Empty)
        {
            var cr = new CannedText.Response();
                cr.Load(Convert.ToInt32(userCT));
                cr.Delete();
                PopulateCannedText();
        }
    }

    /// <summary>
    /// Rewrites each activity row as it binds. Rows whose type is "comment" or "comments" (any
    /// case) get the author's badge, name, privacy label, time spent and line breaks. Every other
    /// row is a system change, and its raw value is turned into a readable heading. Both kinds then
    /// get a relative modified date.
    /// </summary>
    protected void Comments_ItemDataBound(object sender, ListViewItemEventArgs e)
    {
        if (e.Item.ItemType == ListViewItemType.DataItem)
        {
            // At this point litUserInitials still holds the raw author field, which may be a
            // numeric user PK or a user name.
            string userName = ((Literal)e.Item.FindControl("litUserInitials")).Text;

            string activityType = ((Literal)e.Item.FindControl("litActivityType")).Text;

            if (activityType.ToLower() == "comment" || activityType.ToLower() == "comments")
            {
                int userPK;
                bool userPKParsed = int.TryParse(userName, out userPK);

                if (userPKParsed)
                {
                    userName = UserDetails.GetUserNameFromUserPk(((Literal)e.Item.FindControl("litUserInitials")).Text);
                    string commentID = ((Literal)e.Item.FindControl("litCommentID")).Text;

                    // Both sides are compared as strings, so the edit link appears only when the
                    // author's PK equals the current user's PK.
                    if (UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()) == userPK.ToString())
                    {
                        ((Literal)e.Item.FindControl("litEditComment")).Text = "<a class='btnEditComment' href='#' data-timespent='" + ((Literal)e.Item.FindControl("litTimeSpent")).Text + "' data-commentid='" + commentID + "' data-privacy='" + ((Literal)e.Item.FindControl("litPrivacy")).Text + "'>Edit</a>";
                    }
                }

                if (!String.IsNullOrEmpty(userName))
                {
                    string firstName = string.Empty;
                    string lastName = string.Empty;
                    string fullname = string.Empty;
                    string email = string.Empty;
                    string companyname = string.Empty;
                    string departmentname = string.Empty;

                    if (Globals.IsAD)
                    {
                        // The configured directory type is compared to the enum's decimal form
                        // ("D" format) to choose between the Active Directory and OpenLDAP
                        // lookups.
                        if (DirectoryServicesHelper.GetDirectoryType() == Globals.DirectoryType.ActiveDirectory.ToString("D"))
                            ActiveDirectoryHelper.FindADUserInfo(userName, out firstName, out lastName, out fullname, out email, out companyname, out departmentname);
                        else
                            OpenLdapDirectoryHelper.FindOpenLdapUserInfo(userName, out firstName, out lastName, out fullname, out email, out companyname, out departmentname);
                    }

                    // Without a directory match, or when directory lookup is off, the user name
                    // serves as the display name and the source of the initials.
                    if (fullname == null || fullname == string.Empty)
                        fullname = userName;

                    ((Literal)e.Item.FindControl("litUserInitials")).Text = "<span class='userbadge'>" + ExtractInitialsFromName(fullname) + "</span>";
                    ((Literal)e.Item.FindControl("litUserName")).Text = fullname;
                }

                // A blank field arrives as "&nbsp;" and is shown as private. Otherwise the numeric
                // code is cast to the comment-type enum for translation.
                if (((Literal)e.Item.FindControl("litPrivacy")).Text == "&nbsp;")
                {
                    //Defaults to Technician
                    ((Literal)e.Item.FindControl("litPrivacy")).Text = Ticket.GetPrivacyTranslation(Ticket.TicketCommentType.PRIVATE);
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

                // combinedName collects a label or a "removed" note, and activityType may be
                // rewritten below. At the end they are joined as "activityType combinedName" to
                // form the row heading.
                string combinedName = "";

                ((Literal)e.Item.FindControl("litTimeSpent")).Text = "";
                ((Literal)e.Item.FindControl("litPrivacy")).Text = "";

                if (activityType == SMResources.TicketingPriorityLevelColumnHeading)
                {
                    // For a priority row, the stored priority id is replaced by a label with its
                    // name, and the comment body is emptied so only the heading remains.
                    combinedName = "<span class='label label-default'>" + Ticket.GetPriorityFromPriority_ID(Convert.ToInt32(((Literal)e.Item.FindControl("litComment")).Text)) + "</span>";
                    ((Literal)e.Item.FindControl("litComment")).Text = "";
                }

                if (activityType == SMResources.StatusText)
                {
                    combinedName = "<span class='label label-default'>" + Ticket.GetStatusTranslatedValue(((Literal)e.Item.FindControl("litComment")).Text) + "</span>";
                    ((Literal)e.Item.FindControl("litComment")).Text = "";
                }

                if (activityType == SMResources.TicketingAssignedToColumnHeading)
                {
                    string names = "";
                    string pks = ((Literal)e.Item.FindControl("litComment")).Text;
                    // The field holds comma-separated user PKs. For "3,5", each PK is mapped to a
                    // name and the names are joined with ", ", and the trailing ", " is removed.
                    // An empty field still yields one lookup, for "".
                    string[] pksArray = pks.Split(',');

                    for (int i = 0; i < pksArray.Length; i++)
                    {
                        string pk = pksArray[i];
                        names += UserDetails.GetUserNameFromUserPk(pk) + ", ";
                    }

                    if (names.Length > 0)
                    {
                        names = names.Substring(0, names.Length - 2);
                    }

                    ((Literal)e.Item.FindControl("litComment")).Text = names;
                }

                if (activityType == SMResources.EventTypeText)
                {
                    //map the event id to the name.
                    string eventName = string.Empty;
                    eventName = SMEvent.GetEventNameForEventID(Convert.ToInt32(((Literal)e.Item.FindControl("litComment")).Text));
                    ((Literal)e.Item.FindControl("litComment")).Text = eventName;
                }

                if (activityType == SMResources.EventAreaText)
                {
                    //map the event shortdesc to the name.
                    string areaName = string.Empty;
                    areaName = SMEvent.GetCategoryName(Convert.ToInt32(((Literal)e.Item.FindControl("litComment")).Text));
                    ((Literal)e.Item.FindControl("litComment")).Text = areaName;
                }

                if (activityType == SMResources.EventDefinitionText)
                {
                    //map the event shortdesc to the name.
                    string areaName = string.Empty;
                    // Definition rows resolve their id through the same GetCategoryName lookup as
                    // area rows.
                    areaName = SMEvent.GetCategoryName(Convert.ToInt32(((Literal)e.Item.FindControl("litComment")).Text));
                    ((Literal)e.Item.FindControl("litComment")).Text = areaName;
                }

                if (activityType == SMResources.Ticketing_ParentTicketID)
                {
                    string parentTicketID = ((Literal)e.Item.FindControl("litComment")).Text;
                    // A blank parent id means the link was removed. Either way the heading is
                    // rewritten, so this row does not match any later type test.
                    if (parentTicketID.Trim() == string.Empty)
                    {
                        activityType = SMResources.Ticketing_ParentTicket + " " + SMResources.RemovedText;
                    }
                    else
                    {
                        activityType = SMResources.Ticketing_ParentTicket + " " + SMResources.AssociatedText;
                    }
                }

                if (activityType == SMResources.MachineNameText)
                {
                    string assetName = ((Literal)e.Item.FindControl("litComment")).Text;
                    // A blank asset name means the association was removed, so "removed" goes into
                    // the heading. Otherwise the comment keeps the new asset name under a
                    // "changed" heading.
                    if ((assetName == string.Empty) || (assetName == "&nbsp;"))
                    {
                        activityType = SMResources.AssociatedAssetText;
                        combinedName = SMResources.RemovedText;
                    }
                    else
                    {
                        activityType = SMResources.AssociatedAssetText + " " + SMResources.ChangedText;
                    }
                }

                //checks location path or Non location messages
                if (activityType == SMResources.LocationText)
                {
                    string locVal = ((Literal)e.Item.FindControl("litComment")).Text;
                    if ((locVal == string.Empty) || (locVal == "&nbsp;")) 
                    {
                        //Empty, null or blank
                        activityType = "";
                        combinedName = SMResources.RemovedText;
                    }
                    else
                    {
                        //Id will be post migration, need to parse and convert
                        int locationID;
                        // Only a numeric value is looked up as a location id and shown as location
                        // text. A non-numeric, non-blank value keeps its original heading and
                        // text.
                        if (Int32.TryParse(locVal, out locationID))
                        {
                            activityType = SMResources.LocationText + " " + SMResources.ChangedText;
                            ((Literal)e.Item.FindControl("litComment")).Text = Location.GetLocationTextFromID(locationID);
                        }
                    }
                }

                // Example: a status row gives the status resource text followed by a label holding
                // the translated status value.
                combinedName = activityType + " " + combinedName;
                ((Literal)e.Item.FindControl("litUserName")).Text = combinedName;
            }

            // A blank date shows nothing. Otherwise the text is parsed with the current culture
            // and shown as a relative time.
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
    /// Turns a timestamp into relative text. Under 60 s it shows seconds, under 120 s "a minute
    /// ago", under 45 min the minute count, and under 90 min "an hour ago". Under 24 h on the same
    /// calendar day it shows the hour count, and anything else gets the full date and time. For
    /// example, 95 minutes earlier today gives "1 hours ago", while 3 hours ago across midnight
    /// gives the full date.
    /// </summary>
    public static string FormatCommentDate(DateTime dt)
    {
        TimeSpan span = new TimeSpan(DateTime.Now.Ticks - dt.Ticks);
        // Thresholds compare the absolute span, but the displayed parts come from the signed span.
        double totalSeconds = Math.Abs(span.TotalSeconds);
        if (totalSeconds < 60)
            return span.Seconds == 1 ? "one second ago" : span.Seconds + " seconds ago";
        else if (totalSeconds < 120)
            return "a minute ago";
        else if (totalSeconds < (45 * 60))
            return span.Minutes + " minutes ago";
        else if (totalSeconds < (90 * 60))
            return "an hour ago";
        else if (totalSeconds < (24 * 60 * 60) && DateTime.Now.Date == dt.Date)
            return span.Hours + " hours ago";
        else
            return dt.ToString("MMMM dd yyyy hh:mm:ss tt");
    }

    /// <summary>
    /// Builds a two-character badge from a name. "John Q. Smith Jr." becomes "John Q Smith", then
    /// "JS". A single word such as "Madonna" gives one letter, so the first two characters "MA" are
    /// used. Four words such as "Anna Maria Lopez Diaz" do not match the capture regex, so the text
    /// stays whole and is cut to "AN".
    /// </summary>
    public static string ExtractInitialsFromName(string name)
    {
        // Strip non-alphanumeric characters
        var initials = Regex.Replace(name, "[\\p{P}\\p{S}\\p{C}\\p{N}]+", "");

        // Replace all separators with a single space
        initials = Regex.Replace(initials, @"\p{Z}+", " ");

        // Remove suffixes
        initials = Regex.Replace(initials.Trim(), @"\s+(?:[JS]R|I{1,3}|I[VX]|VI{0,3})$", "", RegexOptions.IgnoreCase);

        // Extract up to two initials from the remaining string
        // This is done with a regex instead of splitting on " " to account for
        // cases such as getting the first and last initials when given
        // "first middle last" or "first m last".
        initials = Regex.Replace(initials, @"^(\p{L})[^\s]*(?:\s+(?:\p{L}+\s+(?=\p{L}))?(?:(\p{L})\p{L}*)?)?$", "$1$2").Trim();

        if (initials.Length > 2)
        {
            // Keep only the first two characters
            initials = initials.Substring(0, 2);
        }
        else if (initials.Length < 2)
        {
            // Take two letters from the name instead of one.
            initials = name.Length >= 2 ? name.Substring(0, 2) : name;
        }

        return initials.ToUpperInvariant();
    }

    /// <summary>
    /// Shows the translated status text for each customer-history row. Blank cells, which arrive as
    /// "&amp;nbsp;", are left alone.
    /// </summary>
    protected void lstCustomerHistory_ItemDataBound(object sender, ListViewItemEventArgs e)
    {
        if (e.Item.ItemType == ListViewItemType.DataItem)
        {
            
            //fill status text translation
            if (((Literal)e.Item.FindControl("litCustomerTicketStatus")).Text != "&nbsp;")
            {
                ((Literal)e.Item.FindControl("litCustomerTicketStatus")).Text = Ticket.GetStatusTranslatedValue(((Literal)e.Item.FindControl("litCustomerTicketStatus")).Text);
            }             
        }
    }

    /// <summary>
    /// Does the same status translation for asset-history rows.
    /// </summary>
    protected void lstAssetHistory_ItemDataBound(object sender, ListViewItemEventArgs e)
    {
        if (e.Item.ItemType == ListViewItemType.DataItem)
        {
            //fill status text translation
            if (((Literal)e.Item.FindControl("litAssetStatus")).Text != "&nbsp;")
            {
                ((Literal)e.Item.FindControl("litAssetStatus")).Text = Ticket.GetStatusTranslatedValue(((Literal)e.Item.FindControl("litAssetStatus")).Text);
            }
        }
    }

    /// <summary>
    /// Returns a readable size for a file given by virtual path, or an empty string when the file
    /// does not exist.
    /// </summary>
    protected static string GetFileSize(string filename)
    {
        string FileSize = string.Empty;

        if (System.IO.File.Exists(System.Web.HttpContext.Current.Server.MapPath(filename)))
        {
            String[] sizes = { "B", "KB", "MB", "GB", "TB" };
            Double len = new System.IO.FileInfo(System.Web.HttpContext.Current.Server.MapPath(filename)).Length;

            int order = 0;
            // Divides by 1024 until the value is under 1024 or TB is reached. For example,
            // 1,572,864 bytes becomes 1536 KB, then 1.5 MB, and "0.#" formats it as "1.5 MB".
            while (len >= 1024 && order < sizes.Length - 1)
            {
                order++;
                len = len / 1024;
            }

            FileSize = string.Format("{0:0.#} {1}", len, sizes[order]);

        }
        return FileSize;
    }

    /// <summary>
    /// Switches the activity list between two declared data sources and rebinds. Checked uses
    /// SqlDS_GvTicket_PrevComments, and unchecked uses the _old source.
    /// </summary>
    protected void cbShowAllActivity_CheckedChanged(object sender, EventArgs e)
    {
        //update comments resultset for previous comments 
        if (cbShowAllActivity.Checked)
        {
            Comments.DataSourceID = "SqlDS_GvTicket_PrevComments";
            Comments.DataBind();
            upActivity.Update();
        }
        else
        {
            //default
            Comments.DataSourceID = "SqlDS_GvTicket_PrevComments_old";
            Comments.DataBind();
            upActivity.Update();
        }
    }

    /// <summary>
    /// Looks for an agent-linked asset on the ticket in three places in order: ManagedSystem_ID on
    /// Assets, the MDM Chrome assignment, then the MDM device assignment. The first non-null value
    /// found skips the remaining queries.
    /// </summary>
    protected void GetSystemDetails(int ticketid)
    {
        bool isAgentAsset = false;

        //initialize 
        plSystemDetails.Controls.Clear();

        //Scalar to check for garlaVo assets
        object chromeId;
        using (var conn = new SqlConnection(Globals.ConnString))
        using (var garlavoAssetCmd = new SqlCommand("SELECT ManagedSystem_ID FROM Assets WHERE Asset_ID IN (SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = @ticketid)", conn))
        {
            garlavoAssetCmd.Parameters.AddWithValue("ticketid", ticketid);
            conn.Open();
            // ExecuteScalar returns null when no row matches and DBNull when the first row's
            // column is null, so both count as not found.
            chromeId = garlavoAssetCmd.ExecuteScalar();
            conn.Close();
        }

        if (chromeId != null && chromeId != DBNull.Value)
        {
            isAgentAsset = true;
        }

        if (!isAgentAsset)
        {
            //check for MDM Chrome
            using (var conn = new SqlConnection(Globals.ConnString))
            using (var mdmChromeCmd = new SqlCommand("SELECT ChromeID FROM MDM_Chrome_Asset_Assignment WHERE AssetID IN (SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = @ticketid)", conn))
            {
                mdmChromeCmd.Parameters.AddWithValue("ticketid", ticketid);
                conn.Open();
                chromeId = mdmChromeCmd.ExecuteScalar();
                conn.Close();

                if (chromeId != null && chromeId != DBNull.Value)
                {
                    isAgentAsset = true;
                }
            }
        }
        if (!isAgentAsset)
        {
            //check for MDM Device
            using (var conn = new SqlConnection(Globals.ConnString))
            using (var mdmAssetCmd = new SqlCommand("SELECT MDMID FROM MDM_Asset_Assignment WHERE AssetID IN (SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = @ticketid)", conn))
            {
                mdmAssetCmd.Parameters.AddWithValue("ticketid", ticketid);
                conn.Open();
                chromeId = mdmAssetCmd.ExecuteScalar();
                conn.Close();

                if (chromeId != null && chromeId != DBNull.Value)
                {
                    isAgentAsset = true;
                }
            }
        }

        if (isAgentAsset)
        {
            //load it
            hdnAssetID.Value = ticketid.ToString();
            // hdnAssetID receives the ticket id, and the system-details handler is then invoked
            // directly with a null sender.
            hdnBtnShowSystemDetails_Click(null, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Load checklist json via webmethod
    /// </summary>
    [WebMethod]
    public static string LoadChecklist(int id)
    {
        // Reads the same ChecklistResponse record as LoadChecklistResponse; only the returned
        // field differs. As a static page method, it has no access to page controls.
        var checklist = new ChecklistResponse();
        checklist.Load(id);
        return checklist.json;
    }

    /// <summary>
    /// Retrieves past response to a checklist
    /// </summary>
    [WebMethod]
    public static string LoadChecklistResponse(int id)
    {
        var checklist = new ChecklistResponse();
        checklist.Load(id);
        return checklist.response;
    }

    /// <summary>
    /// Rebuilds plCustomControls from the product's custom control definitions. This must run
    /// before PopulateCustomFields, which reads the controls from this panel.
    /// </summary>
    public void LoadCustomFields()
    {
        //clear the controls
        plCustomControls.Controls.Clear();

        List<Control> customControls = CustomControl.PRODUCT.SERVICEMANAGER.LoadCustomWebControls();

        //add the controls
        foreach (Control c in customControls)
        {
            plCustomControls.Controls.Add(c);
        }

        //render the controls
        upCustomFields.Update();
    }

    /// <summary>
    /// Populate custom fields for a ticket
    /// </summary>
    public void PopulateCustomFields(int ticketid)
    {
        List<CustomControl.Response> responses = new List<CustomControl.Response>();
        responses.Load(CustomControl.PRODUCT.SERVICEMANAGER, ticketid);

        // The controls are copied into a list before the panel is cleared, because clearing the
        // collection would lose them. The populated controls are then added back in the returned
        // order.
        List<Control> controls = plCustomControls.Controls.Cast<Control>().ToList();
        List<Control> populatedControls = controls.PopulateCustomControls(responses);

        plCustomControls.Controls.Clear();

        foreach (Control c in populatedControls)
        {
            plCustomControls.Controls.Add(c);
        }

        upCustomFields.Update();
    }
}
