/*
 * Builds the control tree and the render routine for the ticket-details page. __BuildControlTree
 * adds the doctype, the head and form1, and __BuildControlform1 then adds 26 server controls to
 * the form in a fixed order. Most __BuildControl methods create one control, store it in the page
 * field of the same name, set its text from the SMResources global resource set and wire click or
 * selection handlers of the base page. Several UpdatePanels get their contents through template
 * builders that call the __BuildControl__control14x methods. At render time __Renderform1 reaches
 * the form's children by position, writes static markup and inline script between them, and
 * splices ClientIDs into that script.
 */
namespace ASP {
    using System;
    using System.Web.Security;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public partial class ticketing__ticketdetails_aspx : global::Ticketing_ticketDetails, IHttpHandler {
        
        /// <summary>
        /// Creates the Cancel button of the canned-response dialog. ApplyStyleSheetSkin runs before
        /// the explicit property sets, so values set here win over any stylesheet-theme skin.
        /// data-dismiss has no Button property, so it goes through IAttributeAccessor and is
        /// written as a raw attribute that Bootstrap reads to close the modal.
        /// GetGlobalResourceObject looks up CancelText in SMResources for the current UI culture.
        /// Convert.ToString turns a missing key (null) into an empty string, so the button renders
        /// blank instead of throwing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnCancelCT() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnCancelCT = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancelCT";
            @__ctrl.CssClass = "btn";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-dismiss", "modal");
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "CancelText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Literal that supplies the localized label inside the static
        /// "confirmdeletect" button that __BuildControl__control143 writes around it. It is stored
        /// in Literal10 so page code can change the text later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlLiteral10() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal10 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal10";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DeleteText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the server-side delete button for canned responses. Its classes include "hide",
        /// so it is not visible when rendered. "confirmdeletect" is also the data-action value of
        /// the visible confirm button that __BuildControl__control143 writes next to it, so keep
        /// the two strings the same. A click posts back to btnDeleteCannedResponse_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnDeleteCannedResponse() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnDeleteCannedResponse = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDeleteCannedResponse";
            @__ctrl.Text = "Delete";
            @__ctrl.CssClass = "confirmdeletect hide";
            @__ctrl.Click += new global::System.EventHandler(this.btnDeleteCannedResponse_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates an unnamed Literal holding the localized SaveText for the static "confirmct"
        /// button. No page field references it, so page code cannot change it after it is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control144() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SaveText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden Save button for canned responses. Its class "confirmct" matches the
        /// data-action of the visible Save button written beside it. ValidationGroup "addct" limits
        /// validation on click to validators in that group, so validators on the ticket form do not
        /// block the save. A click posts back to btnAddCannedResponse_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnAddCannedResponse() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnAddCannedResponse = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddCannedResponse";
            @__ctrl.Text = "Save";
            @__ctrl.ValidationGroup = "addct";
            @__ctrl.CssClass = "confirmct hide";
            @__ctrl.Click += new global::System.EventHandler(this.btnAddCannedResponse_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills UpdatePanel1's content container when the panel instantiates its template. It
        /// adds, in order: whitespace, btnCancelCT, the visible delete button with Literal10, the
        /// hidden btnDeleteCannedResponse, the visible Save button with the SaveText literal, and
        /// btnAddCannedResponse. The button fields this method assigns stay null until the template
        /// is instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control143(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            \r\n                            "));
            global::System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.__BuildControlbtnCancelCT();
            __parser.AddParsedSubObject(@__ctrl1);
            // The visible delete button is static HTML and cannot post back by itself. Its
            // data-action names the class of the hidden server button added two steps later.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            \r\n                            <button class=\"btn btn-danger btnConfirm\" data-action=\"confirmdeletect\" >"));
            global::System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.__BuildControlLiteral10();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</button>\r\n                            "));
            global::System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.__BuildControlbtnDeleteCannedResponse();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                             \r\n                            <button class=\"btn btn-primary btnConfirm\" data-action=\"confirmct\" >"));
            global::System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.__BuildControl__control144();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</button>\r\n                            "));
            global::System.Web.UI.WebControls.Button @__ctrl5;
            @__ctrl5 = this.__BuildControlbtnAddCannedResponse();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            \r\n                            <br />\r\n\r\n                        "));
        }
        
