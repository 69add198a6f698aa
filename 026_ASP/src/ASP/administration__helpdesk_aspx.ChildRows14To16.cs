/*
 * Builds the control tree for three numbered rows of an HTML table on the helpdesk administration
 * page: rows 14, 15 and 16. Each row holds a number cell, a remove button that calls
 * removeChildRow in the browser, three drop-down lists each wrapped in its own UpdatePanel, a
 * summary text box limited to 200 characters and an asterisk label. Control flows top-down: a row
 * builder creates the HtmlTableRow and hands its Cells collection to a filler that adds seven
 * cells in column order, and each cell builder calls a control builder that constructs, stores and
 * configures one control. The drop-down lists are not built together with their panels; each panel
 * is given a template delegate and creates its list only when it instantiates that template. The
 * shared state is the set of page fields each control builder assigns, through which handlers and
 * other page code reach these controls; for row 14 the filler also calls
 * __BuildControl__control299, 300, 301 and 303 for its first four cells.
 */
namespace ASP {
    #line 1 "administration__helpdesk_aspx.cs"
    using System;
    
    #line default
    #line hidden
    using System.Diagnostics;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    #line 10 "administration/helpdesk.aspx"
    
    #line default
    #line hidden
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    
    
    public partial class administration__helpdesk_aspx : global::Administration_helpdesk, System.Web.IHttpHandler {
        
        #line hidden
        /// <summary>
        /// Creates the UpdatePanel around row 14's event-definition list, wired the same way as
        /// upEventDefinition15 and upEventDefinition16 further down. The list itself is produced by
        /// __BuildControl__control308 only when the panel instantiates its template, not by this
        /// method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventDefinition14() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            #line 514 "administration/helpdesk.aspx"
            // The page field is set before any property, so upEventDefinition14 already refers to
            // this panel when the method returns, before __BuildControl__control307 has placed it
            // in a cell.
            this.upEventDefinition14 = @__ctrl;
            #line default
            #line hidden
            // The delegate is stored, not run. CompiledTemplateBuilder calls
            // __BuildControl__control308 with the panel's content container when the panel
            // instantiates its template, so the controls inside do not exist yet when this method
            // returns.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control308));
            #line 514 "administration/helpdesk.aspx"
            @__ctrl.ID = "upEventDefinition14";
            #line 514 "administration/helpdesk.aspx"
            // In Conditional mode, a partial-page postback re-renders this panel only in three
            // cases: the postback comes from a control inside it, it comes from one of its
            // triggers, or server code calls its Update method. Postbacks from other panels leave
            // its content as the browser already has it.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds row 14's event-definition cell, a td whose children are leading whitespace, the
        /// upEventDefinition14 panel and trailing whitespace. They render in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control307() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 512 "administration/helpdesk.aspx"
            // The whitespace literals reproduce the indentation around the panel in the rendered
            // HTML. They carry no data, and removing them changes only the spacing of the output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            System.Web.UI.UpdatePanel __ctrl1;
            #line 513 "administration/helpdesk.aspx"
            // The panel comes from the builder above, which has already stored it in
            // upEventDefinition14 by the time it is returned here.
            __ctrl1 = this.__BuildControlupEventDefinition14();
            
            #line default
            #line hidden
            #line 513 "administration/helpdesk.aspx"
            // AddParsedSubObject on an HtmlTableCell appends to its Controls collection, so the
            // panel becomes the cell's second child, after the first literal and before the
            // closing one.
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 517 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds row 14's summary box and stores it in txtChildTemplate_Summary14. No TextMode is
        /// set, so it renders as a single-line input carrying the form-control and childsummary
        /// classes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtChildTemplate_Summary14() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Storing the field first means page code sees the same instance that the cell builder
            // later attaches.
            this.txtChildTemplate_Summary14 = @__ctrl;
            #line 519 "administration/helpdesk.aspx"
            // The page's style-sheet theme skin is applied before ID, CssClass and MaxLength so
            // that those explicit values override any skin values. Moving this call below them
            // would let a skin replace the CssClass or the length limit.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 519 "administration/helpdesk.aspx"
            @__ctrl.ID = "txtChildTemplate_Summary14";
            #line 519 "administration/helpdesk.aspx"
            @__ctrl.CssClass = "form-control childsummary";
            #line 519 "administration/helpdesk.aspx"
            // MaxLength 200 is rendered as the input's maxlength attribute, so the browser stops
            // input at 200 characters. The setting does not trim text that reaches the server in a
            // post.
            @__ctrl.MaxLength = 200;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Wraps txtChildTemplate_Summary14 in a td with no whitespace literals, so the text box is
        /// the cell's only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control311() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.TextBox __ctrl1;
            #line 518 "administration/helpdesk.aspx"
            __ctrl1 = this.__BuildControltxtChildTemplate_Summary14();
            
