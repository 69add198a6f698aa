// The generated class ASP.administration__policyholders_aspx reads the page's string resource block (the long
// static markup, read by offset) in its constructor. That block was part of the compiled assembly, not of the
// sources: this build has none, so the code-behind answers null and the resource-based chunks render nothing
// (as 025_ASP/src/Default.StringResource.cs does for ASP.default_aspx).

public partial class Administration_policyHolders
{
    protected new object ReadStringResource()
    {
        return null;
    }
}
