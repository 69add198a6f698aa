/*
 * Builds the server controls of an asset editing form on the assetmgmt_aspx page, which derives
 * from AssetMgmt. Most builder methods create one control, store it in a page field of the same
 * name, apply the theme skin, set the ID and other properties, and return it. Container builders
 * call their child builders in order and add each result through IParserAccessor, with literal
 * markup in between, so the order of adds is the order of rendering. Update panel and tab contents
 * are passed as template delegates, so their children and fields exist only after the template is
 * instantiated. Event handlers, the data source, the modal popup and the calendar find their
 * partners by method name or by control ID string.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// assetmgmt_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class assetmgmt_aspx : global::AssetMgmt, System.Web.IHttpHandler {
        #pragma warning disable 219
        /// <summary>
        /// Fills the content template of the audit tab. It puts the update panel returned by
        /// __BuildControlupAssetAuditorMain between two whitespace literals, so that panel is the
        /// tab's only server control. It runs each time the template is instantiated into a
        /// container, not when the tab itself is built, so the panel it adds does not exist before
        /// the tab creates its content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control53(System.Web.UI.Control __ctrl) {
        // Typed as UpdatePanel, so the builder called below must keep returning that type or this
        // method no longer compiles.
        System.Web.UI.UpdatePanel __ctrl1;
            // AddParsedSubObject appends to the container's child collection, and children render
            // in the order they are added. The sequence below (literal, panel, literal) is
            // therefore the output order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

        // These whitespace-only literals keep the spacing of the page markup. Dropping them
        // changes only whitespace in the response, not how the page behaves.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            // The panel's own construction is left to its builder; this method only places the
            // result between the literals.
            __ctrl1 = this.__BuildControlupAssetAuditorMain();
        __parser.AddParsedSubObject(__ctrl1);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                            "));

        }

        /// <summary>
        /// Creates the audit tab panel. It stores the panel in tabAssetAuditor before configuring
        /// it, so the field is set even though the panel's content is created later, when its
        /// template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabPanel __BuildControltabAssetAuditor() {
            global::AjaxControlToolkit.TabPanel @__ctrl;

@__ctrl = new global::AjaxControlToolkit.TabPanel();

this.tabAssetAuditor = @__ctrl;
// The theme skin is applied before the explicit property assignments below. Any property set
// afterwards wins over the skin's value for that same property, so moving this call after them
// would let the skin override the ID-independent settings.
@__ctrl.ApplyStyleSheetSkin(this);
// Content is passed as a template delegate, not built here. __BuildControl__control53 runs only
// when the tab instantiates its template, so the update panel inside is absent until then.
@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control53));
@__ctrl.ID = "tabAssetAuditor";
// Header text is looked up in the SMResources global resource under the key AuditText for the
// request's UI culture, then turned into a string using the current culture.
@__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AuditText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        #pragma warning restore 219


        #pragma warning disable 219
        /// <summary>
        /// Creates the tab container for the tools area. Only the audit tab is added to it here, so
        /// this builder alone produces a container with a single tab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabContainer __BuildControltabTools() {
            global::AjaxControlToolkit.TabContainer @__ctrl;

@__ctrl = new global::AjaxControlToolkit.TabContainer();

// The field is set before any children are attached, so code elsewhere in the class can reach the
// container through tabTools rather than by searching with FindControl.
this.tabTools = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "tabTools";
// Children go in through the parser interface, the same path used for children written in markup.
// This is how the TabContainer receives the TabPanel as a parsed child and registers it as a tab.
System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            global::AjaxControlToolkit.TabPanel __ctrl1;
            // The tab is built at once, but its content is still deferred through its own
            // template.
            __ctrl1 = this.__BuildControltabAssetAuditor();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            return @__ctrl;
        }
        #pragma warning restore 219


        #pragma warning disable 219
        /// <summary>
        /// Builds the outer panel of the tools area, which holds tabTools. One call builds, in
        /// nested order, the panel, then the tab container, then the audit tab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpanelToolsTab() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
this.panelToolsTab = @__ctrl;
// Makes this page the panel's template control. URL resolution and resource lookups of the control
// go through its template control.
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "panelToolsTab";
// CssClass renders as the HTML class attribute. Stylesheet rules for panelToolsTab match on this
// exact string.
@__ctrl.CssClass = "panelToolsTab";
System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n                        "));

            global::AjaxControlToolkit.TabContainer __ctrl1;
            // The container is added between two whitespace literals, and the order of these three
            // adds is their render order inside the panel.
            __ctrl1 = this.__BuildControltabTools();
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));

            return @__ctrl;
        }
        #pragma warning restore 219


        #pragma warning disable 219
        /// <summary>
        /// Configures the modal popup for the add/edit asset panel. The extender links to other
        /// controls only by the ID strings set below. Those IDs are resolved at run time, so each
        /// one must match a control's ID exactly, or the popup cannot attach to its controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ModalPopupExtender __BuildControlModalPopupExtender_PanelAddEditAsset() {
            global::AjaxControlToolkit.ModalPopupExtender @__ctrl;

@__ctrl = new global::AjaxControlToolkit.ModalPopupExtender();

this.ModalPopupExtender_PanelAddEditAsset = @__ctrl;
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "ModalPopupExtender_PanelAddEditAsset";
// BehaviorID gives the client-side behavior a fixed name. Page script can find the popup by this
// name and show or hide it, whatever prefix a naming container adds to the control IDs.
@__ctrl.BehaviorID = "ModalPopupExtender_PanelAddEditAssetBehavior";
// The popup is re-centred whenever the browser window is resized.
@__ctrl.RepositionMode = global::AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
// This CSS class styles the overlay that covers the page behind the popup while it is open.
@__ctrl.BackgroundCssClass = "modalPopupBackground";
// The popup can be moved by dragging the element with this ID.
@__ctrl.PopupDragHandleControlID = "hrDragAddEditAsset";
// The target is the hidden button built by __BuildControlbtnHdn1. Clicking the target opens the
// popup. Because that button is not displayed, the popup is opened by script or by a server-side
// Show call rather than by a visible click.
@__ctrl.TargetControlID = "btnHdn1";
// Clicking the control with this ID closes the popup on the client.
@__ctrl.CancelControlID = "btnCloseAddEditPanel";
// The control with this ID is the content shown as the popup.
@__ctrl.PopupControlID = "PanelAddEditAsset";
            return @__ctrl;
        }
        #pragma warning restore 219


        #pragma warning disable 219
        /// <summary>
        /// Builds the trigger button for the add/edit popup. The button has to exist in the page so
        /// the extender has a target, while its inline style keeps it out of sight.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnHdn1() {
            global::System.Web.UI.WebControls.Button @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.Button();

this.btnHdn1 = @__ctrl;
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "btnHdn1";
// It is hidden with a style attribute rather than Visible = false. A server control with Visible =
// false is not rendered at all, which would leave the modal popup without its target element in
// the page.
@__ctrl.Attributes.Add("style", "display:none;");
            return @__ctrl;
        }
        #pragma warning restore 219


        #pragma warning disable 219
        /// <summary>
        /// Only the ID is set on this hidden field. Its value is posted with the form and reappears
        /// in Value on the next request, so it carries data across postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnAsset_ID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.HiddenField();

this.hdnAsset_ID = @__ctrl;
@__ctrl.ID = "hdnAsset_ID";
            return @__ctrl;
        }
        #pragma warning restore 219


        #pragma warning disable 219
        /// <summary>
        /// Follows the same pattern as hdnAsset_ID: a hidden field whose Value travels with each
        /// postback and is set only by code outside this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnManagedSystem_ID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.HiddenField();

this.hdnManagedSystem_ID = @__ctrl;
@__ctrl.ID = "hdnManagedSystem_ID";
            return @__ctrl;
        }
        #pragma warning restore 219


        #pragma warning disable 219
        /// <summary>
        /// Another ID-only hidden field. Its value round-trips with the form like the two above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnDeviceID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.HiddenField();

this.hdnDeviceID = @__ctrl;
@__ctrl.ID = "hdnDeviceID";
            return @__ctrl;
        }
        #pragma warning restore 219


        #pragma warning disable 219
        /// <summary>
        /// Bold caption for the site name, with text from the resource key SelfService_4_SiteName.
        /// In the header table it sits just before lblEditAssetTopSiteName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.Label();

this.Label1 = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "Label1";
@__ctrl.Font.Bold = true;
@__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "SelfService_4_SiteName"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        #pragma warning restore 219


        #pragma warning disable 219
        /// <summary>
        /// No Text is set here, so this label renders empty until code elsewhere assigns it. It
        /// shares the left header cell with Label1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEditAssetTopSiteName() {
            global::System.Web.UI.WebControls.Label @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.Label();

this.lblEditAssetTopSiteName = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "lblEditAssetTopSiteName";
            return @__ctrl;
        }
        #pragma warning restore 219


        #pragma warning disable 219
        /// <summary>
        /// Bold caption from the resource key DashboardAssetEventHeading. It is placed in the
        /// right-aligned header cell, ahead of the asset name label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.Label();

this.Label2 = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "Label2";
@__ctrl.Font.Bold = true;
@__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "DashboardAssetEventHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        #pragma warning restore 219


        #pragma warning disable 219
        /// <summary>
        /// An empty label for the asset name, filled by other code. It is the last control in the
        /// right-hand header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEditAssetTopAssetName() {
            global::System.Web.UI.WebControls.Label @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.Label();

this.lblEditAssetTopAssetName = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "lblEditAssetTopAssetName";
            return @__ctrl;
        }
        #pragma warning restore 219


        #pragma warning disable 219
        /// <summary>
        /// Builds the header strip of the edit form. The panel holds a one-row, two-cell HTML table
        /// written as literal text, with the four labels placed between the literal pieces. Those
        /// pieces open and close the table, row and cells. Adding or removing a label therefore
        /// means adjusting the surrounding literals so the tags stay balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpanelEditAssetTop() {
            global::System.Web.UI.WebControls.Panel @__ctrl;

@__ctrl = new global::System.Web.UI.WebControls.Panel();

this.panelEditAssetTop = @__ctrl;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "panelEditAssetTop";
System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

// Opens the full-width table, its row and the left cell. The matching closing tags come in the
// later literals.
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table style=\"width:100%\">\r\n                    <tr>\r\n                        <td>\r\n                            "));

            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblEditAssetTopSiteName();
            __parser.AddParsedSubObject(__ctrl2);

            // Closes the left cell and opens the right cell with right-aligned text.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td style=\"text-align:right\">\r\n                            "));

            global::System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControlLabel2();
            __parser.AddParsedSubObject(__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblEditAssetTopAssetName();
            __parser.AddParsedSubObject(__ctrl4);

            // Closes the right cell, the row and the table, balancing the tags opened by the first
            // literal.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));

            return @__ctrl;
        }
        #pragma warning restore 219

        #pragma warning disable 219
        /// <summary>
        /// Bold caption with text from the resource key SiteText. No ID and no field are set, so
        /// the control gets an automatic ID and cannot be found by a fixed name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control242() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #pragma warning restore 219
            
            #line 8 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.Font.Bold = true;
@__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "SiteText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Builds the site filter drop-down. When data binding runs, it binds to the data source
        /// control with the ID SqlDS_ddlSiteFilter. Each row shows its Name and posts its
        /// FK_Site_ID, so both column names must exist in that source's results.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlAssetSite() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();

            #pragma warning restore 219
            
            #line 26 "..\..\UserControls\assetmgmt.ascx"
this.ddlAssetSite = @__ctrl;
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 26 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "ddlAssetSite";
@__ctrl.DataSourceID = "SqlDS_ddlSiteFilter";
@__ctrl.DataTextField = "Name";
@__ctrl.DataValueField = "FK_Site_ID";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(181D, System.Web.UI.WebControls.UnitType.Pixel);
// AutoPostBack submits the form as soon as the selection changes. That postback is what raises
// SelectedIndexChanged on the server, with no separate submit needed.
@__ctrl.AutoPostBack = true;

            #line 32 "..\..\UserControls\assetmgmt.ascx"
// Because the drop-down sits inside UpdatePanel3, its postbacks run as asynchronous partial
// updates by default. The handler therefore runs during a partial-page request.
@__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAssetSite_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Content template of UpdatePanel3, placing ddlAssetSite between whitespace literals. It
        /// runs only when the panel instantiates its template, so the drop-down and its field exist
        /// only after that.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control243(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line 25 "..\..\UserControls\assetmgmt.ascx"
    global::System.Web.UI.WebControls.DropDownList ctrl1;

            #line default
            #line hidden
            #pragma warning disable 219
            // The called builder also sets the ddlAssetSite field and wires the change handler
            // before returning.
            ctrl1 = this.__BuildControlddlAssetSite();
            __parser.AddParsedSubObject(ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }
        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Builds UpdatePanel3, which wraps the site drop-down so that the drop-down's postbacks
        /// refresh only this region of the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel3() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();

            #pragma warning restore 219
            
            #line 23 "..\..\UserControls\assetmgmt.ascx"
this.UpdatePanel3 = @__ctrl;
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 23 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 23 "..\..\UserControls\assetmgmt.ascx"
// The template delegate defers building the drop-down until the panel creates its content
// container.
@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control243));
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ID = "UpdatePanel3";
// In Always mode this panel re-renders on every asynchronous postback on the page, not only on its
// own. The site list is therefore sent again after any partial update, including ones started in
// upAssetImage.
@__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Bold caption from the resource key AssetAuditorImageText for the image area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control244() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #pragma warning restore 219
            
            #line 36 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.Font.Bold = true;
@__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetAuditorImageText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// A hidden server button inside upAssetImage whose click runs
        /// btnUpdateImagePreview_OnClick. It is never shown, so the click comes from script.
        /// Because it is a child of a conditional update panel, its postback refreshes the image
        /// panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnUpdateImagePreview() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();

            #pragma warning restore 219
            
            #line 42 "..\..\UserControls\assetmgmt.ascx"
this.btnUpdateImagePreview = @__ctrl;
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 42 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "btnUpdateImagePreview";
// Hidden by style rather than Visible = false, so the button still renders and remains available
// for script to click.
@__ctrl.Attributes.Add("style", "display:none;");

            #line 44 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.Click += new System.EventHandler(this.btnUpdateImagePreview_OnClick);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Image shown inside lnkAssetImage at a fixed height of 45 pixels. With no width set, the
        /// browser scales the width to keep the aspect ratio. No ImageUrl is assigned here, so the
        /// image has no source until other code sets one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimgAssetImage() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();

            #pragma warning restore 219
            
            #line 47 "..\..\UserControls\assetmgmt.ascx"
this.imgAssetImage = @__ctrl;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "imgAssetImage";
@__ctrl.Height = new System.Web.UI.WebControls.Unit(45D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Link that wraps the asset image. Target _blank opens any navigation in a new window. The
        /// href attribute is set to a script that does nothing, so a plain click does not leave the
        /// page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControllnkAssetImage() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();

            #pragma warning restore 219
            
            #line 46 "..\..\UserControls\assetmgmt.ascx"
this.lnkAssetImage = @__ctrl;
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 46 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "lnkAssetImage";
@__ctrl.Target = "_blank";
@__ctrl.Attributes.Add("href", "javascript:void(0)");
            // The image is built here and added as the link's only child, so it renders inside the
            // anchor element.
            global::System.Web.UI.WebControls.Image ctrl2;
            ctrl2 = this.__BuildControlimgAssetImage();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(ctrl2);
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Hidden field placed next to the image. Only its ID is set here, and its value
        /// round-trips with the image panel's postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhiddenAssetImage() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();

            #pragma warning restore 219
            
            #line 50 "..\..\UserControls\assetmgmt.ascx"
this.hiddenAssetImage = @__ctrl;
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 50 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ID = "hiddenAssetImage";
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Remove button for the asset image, with class btn and text from the resource key
        /// BtnRemoveLabel. Clicking it posts back to btnRemoveAssetImage_OnClick. Because it sits
        /// inside the conditional upAssetImage panel, that postback re-renders the image area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemoveAssetImage() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();

            #pragma warning restore 219
            
            #line 52 "..\..\UserControls\assetmgmt.ascx"
this.btnRemoveAssetImage = @__ctrl;
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 52 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "btnRemoveAssetImage";
@__ctrl.CssClass = "btn";
@__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), System.Globalization.CultureInfo.CurrentCulture);

            #line 55 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.Click += new System.EventHandler(this.btnRemoveAssetImage_OnClick);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Hidden field inside the image panel. Only its ID is set, and its value posts back along
        /// with that panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnTempAssetImage() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();

            #pragma warning restore 219
            
            #line 56 "..\..\UserControls\assetmgmt.ascx"
this.hdnTempAssetImage = @__ctrl;
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 56 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ID = "hdnTempAssetImage";
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Hidden field with the ID stoppostback. Only its ID is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlstoppostback() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();

            #pragma warning restore 219
            
            #line 59 "..\..\UserControls\assetmgmt.ascx"
this.stoppostback = @__ctrl;
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 59 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ID = "stoppostback";
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Content template of upAssetImage. It adds, in this order: the hidden refresh button, the
        /// image link, hiddenAssetImage, the remove button, hdnTempAssetImage and stoppostback,
        /// with literal markup between them. Two of those literals come from the page's embedded
        /// resource rather than inline strings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control245(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line 41 "..\..\UserControls\assetmgmt.ascx"
    global::System.Web.UI.WebControls.Button ctrl3;

            #line default
            #line hidden
            #pragma warning disable 219
            ctrl3 = this.__BuildControlbtnUpdateImagePreview();
            __parser.AddParsedSubObject(ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line 45 "..\..\UserControls\assetmgmt.ascx"
     global::System.Web.UI.WebControls.HyperLink ctrl4;

            #line default
            #line hidden
            #pragma warning disable 219
            ctrl4 = this.__BuildControllnkAssetImage();
            __parser.AddParsedSubObject(ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                                            "));
            
            #line 49 "..\..\UserControls\assetmgmt.ascx"
     global::System.Web.UI.WebControls.HiddenField ctrl5;

            #line default
            #line hidden
            #pragma warning disable 219
            ctrl5 = this.__BuildControlhiddenAssetImage();
            __parser.AddParsedSubObject(ctrl5);
            // This literal is read from the page's embedded resource by start offset and length
            // (339 starting at 25801) instead of an inline string. The final true marks that block
            // as ASCII-only text.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(25801, 339, true));
            
            #line 51 "..\..\UserControls\assetmgmt.ascx"
     global::System.Web.UI.WebControls.Button ctrl6;

            #line default
            #line hidden
            #pragma warning disable 219
            ctrl6 = this.__BuildControlbtnRemoveAssetImage();
            __parser.AddParsedSubObject(ctrl6);
            // This block starts where the previous one ends (25801 + 339 = 26140), so the two
            // resource blocks are adjacent. This one is 501 long.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(26140, 501, true));
            
            #line 56 "..\..\UserControls\assetmgmt.ascx"
     global::System.Web.UI.WebControls.HiddenField ctrl7;

            #line default
            #line hidden
            #pragma warning disable 219
            ctrl7 = this.__BuildControlhdnTempAssetImage();
            __parser.AddParsedSubObject(ctrl7);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line 59 "..\..\UserControls\assetmgmt.ascx"
     global::System.Web.UI.WebControls.HiddenField ctrl8;

            #line default
            #line hidden
            #pragma warning disable 219
            ctrl8 = this.__BuildControlstoppostback();
            __parser.AddParsedSubObject(ctrl8);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Builds upAssetImage, the region that holds the asset image preview and the controls that
        /// change it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupAssetImage() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();

            #pragma warning restore 219
            
            #line 30 "..\..\UserControls\assetmgmt.ascx"
this.upAssetImage = @__ctrl;
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 30 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 30 "..\..\UserControls\assetmgmt.ascx"
// Children come from __BuildControl__control245, and only once the template is instantiated.
@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control245));
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ID = "upAssetImage";
// In Conditional mode the panel re-renders only for postbacks from its own children or triggers,
// or when Update is called on it. Other partial postbacks leave the image area as it is.
@__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Bold caption for the asset number box, with text from the resource key
        /// AssetManagementAssetNumber.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control246() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #pragma warning restore 219
            
            #line 69 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
// With AssociatedControlID set, the label renders as an HTML label element for txtAssetNumber, so
// clicking the caption focuses the box. The ID must match a control, or rendering throws.
@__ctrl.AssociatedControlID = "txtAssetNumber";
@__ctrl.Font.Bold = true;
@__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementAssetNumber"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Text box for the asset number: 175 pixels wide, class addEditFormField, and passed to
        /// the client function trimTxtInput when it loses focus.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetNumber() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #pragma warning restore 219
            
            #line 71 "..\..\UserControls\assetmgmt.ascx"
this.txtAssetNumber = @__ctrl;
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 71 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "txtAssetNumber";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.Attributes.Add("onblur", "trimTxtInput(this)");
// MaxLength becomes the browser's maxlength attribute and is not checked on the server. Server
// code cannot rely on posted text being 100 characters or fewer.
@__ctrl.MaxLength = 100;
@__ctrl.CssClass = "addEditFormField";
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Bold caption tied to txtAssetName, with text from the resource key
        /// AssetManagementAssetName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control247() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #pragma warning restore 219
            
            #line 76 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.AssociatedControlID = "txtAssetName";
@__ctrl.Font.Bold = true;
@__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementAssetName"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Asset name box with the same settings as the asset number box: 175 pixels, trimmed on
        /// blur, class addEditFormField, and a 100-character limit in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #pragma warning restore 219
            
            #line 78 "..\..\UserControls\assetmgmt.ascx"
this.txtAssetName = @__ctrl;
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 78 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "txtAssetName";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.Attributes.Add("onblur", "trimTxtInput(this)");
@__ctrl.MaxLength = 100;
@__ctrl.CssClass = "addEditFormField";
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Bold caption tied to txtAssetDescription, with text from the resource key
        /// AssetManagementDescription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control248() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #pragma warning restore 219
            
            #line 83 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.AssociatedControlID = "txtAssetDescription";
@__ctrl.Font.Bold = true;
@__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementDescription"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Description box with the same settings. No TextMode is set, so it renders as a
        /// single-line input, with 100 characters as its browser limit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetDescription() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #pragma warning restore 219
            
            #line 85 "..\..\UserControls\assetmgmt.ascx"
this.txtAssetDescription = @__ctrl;
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 85 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "txtAssetDescription";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.Attributes.Add("onblur", "trimTxtInput(this)");
@__ctrl.MaxLength = 100;
@__ctrl.CssClass = "addEditFormField";
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Bold caption tied to txtAssetInventoryNum, with text from the resource key
        /// AssetManagementInventoryNumberLbl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control249() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #pragma warning restore 219
            
            #line 90 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.AssociatedControlID = "txtAssetInventoryNum";
@__ctrl.Font.Bold = true;
@__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementInventoryNumberLbl"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Inventory number box, set up like the other plain text boxes: 175 pixels, trimmed on
        /// blur, 100-character browser limit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetInventoryNum() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #pragma warning restore 219
            
            #line 92 "..\..\UserControls\assetmgmt.ascx"
this.txtAssetInventoryNum = @__ctrl;
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 92 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "txtAssetInventoryNum";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.Attributes.Add("onblur", "trimTxtInput(this)");
@__ctrl.MaxLength = 100;
@__ctrl.CssClass = "addEditFormField";
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Caption for the installation date. Unlike the captions above, it has no
        /// AssociatedControlID, so it renders as a span rather than a label linked to the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control250() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #pragma warning restore 219
            
            #line 97 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.Font.Bold = true;
@__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementDateInstalledLbl"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Installation date box, 145 pixels wide instead of 175, with calImg0 placed after it.
        /// Each keystroke goes through filterInput, and returning false from that handler cancels
        /// the key. Focusing or clicking the box selects all its text, so typing replaces the whole
        /// value. No trimming or MaxLength is set on this box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetDateInstalled() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #pragma warning restore 219
            
            #line 99 "..\..\UserControls\assetmgmt.ascx"
this.txtAssetDateInstalled = @__ctrl;
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 99 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "txtAssetDateInstalled";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.Attributes.Add("onkeydown", "return filterInput(event);");
@__ctrl.Attributes.Add("onfocus", "this.select();");
@__ctrl.Attributes.Add("onclick", "this.select(); ");
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Calendar icon beside the installation date box. Its ID is the PopupButtonID of
        /// CalendarExtender0, so renaming it disconnects the calendar popup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlcalImg0() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();

            #pragma warning restore 219
            
            #line 103 "..\..\UserControls\assetmgmt.ascx"
this.calImg0 = @__ctrl;
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 103 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ImageUrl = "images/icons/cal_icon.gif";
@__ctrl.ID = "calImg0";
// Bottom vertical alignment keeps the icon level with the baseline of the neighbouring text box.
@__ctrl.Attributes.Add("style", "vertical-align:bottom");
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Attaches a popup calendar to txtAssetDateInstalled. Clicking calImg0 opens it, it
        /// appears at the bottom right, and the chosen date is written into the text box. Both IDs
        /// are resolved at run time and must match the controls' IDs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender0() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;

@__ctrl = new global::AjaxControlToolkit.CalendarExtender();

this.CalendarExtender0 = @__ctrl;
@__ctrl.TemplateControl = this;
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.Animated = true;
@__ctrl.ID = "CalendarExtender0";
@__ctrl.TargetControlID = "txtAssetDateInstalled";
@__ctrl.PopupButtonID = "calImg0";
@__ctrl.PopupPosition = global::AjaxControlToolkit.CalendarPosition.BottomRight;
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Bold caption tied to txtAssetSerialNum, with text from the resource key
        /// AssetManagementSerialNumberLbl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control251() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #pragma warning restore 219
            
            #line 105 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.AssociatedControlID = "txtAssetSerialNum";
@__ctrl.Font.Bold = true;
@__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementSerialNumberLbl"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Serial number box with the same plain text box settings: 175 pixels, trimmed on blur,
        /// class addEditFormField, 100-character browser limit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetSerialNum() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #pragma warning restore 219
            
            #line 107 "..\..\UserControls\assetmgmt.ascx"
this.txtAssetSerialNum = @__ctrl;
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 107 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "txtAssetSerialNum";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.Attributes.Add("onblur", "trimTxtInput(this)");
@__ctrl.MaxLength = 100;
@__ctrl.CssClass = "addEditFormField";
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Caption for the last-inventoried date. Like the installation date caption, it has no
        /// AssociatedControlID and renders as a span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control252() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #pragma warning restore 219
            
            #line 112 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.Font.Bold = true;
@__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementLastInventoriedDateLbl"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Last-inventoried date box, set up like the installation date box: 145 pixels, keystrokes
        /// filtered by filterInput, and all text selected on focus or click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetLastInventoried() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #pragma warning restore 219
            
            #line 114 "..\..\UserControls\assetmgmt.ascx"
this.txtAssetLastInventoried = @__ctrl;
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 114 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ID = "txtAssetLastInventoried";
@__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
@__ctrl.Attributes.Add("onkeydown", "return filterInput(event);");
@__ctrl.Attributes.Add("onfocus", "this.select();");
@__ctrl.Attributes.Add("onclick", "this.select();");
            return @__ctrl;
        }

        #pragma warning restore 219
        #pragma warning disable 219
        /// <summary>
        /// Calendar icon for the last-inventoried date, using the same image and alignment as
        /// calImg0 but with the ID calImg8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlcalImg8() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();

            #pragma warning restore 219
            
            #line 118 "..\..\UserControls\assetmgmt.ascx"
this.calImg8 = @__ctrl;
            
            #line default
            #line hidden
            #pragma warning disable 219
            
            #line 118 "..\..\UserControls\assetmgmt.ascx"
@__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #pragma warning disable 219
@__ctrl.ApplyStyleSheetSkin(this);
@__ctrl.ImageUrl = "images/icons/cal_icon.gif";
@__ctrl.ID = "calImg8";
@__ctrl.Attributes.Add("style", "vertical-align:bottom");
            return @__ctrl;
        }

        #pragma warning restore 219
    }
}

#pragma warning restore 1591
