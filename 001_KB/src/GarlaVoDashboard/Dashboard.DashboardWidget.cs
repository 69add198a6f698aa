using System.Data;

namespace GarlaVoDashboard
{
    public partial class Dashboard
    {
        /// <summary>
        /// One chart of a dashboard: its definition from SMDashboard_Widgets and the rows its query
        /// returned, one row an item (the chart counts them by the value of column 1).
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
