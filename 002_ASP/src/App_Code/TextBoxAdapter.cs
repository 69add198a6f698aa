using System.Web;
using System.Web.UI;
using System.Web.UI.Adapters;
using System.Web.UI.WebControls;

/// <summary>
/// Renders each text box with the writer unindented: Mono's TextBox writes a text area's text after a line break,
/// at the writer's indentation, and a browser posts those tabs back as part of the text.
/// </summary>
public class TextBoxAdapter : ControlAdapter
{
    protected override void Render(HtmlTextWriter writer)
    {
        int indent = writer.Indent;
        writer.Indent = 0;
        base.Render(writer);
        writer.Indent = indent;
    }

    /// <summary>Gives the text boxes of each request this adapter (web.config httpModules); Mono's browser
    /// capabilities drop the adapters of App_Browsers files.</summary>
    public class Module : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            application.PostMapRequestHandler += (sender, e) => application.Request.Browser.Adapters[typeof(TextBox)] = typeof(TextBoxAdapter);
        }

        public void Dispose() { }
    }
}
