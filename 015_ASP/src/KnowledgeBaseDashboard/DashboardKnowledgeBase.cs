using System;
using System.Data;

namespace KnowledgeBaseDashboard
{
    /// <summary>
    /// The widgets of the knowledge-base dashboard: rows of SMDashboard_Widgets of the knowledge-base
    /// dashboard type, each with its titles and the query that gives its data for a date range.
    /// </summary>
    public class DashboardKnowledgeBase
    {
        /// <summary>The widget numbers, as SMDashboard_Widgets.widgetID stores them for the knowledge-base dashboard.</summary>
        public enum WidgetID
        {
            ArticlesViewed = 1
        }

        public static string FetchWidgetTitle(WidgetID widgetID)
        {
            return GarlaVoDashboard.Dashboard.FetchWidgetColumn(GarlaVoDashboard.Dashboard.DashboardType.KnowledgeBase, widgetID, "title");
        }

        public static string FetchWidgetXAxisTitle(WidgetID widgetID)
        {
            return GarlaVoDashboard.Dashboard.FetchWidgetColumn(GarlaVoDashboard.Dashboard.DashboardType.KnowledgeBase, widgetID, "xAxisTitle");
        }

        public static string FetchWidgetYAxisTitle(WidgetID widgetID)
        {
            return GarlaVoDashboard.Dashboard.FetchWidgetColumn(GarlaVoDashboard.Dashboard.DashboardType.KnowledgeBase, widgetID, "yAxisTitle");
        }

        /// <summary>
        /// The rows of the widget's query for [start, end], one row an item: its key, then the date
        /// the chart counts it by.
        /// </summary>
        public static DataTable FetchWidgetData(WidgetID widgetID, DateTime start, DateTime end)
        {
            object query = DbHelper.Scalar("SELECT query FROM SMDashboard_Widgets WHERE dashboardType = @dtype AND widgetID = @widget",
                "@dtype", (int)GarlaVoDashboard.Dashboard.DashboardType.KnowledgeBase, "@widget", (int)widgetID);
            if (query == null)
                return new DataTable();

            // The widget's query takes the range as @start and @end (and the user as @userid).
            return DbHelper.Fill(query.ToString(), "@start", start, "@end", end.Date.AddDays(1).AddTicks(-1),
                "@userid", UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        }
    }
}
