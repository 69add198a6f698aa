/*
 * Formats each row of the main ticket grid as it is bound, driven by the column layout kept in the
 * session's UserSettings object. Settings column indexes are shifted by a fixed offset to reach
 * grid cells, and any index of -1 means that column is not shown. The header row gets translated,
 * sort-styled titles. Data rows are either hidden as collapsed child tickets, or get an expander
 * with a hidden nested grid of child tickets, database-backed asset name cells, trimmed summaries,
 * translated codes, formatted dates and durations, resolved user names and an overdue style. The
 * expander's client call relies on the nested row's ID being the parent's row index plus one.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Threading;
using System.DirectoryServices;
using System.Drawing;


    /// <summary>
    ///		Represents main ticketing page .
    /// </summary>

    public partial class Ticketing_ticketing : System.Web.UI.Page
    {
        /// <summary>
        ///  Represents the gvTicketsMain RowDataBound event of the main ticketing grid. It adds  
        /// select box and expand / collapse button in all rows of grid. 
        /// </summary>
        /// <param name="sender">Represents the object which raised this event.</param>
        /// <param name="e">Event argument.</param>
        protected void gvTicketsMain_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Offset from a settings column index to the grid cell index: the first three cells
            // come before the user-configured columns. Cell 0 receives the expand button and cell
            // 2 carries the ticket key. For example, a SummaryColumnIndex of 2 addresses cell 5.
            int j = 3;//maintain to support custom ticket feature
            // Any exception from hiding cell 2, such as a row with fewer than three cells, is
            // swallowed so the rest of the formatting still runs.
            try
            {
                e.Row.Cells[2].Visible = false;
            }
            catch
            {
            }

            int UserPk = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
            // The overall percentage split among the visible columns when the summary width is
            // computed in the header branch.
            const int nColumnWidth = 100;//width of each column in %
            double nWidth;
            // Summary and last comment text longer than this many characters is cut and ends with
            // "...".
            const int nMaxSummaryLength = 200;//maximum length of string in summary column.this will display only 200 chars in summary with .. at end

            // A user with no saved columns falls back to the default columns. The assignment is
            // written into the session object, so later rows and the child ticket code below see
            // the same layout.
            if (((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).dtUserColumns.Rows.Count == 0)
            {
                ((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).dtUserColumns = ((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).dtDefaultColumns;
            }
            // Every visible-count and cell-index calculation below depends on this count, taken
            // after the fallback.
            int nVisibleColumns = ((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).dtUserColumns.Rows.Count;

            //hide columns till nColumnCount supported because table will have more rows anyway
            for (int nColumnIndex = nVisibleColumns + j; nColumnIndex < e.Row.Cells.Count; nColumnIndex++)
            {
                // Cells beyond the configured columns plus the offset are hidden. For example, 5
                // user columns with the offset of 3 leave cells 0 to 7 in place and hide cell 8
                // onward.
                e.Row.Cells[nColumnIndex].Visible = false;
            }

            //hold column widths
            if (e.Row.RowType == DataControlRowType.Header)
            {

                int nColumnCount = nVisibleColumns;
                // Integer division runs before the doubling. With 8 columns, 100 / 8 = 12, and 2 *
                // 12 gives 24 percent. If both the user and default column tables are empty, the
                // count is zero and this division throws.
                nWidth = 2d * (nColumnWidth / nColumnCount);

                if (((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).SummaryColumnIndex != -1)
                {
                    // Only the summary header cell gets an explicit width. The other columns share
                    // whatever space remains.
                    e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).SummaryColumnIndex + j].Width = Unit.Percentage(Math.Round(nWidth));//resize only summary width because other useful information will not be visible because of this column
                }
            }

            // The header pass runs for every cell, including the three leading ones and the hidden
            // ones. Only cells whose first control is a LinkButton, which is what a sortable
            // column header produces, are changed.
            if (e.Row.RowType == DataControlRowType.Header)
            {

                //this is a sad fix. placed here because custom unicode title columns are not handled well. datagridviewform.aspx.cs howevar has sufficient handling
                for (int nCellIndex = 0; nCellIndex < e.Row.Cells.Count; nCellIndex++)
                {
                    int ControlCount = e.Row.Cells[nCellIndex].Controls.Count;
                    if (ControlCount > 0)
                    {
                        LinkButton lb = e.Row.Cells[nCellIndex].Controls[0] as LinkButton;
                        if (lb != null)
                        {
                            // The decoded text is the untranslated column name. It is compared
                            // with the sort field before it is replaced by the translated title,
                            // so the sort match works regardless of language.
                            lb.Text = HttpUtility.HtmlDecode(lb.Text);
                            string sColumnName = lb.Text;
                            string TranslatedTitle = UserSettings.Ticketing.Ticketing.TranslateTicketColumn(sColumnName);
                            string LinkButtonText = HttpUtility.HtmlDecode(lb.Text);
                            // Session "sortField" and, when a column matches, "sortDirection" must
                            // already be set. A missing entry makes ToString throw here.
                            string sortField = HttpUtility.HtmlDecode(HttpContext.Current.Session["sortField"].ToString());

                            // Only the column currently sorted on gets the ActiveSortUp or
                            // ActiveSortDown style. Any value other than "ASC" is treated as
                            // descending.
                            if (LinkButtonText == sortField)
                            {
                                string sortDirection = HttpContext.Current.Session["sortDirection"].ToString();
                                if (sortDirection == "ASC")
                                {
                                    sortDirection = "&uarr;";

                                    lb.CssClass = "ActiveSortUp";

                                }
                                else
                                {
                                    sortDirection = "&darr;";

                                    lb.CssClass = "ActiveSortDown";
                                }
                                // Both branches end with the translated title as the link text.
                                // Only the CSS class differs.
                                lb.Text = TranslatedTitle;
                            }
                            else
                            {
                                lb.Text = TranslatedTitle;
                                lb.CssClass = "SortField";
                            }
                        }
                    }
                }
            }

            // Everything below formats data rows only. Header, footer and pager rows are left with
            // the changes above.
            if (e.Row.RowType == DataControlRowType.DataRow)
            {

                int nChildTickets = 0;
                int W_PK_Ticket = 0;
                bool bIsChildTicket = false;


                if (e.Row.Cells[2].Text != "")
                {
                    // Cell 2 holds the ticket key. When it is empty, the key stays 0, the row
                    // counts as having no children and as not being a child, so it gets no
                    // expander and is never collapsed.
                    W_PK_Ticket = Convert.ToInt32(e.Row.Cells[2].Text);
                    // Only the number of child rows is used here. The child data itself is loaded
                    // separately below with the column layout applied.
                    nChildTickets = Ticket.FetchChildTickets(W_PK_Ticket).Tables[0].Rows.Count;
                    bIsChildTicket = Ticket.IsChildTicket(W_PK_Ticket);
                }

                //toggle dsiplay of all child tickets dependent on value of checkbox
                if (bIsChildTicket && cbCollapseChildTickets.Checked && hdnSearch.Value == string.Empty)
                {
                    // A child ticket is hidden only while the collapse checkbox is ticked and the
                    // search field is empty. Such a row then skips all the column formatting in
                    // the else branch.
                    e.Row.Attributes.Add("class", "hide");
                    e.Row.Style.Add("display", "none");
                }
                else
                {

                    #region button creation for child tickets
                    // Rows with child tickets get an expander and a hidden row holding a nested
                    // grid. The two are linked by the pattern below: the expander's ID is this
                    // row's index, and the hidden row's ID is that index plus one.
                    if (nChildTickets > 0)
                    {
                        LinkButton collapseexpand = new LinkButton();
                        String rownumber = e.Row.RowIndex.ToString();
                        collapseexpand.Text = "[+]";
                        collapseexpand.CssClass = "linkButton";
                        // The numeric row index becomes the control ID and is also written
                        // unquoted into the client call below.
                        collapseexpand.ID = rownumber;

                        //use client script to avoid flicker and postback
                        collapseexpand.OnClientClick = "return expandChildren(" + (e.Row.RowIndex + 1) + "," + collapseexpand.ID + ")";

                        //add this button to first cell
                        e.Row.Cells[0].Controls.Add(collapseexpand);

                        #region clone source row to create child row
                        //clone source row to create a child row.
                        SqlParameter sqlparam = new SqlParameter();
                        // The filter string puts the parent ticket key into the child ticket
                        // query. For example, key 42 gives " Parent_TicketID = 42 ".
                        DataSet W_Tickets = new DataSet();
                        DataTable dtChildTickets = new DataTable();
                        dtChildTickets = LoadChildTickets(" Parent_TicketID = " + W_PK_Ticket + " ", string.Empty, sqlparam, false);

                        //ADD AN ORDINAL FOR EACH COLUMN OF THE DATATABLE FROM THIS ORDER				

                        if (((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).dtUserColumns.Rows.Count == 0)
                        {
                            ((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).dtUserColumns = ((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).dtDefaultColumns;
                        }

                        // Child ticket columns are reordered to match the user's column positions
                        // so the nested grid lines up with the main grid's layout.
                        foreach (DataRow drUserColumns in ((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).dtUserColumns.Rows)
                        {
                            string sDbColumnName = String.Empty;
                            int nDisplayColumnID = Convert.ToInt32(drUserColumns["displayColumnID"]);
                            // A non-negative displayColumnID names a built-in column. Otherwise
                            // the row refers to a custom control, and its name is looked up by
                            // customcontrolid.
                            if (nDisplayColumnID > -1)
                            {
                                sDbColumnName = UserSettings.Ticketing.Ticketing.FetchDisplayColumnDbName((UserSettings.Ticketing.Ticketing.DisplayColumn)drUserColumns["displayColumnID"]);
                            }
                            else
                            {
                                sDbColumnName = UserSettings.Ticketing.Ticketing.FetchCustomControlName(Convert.ToInt32(drUserColumns["customcontrolid"]));
                            }

                            int nPosition = Convert.ToInt32(drUserColumns["position"]);
                            // Columns missing from the child table are skipped. The +1 leaves the
                            // leading column at ordinal 0, so position 0 maps to ordinal 1. A
                            // position whose ordinal exceeds the table's column range makes
                            // SetOrdinal throw.
                            if (dtChildTickets.Columns.Contains(sDbColumnName))
                                dtChildTickets.Columns[sDbColumnName].SetOrdinal(nPosition + 1);//this 1 is to include 00 column.
                        }



                        DataView dv = dtChildTickets.DefaultView;
                        GridView grdChildTickets = new GridView();
                        // The nested grid is formatted by its own row handler, not by this method.
                        grdChildTickets.RowDataBound += new GridViewRowEventHandler(this.grdChildTickets_RowDataBound);
                        grdChildTickets.CssClass = "table table-hover table-striped";
                        // ToTable copies the default view, so the grid is bound to a fresh table
                        // in the reordered column order.
                        grdChildTickets.DataSource = dv.ToTable();
                        grdChildTickets.ID = "maingrdChildTickets";

                        grdChildTickets.DataBind();

                        // Only gvHeader is placed in the page. The group row is created but never
                        // added.
                        GridViewRow gvHeader = new GridViewRow(0, 0, DataControlRowType.DataRow, DataControlRowState.Normal);
                        GridViewRow group = new GridViewRow(0, 0, DataControlRowType.DataRow, DataControlRowState.Normal);


                        // This ID must equal the first argument of expandChildren in the
                        // expander's client call: row index + 1. For example, row index 4 gives
                        // the button ID "4" and this row the ID "5".
                        gvHeader.ID = (e.Row.RowIndex + 1).ToString();
                        // The nested row starts hidden, and the client script shows it. Expanding
                        // therefore needs no postback.
                        gvHeader.Attributes.Add("style", "display:none;");
                        gvHeader.Cells.Add(new TableCell());

                        Table tblHeaderMain = new Table();
                        tblHeaderMain.CssClass = "table table-striped";
                        TableRow trHeaderMain = new TableRow();
                        TableCell tcChildColumns = new TableCell();
                        // A fixed span of 15 lets the heading and nested grid stretch across the
                        // main grid regardless of how many columns are visible.
                        tcChildColumns.ColumnSpan = 15;
                        tcChildColumns.Text = Resources.SMResources.AssetManagementRelatedTicketsGroupingText;
                        tcChildColumns.Font.Bold = true;
                        trHeaderMain.Cells.Add(tcChildColumns);
                        tblHeaderMain.Rows.Add(trHeaderMain);

                        TableRow trMainDataRow = new TableRow();
                        TableCell tcDataGridView = new TableCell();
                        tcDataGridView.Controls.Add(grdChildTickets);
                        trMainDataRow.Cells.Add(tcDataGridView);
                        tblHeaderMain.Rows.Add(trMainDataRow);

                        gvHeader.Cells[0].ColumnSpan = 15;
                        gvHeader.Cells[0].Controls.Add(tblHeaderMain);
                        gvHeader.Cells[0].Attributes.Add("style", "padding-left:2%;");

                        // By the time this event fires, the row is already in the grid's inner
                        // table. Appending at the current row count therefore puts the child row
                        // directly after its parent. If the parent is not a Table, no child row is
                        // attached.
                        Table secondlvlTable = e.Row.Parent as Table;
                        if (secondlvlTable != null)
                        {
                            secondlvlTable.Rows.AddAt(secondlvlTable.Rows.Count, gvHeader);
                        }
                        #endregion
                    }
                    #endregion

                    #region Asset Name Column
                    // The asset name cell is rebuilt from the Assets data linked to this ticket,
                    // not from the bound text.
                    if (((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).AssetNameColumnIndex != -1)
                    {
                        // Cell 2 is parsed again here. Unlike the earlier guarded parse, this one
                        // has no empty check.
                        int PKTicket = Convert.ToInt32(e.Row.Cells[2].Text);
                        bool bIsSystem = false;
                        object objSysID;

                        using (SqlConnection sqlConnection = new SqlConnection(Globals.ConnString))
                        {

                            // ExecuteScalar returns the first column of the first row, null when
                            // no asset is assigned, and DBNull when ManagedSystem_ID is NULL. With
                            // several assigned assets, only the first returned row counts.
                            SqlCommand sqlcmd = new SqlCommand("SELECT ManagedSystem_ID FROM Assets WHERE Asset_ID IN (SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = " + PKTicket + ")", sqlConnection);
                            sqlConnection.Open();
                            objSysID = sqlcmd.ExecuteScalar();
                            sqlConnection.Close();
                        }
                        // A ticket counts as a managed system only when a non-NULL system ID came
                        // back. That choice decides between the button branch and the plain name
                        // branch.
                        if (objSysID != null && objSysID != DBNull.Value)
                            bIsSystem = true;

                        if (bIsSystem)
                        {
                            ImageButton imgbtn = new ImageButton();
                            // Returning false after ShowSystemDetails keeps the image button from
                            // posting back.
                            imgbtn.OnClientClick = "ShowSystemDetails(" + PKTicket.ToString() + ");return false;";
                            imgbtn.ImageUrl = @"~/images/asset.gif";
                            imgbtn.Style.Add("vertical-align", "middle");
                            imgbtn.ToolTip = Resources.SMResources.SystemDetailsText;
                            string str = string.Empty;
                            // The literal shows the bound cell text as captured here. str is
                            // overwritten by the machine name below and then only decides whether
                            // the literal and button are added.
                            str = e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).AssetNameColumnIndex + j].Text;
                            Literal lit = new Literal();
                            lit.Text = str;

                            using (SqlConnection sqlConnection = new SqlConnection(Globals.ConnString))
                            {

                                SqlCommand sqlcmd = new SqlCommand("SELECT MachineName FROM Assets WHERE Asset_ID IN (SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = " + PKTicket + ")", sqlConnection);
                                sqlConnection.Open();
                                object strComputerName = sqlcmd.ExecuteScalar();
                                sqlConnection.Close();
                                // A NULL MachineName gives DBNull, whose ToString is an empty
                                // string, so the controls are then not added. A null result with
                                // no rows keeps the bound cell text in str.
                                if (strComputerName != null)
                                    str = strComputerName.ToString();
                            }

                            // The literal and button are added only when there is a name. "&nbsp;"
                            // is what an empty bound cell renders as.
                            if (str != String.Empty && str != "&nbsp;")
                            {
                                e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).AssetNameColumnIndex + j].Controls.Add(lit);
                                e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).AssetNameColumnIndex + j].Controls.Add(imgbtn);
                            }
                        }
                        else
                        {
                            object objComputerName;
                            using (SqlConnection sqlConnection = new SqlConnection(Globals.ConnString))
                            {

                                // Non-system tickets show the assigned asset's machine name in
                                // place of the bound text. The cell is left unchanged when no
                                // asset or a NULL name comes back.
                                SqlCommand sqlcmd = new SqlCommand("SELECT MachineName FROM Assets WHERE Asset_ID IN (SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = " + PKTicket + ")", sqlConnection);
                                sqlConnection.Open();
                                objComputerName = sqlcmd.ExecuteScalar();
                                sqlConnection.Close();
                            }
                            if (objComputerName != null && objComputerName != DBNull.Value)
                            {
                                Label lblMachineName = new Label();
                                // The label is only used to hold the encoded name. The cell gets
                                // its text, so the machine name is HTML-encoded before it reaches
                                // the page.
                                lblMachineName.Text = HttpUtility.HtmlEncode(objComputerName.ToString());
                                e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).AssetNameColumnIndex + j].Text = lblMachineName.Text;
                            }
                        }
                    }
                    #endregion

                    #region Summary Column
                    if (((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).SummaryColumnIndex != -1)
                    {
                        // The bound text arrives HTML-encoded, so entities are plain ASCII and
                        // pass the conversion below unchanged.
                        string s = e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).SummaryColumnIndex + j].Text;
                        // The us-ascii encoder replaces every non-ASCII character with
                        // "(unknown)". No decoder error arises because the bytes are pure ASCII
                        // after encoding.
                        Encoding fallback = Encoding.GetEncoding("us-ascii",new EncoderReplacementFallback("(unknown)"),new DecoderReplacementFallback("(error)"));
                        byte[] bytes = fallback.GetBytes(s);
                        // Characters that were literally non-ASCII in the cell text come back as
                        // "(unknown)". Characters written as entities are restored by the HTML
                        // decode.
                        s = HttpUtility.HtmlDecode(fallback.GetString(bytes));
                        // Length is measured on decoded text, so an entity such as "&amp;" counts
                        // as one character. For example, a 250-character summary keeps the first
                        // 200 characters followed by "...".
                        if (s.Length > nMaxSummaryLength)
                        {
                            // Re-encoding after truncation keeps user text from being read as
                            // markup inside the span. Cutting decoded text also avoids splitting
                            // an entity.
                            e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).SummaryColumnIndex + j].Text = "<span class='lblsummary'> " + HttpUtility.HtmlEncode(s.Substring(0, nMaxSummaryLength)) + "...</span>";
                        }
                        else
                        {
                            e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).SummaryColumnIndex + j].Text = "<span class='lblsummary'> " + HttpUtility.HtmlEncode(s) + "</span>";

                        }
                    }
                    #endregion

                    #region LastComment Column
                    if (((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).LastCommentColumnIndex != -1)
                    {
                        // Same decode, truncate and re-encode steps as the summary, but without
                        // the ASCII replacement, so non-ASCII characters are kept.
                        string sLastComment = HttpUtility.HtmlDecode(e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).LastCommentColumnIndex + j].Text);
                        if (sLastComment.Length > nMaxSummaryLength)
                        {
                            e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).LastCommentColumnIndex + j].Text = "<span class='lblsummary'> " + HttpUtility.HtmlEncode(sLastComment.Substring(0, nMaxSummaryLength)) + "...</span>";
                        }
                        else
                        {
                            e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).LastCommentColumnIndex + j].Text = "<span class='lblsummary'> " + HttpUtility.HtmlEncode(sLastComment) + "</span>";

                        }
                    }
                    #endregion

                    #region TotalHoursSpent Column
                    if (((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).TotalHoursSpentIndex != -1)
                    {
                        String strDays = "";
                        // An empty value or "&nbsp;" is shown as zero days, hours and minutes.
                        if (e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).TotalHoursSpentIndex + j].Text != String.Empty && e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).TotalHoursSpentIndex + j].Text != "&nbsp;")
                        {
                            // The cell holds a whole number of minutes, and non-numeric text
                            // throws. The minutes are split into days, hours and remaining
                            // minutes.
                            int nMinutes = Convert.ToInt32(e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).TotalHoursSpentIndex + j].Text);
                            // 1440 is minutes per day and 60 minutes per hour. For example, 1505
                            // minutes gives 1 day, (1505 - 1440) / 60 = 1 hour and 5 minutes.
                            int nDays = nMinutes / 1440;
                            int nHours = (nMinutes - nDays * 1440) / 60;
                            int nRemMinutes = (nMinutes - nDays * 1440 - nHours * 60);
                            strDays = String.Format(Resources.SMResources.TimeDisplayText, nDays, nHours, nRemMinutes);
                        }
                        else
                            strDays = String.Format(Resources.SMResources.TimeDisplayText, "0", "0", "0");
                        // Unlike the SLA column, an empty value here still shows a zeroed time
                        // text.
                        e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).TotalHoursSpentIndex + j].Text = strDays;
                    }
                    #endregion

                    #region Status Column
                    // The status code text is replaced in place by its translated name.
                    if (((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).StatusColumnIndex != -1)
                    {
                        //Sets the text to translated value.
                        e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).StatusColumnIndex + j].Text = Ticket.GetStatusTranslatedValue(e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).StatusColumnIndex + j].Text);

                    }
                    #endregion

                    #region Priority Column
                    // The priority cell must hold an integer that is cast to the TicketPriority
                    // enum. Non-numeric text makes Convert.ToInt32 throw.
                    if (((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).PriorityColumnIndex != -1)
                    {
                        //Sets the text to translated value.
                        e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).PriorityColumnIndex + j].Text = Ticket.GetPriorityTranslatedValue((Ticket.TicketPriority)(Convert.ToInt32(e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).PriorityColumnIndex + j].Text)));
                    }
                    #endregion

                    #region Event Column
                    //Sets the text to translated value.
                    if (((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).EventColumnIndex != -1)
                    {
                        // The event type text is swapped for its translated name.
                        e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).EventColumnIndex + j].Text = SMEvent.GetTranslatedTypeName(e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).EventColumnIndex + j].Text);
                    }
                    #endregion

                    #region GenType Column
                    // The GenType text is swapped for its translated name.
                    if (((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).GenTypeColumnIndex != -1)
                    {
                        //Sets the text to translated value.
                        e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).GenTypeColumnIndex + j].Text = Ticket.GetTranslatedGenTypeName(e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).GenTypeColumnIndex + j].Text);

                    }
                    #endregion

                    #region OpenDt Column
                    //IF THE VALUE OF THE OPEN DATE IS MIN VALUE THEN PRINT NOTHING IN THE TEXT VALUE ELSE PRINT THE FORMATTED DATE
                    if (((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).OpenDTColumnIndex != -1)
                    {
                        // An empty string or "&nbsp;" skips parsing here. A value of DateTime.MinValue
                        // acts as the "no date" marker and is shown blank.
                        string sOpenDT = e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).OpenDTColumnIndex + j].Text;
                        if (sOpenDT != "" && sOpenDT != "&nbsp;")
                        {
                            // Convert.ToDateTime parses with the current culture, so the bound
                            // text must be in a format that culture accepts.
                            DateTime DtOpenDT = Convert.ToDateTime(sOpenDT);
                            if (DtOpenDT == DateTime.MinValue)
                            {
                                e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).OpenDTColumnIndex + j].Text = string.Empty;
                            }
                            else
                                e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).OpenDTColumnIndex + j].Text = DtOpenDT.ToString("yyyy-MMM-dd hh:mm:ss tt", Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                        }
                    }
                    #endregion

                    #region CloseDt Column
                    //IF THE VALUE OF THE CLOSE DATE IS 1900-01-01 THEN PRINT NOTHING IN THE TEXT VALUE ELSE PRINT THE FORMATTED DATE
                    if (((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).CloseDTColumnIndex != -1)
                    {
                        // The close date uses a fixed sentinel date, rather than DateTime.MinValue
                        // as the other date columns do, as its "no date" marker.
                        string sCloseDt = e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).CloseDTColumnIndex + j].Text;
                        if (sCloseDt != String.Empty && sCloseDt != "&nbsp;")
                        {
                            DateTime DtCloseDT = Convert.ToDateTime(sCloseDt);
                            // Only an exact match with the sentinel date at midnight is blanked.
                            // Any other time on that day is still formatted.
                            if (DtCloseDT == Convert.ToDateTime("1900-01-01 00:00:00.000"))
                            {
                                e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).CloseDTColumnIndex + j].Text = string.Empty;
                            }
                            else
                                e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).CloseDTColumnIndex + j].Text = DtCloseDT.ToString("yyyy-MMM-dd hh:mm:ss tt", Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                        }
                    }
                    #endregion

                    #region ModifiedDt Column
                    //IF THE VALUE OF THE MODIFIED DATE IS MIN VALUE THEN PRINT NOTHING IN THE TEXT VALUE ELSE PRINT THE FORMATTED DATE
                    if (((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).ModifiedDTColumnIndex != -1)
                    {
                        string sModifiedDT = e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).ModifiedDTColumnIndex + j].Text;

                        // An empty value or "&nbsp;" is left as is. DateTime.MinValue is blanked,
                        // and other values are formatted like the open date.
                        if (sModifiedDT != "" && sModifiedDT != "&nbsp;")
                        {
                            DateTime DtModifiedDT = Convert.ToDateTime(sModifiedDT);
                            if (DtModifiedDT == DateTime.MinValue)
                            {
                                e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).ModifiedDTColumnIndex + j].Text = string.Empty;
                            }
                            else
                                e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).ModifiedDTColumnIndex + j].Text = DtModifiedDT.ToString("yyyy-MMM-dd hh:mm:ss tt", Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                        }
                    }
                    #endregion

                    #region EstimatedDt Column
                    //IF THE VALUE OF THE ESTIMATED DATE IS MIN VALUE THEN PRINT NOTHING IN THE TEXT VALUE ELSE PRINT THE FORMATTED DATE
                    if (((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).EstimatedDTColumnIndex != -1)
                    {
                        // An empty value or "&nbsp;" is left as is. DateTime.MinValue is blanked,
                        // and other values are formatted like the open date.
                        string sEstimatedDT = e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).EstimatedDTColumnIndex + j].Text;
                        if (sEstimatedDT != "" && sEstimatedDT != "&nbsp;")
                        {
                            DateTime DtEstimatedDT = Convert.ToDateTime(sEstimatedDT);
                            if (DtEstimatedDT == DateTime.MinValue)
                            {
                                e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).EstimatedDTColumnIndex + j].Text = string.Empty;
                            }
                            else
                                e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).EstimatedDTColumnIndex + j].Text = DtEstimatedDT.ToString("yyyy-MMM-dd hh:mm:ss tt", Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                        }
                    }
                    #endregion

                    #region SLAHours Column
                    if (((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).SLAColumnIndex != -1)
                    {
                        // Unlike the total hours column, an empty SLA value stays empty rather
                        // than showing zeros.
                        string Time = "";
                        if (e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).SLAColumnIndex + j].Text != "" && e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).SLAColumnIndex + j].Text != "&nbsp;")
                        {
                            // Same minutes to days, hours and minutes split as the total hours
                            // column. For example, 2880 minutes gives 2 days, 0 hours and 0
                            // minutes.
                            int nMinutes = Convert.ToInt32(e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).SLAColumnIndex + j].Text);
                            int nDays = nMinutes / 1440;
                            int nHours = (nMinutes - nDays * 1440) / 60;
                            int nRemMinutes = (nMinutes - nDays * 1440 - nHours * 60);

                            Time = String.Format(Resources.SMResources.TimeDisplayText, nDays, nHours, nRemMinutes);
                        }
                        e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).SLAColumnIndex + j].Text = Time;
                    }
                    #endregion

                    #region Assignee Column
                    // The bound text is a comma-separated list of user keys, which is turned into
                    // a list of user names.
                    if (((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).AssigneeColumnIndex != -1)
                    {
                        string data = "";
                        string AssignedUser = e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).AssigneeColumnIndex + j].Text;

                        // Each part is looked up as given, with surrounding spaces kept. For
                        // example, "4,7" gives the name for "4", then ", ", then the name for "7".
                        foreach (string part in AssignedUser.Split(','))
                        {
                            string strUserPK = part;
                            data = data + UserDetails.GetUserNameFromUserPk(strUserPK) + ", ";
                        }


                        if (data.Length > 0)
                        {

                            // Removes the trailing ", " left by the last loop pass.
                            data = data.Substring(0, data.Length - 2);

                        }
                        // The user names are written as cell text without HTML encoding.
                        e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).AssigneeColumnIndex + j].Text = data;
                    }
                    #endregion

                    #region PrevAssigneeColumn Column
                    // Same key to name conversion as the assignee column, applied to the previous
                    // assignee list.
                    if (((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).PrevAssigneeColumnIndex != -1)
                    {
                        string data = "";
                        string AssignedUser = e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).PrevAssigneeColumnIndex + j].Text;

                        foreach (string part in AssignedUser.Split(','))
                        {
                            string strUserPK = part;
                            data = data + UserDetails.GetUserNameFromUserPk(strUserPK) + ", ";
                        }


                        if (data.Length > 0)
                        {

                            data = data.Substring(0, data.Length - 2);

                        }
                        e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).PrevAssigneeColumnIndex + j].Text = data;
                    }
                    #endregion

                    #region TimeRemaining Column
                    // A minus sign anywhere in the remaining time text marks the ticket as past
                    // due.
                    if (((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).TimeRemainingColumnIndex != -1)
                    {
                        string TimeRemaining = e.Row.Cells[((UserSettings.UserSettings)(HttpContext.Current.Session["UserSettings"])).TimeRemainingColumnIndex + j].Text;
                        // This status lookup uses the key parsed from cell 2. The key is 0 when
                        // that cell was empty.
                        string Status = Ticket.GetTicketStatus(W_PK_Ticket);
                        // Tickets whose status is "C", in any case, are never styled as overdue,
                        // even with negative remaining time.
                        if (TimeRemaining.Contains("-") && Status.ToUpper() != "C")
                        {
                            // Every cell in the row gets the "overdue" class. This adds to, and
                            // does not replace, any class on the row itself.
                            for (int nCellIndex = 0; nCellIndex < e.Row.Cells.Count; nCellIndex++)
                                e.Row.Cells[nCellIndex].Attributes.Add("class", "overdue");
                        }
                    }
                    #endregion
                }
            }

        }
    }
