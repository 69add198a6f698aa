/*
 * Builds the self-service checklist editor of the administration page as a tree of ASP.NET
 * controls, one builder method per control. Rows 3 to 5 of the question table each show a fixed
 * row number, a " - " remove button, a question text box and an answer-type drop-down; a footer
 * adds a " + " button and a caption. Each row method calls a cell-collection filler, which calls
 * one builder per cell, which in turn builds the control inside it; named controls are also stored
 * in page fields of the same name. __BuildControl__control67 strings the header and all five rows
 * into the content template of the upSelfServiceChecklistDetails update panel, and
 * panelCreateSelfServiceChecklist stacks that panel with warning labels, the save panel and two
 * hidden fields. The remaining methods build preview pieces: a hidden header label, a hidden
 * Preview button, a bound question column, a hidden field filled per data item, and yes/no list
 * items.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Globalization;

    
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Builds the server-side table row for checklist question 3, which
        /// __BuildControl__control67 places between rows 2 and 4. DebuggerNonUserCode makes the
        /// debugger step over this and the other builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlselfServiceChecklistrow3() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The page field points at the same instance that goes into the tree, so page code can
            // change this row through the field without searching for it.
            this.selfServiceChecklistrow3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hdnSelfServiceChecklistRow");
            @__ctrl.ID = "selfServiceChecklistrow3";
            // The four cells of row 3 are added by __BuildControl__control93.
            this.__BuildControl__control93(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of row 4, holding the fixed ordinal "4" as plain text. The same number
        /// appears in the row ID and in the argument of Button6's client script, so changing one
        /// without the others breaks the pairing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control104() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("4"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Remove button for row 4. No server Click handler is attached, so its work is in the
        /// client function named in OnClientClick.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlButton6() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button6 = @__ctrl;
            // The page's stylesheet-theme skin is applied first, so the CssClass, ID and Text set
            // after it override any matching skin values.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "removeSelfServiceChecklistRow";
            @__ctrl.ID = "Button6";
            @__ctrl.Text = " - ";
            // Passes 4 to identify the row; if removeSelfServiceChecklistRow returns false the
            // form is not submitted, and any other return lets the button post back.
            @__ctrl.OnClientClick = "return removeSelfServiceChecklistRow(4);";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of row 4; AddParsedSubObject makes the button a child of the cell, so it
        /// renders inside the td.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control105() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlButton6();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Question text box for row 4; the txtSelfServiceChecklistQuestion4 field lets page code
        /// read the entered question directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSelfServiceChecklistQuestion4() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSelfServiceChecklistQuestion4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtSelfServiceChecklistQuestion4";
            @__ctrl.CssClass = "SelfServiceChecklistTextbox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of row 4, wrapping the question text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control106() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtSelfServiceChecklistQuestion4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Answer-type option "none" for row 4. Its label reuses the AssetManagementDDLItemNone
        /// resource; Convert.ToString turns a missing (null) resource into an empty string rather
        /// than throwing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control109() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "none";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Option "radio", labelled with the localized yes/no text; the posted value is "radio" in
        /// every language.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control110() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "radio";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_YesNo"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Option "textbox"; server code should compare against this value, not the translated
        /// label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control111() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "textbox";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Textbox"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Option "checkbox", the last of the four answer types.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control112() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "checkbox";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Checkbox"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four answer types to row 4's drop-down in the order none, radio, textbox,
        /// checkbox. With no item marked selected, a fresh drop-down shows the first item, so
        /// "none" is the default answer type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control108(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control109();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control110();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control111();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.__BuildControl__control112();
            __ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Answer-type drop-down for question 4, stored in ddlSelfServiceQuestion4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlSelfServiceQuestion4() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSelfServiceQuestion4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlSelfServiceQuestion4";
            @__ctrl.CssClass = "SelfServiceChecklistDDL";
            // Changing the answer type does not post back; the choice is only sent with the next
            // form submit.
            @__ctrl.AutoPostBack = false;
            // Items are appended to the list's existing collection, so running this fill twice on
            // one list would show every option twice.
            this.__BuildControl__control108(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth cell of row 4. The whitespace literals around the drop-down only reproduce the
        /// markup's indentation in the rendered HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control107() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Leading whitespace before the drop-down; removing it changes only the HTML text, not
            // the layout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlSelfServiceQuestion4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills row 4's cells in column order: ordinal, remove button, question text box,
        /// answer-type drop-down. Reordering these calls reorders the rendered columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control103(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control104();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control105();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control106();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.__BuildControl__control107();
            __ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Builds the row for question 4. It has the same shape and class as rows 3 and 5; the
        /// three differ only in numbers and field names, so a change to one row's layout or options
        /// must be repeated in the others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlselfServiceChecklistrow4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.selfServiceChecklistrow4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hdnSelfServiceChecklistRow");
            @__ctrl.ID = "selfServiceChecklistrow4";
            // The four cells come from __BuildControl__control103.
            this.__BuildControl__control103(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of row 5 with the ordinal "5", matching the row ID and Button7's script
        /// argument.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control114() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("5"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Remove button for row 5; it passes 5 to removeSelfServiceChecklistRow, and a false
        /// return stops the postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlButton7() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "removeSelfServiceChecklistRow";
            @__ctrl.ID = "Button7";
            @__ctrl.Text = " - ";
            @__ctrl.OnClientClick = "return removeSelfServiceChecklistRow(5);";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of row 5, wrapping Button7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control115() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlButton7();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Question text box for row 5, reachable through txtSelfServiceChecklistQuestion5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSelfServiceChecklistQuestion5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSelfServiceChecklistQuestion5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtSelfServiceChecklistQuestion5";
            @__ctrl.CssClass = "SelfServiceChecklistTextbox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of row 5, wrapping the question text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control116() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtSelfServiceChecklistQuestion5();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Option "none" for row 5, labelled from the same resource as row 4's first option.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control119() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "none";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Option "radio" for row 5, labelled with the yes/no text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control120() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "radio";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_YesNo"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Option "textbox" for row 5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control121() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "textbox";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Textbox"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Option "checkbox" for row 5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control122() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "checkbox";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Checkbox"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills row 5's drop-down with the same four options in the same order as row 4, so "none"
        /// is again the default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control118(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control119();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control120();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control121();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.__BuildControl__control122();
            __ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Answer-type drop-down for question 5, stored in ddlSelfServiceQuestion5; it does not
        /// post back on change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlSelfServiceQuestion5() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSelfServiceQuestion5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlSelfServiceQuestion5";
            @__ctrl.CssClass = "SelfServiceChecklistDDL";
            @__ctrl.AutoPostBack = false;
            this.__BuildControl__control118(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth cell of row 5, wrapping the drop-down between indentation literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control117() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlSelfServiceQuestion5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills row 5's cells: ordinal, remove button, question text box, answer-type drop-down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control113(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control114();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control115();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control116();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.__BuildControl__control117();
            __ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Builds the row for question 5, the last numbered row that __BuildControl__control67 adds
        /// before the footer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlselfServiceChecklistrow5() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.selfServiceChecklistrow5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hdnSelfServiceChecklistRow");
            @__ctrl.ID = "selfServiceChecklistrow5";
            this.__BuildControl__control113(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// The " + " button in the footer row. It calls addSelfServiceChecklistRow() with no row
        /// number, and its return value decides whether the form posts back; no server Click
        /// handler is attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlButton8() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Button8";
            @__ctrl.Text = " + ";
            @__ctrl.OnClientClick = "return addSelfServiceChecklistRow();";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption beside the add button, with text taken from the
        /// Admin_TixAndEvts_SelfService_AddAQuestion resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel54() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label54 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label54";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_AddAQuestion"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the content template of upSelfServiceChecklistDetails. It runs when the update
        /// panel instantiates its template, and __ctrl is the template container. The order of
        /// AddParsedSubObject calls is the render order: two line breaks, Label46, static markup,
        /// the header row, rows 1 to 5, then the footer with Button8 and Label54, then closing
        /// markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control67(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Two line breaks separate the checklist table from the content above it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                            <br />\r\n                                            <br />\r\n\r\n                                            "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel46();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Static markup between Label46 and the header row comes from the page's stored
            // resource text rather than an inline string.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(36615, 279, true));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControlSelfServiceChecklistHeader();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            // Rows 1 and 2 and the header are built by their own methods and are slotted in here
            // in the same way as rows 3 to 5.
            @__ctrl3 = this.__BuildControlselfServiceChecklistrow1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.__BuildControlselfServiceChecklistrow2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            @__ctrl5 = this.__BuildControlselfServiceChecklistrow3();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            @__ctrl6 = this.__BuildControlselfServiceChecklistrow4();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl7;
            @__ctrl7 = this.__BuildControlselfServiceChecklistrow5();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The footer row is plain literal HTML, not a server control, so it has no ID or field
            // and can only be changed through this string. The td opened here is closed by the
            // literal after Button8, so the two strings must be edited together.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <tr class=\"SelfServiceChecklistFooter\">\r\n                                                <td></td>\r\n                                                <td>"));
            System.Web.UI.WebControls.Button @__ctrl8;
            @__ctrl8 = this.__BuildControlButton8();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Closes the add-button cell and opens a cell spanning three columns for the caption,
            // so the footer fills the row beneath the last three columns of the rows above.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                                <td colspan=\"3\">"));
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.__BuildControlLabel54();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Closing static markup after the caption, also read from the page's stored resource
            // text.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(36894, 358, true));
        }
        
        /// <summary>
        /// Update panel holding the checklist rows. Its content is produced by
        /// __BuildControl__control67 through the template delegate, not built in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupSelfServiceChecklistDetails() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upSelfServiceChecklistDetails = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control67));
            @__ctrl.ID = "upSelfServiceChecklistDetails";
            // In Conditional mode, an asynchronous postback refreshes this panel only when one of
            // its triggers fires, such as a child control by default, or when code calls its
            // Update method.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// First warning label, in red. Its class is "hide" and Visible stays true, so it is
        /// rendered into the HTML, unlike lblPreviewChecklistHeader, which is not rendered while
        /// Visible is false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSelfServiceChecklistWarning1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSelfServiceChecklistWarning1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblSelfServiceChecklistWarning1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.CssClass = "hide";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_Warning1"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second warning label, styled and rendered like the first but with the
        /// Admin_TixAndEvts_SelfService_Warning2 text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSelfServiceChecklistWarning2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSelfServiceChecklistWarning2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblSelfServiceChecklistWarning2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.CssClass = "hide";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Warning2"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third warning label, the last of the three red labels placed under the checklist rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSelfServiceChecklistWarning3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSelfServiceChecklistWarning3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblSelfServiceChecklistWarning3";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.CssClass = "hide";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_Warning3"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button for the checklist. saveSelfServiceChecklist() runs first in the browser, and
        /// a false return stops the submit. Otherwise the postback raises Click and runs
        /// btnSelfServiceChecklistSave_OnClick.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSelfServiceChecklistSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSelfServiceChecklistSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnSelfServiceChecklistSave";
            @__ctrl.CssClass = "btn";
            @__ctrl.OnClientClick = "return saveSelfServiceChecklist()";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_SaveChecklist"), System.Globalization.CultureInfo.CurrentCulture);
            // Wires the server save handler. Because the button is inside upChecklistSave, with
            // partial rendering on and the panel's default child triggers, the click becomes an
            // asynchronous postback that refreshes that panel.
            @__ctrl.Click += new System.EventHandler(this.btnSelfServiceChecklistSave_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body of upChecklistSave: only the save button, wrapped in indentation
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control123(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.__BuildControlbtnSelfServiceChecklistSave();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }
        
        /// <summary>
        /// Update panel around the save button, also Conditional, so other asynchronous postbacks
        /// leave it unchanged unless they trigger it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupChecklistSave() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upChecklistSave = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control123));
            @__ctrl.ID = "upChecklistSave";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field whose value is the localized Admin_TixAndEvts_Saving text. It is rendered
        /// as the value of a hidden input and posted back with the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnSaving() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnSaving = @__ctrl;
            @__ctrl.ID = "hdnSaving";
            @__ctrl.Value = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_Saving"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field carrying the same localized text as the save button's caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnSaveChecklist() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnSaveChecklist = @__ctrl;
            @__ctrl.ID = "hdnSaveChecklist";
            @__ctrl.Value = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SelfService_SaveChecklist"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel for the whole create-checklist section. In render order it holds
        /// upCreateSelfServiceChecklist, a clearing div, the rows panel, three warning labels, a
        /// line break, the save panel and two hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelCreateSelfServiceChecklist() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelCreateSelfServiceChecklist = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "panelCreateSelfServiceChecklist";
            @__ctrl.CssClass = "toggleTemplatePanel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                            "));
            System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.__BuildControlupCreateSelfServiceChecklist();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The clear:both div stops the rows panel from wrapping beside any floated content
            // rendered by the update panel above it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        \r\n                               \r\n\r\n                                        <div style=\"clear:both;\"></div>\r\n\r\n                                        "));
            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.__BuildControlupSelfServiceChecklistDetails();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControllblSelfServiceChecklistWarning1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblSelfServiceChecklistWarning2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControllblSelfServiceChecklistWarning3();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The line break places the save panel below the warning labels.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <br />\r\n                                        "));
            System.Web.UI.UpdatePanel @__ctrl6;
            @__ctrl6 = this.__BuildControlupChecklistSave();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.HiddenField @__ctrl7;
            @__ctrl7 = this.__BuildControlhdnSaving();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.HiddenField @__ctrl8;
            @__ctrl8 = this.__BuildControlhdnSaveChecklist();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                       \r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold header label for the preview. Visible is false, so it is left out of the HTML
        /// entirely until server code sets Visible to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPreviewChecklistHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPreviewChecklistHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblPreviewChecklistHeader";
            @__ctrl.Font.Bold = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width:500px; display:block; word-wrap:break-word;");
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Preview button with the fixed English text "Preview" and class "hide". No Click handler
        /// is attached here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnPreviewChecklist() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnPreviewChecklist = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnPreviewChecklist";
            @__ctrl.Text = "Preview";
            @__ctrl.CssClass = "hide";
            // Clicking it posts back without running the page's validators.
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Grid column that shows the selfserviceChecklistDetailsQuestion value of each data item.
        /// If the data source has no field of that exact name, binding throws.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control126() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "selfserviceChecklistDetailsQuestion";
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-item hidden field with ID hdnQuestionType. It is not stored in a page field, so it
        /// can only be reached through its item container, for example with
        /// FindControl("hdnQuestionType").
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control129() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnQuestionType";
            // The handler runs when DataBind on the enclosing item reaches this control.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control129);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies selfserviceChecklistDetailsQuestionType from the item being bound into the hidden
        /// field. Page.Eval reads the data item at the top of the page's data-binding context and
        /// throws when called outside data binding. Convert.ToString gives an empty string for null
        /// or DBNull, so an item with no type gets an empty value rather than an error.
        /// </summary>
        public void __DataBinding__control129(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(this.Eval("selfserviceChecklistDetailsQuestionType"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// List option with value "yes" and the localized YesText label; code that reads the
        /// selection gets "yes" whatever the language.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control132() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "yes";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "YesText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// List option with value "no" and the localized NoText label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control133() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "no";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "NoText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds exactly two options, yes then no, in that order. With no selection set, "yes" is
        /// what a fresh list shows first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control131(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control132();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control133();
            __ctrl.Add(@__ctrl2);
        }
    }
}
