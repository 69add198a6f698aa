using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace GarlaVoDashboard
{
    /// <summary>
    /// A user's choice of widgets for one dashboard: rows of SMDashboard_UserWidgets naming widgets of
    /// SMDashboard_Widgets. Used by the ticketing and knowledge-base dashboards.
    /// </summary>
    public partial class Dashboard
    {
        public static int GetWidgetCount(int userID, DashboardType dashboardType)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM SMDashboard_UserWidgets WHERE userID = @userid AND dashboardType = @dtype", conn);
                cmd.Parameters.AddWithValue("@userid", userID);
                cmd.Parameters.AddWithValue("@dtype", (int)dashboardType);
                conn.Open();
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>Gives the user every widget of the dashboard, in widget order.</summary>
        public static void PopulateDefaultDashboard(int userID, DashboardType dashboardType)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("INSERT INTO SMDashboard_UserWidgets (userID, dashboardType, widgetID, position) SELECT @userid, dashboardType, widgetID, widgetID FROM SMDashboard_Widgets WHERE dashboardType = @dtype", conn);
                cmd.Parameters.AddWithValue("@userid", userID);
                cmd.Parameters.AddWithValue("@dtype", (int)dashboardType);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public static bool WidgetExists(DashboardType dashboardType, int userID, int widgetID)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM SMDashboard_UserWidgets WHERE userID = @userid AND dashboardType = @dtype AND widgetID = @widget", conn);
                cmd.Parameters.AddWithValue("@userid", userID);
                cmd.Parameters.AddWithValue("@dtype", (int)dashboardType);
                cmd.Parameters.AddWithValue("@widget", widgetID);
                conn.Open();
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>Adds the widget at the end of the user's dashboard. widgetID is the dashboard's own WidgetID enum.</summary>
        public static void InsertWidget(DashboardType dashboardType, Enum widgetID, int userID)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("INSERT INTO SMDashboard_UserWidgets (userID, dashboardType, widgetID, position) SELECT @userid, @dtype, @widget, COALESCE(MAX(position), 0) + 1 FROM SMDashboard_UserWidgets WHERE userID = @userid AND dashboardType = @dtype", conn);
                cmd.Parameters.AddWithValue("@userid", userID);
                cmd.Parameters.AddWithValue("@dtype", (int)dashboardType);
                cmd.Parameters.AddWithValue("@widget", Convert.ToInt32(widgetID));
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public static void RemoveWidget(int userID, DashboardType dashboardType, int widgetID)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("DELETE FROM SMDashboard_UserWidgets WHERE userID = @userid AND dashboardType = @dtype AND widgetID = @widget", conn);
                cmd.Parameters.AddWithValue("@userid", userID);
                cmd.Parameters.AddWithValue("@dtype", (int)dashboardType);
                cmd.Parameters.AddWithValue("@widget", widgetID);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Every widget of the dashboard, whether the user chose it or not, with its data for the range.</summary>
        public static List<DashboardWidget> fetchALLDashboardWidgets(DashboardType dashboardType, int userID, DateTime start, DateTime end)
        {
            List<DashboardWidget> widgets = new List<DashboardWidget>();
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT widgetID, title, xAxisTitle, yAxisTitle, query FROM SMDashboard_Widgets WHERE dashboardType = @dtype ORDER BY widgetID", conn);
                cmd.Parameters.AddWithValue("@dtype", (int)dashboardType);
                DataTable definitions = new DataTable();
                new SqlDataAdapter(cmd).Fill(definitions);

                foreach (DataRow row in definitions.Rows)
                {
                    DashboardWidget widget = new DashboardWidget();
                    widget.WidgetID = Convert.ToInt32(row["widgetID"]);
                    widget.WidgetTitle = Convert.ToString(row["title"]);
                    widget.WidgetXAxisTitle = Convert.ToString(row["xAxisTitle"]);
                    widget.WidgetYAxisTitle = Convert.ToString(row["yAxisTitle"]);

                    SqlCommand dataCmd = new SqlCommand(Convert.ToString(row["query"]), conn);
                    dataCmd.Parameters.AddWithValue("@start", start);
                    dataCmd.Parameters.AddWithValue("@end", end);
                    dataCmd.Parameters.AddWithValue("@userid", userID);
                    DataTable data = new DataTable();
                    new SqlDataAdapter(dataCmd).Fill(data);
                    widget.WidgetData = data;
                    widgets.Add(widget);
                }
            }
            return widgets;
        }
    }
}
