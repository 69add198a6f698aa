//------------------------------------------------------------------------------
// The controls of protectionplan.aspx that its code names (written from the markup: the first commit has no designer file).
//------------------------------------------------------------------------------

public partial class SelfService_protectionplan {

    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Literal customProtectionPlanIntro;
    protected global::System.Web.UI.WebControls.DropDownList ddlSubscriberAssets;
    protected global::System.Web.UI.WebControls.HiddenField hdnAssetID;
    protected global::System.Web.UI.WebControls.DropDownList ddlPolicyTemplate;
    protected global::System.Web.UI.WebControls.HiddenField hdnPolicyTemplateID;
    protected global::System.Web.UI.WebControls.Label lblSubName;
    protected global::System.Web.UI.WebControls.TextBox txtPolicyAcceptName;
    protected global::System.Web.UI.WebControls.Label lblSubID;
    protected global::System.Web.UI.WebControls.TextBox txtPolicyAcceptEmail;
    protected global::System.Web.UI.WebControls.Label lblSubEmail;
    protected global::System.Web.UI.WebControls.HiddenField hdnAssetClassifications;
    protected global::System.Web.UI.WebControls.HiddenField hdnTemplateID;
    protected global::System.Web.UI.WebControls.HiddenField hdnPolicyID;
    protected global::System.Web.UI.WebControls.HiddenField hdnSubscriberID;
    protected global::System.Web.UI.WebControls.HiddenField hdnPortalID;
}
