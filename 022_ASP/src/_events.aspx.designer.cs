// The controls of ~/Administration/_events.aspx that the code-behind names (the first commit has the markup,
// wwwroot_t2604/Administration/events.aspx, but no designer file), and the handler its markup names for
// ddlEventType2's DataBound that no first-commit file holds.

public partial class Administration_events
{
    protected global::System.Web.UI.WebControls.DropDownList ddlEventType2;

    protected global::System.Web.UI.WebControls.DropDownList ddlEventArea;

    protected global::System.Web.UI.WebControls.DropDownList ddlEventDefinition;

    protected global::System.Web.UI.WebControls.TextBox txtTimeToResolve;

    protected global::System.Web.UI.WebControls.DropDownList ddlEventPriority;

    protected global::System.Web.UI.WebControls.DropDownList ddlEventOpenTemplate;

    protected global::System.Web.UI.WebControls.DropDownList ddlEventUpdateTemplate;

    protected global::System.Web.UI.WebControls.DropDownList ddlEventCloseTemplate;

    protected global::System.Web.UI.WebControls.TextBox txtEventType;

    protected global::System.Web.UI.WebControls.HiddenField hdnEventType;

    protected global::System.Web.UI.WebControls.TextBox txtEventArea;

    protected global::System.Web.UI.WebControls.HiddenField hdnEventArea;

    protected global::System.Web.UI.WebControls.TextBox txtEventDefinition;

    protected global::System.Web.UI.WebControls.HiddenField hdnEventDefinition;

    protected global::System.Web.UI.WebControls.TextBox txtEventPriority;

    protected global::System.Web.UI.WebControls.GridView grdEvents;

    protected global::System.Web.UI.WebControls.DropDownList ddlEventTypeClassification;

    protected global::System.Web.UI.WebControls.ListBox lstAvailableClassifications;

    protected global::System.Web.UI.WebControls.ListBox lstAssignedClassifications;

    /// <summary>The list keeps its markup item ("create new", value 0) first; nothing is bound to it.</summary>
    protected void ddlEventType2_OnDataBound(object sender, System.EventArgs e)
    {
    }
}
