// Stand-in for Telerik.Web.UI written for this project (the library is not served by NuGet here):
// RadTreeView / RadTreeNode. Renders nested lists; a click on a node posts back (NodeClick), and nodes can be
// dragged (HTML5 drag and drop) onto other nodes or onto page elements marked data-drop, which posts back
// and raises NodeDrop. The nodes are kept in view state.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;

namespace Telerik.Web.UI
{
    public enum RadTreeViewDropPosition { Over, Above, Below }

    public interface IRadTreeNodeContainer { RadTreeNodeCollection Nodes { get; } }

    public class RadTreeNodeCollection : IEnumerable<RadTreeNode>, IEnumerable
    {
        private readonly List<RadTreeNode> list = new List<RadTreeNode>();
        private readonly IRadTreeNodeContainer owner;
        internal RadTreeNodeCollection(IRadTreeNodeContainer owner) { this.owner = owner; }
        public int Count => list.Count;
        public RadTreeNode this[int i] => list[i];
        public void Add(RadTreeNode n) => Insert(list.Count, n);
        public void Insert(int i, RadTreeNode n)
        {
            n.Owner?.Nodes.Remove(n);
            n.Owner = owner;
            list.Insert(i, n);
        }
        public void Remove(RadTreeNode n) { if (list.Remove(n)) n.Owner = null; }
        public void RemoveAt(int i) => Remove(list[i]);
        public void Clear() { foreach (var n in list) n.Owner = null; list.Clear(); }
        public int IndexOf(RadTreeNode n) => list.IndexOf(n);
        public bool Contains(RadTreeNode n) => list.Contains(n);
        public RadTreeNode FindNodeByText(string t) => All().FirstOrDefault(n => n.Text == t);
        public RadTreeNode FindNodeByValue(string v) => All().FirstOrDefault(n => n.Value == v);
        internal IEnumerable<RadTreeNode> All() { foreach (var n in list) { yield return n; foreach (var c in n.Nodes.All()) yield return c; } }
        public IEnumerator<RadTreeNode> GetEnumerator() => list.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class RadTreeNode : ControlItem, IRadTreeNodeContainer
    {
        private readonly System.Web.UI.AttributeCollection attributes = new System.Web.UI.AttributeCollection(new StateBag(true));
        private readonly Style style = new Style();
        public RadTreeNode() { Nodes = new RadTreeNodeCollection(this); }
        public RadTreeNode(string text) : this() { Text = text; }
        public RadTreeNode(string text, string value) : this(text) { Value = value; }

        public RadTreeNodeCollection Nodes { get; }
        public IRadTreeNodeContainer Owner { get; internal set; }
        public RadTreeNode ParentNode => Owner as RadTreeNode;
        public RadTreeView TreeView { get { IRadTreeNodeContainer o = Owner; while (o is RadTreeNode n) o = n.Owner; return o as RadTreeView; } }
        public int Index => Owner?.Nodes.IndexOf(this) ?? -1;
        public bool Expanded { get; set; }
        public bool Checked { get; set; }
        public bool AllowDrop { get; set; } = true;
        public string Category { get; set; } = "";
        public string ToolTip { get; set; }
        public string ImageUrl { get; set; }
        public string NavigateUrl { get; set; }
        public string LongDesc { get; set; }
        public string ID { get; set; }
        public System.Web.UI.AttributeCollection Attributes => attributes;
        public CssStyleCollection Style => attributes.CssStyle;
        public FontInfo Font => style.Font;
        public Color ForeColor { get => style.ForeColor; set => style.ForeColor = value; }

        public bool IsAncestorOf(RadTreeNode node) { for (var p = node?.ParentNode; p != null; p = p.ParentNode) if (p == this) return true; return false; }
        public void InsertBefore(RadTreeNode node) { var o = Owner; node.Owner?.Nodes.Remove(node); o.Nodes.Insert(Index, node); }
        public void InsertAfter(RadTreeNode node) { var o = Owner; node.Owner?.Nodes.Remove(node); o.Nodes.Insert(Index + 1, node); }
        public void ExpandParentNodes() { for (var p = ParentNode; p != null; p = p.ParentNode) p.Expanded = true; }

        internal string Path => ParentNode == null ? Index.ToString(CultureInfo.InvariantCulture) : ParentNode.Path + "_" + Index.ToString(CultureInfo.InvariantCulture);

        internal object[] State() => new object[] { Text, Value, Expanded, Selected, Checked, Category, ToolTip, ImageUrl, LongDesc, NavigateUrl,
            Font.Bold, ForeColor.IsEmpty ? -1 : ForeColor.ToArgb(), attributes.CssStyle.Value, ID, AllowDrop,
            attributes.Keys.Cast<string>().Where(k => k != "style").Select(k => k + "\u0001" + attributes[k]).ToArray(),
            Nodes.Select(n => n.State()).ToArray<object>() };

        internal static RadTreeNode FromState(object[] s)
        {
            var n = new RadTreeNode((string)s[0], (string)s[1]) { Expanded = (bool)s[2], Selected = (bool)s[3], Checked = (bool)s[4], Category = (string)s[5],
                ToolTip = (string)s[6], ImageUrl = (string)s[7], LongDesc = (string)s[8], NavigateUrl = (string)s[9], ID = (string)s[13] };
            n.Font.Bold = (bool)s[10];
            if ((int)s[11] != -1) n.ForeColor = Color.FromArgb((int)s[11]);
            if (!string.IsNullOrEmpty((string)s[12])) n.attributes.CssStyle.Value = (string)s[12];
            n.AllowDrop = (bool)s[14];
            foreach (string a in (string[])s[15]) { var p = a.Split('\u0001'); n.attributes[p[0]] = p[1]; }
            foreach (object[] c in (object[])s[16]) n.Nodes.Add(FromState(c));
            return n;
        }
    }

