using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Web;

/// <summary>
/// The policy document of a policy template (APP_POLICY) with the client's details, sent to the browser as a
/// PDF file (one page of text in Helvetica).
/// </summary>
public static class CreatePDF
{
    public static void CreatePolicy(string templateID, string policyNumber, string policyType, string clientName, string startDate, string endDate,
        string clientAddress, string premium, string age, string clientPhone, string clientCity, string clientState, string clientZip,
        string clientEmail, string clientGender, string clientSignature, string clientDob, string clientTitle)
    {
        int id;
        DataTable table = new DataTable();
        // A templateID that is not an integer skips the query, so the table stays empty and the
        // not-found line is written instead.
        if (Int32.TryParse(templateID, out id))
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT title, policyid, description, maxpayout, maxclaims, term FROM APP_POLICY WHERE id = @id", conn);
                cmd.Parameters.AddWithValue("@id", id);
                // Fill opens and closes the connection itself when it finds it closed.
                new SqlDataAdapter(cmd).Fill(table);
            }

        List<string> lines = new List<string>();
        if (table.Rows.Count > 0)
        {
            // Only the first matching row is used.
            DataRow row = table.Rows[0];
            lines.Add(Convert.ToString(row["title"]));
            lines.Add("Policy: " + Convert.ToString(row["policyid"]));
            // Only the exact lowercase <br> becomes a line break. A \r left over from \r\n is
            // removed later, in Pdf.
            foreach (string part in Convert.ToString(row["description"]).Replace("<br>", "\n").Split('\n'))
                lines.Add(part);
            lines.Add("Maximum payout: " + Convert.ToString(row["maxpayout"]) + "   Maximum claims: " + Convert.ToString(row["maxclaims"]) + "   Term: " + Convert.ToString(row["term"]));
        }
        else
            lines.Add("Policy template " + templateID + " was not found.");
        lines.Add("");
        lines.Add("Policy number: " + policyNumber + "   Type: " + policyType);
        lines.Add("Effective: " + startDate + " to " + endDate + "   Premium: " + premium);
        lines.Add("Client: " + clientTitle + " " + clientName + "   Date of birth: " + clientDob + "   Age: " + age + "   Gender: " + clientGender);
        lines.Add("Address: " + clientAddress + ", " + clientCity + ", " + clientState + " " + clientZip);
        lines.Add("Phone: " + clientPhone + "   Email: " + clientEmail);
        lines.Add("Signature: " + clientSignature);

        byte[] pdf = Pdf(lines);
        HttpResponse response = HttpContext.Current.Response;
        response.Clear();
        response.ContentType = "application/pdf";
        // The raw templateID goes into the file name, e.g. 12 gives policy12.pdf.
        response.AddHeader("Content-Disposition", "attachment; filename=policy" + templateID + ".pdf");
        response.BinaryWrite(pdf);
        // Response.End ends the request here, so nothing after this call runs in the caller.
        response.End();
    }

    /// <summary>A one-page PDF holding the lines, top to bottom.</summary>
    private static byte[] Pdf(List<string> lines)
    {
        // Font size is 11 pt and the first baseline is at x 50, y 790 on an 842-point-high page,
        // with 14 points between lines. 790 / 14 leaves room for about 56 lines on the one page.
        StringBuilder content = new StringBuilder("BT /F1 11 Tf 50 790 Td 14 TL\n");
        // Backslashes are escaped first, so the backslashes added for ( and ) are not doubled. An
        // unescaped parenthesis would end the PDF string early.
        foreach (string line in lines)
            content.Append("(" + line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", "") + ") Tj T*\n");
        content.Append("ET");

        // Object n is objects[n - 1], and the references 1 0 R to 5 0 R depend on this order.
        // Length counts code page 1252 bytes, the same encoding the stream is written in.
        string[] objects =
        {
            "<< /Type /Catalog /Pages 2 0 R >>",
            "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
            "<< /Length " + Encoding.GetEncoding(1252).GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream"
        };

        MemoryStream stream = new MemoryStream();
        Encoding latin = Encoding.GetEncoding(1252);
        List<long> offsets = new List<long>();
        // Writing every piece in code page 1252 keeps the Length value and the recorded byte
        // offsets in step with the bytes actually written.
        Action<string> write = s => { byte[] b = latin.GetBytes(s); stream.Write(b, 0, b.Length); };
        write("%PDF-1.4\n");
        for (int i = 0; i < objects.Length; i++)
        {
            // Each offset is taken before its object is written, so it points at that object's "n
            // 0 obj" line.
            offsets.Add(stream.Position);
            write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
        }
        long xref = stream.Position;
        // Each xref entry is exactly 20 bytes: a 10-digit offset, space, 5-digit generation,
        // space, type letter, space, newline. Entry 0 is the head of the free list.
        write("xref\n0 " + (objects.Length + 1) + "\n0000000000 65535 f \n");
        foreach (long offset in offsets)
            write(offset.ToString("0000000000") + " 00000 n \n");
        // Size is 6: five objects plus entry 0. startxref gives the byte offset of the xref
        // keyword.
        write("trailer\n<< /Size " + (objects.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF");
        return stream.ToArray();
    }
}
