/*
 * Builds the server control tree for a page that lists event log entries in a sortable, paged grid
 * and offers a draggable popup with details of a managed system. The page fills three placeholders
 * of a master page. The largest of these holds two conditional UpdatePanels (popup and results), a
 * SqlDataSource that calls a stored procedure with where and order-by text read from posted form
 * fields, and a back button. Each builder method creates one control, stores it in the inherited
 * field of the same name, sets its declared properties and wires its events to handlers in the
 * base class. Parent builders add their children in render order. A string resource and a file
 * dependency list are built once per type and shared through static fields, and
 * FrameworkInitialize must build the tree before it registers those dependencies and turns on
 * input validation.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Globalization;
    using AjaxControlToolkit;
    
    /// <summary>
    /// The class inherits its control fields and event handlers from eventlogdisplay, and only
    /// builds and wires the control tree. Every handler named in the builders below must exist
    /// there with a matching signature, or the page cannot be built. Implementing IHttpHandler lets
    /// the runtime hand requests straight to ProcessRequest.
    /// </summary>
    public class eventlogdisplay_aspx : eventlogdisplay, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once an instance has filled the two static fields below. Every later
        /// instance skips that work and reuses the shared values.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource read on first construction and handed to SetStringResourcePointer in
        /// FrameworkInitialize, so all instances of the page share one copy instead of reading it
        /// per request.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the four files this page depends on. It is built once and registered on
        /// every request in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public eventlogdisplay_aspx() {
            string[] dependencies;
            // The app-relative path fixes the page's own folder. Relative URLs on its controls,
            // such as "images/x.PNG" on the close button, are resolved against that folder.
            this.AppRelativeVirtualPath = "~/eventlogdisplay.aspx";
            if ((global::ASP.eventlogdisplay_aspx.@__initialized == false)) {
                global::ASP.eventlogdisplay_aspx.@__stringResource = this.ReadStringResource();
                // Four entries: the page markup, its code-behind, the master page and the master's
                // code-behind. A change to any of them makes the compiled page stale. The array
                // length has to match the number of slots filled below.
                dependencies = new string[4];
                dependencies[0] = "~/eventlogdisplay.aspx";
                dependencies[1] = "~/eventlogdisplay.aspx.cs";
                dependencies[2] = "~/SMTemplate.master";
                dependencies[3] = "~/SMTemplate.master.cs";
             global::ASP.eventlogdisplay_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set last, after both statics hold values. If either step throws, the
                // flag stays false and the next instance tries again instead of running with an
                // empty resource or dependency list.
                global::ASP.eventlogdisplay_aspx.@__initialized = true;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteral1() {
            System.Web.UI.WebControls.Literal @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
            #line 3 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.Literal1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 3 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "Literal1";
            
            #line default
            #line hidden
            
            #line 3 "H:\trunk\smweb\eventlogdisplay.aspx"
            // Looks up class "SMResources", key "EventLogDisplayPageTitle", for the current UI
            // culture. Convert.ToString turns a null result into an empty string, so a null value
            // renders as an empty title rather than failing.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventLogDisplayPageTitle"), CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControltitleContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "H:\trunk\smweb\eventlogdisplay.aspx"
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControlLiteral1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlheadContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" language=\"javascript\" src=\"scripts/default.js\"></script" +
                    ">\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.DragPanelExtender @__BuildControldragPanelExtender1() {
            AjaxControlToolkit.DragPanelExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.DragPanelExtender();
            
            #line 132 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.dragPanelExtender1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            // The theme skin is applied before any declared property is set, so values assigned
            // below win over skin values for the same property. The same order holds in every
            // builder that calls ApplyStyleSheetSkin.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 132 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "dragPanelExtender1";
            
            #line default
            #line hidden
            // Client-side behavior name. Script can look up the drag behavior as "DPEBehavior1"
            // without knowing the prefixed client IDs the controls get when rendered inside the
            // master page and update panel.
            @__ctrl.BehaviorID = "DPEBehavior1";
            
            #line 132 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.TargetControlID = "detailPopupPanel";
            
            #line default
            #line hidden
            
            #line 133 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.DragHandleID = "detailPopupTitleTd";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControldetailPopupTitleTd() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 135 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.detailPopupTitleTd = @__ctrl;
            
            #line default
            #line hidden
            
            #line 135 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "detailPopupTitleTd";
            
            #line default
            #line hidden
            
            #line 135 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Attributes["class"] = "dataTable";
            
            #line default
            #line hidden
            
            #line 135 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Attributes["style"] = "border:1px solid #ccc;padding:none;border-right:none;text-align:center;font-weight:b" +
                "old";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlcloseDetailPopupBtn() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line 141 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.closeDetailPopupBtn = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 141 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "closeDetailPopupBtn";
            
            #line default
            #line hidden
            
            #line 141 "H:\trunk\smweb\eventlogdisplay.aspx"
            // A plain relative path, unlike the "~/" URLs on the remote icons. It resolves against
            // this page's folder, so the image must sit in an images folder beside the page.
            @__ctrl.ImageUrl = "images/x.PNG";
            
            #line default
            #line hidden
            
            #line 141 "H:\trunk\smweb\eventlogdisplay.aspx"
            // Fixed at 16 by 16 pixels in both dimensions, so the button keeps this size in the
            // 40-pixel-wide cell whatever the image file's own dimensions are.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 141 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 141 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.closeDetailPopupBtn_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldetailPopupInnerDiv() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 146 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.detailPopupInnerDiv = @__ctrl;
            
            #line default
            #line hidden
            
            #line 146 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "detailPopupInnerDiv";
            
            #line default
            #line hidden
            
            #line 146 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Attributes["class"] = "PopInnerDiv";
            
            #line default
            #line hidden
            
            #line 146 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldetailPopupInnerDiv_SystemDetails() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 160 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.detailPopupInnerDiv_SystemDetails = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 160 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "detailPopupInnerDiv_SystemDetails";
            
            #line default
            #line hidden
            
            #line 160 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Attributes["class"] = "PopInnerDiv";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControldetailPopupInnerDiv_SystemDetails();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel @__BuildControl__control3() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            @__ctrl.ApplyStyleSheetSkin(this);
            // Wrapping the build method in a CompiledTemplateBuilder defers creating the tab's div
            // until the tab panel instantiates its content template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            
            #line 158 "H:\trunk\smweb\eventlogdisplay.aspx"
            // The header text comes from the "DashboardPopupTitleDetailedSystemInfo" resource. As
            // with every resource lookup here, a null value becomes an empty string.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPopupTitleDetailedSystemInfo"), CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldetailPopupInnerDiv_Hardware() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 173 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.detailPopupInnerDiv_Hardware = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 173 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "detailPopupInnerDiv_Hardware";
            
            #line default
            #line hidden
            
            #line 173 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Attributes["class"] = "PopInnerDiv";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControldetailPopupInnerDiv_Hardware();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel @__BuildControl__control5() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            
            #line 171 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HardwareText"), CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldetailPopupInnerDiv_Network() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 186 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.detailPopupInnerDiv_Network = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 186 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "detailPopupInnerDiv_Network";
            
            #line default
            #line hidden
            
            #line 186 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Attributes["class"] = "PopInnerDiv";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControldetailPopupInnerDiv_Network();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel @__BuildControl__control7() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            
            #line 184 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPopupTitleNetworkInfo"), CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldetailPopupInnerDiv_Storage() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 199 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.detailPopupInnerDiv_Storage = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 199 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "detailPopupInnerDiv_Storage";
            
            #line default
            #line hidden
            
            #line 199 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Attributes["class"] = "PopInnerDiv";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControldetailPopupInnerDiv_Storage();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel @__BuildControl__control9() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            
            #line 197 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPopupTitleStorageInfo"), CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldetailPopupInnerDiv_Apps() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 212 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.detailPopupInnerDiv_Apps = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 212 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "detailPopupInnerDiv_Apps";
            
            #line default
            #line hidden
            
            #line 212 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Attributes["class"] = "PopInnerDiv";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControldetailPopupInnerDiv_Apps();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel @__BuildControl__control11() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12));
            
            #line 210 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardPopupTitleAppInfo"), CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabContainer @__BuildControlSystemDetailsTabContainer() {
            AjaxControlToolkit.TabContainer @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabContainer();
            
            #line 153 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.SystemDetailsTabContainer = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 154 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "SystemDetailsTabContainer";
            
            #line default
            #line hidden
            
            #line 154 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            // Children are added in the order written, and that order is the tab order. Inserting
            // a tab in the middle shifts the index of every tab after it.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            AjaxControlToolkit.TabPanel @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            AjaxControlToolkit.TabPanel @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            AjaxControlToolkit.TabPanel @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            AjaxControlToolkit.TabPanel @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            AjaxControlToolkit.TabPanel @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control14() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Font.Bold = true;
            
            #line 223 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Features_RemoteConsole_Text"), CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlRemoteDesktopIcon() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line 225 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.RemoteDesktopIcon = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 225 "H:\trunk\smweb\eventlogdisplay.aspx"
            // The "~/" prefix makes the image URL relative to the application root, so it resolves
            // the same wherever the page sits.
            @__ctrl.ImageUrl = "~/images/site_mgr_remote_desktop_16_16.gif";
            
            #line default
            #line hidden
            
            #line 225 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "RemoteDesktopIcon";
            
            #line default
            #line hidden
            
            #line 225 "H:\trunk\smweb\eventlogdisplay.aspx"
            // "_blank" opens the link in a new browser window or tab and leaves the event log page
            // in place.
            @__ctrl.Target = "_blank";
            
            #line default
            #line hidden
            
            #line 225 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardRemoteDesktopTooltip"), CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlRemoteConsoleIcon() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line 227 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.RemoteConsoleIcon = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 227 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ImageUrl = "~/images/site_mgr_remote_console_16_16.gif";
            
            #line default
            #line hidden
            
            #line 227 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "RemoteConsoleIcon";
            
            #line default
            #line hidden
            
            #line 227 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Target = "_blank";
            
            #line default
            #line hidden
            
            #line 227 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ToolTip = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardRemoteConsoleTooltip"), CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblRemoteIconsDisabled() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 229 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.lblRemoteIconsDisabled = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 229 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "lblRemoteIconsDisabled";
            
            #line default
            #line hidden
            
            #line 229 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 229 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DisabledText"), CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControl__control13() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 221 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            
            #line default
            #line hidden
            
            #line 221 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(790D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 221 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Attributes["style"] = "padding: 2px; background-color:#EFEFEF";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The &nbsp; entities add a fixed gap between the caption and each icon that the
            // surrounding line breaks alone would not reliably give.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControlRemoteDesktopIcon();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl3;
            @__ctrl3 = this.@__BuildControlRemoteConsoleIcon();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblRemoteIconsDisabled();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControldetailPopupPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 137 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.detailPopupPanel = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 137 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "detailPopupPanel";
            
            #line default
            #line hidden
            
            #line 137 "H:\trunk\smweb\eventlogdisplay.aspx"
            // Relative positioning with automatic left and right margins centres the 800-pixel
            // panel horizontally. The z-index of 10 lifts it above neighbouring content.
            @__ctrl.Attributes["style"] = "visibility:hidden; position:relative; margin-left:auto; margin-right:auto; z-index:1" +
                "0; background-color:White; border:solid 1px black;";
            
            #line default
            #line hidden
            
            #line 137 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(800D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The table frame is emitted as literal HTML text. Only the title cell and the close
            // button inside the second cell are server controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table border=\"0\" cellpadding=\"3\" cellspacing=\"0\" width=\"100" +
                    "%\">\r\n                    <tr>\r\n                        "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControldetailPopupTitleTd();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <td width=\"40px\" class=\"dataTable\" style=\"border-to" +
                    "p:1px solid #ccc;border-right:1px solid #ccc;border-left:none; border-bottom:1px" +
                    " solid #ccc; padding:none;text-align:right\">\r\n                            "));
            System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlcloseDetailPopupBtn();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                " +
                    "</table>\r\n                \r\n                "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControldetailPopupInnerDiv();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            AjaxControlToolkit.TabContainer @__ctrl4;
            @__ctrl4 = this.@__BuildControlSystemDetailsTabContainer();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                "));
            System.Web.UI.WebControls.Panel @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            AjaxControlToolkit.DragPanelExtender @__ctrl1;
            @__ctrl1 = this.@__BuildControldragPanelExtender1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControldetailPopupPanel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControldetailPopupUpdatePanel() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 131 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.detailPopupUpdatePanel = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            // The contents are built through a template. All popup fields, such as
            // detailPopupPanel, closeDetailPopupBtn, the inner divs and the tab container, stay
            // null until the UpdatePanel instantiates this template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            
            #line 131 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "detailPopupUpdatePanel";
            
            #line default
            #line hidden
            
            #line 131 "H:\trunk\smweb\eventlogdisplay.aspx"
            // Conditional mode is what keeps the popup and the results independent. Switching to
            // Always would re-render this panel on every asynchronous postback from the page.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 303 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.CssClass = "selectedTicketRow";
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 307 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.CssClass = "evenEventTable";
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 309 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.CssClass = "oddEventTable";
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 314 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control20() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line 315 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.DataField = "Event Time";
            
            #line default
            #line hidden
            
            #line 315 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.SortExpression = "Event Time";
            
            #line default
            #line hidden
            this.@__BuildControl__control21(@__ctrl.ItemStyle);
            
            #line 315 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventLogDisplayEventTimeHeader"), CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 319 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control22() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line 320 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.DataField = "Event Category";
            
            #line default
            #line hidden
            
            #line 320 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.SortExpression = "Event Category";
            
            #line default
            #line hidden
            this.@__BuildControl__control23(@__ctrl.ItemStyle);
            
            #line 320 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventTypeText"), CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control25(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 324 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control24() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line 325 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.DataField = "Site Name";
            
            #line default
            #line hidden
            
            #line 325 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.SortExpression = "Site Name";
            
            #line default
            #line hidden
            this.@__BuildControl__control25(@__ctrl.ItemStyle);
            
            #line 325 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SiteNameText"), CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control27(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 329 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ButtonField @__BuildControl__control26() {
            System.Web.UI.WebControls.ButtonField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ButtonField();
            
            #line 330 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.DataTextField = "IP Address";
            
            #line default
            #line hidden
            
            #line 330 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.SortExpression = "IP Address";
            
            #line default
            #line hidden
            
            #line 330 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.CommandName = "ShowSystemDetails";
            
            #line default
            #line hidden
            this.@__BuildControl__control27(@__ctrl.ItemStyle);
            
            #line 330 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "IPAddressText"), CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control29(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 334 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ButtonField @__BuildControl__control28() {
            System.Web.UI.WebControls.ButtonField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ButtonField();
            
            #line 335 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.DataTextField = "Managed System Name";
            
            #line default
            #line hidden
            
            #line 335 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.SortExpression = "Managed System Name";
            
            #line default
            #line hidden
            
            #line 335 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.CommandName = "ShowSystemDetails";
            
            #line default
            #line hidden
            this.@__BuildControl__control29(@__ctrl.ItemStyle);
            
            #line 335 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventLogDisplayManagedSystemNameHeader"), CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control31(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 339 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control30() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line 340 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.DataField = "Description";
            
            #line default
            #line hidden
            
            #line 340 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.SortExpression = "Description";
            
            #line default
            #line hidden
            this.@__BuildControl__control31(@__ctrl.ItemStyle);
            
            #line 340 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DescriptionText"), CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ButtonField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ButtonField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl6);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlEventLogResultsGrid() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            
            #line 301 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.EventLogResultsGrid = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 302 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "EventLogResultsGrid";
            
            #line default
            #line hidden
            
            #line 302 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.AllowSorting = true;
            
            #line default
            #line hidden
            
            #line 302 "H:\trunk\smweb\eventlogdisplay.aspx"
            // With automatic column generation off, only the six declared columns appear, even
            // when the result set has more fields, such as ManagedSystem_ID.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 305 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.AllowPaging = true;
            
            #line default
            #line hidden
            
            #line 305 "H:\trunk\smweb\eventlogdisplay.aspx"
            // Twenty rows per page. For example, 45 rows give 3 pages, and the last page holds
            // rows 41 to 45.
            @__ctrl.PageSize = 20;
            
            #line default
            #line hidden
            
            #line 308 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.CssClass = "eventTable";
            
            #line default
            #line hidden
            
            #line 310 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 312 "H:\trunk\smweb\eventlogdisplay.aspx"
            // ManagedSystem_ID is stored per row as a data key, so handlers can read the ID of a
            // clicked row even though no column shows it. Every bound row must carry that field,
            // or binding throws.
            @__ctrl.DataKeyNames = new string[] {
                    "ManagedSystem_ID"};
            
            #line default
            #line hidden
            // These helpers receive the grid's existing style objects and the column collection,
            // and change them in place rather than creating new ones.
            this.@__BuildControl__control16(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control17(@__ctrl.RowStyle);
            this.@__BuildControl__control18(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control19(@__ctrl.Columns);
            
            #line 343 "H:\trunk\smweb\eventlogdisplay.aspx"
            // Shown in place of the table when the bound data has zero rows. Its text comes from
            // the "TicketingNoData" resource.
            @__ctrl.EmptyDataText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingNoData"), CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 302 "H:\trunk\smweb\eventlogdisplay.aspx"
            // All five handlers below live in the inherited class. Renaming one there needs the
            // matching change here.
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.EventLogResultsGrid_PageIndexChanging);
            
            #line default
            #line hidden
            
            #line 302 "H:\trunk\smweb\eventlogdisplay.aspx"
            // setupTable runs on the grid's PreRender, after postback event handlers have run and
            // before rendering, so it sees the grid as it will be drawn for this request.
            @__ctrl.PreRender += new System.EventHandler(this.setupTable);
            
            #line default
            #line hidden
            
            #line 302 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Sorting += new System.Web.UI.WebControls.GridViewSortEventHandler(this.EventLogResultsGrid_OnSorting);
            
            #line default
            #line hidden
            
            #line 302 "H:\trunk\smweb\eventlogdisplay.aspx"
            // RowCreated fires for every row, including header, footer and pager rows, and also
            // when rows are rebuilt from view state on a postback. RowDataBound fires only while
            // rows are being bound to data.
            @__ctrl.RowCreated += new System.Web.UI.WebControls.GridViewRowEventHandler(this.EventLogResultsGrid_RowCreated);
            
            #line default
            #line hidden
            
            #line 302 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.EventLogResultsGrid_RowDataBound);
            
            #line default
            #line hidden
            
            #line 302 "H:\trunk\smweb\eventlogdisplay.aspx"
            // Both ButtonField columns send their "ShowSystemDetails" command through this event.
            // Paging and sorting clicks also raise RowCommand, before their own events, so the
            // handler sees those command names too.
            @__ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.EventLogResultsGrid_RowCommand);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnWhere() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 350 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.hdnWhere = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 350 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Value = "";
            
            #line default
            #line hidden
            
            #line 350 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "hdnWhere";
            
            #line default
            #line hidden
            
            #line 350 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.EnableViewState = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnOrderBy() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 351 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.hdnOrderBy = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 351 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Value = "";
            
            #line default
            #line hidden
            
            #line 351 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "hdnOrderBy";
            
            #line default
            #line hidden
            
            #line 351 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.EnableViewState = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnSortExpr() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 352 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.hdnSortExpr = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 352 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Value = "";
            
            #line default
            #line hidden
            
            #line 352 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "hdnSortExpr";
            
            #line default
            #line hidden
            
            #line 352 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.EnableViewState = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnSortDir() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 353 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.hdnSortDir = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 353 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Value = "";
            
            #line default
            #line hidden
            
            #line 353 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "hdnSortDir";
            
            #line default
            #line hidden
            
            #line 353 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.EnableViewState = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.GridView @__ctrl1;
            @__ctrl1 = this.@__BuildControlEventLogResultsGrid();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.@__BuildControlhdnWhere();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.HiddenField @__ctrl3;
            @__ctrl3 = this.@__BuildControlhdnOrderBy();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.HiddenField @__ctrl4;
            @__ctrl4 = this.@__BuildControlhdnSortExpr();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.HiddenField @__ctrl5;
            @__ctrl5 = this.@__BuildControlhdnSortDir();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlupdateResultsPanel() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 300 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.updateResultsPanel = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15));
            
            #line 300 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "updateResultsPanel";
            
            #line default
            #line hidden
            
            #line 300 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FormParameter @__BuildControl__control33() {
            System.Web.UI.WebControls.FormParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FormParameter();
            
            #line 381 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.DefaultValue = "";
            
            #line default
            #line hidden
            
            #line 381 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.FormField = "hdnWhere";
            
            #line default
            #line hidden
            
            #line 381 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Name = "SQLWhere";
            
            #line default
            #line hidden
            
            #line 381 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Type = System.TypeCode.Object;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FormParameter @__BuildControl__control34() {
            System.Web.UI.WebControls.FormParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FormParameter();
            
            #line 382 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.FormField = "hdnOrderBy";
            
            #line default
            #line hidden
            
            #line 382 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Name = "SQLOrderBy";
            
            #line default
            #line hidden
            
            #line 382 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Type = System.TypeCode.Object;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.FormParameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.FormParameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlFetchEventLogResults() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line 377 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.FetchEventLogResults = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 377 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "FetchEventLogResults";
            
            #line default
            #line hidden
            
            #line 377 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.SelectCommand = "usp_FetchEventLogResults";
            
            #line default
            #line hidden
            
            #line 377 "H:\trunk\smweb\eventlogdisplay.aspx"
            // StoredProcedure makes SelectCommand the procedure name rather than SQL text, and the
            // select parameters are sent as named procedure arguments.
            @__ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            
            #line default
            #line hidden
            this.@__BuildControl__control32(@__ctrl.SelectParameters);
            
            #line 379 "H:\trunk\smweb\eventlogdisplay.aspx"
            // The connection string named "syamdbConnectionString" is read from the application's
            // connectionStrings configuration each time this control is built, which is once per
            // request.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 384 "H:\trunk\smweb\eventlogdisplay.aspx"
            this.Button1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 384 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.ID = "Button1";
            
            #line default
            #line hidden
            
            #line 384 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.CssClass = "btn";
            
            #line default
            #line hidden
            
            #line 384 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.OnClientClick = "javascript:history.go(-1);return false;";
            
            #line default
            #line hidden
            
            #line 384 "H:\trunk\smweb\eventlogdisplay.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventLogReturnBtnLabel"), CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlcontainerContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControldetailPopupUpdatePanel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.@__BuildControlupdateResultsPanel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    "));
            System.Web.UI.WebControls.SqlDataSource @__ctrl3;
            @__ctrl3 = this.@__BuildControlFetchEventLogResults();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    "));
            System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    <br />\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.eventlogdisplay_aspx @__ctrl) {
            
            #line 1 "H:\trunk\smweb\eventlogdisplay.aspx"
            // Page view state carries a message authentication code, so a posted __VIEWSTATE that
            // was altered on the client is rejected on postback.
            @__ctrl.EnableViewStateMac = true;
            
            #line default
            #line hidden
            
            #line default
            #line hidden
            
            #line 1 "H:\trunk\smweb\eventlogdisplay.aspx"
            // The master page is assigned during framework initialisation. Server code may still
            // replace it in PreInit, but not later in the life cycle.
            @__ctrl.MasterPageFile = "~/SMTemplate.master";
            
            #line default
            #line hidden
            // InitializeCulture runs here, before any template is instantiated. Culture and
            // UICulture set in it therefore already apply when the resource lookups inside the
            // templates run.
            this.InitializeCulture();
            // Each template is wrapped in a CompiledTemplateBuilder, so none of its controls exist
            // until the master page places it. The registration order does not set the render
            // order, which the master page's placeholders decide.
            this.AddContentTemplate("title", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControltitleContent)));
            this.AddContentTemplate("headscript", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlheadContent)));
            this.AddContentTemplate("container", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcontainerContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // With a master page, only whitespace literals may sit beside the content templates at
            // page level. Any other markup here would raise an error at run time.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.eventlogdisplay_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);

            #line default
            #line hidden
            this.AddWrappedFileDependencies(global::ASP.eventlogdisplay_aspx.@__fileDependencies);
            // ValidateInput marks the form, query string and cookies for validation. Reading a
            // value that looks like markup, including the posted hidden fields, then throws
            // HttpRequestValidationException.
            this.Request.ValidateInput();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1288774751;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
