using DataTableExtensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;

using System.Web;
using System.Web.UI;
using System.Web.UI.DataVisualization.Charting;

/// <summary>
/// Contains extension methods to render a DataTable as a chart in an ASP.NET DataVisualization control.
/// </summary>
namespace DataTableExtensions
{
    public static class DataTableExtensions
    {
        /// <summary>
        /// Creates a comma-delimited string from all datarows so data is ready for getting copied to a csv file.
        /// </summary>
        /// <param name="dataTable">DataTable.</param>
        /// <returns>Comma-delimited string.</returns>
        public static string ToCsv(this DataTable dataTable)
        {
            // Establish a stringbuilder to hold the file's data.
            StringBuilder dataText = new StringBuilder();

            // Check to see if the datatable is empty.
            if (dataTable.Columns.Count == 0)
            {
                // Callers get null, not an empty string, for a table without columns.
                return null;
            }

            // Loop through each column of data and start making a comma delimited line.
            foreach (object column in dataTable.Columns)
            {
                // If the column is empty, just add a comma to the row.
                if (column == null)
                {
                    dataText.Append(",");
                }

                // If the column contains data, append it to the row with quotes around it and a comma.
                else
                {
                    // Header cells are quoted and inner quotes are doubled, following the usual
                    // CSV escaping.
                    dataText.Append("\"" + column.ToString().Replace("\"", "\"\"") + "\",");
                }
            }

            // Remove extra comma from last column.
            dataText.Replace(",", System.Environment.NewLine, dataText.Length - 1, 1);

            // Loop through every datarow in the datatable.
            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Loop through each item in a datarow and build it to a string.
                foreach (object column in dataRow.ItemArray)
                {
                    // If the item is a empty, just add a comma.
                    if (column == null)
                    {
                        dataText.Append(",");
                    }

                    // If the item is not empty, append it to the row with quotes around it and a comma.
                    else
                    {
                        // DBNull values are not null, so they reach this branch and are written as
                        // an empty quoted field.
                        string tabletext = column.ToString();

                        // Check to see if the item is a comma (the term thousand might contain a comma in the number).
                        if (tabletext.Contains(","))
                        {
                            // A value containing a comma is wrapped in quotes here and then quoted
                            // again below. After quote doubling it is written as """1,000""".
                            tabletext = string.Format("\"{0}\"", tabletext);
                        }

                        dataText.Append("\"" + tabletext.Replace("\"", "\"\"") + "\",");
                    }
                }

                // Remove extra comma from last column.
                dataText.Replace(",", System.Environment.NewLine, dataText.Length - 1, 1);
            }

            // Return the comma-delimited string.
            return dataText.ToString();
        }

