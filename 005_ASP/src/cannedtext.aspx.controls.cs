/// <summary>The controls of Administration/_cannedtext.aspx that the page's code names (its designer piece is empty).</summary>
public partial class Administration_cannedtext
{
    /// <summary>
    /// Each field must have the same name and control type as the markup control with that ID,
    /// because the page assigns the fields by name.
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;

    protected global::System.Web.UI.WebControls.TextBox txtResponse;

    protected global::System.Web.UI.WebControls.TextBox txtDescription;

    protected global::System.Web.UI.WebControls.DropDownList ddlEventList;

    protected global::System.Web.UI.WebControls.Button btnAddCannedResponse;

    protected global::System.Web.UI.UpdatePanel upGV;

    protected global::System.Web.UI.WebControls.Panel panelSelectAll;

    protected global::System.Web.UI.WebControls.GridView grdCannedText;

    protected global::System.Web.UI.WebControls.Button btnSaveCannedText;

    protected global::System.Web.UI.WebControls.Button btnDeleteCannedText;
}
