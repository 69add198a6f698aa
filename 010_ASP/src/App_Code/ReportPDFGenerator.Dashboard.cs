using System;
using System.Collections.Generic;
using System.Data;

public static partial class ReportPDFGenerator
{
    /// <summary>
    /// A dashboard's widgets as a PDF (the Download handler): the report's title, its dates and filter,
    /// then each widget's title and its data one row per line, with the column names first.
    /// </summary>
    public static byte[] GenerateDashboardPdf(List<GarlaVoDashboard.Dashboard.DashboardWidget> widgets, DateTime start, DateTime end, string logoPath, string reportTitle, string customerLogo, string filterString)
    {
        List<string> lines = new List<string>();
        lines.Add(reportTitle ?? string.Empty);
        lines.Add(start.ToString("MMMM dd, yyyy") + " - " + end.ToString("MMMM dd, yyyy"));
        if (!string.IsNullOrEmpty(filterString))
        {
            lines.Add(System.Text.RegularExpressions.Regex.Replace(filterString, "<[^>]*>", string.Empty));
        }
        foreach (GarlaVoDashboard.Dashboard.DashboardWidget widget in widgets)
        {
            lines.Add(string.Empty);
            lines.Add(widget.WidgetTitle ?? string.Empty);
            if (widget.WidgetData == null)
            {
                continue;
            }
            List<string> header = new List<string>();
            foreach (DataColumn c in widget.WidgetData.Columns)
            {
                header.Add(c.ColumnName);
            }
            lines.Add(string.Join(" | ", header));
            foreach (DataRow r in widget.WidgetData.Rows)
            {
                List<string> cells = new List<string>();
                foreach (object v in r.ItemArray)
                {
                    cells.Add(Convert.ToString(v));
                }
                lines.Add(string.Join(" | ", cells));
            }
        }
        return TextPdf(lines);
    }
}
