/*
 * Builds the server-side control tree for numbered child-template rows of the helpdesk
 * administration page. Each row is an HtmlTableRow whose cells hold a row number, a remove button,
 * dropdowns for event type, area and definition, a summary text box and an asterisk label. A row
 * builder stores the row in a page field, then passes the row's Cells collection to a method that
 * appends the cells in a fixed column order. Each dropdown sits in its own conditional UpdatePanel
 * whose content is built from a CompiledTemplateBuilder, so the dropdown exists only once the
 * panel instantiates that template. Rows 3, 4 and 5 repeat one pattern, with IDs, fields, handlers
 * and the removeChildRow argument carrying the row's number; the asterisk labels are named Label39
 * and Label47 instead.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    

    public partial class administration__helpdesk_aspx : Administration_helpdesk, System.Web.IHttpHandler  {
        
        /// <summary>
        /// Creates the row for child template 2, stores it in childtemplaterow2 and fills its cells
        /// through __BuildControl__control118. The class goes through Attributes because
        /// HtmlTableRow has no CssClass property. Every child row here gets hdnchildTemplateRow, so
        /// styles or script that select that class treat all rows alike, while the ID keeps each
        /// row distinct. DebuggerNonUserCode makes the debugger step over this and the other
        /// builder methods.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplaterow2() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.childtemplaterow2 = @__ctrl;
            // Binds the row to this page as its owning template control, the same setting later
            // applied to the dropdowns.
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "hdnchildTemplateRow";
            @__ctrl.ID = "childtemplaterow2";
            this.__BuildControl__control118(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// First column of row 3: a td whose only content is the literal text "3", the row number.
        /// __BuildControl__control133 adds it before every other cell, so it renders leftmost.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control134() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 353 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("3"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the " - " button for row 3 and keeps it in btnRemoveChildTemplate3 so page code
        /// can reach it. The style-sheet skin is applied before CssClass, ID and Text, so these
        /// explicit values win over anything the page theme's skin sets for buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveChildTemplate3() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveChildTemplate3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "removeChildTemplateRow";
            @__ctrl.ID = "btnRemoveChildTemplate3";
            @__ctrl.Text = " - ";
            
            #line 354 "..\..\Administration\helpdesk.aspx"
            // The click handler returns whatever removeChildRow(3) returns; if that is false, the
            // browser does not submit the form and no postback reaches the server. The argument 3
            // is the same number shown in this row's first cell.
            @__ctrl.OnClientClick = "return removeChildRow(3);";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second column of row 3: a td holding only btnRemoveChildTemplate3, built just before it
        /// is added so the button field is set by the time the cell exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control135() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlbtnRemoveChildTemplate3();
            
            #line 353 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the event-type dropdown for row 3 and stores it in ddlChildTemplate_EventType3.
        /// Unlike the area and definition lists, this builder adds no items, so the list starts
        /// empty. The extra ddleventtype class marks it apart from the other two dropdowns in the
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventType3() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventType3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventType3";
            @__ctrl.CssClass = "form-control ddleventtype";
            // AutoPostBack makes each selection change post the form at once; because the list
            // sits inside upEventType3, that postback runs as a partial, asynchronous update.
            @__ctrl.AutoPostBack = true;
            
            #line 397 "..\..\Administration\helpdesk.aspx"
            // On that postback the page raises SelectedIndexChanged and calls
            // ddlChildTemplate_EventType3_SelectedIndexChanged. The handler is attached whenever
            // the dropdown is built, so each request's fresh control tree has it wired before
            // events fire.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventType3_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for upEventType3: the panel calls this with its content container,
        /// which receives indentation whitespace, the event-type dropdown, then more whitespace.
        /// The whitespace literals only reproduce the page markup's indentation in the HTML output.
        /// ddlChildTemplate_EventType3 is assigned only when this runs, that is, when the panel
        /// instantiates its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control137(System.Web.UI.Control __ctrl) {
            
            #line 359 "..\..\Administration\helpdesk.aspx"
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlChildTemplate_EventType3();
            
            #line 360 "..\..\Administration\helpdesk.aspx"
            __ctrl.Controls.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 377 "..\..\Administration\helpdesk.aspx"
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates upEventType3 and hands it __BuildControl__control137 wrapped in a
        /// CompiledTemplateBuilder, so the panel, not this method, decides when the dropdown inside
        /// it gets built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventType3() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEventType3 = @__ctrl;
            
            #line 359 "..\..\Administration\helpdesk.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control137);
            
            #line default
            #line hidden
            @__ctrl.ID = "upEventType3";
            
            #line 377 "..\..\Administration\helpdesk.aspx"
            // Conditional mode means the panel re-renders on an asynchronous postback only when
            // that postback targets it, such as a postback from its own dropdown, a configured
            // trigger or an explicit Update call. A postback from another panel leaves this row's
            // event-type list as the browser already shows it.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Third column of row 3: a td containing upEventType3 between two indentation literals.
        /// Building the panel here also sets its ContentTemplate, so the template is in place
        /// before the cell joins the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control136() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 358 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupEventType3();
            
            #line 359 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 378 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder entry for the area list of row 3: text "------" with value "0". While it is
        /// the selected entry, SelectedValue reads "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control141() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 402 "..\..\Administration\helpdesk.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem() {Text="------", Value="0"};
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Items collection of ddlChildTemplate_EventArea3 with the single placeholder,
        /// so the list holds exactly one entry when first built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control140(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control141();
            
            #line 401 "..\..\Administration\helpdesk.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the event-area dropdown for row 3 with AutoPostBack on, so choosing an area
        /// posts back through upEventArea3 and triggers a partial update of that panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventArea3() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventArea3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventArea3";
            @__ctrl.CssClass = "form-control";
            @__ctrl.AutoPostBack = true;
            
            #line 466 "..\..\Administration\helpdesk.aspx"
            // The placeholder lands at index 0; with no other selection made, a DropDownList
            // selects its first item, so "------" with value "0" is what the list shows and
            // reports by default.
            this.__BuildControl__control140(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 469 "..\..\Administration\helpdesk.aspx"
            // ddlChildTemplate_EventArea3_SelectedIndexChanged runs when the posted selection
            // differs from the one saved for the previous request, for example moving from index
            // 0, the placeholder, to index 1.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventArea3_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for upEventArea3: appends indentation, the event-area dropdown, then
        /// closing indentation to the panel's container. Running it is what creates
        /// ddlChildTemplate_EventArea3 and its placeholder item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control139(System.Web.UI.Control __ctrl) {
            
            #line 400 "..\..\Administration\helpdesk.aspx"
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlChildTemplate_EventArea3();
            
            #line 401 "..\..\Administration\helpdesk.aspx"
            __ctrl.Controls.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 437 "..\..\Administration\helpdesk.aspx"
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates upEventArea3 with __BuildControl__control139 as its content template; the area
        /// dropdown gets its own panel so an area change can refresh this cell without re-rendering
        /// the type or definition cells of the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventArea3() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEventArea3 = @__ctrl;
            
            #line 400 "..\..\Administration\helpdesk.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control139);
            
            #line default
            #line hidden
            @__ctrl.ID = "upEventArea3";
            
            #line 437 "..\..\Administration\helpdesk.aspx"
            // Conditional mode keeps this panel's output out of asynchronous responses unless a
            // postback targets it, such as its own dropdown, a trigger or an explicit Update call.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth column of row 3: a td holding upEventArea3 between indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control138() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 399 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupEventArea3();
            
            #line 400 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 438 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder entry for the definition list of row 3, again text "------" with value "0",
        /// so this list reads "0" until a real definition is chosen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control145() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 482 "..\..\Administration\helpdesk.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem() {Text="------", Value="0"};
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the placeholder to the Items collection of ddlChildTemplate_EventDefinition3,
        /// leaving it with one entry when first built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control144(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control145();
            
            #line 481 "..\..\Administration\helpdesk.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Unlike the type and area lists, the definition dropdown has no AutoPostBack and no
        /// SelectedIndexChanged handler, so picking a definition sends nothing to the server on its
        /// own; its chosen value travels with the next postback raised by some other control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventDefinition3() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventDefinition3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventDefinition3";
            @__ctrl.CssClass = "form-control";
            
            #line 544 "..\..\Administration\helpdesk.aspx"
            this.__BuildControl__control144(@__ctrl.Items);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for upEventDefinition3: places the definition dropdown between
        /// indentation literals inside the panel's container, creating
        /// ddlChildTemplate_EventDefinition3 when the panel instantiates it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control143(System.Web.UI.Control __ctrl) {
            
            #line 480 "..\..\Administration\helpdesk.aspx"
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlChildTemplate_EventDefinition3();
            
            #line 481 "..\..\Administration\helpdesk.aspx"
            __ctrl.Controls.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 546 "..\..\Administration\helpdesk.aspx"
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates upEventDefinition3 with __BuildControl__control143 as its content template
        /// through a CompiledTemplateBuilder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventDefinition3() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEventDefinition3 = @__ctrl;
            
            #line 480 "..\..\Administration\helpdesk.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control143);
            
            #line default
            #line hidden
            @__ctrl.ID = "upEventDefinition3";
            
            #line 546 "..\..\Administration\helpdesk.aspx"
            // Since its own dropdown never posts back, this panel in Conditional mode refreshes
            // during an asynchronous postback only when a trigger or an explicit Update call
            // targets it.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth column of row 3: a td holding upEventDefinition3 between indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control142() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 479 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupEventDefinition3();
            
            #line 480 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 547 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the summary text box for row 3, stored in txtChildTemplate_Summary3. The
        /// childsummary class sets it apart from the dropdowns, which share only form-control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtChildTemplate_Summary3() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtChildTemplate_Summary3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtChildTemplate_Summary3";
            @__ctrl.CssClass = "form-control childsummary";
            
            #line 550 "..\..\Administration\helpdesk.aspx"
            // MaxLength 200 is rendered as the input's maxlength attribute, so the browser stops
            // typing at 200 characters.
            @__ctrl.MaxLength = 200;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sixth column of row 3: a td whose only child is the summary box, with no indentation
        /// literals around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control146() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtChildTemplate_Summary3();
            
            #line 549 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Label39, the asterisk for row 3. Its text is fixed at "*" and it carries the
        /// hideWarning class; how and when it appears depends on that class in the page's styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel39() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label39 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label39";
            @__ctrl.CssClass = "hideWarning";
            @__ctrl.Text = "*";
            return @__ctrl;
        }
        
        /// <summary>
        /// Last column of row 3: a td holding only Label39.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control147() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel39();
            
            #line 556 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends row 3's seven cells to the row in column order: number, remove button, event
        /// type, event area, event definition, summary and asterisk. Each cell builder runs just
        /// before its Add, so cells are created and attached one at a time; reordering these pairs
        /// reorders the rendered columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control133(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control134();
            
            #line 351 "..\..\Administration\helpdesk.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control135();
            
            #line 353 "..\..\Administration\helpdesk.aspx"
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control136();
            
            #line 357 "..\..\Administration\helpdesk.aspx"
            __ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control138();
            
            #line 397 "..\..\Administration\helpdesk.aspx"
            __ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control142();
            
            #line 478 "..\..\Administration\helpdesk.aspx"
            __ctrl.Add(__ctrl5);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control146();
            
            #line 550 "..\..\Administration\helpdesk.aspx"
            __ctrl.Add(__ctrl6);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control147();
            
            #line 556 "..\..\Administration\helpdesk.aspx"
            __ctrl.Add(__ctrl7);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the row for child template 3, stores it in childtemplaterow3, marks it with the
        /// shared hdnchildTemplateRow class through Attributes and fills its cells via
        /// __BuildControl__control133. The field is set before the cells exist, so it already
        /// points at this row while they are built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplaterow3() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.childtemplaterow3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "hdnchildTemplateRow";
            @__ctrl.ID = "childtemplaterow3";
            this.__BuildControl__control133(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// First column of row 4: a td whose only content is the literal "4", the row number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control149() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 570 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("4"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the " - " button for row 4, stored in btnRemoveChildTemplate4, with the skin
        /// applied first so the explicit class, ID and text take precedence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveChildTemplate4() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveChildTemplate4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "removeChildTemplateRow";
            @__ctrl.ID = "btnRemoveChildTemplate4";
            @__ctrl.Text = " - ";
            
            #line 571 "..\..\Administration\helpdesk.aspx"
            // If removeChildRow(4) returns false, the browser cancels the submit and the server
            // sees no click. The argument matches the "4" in this row's first cell.
            @__ctrl.OnClientClick = "return removeChildRow(4);";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second column of row 4: a td holding only btnRemoveChildTemplate4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control150() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlbtnRemoveChildTemplate4();
            
            #line 570 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the event-type dropdown for row 4 with no items and AutoPostBack on; being
        /// inside upEventType4, each change runs as a partial postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventType4() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventType4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventType4";
            @__ctrl.CssClass = "form-control ddleventtype";
            @__ctrl.AutoPostBack = true;
            
            #line 614 "..\..\Administration\helpdesk.aspx"
            // Attaches ddlChildTemplate_EventType4_SelectedIndexChanged, which runs on the
            // postback raised when the row 4 type selection changes.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventType4_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for upEventType4: appends indentation, ddlChildTemplate_EventType4 and
        /// closing indentation to the panel's container, creating the dropdown and setting its
        /// field when the panel instantiates the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control152(System.Web.UI.Control __ctrl) {
            
            #line 576 "..\..\Administration\helpdesk.aspx"
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlChildTemplate_EventType4();
            
            #line 577 "..\..\Administration\helpdesk.aspx"
            __ctrl.Controls.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 594 "..\..\Administration\helpdesk.aspx"
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates upEventType4 and gives it __BuildControl__control152 as its content template, so
        /// the dropdown is built by the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventType4() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEventType4 = @__ctrl;
            
            #line 576 "..\..\Administration\helpdesk.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control152);
            
            #line default
            #line hidden
            @__ctrl.ID = "upEventType4";
            
            #line 594 "..\..\Administration\helpdesk.aspx"
            // In Conditional mode this panel re-renders only for asynchronous postbacks aimed at
            // it, so changes in row 3 or row 5 panels do not redraw row 4's type list.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Third column of row 4: a td containing upEventType4 between indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control151() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 575 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupEventType4();
            
            #line 576 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 595 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder for row 4's area list: "------" with value "0", the default selection since
        /// it sits at index 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control156() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 619 "..\..\Administration\helpdesk.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem() {Text="------", Value="0"};
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that placeholder as the sole initial item of ddlChildTemplate_EventArea4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control155(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control156();
            
            #line 618 "..\..\Administration\helpdesk.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the event-area dropdown for row 4 with AutoPostBack on, so choosing an area
        /// posts back through upEventArea4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventArea4() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventArea4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventArea4";
            @__ctrl.CssClass = "form-control";
            @__ctrl.AutoPostBack = true;
            
            #line 683 "..\..\Administration\helpdesk.aspx"
            // Fills the list with its placeholder after the class and postback settings; the order
            // of these settings has no effect on which item ends up at index 0.
            this.__BuildControl__control155(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 686 "..\..\Administration\helpdesk.aspx"
            // ddlChildTemplate_EventArea4_SelectedIndexChanged runs when the posted area differs
            // from the previous request's selection, such as moving off the "0" placeholder.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventArea4_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for upEventArea4: places the row 4 area dropdown between indentation
        /// literals in the panel's container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control154(System.Web.UI.Control __ctrl) {
            
            #line 617 "..\..\Administration\helpdesk.aspx"
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlChildTemplate_EventArea4();
            
            #line 618 "..\..\Administration\helpdesk.aspx"
            __ctrl.Controls.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 654 "..\..\Administration\helpdesk.aspx"
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates upEventArea4 with __BuildControl__control154 as its content template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventArea4() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEventArea4 = @__ctrl;
            
            #line 617 "..\..\Administration\helpdesk.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control154);
            
            #line default
            #line hidden
            @__ctrl.ID = "upEventArea4";
            
            #line 654 "..\..\Administration\helpdesk.aspx"
            // Conditional mode limits this panel's refreshes to asynchronous postbacks that target
            // it, such as one from its own area dropdown.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth column of row 4: a td containing upEventArea4 between indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control153() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 616 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupEventArea4();
            
            #line 617 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 655 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder for row 4's definition list: "------" with value "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control160() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            
            #line 699 "..\..\Administration\helpdesk.aspx"
            @__ctrl = new System.Web.UI.WebControls.ListItem() {Text="------", Value="0"};
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the placeholder as the sole initial item of ddlChildTemplate_EventDefinition4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control159(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control160();
            
            #line 698 "..\..\Administration\helpdesk.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the definition dropdown for row 4; with no AutoPostBack and no handler, its
        /// selection reaches the server only with a postback started elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventDefinition4() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventDefinition4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventDefinition4";
            @__ctrl.CssClass = "form-control";
            
            #line 761 "..\..\Administration\helpdesk.aspx"
            this.__BuildControl__control159(@__ctrl.Items);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for upEventDefinition4: appends indentation,
        /// ddlChildTemplate_EventDefinition4 and closing indentation to the panel's container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control158(System.Web.UI.Control __ctrl) {
            
            #line 697 "..\..\Administration\helpdesk.aspx"
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlChildTemplate_EventDefinition4();
            
            #line 698 "..\..\Administration\helpdesk.aspx"
            __ctrl.Controls.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 763 "..\..\Administration\helpdesk.aspx"
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates upEventDefinition4 with __BuildControl__control158 as its content template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventDefinition4() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEventDefinition4 = @__ctrl;
            
            #line 697 "..\..\Administration\helpdesk.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control158);
            
            #line default
            #line hidden
            @__ctrl.ID = "upEventDefinition4";
            
            #line 763 "..\..\Administration\helpdesk.aspx"
            // Conditional mode: with no postback from its own dropdown, this panel refreshes only
            // through a trigger or an explicit Update call during an asynchronous postback.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth column of row 4: a td containing upEventDefinition4 between indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control157() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 696 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupEventDefinition4();
            
            #line 697 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 764 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the summary text box for row 4, stored in txtChildTemplate_Summary4, with the
        /// same classes as row 3's box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtChildTemplate_Summary4() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtChildTemplate_Summary4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtChildTemplate_Summary4";
            @__ctrl.CssClass = "form-control childsummary";
            
            #line 767 "..\..\Administration\helpdesk.aspx"
            // The 200-character limit is rendered as the input's maxlength attribute and applied
            // while typing in the browser.
            @__ctrl.MaxLength = 200;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sixth column of row 4: a td holding only the summary box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control161() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtChildTemplate_Summary4();
            
            #line 766 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Label47, row 4's asterisk, with fixed text "*" and class hideWarning; its name
        /// does not follow the row number, so code looking it up must use Label47.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel47() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label47 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label47";
            @__ctrl.CssClass = "hideWarning";
            @__ctrl.Text = "*";
            return @__ctrl;
        }
        
        /// <summary>
        /// Last column of row 4: a td holding only Label47.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control162() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel47();
            
            #line 773 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends row 4's seven cells in the same column order as row 3: number, remove button,
        /// type, area, definition, summary and asterisk; each cell is built right before it is
        /// added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control148(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control149();
            
            #line 568 "..\..\Administration\helpdesk.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control150();
            
            #line 570 "..\..\Administration\helpdesk.aspx"
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control151();
            
            #line 574 "..\..\Administration\helpdesk.aspx"
            __ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control153();
            
            #line 614 "..\..\Administration\helpdesk.aspx"
            __ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control157();
            
            #line 695 "..\..\Administration\helpdesk.aspx"
            __ctrl.Add(__ctrl5);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control161();
            
            #line 767 "..\..\Administration\helpdesk.aspx"
            __ctrl.Add(__ctrl6);
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control162();
            
            #line 773 "..\..\Administration\helpdesk.aspx"
            __ctrl.Add(__ctrl7);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the row for child template 4, stores it in childtemplaterow4, gives it the
        /// shared hdnchildTemplateRow class and fills its cells via __BuildControl__control148.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplaterow4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.childtemplaterow4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes["class"] = "hdnchildTemplateRow";
            @__ctrl.ID = "childtemplaterow4";
            this.__BuildControl__control148(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// First column of row 5: a td whose only content is the literal "5".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control164() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 787 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("5"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the " - " button for row 5, stored in btnRemoveChildTemplate5, skin first so the
        /// explicit settings override it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveChildTemplate5() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveChildTemplate5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "removeChildTemplateRow";
            @__ctrl.ID = "btnRemoveChildTemplate5";
            @__ctrl.Text = " - ";
            
            #line 788 "..\..\Administration\helpdesk.aspx"
            // A false return from removeChildRow(5) cancels the submit; the argument matches the
            // row number in the first cell.
            @__ctrl.OnClientClick = "return removeChildRow(5);";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second column of row 5: a td holding only btnRemoveChildTemplate5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control165() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlbtnRemoveChildTemplate5();
            
            #line 787 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the event-type dropdown for row 5, stored in ddlChildTemplate_EventType5, with
        /// no items and AutoPostBack on so each change posts back through upEventType5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventType5() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventType5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventType5";
            @__ctrl.CssClass = "form-control ddleventtype";
            @__ctrl.AutoPostBack = true;
            
            #line 831 "..\..\Administration\helpdesk.aspx"
            // Attaches ddlChildTemplate_EventType5_SelectedIndexChanged for the postback raised by
            // a row 5 type change.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventType5_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for upEventType5: places ddlChildTemplate_EventType5 between
        /// indentation literals in the panel's container, creating it when the panel instantiates
        /// the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control167(System.Web.UI.Control __ctrl) {
            
            #line 793 "..\..\Administration\helpdesk.aspx"
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlChildTemplate_EventType5();
            
            #line 794 "..\..\Administration\helpdesk.aspx"
            __ctrl.Controls.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 811 "..\..\Administration\helpdesk.aspx"
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates upEventType5 and gives it __BuildControl__control167 as its content template
        /// through a CompiledTemplateBuilder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupEventType5() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEventType5 = @__ctrl;
            
            #line 793 "..\..\Administration\helpdesk.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control167);
            
            #line default
            #line hidden
            @__ctrl.ID = "upEventType5";
            
            #line 811 "..\..\Administration\helpdesk.aspx"
            // Conditional mode keeps this panel out of asynchronous responses unless the postback
            // targets it, such as a change in its own type dropdown.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Third column of row 5: a td containing upEventType5 between indentation literals; adding
        /// the panel here carries its content template into the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control166() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 792 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupEventType5();
            
            #line 793 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 812 "..\..\Administration\helpdesk.aspx"
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