        /// <summary>
        /// Creates UpdatePanel1 and defers its contents to __BuildControl__control143 through a
        /// CompiledTemplateBuilder. Conditional mode means a partial postback refreshes this panel
        /// only when one of its own controls triggers it or page code calls Update(). Postbacks
        /// from other panels leave its rendered buttons unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control143));
            @__ctrl.ID = "UpdatePanel1";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the bold, extra-small Label1 with the localized saving text. It is added
        /// straight to form1, so it sits at index 17 of the form's controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_Saving"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Label19 with the name-search instructions. AssociatedControlID makes it render
        /// as a label element whose for attribute points at lbCustomerNameMatches. That ID must
        /// stay equal to the ListBox ID set in __BuildControllbCustomerNameMatches, or the label
        /// cannot be linked to the list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel19() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label19 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label19";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.Font.Bold = true;
            @__ctrl.AssociatedControlID = "lbCustomerNameMatches";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketSearchNameInstructions"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the list of customer-name matches. AutoPostBack posts as soon as the selection
        /// changes, and because the list sits inside the conditional upSearchListResult panel, that
        /// postback refreshes the panel. SelectedIndexChanged runs
        /// lbCustomerNameMatches_SelectedIndexChanged on the server. Rows = 8 shows eight entries
        /// before scrolling.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox __BuildControllbCustomerNameMatches() {
            global::System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            this.lbCustomerNameMatches = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbCustomerNameMatches";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Rows = 8;
            @__ctrl.CssClass = "form-control";
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.lbCustomerNameMatches_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upSearchListResult. It adds only the name-match ListBox, framed by
        /// whitespace literals, and assigns the lbCustomerNameMatches field when the panel
        /// instantiates the template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control145(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.ListBox @__ctrl1;
            @__ctrl1 = this.__BuildControllbCustomerNameMatches();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Creates upSearchListResult with the ListBox template above. Conditional mode keeps other
        /// partial postbacks from redrawing the match list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupSearchListResult() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upSearchListResult = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control145));
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upSearchListResult";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Cancel button of the previous-ticket dialog. It is added straight to form1
        /// at index 20. Like the other Cancel buttons, data-dismiss closes the modal on the client
        /// without extra script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnPreviousTicketCancel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnPreviousTicketCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnPreviousTicketCancel";
            @__ctrl.CssClass = "btn";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-dismiss", "modal");
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelCancel"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Label20 with the ticket-search instructions. It points its for attribute at
        /// lbCustomerMatches, which lives in the same template, so the two IDs must stay in step.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel20() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label20 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label20";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.Font.Bold = true;
            @__ctrl.AssociatedControlID = "lbCustomerMatches";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketSearchInstructions"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the customer-match list. A change of selection posts back immediately to
        /// lbCustomerMatches_SelectedIndexChanged, and the conditional upCustomerMatches panel is
        /// the part that refreshes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListBox __BuildControllbCustomerMatches() {
            global::System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            this.lbCustomerMatches = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbCustomerMatches";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Rows = 8;
            @__ctrl.CssClass = "form-control";
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.lbCustomerMatches_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Cancel button inside upCustomerMatches. Its text comes from the
        /// BtnLabelCancel resource, the same key btnPreviousTicketCancel uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnTicketCancel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnTicketCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnTicketCancel";
            @__ctrl.CssClass = "btn";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-dismiss", "modal");
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelCancel"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upCustomerMatches. It adds Label20, the customer-match ListBox and
        /// btnTicketCancel, separated by literal line breaks. The fields for these three controls
        /// are set when the panel instantiates the template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control146(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel20();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                            <br />\r\n\r\n                            "));
            global::System.Web.UI.WebControls.ListBox @__ctrl2;
            @__ctrl2 = this.__BuildControllbCustomerMatches();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    \r\n                            <br />\r\n                            <br />\r\n                                    \r\n                            "));
            global::System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.__BuildControlbtnTicketCancel();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Creates upCustomerMatches and defers its contents to __BuildControl__control146.
        /// Conditional mode limits redraws to postbacks that come from inside the panel or to
        /// explicit Update() calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupCustomerMatches() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upCustomerMatches = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control146));
            @__ctrl.ID = "upCustomerMatches";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upChild. It holds only a static empty div with id ticketDetails2 and
        /// no server controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control147(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            \r\n                            <div id=\"ticketDetails2\" class=\"\"></div>\r\n                         \r\n                        "));
        }
        
        /// <summary>
        /// Creates upChild around the empty ticketDetails2 div. Conditional mode means a partial
        /// postback redraws the div only when page code calls Update() on this panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupChild() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upChild = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control147));
            @__ctrl.ID = "upChild";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Literal4 with fixed, unlocalized text. It is added to form1 at index 24.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlLiteral4() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal4 = @__ctrl;
            @__ctrl.ID = "Literal4";
            @__ctrl.Text = "Print Ticket";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates ddlPrintTemplates with no items. The render script reads its selected value and
        /// rebinds its jQuery handlers through its ClientID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlPrintTemplates() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlPrintTemplates = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPrintTemplates";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Print button. OnClientClick runs printTicket() in the browser before the
        /// postback. data-toggle="tooltip" together with ToolTip gives a Bootstrap tooltip reading
        /// "Print", while the visible text comes from the PrintText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnPrintTicket() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnPrintTicket = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnPrintTicket";
            @__ctrl.CssClass = "btn btn-ticketbutton ";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-toggle", "tooltip");
            @__ctrl.ToolTip = "Print";
            @__ctrl.OnClientClick = "printTicket()";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "PrintText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds form1 and adds its 26 children in the order __Renderform1 expects. The render
        /// delegate addresses them by position: ScriptManager at 0, upPanelTicketToolbar at 1, up
        /// to btnPrintTicket at 25. No whitespace LiteralControls are added here because the
        /// delegate writes all markup between children itself. Inserting, removing or reordering a
        /// child shifts every later index, and each Controls[n] call in __Renderform1 must be
        /// changed to match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.ScriptManager @__ctrl1;
            // The ScriptManager has to come first: it is Controls[0], rendered before any
            // UpdatePanel, and the UpdatePanels depend on it for partial rendering.
            @__ctrl1 = this.__BuildControl__control8();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.__BuildControlupPanelTicketToolbar();
            __parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.UpdatePanel @__ctrl3;
            @__ctrl3 = this.__BuildControlpanelCreateEditTicket();
            __parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.ValidationSummary @__ctrl4;
            @__ctrl4 = this.__BuildControlValidationSummary1();
            __parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.ValidationSummary @__ctrl5;
            @__ctrl5 = this.__BuildControlValidationSummary2();
            __parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.__BuildControlbtnValidationErrorOK();
            __parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Literal @__ctrl7;
            @__ctrl7 = this.__BuildControl__control134();
            __parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.Literal @__ctrl8;
            @__ctrl8 = this.__BuildControlLiteral1();
            __parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.UpdatePanel @__ctrl9;
            @__ctrl9 = this.__BuildControlupConfirmDeleteTicket();
            __parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Literal @__ctrl10;
            @__ctrl10 = this.__BuildControl__control136();
            __parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.__BuildControllblCloseTicketsWarn();
            __parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.UpdatePanel @__ctrl12;
            @__ctrl12 = this.__BuildControlupConfirmClose();
            __parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.Literal @__ctrl13;
            @__ctrl13 = this.__BuildControlLiteral3();
            __parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.__BuildControlLabel11();
            __parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.UpdatePanel @__ctrl15;
            @__ctrl15 = this.__BuildControlupConfirmOpen();
            __parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.UpdatePanel @__ctrl16;
            @__ctrl16 = this.__BuildControlupAddCT();
            __parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.UpdatePanel @__ctrl17;
            @__ctrl17 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.WebControls.Label @__ctrl19;
            @__ctrl19 = this.__BuildControlLabel19();
            __parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.UpdatePanel @__ctrl20;
            @__ctrl20 = this.__BuildControlupSearchListResult();
            __parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.WebControls.Button @__ctrl21;
            @__ctrl21 = this.__BuildControlbtnPreviousTicketCancel();
            __parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.UpdatePanel @__ctrl22;
            @__ctrl22 = this.__BuildControlupCustomerMatches();
            __parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.UpdatePanel @__ctrl23;
            @__ctrl23 = this.__BuildControlupChild();
            __parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.WebControls.Literal @__ctrl24;
            @__ctrl24 = this.__BuildControlLiteral4();
            __parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.WebControls.DropDownList @__ctrl25;
            @__ctrl25 = this.__BuildControlddlPrintTemplates();
            __parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.WebControls.Button @__ctrl26;
            @__ctrl26 = this.__BuildControlbtnPrintTicket();
            __parser.AddParsedSubObject(@__ctrl26);
            // Replaces form1's default child rendering with __Renderform1. From here on, a child
            // appears in the output only if that method renders it by index.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes form1's body. It renders each child through parameterContainer.Controls[n], in
        /// index order from 0 to 25, and writes the static markup in between. Short markup is
        /// written as string literals. Longer chunks come from WriteUTF8ResourceString, which
        /// copies a byte range of the string resource that FrameworkInitialize registered. Near the
        /// end, the page's inline script is assembled by writing each referenced control's ClientID
        /// between script fragments, so the jQuery and getElementById selectors match the ids
        /// ASP.NET actually renders inside naming containers.
        /// </summary>
        private void __Renderform1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n        ");
            // Index 0 is the ScriptManager, so the AJAX script references it emits come before the
            // navbar and the panels.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n\r\n        <!-- NAVBAR -->\r\n        <div class=\"container\">\r\n            <nav id=\"navTickets\" class=\"navbar-fixed-top\">\r\n            <div class=\"customnav col-lg-12\" >\r\n                <div class=\"navbar-header\">\r\n                    ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                                \r\n                </div>\r\n            </div>\r\n        </nav>\r\n            <div style=\"width:100%;margin-top:44px;\"></div>\r\n        </div>\r\n        <!-- TICKET DETAILS -->\r\n        ");
            parameterContainer.Controls[2].RenderControl(__w);
            // The three arguments are an offset into the registered string resource, a byte count,
            // and a flag telling the writer the bytes are ASCII only.
            this.WriteUTF8ResourceString(__w, 287651, 326, true);
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n                    </div>\r\n                    <div class=\"modal-footer\">\r\n                        ");
            parameterContainer.Controls[5].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 287977, 1295, true);
            parameterContainer.Controls[6].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 289272, 311, true);
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write("\r\n                    </div>\r\n                    <div class=\"modal-footer\">\r\n                        ");
            parameterContainer.Controls[8].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 289583, 385, true);
            parameterContainer.Controls[9].RenderControl(__w);
            __w.Write("\r\n                        <button type=\"button\" class=\"close\" data-dismiss=\"modal\" aria-label=\"Close\"><span aria-hidden=\"true\">&times;</span></button>\r\n                    </div>\r\n                    <div class=\"modal-body\">\r\n\r\n                        ");
            parameterContainer.Controls[10].RenderControl(__w);
            __w.Write("\r\n                        <br />\r\n\r\n                    </div>\r\n                    <div class=\"modal-footer\">\r\n                        ");
            parameterContainer.Controls[11].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 289968, 385, true);
            parameterContainer.Controls[12].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 290353, 276, true);
            parameterContainer.Controls[13].RenderControl(__w);
            __w.Write("\r\n\r\n                    </div>\r\n                    <div class=\"modal-footer\">\r\n                        ");
            parameterContainer.Controls[14].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 290629, 601, true);
            parameterContainer.Controls[15].RenderControl(__w);
            __w.Write("\r\n\r\n                    </div>\r\n                    <div class=\"modal-footer\">\r\n                        ");
            parameterContainer.Controls[16].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 291230, 403, true);
            parameterContainer.Controls[17].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 291633, 378, true);
            parameterContainer.Controls[18].RenderControl(__w);
            __w.Write("\r\n\r\n                        <br />\r\n\r\n                        ");
            parameterContainer.Controls[19].RenderControl(__w);
            __w.Write("\r\n\r\n                        <br />\r\n                        <br />\r\n                                    \r\n                        ");
            parameterContainer.Controls[20].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 292011, 363, true);
            parameterContainer.Controls[21].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 292374, 605, true);
            parameterContainer.Controls[22].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 292979, 413, true);
            parameterContainer.Controls[23].RenderControl(__w);
            __w.Write("\r\n                        <button type=\"button\" class=\"close\" data-dismiss=\"modal\" aria-label=\"Close\"><span aria-hidden=\"true\">&times;</span></button>\r\n                    </div>\r\n                    <div class=\"modal-body\">\r\n                        ");
            parameterContainer.Controls[24].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 293392, 395, true);
            parameterContainer.Controls[25].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 293787, 1106, true);
            // The script tests whether hdnTicketID has an empty value and, if so, adds the hide
            // class to #navCustomerInfo, so the customer navigation stays hidden until a ticket id
            // is present.
            __w.Write(this.hdnTicketID.ClientID);
            __w.Write("\').val() == \"\") {\r\n                    $(\'#navCustomerInfo\').addClass(\'hide\');\r\n                }\r\n\r\n                $(\'#");
            __w.Write(this.txtTicket_Summary.ClientID);
            this.WriteUTF8ResourceString(__w, 294893, 717, true);
            // Reads the selected print template, then reads the ticket id from hdnTicketID for the
            // same script block.
            __w.Write(this.ddlPrintTemplates.ClientID);
            __w.Write("\').val();\r\n                var ticketid = $(\'#");
            __w.Write(this.hdnTicketID.ClientID);
            this.WriteUTF8ResourceString(__w, 295610, 935, true);
            // .off() removes every handler jQuery has bound to the print-template drop-down. The
            // following statement targets the same element again.
            __w.Write(this.ddlPrintTemplates.ClientID);
            __w.Write("\').off();\r\n                $(\'#");
            __w.Write(this.ddlPrintTemplates.ClientID);
            this.WriteUTF8ResourceString(__w, 296545, 948, true);
            // The script requires a value from lbTicket_AssociatedAssets; the != null check covers
            // a multi-select list with nothing selected, where jQuery's val() returns null.
            __w.Write(this.lbTicket_AssociatedAssets.ClientID);
            __w.Write("\').val() != null &&\r\n                    $(\'#");
            __w.Write(this.lbTicket_AssociatedAssets.ClientID);
            this.WriteUTF8ResourceString(__w, 297493, 695, true);
            __w.Write(this.btnSearchName.ClientID);
            this.WriteUTF8ResourceString(__w, 298188, 284, true);
            __w.Write(this.btnSearchForCustomer.ClientID);
            this.WriteUTF8ResourceString(__w, 298472, 282, true);
            __w.Write(this.txtParentTicketID.ClientID);
            this.WriteUTF8ResourceString(__w, 298754, 3977, true);
            // In this handler the chosen file name is copied into hdnFileName, and the script goes
            // on to address btnDeleteAttachment, so the server sees which attachment the delete
            // applies to.
            __w.Write(this.hdnFileName.ClientID);
            __w.Write("\').val(filename);\r\n                    $(\'#");
            __w.Write(this.btnDeleteAttachment.ClientID);
            this.WriteUTF8ResourceString(__w, 302731, 741, true);
            // The script puts the comment id in hdnCommentID, ticks cbPublicComment under a
            // condition, and copies the comment's time spent and text into
            // txtTicket_ActualTimeSpent and txtTicket_NewComment.
            __w.Write(this.hdnCommentID.ClientID);
            this.WriteUTF8ResourceString(__w, 303472, 370, true);
            __w.Write(this.cbPublicComment.ClientID);
            __w.Write("\').prop(\'checked\', true);\r\n                    }\r\n\r\n                    $(\'#");
            __w.Write(this.txtTicket_ActualTimeSpent.ClientID);
            __w.Write("\').val(timespent);\r\n                    $(\'#");
            __w.Write(this.txtTicket_NewComment.ClientID);
            __w.Write("\').text(comment);\r\n                });\r\n\r\n                if ($(\'#");
            __w.Write(this.hdnIsMobile.ClientID);
            this.WriteUTF8ResourceString(__w, 303842, 823, true);
            // TabContainer1 is cast to Control only to read its ClientID. The script rewrites the
            // first tab header's text to "Ticket # <id> - Open".
            __w.Write(((System.Web.UI.Control)(this.TabContainer1)).ClientID);
            __w.Write("\').find(\'.ajax__tab_header > span:first\').find(\'.ajax__tab_tab\').html(\'Ticket # \' + ticketid + \' - \' + \'Open\');\r\n                \r\n            }\r\n            function updateTicketStatus() {\r\n                var ticketid = $(\'#");
            // updateTicketStatus starts by reading the current ticket id from hdnTicketID.
            __w.Write(this.hdnTicketID.ClientID);
            __w.Write("\').val();\r\n                $(\'#");
            __w.Write(((System.Web.UI.Control)(this.TabContainer1)).ClientID);
            this.WriteUTF8ResourceString(__w, 304665, 1508, true);
            // The script writes the computed completion date into txtTicket_EstCompletionDate as
            // date and time, for example 2020-Jan-05 14:30:00 for the "yyyy-MMM-dd" and "HH:mm:ss"
            // patterns.
            __w.Write(this.txtTicket_EstCompletionDate.ClientID);
            __w.Write("\').val(newdate.format(\"yyyy-MMM-dd\") + \" \" + newdate.format(\'HH:mm:ss\'));\r\n            }\r\n\r\n\r\n            function copy_to_print_helper() {\r\n                $(\'#print_helper\').text($(\'#");
            // copy_to_print_helper copies the summary's current value into #print_helper as plain
            // text, so markup typed in the summary is not interpreted as HTML there.
            __w.Write(this.txtTicket_Summary.ClientID);
            __w.Write("\').val());\r\n            }\r\n\r\n            function assetInfoRequired(source, arguments) {\r\n                if (gel(\"");
            // assetInfoRequired is a client validation function. It tests whether no asset is
            // selected in lbTicket_AssociatedAssets (selectedIndex == -1) and both the asset name
            // and the asset IP boxes are empty.
            __w.Write(this.lbTicket_AssociatedAssets.ClientID);
            __w.Write("\").selectedIndex == -1 && gel(\"");
            __w.Write(this.txtTicket_AssetName.ClientID);
            __w.Write("\").value == \"\" && gel(\"");
            __w.Write(this.txtTicket_AssetIP.ClientID);
            this.WriteUTF8ResourceString(__w, 306173, 368, true);
            // When the new comment is longer than maxlength, the script cuts it down to the first
            // maxlength characters.
            __w.Write(this.txtTicket_NewComment.ClientID);
            __w.Write("\').value.length > maxlength) {\r\n                text.value = text.value.substring(0, maxlength);\r\n                }\r\n\r\n            }\r\n\r\n            function refreshgridview() {\r\n                $(\'#");
            // refreshgridview refreshes the attachment grid by clicking btnUpdateTixAttachGridview
            // through script, which raises that button's server postback.
            __w.Write(this.btnUpdateTixAttachGridview.ClientID);
            __w.Write("\').trigger(\'click\');\r\n            }\r\n\r\n            function saveComment() {\r\n                var comment = document.getElementById(\'");
            // saveComment reads the comment and time-spent values. When both are non-empty it
            // clicks hdnBtnSavingComments to start the server save, first toggling
            // #btnShowAddComment on mobile. Otherwise it returns false.
            __w.Write(this.txtTicket_NewComment.ClientID);
            __w.Write("\').value;\r\n                var timespent = document.getElementById(\'");
            __w.Write(this.txtTicket_ActualTimeSpent.ClientID);
            __w.Write("\').value;\r\n\r\n                if (comment != \"\" && timespent != \"\" && parseInt(timespent) != NaN) {\r\n                    if (isMobile())\r\n                        $(\'#btnShowAddComment\').click();\r\n\r\n                    var button = document.getElementById(\'");
            __w.Write(this.hdnBtnSavingComments.ClientID);
            __w.Write("\');\r\n                button.click();\r\n                }\r\n                else {\r\n                    return false;\r\n                }\r\n            }\r\n\r\n            function ShowSystemDetails(assetid) {\r\n                $(\'#");
            // ShowSystemDetails stores the asset id in hdnAssetID, removes the hide class from
            // panelSystemDetails, and then goes on to address hdnBtnShowSystemDetails.
            __w.Write(this.hdnAssetID.ClientID);
            __w.Write("\').val(assetid);\r\n         \r\n                $(\'#");
            __w.Write(this.panelSystemDetails.ClientID);
            __w.Write("\').removeClass(\'hide\');\r\n                $(\'#");
            __w.Write(this.hdnBtnShowSystemDetails.ClientID);
            this.WriteUTF8ResourceString(__w, 306541, 3118, true);
            // The checklist script works with hdnChecklistData, which carries checklist state
            // between the browser and the server.
            __w.Write(this.hdnChecklistData.ClientID);
            this.WriteUTF8ResourceString(__w, 309659, 662, true);
            // The remaining script blocks branch on the value in hdnIsMobile.
            __w.Write(this.hdnIsMobile.ClientID);
            this.WriteUTF8ResourceString(__w, 310321, 373, true);
            __w.Write(this.hdnIsMobile.ClientID);
            this.WriteUTF8ResourceString(__w, 310694, 533, true);
        }
        
        /// <summary>
        /// Builds the page's top-level tree. Event validation is turned off for this page, so
        /// postback values and events are not checked against what the server rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ticketing__ticketdetails_aspx __ctrl) {
            __ctrl.EnableEventValidation = false;
            // InitializeCulture runs before any control is built because the builders call
            // GetGlobalResourceObject. Every SMResources lookup then resolves in the culture
            // chosen here, not the thread's earlier one.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The doctype and the html opening tag become the page's first child, placed ahead of
            // the head control.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            // form1 is built after the head, so the page's children are, in order: leading markup,
            // head, body-opening markup, form1, closing markup.
            @__ctrl1 = this.__BuildControlform1();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Page start-up hook. base.FrameworkInitialize runs first. The string resource pointer is
        /// set next, before the tree is built, so WriteUTF8ResourceString in __Renderform1 reads
        /// from the right block. The tree is built after that, and file dependencies are registered
        /// last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ticketing__ticketdetails_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ticketing__ticketdetails_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// The page folds this fixed value into the key it uses to protect view state. Changing it
        /// makes view state posted from pages rendered with the old value fail validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 782068986;
        }
        
        /// <summary>
        /// The request entry point for IHttpHandler. It hands the whole request to the base page's
        /// processing, which runs the page life cycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
