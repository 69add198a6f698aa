/*
 * Builds the dashboard's chart widgets on each page load. The integer type ID set by the host page
 * is cast to a dashboard type, and the current user's key is looked up. The widget list for that
 * type, user, date range and filter table is then fetched. Each widget's data table becomes a
 * Chart through the ToChart extension and is wrapped in panels carrying client-side hover, remove
 * and toggle handlers. These are added to the cleared dashboardWidget container, and the date
 * range defaults lazily to the last seven days when it is not set.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.DataVisualization.Charting;
using System.Web.UI.DataVisualization;
using DashboardType = GarlaVoDashboard.Dashboard.DashboardType;
using DashboardWidget = GarlaVoDashboard.Dashboard.DashboardWidget;
using DataTableExtensions;

public partial class Dashboard_customcontrol_dashboardWidget : System.Web.UI.UserControl
{
    /// <summary>
    /// Set by the host page and cast to DashboardType in Page_Load, so a value matching none of the
    /// four handled cases leaves the widget list empty and nothing is rendered.
    /// </summary>
    private int dashboardTypeID;
    private DateTime dashboardStart;
    private DateTime dashboardEnd;
    private DataTable filterTable;

    public int DashboardTypeID
    {
        get { return dashboardTypeID; }
        set { dashboardTypeID = value; }
    }

    public DateTime DashboardStart
    {
        // MinValue means never set, so the first read fixes the start to seven days before now and
        // stores it. Later reads return that same instant; a first read on the 10th gives the 3rd.
        get { if (dashboardStart == DateTime.MinValue) {
            dashboardStart = DateTime.Now.AddDays(-7);
        } return dashboardStart; }
        set { dashboardStart = value; }
    }

    public DateTime DashboardEnd
    {
        get
        {
            // Same lazy default as DashboardStart: the end is fixed at the moment of its first
            // read, not at each read.
            if (dashboardEnd == DateTime.MinValue)
            {
                dashboardEnd = DateTime.Now;
            }
            return dashboardEnd;
        }
        set { dashboardEnd = value; }
    }

    public DataTable FilterTable
    {
        // Passed through unchanged to fetchDashboardWidgets and may be null if the host never sets
        // it.
        get { return filterTable; }
        set { filterTable = value; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        //load all widgets
        DashboardType dt = (DashboardType)dashboardTypeID;
        string username = UserDetails.GetCurrentUserName();
        int userpk = Convert.ToInt32(UserDetails.GetUserPkFromUserName(username));

        List<DashboardWidget> widgets = new List<DashboardWidget>();
        switch (dt)
        {
            case DashboardType.AirlineChart:
                widgets = GarlaVoDashboard.Dashboard.fetchDashboardWidgets(DashboardType.AirlineChart, userpk, DashboardStart, DashboardEnd, filterTable);
                break;
            case DashboardType.CityChart:
                widgets = GarlaVoDashboard.Dashboard.fetchDashboardWidgets(DashboardType.CityChart, userpk, DashboardStart, DashboardEnd, filterTable);
                break;
            case DashboardType.PlaceChart:
                widgets = GarlaVoDashboard.Dashboard.fetchDashboardWidgets(DashboardType.PlaceChart, userpk, DashboardStart, DashboardEnd, filterTable);
                break;
            case DashboardType.TravelAgentChart:
                widgets = GarlaVoDashboard.Dashboard.fetchDashboardWidgets(DashboardType.TravelAgentChart, userpk, DashboardStart, DashboardEnd, filterTable);
                break;
        }

        // Removes any existing children so only the widgets built below appear in the container.
        dashboardWidget.Controls.Clear();

        foreach (DashboardWidget dw in widgets)
        {
            DataTable dt1 = dw.WidgetData;
            
            Panel widgetParentPanel = new Panel();
            widgetParentPanel.CssClass = "masterWidget list-group-item";
            widgetParentPanel.Attributes.Add("onmouseover", "showRemoveWidget(this)");
            widgetParentPanel.Attributes.Add("onmouseout", "hideRemoveWidget(this)");
            Image removeWidget = new Image();
            removeWidget.ImageUrl = "../images/removeWidget1.png";
            // The widget ID is embedded in both the remove icon's ID and the chart panel's ID,
            // tying them to the same widget.
            removeWidget.ID = "remove" + dw.WidgetID.ToString();
            removeWidget.CssClass = "removeWidget hide";
            removeWidget.Attributes.Add("onclick", "removeWidget(this)");
            widgetParentPanel.Controls.Add(removeWidget);

            Panel widgetPanel = new Panel();
            widgetPanel.ID = "id_" + dw.WidgetID.ToString();
            //Call the extension method to return the ASP.NET Chart control with specified options
            Panel chartPanel = new Panel();
            chartPanel.CssClass = "chartPanel";
            bool xSeriesDate = false;
            // Only these two widget IDs get a date-valued x series passed to ToChart.
            if (dw.WidgetID == 6 || dw.WidgetID == 12)
            {
                xSeriesDate = true;
            }


            string chartTitle = dw.WidgetTitle;
            string topTitle;

            topTitle= string.Empty;
            // The fixed arguments 0, 1 and the 300 by 150 size are the same for every widget; only
            // the titles and the date flag vary per widget.
            Chart control = dt1.ToChart(0, 1, chartTitle, dw.WidgetXAxisTitle, dw.WidgetYAxisTitle, 300, 150, DashboardStart, DashboardEnd, xSeriesDate, topTitle);
            control.CssClass = "bgLoading";
            chartPanel.Controls.Add(control);
            widgetPanel.Controls.Add(chartPanel);
            widgetPanel.Attributes.Add("onclick", "toggleDashboardChartDisplay(this)");
            widgetPanel.CssClass = "dashboardWidget";

            widgetParentPanel.Controls.Add(widgetPanel);
            dashboardWidget.Controls.Add(widgetParentPanel);

        }

    }
}
