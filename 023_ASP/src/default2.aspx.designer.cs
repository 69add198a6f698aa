// Controls of default2.aspx (web/default2.aspx) that default2.aspx.cs names: the designer file of
// the page, written here from the code.

public partial class Default2 {
    
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    protected global::System.Web.UI.WebControls.Literal litUserName;
    
    protected global::System.Web.UI.WebControls.Literal litUserGroup;
    
    protected global::System.Web.UI.Timer refresherTimer;
    
    protected global::System.Web.UI.WebControls.PlaceHolder plSiteAccess;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnStartupPage;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterID;
}
