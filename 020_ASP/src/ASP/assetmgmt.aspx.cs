/*
 * Builds the server-control tree for an asset management page: hidden fields that carry dashboard
 * state, update panels around the dashboard and chart grid, a tools header, and a paged, sortable
 * audit grid with per-row action buttons. Each builder creates a control and, for most named
 * controls, stores it in a page field so event handlers can reach the same instance. It then sets
 * its ID, styling and resource-driven text. Template methods append literal markup and child
 * controls through IParserAccessor.AddParsedSubObject, so the rendered HTML follows call order.
 * Update panels receive their content as CompiledTemplateBuilder delegates, so their children are
 * created only when the panel instantiates its template.
 */
using System;

namespace ASP {
public partial class assetmgmt_aspx : global::AssetMgmt, System.Web.IHttpHandler {
    
    /// <summary>
    /// Creates the start-date hidden field and publishes it through hdnStartDate. Code that reads
    /// the posted value on a later request must use this same instance.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.HiddenField __BuildControlhdnStartDate() {
        System.Web.UI.WebControls.HiddenField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.HiddenField();
        this.hdnStartDate = @__ctrl;
        // Setting TemplateControl to this page ties the control to the page that owns it, which
        // template-relative resolution relies on.
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "hdnStartDate";
        return @__ctrl;
    }
    
    /// <summary>
    /// Mirrors the start-date builder for the end date. The dashboard template adds the two fields
    /// one after the other.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.HiddenField __BuildControlhdnEndDate() {
        System.Web.UI.WebControls.HiddenField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.HiddenField();
        this.hdnEndDate = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "hdnEndDate";
        return @__ctrl;
    }
    
    /// <summary>
    /// Content template for upDashboard. It appends a whitespace literal, then the
    /// dashboardUserControl placeholder, then eight hidden fields: widget, compare-to,
    /// remove-widget, next-widget, chart display width, chart type, start date and end date. Moving
    /// a call changes where that element renders. Because the fields sit inside the panel, an async
    /// refresh of upDashboard re-renders their values along with the placeholder.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control49(System.Web.UI.Control __ctrl) {
        // The container passed in is the panel's template container. Casting to IParserAccessor is
        // what allows both literals and controls to be appended in sequence.
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));


#line 54 "C:\inetpub\wwwroot\smserver\Objectserver\Controls\assetmgmt.aspx"
     
