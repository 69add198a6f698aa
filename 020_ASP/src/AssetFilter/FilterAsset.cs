using System;
using System.Data;
using System.Data.SqlClient;

namespace AssetFilter
{
    /// <summary>
    /// The asset filters of the asset list: each FilterID is a row of FILTERS (FilterType Asset),
    /// naming the table alias and field of the asset query it compares; a user's saved filter sets
    /// are USERFILTERS with their checked nodes in USERFILTERDETAILS.
    /// </summary>
    public partial class FilterAsset
    {
        public enum FilterID
        {
            Location = 2,
            Status = 3,
            Owner = 4,
            Manufacturer = 5
        }

        /// <summary>The field of the asset query the filter compares.</summary>
        public static string GetFieldName(FilterID id)
        {
            return FetchFilterColumn(id, "FieldName");
        }

        /// <summary>The table (or its alias in the asset query) that holds the field.</summary>
        public static string FetchFilterTable(FilterID id)
        {
            return FetchFilterColumn(id, "FilterTable");
        }

        /// <summary>The name the filter is shown under.</summary>
        public static string FetchFilterTitle(FilterID id)
        {
            return FetchFilterColumn(id, "FilterName");
        }

        private static string FetchFilterColumn(FilterID id, string column)
        {
            using (SqlConnection con = new SqlConnection(Globals.ConnString))
            {
                // column is one of the three names above, never text from the request
                SqlCommand cmd = new SqlCommand("SELECT " + column + " FROM FILTERS WHERE FilterID = @id", con);
                cmd.Parameters.AddWithValue("@id", (int)id);
                con.Open();
                object value = cmd.ExecuteScalar();
                return value == null || value == DBNull.Value ? string.Empty : value.ToString();
            }
        }

        /// <summary>The user's saved filter sets of that type: filterID, filterName.</summary>
        public static DataTable FetchUserFilters(int userID, GarlaVoFilter.Filter.FilterType type)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT filterID, filterName FROM USERFILTERS WHERE userID = @userID AND filterType = @type", con);
                cmd.Parameters.AddWithValue("@userID", userID);
                cmd.Parameters.AddWithValue("@type", (int)type);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        /// <summary>The checked nodes of a saved filter set: nodeName (the field), nodeValue.</summary>
        public static DataTable FetchUserFilterDetails(int filterID)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT nodeName, nodeValue FROM USERFILTERDETAILS WHERE filterID = @filterID", con);
                cmd.Parameters.AddWithValue("@filterID", filterID);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }
    }
}
