// The generated class ASP.administration__policyinvoices_aspx reads the page's string resource block (the long
// static markup, read by offset) in its constructor. That block was part of the compiled assembly, not of the
// sources: this build has none, so the code-behind answers null and the resource-based chunks render nothing
// (Mono's own TemplateControl.ReadStringResource would throw "Unable to load the string resources").

namespace ASP
{
    public partial class Administration_policyInvoices
    {
        protected new object ReadStringResource()
        {
            return null;
        }
    }
}