#line default
#line hidden

        // Whitespace literals only reproduce the markup's layout. Dropping them changes spacing in
        // the HTML, not behaviour.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        System.Web.UI.WebControls.PlaceHolder @__ctrl1;
        @__ctrl1 = this.__BuildControldashboardUserControl();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                                "));
        System.Web.UI.WebControls.HiddenField @__ctrl2;
        @__ctrl2 = this.__BuildControlhdnWidgetID();
        @__parser.AddParsedSubObject(@__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        System.Web.UI.WebControls.HiddenField @__ctrl3;
        @__ctrl3 = this.__BuildControlhdnCompareToID();
        @__parser.AddParsedSubObject(@__ctrl3);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        System.Web.UI.WebControls.HiddenField @__ctrl4;
        @__ctrl4 = this.__BuildControlhdnRemoveWidgetID();
        @__parser.AddParsedSubObject(@__ctrl4);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        System.Web.UI.WebControls.HiddenField @__ctrl5;
        @__ctrl5 = this.__BuildControlhdnNextWidgetID();
        @__parser.AddParsedSubObject(@__ctrl5);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        System.Web.UI.WebControls.HiddenField @__ctrl6;
        @__ctrl6 = this.__BuildControlhdnchartdisplaywidth();
        @__parser.AddParsedSubObject(@__ctrl6);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        System.Web.UI.WebControls.HiddenField @__ctrl7;
        @__ctrl7 = this.__BuildControlhdnChartType();
        @__parser.AddParsedSubObject(@__ctrl7);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        System.Web.UI.WebControls.HiddenField @__ctrl8;
        // The date range fields are appended last, after the chart type field, so they are the
        // final inputs inside the dashboard panel.
        @__ctrl8 = this.__BuildControlhdnStartDate();
        @__parser.AddParsedSubObject(@__ctrl8);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        System.Web.UI.WebControls.HiddenField @__ctrl9;
        @__ctrl9 = this.__BuildControlhdnEndDate();
        @__parser.AddParsedSubObject(@__ctrl9);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
    }
    
    /// <summary>
    /// Wraps the dashboard template in an UpdatePanel. In Conditional mode it is refreshed on an
    /// async postback only when its own children or triggers cause the postback, or when page code
    /// calls Update() on it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.UpdatePanel __BuildControlupDashboard() {
        System.Web.UI.UpdatePanel @__ctrl;
        @__ctrl = new System.Web.UI.UpdatePanel();
        this.upDashboard = @__ctrl;
        @__ctrl.TemplateControl = this;
        // The delegate defers creation of the hidden fields until the panel instantiates its
        // template. Before that, the hdn* fields it assigns are still unset.
        @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control49));
        @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
        @__ctrl.ID = "upDashboard";
        return @__ctrl;
    }
    
    /// <summary>
    /// An empty placeholder exposed as dashboardMain. It holds no children here, so anything
    /// displayed in it has to be added to it at run time.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.PlaceHolder __BuildControldashboardMain() {
        System.Web.UI.WebControls.PlaceHolder @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
        this.dashboardMain = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "dashboardMain";
        return @__ctrl;
    }
    
    /// <summary>
    /// The chart data grid defines no columns and leaves AutoGenerateColumns at its default of
    /// true. Its columns therefore come from whatever data source is bound to it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.GridView __BuildControlgrdChartData() {
        System.Web.UI.WebControls.GridView @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.GridView();
        this.grdChartData = @__ctrl;
        @__ctrl.TemplateControl = this;
        // The stylesheet skin is applied before the explicit properties below. The CssClass set
        // here therefore overrides any skin value.
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "grdChartData";
        @__ctrl.CssClass = "table table-striped table-responsive";
        return @__ctrl;
    }
    
    /// <summary>
    /// Content template for the display panel. It renders the dashboardMain placeholder and then
    /// the chart grid inside a full-width column div.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control50(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        System.Web.UI.WebControls.PlaceHolder @__ctrl1;
        @__ctrl1 = this.__BuildControldashboardMain();
        @__parser.AddParsedSubObject(@__ctrl1);
        // This literal opens the gridviewPanel div, and the literal after the grid closes it. The
        // two must stay paired or the markup becomes unbalanced.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div class=\"gridviewPanel col-sm-12\">\r\n                                "));
        System.Web.UI.WebControls.GridView @__ctrl2;
        @__ctrl2 = this.__BuildControlgrdChartData();
        @__parser.AddParsedSubObject(@__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                    \r\n\r\n                    \r\n                        "));
    }
    
    /// <summary>
    /// Conditional panel around dashboardMain and grdChartData. A postback elsewhere on the page
    /// leaves this region untouched unless Update() is called or one of its children posts back.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.UpdatePanel __BuildControlupDashboardDisplayPanel() {
        System.Web.UI.UpdatePanel @__ctrl;
        @__ctrl = new System.Web.UI.UpdatePanel();
        this.upDashboardDisplayPanel = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control50));
        @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
        @__ctrl.ID = "upDashboardDisplayPanel";
        return @__ctrl;
    }
    
    /// <summary>
    /// Expand-chart button whose Click is routed to btnExpandChart_OnClick. It has no text, because
    /// it is reached through its rendered element rather than shown as a labelled button.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Button __BuildControlbtnExpandChart() {
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Button();
        this.btnExpandChart = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "btnExpandChart";
        @__ctrl.Click += new System.EventHandler(this.btnExpandChart_OnClick);
        return @__ctrl;
    }
    
    /// <summary>
    /// Wraps the expand button in a div styled visibility:hidden. Unlike Visible=false, this keeps
    /// the button in the rendered HTML, so it can still post back and raise its Click event.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control51(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div style=\"visibility:hidden\">\r\n                                "));
        System.Web.UI.WebControls.Button @__ctrl1;
        @__ctrl1 = this.__BuildControlbtnExpandChart();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                       </div>\r\n                       "));
    }
    
    /// <summary>
    /// Conditional panel holding only the hidden expand button. A postback from that button can
    /// refresh this small region without updating the dashboard panels.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.UpdatePanel __BuildControlUpdatePanel2() {
        System.Web.UI.UpdatePanel @__ctrl;
        @__ctrl = new System.Web.UI.UpdatePanel();
        this.UpdatePanel2 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control51));
        @__ctrl.ID = "UpdatePanel2";
        @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
        return @__ctrl;
    }
    
    /// <summary>
    /// Show-tools button that the "hide" CSS class keeps out of view. Its Click is routed to
    /// btnShowTools_OnClick, a handler whose name differs from the control's ID.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Button __BuildControlhdnBtnShowTools() {
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Button();
        this.hdnBtnShowTools = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.CssClass = "hide";
        @__ctrl.ID = "hdnBtnShowTools";
        @__ctrl.Click += new System.EventHandler(this.btnShowTools_OnClick);
        return @__ctrl;
    }
    
    /// <summary>
    /// Heading label for the tools bar. Its text comes from the SMResources global resource key for
    /// the tools and utilities title.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControlLabel10() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.Label10 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "Label10";

