public partial class SiteManagerService_parentform {
    
    /// <summary>
    /// form1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;


    /// <summary>
    /// hdnChecklistID control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnChecklistID;
    
    /// <summary>
    /// hdnEventID control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnEventID;
    
    /// <summary>
    /// hdnSiteID control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnSiteID;
}
