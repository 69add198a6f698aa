/*
 * Turns raw ticket list data into display text for two list controls: a GridView row handler and a
 * Repeater item handler. The GridView handler reads the user's column layout from the session's
 * UserSettings, falling back to the default columns when the user has none. It hides cells beyond
 * that layout and translates header text. For data rows it rewrites ids, minute counts, dates and
 * codes as readable text, adds an asset icon after database lookups, shortens long text and marks
 * overdue rows. Every column index from UserSettings is -1 when that column is not shown, and is
 * otherwise shifted past one leading blank cell.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Ticketing_ticketing : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Adds summary,ellipses,small icons to each ticket
    /// </summary>
    private void grdChildTickets_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        int intUserID = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        // Every UserSettings column index below is shifted by this offset, so column index 0 maps
        // to cell 1.
        int blankcolscnt = 1; //we have one empty td in each row which is to be skipped while setting values
        int ticketid = 0;
        // The ticket id is read from cell 0 only on data rows whose cell 1 has text. Otherwise it
        // stays 0, and that 0 is still passed to the asset queries and the status lookup below.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if (e.Row.Cells[1].Text != "")
            {                                               
                ticketid = Convert.ToInt32(e.Row.Cells[0].Text);
            }
        }
        // With no saved user columns, the default column table is assigned into the session
        // object. Both properties then refer to the same DataTable, and the count below and every
        // later row use it.
        if ((Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.Rows.Count == 0)
        {
            (Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns = (Session["UserSettings"] as UserSettings.UserSettings).dtDefaultColumns;

        }
        int countUserColumns = (Session["UserSettings"] as UserSettings.UserSettings).dtUserColumns.Rows.Count;
        // Cell 0 is the blank cell, so cells 0 through countUserColumns stay visible. For example,
        // with 5 user columns, cells 6 onward are hidden. This runs before the row-type checks, so
        // it applies to header, data and any other row types alike.
        int rowstart = countUserColumns + blankcolscnt;
        int colcounter = rowstart;
        for (; colcounter < e.Row.Cells.Count; colcounter++)
        {
            //hide remaining columns
            e.Row.Cells[colcounter].Visible = false;
        }

        // Each header cell's text is replaced by its translated column name, including the blank
        // cell and the cells that were just hidden.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            colcounter = 0;
            for (; colcounter < e.Row.Cells.Count; colcounter++)
            {
                string HeaderName = e.Row.Cells[colcounter].Text;
                string TranslatedHeaderName = UserSettings.Ticketing.Ticketing.TranslateTicketColumn(HeaderName);

                e.Row.Cells[colcounter].Text = TranslatedHeaderName;
            }

            int totalnumbercols = countUserColumns;
            // This is integer division before the value is widened to double. With 3 columns, 100
            // / 3 gives 33, SpanWidth is 66, and the summary cell is set to 66% of the width,
            // twice an even share.
            double width = 100 / totalnumbercols;
            double SpanWidth = 2 * width;

            if ((Session["UserSettings"] as UserSettings.UserSettings).SummaryColumnIndex != -1)
                e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).SummaryColumnIndex + blankcolscnt].Width = Unit.Percentage(Math.Round(SpanWidth));

        }


        // The steps below rewrite data-row cells in place. Each one runs only when its column is
        // in the user's layout, which means an index other than -1.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // The asset column gets either a machine name with an icon or plain encoded machine
            // name text, depending on the first lookup below.
            if ((Session["UserSettings"] as UserSettings.UserSettings).AssetNameColumnIndex != -1)
            {
                bool tempUserIsAdmin = false;

                object tmpu;
                using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                {
                    // ExecuteScalar returns the first column of the first row, or null when no
                    // asset is linked to the ticket. A value that is neither null nor DBNull sets
                    // tempUserIsAdmin. Here that flag only means the linked asset has a
                    // ManagedSystem_ID.
                    SqlCommand cmd2 = new SqlCommand(@"SELECT ManagedSystem_ID FROM Assets WHERE Asset_ID IN (SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = @TicketId)", conn);
                    cmd2.Parameters.AddWithValue("@TicketId", ticketid);
                    conn.Open();
                    tmpu = cmd2.ExecuteScalar();
                    conn.Close();
                }
                if (tmpu != null && tmpu != DBNull.Value)
                {
                    tempUserIsAdmin = true;
                }

                if (tempUserIsAdmin)
                {
                    ImageButton imgTravel1 = new ImageButton();

                    imgTravel1.ImageUrl = "~/images/asset.gif";
                    imgTravel1.Style.Add("vertical-align", "middle");
                    imgTravel1.ToolTip = Resources.SMResources.SystemDetailsText;

                    string x = string.Empty;
                    // The literal keeps the cell's original text. x is then overwritten with the
                    // machine name and used only to decide whether the literal and icon are added.
                    x = e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).AssetNameColumnIndex + blankcolscnt].Text;

                    Literal l = new Literal();
                    l.Text = x;
                    using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                    {
                        SqlCommand cmd3 = new SqlCommand(@"SELECT MachineName FROM Assets WHERE Asset_ID IN (SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = @TicketId)", conn);
                        cmd3.Parameters.AddWithValue("@TicketId", ticketid);
                        conn.Open();
                        Object o = cmd3.ExecuteScalar();
                        conn.Close();
                        if (o != null)
                            x = o.ToString();
                    }

                    // GridView renders an empty bound value as "&nbsp;", so that text counts as
                    // empty here, just like an empty string.
                    if (x != string.Empty && x != "&nbsp;")
                    {
                        // A TableCell renders its child controls instead of its Text once it has
                        // controls. The literal therefore carries the original text, and the icon
                        // is placed after it.
                        e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).AssetNameColumnIndex + blankcolscnt].Controls.Add(l);
                        e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).AssetNameColumnIndex + blankcolscnt].Controls.Add(imgTravel1);
                    }
                }

                else
                {
                    // When the asset has no managed system id, the cell text is replaced with the
                    // HTML-encoded machine name, and no icon is added. If the lookup returns no
                    // row, the cell keeps its original text.
                    using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                    {
                        SqlCommand cmd4 = new SqlCommand(@"SELECT MachineName FROM Assets WHERE Asset_ID IN (SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = @TicketId)", conn);
                        cmd4.Parameters.AddWithValue("@TicketId", ticketid);
                        conn.Open();
                        Object o = cmd4.ExecuteScalar();
                        conn.Close();
                        if (o != null && o != DBNull.Value)
                        {
                            Label lcomp = new Label();
                            lcomp.Text = HttpUtility.HtmlEncode(o.ToString());
                            e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).AssetNameColumnIndex + blankcolscnt].Text = lcomp.Text;
                        }

                    }

                }
            }

            if ((Session["UserSettings"] as UserSettings.UserSettings).SummaryColumnIndex != -1)
            {
                // Bound cell text arrives HTML-encoded, so it is decoded and re-encoded inside a
                // span with the lblsummary class. The 200-character limit is measured on the
                // encoded text. For example, 250 characters are cut to the first 200, with "..."
                // appended inside the span.
                if (e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).SummaryColumnIndex + blankcolscnt].Text.Length > 200)
                    e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).SummaryColumnIndex + blankcolscnt].Text = "<span class='lblsummary'> " + HttpUtility.HtmlEncode(HttpUtility.HtmlDecode(e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).SummaryColumnIndex + blankcolscnt].Text.Substring(0, 200))) + "...</span>";
                else
                    e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).SummaryColumnIndex + blankcolscnt].Text = "<span class='lblsummary'> " + HttpUtility.HtmlEncode(HttpUtility.HtmlDecode(e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).SummaryColumnIndex + blankcolscnt].Text)) + "</span>";

            }

            // The last comment gets the same treatment as the summary: it is wrapped in the
            // lblsummary span and cut to 200 encoded characters plus "..." when longer.
            if ((Session["UserSettings"] as UserSettings.UserSettings).LastCommentColumnIndex != -1)
            {
                if (e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).LastCommentColumnIndex + blankcolscnt].Text.Length > 200)
                    e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).LastCommentColumnIndex + blankcolscnt].Text = "<span class='lblsummary'> " + HttpUtility.HtmlEncode(HttpUtility.HtmlDecode(e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).LastCommentColumnIndex + blankcolscnt].Text.Substring(0, 200))) + "...</span>";
                else
                    e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).LastCommentColumnIndex + blankcolscnt].Text = "<span class='lblsummary'> " + HttpUtility.HtmlEncode(HttpUtility.HtmlDecode(e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).LastCommentColumnIndex + blankcolscnt].Text)) + "</span>";

            }




            if ((Session["UserSettings"] as UserSettings.UserSettings).TotalHoursSpentIndex != -1)
            {
                string totalHrsStr = "";
                if (e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).TotalHoursSpentIndex + blankcolscnt].Text != string.Empty && e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).TotalHoursSpentIndex + blankcolscnt].Text != "&nbsp;")
                {
                    // The cell holds a count of minutes, which is split into days, hours and
                    // minutes for TimeDisplayText. For example, 3000 gives 2 days (2880 minutes),
                    // then (3000 - 2880) / 60 = 2 hours, and 0 minutes left over. Non-numeric text
                    // throws here.
                    int totalHrsInMin = Convert.ToInt32(e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).TotalHoursSpentIndex + blankcolscnt].Text);
                    int days = totalHrsInMin / 1440;

                    int hrs = (totalHrsInMin - (days * 1440)) / 60;
                    int min = (totalHrsInMin - (days * 1440) - (hrs * 60));
                    totalHrsStr = string.Format(Resources.SMResources.TimeDisplayText, days.ToString(), hrs.ToString(), min.ToString());
                }
                else
                {
                    // A blank total is shown as zero days, zero hours and zero minutes rather than
                    // left empty.
                    totalHrsStr = string.Format(Resources.SMResources.TimeDisplayText,"0", "0", "0");
                }

                e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).TotalHoursSpentIndex + blankcolscnt].Text = totalHrsStr;
            }

            if ((Session["UserSettings"] as UserSettings.UserSettings).StatusColumnIndex != -1)
            {
                // The raw status value in the cell is replaced by its translated display value.
                e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).StatusColumnIndex + blankcolscnt].Text = Ticket.GetStatusTranslatedValue(e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).StatusColumnIndex + blankcolscnt].Text);
            }
            if ((Session["UserSettings"] as UserSettings.UserSettings).PriorityColumnIndex != -1)
            {
                // The priority cell must hold an integer. It is cast to TicketPriority before
                // translation, and non-numeric text throws.
                e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).PriorityColumnIndex + blankcolscnt].Text = Ticket.GetPriorityTranslatedValue((Ticket.TicketPriority)Convert.ToInt32(e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).PriorityColumnIndex + blankcolscnt].Text));
            }
            if ((Session["UserSettings"] as UserSettings.UserSettings).EventColumnIndex != -1)
            {
                e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).EventColumnIndex + blankcolscnt].Text = SMEvent.GetTranslatedTypeName(e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).EventColumnIndex + blankcolscnt].Text);
            }
            if ((Session["UserSettings"] as UserSettings.UserSettings).GenTypeColumnIndex != -1) 
            {
                e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).GenTypeColumnIndex + blankcolscnt].Text = Ticket.GetTranslatedGenTypeName(e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).GenTypeColumnIndex + blankcolscnt].Text);
            }

            // The date columns are parsed with Convert.ToDateTime using the current culture.
            // DateTime.MinValue is shown as blank. Other dates are shown on a 12-hour clock, with
            // the current culture's month name and AM/PM designator.
            if ((Session["UserSettings"] as UserSettings.UserSettings).OpenDTColumnIndex != -1)
            {
                string non_formatted_date = e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).OpenDTColumnIndex + blankcolscnt].Text;
                if (non_formatted_date != string.Empty && non_formatted_date != "&nbsp;")
                {
                    DateTime dt = Convert.ToDateTime(non_formatted_date);
                    if (dt == DateTime.MinValue)
                    {
                        e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).OpenDTColumnIndex + blankcolscnt].Text = string.Empty;
                    }
                    else
                    {
                        e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).OpenDTColumnIndex + blankcolscnt].Text = dt.ToString("yyyy-MMM-dd hh:mm:ss tt", Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                    }
                }
            }
            if ((Session["UserSettings"] as UserSettings.UserSettings).CloseDTColumnIndex != -1)
            {
                string non_formatted_date = e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).CloseDTColumnIndex + blankcolscnt].Text;
                if (non_formatted_date != string.Empty && non_formatted_date != "&nbsp;")
                {
                    DateTime dt = Convert.ToDateTime(non_formatted_date);
                    // The close date treats 1900-01-01 midnight as "no date" and shows it as
                    // blank, instead of the MinValue check used by the other date columns.
                    if (dt == Convert.ToDateTime("1900-01-01 00:00:00.000"))
                    {
                        e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).CloseDTColumnIndex + blankcolscnt].Text = string.Empty;
                    }
                    else
                    {
                        e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).CloseDTColumnIndex + blankcolscnt].Text = dt.ToString("yyyy-MMM-dd hh:mm:ss tt", Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                    }
                }
            }
            if ((Session["UserSettings"] as UserSettings.UserSettings).ModifiedDTColumnIndex != -1)
            {
                string non_formatted_date = e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).ModifiedDTColumnIndex + blankcolscnt].Text;
                if (non_formatted_date != string.Empty && non_formatted_date != "&nbsp;")
                {
                    DateTime dt = Convert.ToDateTime(non_formatted_date);
                    if (dt == DateTime.MinValue)
                    {
                        e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).ModifiedDTColumnIndex + blankcolscnt].Text = string.Empty;
                    }
                    else
                    {
                        e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).ModifiedDTColumnIndex + blankcolscnt].Text = dt.ToString("yyyy-MMM-dd hh:mm:ss tt", Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                    }
                }

            }
            if ((Session["UserSettings"] as UserSettings.UserSettings).EstimatedDTColumnIndex != -1)
            {
                string non_formatted_date = e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).EstimatedDTColumnIndex + blankcolscnt].Text;
                if (non_formatted_date != string.Empty && non_formatted_date != "&nbsp;")
                {
                    DateTime dt = Convert.ToDateTime(non_formatted_date);
                    if (dt == DateTime.MinValue)
                    {
                        e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).EstimatedDTColumnIndex + blankcolscnt].Text = string.Empty;
                    }
                    else
                    {
                        e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).EstimatedDTColumnIndex + blankcolscnt].Text = dt.ToString("yyyy-MMM-dd hh:mm:ss tt", Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                    }
                }

            }

            // The SLA cell uses the same minutes-to-days/hours/minutes split as the total hours
            // column. A blank SLA cell becomes an empty string rather than zeros.
            if ((Session["UserSettings"] as UserSettings.UserSettings).SLAColumnIndex != -1)
            {
                string non_formatted_date = "";
                if (e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).SLAColumnIndex + blankcolscnt].Text != string.Empty && e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).SLAColumnIndex + blankcolscnt].Text != "&nbsp;")
                {
                    int totalHrsInMin = Convert.ToInt32(e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).SLAColumnIndex + blankcolscnt].Text);
                    int days = totalHrsInMin / 1440;

                    int hrs = (totalHrsInMin - (days * 1440)) / 60;
                    int min = (totalHrsInMin - (days * 1440) - (hrs * 60));

                    non_formatted_date = string.Format(Resources.SMResources.TimeDisplayText, days.ToString(), hrs.ToString(), min.ToString());
                }


                e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).SLAColumnIndex + blankcolscnt].Text = non_formatted_date;
            }

            if ((Session["UserSettings"] as UserSettings.UserSettings).AssigneeColumnIndex != -1)
            {
                string text = "";
                string assignments = e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).AssigneeColumnIndex + blankcolscnt].Text;
                // The cell holds a comma-separated list of user keys, and each one is mapped to a
                // user name. For example, "3,7" becomes "<name of 3>, <name of 7>". An empty cell
                // still splits into one element, so the lookup runs once.
                string[] foo = assignments.Split(',');
                for (int i = 0; i < foo.Length; i++)
                {
                    string employeeName = foo[i];
                    text += UserDetails.GetUserNameFromUserPk(employeeName) + ", ";
                }
                if (text.Length > 0)
                {
                    // Every loop pass appends ", ", so this removes only the final separator. The
                    // length check always passes because Split returns at least one element.
                    text = text.Substring(0, text.Length - 2);
                }
                e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).AssigneeColumnIndex + blankcolscnt].Text = text;
            }

            if ((Session["UserSettings"] as UserSettings.UserSettings).PrevAssigneeColumnIndex != -1)
            {
                string text = "";
                // Previous assignees are converted the same way as current assignees: each
                // comma-separated key is looked up and the names are joined with ", ".
                string assignments = e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).PrevAssigneeColumnIndex + blankcolscnt].Text;
                string[] foo = assignments.Split(',');
                for (int i = 0; i < foo.Length; i++)
                {
                    string employeeName = foo[i];
                    text += UserDetails.GetUserNameFromUserPk(employeeName) + ", ";
                }
                if (text.Length > 0)
                {
                    text = text.Substring(0, text.Length - 2);
                }
                e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).PrevAssigneeColumnIndex + blankcolscnt].Text = text;
            }

            if ((Session["UserSettings"] as UserSettings.UserSettings).TimeRemainingColumnIndex != -1)
            {
                // A minus sign anywhere in the time-remaining text marks the ticket as past due,
                // unless its status, compared case-insensitively, is "C". In that case every cell
                // in the row gets the overdue CSS class.
                string text = e.Row.Cells[(Session["UserSettings"] as UserSettings.UserSettings).TimeRemainingColumnIndex + blankcolscnt].Text;
                //check for over due tickets
                string ticketStatus = Ticket.GetTicketStatus(ticketid);
                if (text.Contains("-") && ticketStatus.ToUpper() != "C")
                {
                    // Attributes.Add sets the class attribute on every cell, including the blank
                    // cell and the hidden ones, because the loop covers all of e.Row.Cells.
                    for (colcounter = 0; colcounter < e.Row.Cells.Count; colcounter++)
                        e.Row.Cells[colcounter].Attributes.Add("class", "overdue");
                }
            }

        }
    }

    /// <summary>
    /// This Repeater counterpart finds controls by ID and rewrites priority, status and assignees.
    /// It does not use the session column layout.
    /// </summary>
    protected void rptTicketList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Only Item and AlternatingItem templates contain the named controls. Header, footer and
        // separator items are skipped, so FindControl is never called where it would find nothing.
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            RepeaterItem rptItem = e.Item;
            string x = ((HiddenField)rptItem.FindControl("hdnRptTicketID")).Value;
            string p = ((Literal)rptItem.FindControl("litPriorityID")).Text;
            // The priority literal holds a numeric priority id, which must parse as an integer.
            // The id is replaced by the priority text looked up from it.
            string ret = Ticket.GetPriorityFromPriority_ID(Convert.ToInt32(p));
            ((Literal)rptItem.FindControl("litPriorityID")).Text = ret;

            string s = ((Literal)rptItem.FindControl("litStatusID")).Text;
            // The status literal's raw value is replaced by its translated display value, using
            // the same lookup as the grid's status column.
            string tr = Ticket.GetStatusTranslatedValue(s);
            ((Literal)rptItem.FindControl("litStatusID")).Text = tr;

            string y = ((Literal)rptItem.FindControl("litAssignedTo")).Text;
            string text = string.Empty;
            // Assignee keys are split on commas, mapped to user names and joined with ", ", with
            // the final separator removed, exactly as in the grid's assignee columns.
            string[] foo = y.Split(',');
            for (int i = 0; i < foo.Length; i++)
            {
                string employeeName = foo[i];
                text += UserDetails.GetUserNameFromUserPk(employeeName) + ", ";
            }
            if (text.Length > 0)
            {
                text = text.Substring(0, text.Length - 2);
            }
            ((Literal)rptItem.FindControl("litAssignedTo")).Text = text;
        }

    }
}