#line 311 "C:\inetpub\wwwroot\smserver\Objectserver\Controls\assetmgmt.aspx"
     // Convert.ToString turns a null resource value into an empty string. The label then renders
     // blank instead of throwing.
     @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagement_ToolsAndUtilitiesText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        return @__ctrl;
    }
    
    /// <summary>
    /// Visible close icon for the tools bar, floated right. CausesValidation is false, so clicking
    /// it skips page validation.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ImageButton __BuildControlbtnCloseTools() {
        System.Web.UI.WebControls.ImageButton @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.ImageButton();
        this.btnCloseTools = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "btnCloseTools";
        @__ctrl.CssClass = "pull-right";
        @__ctrl.ImageUrl = "images/x.png";
        @__ctrl.CausesValidation = false;
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin:0px;");
        return @__ctrl;
    }
    
    /// <summary>
    /// Hidden counterpart of the close icon. Its Click goes to btnCloseTools_OnClick, and
    /// validation is skipped so an invalid form cannot block closing the tools.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Button __BuildControlhdnBtnCloseTools() {
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Button();
        this.hdnBtnCloseTools = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "hdnBtnCloseTools";
        @__ctrl.CssClass = "hide";
        @__ctrl.CausesValidation = false;
        @__ctrl.Click += new System.EventHandler(this.btnCloseTools_OnClick);
        return @__ctrl;
    }
    
    /// <summary>
    /// Content template for the tools header. It renders the hidden show button first, then an
    /// action bar holding the heading label, the close icon and the hidden close button.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control52(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                "));
        System.Web.UI.WebControls.Button @__ctrl1;
        @__ctrl1 = this.__BuildControlhdnBtnShowTools();
        @__parser.AddParsedSubObject(@__ctrl1);
        // This literal opens the action bar div and the h2. The literal after the label closes the
        // h2, and the final literal closes the div.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <div class=\"actionbar actionbar-fixed\">\r\n                                    <h2 style=\"display:inline-block;\">"));
        System.Web.UI.WebControls.Label @__ctrl2;
        @__ctrl2 = this.__BuildControlLabel10();
        @__parser.AddParsedSubObject(@__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h2>\r\n                                    "));
        System.Web.UI.WebControls.ImageButton @__ctrl3;
        @__ctrl3 = this.__BuildControlbtnCloseTools();
        @__parser.AddParsedSubObject(@__ctrl3);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        System.Web.UI.WebControls.Button @__ctrl4;
        @__ctrl4 = this.__BuildControlhdnBtnCloseTools();
        @__parser.AddParsedSubObject(@__ctrl4);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n               \r\n                            "));
    }
    
    /// <summary>
    /// Conditional panel around the tools header template. The show and close buttons inside it can
    /// refresh the header on their own.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.UpdatePanel __BuildControlupPanelToolsHeader() {
        System.Web.UI.UpdatePanel @__ctrl;
        @__ctrl = new System.Web.UI.UpdatePanel();
        this.upPanelToolsHeader = @__ctrl;
        @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control52));
        @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
        @__ctrl.ID = "upPanelToolsHeader";
        return @__ctrl;
    }
    
    /// <summary>
    /// Outer panel for the tools header. Unlike the update panels, its child is added directly
    /// rather than through a template, so upPanelToolsHeader exists as soon as this panel is built.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Panel __BuildControlpanelToolsHeader() {
        System.Web.UI.WebControls.Panel @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Panel();
        this.panelToolsHeader = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "panelToolsHeader";
        @__ctrl.CssClass = "assetToolsHeader";
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        System.Web.UI.UpdatePanel @__ctrl1;
        @__ctrl1 = this.__BuildControlupPanelToolsHeader();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        return @__ctrl;
    }
    
    /// <summary>
    /// First audit column, bound to "id". It has no SortExpression, so its header is not a sort
    /// link.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.BoundField __BuildControl__control57() {
        System.Web.UI.WebControls.BoundField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.BoundField();

