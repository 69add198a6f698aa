/*
 * Code-behind for the knowledge base home page. On every request it checks for an expired session,
 * rebuilds the search-scope dropdown from fixed entries plus the category tree, shows the ticket
 * panel when a ticket ID arrives in the query string, and hides admin-only buttons from other
 * groups. The button handlers redirect to the search, dashboard, create and review pages, passing
 * along the hidden search-source value that the dropdown's onchange script fills in. The ticket ID
 * stored in hdnTicketID during load is what the add-comment handler later reads to save a comment
 * and redraw the ticket panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.Text;
using System.Web.Hosting;





public partial class KnowledgeBase_default : System.Web.UI.Page
{
    protected Literal Literal1;
    protected ImageButton btnCreateArticle;
    protected ImageButton btnEditArticle;
    protected ImageButton btnDeleteArticle;
    protected ImageButton btnReview;
    protected ImageButton btnGenerateDashboard;
    protected ASP.knowledgebase_customcontrols_categorytree_ascx ctrlTreeView;
    protected UpdatePanel upTreeView;
    protected Panel treeView;
    protected HiddenField hdnTicketID;
    protected Label lblTicketID;
    protected Label lblTicketEventLabel;
    protected Label lblTicketEvent;
    protected Label lblTicketPriorityLabel;
    protected Label lblTicketPriority;
    protected Label lblTicketStatusLabel;
    protected Label lblTicketStatus;
    protected Label lblTicketOpenLabel;
    protected Label lblTicketOpenDate;
    protected Label lblTicketDescriptionText;
    protected Label lblTicketDescription;
    protected Label lblTicketCommentText;
    protected Label lblTicketComments;
    protected TextBox txtComment;
    protected TextBox txtTimeSpent;
    protected CheckBox cbCommentType;
    protected Button btnAddComment;
    protected Label lblCommentWarning;
    protected UpdatePanel upTicket;
    protected Panel panelTicketDetails;
    protected TextBox txtSearch;
    protected LinkButton btnSearch;
    protected Label Label1;
    protected DropDownList ddlAdvancedSearch;
    protected HiddenField hdnSearchSource;
    protected UpdatePanel upSearch;

    #region Event Handlers
    protected void Page_Load(object sender, EventArgs e)
    {
        //This makes sure our Session still exists, if it does not, go to our custom session expired page
        if (this.Context.Session != null)
        {
            // A new session while the browser still sends an ASP.NET session cookie means the old
            // session timed out, not that this is a first visit, so only that case redirects.
            if (Session.IsNewSession)
            {
                string szCookieHeader = Request.Headers["Cookie"];
                if ((null != szCookieHeader) && (szCookieHeader.IndexOf("ASP.NET_SessionId") >= 0))
                {
                    //Session has expired
                    Response.Redirect("~/sessionend.aspx");
                }
            }
        }

        // This runs on postbacks too, so the dropdown is refilled and reset to its first item each
        // time. The chosen scope therefore reaches the handlers through hdnSearchSource, not
        // through the dropdown's selection.
        PopulateAdvancedSearch();
        ddlAdvancedSearch.Attributes.Add("onchange", "populateHiddenSearchSource()");

        //Get Ticket ID, if available, from query string
        if (Request.QueryString["qryTicketID"] != null)
        {
            string qryTicketID = Request.QueryString["qryTicketID"];
            // An absent or empty qryTicketID hides the panel. Any other value is stored unchanged
            // in hdnTicketID and passed to the ticket lookup.
            if (qryTicketID != "")
            {
                panelTicketDetails.Visible = true;
                hdnTicketID.Value = qryTicketID;
                GetTicketDetails(qryTicketID);
            }
            else
            {
                panelTicketDetails.Visible = false;
            }
        }
        else
        {
            panelTicketDetails.Visible = false;
        }

        // The user name is resolved to a key and then to a group. Only the exact string "Admin"
        // gets the enabled Review styling; every other group loses the Delete and Review buttons.
        String userGroup = UserDetails.GetUserGroup(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        if (userGroup == "Admin")
        {
            btnReview.Attributes.Remove("class");
            btnReview.Attributes.Add("class", "kbButton-Enabled");
            btnReview.Attributes.Add("style", "margin-left:20px;");
        }
        else
        {
            btnDeleteArticle.Visible = false;
            btnReview.Visible = false;
        }
    }

    protected void btnSearch_OnClick(object sender, EventArgs e)
    {
        // Only the search text is URL-encoded; the search source and ticket ID are appended as
        // they are.
        string searchString = Server.UrlEncode(txtSearch.Text.Trim());

        string searchSource = hdnSearchSource.Value;

        // Go to the Search Results page
        Response.Redirect("search.aspx?qrySearch=" + searchString + "&qrySearchSource=" + searchSource + "&qryTicketID=" + hdnTicketID.Value);
    }

    protected void btnGenerateDashboard_OnClick(object sender, EventArgs e)
    { 
        //redirect to dashboard
        string searchSource = hdnSearchSource.Value;

        // This handler always requests dashboard type 1.
        Response.Redirect("dashboard.aspx?qrySearchSource=" + searchSource + "&qryTicketID=" + hdnTicketID.Value + "&qryDashboardTypeID=" + 1);
    }

    protected void btnCreateArticle_OnClick(object sender, EventArgs e)
    {
        string searchSource = hdnSearchSource.Value;
        Response.Redirect("createform.aspx?qrySearchSource=" + searchSource + "&qryTicketID=" + hdnTicketID.Value);
    }

    protected void btnReview_OnClick(object sender, EventArgs e)
    {
        string searchSource = hdnSearchSource.Value;
        // Unlike the other redirects, this one does not pass the ticket ID along.
        Response.Redirect("reviewArticles.aspx?qrySearchSource=" + searchSource);
    }

    protected void GetTicketDetails(string ticketid)
    {
        DataSet dsTicketInfo = new DataSet();
        dsTicketInfo = Ticket.FetchTicketInfo(ticketid);
        // Only the first row of the first table is used. If there is no row, every ticket label
        // keeps its earlier value.
        if (dsTicketInfo.Tables[0].Rows.Count != 0)
        {
            DataRow dr;
            dr = dsTicketInfo.Tables[0].Rows[0];
            // The resource text holds a "{0}" placeholder, which is replaced with the ticket
            // number.
            lblTicketID.Text = Resources.SMResources.TicketingPrevCommentsPopupLabelTicketNum.Replace("{0}", dr["Ticket_ID"].ToString());
            lblTicketEvent.Text = SMEvent.GetTranslatedTypeName(Convert.ToInt32(dr["Event_ID"].ToString()));
            lblTicketPriority.Text = Ticket.GetPriorityFromPriority_ID(Convert.ToInt32(dr["Priority_ID"].ToString()));
            lblTicketStatus.Text = Ticket.GetStatusTranslatedValue(dr["Status_ID"].ToString());
            DateTime dateCreated = new DateTime();
            dateCreated = Convert.ToDateTime(dr["Opened_DT"].ToString());
            // The "H" format gives a 24-hour hour with no leading zero.
            lblTicketOpenDate.Text = dateCreated.ToString("MMMM dd, yyyy H:mm:ss");
            // The summary is HTML-encoded because the label writes its text into the page as raw
            // markup.
            lblTicketDescription.Text = Server.HtmlEncode(dr["summary"].ToString());

            //Get Ticket Comments
            DataSet dsTicketComments = new DataSet();
            dsTicketComments = Ticket.FetchTicketComments(ticketid);
            string ticketComment = string.Empty;
            string commentText = string.Empty;
            DateTime commentDate = new DateTime();
            if (dsTicketComments.Tables[0].Rows.Count != 0)
            {
                foreach (DataRow drCom in dsTicketComments.Tables[0].Rows)
                {
                    commentText = Server.HtmlEncode(drCom["comment"].ToString());
                    commentDate = System.Convert.ToDateTime(drCom["Modified_DT"].ToString());
                    // Each comment is encoded before it is wrapped in markup, so only the tags
                    // built here render as HTML. Comments are joined in the order the rows were
                    // returned.
                    ticketComment = ticketComment + commentText + "<br />" + "<span style='font-size:smaller;font-style:italic;'>" + Resources.SMResources.CommentLeftAt + " " + commentDate.ToString("MMMM dd, yyyy H:mm:ss") + "</span><br /><br />";
                }
            }
            // Stored "{newline}" tokens become line breaks. HtmlEncode leaves braces alone, so the
            // tokens survive the earlier encoding. With no comments, the label is set to an empty
            // string.
            lblTicketComments.Text = ticketComment.Replace("{newline}", "<br />");
        }
    }

    protected void btnAddComment_OnClick(object sender, EventArgs e)
    {
        lblCommentWarning.Visible = false;
        string comments = txtComment.Text;
        // Only an exactly empty box shows the warning. Whitespace-only text is still saved.
        if (comments != "")
        {
            string strTimeSpent = txtTimeSpent.Text;
            int timeSpent = 0;
            // Blank or non-numeric time is recorded as 0.
            Int32.TryParse(strTimeSpent, out timeSpent);
            Ticket.TicketCommentType commentType = Ticket.TicketCommentType.Public;
            if (cbCommentType.Checked)
            {
                commentType = Ticket.TicketCommentType.Private;
            }

            // hdnTicketID must hold a numeric ID here; an empty or non-numeric value makes
            // Convert.ToInt32 throw.
            Ticket.ApplyNewComment(Convert.ToInt32(hdnTicketID.Value), Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), comments, timeSpent, commentType);
            // The ticket is reloaded so the new comment appears, and then only the ticket update
            // panel is asked to refresh.
            GetTicketDetails(hdnTicketID.Value);
            upTicket.Update();
        }
        else
        {
            lblCommentWarning.Visible = true;
        }
    }

    #endregion

    #region Methods
    private void PopulateAdvancedSearch()
    {
        // Clearing first is needed because this runs on every load; without it, items would pile
        // up.
        ddlAdvancedSearch.Items.Clear();

        // Add Default values
        ddlAdvancedSearch.Items.Add(new ListItem(Resources.SMResources.KnowledgeBase_EverythingText, "everything"));

        ddlAdvancedSearch.Items.Add(new ListItem(Resources.SMResources.KnowledgeBase_TicketsText, "tickets"));
        ddlAdvancedSearch.Items.Add(new ListItem(Resources.SMResources.KnowledgeBaseText, "articles"));

        // Add categories available
        DataTable dt = KB.Categories.Categories.FetchSortedCategoryList();
        if (dt.Rows.Count > 0)
        {
            // Top-level categories are the rows whose ParentID is 0.
            RecursiveFillFilterDropDown(dt, 0, ddlAdvancedSearch);
        }

        ddlAdvancedSearch.SelectedIndex = 0;
    }

    /// <summary>
    /// This field tracks recursion depth for indentation. It starts at -1 so the top-level call
    /// works at depth 0, and each call raises it on entry and lowers it on exit.
    /// </summary>
    int level = -1;
    private void RecursiveFillFilterDropDown(DataTable dtParent, int parentID, DropDownList ddl)
    {
        level += 1;

        StringBuilder strSpace = new StringBuilder();
        strSpace.Append("&nbsp;");
        // The indent is one &nbsp; plus three per level, so a depth-2 category gets seven.
        for (int k = 0; k < level; k++)
        {
            strSpace.Append("&nbsp;&nbsp;&nbsp;");
        }

        DataView dv = new DataView(dtParent);
        // Only the direct children of parentID are selected here.
        dv.RowFilter = string.Format("ParentID = {0}", parentID);
        if (dv.Count > 0)
        {
            // Each child is added and its subtree is filled before the next sibling, so the list
            // follows depth-first tree order. HtmlDecode turns the &nbsp; entities into real
            // non-breaking spaces, because the dropdown encodes item text when it renders.
            // Category names are decoded as well.
            for (int i = 0; i < dv.Count; i++)
            {
                //Fills dropdownlist
                ddl.Items.Add(new ListItem(Server.HtmlDecode(strSpace.ToString() + dv[i]["name"].ToString()), dv[i]["ID"].ToString()));
                RecursiveFillFilterDropDown(dtParent, Int32.Parse(dv[i]["ID"].ToString()), ddl);
            }
        }

        level -= 1;
    }
    #endregion
}
