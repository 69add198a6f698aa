using System;
using System.Data;

namespace TicketingDashboard
{
    /// <summary>
    /// The widgets of the ticketing dashboard. Their titles are the rows of SMDashboard_Widgets of the
    /// ticketing dashboard type; their data is taken from the ticket list the page has filtered.
    /// </summary>
    public class DashboardTicketing
    {
        /// <summary>The widget numbers, as SMDashboard_Widgets.widgetID stores them for the ticketing dashboard.</summary>
        public enum WidgetID
        {
            TicketsOpened = 1,
            TicketsClosed = 2,
            TicketsModified = 3
        }

        public static string FetchWidgetTitle(WidgetID widgetID)
        {
            return GarlaVoDashboard.Dashboard.FetchWidgetColumn(GarlaVoDashboard.Dashboard.DashboardType.Ticketing, widgetID, "title");
        }

        public static string FetchWidgetXAxisTitle(WidgetID widgetID)
        {
            return GarlaVoDashboard.Dashboard.FetchWidgetColumn(GarlaVoDashboard.Dashboard.DashboardType.Ticketing, widgetID, "xAxisTitle");
        }

        public static string FetchWidgetYAxisTitle(WidgetID widgetID)
        {
            return GarlaVoDashboard.Dashboard.FetchWidgetColumn(GarlaVoDashboard.Dashboard.DashboardType.Ticketing, widgetID, "yAxisTitle");
        }

        /// <summary>
        /// One row per ticket of filterTable whose date for the widget lies in [start, end]: the ticket
        /// number, then that date (the chart counts the rows by date).
        /// </summary>
        public static DataTable FetchWidgetData(WidgetID widgetID, DateTime start, DateTime end, DataTable filterTable)
        {
            string dateColumn;
            switch (widgetID)
            {
                case WidgetID.TicketsClosed: dateColumn = "Closed_DT"; break;
                case WidgetID.TicketsModified: dateColumn = "Modified_DT"; break;
                default: dateColumn = "Opened_DT"; break;
            }

            DataTable data = new DataTable();
            data.Columns.Add("Ticket_ID", typeof(string));
            data.Columns.Add(dateColumn, typeof(DateTime));
            if (filterTable == null || !filterTable.Columns.Contains(dateColumn))
                return data;

            foreach (DataRow row in filterTable.Rows)
            {
                if (row[dateColumn] == DBNull.Value)
                    continue;
                DateTime date = Convert.ToDateTime(row[dateColumn]);
                if (date >= start && date <= end)
                    data.Rows.Add(Convert.ToString(row["Ticket_ID"]), date);
            }
            return data;
        }
    }
}
