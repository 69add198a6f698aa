/// <summary>The controls of Administration/_policyClaims.aspx that the page's code names (its designer piece is empty).</summary>
public partial class Administration_policyClaims
{
    protected global::System.Web.UI.WebControls.HiddenField hdnPolicyID;

    protected global::System.Web.UI.WebControls.Literal litPolicyClaims;
}
