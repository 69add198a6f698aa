using System;
using System.Collections.Generic;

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
            return Convert.ToInt32(DbHelper.Scalar("SELECT COUNT(*) FROM SMDashboard_UserWidgets WHERE userID = @userid AND dashboardType = @dtype",
                "@userid", userID, "@dtype", (int)dashboardType));
        }

        /// <summary>Gives the user every widget of the dashboard, in widget order.</summary>
        public static void PopulateDefaultDashboard(int userID, DashboardType dashboardType)
        {
            DbHelper.Execute("INSERT INTO SMDashboard_UserWidgets (userID, dashboardType, widgetID, position) SELECT @userid, dashboardType, widgetID, widgetID FROM SMDashboard_Widgets WHERE dashboardType = @dtype",
                "@userid", userID, "@dtype", (int)dashboardType);
        }

        public static bool WidgetExists(DashboardType dashboardType, int userID, int widgetID)
        {
            return Convert.ToInt32(DbHelper.Scalar("SELECT COUNT(*) FROM SMDashboard_UserWidgets WHERE userID = @userid AND dashboardType = @dtype AND widgetID = @widget",
                "@userid", userID, "@dtype", (int)dashboardType, "@widget", widgetID)) > 0;
        }

        /// <summary>Adds the widget at the end of the user's dashboard. widgetID is the dashboard's own WidgetID enum.</summary>
        public static void InsertWidget(DashboardType dashboardType, Enum widgetID, int userID)
        {
            DbHelper.Execute("INSERT INTO SMDashboard_UserWidgets (userID, dashboardType, widgetID, position) SELECT @userid, @dtype, @widget, COALESCE(MAX(position), 0) + 1 FROM SMDashboard_UserWidgets WHERE userID = @userid AND dashboardType = @dtype",
                "@userid", userID, "@dtype", (int)dashboardType, "@widget", Convert.ToInt32(widgetID));
        }

        public static void RemoveWidget(int userID, DashboardType dashboardType, int widgetID)
        {
            DbHelper.Execute("DELETE FROM SMDashboard_UserWidgets WHERE userID = @userid AND dashboardType = @dtype AND widgetID = @widget",
                "@userid", userID, "@dtype", (int)dashboardType, "@widget", widgetID);
        }

        /// <summary>Every widget of the dashboard, whether the user chose it or not, with its data for the range.</summary>
        public static List<DashboardWidget> fetchALLDashboardWidgets(DashboardType dashboardType, int userID, DateTime start, DateTime end)
        {
            return FetchWidgets(DbHelper.Fill("SELECT widgetID, title, xAxisTitle, yAxisTitle, query FROM SMDashboard_Widgets WHERE dashboardType = @dtype ORDER BY widgetID",
                "@dtype", (int)dashboardType), userID, start, end);
        }
    }
}
