using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace ReportsLib
{
    /// <summary>
    /// Runs a report of the reports page (ReportResults.aspx) against the database: the report type, the sites
    /// and the filters are set on it, then GenerateReport (or buildTransactionData for the transaction report)
    /// reads the rows into the report's data set.
    /// </summary>
    public class ReportGenerator
    {
        // report types of ReportResults.aspx
        public const int AssetSummary = 0;
        public const int AssetDetail = 1;
        public const int AppSummary = 2;
        public const int OSSummary = 3;
        public const int AssetList = 4;
        public const int TicketSummary = 6;

        public int TypeOfReport { get; set; }
        /// <summary>2 html, 3 xml, 4 pdf.</summary>
        public int ReportFormat { get; set; }
        /// <summary>The sites reported on: Site_ID values separated by commas; empty for all sites.</summary>
        public string SiteIDs { get; set; }
        public bool UseOldSystems { get; set; }
        /// <summary>Only the system with this IP address, when set.</summary>
        public string IP { get; set; }
        public int SortKey { get; set; }
        public long StartDate { get; set; }
        public long EndDate { get; set; }

        public int Criteria1Type { get; set; }
        public int Filter1Selection { get; set; }
        public string Filter1SubSelection { get; set; }
        public string Filter1Text { get; set; }
        public int Filter1Operator { get; set; }
        public int Criteria2Type { get; set; }
        public int Filter2AndOr { get; set; }
        public int Filter2Selection { get; set; }
        public string Filter2SubSelection { get; set; }
        public string Filter2Text { get; set; }
        public int Filter2Operator { get; set; }

        // ticket summary
        public string Assignees { get; set; }
        public int Priority { get; set; }
        public string Status { get; set; }
        public string EventTypes { get; set; }
        public string TicketSortKey { get; set; }
        public string CmpOprEstimate { get; set; }
        public string CmpOprHoursSpent { get; set; }
        public string CmpValEstimate { get; set; }
        public string CmpValHoursSpent { get; set; }
        public string CmpBoolOpr { get; set; }
        public DateTime TicketStartDate { get; set; }
        public DateTime TicketEndDate { get; set; }

        // transactions
        public int TransUserPk { get; set; }
        public bool TransIncludeGeneric { get; set; }
        public bool TransIncludeAllUsers { get; set; }
        public string TransTypes { get; set; }
        public bool TransDoFilter1 { get; set; }
        public string TransSortOrder { get; set; }
        public bool TransFilter1Not { get; set; }
        public string TransFilterTxt { get; set; }

        public ReportGenerator()
        {
            SiteIDs = string.Empty;
            // DateTime.MinValue means no bound; GenerateTicketSummary adds no date condition for
            // it.
            TicketStartDate = DateTime.MinValue;
            TicketEndDate = DateTime.MinValue;
        }

        /// <summary>The report of TypeOfReport as its typed data set; null for a type it doesn't know.</summary>
        public DataSet GenerateReport()
        {
            // Any type not handled below, including 5, gives null.
            switch (TypeOfReport)
            {
                case AssetSummary:
                    {
                        AssetSummaryReport ds = new AssetSummaryReport();
                        // WHERE is used here because there is no other condition. The other
                        // queries start with "WHERE 1 = 1" so that every optional condition can
                        // begin with AND.
                        Fill(ds.Sites, "SELECT Site_ID, Name, SiteLocation FROM Sites" + SiteWhere("Site_ID", "WHERE") + " ORDER BY Name", null);
                        Fill(ds.AssetSummary, "SELECT ManagedSystem_ID, Site_ID, Name, IPAddress, OperatingSystem, Location, OverallHealth FROM ManagedSystems WHERE 1 = 1" + SiteWhere("Site_ID", "AND") + IpWhere() + " ORDER BY " + SystemOrder(), IpParam());
                        return ds;
                    }
                case AssetDetail:
                    {
                        DetailedReport ds = new DetailedReport();
                        // The tables are filled one by one by separate queries, so constraints are
                        // off to keep rows that break the data set's constraints from making Fill
                        // throw.
                        ds.EnforceConstraints = false;
                        Fill(ds.Tables["Sites"], "SELECT * FROM Sites" + SiteWhere("Site_ID", "WHERE") + " ORDER BY Name", null);
                        Fill(ds.Tables["ManagedSystems"], "SELECT * FROM ManagedSystems WHERE 1 = 1" + SiteWhere("Site_ID", "AND") + IpWhere() + " ORDER BY " + SystemOrder(), IpParam());
                        // The same site and IP conditions as the systems query, so the child rows
                        // belong to the systems loaded above. The @ip parameter is passed again
                        // for each child query.
                        string systems = "SELECT ManagedSystem_ID FROM ManagedSystems WHERE 1 = 1" + SiteWhere("Site_ID", "AND") + IpWhere();
                        foreach (string table in new string[] { "MemoryModules", "LogicalDisks", "NetworkAdapters", "PhysicalDisks", "SerialPorts", "Slots", "RaidControllers", "RaidSets", "RaidPhysicalDisks", "Applications", "HardwareSensors" })
                        {
                            // Tables the data set lacks are skipped, not created.
                            if (ds.Tables.Contains(table))
                            {
                                Fill(ds.Tables[table], "SELECT * FROM " + table + " WHERE ManagedSystem_ID IN (" + systems + ")", IpParam());
                            }
                        }
                        return ds;
                    }
                case AppSummary:
                    {
                        AppSummaryReport ds = new AppSummaryReport();
                        // COUNT(*) counts Applications rows, so a system listing the same name,
                        // vendor and version twice is counted twice.
                        Fill(ds.Tables["Application"], "SELECT a.Name, a.Vendor, a.Version, COUNT(*) AS Systems FROM Applications a JOIN ManagedSystems m ON m.ManagedSystem_ID = a.ManagedSystem_ID WHERE 1 = 1" + SiteWhere("m.Site_ID", "AND") + IpWhere("m.IPAddress") + " GROUP BY a.Name, a.Vendor, a.Version ORDER BY a.Name, a.Version", IpParam());
                        return ds;
                    }
                case OSSummary:
                    {
                        OSSummaryReport ds = new OSSummaryReport();
                        Fill(ds.Tables["OperatingSystem"], "SELECT OperatingSystem, OSVersion, OSServicePack, COUNT(*) AS Systems FROM ManagedSystems WHERE 1 = 1" + SiteWhere("Site_ID", "AND") + IpWhere() + " GROUP BY OperatingSystem, OSVersion, OSServicePack ORDER BY OperatingSystem", IpParam());
                        return ds;
                    }
                case AssetList:
                    {
                        AssetListReport ds = new AssetListReport();
                        // The "m." prefix is needed because both tables have a Name column.
                        // Systems are grouped by site name first.
                        Fill(ds.Tables["Asset"], "SELECT s.Name AS SiteName, m.Name, m.IPAddress, m.OperatingSystem, m.Location, m.AssetNumber, m.Owner, m.Model, m.Manufacturer FROM ManagedSystems m JOIN Sites s ON s.Site_ID = m.Site_ID WHERE 1 = 1" + SiteWhere("m.Site_ID", "AND") + IpWhere("m.IPAddress") + " ORDER BY s.Name, " + SystemOrder("m."), IpParam());
                        return ds;
                    }
                case TicketSummary:
                    return GenerateTicketSummary();
            }
            return null;
        }

        /// <summary>
        /// The tickets of the sites that match the filters, one row per comment (a ticket without comments has
        /// one row), with the comment's writer (Pk_User), text (Comment1) and date (Expr1).
        /// </summary>
        private TicketSummaryReport GenerateTicketSummary()
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            StringBuilder where = new StringBuilder(" WHERE 1 = 1" + SiteWhere("t.Site_ID", "AND"));
            if (TicketStartDate != DateTime.MinValue)
            {
                where.Append(" AND t.Opened_DT >= @start");
                ps.Add(new SqlParameter("@start", TicketStartDate));
            }
            if (TicketEndDate != DateTime.MinValue)
            {
                where.Append(" AND t.Opened_DT <= @end");
                ps.Add(new SqlParameter("@end", TicketEndDate));
            }
            if (Priority > 0)
            {
                where.Append(" AND t.Priority_ID = @priority");
                ps.Add(new SqlParameter("@priority", Priority));
            }
            // An empty Status or "A" adds no status condition.
            if (!string.IsNullOrEmpty(Status) && Status != "A")
            {
                where.Append(" AND t.Status_ID = @status");
                ps.Add(new SqlParameter("@status", Status));
            }
            where.Append(InList("t.Event_ID", EventTypes, "@ev", ps, true));
            if (!string.IsNullOrEmpty(Assignees))
            {
                List<string> likes = new List<string>();
                int i = 0;
                foreach (string pk in Assignees.Split(','))
                {
                    if (pk.Trim().Length == 0) continue;
                    // Commas around both sides match whole entries only. For example, Assignee
                    // "3,12" becomes ",3,12,", which does not match "%,1,%" for pk 1.
                    likes.Add("(',' + t.Assignee + ',') LIKE @as" + i);
                    ps.Add(new SqlParameter("@as" + i, "%," + pk.Trim() + ",%"));
                    i++;
                }
                // If Assignees holds only blanks and commas, no assignee condition is added.
                if (likes.Count > 0) where.Append(" AND (" + string.Join(" OR ", likes.ToArray()) + ")");
            }
            string est = Compare("t.Estimated_Hours", CmpOprEstimate, CmpValEstimate, "@est", ps);
            string hrs = Compare("t.Total_Hours_Spent", CmpOprHoursSpent, CmpValHoursSpent, "@hrs", ps);
            // When both comparisons are set, CmpBoolOpr joins them; any value but "OR" means AND.
            // When only one is set, the other is an empty string, so the concatenation yields that
            // one alone.
            if (est.Length > 0 && hrs.Length > 0)
                where.Append(" AND (" + est + (CmpBoolOpr == "OR" ? " OR " : " AND ") + hrs + ")");
            else if (est.Length > 0 || hrs.Length > 0)
                where.Append(" AND " + est + hrs);

            // Only the names listed below, matched without regard to case, reach ORDER BY; any
            // other key sorts by Ticket_ID.
            string order = "t.Ticket_ID";
            foreach (string key in new string[] { "Pk_Ticket", "Ticket_ID", "Opened_DT", "Modified_DT", "Closed_DT", "Priority_ID", "Status_ID", "Assignee" })
            {
                if (string.Equals(TicketSortKey, key, StringComparison.OrdinalIgnoreCase)) order = "t." + key;
            }

            TicketSummaryReport ds = new TicketSummaryReport();
            // LEFT JOIN on comments gives one row per comment, and one row with NULL comment
            // columns for a ticket that has none. Style 120 formats dates as yyyy-mm-dd hh:mi:ss.
            Fill(ds.Tickets,
                "SELECT CAST(t.Ticket_ID AS nvarchar(20)) AS Ticket_ID, t.Gen_Type, s.Name, CONVERT(nvarchar(30), t.Opened_DT, 120) AS Opened_DT, t.Assignee, " +
                "CAST(t.Priority_ID AS nvarchar(10)) AS Priority, t.Summary, t.IP_Address, t.System_Name, t.Status_ID, e.Event_Name AS Event, " +
                "CAST(t.Estimated_Hours AS nvarchar(20)) AS Estimated_Hours, CAST(t.Total_Hours_Spent AS nvarchar(20)) AS Total_Hours_Spent, " +
                "CONVERT(nvarchar(30), t.Closed_DT, 120) AS Closed_DT, CONVERT(nvarchar(30), t.Modified_DT, 120) AS Modified_DT, " +
                "CAST(c.Pk_User AS nvarchar(20)) AS Pk_User, c.Comment AS Comment1, CONVERT(nvarchar(30), c.Modified_DT, 120) AS Expr1 " +
                "FROM SMTickets t LEFT JOIN Sites s ON s.Site_ID = t.Site_ID LEFT JOIN SMEvents e ON e.Event_ID = t.Event_ID " +
                "LEFT JOIN SMTicket_Comments c ON c.Pk_Ticket = t.Pk_Ticket" + where + " ORDER BY " + order + ", t.Pk_Ticket, c.Modified_DT",
                ps.ToArray());
            foreach (TicketSummaryReport.TicketsRow row in ds.Tickets.Rows)
            {
                foreach (DataColumn col in ds.Tickets.Columns)
                {
                    if (row.IsNull(col)) row[col] = string.Empty;
                }
            }
            // Without this, the empty-string replacements above would leave the rows in the
            // Modified state.
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// The transactions (SMTransactions) of the report's user, of all users or also those of no user,
        /// filtered on their details, as TransactionSummary/Transaction rows (Date, Details, User).
        /// </summary>
        public DataSet buildTransactionData()
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            StringBuilder sql = new StringBuilder("SELECT t.Log_Date AS [Date], t.Details, u.User_Name AS [User] FROM SMTransactions t LEFT JOIN SMUsers u ON u.Pk_User = t.Fk_User WHERE 1 = 1");
            // Not all users: only the report's user, plus rows with no user if generic ones are
            // included. All users without generic ones: only rows that have a user. All users with
            // generic ones: no user condition.
            if (!TransIncludeAllUsers)
            {
                sql.Append(TransIncludeGeneric ? " AND (t.Fk_User = @user OR t.Fk_User IS NULL)" : " AND t.Fk_User = @user");
                ps.Add(new SqlParameter("@user", TransUserPk));
            }
            else if (!TransIncludeGeneric)
            {
                sql.Append(" AND t.Fk_User IS NOT NULL");
            }
            if (TransDoFilter1 && !string.IsNullOrEmpty(TransFilterTxt))
            {
                sql.Append(TransFilter1Not ? " AND t.Details NOT LIKE @filter" : " AND t.Details LIKE @filter");
                // The text is wrapped in %, so it matches anywhere in Details. Any % or _ in the
                // text also works as a wildcard.
                ps.Add(new SqlParameter("@filter", "%" + TransFilterTxt + "%"));
            }
            // Any sort order other than "ASC" gives newest first.
            sql.Append(" ORDER BY t.Log_Date" + (string.Equals(TransSortOrder, "ASC", StringComparison.OrdinalIgnoreCase) ? " ASC" : " DESC"));

            DataSet ds = new DataSet("TransactionSummary");
            DataTable table = new DataTable("Transaction");
            ds.Tables.Add(table);
            Fill(table, sql.ToString(), ps.ToArray());
            // No rows gives null rather than an empty data set, so callers have to check for null.
            if (table.Rows.Count == 0)
            {
                return null;
            }
            return ds;
        }

        private static void Fill(DataTable table, string sql, SqlParameter[] parameters)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                if (parameters != null)
                {
                    foreach (SqlParameter p in parameters)
                    {
                        // Each parameter is copied because an SqlParameter can belong to only one
                        // command's collection, and the same IpParam array is reused across
                        // several Fill calls.
                        cmd.Parameters.Add(new SqlParameter(p.ParameterName, p.Value));
                    }
                }
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(table);
                }
            }
        }

        /// <summary>The condition on the report's sites; only well-formed Site_IDs are taken.</summary>
        private string SiteWhere(string column, string keyword)
        {
            List<string> ids = new List<string>();
            foreach (string id in (SiteIDs ?? string.Empty).Split(','))
            {
                Guid g;
                // Only strings that parse as GUIDs, rewritten by Guid.ToString, reach the SQL
                // text. Anything else is dropped silently, and if none is valid the condition
                // disappears and all sites are reported.
                if (Guid.TryParse(id.Trim(), out g)) ids.Add("'" + g.ToString() + "'");
            }
            return ids.Count == 0 ? string.Empty : " " + keyword + " " + column + " IN (" + string.Join(",", ids.ToArray()) + ")";
        }

        private string IpWhere(string column = "IPAddress")
        {
            // IpWhere and IpParam test IP the same way; a query built with IpWhere must be filled
            // with IpParam.
            return string.IsNullOrEmpty(IP) ? string.Empty : " AND " + column + " = @ip";
        }

        private SqlParameter[] IpParam()
        {
            return string.IsNullOrEmpty(IP) ? null : new SqlParameter[] { new SqlParameter("@ip", IP) };
        }

        /// <summary>Systems in order of the sort key: 1 location, 2 IP address, else name.</summary>
        private string SystemOrder(string prefix = "")
        {
            switch (SortKey)
            {
                case 1: return prefix + "Location, " + prefix + "Name";
                // IPAddress is sorted as text.
                case 2: return prefix + "IPAddress";
                default: return prefix + "Name";
            }
        }

        private static string InList(string column, string list, string prefix, List<SqlParameter> ps, bool numeric)
        {
            if (string.IsNullOrEmpty(list)) return string.Empty;
            List<string> names = new List<string>();
            foreach (string v in list.Split(','))
            {
                int n;
                if (v.Trim().Length == 0 || (numeric && !int.TryParse(v.Trim(), out n))) continue;
                // Names are numbered by accepted values only, so skipped entries leave no gaps.
                // For example, "1,x,3" gives @ev0 = 1 and @ev1 = 3.
                names.Add(prefix + names.Count);
                ps.Add(new SqlParameter(prefix + (names.Count - 1), numeric ? (object)int.Parse(v.Trim()) : v.Trim()));
            }
            return names.Count == 0 ? string.Empty : " AND " + column + " IN (" + string.Join(",", names.ToArray()) + ")";
        }

        private static string Compare(string column, string opr, string value, string name, List<SqlParameter> ps)
        {
            int n;
            // Only >, < or = and an integer value produce a condition. Anything else adds nothing,
            // so only these three operators ever reach the SQL text.
            if ((opr != ">" && opr != "<" && opr != "=") || !int.TryParse(value, out n)) return string.Empty;
            ps.Add(new SqlParameter(name, n));
            return column + " " + opr + " " + name;
        }
    }
}
