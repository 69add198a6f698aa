/*
 * Builds one page of the ticket list for the current user and binds it to the screen. LoadAssets
 * reads the page number from a hidden field, the sort field and direction from session, and the
 * collapse-child-tickets checkbox. It then assembles two SQL statements that share the same joins,
 * access filters and grouping: one returns only the requested page, ranked by ROW_NUMBER, and the
 * other counts every matching ticket. Custom-control columns are discovered at run time and
 * spliced into both statements. The result's columns are reordered to the user's saved layout and
 * bound to a repeater (mobile) or a grid, and the page totals go to hidden fields before the
 * update panels refresh.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using System.Web.Mail;
using System.DirectoryServices;
using System.Web.UI.WebControls.WebParts;
using System.Web.Security;
using AjaxControlToolkit;

using System.Net.Mail;
using System.Net.Mime;

public partial class Ticketing_ticketing : System.Web.UI.Page {
    public void LoadAssets(string sqlClause, string sqlClauseCustom, SqlParameter param, bool search) {
        // The checkbox only matters when search is false, because the search branches below never
        // add the Parent_TicketID filter.
        bool hideChildTickets = false;
        if (cbCollapseChildTickets.Checked) {
            hideChildTickets = true;
        }

        string tmppagenum = hdnPageIndex.Value;
        int pageNum = 1;

        // On failure TryParse overwrites the initial 1 with 0, which is why zero is mapped back to
        // page 1 below; only zero is replaced.
        Int32.TryParse(tmppagenum, out pageNum);
        if (pageNum == 0)
            pageNum = 1;

        // Both session keys must already be set, since ToString on a missing entry throws.
        string sortColumn = Session["sortField"].ToString();
        string sortOrder = Session["sortDirection"].ToString();
        // The direction is forced to the literal "asc" or "desc" because it is concatenated
        // straight into the ORDER BY text.
        sortOrder = sortOrder.ToLower() == "desc" ? "desc" : "asc";

        // eventarea and eventdefinition are aliases defined in the inner SELECT; the ROW_NUMBER
        // ranks that derived table, so the aliases can be used as sort keys there.
        if (sortColumn == "eventarea") {
            sortColumn = "eventarea";
        }
        else if (sortColumn == Resources.SMResources.NameText) {
            sortColumn = "[Name]";
        }
        else if (sortColumn == "eventdefinition") {
            sortColumn = "eventdefinition";
        }
        else if (sortColumn == "TimeRemaining") {
            // Sorts on raw seconds rather than the displayed "x Days y Hours" text, which would
            // otherwise order as strings. Closed tickets are measured from Closed_DT, open ones
            // from now, and sortOrder is appended after this expression.
            sortColumn = "CASE WHEN Status_ID = 'C' THEN DateDiff(s, Closed_DT, Est_Completion_Date) ELSE DateDiff(s, GETDATE(), Est_Completion_Date) END ";
        }
        else if (sortColumn.ToLower() == "ip_address") {
            switch (sortOrder.ToLower()) {
                case "desc":
                    sortColumn = "CASE WHEN [IP_Address] IS NULL THEN 1 END, CASE WHEN IP_Address = '' THEN 1 ELSE 0 END, CAST(PARSENAME([IP_Address], 4) AS INT) desc, CAST(PARSENAME([IP_Address], 3) AS INT) desc, CAST(PARSENAME([IP_Address], 2) AS INT) desc, CAST(PARSENAME([IP_Address], 1) AS INT) ";
                    break;
                case "asc":
                    sortColumn = "CASE WHEN [IP_Address] IS NULL THEN 1 END, CASE WHEN IP_Address = '' THEN 1 ELSE 0 END, CAST(PARSENAME([IP_Address], 4) AS INT), CAST(PARSENAME([IP_Address], 3) AS INT), CAST(PARSENAME([IP_Address], 2) AS INT), CAST(PARSENAME([IP_Address], 1) AS INT) ";
                    break;
                default:
                    sortColumn = "CASE WHEN [IP_Address] IS NULL THEN 1 END, CASE WHEN IP_Address = '' THEN 1 ELSE 0 END, CAST(PARSENAME([IP_Address], 4) AS INT), CAST(PARSENAME([IP_Address], 3) AS INT), CAST(PARSENAME([IP_Address], 2) AS INT), CAST(PARSENAME([IP_Address], 1) AS INT) ";
                    break;
            }
        }
        else {
            // Any other field is quoted as one identifier, with ] doubled; for example Ticket_ID
            // becomes [Ticket_ID] and a]b becomes [a]]b].
            sortColumn = "[" + sortColumn.Replace("]", "]]") + "]";
        }

        using (SqlConnection con = new SqlConnection(Globals.ConnString)) {
            // Builds the custom-control select list. Each distinct active label linked to product
            // 2 yields ", Min(Case cc.label WHEN 'Color' THEN cc.value END) [Color]", with quotes
            // doubled and the alias bracketed by QUOTENAME. STUFF drops the leading space, so the
            // fragment starts with a comma and can follow TimeRemaining directly. With no labels
            // the scalar comes back empty, and it concatenates as empty text.
            SqlCommand cmd = new SqlCommand("select STUFF(( SELECT distinct ' , Min(Case cc.label WHEN ''' +  REPLACE(label, '''', '''''')  + ''' THEN cc.value END) ' +  QUOTENAME(label) FROM CUSTOMCONTROL LEFT JOIN CUSTOMCONTROL_PRODUCTDISPLAY cd ON cd.customcontrolid = CUSTOMCONTROL.id WHERE cd.productid = 2 AND CUSTOMCONTROL.isactive = 1 FOR XML PATH(''), TYPE  ).value('.', 'NVARCHAR(MAX)') ,1,1,'')", con);

            // The one connection is opened and closed around each command in turn and reused for
            // the next.
            con.Open();
            Object columnNames = cmd.ExecuteScalar();
            con.Close();

            // Lists every plain ticket column because the custom-control joins give one row per
            // ticket per label. Grouping folds them back to one row per ticket and lets each Min
            // pick that label's value. A new non-aggregate column added to either SELECT must also
            // be added here.
            String sqlOrderBy = " GROUP BY t.PK_Ticket,t.Ticket_ID, t.Gen_Type, t.Opened_DT, t.Assignee, t.Priority_ID, t.Summary, t.System_Name, t.IP_Address, t.Status_ID, t.Closed_DT, E.Event_Name, t.Modified_DT, t.Prev_Assignee, T.Estimated_Hours,t.Est_Completion_Date, L.Location, t.Customer_Name, t.Customer_Email, t.Customer_WinLogin, t.RoomNumber, t.parent_TicketID, S.Name, C.Name , C2.Name ";

            // This primary key feeds every @userid access filter in both statements.
            int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));

            DataTable dtTicket = new DataTable();

            // Three nested levels: the innermost grouped SELECT (q) makes one row per ticket, the
            // middle one adds columnRank, and the outer one (p) keeps one page. TimeRemaining
            // splits seconds as s/3600/24 days, s/3600%24 hours, s%3600/60 minutes and s%60
            // seconds; for example 93784 gives 1 Days 2 Hours 3 Minutes 4 Seconds. The cc derived
            // table joins all values of one response with ", ".
            string ticketQuery =
            @"SELECT * FROM (SELECT *, ROW_NUMBER() OVER (Order by " + sortColumn + " " + sortOrder + @") as 'columnRank' FROM ( SELECT t.PK_Ticket, t.Ticket_ID, t.Gen_Type, t.Opened_DT, t.Assignee, t.Priority_ID, t.Summary, t.System_Name, t.IP_Address, t.Status_ID, t.Closed_DT, E.Event_Name, Cast(t.Modified_DT as datetime) as 'Modified_DT', t.Prev_Assignee, T.Estimated_Hours, (SELECT SUM(COALESCE(Hours_Spent,0)) FROM SMTicket_Comments WHERE Pk_Ticket = t.Pk_Ticket) AS 'Total_Hours_Spent', t.Est_Completion_Date, L.Location, t.Customer_Name, t.Customer_Email, t.Customer_WinLogin, t.RoomNumber, t.parent_TicketID, S.Name, C.Name as 'eventarea', C2.Name as 'eventdefinition', CASE WHEN Status_ID = 'C' THEN convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)/3600 / 24) +' Days '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)/3600 % 24) +' Hours '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)%3600/60)+' Minutes '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)%60)+' Seconds '  ELSE convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)/3600 / 24) +' Days '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)/3600 % 24) +' Hours '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)%3600/60)+' Minutes '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)%60)+' Seconds '  END as 'TimeRemaining'  "
            + columnNames
            + @", (SELECT TOP(1) act.comment from SMTicket_Comments act where act.Pk_Ticket = T.pk_ticket ORDER BY act.Modified_DT desc) as 'lastcomment' "
            + @" FROM SMTickets T LEFT JOIN Sites S ON S.Site_ID = t.Site_ID LEFT JOIN SMEvents E on E.Event_ID = t.Event_ID LEFT JOIN AssetLocation L ON t.Suggested_Location = L.Location_ID LEFT JOIN SMEventCategories C ON C.ID = T.Event_Area_ID LEFT JOIN SMEventCategories C2 ON C2.ID = T.Event_Definition_ID left join CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT ta on ta.ticketid = t.pk_ticket left join customcontrol_response r on r.id = ta.responseid left join (select pk_ticket,label,      stuff((SELECT  ( ', ' + rv.value)         FROM CUSTOMCONTROL_RESPONSE_VALUES rv         WHERE rv.responseid = r.id          FOR XML PATH('')),1,1,'') [value]     from smtickets t     left join CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT ta on ta.ticketid = t.pk_ticket     left join customcontrol_response r on r.id = ta.responseid     left join CUSTOMCONTROL_RESPONSE_VALUES rv on rv.responseid = r.id     left join CUSTOMCONTROL c on c.id = r.customcontrolid     group by pk_ticket, r.id, label)cc on cc.pk_ticket = t.pk_ticket ";

            // The four variants differ only in whether sqlClause is ANDed and whether child
            // tickets are hidden. The shared filters require a managed site assigned to the user,
            // a location that is assigned or absent, and an event whose classification is assigned
            // to the user or that has none.
            if (search == false) {
                // The outer range keeps ranks (pageIndex-1)*pageSize+1 through pageIndex*pageSize;
                // for example page 3 at 25 per page keeps rows 51 to 75.
                if (sqlClause != String.Empty)
                    ticketQuery += @" WHERE S.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid WHERE U.userid = @userid OR ec.eventID IS NULL )) AND " + sqlClause + (hideChildTickets ? " AND Parent_TicketID IS NULL" : "")
                               + sqlOrderBy
                               + ")q " + (sqlClauseCustom != string.Empty ? "WHERE " + sqlClauseCustom : "")
                               + ")p WHERE columnRank BETWEEN ((@pageIndex - 1) * @pageSize) + 1 AND @pageIndex * @pageSize ";
                else
                    ticketQuery += @" WHERE S.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid WHERE U.userid = @userid OR ec.eventID IS NULL  ))  " + (hideChildTickets ? " AND Parent_TicketID IS NULL" : "")
                               + sqlOrderBy
                               + ")q "
                               + (sqlClauseCustom != string.Empty ? "WHERE " + sqlClauseCustom : "")
                               + ")p WHERE columnRank BETWEEN ((@pageIndex - 1) * @pageSize) + 1 AND @pageIndex * @pageSize";
            }
            else {
                // Search results ignore the collapse checkbox; they are otherwise filtered the
                // same way as the non-search branches.
                if (sqlClause != String.Empty)
                    ticketQuery += @" WHERE S.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid WHERE U.userid = @userid OR ec.eventID IS NULL )) AND " + sqlClause
                               + sqlOrderBy
                               + ")q " + (sqlClauseCustom != string.Empty ? "WHERE " + sqlClauseCustom : "")
                               + ")p WHERE columnRank BETWEEN ((@pageIndex - 1) * @pageSize) + 1 AND @pageIndex * @pageSize ";
                else
                    ticketQuery += @" WHERE S.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid WHERE U.userid = @userid OR ec.eventID IS NULL ))"
                               + sqlOrderBy
                               + ")q "
                               + (sqlClauseCustom != string.Empty ? "WHERE " + sqlClauseCustom : "")
                               + ")p WHERE columnRank BETWEEN ((@pageIndex - 1) * @pageSize) + 1 AND @pageIndex * @pageSize";
            }

            // columnRank comes back as an ordinary column of dtTicket next to the ticket fields.
            SqlCommand cmdAssets = new SqlCommand(ticketQuery, con);

            cmdAssets.Parameters.AddWithValue("userid", userid);
            cmdAssets.Parameters.AddWithValue("pageIndex", pageNum);
            // The dropdown's text is sent as the page size and is used in the BETWEEN arithmetic
            // on the server.
            cmdAssets.Parameters.AddWithValue("pageSize", ddlItemsPerPage.SelectedValue);
            cmdAssets.Parameters.AddWithValue("sortColumn", Session["sortField"].ToString());
            cmdAssets.Parameters.AddWithValue("sortDirection", sortOrder);
            // Only a parameter named @searchText is bound, so that is the only external parameter
            // the caller's clauses may use.
            if (param.ParameterName == "@searchText")
                cmdAssets.Parameters.AddWithValue(param.ParameterName, param.Value);
            SqlDataAdapter ticketAdapter = new SqlDataAdapter(cmdAssets);
            con.Open();
            ticketAdapter.Fill(dtTicket);

            con.Close();
            // Repeats the inner query with no ranking or paging and counts the grouped rows, which
            // gives tickets rather than joined label rows. Its joins, filters and grouping must
            // stay in step with ticketQuery, or the pager total will disagree with the rows shown.
            string ticketCount = "SELECT Count(Ticket_ID) FROM ( SELECT t.PK_Ticket, t.Ticket_ID, t.Gen_Type, t.Opened_DT, t.Assignee, t.Priority_ID, t.Summary, t.System_Name, t.IP_Address, t.Status_ID, t.Closed_DT, E.Event_Name, t.Modified_DT, t.Prev_Assignee, T.Estimated_Hours,  (SELECT SUM(COALESCE(Hours_Spent,0)) FROM SMTicket_Comments WHERE Pk_Ticket = t.Pk_Ticket) AS 'Total_Hours_Spent', t.Est_Completion_Date, L.Location, t.Customer_Name, t.Customer_Email, t.Customer_WinLogin, t.RoomNumber, t.parent_TicketID, S.Name, C.Name as 'eventarea', C2.Name as 'eventdefinition', CASE WHEN Status_ID = 'C' THEN convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)/3600 / 24) +' Days '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)/3600 % 24) +' Hours '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)%3600/60)+' Minutes '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)%60)+' Seconds '  ELSE convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)/3600 / 24) +' Days '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)/3600 % 24) +' Hours '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)%3600/60)+' Minutes '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)%60)+' Seconds '  END as 'TimeRemaining'  "
                + columnNames
                + @", (SELECT TOP(1) act.comment from SMTicket_Comments act where act.Pk_Ticket = T.pk_ticket ORDER BY act.Modified_DT desc) as 'lastcomment' "
                + " FROM SMTickets T LEFT JOIN Sites S ON S.Site_ID = t.Site_ID LEFT JOIN SMEvents E on E.Event_ID = t.Event_ID LEFT JOIN AssetLocation L ON t.Suggested_Location = L.Location_ID LEFT JOIN SMEventCategories C ON C.ID = T.Event_Area_ID LEFT JOIN SMEventCategories C2 ON C2.ID = T.Event_Definition_ID left join CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT ta on ta.ticketid = t.pk_ticket left join customcontrol_response r on r.id = ta.responseid left join (select pk_ticket,label,      stuff((SELECT  ( ', ' + rv.value)         FROM CUSTOMCONTROL_RESPONSE_VALUES rv         WHERE rv.responseid = r.id          FOR XML PATH('')),1,1,'') [value]     from smtickets t     left join CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT ta on ta.ticketid = t.pk_ticket     left join customcontrol_response r on r.id = ta.responseid     left join CUSTOMCONTROL_RESPONSE_VALUES rv on rv.responseid = r.id     left join CUSTOMCONTROL c on c.id = r.customcontrolid     group by pk_ticket, r.id, label)cc on cc.pk_ticket = t.pk_ticket ";


            // Chooses among the same four cases as the page query; each ends at )q, with no paging
            // wrapper.
            if (search == false) {
                if (sqlClause != String.Empty)
                    ticketCount += @" WHERE S.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid WHERE U.userid = @userid OR ec.eventID IS NULL )) AND " + sqlClause
                               + (hideChildTickets ? " AND Parent_TicketID IS NULL" : "")
                               + sqlOrderBy
                               + ")q" + (sqlClauseCustom != string.Empty ? " WHERE " + sqlClauseCustom : "")
                               + "";
                else
                    ticketCount += @" WHERE S.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid WHERE U.userid = @userid OR ec.eventID IS NULL )) "
                               + (hideChildTickets ? " AND Parent_TicketID IS NULL" : "")
                               + sqlOrderBy
                               + ")q" + (sqlClauseCustom != string.Empty ? " WHERE " + sqlClauseCustom : "")
                               + "";

            }
            else {
                if (sqlClause != String.Empty)
                    ticketCount += @" WHERE S.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid WHERE U.userid = @userid OR ec.eventID IS NULL )) AND " + sqlClause
                               + sqlOrderBy
                               + ")q" + (sqlClauseCustom != string.Empty ? " WHERE " + sqlClauseCustom : "")
                               + "";
                else
                    ticketCount += @" WHERE S.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid WHERE U.userid = @userid OR ec.eventID IS NULL ))"
                               + sqlOrderBy
                               + ")q" + (sqlClauseCustom != string.Empty ? " WHERE " + sqlClauseCustom : "")
                               + "";

            }

            SqlCommand cmd2 = new SqlCommand(ticketCount, con);
            cmd2.Parameters.AddWithValue("userid", userid);

            cmd2.Parameters.AddWithValue("pageIndex", pageNum);
            cmd2.Parameters.AddWithValue("pageSize", ddlItemsPerPage.SelectedValue);
            cmd2.Parameters.AddWithValue("sortColumn", Session["sortField"].ToString());
            // Binds the search parameter under the same rule as the page query, so a clause that
            // uses @searchText works in both statements.
            if (param.ParameterName == "@searchText")
                cmd2.Parameters.AddWithValue(param.ParameterName, param.Value);
            int assetCount = 0;
            con.Open();
            object res = cmd2.ExecuteScalar();
            con.Close();
            // The null check leaves the total at 0 when no scalar is returned.
            if (res != null) {
                assetCount = Convert.ToInt32(res);
            }
            // The total shown is for all matching tickets, not just the current page.
            litNumAssets.Text = assetCount.ToString();


            // A non-empty filter description is wrapped in a dismissible info alert whose close
            // button has class btnResetFilter; an empty one clears the literal.
            string appliedFilter = GetFilterString();
            if (appliedFilter != String.Empty)
                litFilterString.Text = "<div class='alert alert-info' style='margin-bottom:0px;'>" + GetFilterString() + "<button type='button' class='btnResetFilter close' data-dismiss='alert' aria-label='Close'><span aria-hidden='true'>&times;</span></button></div>";
            else
                litFilterString.Text = appliedFilter;

            // A user with no saved columns gets the defaults table assigned by reference, so both
            // session fields then point at the same DataTable.
            if ((Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.Rows.Count == 0) {
                (Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns = (Session["UserSettings"] as UserSettings.UserSettings).dtDefaultColumns;
            }
            foreach (DataRow dr in (Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.Rows) {
                string columnDbName = String.Empty;
                // A displayColumnID of -1 or lower marks a custom-control column, named by its
                // customcontrolid; other values are cast to the DisplayColumn enum to get the
                // database column name.
                if (Convert.ToInt32(dr["displayColumnID"]) > -1) {
                    columnDbName = UserSettings.Ticketing.Ticketing.FetchDisplayColumnDbName((UserSettings.Ticketing.Ticketing.DisplayColumn)dr["displayColumnID"]);
                }
                else {
                    columnDbName = UserSettings.Ticketing.Ticketing.FetchCustomControlName(Convert.ToInt32(dr["customcontrolid"]));
                }

                // sort grid columns
                int position = Convert.ToInt32(dr["position"]);
                // Columns missing from the result are skipped. Because SetOrdinal shifts the
                // columns between the old and new positions, the final order depends on the order
                // in which rows are processed.
                if (dtTicket.Columns.Contains(columnDbName))
                    dtTicket.Columns[columnDbName].SetOrdinal(position + 1); // because of first column
            }


            // No filter or sort is set on the view, so ToTable returns a copy of the page in
            // ROW_NUMBER order.
            DataView dv = dtTicket.DefaultView;
            // The hidden field set to "1" selects the repeater layout; any other value binds the
            // grid.
            if (hdnIsMobile.Value == "1") {
                rptTicketList.DataSource = null;
                rptTicketList.DataSource = dv.ToTable();
                rptTicketList.DataBind();
            }
            else {
                gvTicketsMain.DataSource = dv.ToTable();
                gvTicketsMain.DataBind();
            }

            // Ceiling division: 51 tickets at 25 per page gives 2 + 1 = 3 pages, and 0 tickets
            // gives 0 pages. The dropdown value must parse to a non-zero integer.
            int pageCount = assetCount / Convert.ToInt32(ddlItemsPerPage.SelectedValue) + ((assetCount % Convert.ToInt32(ddlItemsPerPage.SelectedValue) > 0) ? 1 : 0);
            hdnPageCount.Value = pageCount.ToString();
            hdnTotalRecords.Value = assetCount.ToString();
            // Refreshes the filter banner, the list and the pager so that all three are
            // re-rendered on a partial postback.
            upFilterString.Update();
            upTickets.Update();
            upTicketsPager.Update();
        }
    }
}
