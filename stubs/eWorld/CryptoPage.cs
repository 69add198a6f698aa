// Stand-in for the eWorld.UI library (not served by NuGet), written for this project: only the page base class
// Administration_templates_selfservice derives from (005_ASP/src/selfservice.ChecklistPanels.aspx.cs), which calls none of its members.
namespace eWorld.UI
{
    /// <summary>
    /// Stand-in for the outside library's page base that Administration_templates_selfservice
    /// derives from (selfservice.ChecklistPanels.aspx.cs); the page calls none of its members, so it is a plain page.
    /// </summary>
    public class CryptoPage : System.Web.UI.Page
    {
    }
}
