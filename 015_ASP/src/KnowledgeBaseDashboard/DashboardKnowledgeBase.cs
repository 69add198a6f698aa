using System;
using System.Data;
using System.Data.SqlClient;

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
            return FetchWidgetColumn(widgetID, "title");
        }

        public static string FetchWidgetXAxisTitle(WidgetID widgetID)
        {
            return FetchWidgetColumn(widgetID, "xAxisTitle");
        }

        public static string FetchWidgetYAxisTitle(WidgetID widgetID)
        {
            return FetchWidgetColumn(widgetID, "yAxisTitle");
        }

        private static string FetchWidgetColumn(WidgetID widgetID, string column)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // column is one of the three names above, never the request's
                SqlCommand cmd = new SqlCommand("SELECT " + column + " FROM SMDashboard_Widgets WHERE dashboardType = @dtype AND widgetID = @widget", conn);
                cmd.Parameters.AddWithValue("@dtype", (int)GarlaVoDashboard.Dashboard.DashboardType.KnowledgeBase);
                cmd.Parameters.AddWithValue("@widget", (int)widgetID);
                conn.Open();
                object value = cmd.ExecuteScalar();
                return value == null || value == DBNull.Value ? widgetID.ToString() : value.ToString();
            }
        }

        /// <summary>
        /// The rows of the widget's query for [start, end], one row an item: its key, then the date
        /// the chart counts it by.
        /// </summary>
        public static DataTable FetchWidgetData(WidgetID widgetID, DateTime start, DateTime end)
        {
            DataTable data = new DataTable();
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT query FROM SMDashboard_Widgets WHERE dashboardType = @dtype AND widgetID = @widget", conn);
                cmd.Parameters.AddWithValue("@dtype", (int)GarlaVoDashboard.Dashboard.DashboardType.KnowledgeBase);
                cmd.Parameters.AddWithValue("@widget", (int)widgetID);
                conn.Open();
                object query = cmd.ExecuteScalar();
                if (query == null || query == DBNull.Value)
                    return data;

                // The widget's query takes the range as @start and @end (and the user as @userid).
                SqlCommand dataCmd = new SqlCommand(query.ToString(), conn);
                dataCmd.Parameters.AddWithValue("@start", start);
                dataCmd.Parameters.AddWithValue("@end", end.Date.AddDays(1).AddTicks(-1));
                dataCmd.Parameters.AddWithValue("@userid", UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
                new SqlDataAdapter(dataCmd).Fill(data);
            }
            return data;
        }
    }
}
