/*
 * Builds the server control tree for the self-service administration page: a user-access section,
 * a locations section, a pair of checklist action buttons, and the parts of a checklist editor and
 * its question table. Each small builder creates one control, stores it in the matching page field
 * where one exists, applies the page's theme skin, then sets ID, styling, text and event wiring.
 * Container builders call child builders in page order and pass each result, with the literal HTML
 * between them, to IParserAccessor.AddParsedSubObject, so the order of calls is the order of
 * rendered output. UpdatePanels get their content as a CompiledTemplateBuilder that wraps a
 * content builder, so their inner controls are created only when the panel instantiates its
 * template. Display text comes from the SMResources global resources in the current culture, and
 * the handler methods wired here belong to the page class.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Resources;
    using System.Security.Principal;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.Caching;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    #line 1 "administration__selfservice.aspx"
    public partial class administration__selfservice_aspx : global::Administration_templates_selfservice, System.Web.IHttpHandler {
        
        #line hidden

        /// <summary>
        /// Fills the content template of the upADGroup panel with a radio button list followed by a
        /// scrolling wrapper around the lbADGroups element. The UpdatePanel calls this with its
        /// template container, and every child is appended in call order, so moving a call moves
        /// that element in the rendered HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(System.Web.UI.Control __ctrl) {
            // Control implements IParserAccessor, so this cast works for any container;
            // AddParsedSubObject puts each control into the container's Controls collection.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 259 "administration__selfservice.aspx"
            // Whitespace is kept as a LiteralControl so the rendered output keeps the spacing of
            // the page source; it has no effect on behavior.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                            "));
            
            #line default
            #line hidden
            
            #line 260 "administration__selfservice.aspx"
            // The radio list comes from its own builder and is attached between two literals, so
            // it renders above the group list.
            System.Web.UI.WebControls.RadioButtonList __ctrl1 = this.__BuildControlrblAllowAllOrFollowing();

            #line default
            #line hidden
            
            #line 260 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 260 "administration__selfservice.aspx"
            // Opens a div with overflow hidden whose closing tag only comes two additions later;
            // this literal, the group list and the closing literal must stay together and in this
            // order or the HTML nesting breaks.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                            <br />     \r\n                    \r\n                            <div class=\"list-group-scroller\" style=\"overflow:hidden;\">\r\n                              " +
                    "  "));
            
            #line default
            #line hidden
            
            #line 263 "administration__selfservice.aspx"
            // The group container returned here lands inside the scroller div opened by the
            // previous literal.
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControllbADGroups();

            #line default
            #line hidden
            
            #line 263 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 263 "administration__selfservice.aspx"
            // Closes the scroller div opened two additions earlier.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n\r\n                        "));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Creates the upADGroup UpdatePanel. Only the template delegate is assigned here; the
        /// radio list and group list inside it do not exist until the panel instantiates its
        /// ContentTemplate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupADGroup() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 257 "administration__selfservice.aspx"
            // Storing the instance in the page field lets page code refer to this panel, for
            // example to call Update, which matters because its update mode is Conditional.
            this.upADGroup = @__ctrl;

            #line default
            #line hidden
            
            #line 257 "administration__selfservice.aspx"
            // CompiledTemplateBuilder wraps __BuildControl__control29 as a BuildTemplateMethod;
            // when the template is instantiated the method is called with the container that
            // receives the content.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control29));

#line default
#line hidden
            
            #line 257 "administration__selfservice.aspx"
            // The ID becomes part of the panel's client ID, which partial-page rendering uses to
            // find the region it replaces in the browser.
            @__ctrl.ID = "upADGroup";

#line default
#line hidden
            
            #line 257 "administration__selfservice.aspx"
            // Conditional mode means an asynchronous postback refreshes this panel only when it
            // comes from a control inside it (ChildrenAsTriggers stays at its default), from a
            // registered trigger, or when Update is called; other partial postbacks leave its HTML
            // unchanged.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Save button of the user-access section; __BuildControl__control34 places it
        /// inside an unnamed conditional UpdatePanel below upADGroup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSaveSelfServiceUsers() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 272 "administration__selfservice.aspx"
            // The page field is assigned before any property is set, so page code refers to the
            // same instance that ends up in the tree.
            this.btnSaveSelfServiceUsers = @__ctrl;

#line default
#line hidden
            
            #line 272 "administration__selfservice.aspx"
            // TemplateControl records this page as the template that owns the button, so
            // template-relative lookups for the control resolve against this page.
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            #line 272 "administration__selfservice.aspx"
            // The theme skin is applied before CssClass and Text are set, so those explicit values
            // override any matching skin values instead of being overwritten by them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 272 "administration__selfservice.aspx"
            @__ctrl.ID = "btnSaveSelfServiceUsers";

#line default
#line hidden
            
            #line 273 "administration__selfservice.aspx"
            // Bootstrap-style class names; the actual look comes from the site's stylesheets.
            @__ctrl.CssClass = "btn btn-default";

#line default
#line hidden
            
            #line 272 "administration__selfservice.aspx"
            @__ctrl.Text = "Save";

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Fills the template of the unnamed UpdatePanel that wraps the user-access Save button:
        /// the button between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control34(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 269 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                            "));
            
            #line default
            #line hidden
            
            #line 270 "administration__selfservice.aspx"
            // Because the button is built inside this template method, it exists only once its
            // panel instantiates the template.
            System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControlbtnSaveSelfServiceUsers();

            #line default
            #line hidden
            
            #line 270 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 270 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                        "));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Creates the UpdatePanel around the user-access Save button. No ID is assigned and no
        /// page field keeps it, so ASP.NET generates its ID and page code can reach it only through
        /// the control tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControl__control33() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 268 "administration__selfservice.aspx"
            // The template points at __BuildControl__control34, which adds the Save button.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control34));

#line default
#line hidden
            
            #line 268 "administration__selfservice.aspx"
            // Conditional mode: a click on the Save button inside refreshes this panel, while
            // postbacks from the neighbouring upADGroup panel leave it as rendered unless a
            // trigger or an Update call says otherwise.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the user-access panel: the label from __BuildControl__control28, a line break,
        /// the upADGroup panel with the group choices, then the panel holding the Save button. A
        /// Panel creates its children at once, so all three child builders run here, though the
        /// content inside both UpdatePanels still waits for template instantiation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelSelfServiceUserAccess() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 254 "administration__selfservice.aspx"
            this.panelSelfServiceUserAccess = @__ctrl;

#line default
#line hidden
            
            #line 254 "administration__selfservice.aspx"
            // Theme skin first, then ID and CssClass, so the explicit values win over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 254 "administration__selfservice.aspx"
            @__ctrl.ID = "panelSelfServiceUserAccess";

#line default
#line hidden
            
            #line 255 "administration__selfservice.aspx"
            // The Panel renders as a div, and panel-body becomes that div's class attribute.
            @__ctrl.CssClass = "panel-body";

#line default
#line hidden
            // The parser accessor is used only after the panel's own properties are set; children
            // are then appended in page order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 256 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 256 "administration__selfservice.aspx"
            // The first child is the label returned by __BuildControl__control28.
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control28();

            #line default
            #line hidden
            
            #line 256 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 256 "administration__selfservice.aspx"
            // This literal carries a br tag, so the group settings start on a new line below the
            // label.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                        <br />\r\n\r\n                        "));
            
            #line default
            #line hidden
            
            #line 266 "administration__selfservice.aspx"
            // upADGroup is added as a whole; its inner controls are produced later from its
            // template.
            System.Web.UI.UpdatePanel __ctrl2 = this.__BuildControlupADGroup();

            #line default
            #line hidden
            
            #line 266 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 266 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \r\n                        "));
            
            #line default
            #line hidden
            
            #line 276 "administration__selfservice.aspx"
            // The Save button's panel is added after upADGroup, so the button renders below the
            // group list.
            System.Web.UI.UpdatePanel __ctrl3 = this.__BuildControl__control33();

            #line default
            #line hidden
            
            #line 276 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 276 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n                              \r\n                    "));
            
            #line default
            #line hidden
            // Returns the finished panel so the caller can place it in the page tree.
            return @__ctrl;
        }

        /// <summary>
        /// Builds the explanation label at the top of the locations section, filled from the
        /// SMResources key UserMgmtTab_SelfServiceLocations_Explanation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSelfServiceLocationExplanation() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 280 "administration__selfservice.aspx"
            this.lblSelfServiceLocationExplanation = @__ctrl;

#line default
#line hidden
            
            #line 280 "administration__selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 280 "administration__selfservice.aspx"
            @__ctrl.ID = "lblSelfServiceLocationExplanation";

#line default
#line hidden
            
            #line 280 "administration__selfservice.aspx"
            // GetGlobalResourceObject reads the key from the SMResources global resources for the
            // current UI culture, and Convert.ToString turns the object into the label text using
            // CurrentCulture.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "UserMgmtTab_SelfServiceLocations_Explanation"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the only static item of the site dropdown. It is marked Selected, so the list
        /// first shows this prompt; no Value is set, and a ListItem without a Value reports its
        /// Text as the value, so the posted value of the prompt is the localized ChooseSite text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control38() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 305 "administration__selfservice.aspx"
            @__ctrl.Selected = true;

#line default
#line hidden
            
            #line 305 "administration__selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "UserMgmtTab_SelfServiceLocations_ChooseSite"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Adds the prompt item to the site dropdown's Items. With AppendDataBoundItems set on that
        /// dropdown, items added by data binding go after this prompt instead of replacing it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            
            #line 304 "administration__selfservice.aspx"
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control38();

#line default
#line hidden
            
            #line 304 "administration__selfservice.aspx"
            __ctrl.Add(__ctrl1);

#line default
#line hidden
        }

        /// <summary>
        /// Builds the site dropdown: theme skin, ID, AppendDataBoundItems, AutoPostBack, the static
        /// prompt, then the change handler. Picking a site submits at once and raises
        /// SelectedIndexChanged, which calls ddlSiteList_Changed; since the list sits inside a
        /// conditional UpdatePanel, that postback is normally partial and refreshes the panel
        /// holding the list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlSiteList() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 298 "administration__selfservice.aspx"
            this.ddlSiteList = @__ctrl;

#line default
#line hidden
            
            #line 298 "administration__selfservice.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            #line 298 "administration__selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 298 "administration__selfservice.aspx"
            @__ctrl.ID = "ddlSiteList";

#line default
#line hidden
            
            #line 301 "administration__selfservice.aspx"
            // AppendDataBoundItems keeps the prompt item when items are data-bound; without it
            // binding would clear the list first and the prompt would disappear. Binding twice
            // also appends twice, so two bindings of five sites would give ten entries after the
            // prompt.
            @__ctrl.AppendDataBoundItems = true;

#line default
#line hidden
            
            #line 300 "administration__selfservice.aspx"
            // AutoPostBack makes each selection change post back; moving from the prompt to a site
            // sends one request.
            @__ctrl.AutoPostBack = true;

#line default
#line hidden
            
            #line 301 "administration__selfservice.aspx"
            // The static prompt is added here, before any data binding can run, so it stays the
            // first entry.
            this.__BuildControl__control37(@__ctrl.Items);

#line default
#line hidden
            
            #line 303 "administration__selfservice.aspx"
            // SelectedIndexChanged is raised only when the posted selection differs from the one
            // saved in view state, so choosing the already selected site raises nothing.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlSiteList_Changed);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds a plain div with class list-group that serves as the locations list container; it
        /// has no children when built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllbSiteManagerLocations() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 308 "administration__selfservice.aspx"
            this.lbSiteManagerLocations = @__ctrl;

#line default
#line hidden
            
            #line 308 "administration__selfservice.aspx"
            // The page is recorded as the owning template of this element.
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line default
#line hidden
            
            #line 307 "administration__selfservice.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "list-group");

            #line default
            #line hidden
            
            #line 308 "administration__selfservice.aspx"
            // The ID is set after the class attribute; both end up rendered on the div.
            @__ctrl.ID = "lbSiteManagerLocations";

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Fills the template of the first locations UpdatePanel: the site dropdown, a break, then
        /// a scroller div around the locations list. Dropdown and list share one conditional panel,
        /// so a site change that posts back returns the re-rendered list in the same partial
        /// response.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control36(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 289 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                            "));
            
            #line default
            #line hidden
            
            #line 294 "administration__selfservice.aspx"
            // Built here, the dropdown gets its prompt item and change handler at the moment its
            // panel instantiates the template.
            System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControlddlSiteList();

            #line default
            #line hidden
            
            #line 294 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 294 "administration__selfservice.aspx"
            // Opens the scroller div whose closing tag is in the literal after the list; keep
            // these three additions together and in order.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                            <br />     \r\n                    \r\n                            <div class=\"list-group-scroller\" style=\"overflow:hidden;\">\r\n                   " +
                    "             "));
            
            #line default
            #line hidden
            
            #line 297 "administration__selfservice.aspx"
            // The locations list div goes inside the scroller opened by the previous literal.
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControllbSiteManagerLocations();

            #line default
            #line hidden
            
            #line 297 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 297 "administration__selfservice.aspx"
            // Closes the scroller div around the locations list.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n\r\n                        "));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Creates the unnamed UpdatePanel for the site dropdown and locations list; its ID is left
        /// to ASP.NET and no page field holds it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControl__control35() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 288 "administration__selfservice.aspx"
            // The template content comes from __BuildControl__control36.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control36));

#line default
#line hidden
            
            #line 288 "administration__selfservice.aspx"
            // Conditional: postbacks from the dropdown inside refresh this area, while a click on
            // the Save button in UpdatePanel1 leaves it as rendered unless a trigger or an Update
            // call says otherwise.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Save button of the locations section, which __BuildControl__control39 places
        /// in UpdatePanel1. The skin is applied before CssClass and Text so those explicit values
        /// take effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSaveSiteManagerLocations() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 315 "administration__selfservice.aspx"
            // The page field lets code refer to this button by name.
            this.btnSaveSiteManagerLocations = @__ctrl;

#line default
#line hidden
            
            #line 315 "administration__selfservice.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            #line 315 "administration__selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 315 "administration__selfservice.aspx"
            @__ctrl.ID = "btnSaveSiteManagerLocations";

#line default
#line hidden
            
            #line 316 "administration__selfservice.aspx"
            // Same Bootstrap-style classes as the user-access Save button, so both Save buttons
            // look alike.
            @__ctrl.CssClass = "btn btn-default";

#line default
#line hidden
            
            #line 315 "administration__selfservice.aspx"
            @__ctrl.Text = "Save";

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Fills UpdatePanel1's template with the locations Save button between whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control39(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 312 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                            "));
            
            #line default
            #line hidden
            
            #line 313 "administration__selfservice.aspx"
            // The button is created only when UpdatePanel1 instantiates this template.
            System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControlbtnSaveSiteManagerLocations();

            #line default
            #line hidden
            
            #line 313 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 313 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                        "));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Creates UpdatePanel1, which holds only the locations Save button. It is Conditional and
        /// separate from the dropdown's panel, so by default a Save click re-renders this panel but
        /// not the site list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 311 "administration__selfservice.aspx"
            // Kept in a page field, so page code can refer to this panel by name.
            this.UpdatePanel1 = @__ctrl;

#line default
#line hidden
            
            #line 311 "administration__selfservice.aspx"
            // The template content comes from __BuildControl__control39.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control39));

#line default
#line hidden
            
            #line 311 "administration__selfservice.aspx"
            @__ctrl.ID = "UpdatePanel1";

#line default
#line hidden
            
            #line 311 "administration__selfservice.aspx"
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the locations section: explanation label, a break, the dropdown-and-list
        /// UpdatePanel, then UpdatePanel1 with the Save button. All these child builders run here;
        /// only the contents of the two UpdatePanels wait for template instantiation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelSelfServiceLocations() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 284 "administration__selfservice.aspx"
            this.PanelSelfServiceLocations = @__ctrl;

#line default
#line hidden
            
            #line 284 "administration__selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 284 "administration__selfservice.aspx"
            @__ctrl.ID = "PanelSelfServiceLocations";

#line default
#line hidden
            
            #line 285 "administration__selfservice.aspx"
            @__ctrl.CssClass = "panel-body";

#line default
#line hidden
            // Children are appended after the panel's own properties are set, in page order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 286 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 286 "administration__selfservice.aspx"
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblSelfServiceLocationExplanation();

            #line default
            #line hidden
            
            #line 286 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 286 "administration__selfservice.aspx"
            // This literal holds a br tag, so the dropdown starts on its own line under the
            // explanation.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                   \r\n\r\n                        <br />\r\n                    \r\n          " +
                    "              "));
            
            #line default
            #line hidden
            
            #line 318 "administration__selfservice.aspx"
            // The dropdown-and-list panel is added first so the Save panel renders beneath the
            // list.
            System.Web.UI.UpdatePanel __ctrl2 = this.__BuildControl__control35();

            #line default
            #line hidden
            
            #line 318 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 318 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \r\n                        "));
            
            #line default
            #line hidden
            
            #line 320 "administration__selfservice.aspx"
            // UpdatePanel1 comes last, putting the locations Save button at the bottom of the
            // section.
            System.Web.UI.UpdatePanel __ctrl3 = this.__BuildControlUpdatePanel1();

            #line default
            #line hidden
            
            #line 320 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 320 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n\r\n                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds a description label for the checklist area from the SMResources key
        /// Admin_TixAndEvts_SelfService_SelfServiceEventChecklistDescription, in the current
        /// culture.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel42() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 324 "administration__selfservice.aspx"
            this.Label42 = @__ctrl;

#line default
#line hidden
            
            #line 324 "administration__selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 324 "administration__selfservice.aspx"
            @__ctrl.ID = "Label42";

#line default
#line hidden
            
            #line 324 "administration__selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_SelfServiceEventChecklistDescription"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the button that starts creating a checklist. CausesValidation is false, so a
        /// click posts back without running the page's validators, and
        /// btnCreateSelfServiceChecklist_OnClick is called even when other fields on the page would
        /// fail validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCreateSelfServiceChecklist() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 328 "administration__selfservice.aspx"
            this.btnCreateSelfServiceChecklist = @__ctrl;

#line default
#line hidden
            
            #line 328 "administration__selfservice.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            #line 328 "administration__selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 328 "administration__selfservice.aspx"
            @__ctrl.ID = "btnCreateSelfServiceChecklist";

#line default
#line hidden
            
            #line 329 "administration__selfservice.aspx"
            @__ctrl.CssClass = "btn btn-default";

#line default
#line hidden
            
            #line 330 "administration__selfservice.aspx"
            // With validation off, Validate is not run for this click, so reading Page.IsValid
            // during that request throws unless something calls Validate first.
            @__ctrl.CausesValidation = false;

#line default
#line hidden
            
            #line 330 "administration__selfservice.aspx"
            // The button text is the localized Admin_TixAndEvts_SelfService_CreateChecklist entry.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_CreateChecklist"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            
            #line 329 "administration__selfservice.aspx"
            // The Click handler is wired after all properties are set; it runs during the postback
            // caused by this button.
            @__ctrl.Click += new System.EventHandler(this.btnCreateSelfServiceChecklist_OnClick);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds a second button with the CSS class hide and the fixed text populate. It is still
        /// a real submit button in the form, so a click on it, whether by a user or by script,
        /// posts back and calls btnPopulateSelfServiceChecklist_OnClick, again without validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnPopulateSelfServiceChecklist() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 333 "administration__selfservice.aspx"
            this.btnPopulateSelfServiceChecklist = @__ctrl;

#line default
#line hidden
            
            #line 333 "administration__selfservice.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            #line 333 "administration__selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 333 "administration__selfservice.aspx"
            @__ctrl.ID = "btnPopulateSelfServiceChecklist";

#line default
#line hidden
            
            #line 334 "administration__selfservice.aspx"
            // The class name hide keeps the button out of view where the stylesheets define that
            // class; the server control stays Visible, so it is still rendered and can post back,
            // which would not be true with Visible set to false.
            @__ctrl.CssClass = "hide";

#line default
#line hidden
            
            #line 335 "administration__selfservice.aspx"
            @__ctrl.Text = "populate";

#line default
#line hidden
            
            #line 333 "administration__selfservice.aspx"
            @__ctrl.CausesValidation = false;

#line default
#line hidden
            
            #line 333 "administration__selfservice.aspx"
            // The handler runs on the postback this button causes.
            @__ctrl.Click += new System.EventHandler(this.btnPopulateSelfServiceChecklist_OnClick);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Fills UpdatePanel6's template with the create button, the hidden populate button and two
        /// line breaks. Both buttons sit in the same conditional panel, so either click re-renders
        /// this panel on a partial postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 326 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 328 "administration__selfservice.aspx"
            System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControlbtnCreateSelfServiceChecklist();

            #line default
            #line hidden
            
            #line 328 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 332 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 332 "administration__selfservice.aspx"
            System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlbtnPopulateSelfServiceChecklist();

            #line default
            #line hidden
            
            #line 332 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 332 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <br /><br />\r\n                    "));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Creates UpdatePanel6 around the two checklist buttons; Conditional mode keeps unrelated
        /// partial postbacks from re-rendering them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel6() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 325 "administration__selfservice.aspx"
            this.UpdatePanel6 = @__ctrl;

#line default
#line hidden
            
            #line 325 "administration__selfservice.aspx"
            // The template content comes from __BuildControl__control40.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control40));

#line default
#line hidden
            
            #line 325 "administration__selfservice.aspx"
            @__ctrl.ID = "UpdatePanel6";

#line default
#line hidden
            
            #line 325 "administration__selfservice.aspx"
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds HiddenField2, a hidden input with only an ID. Its value is posted back with the
        /// form it sits in, so a value written by script or by the server comes back on the next
        /// request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHiddenField2() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 339 "administration__selfservice.aspx"
            this.HiddenField2 = @__ctrl;

#line default
#line hidden
            
            #line 339 "administration__selfservice.aspx"
            @__ctrl.ID = "HiddenField2";

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the hidden field placed first in the checklist editor template. Inside
        /// upCreateSelfServiceChecklist its value is posted with each form submit and re-rendered
        /// whenever that panel refreshes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnSelfServiceChecklistID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 492 "administration__selfservice.aspx"
            this.hdnSelfServiceChecklistID = @__ctrl;

#line default
#line hidden
            
            #line 492 "administration__selfservice.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            #line 492 "administration__selfservice.aspx"
            @__ctrl.ID = "hdnSelfServiceChecklistID";

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the bold heading label of the checklist editor, text from
        /// Admin_TixAndEvts_SelfService_WhenThisOccurs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel43() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 481 "administration__selfservice.aspx"
            this.Label43 = @__ctrl;

#line default
#line hidden
            
            #line 481 "administration__selfservice.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            #line 481 "administration__selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 481 "administration__selfservice.aspx"
            @__ctrl.ID = "Label43";

#line default
#line hidden
            
            #line 481 "administration__selfservice.aspx"
            // Font.Bold renders as an inline bold style on the label's span, so it takes
            // precedence over ordinary stylesheet rules for that element.
            @__ctrl.Font.Bold = true;

#line default
#line hidden
            
            #line 481 "administration__selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_WhenThisOccurs"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the label for the event dropdown, text from EventNameText; its CssClass
        /// SelfServiceChecklistLabel is shared with Label45, so both editor labels are styled
        /// alike.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel44() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 485 "administration__selfservice.aspx"
            this.Label44 = @__ctrl;

#line default
#line hidden
            
            #line 485 "administration__selfservice.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            #line 485 "administration__selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 485 "administration__selfservice.aspx"
            @__ctrl.ID = "Label44";

#line default
#line hidden
            
            #line 485 "administration__selfservice.aspx"
            @__ctrl.CssClass = "SelfServiceChecklistLabel";

#line default
#line hidden
            
            #line 486 "administration__selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventNameText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the event dropdown of the checklist editor. It has no static items, no
        /// AutoPostBack and no change handler, so a new selection reaches the server only with the
        /// next postback from another control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlSelfServiceChecklist() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 489 "administration__selfservice.aspx"
            this.ddlSelfServiceChecklist = @__ctrl;

#line default
#line hidden
            
            #line 489 "administration__selfservice.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            #line 489 "administration__selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 489 "administration__selfservice.aspx"
            @__ctrl.ID = "ddlSelfServiceChecklist";

#line default
#line hidden
            
            #line 490 "administration__selfservice.aspx"
            @__ctrl.CssClass = "SelfServiceChecklistDDL";

#line default
#line hidden
            
            #line 489 "administration__selfservice.aspx"
            // AppendDataBoundItems means each binding adds to the items already present rather
            // than replacing them; binding three entries twice leaves six.
            @__ctrl.AppendDataBoundItems = true;

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the label above the description textbox, text from AssetManagementDescription,
        /// with the same CssClass as Label44.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel45() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 505 "administration__selfservice.aspx"
            this.Label45 = @__ctrl;

#line default
#line hidden
            
            #line 505 "administration__selfservice.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            #line 505 "administration__selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 505 "administration__selfservice.aspx"
            @__ctrl.ID = "Label45";

#line default
#line hidden
            
            #line 506 "administration__selfservice.aspx"
            @__ctrl.CssClass = "SelfServiceChecklistLabel";

#line default
#line hidden
            
            #line 507 "administration__selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDescription"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the description textbox of the checklist editor, with the
        /// SelfServiceChecklistTextbox class also used by the question textbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSelfServiceChecklistDescription() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 510 "administration__selfservice.aspx"
            this.txtSelfServiceChecklistDescription = @__ctrl;

#line default
#line hidden
            
            #line 510 "administration__selfservice.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            #line 510 "administration__selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 510 "administration__selfservice.aspx"
            @__ctrl.ID = "txtSelfServiceChecklistDescription";

#line default
#line hidden
            
            #line 511 "administration__selfservice.aspx"
            @__ctrl.CssClass = "SelfServiceChecklistTextbox";

#line default
#line hidden
            
            #line 510 "administration__selfservice.aspx"
            // MaxLength renders a maxlength attribute of 1000, so the browser stops input at 1000
            // characters; the TextBox does not cut down longer text that arrives in a postback.
            @__ctrl.MaxLength = 1000;

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Fills the checklist editor template in this order: the hidden field, the bold heading,
        /// two breaks, the event label and dropdown, a break, then the description label and
        /// textbox. Call order is the on-page order, so reordering calls rearranges the editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control41(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 491 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            \r\n                            "));
            
            #line default
            #line hidden
            
            #line 492 "administration__selfservice.aspx"
            // The hidden field is added first; being hidden, its position does not change the
            // layout.
            System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControlhdnSelfServiceChecklistID();

            #line default
            #line hidden
            
            #line 492 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 492 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                            "));
            
            #line default
            #line hidden
            
            #line 481 "administration__selfservice.aspx"
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlLabel43();

            #line default
            #line hidden
            
            #line 481 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 481 "administration__selfservice.aspx"
            // Two br tags separate the heading from the event name row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            \r\n                            <br />\r" +
                    "\n                            <br />\r\n\r\n                            "));
            
            #line default
            #line hidden
            
            #line 485 "administration__selfservice.aspx"
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControlLabel44();

            #line default
            #line hidden
            
            #line 485 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 487 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 489 "administration__selfservice.aspx"
            // The event dropdown sits directly after its label on the same line.
            System.Web.UI.WebControls.DropDownList __ctrl4 = this.__BuildControlddlSelfServiceChecklist();

            #line default
            #line hidden
            
            #line 489 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 503 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            "));
            
            #line default
            #line hidden
            
            #line 505 "administration__selfservice.aspx"
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControlLabel45();

            #line default
            #line hidden
            
            #line 505 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            #line 508 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 510 "administration__selfservice.aspx"
            // The description textbox follows its label, ending the editor fields.
            System.Web.UI.WebControls.TextBox __ctrl6 = this.__BuildControltxtSelfServiceChecklistDescription();

            #line default
            #line hidden
            
            #line 510 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            
            #line 510 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Creates the panel around the checklist editor fields, kept in a page field with a fixed
        /// ID. Its fields do not post back on their own, so in Conditional mode a click in
        /// UpdatePanel6 changes this editor's HTML only if page code calls Update on it or a
        /// trigger is registered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupCreateSelfServiceChecklist() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 479 "administration__selfservice.aspx"
            this.upCreateSelfServiceChecklist = @__ctrl;

#line default
#line hidden
            
            #line 479 "administration__selfservice.aspx"
            // The template content comes from __BuildControl__control41.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control41));

#line default
#line hidden
            
            #line 479 "administration__selfservice.aspx"
            @__ctrl.ID = "upCreateSelfServiceChecklist";

#line default
#line hidden
            
            #line 479 "administration__selfservice.aspx"
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds a bold label from the Admin_TixAndEvts_SelfService_ShowQuestions entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel46() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 514 "administration__selfservice.aspx"
            this.Label46 = @__ctrl;

#line default
#line hidden
            
            #line 514 "administration__selfservice.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
            #line 514 "administration__selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 514 "administration__selfservice.aspx"
            @__ctrl.ID = "Label46";

#line default
#line hidden
            
            #line 514 "administration__selfservice.aspx"
            @__ctrl.Font.Bold = true;

#line default
#line hidden
            
            #line 514 "administration__selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_ShowQuestions"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the first of four header cells as a th holding only a non-breaking space, so the
        /// column has a cell but no caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control44() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");

            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 520 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Second header cell, also only a non-breaking space, so the first two columns carry no
        /// caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control45() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");

            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 525 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the caption label for the question text column, from
        /// Admin_TixAndEvts_SelfService_QuestionText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel48() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 529 "administration__selfservice.aspx"
            this.Label48 = @__ctrl;

#line default
#line hidden
            
            #line 529 "administration__selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 529 "administration__selfservice.aspx"
            @__ctrl.ID = "Label48";

#line default
#line hidden
            
            #line 529 "administration__selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_QuestionText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the third header cell as a th that contains the question text caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control46() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");

            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 529 "administration__selfservice.aspx"
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel48();

            #line default
            #line hidden
            
            #line 529 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the caption label for the response input type column, from
        /// Admin_TixAndEvts_SelfService_ResponseInputType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel19() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 533 "administration__selfservice.aspx"
            this.Label19 = @__ctrl;

#line default
#line hidden
            
            #line 533 "administration__selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 533 "administration__selfservice.aspx"
            @__ctrl.ID = "Label19";

#line default
#line hidden
            
            #line 533 "administration__selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_ResponseInputType"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the fourth header cell as a th containing the response input type caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control47() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");

            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 533 "administration__selfservice.aspx"
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel19();

            #line default
            #line hidden
            
            #line 533 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Appends the four header cells to the row's Cells collection in column order: two blank
        /// cells, the question text caption, the response input type caption. Each Add appends, so
        /// swapping two calls swaps the columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control43(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line 520 "administration__selfservice.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control44();

#line default
#line hidden
            
            #line 520 "administration__selfservice.aspx"
            __ctrl.Add(__ctrl1);

#line default
#line hidden
            
            #line 525 "administration__selfservice.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control45();

#line default
#line hidden
            
            #line 525 "administration__selfservice.aspx"
            __ctrl.Add(__ctrl2);

#line default
#line hidden
            
            #line 529 "administration__selfservice.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control46();

#line default
#line hidden
            
            #line 529 "administration__selfservice.aspx"
            __ctrl.Add(__ctrl3);

#line default
#line hidden
            
            #line 533 "administration__selfservice.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control47();

#line default
#line hidden
            
            #line 533 "administration__selfservice.aspx"
            __ctrl.Add(__ctrl4);

#line default
#line hidden
        }

        /// <summary>
        /// Builds the header row of the checklist question table, kept in a page field with a fixed
        /// ID. It carries both SelfServiceChecklistHeader and hideSelfServiceChecklistHeader as
        /// classes, and its cells are added last through __BuildControl__control43.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlSelfServiceChecklistHeader() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 517 "administration__selfservice.aspx"
            this.SelfServiceChecklistHeader = @__ctrl;

#line default
#line hidden
            
            #line 517 "administration__selfservice.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line default
#line hidden
            
            #line 517 "administration__selfservice.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "SelfServiceChecklistHeader hideSelfServiceChecklistHeader");

            #line default
            #line hidden
            
            #line 517 "administration__selfservice.aspx"
            // The ID is set after the class attribute and before the cells are added.
            @__ctrl.ID = "SelfServiceChecklistHeader";

#line default
#line hidden
            
            #line 517 "administration__selfservice.aspx"
            // The row's own Cells collection is passed in, so the four cells become children of
            // this row.
            this.__BuildControl__control43(@__ctrl.Cells);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds a data cell whose text is the literal 1, the same number Button3 passes to
        /// removeSelfServiceChecklistRow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control49() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 543 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("1"));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the minus button for question row 1. OnClientClick runs
        /// removeSelfServiceChecklistRow(1) in the browser first; because the call is prefixed with
        /// return, a false result cancels the submit and any other result lets the button post
        /// back. No server Click handler is wired here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlButton3() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 547 "administration__selfservice.aspx"
            this.Button3 = @__ctrl;

#line default
#line hidden
            
            #line 547 "administration__selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 547 "administration__selfservice.aspx"
            @__ctrl.CssClass = "removeSelfServiceChecklistQuestionRow";

#line default
#line hidden
            
            #line 547 "administration__selfservice.aspx"
            @__ctrl.ID = "Button3";

#line default
#line hidden
            
            #line 547 "administration__selfservice.aspx"
            // The text is a minus sign padded with spaces on both sides.
            @__ctrl.Text = " - ";

#line default
#line hidden
            
            #line 548 "administration__selfservice.aspx"
            @__ctrl.OnClientClick = "return removeSelfServiceChecklistRow(1);";

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the data cell that holds Button3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control50() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 547 "administration__selfservice.aspx"
            System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControlButton3();

            #line default
            #line hidden
            
            #line 547 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the textbox for question 1, with the shared SelfServiceChecklistTextbox class and
        /// the same 1000-character browser limit as the description box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSelfServiceChecklistQuestion1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 550 "administration__selfservice.aspx"
            this.txtSelfServiceChecklistQuestion1 = @__ctrl;

#line default
#line hidden
            
            #line 550 "administration__selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
            
            #line 550 "administration__selfservice.aspx"
            @__ctrl.ID = "txtSelfServiceChecklistQuestion1";

#line default
#line hidden
            
            #line 551 "administration__selfservice.aspx"
            @__ctrl.CssClass = "SelfServiceChecklistTextbox";

#line default
#line hidden
            
            #line 550 "administration__selfservice.aspx"
            @__ctrl.MaxLength = 1000;

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the data cell that holds the question 1 textbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control51() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 550 "administration__selfservice.aspx"
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSelfServiceChecklistQuestion1();

            #line default
            #line hidden
            
            #line 550 "administration__selfservice.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the first response-type option, value none, text from AssetManagementDDLItemNone.
        /// A posted selection carries the Value (none, radio, textbox or checkbox) while Text is
        /// the localized label, so code that compares selections needs the values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control54() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 874 "administration__selfservice.aspx"
            @__ctrl.Value = "none";

#line default
#line hidden
            
            #line 875 "administration__selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Response-type option with value radio, labeled by the Admin_TixAndEvts_SelfService_YesNo
        /// entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control55() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 877 "administration__selfservice.aspx"
            @__ctrl.Value = "radio";

#line default
#line hidden
            
            #line 878 "administration__selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_YesNo"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Response-type option with value textbox, labeled by
        /// Admin_TixAndEvts_SelfService_Textbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control56() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 880 "administration__selfservice.aspx"
            @__ctrl.Value = "textbox";

#line default
#line hidden
            
            #line 881 "administration__selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Textbox"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Response-type option with value checkbox, labeled by
        /// Admin_TixAndEvts_SelfService_Checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control57() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 883 "administration__selfservice.aspx"
            @__ctrl.Value = "checkbox";

#line default
#line hidden
            
            #line 884 "administration__selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Checkbox"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Appends the four response-type options in the order none, radio, textbox, checkbox. None
        /// is marked Selected; if the owning list is a DropDownList, it reports index 0 as selected
        /// when nothing is, so the list starts on none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control53(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            
            #line 874 "administration__selfservice.aspx"
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control54();

#line default
#line hidden
            
            #line 874 "administration__selfservice.aspx"
            __ctrl.Add(__ctrl1);

#line default
#line hidden
            
            #line 877 "administration__selfservice.aspx"
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control55();

#line default
#line hidden
            
            #line 877 "administration__selfservice.aspx"
            __ctrl.Add(__ctrl2);

#line default
#line hidden
            
            #line 880 "administration__selfservice.aspx"
            System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control56();

#line default
#line hidden
            
            #line 880 "administration__selfservice.aspx"
            __ctrl.Add(__ctrl3);

#line default
#line hidden
            
            #line 883 "administration__selfservice.aspx"
            System.Web.UI.WebControls.ListItem __ctrl4 = this.__BuildControl__control57();

#line default
#line hidden
            
            #line 883 "administration__selfservice.aspx"
            __ctrl.Add(__ctrl4);

#line default
#line hidden
        }
    }
}
#pragma warning restore 1591
