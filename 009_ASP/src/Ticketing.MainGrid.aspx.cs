/*
 * Formats each row of the ticket grid as it is bound, using the column positions and column lists
 * kept in the session's UserSettings object. Header rows give the summary column double width, and
 * their sort links are translated and styled from the sort field and direction held in ViewState.
 * Data rows post back a Select command when clicked. Child tickets can be hidden, and a parent
 * ticket gets a [+] button plus a hidden detail row that holds a nested grid of its children. Each
 * configured column has its raw database value translated, formatted or shortened, and a separate
 * server validator requires some asset information.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using System.Web.UI.Adapters;
using System.Configuration;
using System.Web.UI.HtmlControls;
using System.Threading;

public partial class Ticketing : System.Web.UI.Page
{
    /*
     * This handler does the necessary adjustments before displaying the row data
    */
    protected void gvTicketsMain_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Cells 0 to 2 come before the user's chosen columns: cell 0 receives the expand button
        // and cell 2 holds the ticket id. A zero-based column index from UserSettings plus this
        // offset gives the cell index, so a SummaryColumnIndex of 1 addresses cell 4.
        int iColumnOffset = 3;

        // If the row has fewer than three cells, the exception is swallowed and binding of the row
        // goes on.
        try
        {
            // Hide Ticket_ID column
            e.Row.Cells[2].Visible = false;
        }
        catch (Exception)
        {
        }

        int iUserPk = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));

        // When the user has no saved columns, the defaults are written back into the session
        // object, so later rows and later requests see a non-empty list.
        if (((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).dtUserColumns.Rows.Count == 0)
        {
            ((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).dtUserColumns = ((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).dtDefaultColumns;
        }
        // With 5 chosen columns, the loop below hides every cell from index 8 onward, so only the
        // offset cells and the chosen columns render.
        int iNumColumnsDisplayed = ((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).dtUserColumns.Rows.Count;

        for (int i = (iNumColumnsDisplayed + 3); i < e.Row.Cells.Count; i++)
        {
            e.Row.Cells[i].Visible = false;
        }

        if (e.Row.RowType == DataControlRowType.Header)
        {
            int iTotalDisplayedColumns = iNumColumnsDisplayed;
            // This is integer division and truncates before the widening to double: 7 columns give
            // 14, not 14.28, and the summary column gets 28 percent.
            double dNormalWidth = 100 / iTotalDisplayedColumns;
            double dWideWidth = 2 * dNormalWidth;

            // A column index of -1 means the column is not among the displayed columns, and every
            // block in this method that depends on that column is then skipped.
            if (((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).SummaryColumnIndex != -1)
            {
                e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).SummaryColumnIndex + iColumnOffset].Width = System.Web.UI.WebControls.Unit.Percentage(Math.Round(dWideWidth));
            }
        }

        /*
         * Convert header text HTML code to their text
         */
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Only cells whose first control is a LinkButton (sortable headers) are changed, and
            // any other header cell keeps its text.
            for (int i = 0; i < e.Row.Cells.Count; i++)
            {
                int iCount = e.Row.Cells[i].Controls.Count;

                if (iCount > 0)
                {
                    LinkButton lbText = e.Row.Cells[i].Controls[0] as LinkButton;

                    if (lbText != null)
                    {
                        lbText.Text = HttpUtility.HtmlDecode(lbText.Text);

                        string sHeaderText = lbText.Text;

                        // The translation is only assigned after the sort comparison, because
                        // ViewState["sortField"] holds the untranslated header text.
                        string sTranslatedHeaderText = UserSettings.Ticketing.Ticketing.TranslateTicketColumn(sHeaderText);

                        string sCurrentHeaderText = HttpUtility.HtmlDecode(lbText.Text);
                        // Both ViewState["sortField"] and ViewState["sortDirection"] must be set
                        // before a header row binds, because calling ToString on a missing entry
                        // throws.
                        string sSortingExpressionString = HttpUtility.HtmlDecode(ViewState["sortField"].ToString());

                        if(sCurrentHeaderText == sSortingExpressionString)
                        {
                            // Any direction other than "ASC" is shown as descending.
                            if (ViewState["sortDirection"].ToString() == "ASC")
                            {
                                lbText.CssClass = "ActiveSortUp";
                            }
                            else
                            {
                                lbText.CssClass = "ActiveSortDown";
                            }
                            lbText.Text = sTranslatedHeaderText;
                        }
                        else
                        {
                            lbText.Text = sTranslatedHeaderText;
                            lbText.CssClass = "SortField";
                        }
                    }
                }
            }
        }

        //When adding the javascript to the row, double check to make sure the target is not the combobox used for column removal
        if (e.Row.RowType.Equals(DataControlRowType.DataRow))
        {
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='pointer'");
            
            // The postback fires only when the click lands directly on a TD, so clicks on controls
            // inside a cell do not select the row. srcElement and target are both checked so that
            // either event model works.
            e.Row.Attributes.Add("onclick", "var ele = event.srcElement; if(!ele){ ele = event.target; } if(ele.tagName == 'TD'){ " +
                      Page.ClientScript.GetPostBackEventReference(gvTicketsMain, "Select$" + e.Row.RowIndex.ToString()) + " } ");
		}
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            int iChildrenCount = 0;
            int iTicketId = 0;
            bool bIsChildTicket = false;

            // When the id cell is empty, the ticket id stays 0, the child count stays 0 and the
            // row is treated as a plain top-level ticket.
            if (e.Row.Cells[2].Text != "") // Fix for Bug# 2060151: Exception error on clicking a new ticket link generated from the notification associated with the events in an modified asset.
            {
                iTicketId = Convert.ToInt32(e.Row.Cells[2].Text);
                iChildrenCount = Ticket.FetchChildTickets(iTicketId).Tables[0].Rows.Count;
                bIsChildTicket = Ticket.IsChildTicket(iTicketId); //Check if ticket itself is a child
            }
            // Child rows are hidden only while collapsing is turned on and no asset-name filter is
            // entered. A hidden row skips all the formatting below, so its cells keep their raw
            // values.
            if (bIsChildTicket && cbCollapseChildTickets.Checked && txtAssetNameFilter.Text == string.Empty)
            {

                e.Row.Attributes.Add("class", "hide");
                e.Row.Style.Add("display", "none");
            }
            else
            {
                if (iChildrenCount > 0) // Condition, if the row has child rows
                {
                    // The button's ID is this row's index, and the hidden detail row built below
                    // gets the index plus one. For row 4, the call is expandChildren(5,4), which
                    // matches detail row "5". The script's return value decides whether the click
                    // also posts back.
                    LinkButton lb = new LinkButton();
                    string id = e.Row.RowIndex.ToString();
                    // Expand and collapse posibilities
                    lb.Text = "[+]";
                    lb.CssClass = "linkButton";
                    // Setting row ID
                    lb.ID = id;
                    // Javascript that displays child rows and changes display state of button
                    lb.OnClientClick = "return expandChildren(" + (e.Row.RowIndex + 1) + "," + lb.ID + ")";

                    // Adding +/- button to first cell of the row
                    e.Row.Cells[0].Controls.Add(lb);
                    // Grid of children
                    System.Data.DataSet childDS = new System.Data.DataSet();
                    childDS = Ticket.FetchChildTickets(iTicketId);
                    // ImportRow copies values by matching column name, so only these five columns
                    // of the fetched child rows reach the nested grid.
                    System.Data.DataTable childData = new System.Data.DataTable();
                    childData.Columns.Add(new DataColumn("Ticket_ID"));
                    childData.Columns.Add(new DataColumn("Status_ID"));
                    childData.Columns.Add(new DataColumn("Event_ID"));
                    childData.Columns.Add(new DataColumn("Summary"));
                    childData.Columns.Add(new DataColumn("Assignee"));
                    // Creating child table row
                    foreach (DataRow childRow in childDS.Tables[0].Rows)
                    {
                        childData.ImportRow(childRow);
                    }
                    GridView grdChildTickets = new GridView();
                    // The handler is attached before DataBind, so it runs for every child row as
                    // that row is created.
                    grdChildTickets.RowDataBound += new GridViewRowEventHandler(grdChildTickets_RowDataBound);
                    grdChildTickets.CssClass = "table";

                    grdChildTickets.DataSource = childData;
                    grdChildTickets.ID = "maingrdChildTickets";
                    grdChildTickets.DataBind();
                    // Creating empty row
                    GridViewRow newRw = new GridViewRow(0, 0, DataControlRowType.DataRow, DataControlRowState.Normal);
                    GridViewRow tableRow = new GridViewRow(0, 0, DataControlRowType.DataRow, DataControlRowState.Normal);
                    //  Setting row ID             
                    newRw.ID = (e.Row.RowIndex + 1).ToString();
                    // Hiding it by default
                    newRw.Attributes.Add("style", "display:none;");
                    // Adding text and data
                    newRw.Cells.Add(new TableCell());
                    // The nested table has two rows: a bold heading spanning 15 columns taken from
                    // the resource text, and a row whose single cell holds the child grid.
                    Table myTable = new Table();
                    myTable.CssClass = "table table-striped";

                    TableRow heading = new TableRow();
                    TableCell text = new TableCell();
                    text.ColumnSpan = 15;
                    text.Text = Resources.SMResources.AssetManagementRelatedTicketsGroupingText;
                    text.Font.Bold = true;
                    heading.Cells.Add(text);

                    myTable.Rows.Add(heading);

                    TableRow childGridRow = new TableRow();
                    TableCell childGridCell = new TableCell();
                    childGridCell.Controls.Add(grdChildTickets);
                    childGridRow.Cells.Add(childGridCell);

                    myTable.Rows.Add(childGridRow);

                    // The span of 15 lets the detail cell stretch across the parent grid's
                    // columns, and the left padding indents the children under their parent.
                    newRw.Cells[0].ColumnSpan = 15;
                    newRw.Cells[0].Controls.Add(myTable);

                    newRw.Cells[0].Attributes.Add("style", "padding-left:2%;");

                    // The detail row is appended after every row already in the grid's table. If
                    // the row's parent is not a Table, the detail row is silently never added.
                    Table grid = e.Row.Parent as Table;

                    if (grid != null)
                    {
                        grid.Rows.AddAt(grid.Rows.Count, newRw);
                    }
                }
                // These are the same hover and click attributes set above, and they are added
                // again on every row that stays visible.
                e.Row.Attributes.Add("onmouseover", "this.style.cursor='pointer'");
                e.Row.Attributes.Add("onclick", "var ele = event.srcElement; if(!ele){ ele = event.target; } if(ele.tagName == 'TD'){ " + Page.ClientScript.GetPostBackEventReference(gvTicketsMain, "Select$" + e.Row.RowIndex) + " } ");

                if (((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).SummaryColumnIndex != -1)
                {
                    // Longer summaries are cut to their first 200 characters plus "...", so a
                    // 250-character summary renders as 203 characters.
                    if (e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).SummaryColumnIndex + iColumnOffset].Text.Length > 200)
                    {
                        e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).SummaryColumnIndex + iColumnOffset].Text = e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).SummaryColumnIndex + iColumnOffset].Text.Substring(0, 200) + "...";
                    }
                }

                if (((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).TotalHoursSpentIndex != -1)
                {
                    string TimeDisplayString = "";

                    // GridView renders null or empty values as "&nbsp;", so both forms count as no
                    // value and display as zero time.
                    if (e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).TotalHoursSpentIndex + iColumnOffset].Text != String.Empty && e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).TotalHoursSpentIndex + iColumnOffset].Text != "&nbsp;")
                    {
                        // The cell must hold a whole number of minutes, or Convert.ToInt32 throws.
                        int iTimeInMinutes = Convert.ToInt32(e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).TotalHoursSpentIndex + iColumnOffset].Text);

                        // 1565 minutes gives 1565/1440 = 1 day, then (1565-1440)/60 = 2 hours,
                        // then 125-120 = 5 minutes.
                        int iDays = iTimeInMinutes / (24 * 60);
                        int iHours = (iTimeInMinutes - iDays * 24 * 60) / 60;
                        int iMinutes = iTimeInMinutes - (iDays * 24 * 60) - (iHours * 60);

                        // TimeDisplayText receives days, hours and minutes as its three format
                        // arguments, in that order.
                        TimeDisplayString = String.Format(Resources.SMResources.TimeDisplayText, iDays.ToString(), iHours.ToString(), iMinutes.ToString());
                    }
                    else
                    {
                        TimeDisplayString = String.Format(Resources.SMResources.TimeDisplayText, "0", "0", "0");
                    }

                    e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).TotalHoursSpentIndex + iColumnOffset].Text = TimeDisplayString;
                }

                if (((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).StatusColumnIndex != -1)
                {
                    e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).StatusColumnIndex + iColumnOffset].Text = Ticket.GetStatusTranslatedValue(e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).StatusColumnIndex + iColumnOffset].Text);
                }

                if(((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).PriorityColumnIndex != -1)
                {
                    // The priority cell must hold the numeric value of a TicketPriority member,
                    // which is cast to the enum before translation. Non-numeric text throws.
                    e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).PriorityColumnIndex + iColumnOffset].Text = Ticket.GetPriorityTranslatedValue((Ticket.TicketPriority)Convert.ToInt32(e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).PriorityColumnIndex + iColumnOffset].Text));
                }

                if(((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).EventColumnIndex != -1)
                {
                    e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).EventColumnIndex + iColumnOffset].Text = SMEvent.GetTranslatedTypeName(e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).EventColumnIndex + iColumnOffset].Text);
                }

                if(((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).GenTypeColumnIndex != -1)
                {
                    e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).GenTypeColumnIndex + iColumnOffset].Text = Ticket.GetTranslatedGenTypeName(e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).GenTypeColumnIndex + iColumnOffset].Text);
                }

                /***************************************
                 *  The following several lines format the timestamps
                ***************************************/
                if(((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).OpenDTColumnIndex != -1)
                {
                    // Only an exactly empty string is skipped here, and a DateTime.MinValue value
                    // is blanked rather than shown.
                    string sOpenedTime = e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).OpenDTColumnIndex + iColumnOffset].Text;
                    if (sOpenedTime != string.Empty)
                    {
                        DateTime dt = Convert.ToDateTime(sOpenedTime);
                       
                        if (dt == DateTime.MinValue)
                        {
                            e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).OpenDTColumnIndex + iColumnOffset].Text = String.Empty;
                        }
                        else
                        {
                            // The format uses the current thread culture's month abbreviations, a
                            // 12-hour clock and the culture's AM/PM designator.
                            e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).OpenDTColumnIndex + iColumnOffset].Text = dt.ToString("yyyy-MMM-dd hh:mm:ss tt", Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                        }
                    }
                }

                if(((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).CloseDTColumnIndex != -1)
                {
                    string sClosedTime = e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).CloseDTColumnIndex + iColumnOffset].Text;
                    // Only this timestamp also treats "&nbsp;" as empty. The others pass that text
                    // straight to Convert.ToDateTime.
                    if (sClosedTime != string.Empty && sClosedTime != "&nbsp;")
                    {
                        DateTime dt = Convert.ToDateTime(sClosedTime);

                        // The closing time is blanked when it equals the fixed midnight sentinel
                        // parsed from this literal, not DateTime.MinValue as in the other
                        // timestamp columns.
                        if (dt == Convert.ToDateTime("1900-01-01 00:00:00.000"))
                        {
                            e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).CloseDTColumnIndex + iColumnOffset].Text = String.Empty;
                        }
                        else
                        {
                            e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).CloseDTColumnIndex + iColumnOffset].Text = dt.ToString("yyyy-MMM-dd hh:mm:ss tt", Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                        }
                    }
                }

                if(((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).ModifiedDTColumnIndex != -1)
                {
                    string sLastUpdated = e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).ModifiedDTColumnIndex + iColumnOffset].Text;
                    // Same rule as the opening time: an empty text is left alone, and MinValue
                    // becomes blank.
                    if (sLastUpdated != string.Empty)
                    {
                        DateTime dt = Convert.ToDateTime(sLastUpdated);

                        if (dt == DateTime.MinValue)
                        {
                            e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).ModifiedDTColumnIndex + iColumnOffset].Text = String.Empty;
                        }
                        else
                        {
                            e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).ModifiedDTColumnIndex + iColumnOffset].Text = dt.ToString("yyyy-MMM-dd hh:mm:ss tt", Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                        }
                    }
                }

                if(((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).EstimatedDTColumnIndex != -1)
                {
                    string sExpectedResolutionTime = e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).EstimatedDTColumnIndex + iColumnOffset].Text;
                    // Same rule as the opening time, applied to the expected resolution time.
                    if (sExpectedResolutionTime != string.Empty)
                    {
                        DateTime dt = Convert.ToDateTime(sExpectedResolutionTime);
                        
                        if (dt == DateTime.MinValue)
                        {
                            e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).EstimatedDTColumnIndex + iColumnOffset].Text = String.Empty;
                        }
                        else
                        {
                            e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).EstimatedDTColumnIndex + iColumnOffset].Text = dt.ToString("yyyy-MMM-dd hh:mm:ss tt", Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                        }
                    }
                }

                if(((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).SLAColumnIndex != -1)
                {
                    string TimeDisplayString = "";

                    // Unlike the total-hours column, an empty or "&nbsp;" SLA value is rendered as
                    // an empty cell rather than as zero time. 90 minutes gives 0 days, 1 hour and
                    // 30 minutes.
                    if (e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).SLAColumnIndex + iColumnOffset].Text != String.Empty && e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).SLAColumnIndex + iColumnOffset].Text != "&nbsp;")
                    {
                        int iTimeInMinutes = Convert.ToInt32(e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).SLAColumnIndex + iColumnOffset].Text);

                        int iDays = iTimeInMinutes / (24 * 60);
                        int iHours = (iTimeInMinutes - iDays * 24 * 60) / 60;
                        int iMinutes = iTimeInMinutes - (iDays * 24 * 60) - (iHours * 60);

                        TimeDisplayString = String.Format(Resources.SMResources.TimeDisplayText, iDays.ToString(), iHours.ToString(), iMinutes.ToString());
                    }

                    e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).SLAColumnIndex + iColumnOffset].Text = TimeDisplayString;
                }

                if(((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).AssigneeColumnIndex != -1)
                {
                    string sCurrentAssignee = "";

                    // The cell holds comma-separated user keys, and each key is looked up one at a
                    // time. The pieces are not trimmed, so the text "3, 5" passes " 5" for the
                    // second key.
                    foreach (string splitElementA in e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).AssigneeColumnIndex + iColumnOffset].Text.Split(','))
                    {
                        string sCurrentUserPk = splitElementA;

                        sCurrentAssignee = sCurrentAssignee + UserDetails.GetUserNameFromUserPk(sCurrentUserPk) + ", ";
                    }

                    if (sCurrentAssignee.Length > 0)
                    {
                        // This drops the ", " left after the last name, so keys "3,5" become
                        // "name3, name5".
                        sCurrentAssignee = sCurrentAssignee.Substring(0, sCurrentAssignee.Length - 2);
                    }

                    e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).AssigneeColumnIndex + iColumnOffset].Text = sCurrentAssignee;
                }

                if(((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).PrevAssigneeColumnIndex != -1)
                {
                    string sPrevAssignee = "";

                    // The same key-to-name conversion as the current assignee, applied to the
                    // previous assignee column.
                    foreach (string splitElementB in e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).PrevAssigneeColumnIndex + iColumnOffset].Text.Split(','))
                    {
                        string sPrevUserPk = splitElementB;

                        sPrevAssignee = sPrevAssignee + UserDetails.GetUserNameFromUserPk(sPrevUserPk) + ", ";
                    }

                    if (sPrevAssignee.Length > 0)
                    {
                        sPrevAssignee = sPrevAssignee.Substring(0, sPrevAssignee.Length - 2);
                    }

                    e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).PrevAssigneeColumnIndex + iColumnOffset].Text = sPrevAssignee;
                }

                if(((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).TimeRemainingColumnIndex != -1)
                {
                    string sTimeRemaining = e.Row.Cells[((UserSettings.UserSettings)HttpContext.Current.Session["UserSettings"]).TimeRemainingColumnIndex + iColumnOffset].Text;
                    // Status is read per ticket from the id taken out of cell 2, so a row with an
                    // empty id cell is looked up with ticket id 0.
                    string sStatusValue = Ticket.GetTicketStatus(iTicketId);

                    // A minus sign in the remaining time marks the ticket as past due. Unless its
                    // status is "C" (compared case-insensitively), every cell of the row gets the
                    // "overdue" class.
                    if (sTimeRemaining.Contains("-") && sStatusValue.ToUpper() != "C")
                    {
                        for (int i = 0; i < e.Row.Cells.Count; i++)
                            e.Row.Cells[i].Attributes.Add("class" , "overdue");
                    }
                }
            }
        }
    }

    /// <summary>
    /// Server-side check that passes when at least one of the following is provided: a selected
    /// associated asset, an asset name or an asset IP. It fails only when all three are missing.
    /// </summary>
    protected void AssetInfoRequiredValidator(object sender, ServerValidateEventArgs args)
    {
        if(lbTicket_AssociatedAssets.GetSelectedIndices().Length == 0
            && txtTicket_AssetName.Text == String.Empty
            && txtTicket_AssetIP.Text == String.Empty)
        {
			args.IsValid = false; 
		}
		else
		{
			 args.IsValid = true; 
		}
	}
}
