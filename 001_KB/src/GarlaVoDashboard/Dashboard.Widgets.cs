using System;
using System.Collections.Generic;
using System.Data;

namespace GarlaVoDashboard
{
    /// <summary>
    /// The widgets a user has placed on a dashboard are rows of SMDashboard_UserWidgets; each names
    /// a widget of SMDashboard_Widgets, whose query is run for the dashboard's date range.
    /// </summary>
    public partial class Dashboard
    {
        public static List<DashboardWidget> fetchDashboardWidgets(DashboardType dashboardType, int userID, DateTime start, DateTime end, DataTable filterTable)
        {
            return FetchWidgets(DbHelper.Fill("SELECT W.widgetID, W.title, W.xAxisTitle, W.yAxisTitle, W.query FROM SMDashboard_UserWidgets U INNER JOIN SMDashboard_Widgets W ON W.widgetID = U.widgetID AND W.dashboardType = U.dashboardType WHERE U.userID = @userid AND U.dashboardType = @dtype ORDER BY U.position, U.widgetID",
                "@userid", userID, "@dtype", (int)dashboardType), userID, start, end);
        }

        /// <summary>The widgets of the definitions (widgetID, title, xAxisTitle, yAxisTitle, query), each with its query's data.</summary>
        internal static List<DashboardWidget> FetchWidgets(DataTable definitions, int userID, DateTime start, DateTime end)
        {
            List<DashboardWidget> widgets = new List<DashboardWidget>();
            foreach (DataRow row in definitions.Rows)
            {
                DashboardWidget widget = new DashboardWidget();
                widget.WidgetID = Convert.ToInt32(row["widgetID"]);
                widget.WidgetTitle = Convert.ToString(row["title"]);
                widget.WidgetXAxisTitle = Convert.ToString(row["xAxisTitle"]);
                widget.WidgetYAxisTitle = Convert.ToString(row["yAxisTitle"]);

                // The widget's query takes the range and the user as @start, @end (through that whole day, as the
                // knowledge base dashboard's own chart counts it) and @userid.
                widget.WidgetData = DbHelper.Fill(Convert.ToString(row["query"]), "@start", start, "@end", end.Date.AddDays(1).AddTicks(-1), "@userid", userID);
                widgets.Add(widget);
            }
            return widgets;
        }

        /// <summary>A column of the dashboard's widget (SMDashboard_Widgets); the widget's name when it holds none.</summary>
        internal static string FetchWidgetColumn(DashboardType dashboardType, Enum widgetID, string column)
        {
            // column is one of the widget's title columns, never the request's
            object value = DbHelper.Scalar("SELECT " + column + " FROM SMDashboard_Widgets WHERE dashboardType = @dtype AND widgetID = @widget",
                "@dtype", (int)dashboardType, "@widget", Convert.ToInt32(widgetID));
            return value == null ? widgetID.ToString() : value.ToString();
        }
    }
}
