using System.IO;
using System.Web;
using System.Web.UI;

/// <summary>
/// A page theme read from its folder (App_Themes/NAME): the controls of its .skin files, parsed by
/// the current page, are this control's children.
/// </summary>
public partial class FileSystemTheme : Control
{
    public FileSystemTheme(HttpServerUtility server, string themeName)
    {
        Page page = HttpContext.Current == null ? null : HttpContext.Current.Handler as Page;
        if (page == null || string.IsNullOrEmpty(themeName))
        {
            return;
        }
        string folder = server.MapPath("~/App_Themes/" + themeName);
        if (!Directory.Exists(folder))
        {
            return;
        }
        foreach (string skin in Directory.GetFiles(folder, "*.skin"))
        {
            Controls.Add(page.ParseControl(File.ReadAllText(skin)));
        }
    }
}
