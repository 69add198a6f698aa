using System;
using System.Data;
using System.Data.SqlClient;

namespace UserSettings.AssetManagment
{
    /// <summary>
    /// The columns a user shows in the asset list. ASSET_DISPLAYCOLUMNS lists the columns that can be
    /// shown (their id, name and the column of the asset query); ASSET_USER_DISPLAYCOLUMNS holds each
    /// user's choice in order. A custom field column has a negative id and names its custom control.
    /// </summary>
    public partial class AssetManagement
    {
        /// <summary>The displaycolumnid of each column in ASSET_DISPLAYCOLUMNS.</summary>
        public enum DisplayColumn
        {
            /// <summary>
            /// These values are the displaycolumnid stored in ASSET_DISPLAYCOLUMNS and
            /// ASSET_USER_DISPLAYCOLUMNS, so renumbering a member changes which stored column it
            /// matches.
            /// </summary>
            Name = 0,
            AssetNumber = 1,
            AssetDescription = 2,
            AssetValue = 3,
            AssetDate = 4,
            Department = 5,
            Location = 6,
            AssetFunction = 7,
            Owner = 8,
            Serial_Number = 9,
            Status = 10,
            Manufacturer = 11,
            Machine_Model = 12,
            IPAddress = 13,
            LastInventoried = 14,
            Lease_Start_Date = 15,
            Lease_End_Date = 16,
            RetiredDate = 17,
            Scheduled_Replacement_Date = 18,
            Service_Contract_Start = 19,
            Service_Contract_End = 20,
            Warranty_Exp_Date = 21,
            Asset_Date_Removed = 22,
            Classification = 23,
            RoomNumber = 24
        }

        /// <summary>All columns that can be shown: displaycolumnname, displaycolumnid, dbcolumnname.</summary>
        public static DataTable fetchALLAssetDisplayColumns()
        {
            return Fetch("SELECT displaycolumnname, displaycolumnid, dbcolumnname FROM ASSET_DISPLAYCOLUMNS", null);
        }

        /// <summary>The user's columns: displaycolumnname, displaycolumnid, position, customcontrolid.</summary>
        public static DataTable fetchAssetUserColumns(int userid)
        {
            // LEFT JOIN keeps user rows that have no ASSET_DISPLAYCOLUMNS entry, such as custom
            // field columns; for those, displaycolumnname comes back NULL.
            return Fetch("SELECT dc.displaycolumnname, u.displaycolumnid, u.position, u.customcontrolid FROM ASSET_USER_DISPLAYCOLUMNS u " +
                "LEFT JOIN ASSET_DISPLAYCOLUMNS dc ON dc.displaycolumnid = u.displaycolumnid WHERE u.userid = @userid ORDER BY u.position", userid);
        }

        /// <summary>The columns shown to a user who chose none, in the same shape as fetchAssetUserColumns.</summary>
        public static DataTable loadDefaultDisplayColumns()
        {
            // The alias and the typed NULL give the default set the same columns as
            // fetchAssetUserColumns, so callers such as ColumnIndex can read either table the same
            // way.
            return Fetch("SELECT displaycolumnname, displaycolumnid, defaultposition AS position, CAST(NULL AS INT) AS customcontrolid " +
                "FROM ASSET_DISPLAYCOLUMNS WHERE isdefault = 1 ORDER BY defaultposition", null);
        }

        /// <summary>The column of the asset query a display column shows.</summary>
        public static string FetchDisplayColumnDbName(DisplayColumn column)
        {
            object name = Scalar("SELECT dbcolumnname FROM ASSET_DISPLAYCOLUMNS WHERE displaycolumnid = @id", "@id", (int)column);
            // No row and a NULL dbcolumnname both give an empty string.
            return name == null || name == DBNull.Value ? string.Empty : name.ToString();
        }

        /// <summary>
        /// The label of a custom control, or an empty string when there is no such control or its
        /// label is NULL.
        /// </summary>
        public static string FetchCustomControlName(int customControlID)
        {
            object name = Scalar("SELECT label FROM CUSTOMCONTROL WHERE id = @id", "@id", customControlID);
            return name == null || name == DBNull.Value ? string.Empty : name.ToString();
        }

        /// <summary>The custom control of that label, or null.</summary>
        public static int? GetCustomControlID(string label)
        {
            // When several controls share the label, the id comes from whichever row the server
            // returns first.
            object id = Scalar("SELECT id FROM CUSTOMCONTROL WHERE label = @label", "@label", label);
            return id == null || id == DBNull.Value ? (int?)null : Convert.ToInt32(id);
        }

