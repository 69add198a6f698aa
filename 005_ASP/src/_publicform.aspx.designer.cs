public partial class Administration_publicform
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.ScriptManager ScriptManager1;

    protected global::System.Web.UI.UpdatePanel upPublicFormSettings;

    protected global::System.Web.UI.WebControls.Literal litUrl;

    protected global::System.Web.UI.WebControls.Label Label2;

    protected global::System.Web.UI.WebControls.DropDownList ddlChecklist;

    protected global::System.Web.UI.WebControls.Label Label1;

    protected global::System.Web.UI.WebControls.DropDownList ddlEmailSite;

    protected global::System.Web.UI.WebControls.Label Label4;

    protected global::System.Web.UI.WebControls.DropDownList ddlEmailEvent;

    protected global::System.Web.UI.WebControls.Label Label3;

    protected global::System.Web.UI.WebControls.TextBox txtFormResponse;

    protected global::System.Web.UI.WebControls.HiddenField hdnID;

    protected global::System.Web.UI.WebControls.Button btnSavePublicForm;

    protected global::System.Web.UI.UpdateProgress UpdateProgress1;
}
