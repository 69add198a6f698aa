/*
 * Builds the control tree and the rendering for the default page, which runs on a master page and
 * fills its "headscript", "title" and "container" regions with templates. FrameworkInitialize
 * registers the page's string resource, and then __BuildControlTree sets page options and
 * registers the three templates. The container template adds a popup update panel, a tab container
 * and four hidden fields, and hands rendering to __Rendercontainer. The tab container holds a tab
 * with no ID, whose deferred template adds panels, data sources and update panels, followed by the
 * compliance tab. __Rendercontainer writes the children by index and emits client script that uses
 * the controls' client IDs to read hidden field values and to save or restore the dashboard size
 * in cookies.
 */
namespace ASP {
    #line 4 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
    using System;
    
    #line default
    #line hidden
    
    #line 5 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
    
    #line default
    #line hidden
    
    #line 6 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
    
    #line default
    #line hidden
    
    #line 7 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
    
    #line default
    #line hidden
    
    #line 8 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
    using System.Data.SqlClient;
    
    #line default
    #line hidden
    
    #line 9 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
    
    #line default
    #line hidden
    
    #line 10 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 11 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 12 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 13 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 14 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 16 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 17 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
    
    #line default
    #line hidden
    
    #line 18 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
    using System.Globalization;
    
    #line default
    #line hidden
    
    
    public partial class default_aspx : global::_Default, System.Web.IHttpHandler {
        
        /// <summary>
        /// Fills the content template of the tab with no ID. It runs when that tab instantiates its
        /// ContentTemplate, not when the tab object is created. Each builder's result is appended
        /// in sequence, with literals between them, so the order of calls here is the order of the
        /// children and of their output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.Control @__ctrl) {
            // Children go in through IParserAccessor, so each one lands in the template
            // container's Controls collection just as parsed markup would.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 56 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // The literals in this method hold only line breaks, spaces and a few <br /> tags, so
            // they shape the HTML layout and carry no logic.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            
            #line default
            
            #line 58 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // The resize extender is the first control child, ahead of dashboardPanel. All of its
            // settings are applied inside its own builder.
            AjaxControlToolkit.ResizableControlExtender @__ctrl1 = this.__BuildControlResizableControlExtender1();
            
            #line default
            #line hidden
            
            #line 58 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            
            #line 58 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            
            #line 59 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // The script written by __Rendercontainer reads dashboardPanel.ClientID. The panel
            // added here is therefore the element whose style width and height that script saves
            // to cookies and later restores.
            System.Web.UI.WebControls.Panel @__ctrl2 = this.__BuildControldashboardPanel();
            
            #line default
            #line hidden
            
            #line 59 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            
            #line 59 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            "));
            
            #line default
            
            #line 310 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // Data sources are controls too and join the same Controls collection. They produce no
            // visible markup of their own.
            System.Web.UI.WebControls.SqlDataSource @__ctrl3 = this.__BuildControldashboardDataSource();
            
            #line default
            #line hidden
            
            #line 310 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            
            #line 310 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            "));
            
            #line default
            
            #line 318 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // Each update panel marks a region that can refresh in a partial postback. Its content
            // and triggers are set entirely inside its own builder.
            System.Web.UI.UpdatePanel @__ctrl4 = this.__BuildControlUpdatePanel2();
            
            #line default
            #line hidden
            
            #line 318 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            
            #line 318 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            <br /><br />\r\n            \r\n            "));
            
            #line default
            
            #line 332 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // The summary update panel follows the literal with two <br /> tags, and its data
            // source follows it.
            System.Web.UI.UpdatePanel @__ctrl5 = this.__BuildControlsummaryUpdatePanel();
            
            #line default
            #line hidden
            
            #line 332 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            
            #line 332 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            "));
            
            #line default
            
            #line 442 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            System.Web.UI.WebControls.SqlDataSource @__ctrl6 = this.__BuildControlsummaryDataSource();
            
            #line default
            #line hidden
            
            #line 442 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            
            #line 442 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            "));
            
            #line default
            
            #line 450 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // The event summary panel and its data source repeat the same panel-then-source
            // pattern.
            System.Web.UI.UpdatePanel @__ctrl7 = this.__BuildControleventSummaryUpdatePanel();
            
            #line default
            #line hidden
            
            #line 450 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            
            #line 450 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            "));
            
            #line default
            
            #line 518 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            System.Web.UI.WebControls.SqlDataSource @__ctrl8 = this.__BuildControleventSummaryDataSource();
            
            #line default
            #line hidden
            
            #line 518 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            
            #line 518 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            "));
            
            #line default
            
            #line 525 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // The hidden-values update panel comes before the transactions section. The literal
            // after it holds one <br />.
            System.Web.UI.UpdatePanel @__ctrl9 = this.__BuildControlhiddenValuesUpdatePanel();
            
