// Stand-in written for this project: the namespaces of AjaxControlToolkit's HTML editor, which files
// of this program import. Editor is a plain text area whose Content (HTML text) comes back with each
// postback.
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit.HTMLEditor
{
    public class Editor : WebControl, IPostBackDataHandler
    {
        public Editor() : base(HtmlTextWriterTag.Textarea)
        {
        }

        public string Content
        {
            get { return (string)ViewState["Content"] ?? ""; }
            set { ViewState["Content"] = value; }
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null)
                return false;
            Content = HttpUtility.UrlDecode(posted);
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
        }

        // The text area itself is not posted: its text goes back URI-encoded in a hidden field, so
        // that HTML in it passes ASP.NET's request validation.
        protected override void Render(HtmlTextWriter writer)
        {
            string field = ClientID + "_Content";
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            if (!string.IsNullOrEmpty(CssClass))
                writer.AddAttribute(HtmlTextWriterAttribute.Class, CssClass);
            writer.AddAttribute("oninput", "document.getElementById('" + field + "').value=encodeURIComponent(this.value);");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, Width.IsEmpty ? "100%" : Width.ToString());
            writer.AddStyleAttribute(HtmlTextWriterStyle.Height, Height.IsEmpty ? "300px" : Height.ToString());
            writer.RenderBeginTag(HtmlTextWriterTag.Textarea);
            writer.Write(HttpUtility.HtmlEncode(Content));
            writer.RenderEndTag();
            writer.Write("<input type=\"hidden\" name=\"" + UniqueID + "\" id=\"" + field + "\" value=\"" + HttpUtility.HtmlAttributeEncode(HttpUtility.UrlEncode(Content)) + "\" />");
        }
    }
}

namespace AjaxControlToolkit.HTMLEditor.ToolbarButton
{
    /// <summary>Base of the editor's toolbar buttons (the stand-in editor has no toolbar).</summary>
    public abstract class CommonButton : WebControl
    {
    }
}
