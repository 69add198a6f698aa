// Stand-in written for this project: the ASP.NET Chart control (System.Web.UI.DataVisualization.Charting)
// with the members this program calls; Mono ships no such library. DataBind fills the series from
// DataSource; rendering draws the series (pie, doughnut, funnel, pyramid, columns, bars, lines, areas,
// stacked or not) with System.Drawing into a PNG and writes an <img> with a data: URI, plus an image
// map carrying each point's tool tip.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.UI.WebControls;

namespace System.Web.UI.DataVisualization.Charting
{
    public class Chart : WebControl
    {
        // The chart's default palette (BrightPastel).
        private static readonly Color[] Palette =
        {
            ColorTranslator.FromHtml("#418CF0"), ColorTranslator.FromHtml("#FCB441"), ColorTranslator.FromHtml("#E0400A"),
            ColorTranslator.FromHtml("#056492"), ColorTranslator.FromHtml("#BFBFBF"), ColorTranslator.FromHtml("#1A3B69"),
            ColorTranslator.FromHtml("#FFE382"), ColorTranslator.FromHtml("#129CDD"), ColorTranslator.FromHtml("#CA6B4B"),
            ColorTranslator.FromHtml("#005CDB"), ColorTranslator.FromHtml("#F3D288"), ColorTranslator.FromHtml("#506381"),
            ColorTranslator.FromHtml("#F1B9A8"), ColorTranslator.FromHtml("#E0830A"), ColorTranslator.FromHtml("#7893BE")
        };

        public Chart() : base(HtmlTextWriterTag.Img)
        {
            Series = new SeriesCollection();
            ChartAreas = new ChartAreaCollection();
            Legends = new LegendCollection();
            Titles = new TitleCollection();
        }

        public SeriesCollection Series { get; private set; }
        public ChartAreaCollection ChartAreas { get; private set; }
        public LegendCollection Legends { get; private set; }
        /// <summary>
        /// Titles are kept but never drawn in this stub, unlike the library, which draws each title
        /// on the image.
        /// </summary>
        public TitleCollection Titles { get; private set; }
        public object DataSource { get; set; }

        public event EventHandler<CustomizeLegendEventArgs> CustomizeLegend;

        /// <summary>Fills each series that names its X and Y members with one point per item of DataSource.</summary>
        public override void DataBind()
        {
            OnDataBinding(EventArgs.Empty);
            if (DataSource == null)
                return;
            foreach (Series s in Series)
                if (!string.IsNullOrEmpty(s.YValueMembers))
                    s.Points.DataBind(DataPointCollection.DataSourceItems(DataSource), s.XValueMember, s.YValueMembers, "");
        }

        /// <summary>Gives every point of a pie-like series, and every other series, its palette color.</summary>
        public void ApplyPaletteColors()
        {
            int next = 0;
            foreach (Series s in Series)
            {
                if (s.IsPieLike)
                {
                    for (int i = 0; i < s.Points.Count; i++)
                        if (s.Points[i].Color.IsEmpty)
                            s.Points[i].Color = Palette[i % Palette.Length];
                }
                else if (s.Color.IsEmpty)
                {
                    s.Color = Palette[next++ % Palette.Length];
                }
            }
        }

        private int PixelWidth
        {
            get { return Width.IsEmpty || Width.Type != UnitType.Pixel ? 300 : Math.Max(50, (int)Width.Value); }
        }

