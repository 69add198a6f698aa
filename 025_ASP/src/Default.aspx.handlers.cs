using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using AssetManagementDashboard;
using DataTableExtensions;
using GarlaVoDashboard;

// The handlers of the home page _Default that its generated class ASP.default_aspx wires and that the
// code-behind pieces (default.aspx.cs, _Default.aspx.cs) call, written from those callers: the sites'
// counts grid (sp_getDashboardCounts) and its heading totals, the managed systems of a site
// (sp_getDashboardSummaryInfo), the latest events (sp_event_summary_info_get_all), the user's recent
// transactions (usp_FetchRecentTx), the detail popup, and the user's widget dashboard (the widget
// control of ~/Dashboard/customcontrol/dashboardWidget.ascx).
public partial class _Default
{
    // The widget dashboard of the home page's compliance tab.
    private const Dashboard.DashboardType HomeDashboardType = Dashboard.DashboardType.Asset;

    private int CurrentUserPk()
    {
        int pk;
        // A user name that doesn't parse leaves pk at 0, and callers go on with 0.
        Int32.TryParse(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()), out pk);
        return pk;
    }

    // The data sources' parameters are set before the grids bind themselves (their PreRender follows
    // the page's); a changed value makes a bound grid select again.
    protected void Page_PreRender(object sender, EventArgs e)
    {
        int userPk = CurrentUserPk();
        dashboardDataSource.SelectParameters["timespan"].DefaultValue = evTimeFilterDDL.SelectedValue;
        dashboardDataSource.SelectParameters["userType"].DefaultValue = UserDetails.GetUserGroup(userPk.ToString());
        transactionDataSource.SelectParameters["userPk"].DefaultValue = userPk.ToString();
        // the user's transactions of the last week
        transactionDataSource.SelectParameters["lastlogin"].DefaultValue = DateTime.Now.AddDays(-7).ToString("s");
        // This is set once, and the hidden field keeps it across postbacks.
        if (currentUser.Value == String.Empty)
        {
            currentUser.Value = UserDetails.GetCurrentUserName();
        }
        // Both boxes are filled only when the start box is empty. The calendar's hidden fields
        // take precedence over the default range of seven days ago to today.
        if (txtDashboardStart.Text == String.Empty)
        {
            txtDashboardStart.Text = hdnCalStart.Value != String.Empty ? hdnCalStart.Value : DateTime.Now.AddDays(-7).ToShortDateString();
            txtDashboardEnd.Text = hdnCalEnd.Value != String.Empty ? hdnCalEnd.Value : DateTime.Now.ToShortDateString();
        }
        // Items are added only on the first request because view state carries the list
        // afterwards. Adding them on every postback would duplicate them.
        if (!IsPostBack)
        {
            foreach (DashboardAssets.WidgetID id in Enum.GetValues(typeof(DashboardAssets.WidgetID)))
            {
                ddlDashboardWidgets.Items.Add(new ListItem(DashboardAssets.FetchWidgetTitle(id), ((int)id).ToString()));
            }
        }
        // The widget control is loaded at run time, so it is absent from Controls on each request
        // until loaded. When a handler earlier in the request has already loaded it, it is not
        // loaded again.
        if (dashboardUserControl.Controls.Count == 0)
        {
            // A user with no widgets gets the default set before the first load.
            if (Dashboard.GetWidgetCount(userPk, HomeDashboardType) == 0)
            {
                Dashboard.PopulateDefaultDashboard(userPk, HomeDashboardType);
            }
            LoadDashboard();
        }
    }

    #region Sites

    /// <summary>
    /// There is one slot per entry of columns in dashboardGrid_RowDataBound, in the same order, and
    /// index 16 holds the total.
    /// </summary>
    private int[] headingTotals = new int[17];

    protected void evTimeFilterDDL_SelectedIndexChanged(object sender, EventArgs e)
    {
        dashboardDataSource.SelectParameters["timespan"].DefaultValue = evTimeFilterDDL.SelectedValue;
        // The grid selects again with the new timespan.
        dashboardGrid.DataBind();
        // The totals panel is refreshed because RowDataBound rewrote the heading totals.
        totalsUpdatePanel.Update();
    }

    // Each site row adds its counts to the totals over the grid, and a click on the row opens the
    // site's managed systems.
    protected void dashboardGrid_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
        {
            return;
        }
        DataRowView row = (DataRowView)e.Row.DataItem;
        string[] columns = { "critical", "normal", "unreachable", "shutdown", "degraded", "unknown", "stopped", "suspended",
            "performance", "hardware", "network", "storage", "asset", "absent", "traps", "operator", "total" };
        Literal[] headings = { criticalHeadingCount, normalHeadingCount, unreachableHeadingCount, shutdownHeadingCount,
            degradedHeadingCount, unknownnHeadingCount, stoppedHeadingCount, suspendedHeadingCount, performanceHeadingCount,
            hardwareHeadingCount, networkHeadingCount, storageHeadingCount, assetHeadingCount, absentHeadingCount,
            trapsHeadingCount, operatorHeadingCount };
        for (int i = 0; i < columns.Length; i++)
        {
            // A null count adds zero. The totals run across every row bound in this request; the
            // field starts at zero with each new page instance.
            headingTotals[i] += row[columns[i]] == DBNull.Value ? 0 : Convert.ToInt32(row[columns[i]]);
            // columns has 17 entries and headings 16. The last column, total, has no heading
            // literal and shows only in the footer as headingTotals[16].
            if (i < headings.Length)
            {
                headings[i].Text = headingTotals[i].ToString();
            }
        }
        footerSummaryLbl.Text = String.Format("{0}: {1}", Resources.SMResources.DashboardSiteTotal, headingTotals[16]);
        // A click posts back "Select$" plus the row index, which RaisePostBackEvent below catches
        // before the grid's own handling.
        e.Row.Attributes.Add("onclick", Page.ClientScript.GetPostBackEventReference(dashboardGrid, "Select$" + e.Row.RowIndex));
        e.Row.Style.Add("cursor", "pointer");
    }

    protected override void RaisePostBackEvent(IPostBackEventHandler sourceControl, string eventArgument)
    {
        if (sourceControl == dashboardGrid && eventArgument != null && eventArgument.StartsWith("Select$"))
        {
            // The text after the 7-character "Select$" prefix is the row index. For example,
            // "Select$3" gives 3, which picks that row's Site_ID data key.
            int index = Convert.ToInt32(eventArgument.Substring(7));
            ShowSummary(Convert.ToString(dashboardGrid.DataKeys[index].Values["Site_ID"]));
            return;
        }
        // Every other postback goes through the page's normal handling.
        base.RaisePostBackEvent(sourceControl, eventArgument);
    }

    protected void btnEventLog_OnClick(object sender, EventArgs e)
    {
        Response.Redirect("~/EventLog.aspx");
    }

    #endregion

    #region Managed systems of a site

    private void ShowSummary(string siteId)
    {
        summarySiteId.Value = siteId;
        managedSystemId.Value = String.Empty;
        // siteId must be in Guid form, otherwise the Guid constructor throws.
        summaryPanelHeaderLiteral.Text = SMSite.GetSiteName(new Guid(siteId));
        summaryPanel.Visible = true;
        RefreshSummary();
    }

    // The hidden fields keep the filters across postbacks; the grid selects again with them.
    private void RefreshSummary()
    {
        ParameterCollection parameters = summaryDataSource.SelectParameters;
        parameters["siteId"].DefaultValue = summarySiteId.Value;
        // An empty hidden field means no filter: health -1, groupBy 0 and sortBy 0.
        parameters["healthFilter"].DefaultValue = summaryHealthFilter.Value == String.Empty ? "-1" : summaryHealthFilter.Value;
        parameters["groupBy"].DefaultValue = groupByFilter.Value == String.Empty ? "0" : groupByFilter.Value;
        parameters["sortBy"].DefaultValue = sortByFilter.Value == String.Empty ? "0" : sortByFilter.Value;
        parameters["groupNameFilter"].DefaultValue = FilterByGroupFilter.Value;
        // With "show all" checked, the managed system filter is cleared, so all of the site's
        // systems are selected.
        parameters["managedSystemId"].DefaultValue = chbxShowAllSystems.Checked ? String.Empty : managedSystemId.Value;
        summaryGrid.DataBind();
        summaryUpdatePanel.Update();
    }

    protected void summaryPanelCloseBtn_Click(object sender, ImageClickEventArgs e)
    {
        summaryPanel.Visible = false;
        summarySiteId.Value = String.Empty;
        summaryUpdatePanel.Update();
    }

    protected void summaryGroupByDDL_SelectedIndexChanged(object sender, EventArgs e)
    {
        groupByFilter.Value = summaryGroupByDDL.SelectedValue;
        // The old group value belongs to the previous grouping, so it is cleared. The first value
        // of the new list becomes the filter, and it stays empty when the list is empty or the
        // grouping has no procedure.
        FilterByGroupFilter.Value = String.Empty;
        // The group's values are the distinct functions, locations or operating systems of the site's systems.
        summaryFilterGroupDDL.Items.Clear();
        string procedure = groupByFilter.Value == "SysFunction" ? "sp_site_distinct_functions"
            : groupByFilter.Value == "Location" ? "sp_site_distinct_locations"
            : groupByFilter.Value == "OperatingSystem" ? "sp_site_distinct_operating_systems" : null;
        if (procedure != null)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand command = new SqlCommand(procedure, conn);
                command.CommandType = CommandType.StoredProcedure;
                // This needs an open site, because summarySiteId must hold a Guid string or the
                // Guid constructor throws.
                command.Parameters.AddWithValue("@siteid", new Guid(summarySiteId.Value));
                conn.Open();
                SqlDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    summaryFilterGroupDDL.Items.Add(reader.GetValue(0).ToString());
                }
                reader.Close();
            }
            if (summaryFilterGroupDDL.Items.Count > 0)
            {
                FilterByGroupFilter.Value = summaryFilterGroupDDL.Items[0].Value;
            }
        }
        RefreshSummary();
    }

    protected void summaryFilterGroupDDL_SelectedIndexChanged(object sender, EventArgs e)
    {
        FilterByGroupFilter.Value = summaryFilterGroupDDL.SelectedValue;
        RefreshSummary();
    }

    protected void summarySortByDDL_SelectedIndexChanged(object sender, EventArgs e)
    {
        sortByFilter.Value = summarySortByDDL.SelectedValue;
        RefreshSummary();
    }

    protected void summaryFilterByHealthDDL_SelectedIndexChanged(object sender, EventArgs e)
    {
        summaryHealthFilter.Value = summaryFilterByHealthDDL.SelectedValue;
        RefreshSummary();
    }

    protected void summarySystemsPerPage_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The page size is set before the grid binds again, so the new size applies at once.
        summaryGrid.PageSize = Convert.ToInt32(summarySystemsPerPage.SelectedValue);
        RefreshSummary();
    }

    protected void chbxShowAllSystems_CheckedChanged(object sender, EventArgs e)
    {
        RefreshSummary();
    }

    protected void summaryGrid_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Same rule as the event grid: a data row is highlighted under the mouse and gets its own class back.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onMouseOver", "this.className='highlightDashboardTable';");
            // The class is captured at bind time, so mouse-out restores the row's own
            // (alternating) class.
            e.Row.Attributes.Add("onMouseOut", "this.className='" + e.Row.CssClass + "';");
        }
    }

    #endregion

    #region Latest events and the detail popup

    // The category filter (-1: all) becomes the WHERE text the procedure appends to its query.
    private void RefreshLatestEvents()
    {
        int category;
        Int32.TryParse(eventSummaryEvCatFilterDDL.SelectedValue, out category);
        summaryEvCatFilter.Value = category.ToString();
        // A category of zero, a negative value or unparsable text means all. For example, "-1"
        // gives an empty WHERE and "4" gives "WHERE E.EventCategory = 4". Only the parsed int goes
        // into the text.
        string where = category > 0 ? "WHERE E.EventCategory = " + category : String.Empty;
        eventSummaryDataSource.SelectParameters["SQLWhere"].DefaultValue = where;
        eventSummaryPanel.Visible = true;
        eventSummaryGrid.DataBind();
        eventSummaryUpdatePanel.Update();
    }

    protected void closeDetailPopupBtn_Click(object sender, ImageClickEventArgs e)
    {
        detailPopupInnerDiv.Visible = false;
        SystemDetailsTabContainer.Visible = false;
        detailPopupPanel.Style["visibility"] = "hidden";
        detailPopupUpdatePanel.Update();
    }

    #endregion

    #region Widget dashboard

    /// <summary>
    /// This builds the widget control with the calendar's dates when they are set; otherwise the
    /// control keeps its own dates. Non-empty date text that doesn't convert throws.
    /// </summary>
    private Dashboard_customcontrol_dashboardWidget LoadDashboard()
    {
        Dashboard_customcontrol_dashboardWidget dashboardControl = (Dashboard_customcontrol_dashboardWidget)LoadControl("~/Dashboard/customcontrol/dashboardWidget.ascx");
        dashboardControl.DashboardTypeID = (int)HomeDashboardType;
        if (hdnCalStart.Value != String.Empty)
        {
            dashboardControl.DashboardStart = Convert.ToDateTime(hdnCalStart.Value);
        }
        if (hdnCalEnd.Value != String.Empty)
        {
            dashboardControl.DashboardEnd = Convert.ToDateTime(hdnCalEnd.Value);
        }
        // Any widget control already loaded is replaced, so repeated calls in one request leave
        // exactly one.
        dashboardUserControl.Controls.Clear();
        dashboardUserControl.Controls.Add(dashboardControl);
        return dashboardControl;
    }

    // The add button (ImageButton1) has no handler in the generated class; it is joined here.
    protected void Page_Init(object sender, EventArgs e)
    {
        ImageButton1.Click += btnAddWidget_OnClick;
    }

    // A widget already on the user's dashboard is not added twice; the warning is shown instead.
    protected void btnAddWidget_OnClick(object sender, ImageClickEventArgs e)
    {
        int userPk = CurrentUserPk();
        DashboardAssets.WidgetID widgetID = (DashboardAssets.WidgetID)Convert.ToInt32(ddlDashboardWidgets.SelectedValue);
        // The warning label's visibility doubles as the duplicate flag.
        lblAddWidgetWarning.Visible = Dashboard.WidgetExists(HomeDashboardType, userPk, (int)widgetID);
        if (!lblAddWidgetWarning.Visible)
        {
            Dashboard.InsertWidget(HomeDashboardType, widgetID, userPk);
            LoadDashboard();
            upDashboard.Update();
        }
    }

    protected void btnCalendar_Click(object sender, EventArgs e)
    {
        LoadDashboard();
        upDashboard.Update();
    }

    protected void btnGenerateDashboard_OnClick(object sender, EventArgs e)
    {
        LoadDashboard();
        upDashboard.Update();
    }

    // The chosen widget (hdnWidgetID) drawn large over the dashboard's dates, with its values and their
    // sum, average, minimum and maximum.
    protected void btnExpandChart_OnClick(object sender, EventArgs e)
    {
        // The dashboard is reloaded first, so its dates decide the range of the chart and
        // statistics.
        Dashboard_customcontrol_dashboardWidget dashboardControl = LoadDashboard();
        dashboardMain.Controls.Clear();
        if (hdnWidgetID.Value != String.Empty)
        {
            DateTime start = dashboardControl.DashboardStart, end = dashboardControl.DashboardEnd;
            int widgetID = Convert.ToInt32(hdnWidgetID.Value);
            Dashboard.DashboardWidget widget = Dashboard.fetchALLDashboardWidgets(HomeDashboardType, CurrentUserPk(), start, end).Find(w => w.WidgetID == widgetID);
            DataTable data = widget.WidgetData;
            // The width comes from the client, or 500 by default, and the height is fixed at 300.
            int width = hdnchartdisplaywidth.Value != String.Empty ? Convert.ToInt32(hdnchartdisplaywidth.Value) : 500;
            dashboardMain.Controls.Add(data.ToChart(0, 1, widget.WidgetTitle, widget.WidgetXAxisTitle, widget.WidgetYAxisTitle, width, 300, start, end, false, String.Empty));
            DataTable statistics = new DataTable();
            statistics.Columns.Add("method");
            statistics.Columns.Add("yvalue", typeof(double));
            statistics.Columns.Add("xvalue");
            // Columns 0 and 1 are the x and y columns throughout. The minimum and maximum carry,
            // as their key, the x value where they occur, which fills xvalue.
            KeyValuePair<string, double> min = data.getMin(0, 1, false, start, end), max = data.getMax(0, 1, false, start, end);
            statistics.Rows.Add(Resources.SMResources.SMDashboard_SUMText, data.getSum(0, 1, false, start, end), "");
            statistics.Rows.Add(Resources.SMResources.SMDashboard_AVGText, Math.Round(data.getMean(0, 1, false, start, end), 1), "");
            statistics.Rows.Add(Resources.SMResources.SMDashboard_MINText, Math.Round(min.Value, 1), min.Key);
            statistics.Rows.Add(Resources.SMResources.SMDashboard_MAXText, Math.Round(max.Value, 1), max.Key);
            foreach (DataTable table in new DataTable[] { data.ToChartData(0, 1, start, end, false), statistics })
            {
                GridView grid = new GridView();
                grid.DataSource = table;
                grid.DataBind();
                grid.ShowHeader = false;
                grid.GridLines = GridLines.None;
                grid.CssClass = "table table-striped";
                dashboardMain.Controls.Add(grid);
            }
        }
        upDashboardDisplayPanel.Update();
    }

    protected void btnRemoveWidget_OnClick(object sender, EventArgs e)
    {
        int widgetID;
        if (Int32.TryParse(hdnRemoveWidgetID.Value, out widgetID))
        {
            // When the expanded widget is the one removed, the expanded view moves to the next
            // widget the client named.
            if (hdnWidgetID.Value == hdnRemoveWidgetID.Value)
            {
                hdnWidgetID.Value = hdnNextWidgetID.Value;
            }
            Dashboard.RemoveWidget(CurrentUserPk(), HomeDashboardType, widgetID);
        }
        // This is cleared even when parsing fails, so a stale id is not used on a later postback.
        hdnRemoveWidgetID.Value = String.Empty;
        LoadDashboard();
        upDashboard.Update();
    }

    // The dashboard's PDF is made by DownloadDashboard.ashx from the user's widgets over the chosen dates.
    protected void btnExportDashboard_OnClick(object sender, EventArgs e)
    {
        // The calendar's hidden fields take precedence over the text boxes, as in Page_PreRender.
        DateTime start = Convert.ToDateTime(hdnCalStart.Value != String.Empty ? hdnCalStart.Value : txtDashboardStart.Text);
        DateTime end = Convert.ToDateTime(hdnCalEnd.Value != String.Empty ? hdnCalEnd.Value : txtDashboardEnd.Text);
        string logoPath = Server.MapPath("~/knowledgebase/images/pdfgraph.png");
        Response.Redirect("~/KnowledgeBase/DownloadDashboard.ashx?userid=" + CurrentUserPk() + "&startDate=" + start.ToShortDateString() + "&endDate=" + end.ToShortDateString()
            + "&logoPath=" + Server.UrlEncode(logoPath) + "&reportTitle=" + Server.UrlEncode(Resources.SMResources.SMDashboard_DashboardText) + "&dashboardTypeID=" + (int)HomeDashboardType + "&customerlogo=");
    }

    #endregion
}
