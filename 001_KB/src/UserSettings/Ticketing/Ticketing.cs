using System;
using System.Data;
using System.Data.SqlClient;

namespace UserSettings.Ticketing
{
    /// <summary>
    /// The ticket grid's columns: UserSettings_TicketDisplayColumns lists every fixed column (its
    /// name, its column in the grid query, whether it is shown by default); a user's own choice is
    /// kept in UserSettings_TicketUserColumns, one row a column in display order (custom fields
    /// have no display column and name their CUSTOMCONTROL).
    /// </summary>
    public partial class Ticketing
    {
        public enum DisplayColumn
        {
            TicketID = 1,
            Summary = 2,
            AssetName = 3,
            TotalHoursSpent = 4,
            Status = 5,
            Priority = 6,
            Event = 7,
            GenType = 8,
            OpenDT = 9,
            CloseDT = 10,
            ModifiedDT = 11,
            EstimatedDT = 12,
            SLA = 13,
            Assignee = 14,
            PrevAssignee = 15,
            TimeRemaining = 16,
            LastComment = 17
        }

        private static DataTable Fill(string sql, params SqlParameter[] parameters)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddRange(parameters);
                DataTable table = new DataTable();
                new SqlDataAdapter(cmd).Fill(table);
                return table;
            }
        }

        /* The columns the user chose, in display order: name, id, position, custom control id. */
        public static DataTable fetchTicketUserColumns(int userid)
        {
            return Fill("SELECT COALESCE(D.displayColumnName, '') AS displaycolumnname, U.displayColumnID, U.position, U.customcontrolid FROM UserSettings_TicketUserColumns U LEFT JOIN UserSettings_TicketDisplayColumns D ON D.displayColumnID = U.displayColumnID WHERE U.userID = @userid ORDER BY U.position",
                new SqlParameter("@userid", userid));
        }

        /* The columns a user who chose none sees, in the same shape as fetchTicketUserColumns. */
        public static DataTable loadDefaultDisplayColumns()
        {
            return Fill("SELECT displayColumnName AS displaycolumnname, displayColumnID, defaultPosition AS position, CAST(NULL AS int) AS customcontrolid FROM UserSettings_TicketDisplayColumns WHERE isDefault = 1 ORDER BY defaultPosition");
        }

        /* Every column that can be chosen: the fixed ones, then the active custom fields of tickets under negative ids. */
        public static DataTable fetchALLTicketDisplayColumns()
        {
            return Fill("SELECT displayColumnName AS displaycolumnname, displayColumnID, dbColumnName FROM UserSettings_TicketDisplayColumns UNION ALL SELECT CUSTOMCONTROL.label, -CUSTOMCONTROL.id, CUSTOMCONTROL.label FROM CUSTOMCONTROL INNER JOIN CUSTOMCONTROL_PRODUCTDISPLAY cd ON cd.customcontrolid = CUSTOMCONTROL.id WHERE cd.productid = 2 AND CUSTOMCONTROL.isactive = 1");
        }

        /* The grid query's column behind a fixed display column. */
        public static string FetchDisplayColumnDbName(DisplayColumn column)
        {
            DataTable table = Fill("SELECT dbColumnName FROM UserSettings_TicketDisplayColumns WHERE displayColumnID = @id", new SqlParameter("@id", (int)column));
            return table.Rows.Count > 0 ? Convert.ToString(table.Rows[0][0]) : string.Empty;
        }

        public static string FetchCustomControlName(int customcontrolid)
        {
            DataTable table = Fill("SELECT label FROM CUSTOMCONTROL WHERE id = @id", new SqlParameter("@id", customcontrolid));
            return table.Rows.Count > 0 ? Convert.ToString(table.Rows[0][0]) : string.Empty;
        }

        /* The custom field of that label, or null when there is none. */
        public static int? GetCustomControlID(string label)
        {
            DataTable table = Fill("SELECT id FROM CUSTOMCONTROL WHERE label = @label", new SqlParameter("@label", label));
            if (table.Rows.Count == 0)
                return null;
            return Convert.ToInt32(table.Rows[0][0]);
        }

        public static void RemoveDisplayColumnSettings(int userid)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("DELETE FROM UserSettings_TicketUserColumns WHERE userID = @userid", conn);
                cmd.Parameters.AddWithValue("@userid", userid);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public static void InsertDisplayColumnID(int userid, int displaycolumnid, int position, int? customcontrolid)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("INSERT INTO UserSettings_TicketUserColumns (userID, displayColumnID, position, customcontrolid) VALUES (@userid, @displaycolumnid, @position, @customcontrolid)", conn);
                cmd.Parameters.AddWithValue("@userid", userid);
                cmd.Parameters.AddWithValue("@displaycolumnid", displaycolumnid);
                cmd.Parameters.AddWithValue("@position", position);
                cmd.Parameters.AddWithValue("@customcontrolid", customcontrolid.HasValue ? (object)customcontrolid.Value : DBNull.Value);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
