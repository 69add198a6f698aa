using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace AssetManagementDashboard
{
    /// <summary>
    /// The charts of the asset dashboard. Each widget counts the assets of the filtered asset list
    /// (AssetMgmt.LoadDashboardData) by one of their fields, or by day for the date widgets.
    /// </summary>
    public partial class DashboardAssets
    {
        /// <summary>
        /// The numbers are what the page's hidden fields carry and Enum.Parse reads back. 0 is not
        /// a member; callers use it to mean "no comparison widget".
        /// </summary>
        public enum WidgetID
        {
            Category = 1,
            Age = 2,
            Health_Status = 3,
            Asset_Additions = 4,
            Asset_Disposal_or_Add = 5,
            FilterAssetsbyLastUpdate_AM = 6
        }

        public static string FetchWidgetTitle(WidgetID id)
        {
            switch (id)
            {
                case WidgetID.Category: return "Assets by Category";
                case WidgetID.Age: return "Assets by Age";
                case WidgetID.Health_Status: return "Assets by Status";
                case WidgetID.Asset_Additions: return "Asset Additions";
                case WidgetID.Asset_Disposal_or_Add: return "Asset Additions and Disposals";
                case WidgetID.FilterAssetsbyLastUpdate_AM: return "Assets by Last Update";
            }
            // Ids without a title, such as 0 or a number outside the enum, fall back to the enum
            // name or the bare number.
            return id.ToString();
        }

        public static string FetchWidgetXAxisTitle(WidgetID id)
        {
            switch (id)
            {
                case WidgetID.Category: return "Category";
                case WidgetID.Age: return "Age (years)";
                case WidgetID.Health_Status: return "Status";
                // The two date widgets and the additions/disposals widget all land here.
                default: return "Date";
            }
        }

        public static string FetchWidgetYAxisTitle(WidgetID id)
        {
            return "Assets";
        }

        /// <summary>Two columns: the group (or day), then the number of assets in it.</summary>
        public static DataTable FetchWidgetData(WidgetID id, DateTime start, DateTime end, DataTable assets, WidgetID compareTo)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("name", typeof(string));
            if (id == WidgetID.Asset_Disposal_or_Add)
            {
                dt.Columns.Add("Added", typeof(int));
                dt.Columns.Add("Removed", typeof(int));
                // end is exclusive and callers pass the day after the chosen end date. For start
                // 3/1 and end 3/4 this gives rows for 3/1, 3/2 and 3/3. Each day scans all assets
                // twice, so cost grows as days × assets.
                for (DateTime day = start.Date; day < end; day = day.AddDays(1))
                {
                    // A missing or unparsable date gives null, which never equals a day, so that
                    // asset is counted on no row.
                    dt.Rows.Add(day.ToShortDateString(),
                        assets.AsEnumerable().Count(r => DateOf(r, "AssetDate") == day),
                        assets.AsEnumerable().Count(r => DateOf(r, "Asset_Date_Removed") == day));
                }
                return dt;
            }

            dt.Columns.Add("count", typeof(int));
            IEnumerable<DataRow> rows = assets.AsEnumerable();
            if (IsDateWidget(id))
            {
                // Only the date widgets are limited to the range; the others count every asset. A
                // null date fails both comparisons, so undated assets drop out here.
                rows = rows.Where(r => DateOf(r, DateColumn(id)) >= start.Date && DateOf(r, DateColumn(id)) < end);
            }
            // Keys are strings sorted with the current culture. Ages sort as text ("10" before
            // "2"), and so do short dates ("10/1" before "9/30"). The empty key of assets lacking
            // the field sorts first.
            foreach (var g in rows.GroupBy(r => GroupOf(id, r)).OrderBy(g => g.Key))
            {
                dt.Rows.Add(g.Key, g.Count());
            }
            return dt;
        }

        /// <summary>One row per group of the first widget, one column per group of the second.</summary>
        public static DataTable FetchWidgetDataComparison(WidgetID id, DateTime start, DateTime end, DataTable assets, WidgetID compareTo)
        {
            IEnumerable<DataRow> rows = assets.AsEnumerable();
            if (IsDateWidget(id))
            {
                rows = rows.Where(r => DateOf(r, DateColumn(id)) >= start.Date && DateOf(r, DateColumn(id)) < end);
            }
            List<DataRow> list = rows.ToList();
            // The comparison groups come from the rows left after the first widget's date filter.
            // A date range is never applied for the compareTo widget.
            List<string> columns = list.Select(r => GroupOf(compareTo, r)).Distinct().OrderBy(c => c).ToList();

            DataTable dt = new DataTable();
            dt.Columns.Add("name", typeof(string));
            foreach (string c in columns)
            {
                // The empty group is given a one-space column name. Rows are filled by index
                // below, so it still lines up with columns[i].
                dt.Columns.Add(c == string.Empty ? " " : c, typeof(int));
            }
            foreach (var g in list.GroupBy(r => GroupOf(id, r)).OrderBy(g => g.Key))
            {
                DataRow dr = dt.NewRow();
                dr[0] = g.Key;
                for (int i = 0; i < columns.Count; i++)
                {
                    // Column 0 holds the group name, hence i + 1. Each cell rescans the group, so
                    // cost is groups × columns × group size.
                    dr[i + 1] = g.Count(r => GroupOf(compareTo, r) == columns[i]);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        private static bool IsDateWidget(WidgetID id)
        {
            // Only these widgets are limited by the start/end range.
            return id == WidgetID.Asset_Additions || id == WidgetID.FilterAssetsbyLastUpdate_AM;
        }

        private static string DateColumn(WidgetID id)
        {
            return id == WidgetID.FilterAssetsbyLastUpdate_AM ? "LastInventoried" : "AssetDate";
        }

        private static string GroupOf(WidgetID id, DataRow r)
        {
            switch (id)
            {
                case WidgetID.Category: return Text(r, "Classification");
                case WidgetID.Health_Status: return Text(r, "Status");
                case WidgetID.Age:
                    DateTime? installed = DateOf(r, "AssetDate");
                    // Whole years, truncated, with 365.25 absorbing leap days. An asset dated 800
                    // days ago gives 800 / 365.25 = 2.19, so "2". A date less than a year in the
                    // future truncates to "0". The value depends on DateTime.Now, so groups can
                    // shift between requests.
                    return installed.HasValue ? ((int)((DateTime.Now - installed.Value).TotalDays / 365.25)).ToString() : string.Empty;
                default:
                    DateTime? day = DateOf(r, DateColumn(id));
                    return day.HasValue ? day.Value.ToShortDateString() : string.Empty;
            }
        }

        private static string Text(DataRow r, string column)
        {
            // A missing column puts every row in the one empty group instead of throwing.
            // Convert.ToString turns DBNull into an empty string.
            return r.Table.Columns.Contains(column) ? Convert.ToString(r[column]) : string.Empty;
        }

        private static DateTime? DateOf(DataRow r, string column)
        {
            DateTime d;
            // The value is read through its text, so stored dates and date strings both work,
            // parsed with the current culture. Only the date part is kept, so all comparisons are
            // per day.
            if (r.Table.Columns.Contains(column) && r[column] != DBNull.Value && DateTime.TryParse(r[column].ToString(), out d))
            {
                return d.Date;
            }
            return null;
        }
    }
}
