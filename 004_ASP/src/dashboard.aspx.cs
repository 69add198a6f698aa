/*
 * Serves the ticketing dashboard's data as static page methods, and each returns a JSON string.
 * The tile methods that query run one COUNT against the ticket tables on a fresh connection and
 * return a serialized integer. Several take an optional start/end pair, which is widened to whole
 * days with the StartOfDay and EndOfDay extensions and passed as query parameters. FetchWidget
 * turns a numeric widget id into chart or table rows. It picks an hourly, daily or monthly bucket
 * size from the length of the range, then replaces codes and user keys with display text. Calls
 * share no state: every bound and connection is built again for each request.
 */
#region

using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Profile;
using System.Web.Script.Serialization;
using System.Web.Services;
using System.Web.SessionState;

using GarlaVoDashboard;
using static GarlaVoDashboard.Dashboard;

#endregion

public partial class Ticketing_dashboard : System.Web.UI.Page, IRequiresSessionState {
    #region Declarations

    private List<DashboardWidget> lstWidgets;
    private DateTime dashboardStart;
    private DateTime dashboardEnd;
    private string logoPath;

    #endregion

    /// <summary>
    /// Form Load.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e) {
        // run on first load only
        if (!Page.IsPostBack) {
        }
    }


    /// <summary>
    /// Tickets Created Tile.
    /// </summary>
    /// <param name="start"></param>
    /// <param name="end"></param>
    /// <returns></returns>
    [WebMethod]
    public static string FetchTicketsCreatedCount(string start, string end) {
        // A null or empty start means today. Otherwise the text goes through Convert.ToDateTime,
        // which reads it in the server's current culture and throws FormatException on text it
        // can't parse, and is then moved to the start of that day.
        if (start == null || start == string.Empty) {
            // default to start of day
            DateTime date = DateTime.Now;
            start = date.StartOfDay().ToString();
        } else {
            // The widened bound stays a culture-formatted string rather than a DateTime, so
            // AddWithValue sends it as text and SQL Server converts it when comparing with
            // opened_dt.
            start = Convert.ToDateTime(start).StartOfDay().ToString();
        }

        // The end bound mirrors the start: empty means the end of today, and a given date is
        // pushed to the end of that day, so picking the same day for both values covers that whole
        // day.
        if (end == null || end == string.Empty) {
            // default to end of day
            DateTime date = DateTime.Now;
            end = date.EndOfDay().ToString();
        } else {
            end = Convert.ToDateTime(end).EndOfDay().ToString();
        }

        var serializer = new JavaScriptSerializer();
        int count = 0;
        using (SqlConnection conn = new SqlConnection(Globals.ConnString)) {
            // The lower bound is inclusive and the upper bound exclusive. COUNT(ticket_id) skips
            // rows whose ticket_id is NULL. Unlike the widget queries, this tile does not filter
            // on managed sites.
            var query = "select count(ticket_id) from smtickets where opened_dt >= @start AND opened_dt < @end";

            SqlCommand cmd = new SqlCommand(query, conn);
            cmd.Parameters.AddWithValue("start", start);
            cmd.Parameters.AddWithValue("end", end);
            conn.Open();
            // A COUNT query always yields one row, so ExecuteScalar normally returns a number and
            // the null check only keeps count at 0 when nothing comes back. The using block still
            // disposes the connection if the query throws before Close.
            Object o = cmd.ExecuteScalar();
            conn.Close();
            if (o != null) {
                count = Convert.ToInt32(o);
            }
        }

        // JavaScriptSerializer writes the int as a bare JSON number, so a count of 42 reaches the
        // client as the string "42".
        return serializer.Serialize(count);
    }

    /// <summary>
    /// Open Tickets Tile.
    /// </summary>
    /// <returns></returns>
    [WebMethod]
    public static string FetchOpenTicketCount() {
        var serializer = new JavaScriptSerializer();
        int count = 0;
        using (SqlConnection conn = new SqlConnection(Globals.ConnString)) {
            // Counts every ticket whose status is not 'C', with no date filter, so any range
            // picked on the dashboard has no effect here. Rows with a NULL Status_ID fail the !=
            // test in SQL and are not counted.
            var query = "select count(ticket_id) from smtickets where Status_ID != 'C'";

            SqlCommand cmd = new SqlCommand(query, conn);
            conn.Open();
            Object o = cmd.ExecuteScalar();
            conn.Close();
            if (o != null) {
                count = Convert.ToInt32(o);
            }
        }

        return serializer.Serialize(count);
    }

    /// <summary>
    /// Open Tickets Tile - Change.
    /// </summary>
    /// <returns></returns>
    [WebMethod]
    public static string FetchOpenTicketCountChange() {
        var serializer = new JavaScriptSerializer();
        int count = 0;
        using (SqlConnection conn = new SqlConnection(Globals.ConnString)) {
            // Runs the same query as FetchOpenTicketCount, so both tiles return the same current
            // total of tickets not in status 'C'.
            var query = "select count(ticket_id) from smtickets where Status_ID != 'C'";

            SqlCommand cmd = new SqlCommand(query, conn);
            conn.Open();
            Object o = cmd.ExecuteScalar();
            conn.Close();
            if (o != null) {
                count = Convert.ToInt32(o);
            }
        }

        return serializer.Serialize(count);
    }

    /// <summary>
    /// Overdue Tickets Tile.
    /// </summary>
    /// <returns></returns>
    [WebMethod]
    public static string FetchOverdueCount() {
        var serializer = new JavaScriptSerializer();
        int count = 0;
        using (SqlConnection conn = new SqlConnection(Globals.ConnString)) {
            // A ticket counts as overdue when its estimated completion is at or before the current
            // moment and its status is not 'C'. Tickets with no Est_Completion_Date drop out
            // because NULL fails the comparison.
            var query = "select count(ticket_id) from smtickets where Est_Completion_Date <= @today and Status_ID != 'C'";

            SqlCommand cmd = new SqlCommand(query, conn);
            // Unlike the range methods, the current time is passed as a DateTime, so this
            // parameter skips the string round trip.
            cmd.Parameters.AddWithValue("today", DateTime.Now);
            conn.Open();
            Object o = cmd.ExecuteScalar();
            conn.Close();
            if (o != null) {
                count = Convert.ToInt32(o);
            }
        }

        return serializer.Serialize(count);
    }

    /// <summary>
    /// Due Tickets Tile.
    /// </summary>
    /// <returns></returns>
    [WebMethod]
    public static string FetchDueTodayCount() {
        // The window is always today on the server clock, from StartOfDay to EndOfDay, and callers
        // can't supply a range.
        string start = DateTime.Now.StartOfDay().ToString();
        string end = DateTime.Now.EndOfDay().ToString();

        var serializer = new JavaScriptSerializer();
        int count = 0;
        using (SqlConnection conn = new SqlConnection(Globals.ConnString)) {
            // A ticket due earlier today and still not closed passes this filter and also the one
            // in FetchOverdueCount, so it appears in both tiles.
            var query = "select count(ticket_id) from smtickets where Est_Completion_Date >= @start and Est_Completion_Date < @end and Status_ID != 'C'";

            SqlCommand cmd = new SqlCommand(query, conn);
            cmd.Parameters.AddWithValue("start", start);
            cmd.Parameters.AddWithValue("end", end);
            conn.Open();
            Object o = cmd.ExecuteScalar();
            conn.Close();
            if (o != null) {
                count = Convert.ToInt32(o);
            }
        }

        return serializer.Serialize(count);
    }

    /// <summary>
    /// Ticket Activity Tile.
    /// </summary>
    /// <param name="start"></param>
    /// <param name="end"></param>
    /// <returns></returns>
    [WebMethod]
    public static string FetchActivityCount(string start, string end) {
        if (start == null || start == string.Empty) {
            // default to start of day
            DateTime date = DateTime.Now;
            start = date.StartOfDay().ToString();
        }
        else {
            start = Convert.ToDateTime(start).StartOfDay().ToString();
        }

        if (end == null || end == string.Empty) {
            // default to end of day
            DateTime date = DateTime.Now;
            end = date.EndOfDay().ToString();
        }
        else {
            end = Convert.ToDateTime(end).EndOfDay().ToString();
        }

        var serializer = new JavaScriptSerializer();
        int count = 0;
        using (SqlConnection conn = new SqlConnection(Globals.ConnString)) {
            // Counts history rows, not distinct tickets, so a ticket audited three times in the
            // range adds 3. The join is a LEFT JOIN, but the t.Status_ID != 'C' test still drops
            // history rows with no matching ticket, because their Status_ID is NULL.
            var query = "select count(h.ticket_id) from smtickets_history h left join smtickets t on t.Ticket_ID = h.Ticket_ID where auditdate >= @start and auditdate < @end and t.Status_ID != 'C'";

            SqlCommand cmd = new SqlCommand(query, conn);
            cmd.Parameters.AddWithValue("start", start);
            cmd.Parameters.AddWithValue("end", end);
            conn.Open();
            Object o = cmd.ExecuteScalar();
            conn.Close();
            if (o != null) {
                count = Convert.ToInt32(o);
            }
        }

        return serializer.Serialize(count);
    }

    /// <summary>
    /// Ticket Conversation Tile.
    /// </summary>
    /// <param name="start"></param>
    /// <param name="end"></param>
    /// <returns></returns>
    [WebMethod]
    public static string FetchConversationCount(string start, string end) {
        if (start == null || start == string.Empty) {
            // default to start of day
            DateTime date = DateTime.Now;
            start = date.StartOfDay().ToString();
        } else {
            start = Convert.ToDateTime(start).StartOfDay().ToString();
        }

        if (end == null || end == string.Empty) {
            // default to end of day
            DateTime date = DateTime.Now;
            end = date.EndOfDay().ToString();
        } else {
            end = Convert.ToDateTime(end).EndOfDay().ToString();
        }

        var serializer = new JavaScriptSerializer();
        int count = 0;
        using (SqlConnection conn = new SqlConnection(Globals.ConnString)) {
            // Counts comment rows in the range on tickets not in status 'C'. modified_dt is cast
            // to datetime on both sides of the range so the comparison is made on dates. As in
            // FetchActivityCount, comments with no matching ticket drop out through the status
            // test.
            var query = "select count(c.Pk_Ticket) from SMTicket_Comments c left join smtickets t on t.Ticket_ID = c.Pk_Ticket where CAST(c.modified_dt as datetime) >= @start and CAST(c.modified_dt as datetime) < @end and t.Status_ID != 'C'";

            SqlCommand cmd = new SqlCommand(query, conn);
            cmd.Parameters.AddWithValue("start", start);
            cmd.Parameters.AddWithValue("end", end);
            conn.Open();
            Object o = cmd.ExecuteScalar();
            conn.Close();
            if (o != null) {
                count = Convert.ToInt32(o);
            }
        }

        return serializer.Serialize(count);
    }

    /// <summary>
    /// Closed Tickets Tile.
    /// </summary>
    /// <param name="start"></param>
    /// <param name="end"></param>
    /// <returns></returns>
    [WebMethod]
    public static string FetchClosedTicketCount(string start, string end) {
        if (start == null || start == string.Empty) {
            // default to start of day
            DateTime date = DateTime.Now;
            start = date.StartOfDay().ToString();
        } else {
            start = Convert.ToDateTime(start).StartOfDay().ToString();
        }

        if (end == null || end == string.Empty) {
            // default to end of day
            DateTime date = DateTime.Now;
            end = date.EndOfDay().ToString();
        } else {
            end = Convert.ToDateTime(end).EndOfDay().ToString();
        }

        var serializer = new JavaScriptSerializer();
        int count = 0;
        using (SqlConnection conn = new SqlConnection(Globals.ConnString)) {
            // Counts tickets in status 'C' whose closed_dt lies in the widened range, lower bound
            // inclusive and upper bound exclusive. A closed ticket with a NULL closed_dt never
            // matches.
            var query = "select count(t.ticket_id) from smtickets t where t.Status_ID = 'C' AND closed_dt >= @start AND closed_dt < @end";

            SqlCommand cmd = new SqlCommand(query, conn);
            cmd.Parameters.AddWithValue("start", start);
            cmd.Parameters.AddWithValue("end", end);
            conn.Open();
            Object o = cmd.ExecuteScalar();
            conn.Close();
            if (o != null) {
                count = Convert.ToInt32(o);
            }
        }

        return serializer.Serialize(count);
    }
    
    /// <summary>
    /// Backlog - Change.
    /// </summary>
    /// <returns></returns>
    [WebMethod]
    public static string FetchBacklogCountChange() {
        var serializer = new JavaScriptSerializer();
        int count = 0;

        return serializer.Serialize(count);
    }

    /// <summary>
    /// Fetch widget.
    /// </summary>
    /// <param name="id"></param>
    /// <param name="start"></param>
    /// <param name="end"></param>
    /// <returns></returns>
    [WebMethod]
    public static string FetchWidget(string id, string start, string end) {
        var serializer = new JavaScriptSerializer();

        DataTable dt = new DataTable();
        // The bounds are widened to whole days the same way as in the tile methods. The resulting
        // strings are parsed again below, both to measure the span and to rebuild the time slots.
        if (start == null || start == string.Empty) {
            DateTime date = DateTime.Now;
            start = date.StartOfDay().ToString();
        } else {
            start = Convert.ToDateTime(start).StartOfDay().ToString();
        }

        if (end == null || end == string.Empty) {
            // default to end of day
            DateTime date = DateTime.Now;
            end = date.EndOfDay().ToString();
        } else {
            end = Convert.ToDateTime(end).EndOfDay().ToString();
        }
        
        // The bucket size follows the span: under 25 hours gives hourly "H", under 62 days gives
        // daily "D", and anything longer gives monthly "M". For example, a range from the 1st to
        // the 10th of one month spans roughly 10 days and becomes "D", while three full months
        // span about 90 days and become "M". The three branches together cover every span.
        string graph = "H";

        TimeSpan temp = Convert.ToDateTime(end) - Convert.ToDateTime(start);
        if (temp.TotalHours < 25) {
            // Less than 1 Day
            graph = "H";
        }
        else if (temp.TotalDays < 62) {
            // Less than 2 Months
            graph = "D";
        }
        else if (temp.TotalDays > 61) {
            // More than 2 Months
            graph = "M";
        }
        // One connection serves whichever widget branch runs. Each branch builds its own command
        // and adapter, fills dt and closes the connection, so the connection is already closed
        // when the per-row translation calls run.
        using (SqlConnection conn = new SqlConnection(Globals.ConnString)) {
            SqlCommand cmd = new SqlCommand();
            SqlDataAdapter da = new SqlDataAdapter();
            // The id is parsed with Convert.ToInt32, so non-numeric text throws FormatException.
            // An id with no matching case leaves dt with no columns, and reading Columns[1] while
            // building the result then throws.
            switch (Convert.ToInt32(id)) {
                case 1: { // Tickets Created - created timeseries
                    switch (graph) {
                        case "H": {
                                // Hourly buckets are labeled with the hour of Opened_DT as
                                // unpadded text, so a ticket opened at 09:15 lands in label "9".
                                // Only tickets at managed sites count, because the IsManaged = 1
                                // test discards rows where the LEFT JOIN found no site.
                                cmd = new SqlCommand("select CAST(DATEPART(hour, Opened_DT) AS VARCHAR(2)) as 'date created', count(pk_ticket) as count from smtickets   LEFT JOIN Sites ON Sites.Site_ID = SMTickets.Site_ID where Opened_DT >=  @start and Opened_DT < @end AND Sites.IsManaged = 1 group by  CAST(DATEPART(hour, Opened_DT) AS VARCHAR(2))  ORDER BY CAST(DATEPART(hour, Opened_DT) AS VARCHAR(2)) ASC", conn);
                                break;
                            }
                        case "D": {
                                // Daily buckets are labeled month-day-year without zero padding,
                                // such as "3-7-" followed by the year, and are ordered by casting
                                // that label back to a datetime.
                                cmd = new SqlCommand("select CAST(MONTH(Opened_DT) AS VARCHAR(2)) + '-' + CAST(DAY(Opened_DT) AS VARCHAR(2)) + '-' + CAST(YEAR(Opened_DT) AS VARCHAR(4)) as 'date created',count(pk_ticket) as count from smtickets   LEFT JOIN Sites ON Sites.Site_ID = SMTickets.Site_ID where Opened_DT >=  @start and Opened_DT < @end AND Sites.IsManaged = 1 group by  CAST(MONTH(Opened_DT) AS VARCHAR(2)) + '-' + CAST(DAY(Opened_DT) AS VARCHAR(2)) + '-' + CAST(YEAR(Opened_DT) AS VARCHAR(4))  ORDER BY CAST(CAST(MONTH(Opened_DT) AS VARCHAR(2)) + '-' + CAST(DAY(Opened_DT) AS VARCHAR(2)) + '-' + CAST(YEAR(Opened_DT) AS VARCHAR(4)) AS DATETIME) ASC", conn);
                                break;
                            }
                        case "M": {
                                // Monthly buckets are labeled month-year, such as "11-" followed
                                // by the four-digit year. The text order here is replaced later by
                                // the DateTime sort on the rebuilt table.
                                cmd = new SqlCommand("select CAST(MONTH(Opened_DT) AS VARCHAR(2)) + '-' + CAST(YEAR(Opened_DT) AS VARCHAR(4)) as 'date created',count(pk_ticket) as count from smtickets   LEFT JOIN Sites ON Sites.Site_ID = SMTickets.Site_ID where Opened_DT >=  @start and Opened_DT < @end AND Sites.IsManaged = 1 group by  CAST(MONTH(Opened_DT) AS VARCHAR(2)) + '-' + CAST(YEAR(Opened_DT) AS VARCHAR(4))  ORDER BY CAST(MONTH(Opened_DT) AS VARCHAR(2)) + '-' + CAST(YEAR(Opened_DT) AS VARCHAR(4)) ASC", conn);
                                break;
                            }
                    }
                    // Both parameters are added after the inner switch because all three graph
                    // queries use @start and @end. graph always holds "H", "D" or "M", so cmd has
                    // always been replaced by one of those queries at this point.
                    cmd.Parameters.AddWithValue("start", start);
                    cmd.Parameters.AddWithValue("end", end);
                    da = new SqlDataAdapter(cmd);
                    conn.Open();
                    da.Fill(dt);
                    conn.Close();
                    if (graph == "H") {
                        // hourly graph
                        DateTime startDateTime = Convert.ToDateTime(start);
                        foreach (DataRow row in dt.Rows) {
                            DateTime parsedHourDt = new DateTime(startDateTime.Year, startDateTime.Month, startDateTime.Day, Convert.ToInt32(row[0]), 0, 0);
                            row[0] = parsedHourDt;
                        }
                        // Walks hour offsets from the start of the day and appends a row holding
                        // only the time for each slot whose label is not found. Such rows carry no
                        // count, so they reach the client with an empty count string.
                        for (int i = 0; i < temp.Hours; i++) {
                            DateTime curDate = GarlaVoDashboard.DashboardExtensions.StartOfDay(Convert.ToDateTime(start)).AddHours(i);
                            bool exists = dt.AsEnumerable().Any(row => row.Field<string>(0) == curDate.ToString());
                            if (!exists) {
                                dt.Rows.Add(new object[]{curDate});
                            }
                        }
                        // Sorting through DefaultView and ToTable copies the rows into a new table
                        // in label order.
                        DataView dv = dt.DefaultView;
                        dv.Sort = "date created ASC";
                        dt = dv.ToTable();
                    }
                    else if (graph == "D") {
                        // Daily labels are parsed back to dates with Convert.ToDateTime in the
                        // server culture, then trimmed to midnight of that day.
                        foreach (DataRow row in dt.Rows) {
                            DateTime parsedDate = Convert.ToDateTime(row[0].ToString());
                            DateTime finalDate = new DateTime(parsedDate.Year, parsedDate.Month, parsedDate.Day);
                            row[0] = finalDate;
                        }
                        // This is the same gap fill as the hourly branch, stepping one day at a
                        // time for temp.Days days from the start date.
                        for (int i = 0; i < temp.Days; i++) {
                            DateTime curDate = GarlaVoDashboard.DashboardExtensions.StartOfDay(Convert.ToDateTime(start)).AddDays(i);
                            bool exists = dt.AsEnumerable().Any(row => row.Field<string>(0) == curDate.ToString());
                            if (!exists) {
                                dt.Rows.Add(new object[]{curDate});
                            }
                        }
                        DataView dv = dt.DefaultView;
                        dv.Sort = "date created ASC";
                        dt = dv.ToTable();
                    }
                    else if (graph == "M") {
                        DateTime startDateTime = Convert.ToDateTime(start);
                        foreach (DataRow row in dt.Rows) {
                            // Each monthly label is split on '-', so "11-" plus a year gives month
                            // 11 of that year, and the cell becomes the first day of that month.
                            string dateString = row[0].ToString();
                            String[] parsedString = dateString.Split('-');
                            DateTime finalDate = new DateTime(Convert.ToInt32(parsedString[1]), Convert.ToInt32(parsedString[0]), 1);
                            row[0] = finalDate;
                        }
                    }
                    // All three graph types are copied into a table whose first column is DateTime
                    // and second is int, so the final sort orders buckets by time instead of as
                    // text. Convert.ToDateTime reads each label as rewritten above.
                    DataTable dtfinal = new DataTable();
                    dtfinal.Columns.Add("date created", typeof(DateTime));
                    dtfinal.Columns.Add("count", typeof(int));
                    foreach (DataRow row in dt.Rows) {
                        dtfinal.Rows.Add(Convert.ToDateTime(row[0]), row[1]);
                    }
                    dt = dtfinal;
                    dt.DefaultView.Sort = "date created ASC";
                    dt = dt.DefaultView.ToTable();
                    break;
                }
                case 2: { // Tickets Closed - closed datatable
                    // Returns raw ticket rows rather than counts. Here the upper bound is
                    // inclusive (<= @end), unlike the tile counts.
                    cmd = new SqlCommand("SELECT PK_Ticket, Closed_DT FROM SMTickets LEFT JOIN Sites ON Sites.Site_ID = SMTickets.Site_ID WHERE Closed_DT >= @start AND Closed_DT <= @end" + " AND Sites.IsManaged = 1", conn);
                    cmd.Parameters.AddWithValue("start", start);
                    cmd.Parameters.AddWithValue("end", end);
                    da = new SqlDataAdapter(cmd);
                    conn.Open();
                    da.Fill(dt);
                    conn.Close();
                    break;
                }
                case 4: { // Assignee - created datatable
                    // Selects open tickets at managed sites with no date filter, so start and end
                    // do not change this widget.
                    cmd = new SqlCommand("SELECT PK_Ticket, Assignee FROM SMTickets LEFT JOIN Sites ON Sites.Site_ID = SMTickets.Site_ID WHERE Status_ID != 'C' " + " AND Sites.IsManaged = 1", conn);
                    da = new SqlDataAdapter(cmd);
                    conn.Open();
                    da.Fill(dt);
                    conn.Close();

                    // Assignee holds comma-separated user keys. Each key is looked up with
                    // UserDetails.GetUserNameFromUserPk and the names are joined with ", ". Pieces
                    // are not trimmed, so a space after a comma stays part of the key passed to
                    // the lookup. Split always returns at least one piece, even for empty text, so
                    // newString always ends in ", " and the Substring removes exactly that suffix.
                    foreach(DataRow row in dt.Rows) {
                        string user_string = row["Assignee"].ToString();
                        string newString = "";
                        foreach(string str in user_string.Split(',')) {
                            string userAssigned = str;
                            newString += UserDetails.GetUserNameFromUserPk(userAssigned) + ", ";
                        }
                        if (newString.Length > 0) {
                            newString = newString.Substring(0, newString.Length - 2);
                        }

                        row["Assignee"] = newString;
                    }

                    break;
                }
                case 7: { // Assignee - closed datatable
                    // Selects tickets in status 'C' that were closed within the range, with both
                    // bounds inclusive, limited to managed sites.
                    cmd = new SqlCommand("SELECT PK_Ticket, Assignee FROM SMTickets LEFT JOIN Sites ON Sites.Site_ID = SMTickets.Site_ID WHERE Status_ID = 'C' " + " AND Closed_DT >= @start AND Closed_DT <= @end" + " AND Sites.IsManaged = 1", conn);
                    cmd.Parameters.AddWithValue("start", start);
                    cmd.Parameters.AddWithValue("end", end);
                    da = new SqlDataAdapter(cmd);
                    conn.Open();
                    da.Fill(dt);
                    conn.Close();

                    // Repeats the key-to-name expansion of the open-assignee branch row by row,
                    // with the same join and trailing-separator trim.
                    foreach(DataRow row in dt.Rows) {
                        string user_string = row["Assignee"].ToString();
                        string newString = "";
                        foreach(string str in user_string.Split(',')) {
                            string userAssigned = str;
                            newString += UserDetails.GetUserNameFromUserPk(userAssigned) + ", ";
                        }
                        if (newString.Length > 0) {
                            newString = newString.Substring(0, newString.Length - 2);
                        }

                        row["Assignee"] = newString;
                    }

                    break;
                }
                case 3: { // TicketType - created datatable
                    // The ticket type comes from the joined SMEvents row. A ticket without a
                    // matching event yields a NULL name, which ToString turns into empty text
                    // before translation.
                    cmd = new SqlCommand("SELECT Pk_Ticket, e.Event_Name FROM SMTickets LEFT JOIN Sites ON Sites.Site_ID = SMTickets.Site_ID LEFT JOIN SMEvents e ON e.Event_ID = SMTickets.Event_ID WHERE Opened_DT >= @start AND Opened_DT <= @end" + " AND Sites.IsManaged = 1", conn);
                    cmd.Parameters.AddWithValue("start", start);
                    cmd.Parameters.AddWithValue("end", end);
                    da = new SqlDataAdapter(cmd);
                    conn.Open();
                    da.Fill(dt);
                    conn.Close();
                    // Each event name is replaced in place by SMEvent.GetTranslatedTypeName, which
                    // is possible because the column already holds text.
                    foreach (DataRow row in dt.Rows) {
                        string parsedString = row["Event_Name"].ToString();
                        row["Event_Name"] = SMEvent.GetTranslatedTypeName(parsedString);
                    }

                    break;
                }
                case 5: { // General Type - created datatable
                    cmd = new SqlCommand("SELECT Pk_Ticket, Gen_Type FROM SMTickets LEFT JOIN Sites ON Sites.Site_ID = SMTickets.Site_ID WHERE Opened_DT >= @start AND Opened_DT <= @end" + " AND Sites.IsManaged = 1", conn);
                    cmd.Parameters.AddWithValue("start", start);
                    cmd.Parameters.AddWithValue("end", end);
                    da = new SqlDataAdapter(cmd);
                    conn.Open();
                    da.Fill(dt);
                    conn.Close();
                    // General type codes are rewritten in place with
                    // Ticket.GetTranslatedGenTypeName, and a NULL code is passed on as empty text.
                    foreach (DataRow row in dt.Rows) {
                        string parsedString = row["Gen_Type"].ToString();
                        row["Gen_Type"] = Ticket.GetTranslatedGenTypeName(parsedString);
                    }

                    break;
                }
                case 11: { // Priority - created datatable
                    // Selects open tickets at managed sites with no date filter.
                    cmd = new SqlCommand("SELECT Pk_Ticket, Priority_ID FROM SMTickets LEFT JOIN Sites ON Sites.Site_ID = SMTickets.Site_ID WHERE Status_ID != 'C'" + " AND Sites.IsManaged = 1", conn);
                    da = new SqlDataAdapter(cmd);
                    conn.Open();
                    da.Fill(dt);
                    conn.Close();
                    // Priority_ID comes back as a numeric column that can't hold the translated
                    // text. An empty clone is made and its second column retyped to string, which
                    // is allowed only while the table has no rows, and then each row is copied
                    // with its priority translated. A NULL Priority_ID makes Convert.ToInt32 throw
                    // InvalidCastException.
                    DataTable dtfinal = dt.Clone();
                    dtfinal.Columns[1].DataType = typeof(string);
                    foreach (DataRow row in dt.Rows) {
                        DataRow newrow = dtfinal.NewRow();
                        string parsedString = Ticket.GetPriorityTranslatedValue((Ticket.TicketPriority)Convert.ToInt32(row["Priority_ID"])).ToString();
                        newrow[0] = row[0];
                        newrow[1] = parsedString;
                        dtfinal.Rows.Add(newrow);
                    }
                    dt = dtfinal;
                    break;
                }
                case 6: {  // Room Number - created
                    // Returns the room numbers of tickets opened in the range, with inclusive
                    // bounds, passed through as stored.
                    cmd = new SqlCommand("SELECT PK_Ticket, RoomNumber FROM SMTickets LEFT JOIN Sites ON Sites.Site_ID = SMTickets.Site_ID WHERE Opened_DT >= @start AND Opened_DT <= @end" + " AND Sites.IsManaged = 1", conn);
                    cmd.Parameters.AddWithValue("start", start);
                    cmd.Parameters.AddWithValue("end", end);
                    da = new SqlDataAdapter(cmd);
                    conn.Open();
                    da.Fill(dt);
                    conn.Close();
                    break;
                }
                case 10: { // Status - open tickets
                    // Status codes of open tickets are rewritten in place with
                    // Ticket.GetStatusTranslatedValue, and no date filter applies.
                    cmd = new SqlCommand("SELECT PK_Ticket, Status_ID FROM SMTickets LEFT JOIN Sites ON Sites.Site_ID = SMTickets.Site_ID WHERE Status_ID != 'C'" + " AND Sites.IsManaged = 1", conn);
                    da = new SqlDataAdapter(cmd);
                    conn.Open();
                    da.Fill(dt);
                    conn.Close();
                    foreach (DataRow row in dt.Rows) {
                        string parsedString = row["Status_ID"].ToString();
                        row["Status_ID"] = Ticket.GetStatusTranslatedValue(parsedString);
                    }

                    break;
                }
                case 8: { // suggested location
                    // The suggested location id is resolved to its name through AssetLocation. A
                    // ticket with no match gives a NULL location, which is sent as an empty
                    // string.
                    cmd = new SqlCommand("SELECT PK_Ticket, L.Location FROM SMTickets LEFT JOIN Sites ON Sites.Site_ID = SMTickets.Site_ID LEFT JOIN AssetLocation L ON L.Location_ID = SMTickets.Suggested_Location WHERE Opened_DT >= @start AND Opened_DT <= @end" + " AND Sites.IsManaged = 1", conn);
                    cmd.Parameters.AddWithValue("start", start);
                    cmd.Parameters.AddWithValue("end", end);
                    da = new SqlDataAdapter(cmd);
                    conn.Open();
                    da.Fill(dt);
                    conn.Close();
                    break;
                }
                case 9: { // client name
                    // Returns the customer names of tickets opened in the range, with inclusive
                    // bounds.
                    cmd = new SqlCommand("SELECT PK_Ticket, Customer_Name FROM SMTickets LEFT JOIN Sites ON Sites.Site_ID = SMTickets.Site_ID WHERE Opened_DT >= @start AND Opened_DT <= @end" + " AND Sites.IsManaged = 1", conn);
                    cmd.Parameters.AddWithValue("start", start);
                    cmd.Parameters.AddWithValue("end", end);
                    da = new SqlDataAdapter(cmd);
                    conn.Open();
                    da.Fill(dt);
                    conn.Close();
                    break;
                }
            }
            
            var objDataSet = dt;
            // Select() with no filter returns every row in the table's current order, which for
            // the graph branches is the date order set above.
            var rows = objDataSet.Select().ToList();

            // The result is a one-element array. It holds the widget id as sent, the chosen graph
            // letter (computed even for table widgets), the second column's name as the axis
            // label, and each row as a pair of strings. DateTime cells are formatted in the server
            // culture, and missing counts become empty strings.
            var remainingData = new[] {
                new {
                    type = id,
                    graph = graph,
                    xLabel = objDataSet.Columns[1].ColumnName,
                    data = rows.Select(x => new[] { x[0].ToString(), x[1].ToString() })
                }
            };

            string jsonObj = serializer.Serialize(remainingData);

            return jsonObj;
        }
    }
}
