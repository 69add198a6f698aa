// Controls of relayWindow.aspx that relayWindow.aspx.cs names (the designer file of the page, written
// here from the markup).

public partial class relayWindow {
    
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    protected global::System.Web.UI.WebControls.Label lblMessage;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnErrMsgTrans;
    
    protected global::System.Web.UI.UpdatePanel hdnRedirLocUpdatePanel;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnRedirLoc;
}
