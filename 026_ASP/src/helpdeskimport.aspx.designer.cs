// The controls of ~/Administration/_helpdeskImport.aspx that the page's generated class
// (ASP.administration__helpdeskimport_aspx) builds and Administration_helpdeskImport's code names, as the
// page's designer file declares them.
//
// The generated class reads the page's string resource block (its long static markup, read by offset) in
// its constructor. That block was part of the compiled assembly, not of the sources: this build has none,
// so the code-behind answers null and the resource-based chunks render nothing (Mono's own
// TemplateControl.ReadStringResource would throw "Unable to load the string resources"). The compiled
// page took the session, as the generated class of a page with session state does.

public partial class Administration_helpdeskImport : System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Button btnImportTickets;
    protected global::System.Web.UI.WebControls.Button btnSaveImport;
    protected global::System.Web.UI.WebControls.DropDownList ddlSiteName;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divDisplayAssets;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.FileUpload fuUploadSubscribers;
    protected global::System.Web.UI.WebControls.Literal litResults;
    protected global::System.Web.UI.WebControls.Literal litStatus;
    protected global::System.Web.UI.WebControls.Literal literalPageSubTitle;
    protected global::System.Web.UI.WebControls.Panel panelImport;
    protected global::System.Web.UI.WebControls.Panel panelMapping;

    protected new object ReadStringResource()
    {
        return null;
    }
}
