// The generated class ASP.default_aspx reads the page's string resource block (the long static markup,
// read by offset) in its constructor. That block was part of the compiled assembly, not of the sources:
// this build has none, so the code-behind answers null and the resource-based chunks render nothing
// (Mono's own TemplateControl.ReadStringResource would throw "Unable to load the string resources").
// The compiled page took the session (the master page and the page read the user's rights from it), as
// the generated class of a page with session state does.

public partial class _Default : System.Web.SessionState.IRequiresSessionState
{
    protected new object ReadStringResource()
    {
        return null;
    }
}
