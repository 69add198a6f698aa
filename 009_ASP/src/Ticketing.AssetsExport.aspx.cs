/*
 * Builds the ticket list page's data: a paged SQL query over tickets, limited to what the current
 * user may see and widened with one pivoted column per active custom control, plus a matching
 * count query and a CSV download. LoadAssets reads page and sort state from hidden fields and
 * ViewState, fetches the pivot column list, runs the page query and the count query on one
 * connection, reorders result columns by the user's saved settings in Session, binds the repeater
 * and/or grid, and renders a page-number bar. ConvertSortDirectionToSql flips the direction kept
 * in ViewState["sortDirection"], which LoadAssets reads back. btnExportTickets_Click reruns the
 * filter, gathers the filtered ticket ids and writes one CSV line per row that
 * Ticket.FetchFormattedTicketInfo returns, with headings from TranslateColumnHeadings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Hosting;
using System.Web.Script.Services;
using System.Web.Services;
using System.Web.SessionState;
using CannedText;
using UserSettings;
public partial class Ticketing : System.Web.UI.Page
{
    #region Methods

/// <summary>
/// sqlClause is spliced into the inner WHERE after an "AND", and sqlClauseCustom becomes a WHERE
/// over the inner result q. Both are compared with string.Empty, so a null argument takes the
/// non-empty branch. param must not be null because its ParameterName is read. When search is true,
/// the collapse-child-tickets filter is left out of both queries.
/// </summary>
public void LoadAssets(string sqlClause, string sqlClauseCustom, SqlParameter param, bool search)
  {
    // This flag only takes effect in the two branches where search is false.
    bool collapseCheckbox = false;
    if (cbCollapseChildTickets.Checked)
      collapseCheckbox = true;

    string pageNumber = hdnPageIndex.Value;
    int pageIndex = 1;
    // TryParse yields 0 on empty or non-numeric input, so "" or "abc" ends up as page 1 through
    // the check below. Negative numbers are not adjusted: with -2 and a page size of 25 the window
    // is ranks -74 to -50, which matches no rows.
    int.TryParse(pageNumber, out pageIndex);
    if (pageIndex == 0)
    {
      pageIndex = 1;
    }

    // sortDirection takes the sort field and sortColumn takes the direction, and the rest of the
    // method uses them in that sense. Both ViewState entries must be set, or ToString throws.
    string sortDirection = this.ViewState["sortField"].ToString();
    string sortColumn = this.ViewState["sortDirection"].ToString();
    // Any direction other than ASC or DESC, in any case, becomes empty, so the ORDER BY falls back
    // to SQL Server's default ascending order.
    if (sortColumn.ToUpper() != "ASC" && sortColumn.ToUpper() != "DESC")
    {
      sortColumn = string.Empty;
    }
    
    // eventarea and eventdefinition are aliases produced by the inner select, so they are used
    // unbracketed as column names of q.
    if (sortDirection == "eventarea")
    { }
    else if (sortDirection == Resources.SMResources.NameText)
    {
      // When the field equals the localized name heading, the site name column S.Name is sorted.
      // It appears in q as Name.
      sortDirection = "[Name]";
    }
    else if (sortDirection == "eventdefinition")
    { }
    else if (sortDirection == "TimeRemaining")
    {
      // The displayed TimeRemaining is text such as "1 Days 2 Hours ...", which would sort
      // character by character. Sorting uses the raw seconds instead, counted from Closed_DT for
      // closed tickets and from now for open ones.
      sortDirection = "CASE WHEN Status_ID = 'C' THEN DateDiff(s, Closed_DT, Est_Completion_Date) ELSE DateDiff(s, GETDATE(), Est_Completion_Date) END ";
    }
    else if (sortDirection.ToLower() == "ip_address")
    {
      switch (sortColumn.ToLower())
      {
        case "desc": sortDirection = 
          "CASE WHEN [IP_Address] IS NULL THEN 1 END, " +
          "CASE WHEN IP_Address = '' THEN 1 ELSE 0 END, " +
          "CAST(PARSENAME([IP_Address], 4) AS INT) desc, " +
          "CAST(PARSENAME([IP_Address], 3) AS INT) desc, " +
          "CAST(PARSENAME([IP_Address], 2) AS INT) desc, " +
          "CAST(PARSENAME([IP_Address], 1) AS INT) ";
          break;
        case "asc": sortDirection = "CASE WHEN [IP_Address] IS NULL THEN 1 END, " +
          "CASE WHEN IP_Address = '' THEN 1 ELSE 0 END, " +
          "CAST(PARSENAME([IP_Address], 4) AS INT), " +
          "CAST(PARSENAME([IP_Address], 3) AS INT), " +
          "CAST(PARSENAME([IP_Address], 2) AS INT), " +
          "CAST(PARSENAME([IP_Address], 1) AS INT) "; 
          break;
        // An empty direction reaches this branch and gives a fully ascending octet order.
        default: sortDirection = "CASE WHEN [IP_Address] IS NULL THEN 1 END, " +
           "CASE WHEN IP_Address = '' THEN 1 ELSE 0 END, " +
           "CAST(PARSENAME([IP_Address], 4) AS INT), " +
           "CAST(PARSENAME([IP_Address], 3) AS INT), " +
           "CAST(PARSENAME([IP_Address], 2) AS INT), " +
           "CAST(PARSENAME([IP_Address], 1) AS INT) "; 
           break;
      }
    }
    else
    {
      // Any other field is treated as a column name and bracket-quoted with "]" doubled, so a
      // value a]b becomes [a]]b].
      sortDirection = "[" + sortDirection.Replace("]", "]]") + "]";
    }

    using (SqlConnection conn = new SqlConnection(Globals.ConnString))
    {
      // For every distinct active custom control label shown for productid 2, this builds " ,
      // Min(Case cc.label WHEN 'label' THEN cc.value END) [label]". Quotes in labels are doubled
      // and QUOTENAME brackets the alias. FOR XML PATH joins the pieces and STUFF drops the
      // leading space, so the result starts with a comma and can follow the TimeRemaining column
      // directly.
      SqlCommand sqlCmd1 = new SqlCommand("select STUFF(( SELECT " +
                                          "distinct " +
                                          "' , Min(Case cc.label WHEN ''' +  REPLACE(label, '''', '''''')  + ''' THEN cc.value END) ' +  QUOTENAME(label) " +
                                          "FROM CUSTOMCONTROL LEFT JOIN CUSTOMCONTROL_PRODUCTDISPLAY cd ON cd.customcontrolid = CUSTOMCONTROL.id WHERE cd.productid = 2 AND CUSTOMCONTROL.isactive = 1 " +
                                          "FOR XML PATH(''), TYPE " +
                                          " ).value('.', 'NVARCHAR(MAX)') " +
                                          ",1,1,'')", conn);
      conn.Open();
      // With no matching labels the scalar is DBNull, and its ToString is empty, so no pivot
      // columns are added.
      object pivotColumns = sqlCmd1.ExecuteScalar();
      conn.Close();

      // Every non-aggregated selected column is listed here. This makes the MIN pivot expressions
      // fold the several cc rows of one ticket into a single row per ticket. Adding a column to
      // the select list also requires adding it here.
      const string sqlClausePivotGroupBy = " GROUP BY t.PK_Ticket,t.Ticket_ID, t.Gen_Type, t.Opened_DT, t.Assignee, t.Priority_ID, t.Summary, " +
                                            "t.System_Name, t.IP_Address, t.Status_ID, t.Closed_DT, E.Event_Name, t.Modified_DT, t.Prev_Assignee, T.Estimated_Hours," +
                                            "t.Est_Completion_Date, L.Location, t.Customer_Name, t.Customer_Email, t.Customer_WinLogin, " +
                                            "t.RoomNumber, t.parent_TicketID, S.Name, C.Name , C2.Name ";

      int userId = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
      DataTable dt = new DataTable();
      string sqlCmd;
      // The query has three layers. The inner select, aliased q, filters and groups the tickets.
      // The middle select numbers q's rows with ROW_NUMBER in the chosen order. The outer select p
      // keeps one page. The sort expression and direction are spliced in as text, not bound.
      // TimeRemaining splits a seconds count: 90061 s gives 25 h, so 1 day and 1 hour, then 61 s
      // remaining gives 1 minute and 1 second. Past estimates give negative parts. The joined
      // subquery cc yields one row per ticket and label, with values joined by ", ".
      string sqlClauseSortColumn = "SELECT * FROM (SELECT *, ROW_NUMBER() OVER (Order by " + sortDirection + " " + sortColumn + ") as 'columnRank' " +
                                    "FROM ( " +
                                    "SELECT t.PK_Ticket, t.Ticket_ID, t.Gen_Type, t.Opened_DT, t.Assignee, t.Priority_ID, t.Summary, " +
                                    "t.System_Name, t.IP_Address, t.Status_ID, t.Closed_DT, E.Event_Name, t.Modified_DT, t.Prev_Assignee, T.Estimated_Hours, " +
                                    "(SELECT SUM(COALESCE(Hours_Spent,0)) FROM SMTicket_Comments WHERE Pk_Ticket = t.Pk_Ticket) AS 'Total_Hours_Spent', " +
                                    "t.Est_Completion_Date, L.Location, t.Customer_Name, t.Customer_Email, t.Customer_WinLogin, " +
                                    "t.RoomNumber, t.parent_TicketID, S.Name, C.Name as 'eventarea', C2.Name as 'eventdefinition', CASE WHEN Status_ID = 'C' THEN " +
                                    /*Closed Ticket Time Diff */"convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)/3600 / 24) +' Days '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)/3600 % 24) +' Hours '+ " +
                                    "convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)%3600/60)+' Minutes '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)%60)+' Seconds ' " +
                                    " ELSE " +
                                    /*Open Ticket Time Diff */"convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)/3600 / 24) +' Days '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)/3600 % 24) +' Hours '+ " +
                                    "convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)%3600/60)+' Minutes '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)%60)+' Seconds ' " +
                                    " END as 'TimeRemaining'  " + 
                                    "" + pivotColumns.ToString()+ "" +
                                    " FROM SMTickets T " +
                                    "LEFT JOIN Sites S ON S.Site_ID = t.Site_ID " +
                                    "LEFT JOIN SMEvents E on E.Event_ID = t.Event_ID " +
                                    "LEFT JOIN AssetLocation L ON t.Suggested_Location = L.Location_ID " +
                                    "LEFT JOIN SMEventCategories C ON C.ID = T.Event_Area_ID " +
                                    "LEFT JOIN SMEventCategories C2 ON C2.ID = T.Event_Definition_ID "+
                                    "left join CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT ta on ta.ticketid = t.pk_ticket "+
                                    "left join customcontrol_response r on r.id = ta.responseid "+
                                    "left join (select pk_ticket,label, "+
                                    "      stuff((SELECT " +
                                    " ( ', ' + rv.value) " +
                                    "        FROM CUSTOMCONTROL_RESPONSE_VALUES rv " +
                                    "        WHERE rv.responseid = r.id FOR " +
                                    " XML PATH('')),1,1,'') [value] " +
                                    "    from smtickets t " +
                                    "    left join CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT ta on ta.ticketid = t.pk_ticket " +
                                    "    left join customcontrol_response r on r.id = ta.responseid " +
                                    "    left join CUSTOMCONTROL_RESPONSE_VALUES rv on rv.responseid = r.id " +
                                    "    left join CUSTOMCONTROL c on c.id = r.customcontrolid " +
                                    "    group by pk_ticket, r.id, label " +
                                    ")cc on cc.pk_ticket = t.pk_ticket ";
      // There are four variants. A search skips the collapse filter, and an empty sqlClause skips
      // its "AND". The count query below repeats the same branching and has to stay identical, or
      // the pager will disagree with the listed rows.
      if (!search)
      {
        if (sqlClause != string.Empty)
        {
          #region test
          // Rows are kept only for managed sites, for locations assigned to the user or no
          // location, and for sites assigned to the user. Events must fall in the user's
          // classifications, or be unclassified events. Because AND binds tighter than OR,
          // IsActive only constrains the unclassified events. Page 3 at size 25 keeps ranks 51 to
          // 75.
          sqlCmd = sqlClauseSortColumn + " WHERE S.IsManaged = 1 " +
                   "AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) " +
                   "AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) " +
                    "AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID " +
                                            " LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid " +
                                            " WHERE U.userid = @userid OR ec.eventID IS NULL AND SMEvents.IsActive = 1)) " +
                    "AND " + sqlClause +
                   (collapseCheckbox ? " AND Parent_TicketID IS NULL" : "") + sqlClausePivotGroupBy + ")q " +
                   (sqlClauseCustom != string.Empty ? "WHERE " + sqlClauseCustom : "") +
                   ")p WHERE columnRank BETWEEN ((@pageIndex - 1) * @pageSize) + 1 AND @pageIndex * @pageSize ";
          #endregion
        }
        else
        {
          #region test
          // Same as the branch above, without a caller-supplied clause.
          sqlCmd = sqlClauseSortColumn + " WHERE S.IsManaged = 1 " +
                   "AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) " +
                   "AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) " +
                   "AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID " +
                                            " LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid " +
                                            " WHERE U.userid = @userid OR ec.eventID IS NULL  AND SMEvents.IsActive = 1)) " +
                   (collapseCheckbox ? " AND Parent_TicketID IS NULL" : "") + sqlClausePivotGroupBy + ")q " +
                   (sqlClauseCustom != string.Empty ? "WHERE " + sqlClauseCustom : "") +
                   ")p WHERE columnRank BETWEEN ((@pageIndex - 1) * @pageSize) + 1 AND @pageIndex * @pageSize";
          #endregion
        }
      }
      else
      {
        if (sqlClause != string.Empty)
        {
          #region test
          // The search variant with a clause. Child tickets are kept even when the collapse box is
          // checked.
          sqlCmd = sqlClauseSortColumn + " WHERE S.IsManaged = 1 " +
                   "AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) " +
                   "AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) " +
                   "AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID " +
                                            " LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid " +
                                            " WHERE U.userid = @userid OR ec.eventID IS NULL AND SMEvents.IsActive = 1)) " +
                   "AND " + sqlClause +
                   sqlClausePivotGroupBy + ")q " +
                   (sqlClauseCustom != string.Empty ? "WHERE " + sqlClauseCustom : "") +
                   ")p WHERE columnRank BETWEEN ((@pageIndex - 1) * @pageSize) + 1 AND @pageIndex * @pageSize ";
          #endregion
        }
        else
        {
          #region test
          // The search variant without a clause. Only the access filters apply.
          sqlCmd = sqlClauseSortColumn + " WHERE S.IsManaged = 1 " +
                   "AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) " +
                   "AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) " +
                   "AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID " +
                                            " LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid " +
                                            " WHERE U.userid = @userid OR ec.eventID IS NULL  AND SMEvents.IsActive = 1))" + sqlClausePivotGroupBy + ")q " +
                   (sqlClauseCustom != string.Empty ? "WHERE " + sqlClauseCustom : "") +
                   ")p WHERE columnRank BETWEEN ((@pageIndex - 1) * @pageSize) + 1 AND @pageIndex * @pageSize";
          #endregion
        }
      }

      SqlCommand dCmd = new SqlCommand(sqlCmd, conn);
      dCmd.Parameters.AddWithValue("userid", userId);
      dCmd.Parameters.AddWithValue("pageIndex", pageIndex);
      // The page size is bound as the dropdown's string value and is used in arithmetic inside the
      // BETWEEN bounds.
      dCmd.Parameters.AddWithValue("pageSize", ddlLimit.SelectedValue);
      dCmd.Parameters.AddWithValue("sortColumn", this.ViewState["sortField"].ToString());
      dCmd.Parameters.AddWithValue("sortDirection", sortColumn);
      // A parameter with any other name is not attached. Text in sqlClause or sqlClauseCustom can
      // therefore only reference @searchText, @userid, @pageIndex and @pageSize.
      if (param.ParameterName == "@searchText")
      {
        dCmd.Parameters.AddWithValue(param.ParameterName, param.Value);
      }
      SqlDataAdapter adap = new SqlDataAdapter(dCmd);
      conn.Open();
      adap.Fill(dt);
      conn.Close();

      // This repeats the inner select, joins and pivot columns of the page query, so its filters
      // and GROUP BY give the same set of tickets. COUNT over the grouped q returns the total
      // across all pages, skipping rows whose Ticket_ID is NULL.
      string sqlCmdCount = "SELECT Count(Ticket_ID) FROM ( " +
                           "SELECT t.PK_Ticket, t.Ticket_ID, t.Gen_Type, t.Opened_DT, t.Assignee, t.Priority_ID, t.Summary, " +
                           "t.System_Name, t.IP_Address, t.Status_ID, t.Closed_DT, E.Event_Name, t.Modified_DT, t.Prev_Assignee, T.Estimated_Hours, " +
                           " (SELECT SUM(COALESCE(Hours_Spent,0)) FROM SMTicket_Comments WHERE Pk_Ticket = t.Pk_Ticket) AS 'Total_Hours_Spent', " +
                           "t.Est_Completion_Date, L.Location, t.Customer_Name, t.Customer_Email, t.Customer_WinLogin, " +
                           "t.RoomNumber, t.parent_TicketID, S.Name, C.Name as 'eventarea', C2.Name as 'eventdefinition', CASE WHEN Status_ID = 'C' THEN " +
                           /*Closed Ticket Time Diff */"convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)/3600 / 24) +' Days '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)/3600 % 24) +' Hours '+ " +
                           "convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)%3600/60)+' Minutes '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)%60)+' Seconds ' " +
                           " ELSE " +
                           /*Open Ticket Time Diff */"convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)/3600 / 24) +' Days '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)/3600 % 24) +' Hours '+ " +
                           "convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)%3600/60)+' Minutes '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)%60)+' Seconds ' " +
                           " END as 'TimeRemaining'  " +
                           "" + pivotColumns.ToString()+
                           " FROM SMTickets T " +
                           "LEFT JOIN Sites S ON S.Site_ID = t.Site_ID " +
                           "LEFT JOIN SMEvents E on E.Event_ID = t.Event_ID " +
                           "LEFT JOIN AssetLocation L ON t.Suggested_Location = L.Location_ID " +
                           "LEFT JOIN SMEventCategories C ON C.ID = T.Event_Area_ID " +
                           "LEFT JOIN SMEventCategories C2 ON C2.ID = T.Event_Definition_ID "+
                                    "left join CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT ta on ta.ticketid = t.pk_ticket "+
                                    "left join customcontrol_response r on r.id = ta.responseid "+
                                    "left join (select pk_ticket,label, "+
                                    "      stuff((SELECT " +
                                    " ( ', ' + rv.value) " +
                                    "        FROM CUSTOMCONTROL_RESPONSE_VALUES rv " +
                                    "        WHERE rv.responseid = r.id FOR " +
                                    " XML PATH('')),1,1,'') [value] " +
                                    "    from smtickets t " +
                                    "    left join CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT ta on ta.ticketid = t.pk_ticket " +
                                    "    left join customcontrol_response r on r.id = ta.responseid " +
                                    "    left join CUSTOMCONTROL_RESPONSE_VALUES rv on rv.responseid = r.id " +
                                    "    left join CUSTOMCONTROL c on c.id = r.customcontrolid " +
                                    "    group by pk_ticket, r.id, label " +
                                    ")cc on cc.pk_ticket = t.pk_ticket ";
      // The branching mirrors the page query exactly, minus the ranking and page window.
      if (!search)
      {
        if (sqlClause != string.Empty)
        {
          #region test
          sqlCmdCount = sqlCmdCount + " WHERE S.IsManaged = 1 " +
                   "AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) " +
                   "AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) " +
                    "AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID " +
                                            " LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid " +
                                            " WHERE U.userid = @userid OR ec.eventID IS NULL AND SMEvents.IsActive = 1)) " +
                    "AND " + sqlClause +
                   (collapseCheckbox ? " AND Parent_TicketID IS NULL" : "") + sqlClausePivotGroupBy + ")q" +
                   (sqlClauseCustom != string.Empty ? " WHERE " + sqlClauseCustom : "")+
                    "";
          #endregion
        }
        else
        {
          #region test
          sqlCmdCount = sqlCmdCount + " WHERE S.IsManaged = 1 " +
                   "AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) " +
                   "AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) " +
                    "AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID " +
                                            " LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid " +
                                            " WHERE U.userid = @userid OR ec.eventID IS NULL AND SMEvents.IsActive = 1)) " +
                   (collapseCheckbox ? " AND Parent_TicketID IS NULL" : "") + sqlClausePivotGroupBy + ")q" +
                   (sqlClauseCustom != string.Empty ? " WHERE " + sqlClauseCustom : "")+
                    "";
          #endregion
        }
      }
      else
      {
        if (sqlClause != string.Empty)
        {
          #region test
          sqlCmdCount = sqlCmdCount + " WHERE S.IsManaged = 1 " +
                   "AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) " +
                   "AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) " +
                    "AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID " +
                                            " LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid " +
                                            " WHERE U.userid = @userid OR ec.eventID IS NULL AND SMEvents.IsActive = 1)) " +
                    "AND " + sqlClause +
                   sqlClausePivotGroupBy + ")q" +
                   (sqlClauseCustom != string.Empty ? " WHERE " + sqlClauseCustom : "") +
                   "";
          #endregion
        }
        else
        {
          #region test
          sqlCmdCount = sqlCmdCount + " WHERE S.IsManaged = 1 " +
                   "AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) " +
                   "AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) " +
                    "AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID " +
                                            " LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid " +
                                            " WHERE U.userid = @userid OR ec.eventID IS NULL AND SMEvents.IsActive = 1))" + sqlClausePivotGroupBy + ")q" +
                   (sqlClauseCustom != string.Empty ? " WHERE " + sqlClauseCustom : "") +
                   "";
          #endregion
        }
      }

      SqlCommand dCmdCount = new SqlCommand(sqlCmdCount, conn);
      dCmdCount.Parameters.AddWithValue("userid", userId);
      dCmdCount.Parameters.AddWithValue("pageIndex", pageIndex);
      dCmdCount.Parameters.AddWithValue("pageSize", ddlLimit.SelectedValue);
      dCmdCount.Parameters.AddWithValue("sortColumn", this.ViewState["sortField"].ToString());
      if (param.ParameterName == "@searchText")
      {
        dCmdCount.Parameters.AddWithValue(param.ParameterName, param.Value);
      }
      int ticketCount = 0;
      conn.Open();
      object ticketCountObject = dCmdCount.ExecuteScalar();
      conn.Close();
      // If no value comes back, the count stays 0, which yields an empty pager below.
      if (ticketCountObject != null)
      {
        ticketCount = Convert.ToInt32(ticketCountObject);
      }

      // The label shows the full match count, not the number of rows on this page.
      lblAssetCount.Text = ticketCount.ToString();
      upAssetCount.Update();

      lblfilterString.Text = GetFilterString(); ;
      upFilterString.Update();
      // If the user has no saved columns, the default column table is assigned as the user's
      // columns. Session["UserSettings"] must hold a UserSettings object, or the cast yields null
      // and this line throws.
      if ((HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.Rows.Count == 0)
      {
          (HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns =
            (HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtDefaultColumns;
      }
      // A displayColumnID of -1 or less marks a custom control column, named through
      // customcontrolid. Other IDs map through the DisplayColumn enum. The saved position is
      // shifted by one, so position 0 becomes ordinal 1. Columns absent from the result are
      // skipped.
      foreach (DataRow dr in (HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.Rows)
      {
        string columnName = string.Empty;
        if (Convert.ToInt32(dr["displayColumnID"]) <= -1)
          columnName = UserSettings.Ticketing.Ticketing.FetchCustomControlName(Convert.ToInt32(dr["customcontrolid"]));
        else
          columnName = UserSettings.Ticketing.Ticketing.FetchDisplayColumnDbName((UserSettings.Ticketing.Ticketing.DisplayColumn)dr["displayColumnID"]);
        int position = Convert.ToInt32(dr["position"]);
        if (dt.Columns.Contains(columnName))
          dt.Columns[columnName].SetOrdinal(position + 1);
      }

      // The view has no filter or sort of its own. Each ToTable call below builds a separate table
      // from it.
      DataView dataView = dt.DefaultView;

      // hdnIsMobile "1" binds only the repeater. An empty value binds both the repeater and the
      // grid. Any other value binds only the grid.
      if (hdnIsMobile.Value == "1")
      {
          rptTicketList.DataSource = null;
          rptTicketList.DataSource = dataView.ToTable();
          rptTicketList.DataBind();
      }
      else if (hdnIsMobile.Value == "")
      {
        rptTicketList.DataSource = dataView.ToTable();
        rptTicketList.DataBind();

        gvTicketsMain.DataSource = dataView.ToTable();
        gvTicketsMain.DataBind();
      }
      else
      {
        gvTicketsMain.DataSource = dataView.ToTable();
        gvTicketsMain.DataBind();
      }

      // A stored scroll height takes priority. Otherwise desktop views use the window height
      // field, and mobile views leave the height unset.
      if (hdnScrollAreaHeight.Value != string.Empty)
      {
        scrollarea.Style.Add("height", hdnScrollAreaHeight.Value + "px");
      }
      else
      {
        if (hdnIsMobile.Value == "1")
        {
        }
        else
          scrollarea.Style.Add("height", windowheight.Value + "px");
      }

      StringBuilder sb = new StringBuilder();
      sb.Append("<td>");
      sb.Append("<nav><ul class='pagination'>");
      // This is ceiling division. 101 tickets at 25 per page gives 4 full pages plus 1 for the
      // remainder, so 5 links. A page size of 0 would throw DivideByZeroException.
      int pageNavCount = (ticketCount / Convert.ToInt32(ddlLimit.SelectedValue)) + ((ticketCount % Convert.ToInt32(ddlLimit.SelectedValue)) > 0 ? 1 : 0);
      for (int i = 0; i < pageNavCount; i++)
      {
        // Links are numbered from 1, and the one equal to pageIndex gets the "active" class.
        sb.Append("<li><a href='#' runat='server' class='" + ((i + 1) == pageIndex ? "active" : "") + "'>" + (i + 1) + "</a></li>");
      }
      sb.Append("</ul></nav>");
      sb.Append("</td>");
      // The pager markup is assigned as text and its update panel is refreshed along with the
      // ticket list.
      gvTicketsMainPager.Text = sb.ToString();
      upTicketsMain.Update();
    }
  }

  /// <summary>
  /// Toggles the stored direction and saves it back to ViewState. A missing entry yields "ASC",
  /// "ASC" yields "DESC" and "DESC" yields "ASC". Any other stored value, including an empty one,
  /// yields empty, and an empty stored value stays empty on later calls. LoadAssets reads this
  /// entry as its sort direction.
  /// </summary>
  private string ConvertSortDirectionToSql()
  {
    string newSortDirection = string.Empty;
    string sortField = string.Empty;
    if (this.ViewState["sortDirection"] != null)
    {
      sortField = this.ViewState["sortDirection"].ToString();

      switch (sortField)
      {
        case "ASC":
          newSortDirection = "DESC";
          break;

        case "DESC":
          newSortDirection = "ASC";
          break;
      }
    }
    else
    {
      newSortDirection = "ASC";
    }

    this.ViewState["sortDirection"] = newSortDirection;

    return newSortDirection;
  }

  /// <summary>
  /// Maps database column names to localized headings for the CSV export. Matching is exact and
  /// case-sensitive. Any other name is returned unchanged, so custom control labels appear as they
  /// are.
  /// </summary>
  protected static string TranslateColumnHeadings(string s)
  {
    string ColumnName = s;
    switch (s)
    {
      case "PK_Ticket":
        ColumnName = Resources.SMResources.TicketingTicketIDColumnHeading;
        break;
      case "Gen_Type":
        ColumnName = Resources.SMResources.GenerationTypeText;
        break;
      case "Name":
        ColumnName = Resources.SMResources.SiteNameText;
        break;
      case "Opened_DT":
        ColumnName = Resources.SMResources.TicketingOpenDateColumnHeading;
        break;
      case "Assignee":
        ColumnName = Resources.SMResources.AssigneeText;
        break;
      case "Priority_ID":
        ColumnName = Resources.SMResources.Admin_TixAndEvts_PriorityText;
        break;
      case "Summary":
        ColumnName = Resources.SMResources.SMDashboard_SummaryText;
        break;
      case "System_Name":
        ColumnName = Resources.SMResources.AssetManagementAssetName;
        break;
      case "IP_Address":
        ColumnName = Resources.SMResources.IPAddressText;
        break;
      case "Status_ID":
        ColumnName = Resources.SMResources.StatusText;
        break;
      case "Closed_DT":
        ColumnName = Resources.SMResources.KnowledgeBase_DateClosedText;
        break;
      case "Event_Name":
        ColumnName = Resources.SMResources.EventNameText;
        break;
      case "Area":
        ColumnName = Resources.SMResources.EventAreaText;
        break;
      case "Definition":
        ColumnName = Resources.SMResources.EventDefinitionText;
        break;
      case "Modified_DT":
        ColumnName = Resources.SMResources.Ticketing_ModifiedDate;
        break;
      case "Prev_Assignee":
        ColumnName = Resources.SMResources.PreviousAssigneesText;
        break;
      case "Estimated_Hours":
        ColumnName = Resources.SMResources.ServiceLevelAgreementText;
        break;
      case "Total_Hours_Spent":
        ColumnName = Resources.SMResources.TotalTimeSpentText;
        break;
      case "Est_Completion_Date":
        ColumnName = Resources.SMResources.TicketingEstCompletionDate;
        break;
      case "Location":
        ColumnName = Resources.SMResources.LocationText;
        break;
      case "Customer_Name":
        ColumnName = Resources.SMResources.TicketingCustName;
        break;
      case "Customer_Email":
        ColumnName = Resources.SMResources.TicketingCustEmail;
        break;
      case "Customer_WinLogin":
        ColumnName = Resources.SMResources.Ticketing_CustomerWinLogin;
        break;
      case "RoomNumber":
        ColumnName = Resources.SMResources.SelfService_1_RoomNumber;
        break;
      case "parent_TicketID":
        ColumnName = Resources.SMResources.Ticketing_ParentTicket;
        break;
      case "TimeRemaining":
        ColumnName = Resources.SMResources.TimeRemainingText;
        break;
      default:
        ColumnName = s;
        break;
    }

    return ColumnName;
  }

    /// <summary>
    /// Sets the response up as a buffered CSV attachment named Tickets.csv before any data is
    /// gathered. Buffering holds the output until the Flush below.
    /// </summary>
    protected void btnExportTickets_Click(object sender, EventArgs e)
    {
        ThreadStart ts = new ThreadStart(generateReportData);
        Thread t = new Thread(ts);
        Response.Clear();
        Response.ClearContent();
        Response.ClearHeaders();
        Response.Buffer = true;
        Response.AppendHeader("content-disposition", "attachment;filename=Tickets.csv");
        Response.Charset = "";
        Response.ContentType = "text/csv";

        // Reapplies the current filters with no sender, so getFilteredTickets sees the same ticket
        // set as the list.
        btnFilterAssets_OnClick(null, EventArgs.Empty);

        gvTicketsMain.AllowPaging = false;
        gvTicketsMain.DataBind();

        // The order of these ids sets the order of the CSV rows.
        List<int> ticketIds = getFilteredTickets();

        StringBuilder sb = new StringBuilder();
        string filterString = GetFilterString();

        DataTable headerDt = new DataTable();
        // Only the column names of this result are used for the header line. Each heading,
        // including the last, is followed by a comma, and headings are written without the quoting
        // applied to data cells.
        headerDt = Ticket.FetchFormattedTicketInfo("-1");
        for (int i = 0; i < headerDt.Columns.Count; i++)
        {
            sb.Append(TranslateColumnHeadings(headerDt.Columns[i].ToString()) + ',');
        }

        sb.Append("\r\n");

        // FetchFormattedTicketInfo is called once per id. An id that returns no rows adds nothing
        // to the file.
        for (int j = 0; j < ticketIds.Count; j++)
        {
            int id = ticketIds[j];
            DataTable dt = new DataTable();
            dt = Ticket.FetchFormattedTicketInfo(id.ToString());
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    for (int c = 0; c < dt.Columns.Count; c++)
                    {
                        object content = row[c];
                        // A DBNull cell is not null, so it passes this check, and its text is
                        // empty.
                        if (content != null)
                        {
                            DateTime value;
                            // Values that parse as dates in the current culture and equal
                            // 1900-01-01 00:00 are written as empty cells.
                            if (DateTime.TryParse(content.ToString(), out value))
                            {
                                DateTime date = new DateTime(1900, 1, 1, 0, 0, 0);
                                if (value == date)
                                {
                                    content = string.Empty;
                                }
                            }
                            // Embedded quotes are doubled before the wrapping below. Doing it
                            // after would double the wrapper quotes as well. For example, He said
                            // "hi", ok becomes "He said ""hi"", ok".
                            if (content.ToString().Contains("\""))
                            {
                                content = content.ToString().Replace("\"", "\"\"");
                            }
                            if (content.ToString().Contains(",") || content.ToString().Contains("\""))
                            {
                                content = string.Format("\"{0}\"", content);
                            }
                            // Line feeds become spaces after quoting. Carriage returns are left as
                            // they are, so "a\r\nb" becomes "a\r b".
                            if (content.ToString().Contains("\n"))
                            {
                                content = content.ToString().Replace('\n', ' ');
                            }
                        }
                        // Every cell is followed by a comma, so each CSV line ends with a trailing
                        // comma.
                        sb.Append(Convert.ToString(content) + ',');
                    }
                    //Add new line.
                    sb.Append("\r\n");
                }
            }
        }
        //Download the CSV file.
        Response.Output.Write(sb.ToString());
        // Flush sends the buffered CSV. Response.End then stops the request so no page markup is
        // added to the file.
        Response.Flush();
        Response.End();
    }

    #endregion
}
