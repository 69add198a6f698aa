// The controls of the policies page (web/Administration/_policies.aspx) that its code names.

public partial class Administration_policies
{
    protected global::System.Web.UI.WebControls.HiddenField hdnSubscriberID;
    protected global::System.Web.UI.WebControls.Literal litSubscriberPolicies;
    protected global::System.Web.UI.WebControls.GridView grdPolicies;
    protected global::System.Web.UI.WebControls.FileUpload fuUploadPolicies;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divDisplayAssets;
    protected global::System.Web.UI.WebControls.Panel panelImport;
    protected global::System.Web.UI.WebControls.Panel panelMapping;
}
