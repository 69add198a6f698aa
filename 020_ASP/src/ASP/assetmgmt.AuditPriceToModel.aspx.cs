/*
 * Builds the audit columns of a data-bound grid on the asset management page, one TemplateField
 * per audited attribute: purchase price, date installed, last scan, IP address, location, function
 * and manufacturer, plus the header of the model column. Each header template shows a pre-checked
 * checkbox beside a label whose text comes from the SMResources global resources. Each item
 * template holds a TextBox whose DataBinding handler fills it from the matching field of the
 * current data item. The field builders pass method delegates to template builders, so header and
 * row controls are created each time the host instantiates a template, not when the field is
 * built. The date-installed column adds a calendar popup that is wired to its TextBox and image
 * button by control ID, so those IDs must stay in step.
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
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class assetmgmt_aspx : global::AssetMgmt, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the purchase-price header checkbox. The attribute makes debuggers step over this
        /// method, as with every builder below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control163() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // Binding the checkbox to the page as its template control makes resource lookups and
            // data-binding expressions inside the template resolve against this page.
            @__ctrl.TemplateControl = this;
            // The page's stylesheet theme is applied before the explicit property assignments
            // below, so ID, CssClass and Checked override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbAuditPurchasePrice";
            @__ctrl.CssClass = "detailCheckbox";
            // The box starts ticked, so the purchase-price attribute is selected unless the user
            // clears it.
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label that sits next to the purchase-price checkbox in the column
        /// header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control164() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label23";
            // The localized text is read from the SMResources global resource file under
            // AssetValueText; a missing entry yields null, which Convert.ToString turns into an
            // empty string, so the label renders blank rather than failing.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetValueText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the purchase-price header container when the header template is instantiated:
        /// whitespace, then the checkbox, then whitespace, then the label, then whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control162(System.Web.UI.Control __ctrl) {
            // Adding children through IParserAccessor follows the same path that parsed markup
            // uses, so the container decides how each child is attached.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // These literals keep the markup's line breaks and indentation in the rendered HTML
            // between the controls; they carry no data.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.__BuildControl__control163();
            // The order of AddParsedSubObject calls sets the render order, so the checkbox comes
            // before its label.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControl__control164();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Creates the purchase-price TextBox for one data row; its text is filled only when the
        /// row data-binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control166() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "auditPurchasePrice";
            // The handler runs during DataBind on the row, after the template has created the
            // control and placed it in its container.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control166);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the purchase-price TextBox from the current data item when its row is data-bound.
        /// </summary>
        public void __DataBinding__control166(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            // The binding container must implement IDataItemContainer; a TextBox placed anywhere
            // else makes this cast throw InvalidCastException before any text is set.
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Eval reads auditPurchasePrice from the item being bound and throws if there is none
            // or if the field is missing. Formatting uses the current culture, so a decimal 1234.5
            // appears as 1234.5 under en-US but as 1234,5 under a culture with a comma separator;
            // null or DBNull gives an empty box.
            target.Text = System.Convert.ToString(this.Eval("auditPurchasePrice"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Fills a purchase-price row cell with the TextBox padded by whitespace literals; it runs
        /// once per row that the host creates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control165(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControl__control166();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Assembles the purchase-price column for the caller, which adds it to the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control161() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // The header template is not bindable, so its checkbox and label are built but take
            // part in no two-way data binding.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control162));
            // The item template is bindable, but null is passed for the value-extraction callback,
            // so it returns no values through two-way binding; edited text has to be read from the
            // TextBox controls themselves.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control165), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the date-installed header checkbox, ticked by default with the shared
        /// detailCheckbox style so all audit headers look alike.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control169() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbAuditDateInstalled";
            @__ctrl.CssClass = "detailCheckbox";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the date-installed column header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control170() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label76";
            // The text comes from AssetManagementDateInstalledLbl in SMResources and is converted
            // with the current culture; a missing resource gives an empty caption.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDateInstalledLbl"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the date-installed header in the same pattern as the other headers: the checkbox
        /// first, then its label, each surrounded by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control168(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.__BuildControl__control169();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControl__control170();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Creates the date-installed TextBox that the calendar extender below targets by the ID
        /// auditDateInstalled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control172() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // This ID must match the extender's TargetControlID exactly; changing only one side
            // disconnects the popup calendar from the box.
            @__ctrl.ID = "auditDateInstalled";
            // The readonly CSS class is the only read-only marking here; the TextBox ReadOnly
            // property keeps its default.
            @__ctrl.CssClass = "readonly";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control172);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the date-installed TextBox from the current data item during row binding.
        /// </summary>
        public void __DataBinding__control172(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // A DateTime value is written in the current culture's general date and time pattern,
            // which is not the calendar's yyyy-MM-d pattern; the box therefore shows whichever
            // format was written last. Null or DBNull leaves the box empty.
            target.Text = System.Convert.ToString(this.Eval("auditDateInstalled"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the calendar icon button that opens the date-installed popup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control173() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ~/ prefix is resolved against the application root, so the icon path works from
            // any page depth.
            @__ctrl.ImageUrl = "~/images/icons/cal_icon.gif";
            // ImageAlign.Right renders as an align attribute, while the explicit style below
            // centers the image vertically on the text line.
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Right;
            @__ctrl.ID = "imgbtnDateInstalled";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align:middle;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the popup calendar that edits the date-installed TextBox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControl__control174() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Animated makes the popup open and close with an animation rather than appearing at
            // once.
            @__ctrl.Animated = true;
            @__ctrl.ID = "calDateInstalled";
            // The extender finds the button and the TextBox by these server IDs within the same
            // naming container, so each row's calendar links to that row's controls.
            @__ctrl.PopupButtonID = "imgbtnDateInstalled";
            @__ctrl.TargetControlID = "auditDateInstalled";
            // Dates picked in the popup are written with a four-digit year, a two-digit month and
            // an unpadded day, so the fifth of March gives month 03 and day 5.
            @__ctrl.Format = "yyyy-MM-d";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the date-installed row cell in order: the TextBox, the calendar button, then the
        /// extender, with whitespace literals between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control171(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControl__control172();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.ImageButton @__ctrl2 = this.__BuildControl__control173();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            // The extender is added after the TextBox and button that its IDs refer to, keeping
            // all three in the same container so it can find them.
            AjaxControlToolkit.CalendarExtender @__ctrl3 = this.__BuildControl__control174();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Applies the dinstalled CSS class to the header style it is given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control175(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Only the date-installed column receives this header class; the other audit columns
            // keep the default header style.
            __ctrl.CssClass = "dinstalled";
        }
        
        /// <summary>
        /// Assembles the date-installed column from its header and item templates and sets its
        /// header cell style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control167() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control168));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control171), null);
            // The style is set on the field's own HeaderStyle object, so it affects the header
            // cell of this column only.
            this.__BuildControl__control175(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the last-scan header checkbox, ticked by default like every other audit header
        /// checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control178() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbAuditLastScan";
            @__ctrl.CssClass = "detailCheckbox";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the last-scan column header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control179() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label77";
            // The caption comes from AssetManagementLastInventoriedDateLbl in SMResources; a
            // missing entry gives an empty string.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementLastInventoriedDateLbl"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the last-scan header as checkbox then label, padded with whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control177(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.__BuildControl__control178();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControl__control179();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Creates the last-scan TextBox. Unlike date installed, it has no calendar button or
        /// extender attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control181() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "auditLastScan";
            // It shares the readonly class with the date-installed box; the class alone decides
            // how the page presents it.
            @__ctrl.CssClass = "readonly";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control181);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the last-scan TextBox from the auditLastScan field of the item being bound.
        /// </summary>
        public void __DataBinding__control181(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // The value is converted with the current culture; a null or DBNull field yields an
            // empty box, and a missing field makes Eval throw.
            target.Text = System.Convert.ToString(this.Eval("auditLastScan"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds one last-scan row cell containing only the TextBox and whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control180(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControl__control181();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Assembles the last-scan column. Its item template is bindable but has no extraction
        /// callback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control176() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control177));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control180), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the IP address header checkbox, ticked by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control184() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbAuditIPAddress";
            @__ctrl.CssClass = "detailCheckbox";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the IP address column header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control185() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label78";
            // The text is the IPAddressText entry from SMResources in the current UI culture's
            // resource set, or empty if the entry is absent.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "IPAddressText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the IP address header: checkbox, then label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control183(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.__BuildControl__control184();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControl__control185();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Creates the IP address TextBox; it has no CSS class of its own, so only the theme can
        /// style it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control187() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "auditIPAddress";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control187);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the IP address TextBox with the auditIPAddress field of the current data item.
        /// </summary>
        public void __DataBinding__control187(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // A string value passes through Convert.ToString unchanged; other types use their
            // culture-aware string form.
            target.Text = System.Convert.ToString(this.Eval("auditIPAddress"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds one IP address row cell containing the TextBox and whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control186(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControl__control187();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Assembles the IP address column for the caller to add to the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control182() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control183));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control186), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the location header checkbox, ticked by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control190() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbAuditLocation";
            @__ctrl.CssClass = "detailCheckbox";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the location column header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control191() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label79";
            // The text is read from the LocationText entry of SMResources; a null lookup produces
            // an empty caption.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "LocationText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the location header: checkbox, then label, in render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control189(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.__BuildControl__control190();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControl__control191();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Creates the location TextBox, which is filled during row data binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control193() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "auditLocation";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control193);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the location TextBox with the auditLocation field of the current data item.
        /// </summary>
        public void __DataBinding__control193(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // The value is converted with the current culture; a null or DBNull field gives an
            // empty box.
            target.Text = System.Convert.ToString(this.Eval("auditLocation"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds one location row cell containing the TextBox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control192(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControl__control193();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Assembles the location column from its header and item templates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control188() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control189));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control192), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the function header checkbox, ticked by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control196() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbAuditFunction";
            @__ctrl.CssClass = "detailCheckbox";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the function column header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control197() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label80";
            // The text comes from the FunctionText entry of SMResources; an absent entry renders
            // as an empty label.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "FunctionText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the function header: checkbox, then label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control195(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.__BuildControl__control196();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControl__control197();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Creates the function TextBox, which is filled during row data binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control199() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "auditFunction";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control199);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the function TextBox with the auditFunction field of the current data item.
        /// </summary>
        public void __DataBinding__control199(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // The text is taken from the data item at bind time only; later changes to the item do
            // not reach the box until the next DataBind.
            target.Text = System.Convert.ToString(this.Eval("auditFunction"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds one function row cell containing the TextBox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control198(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControl__control199();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Assembles the function column for the caller to add to the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control194() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control195));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control198), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the manufacturer header checkbox, ticked by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control202() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbAuditManufacturer";
            @__ctrl.CssClass = "detailCheckbox";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the manufacturer column header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control203() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label81";
            // The text comes from the ManufacturerText entry of SMResources and is empty if the
            // entry is missing.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ManufacturerText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the manufacturer header: checkbox, then label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control201(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.__BuildControl__control202();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControl__control203();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Creates the manufacturer TextBox, which is filled during row data binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control205() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "auditManufacturer";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control205);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the manufacturer TextBox with the auditManufacturer field of the current data
        /// item.
        /// </summary>
        public void __DataBinding__control205(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // A null or DBNull field leaves the box empty; a data item without this field makes
            // Eval throw while the row binds.
            target.Text = System.Convert.ToString(this.Eval("auditManufacturer"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds one manufacturer row cell containing the TextBox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control204(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControl__control205();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Assembles the manufacturer column from its header and bindable item templates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control200() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control201));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control204), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the model header checkbox, which is ticked by default and uses the same
        /// detailCheckbox class as the other audit headers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control208() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbAuditModel";
            @__ctrl.CssClass = "detailCheckbox";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the model column header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control209() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label82";
            // The text comes from the ModelText entry of SMResources and is empty if that entry is
            // missing.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ModelText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the model header in the usual order (checkbox, then label), each separated by
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control207(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.__BuildControl__control208();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControl__control209();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
    }
}
#pragma warning restore 1591
