/*
 * Builds, runs and pages the ticket-list query for this page, and builds the checkbox tree used to
 * pick ticket filters. A grid sort stores the sort field and a toggled direction in session, then
 * replays the hidden load button. That handler reads the page index, a search text and a JSON
 * filter list from hidden fields, turns them into WHERE fragments and passes them to LoadAssets.
 * LoadChildTickets adds custom-control pivot columns, the current user's access rules, ROW_NUMBER
 * paging and the session sort, then reorders the result columns from the session's UserSettings.
 * GetFilterString renders the same JSON filter list as readable text for display.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Security;
using System.Security.Principal;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;
using System.DirectoryServices;
using System.Net.Mail;
using System.Net.Security;
using System.Web.Script.Serialization;
using System.Web.Mail;

using TicketFilter;
using GarlaVoFilter;

using UserSettings;
using UserSettings.Ticketing;

public partial class Ticketing_ticketing : System.Web.UI.Page
{
    public DataTable LoadChildTickets(string sqlClause, string sqlClauseCustom, SqlParameter param, bool search)
    {
        string strRequestedPage = hdnPageIndex.Value;

        int intRequestedPage = 1;
        // TryParse leaves 0 when parsing fails, so the next line sends both an unparsable value
        // and "0" to page 1; for example, "" gives 0 and then 1. Negative numbers pass through
        // unchanged.
        Int32.TryParse(strRequestedPage, out intRequestedPage);

        if (intRequestedPage == 0) intRequestedPage = 1;

        // ToString on a missing session entry throws, so a sort must have been stored before the
        // first load.
        string sortField = System.Web.HttpContext.Current.Session["sortField"].ToString();
        string sortDirection = System.Web.HttpContext.Current.Session["sortDirection"].ToString();

        // Maps the sort key from the grid to an ORDER BY expression. "eventarea" and
        // "eventdefinition" are aliases in the inner select, so they are used without change.
        if (sortField == "eventarea")
        {
            //left alone
        }
        else if (sortField == Resources.SMResources.NameText)
        {
            // S.Name is selected without an alias and reaches the outer queries as Name.
            sortField = "[Name]";
        }
        else if (sortField == "eventdefinition")
        {

        }
        else if (sortField == "TimeRemaining")
        {
            // Sorts by seconds left rather than by the formatted "Days Hours ..." text, so the
            // order is numeric. Closed tickets measure from Closed_DT and open ones from now.
            sortField = "CASE WHEN Status_ID = 'C' THEN DateDiff(s, Closed_DT, Est_Completion_Date) ELSE DateDiff(s, GETDATE(), Est_Completion_Date) END ";
        }
        else if (sortField.ToLower() == "ip_address")
        {
            switch (sortDirection.ToLower())
            {
                case "desc":
                    // In the desc case the first three octets carry an explicit desc. The fourth
                    // gets its direction from the sortDirection appended after this expression in
                    // the ROW_NUMBER clause.
                    sortField =
                        "CASE WHEN [IP_Address] IS NULL THEN 1 END"
                        + ", CASE WHEN IP_Address = '' THEN 1 ELSE 0 END"
                        + ", CAST(PARSENAME([IP_Address], 4) AS INT) desc, CAST(PARSENAME([IP_Address], 3) AS INT) desc, CAST(PARSENAME([IP_Address], 2) AS INT) desc, CAST(PARSENAME([IP_Address], 1) AS INT) ";
                    break;
                case "asc":
                    sortField =
                        "CASE WHEN [IP_Address] IS NULL THEN 1 END"
                        + ", CASE WHEN IP_Address = '' THEN 1 ELSE 0 END"
                        + ", CAST(PARSENAME([IP_Address], 4) AS INT), CAST(PARSENAME([IP_Address], 3) AS INT), CAST(PARSENAME([IP_Address], 2) AS INT), CAST(PARSENAME([IP_Address], 1) AS INT) ";
                    break;
                default:
                    // Any other direction text uses the ascending form, but the stored direction
                    // is still appended after the last octet.
                    sortField =
                        "CASE WHEN [IP_Address] IS NULL THEN 1 END"
                        + ", CASE WHEN IP_Address = '' THEN 1 ELSE 0 END"
                        + ", CAST(PARSENAME([IP_Address], 4) AS INT), CAST(PARSENAME([IP_Address], 3) AS INT), CAST(PARSENAME([IP_Address], 2) AS INT), CAST(PARSENAME([IP_Address], 1) AS INT) ";
                    break;
            }
        }
        else
        {
            // Any other key is bracketed and treated as a column name of the derived table q.
            sortField = "[" + sortField + "]";
        }

        // One connection is opened twice, first for the custom-field scalar and then for the main
        // fill. The finally block disposes it on every path.
        SqlConnection myConnection = new SqlConnection(Globals.ConnString);
        try
        {
            /*Build cuostm fields*/
            SqlCommand customFieldComm = new SqlCommand("select STUFF(( SELECT distinct ' , Min(Case cc.label WHEN ''' +  REPLACE(label, '''', '''''')  + ''' THEN cc.value END) ' +  QUOTENAME(label) FROM CUSTOMCONTROL LEFT JOIN CUSTOMCONTROL_PRODUCTDISPLAY cd ON cd.customcontrolid = CUSTOMCONTROL.id WHERE cd.productid = 2 AND CUSTOMCONTROL.isactive = 1 FOR XML PATH(''), TYPE  ).value('.', 'NVARCHAR(MAX)') ,1,1,'')", myConnection);
            myConnection.Open();
            // With no matching controls FOR XML yields NULL, and ToString of the DBNull result is
            // empty, so no pivot columns are added.
            var customFields = customFieldComm.ExecuteScalar();
            // Closed here so the same connection can be opened again before the fill.
            myConnection.Close();

            // Lists every non-aggregated selected column, so each ticket's joined custom-control
            // rows, one per label, collapse into a single row. The Min(CASE ...) pivot then picks
            // each label's value.
            string custumGroupings = " GROUP BY t.PK_Ticket,t.Ticket_ID, t.Gen_Type, t.Opened_DT, t.Assignee, t.Priority_ID, t.Summary, t.System_Name, t.IP_Address, t.Status_ID, t.Closed_DT, E.Event_Name, t.Modified_DT, t.Prev_Assignee, T.Estimated_Hours,t.Est_Completion_Date, L.Location, t.Customer_Name, t.Customer_Email, t.Customer_WinLogin, t.RoomNumber, t.parent_TicketID, S.Name, C.Name , C2.Name ";

            // Bound to @userid, which every access subquery in the WHERE uses.
            int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));

            DataTable myTable = new DataTable();

            // The innermost select is grouped and aliased q. The middle select numbers q's rows
            // with ROW_NUMBER in the session sort order, and the outer select p keeps one page.
            // TimeRemaining splits seconds into parts; 93784 s gives 1 Days 2 Hours 3 Minutes 4
            // Seconds. An overdue ticket gives negative parts, for example -1 Days -2 Hours. The
            // cc subquery joins each ticket's custom-control label to its response values,
            // comma-joined.
            string mySelect = "" +
                "SELECT * " +
                "FROM (" +
                    "SELECT *, ROW_NUMBER() OVER (Order by " + sortField + " " + sortDirection + ") as 'columnRank' " +
                    "FROM " +
                    "( " +
                        "SELECT t.PK_Ticket, t.Ticket_ID, t.Gen_Type, t.Opened_DT, t.Assignee, t.Priority_ID, t.Summary, t.System_Name, t.IP_Address, t.Status_ID, t.Closed_DT, E.Event_Name, Cast(t.Modified_DT as datetime) as 'Modified_DT', t.Prev_Assignee, T.Estimated_Hours, (SELECT SUM(COALESCE(Hours_Spent,0)) FROM SMTicket_Comments WHERE Pk_Ticket = t.Pk_Ticket) AS 'Total_Hours_Spent', t.Est_Completion_Date, L.Location, t.Customer_Name, t.Customer_Email, t.Customer_WinLogin, t.RoomNumber, t.parent_TicketID, S.Name, C.Name as 'eventarea', C2.Name as 'eventdefinition', CASE WHEN Status_ID = 'C' THEN convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)/3600 / 24) +' Days '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)/3600 % 24) +' Hours '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)%3600/60)+' Minutes '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)%60)+' Seconds '  ELSE convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)/3600 / 24) +' Days '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)/3600 % 24) +' Hours '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)%3600/60)+' Minutes '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)%60)+' Seconds '  END as 'TimeRemaining'  " +
                        customFields.ToString() + 
                        ", " +
                        "(SELECT TOP(1) act.comment from SMTicket_Comments act where act.Pk_Ticket = T.pk_ticket ORDER BY act.Modified_DT desc) as 'lastcomment'  " +
                        "FROM SMTickets T " +
                        "LEFT JOIN Sites S ON S.Site_ID = t.Site_ID " +
                        "LEFT JOIN SMEvents E on E.Event_ID = t.Event_ID " +
                        "LEFT JOIN AssetLocation L ON t.Suggested_Location = L.Location_ID " +
                        "LEFT JOIN SMEventCategories C ON C.ID = T.Event_Area_ID " +
                        "LEFT JOIN SMEventCategories C2 ON C2.ID = T.Event_Definition_ID " +
                        "left join CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT ta on ta.ticketid = t.pk_ticket" +
                        " left join customcontrol_response r on r.id = ta.responseid " +
                        "left join (" +
                            "select pk_ticket,label, " +
                            "     stuff((SELECT " +
                            " ( ', ' + rv.value) " +
                            "        FROM CUSTOMCONTROL_RESPONSE_VALUES rv " +
                            "        WHERE rv.responseid = r.id " +
                            "         FOR XML PATH('')),1,1,'') [value] " +
                            "    from smtickets t " +
                            "    left join CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT ta on ta.ticketid = t.pk_ticket " +
                            "    left join customcontrol_response r on r.id = ta.responseid " +
                            "    left join CUSTOMCONTROL_RESPONSE_VALUES rv on rv.responseid = r.id " +
                            "    left join CUSTOMCONTROL c on c.id = r.customcontrolid " +
                            "    group by pk_ticket, r.id, label" +
                        ")cc on cc.pk_ticket = t.pk_ticket ";

                // The two branches differ only in whether the caller's sqlClause is ANDed after
                // the access rules.
                if (!search)
                {
                    if (sqlClause != string.Empty)
                    {
                        // Access rules: the site must be managed, and the location must be one
                        // assigned to the user or null. The site name must be among the user's
                        // sites. The event must be in a classification assigned to the user, or be
                        // unclassified and active, because AND binds tighter than OR there. Paging
                        // keeps ranks ((p-1)*s)+1 to p*s; page 3 of size 25 gives ranks 51 to 75.
                        mySelect = mySelect +
                            " WHERE S.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid WHERE U.userid = @userid OR ec.eventID IS NULL AND SMEvents.IsActive = 1)) AND " +
                            sqlClause + custumGroupings +
                            ")q " + (sqlClauseCustom != string.Empty ? "WHERE " + sqlClauseCustom : "") +
                            ")p WHERE columnRank BETWEEN ((@pageIndex - 1) * @pageSize) + 1 AND @pageIndex * @pageSize " +
                        "";
                    }
                    else
                    {
                        // Same access rules with no caller clause. sqlClauseCustom can still
                        // filter q.
                        mySelect = mySelect +
                            " WHERE S.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid WHERE U.userid = @userid OR ec.eventID IS NULL  AND SMEvents.IsActive = 1))  " +
                            custumGroupings +
                            ")q " + (sqlClauseCustom != string.Empty ? "WHERE " + sqlClauseCustom : "") +
                            ")p WHERE columnRank BETWEEN ((@pageIndex - 1) * @pageSize) + 1 AND @pageIndex * @pageSize" +
                        "";
                    }
                }

            SqlCommand myCommand = new SqlCommand(mySelect, myConnection);
            // The parameter names have no @ prefix; SqlClient accepts them and matches @userid,
            // @pageIndex and @pageSize in the text.
            myCommand.Parameters.AddWithValue("userid", userid);
            myCommand.Parameters.AddWithValue("pageIndex", intRequestedPage);
            myCommand.Parameters.AddWithValue("pageSize", ddlItemsPerPage.SelectedValue);
            myCommand.Parameters.AddWithValue("sortColumn", System.Web.HttpContext.Current.Session["sortField"].ToString());
            myCommand.Parameters.AddWithValue("sortDirection", sortDirection);
            
            // A nameless SqlParameter, as the filter path passes, is skipped, so only the search
            // path binds @searchText.
            if (param.ParameterName == "@searchText")
            {
                myCommand.Parameters.AddWithValue(param.ParameterName, param.Value);
            }

            SqlDataAdapter myDA = new SqlDataAdapter(myCommand);

            // Reopened after the earlier Close for the main query.
            myConnection.Open();

            myDA.Fill(myTable);

            myConnection.Close();

            // A user with no saved column layout gets the default column table in its place on the
            // session object. The loop below then always has rows to apply when defaults exist.
            if ((System.Web.HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.Rows.Count == 0)
            {
                (System.Web.HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns = (System.Web.HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtDefaultColumns;
            }

            // Each saved column is moved to its saved position plus one. Custom-control columns
            // have displayColumnID at or below -1 and are found by control id; others come from
            // the DisplayColumn enum. Position 2 becomes ordinal 3, and columns missing from the
            // result are skipped. Rows are applied in order, so a later move can shift a column
            // placed earlier.
            foreach (DataRow drCol in (System.Web.HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.Rows)
            {
                string dbColumn = string.Empty;
                if (Convert.ToInt32(drCol["displayColumnID"]) <= -1)
                {
                    dbColumn = UserSettings.Ticketing.Ticketing.FetchCustomControlName(Convert.ToInt32(drCol["customcontrolid"]));
                }
                else
                {
                    dbColumn = UserSettings.Ticketing.Ticketing.FetchDisplayColumnDbName((UserSettings.Ticketing.Ticketing.DisplayColumn)drCol["displayColumnID"]);
                }

                int displayColumn = Convert.ToInt32(drCol["position"]);

                if (myTable.Columns.Contains(dbColumn))
                    myTable.Columns[dbColumn].SetOrdinal(displayColumn + 1);
            }

            // No sort or filter is set on the view, so ToTable returns the rows and columns in
            // their current order.
            DataView dataview = myTable.DefaultView;

            return dataview.ToTable();
        }
        finally
        {
            if (myConnection != null)
            {
                myConnection.Dispose();
            }
        }
    }

    /// <summary>
    /// Builds one top node per filter widget, with FilterID as its value. Each value row becomes a
    /// child node whose text is raw HTML for a checkbox. The checkbox carries the filter name, the
    /// filter id and the value as data attributes. Nodes do nothing on click, and the tree's own
    /// checkboxes are hidden.
    /// </summary>
    public TreeView PopulateAssetFilterTree(List<GarlaVoFilter.Filter.FilterWidget> lstFilters)
    {
        TreeView tree = new TreeView();
        tree.ID = "assetFilterTree";
        tree.NodeWrap = true;
        tree.EnableClientScript = true;
        tree.CssClass = "grouptree";
        tree.NodeIndent = 10;

        for (int i = 0; i < lstFilters.Count; i++)
        {
            TreeNode node = new TreeNode(lstFilters[i].FilterName, lstFilters[i].FilterID.ToString());
            node.SelectAction = TreeNodeSelectAction.None;
            node.ShowCheckBox = false;

            // Widgets without values are added as empty nodes and are not collapsed.
            if (lstFilters[i].FilterValues.Rows.Count > 0)
            {
                foreach (DataRow dr in lstFilters[i].FilterValues.Rows)
                {
                    // Column 0 of each value row is the display text and column 1 is its value.
                    string text = dr[0].ToString();
                    string id = dr[1].ToString();

                    // A blank value for most filters shows "(Blank)" and sends the "IS NULL"
                    // sentinel, which btnHdnLoadTickets_Click writes as "column IS NULL". Function
                    // and Location show "Ungrouped" when both text and id are blank. When only the
                    // text is blank they keep their id and show "(Blank)".
                    if (text == string.Empty && lstFilters[i].FilterName != "Function" && lstFilters[i].FilterName != "Location")
                    {
                        text = "(Blank)";
                        id = "IS NULL";
                    }
                    else if (text == string.Empty && id == string.Empty && (lstFilters[i].FilterName == "Function" || lstFilters[i].FilterName == "Location"))
                    {
                        text = Resources.SMResources.UngroupedText;
                        id = "IS NULL";
                    }
                    else if (text == string.Empty && id != string.Empty && (lstFilters[i].FilterName == "Function" || lstFilters[i].FilterName == "Location"))
                    {
                        text = "(Blank)";
                    }

                    string filterIDVAl = lstFilters[i].FilterID.ToString();

                    // A negative FilterID is replaced by the filter name. btnHdnLoadTickets_Click
                    // treats a non-numeric filter id as a custom-control column.
                    if (lstFilters[i].FilterID < 0)
                    {
                        filterIDVAl = lstFilters[i].FilterName;
                    }

                    // The visible text and the value attribute are HTML-encoded; the filter name
                    // and id attribute are inserted as they are. The node value is the unencoded
                    // id.
                    TreeNode childNode = new TreeNode("<div class='checkbox tvcheckbox'><label><input type='checkbox' name='cbFilter' class='cbFilter' data-filtername='" + lstFilters[i].FilterName + "'  data-filterid='" + filterIDVAl + "' data-filtervalue='" + HttpUtility.HtmlEncode(id) + "' /><span class='btn btn-node ougroup' >" + HttpUtility.HtmlEncode(text) + "</span></label></div>", id);
                    childNode.ShowCheckBox = false;
                    childNode.SelectAction = TreeNodeSelectAction.None;

                    node.ChildNodes.Add(childNode);
                }

                // Collapsed so that only filter names show until the user expands one.
                node.Collapse();
            }

            tree.Nodes.Add(node);
        }

        return tree;
    }

    /// <summary>
    /// Reloads the grid. The sort handler also calls this, which is why it takes null and
    /// EventArgs.Empty.
    /// </summary>
    protected void btnHdnLoadTickets_Click(object sender, EventArgs e)
    {
        int pageIndex = 1;
        int parsedPageIndex;

        // A missing or non-numeric page index is replaced by 1, and the hidden field is reset so
        // the next post carries it.
        if (hdnPageIndex.Value != string.Empty && int.TryParse(hdnPageIndex.Value, out parsedPageIndex))
        {
            pageIndex = Convert.ToInt32(hdnPageIndex.Value);
        }
        else
        {
            hdnPageIndex.Value = pageIndex.ToString();
        }

        int itemsPerPage = 25;
        if (ddlItemsPerPage.SelectedValue != null)
        {
            itemsPerPage = Convert.ToInt32(ddlItemsPerPage.SelectedValue);
        }

        string strSearch = hdnOU.Value;
        string strKBSearchValue = hdnSearch.Value;
        // A non-empty search text takes the search path and ignores the filter JSON entirely.
        if (strKBSearchValue != string.Empty)
        {
            
            string Param = "@searchText";
            // The search text travels only as a parameter value; the clause below refers to it by
            // name.
            SqlParameter param = new SqlParameter(Param, strKBSearchValue);

            // Keeps tickets whose ID, summary, customer name or any comment contains the text. The
            // comment join can repeat a ticket, hence DISTINCT. {0} becomes the name @searchText,
            // not the value.
            string customWhere = string.Format("(t.PK_Ticket in (select distinct t.pk_ticket from smtickets t left join smticket_comments c on c.Pk_Ticket = t.Pk_Ticket " +
                "where (t.Ticket_ID LIKE '%' + {0} + '%' OR t.Summary LIKE '%' + {0} + '%' OR t.Customer_Name LIKE '%' + {0} + '%' OR c.comment LIKE '%' +{0} + '%')))", Param);

            string customWhereParent = string.Empty;

            LoadAssets(customWhere, customWhereParent, param, true);
        }
        else
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // hdnOU holds a JSON list of FilterClause items, each a filterID and a filterValue.
            List<FilterClause> baseFilter = serializer.Deserialize<List<FilterClause>>(hdnOU.Value);

            //Start building filter Where Clause string
            string curTable = string.Empty;
            string curFilter = string.Empty;
            string curValue = string.Empty;

            //Where clause strings
            string curSideWhere = string.Empty;
            string curBottomWhere = string.Empty;

            // Clauses with the same filterID are ORed inside parentheses, and the groups are
            // ANDed. Table columns go to curSideWhere, applied before grouping. Custom-control
            // labels go to curBottomWhere, which filters the pivoted q. For example, two values 5
            // and 7 for one numeric filter give "(t.Field = 5 OR t.Field = 7)".
            if (baseFilter != null)
            {
                //Get unique filter IDs
                List<string> filterids = baseFilter.Select(x => x.filterID).Distinct().ToList();

                //Loop through unique filter IDs and build AND statement for all distinct filterIDs
                foreach (string s in filterids)
                {
                    int val;
                    bool isNum = int.TryParse(s, out val);

                    // A non-numeric id is a custom-control label, and "cc" marks it for the bottom
                    // clause.
                    if (!isNum)
                    {
                        curFilter = s;
                        curTable = "cc"; //Filter assigned to custom control
                    }
                    else
                    {
                        // A numeric id is cast to the FilterID enum to look up its column and
                        // source table.
                        curFilter = TicketFilter.FilterTicket.GetFieldName(((TicketFilter.FilterTicket.FilterID)Convert.ToInt32(s)));
                        curTable = TicketFilter.FilterTicket.FetchFilterTable(((TicketFilter.FilterTicket.FilterID)Convert.ToInt32(s)));
                    }


                    // Table names are shortened to the aliases used in the query text.
                    if (curTable == "SMTickets")
                    {
                        curTable = "t";
                    }
                    else if (curTable == "ManagedSystems")
                    {
                        curTable = "ms";
                    }

                    //Start (
                    curSideWhere += "(";
                    curBottomWhere += "(";

                    int belongsToSide = 0;
                    int belongsToBottom = 0;

                    //Loop through all values and build OR statement
                    foreach (GarlaVoFilter.FilterClause fClause in baseFilter.Where(x => x.filterID == s).ToList())
                    {
                        string colName = curFilter;

                        //Check if filter value is an int or string
                        curValue = SQL_ESCAPE(fClause.filterValue);
                        isNum = int.TryParse(curValue, out val);
                        if (curFilter == "Assignee" || curFilter == "RoomNumber" || curTable == "cc" || curFilter == "Customer_Name") { isNum = false; }

                        // Empty values are skipped on the table side, but a custom column still
                        // gets a clause. An empty value there becomes like '%%', which matches any
                        // non-null value.
                        if (curValue != string.Empty && curTable != "cc")
                        {
                            // "IS NULL" is the sentinel sent by the tree for blank values.
                            // RoomNumber matches an empty string instead of NULL.
                            if (curValue == "IS NULL")
                            {
                                if (curFilter == "RoomNumber")
                                {
                                    curSideWhere += curTable + "." + curFilter + "='' ";
                                }
                                else
                                {
                                    curSideWhere += curTable + "." + curFilter + " " + curValue;
                                }
                            }
                            else
                            {
                                if (!isNum)
                                {
                                    // Assignee holds a comma-separated list, so the four patterns
                                    // match the name in the middle, at the start, at the end or
                                    // alone. For "bob", "ann,bob,cy" matches the first pattern.
                                    // The enclosing parenthesis keeps these ORs inside the group.
                                    if (curFilter == "Assignee")
                                    {
                                        curSideWhere += curTable + "." + curFilter +
                                            " like '%,' + '" + curValue + "' + ',%' OR assignee LIKE '" + curValue + "' + ',%' OR assignee LIKE '%,' + '" + curValue + "' OR assignee = '" + curValue + "' ";
                                    }
                                    else if (curFilter == "TimeRemaining")
                                    {
                                        // Within SLA means the due date is not before the close
                                        // time, or before now for open tickets.
                                        if (curValue == "Within SLA")
                                        {
                                            curSideWhere += "DateDiff(s,ISNULL(Closed_DT, GETDATE()), Est_Completion_Date) >= 0";
                                        }
                                        else
                                        {
                                            curSideWhere += "DateDiff(s, ISNULL(Closed_DT, GETDATE()), Est_Completion_Date) < 0";
                                        }
                                    }
                                    else if (curFilter == "Opened_DT")
                                    {
                                        // datediff(day, 0, getdate()) counts whole days since SQL
                                        // Server's base date, so converting it back gives midnight
                                        // today. Using day 1 as the base gives one fewer day,
                                        // which is midnight yesterday. The month, week and year
                                        // presets use the same DATEADD/DATEDIFF truncation, so
                                        // "Last Month" runs from the first of the previous month
                                        // up to the first of this one.
                                        if (curValue == "Today")
                                        {
                                            curSideWhere += "Opened_DT >= convert(datetime, datediff(day, 0, getdate()))";
                                        }
                                        else if (curValue == "Yesterday")
                                        {
                                            curSideWhere += "Opened_DT >= convert(datetime, datediff(day, 1, getdate())) AND Opened_DT < convert(datetime, datediff(day, 0, getdate()))";
                                        }
                                        else if (curValue == "This Month")
                                        {
                                            curSideWhere += "Opened_DT  >= DATEADD(mm,DATEDIFF(mm,0,GETDATE()),0)";
                                        }
                                        else if (curValue == "This Week")
                                        {
                                            curSideWhere += "Opened_DT  >=  DATEADD(wk,DATEDIFF(wk,0,GETDATE()),0) AND Opened_DT < DATEADD(wk,DATEDIFF(wk,-6,GETDATE()),0)";
                                        }
                                        else if (curValue == "This Year")
                                        {
                                            curSideWhere += "Opened_DT  >= DATEADD(yy,DATEDIFF(yy,0,GETDATE()),0)";
                                        }
                                        else if (curValue == "Last Week")
                                        {
                                            curSideWhere += "Opened_DT >= DATEADD(wk,DATEDIFF(wk,6,GETDATE()),0) AND Opened_DT < DATEADD(wk,DATEDIFF(wk,0,GETDATE()),0)";
                                        }
                                        else if (curValue == "Last Month")
                                        {
                                            curSideWhere += "Opened_DT >= DATEADD(mm,-1,DATEADD(mm,DATEDIFF(mm,0,GETDATE()),0)) AND Opened_DT < DATEADD(mm,DATEDIFF(mm,0,GETDATE()),0)";
                                        }
                                        else if (curValue == "Last Year")
                                        {
                                            curSideWhere += "Opened_DT >= DATEADD(yy,-1,DATEADD(yy,DATEDIFF(yy,0,GETDATE()),0)) AND Opened_DT < DATEADD(yy,DATEDIFF(yy,0,GETDATE()),0)";
                                        }
                                    }
                                    else if (curFilter == "Closed_DT")
                                    {
                                        // Same presets as Opened_DT, applied to the close time.
                                        if (curValue == "Today")
                                        {
                                            curSideWhere += "Closed_DT >= convert(datetime, datediff(day, 0, getdate()))";
                                        }
                                        else if (curValue == "Yesterday")
                                        {
                                            curSideWhere += "Closed_DT >= convert(datetime, datediff(day, 1, getdate())) AND Closed_DT < convert(datetime, datediff(day, 0, getdate()))";
                                        }
                                        else if (curValue == "This Month")
                                        {
                                            curSideWhere += "Closed_DT  >= DATEADD(mm,DATEDIFF(mm,0,GETDATE()),0)";
                                        }
                                        else if (curValue == "This Week")
                                        {
                                            curSideWhere += "Closed_DT  >=  DATEADD(wk,DATEDIFF(wk,0,GETDATE()),0) AND Closed_DT < DATEADD(wk,DATEDIFF(wk,-6,GETDATE()),0)";
                                        }
                                        else if (curValue == "This Year")
                                        {
                                            curSideWhere += "Closed_DT  >= DATEADD(yy,DATEDIFF(yy,0,GETDATE()),0)";
                                        }
                                        else if (curValue == "Last Week")
                                        {
                                            curSideWhere += "Closed_DT >= DATEADD(wk,DATEDIFF(wk,6,GETDATE()),0) AND Closed_DT < DATEADD(wk,DATEDIFF(wk,0,GETDATE()),0)";
                                        }
                                        else if (curValue == "Last Month")
                                        {
                                            curSideWhere += "Closed_DT >= DATEADD(mm,-1,DATEADD(mm,DATEDIFF(mm,0,GETDATE()),0)) AND Closed_DT < DATEADD(mm,DATEDIFF(mm,0,GETDATE()),0)";
                                        }
                                        else if (curValue == "Last Year")
                                        {
                                            curSideWhere += "Closed_DT >= DATEADD(yy,-1,DATEADD(yy,DATEDIFF(yy,0,GETDATE()),0)) AND Closed_DT < DATEADD(yy,DATEDIFF(yy,0,GETDATE()),0)";
                                        }
                                    }
                                    else
                                    {
                                        // Any other text filter is an exact quoted match.
                                        curSideWhere += curTable + "." + curFilter + " = '" + curValue + "'";
                                    }
                                }
                                else
                                {
                                    // Numeric values are written unquoted.
                                    curSideWhere += curTable + "." + curFilter + " = " + curValue + "";
                                }
 
                            }

                            // Each clause is followed by " OR ", and the last one is trimmed by
                            // four characters after the loop.
                            curSideWhere += " OR ";
                            belongsToSide++;
                        }
                        else if (curTable == "cc")
                        {
                            // The label is bracketed with any ] doubled, and matched as a contains
                            // test against the pivoted value.
                            curBottomWhere += "[" + curFilter.Replace("]", "]]") + "] like '%" + curValue + "%'";
                            curBottomWhere += " OR ";

                            belongsToBottom++;
                        }
                    }

                    // If this id added clauses, the trailing " OR " is cut, the group is closed
                    // and " AND " is appended. Otherwise the lone "(" is removed, so the id leaves
                    // nothing. For one value, "(t.X = 5 OR " becomes "(t.X = 5)  AND ".
                    if (belongsToSide > 0)
                    {
                        curSideWhere = curSideWhere.Substring(0, curSideWhere.Length - 4);//Trim last OR
                        curSideWhere += ") "; //End )
                        curSideWhere += " AND ";
                    }
                    else
                    {
                        curSideWhere = curSideWhere.Substring(0, curSideWhere.Length - 1);//Trim last (
                    }

                    // Same trimming for the custom-control side.
                    if (belongsToBottom > 0)
                    {
                        curBottomWhere = curBottomWhere.Substring(0, curBottomWhere.Length - 4);//Trim last OR
                        curBottomWhere += ") "; //End )
                        curBottomWhere += " AND ";

                    }
                    else
                    {
                        curBottomWhere = curBottomWhere.Substring(0, curBottomWhere.Length - 1);//Trim last (
                    }
                }
            }

            //Remove last AND
            if (curSideWhere != string.Empty)
            {
                // Drops the final five-character " AND " so the fragment can be appended after
                // another condition.
                curSideWhere = curSideWhere.Substring(0, curSideWhere.Length - 5);
            }

            if (curBottomWhere != string.Empty)
            {
                curBottomWhere = curBottomWhere.Substring(0, curBottomWhere.Length - 5);
            }

            // A nameless parameter, so the @searchText check in LoadChildTickets does not bind it.
            SqlParameter param = new SqlParameter();
            LoadAssets(curSideWhere, curBottomWhere, param, false);
        }
    }

    /// <summary>
    /// Doubles single quotes so a value can sit inside a '...' literal; O'Brien becomes O''Brien. A
    /// null argument throws.
    /// </summary>
    protected string SQL_ESCAPE(string text)
    {
        text = text.Replace("'", "''");

        return text;
    }

    /// <summary>
    /// The direction is toggled from the session, not taken from the event args. Switching to a new
    /// column therefore still flips the previous direction.
    /// </summary>
    protected void gvTicketsMain_Sorting(object sender, GridViewSortEventArgs e){
        System.Web.HttpContext.Current.Session["sortField"] = e.SortExpression;
        System.Web.HttpContext.Current.Session["sortDirection"] = ConvertSortDirectionToSql();

        this.btnHdnLoadTickets_Click(null, EventArgs.Empty);
    }

    /// <summary>
    /// Flips the stored direction: ASC becomes DESC, DESC becomes ASC, and nothing stored becomes
    /// ASC. Any other stored text, such as lowercase "asc", yields an empty string. It writes the
    /// session itself, and the caller writes the same value again.
    /// </summary>
    private string ConvertSortDirectionToSql()
    {
        string newSortDirection = string.Empty;
        string strOriginalSortDirection = string.Empty;

        if (System.Web.HttpContext.Current.Session["sortDirection"] != null)
        {
            strOriginalSortDirection = System.Web.HttpContext.Current.Session["sortDirection"].ToString();

            switch (strOriginalSortDirection)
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

        System.Web.HttpContext.Current.Session["sortDirection"] = newSortDirection;

        return newSortDirection; 
    }

    /// <summary>
    /// Turns the filter JSON into text such as "Heading = a | b &amp;&amp; Other = c", then appends
    /// the search text if one is set. Numeric ids get a translated heading and translated values,
    /// while custom-control labels and values appear as stored.
    /// </summary>
    protected string GetFilterString()
    {
        string strDisplay = string.Empty;

        if (hdnOU.Value != string.Empty)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            List<FilterClause> baseFilter = serializer.Deserialize<List<FilterClause>>(hdnOU.Value);

            List<string> filterids = baseFilter.Select(x => x.filterID).Distinct().ToList();

            foreach (string s in filterids)
            {
                int val = -1;
                bool isNum = int.TryParse(s, out val);

                string strValue = s;
                if (isNum)
                {
                    string curTable = TicketFilter.FilterTicket.FetchFilterTable(((TicketFilter.FilterTicket.FilterID)Convert.ToInt32(s)));

                    strValue = TranslateColumnHeadings(TicketFilter.FilterTicket.GetFieldName(((TicketFilter.FilterTicket.FilterID)Convert.ToInt32(s))));
                }
                else
                {
                    strValue = s;
                }

                List<FilterClause> filterValues = baseFilter.Where(x => x.filterID == s).ToList();
                // Always non-empty, because each id was taken from this same list.
                if (filterValues.Count > 0)
                {

                    strDisplay = strDisplay + strValue + " = ";
                    foreach (GarlaVoFilter.FilterClause fClause in filterValues)
                    {
                        string strFilter = fClause.filterValue;

                        if (isNum)
                        {
                            TicketFilter.FilterTicket.FilterID filterId = (TicketFilter.FilterTicket.FilterID)Convert.ToInt32(s);
                            strFilter = TicketFilter.FilterTicket.FetchFilterValueTranslationValue(filterId, strFilter);
                        }

                        // Values whose translation is empty are left out of the list.
                        if (strFilter != string.Empty)
                        {
                            strDisplay = strDisplay + strFilter + " | ";
                        }
                    }
                    if (strDisplay.LastIndexOf(" | ") > -1)
                    {
                        // Removes the last " | " and everything after it.
                        strDisplay = strDisplay.Remove(strDisplay.LastIndexOf(" | "), strDisplay.Length - strDisplay.LastIndexOf(" | "));
                    }

                    strDisplay += " && ";
                }
            }

            //Remove last " && "
            if (strDisplay.LastIndexOf(" && ") > -1)
            {
                // Removes the trailing " && " left after the last filter group.
                strDisplay = strDisplay.Remove(strDisplay.LastIndexOf(" && "), strDisplay.Length - strDisplay.LastIndexOf(" && "));
            }

        }

        if (hdnSearch.Value != string.Empty)
        {
            // The search part always starts with " | ", so with no filters the text begins with
            // that separator.
            strDisplay = strDisplay + " | " + Resources.SMResources.KnowledgeBase_SearchText + " : " + hdnSearch.Value;
        }

        

        return strDisplay;
    }
}
