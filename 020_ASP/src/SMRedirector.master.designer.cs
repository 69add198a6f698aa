// The controls of the SMRedirector master page (web/SMRedirector.master) that SMTemplate.master.cs
// names; no designer piece of the first commit holds them.
public partial class SMRedirector
{
    protected global::System.Web.UI.WebControls.Label lblVersion;
    protected global::System.Web.UI.WebControls.PlaceHolder Levels;
    protected global::System.Web.UI.WebControls.PlaceHolder Status;
    protected global::System.Web.UI.WebControls.PlaceHolder Event;
    protected global::System.Web.UI.WebControls.PlaceHolder Audit;
    protected global::System.Web.UI.WebControls.Button btnReports;
    protected global::System.Web.UI.WebControls.Button btnSettings;
    protected global::System.Web.UI.WebControls.Button btnUpdate;
    protected global::System.Web.UI.WebControls.Label enNameHold;
    protected global::System.Web.UI.WebControls.Image langImage;
    protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolderHeader;
    protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolderBody;
}
