// The base class of the site's content pages on ~/SMTemplate.master (the home page _Default; part 009's
// Ticketing pieces name it too): Master is the template itself, so the page can set the template's
// ShowUserName and take its Theme. default.aspx.cs names the base of the same class _Default
// AuthenticatedPage; both pieces are one class, so that name is joined to SitePage here.
global using AuthenticatedPage = global::SitePage;

public class SitePage : System.Web.UI.Page
{
    public new SMTemplate Master
    {
        get { return (SMTemplate)base.Master; }
    }
}
