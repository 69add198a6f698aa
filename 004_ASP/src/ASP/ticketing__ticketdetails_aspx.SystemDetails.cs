/*
 * Builds part of the ticket details page: three update panels that show read-only ticket fields, a
 * popup title literal, remote-access link icons, and two tab containers whose tabs each wrap one
 * empty div. Each builder creates one control, stores it in the matching page field so page code
 * can reach it, applies the theme skin before setting its own properties, and returns it to its
 * caller. Container contents come from template methods that add children in markup order through
 * IParserAccessor, with whitespace literals between them. Update panels and tab panels hold those
 * methods as deferred templates, so their children are made only when each template is
 * instantiated.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    
    
    public partial class ticketing__ticketdetails_aspx : global::Ticketing_ticketDetails, System.Web.IHttpHandler {
        /// <summary>
        /// Creates the update panel around the IP area; DebuggerNonUserCode lets the debugger step
        /// over this and every other builder here under Just My Code. The panel's body comes from
        /// __BuildControl__control74 through a deferred template, and __BuildControl__control75
        /// receives the panel's trigger collection. In Conditional mode the browser copy of this
        /// panel is replaced during an async postback only when one of its triggers fires, a child
        /// control posts back, or server code calls Update() on it; other partial postbacks leave
        /// it as it is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupAssociatedAssetsIP() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            // The field is set before any property is touched, so page code and the caller both
            // hold this same instance.
            this.upAssociatedAssetsIP = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The delegate is not called here; CompiledTemplateBuilder calls it with the panel's
            // content container when the template is instantiated, and only then are the IP area's
            // children built.
            System.Web.UI.ITemplate __ctrl1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control74));
            @__ctrl.ContentTemplate = __ctrl1;
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAssociatedAssetsIP";
            // Triggers are added to the panel's own collection after the template is assigned; the
            // collection is passed in, not replaced.
            this.__BuildControl__control75(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold caption for the ticket owner box. AssociatedControlID makes the label
        /// render as an HTML label element whose for attribute holds the client ID of
        /// txtTicket_Owner, so this string must match that text box's ID exactly; if no control
        /// with that ID can be found when the label renders, rendering throws.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel18() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label18 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet-theme skin is applied before the explicit properties, so values
            // assigned below win over skin values; moving this call after them would let the skin
            // overwrite ID-independent settings such as Font.Bold.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label18";
            @__ctrl.Font.Bold = true;
            @__ctrl.AssociatedControlID = "txtTicket_Owner";
            // Caption text is looked up in the global resource class SMResources under OwnerText
            // for the current UI culture; a null lookup result becomes an empty string through
            // Convert.ToString, and the culture argument only affects formatting of non-string
            // values.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "OwnerText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the owner text box, shown but not editable. With ReadOnly set, ASP.NET does not
        /// copy the posted value into Text on postback, so the box keeps whatever server code last
        /// assigned, carried in view state, even if client script changes the input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTicket_Owner() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTicket_Owner = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTicket_Owner";
            @__ctrl.ReadOnly = true;
            @__ctrl.CssClass = "form-control input-sm";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the owner panel's content container when that panel instantiates its template:
        /// whitespace literal, caption label, read-only text box, whitespace literal. Label18 and
        /// txtTicket_Owner receive their instances inside this call, so before the template runs
        /// those fields do not refer to these controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control77(System.Web.UI.Control __ctrl) {
            // Children are added the same way parsed markup adds them; AddParsedSubObject appends,
            // so the order of these calls is the order in which the children render.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel18();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtTicket_Owner();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
        }
        
        /// <summary>
        /// Creates the trigger that refreshes the owner panel. The ID lbTicket_AssociatedAssets is
        /// resolved at run time from the panel's naming container, and if no control has that ID
        /// the trigger throws when the panel initializes it, so renaming that control means
        /// changing this string as well. No EventName is set, so any async postback raised by that
        /// control fires the trigger.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control79() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "lbTicket_AssociatedAssets";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single trigger of the owner panel. A fresh trigger object is made for each
        /// panel because a trigger belongs to the panel whose collection holds it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control78(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            System.Web.UI.AsyncPostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control79();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the owner update panel: Conditional mode, body from __BuildControl__control77,
        /// and one trigger from __BuildControl__control78. The finance notes panel carries a
        /// trigger for the same control ID, so a single async postback from
        /// lbTicket_AssociatedAssets re-renders both panels together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupAssociatedAssetsOwner() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upAssociatedAssetsOwner = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The body is deferred like the IP panel's; __BuildControl__control77 runs only when
            // this template is instantiated into the panel.
            System.Web.UI.ITemplate __ctrl1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control77));
            @__ctrl.ContentTemplate = __ctrl1;
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAssociatedAssetsOwner";
            this.__BuildControl__control78(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the finance notes box, built like Label18: its for attribute targets
        /// txtTicket_FinanceNotes, which must exist under that exact ID, and its text comes from
        /// the FinanceNotesText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel39() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label39 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label39";
            @__ctrl.Font.Bold = true;
            @__ctrl.AssociatedControlID = "txtTicket_FinanceNotes";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "FinanceNotesText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only finance notes box; as with the owner box, posted values are not applied to
        /// Text, so it shows only what server code sets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTicket_FinanceNotes() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTicket_FinanceNotes = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTicket_FinanceNotes";
            @__ctrl.ReadOnly = true;
            @__ctrl.CssClass = "form-control input-sm";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the finance notes panel, adding the caption and the box between
        /// whitespace literals; Label39 and txtTicket_FinanceNotes get their instances when that
        /// panel instantiates its template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control80(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel39();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtTicket_FinanceNotes();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
        }
        
        /// <summary>
        /// A second, separate trigger for the same lbTicket_AssociatedAssets control, owned by the
        /// finance notes panel; it resolves and fails in the same way as the owner panel's trigger.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control82() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "lbTicket_AssociatedAssets";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that trigger as the only entry in the finance notes panel's collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control81(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            System.Web.UI.AsyncPostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control82();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the finance notes update panel. Example: an async postback raised by
        /// lbTicket_AssociatedAssets matches this panel's trigger and the owner panel's trigger, so
        /// both are re-rendered; a postback from an unrelated control outside them leaves both
        /// unchanged unless server code calls Update() on them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupAssociatedFinanceNotes() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upAssociatedFinanceNotes = @__ctrl;
            @__ctrl.TemplateControl = this;
            // __BuildControl__control80 is stored as the panel's template and runs later, not at
            // this line.
            System.Web.UI.ITemplate __ctrl1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control80));
            @__ctrl.ContentTemplate = __ctrl1;
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAssociatedFinanceNotes";
            this.__BuildControl__control81(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal for the popup title. A Literal writes its Text with no wrapping element, and no
        /// text is assigned here, so it renders nothing until page code sets Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControldetailPopupTitleTd() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.detailPopupTitleTd = @__ctrl;
            @__ctrl.ID = "detailPopupTitleTd";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold heading for the remote console feature, from the Features_RemoteConsole_Text
        /// resource; with no AssociatedControlID it renders as a span, not as a label element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel27() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label27 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label27";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Features_RemoteConsole_Text"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Image link for remote desktop. Because ImageUrl is set, the HyperLink renders an img
        /// inside its anchor instead of link text, and ToolTip becomes the anchor's title. The ~/
        /// prefix resolves the icon path from the application root.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlRemoteDesktopIcon() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.RemoteDesktopIcon = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ImageUrl = "~/images/site_mgr_remote_desktop_16_16.gif";
            @__ctrl.ID = "RemoteDesktopIcon";
            // Target _blank asks the browser to open the link in a new window or tab; the
            // destination itself is left for page code to set through NavigateUrl, and without one
            // the anchor has no href.
            @__ctrl.Target = "_blank";
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardRemoteDesktopTooltip"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern for the remote console link, with its own icon path and tooltip resource;
        /// it also opens in a new window or tab once page code gives it a destination.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlRemoteConsoleIcon() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.RemoteConsoleIcon = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ImageUrl = "~/images/site_mgr_remote_console_16_16.gif";
            @__ctrl.ID = "RemoteConsoleIcon";
            @__ctrl.Target = "_blank";
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardRemoteConsoleTooltip"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label holding the DisabledText resource, intended to sit beside the remote icons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblRemoteIconsDisabled() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRemoteIconsDisabled = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRemoteIconsDisabled";
            // With Visible false the label emits no markup at all, not even a hidden element, so
            // client script cannot find it; server code must set Visible to true for it to appear.
            @__ctrl.Visible = false;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DisabledText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side div for the detailed system information tab. It starts with no children;
        /// because it is an HtmlGenericControl with an ID, it renders with an id attribute derived
        /// from that ID and page code can add children or markup to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_SystemDetails() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The constructor argument sets the tag name, so this control renders as a div
            // element.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.detailPopupInnerDiv_SystemDetails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "detailPopupInnerDiv_SystemDetails";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the system details tab: the single placeholder div between whitespace
        /// literals. detailPopupInnerDiv_SystemDetails gets its instance when TabPanel2
        /// instantiates its content template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control84(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControldetailPopupInnerDiv_SystemDetails();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
        }
        
        /// <summary>
        /// First tab of SystemDetailsTabContainer, so index 0. Its body is produced later by
        /// __BuildControl__control84 through the deferred template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel2() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabPanel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.ITemplate __ctrl1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control84));
            @__ctrl.ContentTemplate = __ctrl1;
            @__ctrl.ID = "TabPanel2";
            // The tab caption is the DashboardPopupTitleDetailedSystemInfo resource for the
            // current UI culture, set after the skin so it overrides any skin value.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPopupTitleDetailedSystemInfo"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder div for the hardware tab; unlike the device detail divs, it gets no class
        /// attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_Hardware() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.detailPopupInnerDiv_Hardware = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "detailPopupInnerDiv_Hardware";
            return @__ctrl;
        }
        
        /// <summary>
        /// Places the hardware div inside TabPanel3's content when that template is instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control85(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControldetailPopupInnerDiv_Hardware();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
        }
        
        /// <summary>
        /// Second tab of the system container, index 1, headed by HardwareText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel3() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabPanel3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.ITemplate __ctrl1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control85));
            @__ctrl.ContentTemplate = __ctrl1;
            @__ctrl.ID = "TabPanel3";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HardwareText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder div for the network tab, with no class attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_Network() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.detailPopupInnerDiv_Network = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "detailPopupInnerDiv_Network";
            return @__ctrl;
        }
        
        /// <summary>
        /// Places the network div inside TabPanel4's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control86(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControldetailPopupInnerDiv_Network();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
        }
        
        /// <summary>
        /// Third tab of the system container, index 2, headed by DashboardPopupTitleNetworkInfo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel4() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabPanel4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.ITemplate __ctrl1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control86));
            @__ctrl.ContentTemplate = __ctrl1;
            @__ctrl.ID = "TabPanel4";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPopupTitleNetworkInfo"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder div for the storage tab, with no class attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_Storage() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.detailPopupInnerDiv_Storage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "detailPopupInnerDiv_Storage";
            return @__ctrl;
        }
        
        /// <summary>
        /// Places the storage div inside TabPanel5's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control87(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControldetailPopupInnerDiv_Storage();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
        }
        
        /// <summary>
        /// Fourth tab of the system container, index 3, headed by DashboardPopupTitleStorageInfo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel5() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabPanel5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.ITemplate __ctrl1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control87));
            @__ctrl.ContentTemplate = __ctrl1;
            @__ctrl.ID = "TabPanel5";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPopupTitleStorageInfo"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder div for the applications tab, with no class attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldetailPopupInnerDiv_Apps() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.detailPopupInnerDiv_Apps = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "detailPopupInnerDiv_Apps";
            return @__ctrl;
        }
        
        /// <summary>
        /// Places the applications div inside TabPanel6's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control88(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControldetailPopupInnerDiv_Apps();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
        }
        
        /// <summary>
        /// Fifth and last tab of the system container, index 4, headed by
        /// DashboardPopupTitleAppInfo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel6() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabPanel6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.ITemplate __ctrl1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control88));
            @__ctrl.ContentTemplate = __ctrl1;
            @__ctrl.ID = "TabPanel6";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPopupTitleAppInfo"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the system tab strip. Tabs are added in the order TabPanel2 through TabPanel6,
        /// and that order fixes their indexes: ActiveTabIndex 0 selects TabPanel2 and 4 selects
        /// TabPanel6. Inserting, removing or reordering a call here shifts the index of every later
        /// tab, so page code that selects tabs by number must change with it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabContainer __BuildControlSystemDetailsTabContainer() {
            AjaxControlToolkit.TabContainer @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabContainer();
            this.SystemDetailsTabContainer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SystemDetailsTabContainer";
            // Children go straight into the container instead of through a template, so all five
            // tab panels exist as soon as this method returns, while each panel's body waits for
            // its own template.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            AjaxControlToolkit.TabPanel @__ctrl1;
            @__ctrl1 = this.__BuildControlTabPanel2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            AjaxControlToolkit.TabPanel @__ctrl2;
            @__ctrl2 = this.__BuildControlTabPanel3();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            AjaxControlToolkit.TabPanel @__ctrl3;
            @__ctrl3 = this.__BuildControlTabPanel4();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            AjaxControlToolkit.TabPanel @__ctrl4;
            @__ctrl4 = this.__BuildControlTabPanel5();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            AjaxControlToolkit.TabPanel @__ctrl5;
            @__ctrl5 = this.__BuildControlTabPanel6();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The final literal carries the whitespace and blank line that follow the last tab in
            // the markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    \r\n                                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder div for device information. The class PopInnerDiv is written to the rendered
        /// tag through Attributes, so its look comes from whatever CSS defines that class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldeviceDetails_DeviceInformation() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.deviceDetails_DeviceInformation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "deviceDetails_DeviceInformation";
            @__ctrl.Attributes["class"] = "PopInnerDiv";
            return @__ctrl;
        }
        
        /// <summary>
        /// Places the device information div inside TabPanel7's content when that template is
        /// instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control89(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControldeviceDetails_DeviceInformation();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
        }
        
        /// <summary>
        /// First tab of DeviceDetailsTabContainer, index 0, headed by DeviceInformationText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel7() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabPanel7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.ITemplate __ctrl1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control89));
            @__ctrl.ContentTemplate = __ctrl1;
            @__ctrl.ID = "TabPanel7";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DeviceInformationText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder div for cellular information, with the same PopInnerDiv class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldeviceDetails_CellularInformation() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.deviceDetails_CellularInformation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "deviceDetails_CellularInformation";
            @__ctrl.Attributes["class"] = "PopInnerDiv";
            return @__ctrl;
        }
        
        /// <summary>
        /// Places the cellular div inside TabPanel8's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control90(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControldeviceDetails_CellularInformation();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
        }
        
        /// <summary>
        /// Second device tab, index 1, headed by CellularInformationText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel8() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabPanel8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.ITemplate __ctrl1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control90));
            @__ctrl.ContentTemplate = __ctrl1;
            @__ctrl.ID = "TabPanel8";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "CellularInformationText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder div for installed applications, with the PopInnerDiv class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldeviceDetails_InstalledApplications() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.deviceDetails_InstalledApplications = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "deviceDetails_InstalledApplications";
            @__ctrl.Attributes["class"] = "PopInnerDiv";
            return @__ctrl;
        }
        
        /// <summary>
        /// Places the installed applications div inside TabPanel9's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control91(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControldeviceDetails_InstalledApplications();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
        }
        
        /// <summary>
        /// Third device tab, index 2, headed by InstalledApplicationsText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel9() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabPanel9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.ITemplate __ctrl1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control91));
            @__ctrl.ContentTemplate = __ctrl1;
            @__ctrl.ID = "TabPanel9";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "InstalledApplicationsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder div for recent users, with the PopInnerDiv class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldeviceDetails_RecentUsers() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.deviceDetails_RecentUsers = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "deviceDetails_RecentUsers";
            @__ctrl.Attributes["class"] = "PopInnerDiv";
            return @__ctrl;
        }
        
        /// <summary>
        /// Places the recent users div inside TabPanel10's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control92(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControldeviceDetails_RecentUsers();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                                "));
        }
        
        /// <summary>
        /// Fourth and last device tab, index 3; its caption comes from the ActivityText resource
        /// key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel10() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabPanel10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.ITemplate __ctrl1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control92));
            @__ctrl.ContentTemplate = __ctrl1;
            @__ctrl.ID = "TabPanel10";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ActivityText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the device tab strip from TabPanel7 through TabPanel10 in that order, so
        /// ActiveTabIndex 0 selects TabPanel7 and 3 selects TabPanel10. It has four tabs against
        /// the system container's five, and each of its placeholder divs carries the PopInnerDiv
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabContainer __BuildControlDeviceDetailsTabContainer() {
            AjaxControlToolkit.TabContainer @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabContainer();
            this.DeviceDetailsTabContainer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DeviceDetailsTabContainer";
            // As in the system container, the tab panels are created immediately here, and their
            // bodies are built only when each panel's template is instantiated.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            AjaxControlToolkit.TabPanel @__ctrl1;
            @__ctrl1 = this.__BuildControlTabPanel7();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            AjaxControlToolkit.TabPanel @__ctrl2;
            @__ctrl2 = this.__BuildControlTabPanel8();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            AjaxControlToolkit.TabPanel @__ctrl3;
            @__ctrl3 = this.__BuildControlTabPanel9();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            "));
            AjaxControlToolkit.TabPanel @__ctrl4;
            @__ctrl4 = this.__BuildControlTabPanel10();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            return @__ctrl;
        }
    }
}
