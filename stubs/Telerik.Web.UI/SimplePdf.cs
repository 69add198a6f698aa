// Stand-in for Telerik.Web.UI written for this project (the library is not served by NuGet here):
// the PDF export of RadGrid - a plain PDF (Courier, landscape A4) listing the exported rows.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Telerik.Web.UI
{
    internal static class SimplePdf
    {
        public static byte[] Table(string title, List<string[]> rows)
        {
            int n = rows.Count == 0 ? 0 : rows.Max(r => r.Length);
            var width = new int[n];
            foreach (var r in rows) for (int i = 0; i < r.Length; i++) width[i] = Math.Min(30, Math.Max(width[i], (r[i] ?? "").Length));
            var lines = new List<string>();
            if (!string.IsNullOrEmpty(title)) { lines.Add(title); lines.Add(""); }
            foreach (var r in rows)
                lines.Add(string.Join(" | ", Enumerable.Range(0, r.Length).Select(i => Cut(r[i], width[i]).PadRight(r.Length == 1 ? 0 : width[i]))));
            const int perPage = 60;
            var pages = new List<List<string>>();
            for (int i = 0; i < Math.Max(1, lines.Count); i += perPage) pages.Add(lines.Skip(i).Take(perPage).ToList());

            var objs = new List<string>();
            objs.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objs.Add(null); // pages, filled below
            objs.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>");
            var kids = new List<int>();
            foreach (var p in pages)
            {
                // Font, size and page are fixed here (Courier 7 pt, landscape A4), whereas RadGrid
                // takes them from its ExportSettings.Pdf.
                var sb = new StringBuilder("BT /F1 7 Tf 9 TL 20 570 Td\n");
                foreach (var l in p) sb.Append('(').Append(Esc(l)).Append(") Tj T*\n");
                sb.Append("ET");
                string content = sb.ToString();
                objs.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(content) + " >>\nstream\n" + content + "\nendstream");
                int contentNo = objs.Count;
                objs.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 842 595] /Resources << /Font << /F1 3 0 R >> >> /Contents " + contentNo + " 0 R >>");
                kids.Add(objs.Count);
            }
            objs[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids.Select(k => k + " 0 R")) + "] /Count " + kids.Count + " >>";

            var enc = Encoding.GetEncoding(1252);
            var ms = new MemoryStream();
            var offsets = new List<long>();
            void W(string s) { var b = enc.GetBytes(s); ms.Write(b, 0, b.Length); }
            W("%PDF-1.4\n");
            for (int i = 0; i < objs.Count; i++) { offsets.Add(ms.Position); W((i + 1) + " 0 obj\n" + objs[i] + "\nendobj\n"); }
            long xref = ms.Position;
            W("xref\n0 " + (objs.Count + 1) + "\n0000000000 65535 f \n");
            foreach (var o in offsets) W(o.ToString("D10") + " 00000 n \n");
            W("trailer\n<< /Size " + (objs.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return ms.ToArray();
        }

        private static string Cut(string s, int w) { s = s ?? ""; return s.Length > w ? s.Substring(0, Math.Max(0, w - 1)) + "~" : s; }
        private static string Esc(string s) => s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
    }
}
