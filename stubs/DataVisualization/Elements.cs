// Stand-in written for this project: the element types of the ASP.NET chart control
// (System.Web.UI.DataVisualization.Charting) that this program calls; Mono ships no such library.
// Series, points, chart areas and legends hold what the code sets; Chart.cs draws them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;

namespace System.Web.UI.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100,
        Column, StackedColumn, StackedColumn100, Area, SplineArea, StackedArea, StackedArea100, Pie,
        Doughnut, Stock, Candlestick, Range, SplineRange, RangeBar, RangeColumn, Radar, Polar, ErrorBar,
        BoxPlot, Renko, ThreeLineBreak, Kagi, PointAndFigure, Funnel, Pyramid
    }

    public enum LegendStyle { Column, Row, Table }

    public enum LegendCellColumnType { Text, SeriesSymbol }

    public enum Docking { Top, Right, Bottom, Left }

    public enum GradientStyle { None, LeftRight, TopBottom, Center, DiagonalLeft, DiagonalRight, HorizontalCenter, VerticalCenter }

    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross, Star4, Star5, Star6, Star10 }

    [Flags]
    public enum LabelAutoFitStyles
    {
        None = 0, IncreaseFont = 1, DecreaseFont = 2, StaggeredLabels = 4, LabelsAngleStep30 = 8,
        LabelsAngleStep45 = 16, LabelsAngleStep90 = 32, WordWrap = 64
    }

    /// <summary>A collection whose items can also be found by name.</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                    if (item.Name == name)
                        return item;
                throw new ArgumentException("No chart element is named '" + name + "'.");
            }
        }
    }

    public abstract class ChartNamedElement
    {
        public string Name { get; set; }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        public Series Add(string name)
        {
            var s = new Series(name);
            Add(s);
            return s;
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        public ChartArea Add(string name)
        {
            var a = new ChartArea(name);
            Add(a);
            return a;
        }
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
    }

    public class TitleCollection : ChartNamedElementCollection<Title>
    {
    }

    public class Title : ChartNamedElement
    {
        public Font Font { get; set; }
    }

    public class Series : ChartNamedElement
    {
        private readonly Dictionary<string, string> _custom = new Dictionary<string, string>();

        public Series()
        {
            Points = new DataPointCollection(this);
            ChartType = SeriesChartType.Column;
            Legend = "Default";
            IsVisibleInLegend = true;
            BorderWidth = 1;
            MarkerSize = 5;
        }

        public Series(string name) : this()
        {
            Name = name;
        }

        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; private set; }
        public string XValueMember { get; set; }
        public string YValueMembers { get; set; }
        public string Legend { get; set; }
        public bool IsVisibleInLegend { get; set; }
        public string ToolTip { get; set; }
        public int BorderWidth { get; set; }
        public int MarkerSize { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        /// <summary>
        /// Color is internal here, so callers cannot set a series colour. The library's
        /// Series.Color is public.
        /// </summary>
        internal Color Color { get; set; }

        /// <summary>A custom property such as PieLabelStyle.</summary>
        public string this[string name]
        {
            get { string v; return _custom.TryGetValue(name, out v) ? v : null; }
            set { _custom[name] = value; }
        }

        internal bool IsPieLike
        {
            get { return ChartType == SeriesChartType.Pie || ChartType == SeriesChartType.Doughnut || ChartType == SeriesChartType.Funnel || ChartType == SeriesChartType.Pyramid; }
        }
    }

    public class DataPoint
    {
        internal Series Series;

        /// <summary>
        /// The constructor is internal here, so only this library can create points. The library's
        /// DataPoint has public constructors.
        /// </summary>
        internal DataPoint()
        {
            YValues = new double[] { 0 };
        }

        internal double XValue { get; set; }
        internal double[] YValues { get; set; }
        internal string AxisLabel { get; set; }
        public Color Color { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; }
        internal string ToolTip { get; set; }

        /// <summary>
        /// In this stub Label is taken from AxisLabel or XValue and cannot be set. The library's
        /// Label is settable text that stays empty until set.
        /// </summary>
        internal string Label
        {
            get { return !string.IsNullOrEmpty(AxisLabel) ? AxisLabel : XValue.ToString(); }
        }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series _series;

        internal DataPointCollection(Series series)
        {
            _series = series;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            item.Series = _series;
            base.InsertItem(index, item);
        }

        /// <summary>Adds a point for each item of the source: X from xField, Y from the comma-separated yFields.</summary>
        public void DataBind(IEnumerable dataSource, string xField, string yFields, string otherFields)
        {
            Clear();
            foreach (object item in DataSourceItems(dataSource))
            {
                var point = new DataPoint();
                SetX(point, string.IsNullOrEmpty(xField) ? null : FieldOf(item, xField), Count);
                var ys = new List<double>();
                foreach (string y in (yFields ?? "").Split(','))
                    if (y.Trim().Length > 0)
                        ys.Add(ToDouble(FieldOf(item, y.Trim())));
                point.YValues = ys.Count == 0 ? new double[] { 0 } : ys.ToArray();
                Add(point);
            }
        }

        internal static IEnumerable DataSourceItems(object dataSource)
        {
            if (dataSource is DataTable)
                return ((DataTable)dataSource).DefaultView;
            if (dataSource is DataSet)
                return ((DataSet)dataSource).Tables[0].DefaultView;
            if (dataSource is IEnumerable)
                return (IEnumerable)dataSource;
            if (dataSource is IListSource)
                return ((IListSource)dataSource).GetList();
            return new object[0];
        }

        internal static object FieldOf(object item, string field)
        {
            if (item is DataRowView)
                return ((DataRowView)item)[field];
            if (item is DataRow)
                return ((DataRow)item)[field];
            if (item is IDataRecord)
                return ((IDataRecord)item)[field];
            PropertyDescriptor p = TypeDescriptor.GetProperties(item).Find(field, true);
            return p == null ? null : p.GetValue(item);
        }

        internal static void SetX(DataPoint point, object x, int index)
        {
            if (x == null || x is DBNull)
                point.XValue = index + 1;
            else if (x is DateTime)
            {
                point.XValue = ((DateTime)x).ToOADate();
                point.AxisLabel = ((DateTime)x).ToShortDateString();
            }
            else if (x is string)
                point.AxisLabel = (string)x;
            else
            {
                point.XValue = ToDouble(x);
                point.AxisLabel = Convert.ToString(x);
            }
        }

        internal static double ToDouble(object v)
        {
            if (v == null || v is DBNull)
                return 0;
            if (v is DateTime)
                return ((DateTime)v).ToOADate();
            double d;
            return double.TryParse(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : 0;
        }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            AxisX = new Axis();
            AxisY = new Axis();
        }

        public ChartArea(string name) : this()
        {
            Name = name;
        }

        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
    }

    public class Axis
    {
        public Axis()
        {
            MajorGrid = new Grid();
            LabelStyle = new LabelStyle();
        }

        public Grid MajorGrid { get; private set; }
        public LabelStyle LabelStyle { get; private set; }
        public double Interval { get; set; }
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
    }

    public class Grid
    {
        public Grid()
        {
            Enabled = true;
        }

        public bool Enabled { get; set; }
    }

    public class LabelStyle
    {
        public LabelStyle()
        {
            IsEndLabelVisible = true;
        }

        public bool IsEndLabelVisible { get; set; }
    }

    public class Legend : ChartNamedElement
    {
        public Legend()
        {
            CellColumns = new LegendCellColumnCollection();
            Docking = Docking.Right;
            Alignment = StringAlignment.Near;
            IsTextAutoFit = true;
            MaximumAutoSize = 50f;
        }

        public Legend(string name) : this()
        {
            Name = name;
        }

        public LegendStyle LegendStyle { get; set; }
        public LegendCellColumnCollection CellColumns { get; private set; }
        public Docking Docking { get; set; }
        public Font Font { get; set; }
        public StringAlignment Alignment { get; set; }
        public bool IsTextAutoFit { get; set; }
        public float MaximumAutoSize { get; set; }
    }

    public class LegendCellColumnCollection : Collection<LegendCellColumn>
    {
    }

    public class LegendCellColumn
    {
        public LegendCellColumnType ColumnType { get; set; }
        public string Text { get; set; }
    }

    public class LegendItem
    {
        internal string Name { get; set; }
        internal Color Color { get; set; }
        internal string[] Cells;
    }

    public class LegendItemsCollection : Collection<LegendItem>
    {
        public void Reverse()
        {
            var items = new List<LegendItem>(this);
            items.Reverse();
            Clear();
            foreach (var i in items)
                Add(i);
        }
    }

    public class CustomizeLegendEventArgs : EventArgs
    {
        internal CustomizeLegendEventArgs(LegendItemsCollection legendItems)
        {
            LegendItems = legendItems;
        }

        public LegendItemsCollection LegendItems { get; private set; }
    }
}