        /// <summary>
        /// Builds a chart from a DataTable.
        /// </summary>
        /// <param name="dataTable">DataTable.</param>
        /// <param name="countIndex">(INT) Index of column containing count data.</param>
        /// <param name="groupingIndex">(INT) Index of column containing grouping data.</param>
        /// <param name="chartTitle">(STRING) Title of chart.</param>
        /// <param name="xaxislabel">(STRING) label for X-axis.</param>
        /// <param name="yaxislabel">(STRING) label for Y-axis.</param>
        /// <param name="chartWidth">(INT) Width of chart.</param>
        /// <param name="chartHeight">(INT) Height of chart.</param>
        /// <returns>A chart.</returns>
        public static Chart ToChart(this DataTable dataTable, int countIndex, int groupingIndex, string chartTitle,
            string xaxislabel, string yaxislabel, int chartWidth, int chartHeight, DateTime dashboardStart,
            DateTime dashboardEnd, bool limitTen, string cType, bool? isTimeSeries = null)
        {
            // Check to see if the datatable is empty.
            if (dataTable.Columns.Count == 0)
            {
                return null;
            }

            // Check to see if the there is a count column. 
            if (dataTable.Columns[countIndex] == null)
            {
                return null;
            }

            // Check to see if there is a grouping column.
            if (dataTable.Columns[groupingIndex] == null)
            {
                return null;
            }

            // Replace null valuse with blank text.
            foreach (DataRow dr in dataTable.Rows)
            {
                // Every cell in the row is checked, but the replacement value is chosen by the
                // grouping column's type. Assignments that don't fit a column's type throw and are
                // swallowed, which leaves that cell DBNull.
                for (int i = 0; i < dr.ItemArray.Length; i++)
                {
                    if (dr[i] == System.DBNull.Value)
                    {
                        System.Type type = dataTable.Columns[groupingIndex].DataType;
                        if (type == typeof(DateTime))
                        {
                            try
                            {
                                dr[i] = DateTime.MinValue.ToShortDateString();
                            }
                            catch
                            {
                                //do nothing
                            }
                        }
                        else if (type == typeof(String))
                        {
                            try
                            {
                                dr[i] = Resources.SMResources.BlankText;
                            }
                            catch
                            {
                                //do nothing
                            }
                        }
                        else
                        {
                            try
                            {
                                dr[i] = 0;
                            }
                            catch
                            {
                                // do nothing
                            }
                        }
                    }
                    else if (dr[i] == string.Empty)
                    {
                        System.Type type = dataTable.Columns[groupingIndex].DataType;
                        if (type == typeof(String))
                        {
                            try
                            {
                                dr[i] = Resources.SMResources.BlankText;
                            }
                            catch
                            {
                                //do nothing
                            }
                        }
                    }
                }
            }

            // The grouping column's type decides both how rows are grouped and the default chart
            // kind.
            System.Type groupingType = dataTable.Columns[groupingIndex].DataType;
            string chartTypeString = string.Empty;
            DataTable chartTable = new DataTable();
            Chart chart = new Chart();

            // Covert the datatable and set up information needed to create the chart.
            if (dataTable.Columns.Count == 2 && !chartTitle.Contains(" vs "))
            {
                // Columns are named "ID" and "count". Later code looks them up as "id", which
                // DataTable resolves case-insensitively.
                chartTable.Columns.Add("ID");
                chartTable.Columns.Add("count", typeof(int));
                if (groupingType == typeof(DateTime))
                {
                    // If the data is grouping by a time-based entity (week, month, etc.)...

                    chartTable.Columns["ID"].DataType = typeof(DateTime);

                    var data = from row in dataTable.AsEnumerable()
                               group row by row.Field<DateTime>(dataTable.Columns[groupingIndex].ColumnName).ToShortDateString() into grp
                               select new { desc = grp.Key, Count = grp.Count() };

                    chartTypeString = "TimeSeries";

                    // Build the table on which the chart will be based using the grouped data.
                    foreach (var item in data)
                    {
                        chartTable.Rows.Add(item.desc, item.Count);
                    }

                    // Get the passed in start/end date.
                    DateTime StartChart = dashboardStart;
                    DateTime EndChart = dashboardEnd;
                    TimeSpan t = EndChart - StartChart;
                    // Only whole days are counted. A range of 6 days 23 hours fills 6 days, and
                    // the end date itself is never added.
                    int days = t.Days;
                    // Loop through each day between the start and end date and add a "0-count" row if there is no data
                    // for that day (this helps for the chart to show these days).
                    for (int d = 0; d < days; d++)
                    {
                        DateTime ChartDate = StartChart.AddDays(d);
                        // The filter compares the ID column against a short date string, so the
                        // match relies on both sides using the current culture's date format.
                        DataRow[] ChartRows = chartTable.Select(@"ID = '" + ChartDate.ToShortDateString() + @"'");
                        if (ChartRows.Length == 0)
                        {
                            chartTable.Rows.Add(ChartDate.ToShortDateString(), 0);
                        }
                    }
                    DataView dv2 = chartTable.DefaultView;
                    dv2.Sort = "ID ASC";
                    // Sorting after the fill puts the zero-count days into date order among the
                    // real ones.
                    chartTable = dv2.ToTable();
                }
                else if (groupingType == typeof(int))
                {
                    // If the data is grouping by an "int" field...

                    var data = from row in dataTable.AsEnumerable()
                               group row by row.Field<int>(dataTable.Columns[groupingIndex].ColumnName) into grp
                               select new { desc = grp.Key, Count = grp.Count() };

                    chartTypeString = "Continuous";

                    // Build the table on which the chart will be based using the grouped data.
                    foreach (var item in data)
                    {
                        chartTable.Rows.Add(item.desc, item.Count);
                    }
                }
                else if (groupingType == typeof(bool))
                {
                    // If the data is grouping by an "bool" field...

                    var data = from row in dataTable.AsEnumerable()
                               group row by row.Field<bool>(dataTable.Columns[groupingIndex].ColumnName) into grp
                               select new { desc = grp.Key, Count = grp.Count() };

                    chartTypeString = "Categorical";

                    // Build the table on which the chart will be based using the grouped data.
                    foreach (var item in data)
                    {
                        chartTable.Rows.Add(item.desc, item.Count);
                    }
                }
                else if (groupingType == typeof(double))
                {
                    // If the data is grouping by an "double" field...

                    var data = from row in dataTable.AsEnumerable()
                               group row by row.Field<double>(dataTable.Columns[groupingIndex].ColumnName) into grp
                               select new { desc = grp.Key, Count = grp.Count() };

                    chartTypeString = "Continuous";

                    // Build the table on which the chart will be based using the grouped data.
                    foreach (var item in data)
                    {
                        chartTable.Rows.Add(item.desc, item.Count);
                    }
                }
                else if (groupingType == typeof(string))
                {
                    // If the data is grouping by an "string" field...
                    chartTypeString = "Categorical";

                    // If chart title is "Average..." then the chart does not calculate anything, so use the current 
                    // datatable for data and just build the string on which the chart will be based.
                    if (chartTitle == Resources.SMResources.AverageTimeToResolveEventText)
                    {
                        // The input table is used as is, with its own columns. The series below
                        // then binds to "event_name" and "average" in that case.
                        chartTable = dataTable;
                    }
                    else
                    // Otherwise, group the datable, do a count on what is in the datatable, then build the string on which
                    // the chart will be based.
                    {

                        // Build the table on which the chart will be based using the grouped data.
                        var data = from row in dataTable.AsEnumerable()
                                   group row by row.Field<string>(dataTable.Columns[groupingIndex].ColumnName) into grp
                                   select new { desc = grp.Key, Count = grp.Count() };
                        foreach (var item in data)
                        {
                            chartTable.Rows.Add(item.desc, item.Count);
                        }
                    }
                }

                // Check to see if it should limit to 10 and if it's action-based chart or not.
                // The action-based charts require ALL the data rows to drilldown and then allow 
                // the user to choose which action they want to work on.
                if (limitTen && chartTitle != Resources.SMResources.AverageTimeToResolveEventText)
                {
                    DataView dv2 = chartTable.DefaultView;
                    dv2.Sort = "count DESC";
                    chartTable = dv2.ToTable();
                    // we want only the top 10 from the dashboard
                    DataTable dtResults = new DataTable();
                    dtResults = chartTable.Clone();
                    if (chartTable.Rows.Count > 10)
                    {
                        // Rows are already sorted by count descending, so the first ten are the
                        // top ten. Ties at tenth place are cut arbitrarily.
                        for (int i = 0; i < 10; i++)
                        {
                            dtResults.ImportRow(chartTable.Rows[i]);
                        }
                        chartTable = dtResults;
                    }
                }

                chart.DataSource = chartTable;
                string series = dataTable.Columns[groupingIndex].ColumnName;	// The series label.
                // A non-empty cType overrides the type inferred from the grouping column. It must
                // be a case name below or a SeriesChartType name.
                if (cType != string.Empty) { chartTypeString = cType; }
                // Neither palette array is applied anywhere in this method. The colors come from
                // ApplyPaletteColors.
                Color[] webColors1 =
                {
                    (Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString("#3670D3"),
                    (Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString("#5794F1"),
                    (Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString("#B5BCCF"),
                    (Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString("#4D515D"),
                    (Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString("#061539"),
                    (Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString("#162955"),
                    (Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString("#2E4272")
                };
                Color[] webColors =
                    {
                    (Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString("#6685A4"),
                    (Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString("#D74B4B"),
                    (Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString("#475F77"),
                    (Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString("#BCBCBC"),
                    (Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString("#777777"),
                    (Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString("#162955"),
                    (Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString("#2E4272"),
                };

                // Check to see how the chart should be built.
                switch (chartTypeString)
                {
                    // if the data should be in a "Pie, Funnel, or Pyramid" chart then...
                    case "Pie":
                    case "Funnel":
                    case "Pyramid":
                    case "Categorical":

                        // Starts above the 7-slice limit, so the average-time chart always takes
                        // the column branch.
                        int numberOfRecords = 8;
                        if (chartTitle != Resources.SMResources.AverageTimeToResolveEventText)
                            numberOfRecords = SelectDistinct("dt", chartTable, "id");
                        if (numberOfRecords <= 7)
                        {
                            // Setup the chart's properties and add a chart legend with all the options.
                            chart.ChartAreas.Add("ChartArea1");
                            chart.ChartAreas["ChartArea1"].AxisX.MajorGrid.Enabled = false;
                            chart.ChartAreas["ChartArea1"].AxisY.MajorGrid.Enabled = false;
                            chart.ChartAreas["ChartArea1"].AxisX.Interval = 1;
                            chart.Series.Add(new Series(series));
                            chart.Series[series].ChartType = (chartTypeString.ToLower() == "categorical") ?
                                    SeriesChartType.Pie :
                                    (SeriesChartType)Enum.Parse(typeof(SeriesChartType), chartTypeString);
                            chart.Series[series]["PieLabelStyle"] = "Disabled";
                            chart.Series[series].XValueMember = "id";
                            chart.Series[series].YValueMembers = "count";
                            chart.Legends.Add(new Legend("Default"));
                            chart.Legends["Default"].LegendStyle = LegendStyle.Table;
                            LegendCellColumn series_cell = new LegendCellColumn();
                            series_cell.ColumnType = LegendCellColumnType.SeriesSymbol;
                            chart.Legends["Default"].CellColumns.Add(series_cell);
                            LegendCellColumn row_text_cell = new LegendCellColumn();
                            row_text_cell.ColumnType = LegendCellColumnType.Text;
                            row_text_cell.Text = "#LEGENDTEXT";
                            chart.Legends["Default"].CellColumns.Add(row_text_cell);
                            LegendCellColumn percentage_cell = new LegendCellColumn();
                            percentage_cell.ColumnType = LegendCellColumnType.Text;

                            string colname = chartTable.Columns[1].ColumnName;
                            if (colname == "count")
                            {
                                // The total is computed but never used. The legend relies on the
                                // chart's own #PERCENT keyword instead.
                                int TotalCount = chartTable.AsEnumerable().Sum(x => x.Field<int>("count"));
                                string total = TotalCount.ToString();
                                percentage_cell.Text = "#PERCENT";
                            }

                            chart.Legends["Default"].CellColumns.Add(percentage_cell);

                            chart.Series[series].Legend = "Default";
                            chart.Series[series].IsVisibleInLegend = true;
                            chart.Series[series].ToolTip = "<span style='text-decoration:underline;text-transform: uppercase;'>" + chartTitle + "</span><br /><br />#VALX <br />" + yaxislabel + ": #VALY <br /> #PERCENT";
                            chart.Legends["Default"].Docking = Docking.Left;
                            chart.Legends["Default"].Font = new Font(FontFamily.GenericSansSerif, 12.0F);

                            chart.DataBind();
                            // Palette colors must be applied after DataBind has created the
                            // points, or each point's Color is still empty when the gradient reads
                            // it.
                            chart.ApplyPaletteColors();

                            // Apply the pretty, clay-like, gradient style.
                            for (int i = 0; i < chart.Series[series].Points.Count; i++)
                            {
                                chart.Series[series].Points[i].BackGradientStyle = GradientStyle.Center;
                                chart.Series[series].Points[i].BackSecondaryColor = LightenColor(chart.Series[series].Points[i].Color);
                            }

                        }
                        else
                        {
                            // In the column view, bars are shown in ascending order of count.
                            chartTable.DefaultView.Sort = "count ASC";
                            chartTable = chartTable.DefaultView.ToTable();
                            chart.DataSource = chartTable;
                            chart.ChartAreas.Add("ChartArea1");
                            chart.ChartAreas["ChartArea1"].AxisX.MajorGrid.Enabled = false;
                            chart.ChartAreas["ChartArea1"].AxisY.MajorGrid.Enabled = true;
                            chart.ChartAreas["ChartArea1"].AxisX.Interval = 1;
                            chart.Series.Add(new Series(series));
                            chart.Series[series].ChartType = (chartTypeString.ToLower() == "categorical") ?
                                SeriesChartType.Column :
                                (SeriesChartType)Enum.Parse(typeof(SeriesChartType), chartTypeString);
                            if (chartTitle != Resources.SMResources.AverageTimeToResolveEventText)
                            {
                                chart.Series[series].XValueMember = "id";
                                chart.Series[series].YValueMembers = "count";
                            }
                            else
                            {
                                chart.Series[series].XValueMember = "event_name";
                                chart.Series[series].YValueMembers = "average";
                            } 
                            chart.Series[series].ToolTip = "#VALX \n" + yaxislabel + ": #VALY\n#PERCENT";
                            // This only holds when cType forced "Pie" or a similar type while
                            // there are more than seven categories.
                            if (chart.Series[series].ChartType == SeriesChartType.Pie)
                            {
                                chart.Legends.Add(new Legend("Default"));
                                chart.Legends["Default"].LegendStyle = LegendStyle.Table;
                                LegendCellColumn series_cell = new LegendCellColumn();
                                series_cell.ColumnType = LegendCellColumnType.SeriesSymbol;
                                chart.Legends["Default"].CellColumns.Add(series_cell);
                                LegendCellColumn row_text_cell = new LegendCellColumn();
                                row_text_cell.ColumnType = LegendCellColumnType.Text;
                                row_text_cell.Text = "#LEGENDTEXT";
                                chart.Legends["Default"].CellColumns.Add(row_text_cell);
                                LegendCellColumn percentage_cell = new LegendCellColumn();
                                percentage_cell.ColumnType = LegendCellColumnType.Text;

                                string colname = chartTable.Columns[1].ColumnName;
                                if (colname == "count")
                                {
                                    int TotalCount = chartTable.AsEnumerable().Sum(x => x.Field<int>("count"));
                                    string total = TotalCount.ToString();

                                    percentage_cell.Text = "#PERCENT";
                                }

                                chart.Legends["Default"].CellColumns.Add(percentage_cell);

                                chart.Series[series].Legend = "Default";
                                chart.Series[series].IsVisibleInLegend = true;
                                chart.Series[series].ToolTip = "<br />#VALX <br />" + yaxislabel + ": #VALY <br /> #PERCENT";
                                chart.Series[series]["PieLabelStyle"] = "Outside";
                                chart.Legends["Default"].Docking = Docking.Left;
                                chart.Legends["Default"].Font = new Font(FontFamily.GenericSansSerif, 12.0F);

                            }
                            else
                            {
                                chart.Legends.Add(new Legend("Default"));
                                chart.Legends["Default"].LegendStyle = LegendStyle.Table;
                                chart.Legends["Default"].Docking = Docking.Bottom;
                                chart.Legends["Default"].Font = new Font(FontFamily.GenericSansSerif, 12.0F);
                            }
                            chart.DataBind();
                        }
                        break;

                    //if the data should be in a "Bar, Area, Line, or Column" chart then...
                    case "Bar":
                    case "Line":
                    case "Area":
                    case "Column":
                    case "Continuous":
                        chart.Series.Add(new Series(series));
                        // Only "continuous" is mapped to Column here. "categorical" never reaches
                        // this case.
                        chart.Series[series].ChartType =
                            (chartTypeString.ToLower() == "categorical" || chartTypeString.ToLower() == "continuous") ?
                                SeriesChartType.Column :
                                (SeriesChartType)Enum.Parse(typeof(SeriesChartType), chartTypeString);
                        chart.Series[series].XValueMember = "id";
                        chart.Series[series].YValueMembers = "count";
                        chart.Series[series].ToolTip = "<span style='text-decoration:underline;text-transform: uppercase;'>" + chartTitle + "</span><br /><br />#VALX <br />" + yaxislabel + ": #VALY <br /> #PERCENT";
                        chart.Legends.Add(new Legend("Default"));
                        chart.Legends["Default"].LegendStyle = LegendStyle.Table;
                        chart.ChartAreas.Add("ChartArea1");
                        chart.ChartAreas["ChartArea1"].AxisX.MajorGrid.Enabled = false;
                        chart.ChartAreas["ChartArea1"].AxisY.MajorGrid.Enabled = true;
                        chart.ChartAreas["ChartArea1"].AxisX.Interval = 1;
                        chart.ChartAreas["ChartArea1"].AxisX.LabelAutoFitStyle = LabelAutoFitStyles.LabelsAngleStep30;

                        chart.Legends["Default"].Font = new Font(FontFamily.GenericSansSerif, 12.0F);
                        // Horizontal bar types dock the legend on the left, and all other types
                        // dock it at the bottom.
                        if (cType == "Bar" || cType == "StackedBar" || cType == "StackedBar100")
                            chart.Legends["Default"].Docking = Docking.Left;
                        else
                            chart.Legends["Default"].Docking = Docking.Bottom;
                        chart.Legends["Default"].Alignment = System.Drawing.StringAlignment.Near;
                        chart.DataBind();
                       
                        break;

                    //if the data should be in a "TimeSeries" chart then...
                    case "TimeSeries":
                        chart.ChartAreas.Add("ChartArea1");
                        chart.ChartAreas["ChartArea1"].AxisX.MajorGrid.Enabled = true;
                        chart.ChartAreas["ChartArea1"].AxisY.MajorGrid.Enabled = true;
                        // An interval of 0 lets the chart pick label spacing itself, because a
                        // long range would crowd daily labels.
                        chart.ChartAreas["ChartArea1"].AxisX.Interval = 0;
                        chart.ChartAreas["ChartArea1"].AxisX.LabelStyle.IsEndLabelVisible = false;
                        chart.Series.Add(new Series(series));
                        chart.Series[series].ChartType = SeriesChartType.Line;
                        chart.Series[series].BorderWidth = 2;
                        chart.Series[series].MarkerSize = 6;
                        chart.Series[series].MarkerStyle = MarkerStyle.Square;
                        chart.Series[series].XValueMember = "id";
                        chart.Series[series].YValueMembers = "count";
                        chart.Series[series].ToolTip = "<span style='text-decoration:underline;text-transform: uppercase;'>" + chartTitle + "</span><br /><br />#VALX <br />" + yaxislabel + ": #VALY ";
                        chart.DataBind();

                        break;
                }
            }
            else
            {
                chart.Legends.Add(new Legend("Default"));
                chart.Legends["Default"].LegendStyle = LegendStyle.Table;

                chartTable = dataTable;
                if (isTimeSeries.HasValue && isTimeSeries.Value)
                {
                    // For time-series input, rows become series and columns become x-values.
                    chartTable = Transpose(chartTable);
                }
                for (int i = 1; i < chartTable.Columns.Count; i++)
                {
                    // default to stacked bar if all membership is required
                    if (!cType.ToLower().Contains("stacked") && !cType.ToLower().Contains("line"))
                        cType = "StackedColumn100";
                    chart.Series.Add(chartTable.Columns[i].ColumnName);
                    chart.Series[chartTable.Columns[i].ColumnName].ChartType = (cType.ToLower() == "") ? 
                        SeriesChartType.StackedColumn : (SeriesChartType)Enum.Parse(typeof(SeriesChartType), cType);
                    string columnName = chartTable.Columns[i].ColumnName;
                    // Column names containing commas are renamed for the duration of the bind,
                    // because Points.DataBind reads its field-name arguments as comma-separated
                    // lists.
                    if (columnName.Contains(','))
                    {
                        chartTable.Columns[i].ColumnName = "Temporary";
                        chart.Series[columnName].Points.DataBind(chartTable.DefaultView, chartTable.Columns[0].ColumnName, chartTable.Columns[i].ColumnName, "");
                        // Restores the original name so the table is left as it was found.
                        chartTable.Columns["Temporary"].ColumnName = columnName;

                    }
                    else
                    {
                        chart.Series[chartTable.Columns[i].ColumnName].Points.DataBind(chartTable.DefaultView, chartTable.Columns[0].ColumnName, chartTable.Columns[i].ColumnName, "");
                    }
                    chart.Series[chartTable.Columns[i].ColumnName].Legend = "Default";
                    chart.Series[chartTable.Columns[i].ColumnName].ToolTip = "<span style='text-decoration:underline;text-transform: uppercase;'>" + chartTitle + "</span><br /><br />#VALX <br />" + chart.Series[chartTable.Columns[i].ColumnName].Name + "<br />" + yaxislabel + ": #VALY <br /> #PERCENT";
                }
                chart.ChartAreas.Add("ChartArea1");
                chart.ChartAreas["ChartArea1"].AxisX.MajorGrid.Enabled = false;
                chart.ChartAreas["ChartArea1"].AxisY.MajorGrid.Enabled = true;
                chart.ChartAreas["ChartArea1"].AxisX.Interval = 1;
                chart.ChartAreas["ChartArea1"].AxisX.LabelAutoFitStyle = LabelAutoFitStyles.LabelsAngleStep30;
                chart.Legends["Default"].Font = new Font(FontFamily.GenericSansSerif, 12.0F);
                if (cType == "Pie" || cType == "Bar" || cType == "StackedBar")
                    chart.Legends["Default"].Docking = Docking.Left;
                else
                    chart.Legends["Default"].Docking = Docking.Bottom;
                chart.Legends["Default"].IsTextAutoFit = true;
                chart.Legends["Default"].MaximumAutoSize = 30f;
                chart.Legends["Default"].Alignment = System.Drawing.StringAlignment.Near;



            }
            // Size is applied on every path that builds a chart. The early null returns skip it.
            chart.Width = chartWidth;
            chart.Height = chartHeight;

            return chart;

        }

        /// <summary>
        /// Converts a DataTable to chart data.
        /// </summary>
        /// <param name="dataTable">DataTable containing data for chart.</param>
        /// <param name="countIndex">(INT) Index of column containing count data.</param>
        /// <param name="groupingIndex">(INT) Index of column containing grouping data.</param>
        /// <param name="dashboardStart">DateTime the data starts.</param>
        /// <param name="dashboardEnd">DateTime the data ends.</param>
        /// <param name="limitTen">Boolean whether to limit count to Top 10.</param>
        /// <returns>A DataTable.</returns>
        public static DataTable ToChartData(this DataTable dataTable, int countIndex, int groupingIndex, DateTime dashboardStart, DateTime dashboardEnd, bool limitTen)
        {
            // Check to see if the datatable is empty.
            if (dataTable.Columns.Count == 0)
            {
                return null;
            }

            // Check to see if the there is a count column. 
            else if (dataTable.Columns[countIndex] == null)
            {
                return null;
            }

            // Check to see if there is a grouping column.
            else if (dataTable.Columns[groupingIndex] == null)
            {
                return null;
            }
            else
            {
                // Replace null values with blank text.
                foreach (DataRow dr in dataTable.Rows)
                {
                    for (int i = 0; i < dr.ItemArray.Length; i++)
                    {
                        if (dr[i] == System.DBNull.Value)
                        {
                            System.Type type = dataTable.Columns[groupingIndex].DataType;
                            if (type == typeof(DateTime))
                            {
                                try
                                {
                                    dr[i] = DateTime.MinValue.ToShortDateString();
                                }
                                catch
                                {
                                    // do nothing
                                }
                            }
                            else if (type == typeof(String))
                            {
                                try
                                {
                                    dr[i] = Resources.SMResources.BlankText;
                                }
                                catch
                                {
                                    // do nothing
                                }
                            }
                            else
                            {
                                try
                                {
                                    dr[i] = 0;
                                }
                                catch
                                {
                                    // do nothing

                                }
                            }
                        }
                    }
                }

                // If the data is grouping by a time-based entity (week, month, etc.)...
                System.Type groupingType = dataTable.Columns[groupingIndex].DataType;
                DataTable chartTable = new DataTable();
                chartTable.Columns.Add("id");
                chartTable.Columns.Add("count", typeof(int));
                if (groupingType == typeof(DateTime))
                {

                    var data = from row in dataTable.AsEnumerable()
                               group row by row.Field<DateTime>(dataTable.Columns[groupingIndex].ColumnName).ToShortDateString() into grp
                               select new { desc = grp.Key, Count = grp.Count() };

                    // Build the table on which the chart will be based using the grouped data.
                    foreach (var item in data)
                    {
                        chartTable.Rows.Add(item.desc, item.Count);
                    }

                    // Get the passed in start/end date.
                    DateTime StartChart = dashboardStart;
                    DateTime EndChart = dashboardEnd;
                    TimeSpan t = EndChart - StartChart;
                    int days = t.Days;
                    // Loop through each day between the start and end date and add a "0-count" row if there is no data
                    // for that day (this helps for the chart to show these days).
                    for (int d = 0; d < days; d++)
                    {
                        DateTime ChartDate = StartChart.AddDays(d);
                        // The added rows hold short date strings in the "id" column, converted
                        // back to DateTime below for sorting.
                        DataRow[] ChartRows = chartTable.Select("ID = '" + ChartDate.ToShortDateString() + "'");
                        if (ChartRows.Length == 0)
                        {
                            chartTable.Rows.Add(ChartDate.ToShortDateString(), 0);
                        }
                    }


                    // Order the table by ID.
                    chartTable.Columns.Add("datetime", typeof(DateTime));
                    foreach (DataRow row in chartTable.Rows)
                    {
                        // Convert.ToDateTime parses the short date string in the current culture.
                        // It must match the format used to build the id, or parsing fails.
                        row["datetime"] = Convert.ToDateTime(row["id"]);
                    }
                    DataView dv2 = chartTable.DefaultView;
                    dv2.Sort = "datetime ASC";
                    chartTable = dv2.ToTable();
                    // The helper column is removed so callers see only id and count.
                    chartTable.Columns.Remove("datetime");

                }

                // If the data is grouping by a "int" field...
                else if (groupingType == typeof(int))
                {
                    var data = from row in dataTable.AsEnumerable()
                               group row by row.Field<int>(dataTable.Columns[groupingIndex].ColumnName) into grp
                               select new { desc = grp.Key, Count = grp.Count() };

                    // Build the table on which the chart will be based using the grouped data.
                    foreach (var item in data)
                    {
                        chartTable.Rows.Add(item.desc, item.Count);
                    }
                }

                // If the data is grouping by an "bool" field...
                else if (groupingType == typeof(bool))
                {
                    var data = from row in dataTable.AsEnumerable()
                               group row by row.Field<bool>(dataTable.Columns[groupingIndex].ColumnName) into grp
                               select new { desc = grp.Key, Count = grp.Count() };
                    // Build the table on which the chart will be based using the grouped data.
                    foreach (var item in data)
                    {
                        chartTable.Rows.Add(item.desc, item.Count);
                    }
                }

                // If the data is grouping by an "double" field...
                else if (groupingType == typeof(double))
                {
                    var data = from row in dataTable.AsEnumerable()
                               group row by row.Field<double>(dataTable.Columns[groupingIndex].ColumnName) into grp
                               select new { desc = grp.Key, Count = grp.Count() };

                    // Build the table on which the chart will be based using the grouped data.
                    foreach (var item in data)
                    {
                        chartTable.Rows.Add(item.desc, item.Count);
                    }
                }

                // If the data is grouping by an "string" field...
                else if (groupingType == typeof(string))
                {

                    var data = from row in dataTable.AsEnumerable()
                               group row by row.Field<string>(dataTable.Columns[groupingIndex].ColumnName) into grp
                               select new { desc = grp.Key, Count = grp.Count() };

                    // Build the table on which the chart will be based using the grouped data.
                    foreach (var item in data)
                    {
                        chartTable.Rows.Add(item.desc, item.Count);
                    }
                }

                // Then order the table by count in descending order (regardless of what the type of grouping field is).
                if (!(groupingType == typeof(System.DateTime)))
                {
                    DataView dv = chartTable.DefaultView;
                    dv.Sort = "count DESC";
                    chartTable = dv.ToTable();
                }


                // If limit to 10 is specified...
                if (limitTen)
                {
                    // With limitTen, even date data ends up sorted by count. The ten busiest days
                    // are kept and the date order is lost.
                    DataView dv2 = chartTable.DefaultView;
                    dv2.Sort = "count DESC";
                    chartTable = dv2.ToTable();
                    // we want only the top 10 from the dashboard
                    DataTable dtResults = new DataTable();
                    dtResults = chartTable.Clone();
                    if (chartTable.Rows.Count > 10)
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            dtResults.ImportRow(chartTable.Rows[i]);
                        }
                        chartTable = dtResults;
                    }
                }

                return chartTable;
            }
        }
        private static DataTable Transpose(DataTable dt)
        {
            DataTable dtClone = new DataTable();
            // Creates one column per source row plus a leading label column. For example, 3 source
            // rows give columns "0" to "3".
            for (int i = 0; i <= dt.Rows.Count; i++)
            {
                dtClone.Columns.Add(i.ToString());

            }
            // The first column holds the former column names and gets a single-space header.
            dtClone.Columns[0].ColumnName = " ";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Source rows whose first cell is "0" or "-1" become columns named "(blank)", and
                // rows whose first cell is empty become "(ungrouped)". Two such rows would give
                // duplicate column names, and DataTable would throw.
                if (dt.Rows[i].ItemArray[0].ToString() == "0" || dt.Rows[i].ItemArray[0].ToString() == "-1")
                {
                    dtClone.Columns[i + 1].ColumnName = "(blank)";
                }
                else if (dt.Rows[i].ItemArray[0].ToString() == "")
                {
                    dtClone.Columns[i + 1].ColumnName = "(ungrouped)";
                }
                else
                {
                    dtClone.Columns[i + 1].ColumnName = dt.Rows[i].ItemArray[0].ToString();
                }
            }
            // Each source column after the first becomes one row, with its name in the first cell
            // and its values across. Column 0 is skipped because its values have already become
            // the headers.
            for (int i = 1; i < dt.Columns.Count; i++)
            {
                
                DataRow dr = dtClone.NewRow();
                dr[0] = dt.Columns[i].ToString();
                // Index j is offset by one because column 0 of the new table is the label column.
                for (int j = 1; j <= dt.Rows.Count; j++) dr[j] = dt.Rows[j - 1][i];
                dtClone.Rows.Add(dr);
            }
            return dtClone;
        }


        /// <summary>
        /// Calculate the mean (average).
        /// </summary>
        /// <param name="dataTable">DataTable.</param>
        /// <param name="countIndex">(INT) Index of column containing count data.</param>
        /// <param name="groupingIndex">(INT) Index of column containing grouping data.</param>
        /// <param name="limitTen">Boolean whether to limit count to Top 10.</param>
        /// <param name="dashboardStart">DateTime the data starts.</param>
        /// <param name="dashboardEnd">DateTime the data ends.</param>
        /// <returns>A double.</returns>
        public static double getMean(this DataTable dataTable, int countIndex, int groupingIndex, bool limitTen, DateTime dashboardStart, DateTime dashboardEnd)
        {
            double returnValue = 0;
            double total = 0;
            int numberRows = 0;
            DataTable dtValues = new DataTable();
            // Every statistic regroups the source table, and that regrouping also rewrites DBNull
            // cells in the caller's table.
            dtValues = dataTable.ToChartData(countIndex, groupingIndex, dashboardStart, dashboardEnd, limitTen);
            foreach (DataRow dr in dtValues.Rows)
            {
                total = total + Convert.ToDouble(dr["count"]);
            }
            numberRows = dtValues.Rows.Count;
            // With zero grouped rows this divides 0 by 0, and the double division yields NaN
            // rather than throwing. ToChartData returns null when the table has no columns, and
            // the loop above would then throw.
            returnValue = (double)total / (double)numberRows;
            return returnValue;
        }

        /// <summary>
        /// Calculate the sum (total).
        /// </summary>
        /// <param name="dataTable">DataTable.</param>
        /// <param name="countIndex">(INT) Index of column containing count data.</param>
        /// <param name="groupingIndex">(INT) Index of column containing grouping data.</param>
        /// <param name="limitTen">Boolean whether to limit count to Top 10.</param>
        /// <param name="dashboardStart">DateTime the data starts.</param>
        /// <param name="dashboardEnd">DateTime the data ends.</param>
        /// <returns>A double.</returns>
        public static double getSum(this DataTable dataTable, int countIndex, int groupingIndex, bool limitTen, DateTime dashboardStart, DateTime dashboardEnd)
        {
            double returnValue = 0;
            DataTable dtValues = new DataTable();
            dtValues = dataTable.ToChartData(countIndex, groupingIndex, dashboardStart, dashboardEnd, limitTen);
            foreach (DataRow dr in dtValues.Rows)
            {
                returnValue = returnValue + Convert.ToDouble(dr["count"]);
            }
            return returnValue;
        }

        /// <summary>
        /// Calculate the variance (spread).
        /// </summary>
        /// <param name="dataTable">DataTable.</param>
        /// <param name="countIndex">(INT) Index of column containing count data.</param>
        /// <param name="groupingIndex">(INT) Index of column containing grouping data.</param>
        /// <param name="limitTen">Boolean whether to limit count to Top 10.</param>
        /// <param name="dashboardStart">DateTime the data starts.</param>
        /// <param name="dashboardEnd">DateTime the data ends.</param>
        /// <returns>A double value.</returns>
        public static double getVariance(this DataTable dataTable, int countIndex, int groupingIndex, bool limitTen, DateTime dashboardStart, DateTime dashboardEnd)
        {
            double returnValue = 0;
            DataTable dtValues = new DataTable();
            dtValues = dataTable.ToChartData(countIndex, groupingIndex, dashboardStart, dashboardEnd, limitTen);
            // The mean is recomputed from a second ToChartData call, which regroups the source
            // table. Both calls must see the same limitTen and date range so that the mean matches
            // the rows in dtValues.
            double mean = dataTable.getMean(countIndex, groupingIndex, limitTen, dashboardStart, dashboardEnd);

            dtValues.Columns.Add("step2", typeof(Double));
            foreach (DataRow dr in dtValues.Rows)
            {
                dr["step2"] = Convert.ToDouble(dr["count"]) - mean;
            }
            dtValues.Columns.Add("step3", typeof(Double));
            foreach (DataRow dr in dtValues.Rows)
            {
                dr["step3"] = Convert.ToDouble(dr["step2"]) * Convert.ToDouble(dr["step2"]);
            }

            double step4 = 0;
            foreach (DataRow dr in dtValues.Rows)
            {
                step4 = step4 + Convert.ToDouble(dr["step3"]);
            }
            int numberRows = dtValues.Rows.Count;
            // Guards the division so an empty result gives 0 instead of NaN.
            if (numberRows > 0)
            {
                // This is the population variance (divide by n, not n - 1). Example: counts 2, 4
                // and 6 have mean 4, squared deviations 4, 0 and 4, and variance 8 / 3 ≈ 2.67.
                returnValue = step4 / numberRows;
            }

            return returnValue;
        }

        /// <summary>
        /// Calculate the standard deviation.
        /// </summary>
        /// <param name="dataTable">DataTable.</param>
        /// <param name="countIndex">(INT) Index of column containing count data.</param>
        /// <param name="groupingIndex">(INT) Index of column containing grouping data.</param>
        /// <param name="limitTen">Boolean whether to limit count to Top 10.</param>
        /// <param name="dashboardStart">DateTime the data starts.</param>
        /// <param name="dashboardEnd">DateTime the data ends.</param>
        /// <returns>A double value.</returns>
        public static double getStandardDeviation(this DataTable dataTable, int countIndex, int groupingIndex, bool limitTen, DateTime dashboardStart, DateTime dashboardEnd)
        {
            double returnValue = 0;
            double variance = dataTable.getVariance(countIndex, groupingIndex, limitTen, dashboardStart, dashboardEnd);

            // Square root of the population variance, so an empty result gives 0.
            returnValue = Math.Sqrt(variance);

            return returnValue;
        }

        /// <summary>
        /// Gets the minimum count and associated grouping.
        /// </summary>
        /// <param name="dataTable">DataTable.</param>
        /// <param name="countIndex">(INT) Index of column containing count data.</param>
        /// <param name="groupingIndex">(INT) Index of column containing grouping data.</param>
        /// <param name="limitTen">Boolean whether to limit count to Top 10.</param>
        /// <param name="dashboardStart">DateTime the data starts.</param>
        /// <param name="dashboardEnd">DateTime the data ends.</param>
        /// <returns>A KeyValuePair where key is grouping and value is min.</returns>
        public static KeyValuePair<string, double> getMin(this DataTable dataTable, int countIndex, int groupingIndex, bool limitTen, DateTime dashboardStart, DateTime dashboardEnd)
        {
            // Stays at its default (null key, 0 value) when the chart data is empty.
            KeyValuePair<string, double> minRow = new KeyValuePair<string, double>();
            DataTable dtValues = new DataTable();
            dtValues = dataTable.ToChartData(countIndex, groupingIndex, dashboardStart, dashboardEnd, limitTen);

            // DataTable.Select matches "Count" to the "count" column here because column lookup in
            // filter expressions is case-insensitive when no other column differs only by case. If
            // several rows share the minimum, the loop keeps the last one in the table's order.
            foreach (DataRow dr in dtValues.Select("Count = MIN(Count)"))
            {
                minRow = new KeyValuePair<string, double>(Convert.ToString(dr["id"]), Convert.ToDouble(dr["count"]));
            }

            return minRow;
        }

        /// <summary>
        /// Gets the maximum count and associated grouping.
        /// </summary>
        /// <param name="dataTable">DataTable.</param>
        /// <param name="countIndex">(INT) Index of column containing count data.</param>
        /// <param name="groupingIndex">(INT) Index of column containing grouping data.</param>
        /// <param name="limitTen">Boolean whether to limit count to Top 10.</param>
        /// <param name="dashboardStart">DateTime the data starts.</param>
        /// <param name="dashboardEnd">DateTime the data ends.</param>
        /// <returns>A KeyValuePair where key is grouping and value is max.</returns>
        public static KeyValuePair<string, double> getMax(this DataTable dataTable, int countIndex, int groupingIndex, bool limitTen, DateTime dashboardStart, DateTime dashboardEnd)
        {
            KeyValuePair<string, double> maxRow = new KeyValuePair<string, double>();
            DataTable dtValues = new DataTable();
            dtValues = dataTable.ToChartData(countIndex, groupingIndex, dashboardStart, dashboardEnd, limitTen);

            // If several rows tie for the maximum, the last matching row wins. With no rows the
            // method returns a default pair whose key is null and whose value is 0.
            foreach (DataRow dr in dtValues.Select("Count = MAX(Count)"))
            {
                maxRow = new KeyValuePair<string, double>(Convert.ToString(dr["id"]), Convert.ToDouble(dr["count"]));
            }

            return maxRow;
        }
        public static int SelectDistinct(string TableName,
                               System.Data.DataTable SourceTable,
                               string FieldName)
        {
            System.Data.DataTable dt = new System.Data.DataTable(TableName);
            // FieldName must exist in SourceTable, or the indexer returns null and reading
            // DataType throws.
            dt.Columns.Add(FieldName, SourceTable.Columns[FieldName].DataType);

            object LastValue = null;

            // Rows come back sorted by FieldName, so equal values are adjacent. Comparing each
            // value only with the previous one is therefore enough to count distinct values.
            foreach (System.Data.DataRow dr in SourceTable.Select("", FieldName))
            {
                // The null check only identifies the first row. A DBNull value is an object, not
                // null, so it is counted through ColumnEqual.
                if (LastValue == null || !(ColumnEqual(LastValue, dr[FieldName])))
                {
                    LastValue = dr[FieldName];
                    dt.Rows.Add(new object[] { LastValue });
                }
            }

            return dt.Rows.Count;
        }

        private static bool ColumnEqual(object A, object B)
        {

            // Compares two values to see if they are equal. Also compares DBNULL.Value.
            // Note: If your DataTable contains object fields, then you must extend this
            // function to handle them in a meaningful way if you intend to group on them.

            if (A == DBNull.Value && B == DBNull.Value) //  both are DBNull.Value
                return true;
            if (A == DBNull.Value || B == DBNull.Value) //  only one is DBNull.Value
                return false;
            // Equals compares boxed values by type as well as value, so an int 1 and a long 1
            // count as different.
            return (A.Equals(B));  // value type standard comparison
        }
        private static Color LightenColor(Color color)
        {
            double R = Convert.ToDouble(color.R);
            double G = Convert.ToDouble(color.G);
            double B = Convert.ToDouble(color.B);
            // Scales each RGB channel to 80% and keeps alpha, so despite the name the result is
            // darker. Example: (200, 100, 50) becomes (160, 80, 40). Math.Max with 0 never changes
            // anything because channels are never negative.
            return Color.FromArgb(color.A, (int)Math.Max((color.R) * 0.8, 0), (int)Math.Max((color.G) * 0.8, 0), (int)Math.Max((color.B) * 0.8, 0));
        }
    }
}
