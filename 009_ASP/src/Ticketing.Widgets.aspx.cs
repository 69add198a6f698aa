/*
 * Serves the ticketing page. It builds ticket ID lists from a filter tree or a free-text search,
 * saves the user's default sort settings, and drives the dashboard: loading, adding, removing and
 * expanding widgets and exporting them. getFilteredTickets turns checked tree nodes into two WHERE
 * fragments and hands them to LoadTicketIDs with their parameters. One fragment filters ticket
 * columns inside a grouped subquery; the other filters custom-control columns on the outer query.
 * Dashboard handlers rebuild the widget user control from LoadDashboardData and the hidden
 * calendar fields, then call btnExpandChart_OnClick to redraw the detail view for the widget held
 * in hdnWidgetID, which carries that choice across postbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.DataVisualization.Charting;
using System.Drawing;
using DataTableExtensions;
using System.Web.UI.HtmlControls;
using UserSettings;
using UserSettings.Ticketing;
using TicketFilter;
using GarlaVoDashboard;

public partial class Ticketing : System.Web.UI.Page
{
    /// <summary>
    /// Returns ticket IDs from one of two paths. If the asset-name search box is empty, the checked
    /// filter-tree nodes are used: checked children of one top-level node are ORed together, and
    /// separate nodes are ANDed. Otherwise the search text is used and the tree is reset to its
    /// defaults.
    /// </summary>
    protected List<int> getFilteredTickets()
    {
        List<int> tickets = new List<int>();

        if (txtAssetNameFilter.Text == string.Empty)
        {
            //Find treeview
            TreeView assetFilter = treeviewFilter.FindControl("assetFilterTree") as TreeView;
            assetFilter.EnableClientScript = false;

            // Both clauses are built as plain strings, and user-supplied values go into
            // filterParams. The clauses use the aliases that LoadTicketIDs defines.
            string dbFieldName = string.Empty;
            string dbTable = string.Empty;
            string paramValue = string.Empty;
            string whereSQL = string.Empty;
            string whereSQLCustom = string.Empty;
            List<SqlParameter> filterParams = new List<SqlParameter>();



            //Check for terms in current treeview 
            foreach (TreeNode node in assetFilter.Nodes)
            {
                // A node value that parses to a negative integer marks a custom-control field: its
                // label becomes the column name and its terms go to the outer clause. Any other
                // value is cast to a FilterID, so a non-numeric value makes Convert.ToInt32 throw
                // a FormatException.
                int intID = 0;
                if (Int32.TryParse(node.Value, out intID) && intID < 0)
                {
                    dbFieldName = node.Text;
                    dbTable = "cc";
                }
                else
                {
                    dbFieldName = TicketFilter.FilterTicket.GetFieldName((FilterTicket.FilterID)Convert.ToInt32(node.Value));
                    dbTable = TicketFilter.FilterTicket.FetchFilterTable((FilterTicket.FilterID)Convert.ToInt32(node.Value));
                }
                // SMTickets is replaced with the t alias of the main query in LoadTicketIDs, and
                // ManagedSystems with ms. Other table names are used as fetched.
                if (dbTable == "SMTickets")
                    dbTable = "t";
                else if (dbTable == "ManagedSystems")
                    dbTable = "ms";

                // Each node opens a group in both clauses. After the child loop the group is
                // closed, or the lone "(" is removed if no child added a term.
                whereSQL += "(";
                whereSQLCustom += "(";
                int sqlCountStandard = 0;
                int sqlCountCustom = 0;

                foreach (TreeNode childnode in node.ChildNodes)
                {
                    string orchestratorField = dbFieldName;
                    if (childnode.Checked)
                    {

                        paramValue = childnode.Value;
                        bool isNum = Int32.TryParse(paramValue, out intID);


                        // These two fields are always compared as strings, so a room value such as
                        // "101" is sent as a parameter rather than inlined as the integer 101.
                        if (dbFieldName == "Assignee" || dbFieldName == "RoomNumber")
                        {
                            isNum = false;
                        }


                        if (paramValue != string.Empty && dbTable != "cc")
                        {
                            // "IS NULL" is a marker value: it is appended as written, giving for
                            // example "t.Assignee IS NULL". RoomNumber is instead compared to an
                            // empty string: "t.RoomNumber=''".
                            if (paramValue == "IS NULL")
                            {
                                if (dbFieldName == "RoomNumber")
                                {
                                    whereSQL += dbTable + "." + dbFieldName + "='' ";
                                }
                                else
                                {
                                    whereSQL += dbTable + "." + dbFieldName + " " + paramValue;
                                }
                            }
                            else if (!isNum)
                            {
                                // The SLA test counts the seconds from the close time (or now, for
                                // open tickets) to Est_Completion_Date. Zero or more means within
                                // SLA; any value other than "Within SLA" selects the overdue test.
                                if (dbFieldName == "TimeRemaining")
                                {
                                    if (paramValue == "Within SLA")
                                    {
                                        whereSQL += "DateDiff(s,ISNULL(Closed_DT, GETDATE()), Est_Completion_Date) >= 0";
                                    }
                                    else
                                    {
                                        whereSQL += "DateDiff(s, ISNULL(Closed_DT, GETDATE()), Est_Completion_Date) < 0";
                                    }
                                }
                                else
                                {
                                    // Parameter names are numbered by the current list size,
                                    // giving @filter0, @filter1 and so on. Both clauses share this
                                    // list, so names stay unique across them.
                                    string filterParamName = "@filter" + filterParams.Count;
                                    filterParams.Add(new SqlParameter(filterParamName, paramValue));
                                    whereSQL += dbTable + "." + dbFieldName + " = " + filterParamName;
                                }
                            }
                            else
                            {
                                // Numeric values are inlined as the parsed integer, so child value
                                // "3" on Priority_ID gives "t.Priority_ID = 3".
                                whereSQL += dbTable + "." + dbFieldName + " = " + intID.ToString();
                            }
                            // Every term ends with this four-character separator; it is trimmed
                            // off after the child loop.
                            whereSQL += " OR ";
                            sqlCountStandard++;

                        }
                        else if (dbTable == "cc")
                        {
                            // Custom terms use no table alias because they filter the pivoted
                            // label columns of the outer query q. An empty child value also
                            // reaches this branch and yields the pattern '%%', which matches any
                            // non-null value.
                            string filterParamName = "@filter" + filterParams.Count;
                            filterParams.Add(new SqlParameter(filterParamName, paramValue));
                            // Any "]" in the label is doubled so the bracketed column name stays
                            // valid. The pattern is '%' + value + '%', so "abc" matches "xabc"
                            // and "abcx".
                            whereSQLCustom += "[" + dbFieldName.Replace("]", "]]") + "] like '%' + " + filterParamName + " + '%'";
                            whereSQLCustom += " OR ";
                            sqlCountCustom++;

                        }
                    }
                }
                // With terms, the trailing " OR " (4 chars) is cut, the group closed and " AND "
                // added. Example: two checked children give "(a OR b OR ", which becomes "(a OR b)
                // AND ". With no terms, only the opening "(" is dropped, so an unused node leaves
                // the string unchanged.
                if (sqlCountStandard > 0)
                {
                    whereSQL = whereSQL.Substring(0, whereSQL.Length - 4);
                    whereSQL += ") ";
                    whereSQL += " AND ";
                }
                else
                    whereSQL = whereSQL.Substring(0, whereSQL.Length - 1);

                if (sqlCountCustom > 0)
                {
                    whereSQLCustom = whereSQLCustom.Substring(0, whereSQLCustom.Length - 4);
                    whereSQLCustom += ") ";
                    whereSQLCustom += " AND ";
                }
                else
                    whereSQLCustom = whereSQLCustom.Substring(0, whereSQLCustom.Length - 1);
            }

            // Strips the last " AND " (5 chars). A clause is non-empty only if some node added a
            // term, because unused groups were already removed.
            if (whereSQL != string.Empty)
                whereSQL = whereSQL.Substring(0, whereSQL.Length - 5);

            if (whereSQLCustom != string.Empty)
                whereSQLCustom = whereSQLCustom.Substring(0, whereSQLCustom.Length - 5);

            // An unnamed placeholder: LoadTicketIDs binds this argument only when it is named
            // @searchText, so the tree path adds nothing through it.
            SqlParameter param = new SqlParameter();

            tickets = LoadTicketIDs(whereSQL, whereSQLCustom, param, filterParams);
        }
        else
        {
            // The search path clears the saved-filter name, rebuilds the tree from defaults and
            // refreshes its update panels. This stops the tree's old checks from appearing
            // alongside the search.
            string searchText = txtAssetNameFilter.Text.Trim();

            txtFilterName.Text = "";
            hdnFilterNameID.Value = "";
            upFilterSave.Update();

            treeviewFilter.Controls.Clear();
            //Load Default Filter Settings
            InitializeAssetFilter();
            upAssetFilter.Update();
            upAssetFilterReset.Update();
            upFilterSave.Update();
            upFilterDelete.Update();
            LoadUserAssetFilters();


            string searchTextParamName = "@searchText";
            SqlParameter param = new SqlParameter(searchTextParamName, searchText);
            // Substring match on three ticket columns with one shared parameter, so "42" matches
            // Ticket_ID 1423 or a summary containing "42". No custom clause is used.
            string whereSQL = string.Format("(t.Ticket_ID LIKE '%' + {0} + '%' OR t.Summary LIKE '%' + {0} + '%' OR t.Customer_Name LIKE '%' + {0} + '%')", searchTextParamName);
            tickets = LoadTicketIDs(whereSQL, string.Empty, param);
        }

        return tickets;
    }


    /// <summary>
    /// Overload for callers that have no tree parameters; it passes an empty list.
    /// </summary>
    protected List<int> LoadTicketIDs(string sqlClause, string sqlClauseCustom, SqlParameter param)
    {
        return LoadTicketIDs(sqlClause, sqlClauseCustom, param, new List<SqlParameter>());
    }

    /// <summary>
    /// Runs two queries on one connection. The first builds the SQL column list that pivots
    /// custom-control labels; the second is the filtered ticket query, whose Ticket_ID values are
    /// returned in reader order.
    /// </summary>
    private List<int> LoadTicketIDs(string sqlClause, string sqlClauseCustom, SqlParameter param, List<SqlParameter> filterParams)
    {
        List<int> tickets = new List<int>();

        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            // Produces, for each distinct label linked to product 2, a fragment " , Min(Case
            // cc.label WHEN 'label' THEN cc.value END) [label]", joined with FOR XML PATH. STUFF
            // drops the first character. Quotes in labels are doubled and QUOTENAME brackets the
            // alias. If there are no labels the result is NULL, which concatenates as an empty
            // string and adds no columns.
            SqlCommand ccquery = new SqlCommand(@"select STUFF(( SELECT distinct ' , Min(Case cc.label WHEN ''' +  REPLACE(label, '''', '''''')  + ''' THEN cc.value END) ' +  QUOTENAME(label) FROM CUSTOMCONTROL LEFT JOIN CUSTOMCONTROL_PRODUCTDISPLAY cd ON cd.customcontrolid = CUSTOMCONTROL.id WHERE cd.productid = 2 FOR XML PATH(''), TYPE  ).value('.', 'NVARCHAR(MAX)') ,1,1,'')", conn);
            conn.Open();
            var ccstuff = ccquery.ExecuteScalar();
            conn.Close();
            // Lists every non-aggregated column of the inner SELECT, so the join to cc collapses
            // to one row per ticket under the Min pivots. Any column added to that SELECT must
            // also be added here.
            string groupby = " GROUP BY t.PK_Ticket,t.Ticket_ID, t.Gen_Type, t.Opened_DT, t.Assignee, t.Priority_ID, t.Summary, t.System_Name, t.IP_Address, t.Status_ID, t.Closed_DT, E.Event_Name, t.Modified_DT, t.Prev_Assignee, T.Estimated_Hours,t.Est_Completion_Date, L.Location, t.Customer_Name, t.Customer_Email, t.Customer_WinLogin, t.RoomNumber, t.parent_TicketID, S.Name, C.Name , C2.Name ";


            int userID = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
            DataTable dt = new DataTable();

            // TimeRemaining splits a seconds difference into parts. For example, 93784 s gives
            // 93784/3600/24 = 1 day, 26%24 = 2 hours, 93784%3600/60 = 3 minutes and 93784%60 = 4
            // seconds. Closed tickets measure from Closed_DT, others from GETDATE(), and late
            // tickets give negative parts. The cc derived table holds one row per ticket and
            // label, with that label's response values joined by commas.
            string query = "SELECT * FROM ( SELECT t.PK_Ticket, t.Ticket_ID, t.Gen_Type, t.Opened_DT, t.Assignee, t.Priority_ID, t.Summary, t.System_Name, t.IP_Address, t.Status_ID, t.Closed_DT, E.Event_Name, t.Modified_DT, t.Prev_Assignee, T.Estimated_Hours, "
                + " (SELECT SUM(COALESCE(Hours_Spent,0)) FROM SMTicket_Comments WHERE Pk_Ticket = t.Pk_Ticket) AS 'Total_Hours_Spent', "
                + " t.Est_Completion_Date, L.Location, t.Customer_Name, t.Customer_Email, t.Customer_WinLogin, t.RoomNumber, t.parent_TicketID, S.Name, C.Name as 'eventarea', C2.Name as 'eventdefinition', CASE WHEN Status_ID = 'C' THEN convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)/3600 / 24) +' Days '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)/3600 % 24) +' Hours '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)%3600/60)+' Minutes '+ convert(varchar(5),DateDiff(s, Closed_DT, Est_Completion_Date)%60)+' Seconds '  ELSE convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)/3600 / 24) +' Days '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)/3600 % 24) +' Hours '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)%3600/60)+' Minutes '+ convert(varchar(5),DateDiff(s, GETDATE(), Est_Completion_Date)%60)+' Seconds '  END as 'TimeRemaining'  " + ccstuff +
                " FROM SMTickets T "
                + " LEFT JOIN Sites S ON S.Site_ID = t.Site_ID "
                + " LEFT JOIN SMEvents E on E.Event_ID = t.Event_ID "
                + " LEFT JOIN AssetLocation L ON t.Suggested_Location = L.Location_ID "
                + " LEFT JOIN SMEventCategories C ON C.ID = T.Event_Area_ID "
                + " LEFT JOIN SMEventCategories C2 ON C2.ID = T.Event_Definition_ID "
                + " left join CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT ta on ta.ticketid = t.pk_ticket left join customcontrol_response r on r.id = ta.responseid left join (select pk_ticket,label,      stuff((SELECT  ( ', ' + rv.value)         FROM CUSTOMCONTROL_RESPONSE_VALUES rv         WHERE rv.responseid = r.id          FOR XML PATH('')),1,1,'') [value]     from smtickets t     left join CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT ta on ta.ticketid = t.pk_ticket     left join customcontrol_response r on r.id = ta.responseid     left join CUSTOMCONTROL_RESPONSE_VALUES rv on rv.responseid = r.id     left join CUSTOMCONTROL c on c.id = r.customcontrolid     group by pk_ticket, r.id, label)"
                + "cc on cc.pk_ticket = t.pk_ticket ";

            // Both branches apply the same per-user restrictions through @userid: managed sites,
            // assigned locations (or none), assigned sites, and event names allowed by
            // classification or unclassified. The tree clause is ANDed in only when non-empty. The
            // custom clause goes after ")q" because the pivoted label columns exist only in the
            // grouped result.
            if (sqlClause != string.Empty)
                query += " WHERE S.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid WHERE U.userid = @userid OR ec.eventID IS NULL)) AND " + sqlClause + " " + groupby + ")q " + ((sqlClauseCustom != string.Empty) ? "WHERE " + sqlClauseCustom : "");
            else
                query += " WHERE S.IsManaged = 1 AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) AND (S.Name IN (SELECT si.Name FROM SMUser_Access_Location_Assignment SL LEFT JOIN Sites si ON si.Site_ID = SL.siteid WHERE SL.userid = @userid)) AND (E.Event_Name IN (SELECT event_name FROM SMEvents LEFT JOIN SMEventClassifications ec ON ec.eventID = SMEvents.Event_ID LEFT JOIN  SMUser_Access_Assignment U ON U.classificationid = ec.classificationid WHERE U.userid = @userid OR ec.eventID IS NULL))   " + groupby + ")q " + ((sqlClauseCustom != string.Empty) ? "WHERE " + sqlClauseCustom : "");
            SqlCommand mycommand = new SqlCommand(query, conn);
            mycommand.Parameters.AddWithValue("userid", userID);

            // Only the search parameter is bound. The blank placeholder from the tree path fails
            // this name check and is skipped.
            if (param.ParameterName == "@searchText")
            {
                mycommand.Parameters.AddWithValue(param.ParameterName, param.Value);
            }

            // The caller's SqlParameter objects are added directly. A SqlParameter can belong to
            // only one command's collection at a time, so this list cannot be added to a second
            // command.
            foreach (SqlParameter filterParam in filterParams)
            {
                mycommand.Parameters.Add(filterParam);
            }

            conn.Open();
            SqlDataReader dr = mycommand.ExecuteReader();
            while (dr.Read())
            {

                // Reads Ticket_ID, not PK_Ticket, through its string form; a value that does not
                // parse as an integer throws a FormatException.
                tickets.Add(Convert.ToInt32(dr["Ticket_ID"].ToString()));
            }
            conn.Close();
        }
        return tickets;
    }

    /// <summary>
    /// Saves the default sort field for the ticketing dashboard. An empty selection is stored as 0.
    /// A negative value marks a custom control, whose ID is looked up by the item's display text
    /// and stored with the setting. The old setting is removed before the new one is inserted.
    /// </summary>
    protected void ddlDefaultSortField_SelectedIndexChanged(object sender, EventArgs e)
    {
        int CBPUserID = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        int addRemove = 0;
        if (ddlDefaultSortField.SelectedValue != "")
            addRemove = Convert.ToInt32(ddlDefaultSortField.SelectedValue);

        int? controlID = null;

        if (addRemove < 0)
        {
            controlID = UserSettings.Ticketing.Ticketing.GetCustomControlID(ddlDefaultSortField.SelectedItem.Text);
        }

        UserSettings.UserSettings.RemoveSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())),

        UserSettings.UserSettings.SettingID.DefaultSortField, Dashboard.DashboardType.Ticketing, controlID);

        UserSettings.UserSettings.InsertSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())),
        UserSettings.UserSettings.SettingID.DefaultSortField, addRemove, Dashboard.DashboardType.Ticketing, controlID);

        // Replaces the session's cached settings object with a newly constructed one, so later
        // requests read the new value.
        HttpContext.Current.Session["UserSettings"] = new UserSettings.UserSettings();
    }

    /// <summary>
    /// Same remove-then-insert pattern as the sort field, without a control ID; an empty selection
    /// is stored as -1.
    /// </summary>
    protected void ddlDefaultSortOrder_SelectedIndexChanged(object sender, EventArgs e)
    {
        int CBPUserID = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        int sortorder = -1;
        if (ddlDefaultSortOrder.SelectedValue != "")
            sortorder = Convert.ToInt32(ddlDefaultSortOrder.SelectedValue);

        UserSettings.UserSettings.RemoveSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())),
        UserSettings.UserSettings.SettingID.DefaultSortOrder, Dashboard.DashboardType.Ticketing);

        UserSettings.UserSettings.InsertSettingID(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())),
        UserSettings.UserSettings.SettingID.DefaultSortOrder, sortorder, Dashboard.DashboardType.Ticketing);

        HttpContext.Current.Session["UserSettings"] = new UserSettings.UserSettings();
    }

    private void generateReportData()
    {


    }

    /// <summary>
    /// Puts the filter table in the session, fills lstWidgets (or falls back to every widget when
    /// the user has none), and resolves the date range, preferring the hidden calendar values over
    /// the text boxes. It then redirects to the download handler with everything in the query
    /// string. Response.Redirect ends the response, so no code after it runs.
    /// </summary>
    protected void btnExportDashboard_OnClick(object sender, EventArgs e)
    {
        int userID = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        DataTable filterTable = LoadDashboardData();

        //Update Export Asset Search Filter string
        Session["filterTable"] = filterTable;

        string filterString = GetFilterString();


        //Fill the Dashboard name and time interval values
        lstWidgets = Dashboard.fetchDashboardWidgets(Dashboard.DashboardType.Ticketing, userID, Convert.ToDateTime(txtDashboardStart.Text), Convert.ToDateTime(txtDashboardEnd.Text), filterTable);
        if (lstWidgets.Count == 0)
        {
            lstWidgets = Dashboard.fetchALLDashboardWidgets(Dashboard.DashboardType.Ticketing, userID, Convert.ToDateTime(txtDashboardStart.Text), Convert.ToDateTime(txtDashboardEnd.Text));
        }


        if (hdnCalStart.Value != string.Empty)
            dashboardStart = DateTime.Parse(hdnCalStart.Value);
        else
            dashboardStart = DateTime.Parse(txtDashboardStart.Text);

        if (hdnCalEnd.Value != string.Empty)
            dashboardEnd = DateTime.Parse(hdnCalEnd.Value);
        else
            dashboardEnd = DateTime.Parse(txtDashboardEnd.Text);



        logoPath = HttpContext.Current.Server.MapPath("knowledgebase/images/pdfgraph.png");

        string customerLogo = string.Empty;

        using (SqlConnection dbconnection = new SqlConnection(Globals.ConnString))
        {
            SqlCommand brandingsql = new SqlCommand("SELECT * from Branding", dbconnection);
            dbconnection.Open();
            SqlDataReader dr = brandingsql.ExecuteReader();
            // Each row overwrites customerLogo with its third column, so the last Branding row
            // wins. With no rows the logo stays empty and no path is mapped.
            while (dr.Read())
            {
                customerLogo = dr[2].ToString();
            }
            dbconnection.Close();

        }

        if (customerLogo != "")
        {
            customerLogo = HttpContext.Current.Server.MapPath("customerimages/" + customerLogo);
        }

        string reportTitle = Resources.SMResources.TicketingPageSubTitle;
        string dashboardTypeID = Convert.ToString((int)Dashboard.DashboardType.Ticketing);
        Response.Redirect("Knowledgebase/DownloadDashboard.ashx?userid=" + userID + "&startDate=" + dashboardStart.ToShortDateString() + "&endDate=" + dashboardEnd.ToShortDateString() + "&logoPath=" + logoPath + "&reportTitle=" + reportTitle + "&dashboardTypeID=" + dashboardTypeID + "&customerlogo=" + customerLogo + "&filterString=" + filterString);
    }

    /// <summary>
    /// Rebuilds the widget control for the dates chosen in the calendar. Unlike loadDashboard, it
    /// converts both hidden values unconditionally, so an empty field makes Convert.ToDateTime
    /// throw. It then redraws the detail view.
    /// </summary>
    protected void btnCalendar_Click(object sender, EventArgs e)
    {
        string calStart = hdnCalStart.Value;
        string calEnd = hdnCalEnd.Value;


        Dashboard_customcontrol_dashboardWidget DashboardWidget = (Dashboard_customcontrol_dashboardWidget)this.LoadControl("Dashboard/customcontrol/dashboardWidget.ascx");
        DashboardWidget.DashboardTypeID = (int)Dashboard.DashboardType.Ticketing;
        DashboardWidget.FilterTable = LoadDashboardData();
        DashboardWidget.DashboardStart = Convert.ToDateTime(calStart);
        DashboardWidget.DashboardEnd = Convert.ToDateTime(calEnd);

        dashboardUserControl.Controls.Clear();
        dashboardUserControl.Controls.Add(DashboardWidget);
        upDashboard.Update();

        btnExpandChart_OnClick(btnGenerateDashboard, e);

    }

    /// <summary>
    /// Rebuilds the detail view for the widget in hdnWidgetID: a chart, a grid of its points, and a
    /// sum/average/min/max grid. The dates come from the text boxes, not the hidden calendar
    /// fields. With no widget ID the area is just cleared.
    /// </summary>
    protected void btnExpandChart_OnClick(object sender, EventArgs e)
    {
        dashboardMain.Controls.Clear();

        string chartWidth = hdnchartdisplaywidth.Value;
        string sWidgetID = hdnWidgetID.Value;

        // Chart width is 500 unless the client sent a width; height is fixed at 300 below.
        int displayWidth = 500;

        if (chartWidth != string.Empty)
        {
            displayWidth = Convert.ToInt32(chartWidth);
        }

        if (sWidgetID != string.Empty)
        {
            Panel chartPanel = new Panel();
            chartPanel.CssClass = "chartPanel";

            // Enum.Parse accepts either the member name or its numeric string. An unknown name
            // throws an ArgumentException.
            TicketingDashboard.DashboardTicketing.WidgetID widgetID = (TicketingDashboard.DashboardTicketing.WidgetID)Enum.Parse(typeof(TicketingDashboard.DashboardTicketing.WidgetID), sWidgetID);

            bool monthly = false;
            string aggregateMethod = string.Empty;

            string widgetTitle = TicketingDashboard.DashboardTicketing.FetchWidgetTitle(widgetID);
            string xAxisTitle = TicketingDashboard.DashboardTicketing.FetchWidgetXAxisTitle(widgetID);
            string yAxisTitle = TicketingDashboard.DashboardTicketing.FetchWidgetYAxisTitle(widgetID);

            int userID = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
            DataTable filterTable = LoadDashboardData();
            DataTable dataSource = TicketingDashboard.DashboardTicketing.FetchWidgetData(widgetID, Convert.ToDateTime(txtDashboardStart.Text), Convert.ToDateTime(txtDashboardEnd.Text), filterTable);

            // Columns 0 and 1 of the widget data are the x and y values for the chart, grid and
            // statistics alike. monthly and aggregateMethod stay fixed at false and empty.
            Chart dashboardChart = dataSource.ToChart(0, 1, widgetTitle, xAxisTitle, yAxisTitle, displayWidth, 300,
                Convert.ToDateTime(txtDashboardStart.Text), Convert.ToDateTime(txtDashboardEnd.Text), monthly, aggregateMethod);
            dashboardChart.CssClass = "bgLoading";
         
            chartPanel.Controls.Add(dashboardChart);

            // All three channels parse the same hex text, giving one shared value for the
            // alternating-row colour of both grids.
            int rowColorR = int.Parse("FA", System.Globalization.NumberStyles.HexNumber);
            int rowColorG = int.Parse("FA", System.Globalization.NumberStyles.HexNumber);
            int rowColorB = int.Parse("FA", System.Globalization.NumberStyles.HexNumber);

            //display data
            Panel dataPanel = new Panel();
            dataPanel.CssClass = "chartPanel col-sm-6";

            Label lblData = new Label();
            lblData.Text = Resources.SMResources.SMDashboard_SummaryText;
            lblData.CssClass = "dataLabel";
            dataPanel.Controls.Add(lblData);

            Panel gridDataPanel = new Panel();
            gridDataPanel.CssClass = "gridviewPanel";

            DataTable gridDataTable = dataSource.ToChartData(0, 1, Convert.ToDateTime(txtDashboardStart.Text), Convert.ToDateTime(txtDashboardEnd.Text), monthly);
            GridView gridData = new GridView();
            gridData.DataSource = gridDataTable;
            gridData.DataBind();
            gridData.GridLines = GridLines.None;
            gridData.ShowHeader = false;
            gridData.CssClass = "table table-striped";
            gridData.AlternatingRowStyle.BackColor = Color.FromArgb(rowColorR, rowColorG, rowColorB);

            gridDataPanel.Controls.Add(gridData);
            dataPanel.Controls.Add(gridDataPanel);

            Panel statisticsPanel = new Panel();
            statisticsPanel.CssClass = "chartPanel col-sm-6";

            Label lblStatistics = new Label();
            lblStatistics.Text = Resources.SMResources.SMDashboard_StatisticsText;
            lblStatistics.CssClass = "dataLabel";
            statisticsPanel.Controls.Add(lblStatistics);

            Panel gridStatisticsPanel = new Panel();
            gridStatisticsPanel.CssClass = "gridviewPanel";

            // min and max return the x label of the extreme point as Key and its y value as Value;
            // the label fills the xvalue column below.
            double mean = dataSource.getMean(0, 1, monthly, Convert.ToDateTime(txtDashboardStart.Text), Convert.ToDateTime(txtDashboardEnd.Text));
            double sum = dataSource.getSum(0, 1, monthly, Convert.ToDateTime(txtDashboardStart.Text), Convert.ToDateTime(txtDashboardEnd.Text));
            KeyValuePair<string, double> min = dataSource.getMin(0, 1, monthly, Convert.ToDateTime(txtDashboardStart.Text), Convert.ToDateTime(txtDashboardEnd.Text));
            KeyValuePair<string, double> max = dataSource.getMax(0, 1, monthly, Convert.ToDateTime(txtDashboardStart.Text), Convert.ToDateTime(txtDashboardEnd.Text));

            DataTable gridStatisticsTable = new DataTable();

            gridStatisticsTable.Columns.Add("method", typeof(string));
            gridStatisticsTable.Columns.Add("yvalue", typeof(Double));
            gridStatisticsTable.Columns.Add("xvalue", typeof(string));

            // Adds four rows in fixed order: sum, average, min, max. Sum and average have no x
            // label. Average, min and max are rounded to one decimal, e.g. a mean of 12.345 shows
            // as 12.3.
            DataRow row = gridStatisticsTable.NewRow();

            row["method"] = Resources.SMResources.SMDashboard_SUMText;
            row["xvalue"] = "";

            row["yvalue"] = sum;

            gridStatisticsTable.Rows.Add(row);

            row = gridStatisticsTable.NewRow();

            row["method"] = Resources.SMResources.SMDashboard_AVGText;
            row["xvalue"] = "";


            row["yvalue"] = Math.Round(mean, 1);

            gridStatisticsTable.Rows.Add(row);

            row = gridStatisticsTable.NewRow();

            row["method"] = Resources.SMResources.SMDashboard_MINText;
            row["xvalue"] = min.Key;

            row["yvalue"] = Math.Round((Double)min.Value, 1);

            gridStatisticsTable.Rows.Add(row);

            row = gridStatisticsTable.NewRow();

            row["method"] = Resources.SMResources.SMDashboard_MAXText;
            row["xvalue"] = max.Key;

            row["yvalue"] = Math.Round((Double)max.Value, 1);

            gridStatisticsTable.Rows.Add(row);

            GridView gridStatistics = new GridView();
            gridStatistics.DataSource = gridStatisticsTable;
            gridStatistics.DataBind();
            gridStatistics.GridLines = GridLines.None;
            gridStatistics.ShowHeader = false;
            gridStatistics.CssClass = "table table-striped";
            gridStatistics.AlternatingRowStyle.BackColor = Color.FromArgb(rowColorR, rowColorG, rowColorB);


            gridStatisticsPanel.Controls.Add(gridStatistics);

            statisticsPanel.Controls.Add(gridStatisticsPanel);

            dashboardMain.Controls.Add(chartPanel);
            dashboardMain.Controls.Add(dataPanel);
            dashboardMain.Controls.Add(statisticsPanel);

        }

        // Runs even when no widget is selected, so the cleared area still reaches the browser.
        upDashboardDisplayPanel.Update();

    }

    /// <summary>
    /// Shows the current filter description and replaces the widget control. A date is set only
    /// when its hidden calendar value is non-empty; otherwise the control keeps its own default. It
    /// does not refresh upDashboard; btnAddWidget_OnClick calls Update after it.
    /// </summary>
    protected void loadDashboard()
    {
        string calStart = hdnCalStart.Value;
        string calEnd = hdnCalEnd.Value;

        string filterString = GetFilterString();

        lblDashboardFilterString.Text = filterString;
        upPanelDashboardDates.Update();

        Dashboard_customcontrol_dashboardWidget DashboardWidget = (Dashboard_customcontrol_dashboardWidget)this.LoadControl("Dashboard/customcontrol/dashboardWidget.ascx");
        DashboardWidget.DashboardTypeID = (int)Dashboard.DashboardType.Ticketing;
        DashboardWidget.FilterTable = LoadDashboardData();
        if (calStart != string.Empty)
        {
            DashboardWidget.DashboardStart = Convert.ToDateTime(calStart); ;
        }
        if (calEnd != string.Empty)
        {
            DashboardWidget.DashboardEnd = Convert.ToDateTime(calEnd); ;
        }

        dashboardUserControl.Controls.Clear();
        dashboardUserControl.Controls.Add(DashboardWidget);

    }

    /// <summary>
    /// Removes a widget from the user's dashboard. If it was the one expanded in the detail view,
    /// hdnWidgetID takes hdnNextWidgetID, which may be empty and then leaves the detail view blank.
    /// An empty hdnRemoveWidgetID makes Convert.ToInt32 throw.
    /// </summary>
    protected void btnRemoveWidget_OnClick(object sender, EventArgs e)
    {
        int userID = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        Dashboard.DashboardType dashboardTypeID = Dashboard.DashboardType.Ticketing;
        int widgetID = Convert.ToInt32(hdnRemoveWidgetID.Value);
        string nextWidgetID = hdnNextWidgetID.Value;

        //If that deleted widget is being displayed as the detailed view, default back to the one after, or no  selected field
        if (hdnWidgetID.Value == hdnRemoveWidgetID.Value)
        {
            hdnWidgetID.Value = nextWidgetID;
        }
        hdnRemoveWidgetID.Value = "";

        Dashboard.RemoveWidget(userID, dashboardTypeID, widgetID);


        Dashboard_customcontrol_dashboardWidget DashboardWidget = (Dashboard_customcontrol_dashboardWidget)this.LoadControl("Dashboard/customcontrol/dashboardWidget.ascx");
        DashboardWidget.DashboardTypeID = (int)Dashboard.DashboardType.Ticketing;
        DashboardWidget.FilterTable = LoadDashboardData();
        if (hdnCalStart.Value != "")
        {
            DashboardWidget.DashboardStart = Convert.ToDateTime(hdnCalStart.Value);
        }
        if (hdnCalEnd.Value != "")
        {
            DashboardWidget.DashboardEnd = Convert.ToDateTime(hdnCalEnd.Value);
        }

        dashboardUserControl.Controls.Clear();
        dashboardUserControl.Controls.Add(DashboardWidget);
        upDashboard.Update();

        btnExpandChart_OnClick(btnGenerateDashboard, e);
    }

    /// <summary>
    /// Adds the selected widget unless the user already has it, in which case the warning label is
    /// shown instead.
    /// </summary>
    protected void btnAddWidget_OnClick(object sender, EventArgs e)
    {
        TicketingDashboard.DashboardTicketing.WidgetID widgetID = (TicketingDashboard.DashboardTicketing.WidgetID)Convert.ToInt32(ddlDashboardWidgets.SelectedValue);
        // Converting the enum to its name and parsing it back yields the same integer as the
        // selected value; for an undefined value ToString gives the digits, which Enum.Parse also
        // accepts.
        int dashboardWidgetID = (int)Enum.Parse(typeof(TicketingDashboard.DashboardTicketing.WidgetID), widgetID.ToString());
        int userID = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        Dashboard.DashboardType dashboardTypeID = Dashboard.DashboardType.Ticketing;
        Boolean exists = Dashboard.WidgetExists(dashboardTypeID, userID, dashboardWidgetID);

        if (exists == false)
        {
            lblAddWidgetWarning.Visible = false;
            Dashboard.InsertWidget(dashboardTypeID, widgetID, userID);
            loadDashboard();
            upDashboard.Update();

        }
        else
        {
            lblAddWidgetWarning.Visible = true;
        }

    }

    /// <summary>
    /// Fills the add-widget dropdown with one item per WidgetID member: the widget title as text
    /// and its integer as value. Items are sorted by title through a DataView.
    /// </summary>
    protected void loadWidgets()
    {
        ddlDashboardWidgets.Items.Clear();

        DataTable dtNameValue = new DataTable();
        dtNameValue.Columns.Add("name", typeof(string));
        dtNameValue.Columns.Add("value", typeof(Int32));

        DataRow newRow;

        foreach (TicketingDashboard.DashboardTicketing.WidgetID enumValue in (TicketingDashboard.DashboardTicketing.WidgetID[])Enum.GetValues(typeof(TicketingDashboard.DashboardTicketing.WidgetID)))
        {
            newRow = dtNameValue.NewRow();
            newRow["name"] = TicketingDashboard.DashboardTicketing.FetchWidgetTitle(enumValue);
            // The parse round trip yields enumValue's own integer. The string is converted back to
            // Int32 by the column's type.
            newRow["value"] = Convert.ToString((int)(TicketingDashboard.DashboardTicketing.WidgetID)Enum.Parse(typeof(TicketingDashboard.DashboardTicketing.WidgetID), @enumValue.ToString()));

            dtNameValue.Rows.Add(newRow);

        }


        //Sort Dropdown values
        DataView dataView = new DataView(dtNameValue);
        dataView.Sort = "name";

        ddlDashboardWidgets.DataSource = dataView;
        ddlDashboardWidgets.DataTextField = "name";
        ddlDashboardWidgets.DataValueField = "value";
        ddlDashboardWidgets.DataBind();

        upAddWidget.Update();
    }
}
