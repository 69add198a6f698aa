/*
 * Builds the self-service page's wizard pickers for problem area and problem definition, plus its
 * asset section, each inside a conditionally refreshed UpdatePanel. Each builder creates one
 * control, stores it in the matching page field, sets its properties and returns it. Parent
 * builders add children in render order through IParserAccessor.AddParsedSubObject, and
 * LiteralControl strings supply the surrounding div markup. UpdatePanels get their content through
 * CompiledTemplateBuilder delegates, so the controls inside a panel exist only once that panel
 * instantiates its template. The asset section nests a computer list, an asset list, a
 * stored-procedure data source and a filter with asset-tag search, all starting hidden; the
 * computer and asset panels refresh asynchronously whenever ddlSite or ddlLocation posts back.
 */
namespace ASP {
    using System;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web;
    using System.Web.Routing;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.ModelBinding;
    using System.Web.UI.WebControls;
    
    
    public partial class selfservice_aspx : global::SelfService, System.Web.IHttpHandler {
        
        /// <summary>
        /// The attribute makes the debugger step over this builder. It creates the event-area row:
        /// a full-width panel indented 20px holding two half-width left-floated divs. The first
        /// div, which also clears earlier left floats, holds the problem-area label; the second
        /// holds the event-area drop-down. The page field is assigned before any property is set,
        /// so the field and the returned object are always the same instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelWizardEventAreaList() {
                System.Web.UI.WebControls.Panel @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Panel();
                this.panelWizardEventAreaList = @__ctrl;
                // Makes this page the panel's template control, which is what relative paths
                // inside the panel resolve against.
                @__ctrl.TemplateControl = this;
                // Applies the page's style-sheet theme skin before the explicit settings below, so
                // each property set afterwards overrides the skin's value rather than being
                // overwritten by it.
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "panelWizardEventAreaList";
                ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width:100%;padding-left:20px;");
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                // Opening markup for the left half. Children render in the order they are added,
                // so moving an AddParsedSubObject call changes the HTML order and can put a
                // control outside the div it was meant to sit in.
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div style=\"width:50%;float:left;clear:left;\">\r\n                  " +
                            "      "));
                System.Web.UI.WebControls.Label __ctrl1;
                // The label builder also assigns its page field, so that field gets filled as a
                // side effect of building this panel.
                __ctrl1 = this.__BuildControllblWizardProblemArea();
                __parser.AddParsedSubObject(__ctrl1);
                // Closes the left half and opens the right half, which floats beside it at the
                // same 50% width.
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div style=\"width:50%;flo" +
                            "at:left;\">\r\n                        "));
                System.Web.UI.WebControls.DropDownList __ctrl2;
                // Like the label, the drop-down builder stores its control in a page field before
                // it is added here.
                __ctrl2 = this.__BuildControlddlWizardEventAreaList();
                __parser.AddParsedSubObject(__ctrl2);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    "));
                return @__ctrl;
            }
        
        /// <summary>
        /// Template body for upWizardEventArea, called with the UpdatePanel's content container
        /// when that panel instantiates its template. It wraps the event-area panel in whitespace
        /// literals, so the panel fields and everything inside them are filled only once this runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control90(System.Web.UI.Control __ctrl) {
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                System.Web.UI.WebControls.Panel __ctrl1;
                __ctrl1 = this.__BuildControlpanelWizardEventAreaList();
                __parser.AddParsedSubObject(__ctrl1);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            }
        
        /// <summary>
        /// Creates the UpdatePanel around the event-area row. Its content is a
        /// CompiledTemplateBuilder wrapping __BuildControl__control90, so none of the inner
        /// controls are built by this method itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupWizardEventArea() {
                System.Web.UI.UpdatePanel @__ctrl;
                @__ctrl = new System.Web.UI.UpdatePanel();
                this.upWizardEventArea = @__ctrl;
                // The delegate is stored, not invoked, here; the UpdatePanel calls it later with
                // its own content container as the argument.
                @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control90));
                @__ctrl.ID = "upWizardEventArea";
                // In Conditional mode the panel re-renders on an async postback only when a
                // control inside it raises the postback (ChildrenAsTriggers is left unchanged) or
                // when code calls Update(). No triggers are added, so changes elsewhere on the
                // page do not refresh it.
                @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
                return @__ctrl;
            }
        
        /// <summary>
        /// Label for the event-definition row. No Text is assigned here, so it renders empty unless
        /// a skin or later code sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblWizardProblemDefinition() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                this.lblWizardProblemDefinition = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblWizardProblemDefinition";
                return @__ctrl;
            }
        
        /// <summary>
        /// Placeholder item with text "---------" and value "0". Because the list has
        /// AppendDataBoundItems set, this item stays at index 0, ahead of any rows added by data
        /// binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control95() {
                System.Web.UI.WebControls.ListItem @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.ListItem();
                @__ctrl.Text = "---------";
                @__ctrl.Value = "0";
                return @__ctrl;
            }
        
        /// <summary>
        /// Adds to the list's own Items collection in place, so nothing needs to be returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control94(System.Web.UI.WebControls.ListItemCollection __ctrl) {
                System.Web.UI.WebControls.ListItem @__listitem1;
                @__listitem1 = this.__BuildControl__control95();
                __ctrl.Add(@__listitem1);
            }
        
        /// <summary>
        /// Builds the event-definition drop-down, which starts with only the placeholder item and
        /// reports selection changes to ddlWizardEventDefinitionList_OnSelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlWizardEventDefinitionList() {
                System.Web.UI.WebControls.DropDownList @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.DropDownList();
                this.ddlWizardEventDefinitionList = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "ddlWizardEventDefinitionList";
                // With this set, a DataBind appends rows after the placeholder instead of
                // replacing the items. Binding twice without clearing the list therefore adds the
                // bound rows a second time.
                @__ctrl.AppendDataBoundItems = true;
                // Each selection change submits the form. Because the list sits inside
                // upWizardEventDefinition, whose children act as triggers, the submit runs as an
                // asynchronous postback that refreshes that panel when partial rendering is on.
                @__ctrl.AutoPostBack = true;
                // Items are added before the handler is attached. SelectedIndexChanged fires only
                // on a postback whose posted value differs from the previous selection, never
                // while the items are being built.
                this.__BuildControl__control94(@__ctrl.Items);
                @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlWizardEventDefinitionList_OnSelectedIndexChanged);
                return @__ctrl;
            }
        
        /// <summary>
        /// Builds the event-definition row with the same two-column layout as the event-area row:
        /// problem-definition label on the left, event-definition drop-down on the right.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelWizardEventDefinitionList() {
                System.Web.UI.WebControls.Panel @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Panel();
                this.panelWizardEventDefinitionList = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "panelWizardEventDefinitionList";
                ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width:100%;padding-left:20px;");
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                // The left div has clear:left, so this row starts below any earlier left-floated
                // content, such as the event-area row, instead of wrapping beside it.
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div style=\"width:50%;clear:left;float:left;\">\r\n            " +
                            "            "));
                System.Web.UI.WebControls.Label __ctrl1;
                __ctrl1 = this.__BuildControllblWizardProblemDefinition();
                __parser.AddParsedSubObject(__ctrl1);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div style=\"width:50%;flo" +
                            "at:left;\">\r\n                        "));
                System.Web.UI.WebControls.DropDownList __ctrl2;
                __ctrl2 = this.__BuildControlddlWizardEventDefinitionList();
                __parser.AddParsedSubObject(__ctrl2);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    "));
                return @__ctrl;
            }
        
        /// <summary>
        /// Template body for upWizardEventDefinition; it runs when that panel instantiates its
        /// template and places the event-definition row inside the panel's content container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control93(System.Web.UI.Control __ctrl) {
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                System.Web.UI.WebControls.Panel __ctrl1;
                __ctrl1 = this.__BuildControlpanelWizardEventDefinitionList();
                __parser.AddParsedSubObject(__ctrl1);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            }
        
        /// <summary>
        /// Creates the UpdatePanel for the event-definition row. It has no explicit triggers, so it
        /// refreshes through postbacks from its own drop-down or through Update() calls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupWizardEventDefinition() {
                System.Web.UI.UpdatePanel @__ctrl;
                @__ctrl = new System.Web.UI.UpdatePanel();
                this.upWizardEventDefinition = @__ctrl;
                @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control93));
                @__ctrl.ID = "upWizardEventDefinition";
                // Conditional keeps this row from re-rendering on async postbacks raised by
                // unrelated panels.
                @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
                return @__ctrl;
            }
        
        /// <summary>
        /// Caption for the computer list. It is styled through the wizardAsset CSS class and has no
        /// text assigned here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblListOfComputersInLocation() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                this.lblListOfComputersInLocation = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblListOfComputersInLocation";
                @__ctrl.CssClass = "wizardAsset";
                return @__ctrl;
            }
        
        /// <summary>
        /// Computer drop-down, fixed at 188 pixels wide. It has no items, data source ID or
        /// AutoPostBack here, so its selection is read only when some other control posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlComputers() {
                System.Web.UI.WebControls.DropDownList @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.DropDownList();
                this.ddlComputers = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "ddlComputers";
                // 188D is a double; with UnitType.Pixel the control renders width:188px.
                @__ctrl.Width = new System.Web.UI.WebControls.Unit(188D, System.Web.UI.WebControls.UnitType.Pixel);
                return @__ctrl;
            }
        
        /// <summary>
        /// WinLogin is a plain Parameter, so its value is whatever its DefaultValue holds when
        /// Select runs. The empty default plus ConvertEmptyStringToNull sends null unless code
        /// assigns a value first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control99() {
                System.Web.UI.WebControls.Parameter @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Parameter();
                @__ctrl.Name = "WinLogin";
                @__ctrl.DefaultValue = "";
                @__ctrl.ConvertEmptyStringToNull = true;
                return @__ctrl;
            }
        
        /// <summary>
        /// SiteID is read from ddlSite.SelectedValue each time the select runs. If nothing is
        /// selected the value is empty, and ConvertEmptyStringToNull turns it into null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control100() {
                System.Web.UI.WebControls.ControlParameter @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.ControlParameter();
                @__ctrl.ControlID = "ddlSite";
                @__ctrl.Name = "SiteID";
                @__ctrl.PropertyName = "SelectedValue";
                @__ctrl.ConvertEmptyStringToNull = true;
                @__ctrl.DefaultValue = "";
                return @__ctrl;
            }
        
        /// <summary>
        /// Location takes ddlLocation.SelectedValue in the same way, also becoming null when empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control101() {
                System.Web.UI.WebControls.ControlParameter @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.ControlParameter();
                @__ctrl.ControlID = "ddlLocation";
                @__ctrl.Name = "Location";
                @__ctrl.PropertyName = "SelectedValue";
                @__ctrl.ConvertEmptyStringToNull = true;
                @__ctrl.DefaultValue = "";
                return @__ctrl;
            }
        
        /// <summary>
        /// roomNumber defaults to the string "false". Unlike the empty defaults, this one is
        /// non-empty, so the procedure receives "false" unless code overrides it; the null
        /// conversion only applies if that override is empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control102() {
                System.Web.UI.WebControls.Parameter @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Parameter();
                @__ctrl.Name = "roomNumber";
                @__ctrl.ConvertEmptyStringToNull = true;
                @__ctrl.DefaultValue = "false";
                return @__ctrl;
            }
        
        /// <summary>
        /// owner defaults to the string "true" and is otherwise handled the same way as roomNumber.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control103() {
                System.Web.UI.WebControls.Parameter @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Parameter();
                @__ctrl.Name = "owner";
                @__ctrl.ConvertEmptyStringToNull = true;
                @__ctrl.DefaultValue = "true";
                return @__ctrl;
            }
        
        /// <summary>
        /// showRetired has an empty default, so it is passed as null unless code sets a value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control104() {
                System.Web.UI.WebControls.Parameter @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Parameter();
                @__ctrl.Name = "showRetired";
                @__ctrl.DefaultValue = "";
                @__ctrl.ConvertEmptyStringToNull = true;
                return @__ctrl;
            }
        
        /// <summary>
        /// Adds the six select parameters in this order: WinLogin, SiteID, Location, roomNumber,
        /// owner, showRetired. SqlDataSource passes each one to the stored procedure by name with
        /// an @ prefix, so these names must match the procedure's parameter names.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control98(System.Web.UI.WebControls.ParameterCollection __ctrl) {
                System.Web.UI.WebControls.Parameter @__parameter1;
                @__parameter1 = this.__BuildControl__control99();
                __ctrl.Add(@__parameter1);
                System.Web.UI.WebControls.ControlParameter @__parameter2;
                @__parameter2 = this.__BuildControl__control100();
                __ctrl.Add(@__parameter2);
                System.Web.UI.WebControls.ControlParameter @__parameter3;
                @__parameter3 = this.__BuildControl__control101();
                __ctrl.Add(@__parameter3);
                System.Web.UI.WebControls.Parameter @__parameter4;
                @__parameter4 = this.__BuildControl__control102();
                __ctrl.Add(@__parameter4);
                System.Web.UI.WebControls.Parameter @__parameter5;
                @__parameter5 = this.__BuildControl__control103();
                __ctrl.Add(@__parameter5);
                System.Web.UI.WebControls.Parameter @__parameter6;
                @__parameter6 = this.__BuildControl__control104();
                __ctrl.Add(@__parameter6);
            }
        
        /// <summary>
        /// Builds the data source that queries computers for the current site and location. The
        /// query runs only when Select is invoked, for example when a control bound to it calls
        /// DataBind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlFetchComputersByLocationOrOwner() {
                System.Web.UI.WebControls.SqlDataSource @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
                this.FetchComputersByLocationOrOwner = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ID = "FetchComputersByLocationOrOwner";
                // Because SelectCommandType is StoredProcedure, SelectCommand holds a procedure
                // name rather than SQL text.
                @__ctrl.SelectCommand = "usp_Fetch_Computers_By_Location_Or_Owner";
                @__ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
                // Parameters are attached before the connection string is set; the order does not
                // matter, since neither is used until Select runs.
                this.__BuildControl__control98(@__ctrl.SelectParameters);
                // Looks up the connection string by name in the connectionStrings configuration
                // section while the control is being built, then converts it to a string using the
                // current culture.
                @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), global::System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
        
        /// <summary>
        /// Template body for upComputers: the computer caption, the computer drop-down and the data
        /// source, in that order. The data source renders no markup, so its position affects only
        /// the order of the control tree, not the layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control97(System.Web.UI.Control __ctrl) {
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
                System.Web.UI.WebControls.Label __ctrl2;
                __ctrl2 = this.__BuildControllblListOfComputersInLocation();
                __parser.AddParsedSubObject(__ctrl2);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
                System.Web.UI.WebControls.DropDownList __ctrl3;
                __ctrl3 = this.__BuildControlddlComputers();
                __parser.AddParsedSubObject(__ctrl3);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                      \r\n                                        "));
                System.Web.UI.WebControls.SqlDataSource __ctrl4;
                __ctrl4 = this.__BuildControlFetchComputersByLocationOrOwner();
                __parser.AddParsedSubObject(__ctrl4);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            }
        
        /// <summary>
        /// Trigger with no EventName, so any postback raised by ddlLocation refreshes the panel it
        /// belongs to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control106() {
                System.Web.UI.AsyncPostBackTrigger @__ctrl;
                @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
                @__ctrl.ControlID = "ddlLocation";
                return @__ctrl;
            }
        
        /// <summary>
        /// Same kind of trigger, listening to ddlSite.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control107() {
                System.Web.UI.AsyncPostBackTrigger @__ctrl;
                @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
                @__ctrl.ControlID = "ddlSite";
                return @__ctrl;
            }
        
        /// <summary>
        /// Registers both triggers, so changing either the site or the location re-renders the
        /// computer list area on an async postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control105(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
                System.Web.UI.AsyncPostBackTrigger @__trigger1;
                @__trigger1 = this.__BuildControl__control106();
                __ctrl.Add(@__trigger1);
                System.Web.UI.AsyncPostBackTrigger @__trigger2;
                @__trigger2 = this.__BuildControl__control107();
                __ctrl.Add(@__trigger2);
            }
        
        /// <summary>
        /// Creates the UpdatePanel for the computer list. Its content comes from
        /// __BuildControl__control97, and its triggers come from __BuildControl__control105.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupComputers() {
                System.Web.UI.UpdatePanel @__ctrl;
                @__ctrl = new System.Web.UI.UpdatePanel();
                this.upComputers = @__ctrl;
                @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control97));
                // In Conditional mode, this panel refreshes when its own children post back, when
                // ddlSite or ddlLocation post back, when code calls Update(), or when
                // upWizardAsset around it re-renders.
                @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
                @__ctrl.ID = "upComputers";
                this.__BuildControl__control105(@__ctrl.Triggers);
                return @__ctrl;
            }
        
        /// <summary>
        /// Plain wrapper panel around upComputers, with no template control or inline style of its
        /// own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelComputerList() {
                System.Web.UI.WebControls.Panel @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Panel();
                this.PanelComputerList = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "PanelComputerList";
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
                System.Web.UI.UpdatePanel __ctrl1;
                __ctrl1 = this.__BuildControlupComputers();
                __parser.AddParsedSubObject(__ctrl1);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
                return @__ctrl;
            }
        
        /// <summary>
        /// Server-side div holding the computer picker. It is an HtmlGenericControl, so it renders
        /// a plain div tag with no extra styling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivAssetComputer() {
                System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
                this.divAssetComputer = @__ctrl;
                @__ctrl.ID = "divAssetComputer";
                // While Visible is false, neither this div nor anything inside it renders; code
                // has to set it true to show the computer picker. The hidden controls still sit in
                // the control tree.
                @__ctrl.Visible = false;
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
                System.Web.UI.WebControls.Panel __ctrl1;
                __ctrl1 = this.__BuildControlPanelComputerList();
                __parser.AddParsedSubObject(__ctrl1);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
                return @__ctrl;
            }
        
        /// <summary>
        /// Caption for the asset list, using the wizardAsset CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblListOfAssetsOnlyInLocation() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                this.lblListOfAssetsOnlyInLocation = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblListOfAssetsOnlyInLocation";
                @__ctrl.CssClass = "wizardAsset";
                // Text comes from the global resource class SMResources under the key
                // SelfService_2_ListOfAssetsInLocLabel, resolved for the request's UI culture. If
                // the lookup returns null, Convert.ToString turns it into an empty string.
                @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_2_ListOfAssetsInLocLabel"), global::System.Globalization.CultureInfo.CurrentCulture);
                return @__ctrl;
            }
        
        /// <summary>
        /// Asset drop-down, 188 pixels wide to line up with ddlComputers. It has no items, data
        /// source or postback set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlAssets() {
                System.Web.UI.WebControls.DropDownList @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.DropDownList();
                this.ddlAssets = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "ddlAssets";
                @__ctrl.Width = new System.Web.UI.WebControls.Unit(188D, System.Web.UI.WebControls.UnitType.Pixel);
                return @__ctrl;
            }
        
        /// <summary>
        /// Template body for upAssets: the asset caption followed by the asset drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control108(System.Web.UI.Control __ctrl) {
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
                System.Web.UI.WebControls.Label __ctrl2;
                __ctrl2 = this.__BuildControllblListOfAssetsOnlyInLocation();
                __parser.AddParsedSubObject(__ctrl2);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
                System.Web.UI.WebControls.DropDownList __ctrl3;
                __ctrl3 = this.__BuildControlddlAssets();
                __parser.AddParsedSubObject(__ctrl3);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            }
        
        /// <summary>
        /// Refreshes the asset panel on any postback from ddlLocation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control110() {
                System.Web.UI.AsyncPostBackTrigger @__ctrl;
                @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
                @__ctrl.ControlID = "ddlLocation";
                return @__ctrl;
            }
        
        /// <summary>
        /// Refreshes the asset panel on any postback from ddlSite.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control111() {
                System.Web.UI.AsyncPostBackTrigger @__ctrl;
                @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
                @__ctrl.ControlID = "ddlSite";
                return @__ctrl;
            }
        
        /// <summary>
        /// Adds both triggers to upAssets, mirroring the pair on upComputers so both lists react to
        /// the same site and location changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control109(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
                System.Web.UI.AsyncPostBackTrigger @__trigger1;
                @__trigger1 = this.__BuildControl__control110();
                __ctrl.Add(@__trigger1);
                System.Web.UI.AsyncPostBackTrigger @__trigger2;
                @__trigger2 = this.__BuildControl__control111();
                __ctrl.Add(@__trigger2);
            }
        
        /// <summary>
        /// Creates the UpdatePanel for the asset list. It behaves like upComputers: Conditional
        /// mode, triggered by ddlLocation and ddlSite, and also re-rendered whenever upWizardAsset
        /// refreshes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupAssets() {
                System.Web.UI.UpdatePanel @__ctrl;
                @__ctrl = new System.Web.UI.UpdatePanel();
                this.upAssets = @__ctrl;
                @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control108));
                @__ctrl.ID = "upAssets";
                @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
                this.__BuildControl__control109(@__ctrl.Triggers);
                return @__ctrl;
            }
        
        /// <summary>
        /// Plain wrapper panel around upAssets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelAssetUserDefined() {
                System.Web.UI.WebControls.Panel @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Panel();
                this.panelAssetUserDefined = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "panelAssetUserDefined";
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
                System.Web.UI.UpdatePanel __ctrl1;
                __ctrl1 = this.__BuildControlupAssets();
                __parser.AddParsedSubObject(__ctrl1);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
                return @__ctrl;
            }
        
        /// <summary>
        /// Hidden server-side div holding the asset picker; code must set Visible to true before
        /// the asset list renders at all.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivAssetUserDefined() {
                System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
                this.divAssetUserDefined = @__ctrl;
                @__ctrl.ID = "divAssetUserDefined";
                @__ctrl.Visible = false;
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
                System.Web.UI.WebControls.Panel __ctrl1;
                __ctrl1 = this.__BuildControlpanelAssetUserDefined();
                __parser.AddParsedSubObject(__ctrl1);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
                return @__ctrl;
            }
        
        /// <summary>
        /// Extra-small caption floated left, so the radio buttons that follow sit on the same line
        /// beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblWizardFilterBy() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                this.lblWizardFilterBy = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "lblWizardFilterBy";
                @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
                @__ctrl.CssClass = "wizardAsset";
                ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float:left;");
                return @__ctrl;
            }
        
        /// <summary>
        /// Only Value is set. ListItem.Text falls back to Value when no text is assigned, so this
        /// option displays "0" unless its text is set later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control113() {
                System.Web.UI.WebControls.ListItem @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.ListItem();
                @__ctrl.Value = "0";
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control114() {
                System.Web.UI.WebControls.ListItem @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.ListItem();
                @__ctrl.Value = "1";
                return @__ctrl;
            }
        
        /// <summary>
        /// Starts selected, so before any postback SelectedIndex is 2 and SelectedValue is "2".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control115() {
                System.Web.UI.WebControls.ListItem @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.ListItem();
                @__ctrl.Selected = true;
                @__ctrl.Value = "2";
                return @__ctrl;
            }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control116() {
                System.Web.UI.WebControls.ListItem @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.ListItem();
                @__ctrl.Value = "3";
                return @__ctrl;
            }
        
        /// <summary>
        /// Adds the four filter options with values "0" to "3"; since they are added in order, each
        /// item's index equals its value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control112(System.Web.UI.WebControls.ListItemCollection __ctrl) {
                System.Web.UI.WebControls.ListItem @__listitem1;
                @__listitem1 = this.__BuildControl__control113();
                __ctrl.Add(@__listitem1);
                System.Web.UI.WebControls.ListItem @__listitem2;
                @__listitem2 = this.__BuildControl__control114();
                __ctrl.Add(@__listitem2);
                System.Web.UI.WebControls.ListItem @__listitem3;
                @__listitem3 = this.__BuildControl__control115();
                __ctrl.Add(@__listitem3);
                System.Web.UI.WebControls.ListItem @__listitem4;
                @__listitem4 = this.__BuildControl__control116();
                __ctrl.Add(@__listitem4);
            }
        
        /// <summary>
        /// Builds the asset filter radio list. Selection changes go to
        /// rdoWizardAssetFilter_OnSelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdoWizardAssetFilter() {
                System.Web.UI.WebControls.RadioButtonList @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
                this.rdoWizardAssetFilter = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "rdoWizardAssetFilter";
                // Flow layout with horizontal direction renders the radio buttons inline, inside
                // spans rather than a table.
                @__ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Flow;
                @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
                // Each change posts back. The list sits inside upWizardAsset through
                // divAssetFilter and panelWizardAsset, so the postback refreshes that panel, and
                // the conditional panels nested inside it, asynchronously.
                @__ctrl.AutoPostBack = true;
                this.__BuildControl__control112(@__ctrl.Items);
                @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoWizardAssetFilter_OnSelectedIndexChanged);
                return @__ctrl;
            }
        
        /// <summary>
        /// Asset-tag text box, 70% wide and floated left next to the search button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAssetTag() {
                System.Web.UI.WebControls.TextBox @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.TextBox();
                this.txtAssetTag = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-top:-2px;float:left;width:70%;display:block;");
                @__ctrl.ID = "txtAssetTag";
                @__ctrl.AutoPostBack = false;
                @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
                // Starts disabled and hidden. Browsers do not submit disabled inputs, so until
                // code enables it the box's Text comes only from view state, never from user
                // input.
                @__ctrl.Enabled = false;
                @__ctrl.Visible = false;
                return @__ctrl;
            }
        
        /// <summary>
        /// Search button shown as a 20-pixel-high image, aligned to the left of the tag box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnSearchAssetTag() {
                System.Web.UI.WebControls.ImageButton @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.ImageButton();
                this.btnSearchAssetTag = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-top:-2px;");
                @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
                @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Left;
                @__ctrl.ID = "btnSearchAssetTag";
                // While hidden, the button is not rendered, so Click cannot be raised until code
                // makes it visible.
                @__ctrl.Visible = false;
                // A relative image path, resolved against this page's folder because
                // TemplateControl is set to the page.
                @__ctrl.ImageUrl = "knowledgebase/images/search.png";
                // Click goes to btnSearchAssetTag_OnClick, which receives the click coordinates
                // through ImageClickEventArgs.
                @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnSearchAssetTag_OnClick);
                return @__ctrl;
            }
        
        /// <summary>
        /// Template body for upAssetTag: a relatively positioned div holding the tag box and then
        /// the search button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control117(System.Web.UI.Control __ctrl) {
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div style=\"position:relative;\">\r\n          " +
                            "                      "));
                System.Web.UI.WebControls.TextBox __ctrl3;
                __ctrl3 = this.__BuildControltxtAssetTag();
                __parser.AddParsedSubObject(__ctrl3);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
                System.Web.UI.WebControls.ImageButton __ctrl2;
                __ctrl2 = this.__BuildControlbtnSearchAssetTag();
                __parser.AddParsedSubObject(__ctrl2);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                            </div>\r\n                            "));
            }
        
        /// <summary>
        /// Creates the UpdatePanel around the tag search. It has no triggers of its own, so it
        /// refreshes when its button posts back, when code calls Update(), or when upWizardAsset
        /// re-renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupAssetTag() {
                System.Web.UI.UpdatePanel @__ctrl;
                @__ctrl = new System.Web.UI.UpdatePanel();
                this.upAssetTag = @__ctrl;
                @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control117));
                @__ctrl.ID = "upAssetTag";
                @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
                return @__ctrl;
            }
        
        /// <summary>
        /// Hidden filter bar styled by the wizardFilter class with a .4em margin. It holds the
        /// "filter by" caption, the radio list and the tag search.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivAssetFilter() {
                System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
                @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
                this.divAssetFilter = @__ctrl;
                @__ctrl.ID = "divAssetFilter";
                // Hidden until code shows it. While it is hidden, the radio list and tag search
                // inside it do not render either.
                @__ctrl.Visible = false;
                ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "wizardFilter");
                ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin:.4em;");
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
                System.Web.UI.WebControls.Label __ctrl2;
                __ctrl2 = this.__BuildControllblWizardFilterBy();
                __parser.AddParsedSubObject(__ctrl2);
                // Opens the list-items div, which is only closed by the final literal. The 20% div
                // opened after the radio list therefore sits inside it, so that width is measured
                // against the list-items div.
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div class=\"wizardFilterListItems\" style=\"fl" +
                            "oat:left;\">\r\n                            "));
                System.Web.UI.WebControls.RadioButtonList __ctrl3;
                __ctrl3 = this.__BuildControlrdoWizardAssetFilter();
                __parser.AddParsedSubObject(__ctrl3);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div style=\"float:left;width:20%;\">\r\n       " +
                            "                     "));
                System.Web.UI.UpdatePanel __ctrl1;
                __ctrl1 = this.__BuildControlupAssetTag();
                __parser.AddParsedSubObject(__ctrl1);
                // Closes the tag-search div first, then the list-items div, leaving the filter
                // bar's own div to be closed by its rendered end tag.
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                            </div>\r" +
                            "\n                        "));
                return @__ctrl;
            }
        
        /// <summary>
        /// Builds the whole asset section: the computer picker, the asset picker and the filter
        /// bar, stacked in that order inside one padded panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelWizardAsset() {
                System.Web.UI.WebControls.Panel @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Panel();
                this.panelWizardAsset = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this.Page);
                @__ctrl.ID = "panelWizardAsset";
                // The section starts hidden, but this panel sits inside upWizardAsset, so the
                // UpdatePanel's own wrapper still renders. A later async postback can then switch
                // the section on without a full page load.
                @__ctrl.Visible = false;
                ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width:100%;padding:0px 20px;line-height:.8em;");
                @__ctrl.CssClass = "wizardAsset";
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                // Adds the computer, asset and filter divs in this order. All three start hidden,
                // so code chooses which of them show once the panel becomes visible.
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
                System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
                __ctrl1 = this.__BuildControldivAssetComputer();
                __parser.AddParsedSubObject(__ctrl1);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \r\n                        "));
                System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
                __ctrl2 = this.__BuildControldivAssetUserDefined();
                __parser.AddParsedSubObject(__ctrl2);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
                System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
                __ctrl3 = this.__BuildControldivAssetFilter();
                __parser.AddParsedSubObject(__ctrl3);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
                return @__ctrl;
            }
        
        /// <summary>
        /// Template body for upWizardAsset; when the panel instantiates its template, this places
        /// the asset section panel inside its content container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control96(System.Web.UI.Control __ctrl) {
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
                System.Web.UI.WebControls.Panel __ctrl1;
                __ctrl1 = this.__BuildControlpanelWizardAsset();
                __parser.AddParsedSubObject(__ctrl1);
                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            }
        
        /// <summary>
        /// Outermost asset UpdatePanel. It is Conditional and has no explicit triggers, so it
        /// refreshes on postbacks from controls inside it, such as the filter radio list, or when
        /// code calls Update(). Each refresh also re-renders upComputers, upAssets and upAssetTag
        /// nested within it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupWizardAsset() {
                System.Web.UI.UpdatePanel @__ctrl;
                @__ctrl = new System.Web.UI.UpdatePanel();
                this.upWizardAsset = @__ctrl;
                @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control96));
                @__ctrl.ID = "upWizardAsset";
                @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
                return @__ctrl;
            }
    }
}
