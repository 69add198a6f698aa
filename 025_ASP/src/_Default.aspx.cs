/*
 * Code-behind for the dashboard page. During the early page events it takes the theme and the
 * user-name display setting from the master page. Its close-button and category-filter handlers
 * both refresh the latest events, and its grid handlers give data rows striping and a hover
 * highlight.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class _Default : SitePage
{
    /// <summary>
    /// Theme can only be assigned during PreInit, and setting it at a later stage throws, so
    /// copying it from the master page must happen here.
    /// </summary>
    protected override void OnPreInit(EventArgs e)
    {
        this.Theme = this.Master.Theme;
        base.OnPreInit(e);
    }

    /// <summary>
    /// OnInit event.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        Master.ShowUserName = true;
        base.OnInit(e);
    }

    #region Page Methods

    /// <summary>
    /// Both handlers delegate to RefreshLatestEvents, so closing the panel and changing the
    /// category filter do the same work.
    /// </summary>
    protected void eventSummaryPanelCloseBtn_Click(Object sender, ImageClickEventArgs e)
    {
        RefreshLatestEvents();
    }

    protected void eventSummaryEvCatFilterDDL_SelectedIndexChanged(Object sender, EventArgs e)
    {
        RefreshLatestEvents();
    }

    #endregion

    #region GridView event

    /// <summary>
    /// Gives each data row its stripe class and swaps it for the highlight class while the pointer
    /// is over the row; onMouseOut restores that row's own stripe class, so odd rows return to odd
    /// and even rows to even.
    /// </summary>
    protected void eventSummaryGrid_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // RowState is a set of flags, so the bitwise test matches every selected row, including
        // one that is also alternate or in edit, and such rows keep their styling unchanged.
        if ((e.Row.RowState & DataControlRowState.Selected) == DataControlRowState.Selected)
        {
            return;
        }
        // Header, footer and pager rows fail this check and get no hover behaviour.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {

            if ((e.Row.RowState & DataControlRowState.Alternate) == DataControlRowState.Alternate)
            {
                e.Row.Attributes.Add("class", "oddDashboardTable");
                e.Row.Attributes.Add
                    (
                        "onMouseOver",
                        "this.className='highlightDashboardTable';"
                    );

                e.Row.Attributes.Add
                    (
                         "onMouseOut",
                        "this.className='oddDashboardTable';"
                    );
            }
            else
            {
                e.Row.Attributes.Add("class", "evenDashboardTable");
                e.Row.Attributes.Add
                    (
                        "onMouseOver",
                        "this.className='highlightDashboardTable';"
                    );

                e.Row.Attributes.Add
                    (
                        "onMouseOut",
                        "this.className='evenDashboardTable';"
                    );
            }
        }
    }

    /// <summary>
    /// Applies the same striping and hover logic as the event summary grid to the transactions
    /// grid, with selected rows skipped first.
    /// </summary>
    protected void transactionsGrid_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if ((e.Row.RowState & DataControlRowState.Selected) == DataControlRowState.Selected)
        {
            return;
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            if ((e.Row.RowState & DataControlRowState.Alternate) == DataControlRowState.Alternate)
            {
                e.Row.Attributes.Add("class", "oddDashboardTable");
                e.Row.Attributes.Add("onMouseOver", "this.className='highlightDashboardTable';");
                e.Row.Attributes.Add("onMouseOut", "this.className='oddDashboardTable';");
            }
            else
            {
                e.Row.Attributes.Add("class", "evenDashboardTable");
                e.Row.Attributes.Add("onMouseOver", "this.className='highlightDashboardTable';");
                e.Row.Attributes.Add("onMouseOut", "this.className='evenDashboardTable';");
            }
        }
    }

    #endregion
}
