// Stand-in written for this project: AjaxControlToolkit's Accordion and AccordionPane, members this
// program calls. Each pane renders a header and a content block; clicking a header opens its pane and
// closes the others (or closes it again when RequireOpenedPane is false). The open pane is kept in a
// hidden field, so SelectedIndex comes back with the next postback.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public enum AutoSize
    {
        None = 0,
        Fill = 1,
        Limit = 2
    }

    public class AccordionPaneCollection : IEnumerable<AccordionPane>
    {
        private readonly Accordion _owner;

        internal AccordionPaneCollection(Accordion owner)
        {
            _owner = owner;
        }

        public void Add(AccordionPane pane)
        {
            _owner.Controls.Add(pane);
        }

        private List<AccordionPane> Items
        {
            get
            {
                var list = new List<AccordionPane>();
                foreach (Control c in _owner.Controls)
                    if (c is AccordionPane)
                        list.Add((AccordionPane)c);
                return list;
            }
        }

        public IEnumerator<AccordionPane> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Accordion : WebControl, INamingContainer, IPostBackDataHandler
    {
        private AccordionPaneCollection _panes;

        public Accordion() : base(HtmlTextWriterTag.Div)
        {
        }

        public AccordionPaneCollection Panes
        {
            get { return _panes ?? (_panes = new AccordionPaneCollection(this)); }
        }

        public int SelectedIndex
        {
            get { object o = ViewState["SelectedIndex"]; return o == null ? 0 : (int)o; }
            set { ViewState["SelectedIndex"] = value; }
        }

        public string HeaderCssClass
        {
            get { return (string)ViewState["HeaderCssClass"] ?? ""; }
            set { ViewState["HeaderCssClass"] = value; }
        }

        public string HeaderSelectedCssClass
        {
            get { return (string)ViewState["HeaderSelectedCssClass"] ?? ""; }
            set { ViewState["HeaderSelectedCssClass"] = value; }
        }

        /// <summary>
        /// AutoSize, FramesPerSecond and TransitionDuration are only stored here, and panes switch
        /// without sizing or animation. AjaxControlToolkit sizes panes by AutoSize and animates the
        /// switch with the other two.
        /// </summary>
        public AutoSize AutoSize
        {
            get { object o = ViewState["AutoSize"]; return o == null ? AutoSize.None : (AutoSize)o; }
            set { ViewState["AutoSize"] = value; }
        }

        public int FramesPerSecond
        {
            get { object o = ViewState["FramesPerSecond"]; return o == null ? 30 : (int)o; }
            set { ViewState["FramesPerSecond"] = value; }
        }

        public int TransitionDuration
        {
            get { object o = ViewState["TransitionDuration"]; return o == null ? 250 : (int)o; }
            set { ViewState["TransitionDuration"] = value; }
        }

        public bool RequireOpenedPane
        {
            get { object o = ViewState["RequireOpenedPane"]; return o == null || (bool)o; }
            set { ViewState["RequireOpenedPane"] = value; }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            if (Page != null)
                Page.RegisterRequiresPostBack(this);
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            int index;
            if (int.TryParse(postCollection[UniqueID + "$SelectedIndex"], out index))
                SelectedIndex = index;
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            int selected = SelectedIndex;
            writer.Write("<input type=\"hidden\" name=\"" + UniqueID + "$SelectedIndex\" id=\"" + ClientID + "_SelectedIndex\" value=\"" + selected + "\" />");
            int i = 0;
            foreach (AccordionPane pane in Panes)
            {
                if (!pane.Visible)
                {
                    i++;
                    continue;
                }
                string script = "var a=document.getElementById('" + ClientID + "'),f=document.getElementById('" + ClientID + "_SelectedIndex');" +
                    "var open=f.value=='" + i + "'&&" + (RequireOpenedPane ? "false" : "true") + ";f.value=open?'-1':'" + i + "';" +
                    "var h=a.querySelectorAll('[data-acc-header]'),c=a.querySelectorAll('[data-acc-content]');" +
                    "for(var k=0;k<h.length;k++){var on=h[k].getAttribute('data-acc-header')==f.value;h[k].className=on?h[k].getAttribute('data-sel'):h[k].getAttribute('data-cls');}" +
                    "for(var k=0;k<c.length;k++){c[k].style.display=c[k].getAttribute('data-acc-content')==f.value?'block':'none';}" +
                    "return false;";
                pane.RenderPane(writer, i, i == selected, HeaderCssClass, HeaderSelectedCssClass, script);
                i++;
            }
        }
    }

    public class AccordionPane : WebControl
    {
        private ITemplate _header;
        private ITemplate _content;
        private readonly PlaceHolder _headerContainer = new PlaceHolder();
        private readonly PlaceHolder _contentContainer = new PlaceHolder();

        public AccordionPane() : base(HtmlTextWriterTag.Div)
        {
            Controls.Add(_headerContainer);
            Controls.Add(_contentContainer);
        }

        /// <summary>The pane's header; its controls are made as soon as it is set.</summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateInstance(TemplateInstance.Single)]
        public ITemplate Header
        {
            get { return _header; }
            set
            {
                _header = value;
                _headerContainer.Controls.Clear();
                if (value != null)
                    value.InstantiateIn(_headerContainer);
            }
        }

        /// <summary>The pane's content; its controls are made as soon as it is set.</summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateInstance(TemplateInstance.Single)]
        public ITemplate Content
        {
            get { return _content; }
            set
            {
                _content = value;
                _contentContainer.Controls.Clear();
                if (value != null)
                    value.InstantiateIn(_contentContainer);
            }
        }

        internal void RenderPane(HtmlTextWriter writer, int index, bool open, string headerCss, string selectedCss, string onclick)
        {
            AddAttributesToRender(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.AddAttribute("data-acc-header", index.ToString());
            writer.AddAttribute("data-cls", headerCss);
            writer.AddAttribute("data-sel", selectedCss);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, open ? selectedCss : headerCss);
            writer.AddAttribute(HtmlTextWriterAttribute.Onclick, onclick);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "pointer");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            _headerContainer.RenderControl(writer);
            writer.RenderEndTag();
            writer.AddAttribute("data-acc-content", index.ToString());
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, open ? "block" : "none");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            _contentContainer.RenderControl(writer);
            writer.RenderEndTag();
            writer.RenderEndTag();
        }
    }
}
