using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;

/// <summary>
/// Writes a control as a picture to app_data/exportchart.png: the text the control renders, line by
/// line, black on white.
/// </summary>
public static partial class HtmlImageHelper
{
    public static void ExportToImage(Control control)
    {
        StringWriter html = new StringWriter();
        control.RenderControl(new HtmlTextWriter(html));
        // The ends of rows, paragraphs, divs and headings, and br, become line breaks before all
        // other tags are stripped. Entities are decoded last, so a decoded "<" is not taken for a
        // tag.
        string text = HttpUtility.HtmlDecode(Regex.Replace(Regex.Replace(html.ToString(), "<(br|/tr|/p|/div|/h\\d)[^>]*>", "\n", RegexOptions.IgnoreCase), "<[^>]*>", string.Empty));
        // Trimmed so there is no empty first or last line. \s includes \n, so runs of blank lines
        // collapse into one break.
        string[] lines = Regex.Split(text.Trim(), "\\s*\\n\\s*");

        // 16 pixels per line plus a 20 pixel margin: 3 lines give 68 pixels. The width stays 800,
        // so longer lines are cut.
        using (Font font = new Font(FontFamily.GenericSansSerif, 10))
        using (Bitmap bitmap = new Bitmap(800, Math.Max(1, lines.Length) * 16 + 20))
        using (Graphics g = Graphics.FromImage(bitmap))
        {
            g.Clear(Color.White);
            for (int i = 0; i < lines.Length; i++)
            {
                g.DrawString(lines[i], font, Brushes.Black, 10, 10 + i * 16);
            }
            // Needs a current request, and overwrites the same file on each call.
            bitmap.Save(HttpContext.Current.Server.MapPath("app_data/") + "exportchart.png", ImageFormat.Png);
        }
    }
}
