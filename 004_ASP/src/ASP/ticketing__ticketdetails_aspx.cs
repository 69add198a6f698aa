/*
 * Builds part of the ticket-details page's control tree: the customer section, the technician
 * picker, the email distribution list, and the status, estimated-completion-date and priority
 * fields. Each builder creates one web control and stores it in the matching page field. It then
 * sets the control's ID, skin, CSS and text, mostly from the SMResources global resources, and
 * wires events to handlers on the base page class. Four template methods add those controls and
 * static markup, in render order, to the content of conditional UpdatePanels, so each section can
 * be refreshed alone. The page fields are the state shared with the rest of the page class, and a
 * field inside a template is only assigned once its panel runs that template.
 */
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    
    
    public partial class ticketing__ticketdetails_aspx : global::Ticketing_ticketDetails, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the alert-customer checkbox and stores it in cbAlertCustomerEmail before setting
        /// anything else, so the field points at the live control from the start. It starts
        /// checked, so a first request defaults to alerting; on a postback the posted checkbox
        /// state replaces this default. The "noprint" class and the resource-based caption follow
        /// the same pattern used across this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbAlertCustomerEmail() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbAlertCustomerEmail = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the theme's stylesheet skin before the explicit settings below, so CssClass,
            // ID and Checked set here win over any skin values; moving this call after them would
            // let the skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "noprint";
            @__ctrl.ID = "cbAlertCustomerEmail";
            @__ctrl.Checked = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingAlertCustomer"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the email validator for txtCustEmail, which runs the page's
        /// txtCustEmail_ServerValidate handler on postback. It only fires for controls in the
        /// "TicketPopup" validation group. ValidateEmptyText is left at its default of false, so an
        /// empty email box skips the handler and passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlCustomValidator1() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.CustomValidator1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CustomValidator1";
            // Resolved by ID at validation time, so the email textbox must keep the ID
            // "txtCustEmail" or validation fails with a missing-control error.
            @__ctrl.ControlToValidate = "txtCustEmail";
            @__ctrl.ValidationGroup = "TicketPopup";
            // The "*" is what shows beside the field when validation fails, while ErrorMessage,
            // taken from the same resource key as hdnLblInvalidEmail, is what a validation summary
            // would list.
            @__ctrl.Text = "*";
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_3_InvalidEmail"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.txtCustEmail_ServerValidate);
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading label for the reporter panel. Its text is a fixed English string rather than a
        /// resource lookup, so it does not change with the current culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel42() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label42 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label42";
            @__ctrl.Text = "Reported By";
            return @__ctrl;
        }
        
        /// <summary>
        /// The reporter name, email and phone labels start with no text. Whatever they show is set
        /// by page code after the control tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblReporterName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblReporterName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblReporterName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblReporterEmail() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblReporterEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblReporterEmail";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblReporterPhone() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblReporterPhone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblReporterPhone";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the reporter panel, hidden by default, so neither it nor its four labels render
        /// until code sets Visible to true. The inline style is written as a raw HTML attribute
        /// rather than through a style property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnReporter() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnReporter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnReporter";
            @__ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float:left; display:block;");
            // Children are added through the parser interface in the exact order they render:
            // heading, name, email, phone, each separated by a <br /> literal so every item sits
            // on its own line.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                \r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            // Each child builder also assigns its page field, so once this panel is built all four
            // reporter label fields are set.
            @__ctrl1 = this.__BuildControlLabel42();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                   \r\n                                                    <br />\r\n                                                    \r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblReporterName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                \r\n                                                    <br />\r\n                                                       \r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControllblReporterEmail();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                \r\n                                                    <br />\r\n                                                        \r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblReporterPhone();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                       \r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the upCustomer content: the customer name box with its search button in an input
        /// group, then the phone box, the txtCustWinLogin box, the email box with its alert
        /// checkbox and validator, and finally the reporter panel. It runs only when upCustomer
        /// instantiates its template, so the fields for these controls stay null until then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control24(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                "));
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel43();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <div class=\"input-group\">\r\n                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtCustName();
            __parser.AddParsedSubObject(@__ctrl2);
            // Static markup between the name box and the search button comes from the page's
            // string resource rather than an inline string. The literal added after the button
            // closes a span and the input-group div, so whatever this markup opens must stay
            // balanced with it.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(269903, 272, true));
            System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.__BuildControlbtnSearchName();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </span>\r\n                                                </div>\r\n\r\n                                                "));
            System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.__BuildControlLabel36();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.__BuildControltxtCustPhone();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    \r\n                                                "));
            System.Web.UI.WebControls.Literal @__ctrl6;
            @__ctrl6 = this.__BuildControlLabel40();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.TextBox @__ctrl7;
            @__ctrl7 = this.__BuildControltxtCustWinLogin();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    \r\n                                                "));
            System.Web.UI.WebControls.Literal @__ctrl8;
            @__ctrl8 = this.__BuildControlLabel41();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <div class=\"form-group\">\r\n                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl9;
            @__ctrl9 = this.__BuildControltxtCustEmail();
            __parser.AddParsedSubObject(@__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl10;
            @__ctrl10 = this.__BuildControlcbAlertCustomerEmail();
            __parser.AddParsedSubObject(@__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            // Placed right after the email box and checkbox so its "*" marker renders beside the
            // field it checks.
            System.Web.UI.WebControls.CustomValidator @__ctrl11;
            @__ctrl11 = this.__BuildControlCustomValidator1();
            __parser.AddParsedSubObject(@__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </div>\r\n\r\n                                                "));
            System.Web.UI.WebControls.Panel @__ctrl12;
            @__ctrl12 = this.__BuildControlpnReporter();
            __parser.AddParsedSubObject(@__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                            "));
        }
        
        /// <summary>
        /// Creates the customer UpdatePanel. With Conditional mode, a partial postback re-renders
        /// it only when one of its own child controls triggers the postback or code calls Update().
        /// For example, clicking btnSearchName refreshes this section but leaves upAssignee
        /// untouched.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupCustomer() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upCustomer = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The content is built on demand by __BuildControl__control24 through this delegate,
            // rather than being added here. That is why every control inside it is created only
            // when the panel instantiates its template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control24));
            @__ctrl.ID = "upCustomer";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Technician heading. A Literal emits its text with no wrapping span, so it carries no ID
        /// or CSS in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlLabel5() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Label5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Label5";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TechnicianText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires a technician selection in lbTicket_Users for the "TicketPopup" group. For a
        /// list box the checked value is the first selected item's value, so no selection gives an
        /// empty value and fails with "*Required". An item whose Value is empty would fail the same
        /// way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ValidationGroup = "TicketPopup";
            @__ctrl.ControlToValidate = "lbTicket_Users";
            @__ctrl.Text = "*Required";
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingErrorMissingUser"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// A multi-select list, so several technicians can be chosen at once.
        /// RequiredFieldValidator1 only confirms that the first selection is non-empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox __BuildControllbTicket_Users() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lbTicket_Users = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTicket_Users";
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            @__ctrl.CssClass = "form-control noprint";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills upAssignee with just the technician list box, so refreshing that panel re-renders
        /// the list without touching the other sections.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control25(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.ListBox @__ctrl1;
            @__ctrl1 = this.__BuildControllbTicket_Users();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Conditional like the other panels, so the technician list re-renders only on its own
        /// triggers or an explicit Update() call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupAssignee() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upAssignee = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control25));
            @__ctrl.ID = "upAssignee";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading for the distribution-list section, taken from the DistributionText resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral6() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal6";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DistributionText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Entry box for an address to add to the distribution list. The placeholder is written as
        /// a raw HTML attribute and shows only while the box is empty. No validator in this file is
        /// attached to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAddlEmail() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAddlEmail = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAddlEmail";
            @__ctrl.CssClass = "form-control input-sm";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "student@example.com");
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden red message that uses the same resource key as CustomValidator1's error, so both
        /// show the same wording. It renders only once code sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlhdnLblInvalidEmail() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.hdnLblInvalidEmail = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hdnLblInvalidEmail";
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_3_InvalidEmail"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden red message for an address already in the list. Like the other hdnLbl labels, it
        /// stays out of the output until made visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlhdnLblItemExists() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.hdnLblItemExists = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hdnLblItemExists";
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_3_ItemExists"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Server search button kept in the markup but styled with "hide". It still renders and
        /// stays wired to btnSearchForCustomer_Click, while the plain HTML Search button beside it
        /// is what users see. CausesValidation is false, so the TicketPopup validators never block
        /// this postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSearchForCustomer() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSearchForCustomer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSearchForCustomer";
            @__ctrl.CssClass = "btn btn-default hide";
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "KnowledgeBase_SearchText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnSearchForCustomer_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Add button that skips validation, so a missing technician or invalid customer email does
        /// not stop adding an address. Its caption is looked up in the "SmResources" class name
        /// exactly as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddEmailToDistributionList() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddEmailToDistributionList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddEmailToDistributionList";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SmResources", "SelfService_3_AddEmail"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnAddEmailToDistributionList_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-select, so several addresses can be selected and removed with a single
        /// btnRemoveEmails click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox __BuildControllbDistributionList() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lbDistributionList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbDistributionList";
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            @__ctrl.CssClass = "form-control input-sm";
            return @__ctrl;
        }
        
        /// <summary>
        /// Remove button that also skips validation and posts to btnRemoveEmails_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveEmails() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveEmails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRemoveEmails";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnRemoveEmails_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden red message from the SelfService_3_ItemNotSeleted key, spelled as it is stored in
        /// the resources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlhdnLblItemNotSelected() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.hdnLblItemNotSelected = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hdnLblItemNotSelected";
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_3_ItemNotSeleted"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills upDistributionList: entry box, two hidden messages, the search buttons, the add
        /// button, the list, the remove button and the not-selected message. Because all of them
        /// live in one conditional panel, their postbacks refresh this section on its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxtAddlEmail();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlhdnLblInvalidEmail();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControlhdnLblItemExists();
            __parser.AddParsedSubObject(@__ctrl3);
            // The Search button here is plain HTML inside the literal, not a server control, so it
            // has no server-side click handler in this class.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            \r\n                                                <button class=\"btn btn-default\" id=\"btnOpenSearchForEmail\">Search</button>\r\n                                                "));
            System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.__BuildControlbtnSearchForCustomer();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.Button @__ctrl5;
            @__ctrl5 = this.__BuildControlbtnAddEmailToDistributionList();
            __parser.AddParsedSubObject(@__ctrl5);
            // Markup between the add button and the list box comes from the page's string
            // resource. The final literal closes a div, so tags opened in this markup must balance
            // with it.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(270175, 389, true));
            System.Web.UI.WebControls.ListBox @__ctrl6;
            @__ctrl6 = this.__BuildControllbDistributionList();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Button @__ctrl7;
            @__ctrl7 = this.__BuildControlbtnRemoveEmails();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                    <br />\r\n\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControlhdnLblItemNotSelected();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            \r\n                                                \r\n                                                </div>\r\n                                            "));
        }
        
        /// <summary>
        /// Conditional panel for the distribution-list section, built on demand from
        /// __BuildControl__control26.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupDistributionList() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upDistributionList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control26));
            @__ctrl.ID = "upDistributionList";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold status heading. The status value itself goes into litTicketStatus, which starts
        /// empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "StatusText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts empty; the status shown comes from page code setting Text later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControllitTicketStatus() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litTicketStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litTicketStatus";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold heading for the estimated completion date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel37() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label37 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label37";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingEstCompletionDate"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// A hidden input with no initial value. Unlike the disabled date box, its value is
        /// included when the form posts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnEST() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEST = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEST";
            return @__ctrl;
        }
        
        /// <summary>
        /// Rendered disabled at a fixed 150 px width, so users pick the date through the calendar
        /// rather than typing. Browsers leave disabled inputs out of a form post, so this box's
        /// value does not reach the server through the post.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTicket_EstCompletionDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTicket_EstCompletionDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTicket_EstCompletionDate";
            @__ctrl.Enabled = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "text-black";
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar icon that opens the date popup. Its relative ImageUrl is resolved against the
        /// folder of the page's markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControlDateImg() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.DateImg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ImageUrl = "images/cal_icon.gif";
            @__ctrl.ID = "DateImg";
            @__ctrl.CssClass = "dateImgClass";
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a popup calendar to txtTicket_EstCompletionDate, opened by clicking DateImg.
        /// After a pick it calls the client script function dateSelectionChanged. Both target IDs
        /// are matched by string, so renaming either control breaks the link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtenderTicket() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtenderTicket = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Four-digit year, abbreviated month name, two-digit day, then 24-hour time with
            // seconds, so the month text follows the current culture's month names.
            @__ctrl.Format = "yyyy-MMM-dd HH:mm:ss";
            @__ctrl.Animated = true;
            @__ctrl.ID = "CalendarExtenderTicket";
            @__ctrl.TargetControlID = "txtTicket_EstCompletionDate";
            @__ctrl.PopupButtonID = "DateImg";
            @__ctrl.OnClientDateSelectionChanged = "dateSelectionChanged";
            return @__ctrl;
        }
        
        /// <summary>
        /// AssociatedControlID makes this render as an HTML label element whose for attribute
        /// points at the priority drop-down, so clicking the text focuses the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel69() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label69 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label69";
            @__ctrl.Text = "Priority";
            @__ctrl.AssociatedControlID = "ddlTicket_Priority";
            return @__ctrl;
        }
        
        /// <summary>
        /// Low priority item with stored value "1". The text comes from resources, but the value is
        /// what posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control28() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "PriorityLow"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Medium priority item with stored value "5".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control29() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "5";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "PriorityMedium"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// High priority item with stored value "9".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control30() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "9";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "PriorityHigh"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds Low, Medium and High in that order, which is their display order. With nothing
        /// selected, a drop-down shows and posts its first item, so a fresh page submits "1";
        /// picking High posts "9".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control27(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control28();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control29();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control30();
            __ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Fills the priority list after setting the other properties. On a postback the posted
        /// selection is restored over these static items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlTicket_Priority() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlTicket_Priority = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlTicket_Priority";
            @__ctrl.CssClass = "text-black";
            this.__BuildControl__control27(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold heading for the list of technicians assigned to the ticket.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingUsersAssignedToTicket"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts empty; the "techstring" class styles whatever assigned-technician text page code
        /// puts here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAssignedTechs() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAssignedTechs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAssignedTechs";
            @__ctrl.CssClass = "techstring";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills upAssigneeString with only the assigned-technicians label, so that text can be
        /// refreshed without re-rendering the technician list box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control31(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblAssignedTechs();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        /// <summary>
        /// Conditional panel, so the assigned-technicians text updates only on its own triggers or
        /// an explicit Update() call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupAssigneeString() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upAssigneeString = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control31));
            @__ctrl.ID = "upAssigneeString";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed English text "Event", set directly rather than from resources like most other
        /// headings here, so it does not change with the current culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Event";
            return @__ctrl;
        }
    }
}
