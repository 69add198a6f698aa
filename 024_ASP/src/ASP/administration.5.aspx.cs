/*
 * Builds part of the administration page's control tree: three wizard event pickers, three asset
 * lists and an asset filter row. Each builder creates one control and stores it in the page field
 * of the same name. It applies the page's style sheet skin before setting its own properties, then
 * returns the control to its parent's builder. The parent adds it with AddParsedSubObject between
 * pieces of literal text, in markup order. Update panels hold a template delegate that fills their
 * container later. Outer builders call inner ones, so a parent always exists before its children
 * are attached.
 */
namespace ASP {
    using Microsoft.VisualBasic;
    using System;
    using System.Data.OleDb;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    

    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
        
        #line hidden
        
        /// <summary>
        /// Builds the panel that groups the problem-type label and the event drop-down. Only the
        /// template body for upWizardEvent calls it, so it runs when that update panel instantiates
        /// its content template and not when the page object is created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelWizardEventList() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // Assigning the field before any children are attached lets page code reach the panel
            // by name, even though it lives inside an update panel's template container and is not
            // a direct child of the page.
            this.panelWizardEventList = @__ctrl;
            // Marks this page as the control's template owner. Unlike plain children, controls
            // inside a template container otherwise have no direct link back to the page that
            // built them.
            @__ctrl.TemplateControl = this;
            // The skin is applied first. Properties assigned after this call, such as ID and the
            // style attribute below, override matching skin values. Calling it later would let the
            // skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelWizardEventList";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width:100%;padding:20px;");
            // Children are appended in call order, and that order is the render order. Here it is
            // leading whitespace, the label, whitespace, the drop-down, and trailing whitespace.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace-only text taken from the page markup. It has no behaviour and only shapes
            // the indentation of the rendered HTML, so removing it changes the output text but not
            // the controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(
                        @"                    
                                            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label __ctrl1;
            // The label builder also stores the label in lblWizardProblemType. The returned
            // reference is what makes the label a child of this panel rather than of the page.
            __ctrl1 = this.__BuildControllblWizardProblemType();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList __ctrl2;
            // The drop-down goes after the label, so it renders to the right of or below the
            // label, depending on the skin and CSS.
            __ctrl2 = this.__BuildControlddlWizardEventList();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            
            #line default
            #line hidden
            // The caller, __BuildControl__control1324, adds this panel to the update panel's
            // content container.
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upWizardEvent. The control passed in is the update panel's content
        /// container. Everything added here becomes part of the region that is re-rendered on a
        /// partial postback. This method returns nothing because it fills the given container in
        /// place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1324(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Panel __ctrl1;
            // Builds the whole panel subtree, meaning the panel, its label and its drop-down, and
            // then attaches it between two whitespace literals.
            __ctrl1 = this.__BuildControlpanelWizardEventList();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the update panel that wraps the event-list picker so that it can be refreshed
        /// without a full page postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupWizardEvent() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upWizardEvent = @__ctrl;
            // CompiledTemplateBuilder only wraps the delegate. The panel, label and drop-down are
            // created when the update panel instantiates its template. Until then the fields
            // panelWizardEventList, lblWizardProblemType and ddlWizardEventList are not assigned
            // by this code.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1324));
            @__ctrl.ID = "upWizardEvent";
            // In Conditional mode the panel is re-rendered during an asynchronous postback only
            // when one of its triggers or child controls caused the postback, or when code calls
            // Update on it. Any other partial postback leaves its HTML unchanged.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the problem-area step. It gets the editableDiv CSS class, but no Text is
        /// assigned in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblWizardProblemArea() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblWizardProblemArea = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblWizardProblemArea";
            @__ctrl.CssClass = "editableDiv";
            return @__ctrl;
        }
        
        /// <summary>
        /// The drop-down for the area step. This builder sets only the skin and the ID, so the list
        /// has no items and no AutoPostBack setting when it is created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlWizardEventArea() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlWizardEventArea = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlWizardEventArea";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the area-step panel. It has the same shape as panelWizardEventList: full width,
        /// 20px padding, a label followed by a drop-down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelWizardEventArea() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelWizardEventArea = @__ctrl;
            // Sets this page as the owner, as in the event-list panel, because the panel is
            // created inside an update panel template.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelWizardEventArea";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width:100%;padding:20px;");
            // The order of the children is label then drop-down. Changing the order of the two
            // calls below changes which one renders first inside the panel.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(
                        @"                    
                                            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label __ctrl1;
            // The label is created and stored in lblWizardProblemArea before the drop-down builder
            // runs.
            __ctrl1 = this.__BuildControllblWizardProblemArea();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList __ctrl2;
            // The returned drop-down is the same instance stored in ddlWizardEventArea, so code
            // that fills that field fills the list rendered here.
            __ctrl2 = this.__BuildControlddlWizardEventArea();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upWizardEventArea. It places panelWizardEventArea, wrapped in
        /// whitespace, into the update panel's content container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1325(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Panel __ctrl1;
            // The nested builder returns the fully assembled panel, so a single AddParsedSubObject
            // call attaches the label and the drop-down together.
            __ctrl1 = this.__BuildControlpanelWizardEventArea();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the update panel for the area step. It is the second of three parallel wizard
        /// steps, each being an update panel, then a template, then a panel holding a label and a
        /// drop-down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupWizardEventArea() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upWizardEventArea = @__ctrl;
            // The delegate points at __BuildControl__control1325. Pointing it at another step's
            // template body would render that step's controls here and overwrite that step's
            // fields a second time.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1325));
            @__ctrl.ID = "upWizardEventArea";
            // Conditional mode keeps this step from re-rendering when a different wizard step
            // posts back asynchronously.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the definition step. It gets the editableDiv class and has no Text assigned
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblWizardProblemDefinition() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblWizardProblemDefinition = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblWizardProblemDefinition";
            @__ctrl.CssClass = "editableDiv";
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for the definition step. It starts with no items and no width, and only the
        /// skin can style it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlWizardEventDefinition() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlWizardEventDefinition = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlWizardEventDefinition";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the definition-step panel. It repeats the 100% width and 20px padding layout of
        /// the other two wizard panels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelWizardEventDefinition() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelWizardEventDefinition = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelWizardEventDefinition";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width:100%;padding:20px;");
            // The render order is whitespace, lblWizardProblemDefinition, whitespace,
            // ddlWizardEventDefinition, whitespace.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(
                        @"                    
                                            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label __ctrl1;
            // Creating the label here also assigns lblWizardProblemDefinition, so that field
            // refers to this instance once the template has run.
            __ctrl1 = this.__BuildControllblWizardProblemDefinition();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList __ctrl2;
            // Creating the drop-down also assigns ddlWizardEventDefinition.
            __ctrl2 = this.__BuildControlddlWizardEventDefinition();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upWizardEventDefinition. The container argument is the update panel's
        /// content container, supplied when the template is instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1326(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Panel __ctrl1;
            // Builds and attaches the definition panel with its two children in one step.
            __ctrl1 = this.__BuildControlpanelWizardEventDefinition();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the update panel for the definition step, following the same template and
        /// Conditional pattern as the other two wizard steps.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupWizardEventDefinition() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upWizardEventDefinition = @__ctrl;
            // The content is created later through __BuildControl__control1326. Until the template
            // runs, the definition controls are not created by this code.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1326));
            @__ctrl.ID = "upWizardEventDefinition";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label above the computer list. Unlike the wizard labels, it sets TemplateControl
        /// explicitly, because it lives inside the upComputers template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblListOfComputersInLocation() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblListOfComputersInLocation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblListOfComputersInLocation";
            @__ctrl.CssClass = "editableDiv";
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for computers. Unit.Pixel(188) renders as a fixed width of 188px, which
        /// matches the application and asset lists below, so the three columns line up.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlComputers() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlComputers = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlComputers";
            // Set after the skin, so this width wins over any width the skin gives to drop-down
            // lists.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(188);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upComputers. It adds the computer label and drop-down, with deeper
        /// indentation literals because the panel is nested one level further in the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1328(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label __ctrl1;
            // Creating the label also assigns lblListOfComputersInLocation. It is attached before
            // the drop-down so that it renders above or before the list.
            __ctrl1 = this.__BuildControllblListOfComputersInLocation();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList __ctrl2;
            // The instance returned here is ddlComputers. It is only created once the upComputers
            // template runs.
            __ctrl2 = this.__BuildControlddlComputers();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the update panel around the computer list. It is nested in PanelComputerList,
        /// which is nested in divAssetComputer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupComputers() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upComputers = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1328));
            // Conditional mode: the computer list is refreshed on a partial postback only when its
            // own triggers or children post back, or when Update is called. Setting UpdateMode
            // before ID has no effect on the result.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upComputers";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the panel that holds the computer update panel. It sets no style attribute and no
        /// TemplateControl, unlike the wizard panels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelComputerList() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelComputerList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelComputerList";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.UpdatePanel __ctrl1;
            // The update panel is attached here, but its label and drop-down are not built until
            // it instantiates its template.
            __ctrl1 = this.__BuildControlupComputers();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Outermost wrapper of the computer list. HtmlGenericControl("div") renders a plain div
        /// element whose id comes from the ID below. The chain is div, then panel, then update
        /// panel, then label and drop-down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivAssetComputer() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divAssetComputer = @__ctrl;
            @__ctrl.ID = "divAssetComputer";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Panel __ctrl1;
            // Building the panel here also builds upComputers, because each builder calls the next
            // one inward.
            __ctrl1 = this.__BuildControlPanelComputerList();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label above the software application list. It gets the editableDiv class and has its
        /// template owner set, as the computer label does.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblListOfSoftwareApps() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblListOfSoftwareApps = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblListOfSoftwareApps";
            @__ctrl.CssClass = "editableDiv";
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for applications. It is 188px wide to match ddlComputers and ddlAssets, and
        /// has no items when created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlApplications() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlApplications = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlApplications";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(188);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for UpdatePanel7. It adds the application label and drop-down in that
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1329(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label __ctrl1;
            // Creating the label also assigns lblListOfSoftwareApps.
            __ctrl1 = this.__BuildControllblListOfSoftwareApps();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList __ctrl2;
            // Creating the drop-down also assigns ddlApplications, but only when UpdatePanel7
            // instantiates its template.
            __ctrl2 = this.__BuildControlddlApplications();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the update panel around the application list. Its field and ID are UpdatePanel7,
        /// and the rest of its structure matches upComputers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel7() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel7 = @__ctrl;
            // Deferred content: __BuildControl__control1329 runs when the template is
            // instantiated, so the application controls do not exist before then.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1329));
            @__ctrl.ID = "UpdatePanel7";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the panel that holds UpdatePanel7. It has no padding or width style, like
        /// PanelComputerList.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelApplicationList() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelApplicationList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelApplicationList";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.UpdatePanel __ctrl1;
            // Attaching the returned update panel makes it a child of PanelApplicationList and
            // puts it inside the application list's wrapper div.
            __ctrl1 = this.__BuildControlUpdatePanel7();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Outer div of the software application list. The chain is div, then PanelApplicationList,
        /// then UpdatePanel7, then label and drop-down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivAssetSoftware() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divAssetSoftware = @__ctrl;
            @__ctrl.ID = "divAssetSoftware";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Panel __ctrl1;
            // This one call builds the panel and, through it, the update panel. The contents of
            // that update panel still wait for its template.
            __ctrl1 = this.__BuildControlPanelApplicationList();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label above the asset list. It is the only label in this code whose Text is set while
        /// the control tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblListOfAssetsOnlyInLocation() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblListOfAssetsOnlyInLocation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblListOfAssetsOnlyInLocation";
            @__ctrl.CssClass = "editableDiv";
            // The text is looked up in the global resource class SMResources under the given key,
            // so it follows the current UI culture. Convert.ToString turns a null lookup result
            // into an empty string rather than throwing.
            @__ctrl.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "SelfService_2_ListOfAssetsInLocLabel"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down for assets. It is 188px wide like the other two lists and has no items when
        /// created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlAssets() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAssets = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlAssets";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(188);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upAssets. It adds the asset label and then the asset drop-down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1330(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label __ctrl1;
            // The label's text has already been resolved from resources when it is attached here,
            // because the builder assigns Text before returning.
            __ctrl1 = this.__BuildControllblListOfAssetsOnlyInLocation();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList __ctrl2;
            // Creating the drop-down also assigns ddlAssets.
            __ctrl2 = this.__BuildControlddlAssets();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the update panel around the asset list. It uses Conditional mode and a deferred
        /// template, like the other list panels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupAssets() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upAssets = @__ctrl;
            // __BuildControl__control1330 fills the container later, so
            // lblListOfAssetsOnlyInLocation and ddlAssets are created only when the template is
            // instantiated.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1330));
            @__ctrl.ID = "upAssets";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the panel that holds upAssets. It sets only skin and ID, with no inline style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelAssetUserDefined() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelAssetUserDefined = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelAssetUserDefined";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.UpdatePanel __ctrl1;
            // Attaches upAssets inside this panel.
            __ctrl1 = this.__BuildControlupAssets();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Outer div of the asset list. The chain is div, then panelAssetUserDefined, then
        /// upAssets, then label and drop-down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivAssetUserDefined() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divAssetUserDefined = @__ctrl;
            @__ctrl.ID = "divAssetUserDefined";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Panel __ctrl1;
            // Building the panel here triggers the inner builders in turn, down to the update
            // panel.
            __ctrl1 = this.__BuildControlpanelAssetUserDefined();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the filter row. It has an extra-small font, the editableDiv class and a left
        /// float, so the choices that follow sit beside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblWizardFilterBy() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblWizardFilterBy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblWizardFilterBy";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.CssClass = "editableDiv";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float:left;");
            return @__ctrl;
        }
        
        /// <summary>
        /// First radio button of the filter row. It is not stored in any field and gets no ID here.
        /// Code can reach it only through the control tree, and its id is assigned automatically
        /// when it renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControl__control1331() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float:left;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label that follows the first radio button. Unlike the other filter labels, it has no
        /// editableDiv class, and no Text is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblRDOLocation() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRDOLocation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRDOLocation";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float:left;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Second radio button, with no field, no ID, no GroupName and no Text set in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControl__control1332() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float:left;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label after the second radio button. Like lblRDOLocation, it gets only a left float and
        /// no CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblRDORoomNumber() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRDORoomNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRDORoomNumber";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float:left;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Third radio button, built the same way as the first two.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControl__control1333() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float:left;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label after the third radio button. It has the editableDiv class and a left float.
        /// Setting CssClass before ID makes no difference to the result.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblRDOMyAssets() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRDOMyAssets = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "editableDiv";
            @__ctrl.ID = "lblRDOMyAssets";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float:left;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth radio button. In the filter row it comes before the asset-tag caption, the text
        /// box and the search button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControl__control1334() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float:left;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the asset-tag entry. It has the editableDiv class and floats left, like the
        /// other filter captions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblWizardEnterAssetTag() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblWizardEnterAssetTag = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblWizardEnterAssetTag";
            @__ctrl.CssClass = "editableDiv";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float:left;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box for an asset tag. It is 70% wide, rendered as a block and floated left, with a
        /// negative top margin to line it up with the search button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlTextBox1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.TextBox1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-top:-2px;float:left;width:70%;display:block;");
            @__ctrl.ID = "TextBox1";
            // With AutoPostBack off, editing the text never posts back by itself. The value is
            // sent only when another control posts back.
            @__ctrl.AutoPostBack = false;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            // Disabled, so it renders with the HTML disabled attribute. Browsers do not submit
            // disabled fields, so its value does not come back on postback while it stays
            // disabled.
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Image button for the asset-tag search. It is 20px high, left-aligned and uses the same
        /// negative top margin as the text box. This builder wires no click handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnSearchAssetTag() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnSearchAssetTag = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-top:-2px;");
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Left;
            @__ctrl.ID = "btnSearchAssetTag";
            // The relative URL is resolved against the page's location.
            @__ctrl.ImageUrl = "knowledgebase/images/search.png";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the filter row. It contains the caption, a floated div with four radio button and
        /// label pairs, the asset-tag caption, and an inner div holding the text box and the search
        /// button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivAssetFilter() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divAssetFilter = @__ctrl;
            @__ctrl.ID = "divAssetFilter";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "wizardFilter");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin:.4em;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblWizardFilterBy();
            @__parser.AddParsedSubObject(__ctrl1);
            // This literal opens the wizardFilterListItems div. Its closing tag appears only in
            // the last literal, so editing either literal on its own would leave the HTML
            // unbalanced.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(
                        @"
                                                <div class=""wizardFilterListItems"" style=""float:left;"">
                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.RadioButton __ctrl2;
            // The filter items alternate, each radio button followed by its label. Reordering the
            // builder calls would separate a button from its caption.
            __ctrl2 = this.__BuildControl__control1331();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControllblRDOLocation();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.RadioButton __ctrl4;
            __ctrl4 = this.__BuildControl__control1332();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControllblRDORoomNumber();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.RadioButton __ctrl6;
            __ctrl6 = this.__BuildControl__control1333();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControllblRDOMyAssets();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.RadioButton __ctrl8;
            __ctrl8 = this.__BuildControl__control1334();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label __ctrl9;
            __ctrl9 = this.__BuildControllblWizardEnterAssetTag();
            @__parser.AddParsedSubObject(__ctrl9);
            // Opens an inner div with relative positioning, so the text box and the button float
            // together as one block.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    <div style=""position:relative;float:left;"">
                                                        "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.TextBox __ctrl10;
            __ctrl10 = this.__BuildControlTextBox1();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                        "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.ImageButton __ctrl11;
            __ctrl11 = this.__BuildControlbtnSearchAssetTag();
            @__parser.AddParsedSubObject(__ctrl11);
            // Closes the inner positioned div and then the wizardFilterListItems div opened
            // earlier, in that order.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    </div>
                                                </div>
                                            "));
            
            #line default
            #line hidden
            // The filter div is returned to its caller with all eleven child controls and their
            // literals attached.
            return @__ctrl;
        }
    }
}
