/*
 * Builds part of the administration page's control tree for creating a self-service checklist. It
 * covers an UpdatePanel whose deferred content holds a hidden field, labels, a checklist drop-down
 * and a description textbox, plus the header row and the first three question rows of a question
 * table. Each leaf builder creates one control, stores it in the page field of the same name where
 * one exists, applies the theme skin, and sets ID, CSS class and localized text. Container
 * builders call their child builders in a fixed order and attach the results through
 * IParserAccessor.AddParsedSubObject or a collection's Add, so call order is rendered order. Every
 * question row has the same four cells, lined up under the four header cells.
 */
namespace ASP {
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
        /// <summary>
        /// Creates Label44 and keeps it in the page's Label44 field so page code can reach it after
        /// the tree is built. TemplateControl is set before ApplyStyleSheetSkin so the skin is
        /// resolved against this page. CssClass is assigned after the skin, so the explicit class
        /// wins over any class the skin supplies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel44() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label44 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label44";
            @__ctrl.CssClass = "SelfServiceChecklistLabel";
            // Convert.ToString turns a null resource result into an empty string, so a missing
            // EventNameText key leaves the label blank instead of throwing.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "EventNameText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checklist drop-down with no items of its own. With AppendDataBoundItems true,
        /// items bound later are added after whatever the list already holds instead of replacing
        /// it. Because this builder adds nothing, the list holds only what binding supplies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlSelfServiceChecklist() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSelfServiceChecklist = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlSelfServiceChecklist";
            @__ctrl.CssClass = "SelfServiceChecklistDDL";
            @__ctrl.AppendDataBoundItems = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second caption in the panel, using the same SelfServiceChecklistLabel class
        /// as Label44 so both captions share one style. Its text comes from the
        /// AssetManagementDescription entry of SMResources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel45() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label45 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label45";
            @__ctrl.CssClass = "SelfServiceChecklistLabel";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementDescription"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the description textbox with no initial Text, so it renders empty until page code
        /// or a postback fills it. The field assignment lets page code read what the user typed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSelfServiceChecklistDescription() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSelfServiceChecklistDescription = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSelfServiceChecklistDescription";
            @__ctrl.CssClass = "SelfServiceChecklistTextbox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the UpdatePanel's content template: hidden field, Label43, Label44 with the
        /// checklist drop-down, then Label45 with the description textbox. The parameter is the
        /// container the panel passes when it instantiates the template, so these controls live
        /// inside the panel and refresh with it. The literal controls between them carry the
        /// whitespace and line breaks that set the layout; dropping one joins neighbouring controls
        /// on one line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control66(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            \r\n                                                "));
            
            // The hidden field is added before every visible control, so it comes first inside the
            // panel's markup.
            System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControlhdnSelfServiceChecklistID();
            
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            \r\n\r\n                                                "));
            
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlLabel43();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            // The two <br /> tags leave a blank line between the Label43 caption and the
            // event-name caption and drop-down that follow.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            \r\n                                                <br />\r\n                                                <br />\r\n\r\n                                                "));
            
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControlLabel44();
            
            @__parser.AddParsedSubObject(__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            System.Web.UI.WebControls.DropDownList __ctrl4 = this.__BuildControlddlSelfServiceChecklist();
            
            @__parser.AddParsedSubObject(__ctrl4);
            
            // A single <br /> moves the description caption and textbox onto a line of their own
            // below the drop-down.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <br />\r\n                                                "));
            
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControlLabel45();
            
            @__parser.AddParsedSubObject(__ctrl5);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            System.Web.UI.WebControls.TextBox __ctrl6 = this.__BuildControltxtSelfServiceChecklistDescription();
            
            @__parser.AddParsedSubObject(__ctrl6);
            
            // The trailing whitespace literal only shapes the HTML source. It has no visible
            // effect, but keeping it preserves the markup layout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                            "));
        }
        