            #line default
            #line hidden
            // The text box is built before the cell is cast to IParserAccessor. These two steps
            // are independent, and only the AddParsedSubObject call below attaches the box to the
            // cell.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 518 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds row 14's marker label and keeps it in Label9. Label suffixes here run five below
        /// the row number (14 gives 9, 15 gives 10, 16 gives 11), so a search by row number will
        /// not find the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            #line 521 "administration/helpdesk.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 521 "administration/helpdesk.aspx"
            @__ctrl.ID = "Label9";
            #line 521 "administration/helpdesk.aspx"
            // The label always renders its asterisk in a span. Nothing here changes the class, so
            // whether the asterisk is visible depends on what the stylesheet's hideWarning class
            // does.
            @__ctrl.CssClass = "hideWarning";
            #line 521 "administration/helpdesk.aspx"
            @__ctrl.Text = "*";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Places Label9 as the only child of a td, which becomes the seventh and rightmost cell of
        /// row 14.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control312() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            #line 520 "administration/helpdesk.aspx"
            __ctrl1 = this.__BuildControlLabel9();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 520 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills row 14's cells in column order. The first four cells come from
        /// __BuildControl__control299, 300, 301 and 303, then the event-definition, summary and
        /// label cells from 307, 311 and 312. HtmlTableCellCollection.Add appends, so swapping two
        /// calls swaps two columns. Row 14's builders start at 298, and each row spans fifteen
        /// numbers, so row 15 starts at 313 and row 16 at 328.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control298(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            
            #line default
            #line hidden
            #line 466 "administration/helpdesk.aspx"
            @__ctrl1 = this.__BuildControl__control299();
            
            #line default
            #line hidden
            
            #line 466 "administration/helpdesk.aspx"
            // Each cell is added right after it is built. Add appends to the row, so this first
            // call yields the leftmost td.
            __ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            
            #line 501 "administration/helpdesk.aspx"
            @__ctrl2 = this.__BuildControl__control300();
            
            #line default
            #line hidden
            
            #line 501 "administration/helpdesk.aspx"
            __ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            
            #line 505 "administration/helpdesk.aspx"
            @__ctrl3 = this.__BuildControl__control301();
            
            #line default
            #line hidden
            
            #line 505 "administration/helpdesk.aspx"
            __ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            
            #line 510 "administration/helpdesk.aspx"
            @__ctrl4 = this.__BuildControl__control303();
            
            #line default
            #line hidden
            
            #line 510 "administration/helpdesk.aspx"
            __ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            
            #line 511 "administration/helpdesk.aspx"
            // The fifth cell is the one holding upEventDefinition14, built by
            // __BuildControl__control307.
            @__ctrl5 = this.__BuildControl__control307();
            
            #line default
            #line hidden
            
            #line 511 "administration/helpdesk.aspx"
            __ctrl.Add(@__ctrl5);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            
            #line 518 "administration/helpdesk.aspx"
            // The sixth cell holds txtChildTemplate_Summary14. It comes directly after the
            // event-definition cell, so the summary column sits to the right of the three list
            // columns.
            @__ctrl6 = this.__BuildControl__control311();
            
            #line default
            #line hidden
            
            #line 518 "administration/helpdesk.aspx"
            __ctrl.Add(@__ctrl6);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            
            #line 520 "administration/helpdesk.aspx"
            // The label cell is added last, which makes it the rightmost of the seven columns.
            @__ctrl7 = this.__BuildControl__control312();
            
            #line default
            #line hidden
            