            #line default
            #line hidden
            
            #line 525 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            
            #line 525 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            <br />\r\n    \r\n            "));
            
            #line default
            
            #line 528 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // The transactions panel and its data source close the template. Only a whitespace
            // literal follows them.
            System.Web.UI.WebControls.Panel @__ctrl10 = this.__BuildControltransactionsPanel();
            
            #line default
            #line hidden
            
            #line 528 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            
            #line 528 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            "));
            
            #line default
            
            #line 637 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            System.Web.UI.WebControls.SqlDataSource @__ctrl11 = this.__BuildControltransactionDataSource();
            
            #line default
            #line hidden
            
            #line 637 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            
            #line 657 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the first tab. It has no ID and no field points to it, so code can reach it only
        /// through TabContainerMain's children. ApplyStyleSheetSkin runs before any other property
        /// is set, so the values set afterwards override the style sheet theme's skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel @__BuildControl__control15() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            #line 55 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 55 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // Content is stored as a template builder rather than built now.
            // __BuildControl__control16 runs only when the TabPanel instantiates ContentTemplate.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the compliance tab and stores it in tpCompliance before its ID is set. Page code
        /// therefore holds the same instance that goes into TabContainerMain. No content template
        /// is assigned, so this tab carries only its header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel @__BuildControltpCompliance() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            
            #line 46 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            this.tpCompliance = @__ctrl;
            
            #line default
            #line hidden
            #line 46 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 46 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "tpCompliance";
            