        /// <summary>
        /// Builds the panel without creating its content. ContentTemplate wraps
        /// __BuildControl__control66 in a CompiledTemplateBuilder, so the hidden field, labels,
        /// drop-down and textbox are created only when the panel instantiates its template. Until
        /// then their page fields are not assigned by this code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupCreateSelfServiceChecklist() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upCreateSelfServiceChecklist = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control66));
            @__ctrl.ID = "upCreateSelfServiceChecklist";
            // Conditional mode refreshes the panel during an asynchronous postback only when one
            // of its own triggers fires, a child posts back, or Update is called on it. Other
            // partial postbacks leave its content untouched.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a bold caption whose emphasis comes from Font.Bold rather than a CSS class, so it
        /// renders as inline style and no stylesheet class controls it. Its text is the
        /// ShowQuestions entry of SMResources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel46() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label46 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label46";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_ShowQuestions"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// First heading cell of the question table. It sits above the cell holding each row's
        /// number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control69() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            // The &nbsp; keeps the empty heading cell from collapsing in browsers that shrink
            // empty cells.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second heading cell, above the column of remove buttons. It uses the same &amp;nbsp;
        /// filler as the first heading cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control70() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the question-text column. Unlike the panel labels, it has no CssClass, so
        /// only the skin and any table styles shape it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel48() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label48 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label48";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_QuestionText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps Label48 in a th for the third column. The label is created before the parser
        /// accessor is taken, but it joins the cell only at the Add call, so the order of those two
        /// steps has no effect.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control71() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel48();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the response-type column, read from the ResponseInputType entry of
        /// SMResources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel19() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label19 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label19";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_ResponseInputType"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps Label19 in the fourth heading cell, above each row's response-type drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control72() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel19();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four heading cells in column order: number, remove button, question text,
        /// response type. The question rows add their cells in the same order, so reordering here
        /// without matching the rows puts headings over the wrong columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control68(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {

            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control69();
            
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control70();
            
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control71();
            
            __ctrl.Add(__ctrl3);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control72();
            
