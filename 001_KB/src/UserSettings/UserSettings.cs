/*
 * Reads and writes per-user preferences stored as rows in the UserSettings_DefaultSettings table.
 * Each row is keyed by user id, setting number and dashboard type, and carries a value plus an
 * optional custom control id. Building a UserSettings object loads the current user's ticketing
 * settings and column positions into properties in one pass. The static methods each open their
 * own connection and run one statement, or two in UpdateTicketEditDefaultTab. Storing a setting
 * for the first time takes InsertSettingID, because UpdateSettingID only changes rows that already
 * exist. A lookup that finds no stored row returns -1.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using UserSettings.Ticketing;
using GarlaVoDashboard;

namespace UserSettings
{
    /// <summary>
    /// An instance is a snapshot taken at construction for the user who is logged in, and its
    /// setters only change the object in memory. The static members change the database directly
    /// and do not refresh any instance that already exists.
    /// </summary>
    public class UserSettings
    {
        /// <summary>
        /// Several names share one number, so reading or writing through any alias reaches the same
        /// rows. For example, PageItems, TicketsPerPage and TICKETSPERPAGE are all 1. The asset
        /// entries 7 to 9 and DashboardDefaultLayoutSelection (10) have numbers of their own.
        /// </summary>
        public enum SettingID
        {
            TICKETSPERPAGE = 1,
            DEFAULTFILTER = 2,
            STARTTAB = 3,
            COLLAPSECHILDREN = 4,
            DEFAULTSORTFIELD = 5,
            DEFAULTSORTORDER = 6,
            AssetsDefaultSortField = 7,
            AssetsDefaultSortOrder = 8,
            DefaultAssetFilterOptions = 9,
            // the names the ticket list and ticket pages use for the same settings
            PageItems = TICKETSPERPAGE,
            STickets = DEFAULTFILTER,
            FilterId = DEFAULTFILTER,
            TicketAndEventTab = STARTTAB,
            CollapseChildren = COLLAPSECHILDREN,
            SortField = DEFAULTSORTFIELD,
            SortOrder = DEFAULTSORTORDER,
            /// <summary>
            /// Although it sits among the aliases, this is a separate setting with its own value of
            /// 10.
            /// </summary>
            DashboardDefaultLayoutSelection = 10,
            // the names of the main ticketing page (Ticketing.aspx) for the same settings
            TicketsPerPage = TICKETSPERPAGE,
            DefaultFilter = DEFAULTFILTER,
            TicketsFilterID = DEFAULTFILTER,
            DefaultSortField = DEFAULTSORTFIELD,
            DefaultSortOrder = DEFAULTSORTORDER,
            CollapseChildTicketsInPanel = COLLAPSECHILDREN,
            Ticket_DefaultTab = STARTTAB,
            /// <summary>
            /// LandingTab, Ticket_DefaultTab and User_Dashboard are all 3, the same as STARTTAB.
            /// RemoveDefaultSettings therefore keeps them, and UpdateTicketEditDefaultTab replaces
            /// all of them together.
            /// </summary>
            LandingTab = STARTTAB,
            User_Dashboard = STARTTAB
        }
        /// <summary>
        /// Tab numbers run from 1 to 5. Nothing in this class reads or stores them.
        /// </summary>
        public enum EditTicketTabs
        {
            DETAILS = 1,
            COMMENTS = 2,
            PARENTCHILD = 3,
            HISTORY = 4,
            ATTACHMENTS = 5
        }
        /// <summary>
        /// These three tables are filled once by the constructor from the Ticketing helpers. Later
        /// changes through the setters are not written back.
        /// </summary>
        private DataTable _UserColumns;
        private DataTable _ColumnNames;
        private DataTable _DefaultColumns;
        /// <summary>
        /// The constructor fills these six fields from FetchDefaultSettingValue for the TICKETING
        /// dashboard. A field holds -1 when the user has no stored row for that setting.
        /// </summary>
        private int _CollapseChildren;
        private int _DefaultSortField;
        private int _DefaultSortOrder;
        private int _TabID;
        private int _DefaultFilterID;
        private int _TicketsPerPage;
        /// <summary>
        /// The constructor fills each column index from a Ticketing helper that is given the
        /// current user's key.
        /// </summary>
        private int _SummaryColumnIndex;
        private int _AssetNameColumnIndex;
        private int _TotalHoursSpentIndex;
        private int _StatusColumnIndex;
        private int _PriorityColumnIndex;
        private int _EventColumnIndex;
        private int _GenTypeColumnIndex;
        private int _OpenDTColumnIndex;
        private int _CloseDTColumnIndex;
        private int _ModifiedDTColumnIndex;
        private int _EstimatedDTColumnIndex;
        private int _SLAColumnIndex;
        private int _AssigneeColumnIndex;
        private int _PrevAssigneeColumnIndex;
        private int _TimeRemainingColumnIndex;
        private int _LastCommentColumnIndex;
        public DataTable dtUserColumns
        {
            get { return _UserColumns; }
            set { _UserColumns = value; }
        }
        public DataTable dtColumnNames
        {
            get { return _ColumnNames; }
            set { _ColumnNames = value; }
        }
        public DataTable dtDefaultColumns
        {
            get { return _DefaultColumns; }
            set { _DefaultColumns = value; }
        }
        public int collapseChildren
        {
            get { return _CollapseChildren; }
            set { _CollapseChildren = value; }
        }
        public int defaultsortfield
        {
            get { return _DefaultSortField; }
            set { _DefaultSortField = value; }
        }
        public int defaultsortorder
        {
            get { return _DefaultSortOrder; }
            set { _DefaultSortOrder = value; }
        }
        public int tabid
        {
            get { return _TabID; }
            set { _TabID = value; }
        }
        public int defaultFilterID
        {
            get { return _DefaultFilterID; }
            set { _DefaultFilterID = value; }
        }
        public int ticketsPerPage
        {
            get { return _TicketsPerPage; }
            set { _TicketsPerPage = value; }
        }
        public int SummaryColumnIndex
        {
            get { return _SummaryColumnIndex; }
            set { _SummaryColumnIndex = value; }
        }
        public int AssetNameColumnIndex
        {
            get { return _AssetNameColumnIndex; }
            set { _AssetNameColumnIndex = value; }
        }
        public int TotalHoursSpentIndex
        {
            get { return _TotalHoursSpentIndex; }
            set { _TotalHoursSpentIndex = value; }
        }
        public int StatusColumnIndex
        {
            get { return _StatusColumnIndex; }
            set { _StatusColumnIndex = value; }
        }
        public int PriorityColumnIndex
        {
            get { return _PriorityColumnIndex; }
            set { _PriorityColumnIndex = value; }
        }
        public int EventColumnIndex
        {
            get { return _EventColumnIndex; }
            set { _EventColumnIndex = value; }
        }
        public int GenTypeColumnIndex
        {
            get { return _GenTypeColumnIndex; }
            set { _GenTypeColumnIndex = value; }
        }
        public int OpenDTColumnIndex
        {
            get { return _OpenDTColumnIndex; }
            set { _OpenDTColumnIndex = value; }
        }
        public int CloseDTColumnIndex
        {
            get { return _CloseDTColumnIndex; }
            set { _CloseDTColumnIndex = value; }
        }
        public int ModifiedDTColumnIndex
        {
            get { return _ModifiedDTColumnIndex; }
            set { _ModifiedDTColumnIndex = value; }
        }
        public int EstimatedDTColumnIndex
        {
            get { return _EstimatedDTColumnIndex; }
            set { _EstimatedDTColumnIndex = value; }
        }
        public int SLAColumnIndex
        {
            get { return _SLAColumnIndex; }
            set { _SLAColumnIndex = value; }
        }
        public int AssigneeColumnIndex
        {
            get { return _AssigneeColumnIndex; }
            set { _AssigneeColumnIndex = value; }
        }
        public int PrevAssigneeColumnIndex
        {
            get { return _PrevAssigneeColumnIndex; }
            set { _PrevAssigneeColumnIndex = value; }
        }
        public int TimeRemainingColumnIndex
        {
            get { return _TimeRemainingColumnIndex; }
            set { _TimeRemainingColumnIndex = value; }
        }
        public int LastCommentColumnIndex
        {
            get { return _LastCommentColumnIndex; }
            set { _LastCommentColumnIndex = value; }
        }
        /// <summary>
        /// The constructor looks up the current user's key again for each value it loads, and each
        /// setting lookup is a separate query. All settings are read for the TICKETING dashboard
        /// with no control id. If the key lookup or any query fails, the constructor throws and no
        /// object is produced.
        /// </summary>
        public UserSettings()
        {
            this.dtUserColumns = Ticketing.Ticketing.fetchTicketUserColumns(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            this.dtDefaultColumns = Ticketing.Ticketing.loadDefaultDisplayColumns();
            this.dtColumnNames = Ticketing.Ticketing.fetchALLTicketDisplayColumns();
            // Suppose the user has never stored a page size for TICKETING. Then no row is found
            // and ticketsPerPage becomes -1, so code reading this property gets -1 rather than a
            // page size.
            this.ticketsPerPage = FetchDefaultSettingValue(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), UserSettings.SettingID.TICKETSPERPAGE, Dashboard.DashboardType.TICKETING, null);
            this.defaultFilterID = FetchDefaultSettingValue(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), UserSettings.SettingID.DEFAULTFILTER, Dashboard.DashboardType.TICKETING, null);
            this.defaultsortfield = FetchDefaultSettingValue(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), UserSettings.SettingID.DEFAULTSORTFIELD, Dashboard.DashboardType.TICKETING, null);
            this.defaultsortorder = FetchDefaultSettingValue(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), UserSettings.SettingID.DEFAULTSORTORDER, Dashboard.DashboardType.TICKETING, null);
            this.tabid = FetchDefaultSettingValue(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), UserSettings.SettingID.STARTTAB, Dashboard.DashboardType.TICKETING, null);
            this.collapseChildren = FetchDefaultSettingValue(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), UserSettings.SettingID.COLLAPSECHILDREN, Dashboard.DashboardType.TICKETING, null);
            this.SummaryColumnIndex = Ticketing.Ticketing.GetSummaryColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            this.AssetNameColumnIndex = Ticketing.Ticketing.GetAssetNameColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            this.TotalHoursSpentIndex = Ticketing.Ticketing.GetTotalHoursSpentColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            this.StatusColumnIndex = Ticketing.Ticketing.GetStatusColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            this.PriorityColumnIndex = Ticketing.Ticketing.GetPriorityColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            this.EventColumnIndex = Ticketing.Ticketing.GetEventColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            this.GenTypeColumnIndex = Ticketing.Ticketing.GetGenTypeColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            this.OpenDTColumnIndex = Ticketing.Ticketing.GetOpenDTColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            this.CloseDTColumnIndex = Ticketing.Ticketing.GetCloseDTColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            this.ModifiedDTColumnIndex = Ticketing.Ticketing.GetModifiedDTColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            this.EstimatedDTColumnIndex = Ticketing.Ticketing.GetEstimatedDTColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            this.SLAColumnIndex = Ticketing.Ticketing.GetSLAColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            this.AssigneeColumnIndex = Ticketing.Ticketing.GetAssigneeColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            this.PrevAssigneeColumnIndex = Ticketing.Ticketing.GetPrevAssigneeColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            this.TimeRemainingColumnIndex = Ticketing.Ticketing.GetTimeRemainingColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
            this.LastCommentColumnIndex = Ticketing.Ticketing.GetLastCommentColumnIndex(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())));
        }
        /// <summary>
        /// Adds a new row without checking whether one already exists. Calling it twice for the
        /// same user, setting and dashboard leaves two rows, and a later ExecuteScalar lookup
        /// returns the value from whichever row comes first.
        /// </summary>
        public static void InsertSettingID(int userid, UserSettings.SettingID settingid, int settingvalue, Dashboard.DashboardType dtype, int? customcontrolid = null)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("INSERT INTO UserSettings_DefaultSettings (userID, settingID, settingValue, dashboardtype, customcontrolid) VALUES (@userid, @settingid, @settingvalue, @dtype, @customcontrolid)", conn);
                cmd.Parameters.Add("@userid", userid);
                cmd.Parameters.Add("@settingid", settingid);
                cmd.Parameters.Add("@settingvalue", settingvalue);
                cmd.Parameters.Add("@dtype", dtype);
                // A missing control id has to be sent as DBNull.Value. A SqlClient parameter whose
                // value is null is treated as not supplied, and the INSERT then fails for a
                // missing parameter.
                if (!customcontrolid.HasValue)
                    cmd.Parameters.AddWithValue("customcontrolid", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("customcontrolid", customcontrolid);
                // The connection opens only after every parameter is bound. The using block
                // disposes the connection even if ExecuteNonQuery throws, so Close is reached only
                // on success.
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
        }
        /// <summary>
        /// customcontrolid is accepted but does not appear in the WHERE clause. Every row for this
        /// user, setting number and dashboard type is deleted, whatever control id it holds.
        /// </summary>
        public static void RemoveSettingID(int userid, UserSettings.SettingID settingid, Dashboard.DashboardType dtype, int? customcontrolid = null)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("DELETE FROM UserSettings_DefaultSettings WHERE userID = @userid AND settingID = @settingid AND dashboardType = @dtype", conn);
                cmd.Parameters.Add("@userid", userid);
                cmd.Parameters.Add("@settingid", settingid);
                cmd.Parameters.Add("@dtype", dtype);
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
        }
        /// <summary>
        /// Changes settingValue only, on every matching row. If no row exists, nothing is written,
        /// so the first value has to go through InsertSettingID. customcontrolid is neither used to
        /// filter rows nor updated.
        /// </summary>
        public static void UpdateSettingID(int userid, UserSettings.SettingID settingid, int settingvalue, Dashboard.DashboardType dtype, int? customcontrolid = null)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("UPDATE UserSettings_DefaultSettings SET settingValue = @settingvalue WHERE userid = @userid AND settingID = @settingid AND dashboardType = @dtype", conn);
                cmd.Parameters.Add("@settingvalue", settingvalue);
                cmd.Parameters.Add("@userid", userid);
                cmd.Parameters.Add("@settingid", settingid);
                cmd.Parameters.Add("@dtype", dtype);
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
        }
        /*
         * Fetch the user-defined panel control that has been assigned to the user as the default sort field for the dashboard type.
         * */
        public static int FetchDefaultSortField(int userid, Dashboard.DashboardType dtype)
        {
            // This stays at -1 when no row matches or when the matching row's customcontrolid
            // column is NULL.
            int result = -1;
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // Returns the customcontrolid column of the DEFAULTSORTFIELD row (setting 5), not
                // its settingValue.
                SqlCommand cmd = new SqlCommand("SELECT customcontrolid FROM UserSettings_DefaultSettings WHERE userID = @userid AND dashboardType = @dtype AND settingID = @settingid", conn);
                cmd.Parameters.AddWithValue("userid", userid);
                cmd.Parameters.AddWithValue("dtype", dtype);
                cmd.Parameters.AddWithValue("settingid", (int)SettingID.DEFAULTSORTFIELD);
                conn.Open();
                object customcontrolid = cmd.ExecuteScalar();
                conn.Close();
                // ExecuteScalar returns null when no row matches and DBNull.Value when a row
                // exists but the column is NULL. Both cases leave the result at -1.
                if (customcontrolid != null && customcontrolid != DBNull.Value)
                    result = Convert.ToInt32(customcontrolid);
            }
            return result;
        }
        /*
         * Fetch the value the user has stored for the given setting on the dashboard type, or -1 if none is stored.
         * */
        public static int FetchDefaultSettingValue(int userid, UserSettings.SettingID settingid, Dashboard.DashboardType dtype, int? customcontrolid = null)
        {
            // -1 is the "nothing stored" answer. The constructor copies it straight into its
            // properties.
            int result = -1;
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // The customcontrolid argument is not part of this query, so it has no effect on
                // which row is read.
                SqlCommand cmd = new SqlCommand("SELECT settingValue FROM UserSettings_DefaultSettings WHERE userID = @userid AND dashboardType = @dtype AND settingID = @settingid", conn);
                cmd.Parameters.AddWithValue("@userid", userid);
                cmd.Parameters.AddWithValue("@dtype", dtype);
                cmd.Parameters.AddWithValue("@settingid", settingid);
                conn.Open();
                object settingvalue = cmd.ExecuteScalar();
                // Only the no-row case (null) is handled here. A found value is converted to an
                // int.
                if (settingvalue != null)
                {
                    result = Convert.ToInt32(settingvalue);
                }
                conn.Close();
            }
            return result;
        }
        /* Reset the UserSettings table. This should be called when the user has selected to initialize the grid. It will remove
         * all default information that he has inserted, except the starting tab. */
        public static void RemoveDefaultSettings(int userid, Dashboard.DashboardType dtype)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // Rows for STARTTAB (3), and so for its aliases LandingTab, Ticket_DefaultTab and
                // User_Dashboard, survive the delete. For example, a user with TICKETING rows for
                // settings 1, 2, 3 and 5 keeps only the row for 3. Rows for other users and other
                // dashboard types are left untouched.
                SqlCommand cmd = new SqlCommand("DELETE FROM UserSettings_DefaultSettings WHERE userID = @userid AND dashboardType = @dtype AND settingid != @settingid", conn);
                cmd.Parameters.AddWithValue("@userid", userid);
                cmd.Parameters.AddWithValue("@dtype", dtype);
                cmd.Parameters.AddWithValue("@settingid", (int)SettingID.STARTTAB); 
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
        }
        /*
         * This is to make amends to the routing of certain redirects so that it finds the correct tab on the redirects to the ticket numbers itself.
         * */
        public static void UpdateTicketEditDefaultTab(int userid, int settingValue, UserSettings.SettingID settingid, Dashboard.DashboardType dtype)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                //*** UPDATE STARTING TAB *** WE DELETE AND RECREATE THE ENTRY TO THE TABLE IFF NON-ZERO VALUE
                SqlCommand cmd = new SqlCommand("DELETE FROM UserSettings_DefaultSettings WHERE settingid = @settingid AND userID = @userid", conn);
                cmd.Parameters.AddWithValue("@settingid", settingid);
                cmd.Parameters.AddWithValue("@userid", userid);
                conn.Open();
                cmd.ExecuteNonQuery();
                // A value of zero clears the setting. No row is left, so FetchDefaultSettingValue
                // later returns -1 for it.
                if (settingValue != 0)
                {
                    // customcontrolid is not in the column list, so the new row gets whatever
                    // default the database gives that column. Both statements share the one open
                    // connection.
                    SqlCommand cmd1 = new SqlCommand("INSERT INTO UserSettings_DefaultSettings (userid, settingid, settingvalue, dashboardtype) VALUES (@userid, @settingid, @settingvalue, @dashboardtype)", conn);
                    cmd1.Parameters.AddWithValue("@userid", userid);
                    cmd1.Parameters.AddWithValue("@settingid", settingid);
                    cmd1.Parameters.AddWithValue("@settingvalue", settingValue);
                    cmd1.Parameters.AddWithValue("@dashboardtype", dtype);
                    cmd1.ExecuteNonQuery();
                    // Close is called only in this branch. On the zero path, the end of the using
                    // block disposes the connection instead.
                    conn.Close();
                }
            }
        }
    }
}
