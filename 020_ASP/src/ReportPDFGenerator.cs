using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Web.UI.DataVisualization.Charting;

/// <summary>
/// PDF files of the dashboards and reports, written directly in the PDF format: pages of text in
/// Helvetica. Partial: other parts add the members they call in files of their own.
/// </summary>
public static partial class ReportPDFGenerator
{
    /// <summary>
    /// The dashboard chart as a PDF: its title, the filter it was drawn with, then the chart's data
    /// one row per line (the values of each row separated by " | "), with the column names first.
    /// </summary>
    public static byte[] GenerateDashboardPdf(string title, Chart chart, DataTable data, string filterString)
    {
        List<string> lines = new List<string>();
        lines.Add(title ?? string.Empty);
        if (!string.IsNullOrEmpty(filterString))
        {
            lines.Add(System.Text.RegularExpressions.Regex.Replace(filterString, "<[^>]*>", string.Empty));
        }
        lines.Add(string.Empty);
        if (data != null)
        {
            List<string> header = new List<string>();
            foreach (DataColumn c in data.Columns)
            {
                header.Add(c.ColumnName);
            }
            lines.Add(string.Join(" | ", header));
            foreach (DataRow r in data.Rows)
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

    /// <summary>A PDF of A4 pages holding the lines in order, 50 lines a page.</summary>
    private static byte[] TextPdf(List<string> lines)
    {
        const int linesPerPage = 50;
        List<string> pages = new List<string>();
        for (int start = 0; start < Math.Max(lines.Count, 1); start += linesPerPage)
        {
            StringBuilder content = new StringBuilder("BT /F1 10 Tf 14 TL 40 800 Td\n");
            for (int i = start; i < Math.Min(start + linesPerPage, lines.Count); i++)
            {
                content.Append("(" + Escape(lines[i]) + ") '\n");
            }
            pages.Add(content.Append("ET").ToString());
        }

        // objects: 1 catalog, 2 page tree, 3 font, then a page and its content for each page
        List<string> objects = new List<string>();
        StringBuilder kids = new StringBuilder();
        for (int p = 0; p < pages.Count; p++)
        {
            kids.Append((4 + 2 * p) + " 0 R ");
        }
        objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
        objects.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>");
        objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
        for (int p = 0; p < pages.Count; p++)
        {
            objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * p) + " 0 R >>");
            objects.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(pages[p]) + " >>\nstream\n" + pages[p] + "\nendstream");
        }

        Encoding latin = Encoding.GetEncoding(1252);
        MemoryStream pdf = new MemoryStream();
        List<long> offsets = new List<long>();
        Write(pdf, latin, "%PDF-1.4\n");
        for (int i = 0; i < objects.Count; i++)
        {
            offsets.Add(pdf.Position);
            Write(pdf, latin, (i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
        }
        long xref = pdf.Position;
        StringBuilder table = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
        foreach (long offset in offsets)
        {
            table.Append(offset.ToString("0000000000") + " 00000 n \n");
        }
        table.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
        Write(pdf, latin, table.ToString());
        return pdf.ToArray();
    }

    private static string Escape(string text)
    {
        return (text ?? string.Empty).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", " ").Replace("\n", " ");
    }

    private static void Write(Stream stream, Encoding encoding, string text)
    {
        byte[] bytes = encoding.GetBytes(text);
        stream.Write(bytes, 0, bytes.Length);
    }
}
