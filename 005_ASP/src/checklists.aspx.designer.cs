public partial class Administration_checklists {
    
    /// <summary>
    /// ScriptManager1 control.
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    /// <summary>
    /// hdnChecklistID control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnChecklistID;
    
    /// <summary>
    /// txtChecklistName control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtChecklistName;
    
    /// <summary>
    /// ddlEventChecklist control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddlEventChecklist;
    
    /// <summary>
    /// myFormBuilder control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl myFormBuilder;
    
    /// <summary>
    /// hdnFormData control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnFormData;
    
    /// <summary>
    /// btnSaveEventChecklist control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnSaveEventChecklist;
    
    /// <summary>
    /// btnDeleteChecklist control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnDeleteChecklist;
    
    /// <summary>
    /// lstChecklistEvents control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl lstChecklistEvents;
    
    /// <summary>
    /// upChecklist control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel upChecklist;
    
    /// <summary>
    /// form1 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