            #line 520 "administration/helpdesk.aspx"
            __ctrl.Add(@__ctrl7);
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Creates the tr for index 14, stores it in childtemplaterow14 and fills it through
        /// __BuildControl__control298. This is the entry point for the whole row. Calling it a
        /// second time builds a fresh set of controls and overwrites every row-14 field its
        /// builders assign.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplaterow14() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // After the field is stored, the tr receives the class hdnchildTemplateRow through
            // IAttributeAccessor. Rows 15 and 16 get the same class, so a stylesheet or script
            // keyed on that class treats all three rows alike.
            this.childtemplaterow14 = @__ctrl;
            #line 465 "administration/helpdesk.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hdnchildTemplateRow");
            #line 465 "administration/helpdesk.aspx"
            // TemplateControl ties the row to this page. The event-type, event-area and
            // event-definition list builders set the same property on their lists.
            @__ctrl.TemplateControl = this;
            #line 465 "administration/helpdesk.aspx"
            @__ctrl.ID = "childtemplaterow14";
            #line default
            #line hidden
            #line 465 "administration/helpdesk.aspx"
            // The row's Cells collection is passed to the filler, which appends all seven cells,
            // so the row is fully populated when it is returned.
            this.__BuildControl__control298(@__ctrl.Cells);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds row 15's first cell, whose only content is the text 15. This number, the ID
        /// suffix on every row-15 control and the argument in removeChildRow(15) all carry the same
        /// index, so renumbering the row means changing all of them together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control314() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 524 "administration/helpdesk.aspx"
            // The index is a literal, not a computed value, so it does not follow the row's
            // position in the table if rows are reordered.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("15"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds row 15's remove button, stored in btnRemoveChildTemplate15, with text " - " and
        /// class removeChildTemplateRow. No server Click handler is attached here, so what the
        /// button does comes from the client script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveChildTemplate15() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveChildTemplate15 = @__ctrl;
            #line 526 "administration/helpdesk.aspx"
            // The skin is applied before CssClass, Text and OnClientClick, so the values set below
            // override anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 526 "administration/helpdesk.aspx"
            @__ctrl.CssClass = "removeChildTemplateRow";
            #line 526 "administration/helpdesk.aspx"
            @__ctrl.ID = "btnRemoveChildTemplate15";
            #line 526 "administration/helpdesk.aspx"
            @__ctrl.Text = " - ";
            #line 526 "administration/helpdesk.aspx"
            // The browser runs removeChildRow(15) before the button's own submit. Its result is
            // returned from the click handler, so a false result cancels the submit, while any
            // other result lets the button post the form.
            @__ctrl.OnClientClick = "return removeChildRow(15);";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Wraps btnRemoveChildTemplate15 in row 15's second td as that cell's only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control315() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Button __ctrl1;
            #line 525 "administration/helpdesk.aspx"
            __ctrl1 = this.__BuildControlbtnRemoveChildTemplate15();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 525 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds row 15's event-type list, stored in ddlChildTemplate_EventType15. It has no
        /// static items, so it is empty until server code fills it, and SelectedIndex reads -1
        /// while it is empty. Among the three lists in the row, only this one also carries the
        /// ddleventtype class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventType15() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventType15 = @__ctrl;
            #line 530 "administration/helpdesk.aspx"
            @__ctrl.TemplateControl = this;
            #line 530 "administration/helpdesk.aspx"
            // As with the text boxes, the skin goes on before CssClass and AutoPostBack so those
            // explicit values win.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 530 "administration/helpdesk.aspx"
            @__ctrl.ID = "ddlChildTemplate_EventType15";
            #line 530 "administration/helpdesk.aspx"
            @__ctrl.CssClass = "form-control ddleventtype";
            #line 530 "administration/helpdesk.aspx"
            // AutoPostBack makes a change of selection submit the form at once. Because the list
            // sits inside upEventType15, that postback counts as coming from inside the panel,
            // which refreshes the panel under Conditional mode.
            @__ctrl.AutoPostBack = true;
            #line 530 "administration/helpdesk.aspx"
            // SelectedIndexChanged is raised on the postback after the user picks a different
            // item, and the page's ddlChildTemplate_EventType15_SelectedIndexChanged method then
            // runs. It is not raised when items are added or when code sets the selection.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventType15_SelectedIndexChanged);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Template body for upEventType15. It receives the panel's content container as __ctrl and
        /// adds whitespace, ddlChildTemplate_EventType15 and whitespace to it, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control317(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 528 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList __ctrl1;
            #line 529 "administration/helpdesk.aspx"
            // The list is created here, inside the template, so ddlChildTemplate_EventType15 stays
            // null until the panel has built its content.
            __ctrl1 = this.__BuildControlddlChildTemplate_EventType15();
            
            #line default
            #line hidden
            #line 529 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 531 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Creates the panel around row 15's event-type list and stores it in upEventType15. The
        /// list arrives later, through __BuildControl__control317.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventType15() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            #line 527 "administration/helpdesk.aspx"
            this.upEventType15 = @__ctrl;
            #line default
            #line hidden
            // Only the delegate is kept here. The panel calls __BuildControl__control317 with its
            // content container when it instantiates the template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control317));
            #line 527 "administration/helpdesk.aspx"
            @__ctrl.ID = "upEventType15";
            #line 527 "administration/helpdesk.aspx"
            // Because each list sits in its own Conditional panel, a postback from the row's area
            // list does not re-render this panel unless server code calls upEventType15.Update().
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds row 15's third td, whose children are whitespace, upEventType15 and whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control316() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 527 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            System.Web.UI.UpdatePanel __ctrl1;
            #line 528 "administration/helpdesk.aspx"
            __ctrl1 = this.__BuildControlupEventType15();
            
