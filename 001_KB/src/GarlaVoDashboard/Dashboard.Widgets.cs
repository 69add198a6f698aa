using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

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
            List<DashboardWidget> widgets = new List<DashboardWidget>();
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT W.widgetID, W.title, W.xAxisTitle, W.yAxisTitle, W.query FROM SMDashboard_UserWidgets U INNER JOIN SMDashboard_Widgets W ON W.widgetID = U.widgetID AND W.dashboardType = U.dashboardType WHERE U.userID = @userid AND U.dashboardType = @dtype ORDER BY U.position, U.widgetID", conn);
                cmd.Parameters.AddWithValue("@userid", userID);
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

                    // The widget's query takes the range and the user as @start, @end and @userid.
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
