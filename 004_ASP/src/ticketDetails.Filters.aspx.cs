/*
 * Holds part of a ticket details page: a button handler that refreshes the associated-assets list
 * box, and three filter classes that each store one value and expose predicates testing
 * checklists, control responses or canned text against it.
 */
#region using statements

using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

#endregion

#region ticketDetails
public partial class Ticketing_ticketDetails
  :
  System.Web.UI.Page
  , IRequiresSessionState
{
  protected ListBox lbTicket_AssociatedAssets;

  protected UpdatePanel upAssociatedAssetsListbox;

#region WebPage Events

#region Eventer_ServerClick
#region btnRefreshAvailableAssets_ServerClick
  protected void btnRefreshAvailableAssets_ServerClick(
    object  sender
    , EventArgs e
    )
  {
    // Repopulating runs only while nothing is selected (SelectedIndex is -1).
    if (lbTicket_AssociatedAssets.SelectedIndex < 0)
    {
      PopulateAssociatedAssetsListBox();

      // Pushes the repopulated list box to the browser through its update panel.
      upAssociatedAssetsListbox.Update();
    }
  }
#endregion
#endregion

#endregion

#region Filters
  private sealed class ChecklistFilter
  {
    public int eventid;

    public bool IsEventTypeMatch(Portal.Checklist c)
    {
      return c.EventTypeID == eventid;
    }
  }

  private sealed class ControlIdFilter
  {
    public CustomControl Control;

    public bool MatchesControlId(CustomControl.Response response)
    {
      return response.controlid == Control.id;
    }

    public bool MatchesControlIdentifier(CustomControl.Response response)
    {
      return response.controlid == Control.id;
    }
  }

  private sealed class EventFilter
  {
    public string eventid;

    public bool IsEventIdMatch(CannedText.Response t)
    {
      // Both branches test the same condition, so isPublic never changes the result: true when
      // t.eventid is null or equals eventid parsed as an int. The parse runs only when t.eventid
      // has a value, and a non-numeric eventid then throws.
      return (!t.isPublic && (!t.eventid.HasValue || t.eventid == Convert.ToInt32(eventid)))
        || (t.isPublic && (!t.eventid.HasValue || t.eventid == Convert.ToInt32(eventid)));
    }
  }
#endregion

}
#endregion