            #line default
            #line hidden
            #line 528 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 533 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates the placeholder entry for row 15's event-area list, with text ------ and value
        /// 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control321() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            #line 538 "administration/helpdesk.aspx"
            @__ctrl.Text = "------";
            
            #line default
            #line hidden
            
            #line 538 "administration/helpdesk.aspx"
            // As the only static item, this entry sits at index 0. A DropDownList with items and
            // no explicit choice reports SelectedIndex 0, so reading SelectedValue before any
            // choice returns "0".
            @__ctrl.Value = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills the event-area list's Items with the single placeholder from
        /// __BuildControl__control321. Add appends, so any items added later come after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control320(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            
            #line default
            #line hidden
            #line 538 "administration/helpdesk.aspx"
            @__ctrl1 = this.__BuildControl__control321();
            
            #line default
            #line hidden
            
            #line 538 "administration/helpdesk.aspx"
            __ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Builds row 15's event-area list in this order: skin, form-control class, postback on
        /// change, the placeholder item, and finally the
        /// ddlChildTemplate_EventArea15_SelectedIndexChanged handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventArea15() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventArea15 = @__ctrl;
            #line 536 "administration/helpdesk.aspx"
            @__ctrl.TemplateControl = this;
            #line 536 "administration/helpdesk.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 536 "administration/helpdesk.aspx"
            @__ctrl.ID = "ddlChildTemplate_EventArea15";
            #line 536 "administration/helpdesk.aspx"
            @__ctrl.CssClass = "form-control";
            #line 536 "administration/helpdesk.aspx"
            @__ctrl.AutoPostBack = true;
            #line 536 "administration/helpdesk.aspx"
            // The items are seeded before the handler is attached. Adding items does not raise
            // SelectedIndexChanged, so this order causes no event during construction.
            this.__BuildControl__control320(@__ctrl.Items);
            #line default
            #line hidden
            #line 536 "administration/helpdesk.aspx"
            // The handler runs on the postback that AutoPostBack sends after the user picks an
            // item other than the one previously selected, for example moving off the 0
            // placeholder to another entry.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventArea15_SelectedIndexChanged);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Template body for upEventArea15. It adds ddlChildTemplate_EventArea15 between two
        /// whitespace literals to the container the panel passes in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control319(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 535 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList __ctrl1;
            #line 536 "administration/helpdesk.aspx"
            // Building the list here means its placeholder item and handler exist only once
            // upEventArea15 has instantiated this template.
            __ctrl1 = this.__BuildControlddlChildTemplate_EventArea15();
            
            #line default
            #line hidden
            #line 536 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 539 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Creates and stores upEventArea15, the Conditional panel whose template builds row 15's
        /// event-area list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventArea15() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            #line 534 "administration/helpdesk.aspx"
            this.upEventArea15 = @__ctrl;
            #line default
            #line hidden
            // The panel keeps only this delegate to __BuildControl__control319 and runs it when it
            // creates its content.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control319));
            #line 534 "administration/helpdesk.aspx"
            @__ctrl.ID = "upEventArea15";
            #line 534 "administration/helpdesk.aspx"
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds row 15's fourth td around upEventArea15, between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control318() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 534 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            System.Web.UI.UpdatePanel __ctrl1;
            #line 535 "administration/helpdesk.aspx"
            __ctrl1 = this.__BuildControlupEventArea15();
            
            #line default
            #line hidden
            #line 535 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 540 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Placeholder for row 15's event-definition list, with the same text and value as the
        /// event-area placeholder: ------ and 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control325() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            #line 545 "administration/helpdesk.aspx"
            @__ctrl.Text = "------";
            
            #line default
            #line hidden
            
            #line 545 "administration/helpdesk.aspx"
            @__ctrl.Value = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Seeds the event-definition list with that single placeholder, so the list is never empty
        /// after it is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control324(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            
            #line default
            #line hidden
            #line 545 "administration/helpdesk.aspx"
            @__ctrl1 = this.__BuildControl__control325();
            
            #line default
            #line hidden
            
            #line 545 "administration/helpdesk.aspx"
            __ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Builds row 15's event-definition list. Unlike the type and area lists, it has neither
        /// AutoPostBack nor a SelectedIndexChanged handler, so changing it sends nothing to the
        /// server. Its choice is read only when some other control posts the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventDefinition15() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventDefinition15 = @__ctrl;
            #line 543 "administration/helpdesk.aspx"
            @__ctrl.TemplateControl = this;
            #line 543 "administration/helpdesk.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 543 "administration/helpdesk.aspx"
            @__ctrl.ID = "ddlChildTemplate_EventDefinition15";
            #line 543 "administration/helpdesk.aspx"
            @__ctrl.CssClass = "form-control";
            #line 543 "administration/helpdesk.aspx"
            // The placeholder is the only static item, so until other items are added the list
            // offers just ------ with value 0.
            this.__BuildControl__control324(@__ctrl.Items);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Template body for upEventDefinition15. It puts ddlChildTemplate_EventDefinition15
        /// between whitespace literals in the panel's container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control323(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 542 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList __ctrl1;
            #line 543 "administration/helpdesk.aspx"
            __ctrl1 = this.__BuildControlddlChildTemplate_EventDefinition15();
            
