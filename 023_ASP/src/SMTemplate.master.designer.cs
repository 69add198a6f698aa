// Controls of the master page web/SMTemplate.master that SMTemplate.master.cs and the pages it frames
// name (the designer file of the master, written here from the code).

public partial class SMTemplate {
    
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl body;
    
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    protected global::System.Web.UI.WebControls.Label loggedInAsLbl;
    
    protected global::System.Web.UI.WebControls.DropDownList SiteMenuList;
    
    protected global::System.Web.UI.WebControls.Button btnGo;
    
    protected global::System.Web.UI.WebControls.Button btnHome;
    
    protected global::System.Web.UI.WebControls.Button showHideHelpPanelBtn1;
    
    protected global::System.Web.UI.WebControls.Button btnLogout;
    
    protected global::System.Web.UI.UpdatePanel helpUpdatePanel;
    
    protected global::System.Web.UI.WebControls.Panel onlineHelpPanel;
    
    protected global::System.Web.UI.WebControls.Label topicTitle;
    
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl topicContent;
    
    protected global::System.Web.UI.WebControls.ContentPlaceHolder headscript;
    
    protected global::System.Web.UI.WebControls.ContentPlaceHolder title;
    
    protected global::System.Web.UI.WebControls.ContentPlaceHolder container;
}