    public class RadTreeNodeEventArgs : EventArgs { public RadTreeNode Node { get; } public RadTreeNodeEventArgs(RadTreeNode n) { Node = n; } }

    public class RadTreeNodeDragDropEventArgs : EventArgs
    {
        public RadTreeNode SourceDragNode { get; internal set; }
        public RadTreeNode DestDragNode { get; internal set; }
        public List<RadTreeNode> DraggedNodes { get; internal set; } = new List<RadTreeNode>();
        public RadTreeViewDropPosition DropPosition { get; internal set; }
        public string HtmlElementID { get; internal set; } = "";
    }
    public class RadTreeViewDragDropEventArgs : RadTreeNodeDragDropEventArgs
    {
        public List<RadTreeNode> SourceDragNodes => DraggedNodes;
    }

    public delegate void RadTreeViewEventHandler(object sender, RadTreeNodeEventArgs e);
    public delegate void RadTreeViewDragDropEventHandler(object sender, RadTreeNodeDragDropEventArgs e);

    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadTreeView : WebControl, IRadTreeNodeContainer, IPostBackEventHandler
    {
        public RadTreeView() : base(HtmlTextWriterTag.Div) { Nodes = new RadTreeNodeCollection(this); }

        public RadTreeNodeCollection Nodes { get; }
        public string Skin { get; set; } = "Default";
        public bool MultipleSelect { get; set; }
        public bool CheckBoxes { get; set; }
        /// <summary>
        /// TriStateCheckBoxes is stored but never read in this stub, so parent checkboxes do not
        /// follow their children as they do in Telerik's RadTreeView.
        /// </summary>
        public bool TriStateCheckBoxes { get; set; }
        /// <summary>
        /// ShowLineImages is stored but ignored here: no connecting lines are ever drawn, unlike
        /// Telerik, which draws them when this is true.
        /// </summary>
        public bool ShowLineImages { get; set; } = true;
        public bool EnableDragAndDrop { get; set; }
        public bool EnableDragAndDropBetweenNodes { get; set; }
        /// <summary>
        /// OnClientNodeDragging and OnClientNodeDropping are stored but the stub's script never
        /// calls them. Telerik calls these client functions during a drag and lets them cancel it.
        /// </summary>
        public string OnClientNodeDragging { get; set; }
        public string OnClientNodeDropping { get; set; }
        public object DataSource { get; set; }
        public string DataFieldID { get; set; }
        public string DataFieldParentID { get; set; }
        public string DataTextField { get; set; }
        public string DataValueField { get; set; }

        public event RadTreeViewEventHandler NodeClick;
        public event RadTreeViewDragDropEventHandler NodeDrop;

        public IList<RadTreeNode> GetAllNodes() => Nodes.All().ToList();
        public RadTreeNode SelectedNode => Nodes.All().FirstOrDefault(n => n.Selected);
        public IList<RadTreeNode> SelectedNodes => Nodes.All().Where(n => n.Selected).ToList();
        public string SelectedValue => SelectedNode?.Value ?? "";
        public RadTreeNode FindNodeByText(string text) => Nodes.FindNodeByText(text);
        public RadTreeNode FindNodeByValue(string value) => Nodes.FindNodeByValue(value);
        public void ExpandAllNodes() { foreach (var n in Nodes.All()) n.Expanded = true; }
        public void CollapseAllNodes() { foreach (var n in Nodes.All()) n.Expanded = false; }
        public void UnselectAllNodes() { foreach (var n in Nodes.All()) n.Selected = false; }

        /// <summary>Loads the nodes from an XML file: &lt;Tree&gt;&lt;Node Text=".." Value=".." ...&gt;&lt;Node/&gt;&lt;/Node&gt;&lt;/Tree&gt;.</summary>
        public void LoadContentFile(string path)
        {
            string file = HttpContext.Current.Server.MapPath(path.Replace('\\', '/'));
            var doc = new XmlDocument();
            doc.Load(file);
            LoadXml(doc);
        }

        public void LoadXml(XmlDocument doc)
        {
            Nodes.Clear();
            foreach (XmlNode x in doc.DocumentElement.ChildNodes) if (x is XmlElement e && e.Name == "Node") Nodes.Add(NodeFrom(e));
        }

        private static RadTreeNode NodeFrom(XmlElement e)
        {
            var n = new RadTreeNode();
            foreach (XmlAttribute a in e.Attributes)
            {
                switch (a.Name)
                {
                    case "Text": n.Text = a.Value; break;
                    case "Value": n.Value = a.Value; break;
                    case "Category": n.Category = a.Value; break;
                    case "ToolTip": n.ToolTip = a.Value; break;
                    case "ImageUrl": n.ImageUrl = a.Value; break;
                    case "NavigateUrl": n.NavigateUrl = a.Value; break;
                    case "LongDesc": n.LongDesc = a.Value; break;
                    case "Expanded": n.Expanded = bool.Parse(a.Value); break;
                    case "Checked": n.Checked = bool.Parse(a.Value); break;
                    case "Selected": n.Selected = bool.Parse(a.Value); break;
                    case "Font-Bold": n.Font.Bold = bool.Parse(a.Value); break;
                    case "ForeColor": n.ForeColor = ColorTranslator.FromHtml(a.Value); break;
                    default: n.Attributes[a.Name] = a.Value; break;
                }
            }
            foreach (XmlNode c in e.ChildNodes) if (c is XmlElement ce && ce.Name == "Node") n.Nodes.Add(NodeFrom(ce));
            return n;
        }

        /// <summary>Builds the nodes from DataSource rows, nesting by DataFieldID / DataFieldParentID.</summary>
        public override void DataBind()
        {
            OnDataBinding(EventArgs.Empty);
            if (DataSource == null) return;
            Nodes.Clear();
            IEnumerable rows = DataSource is DataTable dt ? dt.DefaultView : DataSource is DataSet ds ? ds.Tables[0].DefaultView : DataSource as IEnumerable;
            var byId = new Dictionary<string, RadTreeNode>();
            var pending = new List<KeyValuePair<RadTreeNode, string>>();
            foreach (object row in rows)
            {
                string F(string f) => string.IsNullOrEmpty(f) ? null : Convert.ToString(DataBinder.Eval(row, f), CultureInfo.InvariantCulture);
                var n = new RadTreeNode(F(DataTextField) ?? Convert.ToString(row), F(DataValueField) ?? "");
                string id = F(DataFieldID);
                if (id != null) byId[id] = n;
                pending.Add(new KeyValuePair<RadTreeNode, string>(n, F(DataFieldParentID)));
            }
            foreach (var p in pending)
            {
                if (!string.IsNullOrEmpty(p.Value) && byId.TryGetValue(p.Value, out var parent)) parent.Nodes.Add(p.Key);
                else Nodes.Add(p.Key);
            }
        }

        private RadTreeNode ByPath(string path)
        {
            IRadTreeNodeContainer c = this;
            RadTreeNode n = null;
            foreach (var s in path.Split('_'))
            {
                if (!int.TryParse(s, out int i) || i < 0 || i >= c.Nodes.Count) return null;
                n = c.Nodes[i]; c = n;
            }
            return n;
        }

        /// <summary>click$path[$add] or drop;sourcePath;destTreeUniqueID|destPath;position;htmlElementId.</summary>
        public void RaisePostBackEvent(string eventArgument)
        {
            string a = eventArgument ?? "";
            var p = a.StartsWith("drop;") ? a.Split(';') : a.Split('$');
            if (p[0] == "click" && p.Length > 1)
            {
                var n = ByPath(p[1]);
                if (n == null) return;
                if (!(MultipleSelect && p.Length > 2 && p[2] == "1")) UnselectAllNodes();
                n.Selected = true;
                NodeClick?.Invoke(this, new RadTreeNodeEventArgs(n));
            }
            else if (p[0] == "drop" && p.Length > 4)
            {
                var src = ByPath(p[1]);
                if (src == null) return;
                if (!src.Selected) { UnselectAllNodes(); src.Selected = true; }
                var e = new RadTreeViewDragDropEventArgs { SourceDragNode = src, HtmlElementID = p[4] };
                e.DraggedNodes.AddRange(SelectedNodes);
                if (!string.IsNullOrEmpty(p[2]))
                {
                    var d = p[2].Split('|');
                    var tree = d[0] == UniqueID ? this : Page.FindControl(d[0]) as RadTreeView;
                    e.DestDragNode = tree?.ByPath(d[1]);
                }
                e.DropPosition = p[3] == "above" ? RadTreeViewDropPosition.Above : p[3] == "below" ? RadTreeViewDropPosition.Below : RadTreeViewDropPosition.Over;
                NodeDrop?.Invoke(this, e);
            }
        }

        protected override void LoadViewState(object saved)
        {
            if (saved is object[] s && s.Length == 2)
            {
                base.LoadViewState(s[0]);
                Nodes.Clear();
                foreach (object[] n in (object[])s[1]) Nodes.Add(RadTreeNode.FromState(n));
            }
            else base.LoadViewState(saved);
        }

        protected override object SaveViewState() => new object[] { base.SaveViewState(), Nodes.Select(n => n.State()).ToArray<object>() };

        private const string Script = @"
function rtvClick(uid,path,ev){__doPostBack(uid,'click$'+path+((ev&&(ev.ctrlKey||ev.metaKey))?'$1':''));return false;}
function rtvToggle(a){var ul=a.parentNode.getElementsByTagName('ul')[0];if(ul){var o=ul.style.display!='none';ul.style.display=o?'none':'';a.innerHTML=o?'+':'&#8211;';}return false;}
function rtvDragStart(ev,uid,path){ev.dataTransfer.setData('text',uid+'$'+path);window.rtvDrag={uid:uid,path:path};}
function rtvTarget(t){while(t&&t.nodeType==1){if(t.getAttribute('data-rtvnode'))return t.getAttribute('data-nodrop')?null:t;if(t.getAttribute('data-drop'))return t;t=t.parentNode;}return null;}
document.addEventListener('dragover',function(ev){if(window.rtvDrag&&rtvTarget(ev.target))ev.preventDefault();});
document.addEventListener('drop',function(ev){var d=window.rtvDrag;if(!d)return;var t=rtvTarget(ev.target);if(!t)return;ev.preventDefault();window.rtvDrag=null;
var dest='',pos='over',id='';if(t.getAttribute('data-rtvnode')){dest=t.getAttribute('data-rtvtree')+'|'+t.getAttribute('data-rtvnode');
if(t.getAttribute('data-between')){var r=t.getBoundingClientRect();var y=ev.clientY-r.top;if(y<r.height/4)pos='above';else if(y>r.height*3/4)pos='below';}}else id=t.id;
__doPostBack(d.uid,'drop;'+d.path+';'+dest+';'+pos+';'+id);});";

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Page.ClientScript.GetPostBackEventReference(this, "");
            Page.ClientScript.RegisterClientScriptBlock(typeof(RadTreeView), "rtv", Script, true);
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            string css = CssClass;
            CssClass = ("RadTreeView RadTreeView_" + Skin + " " + css).Trim();
            base.AddAttributesToRender(writer);
            CssClass = css;
        }

