using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace GarlaVoFilter
{
    /// <summary>
    /// The filter trees of the list pages. Each filter is a row of FILTERS (its type, the name shown,
    /// the table and field it reads); its values are the distinct values of that field.
    /// Partial: other parts add the members they call in files of their own.
    /// </summary>
    public partial class Filter
    {
        public enum FilterType
        {
            Ticket = 1,
            Tickets = 1,
            Asset = 2,
            AssetFilterType = 2
        }

        public partial class FilterWidget
        {
            public int FilterID { get; set; }
            public string FilterName { get; set; }
            public string FilterTable { get; set; }
            /// <summary>Two columns: the text shown, then the value the filter compares.</summary>
            public DataTable FilterValues { get; set; }
        }

        /// <summary>
        /// The filters of one type in their order, each with its values: the rows of its ValuesSQL
        /// (the text shown, then the value compared), a query kept with the filter in FILTERS.
        /// </summary>
        public static List<FilterWidget> FetchFilters(FilterType type)
        {
            List<FilterWidget> filters = new List<FilterWidget>();
            DataTable dtFilters = new DataTable();
            using (SqlConnection con = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT FilterID, FilterName, FilterTable, ValuesSQL FROM FILTERS WHERE FilterType = @type ORDER BY SortOrder, FilterID", con);
                cmd.Parameters.AddWithValue("@type", (int)type);
                new SqlDataAdapter(cmd).Fill(dtFilters);

                foreach (DataRow dr in dtFilters.Rows)
                {
                    FilterWidget fw = new FilterWidget();
                    fw.FilterID = Convert.ToInt32(dr["FilterID"]);
                    fw.FilterName = dr["FilterName"].ToString();
                    fw.FilterTable = dr["FilterTable"].ToString();
                    DataTable values = new DataTable();
                    new SqlDataAdapter(new SqlCommand(dr["ValuesSQL"].ToString(), con)).Fill(values);
                    fw.FilterValues = values;
                    filters.Add(fw);
                }
            }
            return filters;
        }
    }
}
