/*
 * Renders one ticket, chosen by the qryArticleID query value, inside a knowledge-base page, with
 * an optional compact panel for a second ticket (qryTicketID) where comments can be added.
 * Page_Load runs on every request, postbacks included. It rebuilds the search-source dropdown,
 * restores the chosen source, fills the ticket panel, shows the review button only to the Admin
 * group, renders the main ticket through ViewArticle and sets the breadcrumb. The hidden fields
 * hdnTicketID and hdnSearchSource carry state across postbacks, and the button handlers pass them
 * on to the other knowledge-base pages. The level field holds the recursion depth used while
 * building the category entries.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;


public partial class KnowledgeBase_viewTicket : System.Web.UI.Page
{
    // Used for populating the AdvancedSearch dropdown
    int level = -1;

    /// <summary>
    /// Runs before any button handler on a postback, so the dropdown, the panel and the main ticket
    /// are rebuilt every time. A button's Response.Redirect then replaces the rendered output.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        #region Populate Advanced Search dropdown, Perform Checks

        // PopulateAdvancedSearch selects index 0, so the query-string check below must come after
        // it to override that default.
        PopulateAdvancedSearch();

        // Attach client side javascript function to advanced search dropdown
        ddlAdvancedSearch.Attributes.Add("onchange", "populateHiddenSearchSource()");

        // If we select a different dropdown than what we clicked into the page with
        // then we want to retain the previously searched for text, but use the new dropdown
        // to perform the search with
        if (Request.QueryString["qrySearchSource"] != null)
        {
            string qrySearchSource = Request.QueryString["qrySearchSource"];

            // Make sure the value passed in was not empty
            if (qrySearchSource != "")
            {
                // The value must match an item added by PopulateAdvancedSearch: everything,
                // tickets, articles or a category ID.
                ddlAdvancedSearch.SelectedValue = qrySearchSource;
            }
        }

        #endregion

        #region Check for a Ticket ID, populate Ticket Details Panel

        // A null value, when the key is absent, and an empty value both hide the panel below.
        string qryTicketID = Request.QueryString["qryTicketID"];

        #region Check the query string, if qryTicketID is null or empty, hide the panel

        // Check Query String
        if (Request.QueryString["qryTicketID"] != null)
        {
            if (qryTicketID != "")
            {
                panelTicketDetails.Visible = true;
                // The ticket ID is stored in a hidden field so btnAddComment_OnClick and the
                // redirect handlers can read it after a postback.
                hdnTicketID.Value = qryTicketID;
                GetTicketDetails(qryTicketID);
            }
            else
            {
                panelTicketDetails.Visible = false;
            }
        }
        // Visibility of the ticket info
        else
        {
            panelTicketDetails.Visible = false;
        }

        #endregion

        #region Check if Admin, enable review articles button

        // Resolves the current user name to its key and then to its group name. Only the exact
        // string "Admin" enables the button.
        string group = UserDetails.GetUserGroup(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        if (group == "Admin")
        {
            // Enable the review articles button
            btnReview.Attributes.Remove("class");
            // Replaces the existing class, removed just above, with the enabled style.
            btnReview.Attributes.Add("class", "kbButton-Enabled");
            btnReview.Attributes.Add("style", "margin-left:20px;");
        }
        else
        {
            btnReview.Visible = false;
        }

        #endregion
        #endregion

        #region View Article by ID, User Page Hit

        // Populate main content
        string qryArticleID = Request.QueryString["qryArticleID"];
        // A missing or empty ID goes to default.aspx. Response.Redirect(url) ends the response, so
        // the breadcrumb code is not reached. A non-numeric value makes Convert.ToInt32 throw a
        // FormatException.
        if (qryArticleID != "" && qryArticleID != null)
        {
            // View Article
            ViewArticle(Convert.ToInt32(qryArticleID));
            hdnArticleID.Value = qryArticleID;
        }
        else
        {
            Response.Redirect("default.aspx");
        }

        #endregion

        #region Set Breadcrumbs

        StringBuilder breadCrumbs = new StringBuilder();

        if (qryArticleID != "")
        {
            // For ID 42 the text is the ticketing title, then " > ", then the tickets label, a
            // space and 42.
            breadCrumbs.Append(Resources.SMResources.TicketingPageTitle + " > " + Resources.SMResources.KnowledgeBase_TicketsText + " " + qryArticleID.ToString());
        }

        litBreadCrumbs.Text = breadCrumbs.ToString();

        #endregion
    }

    #region View Article

    /// <summary>
    /// This function will populate the controls on the page with the appropriate
    /// information/values necessary to have this article display correctly.
    /// </summary>
    /// <param name="articleid"></param>
    protected void ViewArticle(int articleid)
    {
        // Every field starts empty, so the labels render blank when the lookup does not return
        // exactly one row.
        string articleName = string.Empty;
        string priority = string.Empty;
        string status = string.Empty;
        string eventType = string.Empty;
        string customer_name = string.Empty;
        string email = string.Empty;
        string winlogin = string.Empty;
        string sysname = string.Empty;
        string ip = string.Empty;
        string siteName = string.Empty;
        string location = string.Empty;
        string roomNumber = string.Empty;
        string assetClassification = string.Empty;
        string openDate = string.Empty;
        string closeDate = string.Empty;

        DataSet ds = Ticket.FetchTicketInfo(articleid.ToString());

        if (ds.Tables.Count > 0)
        {
            // Requires exactly one matching row. Zero rows or duplicate rows leave all fields
            // empty.
            if (ds.Tables[0].Rows.Count == 1)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                articleName = dr["summary"].ToString();
                // Priority, status, event type, site, location and asset classification are IDs
                // translated by helper lookups, not values shown as stored.
                priority = Ticket.GetPriorityFromPriority_ID(Convert.ToInt32(dr["Priority_ID"].ToString()));
                status = Ticket.GetStatusTranslatedValue(dr["Status_ID"].ToString());
                eventType = SMEvent.GetTranslatedTypeName(Convert.ToInt32(dr["Event_ID"].ToString()));
                customer_name = dr["Customer_Name"].ToString();
                email = dr["Customer_Email"].ToString();
                winlogin = dr["Customer_WinLogin"].ToString();
                siteName = SMSite.GetSiteName(new Guid(dr["Site_ID"].ToString()));
                location = Location.GetLocationTextFromID(Convert.ToInt32(dr["Suggested_Location"].ToString()));
                roomNumber = dr["RoomNumber"].ToString();
                // Formats as full month name, two-digit day, four-digit year and 24-hour time with
                // an unpadded hour.
                openDate = Convert.ToDateTime(dr["Opened_DT"].ToString()).ToString("MMMM dd, yyyy H:mm:ss");
                closeDate = dr["Closed_DT"].ToString();
                System.DateTime closeDT;
                closeDT = new System.DateTime();
                // If parsing fails, for example on an empty string from a null column, TryParse
                // sets closeDT to DateTime.MinValue, which the check below turns into a blank
                // close date.
                DateTime.TryParse(closeDate, out closeDT);
                if (closeDT != DateTime.MinValue)
                {
                    closeDate = closeDT.ToString("MMMM dd, yyyy H:mm:ss");
                }
                else
                {
                    closeDate = "";
                }
                // The asset is found through the ticket's own ID column, and its classification
                // name is looked up from that.
                assetClassification = SMAsset.GetAssetClassificationName(Ticket.GetAssetIDFromTicket(Convert.ToInt32(dr["Ticket_ID"].ToString())));
                sysname = dr["System_Name"].ToString();
                ip = dr["IP_Address"].ToString();
            }
        }

        DataTable ticketAttachments = new DataTable();
        StringBuilder sb = new StringBuilder();
        ticketAttachments = Ticket.GetAttachmentsForTicket(articleid);
        if (ticketAttachments.Rows.Count > 0)
        {
            foreach (DataRow dr in ticketAttachments.Rows)
            {
                string filename = dr["attachment_url"].ToString();
                // Attachments are addressed relative to the page, under a folder named after the
                // ticket ID.
                string uploadlocation = "../TicketAttachments/" + articleid + "/" + filename;
                // The link keeps the full stored file name, but the visible text drops its first
                // 37 characters. A name shorter than that makes Substring throw
                // ArgumentOutOfRangeException.
                sb.Append("<a href='" + HttpUtility.HtmlAttributeEncode(uploadlocation) + "' target='_blank'>" + HttpUtility.HtmlEncode(filename.Substring(37)) + "</a><br />");
            }
        }

        // Set Labels accordingly
        lblViewSummaryContent.Text = HttpUtility.HtmlEncode(articleName);
        lblSiteName.Text = HttpUtility.HtmlEncode(siteName);
        lblLocation.Text = HttpUtility.HtmlEncode(location);
        lblRoomNumber.Text = HttpUtility.HtmlEncode(roomNumber);
        lblEvent.Text = HttpUtility.HtmlEncode(eventType);
        lblPriority.Text = HttpUtility.HtmlEncode(priority);
        lblStatus.Text = HttpUtility.HtmlEncode(status);

        // Details
        lblCustomerName.Text = HttpUtility.HtmlEncode(customer_name);
        lblCustomerEmail.Text = HttpUtility.HtmlEncode(email);
        lblCustomerLogin.Text = HttpUtility.HtmlEncode(winlogin);
        // Both dates come from DateTime formatting or are empty, so they are assigned without
        // encoding.
        lblOpenDate.Text = openDate;
        lblCloseDate.Text = closeDate;
        lblAssetName.Text = HttpUtility.HtmlEncode(sysname);
        lblAssetIP.Text = HttpUtility.HtmlEncode(ip);
        lblAssetClassification.Text = HttpUtility.HtmlEncode(assetClassification);
        // This holds markup built above, with each URL and name already encoded, so it is not
        // encoded again.
        lblAttachments.Text = sb.ToString();

        // View Comments
        string comments_string = string.Empty;

        DataSet ds_tickets = new DataSet();
        ds_tickets = Ticket.FetchTicketComments(articleid.ToString());

        if (ds_tickets.Tables.Count > 0)
        {
            if (ds_tickets.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds_tickets.Tables[0].Rows)
                {
                    // Each comment is encoded and then wrapped in a paragraph with a rule after
                    // it.
                    comments_string = comments_string + "<p>" + HttpUtility.HtmlEncode(dr["comment"].ToString()) + "</p>" + "<hr />";
                }
            }
        }

        // HtmlEncode leaves braces alone, so the {newline} token survives encoding and becomes a
        // real line break here.
        lblViewContent.Text = comments_string.Replace("{newline}", "<br />");
    }

    #endregion

    #region Button Event Handlers

    protected void btnSearch_OnClick(object sender, EventArgs e)
    {
        // Only the keyword is URL-encoded. The search source and ticket ID are appended as they
        // are.
        string searchKeyword = this.Server.UrlEncode(txtSearch.Text.Trim());
        string qrySearchSource = hdnSearchSource.Value;
        Response.Redirect("search.aspx?qrySearch=" + searchKeyword + "&qrySearchSource=" + qrySearchSource + "&qryTicketID=" + hdnTicketID.Value);
    }

    protected void btnGenerateDashboard_OnClick(object sender, EventArgs e)
    {
        string qrySearchSource = hdnSearchSource.Value;
        // The dashboard type is always 1 from this page.
        Response.Redirect("dashboard.aspx?qrySearchSource=" + qrySearchSource + "&qryTicketID=" + hdnTicketID.Value + "&qryDashboardTypeID=1");
    }

    protected void btnCreateArticle_OnClick(object sender, EventArgs e)
    {
        string qrySearchSource = hdnSearchSource.Value;
        Response.Redirect("createform.aspx?qrySearchSource=" + qrySearchSource + "&qryTicketID=" + hdnTicketID.Value);
    }

    protected void btnReview_OnClick(object sender, EventArgs e)
    {
        string qrySearchSource = hdnSearchSource.Value;
        Response.Redirect("reviewArticles.aspx?qrySearchSource=" + qrySearchSource + "&qryTicketID=" + hdnTicketID.Value);
    }

    #endregion

    #region Get Ticket Details

    /// <summary>
    /// Fills the compact ticket panel. Page_Load calls it on load, and btnAddComment_OnClick calls
    /// it again so a new comment appears.
    /// </summary>
    protected void GetTicketDetails(string ticketid)
    {
        DataSet ds = new DataSet();
        ds = Ticket.FetchTicketInfo(ticketid);

        // Unlike ViewArticle, this indexes Tables[0] directly and uses the first row whenever any
        // row exists.
        if (ds.Tables[0].Rows.Count != 0)
        {
            DataRow dr = ds.Tables[0].Rows[0];
            // The resource template's {0} placeholder is replaced with the ticket ID as text.
            lblTicketID.Text = Resources.SMResources.TicketingPrevCommentsPopupLabelTicketNum.Replace("{0}", dr["Ticket_ID"].ToString());
            lblTicketEvent.Text = HttpUtility.HtmlEncode(SMEvent.GetTranslatedTypeName(Convert.ToInt32(dr["Event_ID"].ToString())));
            lblTicketPriority.Text = HttpUtility.HtmlEncode(Ticket.GetPriorityFromPriority_ID(Convert.ToInt32(dr["Priority_ID"].ToString())));
            lblTicketStatus.Text = HttpUtility.HtmlEncode(Ticket.GetStatusTranslatedValue(dr["Status_ID"].ToString()));

            DateTime opened_date = new DateTime();
            opened_date = Convert.ToDateTime(dr["Opened_DT"].ToString());

            lblTicketOpenDate.Text = opened_date.ToString("MMMM dd, yyyy H:mm:ss");

            lblTicketDescription.Text = HttpUtility.HtmlEncode(dr["summary"].ToString());

            // Comments
            DataSet ds_comments = new DataSet();
            ds_comments = Ticket.FetchTicketComments(ticketid);

            string commentString = string.Empty;
            string commentText = string.Empty;
            DateTime modDate = new DateTime();

            if (ds_comments.Tables[0].Rows.Count != 0)
            {
                foreach (DataRow dr_comments in ds_comments.Tables[0].Rows)
                {
                    commentText = HttpUtility.HtmlEncode(dr_comments["comment"].ToString());
                    // Each comment row needs a Modified_DT value that Convert.ToDateTime can
                    // parse.
                    modDate = Convert.ToDateTime(dr_comments["Modified_DT"].ToString());

                    commentString = commentString + commentText + "<br />";
                    // Each comment is followed by an italic line giving the resource prefix and
                    // the modification time, then a blank line.
                    commentString = commentString + "<span style='font-size:smaller;font-style:italic;'>" + Resources.SMResources.CommentLeftAt + " " + modDate.ToString("MMMM dd, yyyy H:mm:ss") + "</span><br /><br />";
                }
            }

            lblTicketComments.Text = commentString.Replace("{newline}", "<br />");
        }
    }
    #endregion

    #region Add Comment

    protected void btnAddComment_OnClick(object sender, EventArgs e)
    {
        // Any warning left from an earlier failed attempt is hidden before the input is checked
        // again.
        lblCommentWarning.Visible = false;
        string comment = txtComment.Text;

        // Only an exactly empty box is refused. A comment of spaces only is saved.
        if (comment != "")
        {
            string timeSpent = txtTimeSpent.Text;
            int timeSpentMinutes = 0;
            // A blank or non-numeric time entry leaves timeSpentMinutes at 0.
            Int32.TryParse(timeSpent, out timeSpentMinutes);
            Ticket.TicketCommentType commentType = Ticket.TicketCommentType.UserComment;

            // Is a technician, check if the checkbox is checked or not, we may have a private comment
            if (cbCommentType.Checked)
            {
                // When the checkbox is ticked, the comment is stored as a technician comment
                // instead of a user comment.
                commentType = Ticket.TicketCommentType.TechnicianComment;
            }

            // Add a new comment to the database, do not connect to an email
            Ticket.ApplyNewComment(Convert.ToInt32(hdnTicketID.Value),
                Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), comment, /*user id and comment string*/
                timeSpentMinutes, commentType);

            // Refresh the Ticket comments list
            GetTicketDetails(hdnTicketID.Value);

            // Update the ticket panel
            upTicket.Update();
        }
        else
        {
            lblCommentWarning.Visible = true;
        }
    }

    #endregion

    #region Advanced Search Population and Filtering

    /// <summary>
    /// Used to fill the Advanced options dropdown
    /// </summary>
    /// <param name="dtParent"></param>
    /// <param name="parentID"></param>
    /// <param name="ddl"></param>
    private void RecursiveFillFilterDropDown(DataTable dtParent, int parentID, DropDownList ddl)
    {
        // The level field starts at -1, so the first call works at depth 0. Each call raises it on
        // entry and lowers it on exit.
        level++;

        // Create left spacer string
        StringBuilder currentSpacer = new StringBuilder();
        // The spacer is one entity plus three per level. Depth 0 gives 1, and depth 2 gives 7.
        currentSpacer.Append("&nbsp;");

        for (int n = 0; n < level; n++)
        {
            currentSpacer.Append("&nbsp;&nbsp;&nbsp;");
        }

        DataView dvResults = new DataView(dtParent);
        // Selects the direct children of parentID. The top-level call passes 0, so root categories
        // must have ParentID 0.
        dvResults.RowFilter = string.Format("ParentID = {0}", parentID);

        if (dvResults.Count > 0)
        {
            for (int i = 0; i < dvResults.Count; i++)
            {
                // HtmlDecode turns the entities into non-breaking space characters, so the list
                // text is indented.
                ddl.Items.Add(new ListItem(Server.HtmlDecode(currentSpacer.ToString() + dvResults[i]["name"].ToString()), dvResults[i]["ID"].ToString()));
                // Recursing right after adding an item places each category's children directly
                // below it, depth first.
                RecursiveFillFilterDropDown(dtParent, int.Parse(dvResults[i]["ID"].ToString()), ddl);
            }
        }

        // Restores the depth for the caller's remaining siblings.
        level--;
    }

    private void PopulateAdvancedSearch()
    {
        // Clearing first keeps items from doubling, since this runs on every load.
        ddlAdvancedSearch.Items.Clear();
        ddlAdvancedSearch.Items.Add(new ListItem(Resources.SMResources.KnowledgeBase_EverythingText, "everything"));
        ddlAdvancedSearch.Items.Add(new ListItem(Resources.SMResources.KnowledgeBase_TicketsText, "tickets"));
        ddlAdvancedSearch.Items.Add(new ListItem(Resources.SMResources.KnowledgeBaseText, "articles"));

        // Category entries follow the three fixed items, and their values are category IDs.
        DataTable dt = KB.Categories.Categories.FetchSortedCategoryList();
        if (dt.Rows.Count > 0)
        {
            RecursiveFillFilterDropDown(dt, 0, ddlAdvancedSearch);
        }

        // "everything" is the default until Page_Load applies qrySearchSource.
        ddlAdvancedSearch.SelectedIndex = 0;
    }
    #endregion
}