        protected override void RenderContents(HtmlTextWriter w)
        {
            RenderNodes(w, Nodes, true);
        }

        private void RenderNodes(HtmlTextWriter w, RadTreeNodeCollection nodes, bool expanded)
        {
            if (nodes.Count == 0) return;
            w.Write("<ul class=\"rtUL\" style=\"list-style:none;padding-left:14px;margin:0" + (expanded ? "" : ";display:none") + "\">");
            foreach (var n in nodes)
            {
                w.Write("<li class=\"rtLI\">");
                if (n.Nodes.Count > 0) w.Write("<a href=\"#\" class=\"rtPlus\" style=\"text-decoration:none\" onclick=\"return rtvToggle(this)\">" + (n.Expanded ? "&#8211;" : "+") + "</a> ");
                // Checkboxes are rendered disabled, so the browser cannot change Checked and no
                // check postback exists. In Telerik the user can tick them.
                if (CheckBoxes) w.Write("<input type=\"checkbox\" disabled=\"disabled\"" + (n.Checked ? " checked=\"checked\"" : "") + " /> ");
                var css = new StringBuilder(n.Style.Value ?? "");
                if (n.Font.Bold) css.Append(";font-weight:bold");
                if (!n.ForeColor.IsEmpty) css.Append(";color:" + ColorTranslator.ToHtml(n.ForeColor));
                if (n.Selected) css.Append(";background:#cde");
                w.Write("<span class=\"rtIn" + (n.Selected ? " rtSelected" : "") + "\" style=\"cursor:pointer;" + H.A(css.ToString()) + "\"");
                if (!string.IsNullOrEmpty(n.ToolTip)) w.Write(" title=\"" + H.A(n.ToolTip) + "\"");
                w.Write(" data-rtvtree=\"" + H.A(UniqueID) + "\" data-rtvnode=\"" + n.Path + "\"" + (EnableDragAndDropBetweenNodes ? " data-between=\"1\"" : "") + (n.AllowDrop ? "" : " data-nodrop=\"1\""));
                if (EnableDragAndDrop) w.Write(" draggable=\"true\" ondragstart=\"rtvDragStart(event,'" + H.Js(UniqueID) + "','" + n.Path + "')\"");
                if (!string.IsNullOrEmpty(n.NavigateUrl)) w.Write(" onclick=\"location.href='" + H.A(H.Js(ResolveUrl(n.NavigateUrl))) + "'\">");
                else w.Write(" onclick=\"return rtvClick('" + H.Js(UniqueID) + "','" + n.Path + "',event)\">");
                if (!string.IsNullOrEmpty(n.ImageUrl)) w.Write("<img src=\"" + H.A(ResolveUrl(n.ImageUrl)) + "\" alt=\"\" /> ");
                w.Write(H.E(n.Text));
                w.Write("</span>");
                RenderNodes(w, n.Nodes, n.Expanded);
                w.Write("</li>");
            }
            w.Write("</ul>");
        }
    }
}