            #line default
            #line hidden
            #line 543 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 546 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Creates the Conditional panel for row 15's event-definition list. The list inside never
        /// posts back, so this panel is re-rendered only when server code calls
        /// upEventDefinition15.Update() or a trigger is registered for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventDefinition15() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            #line 541 "administration/helpdesk.aspx"
            this.upEventDefinition15 = @__ctrl;
            #line default
            #line hidden
            // The definition list and its field come into being only when the panel runs
            // __BuildControl__control323 through this builder.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control323));
            #line 541 "administration/helpdesk.aspx"
            @__ctrl.ID = "upEventDefinition15";
            #line 541 "administration/helpdesk.aspx"
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Row 15's fifth td, holding upEventDefinition15 between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control322() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 541 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            System.Web.UI.UpdatePanel __ctrl1;
            #line 542 "administration/helpdesk.aspx"
            __ctrl1 = this.__BuildControlupEventDefinition15();
            
            #line default
            #line hidden
            #line 542 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 547 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Row 15's summary box. It has the same settings as row 14's: skin first, then the
        /// form-control childsummary classes and a 200-character browser limit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtChildTemplate_Summary15() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtChildTemplate_Summary15 = @__ctrl;
            #line 549 "administration/helpdesk.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 549 "administration/helpdesk.aspx"
            @__ctrl.ID = "txtChildTemplate_Summary15";
            #line 549 "administration/helpdesk.aspx"
            @__ctrl.CssClass = "form-control childsummary";
            #line 549 "administration/helpdesk.aspx"
            // The 200 here equals the limit on the other rows' summary boxes. Each row sets its
            // own value, so changing the limit means editing all three builders.
            @__ctrl.MaxLength = 200;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Sixth td of row 15, with txtChildTemplate_Summary15 as its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control326() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.TextBox __ctrl1;
            #line 548 "administration/helpdesk.aspx"
            __ctrl1 = this.__BuildControltxtChildTemplate_Summary15();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 548 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Marker label for row 15, stored in Label10. It renders * with class hideWarning, and its
        /// suffix is 15 minus 5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel10() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            #line 551 "administration/helpdesk.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 551 "administration/helpdesk.aspx"
            @__ctrl.ID = "Label10";
            #line 551 "administration/helpdesk.aspx"
            @__ctrl.CssClass = "hideWarning";
            #line 551 "administration/helpdesk.aspx"
            @__ctrl.Text = "*";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Seventh and last td of row 15, holding Label10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control327() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            #line 550 "administration/helpdesk.aspx"
            __ctrl1 = this.__BuildControlLabel10();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 550 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills row 15's cells through __control314, 315, 316, 318, 322, 326 and 327, in this
        /// order: number, remove button, type panel, area panel, definition panel, summary, label.
        /// The skipped numbers (317, 319 to 321, 323 to 325) are template bodies and list items
        /// that the panels and lists reach themselves, so the filler never calls them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control313(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            
            #line default
            #line hidden
            #line 523 "administration/helpdesk.aspx"
            @__ctrl1 = this.__BuildControl__control314();
            
            #line default
            #line hidden
            
            #line 523 "administration/helpdesk.aspx"
            // The number cell goes in first, so the text 15 is the leftmost column.
            __ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            
            #line 524 "administration/helpdesk.aspx"
            @__ctrl2 = this.__BuildControl__control315();
            
            #line default
            #line hidden
            
            #line 524 "administration/helpdesk.aspx"
            __ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            
            #line 527 "administration/helpdesk.aspx"
            @__ctrl3 = this.__BuildControl__control316();
            
            #line default
            #line hidden
            
            #line 527 "administration/helpdesk.aspx"
            // The event-type panel cell is third, between the remove button and the event-area
            // panel.
            __ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            
            #line 534 "administration/helpdesk.aspx"
            @__ctrl4 = this.__BuildControl__control318();
            
            #line default
            #line hidden
            
            #line 534 "administration/helpdesk.aspx"
            __ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            
            #line 541 "administration/helpdesk.aspx"
            @__ctrl5 = this.__BuildControl__control322();
            
            #line default
            #line hidden
            
