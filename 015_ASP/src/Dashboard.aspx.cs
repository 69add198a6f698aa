/*
 * Runs the knowledge base dashboard page. Page_Load sets the date boxes from the hidden calendar
 * fields or a last-seven-days default, rebuilds the search source list, shows ticket details when
 * the query string names a ticket, and sets the admin-only buttons. On the first load only, it
 * fills the widget picker, gives a user with no widgets the default set, and loads the dashboard
 * user control. The button handlers either redirect to other pages, carrying the search source and
 * ticket id along, or change widgets and rebuild the expanded chart with its summary and
 * statistics grids. Hidden fields carry the date range, the selected widget and the ticket id
 * across postbacks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using AjaxControlToolkit;
using System.Web.UI.DataVisualization.Charting;
using GarlaVoDashboard;
using System.Collections.Generic;
using KnowledgeBaseDashboard;
using DataTableExtensions;

public partial class KnowledgeBase_Dashboard : System.Web.UI.Page
{
    /// <summary>
    /// Depth counter shared by both recursive category walks. It starts at -1 so the first call
    /// raises it to 0, giving top-level categories no extra indent. Every call lowers it again
    /// before returning, so after a full walk it is back to -1.
    /// </summary>
    private int level = -1;
    /// <summary>
    /// These four fields are set only inside the export handler. A new page instance is built for
    /// each request, so their values are lost between postbacks.
    /// </summary>
    private List<Dashboard.DashboardWidget> lstWidgets;
    private DateTime dashboardStart;
    private DateTime dashboardEnd;
    private string logoPath;

    protected void Page_Load(Object sender, EventArgs e)
    {
        //Open Edit Mode of Dashboard & Add onclick to editing img
        btnEditDashboard.Attributes.Add("onclick", "toggleOpenClose(this)");

        //handle the cal start and end dates
        if (hdnCalStart.Value != string.Empty)
        {
            // The hidden calendar values win over the defaults, so a range picked on the client
            // survives each postback. This runs on postbacks too, which keeps the text boxes in
            // step with the hidden fields.
            txtDashboardStart.Text = hdnCalStart.Value;
        } else
        {
            // The default range is the last seven days, written as short dates in the server's
            // culture.
            txtDashboardStart.Text = System.DateTime.Now.AddDays(-7).ToShortDateString();
        }

        if (hdnCalEnd.Value != string.Empty)
        {
            txtDashboardEnd.Text = hdnCalEnd.Value;
        } else
        {
            txtDashboardEnd.Text = System.DateTime.Now.ToShortDateString();
        }

        // The list is rebuilt and reset to its first item on every request, so the chosen search
        // source must be read from hdnSearchSource, not from the dropdown.
        PopulateAdvancedSearch();

        // The client-side handler copies the dropdown choice into the hidden search source field
        // that the redirects read.
        ddlAdvancedSearch.Attributes.Add("onchange", "populateHiddenSearchSource()");

		// The ticket panel appears only when the query string holds a non-empty ticket id. That id
		// is also stored in hdnTicketID so the comment and redirect handlers can use it later.
		if (Request.QueryString["qryTicketID"] != null)
		{
			string ticketid = Request.QueryString["qryTicketID"];

			if (ticketid != "")
			{
                panelTicketDetails.Visible = true;
                hdnTicketID.Value = ticketid;

                GetTicketDetails(ticketid);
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

        // Three chained lookups turn the login name into a user key and then into a group name.
        string currUser = UserDetails.GetCurrentUserName();
        string usr = UserDetails.GetUserPkFromUserName(currUser);
        string userGroup = UserDetails.GetUserGroup(usr);

        // This is an exact, case-sensitive match on "Admin". Users in any other group lose both
        // the delete and review buttons.
        if (userGroup == "Admin")
        {
            // The class is removed before it is added again, so the button ends up with only the
            // enabled class.
            btnReview.Attributes.Remove("class");
            btnReview.Attributes.Add("class", "kbButton-Enabled");
            btnReview.Attributes.Add("style", "margin-left:20px;");
        } else
        {
            btnDeleteArticle.Visible = false;
            btnReview.Visible = false;
        }

        // Widget setup runs only on the first load. Postback handlers that need the dashboard
        // rebuild it themselves.
        if (!Page.IsPostBack)
        {
            loadWidgets();

            int userID = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
            Dashboard.DashboardType dashboardType = Dashboard.DashboardType.KnowledgeBase;
            int widgetCount = Dashboard.GetWidgetCount(userID, dashboardType);
            // A user with zero widgets gets the default set before loadDashboard runs, so the
            // control has something to show.
            if (widgetCount == 0)
            {
                Dashboard.PopulateDefaultDashboard(userID, dashboardType);
            }

            loadDashboard();
        }
	}

	protected void btnSearch_OnClick(Object sender, EventArgs e)
	{
        // The text is trimmed before encoding, so input made only of spaces counts as empty and
        // goes to the default page instead.
        string qrySearch = Server.UrlEncode(txtSearch.Text.Trim());
        string searchSource = hdnSearchSource.Value;

        if (qrySearch != "")
        {
            // Passing true ends the response, so no code after the redirect runs.
            Response.Redirect("search.aspx?qrySearch=" + qrySearch + "&qryTicketID=" + hdnTicketID.Value + "&qrySearchSource=" + searchSource, true);
        }
        else
        {
            Response.Redirect("default.aspx?qryTicketID=" + hdnTicketID.Value + "&qrySearchSource=" + searchSource);
        }
    }

    protected void btnGenerateDashboard_OnClick(Object sender, EventArgs e)
    {
        string searchSource = hdnSearchSource.Value;

        // The date boxes are not used here. The link always asks for the seven days ending now.
        DateTime start = System.DateTime.Now.AddDays(-7);
        DateTime end = System.DateTime.Now;

        // The dashboard type is sent as the integer value of the enum.
        Response.Redirect("dashboard.aspx?qrySearchSource=" + searchSource + "&qryTicketID=" + hdnTicketID.Value + "&qryDashboardTypeID=" + ((int)Dashboard.DashboardType.KnowledgeBase).ToString() + "&qryDashboardStart=" + start.ToShortDateString() + "&qryDashboardEnd=" + end.ToShortDateString());
    }

    protected void btnCreateArticle_OnClick(Object sender, EventArgs e)
    {
        string searchSource = hdnSearchSource.Value;
        Response.Redirect("createform.aspx?qrySearchSource=" + searchSource + "&qryTicketID=" + hdnTicketID.Value);
    }

	protected void btnDeleteArticle_OnClick(Object sender, EventArgs e)
	{
        string searchSource = hdnSearchSource.Value;
        string artID = hdnArticleID.Value;

		// The delete runs only when an article id is present. The redirect happens either way, and
		// a non-numeric id makes Convert.ToInt32 throw before the redirect.
		if (artID != "")
		{
			KB.KnowledgeBase.DeleteArticle(Convert.ToInt32(artID));
		}

		Response.Redirect("createForm.aspx?qrySearchSource=" + searchSource);
	}

    protected void btnReview_OnClick(Object sender, EventArgs e)
    {
        string searchSource = hdnSearchSource.Value;
        Response.Redirect("reviewArticles.aspx?qrySearchSource=" + searchSource);
    }

    protected void btnViewArticle_OnClick(Object sender, EventArgs e)
    {
        string searchSource = hdnSearchSource.Value;
        string artID = hdnArticleID.Value;
        string tktID = hdnTicketID.Value;
        Response.Redirect("viewArticle.aspx?qryArticleID=" + artID + "&qryTicketID=" + tktID + "&qrySearchSource=" + searchSource);
    }

    protected void btnViewTicket_OnClick(Object sender, EventArgs e)
    {
        string searchSource = hdnSearchSource.Value;
        string artID = hdnArticleID.Value;
        string tktID = hdnTicketID.Value;
        Response.Redirect("viewTicket.aspx?qryArticleID=" + artID + "&qryTicketID=" + tktID + "&qrySearchSource=" + searchSource);
    }

    protected void GetTicketDetails(string ticketid)
    {
        DataSet ds = new DataSet();
        ds = Ticket.FetchTicketInfo(ticketid);

        // Only the first row of the first table is used. When no row comes back, the labels keep
        // whatever text they held before.
        if (ds.Tables[0].Rows.Count != 0)
        {
            DataRow dr = ds.Tables[0].Rows[0];

            // The ticket id replaces the {0} placeholder in the resource string by plain text
            // replacement.
            lblTicketID.Text = Resources.SMResources.TicketingPrevCommentsPopupLabelTicketNum.Replace("{0}", dr["Ticket_ID"].ToString());
            lblTicketEvent.Text = SMEvent.GetTranslatedTypeName(Convert.ToInt32(dr["Event_ID"].ToString()));
            lblTicketPriority.Text = Ticket.GetPriorityFromPriority_ID(Convert.ToInt32(dr["Priority_ID"].ToString()));
            lblTicketStatus.Text = Ticket.GetStatusTranslatedValue(dr["Status_ID"].ToString());

            DateTime dt = new DateTime();
            dt = Convert.ToDateTime(dr["Opened_DT"].ToString());
            lblTicketOpenDate.Text = dt.ToString("MMMM dd, yyyy H:mm:ss");

            // The summary is HTML-encoded because the label writes its text as raw markup.
            lblTicketDescription.Text = HttpUtility.HtmlEncode(dr["summary"].ToString());

            //get comments as well
            DataSet dscomments = new DataSet();
            dscomments = Ticket.FetchTicketComments(ticketid);

            // The comment markup is rebuilt from scratch on each call, so refreshing after a new
            // comment redraws the whole list.
            string comments = string.Empty;

            string comment = string.Empty;
            DateTime modifiedDT = new DateTime();

            if (dscomments.Tables[0].Rows.Count != 0)
            {
                //loop through comments to add in
                foreach (DataRow cmt in dscomments.Tables[0].Rows)
                {
                    // Each comment is encoded before it is appended. Its "Modified_DT" value
                    // becomes an italic timestamp line under it.
                    comment = HttpUtility.HtmlEncode(cmt["comment"].ToString());
                    modifiedDT = Convert.ToDateTime(cmt["Modified_DT"].ToString());

                    comments += comment + "<br />";
                    comments += "<span style='font-size:smaller;font-style:italic;'>" + Resources.SMResources.CommentLeftAt + " " + modifiedDT.ToString("MMMM dd, yyyy H:mm:ss") + "</span><br /><br />";
                }
            }

            // The braces in the {newline} token pass through HTML encoding unchanged, so the token
            // still matches here. For example, "a{newline}b" becomes "a<br />b".
            lblTicketComments.Text = comments.Replace("{newline}", "<br />");
        }
    }

    protected void btnAddComment_OnClick(Object sender, EventArgs e)
    {
        // The warning is hidden first, so it shows only when this click has an empty comment.
        lblCommentWarning.Visible = false;

        string comment = txtComment.Text;
        
        if (comment != "")
        {
            string timeSpent = txtTimeSpent.Text;
            int timeSpentInt = 0;
            // If parsing fails, the value stays 0. For example, "1.5" or "abc" both record zero
            // time spent.
            int.TryParse(timeSpent, out timeSpentInt);

            // A comment is private unless the checkbox is ticked.
            Ticket.TicketCommentType commentType = Ticket.TicketCommentType.Private;
            if (cbCommentType.Checked)
            {
                commentType = Ticket.TicketCommentType.Public;
            }
                     
            //add the item to the comments
            Ticket.ApplyNewComment(Convert.ToInt32(hdnTicketID.Value),
                                     Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())),
                                     comment,
                                     timeSpentInt,
                                     commentType);

            // The labels are reloaded from the data so the new comment appears. Calling
            // upTicket.Update then sends the refreshed panel in the partial postback.
            GetTicketDetails(hdnTicketID.Value);

            upTicket.Update();
        }
        else
        {
            lblCommentWarning.Visible = true;
        }
    }

    private void PopulateAdvancedSearch()
    {
        ddlAdvancedSearch.Items.Clear();

        // The three fixed choices come first, with "everything" at index 0, which is then
        // selected.
        ddlAdvancedSearch.Items.Add(new ListItem(Resources.SMResources.KnowledgeBase_EverythingText, "everything"));
        ddlAdvancedSearch.Items.Add(new ListItem(Resources.SMResources.KnowledgeBase_TicketsText, "tickets"));
        ddlAdvancedSearch.Items.Add(new ListItem(Resources.SMResources.KnowledgeBaseText, "articles"));

        //now fetch all topics and populate below
        DataTable dt = KB.Categories.Categories.FetchSortedCategoryList();

        // The walk starts at parent id 0, so root categories are the rows whose ParentID is 0.
        if (dt.Rows.Count > 0)
        {
            //recursively insert below
            RecursiveFillFilterDropDown(dt, 0, ddlAdvancedSearch);
        }

        ddlAdvancedSearch.SelectedIndex = 0;
    }

    private void RecursiveFillTree(DataTable dtParent, int parentID)
    {
        //First, increment the level variable
        level++;

        //Now setup a string which contains the non-breaking spaces
        //we'll use to indent the drop down list
        System.Text.StringBuilder strLevel = new System.Text.StringBuilder();

        for (int i = 0; i < level; i++) strLevel.Append("&nbsp;&nbsp;&nbsp;&nbsp;");

        DataView dv = new DataView(dtParent);
        // The filter text is built from an integer, so the ParentID match is numeric. The view
        // keeps the table's row order.
        dv.RowFilter = string.Format("ParentID = {0}", parentID);

        if (dv.Count > 0)
        {
            for (int j = 0; j < dv.Count; j++)
            {                
                // This recurses depth-first into each child and only moves level up and down. No
                // control is changed.
                RecursiveFillTree(dtParent, int.Parse(dv[j]["ID"].ToString()));
            }
        }

        level--;
    }

    private void RecursiveFillFilterDropDown(DataTable dtParent, int parentID, DropDownList ddl)
    {
        //First, increment the level variable
        level++;

        //Now setup a string which contains the non-breaking spaces
        //we'll use to indent the drop down list
        System.Text.StringBuilder strLevel = new System.Text.StringBuilder();

        // The indent is one &nbsp; plus three per level. Level 0 gets 1 space, level 1 gets 4, and
        // level 2 gets 7.
        strLevel.Append("&nbsp;");
        for (int i = 0; i < level; i++) strLevel.Append("&nbsp;&nbsp;&nbsp;");

        DataView dv = new DataView(dtParent);
        dv.RowFilter = string.Format("ParentID = {0}", parentID);

        if (dv.Count > 0)
        {
            for (int j = 0; j < dv.Count; j++)
            {
                // HtmlDecode turns the entities into real non-breaking space characters, since the
                // list item would otherwise encode and show "&nbsp;" literally. The category ID
                // becomes the item value.
                ddl.Items.Add(new ListItem(Server.HtmlDecode(strLevel.ToString() + dv[j]["name"].ToString()),dv[j]["ID"].ToString()));

                // Each category is added before its children, so children are listed directly
                // under their parent.
                RecursiveFillFilterDropDown(dtParent, int.Parse(dv[j]["ID"].ToString()), ddl);
            }
        }

        level--;
    }


    protected void btnAddWidget_OnClick(Object sender, EventArgs e)
    {
        DashboardKnowledgeBase.WidgetID widgetID = (DashboardKnowledgeBase.WidgetID)Convert.ToInt32(ddlDashboardWidgets.SelectedValue);
        int intValue = (int)Enum.Parse(typeof(DashboardKnowledgeBase.WidgetID), widgetID.ToString());
        int userID = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        Dashboard.DashboardType dashboardType = Dashboard.DashboardType.KnowledgeBase;

        // Adding a widget the user already has is refused, and the warning is shown instead.
        bool exists = Dashboard.WidgetExists(dashboardType, userID, intValue);

        if (!exists)
        {
            lblAddWidgetWarning.Visible = false;

            Dashboard.InsertWidget(dashboardType, widgetID, userID);

            // The widget control is rebuilt so it picks up the new widget. Then the conditional
            // update panel is refreshed.
            loadDashboard();

            upDashboard.Update();
        }
        else
        {
            lblAddWidgetWarning.Visible = true;
        }
    }

    protected void loadWidgets()
    {
        ddlDashboardWidgets.Items.Clear();

        DataTable widgetsTable = new DataTable();
        widgetsTable.Columns.Add("name", typeof(string));
        widgetsTable.Columns.Add("value", typeof(int));

        DataRow row;

        // The picker gets one row per member of the widget enum. The text is the widget title and
        // the value is its integer.
        foreach (DashboardKnowledgeBase.WidgetID id in Enum.GetValues(typeof(DashboardKnowledgeBase.WidgetID)))
        {
            row = widgetsTable.NewRow();
            row["name"] = DashboardKnowledgeBase.FetchWidgetTitle(id);
            // The value is stored as a string, and the int column converts it back on assignment.
            row["value"] = Convert.ToString((int)Enum.Parse(typeof(DashboardKnowledgeBase.WidgetID), id.ToString()));
            widgetsTable.Rows.Add(row);
        }

        DataView view = new DataView(widgetsTable);
        // The picker is sorted by title, not by enum order.
        view.Sort = "name";

        ddlDashboardWidgets.DataSource = view;
        ddlDashboardWidgets.DataTextField = "name";
        ddlDashboardWidgets.DataValueField = "value";
        ddlDashboardWidgets.DataBind();
    }

    protected void loadDashboard()
    {
        string startDate = hdnCalStart.Value;
        string endDate = hdnCalEnd.Value;

        //create the widget
        Dashboard_customcontrol_dashboardWidget dashboardControl = (Dashboard_customcontrol_dashboardWidget)LoadControl("../Dashboard/customcontrol/dashboardWidget.ascx");
        dashboardControl.DashboardTypeID = (int)Dashboard.DashboardType.KnowledgeBase;
        // Each date is set only when its hidden field is non-empty. Otherwise that property is
        // left unset on the control.
        if (startDate != string.Empty)
        {
            dashboardControl.DashboardStart = Convert.ToDateTime(startDate);
        }

        if (endDate != string.Empty)
        {
            dashboardControl.DashboardEnd = Convert.ToDateTime(endDate);
        }

        // The placeholder is cleared first, so repeated calls in one request don't stack copies of
        // the widget control.
        dashboardUserControl.Controls.Clear();
        dashboardUserControl.Controls.Add(dashboardControl);
    }

    protected void btnExpandChart_OnClick(object sender, EventArgs e)
    {
        string chartDisplayWidth = hdnchartdisplaywidth.Value;
        string hdnWidgetID_ = hdnWidgetID.Value;

        // The chart width comes from the client-reported width, with 500 as the default. The
        // height is fixed at 300 below.
        int chartWidth = 500;

        if (chartDisplayWidth != "")
        {
            chartWidth = Convert.ToInt32(chartDisplayWidth);
        }

        // Without a selected widget, nothing is drawn. The update panel refresh and loadDashboard
        // still run.
        if (hdnWidgetID_ != "")
        {
            Panel resultPanel = new Panel();

            resultPanel.CssClass = "chartPanel";

            // Enum.Parse accepts either a member name or a numeric string. An unknown value
            // throws.
            KnowledgeBaseDashboard.DashboardKnowledgeBase.WidgetID widgetID = (DashboardKnowledgeBase.WidgetID)Enum.Parse(typeof(DashboardKnowledgeBase.WidgetID), hdnWidgetID_);
            bool daily = false;
            // Only the ArticlesViewed widget is treated as daily data. That flag is passed to
            // every chart and statistics call below.
            if (widgetID == KnowledgeBaseDashboard.DashboardKnowledgeBase.WidgetID.ArticlesViewed)
                daily = true;

            string strLimit = "";

            string strTitle = KnowledgeBaseDashboard.DashboardKnowledgeBase.FetchWidgetTitle(widgetID);
            string xaxisTitle = KnowledgeBaseDashboard.DashboardKnowledgeBase.FetchWidgetXAxisTitle(widgetID);
            string yaxisTitle = KnowledgeBaseDashboard.DashboardKnowledgeBase.FetchWidgetYAxisTitle(widgetID);
            // The date text boxes are parsed again for each call. The data, the chart, the summary
            // and the statistics all use this same range.
            DataTable resultTable = KnowledgeBaseDashboard.DashboardKnowledgeBase.FetchWidgetData(widgetID,Convert.ToDateTime(txtDashboardStart.Text),Convert.ToDateTime(txtDashboardEnd.Text));

            //load in the selected control
            Chart myChart = resultTable.ToChart(0, 1, strTitle, xaxisTitle, yaxisTitle, chartWidth, 300, Convert.ToDateTime(txtDashboardStart.Text), Convert.ToDateTime(txtDashboardEnd.Text), daily, strLimit);

            litChartTitle.Text = "<div class='col-sm-12'><h1>" + strTitle + "</h1></div>";

            myChart.CssClass = "bgLoading";

            resultPanel.Controls.Add(myChart);



            //start below the graph's data
            int int1 = int.Parse("FA", System.Globalization.NumberStyles.HexNumber);
            // These three channel values together set the alternating row background used by both
            // grids below.
            int int2 = int.Parse("FA", System.Globalization.NumberStyles.HexNumber);
            int int3 = int.Parse("FA", System.Globalization.NumberStyles.HexNumber);

            //create a panel to place the summary information
            Panel summaryPanel = new Panel();
            summaryPanel.CssClass = "chartData";

            //create the label
            Label summaryLabel = new Label();
            summaryLabel.Text = Resources.SMResources.SMDashboard_SummaryText;
            summaryLabel.CssClass = "dataLabel";
            summaryPanel.Controls.Add(summaryLabel);

            Panel summaryRow = new Panel();
            summaryRow.CssClass = "table";

            // The summary grid is built from columns 0 and 1 of the result table, like the chart.
            DataTable summaryTable = resultTable.ToChartData(0, 1, Convert.ToDateTime(txtDashboardStart.Text), Convert.ToDateTime(txtDashboardEnd.Text), daily);
            GridView summaryGV = new GridView();
            summaryGV.DataSource = summaryTable;
            summaryGV.DataBind();
            summaryGV.GridLines = GridLines.None;
            summaryGV.ShowHeader = false;
            summaryGV.CssClass = "table";
            summaryGV.AlternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(int1, int2, int3);
            summaryRow.Controls.Add(summaryGV);

            summaryPanel.Controls.Add(summaryRow);


            //create a panel to place the summary information
            Panel statsPanel = new Panel();
            statsPanel.CssClass = "";

            //create the label
            Label statsLabel = new Label();
            statsLabel.Text = Resources.SMResources.SMDashboard_StatisticsText;
            statsLabel.CssClass = "dataLabel";
            statsPanel.Controls.Add(statsLabel);

            Panel statsRow = new Panel();
            statsRow.CssClass = "table";

            // The four statistics all use the same columns, date range and daily flag. Min and max
            // also carry the matching x label in their Key.
            double avg = resultTable.getMean(0, 1, daily, Convert.ToDateTime(txtDashboardStart.Text), Convert.ToDateTime(txtDashboardEnd.Text));
            double sum = resultTable.getSum(0, 1, daily, Convert.ToDateTime(txtDashboardStart.Text), Convert.ToDateTime(txtDashboardEnd.Text));

            KeyValuePair<string, double> min = resultTable.getMin(0, 1, daily, Convert.ToDateTime(txtDashboardStart.Text), Convert.ToDateTime(txtDashboardEnd.Text));
            KeyValuePair<string, double> max = resultTable.getMax(0, 1, daily, Convert.ToDateTime(txtDashboardStart.Text), Convert.ToDateTime(txtDashboardEnd.Text));

            // The grid generates its columns from this table in order, so the cells read method,
            // then y value, then x label.
            DataTable statisticsTable = new DataTable();
            statisticsTable.Columns.Add("method", typeof(string));
            statisticsTable.Columns.Add("yvalue", typeof(double));
            statisticsTable.Columns.Add("xvalue", typeof(string));
            DataRow summaryInfo = statisticsTable.NewRow();
            summaryInfo["method"] = Resources.SMResources.SMDashboard_SUMText;
            // Sum and average have no single x point, so their x label is empty.
            summaryInfo["xvalue"] = "";
            summaryInfo["yvalue"] = sum;
            statisticsTable.Rows.Add(summaryInfo);
            DataRow summaryInfo2 = statisticsTable.NewRow();
            summaryInfo2["method"] = Resources.SMResources.SMDashboard_AVGText;
            summaryInfo2["xvalue"] = "";
            // Values are rounded to one decimal place, so 3.14159 shows as 3.1. The sum is not
            // rounded.
            summaryInfo2["yvalue"] = Math.Round(avg, 1);
            statisticsTable.Rows.Add(summaryInfo2);
            DataRow summaryInfo3 = statisticsTable.NewRow();
            summaryInfo3["method"] = Resources.SMResources.SMDashboard_MINText;
            summaryInfo3["xvalue"] = min.Key;
            summaryInfo3["yvalue"] = Math.Round(min.Value, 1);
            statisticsTable.Rows.Add(summaryInfo3);
            DataRow summaryInfo4 = statisticsTable.NewRow();
            summaryInfo4["method"] = Resources.SMResources.SMDashboard_MAXText;
            summaryInfo4["xvalue"] = max.Key;
            summaryInfo4["yvalue"] = Math.Round(max.Value, 1);
            statisticsTable.Rows.Add(summaryInfo4);

            GridView statisticsGV = new GridView();
            statisticsGV.DataSource = statisticsTable;
            statisticsGV.DataBind();
            statisticsGV.GridLines = GridLines.None;
            statisticsGV.ShowHeader = false;
            statisticsGV.CssClass = "table";
            statisticsGV.AlternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(int1, int2, int3);
            statsRow.Controls.Add(statisticsGV);

            statsPanel.Controls.Add(statsRow);


            // The order of adding sets the render order: chart, then summary, then statistics.
            dashboardMain.Controls.Add(resultPanel);
            dashboardMain.Controls.Add(summaryPanel);
            dashboardMain.Controls.Add(statsPanel);
        }

        upDashboardDisplayPanel.Update();

        // The widget control is also recreated from the hidden dates, since it is not rebuilt
        // automatically on postback.
        loadDashboard();
    }

    protected void btnRemoveWidget_OnClick(Object sender, EventArgs e)
    {
        int userID = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        Dashboard.DashboardType dashboardType = Dashboard.DashboardType.KnowledgeBase;
        int widgetID = Convert.ToInt32(hdnRemoveWidgetID.Value);
        string nextWidgetID = hdnNextWidgetID.Value;

        // If the removed widget is the one currently expanded, the selection moves to the next
        // widget id. That way the redraw below shows a remaining chart.
        if (hdnWidgetID.Value == hdnRemoveWidgetID.Value)
        {
            hdnWidgetID.Value = nextWidgetID;
        }

        // The remove id is cleared before the widget is deleted.
        hdnRemoveWidgetID.Value = "";
        Dashboard.RemoveWidget(userID, dashboardType, widgetID);

        //reload the dashboard
        //create the widget
        Dashboard_customcontrol_dashboardWidget dashboardControl = (Dashboard_customcontrol_dashboardWidget)LoadControl("../Dashboard/customcontrol/dashboardWidget.ascx");
        dashboardControl.DashboardTypeID = (int)Dashboard.DashboardType.KnowledgeBase;
        // As in loadDashboard, each date is applied only when its hidden field is non-empty.
        if (hdnCalStart.Value != "")
        {
            dashboardControl.DashboardStart = Convert.ToDateTime(hdnCalStart.Value);
        }

        if (hdnCalEnd.Value != "")
        {
            dashboardControl.DashboardEnd = Convert.ToDateTime(hdnCalEnd.Value);
        }

        dashboardUserControl.Controls.Clear();
        dashboardUserControl.Controls.Add(dashboardControl);

        upDashboard.Update();

        // The expand handler is called directly. Its sender is not read. It redraws the expanded
        // chart and then replaces the control built above through loadDashboard.
        btnExpandChart_OnClick(btnGenerateDashboard, e);
    }

    protected void btnCalendar_Click(object sender, EventArgs e)
    {
        string startDate = hdnCalStart.Value;
        string endDate = hdnCalEnd.Value;

        //create the widget
        Dashboard_customcontrol_dashboardWidget dashboardControl = (Dashboard_customcontrol_dashboardWidget)LoadControl("../Dashboard/customcontrol/dashboardWidget.ascx");
        dashboardControl.DashboardTypeID = (int)Dashboard.DashboardType.KnowledgeBase;
        // Both hidden fields must hold parseable dates here. An empty value makes
        // Convert.ToDateTime throw.
        dashboardControl.DashboardStart = Convert.ToDateTime(startDate);
        dashboardControl.DashboardEnd = Convert.ToDateTime(endDate);

        dashboardUserControl.Controls.Clear();
        dashboardUserControl.Controls.Add(dashboardControl);

        upDashboard.Update();

        // After the date change, the expanded chart is redrawn for the new range.
        btnExpandChart_OnClick(btnGenerateDashboard, e);
    }

    protected void btnExportDashboard_OnClick(Object sender, EventArgs e)
    {
        //get the current user id
        int userID = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));

        DataTable widgetsTable = new DataTable();
        // The user's own widgets for the range are fetched first. The call also receives an empty
        // table.
        lstWidgets = GarlaVoDashboard.Dashboard.fetchDashboardWidgets(Dashboard.DashboardType.KnowledgeBase, userID, Convert.ToDateTime(txtDashboardStart.Text), Convert.ToDateTime(txtDashboardEnd.Text), widgetsTable);

        //if no widgets returned show all
        if (lstWidgets.Count == 0)
        {
            // When the user has no widgets, the full widget list is used instead.
            lstWidgets = Dashboard.fetchALLDashboardWidgets(Dashboard.DashboardType.KnowledgeBase, userID, Convert.ToDateTime(txtDashboardStart.Text), Convert.ToDateTime(txtDashboardEnd.Text));
        }

        // The hidden calendar dates take priority over the text boxes, which Page_Load has already
        // filled in.
        if (hdnCalStart.Value != string.Empty)
        {
            dashboardStart = DateTime.Parse(hdnCalStart.Value);
        }
        else
        {
            dashboardStart = DateTime.Parse(txtDashboardStart.Text);
        }

        if (hdnCalEnd.Value != string.Empty)
        {
            dashboardEnd = DateTime.Parse(hdnCalEnd.Value);
        } else
        {
            dashboardEnd = DateTime.Parse(txtDashboardEnd.Text);
        }
            

        // MapPath turns the relative path into a physical file path on the server, and that path
        // is what goes into the export link.
        logoPath = HttpContext.Current.Server.MapPath("../knowledgebase/images/pdfgraph.png");

        //Get Customer Logo
        string platformLogo = string.Empty;

        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            string platformQueryStr = "SELECT * from Branding";
            SqlCommand platformCmd = new SqlCommand(platformQueryStr, conn);
            conn.Open();
            SqlDataReader platformDr = platformCmd.ExecuteReader();
            // The loop keeps the third column of the last row read. An empty table leaves the logo
            // as an empty string.
            while (platformDr.Read())
            {
                platformLogo = platformDr[2].ToString();                
            }
            conn.Close();
        }

        // Only a non-empty logo file name is mapped to a server path. An empty one is sent as-is.
        if (platformLogo != "")
        {
            //update the platformlogo
            platformLogo = HttpContext.Current.Server.MapPath("../customerimages/" + platformLogo);
        }
        
        string title = Resources.SMResources.SMDashboard_KnowledgeBaseSummaryText;

        string dashboardTypeID = Convert.ToString((int)Dashboard.DashboardType.KnowledgeBase);

        // The export request passes the dates in short date format, along with the title, the
        // dashboard type and both image paths.
        Response.Redirect("DownloadDashboard.ashx?userid=" + userID + "&startDate=" + dashboardStart.ToShortDateString() + "&endDate=" + dashboardEnd.ToShortDateString() + "&logoPath=" + logoPath + "&reportTitle=" + title + "&dashboardTypeID=" + dashboardTypeID + "&customerlogo=" + platformLogo);
    }

}
