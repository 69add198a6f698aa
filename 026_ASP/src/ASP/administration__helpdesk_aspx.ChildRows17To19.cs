/*
 * Builds the server controls for three numbered child-template table rows (17, 18 and 19) of the
 * page class. Rows 17 and 18 each get an HtmlTableRow whose seven cells are filled, in a fixed
 * order, by a cell-collection builder: a number, a remove button, three UpdatePanels that each
 * wrap one DropDownList, a summary TextBox and a "*" Label. For row 19, builders are present for
 * the number cell, the remove-button cell, the event-type panel cell, and a "------" placeholder
 * item with its list-seeding method. Most control builders store the new control in the matching
 * page field before configuring it, so the page's own handlers work with the same instances.
 * UpdatePanel contents are not built directly; each panel gets a CompiledTemplateBuilder delegate
 * that runs a void builder against the container the panel supplies.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///administration_helpdesk_aspx
    ///</summary>
    public partial class administration__helpdesk_aspx : Administration_helpdesk, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the first cell of row 17, which shows only the text "17". Adding the literal
        /// through IParserAccessor.AddParsedSubObject appends it as a child in the same way parsed
        /// markup would be, so the cell renders as a plain td holding that number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control344() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("17"));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the remove button for row 17. The instance goes into btnRemoveChildTemplate17
        /// first, so page code can reach it. ApplyStyleSheetSkin runs before CssClass, ID and Text
        /// are set, so these explicit values win over any skin values for the same properties.
        /// OnClientClick returns the value of removeChildRow(17), and a false result cancels the
        /// button's form submit in the browser. The row number in the script call must match the
        /// row this button sits in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemoveChildTemplate17() {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnRemoveChildTemplate17 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "removeChildTemplateRow";
            __ctrl.ID = "btnRemoveChildTemplate17";
            __ctrl.Text = " - ";
            __ctrl.OnClientClick = "return removeChildRow(17);";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of row 17, holding only the remove button. Unlike the dropdown
        /// cells, no whitespace literals surround the child, so the button is the cell's single
        /// child control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control345() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlbtnRemoveChildTemplate17();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the event-type dropdown for row 17 and stores it in
        /// ddlChildTemplate_EventType17. TemplateControl is set to the page so the control resolves
        /// against it. AutoPostBack makes a selection change submit the form, and the
        /// SelectedIndexChanged subscription then runs
        /// ddlChildTemplate_EventType17_SelectedIndexChanged on the page. No list items are added
        /// here, unlike the area and definition dropdowns, so its options come only from code
        /// elsewhere on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventType17() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventType17 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlChildTemplate_EventType17";
            __ctrl.CssClass = "form-control ddleventtype";
            __ctrl.AutoPostBack = true;
            __ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlChildTemplate_EventType17_SelectedIndexChanged);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the content container of upEventType17 when the panel instantiates its template.
        /// It adds a whitespace literal, the event-type dropdown and another whitespace literal, in
        /// that order, so the dropdown is built only when this template runs, not when the delegate
        /// is created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control347(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlChildTemplate_EventType17();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Creates upEventType17 and stores it in its page field. ContentTemplate wraps
        /// __BuildControl__control347 in a CompiledTemplateBuilder, so the dropdown is created
        /// inside the panel's own container. With UpdateMode set to Conditional, the panel's
        /// content is re-rendered in a partial postback only when that postback comes from one of
        /// its triggers (including its child controls by default) or when Update is called on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupEventType17() {
            global::System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventType17 = __ctrl;
            __ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control347));
            __ctrl.ID = "upEventType17";
            __ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the third cell of row 17, placing the event-type UpdatePanel between two
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control346() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupEventType17();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the placeholder entry for the row 17 area dropdown, showing "------" with the
        /// value "0".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control351() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "------";
            __ctrl.Value = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// Seeds the list-item collection it is given with the single placeholder entry built by
        /// __BuildControl__control351.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control350(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control351();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the event-area dropdown for row 17 and stores it in
        /// ddlChildTemplate_EventArea17. The placeholder item is added to Items before the
        /// SelectedIndexChanged handler is attached. With AutoPostBack set, changing the selection
        /// posts back and runs ddlChildTemplate_EventArea17_SelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventArea17() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventArea17 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlChildTemplate_EventArea17";
            __ctrl.CssClass = "form-control";
            __ctrl.AutoPostBack = true;
            this.__BuildControl__control350(__ctrl.Items);
            __ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlChildTemplate_EventArea17_SelectedIndexChanged);
            return __ctrl;
        }
        
        /// <summary>
        /// Template content builder for upEventArea17. It wraps the area dropdown in two whitespace
        /// literals, and it runs when the panel instantiates its content template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control349(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlChildTemplate_EventArea17();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Creates upEventArea17 with conditional updates. Its content comes lazily from
        /// __BuildControl__control349 through the CompiledTemplateBuilder delegate, so the area
        /// dropdown belongs to this panel's container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupEventArea17() {
            global::System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventArea17 = __ctrl;
            __ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control349));
            __ctrl.ID = "upEventArea17";
            __ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the fourth cell of row 17, holding the event-area UpdatePanel between whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control348() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupEventArea17();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the "------" placeholder entry, with value "0", for the row 17 definition
        /// dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control355() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "------";
            __ctrl.Value = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the single placeholder item to the definition dropdown's item collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control354(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control355();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the event-definition dropdown for row 17 and stores it in
        /// ddlChildTemplate_EventDefinition17. Unlike the type and area dropdowns, it has no
        /// AutoPostBack and no SelectedIndexChanged handler, so a new selection reaches the server
        /// only with the next postback raised by some other control. Its only built-in item is the
        /// "------" placeholder with value "0".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventDefinition17() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventDefinition17 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlChildTemplate_EventDefinition17";
            __ctrl.CssClass = "form-control";
            this.__BuildControl__control354(__ctrl.Items);
            return __ctrl;
        }
        
        /// <summary>
        /// Template content builder for upEventDefinition17. It places the definition dropdown
        /// between two whitespace literals inside the container the panel passes in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control353(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlChildTemplate_EventDefinition17();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Creates upEventDefinition17, whose content is built by __BuildControl__control353.
        /// Conditional mode means the page can refresh this panel on its own, for example by
        /// calling Update, without re-rendering the other panels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupEventDefinition17() {
            global::System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventDefinition17 = __ctrl;
            __ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control353));
            __ctrl.ID = "upEventDefinition17";
            __ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the fifth cell of row 17, holding the event-definition UpdatePanel between
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control352() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupEventDefinition17();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the summary text box for row 17 and stores it in txtChildTemplate_Summary17.
        /// MaxLength 200 is rendered as the input's maxlength attribute, which caps what the
        /// browser lets a user type. The childsummary class is added alongside form-control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtChildTemplate_Summary17() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtChildTemplate_Summary17 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtChildTemplate_Summary17";
            __ctrl.CssClass = "form-control childsummary";
            __ctrl.MaxLength = 200;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the sixth cell of row 17, holding only the summary text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control356() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtChildTemplate_Summary17();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates Label12, the "*" marker at the end of row 17. Its number does not follow the row
        /// number. The label starts with the hideWarning class, and any change to that class
        /// happens outside this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel12() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label12 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label12";
            __ctrl.CssClass = "hideWarning";
            __ctrl.Text = "*";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the seventh and last cell of row 17, holding only Label12.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control357() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel12();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills row 17's cell collection. The call order sets the column order: number, remove
        /// button, event type, event area, event definition, summary, marker. Each builder returns
        /// a finished cell, so the cells are complete when they are added. Reordering these calls
        /// changes the rendered column order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control343(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control344();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control345();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control346();
            __ctrl.Add(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control348();
            __ctrl.Add(__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control352();
            __ctrl.Add(__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control356();
            __ctrl.Add(__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control357();
            __ctrl.Add(__ctrl7);
        }
        
        /// <summary>
        /// Creates row 17 and stores it in childtemplaterow17. The class attribute
        /// hdnchildTemplateRow is added through Attributes, because HtmlTableRow has no CssClass
        /// property. The seven cells are attached through the Cells collection after the ID is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplaterow17() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.childtemplaterow17 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.Attributes.Add("class", "hdnchildTemplateRow");
            __ctrl.ID = "childtemplaterow17";
            this.__BuildControl__control343(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the number cell of row 18, holding the literal "18". It starts the second row,
        /// which has the same shape as row 17 and uses the 18-suffixed fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control359() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("18"));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the remove button for row 18. The skin is applied before the explicit
        /// properties, and OnClientClick calls removeChildRow(18), whose return value decides
        /// whether the submit goes ahead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemoveChildTemplate18() {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnRemoveChildTemplate18 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "removeChildTemplateRow";
            __ctrl.ID = "btnRemoveChildTemplate18";
            __ctrl.Text = " - ";
            __ctrl.OnClientClick = "return removeChildRow(18);";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of row 18, holding only btnRemoveChildTemplate18.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control360() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlbtnRemoveChildTemplate18();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the row 18 event-type dropdown with AutoPostBack, wired to
        /// ddlChildTemplate_EventType18_SelectedIndexChanged. As in row 17, no items are added
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventType18() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventType18 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlChildTemplate_EventType18";
            __ctrl.CssClass = "form-control ddleventtype";
            __ctrl.AutoPostBack = true;
            __ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlChildTemplate_EventType18_SelectedIndexChanged);
            return __ctrl;
        }
        
        /// <summary>
        /// Template content builder for upEventType18. It places the row 18 event-type dropdown
        /// between whitespace literals in the panel's container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control362(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlChildTemplate_EventType18();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Creates upEventType18 in Conditional mode, with its content built lazily by
        /// __BuildControl__control362.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupEventType18() {
            global::System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventType18 = __ctrl;
            __ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control362));
            __ctrl.ID = "upEventType18";
            __ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the third cell of row 18, holding upEventType18.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control361() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupEventType18();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the "------" placeholder entry, with value "0", for the row 18 area dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control366() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "------";
            __ctrl.Value = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds that single placeholder entry to the item collection it receives.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control365(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control366();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the row 18 event-area dropdown, seeds it with the placeholder item, and then
        /// subscribes ddlChildTemplate_EventArea18_SelectedIndexChanged. AutoPostBack makes each
        /// selection change post back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventArea18() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventArea18 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlChildTemplate_EventArea18";
            __ctrl.CssClass = "form-control";
            __ctrl.AutoPostBack = true;
            this.__BuildControl__control365(__ctrl.Items);
            __ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlChildTemplate_EventArea18_SelectedIndexChanged);
            return __ctrl;
        }
        
        /// <summary>
        /// Template content builder for upEventArea18, wrapping the area dropdown in whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control364(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlChildTemplate_EventArea18();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Creates upEventArea18 in Conditional mode, with content from __BuildControl__control364.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupEventArea18() {
            global::System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventArea18 = __ctrl;
            __ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control364));
            __ctrl.ID = "upEventArea18";
            __ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the fourth cell of row 18, holding upEventArea18.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control363() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupEventArea18();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the "------" placeholder entry, with value "0", for the row 18 definition
        /// dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control370() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "------";
            __ctrl.Value = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// Seeds the definition dropdown's items with that one placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control369(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control370();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the row 18 event-definition dropdown. As in row 17, it has no AutoPostBack and
        /// no change handler, so only the placeholder item is present when it is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventDefinition18() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventDefinition18 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlChildTemplate_EventDefinition18";
            __ctrl.CssClass = "form-control";
            this.__BuildControl__control369(__ctrl.Items);
            return __ctrl;
        }
        
        /// <summary>
        /// Template content builder for upEventDefinition18, which places the definition dropdown
        /// between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control368(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlChildTemplate_EventDefinition18();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Creates upEventDefinition18 in Conditional mode, with content from
        /// __BuildControl__control368.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupEventDefinition18() {
            global::System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventDefinition18 = __ctrl;
            __ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control368));
            __ctrl.ID = "upEventDefinition18";
            __ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the fifth cell of row 18, holding upEventDefinition18.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control367() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupEventDefinition18();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the row 18 summary text box, with the browser-side length cap of 200 characters
        /// and the childsummary class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtChildTemplate_Summary18() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtChildTemplate_Summary18 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtChildTemplate_Summary18";
            __ctrl.CssClass = "form-control childsummary";
            __ctrl.MaxLength = 200;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the sixth cell of row 18, holding the summary text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control371() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtChildTemplate_Summary18();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates Label13, the "*" marker for row 18, which starts with the hideWarning class. Its
        /// number is one higher than the label in row 17, not the row number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel13() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label13 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label13";
            __ctrl.CssClass = "hideWarning";
            __ctrl.Text = "*";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the seventh cell of row 18, holding Label13.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control372() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel13();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills row 18's cell collection in the same column order as row 17, so cell positions
        /// match across rows. Script or code that locates cells by index depends on this order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control358(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control359();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control360();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control361();
            __ctrl.Add(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control363();
            __ctrl.Add(__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control367();
            __ctrl.Add(__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control371();
            __ctrl.Add(__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control372();
            __ctrl.Add(__ctrl7);
        }
        
        /// <summary>
        /// Creates row 18 with the hdnchildTemplateRow class and the ID childtemplaterow18, then
        /// attaches its cells through __BuildControl__control358.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplaterow18() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.childtemplaterow18 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.Attributes.Add("class", "hdnchildTemplateRow");
            __ctrl.ID = "childtemplaterow18";
            this.__BuildControl__control358(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the number cell of row 19, holding the literal "19".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control374() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("19"));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the remove button for row 19. Its client script passes 19 to removeChildRow, and
        /// a false return keeps the form from submitting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemoveChildTemplate19() {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnRemoveChildTemplate19 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "removeChildTemplateRow";
            __ctrl.ID = "btnRemoveChildTemplate19";
            __ctrl.Text = " - ";
            __ctrl.OnClientClick = "return removeChildRow(19);";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of row 19, holding btnRemoveChildTemplate19.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control375() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlbtnRemoveChildTemplate19();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the row 19 event-type dropdown with AutoPostBack, wired to
        /// ddlChildTemplate_EventType19_SelectedIndexChanged. No items are added here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventType19() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventType19 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlChildTemplate_EventType19";
            __ctrl.CssClass = "form-control ddleventtype";
            __ctrl.AutoPostBack = true;
            __ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlChildTemplate_EventType19_SelectedIndexChanged);
            return __ctrl;
        }
        
        /// <summary>
        /// Template content builder for upEventType19, placing the row 19 event-type dropdown
        /// between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control377(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlChildTemplate_EventType19();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Creates upEventType19 in Conditional mode, with content built lazily by
        /// __BuildControl__control377.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupEventType19() {
            global::System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventType19 = __ctrl;
            __ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control377));
            __ctrl.ID = "upEventType19";
            __ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the third cell of row 19, holding upEventType19 between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control376() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupEventType19();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates another "------" placeholder entry with the value "0", matching those used to
        /// seed the area dropdowns in rows 17 and 18.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control381() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "------";
            __ctrl.Value = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the placeholder from __BuildControl__control381 to the item collection passed in,
        /// leaving that collection with this single entry only if it started empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control380(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control381();
            __ctrl.Add(__ctrl1);
        }
    }
}
#pragma warning restore 1591
