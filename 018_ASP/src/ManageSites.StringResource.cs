// The generated class ASP.administration__managesites_aspx (~/Administration/_manageSites.aspx) reads the
// page's string resource block (its long static markup, read by offset) in its constructor. That block was
// part of the compiled assembly, not of the sources: this build has none, so the code-behind answers null
// and the resource-based chunks render nothing (Mono's own TemplateControl.ReadStringResource would throw
// "Unable to load the string resources").
// The page takes the session (its site lists are chosen by the session's user type), which the compiled
// page class took from the page's directive: here the code-behind class asks for it.

public partial class ManageSites : System.Web.SessionState.IRequiresSessionState
{
    protected new object ReadStringResource()
    {
        return null;
    }
}
