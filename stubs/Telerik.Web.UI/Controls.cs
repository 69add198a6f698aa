// Stand-in for Telerik.Web.UI written for this project (the library is not served by NuGet here):
// the smaller controls - RadComboBox, RadContextMenu, RadTextBox, RadButton, RadWindowManager (RadAlert),
// RadAjaxManager (AjaxRequest through a postback), RadSplitter/RadPane, RadAjaxLoadingPanel, RadScriptBlock,
// RadStyleSheetManager, RadInputManager - rendering plain HTML.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    // ---------------- RadComboBox ----------------
    public class RadComboBoxItem : ControlItem
    {
        public RadComboBoxItem() { }
        public RadComboBoxItem(string text) { Text = text; Value = text; }
        public RadComboBoxItem(string text, string value) { Text = text; Value = value; }
    }

    public class RadComboBoxItemCollection : Collection<RadComboBoxItem>
    {
        public RadComboBoxItem FindItemByText(string text) => this.FirstOrDefault(i => i.Text == text);
        public RadComboBoxItem FindItemByValue(string value) => this.FirstOrDefault(i => i.Value == value);
        public int FindItemIndexByValue(string value) => IndexOf(FindItemByValue(value));
    }

    public class RadComboBoxSelectedIndexChangedEventArgs : EventArgs
    {
        public string Text { get; }
        public string Value { get; }
        public string OldText { get; }
        public string OldValue { get; }
        public RadComboBoxSelectedIndexChangedEventArgs(string text, string oldText, string value, string oldValue) { Text = text; OldText = oldText; Value = value; OldValue = oldValue; }
    }
    public delegate void RadComboBoxSelectedIndexChangedEventHandler(object sender, RadComboBoxSelectedIndexChangedEventArgs e);

    /// <summary>A drop-down list: a select element whose choice is read back on postback.</summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadComboBox : WebControl, IPostBackDataHandler
    {
        private RadComboBoxItem oldItem;
        public RadComboBox() : base(HtmlTextWriterTag.Select) { }

        [PersistenceMode(PersistenceMode.InnerProperty)] public RadComboBoxItemCollection Items { get; } = new RadComboBoxItemCollection();
        public string Skin { get; set; } = "Default";
        public bool AutoPostBack { get; set; }
        public event RadComboBoxSelectedIndexChangedEventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { int i = ViewState["SelectedIndex"] is int v ? v : Items.Select((x, n) => x.Selected ? n : -1).FirstOrDefault(n => n >= 0); return Items.Count == 0 ? -1 : Math.Min(Math.Max(i, 0), Items.Count - 1); }
            set => ViewState["SelectedIndex"] = value;
        }
        public RadComboBoxItem SelectedItem => SelectedIndex < 0 ? null : Items[SelectedIndex];
        public string SelectedValue
        {
            get => SelectedItem?.Value ?? "";
            set { int i = Items.FindItemIndexByValue(value); if (i >= 0) SelectedIndex = i; }
        }
        /// <summary>
        /// Text that matches no item is ignored here. Telerik's RadComboBox keeps it as the text
        /// shown in the box.
        /// </summary>
        public string Text { get => SelectedItem?.Text ?? ""; set { var it = Items.FindItemByText(value); if (it != null) SelectedIndex = Items.IndexOf(it); } }
        public RadComboBoxItem FindItemByText(string text) => Items.FindItemByText(text);

        bool IPostBackDataHandler.LoadPostData(string key, NameValueCollection post)
        {
            string v = post[UniqueID];
            if (v == null || !int.TryParse(v, out int i) || i < 0 || i >= Items.Count || i == SelectedIndex) return false;
            oldItem = SelectedItem;
            SelectedIndex = i;
            return true;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent() =>
            SelectedIndexChanged?.Invoke(this, new RadComboBoxSelectedIndexChangedEventArgs(SelectedItem?.Text, oldItem?.Text, SelectedItem?.Value, oldItem?.Value));

        protected override void LoadViewState(object saved)
        {
            if (saved is object[] s && s.Length == 2)
            {
                base.LoadViewState(s[0]);
                Items.Clear();
                foreach (string[] it in (object[])s[1]) Items.Add(new RadComboBoxItem(it[0], it[1]));
            }
            else base.LoadViewState(saved);
        }
        protected override object SaveViewState() => new object[] { base.SaveViewState(), Items.Select(i => new[] { i.Text, i.Value }).ToArray<object>() };

        protected override void OnPreRender(EventArgs e) { base.OnPreRender(e); Page.RegisterRequiresPostBack(this); }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            if (string.IsNullOrEmpty(CssClass)) writer.AddAttribute(HtmlTextWriterAttribute.Class, "RadComboBox RadComboBox_" + Skin);
            if (AutoPostBack) writer.AddAttribute(HtmlTextWriterAttribute.Onchange, Page.ClientScript.GetPostBackEventReference(this, ""));
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter w)
        {
            int sel = SelectedIndex;
            for (int i = 0; i < Items.Count; i++)
                w.Write("<option value=\"" + i + "\"" + (i == sel ? " selected=\"selected\"" : "") + ">" + H.E(Items[i].Text) + "</option>");
        }
    }

    // ---------------- RadContextMenu ----------------
    public class RadMenuItem : ControlItem
    {
        public RadMenuItem() { }
        public RadMenuItem(string text) { Text = text; }
    }
    public class RadMenuItemCollection : Collection<RadMenuItem>
    {
        public RadMenuItem FindItemByText(string text) => this.FirstOrDefault(i => i.Text == text);
        public RadMenuItem FindItemByValue(string value) => this.FirstOrDefault(i => i.Value == value);
    }
    public class MenuItemGroupSettings { public Unit Height { get; set; } public Unit Width { get; set; } }

    /// <summary>A menu shown on right click; here a hidden list of its items.</summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadContextMenu : WebControl
    {
        public RadContextMenu() : base(HtmlTextWriterTag.Div) { }
        [PersistenceMode(PersistenceMode.InnerProperty)] public RadMenuItemCollection Items { get; } = new RadMenuItemCollection();
        public MenuItemGroupSettings DefaultGroupSettings { get; } = new MenuItemGroupSettings();
        public bool EnableAutoScroll { get; set; }
        public bool EnableAnimations { get; set; }
        public string Skin { get; set; } = "Default";

        /// <summary>
        /// No script is emitted, so the menu stays hidden and a right click shows nothing, unlike
        /// Telerik's context menu.
        /// </summary>
        protected override void Render(HtmlTextWriter w)
        {
            w.Write("<div id=\"" + ClientID + "\" class=\"RadMenu RadMenu_Context\" style=\"display:none\"><ul>");
            foreach (var i in Items) w.Write("<li data-value=\"" + H.A(i.Value) + "\">" + H.E(i.Text) + "</li>");
            w.Write("</ul></div>");
        }
    }

    // ---------------- RadTextBox ----------------
    public enum SelectionOnFocus { None, CaretToBeginning, CaretToEnd, SelectAll }

    public class PasswordStrengthSettings
    {
        public bool ShowIndicator { get; set; }
        public string CalculationWeightings { get; set; }
        public int PreferredPasswordLength { get; set; }
        public int MinimumNumericCharacters { get; set; }
        public bool RequiresUpperAndLowerCaseCharacters { get; set; }
        public int MinimumLowerCaseCharacters { get; set; }
        public int MinimumUpperCaseCharacters { get; set; }
        public int MinimumSymbolCharacters { get; set; }
        public string OnClientPasswordStrengthCalculating { get; set; }
        public string TextStrengthDescriptions { get; set; }
        public string TextStrengthDescriptionStyles { get; set; }
        public string IndicatorElementBaseStyle { get; set; }
        public string IndicatorElementID { get; set; }
    }

    /// <summary>A text input whose value is read back on postback.</summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadTextBox : WebControl, IPostBackDataHandler
    {
        public RadTextBox() : base(HtmlTextWriterTag.Input) { }
        public string Text { get => ViewState["Text"] as string ?? ""; set => ViewState["Text"] = value; }
        public string Skin { get; set; } = "Default";
        public string EmptyMessage { get; set; }
        public int MaxLength { get; set; }
        public bool CausesValidation { get; set; }
        /// <summary>
        /// SelectionOnFocus and PasswordStrengthSettings are stored but never used, so no strength
        /// indicator appears, unlike Telerik's text box.
        /// </summary>
        public SelectionOnFocus SelectionOnFocus { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)] public PasswordStrengthSettings PasswordStrengthSettings { get; } = new PasswordStrengthSettings();
        public event EventHandler TextChanged;

        bool IPostBackDataHandler.LoadPostData(string key, NameValueCollection post)
        {
            string v = post[UniqueID];
            if (v == null || v == Text) return false;
            Text = v;
            return true;
        }
        void IPostBackDataHandler.RaisePostDataChangedEvent() => TextChanged?.Invoke(this, EventArgs.Empty);

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Text);
            if (string.IsNullOrEmpty(CssClass)) writer.AddAttribute(HtmlTextWriterAttribute.Class, "riTextBox RadInput_" + Skin);
            if (MaxLength > 0) writer.AddAttribute(HtmlTextWriterAttribute.Maxlength, MaxLength.ToString());
            if (!string.IsNullOrEmpty(EmptyMessage)) writer.AddAttribute("placeholder", EmptyMessage);
            base.AddAttributesToRender(writer);
        }
    }

    // ---------------- RadButton ----------------
    /// <summary>A submit button raising Click (and Command) on the server.</summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadButton : WebControl, IPostBackEventHandler
    {
        public RadButton() : base(HtmlTextWriterTag.Input) { }
        public string Text { get => ViewState["Text"] as string ?? ""; set => ViewState["Text"] = value; }
        public string Skin { get; set; } = "Default";
        /// <summary>
        /// OnClientClicking and OnClientClicked are never rendered, so these client handlers never
        /// run, unlike Telerik's button.
        /// </summary>
        public string OnClientClicking { get; set; }
        public string OnClientClicked { get; set; }
        public string CommandName { get; set; } = "";
        public string CommandArgument { get; set; } = "";
        public bool CausesValidation { get; set; } = true;
        public string ValidationGroup { get; set; } = "";
        public event EventHandler Click;
        public event CommandEventHandler Command;

        public void RaisePostBackEvent(string eventArgument)
        {
            if (CausesValidation) Page.Validate(ValidationGroup);
            Click?.Invoke(this, EventArgs.Empty);
            var ce = new CommandEventArgs(CommandName, CommandArgument);
            Command?.Invoke(this, ce);
            RaiseBubbleEvent(this, ce);
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "submit");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Text);
            if (string.IsNullOrEmpty(CssClass)) writer.AddAttribute(HtmlTextWriterAttribute.Class, "RadButton RadButton_" + Skin);
            base.AddAttributesToRender(writer);
        }
    }

    // ---------------- RadWindowManager ----------------
    /// <summary>Shows the RadAlert messages of this request as boxes on the page.</summary>
    public class RadWindowManager : WebControl
    {
        private readonly List<string[]> alerts = new List<string[]>();
        public RadWindowManager() : base(HtmlTextWriterTag.Div) { }
        public string Skin { get; set; } = "Default";

        /// <summary>
        /// Height and clientCallBackFunction are ignored, so no callback runs when the box is
        /// closed. Telerik calls that function after the alert closes.
        /// </summary>
        public void RadAlert(string text, int? width, int? height, string title, string clientCallBackFunction) =>
            alerts.Add(new[] { text, title, width?.ToString() ?? "", height?.ToString() ?? "" });

        protected override void Render(HtmlTextWriter w)
        {
            foreach (var a in alerts)
            {
                w.Write("<div class=\"RadWindow RadWindow_" + H.A(Skin) + " rwAlert\" role=\"alertdialog\" style=\"border:1px solid #666;background:#fff;padding:8px;margin:4px;"
                    + (a[2].Length > 0 ? "width:" + a[2] + "px;" : "") + "\">");
                w.Write("<div class=\"rwTitle\" style=\"font-weight:bold\">" + H.E(a[1]) + "</div>");
                w.Write("<div class=\"rwAlertText\">" + a[0] + "</div>");
                w.Write("<a href=\"#\" onclick=\"this.parentNode.style.display='none';return false;\">OK</a></div>");
            }
        }
    }

    // ---------------- RadAjaxManager ----------------
    public class AjaxRequestEventArgs : EventArgs { public string Argument { get; } public AjaxRequestEventArgs(string a) { Argument = a; } }
    public delegate void RadAjaxControl_AjaxRequestEventHandler(object sender, AjaxRequestEventArgs e);
    public class AjaxUpdatedControl { public string ControlID { get; set; } public string LoadingPanelID { get; set; } public string UpdatePanelRenderMode { get; set; } }
    public class AjaxSetting
    {
        public string AjaxControlID { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)] public List<AjaxUpdatedControl> UpdatedControls { get; } = new List<AjaxUpdatedControl>();
    }
    public class AjaxClientEvents { public string OnRequestStart { get; set; } public string OnResponseEnd { get; set; } }

    /// <summary>ajaxRequest(argument) from the browser posts the page back and raises AjaxRequest; ResponseScripts run after the page loads.</summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadAjaxManager : Control, IPostBackEventHandler
    {
        public bool EnableAJAX { get; set; } = true;
        /// <summary>
        /// AjaxSettings, ClientEvents and EnableAJAX are never read, so every request is a full
        /// postback that redraws the whole page. Telerik updates only the listed controls.
        /// </summary>
        [PersistenceMode(PersistenceMode.InnerProperty)] public List<AjaxSetting> AjaxSettings { get; } = new List<AjaxSetting>();
        [PersistenceMode(PersistenceMode.InnerProperty)] public AjaxClientEvents ClientEvents { get; } = new AjaxClientEvents();
        public List<string> ResponseScripts { get; } = new List<string>();
        public event RadAjaxControl_AjaxRequestEventHandler AjaxRequest;

        public static RadAjaxManager GetCurrent(Page page) => Find(page);
        private static RadAjaxManager Find(Control c) { if (c is RadAjaxManager m) return m; foreach (Control x in c.Controls) { var r = Find(x); if (r != null) return r; } return null; }

        public void RaisePostBackEvent(string eventArgument) => AjaxRequest?.Invoke(this, new AjaxRequestEventArgs(eventArgument));

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            string post = Page.ClientScript.GetPostBackEventReference(this, "ARG").Replace("'ARG'", "a");
            Page.ClientScript.RegisterStartupScript(typeof(RadAjaxManager), ClientID,
                "window.rdAjax=window.rdAjax||{};rdAjax['" + ClientID + "']={ajaxRequest:function(a){" + post + ";},ajaxRequestWithTarget:function(t,a){__doPostBack(t,a);}};" +
                "if(!window.$find)window.$find=function(id){return window.rdAjax[id]||document.getElementById(id);};" + string.Concat(ResponseScripts.Select(s => "\n" + s)), true);
        }
    }

    // ---------------- layout and script holders ----------------
    [ParseChildren(false)]
    public class RadSplitter : WebControl
    {
        public RadSplitter() : base(HtmlTextWriterTag.Div) { }
        public string Skin { get; set; } = "Default";
        public string Orientation { get; set; }
        public List<RadPane> GetPanes() => Controls.OfType<RadPane>().ToList();
    }

    [ParseChildren(false)]
    public class RadPane : WebControl
    {
        public RadPane() : base(HtmlTextWriterTag.Div) { }
        public string Scrolling { get; set; }
        /// <summary>
        /// Scrolling is ignored and overflow is always auto, so a pane set to no scrolling still
        /// shows scroll bars.
        /// </summary>
        protected override void AddAttributesToRender(HtmlTextWriter writer) { writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "auto"); base.AddAttributesToRender(writer); }
    }

    /// <summary>The panel shown while a request runs; hidden here, as requests are full postbacks.</summary>
    [ParseChildren(false)]
    public class RadAjaxLoadingPanel : WebControl
    {
        public RadAjaxLoadingPanel() : base(HtmlTextWriterTag.Div) { }
        public int MinDisplayTime { get; set; }
        public string Skin { get; set; }
        protected override void AddAttributesToRender(HtmlTextWriter writer) { base.AddAttributesToRender(writer); writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none"); }
    }

    /// <summary>Holds script blocks; renders its content as written.</summary>
    [ParseChildren(false)]
    public class RadScriptBlock : Control { }

    /// <summary>Combines style sheets of the controls; the plain controls here have none, so it renders nothing.</summary>
    public class RadStyleSheetManager : Control
    {
        protected override void Render(HtmlTextWriter writer) { }
    }

    public class TargetInput { public string ControlID { get; set; } public bool Enabled { get; set; } = true; }

    /// <summary>An input setting of RadInputManager: the empty message shown in its target text boxes.</summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class TextBoxSetting : Control
    {
        public string EmptyMessage { get; set; }
        public bool InitializeOnClient { get; set; }
        public string BehaviorID { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)] public List<TargetInput> TargetControls { get; } = new List<TargetInput>();
        protected override void Render(HtmlTextWriter writer) { }
    }

    /// <summary>Applies its settings (empty message) to the target text boxes.</summary>
    [ParseChildren(false)]
    public class RadInputManager : Control
    {
        public string Skin { get; set; }
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            foreach (var s in Controls.OfType<TextBoxSetting>())
                foreach (var t in s.TargetControls.Where(t => t.Enabled))
                    if (NamingContainer.FindControl(t.ControlID) is RadTextBox tb && string.IsNullOrEmpty(tb.EmptyMessage)) tb.EmptyMessage = s.EmptyMessage;
        }
        protected override void Render(HtmlTextWriter writer) { }
    }
}
