using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// Joins Ticketing.aspx.layout.cs (the create / edit ticket panel, built in this class) to the control
/// builders of the generated page class ASP.ticketing_aspx, which derives from this one: the layout asks
/// for these parts, the page class makes them.
/// </summary>
public abstract partial class Ticketing
{
    protected abstract Control BuildBtnLoadTicket();
    protected abstract Control BuildHdnBtnTicketCancel();
    protected abstract Control BuildUpPanelTicketToolbar();
    protected abstract Control BuildTabPanel1();
    protected abstract Control BuildTabTicketComments();
    protected abstract Control BuildTabTicketParentChild();
    protected abstract Control BuildLblTicketID();
    protected abstract Control BuildHdnTicketID();
    protected abstract void BuildTicketHistoryColumns(DataControlFieldCollection columns);

    /// <summary>The create / edit ticket panel (panelCreateEditTicket) for the page's content.</summary>
    protected Control BuildCreateEditTicketLayout()
    {
        return BuildCreateEditTicketPanel();
    }
}
