// The generated class of the main ticketing page (ASP.ticketing_aspx) reads its page's string resource block (the
// long static markup, read by offset) in its constructor. That block was part of the compiled assembly, not of the
// sources: this build has none, so the page's code-behind answers null and the resource-based chunks render nothing
// (Mono's own TemplateControl.ReadStringResource would throw "Unable to load the string resources").

public abstract partial class Ticketing
{
    protected new object ReadStringResource()
    {
        return null;
    }
}
