// The controls of the policy configuration page (web/Administration/_policyConfiguration.aspx) that its code names.

public partial class Administration_policyConfiguration
{
    protected global::System.Web.UI.WebControls.SqlDataSource dsxAssetModels;
    protected global::System.Web.UI.WebControls.SqlDataSource dsxAssetClassification;
    protected global::System.Web.UI.WebControls.SqlDataSource dsxPolicyTemplates;
    protected global::System.Web.UI.WebControls.Literal litPolicyTemplates;
    protected global::System.Web.UI.WebControls.HiddenField hdnTemplateID;
    protected global::System.Web.UI.WebControls.HiddenField hdnCoverage;
    protected global::System.Web.UI.WebControls.TextBox txtPolicyTitle;
    protected global::System.Web.UI.WebControls.TextBox txtPolicyID;
    protected global::System.Web.UI.WebControls.TextBox txtPolicyDescription;
    protected global::System.Web.UI.WebControls.TextBox txtEffectiveStartDate;
    protected global::System.Web.UI.WebControls.TextBox txtEffectiveEndDate;
    protected global::System.Web.UI.WebControls.TextBox txtPolicyPremium;
    protected global::System.Web.UI.WebControls.DropDownList ddlPolicyPremiumInterval;
    protected global::System.Web.UI.WebControls.TextBox txtMaxPayout;
    protected global::System.Web.UI.WebControls.DropDownList ddlMaxClaims;
    protected global::System.Web.UI.WebControls.DropDownList ddlPolicyTerm;
    protected global::System.Web.UI.WebControls.CheckBox cbIsActive;
}