            __ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Builds the table header row and keeps it in the SelfServiceChecklistHeader field. The
        /// class attribute is written through IAttributeAccessor, so both class names render
        /// together in one HTML class attribute. Stylesheet rules or scripts targeting either name
        /// apply to this row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlSelfServiceChecklistHeader() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.SelfServiceChecklistHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "SelfServiceChecklistHeader hideSelfServiceChecklistHeader");
            @__ctrl.ID = "SelfServiceChecklistHeader";

            
            // The row's Cells collection is handed to the helper, which adds the th cells directly
            // to it after the row's ID is set.
            this.__BuildControl__control68(@__ctrl.Cells);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Number cell for question row 1, written as fixed text rather than computed. This number
        /// and the argument in Button3's client click must be kept equal by hand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control74() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("1"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds row 1's remove button. OnClientClick returns the result of
        /// removeSelfServiceChecklistRow(1), so when that script returns false the browser cancels
        /// the submit and no postback happens. Row 1 uses class
        /// removeSelfServiceChecklistQuestionRow, while rows 2 and 3 use
        /// removeSelfServiceChecklistRow, so a style or selector keyed to one class does not match
        /// all three buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton3() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "removeSelfServiceChecklistQuestionRow";
            @__ctrl.ID = "Button3";
            @__ctrl.Text = " - ";
            @__ctrl.OnClientClick = "return removeSelfServiceChecklistRow(1);";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps Button3 in row 1's second cell, under the empty second heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control75() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControlButton3();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds row 1's question textbox. The row number in its ID keeps each row's posted value
        /// under a distinct name, so rows 1 to 3 can be read separately.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSelfServiceChecklistQuestion1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSelfServiceChecklistQuestion1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSelfServiceChecklistQuestion1";
            @__ctrl.CssClass = "SelfServiceChecklistTextbox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Places the row 1 question textbox in the third cell, under the question-text heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control76() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSelfServiceChecklistQuestion1();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// First choice for row 1's response type. The Value strings none, radio, textbox and
        /// checkbox are fixed while only the Text is localized. Code reading SelectedValue
        /// therefore sees the same value in every culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control79() {
            return new System.Web.UI.WebControls.ListItem {
                    Value = "none", 
                    Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture)};
        }
        
        /// <summary>
        /// Yes/no choice; its stored value is radio while the user sees the localized YesNo text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control80() {
            return new System.Web.UI.WebControls.ListItem {
                    Value = "radio", 
                    Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_YesNo"), System.Globalization.CultureInfo.CurrentCulture)};
        }
        
        /// <summary>
        /// Free-text choice, stored as textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control81() {
            return new System.Web.UI.WebControls.ListItem {
                    Value = "textbox", 
                    Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Textbox"), System.Globalization.CultureInfo.CurrentCulture)};
        }
        
        /// <summary>
        /// Checkbox choice, stored as checkbox, the last of the four.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control82() {
            return new System.Web.UI.WebControls.ListItem {
                    Value = "checkbox", 
                    Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Checkbox"), System.Globalization.CultureInfo.CurrentCulture)};
        }
        
        /// <summary>
        /// Adds row 1's four choices in a fixed order. A DropDownList with no explicit selection
        /// renders its first item as selected, so a new row starts at none.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control78(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control79();
            
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control80();
            
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control81();
            
            __ctrl.Add(__ctrl3);
            
            System.Web.UI.WebControls.ListItem __ctrl4 = this.__BuildControl__control82();
            
            __ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Builds row 1's response-type drop-down. AutoPostBack false means changing the choice
        /// sends nothing to the server; the value arrives with the next full submit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlSelfServiceQuestion1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSelfServiceQuestion1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlSelfServiceQuestion1";
            @__ctrl.CssClass = "SelfServiceChecklistDDL";
            @__ctrl.AutoPostBack = false;

            
            this.__BuildControl__control78(@__ctrl.Items);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth cell of row 1. The whitespace literals around the drop-down only format the HTML
        /// source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control77() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControlddlSelfServiceQuestion1();
            
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds row 1's cells in the same order as the heading cells: number, remove button,
        /// question textbox, response-type drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control73(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {

            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control74();
            
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control75();
            
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control76();
            
            __ctrl.Add(__ctrl3);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control77();
            
            __ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Builds question row 1 and keeps it in selfServiceChecklistrow1. Rows 1 to 3 all carry
        /// the class hdnSelfServiceChecklistRow, so a rule or selector on that class reaches them
        /// together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlselfServiceChecklistrow1() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.selfServiceChecklistrow1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hdnSelfServiceChecklistRow");
            @__ctrl.ID = "selfServiceChecklistrow1";

            
            this.__BuildControl__control73(@__ctrl.Cells);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Number cell for row 2, fixed text that must match the argument in Button4's client
        /// click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control84() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("2"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 2's remove button passes 2 to removeSelfServiceChecklistRow. A false return from
        /// that script cancels the postback, the same as in row 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton4() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "removeSelfServiceChecklistRow";
            @__ctrl.ID = "Button4";
            @__ctrl.Text = " - ";
            @__ctrl.OnClientClick = "return removeSelfServiceChecklistRow(2);";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps Button4 in row 2's second cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control85() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControlButton4();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 2's question textbox, kept apart from rows 1 and 3 by the number in its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSelfServiceChecklistQuestion2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSelfServiceChecklistQuestion2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSelfServiceChecklistQuestion2";
            @__ctrl.CssClass = "SelfServiceChecklistTextbox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Places the row 2 question textbox in the third cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control86() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSelfServiceChecklistQuestion2();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 2 builds its own four choices through separate methods. Changing the choice set
        /// means editing the matching item builders of all three rows alike, or their drop-downs
        /// will offer different options.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control89() {
            return new System.Web.UI.WebControls.ListItem {
                    Value = "none", 
                    Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture)};
        }
        
        /// <summary>
        /// Yes/no choice for row 2, stored as radio.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control90() {
            return new System.Web.UI.WebControls.ListItem {
                    Value = "radio", 
                    Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_YesNo"), System.Globalization.CultureInfo.CurrentCulture)};
        }
        
        /// <summary>
        /// Free-text choice for row 2, stored as textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control91() {
            return new System.Web.UI.WebControls.ListItem {
                    Value = "textbox", 
                    Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Textbox"), System.Globalization.CultureInfo.CurrentCulture)};
        }
        
        /// <summary>
        /// Checkbox choice for row 2, stored as checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control92() {
            return new System.Web.UI.WebControls.ListItem {
                    Value = "checkbox", 
                    Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Checkbox"), System.Globalization.CultureInfo.CurrentCulture)};
        }
        
        /// <summary>
        /// Adds row 2's choices in the same order as row 1, so none is preselected again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control88(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control89();
            
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control90();
            
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control91();
            
            __ctrl.Add(__ctrl3);
            
            System.Web.UI.WebControls.ListItem __ctrl4 = this.__BuildControl__control92();
            
            __ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Row 2's response-type drop-down. It shares the SelfServiceChecklistDDL class with the
        /// other rows and does not post back when changed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlSelfServiceQuestion2() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSelfServiceQuestion2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlSelfServiceQuestion2";
            @__ctrl.CssClass = "SelfServiceChecklistDDL";
            @__ctrl.AutoPostBack = false;

            
            this.__BuildControl__control88(@__ctrl.Items);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth cell of row 2, holding its drop-down between formatting literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control87() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControlddlSelfServiceQuestion2();
            
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds row 2's four cells in heading order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control83(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {

            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control84();
            
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control85();
            
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control86();
            
            __ctrl.Add(__ctrl3);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control87();
            
            __ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Builds question row 2 and keeps it in selfServiceChecklistrow2. It uses the same row
        /// class as row 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlselfServiceChecklistrow2() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.selfServiceChecklistrow2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hdnSelfServiceChecklistRow");
            @__ctrl.ID = "selfServiceChecklistrow2";

            
            this.__BuildControl__control83(@__ctrl.Cells);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Number cell for row 3, matched by hand to the argument in Button5's client click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control94() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("3"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 3's remove button passes 3 to removeSelfServiceChecklistRow and shares row 2's
        /// button class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton5() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "removeSelfServiceChecklistRow";
            @__ctrl.ID = "Button5";
            @__ctrl.Text = " - ";
            @__ctrl.OnClientClick = "return removeSelfServiceChecklistRow(3);";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps Button5 in row 3's second cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control95() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControlButton5();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row 3's question textbox, posted under its own numbered ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSelfServiceChecklistQuestion3() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSelfServiceChecklistQuestion3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSelfServiceChecklistQuestion3";
            @__ctrl.CssClass = "SelfServiceChecklistTextbox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Places the row 3 question textbox in the third cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control96() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtSelfServiceChecklistQuestion3();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// First of row 3's four choices, stored as none and preselected by list order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control99() {
            return new System.Web.UI.WebControls.ListItem {
                    Value = "none", 
                    Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture)};
        }
        
        /// <summary>
        /// Yes/no choice for row 3, stored as radio.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control100() {
            return new System.Web.UI.WebControls.ListItem {
                    Value = "radio", 
                    Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_YesNo"), System.Globalization.CultureInfo.CurrentCulture)};
        }
        
        /// <summary>
        /// Free-text choice for row 3, stored as textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control101() {
            return new System.Web.UI.WebControls.ListItem {
                    Value = "textbox", 
                    Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Textbox"), System.Globalization.CultureInfo.CurrentCulture)};
        }
        
        /// <summary>
        /// Checkbox choice for row 3, stored as checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control102() {
            return new System.Web.UI.WebControls.ListItem {
                    Value = "checkbox", 
                    Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Checkbox"), System.Globalization.CultureInfo.CurrentCulture)};
        }
        
        /// <summary>
        /// Adds row 3's choices in the same order as rows 1 and 2, so equal selections give equal
        /// SelectedValue strings across rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control98(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control99();
            
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control100();
            
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control101();
            
            __ctrl.Add(__ctrl3);
            
            System.Web.UI.WebControls.ListItem __ctrl4 = this.__BuildControl__control102();
            
            __ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Row 3's response-type drop-down, without AutoPostBack like the others.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlSelfServiceQuestion3() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSelfServiceQuestion3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlSelfServiceQuestion3";
            @__ctrl.CssClass = "SelfServiceChecklistDDL";
            @__ctrl.AutoPostBack = false;

            
            this.__BuildControl__control98(@__ctrl.Items);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth cell of row 3, holding its drop-down between formatting literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control97() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControlddlSelfServiceQuestion3();
            
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds row 3's four cells in heading order. Adding another row means copying the whole
        /// chain with a new number cell, button argument and control IDs, since nothing here
        /// derives them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control93(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {

            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control94();
            
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control95();
            
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control96();
            
            __ctrl.Add(__ctrl3);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control97();
            
            __ctrl.Add(__ctrl4);
        }
    }
}