            #line 541 "administration/helpdesk.aspx"
            __ctrl.Add(@__ctrl5);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            
            #line 548 "administration/helpdesk.aspx"
            @__ctrl6 = this.__BuildControl__control326();
            
            #line default
            #line hidden
            
            #line 548 "administration/helpdesk.aspx"
            __ctrl.Add(@__ctrl6);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            
            #line 550 "administration/helpdesk.aspx"
            @__ctrl7 = this.__BuildControl__control327();
            
            #line default
            #line hidden
            
            #line 550 "administration/helpdesk.aspx"
            __ctrl.Add(@__ctrl7);
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Creates row 15's tr, stores it in childtemplaterow15 and gives it class
        /// hdnchildTemplateRow and ID childtemplaterow15. It then fills the row through
        /// __BuildControl__control313, which is how every method from __control314 to __control327
        /// gets called.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplaterow15() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.childtemplaterow15 = @__ctrl;
            #line 522 "administration/helpdesk.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hdnchildTemplateRow");
            #line 522 "administration/helpdesk.aspx"
            // The row is tied to this page as its TemplateControl before any cell exists, matching
            // rows 14 and 16.
            @__ctrl.TemplateControl = this;
            #line 522 "administration/helpdesk.aspx"
            @__ctrl.ID = "childtemplaterow15";
            #line default
            #line hidden
            #line 522 "administration/helpdesk.aspx"
            // Cells are appended only after the row's own properties are set, so the returned row
            // is complete.
            this.__BuildControl__control313(@__ctrl.Cells);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Row 16's number cell. Its text 16 matches the suffix on every row-16 control and the
        /// argument in removeChildRow(16).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control329() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 555 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("16"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Row 16's remove button, stored in btnRemoveChildTemplate16, with the same text, class
        /// and skin order as row 15's.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveChildTemplate16() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveChildTemplate16 = @__ctrl;
            #line 557 "administration/helpdesk.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 557 "administration/helpdesk.aspx"
            @__ctrl.CssClass = "removeChildTemplateRow";
            #line 557 "administration/helpdesk.aspx"
            @__ctrl.ID = "btnRemoveChildTemplate16";
            #line 557 "administration/helpdesk.aspx"
            @__ctrl.Text = " - ";
            #line 557 "administration/helpdesk.aspx"
            // A false result from removeChildRow(16) stops the submit. Otherwise the button posts
            // the form like any submit button, and no server Click handler is wired here.
            @__ctrl.OnClientClick = "return removeChildRow(16);";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Second td of row 16, holding btnRemoveChildTemplate16 as its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control330() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Button __ctrl1;
            #line 556 "administration/helpdesk.aspx"
            __ctrl1 = this.__BuildControlbtnRemoveChildTemplate16();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 556 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Row 16's event-type list. It is empty when built, carries the ddleventtype class and has
        /// AutoPostBack on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventType16() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventType16 = @__ctrl;
            #line 561 "administration/helpdesk.aspx"
            @__ctrl.TemplateControl = this;
            #line 561 "administration/helpdesk.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 561 "administration/helpdesk.aspx"
            @__ctrl.ID = "ddlChildTemplate_EventType16";
            #line 561 "administration/helpdesk.aspx"
            @__ctrl.CssClass = "form-control ddleventtype";
            #line 561 "administration/helpdesk.aspx"
            @__ctrl.AutoPostBack = true;
            #line 561 "administration/helpdesk.aspx"
            // The handler name carries suffix 16, so renaming the row means renaming the page
            // method ddlChildTemplate_EventType16_SelectedIndexChanged too, or this line no longer
            // compiles.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventType16_SelectedIndexChanged);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Template body for upEventType16. It builds ddlChildTemplate_EventType16 into the panel's
        /// container between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control332(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 559 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList __ctrl1;
            #line 560 "administration/helpdesk.aspx"
            __ctrl1 = this.__BuildControlddlChildTemplate_EventType16();
            