#line 427 "C:\inetpub\wwwroot\smserver\Objectserver\Controls\assetmgmt.aspx"
     @__ctrl.DataField = "id";

#line default
#line hidden
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.BoundField __BuildControl__control58() {
        System.Web.UI.WebControls.BoundField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.BoundField();

#line 429 "C:\inetpub\wwwroot\smserver\Objectserver\Controls\assetmgmt.aspx"
     // Audit date column. SortExpression matches the data field, and the grid passes that string
     // to grdAudits_OnSorting in the event arguments. The header text comes from a resource.
     @__ctrl.SortExpression = "datecreated"; @__ctrl.DataField = "datecreated"; @__ctrl.HeaderText = Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetAuditor_AuditDateText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.BoundField __BuildControl__control59() {
        System.Web.UI.WebControls.BoundField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.BoundField();

#line 430 "C:\inetpub\wwwroot\smserver\Objectserver\Controls\assetmgmt.aspx"
     // Audit name column, sortable on "name", with a resource-driven header.
     @__ctrl.SortExpression = "name"; @__ctrl.DataField = "name"; @__ctrl.HeaderText = Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetAuditor_AuditNameText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.BoundField __BuildControl__control60() {
        System.Web.UI.WebControls.BoundField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.BoundField();

#line 431 "C:\inetpub\wwwroot\smserver\Objectserver\Controls\assetmgmt.aspx"
     // Location column, sortable on "location", with a resource-driven header.
     @__ctrl.SortExpression = "location"; @__ctrl.DataField = "location"; @__ctrl.HeaderText =Convert.ToString( this.GetGlobalResourceObject("SMResources", "AssetAuditor_LocationText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.BoundField __BuildControl__control61() {
        System.Web.UI.WebControls.BoundField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.BoundField();

#line 433 "C:\inetpub\wwwroot\smserver\Objectserver\Controls\assetmgmt.aspx"
     // Status column, bound to and sortable on "isApproved".
     @__ctrl.SortExpression = "isApproved"; @__ctrl.DataField = "isApproved"; @__ctrl.HeaderText = Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetAuditor_StatusText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        return @__ctrl;
    }
    
    /// <summary>
    /// Header label for the location-count column. It is created inside a template and stored in no
    /// page field, so code can reach it only by looking up the ID "Label7" within the header row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control64() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "Label7";

#line 436 "C:\inetpub\wwwroot\smserver\Objectserver\Controls\assetmgmt.aspx"
         @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "NumAssetsInLocationText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        return @__ctrl;
    }
    
    /// <summary>
    /// Header template for the location-count column. It holds only the Label7 header label between
    /// whitespace literals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control63(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.Label @__ctrl1;
        @__ctrl1 = this.__BuildControl__control64();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    /// <summary>
    /// Per-row label with ID lblLocationCount. A new instance is built for each data row, so
    /// handlers must find it by ID within that row, and its text must be filled in from code.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control66() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lblLocationCount";
        return @__ctrl;
    }
    
    /// <summary>
    /// Item template for the location-count column. It holds only the lblLocationCount label.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control65(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.Label @__ctrl1;
        @__ctrl1 = this.__BuildControl__control66();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    /// <summary>
    /// Location-count column. Its item template uses CompiledBindableTemplateBuilder with a null
    /// extract method, so the column binds one way and gives no values back for updates.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TemplateField __BuildControl__control62() {
        System.Web.UI.WebControls.TemplateField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TemplateField();
        @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control63));
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control65), null);
        return @__ctrl;
    }
    
    /// <summary>
    /// Header label for the scan-count column. Like Label7, it is reachable only by ID lookup
    /// within the header row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control69() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "Label8";

