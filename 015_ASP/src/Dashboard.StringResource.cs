// The generated class ASP.knowledgebase_dashboard_aspx reads the page's string resource block (the head
// script's fixed text, read by offset) in its constructor. That block was part of the compiled assembly,
// not of the sources: this build has none, so the code-behind answers null and the resource-based chunks
// render nothing (Mono's own TemplateControl.ReadStringResource would throw "Unable to load the string
// resources"). The page uses the session (the template's Page_Load reads it), which the compiled page
// class took from the page's directive: here the code-behind class asks for it.

public partial class KnowledgeBase_Dashboard : System.Web.SessionState.IRequiresSessionState
{
    protected new object ReadStringResource()
    {
        return null;
    }
}
