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
            if (posted == null || posted == Content)
                return false;
            Content = posted;
            return true;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.Write(HttpUtility.HtmlEncode(Content));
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
