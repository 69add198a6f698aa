/*
 * Builds the part of the ticket details page that holds the event type, area and definition
 * dropdowns, the summary box, the checklist and custom-field holders, and the asset search and
 * associated-assets controls. Each __BuildControl method that returns a control creates it, stores
 * it in the page field of the same name, applies the theme skin, sets its properties and attaches
 * its event handlers. The __BuildControl__control methods that take a Control fill a container
 * with literal HTML and child controls in render order. The ones that take a ListItemCollection
 * seed dropdowns with fixed items. Each UpdatePanel builder points its ContentTemplate at one of
 * these container methods, so the panel's children, and the fields that refer to them, exist only
 * after the panel instantiates that template. All eight update panels use Conditional mode, so an
 * asynchronous postback redraws a panel only when one of its own children or a trigger posts back,
 * or when Update is called on it.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Globalization;
    
    
    public partial class ticketing__ticketdetails_aspx : global::Ticketing_ticketDetails, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates CompareValidator1, which enforces that an event type is chosen. It compares the
        /// selected value of ddlTicket_EventType as a string against "0" with NotEqual. For
        /// example, if the prompt item with value "0" is still selected, "0" NotEqual "0" is false,
        /// so the validator fails and shows the EventTypeRequiredText resource. Any bound item with
        /// a value other than "0" passes. The check runs only when validation is requested for the
        /// "TicketPopup" group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator1() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            this.CompareValidator1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before the explicit settings below, so those settings win over
            // any value the theme supplies. The same order is kept in every builder that calls
            // ApplyStyleSheetSkin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CompareValidator1";
            // ControlToValidate is resolved by ID when validation runs. Renaming
            // ddlTicket_EventType without changing this string breaks the check.
            @__ctrl.ControlToValidate = "ddlTicket_EventType";
            @__ctrl.ValueToCompare = "0";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.String;
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.NotEqual;
            // Dynamic display takes no layout space until the validator fails.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ValidationGroup = "TicketPopup";
            // Convert.ToString turns a missing resource (null) into an empty string instead of
            // throwing. The message would then be blank rather than causing an error.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventTypeRequiredText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblRequired as a red, small-font label. No Text is set here, so it renders empty
        /// until something assigns Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblRequired() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblRequired = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRequired";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Small;
            return @__ctrl;
        }
        
        /// <summary>
        /// The prompt item for the event type list. Its value "0" is exactly the value
        /// CompareValidator1 rejects, so leaving this item selected fails validation in the
        /// "TicketPopup" group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control34() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ChooseEventTypeText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Seeds the event type Items collection with the prompt as its only fixed entry, before
        /// any data binding happens.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control33(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control34();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates ddlTicket_EventType. AutoPostBack makes a change of selection post back and
        /// raise SelectedIndexChanged on the server. AppendDataBoundItems keeps the "0" prompt at
        /// the top when data is bound, with bound items added after it. Without it, binding would
        /// replace the prompt and CompareValidator1 would have no "0" item to reject. The DataBound
        /// handler runs after each bind, so it sees the prompt and the bound items together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlTicket_EventType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlTicket_EventType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlTicket_EventType";
            @__ctrl.CssClass = "form-control input-sm";
            @__ctrl.AutoPostBack = true;
            @__ctrl.AppendDataBoundItems = true;
            // The prompt must be added before any DataBind call; adding it afterwards would put it
            // below the bound entries.
            this.__BuildControl__control33(@__ctrl.Items);
            @__ctrl.DataBound += new System.EventHandler(this.ddlTicket_EventType_OnDataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlTicket_EventType_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upNewEvent. It emits a form-group div around the event type dropdown.
        /// AddParsedSubObject order is render order: the opening div literal, then the dropdown,
        /// then the closing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control32(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                            <div class=""form-group"">
                                                                "));
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControlddlTicket_EventType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                
                                                            </div>
                                                        "));
        }
        
        /// <summary>
        /// Creates upNewEvent around the event type dropdown. Inline render mode makes the panel
        /// render as a span rather than a div, so it sits in the surrounding flow. The other panels
        /// keep the default block mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupNewEvent() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upNewEvent = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The template builder only records the method. The dropdown and the
            // ddlTicket_EventType field are created when the panel instantiates its template, not
            // when this method runs.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control32));
            @__ctrl.ID = "upNewEvent";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.RenderMode = System.Web.UI.UpdatePanelRenderMode.Inline;
            return @__ctrl;
        }
        
        /// <summary>
        /// Prompt item for the event area list: visible dashes with value "0", so a handler can
        /// tell "nothing chosen" from a real area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control37() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "---------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Seeds the event area Items collection with the dashed prompt before binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control36(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control37();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates ddlTicketEventArea. It follows the same pattern as the event type list:
        /// AppendDataBoundItems keeps the "0" prompt first, and AutoPostBack raises
        /// SelectedIndexChanged on every change. Unlike the event type list, no DataBound handler
        /// and no validator are attached to it here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlTicketEventArea() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlTicketEventArea = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlTicketEventArea";
            @__ctrl.CssClass = "form-control input-sm";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control36(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlTicketEventArea_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upEventArea. It wraps ddlTicketEventArea in a form-group div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                            <div class=""form-group"">
                                                            "));
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControlddlTicketEventArea();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                            </div>
                                                        "));
        }
        
        /// <summary>
        /// Creates upEventArea with Conditional updates and the default block rendering. Its
        /// dropdown exists only after this template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventArea() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEventArea = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control35));
            @__ctrl.ID = "upEventArea";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Prompt item for the event definition list: dashes with value "0", matching the area
        /// list's prompt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control40() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "---------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Seeds the event definition Items collection with its prompt before binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control39(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control40();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates ddlTicketEventDefinition. It keeps its "0" prompt across binds and posts back on
        /// each change to run ddlTicketEventDefinition_OnSelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlTicketEventDefinition() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlTicketEventDefinition = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlTicketEventDefinition";
            @__ctrl.CssClass = "form-control input-sm";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control39(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlTicketEventDefinition_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upEventDefinition. It wraps the definition dropdown in a form-group
        /// div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control38(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                            <div class=""form-group"">
                                                            "));
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControlddlTicketEventDefinition();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                            </div>
                                                        "));
        }
        
        /// <summary>
        /// Creates upEventDefinition, a Conditional panel that holds only the event definition
        /// dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventDefinition() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEventDefinition = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control38));
            @__ctrl.ID = "upEventDefinition";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Label12, which is a Literal despite its name. It renders the
        /// TicketingSummaryColumnHeading resource text with no wrapping element, so it cannot carry
        /// CSS classes or styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlLabel12() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Label12 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Label12";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingSummaryColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates RequiredFieldValidator2, which fails when txtTicket_Summary is empty or holds
        /// only whitespace. RequiredFieldValidator trims the value before comparing it with an
        /// empty initial value. It shares the "TicketPopup" group with CompareValidator1, so one
        /// validation of that group checks both the event type and the summary. "*Required" is
        /// shown at the validator's place, while ErrorMessage carries the
        /// TicketingErrorMissingDescription resource for a validation summary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator2() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator2";
            @__ctrl.ValidationGroup = "TicketPopup";
            @__ctrl.ControlToValidate = "txtTicket_Summary";
            @__ctrl.Text = "*Required";
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingErrorMissingDescription"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtTicket_Summary as a ten-row multi-line text area. The "noprint" class is
        /// applied alongside the form styling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTicket_Summary() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTicket_Summary = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.ID = "txtTicket_Summary";
            @__ctrl.CssClass = " form-control noprint";
            @__ctrl.Rows = 10;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upTicketSummary. It holds only the summary text box between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control41(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxtTicket_Summary();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                "));
        }
        
        /// <summary>
        /// Creates upTicketSummary. Because it is Conditional, server code that changes the summary
        /// text during an asynchronous postback from another panel shows up only if this panel is
        /// updated as well.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupTicketSummary() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upTicketSummary = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control41));
            @__ctrl.ID = "upTicketSummary";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates plChecklist. It has no children here, so it renders nothing except the controls
        /// placed in its Controls collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlplChecklist() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.plChecklist = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "plChecklist";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnChecklistData. Its value starts empty and travels to the browser and back
        /// with each postback, so values set by client script or server code persist between
        /// requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnChecklistData() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnChecklistData = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnChecklistData";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnChecklistID, another hidden field that round-trips its value through
        /// postbacks, starting empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnChecklistID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnChecklistID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnChecklistID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upEventChecklist. It adds plChecklist, then hdnChecklistData, then
        /// hdnChecklistID, with whitespace literals between them. Because the hidden fields sit
        /// inside the same Conditional panel, refreshing this panel re-renders them along with the
        /// checklist.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control42(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

                                                    "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.__BuildControlplChecklist();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

                                                    "));
            System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.__BuildControlhdnChecklistData();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
            System.Web.UI.WebControls.HiddenField @__ctrl3;
            @__ctrl3 = this.__BuildControlhdnChecklistID();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

                                                "));
        }
        
        /// <summary>
        /// Creates upEventChecklist, the Conditional panel around the checklist holder and its two
        /// hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventChecklist() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEventChecklist = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control42));
            @__ctrl.ID = "upEventChecklist";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates plCustomControls, an empty placeholder that renders only what is added to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlplCustomControls() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.plCustomControls = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "plCustomControls";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upCustomFields. It contains just plCustomControls surrounded by
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control43(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

                                                        "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.__BuildControlplCustomControls();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

                                                    "));
        }
        
        /// <summary>
        /// Creates upCustomFields, a Conditional panel around the custom-field placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupCustomFields() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upCustomFields = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control43));
            @__ctrl.ID = "upCustomFields";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Literal8, which renders the AssetInfoText resource as bare text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral8() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal8";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetInfoText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtSearchAsset, the single-line box whose text is sent with the search postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSearchAsset() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSearchAsset = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSearchAsset";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// First search-type option, value "0", labelled from SearchForAssetType_AssetNumber.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control47() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SearchForAssetType_AssetNumber"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Search-type option with value "1", labelled from SearchForAssetType_AssetName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control48() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SearchForAssetType_AssetName"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Search-type option with value "2", labelled from SearchForAssetType_AssetOwner. Choosing
        /// it posts "2" as the dropdown's selected value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control49() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SearchForAssetType_AssetOwner"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Search-type option with value "3", labelled from SearchForAssetType_SerialNumber.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control50() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SearchForAssetType_SerialNumber"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Search-type option with value "4", labelled from SearchForAssetType_AssetDescription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control51() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "4";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SearchForAssetType_AssetDescription"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five search-type options in value order. Each item's index therefore equals its
        /// value: index 3 has value "3". Reordering these calls breaks that match for any code that
        /// relies on the index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control46(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control47();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control48();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control49();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.__BuildControl__control50();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5;
            @__ctrl5 = this.__BuildControl__control51();
            __ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Creates ddlSearchAssetType with the five fixed options and no AutoPostBack or handler.
        /// Changing it does nothing on the server by itself. Its selected value is read from the
        /// next postback, such as the search button's. The first option, value "0", is selected by
        /// default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlSearchAssetType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSearchAssetType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlSearchAssetType";
            @__ctrl.CausesValidation = false;
            @__ctrl.CssClass = "btn btn-default";
            this.__BuildControl__control46(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates btnSearchAsset, labelled with the KnowledgeBase_SearchText resource, to run
        /// btnSearchAsset_OnClick. It keeps the default CausesValidation and an empty
        /// ValidationGroup. A click therefore validates only validators in the empty group and does
        /// not run the "TicketPopup" checks on event type and summary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSearchAsset() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSearchAsset = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.ID = "btnSearchAsset";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_SearchText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnSearchAsset_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblNoAssetFound, a red label with no initial text, so it renders empty until
        /// Text is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblNoAssetFound() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblNoAssetFound = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblNoAssetFound";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upSearchAsset. It emits a line break and an input-group div holding
        /// txtSearchAsset, then an input-group-btn div with the search-type dropdown and the search
        /// button. Then comes a block of literal markup taken from the page's resource data, and
        /// finally lblNoAssetFound. The order of these calls is the order of the HTML, so the div
        /// structure depends on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control45(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

                                                                    <br />

                                                                    <div class=""input-group""> 
                                                                        "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxtSearchAsset();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                        
                                                                        <div class=""input-group-btn""> 
                                                                           "));
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlSearchAssetType();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                            "));
            System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.__BuildControlbtnSearchAsset();
            @__parser.AddParsedSubObject(@__ctrl3);
            // This literal is read from the page's resource data by position instead of being
            // written inline. Its content is not visible here and must stay consistent with the
            // surrounding open divs.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(270564, 375, true));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblNoAssetFound();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                "));
        }
        
        /// <summary>
        /// Creates upSearchAsset. Since the search button is inside it, a click posts back
        /// asynchronously and this panel is redrawn, which refreshes lblNoAssetFound and the search
        /// inputs. Other Conditional panels stay unchanged unless they are updated explicitly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupSearchAsset() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upSearchAsset = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control45));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upSearchAsset";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lbTicket_AssociatedAssets, a five-row list box that allows one selection at a
        /// time and has no items here. AutoPostBack means each new selection posts back and raises
        /// SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox __BuildControllbTicket_AssociatedAssets() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lbTicket_AssociatedAssets = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "form-control noprint";
            @__ctrl.ID = "lbTicket_AssociatedAssets";
            @__ctrl.Rows = 5;
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Single;
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.lbTicket_AssociatedAssets_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates btnRefreshAvailableAssets with no Text and the "hide" class, so it is styled to
        /// stay out of sight. Its Click handler still runs on any postback that names this button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRefreshAvailableAssets() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRefreshAvailableAssets = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRefreshAvailableAssets";
            @__ctrl.CssClass = "btn btn-default showassets hide";
            @__ctrl.Click += new System.EventHandler(this.btnRefreshAvailableAssets_ServerClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates btnClearSelection, labelled with the ClearSelectionText resource, to run
        /// btnClearSelection_OnClick. Like the search button, it validates only the empty
        /// validation group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnClearSelection() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClearSelection = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnClearSelection";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ClearSelectionText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnClearSelection_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upAssociatedAssetsListbox. It emits the associated-assets list box, a
        /// block of literal markup from the page's resource data, the hidden refresh button and the
        /// clear-selection button, in that render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control52(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                    "));
            System.Web.UI.WebControls.ListBox @__ctrl1;
            @__ctrl1 = this.__BuildControllbTicket_AssociatedAssets();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Markup placed between the list box and the refresh button, taken from the page's
            // resource data by position rather than written inline.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(270939, 327, true));
            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnRefreshAvailableAssets();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                    "));
            System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.__BuildControlbtnClearSelection();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                
                                                                "));
        }
        
        /// <summary>
        /// Creates upAssociatedAssetsListbox. Postbacks from the list box or either of its buttons
        /// redraw this panel, while other Conditional panels are left as they are.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupAssociatedAssetsListbox() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upAssociatedAssetsListbox = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control52));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAssociatedAssetsListbox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates cbShowAllSystems with the "hide" class and a client onclick that calls
        /// toggleAssetCheckboxes with the checkbox itself. AutoPostBack makes each check or uncheck
        /// post back and raise CheckedChanged on the server. The label text comes from the
        /// TicketingShowAllSystems resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbShowAllSystems() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbShowAllSystems = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "cbAssets noprint hide";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "toggleAssetCheckboxes(this);");
            @__ctrl.ID = "cbShowAllSystems";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingShowAllSystems"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbShowAllSystems_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates cbShowCustomerSystems. It shares the "cbAssets" class with cbShowAllSystems but
        /// is visible and has no client onclick. Each change posts back and runs
        /// cbShowCustomerSystems_CheckedChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbShowCustomerSystems() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbShowCustomerSystems = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "cbAssets noprint";
            @__ctrl.ID = "cbShowCustomerSystems";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingShowCustomerSystems"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbShowCustomerSystems_CheckedChanged);
            return @__ctrl;
        }
    }
}
