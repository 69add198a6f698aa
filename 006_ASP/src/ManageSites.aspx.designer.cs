// The controls of the manage-sites page that the code-behind (ManageSites.aspx.cs) and the generated
// page class (ASP.administration__managesites_aspx) name; the first commit has no designer file for them.

public partial class ManageSites
{
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

    protected global::System.Web.UI.WebControls.GridView GridView1;

    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

    protected global::System.Web.UI.WebControls.DropDownList ddlDefaultSite;

    protected global::System.Web.UI.WebControls.SqlDataSource SqlDS_PossibleDefaultSites;

    protected global::System.Web.UI.WebControls.Button btnSaveDefaultSite;

    protected global::System.Web.UI.WebControls.Label lblChangedSaved;

    protected global::System.Web.UI.WebControls.Label Label1;

    protected global::System.Web.UI.WebControls.DropDownList ddlDefaultMDMSite;

    protected global::System.Web.UI.WebControls.Button btnSaveDefaultMDMSite;

    protected global::System.Web.UI.UpdatePanel UpdatePanel1;

    protected global::System.Web.UI.WebControls.Label lblMDMChangedSaved;

    protected global::System.Web.UI.WebControls.Panel Panel1;

    protected global::System.Web.UI.WebControls.Label errMsgDisplay;

    protected global::System.Web.UI.UpdatePanel errMsgPanel;
}
