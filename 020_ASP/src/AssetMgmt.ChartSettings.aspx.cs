/*
 * Backs the asset page's dashboard and column-settings actions. The dashboard half rebuilds one
 * chart view on each postback from hidden fields: the widget id, the compare-to id, the chart
 * type, the dates and the display width. It fills the category, compare and chart-type drop-downs,
 * renders the chart and binds a data grid that ends in a totals row. btnExpandChart_OnClick also
 * writes the effective chart type back into hdnChartType for the next postback. The settings half
 * moves display columns between two list boxes, then rewrites every saved position for the user
 * and re-runs the asset filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI.DataVisualization.Charting;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DashboardAssets = AssetManagementDashboard.DashboardAssets;

public partial class AssetMgmt : System.Web.UI.Page
{
    /// <summary>
    /// Every input comes from hidden fields, so the method works both as a click handler and when
    /// called directly with a null sender. When hdnWidgetID is empty, nothing is built and only the
    /// two update panels are refreshed, which leaves dashboardMain empty.
    /// </summary>
    protected void btnExpandChart_OnClick(object sender, EventArgs e)
    {
        // The main area is cleared first so the panels added at the end replace the previous chart
        // instead of stacking under it.
        dashboardMain.Controls.Clear();
        string chartDisplayWidth = hdnchartdisplaywidth.Value;
        string widgetIdValue = hdnWidgetID.Value;
        DataTable filterData = LoadDashboardData();
        // The default size is 2400 by 360. A non-empty hdnchartdisplaywidth replaces only the
        // width, and text that is not a number makes Convert.ToInt32 throw.
        int chartWidth = 2400;
        int chartHeight = 360;

        if (chartDisplayWidth != string.Empty)
        {
            chartWidth = Convert.ToInt32(chartDisplayWidth);
        }

        if (widgetIdValue != string.Empty)
        {
            Panel chartPanel = new Panel();
            chartPanel.CssClass = "chartPanel";

            // Enum.Parse accepts a member name or numeric text, so the value posted by the
            // category list (the enum's integer) parses here. A name that is not in the enum
            // throws.
            DashboardAssets.WidgetID widgetID = (DashboardAssets.WidgetID)Enum.Parse(typeof(DashboardAssets.WidgetID), widgetIdValue);
            // Zero means "no comparison"; the compare list's blank entry posts this same 0.
            DashboardAssets.WidgetID comparisonWidgetID = 0;
            if (hdnCompareToID.Value != string.Empty)
            {
                comparisonWidgetID = (DashboardAssets.WidgetID)Enum.Parse(typeof(DashboardAssets.WidgetID), hdnCompareToID.Value);
            }

            string chartType = hdnChartType.Value;
            string title = DashboardAssets.FetchWidgetTitle(widgetID);
            // The " vs " suffix is added only when the compare id is non-empty, not "0" and
            // differs from the widget id as text. For example, widget "3" with compare "5" gives
            // "<title of 3> vs <title of 5>", while widget "3" compared to "3" keeps the plain
            // title.
            string comparisonTitle = (hdnCompareToID.Value != "" && hdnCompareToID.Value != "0" && hdnCompareToID.Value != hdnWidgetID.Value)
                ? " vs " + DashboardAssets.FetchWidgetTitle((DashboardAssets.WidgetID)Convert.ToInt32(hdnCompareToID.Value))
                : "";
            string fullTitle = title + comparisonTitle;
            string xAxisTitle = DashboardAssets.FetchWidgetXAxisTitle(widgetID);
            string yAxisTitle = DashboardAssets.FetchWidgetYAxisTitle(widgetID);

            // The flag is set only for Asset_Additions and is passed to ToChart, ToChartData and
            // getSum.
            bool isDateBased = widgetID == DashboardAssets.WidgetID.Asset_Additions;
            // Choosing the same widget as its own comparison counts as a single-widget view,
            // matching the title rule above.
            bool isComparison = comparisonWidgetID != 0 && widgetID != comparisonWidgetID;
            // This decides whether the date pickers are shown and whether the filter bar uses the
            // narrower 2-column layout. It is true when either side is Asset_Disposal_or_Add.
            bool hasDateRange = widgetID == DashboardAssets.WidgetID.Asset_Disposal_or_Add || comparisonWidgetID == DashboardAssets.WidgetID.Asset_Disposal_or_Add;

            DateTime startDate;
            DateTime endDate;
            // Going through ToShortDateString and back drops the time part, so the default start
            // is midnight seven days ago.
            if (hdnStartDate.Value == string.Empty)
            {
                startDate = Convert.ToDateTime(DateTime.Now.AddDays(-7d).ToShortDateString());
            }
            else
            {
                startDate = Convert.ToDateTime(hdnStartDate.Value);
            }

            // The end moves one day later. A chosen end of day D becomes midnight of D+1, and the
            // default is tomorrow at midnight. The picker below shows the unshifted value, or
            // today by default.
            if (hdnEndDate.Value == string.Empty)
            {
                endDate = Convert.ToDateTime(DateTime.Now.AddDays(1d).ToShortDateString());
            }
            else
            {
                endDate = Convert.ToDateTime(hdnEndDate.Value).AddDays(1d);
            }

            DataTable chartData;
            if (isComparison)
            {
                chartData = DashboardAssets.FetchWidgetDataComparison(widgetID, startDate, endDate, filterData, comparisonWidgetID);
            }
            else
            {
                chartData = DashboardAssets.FetchWidgetData(widgetID, startDate, endDate, filterData, comparisonWidgetID);
                string loweredChartType = chartType.ToLower();
                // In a single-widget view without a date range, any type other than pie, column,
                // funnel, pyramid or area (compared without case) becomes "Column". So "Line",
                // "StackedColumn" or an empty value all turn into Column. These five are the types
                // PopulateChartType offers for simple data.
                if (!hasDateRange && loweredChartType != "pie" && loweredChartType != "column" && loweredChartType != "funnel" && loweredChartType != "pyramid" && loweredChartType != "area")
                {
                    chartType = "Column";
                }
            }

            // When the comparison widget is Health_Status, data column names that parse as
            // integers are replaced with their health-state text. An empty text becomes the
            // resource's ungrouped label, and non-numeric names stay as they are.
            if (comparisonWidgetID == DashboardAssets.WidgetID.Health_Status)
            {
                foreach (DataColumn column in chartData.Columns)
                {
                    int healthState;
                    if (int.TryParse(column.ColumnName, out healthState))
                    {
                        string healthText = SystemSummaries.GetHealthStateText(healthState);
                        column.ColumnName = healthText == "" ? Resources.SMResources.UngroupedText : healthText;
                    }
                }
            }

            // When Health_Status is the primary widget, the first cell of each row holds the
            // numeric state and is replaced by its text. Cells that do not parse are left
            // unchanged.
            if (widgetID == DashboardAssets.WidgetID.Health_Status)
            {
                foreach (DataRow row in chartData.Rows)
                {
                    int healthState;
                    if (int.TryParse(row[0].ToString(), out healthState))
                    {
                        row[0] = SystemSummaries.GetHealthStateText(healthState);
                    }
                }
            }

            HtmlGenericControl heading = new HtmlGenericControl();
            heading.InnerText = fullTitle;
            heading.TagName = "h1";
            chartPanel.Controls.Add(heading);

            HtmlGenericControl filterBar = new HtmlGenericControl();
            // The bar spans the full width when the two date pickers join it, and half the width
            // on large screens otherwise.
            filterBar.Attributes["class"] = hasDateRange ? "col-sm-12 noprint" : "col-lg-6 col-sm-12 noprint";
            filterBar.Attributes["style"] = "padding-left:0px";
            filterBar.TagName = "div";

            HtmlGenericControl categoryContainer = new HtmlGenericControl();
            // With five controls in the bar (three lists and two dates), each takes 2 of the 12
            // grid columns; with three controls each takes 3.
            categoryContainer.Attributes["class"] = hasDateRange ? "col-sm-2" : "col-sm-3";
            categoryContainer.Attributes["style"] = "padding-left:0px";
            categoryContainer.TagName = "div";
            filterBar.Controls.Add(categoryContainer);

            Label categoryLabel = new Label();
            categoryLabel.Text = "Category";
            categoryContainer.Controls.Add(categoryLabel);

            DropDownList categoryList = new DropDownList();
            categoryList.CssClass = "form-control ddlCategory";
            categoryList.ID = "ddlCategory";
            categoryContainer.Controls.Add(categoryList);
            // SelectedValue is set before DataBind. The list holds the value and applies it once
            // the items are bound below.
            if (hdnWidgetID.Value != string.Empty)
            {
                categoryList.SelectedValue = hdnWidgetID.Value;
            }

            // The options come from every member of the enum, titled through FetchWidgetTitle.
            // Sorting the view by name orders them alphabetically by title rather than by numeric
            // id.
            DataTable categories = new DataTable();
            categories.Columns.Add("name", typeof(string));
            categories.Columns.Add("value", typeof(int));
            foreach (DashboardAssets.WidgetID id in Enum.GetValues(typeof(DashboardAssets.WidgetID)))
            {
                DataRow categoryRow = categories.NewRow();
                categoryRow["name"] = DashboardAssets.FetchWidgetTitle(id);
                categoryRow["value"] = (int)id;
                categories.Rows.Add(categoryRow);
            }
            DataView categoryView = new DataView(categories);
            categoryView.Sort = "name";
            categoryList.DataSource = categoryView;
            categoryList.DataTextField = "name";
            categoryList.DataValueField = "value";
            categoryList.DataBind();

            HtmlGenericControl compareContainer = new HtmlGenericControl();
            compareContainer.Attributes["class"] = hasDateRange ? "col-sm-2" : "col-sm-3";
            compareContainer.TagName = "div";
            filterBar.Controls.Add(compareContainer);

            Label compareLabel = new Label();
            compareLabel.Text = "Compare To";
            compareContainer.Controls.Add(compareLabel);

            DropDownList compareList = new DropDownList();
            compareList.CssClass = "form-control ddlCompareTo";
            compareList.ID = "ddlCompareTo";
            compareContainer.Controls.Add(compareList);
            if (hdnCompareToID.Value != string.Empty)
            {
                compareList.SelectedValue = hdnCompareToID.Value;
            }

            DataTable compareItems = new DataTable();
            compareItems.Columns.Add("name", typeof(string));
            compareItems.Columns.Add("value", typeof(int));
            // The extra blank row with value 0 lets the user choose "no comparison". Because an
            // empty string sorts first, it stays at the top after the name sort.
            DataRow emptyRow = compareItems.NewRow();
            emptyRow["name"] = "";
            emptyRow["value"] = 0;
            compareItems.Rows.Add(emptyRow);
            foreach (DashboardAssets.WidgetID id in Enum.GetValues(typeof(DashboardAssets.WidgetID)))
            {
                DataRow compareRow = compareItems.NewRow();
                compareRow["name"] = DashboardAssets.FetchWidgetTitle(id);
                compareRow["value"] = (int)id;
                compareItems.Rows.Add(compareRow);
            }
            DataView compareView = new DataView(compareItems);
            compareView.Sort = "name";
            compareList.DataSource = compareView;
            compareList.DataTextField = "name";
            compareList.DataValueField = "value";
            compareList.DataBind();

            HtmlGenericControl chartTypeContainer = new HtmlGenericControl();
            chartTypeContainer.Attributes["class"] = hasDateRange ? "col-sm-2" : "col-sm-3";
            chartTypeContainer.TagName = "div";
            filterBar.Controls.Add(chartTypeContainer);

            Label chartTypeLabel = new Label();
            chartTypeLabel.Text = "Chart Type";
            chartTypeContainer.Controls.Add(chartTypeLabel);

            DropDownList chartTypeList = new DropDownList();
            chartTypeList.CssClass = "form-control ddlChartType";
            chartTypeList.ID = "ddlChartType";
            chartTypeContainer.Controls.Add(chartTypeList);

            // The bar is attached to the panel before the date controls are added. The date
            // containers still render after the chart-type list because they are appended to the
            // same bar.
            chartPanel.Controls.Add(filterBar);

            if (hasDateRange)
            {
                HtmlGenericControl startDateContainer = new HtmlGenericControl();
                startDateContainer.Attributes["class"] = "col-sm-2";
                startDateContainer.TagName = "div";
                filterBar.Controls.Add(startDateContainer);

                Label startDateLabel = new Label();
                startDateLabel.Text = "Start Date";
                startDateContainer.Controls.Add(startDateLabel);

                TextBox startDateText = new TextBox();
                startDateText.CssClass = "form-control txtStartDate";
                startDateText.ID = "txtStartDate";
                startDateContainer.Controls.Add(startDateText);
                // The text box shows the raw hidden-field value. Its defaults (seven days back,
                // and today below) match the query defaults, which add the extra day behind the
                // scenes.
                if (hdnStartDate.Value != string.Empty)
                {
                    startDateText.Text = hdnStartDate.Value;
                }
                else
                {
                    startDateText.Text = DateTime.Now.AddDays(-7d).ToShortDateString();
                }

                // The calendar is attached by control ID and opens from the text box itself, so
                // these IDs must match the IDs set on the text boxes.
                AjaxControlToolkit.CalendarExtender startDateCalendar = new AjaxControlToolkit.CalendarExtender();
                startDateCalendar.PopupButtonID = "txtStartDate";
                startDateCalendar.TargetControlID = "txtStartDate";
                startDateContainer.Controls.Add(startDateCalendar);

                HtmlGenericControl endDateContainer = new HtmlGenericControl();
                endDateContainer.Attributes["class"] = "col-sm-2";
                endDateContainer.TagName = "div";
                filterBar.Controls.Add(endDateContainer);

                Label endDateLabel = new Label();
                endDateLabel.Text = "End Date";
                endDateContainer.Controls.Add(endDateLabel);

                TextBox endDateText = new TextBox();
                endDateText.CssClass = "form-control txtEndDate";
                endDateText.ID = "txtEndDate";
                endDateContainer.Controls.Add(endDateText);
                if (hdnEndDate.Value != string.Empty)
                {
                    endDateText.Text = hdnEndDate.Value;
                }
                else
                {
                    endDateText.Text = DateTime.Now.ToShortDateString();
                }

                AjaxControlToolkit.CalendarExtender endDateCalendar = new AjaxControlToolkit.CalendarExtender();
                endDateCalendar.TargetControlID = "txtEndDate";
                endDateCalendar.PopupButtonID = "txtEndDate";
                endDateContainer.Controls.Add(endDateCalendar);
            }

            HtmlGenericControl chartContainer = new HtmlGenericControl();
            chartContainer.Attributes["class"] = "col-sm-12";
            chartContainer.TagName = "div";

            // Horizontal bar types swap the two sizes so the bars get the long axis. For example,
            // the default 2400 by 360 becomes 360 by 2400.
            if (chartType == "Bar" || chartType == "StackedBar" || chartType == "StackedBar100")
            {
                int swap = chartWidth;
                chartWidth = chartHeight;
                chartHeight = swap;
            }

            // The value comes from a bool comparison, so it is always true or false here, never
            // null.
            bool? isDisposalComparison = comparisonWidgetID == DashboardAssets.WidgetID.Asset_Disposal_or_Add;

            Chart chart = new Chart();
            // A table with more than 100 columns skips ToChart and keeps the blank Chart, which
            // has no series and no titles. The Series.Count and Titles.Count checks below cover
            // that case.
            if (chartData.Columns.Count <= 100)
            {
                chart = DataTableExtensions.DataTableExtensions.ToChart(chartData, 0, 1, fullTitle, xAxisTitle, yAxisTitle, chartWidth, chartHeight, startDate, endDate, isDateBased, chartType, isDisposalComparison);
            }
            chart.CustomizeLegend += CustomizeLegendEventHandler;

            // The offered types depend on the shape of the data. Each key is the value posted back
            // and matched against hdnChartType, and each dictionary value is the label shown.
            Dictionary<string, string> chartTypes = PopulateChartType(chartData, widgetID, comparisonWidgetID);
            chartTypeList.DataSource = chartTypes;
            chartTypeList.DataTextField = "Value";
            chartTypeList.DataValueField = "Key";
            chartTypeList.DataBind();

            // A posted type is kept if it is offered. Otherwise the first series' type is used if
            // it is offered, and it is written back to the hidden field. Otherwise the hidden
            // field is cleared so the next postback derives the type from the chart again.
            if (hdnChartType.Value != string.Empty)
            {
                if (chartTypes.ContainsKey(hdnChartType.Value))
                {
                    chartTypeList.SelectedValue = hdnChartType.Value;
                }
                else if (chart.Series.Count > 0 && chartTypes.ContainsKey(chart.Series[0].ChartType.ToString()))
                {
                    string seriesChartType = chart.Series[0].ChartType.ToString();
                    chartTypeList.SelectedValue = seriesChartType;
                    hdnChartType.Value = seriesChartType;
                }
                else
                {
                    hdnChartType.Value = string.Empty;
                }
            }
            else
            {
                // With no posted type, only the five types in the switch set the hidden field. Any
                // other series type leaves it empty, and a chart with no series defaults to
                // "Column". The list selects that value only when it is offered.
                if (chart.Series.Count > 0)
                {
                    switch (chart.Series[0].ChartType)
                    {
                        case SeriesChartType.Pie:
                            hdnChartType.Value = "Pie";
                            break;
                        case SeriesChartType.Area:
                            hdnChartType.Value = "Area";
                            break;
                        case SeriesChartType.Column:
                            hdnChartType.Value = "Column";
                            break;
                        case SeriesChartType.StackedColumn:
                            hdnChartType.Value = "StackedColumn";
                            break;
                        case SeriesChartType.Line:
                            hdnChartType.Value = "Line";
                            break;
                    }
                }
                else
                {
                    hdnChartType.Value = "Column";
                }

                if (chartTypes.ContainsKey(hdnChartType.Value))
                {
                    chartTypeList.SelectedValue = hdnChartType.Value;
                }
            }
            chartTypeList.DataBind();

            if (chart.Titles.Count > 0)
            {
                chart.Titles[0].Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14f);
            }
            chart.CssClass = "img-responsive bgLoading mychart";
            chartContainer.Controls.Add(chart);
            chartPanel.Controls.Add(chartContainer);

            Panel legendPanel = new Panel();
            // This assigns the palette's colors to each series explicitly instead of leaving them
            // to be resolved at render time.
            chart.ApplyPaletteColors();

            // Comparison data goes to the grid unchanged. Single-widget data is reshaped by
            // ToChartData and gets counted headers. For example, 4 rows summing to 37 give
            // "<title> (4)" and "Assets (37)". The row count is taken before the totals row is
            // added.
            DataTable gridData;
            if (isComparison)
            {
                gridData = chartData;
            }
            else
            {
                gridData = DataTableExtensions.DataTableExtensions.ToChartData(chartData, 0, 1, startDate, endDate, isDateBased);
                gridData.Columns[0].ColumnName = fullTitle + " (" + gridData.Rows.Count.ToString() + ")";
                gridData.Columns[1].ColumnName = "Assets (" + DataTableExtensions.DataTableExtensions.getSum(chartData, 0, 1, isDateBased, startDate, endDate).ToString() + ")";
            }

            Panel gridPanel = new Panel();

            // The totals row sums every column after the first with DataTable.Compute and leaves
            // the first column blank. The brackets let header names that contain spaces or
            // parentheses, such as "Assets (37)", work inside the expression. An empty grid gets
            // no totals row.
            if (gridData.Rows.Count > 0)
            {
                DataRow totalRow = gridData.NewRow();
                for (int columnIndex = 1; columnIndex < gridData.Columns.Count; columnIndex++)
                {
                    string sumExpression = "SUM([" + gridData.Columns[columnIndex].ColumnName + "])";
                    totalRow[columnIndex] = gridData.Compute(sumExpression, "").ToString();
                }
                gridData.Rows.Add(totalRow);
            }

            grdChartData.DataSource = gridData;
            grdChartData.DataBind();

            dashboardMain.Controls.Add(chartPanel);
            dashboardMain.Controls.Add(legendPanel);
            dashboardMain.Controls.Add(gridPanel);
        }

        // Both update panels are refreshed even when no widget was selected, so a cleared
        // dashboard also reaches the browser.
        upDashboard.Update();
        upDashboardDisplayPanel.Update();
    }

    /// <summary>
    /// This maps each chart-type key to its display label. If either widget is
    /// Asset_Disposal_or_Add, the result is Line plus the stacked area and column types. Otherwise
    /// the result depends on the type of column 1. For bool, string, int or double, a table with
    /// more than 3 columns or a real comparison gets only the stacked types, and anything else gets
    /// Area, Column, Pie, Pyramid and Funnel. Any other column type returns an empty map. A table
    /// with fewer than two columns throws at Columns[1].
    /// </summary>
    protected Dictionary<string, string> PopulateChartType(DataTable dt, DashboardAssets.WidgetID widgetID, DashboardAssets.WidgetID comparisonWidgetID)
    {
        Dictionary<string, string> chartTypes = new Dictionary<string, string>();
        Type valueType = dt.Columns[1].DataType;

        if (comparisonWidgetID == DashboardAssets.WidgetID.Asset_Disposal_or_Add || widgetID == DashboardAssets.WidgetID.Asset_Disposal_or_Add)
        {
            chartTypes.Add("Line", "Line");
            chartTypes["StackedArea"] = "Stacked Area";
            chartTypes["StackedArea100"] = "100%Stacked Area";
            chartTypes["StackedColumn"] = "Stacked Column";
            chartTypes["StackedColumn100"] = "100% StackedColumn";
        }
        else if (valueType == typeof(bool) || valueType == typeof(string) || valueType == typeof(int) || valueType == typeof(double))
        {
            if (dt.Columns.Count > 3 || (comparisonWidgetID != 0 && widgetID != comparisonWidgetID))
            {
                chartTypes["StackedArea"] = "Stacked Area";
                chartTypes["StackedArea100"] = "100%Stacked Area";
                chartTypes["StackedColumn"] = "Stacked Column";
                chartTypes["StackedColumn100"] = "100% StackedColumn";
            }
            else
            {
                chartTypes["Area"] = "Area";
                chartTypes["Column"] = "Column";
                chartTypes["Pie"] = "Pie";
                chartTypes["Pyramid"] = "Pyramid";
                chartTypes["Funnel"] = "Funnel";
            }
        }

        return chartTypes;
    }

    /// <summary>
    /// The legend items are reversed in order. A null argument or an empty legend is left alone.
    /// </summary>
    private void CustomizeLegendEventHandler(object sender, CustomizeLegendEventArgs e)
    {
        if (e != null && e.LegendItems.Count > 0)
        {
            e.LegendItems.Reverse();
        }
    }

    /// <summary>
    /// The page's action buttons are disabled while the dashboard is open, and
    /// btnCloseDashboard_OnClick enables them again. hdnWidgetID is set to "3" before the direct
    /// call, because the expand handler builds nothing when that field is empty.
    /// </summary>
    protected void btnGenerateDashboard_OnClick(object sender, EventArgs e)
    {
        btnCreateAsset.Enabled = false;
        btnCreateAsset.CssClass = "kbButton-Disabled";
        btnImportAssets.Enabled = false;
        btnImportAssets.CssClass = "kbButton-Disabled";
        btnExportAssets.Enabled = false;
        btnExportAssets.CssClass = "kbButton-Disabled";
        btnSettings.Enabled = false;
        btnSettings.CssClass = "kbButton-Disabled pull-right";
        btnTools.Enabled = false;
        btnTools.CssClass = "kbButton-Disabled";
        btnDeleteSelectedAssets.Enabled = false;
        btnDeleteSelectedAssets.CssClass = "kbButton-Disabled pull-right";
        upActionBar.Update();

        LoadDashboardData();
        hdnWidgetID.Value = "3";
        upDashboard.Update();
        btnExpandChart_OnClick(null, EventArgs.Empty);
    }

    /// <summary>
    /// This restores the enabled state and classes. The settings and delete buttons keep
    /// "pull-right" so their layout matches the disabled state.
    /// </summary>
    protected void btnCloseDashboard_OnClick(object sender, EventArgs e)
    {
        btnCreateAsset.Enabled = true;
        btnCreateAsset.CssClass = "kbButton-Enabled";
        btnImportAssets.Enabled = true;
        btnImportAssets.CssClass = "kbButton-Enabled";
        btnExportAssets.Enabled = true;
        btnExportAssets.CssClass = "kbButton-Enabled";
        btnSettings.Enabled = true;
        btnSettings.CssClass = "kbButton-Enabled pull-right";
        btnTools.Enabled = true;
        btnTools.CssClass = "kbButton-Enabled";
        btnDeleteSelectedAssets.Enabled = true;
        btnDeleteSelectedAssets.CssClass = "kbButton-Enabled pull-right";
        upActionBar.Update();
    }

    /// <summary>
    /// The saved-filter name and id and the asset-name filter are cleared. The tree view's controls
    /// are removed before InitializeAssetFilter runs, so its controls are not added twice. The
    /// filter then runs again with these empty values.
    /// </summary>
    protected void btnResetFilter_OnClick(object sender, EventArgs e)
    {
        txtFilterName.Text = string.Empty;
        hdnFilterNameID.Value = string.Empty;
        upFilterSave.Update();
        txtAssetNameFilter.Text = "";
        UpdatePanel1.Update();
        treeviewFilter.Controls.Clear();
        InitializeAssetFilter();
        upAssetFilter.Update();
        btnFilterAssets_OnClick(null, EventArgs.Empty);
        upAssetFilter_UserFilters.Update();
    }

    /// <summary>
    /// This fills the two list boxes in the settings dialog. The user's saved columns are used, or
    /// the defaults when the user has none.
    /// </summary>
    protected void btnSettings_OnClick(object sender, EventArgs e)
    {
        int userPk = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        DataTable availableColumns = UserSettings.AssetManagment.AssetManagement.fetchALLAssetDisplayColumns();
        DataTable userColumns = UserSettings.AssetManagment.AssetManagement.fetchAssetUserColumns(userPk);
        if (userColumns.Rows.Count == 0)
        {
            userColumns = UserSettings.AssetManagment.AssetManagement.loadDefaultDisplayColumns();
        }

        int customColumnId = -1;
        // A row with an empty name in column 0 is a custom column. Its name comes from the custom
        // control id in column 3, and it gets a descending negative id: the first such row gets
        // -1, the second -2. The add, remove and move handlers treat any id of -1 or less as
        // custom and look up its control id by display text.
        foreach (DataRow row in userColumns.Rows)
        {
            if (Convert.ToString(row[0]) == string.Empty)
            {
                row[0] = UserSettings.AssetManagment.AssetManagement.FetchCustomControlName(Convert.ToInt32(row[3]));
                row[1] = customColumnId;
                customColumnId--;
            }
        }

        DataView userColumnsView = userColumns.DefaultView;
        // Rows are ordered by their saved position, which the handlers below write as 0, 1, 2 and
        // so on.
        userColumnsView.Sort = "position asc";
        userColumns = userColumnsView.ToTable();

        // The available list keeps only the columns whose name is not already in the user's list,
        // sorted by name. Doubling single quotes escapes the name for the DataTable.Select filter.
        // When the user list is empty, the full available table is bound unsorted.
        if (userColumns.Rows.Count > 0)
        {
            DataTable remainingColumns = availableColumns.Clone();
            foreach (DataRow row in availableColumns.Rows)
            {
                string columnName = row["displaycolumnname"].ToString();
                DataRow[] matches = userColumns.Select("displaycolumnname = '" + columnName.Replace("'", "''") + "'");
                if (matches.Length == 0)
                {
                    // Only the first three fields are copied, in the column order that Clone gave
                    // remainingColumns.
                    remainingColumns.Rows.Add(new object[] { row[0], row[1], row[2] });
                }
            }

            DataView remainingView = remainingColumns.DefaultView;
            remainingView.Sort = "displaycolumnname asc";
            availableColumns = remainingView.ToTable();
        }

        lstAvailableColumns.DataSource = availableColumns;
        // A DataColumn's ToString returns its ColumnName, so these lines just set the field names.
        lstAvailableColumns.DataTextField = availableColumns.Columns["displaycolumnname"].ToString();
        lstAvailableColumns.DataValueField = availableColumns.Columns["displaycolumnid"].ToString();
        lstAvailableColumns.DataBind();

        lstUserColumns.DataSource = userColumns;
        lstUserColumns.DataTextField = userColumns.Columns["displaycolumnname"].ToString();
        lstUserColumns.DataValueField = userColumns.Columns["displaycolumnid"].ToString();
        lstUserColumns.DataBind();

        upSettings.Update();
    }

    /// <summary>
    /// The selected item is moved to the user list. It is deselected first so it does not arrive in
    /// the other list still selected. Nothing is saved when no item is selected, but the asset
    /// filter still runs at the end.
    /// </summary>
    protected void btnAddUserColumn_OnClick(object sender, EventArgs e)
    {
        int userPk = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        if (lstAvailableColumns.SelectedItem != null)
        {
            ListItem selectedItem = lstAvailableColumns.SelectedItem;
            selectedItem.Selected = false;
            lstAvailableColumns.Items.Remove(selectedItem);
            lstUserColumns.Items.Add(selectedItem);
            upSettings.Update();

            // All of the user's column settings are deleted, then each listed column is
            // re-inserted with its index as its position. This keeps the positions contiguous from
            // 0.
            UserSettings.AssetManagment.AssetManagement.RemoveDisplayColumnSettings(userPk);
            for (int position = 0; position < lstUserColumns.Items.Count; position++)
            {
                int? customControlId = null;
                int displayColumnId = Convert.ToInt32(lstUserColumns.Items[position].Value);
                if (displayColumnId <= -1)
                {
                    customControlId = UserSettings.AssetManagment.AssetManagement.GetCustomControlID(lstUserColumns.Items[position].Text);
                }
                UserSettings.AssetManagment.AssetManagement.InsertDisplayColumnID(userPk, displayColumnId, position, customControlId);
            }
        }
        btnFilterAssets_OnClick(null, EventArgs.Empty);
    }

    /// <summary>
    /// This mirrors the add handler. The available list is re-sorted by text after the item
    /// returns, which keeps the alphabetical order that btnSettings_OnClick produces.
    /// </summary>
    protected void btnRemoveUserColumn_OnClick(object sender, EventArgs e)
    {
        int userPk = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        if (lstUserColumns.SelectedItem != null)
        {
            ListItem selectedItem = lstUserColumns.SelectedItem;
            selectedItem.Selected = false;
            lstUserColumns.Items.Remove(selectedItem);
            lstAvailableColumns.Items.Add(selectedItem);

            ListItem[] sortedItems = lstAvailableColumns.Items.Cast<ListItem>().OrderBy(item => item.Text).ToArray();
            lstAvailableColumns.Items.Clear();
            lstAvailableColumns.Items.AddRange(sortedItems);
            upSettings.Update();

            UserSettings.AssetManagment.AssetManagement.RemoveDisplayColumnSettings(userPk);
            for (int position = 0; position < lstUserColumns.Items.Count; position++)
            {
                int? customControlId = null;
                int displayColumnId = Convert.ToInt32(lstUserColumns.Items[position].Value);
                if (displayColumnId <= -1)
                {
                    customControlId = UserSettings.AssetManagment.AssetManagement.GetCustomControlID(lstUserColumns.Items[position].Text);
                }
                UserSettings.AssetManagment.AssetManagement.InsertDisplayColumnID(userPk, displayColumnId, position, customControlId);
            }
        }
        btnFilterAssets_OnClick(null, EventArgs.Empty);
    }

    /// <summary>
    /// An offset of -1 moves the selected column one place up. For example, the item at index 2 is
    /// removed and inserted at 1. The selection follows the item, so repeated clicks keep moving it
    /// up.
    /// </summary>
    protected void btnMoveUp_OnClick(object sender, EventArgs e)
    {
        int userPk = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        int offset = -1;
        // With nothing selected, or with the first item selected (new index -1), the method
        // returns before saving and before the asset filter runs.
        if (lstUserColumns.SelectedItem == null || lstUserColumns.SelectedIndex < 0)
        {
            return;
        }

        int newIndex = lstUserColumns.SelectedIndex + offset;
        if (newIndex < 0 || newIndex >= lstUserColumns.Items.Count)
        {
            return;
        }

        ListItem selectedItem = lstUserColumns.SelectedItem;
        lstUserColumns.Items.Remove(selectedItem);
        lstUserColumns.Items.Insert(newIndex, selectedItem);
        lstUserColumns.SelectedIndex = newIndex;
        upSettings.Update();

        // The whole order is saved again, as in the add and remove handlers, so every column's
        // position matches its new index.
        UserSettings.AssetManagment.AssetManagement.RemoveDisplayColumnSettings(userPk);
        for (int position = 0; position < lstUserColumns.Items.Count; position++)
        {
            int? customControlId = null;
            int displayColumnId = Convert.ToInt32(lstUserColumns.Items[position].Value);
            if (displayColumnId <= -1)
            {
                customControlId = UserSettings.AssetManagment.AssetManagement.GetCustomControlID(lstUserColumns.Items[position].Text);
            }
            UserSettings.AssetManagment.AssetManagement.InsertDisplayColumnID(userPk, displayColumnId, position, customControlId);
        }
        btnFilterAssets_OnClick(null, EventArgs.Empty);
    }
}
