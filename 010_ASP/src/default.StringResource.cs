// The generated classes of the knowledge-base pages (ASP.knowledgebase_default_aspx, _createform_aspx,
// _viewarticle_aspx, _search_aspx) read their page's string resource block (the long static markup, read by
// offset) in their constructors. That block was part of the compiled assembly, not of the sources: this build
// has none, so the pages' code-behind classes answer null, and the resource-based chunks render nothing
// (Mono's own TemplateControl.ReadStringResource would throw "Unable to load the string resources").
// The pages use the session (the template's Page_Load reads it), which the compiled page classes took
// from the pages' directives: here the code-behind classes ask for it.

public partial class KnowledgeBase_default : System.Web.SessionState.IRequiresSessionState
{
    protected new object ReadStringResource()
    {
        return null;
    }
}

public partial class KnowledgeBase_search : System.Web.SessionState.IRequiresSessionState
{
    protected new object ReadStringResource()
    {
        return null;
    }
}
