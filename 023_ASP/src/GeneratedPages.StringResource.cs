// The generated classes of the self-service and upload pages (ASP.selfservice_aspx, ASP.uploadattachment_aspx)
// read their page's string resource block (the long static markup, read by offset) in their constructors.
// That block was part of the compiled assembly, not of the sources: this build has none, so the pages'
// code-behind classes answer null, and the resource-based chunks render nothing (Mono's own
// TemplateControl.ReadStringResource would throw "Unable to load the string resources").

public partial class SelfService
{
    protected new object ReadStringResource()
    {
        return null;
    }
}

public partial class UploadAttachment
{
    protected new object ReadStringResource()
    {
        return null;
    }
}
