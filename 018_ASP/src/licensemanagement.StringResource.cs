// The generated class ASP.administration__licensemanagement_aspx reads the page's string resource block in
// its constructor. That block was part of the compiled assembly, not of the sources: this build has none,
// so the code-behind answers null (Mono's own TemplateControl.ReadStringResource would throw "Unable to load
// the string resources"); the page draws none of its chunks from it.

public partial class Administration_licenseManagement
{
    protected new object ReadStringResource()
    {
        return null;
    }
}
