/*
 * Builds the server controls for rows of an editable child template table on a helpdesk
 * administration page: the last four cells of row 5, all of row 6, and the opening cells of row 7.
 * Each row is a table row whose cells are filled, in display order, by small builder methods. Each
 * builder creates one control, stores it in a page field, sets its ID and styling, and hands it to
 * its parent through AddParsedSubObject. Each of the three dropdowns in a row sits in its own
 * conditional UpdatePanel, whose content is created by a template delegate only when the panel
 * instantiates it. The event type and event area lists post back on change to per-row handlers,
 * while the event definition list and the summary box are read on the next postback.
 */
using System;

namespace ASP {
    public partial class administration__helpdesk_aspx : global::Administration_helpdesk, System.Web.IHttpHandler {
        /// <summary>
        /// Supplies the "------" entry with value "0" that starts the row 5 event area list. Each
        /// call returns a new ListItem, so no two lists share an item object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control171() {
            return new System.Web.UI.WebControls.ListItem(){Text = "------", Value = "0"};
        }

        /// <summary>
        /// Loads the row 5 area list with its single placeholder. Items added later by other code
        /// are appended after it, so the placeholder stays at index 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control170(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem c = this.__BuildControl__control171();
            __ctrl.Add(c);
        }

        /// <summary>
        /// Creates the row 5 event area dropdown. The field is assigned before any property is set,
        /// so page code reaches this exact instance through ddlChildTemplate_EventArea5 once the
        /// template has run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventArea5() {
            System.Web.UI.WebControls.DropDownList c = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventArea5 = c;
            // TemplateControl points at the page because the list is created inside the
            // UpdatePanel template, not directly in the page's control tree.
            c.TemplateControl = this;
            // Applies any stylesheet theme skin before the explicit settings below, so CssClass
            // and the other values set here override the skin.
            c.ApplyStyleSheetSkin(this);
            c.ID = "ddlChildTemplate_EventArea5";
            c.CssClass = "form-control";
            // A change in the browser submits the form at once. Inside the conditional
            // UpdatePanel, that submit runs as a partial postback and ends in
            // ddlChildTemplate_EventArea5_SelectedIndexChanged on the server.
            c.AutoPostBack = true;
            this.__BuildControl__control170(c.Items);
            c.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventArea5_SelectedIndexChanged);
            return c;
        }

        /// <summary>
        /// Body of the upEventArea5 template. The panel runs it when it builds its content and
        /// passes its own container, which receives the dropdown between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control169(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor c = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The whitespace literals repeat the line break and indentation of the markup, so the
            // rendered HTML keeps the same spacing around the select element.
            c.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.DropDownList e = this.__BuildControlddlChildTemplate_EventArea5();
            c.AddParsedSubObject(e);
            c.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }

        /// <summary>
        /// Creates the UpdatePanel around the row 5 area list. The template is passed as a
        /// delegate, so the dropdown and its field do not exist until the panel instantiates the
        /// template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.UpdatePanel __BuildControlupEventArea5() {
            System.Web.UI.UpdatePanel c = new System.Web.UI.UpdatePanel();
            this.upEventArea5 = c;
            c.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control169));
            c.ID = "upEventArea5";
            // In Conditional mode the panel re-renders during a partial postback only when the
            // postback starts inside it, comes from one of its triggers, or Update is called on
            // it. Other panels' postbacks leave this list's HTML unchanged.
            c.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return c;
        }

        /// <summary>
        /// Wraps upEventArea5 in a td cell. It is added as the fourth cell of row 5 by
        /// __BuildControl__control163.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control168() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor e = ((System.Web.UI.IParserAccessor)(c));
            e.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.UpdatePanel l = this.__BuildControlupEventArea5();
            e.AddParsedSubObject(l);
            e.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return c;
        }

        /// <summary>
        /// Placeholder entry for the row 5 event definition list: text "------", value "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control175() {
            return new System.Web.UI.WebControls.ListItem(){Text = "------", Value = "0"};
        }

        /// <summary>
        /// Adds that single placeholder to the definition list's items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control174(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem c = this.__BuildControl__control175();
            __ctrl.Add(c);
        }

        /// <summary>
        /// Row 5 event definition list. It has no AutoPostBack and no change handler, so its
        /// selection reaches the server only with a postback raised by another control, for example
        /// the area list in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventDefinition5() {
            System.Web.UI.WebControls.DropDownList c = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventDefinition5 = c;
            c.TemplateControl = this;
            // The skin is applied before CssClass, so "form-control" set below takes effect over
            // any skin value.
            c.ApplyStyleSheetSkin(this);
            c.ID = "ddlChildTemplate_EventDefinition5";
            c.CssClass = "form-control";
            this.__BuildControl__control174(c.Items);
            return c;
        }

        /// <summary>
        /// Template body for upEventDefinition5. It places the definition list between whitespace
        /// literals in the container the panel provides.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control173(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor c = ((System.Web.UI.IParserAccessor)(__ctrl));
            c.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.DropDownList e = this.__BuildControlddlChildTemplate_EventDefinition5();
            c.AddParsedSubObject(e);
            c.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }

        /// <summary>
        /// UpdatePanel for the row 5 definition list. Because it is a separate conditional panel, a
        /// handler that refills this list must refresh this panel as well; the area panel's
        /// postback does not re-render it on its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.UpdatePanel __BuildControlupEventDefinition5() {
            System.Web.UI.UpdatePanel c = new System.Web.UI.UpdatePanel();
            this.upEventDefinition5 = c;
            c.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control173));
            c.ID = "upEventDefinition5";
            c.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return c;
        }

        /// <summary>
        /// Wraps upEventDefinition5 in the fifth cell of row 5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control172() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor e = ((System.Web.UI.IParserAccessor)(c));
            e.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.UpdatePanel l = this.__BuildControlupEventDefinition5();
            e.AddParsedSubObject(l);
            e.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return c;
        }

        /// <summary>
        /// Summary text box for row 5. MaxLength 200 is rendered as the input's maxlength, which
        /// limits typing in the browser. It does not shorten a value on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TextBox __BuildControltxtChildTemplate_Summary5() {
            System.Web.UI.WebControls.TextBox c = new System.Web.UI.WebControls.TextBox();
            this.txtChildTemplate_Summary5 = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "txtChildTemplate_Summary5";
            // The class "childsummary" is added next to "form-control", giving every row's summary
            // box a shared class separate from the dropdowns.
            c.CssClass = "form-control childsummary";
            c.MaxLength = 200;
            return c;
        }

        /// <summary>
        /// Sixth cell of row 5. The text box is its only child, with no whitespace literals, so the
        /// input sits directly inside the td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control176() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.TextBox e = this.__BuildControltxtChildTemplate_Summary5();
            System.Web.UI.IParserAccessor l = ((System.Web.UI.IParserAccessor)(c));
            l.AddParsedSubObject(e);
            return c;
        }

        /// <summary>
        /// The "*" marker label for row 5, stored in Label61. Its ID does not follow the row-number
        /// suffix used by the other controls in the row, so code that works row by row must refer
        /// to it by this name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControlLabel61() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            this.Label61 = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "Label61";
            // The label starts with the class hideWarning. Whether it is visible depends on the
            // stylesheet and on any code that changes this class.
            c.CssClass = "hideWarning";
            c.Text = "*";
            return c;
        }

        /// <summary>
        /// Seventh and last cell of row 5, holding the marker label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control177() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label e = this.__BuildControlLabel61();
            System.Web.UI.IParserAccessor l = ((System.Web.UI.IParserAccessor)(c));
            l.AddParsedSubObject(e);
            return c;
        }

        /// <summary>
        /// Fills the row 5 cells in display order. The first three cells come from
        /// __BuildControl__control164, 165 and 166, followed by the area, definition, summary and
        /// marker cells built above, seven in all. Reordering these Add calls reorders the columns
        /// in the rendered row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control163(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell c = this.__BuildControl__control164();
            __ctrl.Add(c);
            System.Web.UI.HtmlControls.HtmlTableCell e = this.__BuildControl__control165();
            __ctrl.Add(e);
            System.Web.UI.HtmlControls.HtmlTableCell l = this.__BuildControl__control166();
            __ctrl.Add(l);
            System.Web.UI.HtmlControls.HtmlTableCell s = this.__BuildControl__control168();
            __ctrl.Add(s);
            System.Web.UI.HtmlControls.HtmlTableCell x = this.__BuildControl__control172();
            __ctrl.Add(x);
            System.Web.UI.HtmlControls.HtmlTableCell aq = this.__BuildControl__control176();
            __ctrl.Add(aq);
            System.Web.UI.HtmlControls.HtmlTableCell ar = this.__BuildControl__control177();
            __ctrl.Add(ar);
        }

        /// <summary>
        /// Creates childtemplaterow5 and stores it in its field before its cells are built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplaterow5() {
            System.Web.UI.HtmlControls.HtmlTableRow c = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.childtemplaterow5 = c;
            c.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(c)).SetAttribute("class", "hdnchildTemplateRow");
            c.ID = "childtemplaterow5";
            // Cells are added last, after the ID is set, by passing the row's Cells collection to
            // the filler.
            this.__BuildControl__control163(c.Cells);
            return c;
        }

        /// <summary>
        /// Number cell for row 6. The literal "6" is its only content and matches the argument that
        /// the remove button in the next cell passes to removeChildRow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control179() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor e = ((System.Web.UI.IParserAccessor)(c));
            e.AddParsedSubObject(new System.Web.UI.LiteralControl("6"));
            return c;
        }

        /// <summary>
        /// Remove button for row 6, stored in btnRemoveChildTemplate6. No server Click handler is
        /// attached here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveChildTemplate6() {
            System.Web.UI.WebControls.Button c = new System.Web.UI.WebControls.Button();
            this.btnRemoveChildTemplate6 = c;
            c.ApplyStyleSheetSkin(this);
            c.CssClass = "removeChildTemplateRow";
            c.ID = "btnRemoveChildTemplate6";
            c.Text = " - ";
            // The rendered onclick is "return removeChildRow(6);", so the client function's return
            // value decides whether the button submits: false cancels the postback, and true lets
            // it go to the server.
            c.OnClientClick = "return removeChildRow(6);";
            return c;
        }

        /// <summary>
        /// Second cell of row 6, holding only the remove button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control180() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Button e = this.__BuildControlbtnRemoveChildTemplate6();
            System.Web.UI.IParserAccessor l = ((System.Web.UI.IParserAccessor)(c));
            l.AddParsedSubObject(e);
            return c;
        }

        /// <summary>
        /// Row 6 event type list. Unlike the area and definition lists it gets no placeholder item
        /// here, so it holds no items until other code adds them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventType6() {
            System.Web.UI.WebControls.DropDownList c = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventType6 = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "ddlChildTemplate_EventType6";
            // The extra class "ddleventtype" sets the type lists apart from the area and
            // definition lists, which carry only "form-control".
            c.CssClass = "form-control ddleventtype";
            c.AutoPostBack = true;
            // Each change posts back at once and runs
            // ddlChildTemplate_EventType6_SelectedIndexChanged. Each row has its own handler, so
            // the row number is fixed by which method runs.
            c.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventType6_SelectedIndexChanged);
            return c;
        }

        /// <summary>
        /// Template body for upEventType6. It adds the type list between whitespace literals in the
        /// panel's container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control182(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor c = ((System.Web.UI.IParserAccessor)(__ctrl));
            c.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.DropDownList e = this.__BuildControlddlChildTemplate_EventType6();
            c.AddParsedSubObject(e);
            c.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }

        /// <summary>
        /// Conditional UpdatePanel for the row 6 type list. The list's own postback starts inside
        /// this panel, so it re-renders after a type change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.UpdatePanel __BuildControlupEventType6() {
            System.Web.UI.UpdatePanel c = new System.Web.UI.UpdatePanel();
            this.upEventType6 = c;
            c.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control182));
            c.ID = "upEventType6";
            c.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return c;
        }

        /// <summary>
        /// Third cell of row 6, wrapping upEventType6 between indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control181() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor e = ((System.Web.UI.IParserAccessor)(c));
            e.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.UpdatePanel l = this.__BuildControlupEventType6();
            e.AddParsedSubObject(l);
            e.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return c;
        }

        /// <summary>
        /// Placeholder "------" with value "0" for the row 6 event area list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control186() {
            return new System.Web.UI.WebControls.ListItem(){Text = "------", Value = "0"};
        }

        /// <summary>
        /// Puts that placeholder first in the row 6 area list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control185(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem c = this.__BuildControl__control186();
            __ctrl.Add(c);
        }

        /// <summary>
        /// Row 6 event area dropdown. It posts back on change to
        /// ddlChildTemplate_EventArea6_SelectedIndexChanged, and the placeholder is loaded before
        /// the handler is attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventArea6() {
            System.Web.UI.WebControls.DropDownList c = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventArea6 = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "ddlChildTemplate_EventArea6";
            c.CssClass = "form-control";
            c.AutoPostBack = true;
            this.__BuildControl__control185(c.Items);
            c.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventArea6_SelectedIndexChanged);
            return c;
        }

        /// <summary>
        /// Template body for upEventArea6. It creates the area list only when the panel
        /// instantiates its content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control184(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor c = ((System.Web.UI.IParserAccessor)(__ctrl));
            c.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.DropDownList e = this.__BuildControlddlChildTemplate_EventArea6();
            c.AddParsedSubObject(e);
            c.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }

        /// <summary>
        /// UpdatePanel for the row 6 area list. The field upEventArea6 is set at once, but
        /// ddlChildTemplate_EventArea6 stays unset until the template runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.UpdatePanel __BuildControlupEventArea6() {
            System.Web.UI.UpdatePanel c = new System.Web.UI.UpdatePanel();
            this.upEventArea6 = c;
            c.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control184));
            c.ID = "upEventArea6";
            c.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return c;
        }

        /// <summary>
        /// Fourth cell of row 6, holding upEventArea6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control183() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor e = ((System.Web.UI.IParserAccessor)(c));
            e.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.UpdatePanel l = this.__BuildControlupEventArea6();
            e.AddParsedSubObject(l);
            e.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return c;
        }

        /// <summary>
        /// Placeholder for the row 6 event definition list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control190() {
            return new System.Web.UI.WebControls.ListItem(){Text = "------", Value = "0"};
        }

        /// <summary>
        /// Adds the row 6 definition placeholder as the list's only starting item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control189(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem c = this.__BuildControl__control190();
            __ctrl.Add(c);
        }

        /// <summary>
        /// Row 6 event definition list. Without AutoPostBack or a handler, its selected value is
        /// read from the form data of whichever postback comes next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventDefinition6() {
            System.Web.UI.WebControls.DropDownList c = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventDefinition6 = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "ddlChildTemplate_EventDefinition6";
            c.CssClass = "form-control";
            this.__BuildControl__control189(c.Items);
            return c;
        }

        /// <summary>
        /// Template body for upEventDefinition6, placing the definition list between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control188(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor c = ((System.Web.UI.IParserAccessor)(__ctrl));
            c.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.DropDownList e = this.__BuildControlddlChildTemplate_EventDefinition6();
            c.AddParsedSubObject(e);
            c.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }

        /// <summary>
        /// Conditional UpdatePanel around the row 6 definition list. A postback from the area list
        /// in a different panel does not re-render this one unless Update is called or a trigger is
        /// set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.UpdatePanel __BuildControlupEventDefinition6() {
            System.Web.UI.UpdatePanel c = new System.Web.UI.UpdatePanel();
            this.upEventDefinition6 = c;
            c.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control188));
            c.ID = "upEventDefinition6";
            c.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return c;
        }

        /// <summary>
        /// Fifth cell of row 6, wrapping upEventDefinition6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control187() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor e = ((System.Web.UI.IParserAccessor)(c));
            e.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.UpdatePanel l = this.__BuildControlupEventDefinition6();
            e.AddParsedSubObject(l);
            e.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return c;
        }

        /// <summary>
        /// Row 6 summary box. It has the same 200-character browser limit and the same
        /// "childsummary" class as row 5, so a selector on that class finds the summary box of
        /// every row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TextBox __BuildControltxtChildTemplate_Summary6() {
            System.Web.UI.WebControls.TextBox c = new System.Web.UI.WebControls.TextBox();
            this.txtChildTemplate_Summary6 = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "txtChildTemplate_Summary6";
            c.CssClass = "form-control childsummary";
            c.MaxLength = 200;
            return c;
        }

        /// <summary>
        /// Sixth cell of row 6, with the summary box as its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control191() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.TextBox e = this.__BuildControltxtChildTemplate_Summary6();
            System.Web.UI.IParserAccessor l = ((System.Web.UI.IParserAccessor)(c));
            l.AddParsedSubObject(e);
            return c;
        }

        /// <summary>
        /// Row 6 marker label with the ID Label1, outside the row-number naming. Together with
        /// Label61 in row 5, this means the marker IDs cannot be derived from the row number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label c = new System.Web.UI.WebControls.Label();
            this.Label1 = c;
            c.ApplyStyleSheetSkin(this);
            c.ID = "Label1";
            c.CssClass = "hideWarning";
            c.Text = "*";
            return c;
        }

        /// <summary>
        /// Last cell of row 6, holding the "*" marker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control192() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label e = this.__BuildControlLabel1();
            System.Web.UI.IParserAccessor l = ((System.Web.UI.IParserAccessor)(c));
            l.AddParsedSubObject(e);
            return c;
        }

        /// <summary>
        /// Fills row 6 in display order. Tracing the calls gives: 179 number "6", 180 remove
        /// button, 181 type panel, 183 area panel, 187 definition panel, 191 summary box and 192
        /// marker. That is seven cells, and the last four line up with the four row 5 cells built
        /// above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control178(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell c = this.__BuildControl__control179();
            __ctrl.Add(c);
            System.Web.UI.HtmlControls.HtmlTableCell e = this.__BuildControl__control180();
            __ctrl.Add(e);
            System.Web.UI.HtmlControls.HtmlTableCell l = this.__BuildControl__control181();
            __ctrl.Add(l);
            System.Web.UI.HtmlControls.HtmlTableCell s = this.__BuildControl__control183();
            __ctrl.Add(s);
            System.Web.UI.HtmlControls.HtmlTableCell x = this.__BuildControl__control187();
            __ctrl.Add(x);
            System.Web.UI.HtmlControls.HtmlTableCell aq = this.__BuildControl__control191();
            __ctrl.Add(aq);
            System.Web.UI.HtmlControls.HtmlTableCell ar = this.__BuildControl__control192();
            __ctrl.Add(ar);
        }

        /// <summary>
        /// Creates childtemplaterow6 with the same hdnchildTemplateRow class as row 5. Rows are
        /// told apart only by their IDs and the number in their first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplaterow6() {
            System.Web.UI.HtmlControls.HtmlTableRow c = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.childtemplaterow6 = c;
            c.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(c)).SetAttribute("class", "hdnchildTemplateRow");
            c.ID = "childtemplaterow6";
            // Cells are built and added only after the row's ID and class are set.
            this.__BuildControl__control178(c.Cells);
            return c;
        }

        /// <summary>
        /// Number cell for row 7. Its literal "7" matches the argument of removeChildRow on the row
        /// 7 remove button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control194() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor e = ((System.Web.UI.IParserAccessor)(c));
            e.AddParsedSubObject(new System.Web.UI.LiteralControl("7"));
            return c;
        }

        /// <summary>
        /// Remove button for row 7. Its rendered onclick returns the result of removeChildRow(7),
        /// so a false result keeps the form from submitting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveChildTemplate7() {
            System.Web.UI.WebControls.Button c = new System.Web.UI.WebControls.Button();
            this.btnRemoveChildTemplate7 = c;
            c.ApplyStyleSheetSkin(this);
            c.CssClass = "removeChildTemplateRow";
            c.ID = "btnRemoveChildTemplate7";
            c.Text = " - ";
            c.OnClientClick = "return removeChildRow(7);";
            return c;
        }

        /// <summary>
        /// Second cell of row 7, holding only btnRemoveChildTemplate7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control195() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Button e = this.__BuildControlbtnRemoveChildTemplate7();
            System.Web.UI.IParserAccessor l = ((System.Web.UI.IParserAccessor)(c));
            l.AddParsedSubObject(e);
            return c;
        }

        /// <summary>
        /// Row 7 event type list. It starts with no items and posts back on change to
        /// ddlChildTemplate_EventType7_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventType7() {
            System.Web.UI.WebControls.DropDownList c = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventType7 = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "ddlChildTemplate_EventType7";
            c.CssClass = "form-control ddleventtype";
            c.AutoPostBack = true;
            c.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventType7_SelectedIndexChanged);
            return c;
        }

        /// <summary>
        /// Template body for upEventType7. The panel calls it with its content container when it
        /// instantiates the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control197(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor c = ((System.Web.UI.IParserAccessor)(__ctrl));
            c.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.DropDownList e = this.__BuildControlddlChildTemplate_EventType7();
            c.AddParsedSubObject(e);
            c.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }

        /// <summary>
        /// Conditional UpdatePanel for the row 7 type list. Its ContentTemplate delegate defers
        /// creation of ddlChildTemplate_EventType7 until the panel builds its content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.UpdatePanel __BuildControlupEventType7() {
            System.Web.UI.UpdatePanel c = new System.Web.UI.UpdatePanel();
            this.upEventType7 = c;
            c.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control197));
            c.ID = "upEventType7";
            c.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return c;
        }

        /// <summary>
        /// Third cell of row 7, wrapping upEventType7 between indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control196() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor e = ((System.Web.UI.IParserAccessor)(c));
            e.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.UpdatePanel l = this.__BuildControlupEventType7();
            e.AddParsedSubObject(l);
            e.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return c;
        }

        /// <summary>
        /// Placeholder "------" with value "0" for the row 7 event area list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control201() {
            return new System.Web.UI.WebControls.ListItem(){Text = "------", Value = "0"};
        }

        /// <summary>
        /// Adds the row 7 area placeholder as the first item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control200(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem c = this.__BuildControl__control201();
            __ctrl.Add(c);
        }

        /// <summary>
        /// Row 7 event area dropdown. It is stored in its field first, then skinned, classed, and
        /// set to post back to ddlChildTemplate_EventArea7_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventArea7() {
            System.Web.UI.WebControls.DropDownList c = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventArea7 = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "ddlChildTemplate_EventArea7";
            c.CssClass = "form-control";
            c.AutoPostBack = true;
            this.__BuildControl__control200(c.Items);
            c.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventArea7_SelectedIndexChanged);
            return c;
        }

        /// <summary>
        /// Template body for upEventArea7, adding the area list between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control199(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor c = ((System.Web.UI.IParserAccessor)(__ctrl));
            c.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.DropDownList e = this.__BuildControlddlChildTemplate_EventArea7();
            c.AddParsedSubObject(e);
            c.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }

        /// <summary>
        /// Conditional UpdatePanel for the row 7 area list. It re-renders on the list's own
        /// postback, or when Update is called on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.UpdatePanel __BuildControlupEventArea7() {
            System.Web.UI.UpdatePanel c = new System.Web.UI.UpdatePanel();
            this.upEventArea7 = c;
            c.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control199));
            c.ID = "upEventArea7";
            c.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return c;
        }

        /// <summary>
        /// Fourth cell of row 7, holding upEventArea7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control198() {
            System.Web.UI.HtmlControls.HtmlTableCell c = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor e = ((System.Web.UI.IParserAccessor)(c));
            e.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.UpdatePanel l = this.__BuildControlupEventArea7();
            e.AddParsedSubObject(l);
            e.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return c;
        }

        /// <summary>
        /// Placeholder for the row 7 event definition list: text "------", value "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control205() {
            return new System.Web.UI.WebControls.ListItem(){Text = "------", Value = "0"};
        }

        /// <summary>
        /// Adds the row 7 definition placeholder to the list's items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control204(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem c = this.__BuildControl__control205();
            __ctrl.Add(c);
        }

        /// <summary>
        /// Row 7 event definition list. Like rows 5 and 6, it has no AutoPostBack and no change
        /// handler, so its value arrives only with another control's postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventDefinition7() {
            System.Web.UI.WebControls.DropDownList c = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventDefinition7 = c;
            c.TemplateControl = this;
            c.ApplyStyleSheetSkin(this);
            c.ID = "ddlChildTemplate_EventDefinition7";
            c.CssClass = "form-control";
            this.__BuildControl__control204(c.Items);
            return c;
        }

        /// <summary>
        /// Template body for the panel around the row 7 definition list. When it runs, it creates
        /// ddlChildTemplate_EventDefinition7 and places it between two whitespace literals in the
        /// given container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control203(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor c = ((System.Web.UI.IParserAccessor)(__ctrl));
            c.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.DropDownList e = this.__BuildControlddlChildTemplate_EventDefinition7();
            c.AddParsedSubObject(e);
            c.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
    }
}
