//------------------------------------------------------------------------------
// The controls of _portallist.aspx that its code names (written from the markup: the first commit has no designer file).
//------------------------------------------------------------------------------

public partial class SelfService_portallist {

    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Literal litPortals;
}