#line 451 "C:\inetpub\wwwroot\smserver\Objectserver\Controls\assetmgmt.aspx"
         @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "NumAssetsInScanText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        return @__ctrl;
    }
    
    /// <summary>
    /// Header template for the scan-count column. It holds only the Label8 header label.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control68(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.Label @__ctrl1;
        @__ctrl1 = this.__BuildControl__control69();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    /// <summary>
    /// Per-row scan-count label, also filled from code and found by ID in each row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control71() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lblScanCount";
        return @__ctrl;
    }
    
    /// <summary>
    /// Item template for the scan-count column. It holds only the lblScanCount label.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control70(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.Label @__ctrl1;
        @__ctrl1 = this.__BuildControl__control71();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    /// <summary>
    /// Scan-count column, built like the location-count column: a header template plus a one-way
    /// bindable item template.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TemplateField __BuildControl__control67() {
        System.Web.UI.WebControls.TemplateField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TemplateField();
        @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control68));
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control70), null);
        return @__ctrl;
    }
    
    /// <summary>
    /// Reconcile button built once per row. Its CommandName "reconcile" bubbles up as a RowCommand
    /// to grdAudits_OnRowCommand, which tells it apart from the view and archive commands.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Button __BuildControl__control74() {
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Button();
        // The DataBinding handler is attached first, so CommandArgument is set whenever the row is
        // data-bound. Until then it is empty.
        @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control74);
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.CssClass = "btn";

#line 466 "C:\inetpub\wwwroot\smserver\Objectserver\Controls\assetmgmt.aspx"
         // Width is 80% of the containing cell, so both action buttons stack in the column.
         @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage); 

#line default
#line hidden
        @__ctrl.ID = "btnReconcileAudit";
        @__ctrl.CommandName = "reconcile";
        @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetAuditor_ReconcileText"), System.Globalization.CultureInfo.CurrentCulture);
        return @__ctrl;
    }
    
    /// <summary>
    /// Sets the reconcile button's CommandArgument to the row's DataItemIndex. When the grid pages
    /// over the whole data source, that is the item's index across all pages. For example, the
    /// third row on page index 1 with 20 rows per page gets "22", not "2".
    /// </summary>
    public void __DataBinding__control74(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = ((System.Web.UI.WebControls.Button)(sender));
        // BindingContainer is cast directly to IDataItemContainer. If the button were placed
        // outside a data-bound row, the cast would throw InvalidCastException.
        System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));

#line 465 "C:\inetpub\wwwroot\smserver\Objectserver\Controls\assetmgmt.aspx"
                                                             
         ((System.Web.UI.WebControls.Button)(@__ctrl)).CommandArgument = Convert.ToString(Container.DataItemIndex, System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
    }
    
    /// <summary>
    /// View/edit button for each row. It sends the command "viewedit" through the same RowCommand
    /// handler as reconcile.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Button __BuildControl__control75() {
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Button();
        @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control75);
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.CssClass = "btn";

#line 468 "C:\inetpub\wwwroot\smserver\Objectserver\Controls\assetmgmt.aspx"
         @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage); 