            #line default
            #line hidden
            #line 47 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // Looks up the header text under the "DashboardTab_Compliance" key of the SMResources
            // global resource, using the request's UI culture. Convert.ToString turns a null
            // result into an empty string rather than throwing, so a missing entry gives a blank
            // header.
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("SMResources", "DashboardTab_Compliance"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab container. The field is assigned first, so the rest of the page refers to
        /// this very instance. TemplateControl is set to the page so that lookups made by the
        /// container resolve against this page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabContainer @__BuildControlTabContainerMain() {
            AjaxControlToolkit.TabContainer @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabContainer();
            
            #line 54 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            this.TabContainerMain = @__ctrl;
            
            #line default
            #line hidden
            #line 55 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 54 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 54 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "TabContainerMain";
            
            #line default
            #line hidden
            // Children go in as whitespace, the tab with no ID, whitespace, tpCompliance and
            // whitespace. The two TabPanel children sit at positions 1 and 3, and because of that
            // order the tab with no ID comes before tpCompliance.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 54 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            
            #line 55 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            AjaxControlToolkit.TabPanel @__ctrl2 = this.@__BuildControl__control15();
            
            #line default
            #line hidden
            
            #line 55 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            
            #line 55 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            
            #line 45 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            AjaxControlToolkit.TabPanel @__ctrl3 = this.@__BuildControltpCompliance();
            
            #line default
            #line hidden
            
            #line 45 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            
            #line 49 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field that carries the popup position between client and server. Its
        /// initial Value "0" is the marker the render script tests. While the value equals "0" no
        /// position is applied. Any other value is split on ';' and used to place the drag panel.
        /// Changing this default would make the script try to parse it as a position.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlpopupPosition() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 667 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            this.popupPosition = @__ctrl;
            
            #line default
            #line hidden
            #line 667 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 667 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__ctrl.ID = "popupPosition";
            
            #line default
            #line hidden
            #line 667 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__ctrl.Value = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the dashboard width. It gets no initial Value, so it posts back an
        /// empty string until something sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControldashboardWidth() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 668 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            this.dashboardWidth = @__ctrl;
            
            #line default
            #line hidden
            #line 668 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 668 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__ctrl.ID = "dashboardWidth";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the dashboard height. Like dashboardWidth, it starts empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControldashboardHeight() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 669 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            this.dashboardHeight = @__ctrl;
            
            #line default
            #line hidden
            #line 669 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 669 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__ctrl.ID = "dashboardHeight";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the current user. No value is set when it is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlcurrentUser() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 670 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            this.currentUser = @__ctrl;
            
            #line default
            #line hidden
            #line 670 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 670 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__ctrl.ID = "currentUser";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the master page's "container" region. It adds exactly six controls and no
        /// literals, so their positions 0 to 5 in Controls are the ones __Rendercontainer renders
        /// by index. Adding, removing or reordering a child, even a literal, would make the render
        /// method write the wrong control or throw an index error.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcontainer(System.Web.UI.Control @__ctrl) {
            #line 19 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // detailPopupUpdatePanel is built first and becomes child 0.
            System.Web.UI.UpdatePanel @__ctrl1 = this.__BuildControldetailPopupUpdatePanel();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 19 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            
            #line 54 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // TabContainerMain becomes child 1. Building it also builds both tab panels, but the
            // dashboard tab's content waits until that tab instantiates its template.
            AjaxControlToolkit.TabContainer @__ctrl2 = this.__BuildControlTabContainerMain();
            
            #line default
            #line hidden
            
            #line 54 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            
            #line 667 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // The four hidden fields follow as children 2 to 5, in the same order that
            // __Rendercontainer renders them.
            System.Web.UI.WebControls.HiddenField @__ctrl3 = this.__BuildControlpopupPosition();
            
            #line default
            #line hidden
            
            #line 667 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            
            #line 668 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            System.Web.UI.WebControls.HiddenField @__ctrl4 = this.__BuildControldashboardWidth();
            
            #line default
            #line hidden
            
            #line 668 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            
            #line 669 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            System.Web.UI.WebControls.HiddenField @__ctrl5 = this.__BuildControldashboardHeight();
            
            #line default
            #line hidden
            
            #line 669 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            
            #line 670 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            System.Web.UI.WebControls.HiddenField @__ctrl6 = this.__BuildControlcurrentUser();
            
            #line default
            #line hidden
            
            #line 670 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            
            #line 19 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // Replaces the container's default child rendering with __Rendercontainer. That method
            // writes the surrounding markup and script itself and calls RenderControl on each
            // child in turn.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Rendercontainer));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Renders the container region. It writes whitespace and a &lt;br /&gt; around the six
        /// children by index, then client script. The script text comes partly from inline strings
        /// and partly from the page's UTF-8 string resource. Control client IDs are written between
        /// the pieces so the script can find elements whose IDs ASP.NET has prefixed. It reads the
        /// fields popupPosition, dragPanelExtender1 and dashboardPanel, so these must already refer
        /// to built controls at render time.
        /// </summary>
        private void @__Rendercontainer(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n    ");


            #line 45 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // Child 0 is detailPopupUpdatePanel.
            parameterContainer.Controls[0].RenderControl(@__w);

            #line default
            #line hidden

            @__w.Write("\r\n\r\n    \r\n    \r\n    <br />\r\n    \r\n    ");


            #line 54 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // Child 1 is TabContainerMain, which renders both tabs.
            parameterContainer.Controls[1].RenderControl(@__w);

            #line default
            #line hidden

            @__w.Write("\r\n    \r\n    ");


            #line 667 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // Children 2 to 5 are popupPosition, dashboardWidth, dashboardHeight and currentUser,
            // each rendered as a hidden input.
            parameterContainer.Controls[2].RenderControl(@__w);

            #line default
            #line hidden

            @__w.Write("\r\n    ");


            #line 668 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            parameterContainer.Controls[3].RenderControl(@__w);

            #line default
            #line hidden

            @__w.Write("\r\n    ");


            #line 669 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            parameterContainer.Controls[4].RenderControl(@__w);

            #line default
            #line hidden

            @__w.Write("\r\n    ");


            #line 670 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            parameterContainer.Controls[5].RenderControl(@__w);

            #line default
            #line hidden
            // Writes a block of script stored in the string resource. The numbers are an offset
            // and a length into the resource registered by SetStringResourcePointer in
            // FrameworkInitialize, and true marks the block as ASCII only. The offsets must match
            // that resource exactly.
            this.WriteUTF8ResourceString(@__w, 5607, 342, true);



            #line 678 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // The popupPosition client ID is written inside a quoted string argument, and the next
            // literal closes it with "); before the script tests elem.value.
            __w.Write(popupPosition.ClientID);

            #line default
            #line hidden

            // When the stored value is not "0", it is split on ';'. For example, "120;80" gives
            // the array ["120", "80"], and those parts set the panel position through $find. That
            // call is wrapped in a try block.
            @__w.Write("\");\r\n            if (elem.value != \"0\") {\r\n                var temp = new Array();\r\n                temp = elem.value.split(\';\');\r\n                // set the position of the panel manually with the retrieve value\r\n                try { $find(\'");


            #line 683 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // BehaviorID is written here rather than ClientID because $find looks up registered
            // client components, and an extender's behaviour is registered under its BehaviorID.
            __w.Write(dragPanelExtender1.BehaviorID);

            #line default
            #line hidden
            // Another resource block continues the script between the popup-position code and the
            // next use of popupPosition.
            this.WriteUTF8ResourceString(@__w, 5949, 301, true);



            #line 695 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // The popupPosition client ID is written a second time, so this later part of the
            // script can locate the same hidden input.
            __w.Write(popupPosition.ClientID);

            #line default
            #line hidden
            // The largest resource block writes the script up to the point where the dashboard
            // panel's size is handled.
            this.WriteUTF8ResourceString(@__w, 6250, 1115, true);



            #line 712 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // From here the script works with dashboardPanel. One branch saves the panel's style
            // width and height into cookies. The other branch, taken when the stored values are
            // read back, applies them to the panel.
            __w.Write(dashboardPanel.ClientID);

            #line default
            #line hidden

            // Cookie names join a fixed prefix with the client-side userName variable, so each
            // user name keeps its own stored dashboard size.
            @__w.Write("\').style.width, 9999);\r\n                    setCookie(\'siteMgrDashboardHeight:\' + userName, document.getElementById(\'");


            #line 720 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            __w.Write(dashboardPanel.ClientID);

            #line default
            #line hidden

            // In the else branch the script sets sizeCookiesRead to true, then assigns the width
            // and height variables to the panel's style.
            @__w.Write("\').style.height, 9999);\r\n                }\r\n                else {\r\n                    // re" +
                    "ad cookie values\r\n                    sizeCookiesRead = true;\r\n                    docu" +
                    "ment.getElementById(\'");


            #line 727 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            __w.Write(dashboardPanel.ClientID);

            #line default
            #line hidden

            @__w.Write("\').style.width = width;\r\n                    document.getElementById(\'");


            #line 728 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            __w.Write(dashboardPanel.ClientID);

            #line default
            #line hidden

            @__w.Write("\').style.height = height;\r\n\r\n                    width = document.getElementById(\'");


            #line 733 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // After the size is applied, the script reads style.width back and keeps the text
            // before "px". For example, "640px" becomes "640". Height is handled the same way just
            // below.
            __w.Write(dashboardPanel.ClientID);

            #line default
            #line hidden

            @__w.Write("\').style.width;\r\n                    width = width.substring(0, width.indexOf(\"px\"))" +
                    ";\r\n\r\n                    height = document.getElementById(\'");


            #line 739 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            __w.Write(dashboardPanel.ClientID);

            #line default
            #line hidden
            // The last resource block finishes the script and closes the container's markup.
            this.WriteUTF8ResourceString(@__w, 7365, 542, true);
        }
        
        /// <summary>
        /// Configures the page and registers its content templates. Event validation is turned off,
        /// the master page file is set, and InitializeCulture runs before any template is
        /// registered. Templates instantiated later, such as the one that reads the compliance
        /// header resource, therefore see the culture it sets. Each AddContentTemplate key must
        /// match a ContentPlaceHolder ID in the master page, or applying the master page fails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(default_aspx @__ctrl) {
            
            #line 17 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // With event validation off, postbacks are not checked against the values the controls
            // registered while rendering. Client script can therefore post values, such as changed
            // hidden fields, that the server never rendered.
            @__ctrl.EnableEventValidation = false;
            
            #line default
            #line hidden
            
            #line 1 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // MasterPageFile is set here, during control tree building, because a page can change
            // its master only up to PreInit.
            @__ctrl.MasterPageFile = "~/SMTemplate.master";
            
            #line default
            #line hidden
            
            #line 19 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__ctrl.InitializeCulture();
            
            #line default
            #line hidden
            
            #line 21 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__ctrl.AddContentTemplate("headscript", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlscript)));
            
            #line default
            #line hidden
            
            #line 28 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__ctrl.AddContentTemplate("title", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControltitle)));
            
            #line default
            #line hidden
            
            #line 39 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // Each time the master page instantiates the "container" region,
            // __BuildControlcontainer runs and, through it, the tab and hidden-field builders
            // above.
            @__ctrl.AddContentTemplate("container", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcontainer)));
            
