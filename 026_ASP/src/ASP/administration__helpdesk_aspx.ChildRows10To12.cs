/*
 * Builds the server control tree for numbered rows of a child-template table: rows 10 and 11 in
 * full, and for row 12 its number cell, remove button, event-type cell and one placeholder list
 * item. Each row method creates an HtmlTableRow with class hdnchildTemplateRow. It then passes the
 * row's Cells to a cell-collection method, which adds cells in a fixed column order by calling one
 * builder per cell; each cell builder calls the builder of the control it holds. Dropdowns sit
 * inside conditional UpdatePanels whose ContentTemplate is a delegate, so a dropdown and its page
 * field exist only once the panel instantiates that template. The row number appears in the first
 * cell's text, in the removeChildRow script argument and in every control ID suffix, and these
 * three must stay in step.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// administration__helpdesk_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class administration__helpdesk_aspx : global::Administration_helpdesk, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the first cell of row 10, a td whose only content is the literal text "10", the
        /// visible row number. AddParsedSubObject through IParserAccessor puts the literal into the
        /// cell's Controls, so it renders as the cell's inner text. DebuggerNonUserCode on this and
        /// every other builder here makes the debugger step over them when only user code is
        /// debugged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control239() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // This "10" must agree with the removeChildRow(10) argument and the 10 suffix on every
            // control ID of the row; copying a row means changing all three together.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("10"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the remove button for row 10, stores it in the page field
        /// btnRemoveChildTemplate10 so page code and handlers reach this same instance, and returns
        /// it to the cell builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemoveChildTemplate10() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnRemoveChildTemplate10 = @__ctrl;
            // The skin is applied before any property is set, so the page's stylesheet-theme skin
            // only supplies defaults and the CssClass, ID and Text set below override it; setting
            // them first would let the skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "removeChildTemplateRow";
            @__ctrl.ID = "btnRemoveChildTemplate10";
            @__ctrl.Text = " - ";
            // The script's return value gates the submit: when removeChildRow(10) returns false
            // the browser does not post back, and when it returns true the button submits as
            // usual. The argument 10 is this row's number.
            @__ctrl.OnClientClick = "return removeChildRow(10);";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of row 10. The button is built first and added as the cell's only child,
        /// with no whitespace literals around it, unlike the cells that hold UpdatePanels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control240() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlbtnRemoveChildTemplate10();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates row 10's event-type list, stores it in ddlChildTemplate_EventType10 and wires
        /// its change event. It adds no items, so it starts empty unless page code fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventType10() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventType10 = @__ctrl;
            // TemplateControl = this ties the list to this page even though it is created inside
            // an UpdatePanel template rather than directly among the page's controls.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventType10";
            @__ctrl.CssClass = "form-control ddleventtype";
            // AutoPostBack makes each selection change submit the form at once; because the list
            // sits inside upEventType10, that submit is by default an asynchronous partial
            // postback that redraws this panel.
            @__ctrl.AutoPostBack = true;
            // Subscribes the page's ddlChildTemplate_EventType10_SelectedIndexChanged through the
            // field just assigned, which refers to the same object as @__ctrl; the handler runs on
            // a postback whose posted selection differs from the previous one.
            this.ddlChildTemplate_EventType10.SelectedIndexChanged += new global::System.EventHandler(this.ddlChildTemplate_EventType10_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upEventType10: it receives the panel's template container and adds
        /// the event-type list to it between two whitespace literals that keep the markup's
        /// indentation. Every instantiation builds a new list and reassigns
        /// ddlChildTemplate_EventType10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control242(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControlddlChildTemplate_EventType10();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Creates the UpdatePanel upEventType10 that wraps row 10's event-type list and stores it
        /// in its page field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupEventType10() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventType10 = @__ctrl;
            // The template is only a delegate to __BuildControl__control242, so the list is not
            // created here; ddlChildTemplate_EventType10 stays unassigned until the panel
            // instantiates its ContentTemplate.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control242);
            @__ctrl.ID = "upEventType10";
            // Conditional mode redraws this panel only when its own children or triggers cause the
            // postback, or when Update() is called on it, so a change in another row's list leaves
            // this one untouched.
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of row 10: holds upEventType10 between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control241() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.UpdatePanel __ctrl3;
            __ctrl3 = this.__BuildControlupEventType10();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the placeholder entry for row 10's event-area list, with text "------" and value
        /// "0"; a posted value of "0" from that list means the placeholder is still selected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control246() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single placeholder item to the collection it is given; it is called with the
        /// Items of ddlChildTemplate_EventArea10, so that list starts with exactly one entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control245(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control246();
            __ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Creates row 10's event-area list, stores it in ddlChildTemplate_EventArea10, seeds its
        /// placeholder and subscribes its change handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventArea10() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventArea10 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventArea10";
            @__ctrl.CssClass = "form-control";
            // As with the event-type list, every selection change sends a postback, partial by
            // default, through upEventArea10.
            @__ctrl.AutoPostBack = true;
            // The placeholder is added while the list is built, so it becomes item 0 and is the
            // selection when nothing else sets one.
            this.__BuildControl__control245(@__ctrl.Items);
            // ddlChildTemplate_EventArea10_SelectedIndexChanged runs on the postback that carries
            // a changed area selection, including a change back to the "0" placeholder.
            this.ddlChildTemplate_EventArea10.SelectedIndexChanged += new global::System.EventHandler(this.ddlChildTemplate_EventArea10_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upEventArea10: adds ddlChildTemplate_EventArea10 into the panel's
        /// container between whitespace literals; each instantiation builds a new list with its own
        /// placeholder item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control244(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.DropDownList __ctrl5;
            __ctrl5 = this.__BuildControlddlChildTemplate_EventArea10();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Creates the UpdatePanel upEventArea10; the area list inside exists only after the panel
        /// instantiates the delegate to __BuildControl__control244.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupEventArea10() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventArea10 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control244);
            @__ctrl.ID = "upEventArea10";
            // Conditional mode: this panel redraws only for postbacks from its own content or
            // triggers, or an explicit Update() call.
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth cell of row 10: holds upEventArea10 between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control243() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.UpdatePanel __ctrl6;
            __ctrl6 = this.__BuildControlupEventArea10();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder for row 10's event-definition list, with the same "------" text and "0"
        /// value as the area placeholder but built as its own ListItem.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control250() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that one placeholder to the definition list's Items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control249(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl7;
            __ctrl7 = this.__BuildControl__control250();
            __ctrl.Add(__ctrl7);
        }
        
        /// <summary>
        /// Creates row 10's event-definition list and stores it in
        /// ddlChildTemplate_EventDefinition10. Unlike the type and area lists it sets no
        /// AutoPostBack and subscribes no handler, so a new choice reaches the server only with the
        /// next postback made for another reason.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventDefinition10() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventDefinition10 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventDefinition10";
            @__ctrl.CssClass = "form-control";
            // Seeds the placeholder, so item 0 has value "0".
            this.__BuildControl__control249(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upEventDefinition10: adds the definition list between whitespace
        /// literals each time the panel instantiates it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control248(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.DropDownList __ctrl8;
            __ctrl8 = this.__BuildControlddlChildTemplate_EventDefinition10();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Creates the UpdatePanel upEventDefinition10. Since the list inside never posts back by
        /// itself, this conditional panel redraws only through its triggers or a call to Update().
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupEventDefinition10() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventDefinition10 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control248);
            @__ctrl.ID = "upEventDefinition10";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth cell of row 10: holds upEventDefinition10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control247() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.UpdatePanel __ctrl9;
            __ctrl9 = this.__BuildControlupEventDefinition10();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates row 10's summary text box and stores it in txtChildTemplate_Summary10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtChildTemplate_Summary10() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtChildTemplate_Summary10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtChildTemplate_Summary10";
            // childsummary sits next to form-control as a second class shared by the summary box
            // of each row built here.
            @__ctrl.CssClass = "form-control childsummary";
            // MaxLength renders as the input's maxlength attribute, so the browser stops typing at
            // 200 characters; this setting does not shorten a longer value on the server.
            @__ctrl.MaxLength = 200;
            return @__ctrl;
        }
        
        /// <summary>
        /// Sixth cell of row 10: holds only the summary box, with no whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control251() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.TextBox __ctrl10;
            __ctrl10 = this.__BuildControltxtChildTemplate_Summary10();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl10);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Label5, a span with text "*" and CSS class hideWarning, and stores it in the
        /// page field Label5. Its ID has no row suffix, unlike the other controls of row 10, so
        /// code must refer to it as Label5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            // Whether the asterisk is visible rests on the stylesheet rule for hideWarning and on
            // any page code that changes CssClass.
            @__ctrl.CssClass = "hideWarning";
            @__ctrl.Text = "*";
            return @__ctrl;
        }
        
        /// <summary>
        /// Seventh and last cell of row 10: holds Label5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control252() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label __ctrl11;
            __ctrl11 = this.__BuildControlLabel5();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl11);
            return @__ctrl;
        }
        
        #pragma warning disable 1998
        /// <summary>
        /// Fills row 10's cell collection with seven cells. The order of the Add calls is the
        /// left-to-right order of the rendered row: number, remove button, event type, event area,
        /// event definition, summary, asterisk. Moving a call moves that column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control238(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control239();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control240();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control241();
            __ctrl.Add(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control243();
            __ctrl.Add(__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControl__control247();
            __ctrl.Add(__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl6 = this.__BuildControl__control251();
            __ctrl.Add(__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl7 = this.__BuildControl__control252();
            __ctrl.Add(__ctrl7);
        }
        
        #pragma warning restore 1998
        
        /// <summary>
        /// Creates row 10 as a server-side table row, stores it in childtemplaterow10 and fills it
        /// with its cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplaterow10() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.childtemplaterow10 = @__ctrl;
            // Ties the row to this page; the class attribute set next is written as is onto the
            // rendered tr and is the same hdnchildTemplateRow value for rows 10 and 11.
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hdnchildTemplateRow");
            @__ctrl.ID = "childtemplaterow10";
            // Passing the row's Cells makes every cell built by __BuildControl__control238 a child
            // of this row.
            this.__BuildControl__control238(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of row 11, holding the literal "11", which must agree with removeChildRow(11)
        /// and the 11 suffix on the row's IDs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control254() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("11"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates row 11's remove button and stores it in btnRemoveChildTemplate11, applying the
        /// skin before the explicit properties as row 10 does.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemoveChildTemplate11() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnRemoveChildTemplate11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "removeChildTemplateRow";
            @__ctrl.ID = "btnRemoveChildTemplate11";
            @__ctrl.Text = " - ";
            // When removeChildRow(11) returns false the browser does not post back; true lets the
            // button submit.
            @__ctrl.OnClientClick = "return removeChildRow(11);";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of row 11: holds btnRemoveChildTemplate11 as its only child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control255() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Button __ctrl12;
            __ctrl12 = this.__BuildControlbtnRemoveChildTemplate11();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates row 11's event-type list and stores it in ddlChildTemplate_EventType11; like row
        /// 10's it gets no placeholder item, unlike the area and definition lists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventType11() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventType11 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventType11";
            @__ctrl.CssClass = "form-control ddleventtype";
            // Each selection change posts back, partially by default, through upEventType11.
            @__ctrl.AutoPostBack = true;
            // Each row has its own handler; changing row 11's list runs
            // ddlChildTemplate_EventType11_SelectedIndexChanged and not row 10's.
            this.ddlChildTemplate_EventType11.SelectedIndexChanged += new global::System.EventHandler(this.ddlChildTemplate_EventType11_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upEventType11: adds the event-type list between whitespace literals
        /// and, on each instantiation, builds a fresh list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control257(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.DropDownList __ctrl13;
            __ctrl13 = this.__BuildControlddlChildTemplate_EventType11();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Creates the conditional UpdatePanel upEventType11; ddlChildTemplate_EventType11 stays
        /// unassigned until the panel runs the delegate to __BuildControl__control257.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupEventType11() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventType11 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control257);
            @__ctrl.ID = "upEventType11";
            // Conditional mode confines redraws to postbacks from this panel's own content or
            // triggers, or Update() calls.
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of row 11: holds upEventType11 between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control256() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.UpdatePanel __ctrl14;
            __ctrl14 = this.__BuildControlupEventType11();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder for row 11's event-area list: text "------", value "0".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control261() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds it as the single initial item of the area list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control260(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl15;
            __ctrl15 = this.__BuildControl__control261();
            __ctrl.Add(__ctrl15);
        }
        
        /// <summary>
        /// Creates row 11's event-area list, stores it in ddlChildTemplate_EventArea11, seeds the
        /// placeholder as item 0 and posts back on change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventArea11() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventArea11 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventArea11";
            @__ctrl.CssClass = "form-control";
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control260(@__ctrl.Items);
            // Wires ddlChildTemplate_EventArea11_SelectedIndexChanged to this list.
            this.ddlChildTemplate_EventArea11.SelectedIndexChanged += new global::System.EventHandler(this.ddlChildTemplate_EventArea11_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upEventArea11: adds the area list between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control259(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.DropDownList __ctrl16;
            __ctrl16 = this.__BuildControlddlChildTemplate_EventArea11();
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Creates the conditional UpdatePanel upEventArea11 around row 11's area list, whose
        /// creation waits for template instantiation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupEventArea11() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventArea11 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control259);
            @__ctrl.ID = "upEventArea11";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth cell of row 11: holds upEventArea11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control258() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.UpdatePanel __ctrl17;
            __ctrl17 = this.__BuildControlupEventArea11();
            @__parser.AddParsedSubObject(__ctrl17);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder for row 11's event-definition list, again "------" with value "0".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control265() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that placeholder to the definition list's Items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control264(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl18;
            __ctrl18 = this.__BuildControl__control265();
            __ctrl.Add(__ctrl18);
        }
        
        /// <summary>
        /// Creates row 11's event-definition list; with no AutoPostBack and no handler, its value
        /// reaches the server only alongside some other postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventDefinition11() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventDefinition11 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventDefinition11";
            @__ctrl.CssClass = "form-control";
            this.__BuildControl__control264(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upEventDefinition11: adds the definition list between whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control263(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.DropDownList __ctrl19;
            __ctrl19 = this.__BuildControlddlChildTemplate_EventDefinition11();
            @__parser.AddParsedSubObject(__ctrl19);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Creates the conditional UpdatePanel upEventDefinition11, which redraws only through its
        /// triggers or Update() since its list does not post back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupEventDefinition11() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventDefinition11 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control263);
            @__ctrl.ID = "upEventDefinition11";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth cell of row 11: holds upEventDefinition11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control262() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.UpdatePanel __ctrl20;
            __ctrl20 = this.__BuildControlupEventDefinition11();
            @__parser.AddParsedSubObject(__ctrl20);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates row 11's summary box, stored in txtChildTemplate_Summary11, with the same
        /// classes and 200-character browser limit as row 10's.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtChildTemplate_Summary11() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtChildTemplate_Summary11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtChildTemplate_Summary11";
            @__ctrl.CssClass = "form-control childsummary";
            @__ctrl.MaxLength = 200;
            return @__ctrl;
        }
        
        /// <summary>
        /// Sixth cell of row 11: holds only the summary box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control266() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.TextBox __ctrl21;
            __ctrl21 = this.__BuildControltxtChildTemplate_Summary11();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl21);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Label6, the "*" span with class hideWarning for row 11; like Label5 its ID
        /// carries no row number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel6() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.CssClass = "hideWarning";
            @__ctrl.Text = "*";
            return @__ctrl;
        }
        
        /// <summary>
        /// Seventh cell of row 11: holds Label6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control267() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label __ctrl22;
            __ctrl22 = this.__BuildControlLabel6();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl22);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills row 11's cells in the same seven-column order as row 10, so the columns of both
        /// rows line up.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control253(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control254();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control255();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control256();
            __ctrl.Add(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control258();
            __ctrl.Add(__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControl__control262();
            __ctrl.Add(__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl6 = this.__BuildControl__control266();
            __ctrl.Add(__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl7 = this.__BuildControl__control267();
            __ctrl.Add(__ctrl7);
        }
        
        /// <summary>
        /// Creates row 11, stores it in childtemplaterow11, gives it the hdnchildTemplateRow class
        /// and fills its cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplaterow11() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.childtemplaterow11 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hdnchildTemplateRow");
            @__ctrl.ID = "childtemplaterow11";
            this.__BuildControl__control253(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of row 12, holding the literal "12", which matches removeChildRow(12) and the
        /// 12 suffix on that row's IDs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control269() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("12"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates row 12's remove button and stores it in btnRemoveChildTemplate12, with the skin
        /// applied before the explicit properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemoveChildTemplate12() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnRemoveChildTemplate12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "removeChildTemplateRow";
            @__ctrl.ID = "btnRemoveChildTemplate12";
            @__ctrl.Text = " - ";
            // The value returned by removeChildRow(12) decides whether the button's postback goes
            // ahead.
            @__ctrl.OnClientClick = "return removeChildRow(12);";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of row 12: holds btnRemoveChildTemplate12 as its only child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control270() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Button __ctrl23;
            __ctrl23 = this.__BuildControlbtnRemoveChildTemplate12();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl23);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates row 12's event-type list, stores it in ddlChildTemplate_EventType12 and makes it
        /// post back on change; it starts with no items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventType12() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventType12 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventType12";
            @__ctrl.CssClass = "form-control ddleventtype";
            @__ctrl.AutoPostBack = true;
            // Wires ddlChildTemplate_EventType12_SelectedIndexChanged, which runs for row 12's
            // list only.
            this.ddlChildTemplate_EventType12.SelectedIndexChanged += new global::System.EventHandler(this.ddlChildTemplate_EventType12_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upEventType12: adds row 12's event-type list between whitespace
        /// literals on each instantiation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control272(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.DropDownList __ctrl24;
            __ctrl24 = this.__BuildControlddlChildTemplate_EventType12();
            @__parser.AddParsedSubObject(__ctrl24);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Creates the conditional UpdatePanel upEventType12; its list and field exist only after
        /// the panel runs the delegate to __BuildControl__control272.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupEventType12() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upEventType12 = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control272);
            @__ctrl.ID = "upEventType12";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of row 12: holds upEventType12 between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control271() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.UpdatePanel __ctrl25;
            __ctrl25 = this.__BuildControlupEventType12();
            @__parser.AddParsedSubObject(__ctrl25);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a placeholder item with text "------" and value "0", the same values as the area
        /// placeholders of rows 10 and 11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control276() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that one placeholder to whichever item collection it is given, so that collection
        /// begins with a "0" entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control275(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl26;
            __ctrl26 = this.__BuildControl__control276();
            __ctrl.Add(__ctrl26);
        }
    }
}