#line default
#line hidden
        @__ctrl.ID = "btnViewAudit";
        @__ctrl.CommandName = "viewedit";
        @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetAuditorViewText"), System.Globalization.CultureInfo.CurrentCulture);
        return @__ctrl;
    }
    
    /// <summary>
    /// Same binding logic as the reconcile button. CommandArgument is the DataItemIndex, so both
    /// buttons in a row carry the same argument and differ only in CommandName.
    /// </summary>
    public void __DataBinding__control75(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = ((System.Web.UI.WebControls.Button)(sender));
        System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));

#line 467 "C:\inetpub\wwwroot\smserver\Objectserver\Controls\assetmgmt.aspx"
                                                          
         ((System.Web.UI.WebControls.Button)(@__ctrl)).CommandArgument = Convert.ToString(Container.DataItemIndex, System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
    }
    
    /// <summary>
    /// Item template for the action column. It places reconcile before view in a single cell.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control73(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.Button @__ctrl1;
        @__ctrl1 = this.__BuildControl__control74();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        System.Web.UI.WebControls.Button @__ctrl2;
        @__ctrl2 = this.__BuildControl__control75();
        @__parser.AddParsedSubObject(@__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    /// <summary>
    /// Action column. Its SortExpression "isApproved" is the same as the status column's, so a sort
    /// started from either header reaches grdAudits_OnSorting with the same expression.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TemplateField __BuildControl__control72() {
        System.Web.UI.WebControls.TemplateField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TemplateField();
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control73), null);

#line 463 "C:\inetpub\wwwroot\smserver\Objectserver\Controls\assetmgmt.aspx"
     @__ctrl.SortExpression = "isApproved";

#line default
#line hidden
        return @__ctrl;
    }
    
    /// <summary>
    /// Archive link column, sending the command "archive". A ButtonField sets CommandArgument to
    /// the row's index within the current page rather than the DataItemIndex. On the example row
    /// above, archive sends "2" while reconcile and view send "22".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.ButtonField __BuildControl__control76() {
        System.Web.UI.WebControls.ButtonField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.ButtonField();

