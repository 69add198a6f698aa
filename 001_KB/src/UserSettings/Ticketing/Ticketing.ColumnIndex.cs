using System;
using System.Data;

namespace UserSettings.Ticketing
{
    public partial class Ticketing
    {
        /* Where a fixed column stands among the user's columns (the defaults when the user chose none), or -1 when it is not shown. */
        private static int GetColumnIndex(int userid, DisplayColumn column)
        {
            DataTable columns = fetchTicketUserColumns(userid);
            // A user with no saved columns gets the positions of the default set. A single saved
            // row replaces all the defaults.
            if (columns.Rows.Count == 0)
                columns = loadDefaultDisplayColumns();
            // The index is the row's position, so the order the rows come back in decides every
            // result. Rows with a null id still take up a position.
            for (int i = 0; i < columns.Rows.Count; i++)
            {
                // Compared with the enum's integer value, so renumbering DisplayColumn changes
                // which stored column matches. With duplicate ids the first row wins.
                if (columns.Rows[i]["displayColumnID"] != DBNull.Value && Convert.ToInt32(columns.Rows[i]["displayColumnID"]) == (int)column)
                    return i;
            }
            // Callers must check for -1 before using the result as an index.
            return -1;
        }

        /// <summary>
        /// Each of these calls reads the user's columns again, so finding several indexes repeats
        /// the query each time.
        /// </summary>
        public static int GetSummaryColumnIndex(int userid) { return GetColumnIndex(userid, DisplayColumn.Summary); }
        public static int GetAssetNameColumnIndex(int userid) { return GetColumnIndex(userid, DisplayColumn.AssetName); }
        public static int GetTotalHoursSpentColumnIndex(int userid) { return GetColumnIndex(userid, DisplayColumn.TotalHoursSpent); }
        public static int GetStatusColumnIndex(int userid) { return GetColumnIndex(userid, DisplayColumn.Status); }
        public static int GetPriorityColumnIndex(int userid) { return GetColumnIndex(userid, DisplayColumn.Priority); }
        public static int GetEventColumnIndex(int userid) { return GetColumnIndex(userid, DisplayColumn.Event); }
        public static int GetGenTypeColumnIndex(int userid) { return GetColumnIndex(userid, DisplayColumn.GenType); }
        public static int GetOpenDTColumnIndex(int userid) { return GetColumnIndex(userid, DisplayColumn.OpenDT); }
        public static int GetCloseDTColumnIndex(int userid) { return GetColumnIndex(userid, DisplayColumn.CloseDT); }
        public static int GetModifiedDTColumnIndex(int userid) { return GetColumnIndex(userid, DisplayColumn.ModifiedDT); }
        public static int GetEstimatedDTColumnIndex(int userid) { return GetColumnIndex(userid, DisplayColumn.EstimatedDT); }
        public static int GetSLAColumnIndex(int userid) { return GetColumnIndex(userid, DisplayColumn.SLA); }
        public static int GetAssigneeColumnIndex(int userid) { return GetColumnIndex(userid, DisplayColumn.Assignee); }
        public static int GetPrevAssigneeColumnIndex(int userid) { return GetColumnIndex(userid, DisplayColumn.PrevAssignee); }
        public static int GetTimeRemainingColumnIndex(int userid) { return GetColumnIndex(userid, DisplayColumn.TimeRemaining); }
        public static int GetLastCommentColumnIndex(int userid) { return GetColumnIndex(userid, DisplayColumn.LastComment); }
    }
}
