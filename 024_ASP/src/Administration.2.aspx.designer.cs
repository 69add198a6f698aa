public partial class Administration {
    
    /// <summary>
    /// AddEditTemplate control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation", "12.0.0.0")]
    protected global::System.Web.UI.WebControls.Panel AddEditTemplate;
    
    /// <summary>
    /// UpdatePanelTemplates control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation", "12.0.0.0")]
    protected global::System.Web.UI.UpdatePanel UpdatePanelTemplates;
    
    /// <summary>
    /// PanelGvTemplates control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation", "12.0.0.0")]
    protected global::System.Web.UI.WebControls.Panel PanelGvTemplates;
    
    /// <summary>
    /// Label16 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation", "12.0.0.0")]
    protected global::System.Web.UI.WebControls.Label Label16;
    
    /// <summary>
    /// Label17 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation", "12.0.0.0")]
    protected global::System.Web.UI.WebControls.Label Label17;
    
    /// <summary>
    /// lbReportSites control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation", "12.0.0.0")]
    protected global::System.Web.UI.WebControls.ListBox lbReportSites;
    
    /// <summary>
    /// ddlReportTemplate control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation", "12.0.0.0")]
    protected global::System.Web.UI.WebControls.DropDownList ddlReportTemplate;
    
    /// <summary>
    /// SqlDS_AllComplianceTemplates2 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation", "12.0.0.0")]
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDS_AllComplianceTemplates2;
    
    /// <summary>
    /// UpdatePanelDDLTemplates control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation", "12.0.0.0")]
    protected global::System.Web.UI.UpdatePanel UpdatePanelDDLTemplates;
    
    /// <summary>
    /// btnGenDashboard control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation", "12.0.0.0")]
    protected global::System.Web.UI.WebControls.Button btnGenDashboard;
    
    /// <summary>
    /// btnGenPdf control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation", "12.0.0.0")]
    protected global::System.Web.UI.WebControls.Button btnGenPdf;
    
    /// <summary>
    /// GvDashboards control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation", "12.0.0.0")]
    protected global::System.Web.UI.WebControls.GridView GvDashboards;
    
    /// <summary>
    /// UpdatePanelGvDashboards control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation", "12.0.0.0")]
    protected global::System.Web.UI.UpdatePanel UpdatePanelGvDashboards;
}
