/*
 * Serves paged ticket lists as JSON to client script. LoadMoreTickets turns the sort code and
 * direction into SQL text, then builds either a parameterised free-text search clause or two
 * filter fragments from a JSON filter list. One fragment applies to ticket columns inside the
 * grouped query; the other applies to the pivoted custom-control columns outside it.
 * LoadMoreAssets wraps these in a query limited by the current user's site, location and event
 * access, numbers the rows by the sort and keeps one page. Each row then becomes a MobileTicket,
 * with assignee names, status and priority looked up per ticket. refresherTimer_Tick separately
 * redirects to the session-end page once a session-stored timeout has passed.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Collections.Generic;
using System.Web.Services;
using GarlaVoFilter;
using GarlaVoDevice1;
using System.Web.Script.Serialization;
using System.Linq;
using TicketFilter;
using VelnoBex;
public partial class Ticketing_ticketing : System.Web.UI.Page
{
    /// <summary>
    /// Static page method that client script calls. Non-empty searchtext takes precedence, and
    /// hdnOU is parsed as filters only when searchtext is empty; pageIndex and pageSize pass
    /// straight through to LoadMoreAssets.
    /// </summary>
    [WebMethod]
    public static string LoadMoreTickets(int pageIndex, int pageSize, string searchtext, string hdnOU, string sortfield, string sortorder)
    {

        // sortfield arrives as the numeric value of a DisplayColumn and is replaced by that
        // column's database name; non-numeric text makes Convert.ToInt32 throw.
        sortfield = UserSettings.Ticketing.Ticketing.FetchDisplayColumnDbName((UserSettings.Ticketing.Ticketing.DisplayColumn)Convert.ToInt32(sortfield));

        // Only "ASC" or "DESC" can leave this switch: "0" and "1" map directly, any other text
        // becomes DESC only when it equals DESC ignoring case, else ASC.
        switch (sortorder)
        {
            case "0":
                sortorder = "ASC";
                break;
            case "1":
                sortorder = "DESC";
                break;
            default:
                sortorder = string.Equals(sortorder, "DESC", StringComparison.OrdinalIgnoreCase) ? "DESC" : "ASC";
                break;
        }
        JavaScriptSerializer sr = new JavaScriptSerializer();
        DataTable dt = new DataTable();

        string deviceOU = hdnOU;

        string searchtxt = searchtext;

        if (searchtxt != string.Empty)
        {
            string sqlparameter_name = "@searchText";
            SqlParameter sqlParam = new SqlParameter(sqlparameter_name, searchtxt);
            // Matches the text anywhere in ticket ID, summary, customer name or any comment of the
            // ticket; the distinct subquery yields each matching ticket once even when several of
            // its comments match.
            string sqlClause = string.Format("(t.PK_Ticket in (select distinct t.pk_ticket from smtickets t left join smticket_comments c on c.Pk_Ticket = t.Pk_Ticket where (t.Ticket_ID LIKE '%' + {0} + '%' OR t.Summary LIKE '%' + {0} + '%' OR t.Customer_Name LIKE '%' + {0} + '%' OR c.comment LIKE '%' +{0} + '%')))", sqlparameter_name);
            string sqlClauseCustom = string.Empty;
            dt = LoadMoreAssets(pageIndex, pageSize, sqlClause, sqlClauseCustom, sqlParam, true, sortfield, sortorder);
        }
        else
        {
            // hdnOU is expected to hold a JSON array of FilterClause objects, each with a filterID
            // and a filterValue.
            List<FilterClause> deviceFilterResults = sr.Deserialize<List<FilterClause>>(hdnOU);

            string filterfield = string.Empty;

            string filtertable = string.Empty;
            string filtervalue = string.Empty;

            string sqlClause = string.Empty;

            string sqlClauseCustom = string.Empty;

            if (deviceFilterResults != null)
            {
                // Clauses sharing a filterID are ORed inside one parenthesised group, and groups
                // are ANDed, e.g. ids 1,1,2 with values a,b,c give (x.F1 = 'a' OR x.F1 = 'b') AND
                // (y.F2 = 'c').
                List<string> filters = deviceFilterResults.Select(x => x.filterID).Distinct().ToList();
                foreach (string filterid in filters)
                {
                    // A non-numeric id is taken as a custom-control label and sent to the "cc"
                    // fragment; a numeric id is mapped by FilterTicket to a column name and its
                    // table.
                    bool testInt = Int32.TryParse(filterid, out int filterIdInt);
                    if (!testInt)
                    {
                        filterfield = filterid;
                        filtertable = "cc";
                    }
                    else
                    {
                        filterfield = TicketFilter.FilterTicket.GetFieldName((FilterTicket.FilterID)Convert.ToInt32(filterid));
                        filtertable = FilterTicket.FetchFilterTable((FilterTicket.FilterID)Convert.ToInt32(filterid));
                    }
                    // Table names are replaced by the short aliases that the query text in
                    // LoadMoreAssets is written against.
                    if (filtertable == "SMTickets")
                    {
                        filtertable = "t";
                    }
                    else if (filtertable == "ManagedSystems")
                    {
                        filtertable = "ms";
                    }
                    // The opening parentheses are added before knowing whether any clause follows;
                    // if none does, they are removed again at the end of the group.
                    sqlClause += "(";
                    sqlClauseCustom += "(";
                    int clause = 0;
                    int customClause = 0;
                    List<FilterClause> currentfilterclauses = deviceFilterResults.Where(x => x.filterID == filterid).ToList();
                    foreach (FilterClause f in currentfilterclauses)
                    {
                        string currentfield = filterfield;
                        // Single quotes are doubled because the value is embedded inside SQL
                        // string literals below.
                        filtervalue = f.filterValue.Replace("'", "''");
                        // Numeric values are compared unquoted, but these fields and every
                        // custom-control value are forced to quoted string comparison even when
                        // the text is numeric.
                        bool filtervalueisntastring = Int32.TryParse(filtervalue, out int FilterValueint);

                        if (filterfield == "Assignee" || filterfield == "RoomNumber" || filtertable == "cc" || filterfield == "Customer_Name")
                            filtervalueisntastring = false;

                        if (filtervalue != string.Empty && filtertable != "cc")
                        {
                            // The literal value "IS NULL" becomes a null test; for RoomNumber it
                            // becomes a comparison with the empty string instead.
                            if (filtervalue == "IS NULL")
                            {
                                if (filterfield == "RoomNumber")
                                {
                                    sqlClause += filtertable + "." + filterfield + "='' ";
                                }
                                else
                                    sqlClause += filtertable + "." + filterfield + " " + filtervalue;
                            }
                            else if (!filtervalueisntastring)
                            {
                                if (filterfield == "Assignee")
                                {
                                    // Assignee holds a comma-separated list of user keys, so the
                                    // value must match as a middle, first, last or sole entry;
                                    // value 7 matches "3,7,9", "7,9", "3,7" and "7".
                                    sqlClause += filtertable + "." + filterfield + " like '%,' + '" + filtervalue + "' + ',%' OR assignee LIKE '" + filtervalue + "' + ',%' OR assignee LIKE '%,' + '" + filtervalue + "' OR assignee = '" + filtervalue + "' ";
                                }
                                else if (filterfield == "TimeRemaining")
                                {
                                    // "Within SLA" keeps tickets whose close time, or now if still
                                    // open, is at or before the estimated completion; any other
                                    // value keeps the overdue ones.
                                    if (filtervalue == "Within SLA")
                                    {
                                        sqlClause += "DateDiff(s,ISNULL(Closed_DT, GETDATE()), Est_Completion_Date) >= 0";
                                    }
                                    else {
                                        sqlClause += "DateDiff(s, ISNULL(Closed_DT, GETDATE()), Est_Completion_Date) < 0";
                                    }
                                }
                                else
                                    sqlClause += filtertable + "." + filterfield + " = '" + filtervalue + "'";
                            }
                            else
                                sqlClause += filtertable + "." + filterfield + " = " + filtervalue;
                            // Every clause is followed by " OR " (four characters), which the trim
                            // after the loop removes from the last one.
                            sqlClause += " OR ";
                            clause++;
                        }
                        else if (filtertable == "cc")
                        {
                            // The custom label becomes a bracketed column name with any ] doubled,
                            // and its value is matched as a substring.
                            sqlClauseCustom += "[" + filterfield.Replace("]", "]]") + "] like '%" + filtervalue + "%'";
                            sqlClauseCustom += " OR ";
                            customClause++;
                        }
                    }
                    // With clauses present, the trailing " OR " is cut, the group closed and " AND
                    // " appended; with none, only the lone "(" added above is cut.
                    if (clause > 0)
                    {
                        sqlClause = sqlClause.Substring(0, sqlClause.Length - 4);
                        sqlClause += ") ";
                        sqlClause += " AND ";
                    }
                    else
                    {
                        sqlClause = sqlClause.Substring(0, sqlClause.Length - 1);
                    }
                    if (customClause > 0)
                    {
                        sqlClauseCustom = sqlClauseCustom.Substring(0, sqlClauseCustom.Length - 4);
                        sqlClauseCustom += ") ";
                        sqlClauseCustom += " AND ";
                    }
                    else
                    {
                        sqlClauseCustom = sqlClauseCustom.Substring(0, sqlClauseCustom.Length - 1);
                    }
                }
            }
            // Removes the final five characters, the " AND " left after the last group, e.g. "(t.A
            // = 1)  AND " becomes "(t.A = 1) ".
            if (sqlClause != string.Empty)
            {
                sqlClause = sqlClause.Substring(0, sqlClause.Length - 4 - 1);
            }
            if (sqlClauseCustom != string.Empty)
            {
                sqlClauseCustom = sqlClauseCustom.Substring(0, sqlClauseCustom.Length - 4 - 1);
            }
            // An unnamed parameter, so LoadMoreAssets adds no @searchText to the command.
            SqlParameter sqlParam = new SqlParameter();
            dt = LoadMoreAssets(pageIndex, pageSize, sqlClause, sqlClauseCustom, sqlParam, false, sortfield, sortorder);
        }

        
        List<MobileTicket> ticketsList = new List<MobileTicket>();

        foreach (DataRow dr in dt.Rows)
        {
            // TranslateAssigneeString opens its own connection and runs its own query for each
            // row, and the status is also looked up by id per row.
            string assignees = TranslateAssigneeString(Convert.ToInt32(dr["ticket_id"].ToString()));
            MobileTicket ticket = new MobileTicket();
            ticket.id = Convert.ToInt32(dr["ticket_id"].ToString());
            ticket.summary = dr["summary"].ToString();
            ticket.assignees = assignees;
            ticket.eventType = dr["event_name"].ToString();
            ticket.eventArea = dr["eventarea"].ToString();
            ticket.eventDefinition = dr["eventdefinition"].ToString();
            // Dates use the pattern weekday name, abbreviated month, day, then 12-hour time with
            // AM/PM designator, using the names of the current thread culture.
            ticket.openDate = Convert.ToDateTime(dr["opened_dt"].ToString()).ToString("dddd MMM dd h:mm tt", Thread.CurrentThread.CurrentCulture.DateTimeFormat); ;
            ticket.estimatedCompletionDate = Convert.ToDateTime(dr["est_completion_date"].ToString()).ToString("dddd MMM dd h:mm tt", Thread.CurrentThread.CurrentCulture.DateTimeFormat);
            ticket.status = Ticket.GetStatusTranslatedValue(Ticket.GetTicketStatus(ticket.id));
            ticket.priority = Ticket.GetPriorityFromPriority_ID(Convert.ToInt32(dr["Priority_ID"].ToString()));
            ticketsList.Add(ticket);
        }



        
        // Returns a JSON array of the tickets, in the order LoadMoreAssets returned them.
        return sr.Serialize(ticketsList);



    }
    /// <summary>
    /// Reads the Assignee list by Ticket_ID, resolves each comma-separated key to a user name and
    /// joins them with ", "; keys 3,7 give the name for 3, then ", ", then the name for 7. A null
    /// or empty list returns "".
    /// </summary>
    public static string TranslateAssigneeString(int ticketid)
    {
        string finalassignee = "";
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand oCommand = new SqlCommand();
            oCommand = new SqlCommand("SELECT Assignee FROM SMTickets WHERE Ticket_ID = @id", conn);
            oCommand.Parameters.AddWithValue("id", ticketid);
                conn.Open();
                object num = oCommand.ExecuteScalar();
                conn.Close();
            if (Convert.ToString(num) != string.Empty)
            {
                string[] splitassignee = num.ToString().Split(',');
                foreach (string s in splitassignee)
                {
                    finalassignee += UserDetails.GetUserNameFromUserPk(s) + ", ";
                }
                // Drops the trailing ", " added after the last name.
                if (finalassignee.Length > 0)
                {
                    finalassignee = finalassignee.Substring(0, finalassignee.Length - 2);
                }
            }
        }

        return finalassignee;
    }
    /// <summary>
    /// Builds and runs the page query. pageIndex 0 is treated as 1, and sortfield is turned into
    /// SQL ORDER BY text before being concatenated into ROW_NUMBER.
    /// </summary>
    public static DataTable LoadMoreAssets(int pageIndex, int pageSize, string sqlClause, string sqlClauseCustom, SqlParameter param, bool search, string sortfield, string sortorder)

    {
        bool showOnlySubmittedTickets = false;

        if (pageIndex == 0)
            pageIndex = 1;

        // eventarea and eventdefinition are aliases defined in the inner select and are used as
        // they stand.
        if (sortfield == "eventarea")
        {
        }
        else if (sortfield == Resources.SMResources.NameText)
        {
            sortfield = "[Name]";
        }
        else if (sortfield == "eventdefinition")
        {
        }
        else if (sortfield == "TimeRemaining")
        {
            // The TimeRemaining column is built as text ("N Days N Hours ..."), so sorting uses
            // the raw seconds until estimated completion.
            sortfield = "CASE WHEN Status_ID = 'C' THEN DateDiff(s, Closed_DT, Est_Completion_Date) ELSE DateDiff(s, GETDATE(), Est_Completion_Date) END ";
        }
        else if (sortfield.ToLower() == "ip_address")
                {
                    switch(sortorder.ToLower())
                    {
                        case "desc":
                            sortfield = "CASE WHEN [IP_Address] IS NULL THEN 1 END, CASE WHEN IP_Address = '' THEN 1 ELSE 0 END, CAST(PARSENAME([IP_Address], 4) AS INT) desc, CAST(PARSENAME([IP_Address], 3) AS INT) desc, CAST(PARSENAME([IP_Address], 2) AS INT) desc, CAST(PARSENAME([IP_Address], 1) AS INT) ";
                            break;
                        case "asc":
                            sortfield = "CASE WHEN [IP_Address] IS NULL THEN 1 END, CASE WHEN IP_Address = '' THEN 1 ELSE 0 END, CAST(PARSENAME([IP_Address], 4) AS INT), CAST(PARSENAME([IP_Address], 3) AS INT), CAST(PARSENAME([IP_Address], 2) AS INT), CAST(PARSENAME([IP_Address], 1) AS INT) ";
                            break;
                        default:
                            sortfield = "CASE WHEN [IP_Address] IS NULL THEN 1 END, CASE WHEN IP_Address = '' THEN 1 ELSE 0 END, CAST(PARSENAME([IP_Address], 4) AS INT), CAST(PARSENAME([IP_Address], 3) AS INT), CAST(PARSENAME([IP_Address], 2) AS INT), CAST(PARSENAME([IP_Address], 1) AS INT) ";
                            break;
                    }
                }
                else
        {
            sortfield = "[" + sortfield + "]";
        }
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            // Builds one pivot expression per distinct active custom-control label shown for
            // product 2, each taking the Min value of that label and aliasing it with QUOTENAME.
            // STUFF removes the leading space and keeps the comma that joins the list to the
            // preceding column.
            SqlCommand oCommand2 = new SqlCommand("select STUFF(( SELECT distinct ' , Min(Case cc.label WHEN ''' +  REPLACE(label, '''', '''''')  + ''' THEN cc.value END) ' +  QUOTENAME(label) FROM CUSTOMCONTROL LEFT JOIN CUSTOMCONTROL_PRODUCTDISPLAY cd ON cd.customcontrolid = CUSTOMCONTROL.id WHERE cd.productid = 2 AND CUSTOMCONTROL.isactive = 1 FOR XML PATH(''), TYPE  ).value('.', 'NVARCHAR(MAX)') ,1,1,'')", conn);

            conn.Open();
            object names = oCommand2.ExecuteScalar();
            conn.Close();
            // Every non-aggregated selected column is grouped so that the Min pivots collapse each
            // ticket's custom-control rows into one row.
            string finalgroupby = " GROUP BY t.PK_Ticket,t.Ticket_ID, t.Gen_Type, t.Opened_DT, t.Assignee, t.Priority_ID, t.Summary, t.System_Name, t.IP_Address, t.Status_ID, t.Closed_DT, E.Event_Name, t.Modified_DT, t.Prev_Assignee, T.Estimated_Hours,t.Est_Completion_Date, L.Location, t.Customer_Name, t.Customer_Email, t.Customer_WinLogin, t.RoomNumber, t.parent_TicketID, S.Name, C.Name , C2.Name ";

            // The current user's key drives every @userid access filter in the query.
            int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
            DataTable dt = new DataTable();
            string getgrid;

            // Innermost select: one grouped row per ticket with pivoted custom columns. q: filters
            // on those columns, which exist by name only after grouping. p: numbers rows by the
            // sort. Outer select: keeps the page, e.g. pageIndex 3 and pageSize 20 keep ranks 41
            // to 60.
            getgrid = "SELECT * FROM (SELECT *, ROW_NUMBER() OVER (Order by " + sortfield + " " + sortorder + ") as 'columnRank' FROM ( SELECT t.PK_Ticket, t.Ticket_ID, t.Gen_Type, t.Opened_DT, t.Assignee, t.Priority_ID, t.Summary, t.System_Name, t.IP_Address, t.Status_ID, t.Closed_DT, E.Event_Name, Cast(t.Modified_DT as datetime) as 'Modified_DT', t.Prev_Assignee, T.Estimated_Hours, (SELECT SUM(COALESCE(Hours_Spent,0)) FROM SMTicket_Comments WHERE Pk_Ticket = t.Pk_Ticket) AS 'Total_Hours_Spent', t.Est_Completion_Date, L.Location, t.Customer_Name, t.Customer_Email, t.Customer_WinLogin, t.RoomNumber, t.parent_TicketID, S.Name, C.Name as 'eventarea', C2.Name as 'eventdefinition', CASE WHEN Status_ID = 'C' THEN convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)/3600 / 24) +' Days '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)/3600 % 24) +' Hours '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)%3600/60)+' Minutes '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)%60)+' Seconds '  ELSE convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)/3600 / 24) +' Days '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)/3600 % 24) +' Hours '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)%3600/60)+' Minutes '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)%60)+' Seconds '  END as 'TimeRemaining'  " + names.ToString() + ", (SELECT TOP(1) act.comment from SMTicket_Comments act where act.Pk_Ticket = T.pk_ticket ORDER BY act.Modified_DT desc) as 'lastcomment'  FROM SMTickets T LEFT JOIN Sites S ON S.Site_ID = t.Site_ID LEFT JOIN SMEvents E on E.Event_ID = t.Event_ID LEFT JOIN AssetLocation L ON t.Suggested_Location = L.Location_ID LEFT JOIN SMEventCategories C ON C.ID = T.Event_Area_ID LEFT JOIN SMEventCategories C2 ON C2.ID = T.Event_Definition_ID left join CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT ta on ta.ticketid = t.pk_ticket left join customcontrol_response r on r.id = ta.responseid left join (select pk_ticket,label,      stuff((SELECT  ( ', ' + rv.value)         FROM CUSTOMCONTROL_RESPONSE_VALUES rv         WHERE rv.responseid = r.id          FOR XML PATH('')),1,1,'') [value]     from smtickets t     left join CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT ta on ta.ticketid = t.pk_ticket     left join customcontrol_response r on r.id = ta.responseid     left join CUSTOMCONTROL_RESPONSE_VALUES rv on rv.responseid = r.id     left join CUSTOMCONTROL c on c.id = r.customcontrolid     group by pk_ticket, r.id, label)cc on cc.pk_ticket = t.pk_ticket ";


            // The four variants differ only in whether sqlClause is appended and, outside search,
            // whether Parent_TicketID IS NULL is added when showOnlySubmittedTickets is set.
            if (!search)
            {
                if (sqlClause != string.Empty)
                {
                    // Rows are limited to managed sites and to locations and site names assigned
                    // to the user. AND binds tighter than OR, so events pass when classified for
                    // the user, or when unclassified and active.
                    getgrid = getgrid + " WHERE S.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid WHERE U.userid = @userid OR ec.eventID IS NULL AND SMEvents.IsActive = 1)) AND " + sqlClause + (showOnlySubmittedTickets ? " AND Parent_TicketID IS NULL" : "") + finalgroupby + ")q " + (sqlClauseCustom != string.Empty ? "WHERE " + sqlClauseCustom : "") + ")p WHERE columnRank BETWEEN ((@pageIndex - 1) * @pageSize) + 1 AND @pageIndex * @pageSize ";
                }
                else
                {
                    getgrid = getgrid + " WHERE S.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid WHERE U.userid = @userid OR ec.eventID IS NULL  AND SMEvents.IsActive = 1))  " + (showOnlySubmittedTickets ? " AND Parent_TicketID IS NULL" : "") + finalgroupby + ")q " + (sqlClauseCustom != string.Empty ? "WHERE " + sqlClauseCustom : "") + ")p WHERE columnRank BETWEEN ((@pageIndex - 1) * @pageSize) + 1 AND @pageIndex * @pageSize";
                }
            }
            else
            {
                if (sqlClause != string.Empty)
                {
                    getgrid = getgrid + " WHERE S.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid WHERE U.userid = @userid OR ec.eventID IS NULL AND SMEvents.IsActive = 1)) AND " + sqlClause + finalgroupby + ")q " + (sqlClauseCustom != string.Empty ? "WHERE " + sqlClauseCustom : "") + ")p WHERE columnRank BETWEEN ((@pageIndex - 1) * @pageSize) + 1 AND @pageIndex * @pageSize ";
                }
                else
                {
                    getgrid = getgrid + " WHERE S.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid WHERE U.userid = @userid OR ec.eventID IS NULL  AND SMEvents.IsActive = 1))" + finalgroupby + ")q " + (sqlClauseCustom != string.Empty ? "WHERE " + sqlClauseCustom : "") + ")p WHERE columnRank BETWEEN ((@pageIndex - 1) * @pageSize) + 1 AND @pageIndex * @pageSize";
                }

            }

            using (SqlCommand command = new SqlCommand(getgrid, conn))
            {
                command.Parameters.AddWithValue("userid", userid);
                command.Parameters.AddWithValue("pageIndex", pageIndex);
                command.Parameters.AddWithValue("pageSize", pageSize);
                command.Parameters.AddWithValue("sortColumn", sortfield);
                command.Parameters.AddWithValue("sortDirection", sortorder);
                // Only the search branch supplies a parameter with this name, matching the
                // @searchText used in its clause.
                if (param.ParameterName == "@searchText")
                {
                    command.Parameters.AddWithValue(param.ParameterName, param.Value);
                }
                // The adapter fills dt with the page's rows, including every pivoted
                // custom-control column, and the table is returned as filled.
                SqlDataAdapter oDataAdapter = new SqlDataAdapter(command);
                conn.Open();
                oDataAdapter.Fill(dt);
                conn.Close();
                return dt;
            }
            

        }

    }
    /// <summary>
    /// Stops the check on pages where a redirect makes no sense; a page type name such as
    /// noauth_aspx becomes noauth.aspx for the comparison.
    /// </summary>
    protected void refresherTimer_Tick(object sender, System.EventArgs e)
    {
        string pageName = this.Page.GetType().Name.Replace("_", ".").ToLower();
        if (pageName.Equals("noauth.aspx") || pageName.Equals("sessionend.aspx") || pageName.Equals("smerror.aspx"))
        {
            return;
        }
        
        else
        {
            try
            {
                // A missing value converts to DateTime.MinValue, and the later comparison with
                // null counts as greater, so a missing timeout also redirects.
                DateTime time = Convert.ToDateTime(Session[UserDetails.GetCurrentUserName() + "-timeout"]);
                if (DateTime.Now.CompareTo(Session[UserDetails.GetCurrentUserName() + "-timeout"]) > 0)
                {
                    // Storing -1 makes the conversion above throw on later ticks, and the empty
                    // catch then ends them without another redirect.
                    Session[UserDetails.GetCurrentUserName() + "-timeout"] = -1;
                    Response.Redirect("~/SessionEnd.aspx?ps=4");
                }
            }
            catch
            {

            }
        }
    }
}
