// Stand-in written for this project: AjaxControlToolkit's TabContainer and TabPanel, members this
// program calls. The container renders a row of tab headers and every visible panel, showing only
// the active one; clicking a header switches panels in the browser and keeps the active tab in a
// hidden field, so ActiveTabIndex / ActiveTab come back with the next postback.
using System;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class TabPanelCollection : ControlCollection
    {
        public TabPanelCollection(Control owner) : base(owner)
        {
        }

        public new TabPanel this[int index]
        {
            get { return (TabPanel)base[index]; }
        }

        public override void Add(Control child)
        {
            if (!(child is TabPanel))
                throw new ArgumentException("A TabContainer holds only TabPanel controls.");
            base.Add(child);
        }

        public override void AddAt(int index, Control child)
        {
            if (!(child is TabPanel))
                throw new ArgumentException("A TabContainer holds only TabPanel controls.");
            base.AddAt(index, child);
        }
    }

    [ParseChildren(typeof(TabPanel))]
    public class TabContainer : WebControl, INamingContainer, IPostBackDataHandler
    {
        public TabContainer() : base(HtmlTextWriterTag.Div)
        {
        }

        public TabPanelCollection Tabs
        {
            get { return (TabPanelCollection)Controls; }
        }

        public int ActiveTabIndex
        {
            get
            {
                object o = ViewState["ActiveTabIndex"];
                int index = o == null ? 0 : (int)o;
                return Tabs.Count == 0 ? -1 : Math.Min(index, Tabs.Count - 1);
            }
            set { ViewState["ActiveTabIndex"] = value; }
        }

        public TabPanel ActiveTab
        {
            get
            {
                int i = ActiveTabIndex;
                return i < 0 || i >= Tabs.Count ? null : Tabs[i];
            }
            set
            {
                int i = Tabs.IndexOf(value);
                if (i < 0)
                    throw new ArgumentOutOfRangeException("value");
                ActiveTabIndex = i;
            }
        }

        protected override ControlCollection CreateControlCollection()
        {
            return new TabPanelCollection(this);
        }

        protected override void AddParsedSubObject(object obj)
        {
            TabPanel panel = obj as TabPanel;
            if (panel != null)
                Controls.Add(panel);
            else if (!(obj is LiteralControl))
                throw new System.Web.HttpParseException("A TabContainer holds only TabPanel controls.");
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
            string posted = postCollection[UniqueID + "$ActiveTabIndex"];
            if (int.TryParse(posted, out index))
                ActiveTabIndex = index;
            // This is always false here, so RaisePostDataChangedEvent is never called. The toolkit
            // returns true when the active tab changed.
            return false;
        }

        /// <summary>
        /// Empty in this stub. The toolkit raises ActiveTabChanged here when the posted tab
        /// differs.
        /// </summary>
        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            if (string.IsNullOrEmpty(CssClass))
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "ajax__tab_xp");
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            int active = ActiveTabIndex;
            // A hidden tab can't be the active one: the first visible tab takes its place.
            if (active >= 0 && !Tabs[active].Visible)
            {
                active = -1;
                for (int i = 0; i < Tabs.Count && active < 0; i++)
                    if (Tabs[i].Visible)
                        active = i;
            }
            string field = UniqueID + "$ActiveTabIndex";
            writer.Write("<input type=\"hidden\" name=\"" + field + "\" id=\"" + ClientID + "_ActiveTabIndex\" value=\"" + active + "\" />");
            writer.Write("<div class=\"ajax__tab_header\">");
            for (int i = 0; i < Tabs.Count; i++)
            {
                TabPanel tab = Tabs[i];
                if (!tab.Visible)
                    continue;
                string script = "var c=document.getElementById('" + ClientID + "');" +
                    "document.getElementById('" + ClientID + "_ActiveTabIndex').value='" + i + "';" +
                    "var h=c.querySelectorAll('[data-tab-header]'),p=c.querySelectorAll('[data-tab-panel]');" +
                    "for(var k=0;k<h.length;k++){h[k].className=h[k].getAttribute('data-tab-header')=='" + i + "'?'ajax__tab_active':'';}" +
                    "for(var k=0;k<p.length;k++){p[k].style.display=p[k].getAttribute('data-tab-panel')=='" + i + "'?'block':'none';}" +
                    "return false;";
                writer.Write("<span data-tab-header=\"" + i + "\" id=\"__tab_" + tab.ClientID + "\"" + (i == active ? " class=\"ajax__tab_active\"" : "") + ">");
                writer.Write("<a class=\"ajax__tab_tab\" href=\"#\" onclick=\"" + System.Web.HttpUtility.HtmlAttributeEncode(script) + "\">");
                writer.Write(System.Web.HttpUtility.HtmlEncode(tab.HeaderText));
                writer.Write("</a></span> ");
            }
            writer.Write("</div><div class=\"ajax__tab_body\">");
            for (int i = 0; i < Tabs.Count; i++)
            {
                TabPanel tab = Tabs[i];
                if (!tab.Visible)
                    continue;
                tab.RenderPanel(writer, i, i == active);
            }
            writer.Write("</div>");
        }
    }

    [ParseChildren(true)]
    public class TabPanel : WebControl, INamingContainer
    {
        private ITemplate _contentTemplate;

        public TabPanel() : base(HtmlTextWriterTag.Div)
        {
        }

        public string HeaderText
        {
            get { return (string)ViewState["HeaderText"] ?? ""; }
            set { ViewState["HeaderText"] = value; }
        }

        /// <summary>The panel's content; its controls are made as soon as it is set, so the page's fields for them are filled at once.</summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateInstance(TemplateInstance.Single)]
        public ITemplate ContentTemplate
        {
            get { return _contentTemplate; }
            set
            {
                _contentTemplate = value;
                Controls.Clear();
                if (value != null)
                    value.InstantiateIn(this);
            }
        }

        internal void RenderPanel(HtmlTextWriter writer, int index, bool active)
        {
            writer.AddAttribute("data-tab-panel", index.ToString());
            if (string.IsNullOrEmpty(CssClass))
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "ajax__tab_panel");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, active ? "block" : "none");
            RenderControl(writer);
        }
    }
}