#line 472 "C:\inetpub\wwwroot\smserver\Objectserver\Controls\assetmgmt.aspx"
     @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Link; @__ctrl.CommandName = "archive"; @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "ManageSitesRemoveBtnLabel"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        return @__ctrl;
    }
    
    /// <summary>
    /// Fills the audit grid's column collection in display order: id, date, name, location, status,
    /// location count, scan count, action buttons, archive. Any code that reads row cells by
    /// position depends on this order.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control56(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
        System.Web.UI.WebControls.BoundField @__ctrl1;
        @__ctrl1 = this.__BuildControl__control57();
        __ctrl.Add(@__ctrl1);
        System.Web.UI.WebControls.BoundField @__ctrl2;
        @__ctrl2 = this.__BuildControl__control58();
        __ctrl.Add(@__ctrl2);
        System.Web.UI.WebControls.BoundField @__ctrl3;
        @__ctrl3 = this.__BuildControl__control59();
        __ctrl.Add(@__ctrl3);
        System.Web.UI.WebControls.BoundField @__ctrl4;
        @__ctrl4 = this.__BuildControl__control60();
        __ctrl.Add(@__ctrl4);
        System.Web.UI.WebControls.BoundField @__ctrl5;
        @__ctrl5 = this.__BuildControl__control61();
        __ctrl.Add(@__ctrl5);
        System.Web.UI.WebControls.TemplateField @__ctrl6;
        @__ctrl6 = this.__BuildControl__control62();
        __ctrl.Add(@__ctrl6);
        System.Web.UI.WebControls.TemplateField @__ctrl7;
        @__ctrl7 = this.__BuildControl__control67();
        __ctrl.Add(@__ctrl7);
        System.Web.UI.WebControls.TemplateField @__ctrl8;
        @__ctrl8 = this.__BuildControl__control72();
        __ctrl.Add(@__ctrl8);
        System.Web.UI.WebControls.ButtonField @__ctrl9;
        @__ctrl9 = this.__BuildControl__control76();
        __ctrl.Add(@__ctrl9);
    }
    
    /// <summary>
    /// Audit grid with explicit columns only, 20 rows per page, header sorting and full-width
    /// striped styling. Paging and sorting arrive through the events wired below rather than being
    /// handled automatically.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.GridView __BuildControlgrdAudits() {
        System.Web.UI.WebControls.GridView @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.GridView();
        this.grdAudits = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "grdAudits";
        // AutoGenerateColumns is off, so only the nine columns built by __BuildControl__control56
        // appear, whatever fields the data source holds.
        @__ctrl.AutoGenerateColumns = false;
        @__ctrl.AllowPaging = true;
        @__ctrl.PageSize = 20;
        @__ctrl.AllowSorting = true;
        @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        // Each row's "id" is kept in DataKeys, indexed by position on the current page. The
        // archive argument can be used directly as that index. A DataItemIndex must first have
        // PageIndex * PageSize subtracted, for example 22 - 1 * 20 = 2.
        @__ctrl.DataKeyNames = new string[] {
                "id"};
        @__ctrl.CssClass = "table table-striped table-hover";
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.AlternatingRowStyle.CssClass = "grdAuditsOddRow";
        // Alternating rows get both a CSS class and an AliceBlue background, so a stylesheet rule
        // on grdAuditsOddRow competes with the inline color.
        @__ctrl.AlternatingRowStyle.BackColor = System.Drawing.Color.AliceBlue;
        @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        // The columns are added before the grid is returned, so they exist before any data binding
        // or view-state restore takes place.
        this.__BuildControl__control56(@__ctrl.Columns);
        // EmptyDataText is rendered in place of rows when the bound source has no items.
        @__ctrl.EmptyDataText = Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetAuditorAudits_EmptyText"), System.Globalization.CultureInfo.CurrentCulture);
        @__ctrl.Sorting += new System.Web.UI.WebControls.GridViewSortEventHandler(this.grdAudits_OnSorting);
        @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.grdAudits_OnPageIndexChanging);
        @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdAudits_OnRowDataBound);
        // RowCommand receives the reconcile, viewedit and archive commands defined in the columns.
        // Sort and page clicks are raised as Sorting and PageIndexChanging instead.
        @__ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.grdAudits_OnRowCommand);
        return @__ctrl;
    }
    
    /// <summary>
    /// Content template for upAudit. It holds only the audit grid.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control55(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        System.Web.UI.WebControls.GridView @__ctrl1;
        @__ctrl1 = this.__BuildControlgrdAudits();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
    }
    
    /// <summary>
    /// Conditional panel around the audit grid. Sorting, paging and row buttons inside it refresh
    /// just the grid.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.UpdatePanel __BuildControlupAudit() {
        System.Web.UI.UpdatePanel @__ctrl;
        @__ctrl = new System.Web.UI.UpdatePanel();
        this.upAudit = @__ctrl;
        @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control55));
        @__ctrl.ID = "upAudit";
        @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
        return @__ctrl;
    }
    
    /// <summary>
    /// Panel that wraps the audit update panel, added directly so upAudit exists as soon as
    /// panelAudits is built.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Panel __BuildControlpanelAudits() {
        System.Web.UI.WebControls.Panel @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Panel();
        this.panelAudits = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "panelAudits";
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        System.Web.UI.UpdatePanel @__ctrl1;
        @__ctrl1 = this.__BuildControlupAudit();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        return @__ctrl;
    }
    
    /// <summary>
    /// Return button for the audit details view. It is floated left, gets its text from the
    /// ReturnToAuditListText resource, and its Click goes to lnkCloseAuditDetails_OnClick.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Button __BuildControllnkCloseAuditDetails() {
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Button();
        this.lnkCloseAuditDetails = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lnkCloseAuditDetails";
        @__ctrl.CssClass = "btn";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float:left;");

#line 507 "C:\inetpub\wwwroot\smserver\Objectserver\Controls\assetmgmt.aspx"
     @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "ReturnToAuditListText"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        @__ctrl.Click += new System.EventHandler(this.lnkCloseAuditDetails_OnClick);
        return @__ctrl;
    }
}
}