            #line default
            #line hidden
            #line 560 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 562 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Creates upEventType16. Its stored delegate to __BuildControl__control332 runs when the
        /// panel instantiates its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventType16() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            #line 558 "administration/helpdesk.aspx"
            this.upEventType16 = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control332));
            #line 558 "administration/helpdesk.aspx"
            @__ctrl.ID = "upEventType16";
            #line 558 "administration/helpdesk.aspx"
            // Conditional mode lets a postback from the list inside refresh this panel alone,
            // leaving the row's area and definition panels untouched unless code updates them.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Row 16's third td, around upEventType16.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control331() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 558 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            System.Web.UI.UpdatePanel __ctrl1;
            #line 559 "administration/helpdesk.aspx"
            __ctrl1 = this.__BuildControlupEventType16();
            
            #line default
            #line hidden
            #line 559 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 564 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Placeholder item for row 16's event-area list, with text ------ and value 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control336() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            #line 569 "administration/helpdesk.aspx"
            @__ctrl.Text = "------";
            
            #line default
            #line hidden
            
            #line 569 "administration/helpdesk.aspx"
            @__ctrl.Value = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Seeds row 16's event-area Items with that placeholder as entry 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control335(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            
            #line default
            #line hidden
            #line 569 "administration/helpdesk.aspx"
            @__ctrl1 = this.__BuildControl__control336();
            
            #line default
            #line hidden
            
            #line 569 "administration/helpdesk.aspx"
            __ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Row 16's event-area list. It posts back on change and sends the event to
        /// ddlChildTemplate_EventArea16_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventArea16() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventArea16 = @__ctrl;
            #line 567 "administration/helpdesk.aspx"
            @__ctrl.TemplateControl = this;
            #line 567 "administration/helpdesk.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 567 "administration/helpdesk.aspx"
            @__ctrl.ID = "ddlChildTemplate_EventArea16";
            #line 567 "administration/helpdesk.aspx"
            @__ctrl.CssClass = "form-control";
            #line 567 "administration/helpdesk.aspx"
            @__ctrl.AutoPostBack = true;
            #line 567 "administration/helpdesk.aspx"
            // The placeholder is added before the handler is wired, so constructing the list
            // raises no selection event.
            this.__BuildControl__control335(@__ctrl.Items);
            #line default
            #line hidden
            #line 567 "administration/helpdesk.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventArea16_SelectedIndexChanged);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Template body for upEventArea16, placing ddlChildTemplate_EventArea16 between whitespace
        /// literals in the panel's container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control334(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 566 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList __ctrl1;
            #line 567 "administration/helpdesk.aspx"
            __ctrl1 = this.__BuildControlddlChildTemplate_EventArea16();
            
            #line default
            #line hidden
            #line 567 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 570 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Creates the Conditional panel upEventArea16. A postback from the list inside refreshes
        /// this panel, while the neighbouring type and definition panels stay as they are unless
        /// server code updates them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventArea16() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            #line 565 "administration/helpdesk.aspx"
            this.upEventArea16 = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control334));
            #line 565 "administration/helpdesk.aspx"
            @__ctrl.ID = "upEventArea16";
            #line 565 "administration/helpdesk.aspx"
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Row 16's fourth td, around upEventArea16.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control333() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 565 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            System.Web.UI.UpdatePanel __ctrl1;
            #line 566 "administration/helpdesk.aspx"
            __ctrl1 = this.__BuildControlupEventArea16();
            
            #line default
            #line hidden
            #line 566 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 571 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Placeholder item for row 16's event-definition list, the same ------ and 0 used by the
        /// other lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control340() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            #line 576 "administration/helpdesk.aspx"
            @__ctrl.Text = "------";
            
            #line default
            #line hidden
            
            #line 576 "administration/helpdesk.aspx"
            @__ctrl.Value = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Seeds row 16's event-definition Items with that single placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control339(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            
            #line default
            #line hidden
            #line 576 "administration/helpdesk.aspx"
            @__ctrl1 = this.__BuildControl__control340();
            
            #line default
            #line hidden
            
            #line 576 "administration/helpdesk.aspx"
            __ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Row 16's event-definition list. It has no AutoPostBack and no handler, so its selection
        /// reaches the server only with a post started by another control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventDefinition16() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventDefinition16 = @__ctrl;
            #line 574 "administration/helpdesk.aspx"
            @__ctrl.TemplateControl = this;
            #line 574 "administration/helpdesk.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 574 "administration/helpdesk.aspx"
            @__ctrl.ID = "ddlChildTemplate_EventDefinition16";
            #line 574 "administration/helpdesk.aspx"
            @__ctrl.CssClass = "form-control";
            #line 574 "administration/helpdesk.aspx"
            this.__BuildControl__control339(@__ctrl.Items);
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Template body for upEventDefinition16. It adds ddlChildTemplate_EventDefinition16
        /// between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control338(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 573 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList __ctrl1;
            #line 574 "administration/helpdesk.aspx"
            __ctrl1 = this.__BuildControlddlChildTemplate_EventDefinition16();
            
            #line default
            #line hidden
            #line 574 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 577 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Creates upEventDefinition16. Since nothing inside it posts back, it is re-rendered in a
        /// partial postback only through Update() or a trigger.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventDefinition16() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            #line 572 "administration/helpdesk.aspx"
            this.upEventDefinition16 = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control338));
            #line 572 "administration/helpdesk.aspx"
            @__ctrl.ID = "upEventDefinition16";
            #line 572 "administration/helpdesk.aspx"
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Row 16's fifth td, holding upEventDefinition16.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control337() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 572 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            System.Web.UI.UpdatePanel __ctrl1;
            #line 573 "administration/helpdesk.aspx"
            __ctrl1 = this.__BuildControlupEventDefinition16();
            
            #line default
            #line hidden
            #line 573 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            #line 578 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Row 16's summary box, single-line and limited in the browser to 200 characters like the
        /// other two.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtChildTemplate_Summary16() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtChildTemplate_Summary16 = @__ctrl;
            #line 580 "administration/helpdesk.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 580 "administration/helpdesk.aspx"
            @__ctrl.ID = "txtChildTemplate_Summary16";
            #line 580 "administration/helpdesk.aspx"
            @__ctrl.CssClass = "form-control childsummary";
            #line 580 "administration/helpdesk.aspx"
            @__ctrl.MaxLength = 200;
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Sixth td of row 16, with txtChildTemplate_Summary16 as its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control341() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.TextBox __ctrl1;
            #line 579 "administration/helpdesk.aspx"
            __ctrl1 = this.__BuildControltxtChildTemplate_Summary16();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 579 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Marker label for row 16, stored in Label11, rendering * with class hideWarning.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            #line 582 "administration/helpdesk.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line 582 "administration/helpdesk.aspx"
            @__ctrl.ID = "Label11";
            #line 582 "administration/helpdesk.aspx"
            @__ctrl.CssClass = "hideWarning";
            #line 582 "administration/helpdesk.aspx"
            @__ctrl.Text = "*";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Seventh and last td of row 16, holding Label11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control342() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            #line 581 "administration/helpdesk.aspx"
            __ctrl1 = this.__BuildControlLabel11();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 581 "administration/helpdesk.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills row 16's seven cells through __control329, 330, 331, 333, 337, 341 and 342. These
        /// are the same columns as row 15, each builder number fifteen higher: 314 + 15 = 329 and
        /// 327 + 15 = 342.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control328(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            
            #line default
            #line hidden
            #line 554 "administration/helpdesk.aspx"
            @__ctrl1 = this.__BuildControl__control329();
            
            #line default
            #line hidden
            
            #line 554 "administration/helpdesk.aspx"
            // The number cell with text 16 is appended first and becomes the leftmost column.
            __ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            
            #line 555 "administration/helpdesk.aspx"
            @__ctrl2 = this.__BuildControl__control330();
            
            #line default
            #line hidden
            
            #line 555 "administration/helpdesk.aspx"
            __ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            
            #line 558 "administration/helpdesk.aspx"
            @__ctrl3 = this.__BuildControl__control331();
            
            #line default
            #line hidden
            
            #line 558 "administration/helpdesk.aspx"
            __ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            
            #line 565 "administration/helpdesk.aspx"
            @__ctrl4 = this.__BuildControl__control333();
            
            #line default
            #line hidden
            
            #line 565 "administration/helpdesk.aspx"
            __ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            
            #line 572 "administration/helpdesk.aspx"
            @__ctrl5 = this.__BuildControl__control337();
            
            #line default
            #line hidden
            
            #line 572 "administration/helpdesk.aspx"
            __ctrl.Add(@__ctrl5);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            
            #line 579 "administration/helpdesk.aspx"
            @__ctrl6 = this.__BuildControl__control341();
            
            #line default
            #line hidden
            
            #line 579 "administration/helpdesk.aspx"
            __ctrl.Add(@__ctrl6);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            
            #line 581 "administration/helpdesk.aspx"
            @__ctrl7 = this.__BuildControl__control342();
            
            #line default
            #line hidden
            
            #line 581 "administration/helpdesk.aspx"
            // The label cell closes the row as its seventh column, mirroring rows 14 and 15.
            __ctrl.Add(@__ctrl7);
            
            #line default
            #line hidden
        }
        
        #line hidden
        /// <summary>
        /// Creates row 16's tr, stores it in childtemplaterow16 and gives it class
        /// hdnchildTemplateRow and ID childtemplaterow16. It then fills the row through
        /// __BuildControl__control328.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplaterow16() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.childtemplaterow16 = @__ctrl;
            #line 553 "administration/helpdesk.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hdnchildTemplateRow");
            #line 553 "administration/helpdesk.aspx"
            @__ctrl.TemplateControl = this;
            #line 553 "administration/helpdesk.aspx"
            @__ctrl.ID = "childtemplaterow16";
            #line default
            #line hidden
            #line 553 "administration/helpdesk.aspx"
            // Once this call returns, every row-16 field except the three list fields is set; the
            // lists appear when their panels instantiate their templates.
            this.__BuildControl__control328(@__ctrl.Cells);
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
