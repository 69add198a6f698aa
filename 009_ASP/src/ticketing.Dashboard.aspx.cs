/*
 * Code-behind for a ticketing page, covering two groups of handlers: the ticket dashboard and the
 * column and paging settings. Opening the dashboard disables the action bar, then fetches the
 * widget list. LoadDashboardData builds the rows that list is computed from: a dynamically pivoted
 * ticket query. It is limited by the user's site, location and event access, and further narrowed
 * by the clause GetDashboardFilterString builds from the filter tree or the search box. The
 * settings handlers read and edit the UserSettings object held in Session["UserSettings"]. Each
 * column change rewrites every stored display-column row for the user, replaces the session object
 * with a new one, and calls btnFilterAssets_OnClick.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data;
using System.Security.Cryptography;
using System.Web.Security;
using TicketFilter;
using UserSettings;
using UserSettings.Ticketing;
using System.Net.Mail;
using Dashboard = GarlaVoDashboard.Dashboard;
using System.Web.Configuration;

public partial class Ticketing : System.Web.UI.Page
{
    #region Dashboard Methods
    /// <summary>
    /// While the dashboard is shown, the action-bar buttons are disabled and get the disabled CSS
    /// class. The widget list covers the seven days up to DateTime.Now, computed from the filtered
    /// ticket table. btnCloseDashboard_OnClick restores the enabled state of these buttons.
    /// </summary>
    protected void btnGenerateDashboard_OnClick(Object sender, EventArgs e)
    {
        btnCreateTicket.Enabled = false;
        btnCreateTicket.CssClass = "kbButton-Disabled pull-right-sm";
        btnExportTickets.Enabled = false;
        btnExportTickets.CssClass = "kbButton-Disabled hidden-sm-down";
        btnUpdateTickets.Enabled = false;
        btnUpdateTickets.CssClass = "kbButton-Disabled hidden-sm-down";
        btnSettings.Enabled = false;
        btnSettings.CssClass = "kbButton-Disabled pull-right hidden-sm-down";
        btnCloseTickets.Enabled = false;
        btnCloseTickets.CssClass = "kbButton-Disabled hidden-sm-down";
        btnDeleteSelectedTickets.Enabled = false;
        btnDeleteSelectedTickets.CssClass = "kbButton-Disabled hidden-sm-down";
        // Refreshes the action-bar UpdatePanel so the disabled buttons reach the browser during
        // the partial postback.
        upActionBar.Update();

        loadWidgets();

        int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        List<Dashboard.DashboardWidget> dsDashboardWidgets = new List<Dashboard.DashboardWidget>();
        // The dashboard uses the same access and filter rules as LoadDashboardData, so its widgets
        // reflect the user's current tree filter or search text.
        DataTable dt = LoadDashboardData();
        dsDashboardWidgets = Dashboard.fetchDashboardWidgets(Dashboard.DashboardType.Tickets, userid, DateTime.Now.AddDays(-7), DateTime.Now, dt);

        // A user with no widgets gets the default set, and the fetch is repeated. From here on the
        // list is assumed to hold at least one widget, because index 0 is read unconditionally.
        if (dsDashboardWidgets.Count == 0)
        {
            Dashboard.PopulateDefaultDashboard(userid, Dashboard.DashboardType.Tickets);
            dsDashboardWidgets = Dashboard.fetchDashboardWidgets(Dashboard.DashboardType.Tickets, userid, DateTime.Now.AddDays(-7), DateTime.Now, dt);
        }

        int widgetid = dsDashboardWidgets[0].WidgetID;

        // hdnWidgetID keeps its value across postbacks. It is only seeded with the first widget
        // when empty, so a widget chosen earlier stays selected.
        if (hdnWidgetID.Value == String.Empty)
        {
            hdnWidgetID.Value = widgetid.ToString();
        }

        int userID = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        Dashboard.DashboardType enumDashboardType = Dashboard.DashboardType.Tickets;

        // A second check on the stored widget count. If it is zero, the defaults are populated
        // before loadDashboard runs.
        int widgetCount = Dashboard.GetWidgetCount(userID, enumDashboardType);
        if (widgetCount == 0)
        {
            Dashboard.PopulateDefaultDashboard(userID, enumDashboardType);
        }

        loadDashboard();
        upDashboard.Update();
    }

    /// <summary>
    /// Re-enables the action buttons and puts back their enabled CSS classes, including
    /// btnGenerateDashboard. It then calls the filter handler with a null sender, so that handler
    /// must not depend on its sender.
    /// </summary>
    protected void btnCloseDashboard_OnClick(Object sender, EventArgs e)
    {
        btnExportTickets.Enabled = true;
        btnExportTickets.CssClass = "kbButton-Enabled pull-left";
        btnUpdateTickets.Enabled = true;
        btnUpdateTickets.CssClass = "kbButton-Enabled pull-left hidden-sm-down";
        btnSettings.Enabled = true;
        btnSettings.CssClass = "kbButton-Enabled pull-right ";
        btnGenerateDashboard.Enabled = true;
        btnGenerateDashboard.CssClass = "kbButton-Enabled pull-left";
        btnCloseTickets.Enabled = true;
        btnCloseTickets.CssClass = "kbButton-Enabled pull-left hidden-sm-down";
        btnDeleteSelectedTickets.Enabled = true;
        btnDeleteSelectedTickets.CssClass = "kbButton-Enabled hidden-sm-down";
        btnFilterAssets_OnClick(null, EventArgs.Empty);
        upActionBar.Update();

        // Dropping the class attribute from panelTickets resets whatever styling it carried, and
        // upPanelTickets pushes the change to the browser.
        panelTickets.Attributes.Remove("class");
        upPanelTickets.Update();
    }

    /// <summary>
    /// Makes two round trips on one connection. The first builds the list of pivot columns for the
    /// active custom controls shown for product 2. The second runs the ticket query with those
    /// columns spliced into its select list. The user's access rules and the filter clauses are
    /// appended to it before it fills a new DataTable.
    /// </summary>
    public DataTable LoadDashboardData()
    {
        DataTable ds = new DataTable();

        FilteredReportClause whereClause = GetDashboardFilterString();
        string filterString = whereClause.sqlClause;
        SqlParameter param = whereClause.param;
        string filterStringCustom = whereClause.sqlClauseCustom;

        using (SqlConnection sqlConnection = new SqlConnection(Globals.ConnString))
        {
            // Each label becomes " , Min(Case cc.label WHEN 'label' THEN cc.value END) [label]".
            // REPLACE doubles any quote in the label so the literal stays valid, and QUOTENAME
            // brackets the column name. FOR XML PATH with TYPE and .value concatenates the pieces
            // without XML-escaping them. STUFF removes only the first character, the leading
            // space. The result therefore starts with ", Min(" and can follow the TimeRemaining
            // column directly.
            SqlCommand cmdCreateView = new SqlCommand(@"select STUFF(( SELECT distinct ' , Min(Case cc.label WHEN ''' +  REPLACE(label, '''', '''''')  + ''' THEN cc.value END) ' +  QUOTENAME(label)
              FROM CUSTOMCONTROL
              LEFT JOIN CUSTOMCONTROL_PRODUCTDISPLAY cd
              ON cd.customcontrolid = CUSTOMCONTROL.id
              WHERE cd.productid = 2
              AND CUSTOMCONTROL.isactive = 1
              FOR XML PATH(''), TYPE  ).value('.', 'NVARCHAR(MAX)') ,1,1,'')", sqlConnection);
            sqlConnection.Open();
            // If no custom control matches, the scalar is DBNull. Its ToString() is an empty
            // string, so the ticket query then has no pivot columns.
            object cmboCustomValue = cmdCreateView.ExecuteScalar();
            sqlConnection.Close();

            // Lists every non-aggregated column of the inner select. This lets the Min(Case ...)
            // pivot collapse the one-row-per-label output of the cc join into one row per ticket.
            // A column added to the inner select must also be added here.
            string groupByCustom = @" GROUP BY 
              t.PK_Ticket,t.Ticket_ID, t.Gen_Type, t.Opened_DT, t.Assignee, t.Priority_ID, t.Summary, t.System_Name, 
            t.IP_Address, t.Status_ID, t.Closed_DT, E.Event_Name, t.Modified_DT, 
            t.Prev_Assignee, T.Estimated_Hours,t.Est_Completion_Date,
            L.Location,
            t.Customer_Name, t.Customer_Email, t.Customer_WinLogin,t.RoomNumber, t.parent_TicketID, S.Name,C.Name ,C2.Name ";

            int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));

            // TimeRemaining splits a DateDiff in seconds into days, hours, minutes and seconds.
            // For example, 93784 seconds gives 93784/3600/24 = 1 day, 26 % 24 = 2 hours, 184/60 =
            // 3 minutes and 4 seconds. Closed tickets are measured from Closed_DT and open ones
            // from GETDATE(). The value is negative once Est_Completion_Date has passed. The cc
            // subquery joins a response's values as ", a, b", and its STUFF leaves " a, b".
            // Wrapping everything as q lets the custom WHERE refer to the pivoted column names.
            string query = @"SELECT * FROM (
              SELECT 
            t.PK_Ticket, 
            t.Ticket_ID, 
            t.Gen_Type, 
            t.Opened_DT, 
            t.Assignee, 
            t.Priority_ID, 
            t.Summary, 
            t.System_Name, 
            t.IP_Address, 
            t.Status_ID, 
            t.Closed_DT, 
            E.Event_Name, 
            t.Modified_DT, 
            t.Prev_Assignee, 
            T.Estimated_Hours,
            (SELECT SUM(COALESCE(Hours_Spent,0)) FROM SMTicket_Comments WHERE Pk_Ticket = t.Pk_Ticket) AS 'Total_Hours_Spent',
            t.Est_Completion_Date,
            L.Location,
            t.Customer_Name, 
            t.Customer_Email, 
            t.Customer_WinLogin,
            t.RoomNumber, 
            t.parent_TicketID, 
            S.Name, 
            C.Name as 'eventarea',
            C2.Name as 'eventdefinition',
            CASE WHEN Status_ID = 'C'
            THEN 
            convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)/3600 / 24) +' Days '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)/3600 % 24) +' Hours '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)%3600/60)+' Minutes '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)%60)+' Seconds '  
            ELSE 
            convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)/3600 / 24) +' Days '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)/3600 % 24) +' Hours '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)%3600/60)+' Minutes '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)%60)+' Seconds '  
            END as 'TimeRemaining'  " + cmboCustomValue.ToString() + @" 
            FROM SMTickets T 
            LEFT JOIN Sites S ON S.Site_ID = t.Site_ID 
            LEFT JOIN SMEvents E on E.Event_ID = t.Event_ID
            LEFT JOIN AssetLocation L ON t.Suggested_Location = L.Location_ID 
            LEFT JOIN SMEventCategories C ON C.ID = T.Event_Area_ID
            LEFT JOIN SMEventCategories C2 ON C2.ID = T.Event_Definition_ID

            left join CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT ta on ta.ticketid = t.pk_ticket
            left join customcontrol_response r on r.id = ta.responseid
            left join (select pk_ticket,label,      
              stuff((SELECT  ( ', ' + rv.value)         
              FROM CUSTOMCONTROL_RESPONSE_VALUES rv         
              WHERE rv.responseid = r.id          
              FOR XML PATH('')),1,1,'') [value]     
              from smtickets t     
              left join CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT ta on ta.ticketid = t.pk_ticket     
              left join customcontrol_response r on r.id = ta.responseid     
              left join CUSTOMCONTROL_RESPONSE_VALUES rv on rv.responseid = r.id     
              left join CUSTOMCONTROL c on c.id = r.customcontrolid     
              group by pk_ticket, r.id, label)cc 
              on cc.pk_ticket = t.pk_ticket ";

            SqlCommand sqlCmd;
            // Both branches apply the same access rules. The site must be managed and in the
            // user's assigned sites. The location must be assigned to the user or be null. The
            // event must belong to a classification assigned to the user, or have no
            // classification. Because NULL never satisfies IN, tickets with no site name or event
            // name are left out. The branches differ only in whether the tree or search clause is
            // ANDed in before the GROUP BY.
            if (filterString != string.Empty)
            {
                query += " WHERE S.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid WHERE U.userid = @userid OR ec.eventID IS NULL)) AND " + filterString + groupByCustom + ")q " + (filterStringCustom != string.Empty ? "WHERE " + filterStringCustom : "");
                sqlCmd = new SqlCommand(query, sqlConnection);
                // Only the search-box parameter is bound. In tree-filter mode,
                // GetDashboardFilterString returns a parameter without this name, and its clause
                // carries its values inline.
                if (param.ParameterName == "@searchText")
                {
                    sqlCmd.Parameters.AddWithValue(param.ParameterName, param.Value);
                }
                sqlCmd.Parameters.AddWithValue("userid", userid);
            }
            else
            {
                query += " WHERE S.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid WHERE U.userid = @userid OR ec.eventID IS NULL))" + groupByCustom + ")q  " + (filterStringCustom != string.Empty ? "WHERE " + filterStringCustom : "");
                sqlCmd = new SqlCommand(query, sqlConnection);
                sqlCmd.Parameters.AddWithValue("userid", userid);
            }

            // The connection is opened again for the fill because it was closed after the scalar
            // query. The using block disposes it afterwards.
            SqlDataAdapter da = new SqlDataAdapter(sqlCmd);
            sqlConnection.Open();
            da.Fill(ds);
            sqlConnection.Close();
        }
        return ds;      
    }

    /// <summary>
    /// Returns three parts: a WHERE fragment on ticket columns (sqlClause), a fragment on pivoted
    /// custom columns (sqlClauseCustom), and a parameter. With the search box empty, each tree
    /// parent is a field, and its checked children become a parenthesised OR group. Groups are
    /// joined with AND. A parent whose value is a negative integer is a custom control, named by
    /// its node text. Otherwise FilterTicket maps the value to a column and table, so parent values
    /// must be integers.
    /// </summary>
    public FilteredReportClause GetDashboardFilterString()
    {
        FilteredReportClause finalResult = new FilteredReportClause();

        string columnField = string.Empty;
        string fieldTable = string.Empty;
        string fieldValue = string.Empty;
        string valueString = string.Empty;
        string customString = string.Empty;
        SqlParameter param = new SqlParameter();

        if (txtAssetNameFilter.Text == string.Empty)
        {
            TreeView tv = (TreeView)treeviewFilter.FindControl("assetFilterTree");
            tv.EnableClientScript = false;

            foreach (TreeNode tnParent in tv.Nodes)
            {
                int id = 0;
                if (int.TryParse(tnParent.Value, out id) && id < 0)
                {
                    columnField = tnParent.Text;
                    fieldTable = "cc";
                }
                else
                {
                    columnField = FilterTicket.GetFieldName((FilterTicket.FilterID)Convert.ToInt32(tnParent.Value));
                    fieldTable = FilterTicket.FetchFilterTable((FilterTicket.FilterID)Convert.ToInt32(tnParent.Value));
                }

                // Table names are mapped to the aliases used in LoadDashboardData's query. Any
                // other table name passes through unchanged.
                if (fieldTable == "SMTickets")
                    fieldTable = "t";
                else if (fieldTable == "ManagedSystems")
                    fieldTable = "ms";

                valueString += "(";
                int valuecounter = 0;

                customString += "(";
                int custominnervalue = 0;

                foreach (TreeNode tnChild in tnParent.ChildNodes)
                {
                    string customcolumn = columnField;
                    if (tnChild.Checked)
                    {
                        fieldValue = tnChild.Value;
                        int id2 = 0;
                        bool isInt = int.TryParse(fieldValue, out id2);
                        // Assignee and RoomNumber are always compared as quoted strings, even when
                        // the value parses as a number.
                        if (columnField == "Assignee" || columnField == "RoomNumber")
                            isInt = false;

                        if (fieldValue != string.Empty && fieldTable != "cc")
                        {
                            // "IS NULL" is a sentinel child value. For RoomNumber it becomes an
                            // empty-string test, t.RoomNumber='', and for other columns the text
                            // is appended as is, e.g. "t.Assignee IS NULL".
                            if (fieldValue == "IS NULL")
                            {
                                if (columnField == "RoomNumber")
                                {
                                    valueString += fieldTable + "." + columnField + "='' ";
                                }
                                else
                                {
                                    valueString += fieldTable + "." + columnField + " " + fieldValue;
                                }
                            }
                            else if (!isInt)
                            {
                                // TimeRemaining is filtered on the raw DateDiff seconds, not the
                                // formatted text. "Within SLA" keeps tickets at zero or more
                                // seconds, and any other value keeps the overdue ones.
                                if (columnField == "TimeRemaining")
                                {
                                    if (fieldValue == "Within SLA")
                                    {
                                        valueString += "DateDiff(s,ISNULL(Closed_DT, GETDATE()), Est_Completion_Date) >= 0";
                                    }
                                    else
                                    {
                                        valueString += "DateDiff(s, ISNULL(Closed_DT, GETDATE()), Est_Completion_Date) < 0";
                                    }
                                }
                                else
                                {
                                    // Text values are quoted, and any single quote is doubled to
                                    // keep the literal intact.
                                    valueString += fieldTable + "." + columnField + " = '" + fieldValue.Replace("'", "''") + "'";
                                }
                            }
                            else
                            {
                                // Integer values are inlined unquoted, so a checked child with
                                // value 3 adds "t.<column> = 3".
                                valueString += fieldTable + "." + columnField + " = " + fieldValue;
                            }
                            valueString += " OR ";
                            valuecounter++;

                        }
                        else if (fieldTable == "cc")
                        {
                            // Custom values use a LIKE with wildcards on both sides because the pivot joins
                            // multiple response values with ", ". Brackets are doubled to keep the
                            // column name quoted.
                            customString += "[" + columnField.Replace("]", "]]") + "] like '%" + fieldValue.Replace("'", "''") + "%'";
                            customString += " OR ";
                            custominnervalue++;

                        }


                    }

                }
                // Example: a Status_ID parent with "O" and "C" checked builds "(t.Status_ID = 'O'
                // OR t.Status_ID = 'C' OR ". Trimming four characters and closing gives
                // "(t.Status_ID = 'O' OR t.Status_ID = 'C') " followed by " AND ".
                if (valuecounter > 0)
                {
                    valueString = valueString.Substring(0, valueString.Length - 4);
                    valueString += ") ";
                    valueString += " AND ";
                }
                else
                {
                    // With nothing checked under this parent, only the "(" added for it is
                    // dropped, because it is the last character.
                    valueString = valueString.Substring(0, valueString.Length - 1);
                }

                if (custominnervalue > 0)
                {
                    customString = customString.Substring(0, customString.Length - 4);
                    customString += ") ";
                    customString += " AND ";
                }
                else
                {
                    customString = customString.Substring(0, customString.Length - 1);
                }
            }


            // Strips the final " AND " (five characters). If nothing was checked anywhere the
            // string is empty, and LoadDashboardData takes its unfiltered branch.
            if (valueString != string.Empty)
            {
                valueString = valueString.Substring(0, valueString.Length - 5);
            }

            if (customString != string.Empty)
            {
                customString = customString.Substring(0, customString.Length - 5);
            }

            // In tree mode the parameter is a fresh unnamed one, so LoadDashboardData binds
            // nothing besides the user id.
            param = new SqlParameter();

        }
        else
        {
            // Search mode drops the tree filter. It clears the saved-filter name and id, rebuilds
            // the filter tree and saved-filter list, and refreshes their panels. customString
            // stays empty in this mode.
            string eSearch = txtAssetNameFilter.Text.Trim();
            txtFilterName.Text = "";
            hdnFilterNameID.Value = "";
            upFilterSave.Update();


            treeviewFilter.Controls.Clear();
            InitializeAssetFilter();
            upAssetFilter.Update();
            upAssetFilterReset.Update();
            upFilterSave.Update();
            upFilterDelete.Update();
            LoadUserAssetFilters();

            string paramStr = "@searchText";
            param = new SqlParameter(paramStr, eSearch);
            
            // Only the parameter name is formatted in, giving "(t.Ticket_ID LIKE '%' + @searchText
            // + '%' OR ...)". The trimmed text is bound as the value of @searchText.
            valueString = string.Format("(t.Ticket_ID LIKE '%' + {0} + '%' OR t.Summary LIKE '%' + {0} + '%' OR t.Customer_Name LIKE '%' + {0} + '%')", paramStr);
        }


        finalResult.sqlClause = valueString;
        finalResult.sqlClauseCustom = customString;
        finalResult.param = param;

        return finalResult;
    }
    #endregion
        
    #region Settings Methods

    /// <summary>
    /// Session["UserSettings"] must hold a UserSettings object, because every access here casts it
    /// and dereferences it. A user with no saved columns falls back to dtDefaultColumns.
    /// </summary>
    protected void btnSettings_OnClick(Object sender, EventArgs e)
    {
        if ((HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.Rows.Count == 0)
        {
            (HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns = (HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtDefaultColumns;
        }

        int count = -1;
        // Rows with an empty name in column 0 are custom controls. Their name is looked up from
        // the id in column 3, and column 1 gets negative ids -1, -2, and so on, in row order.
        foreach (DataRow row in (HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.Rows)
        {
            if (row[0].ToString() == string.Empty)
            {
                row[0] = UserSettings.Ticketing.Ticketing.FetchCustomControlName(Convert.ToInt32(row[3]));
                row[1] = count;
                count--;
            }
        }

        DataView dv = (HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.DefaultView;
        // Sorting by position and copying with ToTable makes the row order of dtUserColumns match
        // the saved column order.
        dv.Sort = "position asc";
        (HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns = dv.ToTable();

        // The available-columns table becomes dtColumnNames minus any row whose displaycolumnname
        // is already in the user's columns. The first three fields are copied and the result is
        // sorted by name. This only runs when the user has columns.
        if ((HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.Rows.Count > 0)
        {
            DataTable newTable = new DataTable();
            newTable = (HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtColumnNames.Clone();
            foreach (DataRow row in (HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtColumnNames.Rows)
            {
                string id = row["displaycolumnname"].ToString();
                DataRow[] existingRows = (HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.Select("displaycolumnname = '" + id.Replace("'", "''") + "'");
                if (existingRows.Length == 0) // If there are no entries that mathc the id then add entry
                {
                    newTable.Rows.Add(new object[] { row[0], row[1], row[2] });
                }
            }

            DataView dvNew = newTable.DefaultView;
            dvNew.Sort = "displaycolumnname asc";
            newTable = dvNew.ToTable();
            (HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtColumnNames = newTable;
        }
        

        // Load Default Tickets Per Page
        ddlDefaultTicketsPerPage.ClearSelection();
        // A ticketsPerPage of -1 means no saved value, and 25 is selected. Otherwise the saved
        // value must be one of the dropdown's items, because FindByValue's result is used
        // directly.
        if ((HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).ticketsPerPage != -1)
        {
            ddlDefaultTicketsPerPage.Items.FindByValue((HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).ticketsPerPage.ToString()).Selected = true;
        }
        else
        {
            ddlDefaultTicketsPerPage.Items.FindByValue("25").Selected = true;
        }

        // Load Default Ticket Edit Tab
        switch ((HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).tabid)
        {
            case 1:
                ddlDefaultTicketTab.SelectedIndex = 0;
                break;
            case 2:
                ddlDefaultTicketTab.SelectedIndex = 1;
                break;
            case 3:
                ddlDefaultTicketTab.SelectedIndex = 2;
                break;
            case 4:
                ddlDefaultTicketTab.SelectedIndex = 3;
                break;
            case 5:
                ddlDefaultTicketTab.SelectedIndex = 4;
                break;
            default:
                ddlDefaultTicketTab.SelectedIndex = 1;
                break;
        }

        upDefaultTicketsPerPage.Update();
        upDefaultTicketEditTab.Update();

        // Load Available Columns and User Columns
        lstAvailableColumns.DataSource = (HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtColumnNames;
        // DataColumn.ToString() returns the column name, so these lines bind the lists to
        // "displaycolumnname" as text and "displaycolumnid" as value.
        lstAvailableColumns.DataTextField = (HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtColumnNames.Columns["displaycolumnname"].ToString();
        lstAvailableColumns.DataValueField = (HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtColumnNames.Columns["displaycolumnid"].ToString();
        lstAvailableColumns.DataBind();

        lstUserColumns.DataSource = (HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns;
        lstUserColumns.DataTextField = (HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.Columns["displaycolumnname"].ToString();
        lstUserColumns.DataValueField = (HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.Columns["displaycolumnid"].ToString();
        lstUserColumns.DataBind();
        
        upSettings.Update();
    }

    /// <summary>
    /// Moves the selected available column to the end of the user's list. Custom-control items
    /// (negative values) get one below the smallest value in the user's list, keeping negative ids
    /// unique there. For values 4, -1 and -2 the new one is -3. An empty list or one with no
    /// negatives gives -1. All stored rows for the user are then deleted, and one is inserted per
    /// item, with its list index as position.
    /// </summary>
    protected void btnAddUserColumn_OnClick(object sender, EventArgs e)
    {
        int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        if (lstAvailableColumns.SelectedItem != null)
        {
            ListItem li = lstAvailableColumns.SelectedItem;
            li.Selected = false;

            lstAvailableColumns.Items.Remove(li);

            if (Convert.ToInt32(li.Value) < 0)
            {
                var ids = from obj in lstUserColumns.Items.Cast<ListItem>()
                          select Convert.ToInt32(obj.Value);
                int minValue = ids.DefaultIfEmpty(0).Min();
                
                if (minValue >= 0)
                    li.Value = "-1";
                else
                    li.Value = (minValue + -1).ToString();
            }

            lstUserColumns.Items.Add(li);
            
            upSettings.Update();

            UserSettings.Ticketing.Ticketing.RemoveDisplayColumnSettings(userid);
            for (int i = 0; i < lstUserColumns.Items.Count; i++)
            {
                int? customcontrolid = null;
                int displayColumnIDTemp = Convert.ToInt32(lstUserColumns.Items[i].Value);

                // Values of -1 or less are custom controls. For these, the custom control id is
                // looked up from the item text and stored with the row.
                if (!(displayColumnIDTemp > -1))
                    customcontrolid = UserSettings.Ticketing.Ticketing.GetCustomControlID(lstUserColumns.Items[i].Text);

                int position = i;
                UserSettings.Ticketing.Ticketing.InsertDisplayColumnID(userid, displayColumnIDTemp, position, customcontrolid);
            }
        }
        // The session object is replaced and the filter handler is called even when nothing was
        // selected. This discards the tables that btnSettings_OnClick edited.
        HttpContext.Current.Session["UserSettings"] = new UserSettings.UserSettings();
        btnFilterAssets_OnClick(null, EventArgs.Empty);
        
    }

    /// <summary>
    /// The reverse of btnAddUserColumn_OnClick. It renumbers a custom item against the smallest
    /// value in the available list and adds it back. The available list is re-sorted by text and
    /// the user's remaining columns are rewritten in their current order.
    /// </summary>
    protected void btnRemoveUserColumn_OnClick(object sender, EventArgs e)
    {
        int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        if (lstUserColumns.SelectedItem != null)
        {
            ListItem li = lstUserColumns.SelectedItem;
            li.Selected = false;

            lstUserColumns.Items.Remove(li);
            upSettings.Update();


            if (Convert.ToInt32(li.Value) < 0)
            {
                var ids = from obj in lstAvailableColumns.Items.Cast<ListItem>()
                          select Convert.ToInt32(obj.Value);
                int minValue = ids.DefaultIfEmpty(0).Min();

                if (minValue >= 0)
                    li.Value = "-1";
                else
                    li.Value = (minValue + -1).ToString();
            }

            lstAvailableColumns.Items.Add(li);

            // ListItemCollection cannot be sorted in place, so its items are copied to an array,
            // ordered by Text, and added back.
            ListItem[] items = new ListItem[lstAvailableColumns.Items.Count];
            for(int i = 0; i < lstAvailableColumns.Items.Count; i++)
            {
                items[i] = lstAvailableColumns.Items[i];
            }

            items = items.OrderBy(x => x.Text).ToArray();

            lstAvailableColumns.Items.Clear();
            lstAvailableColumns.Items.AddRange(items);

            upSettings.Update();
            
            UserSettings.Ticketing.Ticketing.RemoveDisplayColumnSettings(userid);
            for (int i = 0; i < lstUserColumns.Items.Count; i++)
            {
                int? customcontrolid = null;
                int displayColumnIDTemp = Convert.ToInt32(lstUserColumns.Items[i].Value);
                int position = i;

                if (!(displayColumnIDTemp > -1))
                    customcontrolid = UserSettings.Ticketing.Ticketing.GetCustomControlID(lstUserColumns.Items[i].Text);
                UserSettings.Ticketing.Ticketing.InsertDisplayColumnID(userid, displayColumnIDTemp, position, customcontrolid);
            }
        }
        HttpContext.Current.Session["UserSettings"] = new UserSettings.UserSettings();
        btnFilterAssets_OnClick(null, EventArgs.Empty);
    }

    /// <summary>
    /// Moves the selected user column one place up. With no selection, or the first item selected,
    /// it returns before any database write or session reset. Otherwise it rewrites every row in
    /// the new order.
    /// </summary>
    protected void btnMoveUp_OnClick(object sender, EventArgs e)
    {
        int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        const int direction = -1;

        if (lstUserColumns.SelectedItem == null || lstUserColumns.SelectedIndex < 0)
            return; // No selected item

        // Calculate new index using move direction
        int newIndex = lstUserColumns.SelectedIndex + direction;

        if (newIndex < 0 || newIndex >= lstUserColumns.Items.Count)
            return; // Index out of range - nothing to do

        ListItem selected = lstUserColumns.SelectedItem;

        // Remove and insert
        lstUserColumns.Items.Remove(selected);
        // Example: with [A,B,C] and B selected, newIndex is 0. Removing B leaves [A,C], and
        // inserting at 0 gives [B,A,C].
        lstUserColumns.Items.Insert(newIndex, selected);
        // Keeping the moved item selected lets repeated clicks keep moving the same column.
        lstUserColumns.SelectedIndex = newIndex;

        upSettings.Update();

        UserSettings.Ticketing.Ticketing.RemoveDisplayColumnSettings(userid);
        for (int i = 0; i < lstUserColumns.Items.Count; i++)
        {
            int? customcontrolid = null;
            int displayColumnIDTemp = Convert.ToInt32(lstUserColumns.Items[i].Value);

            if (!(displayColumnIDTemp > -1))
                customcontrolid = UserSettings.Ticketing.Ticketing.GetCustomControlID(lstUserColumns.Items[i].Text);

            int position = i;

            UserSettings.Ticketing.Ticketing.InsertDisplayColumnID(userid, displayColumnIDTemp, position, customcontrolid);
        }
        HttpContext.Current.Session["UserSettings"] = new UserSettings.UserSettings();
        btnFilterAssets_OnClick(null, EventArgs.Empty);
    }

    /// <summary>
    /// Mirrors btnMoveUp_OnClick with direction 1. When the last item is selected it returns early,
    /// with nothing saved.
    /// </summary>
    protected void btnMoveDown_OnClick(object sender, EventArgs e)
    {
        int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        const int direction = 1;

        if (lstUserColumns.SelectedItem == null || lstUserColumns.SelectedIndex < 0)
            return; // No selected item

        // Calculate new index using move direction
        int newIndex = lstUserColumns.SelectedIndex + direction;

        if (newIndex < 0 || newIndex >= lstUserColumns.Items.Count)
            return; // Index out of range - nothing to do

        ListItem selected = lstUserColumns.SelectedItem;

        // Remove and insert
        lstUserColumns.Items.Remove(selected);
        // Example: with [A,B,C] and B selected, newIndex is 2. Removing B leaves [A,C], and
        // inserting at 2 appends it, giving [A,C,B].
        lstUserColumns.Items.Insert(newIndex, selected);
        lstUserColumns.SelectedIndex = newIndex;

        upSettings.Update();

        UserSettings.Ticketing.Ticketing.RemoveDisplayColumnSettings(userid);
        for (int i = 0; i < lstUserColumns.Items.Count; i++)
        {
            int? customcontrolid = null;
            int displayColumnIDTemp = Convert.ToInt32(lstUserColumns.Items[i].Value);

            if (!(displayColumnIDTemp > -1))
                customcontrolid = UserSettings.Ticketing.Ticketing.GetCustomControlID(lstUserColumns.Items[i].Text);

            int position = i;

            UserSettings.Ticketing.Ticketing.InsertDisplayColumnID(userid, displayColumnIDTemp, position, customcontrolid);
        }
        HttpContext.Current.Session["UserSettings"] = new UserSettings.UserSettings();
        btnFilterAssets_OnClick(null, EventArgs.Empty);
    }

    /// <summary>
    /// Selects the saved page size in ddlLimit, refreshes its panel and runs
    /// ddlLimit_SelectedIndexChanged with a null sender. With no saved value (-1) it only selects
    /// 25, without refreshing the panel or calling the handler.
    /// </summary>
    protected void loadDefaultTicketsPerPage()
    {
        ddlLimit.ClearSelection();
        if ((HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).ticketsPerPage != -1)
        {
            ddlLimit.Items.FindByValue((HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).ticketsPerPage.ToString()).Selected = true;
            upAssetsPerPage.Update();
            ddlLimit_SelectedIndexChanged(null, EventArgs.Empty);
        }
        else
        {
            ddlLimit.Items.FindByValue("25").Selected = true;
        }  
    }

    #endregion
}
