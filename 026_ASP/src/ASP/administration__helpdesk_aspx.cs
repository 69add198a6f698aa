/*
 * Builds part of a helpdesk settings page's control tree: a Save button and four UpdatePanels,
 * each filled by a template method that adds labels and option lists in markup order. Every label
 * and list item takes its text from the global resource set "SMResources" in the current culture,
 * except two checkbox items with fixed text. Each option list posts back when its selection
 * changes and runs a handler on this page; the button does the same through Click. Each panel uses
 * Conditional update mode, so a change re-renders only the panel whose list triggered it. Page
 * fields such as rdoPreventParentClosure are assigned only when a panel instantiates its template.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    using AjaxControlToolkit;
    
    
    public partial class administration__helpdesk_aspx : Administration_helpdesk, System.Web.IHttpHandler {

        /// <summary>
        /// Creates the Save button, stores it in the page field, applies the skin, sets its look
        /// and wires its Click event. DebuggerNonUserCodeAttribute makes the debugger step over
        /// this method and the builders below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSaveCustomFieldAssignment() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            // The field is assigned before any property is set, so page code that reads
            // btnSaveCustomFieldAssignment gets this exact instance, the one whose Click is wired
            // below.
            this.btnSaveCustomFieldAssignment = @__ctrl;
            // The stylesheet skin is applied first, so CssClass and Text set on the next lines
            // override any values a Button skin supplies. Moving this call below them would let
            // the skin win.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSaveCustomFieldAssignment";
            @__ctrl.CssClass = "btn btn-primary";
            @__ctrl.Text = "Save";
            // On a postback submitted by this button, ASP.NET raises Click and runs
            // btnSaveCustomFieldAssignment_Click on this page. Removing this line leaves the
            // button posting back with no server-side action.
            @__ctrl.Click += new System.EventHandler(this.btnSaveCustomFieldAssignment_Click);
            return @__ctrl;
        }

        /// <summary>
        /// The label has no ID and is not stored in a field, so page code cannot reach it by name.
        /// Its text is fixed when it is built, and TemplateControl points it at this page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control36() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "autoLabel";
            // GetGlobalResourceObject returns an object, so Convert.ToString turns it into text
            // using the current UI culture's resource. If the lookup returns null,
            // Convert.ToString yields an empty string instead of throwing.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "PreventParentClosureText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// First option of the Prevent Parent Closure list: the Yes text carries the value "0".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control38() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // Here "0" is paired with the Yes text, so any code that compares SelectedValue on
            // this list must read "0" as the affirmative choice and "1" as the negative one.
            @__ctrl.Value = "0";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "YesText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control39() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // Second option: the No text carries the value "1", the reverse of a common true/false
            // reading.
            @__ctrl.Value = "1";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "NoText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the two options in order, so index and value agree: SelectedIndex 0 gives
        /// SelectedValue "0" (Yes) and SelectedIndex 1 gives "1" (No). Reordering these calls would
        /// break that match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctl;
            @__ctl = this.__BuildControl__control38();
            @__ctrl.Add(@__ctl);
            @__ctl = this.__BuildControl__control39();
            @__ctrl.Add(@__ctl);
        }

        /// <summary>
        /// Builds the Yes/No radio list for preventing parent closure, stores it in
        /// rdoPreventParentClosure, fills its items and hooks its change handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrdoPreventParentClosure() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rdoPreventParentClosure = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "autoRadio";
            @__ctrl.ID = "rdoPreventParentClosure";
            // With AutoPostBack, picking an option submits the page at once. Because the list sits
            // inside an UpdatePanel template, the submit is a partial postback that raises
            // SelectedIndexChanged on the server.
            @__ctrl.AutoPostBack = true;
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // Flow layout renders the options without a table. With Horizontal direction, both
            // radio buttons sit on one line beside the label.
            @__ctrl.RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Flow;
            // The items are added before the handler is attached. SelectedIndexChanged is raised
            // only from posted-back data, so filling the list here never runs the handler.
            this.__BuildControl__control37(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoPreventParentClosure_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for upPreventParentClose. It receives the panel's content container and
        /// appends, in order, whitespace, the description label, the radio list and a closing line
        /// break with a horizontal rule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(System.Web.UI.Control @__ctrl) {
            // The container is used through IParserAccessor so children are appended the same way
            // parsed markup would be. The order of AddParsedSubObject calls is the order in which
            // the children render.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl10;
            @__ctrl10 = this.__BuildControlrdoPreventParentClosure();
            @__parser.AddParsedSubObject(@__ctrl10);
            // The trailing literal closes the section with a line break and a horizontal rule,
            // which separate it from the next block on the page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        <hr />\r\n\r\n                    "));
        }

        /// <summary>
        /// Creates the UpdatePanel that wraps the Prevent Parent Closure setting and stores it in
        /// upPreventParentClose.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupPreventParentClose() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upPreventParentClose = @__ctrl;
            // The panel gets a template whose delegate is __BuildControl__control35. The label and
            // radio list are created only when the panel instantiates that template, so
            // rdoPreventParentClosure stays null until then.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control35));
            // In Conditional mode the panel refreshes only when a control inside it posts back or
            // its Update method is called. A change in the other panels on this page does not
            // redraw this one.
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upPreventParentClose";
            return @__ctrl;
        }

        /// <summary>
        /// Heading label for the ticket relationship section, styled with the same autoLabel class
        /// as the other setting labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control41() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "autoLabel";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "TicketRelationshipsText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Descriptive text for the parent/child setting. No CssClass is set here, so any class it
        /// gets comes from a skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control42() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "AdminPage_Settings_ParentChildDescription"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// First option of the parent/child relationship list, shown with the Cascade text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control44() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // The cascade choice is stored as "0", so code reading SelectedValue treats "0" as
            // cascade.
            @__ctrl.Value = "0";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "AdminPage_Settings_Cascade"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control45() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // The no-cascade choice is stored as "1". The list follows the same "0" first, "1"
            // second pattern as the Yes/No lists.
            @__ctrl.Value = "1";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "AdminPage_Settings_CascadeNone"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Adds Cascade then CascadeNone, so SelectedIndex 0 maps to value "0" and SelectedIndex 1
        /// to value "1".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control43(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctl;
            @__ctl = this.__BuildControl__control44();
            @__ctrl.Add(@__ctl);
            @__ctl = this.__BuildControl__control45();
            @__ctrl.Add(@__ctl);
        }

        /// <summary>
        /// Builds the cascade radio list, stores it in rdoParentChildRelationship and hooks its
        /// change handler. Its layout differs from the Yes/No lists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrdoParentChildRelationship() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rdoParentChildRelationship = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "autoCascade";
            // TextAlign.Left puts each option's text before its radio button rather than after it.
            @__ctrl.TextAlign = global::System.Web.UI.WebControls.TextAlign.Left;
            @__ctrl.RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Table;
            // Table layout with RepeatColumns 2: two items over two columns gives one row with one
            // option per cell.
            @__ctrl.RepeatColumns = 2;
            @__ctrl.ID = "rdoParentChildRelationship";
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control43(@__ctrl.Items);
            // Each change posts back and runs rdoParentChildRelationship_OnSelectedIndexChanged.
            // The name carries an On prefix, unlike rdoPreventParentClosure_SelectedIndexChanged,
            // so it must be matched exactly when renaming.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoParentChildRelationship_OnSelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for upParentChildRelationship: the heading label, the description label, a
        /// blank line, the cascade radio list and a closing line break, in that render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl26;
            @__ctrl26 = this.__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl26);
            // Blank line between the description and the radio list, kept as literal markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl32;
            @__ctrl32 = this.__BuildControlrdoParentChildRelationship();
            @__parser.AddParsedSubObject(@__ctrl32);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <br />\r\n                    "));
        }

        /// <summary>
        /// Creates the Conditional UpdatePanel for the relationship setting. Its template delegate
        /// is __BuildControl__control40, so rdoParentChildRelationship and the two labels exist
        /// only after the panel builds its contents.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupParentChildRelationship() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upParentChildRelationship = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control40));
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upParentChildRelationship";
            return @__ctrl;
        }

        /// <summary>
        /// Label20 is stored in a named field with an ID, so page code can reach it, unlike the
        /// unnamed labels built above. Its text is the automatic-resolve caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel20() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label20 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label20";
            @__ctrl.CssClass = "autoLabel";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "AdminPage_Settings_AutomaticallyResolveChildren"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Yes option of the auto-resolve list. It uses the same YesText resource and value "0" as
        /// the other Yes/No lists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control48() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "YesText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// No option of the auto-resolve list, with value "1".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control49() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "NoText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the auto-resolve list as Yes at index 0 and No at index 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control47(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctl;
            @__ctl = this.__BuildControl__control48();
            @__ctrl.Add(@__ctl);
            @__ctl = this.__BuildControl__control49();
            @__ctrl.Add(@__ctl);
        }

        /// <summary>
        /// Builds the auto-resolve radio list in rdoAutoResolveChildren. Apart from the field, ID
        /// and handler, its settings match the Prevent Parent Closure list: horizontal flow layout
        /// and postback on change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrdoAutoResolveChildren() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rdoAutoResolveChildren = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "autoRadio";
            @__ctrl.ID = "rdoAutoResolveChildren";
            // Each change posts back and runs rdoAutoResolveChildren_OnSelectedIndexChanged.
            // SelectedValue "0" means the Yes option.
            @__ctrl.AutoPostBack = true;
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Flow;
            this.__BuildControl__control47(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoAutoResolveChildren_OnSelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Named label Label21, holding the caption for automatic reactivation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel21() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label21 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label21";
            @__ctrl.CssClass = "autoLabel";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "AdminPage_Settings_AutomaticallyReactivateChildren"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Yes option for reactivation, stored as "0".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control51() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "YesText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// No option for reactivation, stored as "1".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control52() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "NoText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control50(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctl;
            @__ctl = this.__BuildControl__control51();
            @__ctrl.Add(@__ctl);
            @__ctl = this.__BuildControl__control52();
            @__ctrl.Add(@__ctl);
        }

        /// <summary>
        /// Builds the reactivation radio list in rdoAutoReactivateChildren, with the same Yes/No
        /// values, horizontal flow layout and immediate postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrdoAutoReactivateChildren() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rdoAutoReactivateChildren = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "autoRadio";
            @__ctrl.ID = "rdoAutoReactivateChildren";
            @__ctrl.AutoPostBack = true;
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Flow;
            this.__BuildControl__control50(@__ctrl.Items);
            // The handler runs on every selection change because AutoPostBack is set above.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoAutoReactivateChildren_OnSelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Named label Label22, holding the caption for automatic reassignment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel22() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label22 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label22";
            @__ctrl.CssClass = "autoLabel";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "AdminPage_Settings_AutomaticallyReassignChildren"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control54() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "YesText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control55() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "NoText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the reassignment list with Yes ("0") then No ("1").
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control53(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctl;
            @__ctl = this.__BuildControl__control54();
            @__ctrl.Add(@__ctl);
            @__ctl = this.__BuildControl__control55();
            @__ctrl.Add(@__ctl);
        }

        /// <summary>
        /// Builds the reassignment radio list in rdoAutoReassignChildren and wires
        /// rdoAutoReassignChildren_OnSelectedIndexChanged to fire on each change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrdoAutoReassignChildren() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rdoAutoReassignChildren = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "autoRadio";
            @__ctrl.ID = "rdoAutoReassignChildren";
            @__ctrl.AutoPostBack = true;
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Flow;
            this.__BuildControl__control53(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoAutoReassignChildren_OnSelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Named label Label23 for the auto-populate setting. Unlike Label20 to Label22, it also
        /// sets TemplateControl to this page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel23() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label23 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label23";
            @__ctrl.CssClass = "autoLabel";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "AdminPage_Settings_AutomaticallyPopulateChildren"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control58() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "YesText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control59() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "NoText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the auto-populate list with Yes ("0") then No ("1").
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control57(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctl;
            @__ctl = this.__BuildControl__control58();
            @__ctrl.Add(@__ctl);
            @__ctl = this.__BuildControl__control59();
            @__ctrl.Add(@__ctl);
        }

        /// <summary>
        /// Builds the auto-populate radio list in rdoAutoPopulateChildren. AutoPostBack is set
        /// after the layout here, and that order has no effect on the result.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrdoAutoPopulateChildren() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rdoAutoPopulateChildren = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "autoRadio";
            @__ctrl.ID = "rdoAutoPopulateChildren";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Flow;
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control57(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoAutoPopulateChildren_OnSelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for upCascadeChildren. It wraps Label23 and the auto-populate radio list
        /// in a div with class cascadeOption, so both render inside one styled block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control56(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    \r\n                    <div class=\"cascadeOption\">\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl56;
            @__ctrl56 = this.__BuildControlLabel23();
            @__parser.AddParsedSubObject(@__ctrl56);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl62;
            @__ctrl62 = this.__BuildControlrdoAutoPopulateChildren();
            @__parser.AddParsedSubObject(@__ctrl62);
            // Closes the cascadeOption div that the first literal opened. The open and close tags
            // sit in separate literals, so they must be edited together.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n\r\n                    "));
        }

        /// <summary>
        /// Creates the Conditional UpdatePanel for the auto-populate setting. Its template delegate
        /// is __BuildControl__control56, so rdoAutoPopulateChildren and Label23 exist only once the
        /// panel builds its contents.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupCascadeChildren() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upCascadeChildren = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control56));
            @__ctrl.ID = "upCascadeChildren";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        /// <summary>
        /// Named label Label24, holding the prompt for choosing which fields to populate. No
        /// CssClass is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel24() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label24 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label24";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "AdminPage_Settings_SelectFieldsToPopulate"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Each checkbox item's Value is a short lowercase key, such as "site" here. Code reading
        /// checked items sees these keys, not the localized text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control62() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "site";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "PdfReportSiteText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control63() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // "location" key, shown with the site location resource text.
            @__ctrl.Value = "location";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "DashboardSiteLocation"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control64() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // "roomnumber" key, shown with the room number text.
            @__ctrl.Value = "roomnumber";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "SelfService_1_RoomNumber"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control65() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "group";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "EventLogShowEventsForGroupLabel"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control66() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // "assignedto" key, labeled with the assigned-to column heading text.
            @__ctrl.Value = "assignedto";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "TicketingAssignedToColumnHeading"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control67() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "assetinfo";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "AdminPage_Settings_AssetInformation"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control68() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // "priority" key, labeled with the priority level column heading text.
            @__ctrl.Value = "priority";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "TicketingPriorityLevelColumnHeading"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control69() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "eventtype";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "DashboardEventSummaryEvCatHeader"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control70() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "customerinfo";
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "AdminPage_Settings_CustomerInformation"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control71() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // This item and the next use fixed text instead of a resource lookup, so their
            // captions stay the same in every culture.
            @__ctrl.Text = "Attachments";
            @__ctrl.Value = "attachments";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control72() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Checklists";
            @__ctrl.Value = "checklists";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the eleven field options in a fixed order: site, location, roomnumber, group,
        /// assignedto, assetinfo, priority, eventtype, customerinfo, attachments, checklists. That
        /// order sets both the item indexes and the grid placement.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control61(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctl;
            @__ctl = this.__BuildControl__control62();
            @__ctrl.Add(@__ctl);
            @__ctl = this.__BuildControl__control63();
            @__ctrl.Add(@__ctl);
            @__ctl = this.__BuildControl__control64();
            @__ctrl.Add(@__ctl);
            @__ctl = this.__BuildControl__control65();
            @__ctrl.Add(@__ctl);
            @__ctl = this.__BuildControl__control66();
            @__ctrl.Add(@__ctl);
            @__ctl = this.__BuildControl__control67();
            @__ctrl.Add(@__ctl);
            @__ctl = this.__BuildControl__control68();
            @__ctrl.Add(@__ctl);
            @__ctl = this.__BuildControl__control69();
            @__ctrl.Add(@__ctl);
            @__ctl = this.__BuildControl__control70();
            @__ctrl.Add(@__ctl);
            @__ctl = this.__BuildControl__control71();
            @__ctrl.Add(@__ctl);
            @__ctl = this.__BuildControl__control72();
            @__ctrl.Add(@__ctl);
        }

        /// <summary>
        /// Builds the checkbox list of fields to populate in chkAutoPopulateFields. Several items
        /// can be checked at once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBoxList __BuildControlchkAutoPopulateFields() {
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            this.chkAutoPopulateFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAutoPopulateFields";
            @__ctrl.TextAlign = global::System.Web.UI.WebControls.TextAlign.Right;
            @__ctrl.AutoPostBack = true;
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Table;
            // Horizontal direction with three columns fills the grid row by row: 11 items need
            // ceil(11/3) = 4 rows, so row 4 holds only attachments and checklists.
            @__ctrl.RepeatColumns = 3;
            @__ctrl.CssClass = "autoCheckbox";
            this.__BuildControl__control61(@__ctrl.Items);
            // For a CheckBoxList, SelectedIndexChanged fires when any item's checked state
            // changes. SelectedIndex reports only the lowest checked item, so the full set must be
            // read from each item's Selected flag.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.chkAutoPopulateFields_OnSelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Builds panelCascadeFields, a Panel that renders as a container around a cascadeFields
        /// div holding Label24 and the checkbox list. Because it is a named field, page code can
        /// treat the prompt and the list as one unit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpanelCascadeFields() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.panelCascadeFields = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelCascadeFields";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"cascadeFields\">\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl73;
            @__ctrl73 = this.__BuildControlLabel24();
            @__parser.AddParsedSubObject(@__ctrl73);
            // Two line breaks put space between the prompt and the checkbox grid.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \r\n                        <br />\r\n                        \r\n                        <br />\r\n                        \r\n                        "));
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl79;
            @__ctrl79 = this.__BuildControlchkAutoPopulateFields();
            @__parser.AddParsedSubObject(@__ctrl79);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    "));
            return @__ctrl;
        }

        /// <summary>
        /// Template body for upCascadeFields. Its only child control is panelCascadeFields, set
        /// between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control60(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl82;
            @__ctrl82 = this.__BuildControlpanelCascadeFields();
            @__parser.AddParsedSubObject(@__ctrl82);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Creates the UpdatePanel that wraps the field-selection panel. Its template delegate is
        /// __BuildControl__control60, so panelCascadeFields, Label24 and chkAutoPopulateFields
        /// exist only once this panel builds its contents.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupCascadeFields() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upCascadeFields = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control60));
            // Conditional mode means ticking a checkbox refreshes only this panel. The other
            // panels' radio lists keep their rendered state until their own postback or an
            // explicit Update call.
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upCascadeFields";
            return @__ctrl;
        }
    }
}