        /// <summary>
        /// Removes every column choice of the user. Until new rows are inserted, ColumnIndex falls
        /// back to the default columns.
        /// </summary>
        public static void RemoveDisplayColumnSettings(int userid)
        {
            using (SqlConnection con = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("DELETE FROM ASSET_USER_DISPLAYCOLUMNS WHERE userid = @userid", con);
                cmd.Parameters.AddWithValue("@userid", userid);
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Position is stored as given, with no check against duplicates. A null customControlID is
        /// stored as NULL.
        /// </summary>
        public static void InsertDisplayColumnID(int userid, int displayColumnID, int position, int? customControlID)
        {
            using (SqlConnection con = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("INSERT INTO ASSET_USER_DISPLAYCOLUMNS (userid, displaycolumnid, position, customcontrolid) VALUES (@userid, @displaycolumnid, @position, @customcontrolid)", con);
                cmd.Parameters.AddWithValue("@userid", userid);
                cmd.Parameters.AddWithValue("@displaycolumnid", displayColumnID);
                cmd.Parameters.AddWithValue("@position", position);
                cmd.Parameters.AddWithValue("@customcontrolid", customControlID.HasValue ? (object)customControlID.Value : DBNull.Value);
                con.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Each of these runs one query, or two when the user has no columns of their own, on every
        /// call.
        /// </summary>
        public static int GetAssetDateInstalledColumnIndex(int userid) { return ColumnIndex(userid, DisplayColumn.AssetDate); }
        public static int GetAssetLastInventoriedColumnIndex(int userid) { return ColumnIndex(userid, DisplayColumn.LastInventoried); }
        public static int GetAssetLeaseStartDateColumnIndex(int userid) { return ColumnIndex(userid, DisplayColumn.Lease_Start_Date); }
        public static int GetAssetLeaseEndDateColumnIndex(int userid) { return ColumnIndex(userid, DisplayColumn.Lease_End_Date); }
        public static int GetAssetRetiredDateColumnIndex(int userid) { return ColumnIndex(userid, DisplayColumn.RetiredDate); }
        public static int GetAssetScheduledReplacementDateColumnIndex(int userid) { return ColumnIndex(userid, DisplayColumn.Scheduled_Replacement_Date); }
        public static int GetAssetServiceContractStartDateColumnIndex(int userid) { return ColumnIndex(userid, DisplayColumn.Service_Contract_Start); }
        public static int GetAssetServiceContractEndDateColumnIndex(int userid) { return ColumnIndex(userid, DisplayColumn.Service_Contract_End); }
        public static int GetAssetWarrantyExpDateColumnIndex(int userid) { return ColumnIndex(userid, DisplayColumn.Warranty_Exp_Date); }
        public static int GetAssetDateRemovedColumnIndex(int userid) { return ColumnIndex(userid, DisplayColumn.Asset_Date_Removed); }
        public static int GetAssetLocationColumnIndex(int userid) { return ColumnIndex(userid, DisplayColumn.Location); }
        public static int GetAssetFunctionColumnIndex(int userid) { return ColumnIndex(userid, DisplayColumn.AssetFunction); }

        /// <summary>The position of a column among the user's shown columns (or the default ones), or -1.</summary>
        private static int ColumnIndex(int userid, DisplayColumn column)
        {
            DataTable columns = fetchAssetUserColumns(userid);
            // A user with no saved columns is treated as having the default ones.
            if (columns.Rows.Count == 0)
            {
                columns = loadDefaultDisplayColumns();
            }
            foreach (DataRow r in columns.Rows)
            {
                // Rows with a NULL displaycolumnid are skipped. If a column is listed twice, the
                // first row in position order wins.
                if (r["displaycolumnid"] != DBNull.Value && Convert.ToInt32(r["displaycolumnid"]) == (int)column)
                {
                    // This is the stored position, not the row's index, so it holds whatever
                    // numbering the saved rows or defaultposition use.
                    return Convert.ToInt32(r["position"]);
                }
            }
            // -1 means the column is not among the shown ones.
            return -1;
        }

        private static DataTable Fetch(string sql, int? userid)
        {
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand(sql, con);
                // Only queries that use @userid get the parameter; passing null for such a query
                // makes the command fail.
                if (userid.HasValue)
                {
                    cmd.Parameters.AddWithValue("@userid", userid.Value);
                }
                // Fill opens and closes the connection itself when it is closed, so no Open is
                // needed here.
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        private static object Scalar(string sql, string name, object value)
        {
            using (SqlConnection con = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand(sql, con);
                // A null value is sent as an empty string, because a parameter whose Value is null
                // counts as not supplied and the command would fail.
                cmd.Parameters.AddWithValue(name, value ?? string.Empty);
                con.Open();
                return cmd.ExecuteScalar();
            }
        }
    }
}
