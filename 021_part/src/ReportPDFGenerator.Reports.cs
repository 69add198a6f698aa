using System;
using System.Collections.Generic;
using System.Data;
using ReportsLib;

/// <summary>The PDF files of the reports of ReportResults.aspx (part 021): each table of the report's data set.</summary>
public static partial class ReportPDFGenerator
{
    public static byte[] GenerateAssetDetailPdf(DetailedReport report)
    {
        // Every report goes through the same plain text layout; only the title differs, and only
        // for the transaction report.
        return TextPdf(ReportLines(Resources.SMResources.ReportsText, report));
    }

    public static byte[] GenerateAssetSummaryPdf(AssetSummaryReport report)
    {
        return TextPdf(ReportLines(Resources.SMResources.ReportsText, report));
    }

    public static byte[] GenerateApplicationSummaryPdf(AppSummaryReport report)
    {
        return TextPdf(ReportLines(Resources.SMResources.ReportsText, report));
    }

    public static byte[] GenerateAssetListPdf(AssetListReport report)
    {
        return TextPdf(ReportLines(Resources.SMResources.ReportsText, report));
    }

    public static byte[] GenerateOSSummaryPdf(OSSummaryReport report)
    {
        return TextPdf(ReportLines(Resources.SMResources.ReportsText, report));
    }

    public static byte[] GenerateTicketSummaryPdf(TicketSummaryReport report)
    {
        return TextPdf(ReportLines(Resources.SMResources.ReportsText, report));
    }

    public static byte[] GenerateTransactionSummaryPdf(DataSet report)
    {
        return TextPdf(ReportLines(Resources.SMResources.ReportsTransDetails, report));
    }

    /// <summary>The title and the time, then each non-empty table: its name, its column names and its rows, one a line.</summary>
    private static List<string> ReportLines(string title, DataSet report)
    {
        List<string> lines = new List<string>();
        lines.Add(title ?? string.Empty);
        // The server's local time. MMM is the month's abbreviated name in the current culture.
        lines.Add(DateTime.Now.ToString("yyyy-MMM-dd HH:mm:ss"));
        if (report == null)
        {
            // A null report still gives a file with the title and the time.
            return lines;
        }
        foreach (DataTable table in report.Tables)
        {
            // Empty tables leave no trace in the file, not even their name or column header.
            if (table.Rows.Count == 0)
            {
                continue;
            }
            // A blank line separates each table from the one before it.
            lines.Add(string.Empty);
            lines.Add(table.TableName);
            List<string> header = new List<string>();
            foreach (DataColumn c in table.Columns)
            {
                header.Add(c.ColumnName);
            }
            lines.Add(string.Join(" | ", header));
            foreach (DataRow r in table.Rows)
            {
                List<string> cells = new List<string>();
                foreach (object v in r.ItemArray)
                {
                    // A DBNull cell becomes an empty string, because Convert.ToString returns ""
                    // for DBNull.Value.
                    cells.Add(Convert.ToString(v));
                }
                lines.Add(string.Join(" | ", cells));
            }
        }
        return lines;
    }
}