        private int PixelHeight
        {
            get { return Height.IsEmpty || Height.Type != UnitType.Pixel ? 300 : Math.Max(50, (int)Height.Value); }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            ApplyPaletteColors();
            var areas = new List<KeyValuePair<string, string>>();
            string png;
            using (var bmp = new Bitmap(PixelWidth, PixelHeight))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.Clear(BackColor.IsEmpty ? Color.White : BackColor);
                    Draw(g, areas);
                }
                using (var ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Png);
                    png = Convert.ToBase64String(ms.ToArray());
                }
            }
            string map = ClientID + "ImageMap";
            if (!string.IsNullOrEmpty(ClientID))
                writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            if (!string.IsNullOrEmpty(CssClass))
                writer.AddAttribute(HtmlTextWriterAttribute.Class, CssClass);
            writer.AddAttribute(HtmlTextWriterAttribute.Src, "data:image/png;base64," + png);
            writer.AddAttribute(HtmlTextWriterAttribute.Width, PixelWidth.ToString());
            writer.AddAttribute(HtmlTextWriterAttribute.Height, PixelHeight.ToString());
            writer.AddAttribute(HtmlTextWriterAttribute.Alt, "");
            if (areas.Count > 0)
                writer.AddAttribute("usemap", "#" + map);
            foreach (string key in Attributes.Keys)
                writer.AddAttribute(key, Attributes[key]);
            writer.RenderBeginTag(HtmlTextWriterTag.Img);
            writer.RenderEndTag();
            if (areas.Count > 0)
            {
                writer.Write("<map name=\"" + map + "\" id=\"" + map + "\">");
                foreach (var a in areas)
                    writer.Write("<area shape=\"poly\" coords=\"" + a.Key + "\" title=\"" + HttpUtility.HtmlAttributeEncode(a.Value) + "\" alt=\"\" />");
                writer.Write("</map>");
            }
        }

        private static string ToolTipOf(Series s, DataPoint p, double total)
        {
            string tip = !string.IsNullOrEmpty(p.ToolTip) ? p.ToolTip : s.ToolTip;
            if (string.IsNullOrEmpty(tip))
                return null;
            return Keywords(tip, s, p, total);
        }

        private static string Keywords(string text, Series s, DataPoint p, double total)
        {
            double y = p.YValues.Length > 0 ? p.YValues[0] : 0;
            // Only these plain keywords are replaced. The library also reads format suffixes such
            // as #PERCENT{P0} and keywords such as #TOTAL. Here those stay as text, and a suffix
            // is left after the replaced value.
            return text.Replace("#VALX", p.Label).Replace("#VALY", y.ToString(CultureInfo.CurrentCulture))
                .Replace("#PERCENT", (total == 0 ? 0 : y / total).ToString("P2", CultureInfo.CurrentCulture))
                .Replace("#SERIESNAME", s.Name ?? "").Replace("#AXISLABEL", p.AxisLabel ?? "")
                .Replace("#LEGENDTEXT", s.IsPieLike ? p.Label : (s.Name ?? ""));
        }

        private static string Coords(IEnumerable<PointF> pts)
        {
            return string.Join(",", pts.Select(q => ((int)q.X) + "," + ((int)q.Y)).ToArray());
        }

        private void Draw(Graphics g, List<KeyValuePair<string, string>> areas)
        {
            var font = Font.Size.IsEmpty ? new System.Drawing.Font(FontFamily.GenericSansSerif, 8f) : new System.Drawing.Font(FontFamily.GenericSansSerif, (float)Font.Size.Unit.Value);
            RectangleF plot = new RectangleF(5, 5, PixelWidth - 10, PixelHeight - 10);
            var visible = Series.Where(s => s.Points.Count > 0).ToList();
            if (visible.Count == 0)
                return;

            // Legend: one row per point of a pie-like series, else one row per series.
            Legend legend = Legends.Count > 0 ? Legends[0] : null;
            // Only the first legend is drawn here, and series that name another legend are left
            // out. The library draws every legend.
            if (legend != null)
            {
                var items = new LegendItemsCollection();
                foreach (Series s in visible)
                {
                    if (!s.IsVisibleInLegend || (s.Legend ?? legend.Name) != legend.Name)
                        continue;
                    double total = s.Points.Sum(q => q.YValues.Length > 0 ? q.YValues[0] : 0);
                    if (s.IsPieLike)
                        foreach (DataPoint p in s.Points)
                            items.Add(new LegendItem { Name = p.Label, Color = p.Color, Cells = LegendCells(legend, s, p, total) });
                    else
                        items.Add(new LegendItem { Name = s.Name, Color = s.Color, Cells = LegendCells(legend, s, s.Points[0], total) });
                }
                if (CustomizeLegend != null)
                    CustomizeLegend(this, new CustomizeLegendEventArgs(items));
                if (items.Count > 0)
                    plot = DrawLegend(g, legend, items, plot);
            }

            // Only the first pie-like series is drawn, and when one is present all other series
            // are dropped. The library places each series in the chart area it names.
            if (visible.Any(s => s.IsPieLike))
                DrawPie(g, visible.First(s => s.IsPieLike), plot, font, areas);
            else
                DrawAxes(g, visible, plot, font, areas);
        }

        private static string[] LegendCells(Legend legend, Series s, DataPoint p, double total)
        {
            var texts = legend.CellColumns.Where(c => c.ColumnType == LegendCellColumnType.Text).Select(c => Keywords(c.Text ?? "#LEGENDTEXT", s, p, total)).ToArray();
            return texts.Length == 0 ? new[] { Keywords("#LEGENDTEXT", s, p, total) } : texts;
        }

        private RectangleF DrawLegend(Graphics g, Legend legend, LegendItemsCollection items, RectangleF plot)
        {
            var font = legend.Font ?? new System.Drawing.Font(FontFamily.GenericSansSerif, 8f);
            var lines = items.Select(i => string.Join("  ", i.Cells ?? new[] { i.Name })).ToList();
            float lineH = font.GetHeight(g) + 2;
            float textW = lines.Max(l => g.MeasureString(l, font).Width);
            bool side = legend.Docking == Docking.Left || legend.Docking == Docking.Right;
            float maxShare = Math.Max(10f, Math.Min(legend.MaximumAutoSize, 90f)) / 100f;
            float w = Math.Min(textW + lineH + 8, side ? plot.Width * maxShare : plot.Width);
            float h = Math.Min(lineH * items.Count + 4, side ? plot.Height : plot.Height * maxShare);
            RectangleF box;
            switch (legend.Docking)
            {
                case Docking.Left: box = new RectangleF(plot.Left, plot.Top, w, h); plot = new RectangleF(plot.Left + w + 5, plot.Top, plot.Width - w - 5, plot.Height); break;
                case Docking.Top: box = new RectangleF(plot.Left, plot.Top, w, h); plot = new RectangleF(plot.Left, plot.Top + h + 5, plot.Width, plot.Height - h - 5); break;
                case Docking.Bottom: box = new RectangleF(plot.Left, plot.Bottom - h, w, h); plot = new RectangleF(plot.Left, plot.Top, plot.Width, plot.Height - h - 5); break;
                default: box = new RectangleF(plot.Right - w, plot.Top, w, h); plot = new RectangleF(plot.Left, plot.Top, plot.Width - w - 5, plot.Height); break;
            }
            var clip = g.Clip;
            g.SetClip(box);
            for (int i = 0; i < items.Count; i++)
            {
                float y = box.Top + 2 + i * lineH;
                using (var b = new SolidBrush(items[i].Color.IsEmpty ? Color.Gray : items[i].Color))
                    g.FillRectangle(b, box.Left + 2, y + 2, lineH - 4, lineH - 4);
                g.DrawString(lines[i], font, Brushes.Black, box.Left + lineH + 4, y);
            }
            g.Clip = clip;
            return plot;
        }

        private static void DrawPie(Graphics g, Series s, RectangleF plot, System.Drawing.Font font, List<KeyValuePair<string, string>> areas)
        {
            var values = s.Points.Select(p => Math.Max(0, p.YValues.Length > 0 ? p.YValues[0] : 0)).ToList();
            double total = values.Sum();
            if (total <= 0)
                return;
            if (s.ChartType == SeriesChartType.Funnel || s.ChartType == SeriesChartType.Pyramid)
            {
                // Stacked bands, widest first for a funnel and last for a pyramid, each as tall as its share.
                float top = plot.Top;
                for (int i = 0; i < s.Points.Count; i++)
                {
                    int k = s.ChartType == SeriesChartType.Funnel ? i : s.Points.Count - 1 - i;
                    float h = (float)(values[k] / total * plot.Height);
                    float w1 = plot.Width * (1 - (top - plot.Top) / plot.Height), w2 = plot.Width * (1 - (top + h - plot.Top) / plot.Height);
                    if (s.ChartType == SeriesChartType.Pyramid) { w1 = plot.Width - w1; w2 = plot.Width - w2; }
                    float cx = plot.Left + plot.Width / 2;
                    var poly = new[] { new PointF(cx - w1 / 2, top), new PointF(cx + w1 / 2, top), new PointF(cx + w2 / 2, top + h), new PointF(cx - w2 / 2, top + h) };
                    using (var b = new SolidBrush(s.Points[k].Color))
                        g.FillPolygon(b, poly);
                    string tip = ToolTipOf(s, s.Points[k], total);
                    if (tip != null)
                        areas.Add(new KeyValuePair<string, string>(Coords(poly), tip));
                    top += h;
                }
                return;
            }
            float d = Math.Min(plot.Width, plot.Height) - 4;
            var rect = new RectangleF(plot.Left + (plot.Width - d) / 2, plot.Top + (plot.Height - d) / 2, d, d);
            float start = -90f;
            for (int i = 0; i < s.Points.Count; i++)
            {
                float sweep = (float)(values[i] / total * 360.0);
                if (sweep <= 0)
                    continue;
                DataPoint p = s.Points[i];
                using (var path = new GraphicsPath())
                {
                    path.AddPie(rect.X, rect.Y, rect.Width, rect.Height, start, sweep);
                    Brush brush = p.BackGradientStyle == GradientStyle.Center && !p.BackSecondaryColor.IsEmpty
                        ? (Brush)new PathGradientBrush(new[] { new PointF(rect.Left, rect.Top), new PointF(rect.Right, rect.Top), new PointF(rect.Right, rect.Bottom), new PointF(rect.Left, rect.Bottom) }) { CenterColor = p.BackSecondaryColor, SurroundColors = new[] { p.Color } }
                        : new SolidBrush(p.Color);
                    using (brush)
                        g.FillPath(brush, path);
                    g.DrawPath(Pens.White, path);
                }
                string tip = ToolTipOf(s, p, total);
                if (tip != null)
                {
                    var pts = new List<PointF> { new PointF(rect.Left + d / 2, rect.Top + d / 2) };
                    for (float a = start; a <= start + sweep + 0.01f; a += Math.Max(1f, sweep / 12))
                        pts.Add(new PointF(rect.Left + d / 2 + (float)Math.Cos(a * Math.PI / 180) * d / 2, rect.Top + d / 2 + (float)Math.Sin(a * Math.PI / 180) * d / 2));
                    areas.Add(new KeyValuePair<string, string>(Coords(pts), tip));
                }
                start += sweep;
            }
            // The hole is always half the diameter here. The library sizes it by the
            // DoughnutRadius custom property.
            if (s.ChartType == SeriesChartType.Doughnut)
                g.FillEllipse(Brushes.White, rect.Left + d / 4, rect.Top + d / 4, d / 2, d / 2);
        }

        private void DrawAxes(Graphics g, List<Series> series, RectangleF plot, System.Drawing.Font font, List<KeyValuePair<string, string>> areas)
        {
            ChartArea area = ChartAreas.Count > 0 ? ChartAreas[0] : new ChartArea();
            // Categories in the order they first appear.
            var labels = new List<string>();
            foreach (Series s in series)
                foreach (DataPoint p in s.Points)
                    if (!labels.Contains(p.Label))
                        labels.Add(p.Label);
            bool horizontal = series.All(s => s.ChartType == SeriesChartType.Bar || s.ChartType == SeriesChartType.StackedBar || s.ChartType == SeriesChartType.StackedBar100);
            // Stacked100 types are stacked like plain stacked ones, not scaled to 100 percent as
            // in the library. Area types are not stacked when drawn.
            Func<Series, bool> stacked = s => s.ChartType.ToString().StartsWith("Stacked");
            var pos = new double[labels.Count];
            var neg = new double[labels.Count];
            double max = 0, min = 0;
            foreach (Series s in series)
                foreach (DataPoint p in s.Points)
                {
                    int i = labels.IndexOf(p.Label);
                    double y = p.YValues.Length > 0 ? p.YValues[0] : 0;
                    if (stacked(s)) { if (y >= 0) pos[i] += y; else neg[i] += y; max = Math.Max(max, pos[i]); min = Math.Min(min, neg[i]); }
                    else { max = Math.Max(max, y); min = Math.Min(min, y); }
                }
            if (max == min)
                max = min + 1;
            // The value range always comes from the data and includes zero. No axis Minimum,
            // Maximum or Interval is read for it, though the library honours them.
            double step = NiceStep((max - min) / 5);
            max = Math.Ceiling(max / step) * step;
            min = Math.Floor(min / step) * step;

            float labelH = font.GetHeight(g) + 2;
            float valueW = Math.Max(g.MeasureString(max.ToString("G6"), font).Width, g.MeasureString(min.ToString("G6"), font).Width) + 4;
            bool angled = (area.AxisX.LabelAutoFitStyle & (LabelAutoFitStyles.LabelsAngleStep30 | LabelAutoFitStyles.LabelsAngleStep45 | LabelAutoFitStyles.LabelsAngleStep90)) != 0;
            float catSpace = labels.Count == 0 ? 0 : labels.Max(l => g.MeasureString(l, font).Width);
            float catH = horizontal ? labelH : (angled ? Math.Min(catSpace * 0.5f + labelH, plot.Height / 3) : labelH);
            float catW = horizontal ? Math.Min(catSpace + 4, plot.Width / 3) : valueW;
            var inner = new RectangleF(plot.Left + catW, plot.Top + 4, plot.Width - catW - 4, plot.Height - catH - 8);
            if (inner.Width < 10 || inner.Height < 10)
                return;
            Func<double, float> valuePos = v => horizontal
                ? inner.Left + (float)((v - min) / (max - min) * inner.Width)
                : inner.Bottom - (float)((v - min) / (max - min) * inner.Height);

            // Value grid and labels.
            Axis valueAxis = horizontal ? area.AxisX : area.AxisY;
            // Value labels always use G6 here. The library formats them with the axis
            // LabelStyle.Format.
            for (double v = min; v <= max + step / 2; v += step)
            {
                float at = valuePos(v);
                if (horizontal)
                {
                    if (area.AxisY.MajorGrid.Enabled) g.DrawLine(Pens.LightGray, at, inner.Top, at, inner.Bottom);
                    g.DrawString(v.ToString("G6"), font, Brushes.Black, at - 8, inner.Bottom + 2);
                }
                else
                {
                    if (area.AxisY.MajorGrid.Enabled) g.DrawLine(Pens.LightGray, inner.Left, at, inner.Right, at);
                    var sz = g.MeasureString(v.ToString("G6"), font);
                    g.DrawString(v.ToString("G6"), font, Brushes.Black, inner.Left - sz.Width - 2, at - sz.Height / 2);
                }
            }
            g.DrawLine(Pens.Black, inner.Left, inner.Bottom, inner.Right, inner.Bottom);
            g.DrawLine(Pens.Black, inner.Left, inner.Top, inner.Left, inner.Bottom);

            // Category labels, every Interval-th one (0: as many as fit).
            float band = labels.Count == 0 ? 0 : (horizontal ? inner.Height : inner.Width) / labels.Count;
            int every = area.AxisX.Interval >= 1 ? (int)area.AxisX.Interval : Math.Max(1, (int)Math.Ceiling(labels.Count * (horizontal ? labelH : Math.Min(catSpace, 60)) / Math.Max(1f, horizontal ? inner.Height : inner.Width)));
            int last = area.AxisX.LabelStyle.IsEndLabelVisible ? labels.Count : labels.Count - 1;
            for (int i = 0; i < last; i += every)
            {
                if (horizontal)
                {
                    float y = inner.Bottom - (i + 0.5f) * band;
                    g.DrawString(labels[i], font, Brushes.Black, new RectangleF(plot.Left, y - labelH / 2, catW - 2, labelH));
                }
                else
                {
                    float x = inner.Left + (i + 0.5f) * band;
                    var state = g.Save();
                    g.TranslateTransform(x, inner.Bottom + 2);
                    // Any of the angle-step flags gives a 30 degree turn here, where the library
                    // picks among the steps it allows.
                    if (angled)
                        g.RotateTransform(30);
                    else
                        g.TranslateTransform(-g.MeasureString(labels[i], font).Width / 2, 0);
                    g.DrawString(labels[i], font, Brushes.Black, 0, 0);
                    g.Restore(state);
                }
            }

            // Series.
            var barSeries = series.Where(s => !IsLineLike(s)).ToList();
            int groups = Math.Max(1, barSeries.Count(s => !stacked(s)) + (barSeries.Any(stacked) ? 1 : 0));
            var stackPos = new double[labels.Count];
            var stackNeg = new double[labels.Count];
            int slot = 0, stackSlot = -1;
            foreach (Series s in series)
            {
                double total = s.Points.Sum(q => q.YValues.Length > 0 ? q.YValues[0] : 0);
                if (IsLineLike(s))
                {
                    var pts = s.Points.Select(p => new { p, at = new PointF(inner.Left + (labels.IndexOf(p.Label) + 0.5f) * band, valuePos(p.YValues.Length > 0 ? p.YValues[0] : 0)) }).ToList();
                    if (s.ChartType == SeriesChartType.Area || s.ChartType == SeriesChartType.SplineArea || s.ChartType == SeriesChartType.StackedArea || s.ChartType == SeriesChartType.StackedArea100)
                    {
                        if (pts.Count > 1)
                        {
                            var poly = new List<PointF> { new PointF(pts[0].at.X, valuePos(Math.Max(min, 0))) };
                            poly.AddRange(pts.Select(q => q.at));
                            poly.Add(new PointF(pts[pts.Count - 1].at.X, valuePos(Math.Max(min, 0))));
                            using (var b = new SolidBrush(Color.FromArgb(200, s.Color)))
                                g.FillPolygon(b, poly.ToArray());
                        }
                    }
                    else if (pts.Count > 1 && s.ChartType != SeriesChartType.Point && s.ChartType != SeriesChartType.FastPoint)
                    {
                        // Spline and step lines are drawn as straight segments here, unlike the
                        // library.
                        using (var pen = new Pen(s.Color, Math.Max(1, s.BorderWidth)))
                            g.DrawLines(pen, pts.Select(q => q.at).ToArray());
                    }
                    foreach (var q in pts)
                    {
                        float m = Math.Max(2, s.MarkerSize);
                        if (s.MarkerStyle != MarkerStyle.None || s.ChartType == SeriesChartType.Point || s.ChartType == SeriesChartType.FastPoint)
                            using (var b = new SolidBrush(s.Color))
                            {
                                if (s.MarkerStyle == MarkerStyle.Square) g.FillRectangle(b, q.at.X - m / 2, q.at.Y - m / 2, m, m);
                                else g.FillEllipse(b, q.at.X - m / 2, q.at.Y - m / 2, m, m);
                            }
                        string tip = ToolTipOf(s, q.p, total);
                        if (tip != null)
                            areas.Add(new KeyValuePair<string, string>(Coords(new[] { new PointF(q.at.X - 5, q.at.Y - 5), new PointF(q.at.X + 5, q.at.Y - 5), new PointF(q.at.X + 5, q.at.Y + 5), new PointF(q.at.X - 5, q.at.Y + 5) }), tip));
                    }
                    continue;
                }
                int mySlot;
                if (stacked(s)) { if (stackSlot < 0) stackSlot = slot++; mySlot = stackSlot; }
                else mySlot = slot++;
                float width = band * 0.8f / groups;
                foreach (DataPoint p in s.Points)
                {
                    int i = labels.IndexOf(p.Label);
                    double y = p.YValues.Length > 0 ? p.YValues[0] : 0;
                    double from = 0, to = y;
                    if (stacked(s))
                    {
                        if (y >= 0) { from = stackPos[i]; stackPos[i] += y; to = stackPos[i]; }
                        else { from = stackNeg[i]; stackNeg[i] += y; to = stackNeg[i]; }
                    }
                    float a = valuePos(from), b2 = valuePos(to);
                    float start = (horizontal ? inner.Bottom - (i + 1) * band : inner.Left + i * band) + band * 0.1f + mySlot * width;
                    RectangleF r = horizontal
                        ? new RectangleF(Math.Min(a, b2), start, Math.Abs(b2 - a), width)
                        : new RectangleF(start, Math.Min(a, b2), width, Math.Abs(b2 - a));
                    using (var b = new SolidBrush(p.Color.IsEmpty ? s.Color : p.Color))
                        g.FillRectangle(b, r);
                    string tip = ToolTipOf(s, p, total);
                    if (tip != null)
                        areas.Add(new KeyValuePair<string, string>(Coords(new[] { new PointF(r.Left, r.Top), new PointF(r.Right, r.Top), new PointF(r.Right, r.Bottom), new PointF(r.Left, r.Bottom) }), tip));
                }
            }
        }

        private static bool IsLineLike(Series s)
        {
            switch (s.ChartType)
            {
                case SeriesChartType.Line: case SeriesChartType.Spline: case SeriesChartType.StepLine: case SeriesChartType.FastLine:
                case SeriesChartType.Point: case SeriesChartType.FastPoint: case SeriesChartType.Area: case SeriesChartType.SplineArea:
                case SeriesChartType.StackedArea: case SeriesChartType.StackedArea100:
                    return true;
            }
            return false;
        }

        private static double NiceStep(double raw)
        {
            if (raw <= 0)
                return 1;
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double n = raw / mag;
            return (n <= 1 ? 1 : n <= 2 ? 2 : n <= 5 ? 5 : 10) * mag;
        }
    }
}
