using System.Data;

namespace GarlaVoDashboard
{
    public partial class Dashboard
    {
        /// <summary>
        /// One chart of a dashboard: its definition from SMDashboard_Widgets and the rows its query
        /// returned (column 0 is X, column 1 is Y).
        /// </summary>
        public class DashboardWidget
        {
            public int WidgetID { get; set; }
            public string WidgetTitle { get; set; }
            public string WidgetXAxisTitle { get; set; }
            public string WidgetYAxisTitle { get; set; }
            public DataTable WidgetData { get; set; }
        }
    }
}
