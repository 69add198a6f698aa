public partial class Administration_portal
{

    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.ScriptManager ScriptManager1;

    protected global::System.Web.UI.WebControls.HiddenField hdnInDirectory;

    protected global::System.Web.UI.WebControls.Literal litExistingPortalTemplates;

    protected global::System.Web.UI.WebControls.TextBox txtPortalName;

    protected global::System.Web.UI.WebControls.TextBox txtPortalDescription;

    protected global::System.Web.UI.WebControls.Button btnSavePortal;

    protected global::System.Web.UI.WebControls.TextBox txtEditPortalName;

    protected global::System.Web.UI.WebControls.TextBox txtEditPortalDescription;

    protected global::System.Web.UI.WebControls.Button btnSaveEditPortal;

    protected global::System.Web.UI.WebControls.HiddenField hdnEditPortalDescription;

    protected global::System.Web.UI.WebControls.Literal Literal8;

    protected global::System.Web.UI.WebControls.HiddenField hdnDeletePortalID;

    protected global::System.Web.UI.WebControls.Literal Literal10;

    protected global::System.Web.UI.WebControls.Button btnConfirmDeletePortal;
}
