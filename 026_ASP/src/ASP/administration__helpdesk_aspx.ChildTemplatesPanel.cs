/*
 * Builds part of the helpdesk administration page's control tree: child-template table rows 19 and
 * 20, the footer with an add button and its caption, the update panel that wraps the whole
 * child-template table, and a red warning label. Each builder creates one control and stores it in
 * the page field of the same name. It then sets the control's ID, styling and behaviour and
 * returns it, and the caller adds it to its parent through IParserAccessor.AddParsedSubObject, so
 * the order of calls is the render order. Each dropdown sits in its own update panel, whose
 * content template is a builder method that runs only when the panel instantiates that template.
 * Row 20's seven cells hold its number, a remove button, type, area and definition dropdowns, a
 * summary box and an asterisk label, and every row control carries the row number in its ID.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    public partial class administration__helpdesk_aspx : global::Administration_helpdesk, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates row 19's area dropdown and publishes it through the ddlChildTemplate_EventArea19
        /// field, so page code works with the instance built here. AutoPostBack makes every
        /// selection change submit the form at once, and that postback runs
        /// ddlChildTemplate_EventArea19_SelectedIndexChanged. Because the list sits inside
        /// upEventArea19, the submit is handled as an asynchronous postback of that panel when
        /// partial rendering is enabled on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventArea19() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventArea19 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet skin is applied before ID, CssClass and AutoPostBack are assigned, so
            // those explicit values override whatever the skin sets for a DropDownList. Moving
            // this call below them would let the skin win instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventArea19";
            @__ctrl.CssClass = "form-control";
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control380(@__ctrl.Items);
            // The handler is wired after the initial items are added, so filling the list during
            // construction never calls it; only a later change of SelectedIndex on postback does.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventArea19_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upEventArea19. It receives the panel's content container and places
        /// the row-19 area dropdown between two whitespace literals that reproduce the markup's
        /// indentation. It runs when the panel instantiates its ContentTemplate, not when the panel
        /// object is built, and each run creates a new dropdown and repoints
        /// ddlChildTemplate_EventArea19 at it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control379(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1
             = this.__BuildControlddlChildTemplate_EventArea19();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Wraps row 19's area dropdown so its postbacks can refresh only this small region.
        /// Because ContentTemplate is a CompiledTemplateBuilder around __BuildControl__control379,
        /// the dropdown does not exist when this method returns; it appears once the panel
        /// instantiates the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventArea19() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEventArea19 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control379));
            @__ctrl.ID = "upEventArea19";
            // Conditional mode re-renders this panel on a partial postback only when one of its
            // own child controls posts back, a registered trigger fires, or server code calls
            // Update(). Other asynchronous postbacks leave its HTML as it was on the client.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Table cell for row 19's area column. The "td" argument sets the tag name, and the cell
        /// has no ID or field, so server code reaches its content through upEventArea19 rather than
        /// through the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control378() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1
             = this.__BuildControlupEventArea19();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder entry for row 19's definition list, showing dashes with value "0". Each call
        /// returns a new ListItem, so no two lists share an item instance and selecting in one list
        /// never affects another.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control385() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives the definition list exactly one starting entry. Being alone at index 0, it is what
        /// a freshly built list selects, so SelectedIndex reads 0 and SelectedValue reads "0" until
        /// other options are loaded into the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control384(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1
             = this.__BuildControl__control385();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Row 19's definition dropdown. Unlike the area list it has neither AutoPostBack nor a
        /// SelectedIndexChanged handler, so a change stays in the browser until some other control
        /// submits the form; the new choice then arrives with that postback's form data and is read
        /// from SelectedValue.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventDefinition19() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventDefinition19 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventDefinition19";
            @__ctrl.CssClass = "form-control";
            this.__BuildControl__control384(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upEventDefinition19: builds the definition dropdown between
        /// indentation literals when the panel instantiates its template, reassigning
        /// ddlChildTemplate_EventDefinition19 each time it runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control383(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1
             = this.__BuildControlddlChildTemplate_EventDefinition19();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Conditional panel around row 19's definition dropdown. Since that dropdown never posts
        /// back on its own, this panel re-renders during a partial postback only through a
        /// registered trigger or an Update() call from server code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventDefinition19() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEventDefinition19 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control383));
            @__ctrl.ID = "upEventDefinition19";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell hosting upEventDefinition19, built the same way as the area cell, so the fifth
        /// column of row 19 mirrors the fourth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control382() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1
             = this.__BuildControlupEventDefinition19();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 19's summary box. It has no update panel of its own, so on a partial postback it
        /// re-renders only when the surrounding upTicketTemplateChildren panel does. The extra
        /// childsummary class sits beside form-control in a single CssClass string separated by a
        /// space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtChildTemplate_Summary19() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtChildTemplate_Summary19 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtChildTemplate_Summary19";
            @__ctrl.CssClass = "form-control childsummary";
            // MaxLength is rendered as the input's maxlength attribute, a limit the browser
            // applies while typing; the TextBox itself does not cut longer posted text down to 200
            // characters.
            @__ctrl.MaxLength = 200;
            return @__ctrl;
        }
        
        /// <summary>
        /// Summary cell: the text box is its only child, with no whitespace literals, so the td
        /// renders with nothing around the input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control386() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1
             = this.__BuildControltxtChildTemplate_Summary19();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Asterisk label for row 19. Visible keeps its default, so the span is always emitted, and
        /// whether the asterisk shows depends on the hideWarning class; showing or hiding it means
        /// changing CssClass or client-side styles rather than Visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel14() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label14 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label14";
            @__ctrl.CssClass = "hideWarning";
            @__ctrl.Text = "*";
            return @__ctrl;
        }
        
        /// <summary>
        /// Last cell of row 19, holding Label14 directly with no surrounding literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control387() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1
             = this.__BuildControlLabel14();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills row 19's Cells in column order: three cells from __BuildControl__control374
        /// through __BuildControl__control376, then the area, definition, summary and asterisk
        /// cells. The order of Add calls is the column order, so it must keep matching row 20's
        /// seven cells in __BuildControl__control388.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control373(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1
             = this.__BuildControl__control374();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2
             = this.__BuildControl__control375();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3
             = this.__BuildControl__control376();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4
             = this.__BuildControl__control378();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5
             = this.__BuildControl__control382();
            __ctrl.Add(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6
             = this.__BuildControl__control386();
            __ctrl.Add(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            @__ctrl7
             = this.__BuildControl__control387();
            __ctrl.Add(@__ctrl7);
        }
        
        /// <summary>
        /// Row 19 of the child-template table, stored in childtemplaterow19 so server code can
        /// reach the whole row. The class attribute is written through IAttributeAccessor because
        /// HtmlTableRow exposes no CssClass property; it renders as class="hdnchildTemplateRow" on
        /// the tr, the same class row 20 gets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplaterow19() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.childtemplaterow19 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hdnchildTemplateRow");
            @__ctrl.ID = "childtemplaterow19";
            // Cells are added after ID is set, so every cell is already inside a row with its
            // final ID when it joins the collection.
            this.__BuildControl__control373(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of row 20, holding the literal text "20" as the row's displayed number. It is
        /// plain text tied to no field, so renumbering a row means changing this literal, the
        /// removeChildRow argument and every ID ending in 20 together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control389() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("20"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Remove button for row 20. This builder attaches no Click handler, so if the button does
        /// post back, no row-specific server code is wired to it here. The " - " text is the
        /// button's whole visible label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveChildTemplate20() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveChildTemplate20 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "removeChildTemplateRow";
            @__ctrl.ID = "btnRemoveChildTemplate20";
            @__ctrl.Text = " - ";
            // OnClientClick runs before the form submits; because the script returns
            // removeChildRow(20)'s result, a false return cancels the submit and the click stays
            // in the browser. The argument 20 is the same number shown in the row's first cell.
            @__ctrl.OnClientClick = "return removeChildRow(20);";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of row 20, holding the remove button with no whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control390() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1
             = this.__BuildControlbtnRemoveChildTemplate20();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 20's event-type dropdown. No items are added here, so it renders as an empty list
        /// until page code fills Items. AutoPostBack together with
        /// ddlChildTemplate_EventType20_SelectedIndexChanged means each change posts back at once
        /// and runs that handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventType20() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventType20 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventType20";
            @__ctrl.CssClass = "form-control ddleventtype";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventType20_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body of upEventType20. The dropdown is created here, so
        /// ddlChildTemplate_EventType20 is not assigned by this code until the panel instantiates
        /// its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control392(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1
             = this.__BuildControlddlChildTemplate_EventType20();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Conditional panel around row 20's type dropdown. Because that dropdown has AutoPostBack,
        /// its own changes re-render this panel, while other asynchronous postbacks leave it
        /// unchanged unless a trigger matches or Update() is called.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventType20() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEventType20 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control392));
            @__ctrl.ID = "upEventType20";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of row 20, hosting upEventType20 between indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control391() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1
             = this.__BuildControlupEventType20();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder "------" with value "0" for row 20's area list, returned as a new instance
        /// on each call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control396() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives row 20's area list its single starting entry, so a fresh list has SelectedIndex 0
        /// and SelectedValue "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control395(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1
             = this.__BuildControl__control396();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Row 20's area dropdown, built like row 19's: the skin is applied first so the explicit
        /// settings win, the placeholder is added before
        /// ddlChildTemplate_EventArea20_SelectedIndexChanged is wired, and AutoPostBack posts every
        /// change. Switching from another entry back to the placeholder also changes SelectedIndex
        /// and so raises the handler, with SelectedValue then "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventArea20() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventArea20 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventArea20";
            @__ctrl.CssClass = "form-control";
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control395(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventArea20_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upEventArea20: builds the row-20 area dropdown between indentation
        /// literals when the panel instantiates its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control394(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1
             = this.__BuildControlddlChildTemplate_EventArea20();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Conditional update panel for row 20's area dropdown; its content comes from
        /// __BuildControl__control394 and exists only after the template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventArea20() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEventArea20 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control394));
            @__ctrl.ID = "upEventArea20";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth cell of row 20, hosting upEventArea20.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control393() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1
             = this.__BuildControlupEventArea20();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder "------" with value "0" for row 20's definition list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control400() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single placeholder entry to row 20's definition list, so its starting
        /// SelectedValue is "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control399(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1
             = this.__BuildControl__control400();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Row 20's definition dropdown: no AutoPostBack and no handler, so its value reaches the
        /// server only with a postback caused by another control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventDefinition20() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventDefinition20 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventDefinition20";
            @__ctrl.CssClass = "form-control";
            this.__BuildControl__control399(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upEventDefinition20, building the definition dropdown between
        /// indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control398(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1
             = this.__BuildControlddlChildTemplate_EventDefinition20();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Conditional panel around row 20's definition dropdown; since the dropdown never posts
        /// back itself, only a trigger or an Update() call re-renders it during a partial postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventDefinition20() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEventDefinition20 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control398));
            @__ctrl.ID = "upEventDefinition20";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth cell of row 20, hosting upEventDefinition20.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control397() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1
             = this.__BuildControlupEventDefinition20();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 20's summary box, with the same childsummary class and 200-character browser-side
        /// limit as row 19's.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtChildTemplate_Summary20() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtChildTemplate_Summary20 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtChildTemplate_Summary20";
            @__ctrl.CssClass = "form-control childsummary";
            @__ctrl.MaxLength = 200;
            return @__ctrl;
        }
        
        /// <summary>
        /// Sixth cell of row 20, holding the summary box with no literals around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control401() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1
             = this.__BuildControltxtChildTemplate_Summary20();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 20's asterisk label, emitted with the hideWarning class exactly like Label14, so its
        /// visibility is controlled through that class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel16() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label16 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label16";
            @__ctrl.CssClass = "hideWarning";
            @__ctrl.Text = "*";
            return @__ctrl;
        }
        
        /// <summary>
        /// Seventh and last cell of row 20, holding Label16.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control402() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1
             = this.__BuildControlLabel16();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills row 20's Cells in column order: number, remove button, type, area, definition,
        /// summary, asterisk. That is seven cells, the same count as row 19, so both rows line up
        /// column for column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control388(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1
             = this.__BuildControl__control389();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2
             = this.__BuildControl__control390();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3
             = this.__BuildControl__control391();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4
             = this.__BuildControl__control393();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5
             = this.__BuildControl__control397();
            __ctrl.Add(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6
             = this.__BuildControl__control401();
            __ctrl.Add(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            @__ctrl7
             = this.__BuildControl__control402();
            __ctrl.Add(@__ctrl7);
        }
        
        /// <summary>
        /// Row 20, the last numbered row. It gets the same hdnchildTemplateRow class and column
        /// layout as row 19; only the IDs, the numbering literal and the removeChildRow argument
        /// differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplaterow20() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.childtemplaterow20 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hdnchildTemplateRow");
            @__ctrl.ID = "childtemplaterow20";
            this.__BuildControl__control388(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Add button in the table footer. This builder attaches no server Click handler, so
        /// nothing here adds rows on the server; all twenty numbered rows already exist because the
        /// table template builds rows 1 through 20.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddChildTemplateRow() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddChildTemplateRow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddChildTemplateRow";
            @__ctrl.Text = " + ";
            // The click submits only if addChildRow() returns a truthy value; a false return keeps
            // the click entirely in the browser.
            @__ctrl.OnClientClick = "return addChildRow();";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption shown beside the add button in the footer's wide cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTemplateAddChild() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTemplateAddChild = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTemplateAddChild";
            @__ctrl.CssClass = "labelTemplateAddChild";
            // The text is fetched from a global resource class by a fixed key each time the label
            // is built, using the current UI culture. Convert.ToString turns a null lookup result
            // into an empty string, so a null gives a blank label rather than an exception here.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_AddChildTicket"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body of upTicketTemplateChildren and the core of the child-template table. The
        /// div and table tags are emitted as LiteralControl text, so the header row and rows 1 to
        /// 20 become children of the panel's container, not of an HtmlTable; the nesting exists
        /// only in the rendered HTML. Rows are added in numeric order after the header, which fixes
        /// their display order, and all twenty are rebuilt whenever the template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control94(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Opening markup: a col-sm-10 div and the table with id tblTemplateChildren. Because
            // it is literal text, that id is rendered exactly as written and is never prefixed by
            // a naming container the way server control IDs can be.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"col-sm-10\">\r\n                                    " +
                        "\r\n                                <table id=\"tblTemplateChildren\" class=\"tblChildr" +
                        "en\">\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            // The header row comes first, ahead of row 1, so it renders as the table's first tr.
            @__ctrl1
             = this.__BuildControlchildtemplateheader();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2
             = this.__BuildControlchildtemplaterow1();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3
             = this.__BuildControlchildtemplaterow2();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4
             = this.__BuildControlchildtemplaterow3();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            @__ctrl5
             = this.__BuildControlchildtemplaterow4();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            @__ctrl6
             = this.__BuildControlchildtemplaterow5();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl7;
            @__ctrl7
             = this.__BuildControlchildtemplaterow6();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8;
            @__ctrl8
             = this.__BuildControlchildtemplaterow7();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl9;
            @__ctrl9
             = this.__BuildControlchildtemplaterow8();
            __parser.AddParsedSubObject(@__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl10;
            @__ctrl10
             = this.__BuildControlchildtemplaterow9();
            __parser.AddParsedSubObject(@__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl11;
            @__ctrl11
             = this.__BuildControlchildtemplaterow10();
            __parser.AddParsedSubObject(@__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl12;
            @__ctrl12
             = this.__BuildControlchildtemplaterow11();
            __parser.AddParsedSubObject(@__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl13;
            @__ctrl13
             = this.__BuildControlchildtemplaterow12();
            __parser.AddParsedSubObject(@__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl14;
            @__ctrl14
             = this.__BuildControlchildtemplaterow13();
            __parser.AddParsedSubObject(@__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl15;
            @__ctrl15
             = this.__BuildControlchildtemplaterow14();
            __parser.AddParsedSubObject(@__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl16;
            @__ctrl16
             = this.__BuildControlchildtemplaterow15();
            __parser.AddParsedSubObject(@__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl17;
            @__ctrl17
             = this.__BuildControlchildtemplaterow16();
            __parser.AddParsedSubObject(@__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl18;
            @__ctrl18
             = this.__BuildControlchildtemplaterow17();
            __parser.AddParsedSubObject(@__ctrl18);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl19;
            @__ctrl19
             = this.__BuildControlchildtemplaterow18();
            __parser.AddParsedSubObject(@__ctrl19);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl20;
            @__ctrl20
             = this.__BuildControlchildtemplaterow19();
            __parser.AddParsedSubObject(@__ctrl20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl21;
            @__ctrl21
             = this.__BuildControlchildtemplaterow20();
            __parser.AddParsedSubObject(@__ctrl21);
            // The footer row is literal HTML around two server controls. Its cells span 1 + 1 + 3
            // = 5 columns: an empty cell, the add button's cell, and the caption cell with colspan
            // 3, compared with seven cells in a data row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <tr class=\"childTemplateFooter\">\r\n        " +
                        "                                <td></td>\r\n                                  " +
                        "      <td>"));
            System.Web.UI.WebControls.Button @__ctrl22;
            @__ctrl22
             = this.__BuildControlbtnAddChildTemplateRow();
            __parser.AddParsedSubObject(@__ctrl22);
            // Closes the add button's cell and opens the three-column caption cell that
            // lblTemplateAddChild fills.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                        <td colspan=\"3\">"));
            System.Web.UI.WebControls.Label @__ctrl23;
            @__ctrl23
             = this.__BuildControllblTemplateAddChild();
            __parser.AddParsedSubObject(@__ctrl23);
            // Closes the footer row, the table and the div opened in the first literal. These tags
            // must stay paired with that opening text, because no server control checks the
            // nesting of literal HTML.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>                                                \r\n                                    </t" +
                        "r>\r\n                                </table>\r\n\r\n                                " +
                        "    </div>\r\n                            \r\n                            "));
        }
        
        /// <summary>
        /// Panel around the whole child-template table. In Conditional mode a partial postback
        /// re-renders the table only when a direct child such as a remove or add button posts back,
        /// a trigger matches, or Update() is called. Controls inside the nested dropdown panels do
        /// not count as its children, so a dropdown change refreshes only that dropdown's small
        /// panel and leaves the rows and summary boxes untouched.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupTicketTemplateChildren() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upTicketTemplateChildren = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control94));
            @__ctrl.ID = "upTicketTemplateChildren";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Warning label for the child-template section. Its text comes from a global resource in
        /// the current UI culture, and a null result becomes an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblChildTemplateWarning1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblChildTemplateWarning1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblChildTemplateWarning1";
            // ForeColor renders as an inline color style, while the hide class decides whether the
            // label is seen. Showing the warning therefore means changing CssClass, since the red
            // color is already in place.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.CssClass = "hide";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_Warning1"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
    }
}
