public partial class Administration_service
{
    /// <summary>
    ///Control ScriptManager1.
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.ScriptManager ScriptManager1;

    /// <summary>
    ///Control literalPageSubTitle.
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Literal literalPageSubTitle;

    /// <summary>
    ///Control Label1.
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label Label1;

    /// <summary>
    ///Control ddlEmailPollingInterval.
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList ddlEmailPollingInterval;

    /// <summary>
    ///Control btnUpdatePollingInterval.
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button btnUpdatePollingInterval;

    /// <summary>
    ///Control hdnBtn5.
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button hdnBtn5;

    /// <summary>
    ///Control mpeChangesSaved.
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::AjaxControlToolkit.ModalPopupExtender mpeChangesSaved;

    /// <summary>
    ///Control upChangesSaved.
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.UpdatePanel upChangesSaved;

    /// <summary>
    ///Control Label31.
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label Label31;

    /// <summary>
    ///Control btnChangedSavedOK.
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button btnChangedSavedOK;

    /// <summary>
    ///Control PanelChangesSaved.
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.Panel PanelChangesSaved;

    /// <summary>
    ///Control form1.
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </summary>
    /// <remarks>
    ///Auto-generated field.
    ///To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