            #line default
            #line hidden
            // The three newline literals become direct children of the page alongside the content
            // templates. They contain only whitespace, which a page with a master page allows.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 672 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            
            #line 673 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            
            #line 674 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Entry point for setting up the page. It calls the base first, registers the string
        /// resource that WriteUTF8ResourceString reads, builds the control tree, records file
        /// dependencies and turns on request validation. The resource pointer must be set before
        /// rendering because __Rendercontainer writes script blocks by offset into it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            #line 1 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            this.SetStringResourcePointer(@__stringResource, 0);
            #line default
            #line hidden
            @__BuildControlTree(this);
            // Records the files this page depends on, so a change to any of them invalidates the
            // compiled page.
            this.AddWrappedFileDependencies(@__fileDependencies);
            
            #line 1 "C:\Users\devuser\Source\Repos\SM-Web-Reporting-Tool\SM-Web-Reporting-Tool\default.aspx"
            // ValidateInput flags the request collections for validation. Potentially dangerous
            // input raises an error when a collection such as Form is first read, not at this
            // point.
            this.Request.ValidateInput();
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a fixed number for this page type. The framework uses it to identify the type,
        /// so it must stay the same on every request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1550665653;
        }
        
        /// <summary>
        /// Passes the request to the base page, which runs the page life cycle for it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
