// The generated class ASP.administration__managesites_aspx (~/Administration/_manageSites.aspx) reads the
// page's string resource block (its long static markup, read by offset) in its constructor. That block was
// part of the compiled assembly, not of the sources: this build has none, so the code-behind answers null
// and the resource-based chunks render nothing (Mono's own TemplateControl.ReadStringResource would throw
// "Unable to load the string resources").

public partial class ManageSites
{
    protected new object ReadStringResource()
    {
        return null;
    }
}
