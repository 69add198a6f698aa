/*
 * Loads event-log rows by calling the stored procedure usp_FetchEventLogResults with a SQL WHERE
 * fragment and an ORDER BY fragment, and binds the result to a GridView. On the first request,
 * BuildWhereClause turns form and query values into conditions: sites, server IP, time window,
 * event category with its sub-filters, and a managed-system attribute filter. AppendAnd and the
 * isWhere field join these conditions with AND. The finished fragment is kept in a hidden field
 * and in ViewState, so that sorting and paging postbacks can rerun the same query through
 * BindGridViewToModifiedDataSource. If the posted SubCMD equals "gen-xml", the fetched DataSet is
 * streamed as an XML download instead of the page. Grid row events format timestamps and event
 * types and place the sort arrow. Row commands open a system-details popup whose remote-console
 * links depend on site responsiveness, user rights and health state.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;


public partial class eventlogdisplay : System.Web.UI.Page
{
    //A flag that indicates if the sql where clause has begun hence it's and time to 'and' a new clause
    bool isWhere = false;
    /// <summary>
    /// Holds the procedure result for this request; Page_Load or BindGridViewToModifiedDataSource
    /// fills it and binds it to the grid, and the XML export renames its first table and columns
    /// before serialising it.
    /// </summary>
    DataSet ds = new DataSet();

    /// <summary>
    /// Real work happens only on the first request; on postbacks the grid is rebuilt by the sorting
    /// and paging handlers from the fragments saved in ViewState, because the original filter
    /// parameters are no longer in the request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        // The title is set on every request, postbacks included, from the resource file.
        this.Page.Title = Resources.SMResources.EventLogDisplayPageTitle;

        if (!this.Page.IsPostBack)
        {
            // BuildWhereClause must run before anything else uses isWhere, since it is the method
            // that sets that flag; the result is copied into ViewState so later postbacks can
            // rebuild the same filter.
            hdnWhere.Value = this.BuildWhereClause();
            ViewState["SQLWhere"] = hdnWhere.Value;
            // BuildOrderBy yields an empty string, so paging before any column has been sorted
            // passes an empty ORDER BY fragment to the procedure.
            hdnOrderBy.Value = this.BuildOrderBy();//since it isnt a postback
            ViewState["SQLOrderBy"] = hdnOrderBy.Value;


            // Starting with Ascending and an empty sort expression means the first header click on
            // any column counts as a new column in EventLogResultsGrid_OnSorting and sorts
            // ascending.
            hdnSortDir.Value = SortDirection.Ascending.ToString();
            hdnSortExpr.Value = "";

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                conn.Open();
                // The procedure receives the WHERE and ORDER BY text as plain string parameters
                // and applies them to its own query.
                SqlCommand dbCommand = new SqlCommand("usp_FetchEventLogResults", conn);
                dbCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter sqlWhere = new SqlParameter("@SQLWhere", this.hdnWhere.Value);
                sqlWhere.DbType = DbType.String;
                dbCommand.Parameters.Add(sqlWhere);

                // This first load always orders by the quoted 'Event Time' name descending,
                // whatever hdnOrderBy holds; only later sorting uses the saved ORDER BY fragment.
                SqlParameter sqlOrderBy = new SqlParameter("@SQLOrderBy", "ORDER BY \'Event Time\' DESC");
                sqlOrderBy.DbType = DbType.String;
                dbCommand.Parameters.Add(sqlOrderBy);

                SqlDataAdapter dataAdapter = new SqlDataAdapter(dbCommand);
                // Fill runs the procedure and puts its first result set into ds.Tables[0], which
                // the XML export below depends on.
                dataAdapter.Fill(ds);

                EventLogResultsGrid.DataSource = ds;
                EventLogResultsGrid.DataBind();
            }

            // The up arrow goes into the first header cell to match the initial descending Event
            // Time order.
            Image sortArrow = new Image();
            sortArrow.ImageUrl = "~/images/sortUpArrow.gif";

            // HeaderRow is checked because the grid may not have rendered a header row, and
            // indexing Cells on null would throw.
            if (this.EventLogResultsGrid.HeaderRow != null)
            {
                this.EventLogResultsGrid.HeaderRow.Cells[0].Controls.Add(sortArrow);
            }

            // Request.Form returns null when the field was not posted, so ToString throws a
            // NullReferenceException; the empty catch absorbs it and SubCMD stays "".
            String SubCMD = "";
            try
            {
                SubCMD = Request.Form["ctl00$container$SubCMD"].ToString();
            }
            catch (Exception e1)
            {

            }

            // Only the exact value "gen-xml" turns the page into a file download; any other value,
            // or none, renders the grid normally.
            if (SubCMD.Equals("gen-xml"))
            {
                // Clear drops anything already buffered, so the download holds only the XML bytes
                // and no page markup.
                Response.Clear();//this is was required
                Response.AddHeader("Content-type", "application/octet-stream");
                // The attachment disposition makes the browser save the response as eventlog.xml
                // instead of showing it.
                Response.AddHeader("Content-Disposition", "attachment;filename=\"eventlog.xml\"");

                UTF8Encoding enc = new UTF8Encoding(false);
                // GetXml uses the DataSet name as the root element, the table name for each row
                // element and the column names for child elements, so names with spaces are
                // replaced first; for example, a row becomes an Event element with an EventTime
                // child. Each named column must exist, or Columns[...] returns null and the
                // assignment throws.
                ds.DataSetName = "EventRecords";
                ds.Tables[0].TableName = "Event";
                ds.Tables[0].Columns["Event Time"].ColumnName = "EventTime";
                ds.Tables[0].Columns["Event Category"].ColumnName = "EventCategory";
                // The "Site Name" column is written out as the EventName element.
                ds.Tables[0].Columns["Site Name"].ColumnName = "EventName";
                ds.Tables[0].Columns["IP Address"].ColumnName = "IPAddress";
                ds.Tables[0].Columns["Managed System Name"].ColumnName = "ManagedSystemName";
                // UTF-8 encoding keeps every character in the data, and it is the default encoding
                // for XML without a declaration.
                byte[] bytes = enc.GetBytes(ds.GetXml());

                // BinaryWrite sends the bytes unchanged, and Response.End then stops the page so
                // the normal HTML is not appended to the file.
                Response.BinaryWrite(bytes);
                Response.End();
            }
        }

    }

    /* THE BELOW FUNCTION BUILDS A WHERE CLAUSE ON THE BASIS OF THE PAGE REQUEST PARAMETERS */
    private string BuildWhereClause()
    {
        // The builder starts with "WHERE ", but the text is returned only if some condition set
        // isWhere; otherwise the method returns an empty string and the procedure runs without a
        // WHERE clause.
        StringBuilder sqlWhere = new StringBuilder();
        sqlWhere.Append("WHERE ");

        /*Contruction of where clause : DataSource (which sites) */
        if (!string.IsNullOrEmpty(Request.Form["ctl00$container$DDLSiteList"]))
        {
            // The site list is the first possible condition, so it is appended without AND and
            // sets isWhere directly instead of going through AppendAnd.
            sqlWhere.Append(this.BuildSiteIDs());
            isWhere = true;
        }

        /*Contruction of where clause : Server name */
        if (!string.IsNullOrEmpty(Request.Params["reportOn"]))
        {
            // "1" adds an exact IP address match against the managed system; "0" and any other
            // value add nothing. The attribute filter near the end is skipped when "1" is chosen.
            switch (Request.Params["reportOn"])
            {
                case "0":
                    break;
                case "1":
                    this.AppendAnd(ref sqlWhere);
                    sqlWhere.Append(" M.IPAddress = \'" + SqlText(Request.Params["ip"]) + "\' ");
                    break;
            }
        }
        /*Construction of where clause : Time and Time type (on)*/

        switch (Request.Params["datetype"])
        {
            //default 
            case "0":
            // Any datetype other than "1", including a missing one, falls through to the quick
            // time window.
            default:
                int quickTime;
                // A missing or non-numeric qtime parses to 0, which selects the last day; 99 adds
                // no time bound at all.
                int.TryParse(Request.Params["qtime"], out quickTime);

                switch (quickTime)
                {
                    case 0:
                    default:
                        this.AppendAnd(ref sqlWhere);
                        // EventTS is compared in milliseconds since 1970-01-01: a TimeSpan's Ticks
                        // are 100 ns units, so dividing by 10000 gives milliseconds, for example
                        // one day = 864,000,000,000 ticks → 86,400,000 ms. The cutoff is measured
                        // from the server's local DateTime.Now.
                        sqlWhere.Append(" E.EventTS >= " + DateTime.Now.AddDays(-1).Subtract(new DateTime(1970, 1, 1)).Ticks / 10000);
                        break;

                    case 1:
                        this.AppendAnd(ref sqlWhere);
                        // Same calculation with a seven-day lookback.
                        sqlWhere.Append(" E.EventTS >= " + DateTime.Now.AddDays(-7).Subtract(new DateTime(1970, 1, 1)).Ticks / 10000);
                        break;

                    case 2:
                        this.AppendAnd(ref sqlWhere);
                        // Same calculation with a thirty-day lookback.
                        sqlWhere.Append(" E.EventTS >= " + DateTime.Now.AddDays(-30).Subtract(new DateTime(1970, 1, 1)).Ticks / 10000);
                        break;
                    // 99 leaves the event time unrestricted.
                    case 99:
                        break;
                }
                break;
            //Custom
            case "1":
                int startDay;
                int startMth;
                int startYr;

                int endDay;
                int endMth;
                int endYr;

                // Each part that fails to parse becomes 0, and constructing a DateTime with a zero
                // day, month or year, or an impossible date such as day 31 of a 30-day month,
                // throws ArgumentOutOfRangeException.
                int.TryParse(Request.Params["ctl00$container$sday"], out startDay);
                int.TryParse(Request.Params["ctl00$container$smth"], out startMth);
                int.TryParse(Request.Params["ctl00$container$syr"], out startYr);
                int.TryParse(Request.Params["ctl00$container$eday"], out endDay);
                int.TryParse(Request.Params["ctl00$container$emth"], out endMth);
                int.TryParse(Request.Params["ctl00$container$eyr"], out endYr);

                // The start is midnight of the first day and the end is 23:59:59 of the last day,
                // so both chosen days fall inside the range.
                DateTime StartTime = new DateTime(startYr, startMth, startDay, 0, 0, 0);
                DateTime EndTime = new DateTime(endYr, endMth, endDay, 23, 59, 59);
                DateTime TZeroTime = new DateTime(1970, 1, 1, 0, 0, 0);

                this.AppendAnd(ref sqlWhere);
                // Both bounds use the same millisecond-since-1970 scale as the quick ranges; the
                // upper bound is joined with a literal AND because it belongs to the same step
                // that AppendAnd already joined.
                sqlWhere.Append(" E.EventTS >= " + StartTime.Subtract(TZeroTime).Ticks / 10000);
                sqlWhere.Append(" AND E.EventTS <= " + EndTime.Subtract(TZeroTime).Ticks / 10000);

                break;
        }

        /*Construction of where clause : Related to type of event */
        int eventCategory = -1;
        // TryParse overwrites the -1 with 0 when the value is missing or non-numeric, so an absent
        // category filters on EventCategory = 0.
        int.TryParse(Request.Params["eventCategory"], out eventCategory);

        // 99 means all categories, and 9 is excluded because its case below writes its own
        // category condition.
        if (eventCategory != 99 && eventCategory != 9)
        {
            this.AppendAnd(ref sqlWhere);
            sqlWhere.Append(" E.EventCategory = " + eventCategory);
        }

        switch (eventCategory)
        {
            // Convert.ToInt32 returns 0 for a missing perf_r, which selects the status/percent
            // branch; a non-numeric value throws FormatException.
            case 5:
                if (Convert.ToInt32(Request.Params["perf_r"]) == 0)
                {
                    //select status
                    int perf_select = 0;
                    int.TryParse(Request.Params["perf_sel"], out perf_select);

                    // A resource type of 99 means any type, so no condition is added.
                    if (!(perf_select == 99))
                    {
                        this.AppendAnd(ref sqlWhere);
                        sqlWhere.Append(" E.ResourceType = " + perf_select);
                    }

                    //percent greater than
                    int pecent = 0;
                    int.TryParse(Request.Params["perf_gt_per"], out pecent);
                    this.AppendAnd(ref sqlWhere);
                    // The percentage test is always added in this branch; without a perf_gt_per
                    // value it becomes CurrentValue > 0.
                    sqlWhere.Append(" E.CurrentValue > " + pecent);

                }
                else
                {
                    //process name
                    string procName = Request.Params["process_txt"];

                    this.AppendAnd(ref sqlWhere);
                    // This opens a subquery that stays open; the CPU or memory condition below is
                    // added inside it and then closes the parenthesis, for example
                    // E.EventRecord_ID IN (SELECT EventRecord_ID FROM EventRecordProcesses WHERE
                    // UPPER(Name) LIKE UPPER('%SQL%') AND CpuUsage > 50).
                    sqlWhere.Append(" E.EventRecord_ID IN (SELECT EventRecord_ID ");
                    sqlWhere.Append("FROM EventRecordProcesses WHERE UPPER(Name) LIKE UPPER(\'%" + SqlText(procName.ToUpper()) + "%\')");

                    //and cpu usage or mem usage
                    int radioState = 0;
                    int.TryParse(Request.Params["perf_r2"], out radioState);

                    int CPUUsage = 0;
                    int memUsage = 0;

                    // perf_r2 of 0 (or missing) compares CPU usage; any other value compares
                    // memory usage. Each branch appends the closing parenthesis, so both must keep
                    // doing so for the SQL to balance.
                    if (radioState == 0)
                    {
                        int.TryParse(Request.Params["cpuusage"], out CPUUsage);

                        // isWhere is already true here, so AppendAnd adds " AND " inside the open
                        // subquery, joining the usage test to the process-name test.
                        this.AppendAnd(ref sqlWhere);
                        sqlWhere.Append(" CpuUsage > " + CPUUsage + ")");

                    }
                    else
                    {
                        int.TryParse(Request.Params["memusage"], out memUsage);

                        this.AppendAnd(ref sqlWhere);
                        sqlWhere.Append(" MemoryUsage > " + memUsage + ")");

                    }
                }

                break;
            case 1:
                // Text made only of whitespace is treated like no text and adds no description
                // filter.
                if (!string.IsNullOrEmpty(Request.Params["contains_text"]))
                {
                    if (!string.IsNullOrEmpty(Request.Params["contains_text"].Trim()))
                    {
                        this.AppendAnd(ref sqlWhere);
                        // Both the column and the search text are upper-cased, so the substring
                        // match ignores case; SqlText escapes quotes inside the pattern.
                        sqlWhere.Append(" UPPER(E.EventDescription) LIKE UPPER (\'%" + SqlText(Request.Params["contains_text"].Trim().ToUpper()) + "%\')");
                    }
                }
                break;
            case 2:
                int hw_state = -1;
                // A missing hw_select parses to 0, not -1, so it filters ResourceType = 0; only 99
                // means any type.
                int.TryParse(Request.Params["hw_select"], out hw_state);

                if (!(hw_state == 99))
                {
                    this.AppendAnd(ref sqlWhere);
                    sqlWhere.Append(" E.ResourceType = " + hw_state);
                }

                int hw_health = -1;
                // The health_select parameter is also read by the storage case, and 99 again means
                // any health.
                int.TryParse(Request.Params["health_select"], out hw_health);

                if (!(hw_health == 99))
                {
                    this.AppendAnd(ref sqlWhere);
                    sqlWhere.Append(" E.ResourceHealth = " + hw_health);
                }

                break;
            case 3:
                int netw_select = 0;
                // Network events filter on EventType instead of ResourceType; 99 means any.
                int.TryParse(Request.Params["netw_select"], out netw_select);

                if (!(netw_select == 99))
                {
                    this.AppendAnd(ref sqlWhere);
                    sqlWhere.Append(" E.EventType = " + netw_select);
                }

                break;
            case 4:
                int storage_state = -1;
                // Same type and health pattern as the hardware case, using storage_select for the
                // type.
                int.TryParse(Request.Params["storage_select"], out storage_state);

                if (!(storage_state == 99))
                {
                    this.AppendAnd(ref sqlWhere);
                    sqlWhere.Append(" E.ResourceType = " + storage_state);
                }

                int storage_health = -1;
                int.TryParse(Request.Params["health_select"], out storage_health);

                if (!(storage_health == 99))
                {
                    this.AppendAnd(ref sqlWhere);
                    sqlWhere.Append(" E.ResourceHealth = " + storage_health);
                }
                break;

            case 6:

                int asset_state = -1;
                // Asset events combine the optional resource type with the same description text
                // search as category 1.
                int.TryParse(Request.Params["asset_select"], out asset_state);

                if (!(asset_state == 99))
                {
                    this.AppendAnd(ref sqlWhere);
                    sqlWhere.Append(" E.ResourceType = " + asset_state);
                }

                if (!string.IsNullOrEmpty(Request.Params["contains_text"]))
                {
                    if (!string.IsNullOrEmpty(Request.Params["contains_text"].Trim()))
                    {
                        this.AppendAnd(ref sqlWhere);
                        sqlWhere.Append(" UPPER(E.EventDescription) LIKE UPPER (\'%" + SqlText(Request.Params["contains_text"].Trim().ToUpper()) + "%\')");
                    }
                }

                break;

            case 8:

                // Category 8 filters only by description text.
                if (!string.IsNullOrEmpty(Request.Params["contains_text"]))
                {
                    if (!string.IsNullOrEmpty(Request.Params["contains_text"].Trim()))
                    {
                        this.AppendAnd(ref sqlWhere);
                        sqlWhere.Append(" UPPER(E.EventDescription) LIKE UPPER (\'%" + SqlText(Request.Params["contains_text"].Trim().ToUpper()) + "%\')");
                    }
                }

                break;

            case 9:
                // Because category 9 was left out of the generic category condition, this case
                // writes EventCategory = 4 together with ResourceType = 1024 and chains the
                // threshold with its own trailing AND.
                this.AppendAnd(ref sqlWhere);
                sqlWhere.Append(" E.EventCategory = " + 4);
                sqlWhere.Append(" AND E.ResourceType = " + 1024 + " AND ");

                int wmihealth = 0;
                // Here contains_text is read as an integer threshold; text that is not a number
                // gives 0, so the condition becomes CurrentValue > 0.
                int.TryParse(Request.Params["contains_text"], out wmihealth);
                sqlWhere.Append(" E.CurrentValue > " + wmihealth);


                break;




            // Categories without their own case (for example 0 or 7) keep only the category
            // equality added above.
            default:
                break;

        }

        /*Construction of where clause : managed syste,m asset types */
        if (!string.IsNullOrEmpty(Request.Params["reportOn"]))
        {
            // The attribute filter applies only when the IP option was not chosen and filter2
            // equals "f2enabled".
            if (!Request.Params["reportOn"].Equals("1"))
            {
                if (!string.IsNullOrEmpty(Request.Params["filter2"]))
                {
                    if (Request.Params["filter2"].Equals("f2enabled"))
                    {
                        bool isNotFlag = false;

                        int grpType2 = 0;
                        int.TryParse(Request.Params["grouptype2"], out grpType2);

                        // A grouptype2 of 2 switches every comparison below to its negated form.
                        if (grpType2.Equals(2))
                        {
                            isNotFlag = true;
                        }

                        int group2 = 0;
                        int.TryParse(Request.Params["group2"], out group2);

                        string searchStringType = Request.Params["f2_subGroup"];
                        string searchText = Request.Params["subGroup2_txt"];

                        int oper2;
                        // Group 3 (system status) always uses operator 2, equality, whatever
                        // f2_operator says; a missing f2_operator elsewhere parses to 0.
                        if (group2 == 3)
                        {
                            oper2 = 2;
                        }
                        else
                        {
                            int.TryParse(Request.Params["f2_operator"], out oper2);
                        }

                        int radioVal = 0;
                        int.TryParse(Request.Params["f2_r"], out radioVal);

                        string operand = string.Empty;

                        // The operand is used only by groups 5, 11 and 12. The negated form is the
                        // logical complement of each operator; for example, operator 0 gives "<",
                        // or ">=" when negated, and operator 2 gives "=", or "<>" when negated. An
                        // oper2 of -1 leaves it empty.
                        if (!(oper2 == -1))
                        {

                            switch (oper2)
                            {
                                case 0:
                                    if (isNotFlag)
                                    {
                                        operand = ">=";
                                    }
                                    else
                                    {
                                        operand = "<";
                                    }
                                    break;
                                case 1:
                                    if (isNotFlag)
                                    {
                                        operand = "<=";
                                    }
                                    else
                                    {
                                        operand = ">";
                                    }
                                    break;
                                case 2:
                                    if (isNotFlag)
                                    {
                                        operand = "<>";
                                    }
                                    else
                                    {
                                        operand = "=";
                                    }
                                    break;
                                case 3:
                                    if (isNotFlag)
                                    {
                                        operand = ">";
                                    }
                                    else
                                    {
                                        operand = "<=";
                                    }
                                    break;
                                case 4:
                                    if (isNotFlag)
                                    {
                                        operand = "<";
                                    }
                                    else
                                    {
                                        operand = ">=";
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        // group2 chooses which managed-system column or related table the text or
                        // number is tested against; a value matched by no case adds nothing.
                        switch (group2)
                        {
                            /*6;AssetNumber;Asset Num;7;Owner;Owner;8;Model;Model;9;BoardModel;Motherboard model*/
                            case 6:
                            case 7:
                            case 8:
                            case 9:

                                // Groups 6 to 9 run a case-insensitive substring match on a text
                                // column of M, for example UPPER(M.Owner) LIKE '%SMITH%', with NOT
                                // inserted when negated; subGroup2_txt must be present because
                                // ToUpper is called on it.
                                this.AppendAnd(ref sqlWhere);
                                sqlWhere.Append(" UPPER(M.");

                                switch (group2)
                                {
                                    //Asset Num
                                    case 6:
                                        sqlWhere.Append("AssetNumber");
                                        break;
                                    //owner
                                    case 7:
                                        sqlWhere.Append("Owner");
                                        break;
                                    //Model
                                    case 8:
                                        sqlWhere.Append("Model");
                                        break;
                                    //Motherboard model
                                    case 9:
                                        sqlWhere.Append("BoardModel");
                                        break;
                                    default:
                                        break;
                                }

                                sqlWhere.Append(") ");

                                if (isNotFlag)
                                {
                                    sqlWhere.Append(" NOT ");
                                }
                                sqlWhere.Append(" LIKE \'%" + SqlText(searchText.ToUpper()) + "%\'");

                                break;

                            /*0;OperatingSystem;R/O;1;Location;Location;2;SysFunction;Sys function*/
                            case 0:
                            case 1:
                            case 2:


                                this.AppendAnd(ref sqlWhere);


                                // A radio value of 0 compares the whole column with the chosen
                                // subgroup value (f2_subGroup) using = or <>; any other value does
                                // a substring LIKE with the typed text instead.
                                if (radioVal.Equals(0))
                                {
                                    sqlWhere.Append(" UPPER(M.");

                                    switch (group2)
                                    {
                                        //OperatingSystem
                                        case 0:
                                            sqlWhere.Append("OperatingSystem");
                                            break;
                                        //Location
                                        case 1:
                                            sqlWhere.Append("Location");
                                            break;
                                        //SysFunction
                                        case 2:
                                            sqlWhere.Append("SysFunction");
                                            break;
                                        default:
                                            break;
                                    }

                                    sqlWhere.Append(") ");

                                    if (isNotFlag)
                                    {
                                        sqlWhere.Append("<>");
                                    }
                                    else
                                    {
                                        sqlWhere.Append("=");
                                    }

                                    sqlWhere.Append(" \'");
                                    // Both sides are upper-cased, so the exact match ignores case;
                                    // for example Location of "Lab" matches a chosen value of
                                    // "LAB".
                                    sqlWhere.Append(SqlText(searchStringType.ToUpper()) + "\'");
                                }
                                else
                                {
                                    sqlWhere.Append(" UPPER(M.");

                                    switch (group2)
                                    {
                                        //OperatingSystem
                                        case 0:
                                            sqlWhere.Append("OperatingSystem");
                                            break;
                                        //Location
                                        case 1:
                                            sqlWhere.Append("Location");
                                            break;
                                        //SysFunction
                                        case 2:
                                            sqlWhere.Append("SysFunction");
                                            break;
                                        default:
                                            break;
                                    }

                                    sqlWhere.Append(") ");

                                    if (isNotFlag)
                                    {
                                        sqlWhere.Append(" NOT ");
                                    }
                                    sqlWhere.Append(" LIKE \'%" + SqlText(searchText.ToUpper()) + "%\'");

                                }
                                break;

                            /*3;Status;System status*/
                            case 3:


                                this.AppendAnd(ref sqlWhere);
                                // System status is matched as a substring of OverallHealth, using
                                // the subgroup value and not the typed text.
                                sqlWhere.Append(" UPPER(M.OverallHealth) ");

                                if (isNotFlag)
                                {
                                    sqlWhere.Append("NOT ");
                                }

                                sqlWhere.Append("LIKE \'%" + SqlText(searchStringType.ToUpper()) + "%\'");

                                break;

                            /* 4;ApplicationName;Application name*/
                            case 4:
                                // Systems are picked through the Applications table: a system
                                // matches if any of its application names contains the text, or,
                                // when negated, if none does.
                                this.AppendAnd(ref sqlWhere);
                                sqlWhere.Append(" M.ManagedSystem_ID ");

                                if (isNotFlag)
                                {
                                    sqlWhere.Append("NOT ");
                                }

                                sqlWhere.Append("IN (SELECT DISTINCT(ManagedSystem_ID) FROM Applications ");
                                sqlWhere.Append("WHERE upper(Name) LIKE \'%" + SqlText(searchText.ToUpper()) + "%\')");

                                break;
                            case 5:
                                this.AppendAnd(ref sqlWhere);
                                sqlWhere.Append(" M.ManagedSystem_ID ");

                                if (isNotFlag)
                                {
                                    sqlWhere.Append("NOT ");
                                }

                                sqlWhere.Append("IN (SELECT ManagedSystem_ID FROM ");
                                // Free space is summed per system and compared with the typed
                                // number. A number that cannot be parsed becomes NULL, so the
                                // HAVING test is never true and the subquery is empty; IN then
                                // matches no system and NOT IN matches every system.
                                sqlWhere.Append("LogicalDisks GROUP BY ManagedSystem_ID HAVING SUM(FreeSpace) " + operand + " " + SqlNumber(searchText) + ")");
                                break;
                            case 10:
                                this.AppendAnd(ref sqlWhere);
                                sqlWhere.Append(" M.ManagedSystem_ID ");

                                if (isNotFlag)
                                {
                                    sqlWhere.Append("NOT ");
                                }

                                // Physical disks are matched by DeviceInfo substring, with the
                                // same IN / NOT IN selection of systems.
                                sqlWhere.Append("IN (SELECT DISTINCT(ManagedSystem_ID) FROM PhysicalDisks ");
                                sqlWhere.Append("WHERE upper(DeviceInfo) LIKE \'%");
                                sqlWhere.Append(SqlText(searchText));
                                sqlWhere.Append("%\')");
                                break;

                            case 11:
                                this.AppendAnd(ref sqlWhere);
                                sqlWhere.Append(" M.ManagedSystem_ID ");

                                if (isNotFlag)
                                {
                                    sqlWhere.Append("NOT ");
                                }

                                // Installed memory is summed per system and compared with the
                                // typed number using the operand chosen above.
                                sqlWhere.Append("IN (SELECT ManagedSystem_ID FROM MemoryModules GROUP BY ManagedSystem_ID HAVING SUM(Size) " + operand + " " + SqlNumber(searchText) + ")");
                                break;
                            case 12:
                                this.AppendAnd(ref sqlWhere);
                                string txt = "";
                                // The processor model text comes from subGroup2, while the
                                // clock-speed number comes from subGroup2_txt; when negated, NOT
                                // is applied to both the model match and the speed subquery.
                                txt = Request.Params["subGroup2"];
                                sqlWhere.Append(" UPPER(M.ProcessorModel) ");

                                if (isNotFlag)
                                {
                                    sqlWhere.Append("NOT ");
                                }
                                sqlWhere.Append("LIKE \'%" + SqlText(txt.ToUpper()) + "%\' AND M.ManagedSystem_ID ");

                                if (isNotFlag)
                                {
                                    sqlWhere.Append("NOT ");
                                }

                                sqlWhere.Append("IN (SELECT ManagedSystem_ID FROM ManagedSystems GROUP ");
                                sqlWhere.Append("BY ManagedSystem_ID HAVING SUM(CPUClockSpeed) " + operand + " " + SqlNumber(searchText) + ")");
                                break;
                        }
                    }
                }
            }
        }
        if (isWhere)
        {
            return sqlWhere.ToString().TrimEnd(" AND ".ToCharArray());
        }
        else
        {
            return string.Empty;
        }
    } //End of BuildWhereClause

    /// <summary>
    /// The first call only sets isWhere and appends nothing; every later call adds " AND ". Because
    /// isWhere is an instance field that BuildSiteIDs' caller also sets, the order of calls within
    /// one request decides where AND appears.
    /// </summary>
    private void AppendAnd(ref StringBuilder sqlWhere)
    {
        //Add the and if the string already has a where clause and this is a new clause
        if (this.isWhere)
        {
            sqlWhere.Append(" AND ");
        }
        else
        {
            this.isWhere = true;
        }
    }

    private static string SqlText(string value)
    {
        // Doubling single quotes keeps a value inside a SQL string literal, for example it's →
        // it''s. A null is returned as null, and concatenating it adds empty text.
        return value == null ? null : value.Replace("'", "''");
    }

    private static string SqlNumber(string value)
    {
        decimal number;
        // NumberStyles.Number with the invariant culture accepts a sign, a decimal point and comma
        // thousands separators, so "1,024.5" becomes "1024.5". Anything unparsable, including
        // null, becomes the SQL keyword NULL.
        if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
        {
            return number.ToString(CultureInfo.InvariantCulture);
        }
        return "NULL";
    }

    /* THE BELOW FUNCTION BUILDS AN OR CLAUSE WHICH CONSISTS OF THE SELECTED SITE IDS*/
    private string BuildSiteIDs()
    {
        // Builds one parenthesised OR group from the comma-separated site IDs; for example, "3,7"
        // gives (E.Site_ID = '3' OR E.Site_ID = '7').
        StringBuilder sqlWhereClause = new StringBuilder();
        sqlWhereClause.Append("(");

        foreach (string name in Request.Form["ctl00$container$DDLSiteList"].Split(','))
        {
            sqlWhereClause.Append("E.Site_ID = '" + SqlText(name) + "'");
            sqlWhereClause.Append(" OR ");
        }
        //Remove the extraneous 'OR'
        sqlWhereClause = new StringBuilder(sqlWhereClause.ToString().TrimEnd(" OR ".ToCharArray()));
        sqlWhereClause.Append(")");
        return sqlWhereClause.ToString();
    }

    /// <summary>
    /// Provides the initial ORDER BY fragment stored on first load; it is empty.
    /// </summary>
    private string BuildOrderBy()
    {
        return string.Empty;
    }

    protected void setupTable(object sender, EventArgs e)
    {
    }


    protected void EventLogResultsGrid_OnSorting(object sender, GridViewSortEventArgs e)
    {
        // The sort expression is written as a quoted string literal after ORDER BY, with SqlText
        // doubling any quote inside it.
        StringBuilder sqlOrderBy = new StringBuilder();
        sqlOrderBy.Append(" ORDER BY '");
        sqlOrderBy.Append(SqlText(e.SortExpression));
        sqlOrderBy.Append("' ");

        //The sort arrow will be put onto the headers in the EventLogResultsGrid_RowCreated event
        //Set the sortDir to be SortDirection.ASC (i.e. the default is it's no tthat row)
        //or set dependant on what the previous direction was

        if (e.SortExpression.Equals(this.hdnSortExpr.Value))
        {
            if (hdnSortDir.Value.Equals(SortDirection.Ascending.ToString()))
            {
                sqlOrderBy.Append(" DESC");
                this.hdnSortDir.Value = SortDirection.Descending.ToString();
            }
            else
            {
                this.hdnSortDir.Value = SortDirection.Ascending.ToString();
            }
        }
        else
        {
            this.hdnSortDir.Value = SortDirection.Ascending.ToString();
            this.hdnSortExpr.Value = e.SortExpression;
        }

        this.hdnOrderBy.Value = sqlOrderBy.ToString();
        // ViewState is updated before rebinding because BindGridViewToModifiedDataSource reads the
        // ORDER BY fragment from there, not from the hidden field.
        ViewState["SQLOrderBy"] = this.hdnOrderBy.Value;
        this.BindGridViewToModifiedDataSource();
    }

    private void BindGridViewToModifiedDataSource()
    {
        // Runs the same procedure as the first load, but takes both fragments from ViewState;
        // Convert.ToString turns a missing entry into an empty string.
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            conn.Open();
            SqlCommand dbCommand = new SqlCommand("usp_FetchEventLogResults", conn);
            dbCommand.CommandType = CommandType.StoredProcedure;
            SqlParameter sqlWhere = new SqlParameter("@SQLWhere", Convert.ToString(ViewState["SQLWhere"]));
            sqlWhere.DbType = DbType.String;
            dbCommand.Parameters.Add(sqlWhere);

            SqlParameter sqlOrderBy = new SqlParameter("@SQLOrderBy", Convert.ToString(ViewState["SQLOrderBy"]));
            sqlOrderBy.DbType = DbType.String;
            dbCommand.Parameters.Add(sqlOrderBy);

            SqlDataAdapter dataAdapter = new SqlDataAdapter(dbCommand);
            dataAdapter.Fill(ds);

            EventLogResultsGrid.DataSource = ds;
            EventLogResultsGrid.DataBind();
        }
    }

    protected void EventLogResultsGrid_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new page index is set before rebinding so that DataBind renders the requested page
        // of the refreshed data.
        this.EventLogResultsGrid.PageIndex = e.NewPageIndex;
        this.BindGridViewToModifiedDataSource();
    }

    /// <summary>
    /// RowCreated fires again whenever the grid is rebuilt, so the arrow follows the current
    /// hdnSortExpr and hdnSortDir values.
    /// </summary>
    protected void EventLogResultsGrid_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType.Equals(DataControlRowType.Header))
        {
            foreach (DataControlFieldCell header in e.Row.Cells)
            {
                /*For lack of a better way we are determined the current column
                that we are to sort on by looking a the header text. The [0] refers to the zeroth
                control i.e. the linkbutton that displays the header text. We use this to strip off
                the HTML and get just the text*/

                LinkButton headerLink = (LinkButton)header.Controls[0];

                // The cast assumes each header cell's first control is a sort LinkButton, and a
                // column is treated as sorted only when its header text equals the stored sort
                // expression; while that expression is still empty, no header matches.
                if (headerLink.Text.Equals(this.hdnSortExpr.Value))
                {
                    Image sortArrow = new Image();
                    if (this.hdnSortDir.Value.Equals(SortDirection.Ascending.ToString()))
                    {
                        // An ascending sort shows the down arrow and a descending sort shows the
                        // up arrow.
                        sortArrow.ImageUrl = "~/images/sortDownArrow.gif";
                    }
                    else if (this.hdnSortDir.Value.Equals(SortDirection.Descending.ToString()))
                    {
                        sortArrow.ImageUrl = "~/images/sortUpArrow.gif";
                    }
                    header.Controls.Add(sortArrow);
                }
            }
        }
    }

    protected void EventLogResultsGrid_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Rows with a single cell are skipped; in bound rows, only numeric text is replaced, so
        // non-numeric cells keep their original text.
        if (e.Row.Cells.Count > 1) /*In some cases we end up with two cells, the second of which is the settings button. We leave that alone*/
        {
            long longTime;
            if (long.TryParse(e.Row.Cells[0].Text, out longTime))
            {
                // Cell 0 holds the event timestamp as an integer and is rewritten through
                // UnixTSConverter.getDtFromInt.
                e.Row.Cells[0].Text = UnixTSConverter.getDtFromInt(longTime).ToString();
            }

            int SMEventType;
            if (int.TryParse(e.Row.Cells[1].Text, out SMEventType))
            {
                // Cell 1 holds a numeric event type that is replaced by its translated name.
                e.Row.Cells[1].Text = SMEvent.GetTranslatedTypeName(SMEventType);
            }
        }
    }
    protected void EventLogResultsGrid_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "ShowSystemDetails")
        {
            // The command argument is the row index on the current page; it selects both the data
            // key (the managed system ID) and the row whose fifth cell holds the system-name link.
            string ManagedSystemID = this.EventLogResultsGrid.DataKeys[Convert.ToInt32(e.CommandArgument)].Value.ToString();

            string ManagedSystemName = (this.EventLogResultsGrid.Rows[Convert.ToInt32(e.CommandArgument)].Cells[4].Controls[0] as LinkButton).Text;

            // The popup is shown by changing the CSS visibility style instead of the Visible
            // property, so the panel is rendered either way.
            detailPopupPanel.Style["visibility"] = "visible";

            // Each tab's inner HTML comes from SystemDetails for the same system ID.
            detailPopupInnerDiv_SystemDetails.InnerHtml = SystemDetails.GetMachineInfoHTML(ManagedSystemID);
            detailPopupInnerDiv_Hardware.InnerHtml = SystemDetails.GetHardwareSensorsHTML(ManagedSystemID);
            detailPopupInnerDiv_Network.InnerHtml = SystemDetails.GetNetworkAdaptersHTML(ManagedSystemID);
            detailPopupInnerDiv_Storage.InnerHtml = SystemDetails.GetStorageHTML(ManagedSystemID);
            detailPopupInnerDiv_Apps.InnerHtml = SystemDetails.GetApplicationsHTML(ManagedSystemID);

            //Show the Tab Container
            SystemDetailsTabContainer.Visible = true;
            detailPopupTitleTd.InnerText = Resources.SMResources.SystemDetailsText + " - " + ManagedSystemName;
            SetRemoteConsoleIconsVisibility(ManagedSystemID);
            // Update refreshes the popup's update panel during a partial postback so the new
            // content and icon state reach the browser.
            detailPopupUpdatePanel.Update();
            detailPopupInnerDiv.Visible = false;
        }
    }
    protected void closeDetailPopupBtn_Click(object sender, EventArgs e)
    {
        // Closing undoes what the row command showed: the panel is hidden through its style and
        // the tab container is made invisible again.
        this.detailPopupPanel.Style["visibility"] = "hidden";
        SystemDetailsTabContainer.Visible = false;
    }

    protected void SetRemoteConsoleIconsVisibility(string ManagedSystemID)
    {
        // All three controls are reset first so that icons from a previously opened system do not
        // stay visible when this one fails a check.
        RemoteDesktopIcon.Visible = false;
        RemoteConsoleIcon.Visible = false;
        lblRemoteIconsDisabled.Visible = false;

        // Icons are offered only when the system's site is responsive, the user's comma-separated
        // rights groups include RemoteConsole, and the health state is neither Undefined nor
        // NonCritical.
        if (ManagedSystem.IsSystemsSiteResponsive(ManagedSystemID))
        {
            List<string> currentUserRightsGroup = new List<string>(UserDetails.GetRightsGroup(UserDetails.GetCurrentUserName()).Split(','));
            if (currentUserRightsGroup.Contains(AppRightsGroups.RemoteConsole.ToString()))
            {

                int HealthState = ManagedSystem.GetHealthStateForSystem(ManagedSystemID);
                if ((HealthState != (int)ESMHealthState.Undefined) && (HealthState != (int)ESMHealthState.NonCritical))
                {
                    string RemoteConsolePort = "5900";
                    string siteURL = string.Empty;
                    string siteUserName = string.Empty;
                    string siteId = string.Empty;
                    string OSType = string.Empty;
                    string targUniqueID = string.Empty;
                    string targIP = string.Empty;

                    // The ref arguments are filled with the site ID, site user name, site URL, OS
                    // type and target IP used to build the relay links below.
                    ManagedSystem.GetSiteInfoForSystem(ManagedSystemID, ref siteId, ref siteUserName, ref siteURL, ref OSType, ref targIP);

                    // The OS string is matched case-insensitively: "microsoft" keeps port 5900 for
                    // the console and may add a remote-desktop link on port 3389, "mac" uses 5900,
                    // and any other OS uses 5910.
                    if (OSType.ToLower().Contains("microsoft"))
                    {
                        RemoteConsolePort = "5900";
                        // Remote desktop connects via an activeX control on win32 machines . So check if browser supports activex controls
                        if (System.Web.HttpContext.Current.Request.Browser.ActiveXControls)
                        {
                            this.RemoteDesktopIcon.NavigateUrl = "relayWindow.aspx?sitename=" + siteUserName + "&siteid=" + siteId + "&targip=" + targIP + "&targport=3389&targuniqueid=" + targUniqueID;
                            RemoteDesktopIcon.Visible = true;
                        }
                    }
                    else if (OSType.ToLower().Contains("mac"))
                    {
                        RemoteConsolePort = "5900";
                    }
                    else
                    {
                        RemoteConsolePort = "5910";
                    }


                    if ((HealthState != (int)ESMHealthState.Undefined) && (HealthState != (int)ESMHealthState.NonCritical))
                    {
                        // The console link passes the site, the target IP and the port chosen
                        // above to relayWindow.aspx as query parameters.
                        this.RemoteConsoleIcon.NavigateUrl = "relayWindow.aspx?sitename=" + siteUserName + "&siteid=" + siteId + "&targip=" + targIP + "&targport=" + RemoteConsolePort + "&targuniqueid=" + targUniqueID;
                        RemoteConsoleIcon.Visible = true;
                    }
                }
            }
        }

        // The disabled-remote-access label appears exactly when neither link ended up visible,
        // including when any check above failed.
        if ((RemoteDesktopIcon.Visible == false) && (RemoteConsoleIcon.Visible == false))
        {
            lblRemoteIconsDisabled.Visible = true;
        }

    }
}
