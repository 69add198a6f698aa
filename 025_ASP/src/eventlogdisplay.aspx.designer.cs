// The control fields of the event log display eventlogdisplay that its generated class
// ASP.eventlogdisplay_aspx assigns while it builds the page (the page's designer file is not among the sources),
// and the session the compiled page took (the master page reads the user's rights from it).

public partial class eventlogdisplay : System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.GridView EventLogResultsGrid;
    protected global::System.Web.UI.WebControls.SqlDataSource FetchEventLogResults;
    protected global::System.Web.UI.WebControls.Literal Literal1;
    protected global::System.Web.UI.WebControls.HyperLink RemoteConsoleIcon;
    protected global::System.Web.UI.WebControls.HyperLink RemoteDesktopIcon;
    protected global::AjaxControlToolkit.TabContainer SystemDetailsTabContainer;
    protected global::System.Web.UI.WebControls.ImageButton closeDetailPopupBtn;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl detailPopupInnerDiv;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl detailPopupInnerDiv_Apps;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl detailPopupInnerDiv_Hardware;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl detailPopupInnerDiv_Network;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl detailPopupInnerDiv_Storage;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl detailPopupInnerDiv_SystemDetails;
    protected global::System.Web.UI.WebControls.Panel detailPopupPanel;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell detailPopupTitleTd;
    protected global::System.Web.UI.UpdatePanel detailPopupUpdatePanel;
    protected global::AjaxControlToolkit.DragPanelExtender dragPanelExtender1;
    protected global::System.Web.UI.WebControls.HiddenField hdnOrderBy;
    protected global::System.Web.UI.WebControls.HiddenField hdnSortDir;
    protected global::System.Web.UI.WebControls.HiddenField hdnSortExpr;
    protected global::System.Web.UI.WebControls.HiddenField hdnWhere;
    protected global::System.Web.UI.WebControls.Label lblRemoteIconsDisabled;
    protected global::System.Web.UI.UpdatePanel updateResultsPanel;

    // The generated class reads the page's string resource block (its long static markup, read by offset) in its
    // constructor. That block was part of the compiled assembly, not of the sources: this build has none, so the
    // resource-based chunks render nothing (Mono's own ReadStringResource would throw).
    protected new object ReadStringResource()
    {
        return null;
    }
}
