/*
 * Builds part of the asset-audit page's control tree as nested builder methods. The outer
 * conditional UpdatePanel holds an audits panel and a hidden audit-details panel. The details
 * panel contains a close button, three HTML sections and an inner conditional UpdatePanel. That
 * inner panel wraps an error label, two hidden fields and a paged GridView whose 27 columns are
 * added by __BuildControl__control78. The last five columns each pair a header of a pre-checked
 * checkbox and a localized label with a row template whose text box is filled by a DataBinding
 * handler reading one field of the current data item. Builders that assign page fields make those
 * controls reachable from the page's handlers only after the enclosing template has been
 * instantiated.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public partial class assetmgmt_aspx : global::AssetMgmt, System.Web.IHttpHandler {
        
        #region Designer Generated Code

        /// <summary>
        /// Creates the per-row text box for the audit model column. TemplateControl is set before
        /// ApplyStyleSheetSkin, and the ID is assigned after the skin, so explicit settings win
        /// over theme values. The DataBinding hook is what fills the text; without a DataBind call
        /// on the grid the box stays empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control211() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "auditModel";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control211);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per row when the grid binds. The sender is the text box that raised
        /// DataBinding, so each row's own instance is filled.
        /// </summary>
        public void __DataBinding__control211(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer @__container;
            // The cast requires the text box's BindingContainer to implement IDataItemContainer,
            // which a GridViewRow does. Moving the box outside a data-bound template would make
            // this cast throw InvalidCastException.
            @__container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Eval reads "auditModel" from the data item currently being bound. Convert.ToString
            // with a null value yields an empty string, so a missing value shows as a blank box
            // rather than failing. Numbers and dates are formatted with the request's current
            // culture.
            @__ctrl.Text = System.Convert.ToString(this.Eval("auditModel"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Fills one instantiated item-template container for the model column. It adds whitespace
        /// literals around a fresh text box, so each row receives its own "auditModel" control. The
        /// GridViewRow naming container keeps the repeated ID unique per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control210(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox __ctrl0;
            __ctrl0 = this.__BuildControl__control211();
            @__parser.AddParsedSubObject(__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Builds the model column, which is index 22 of the grid's field list. The header and item
        /// parts are wrapped in template builders, so their contents are created lazily, once per
        /// header row and once per data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control206() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledTemplateBuilder __tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control207));
            @__ctrl.HeaderTemplate = __tmp1;
            // A bindable builder is used for the item template, but the extract delegate is null.
            // As a result no two-way values are pulled back out of these text boxes automatically.
            System.Web.UI.CompiledBindableTemplateBuilder __tmp3 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control210), null);
            @__ctrl.ItemTemplate = __tmp3;
            return @__ctrl;
        }
        
        /// <summary>
        /// The header checkbox for the vendor name column. Its ID sits in the header row's naming
        /// container, so page code has to locate it through that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control214() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbAuditVendorName";
            @__ctrl.CssClass = "detailCheckbox";
            // Starts checked, so every column is selected by default until the user clears it.
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// The caption next to the vendor checkbox. Its text comes from the SMResources global
        /// resource class under key "VendorText" and is resolved in the current UI culture when the
        /// control is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control215() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label83";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "VendorText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template body for the vendor name column, producing the checkbox followed by its
        /// label. A new pair of controls is created each time the header row is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control213(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.CheckBox __ctrl0;
            __ctrl0 = this.__BuildControl__control214();
            @__parser.AddParsedSubObject(__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control215();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Per-row text box for the vendor name. It is filled by __DataBinding__control217 whenever
        /// the row binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control217() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "auditVendorName";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control217);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same binding pattern as the model column, but it reads the "auditVendorName" field. A
        /// null value becomes an empty string.
        /// </summary>
        public void __DataBinding__control217(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer @__container;
            @__container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("auditVendorName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the vendor name column. It wraps the text box in whitespace
        /// literals inside each row's cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control216(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox __ctrl0;
            __ctrl0 = this.__BuildControl__control217();
            @__parser.AddParsedSubObject(__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Vendor name column at index 23. It combines the checkbox header from control213 with the
        /// text box rows from control216.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control212() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledTemplateBuilder __tmp2 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control213));
            @__ctrl.HeaderTemplate = __tmp2;
            System.Web.UI.CompiledBindableTemplateBuilder __tmp4 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control216), null);
            @__ctrl.ItemTemplate = __tmp4;
            return @__ctrl;
        }
        
        /// <summary>
        /// Header checkbox for the vendor telephone column, checked by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control220() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbAuditVendorTelephone";
            @__ctrl.CssClass = "detailCheckbox";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Telephone caption, read from the "AssetMgmtVendorContactTel" key of SMResources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control221() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label84";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetMgmtVendorContactTel"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template body for the telephone column, holding its checkbox and caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control219(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.CheckBox __ctrl0;
            __ctrl0 = this.__BuildControl__control220();
            @__parser.AddParsedSubObject(__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control221();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Per-row telephone text box, bound by __DataBinding__control223.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control223() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "auditVendorTelephone";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control223);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the telephone box from the "auditVendorTelephone" field of the current row's data
        /// item.
        /// </summary>
        public void __DataBinding__control223(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer @__container;
            @__container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("auditVendorTelephone"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the telephone column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control222(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox __ctrl0;
            __ctrl0 = this.__BuildControl__control223();
            @__parser.AddParsedSubObject(__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Telephone column at index 24 of the field list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control218() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledTemplateBuilder __tmp3 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control219));
            @__ctrl.HeaderTemplate = __tmp3;
            System.Web.UI.CompiledBindableTemplateBuilder __tmp5 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control222), null);
            @__ctrl.ItemTemplate = __tmp5;
            return @__ctrl;
        }
        
        /// <summary>
        /// Header checkbox for the vendor email column, checked by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control226() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbAuditVendorEmail";
            @__ctrl.CssClass = "detailCheckbox";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Email caption, read from the "AssetMgmtVendorContactEmail" key of SMResources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control227() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label85";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetMgmtVendorContactEmail"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template body for the email column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control225(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.CheckBox __ctrl0;
            __ctrl0 = this.__BuildControl__control226();
            @__parser.AddParsedSubObject(__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control227();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Per-row email text box, bound by __DataBinding__control229.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control229() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "auditVendorEmail";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control229);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the email box from the "auditVendorEmail" field, using the current culture for
        /// conversion.
        /// </summary>
        public void __DataBinding__control229(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer @__container;
            @__container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("auditVendorEmail"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the email column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control228(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox __ctrl0;
            __ctrl0 = this.__BuildControl__control229();
            @__parser.AddParsedSubObject(__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Email column at index 25 of the field list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control224() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledTemplateBuilder __tmp4 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control225));
            @__ctrl.HeaderTemplate = __tmp4;
            System.Web.UI.CompiledBindableTemplateBuilder __tmp6 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control228), null);
            @__ctrl.ItemTemplate = __tmp6;
            return @__ctrl;
        }
        
        /// <summary>
        /// Header checkbox for the warranty expiry column, the last column, checked by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control232() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbAuditWarrantyExp";
            @__ctrl.CssClass = "detailCheckbox";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Warranty caption, read from the "AssetManagementWarrantyExpDateLbl" key of SMResources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control233() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label86";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementWarrantyExpDateLbl"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template body for the warranty expiry column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control231(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.CheckBox __ctrl0;
            __ctrl0 = this.__BuildControl__control232();
            @__parser.AddParsedSubObject(__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control233();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Per-row warranty expiry text box. It is the target the row's calendar extender writes
        /// into.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control235() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "auditWarrantyExp";
            // Gives the box the "readonly" CSS class, which only affects styling. The text box's
            // ReadOnly property is not set here.
            @__ctrl.CssClass = "readonly";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control235);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the warranty box from "auditWarrantyExp". A DateTime value is turned into text
        /// with the current culture's default format. A date later picked in the calendar uses the
        /// extender's own format, so the two texts can differ in layout.
        /// </summary>
        public void __DataBinding__control235(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer @__container;
            @__container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("auditWarrantyExp"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Calendar icon button for each row. Its ID is the PopupButtonID the extender looks up, so
        /// renaming it breaks the popup link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control236() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The app-relative "~" path is resolved against the application root when the image
            // URL is rendered.
            @__ctrl.ImageUrl = "~/Images/icons/cal_icon.gif";
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Right;
            @__ctrl.ID = "imgbtnWarrantyExp";
            @__ctrl.Attributes["style"] = "vertical-align:middle;";
            return @__ctrl;
        }
        
        /// <summary>
        /// AJAX Control Toolkit calendar that pops up from the icon and writes the chosen date into
        /// the warranty box of the same row. Both the target and the button are looked up by ID, so
        /// they must share this template's naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControl__control237() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Animated = true;
            @__ctrl.ID = "calWarrantyExp";
            @__ctrl.PopupButtonID = "imgbtnWarrantyExp";
            @__ctrl.TargetControlID = "auditWarrantyExp";
            // Month is written with two digits but the day without padding. Day five of month
            // three therefore gives "…-03-5", while day twelve gives "…-03-12".
            @__ctrl.Format = "yyyy-MM-d";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for the warranty column. It adds the text box, then the icon button,
        /// then the extender, so all three land in the same row cell and naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control234(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox __ctrl0;
            __ctrl0 = this.__BuildControl__control235();
            @__parser.AddParsedSubObject(__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControl__control236();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            AjaxControlToolkit.CalendarExtender __ctrl2;
            __ctrl2 = this.__BuildControl__control237();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Warranty column at index 26, the final field in the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control230() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledTemplateBuilder __tmp5 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control231));
            @__ctrl.HeaderTemplate = __tmp5;
            System.Web.UI.CompiledBindableTemplateBuilder __tmp7 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control234), null);
            @__ctrl.ItemTemplate = __tmp7;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's Columns collection in display order: two BoundFields at indexes 0 and
        /// 1, then TemplateFields at indexes 2 through 26. Code that reaches cells by position,
        /// such as Cells[n] in row handlers, depends on this order. Inserting a field shifts every
        /// later index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control78(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField __ctrl0;
            __ctrl0 = this.__BuildControl__control79();
            @__ctrl.Add(__ctrl0);
            System.Web.UI.WebControls.BoundField __ctrl1;
            __ctrl1 = this.__BuildControl__control80();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TemplateField __ctrl2;
            __ctrl2 = this.__BuildControl__control81();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.TemplateField __ctrl3;
            __ctrl3 = this.__BuildControl__control86();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.TemplateField __ctrl4;
            __ctrl4 = this.__BuildControl__control94();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TemplateField __ctrl5;
            __ctrl5 = this.__BuildControl__control100();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.TemplateField __ctrl6;
            __ctrl6 = this.__BuildControl__control106();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.TemplateField __ctrl7;
            __ctrl7 = this.__BuildControl__control112();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.TemplateField __ctrl8;
            __ctrl8 = this.__BuildControl__control118();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.TemplateField __ctrl9;
            __ctrl9 = this.__BuildControl__control124();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.TemplateField __ctrl10;
            __ctrl10 = this.__BuildControl__control131();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.WebControls.TemplateField __ctrl11;
            __ctrl11 = this.__BuildControl__control137();
            @__ctrl.Add(__ctrl11);
            System.Web.UI.WebControls.TemplateField __ctrl12;
            __ctrl12 = this.__BuildControl__control143();
            @__ctrl.Add(__ctrl12);
            System.Web.UI.WebControls.TemplateField __ctrl13;
            __ctrl13 = this.__BuildControl__control149();
            @__ctrl.Add(__ctrl13);
            System.Web.UI.WebControls.TemplateField __ctrl14;
            __ctrl14 = this.__BuildControl__control155();
            @__ctrl.Add(__ctrl14);
            System.Web.UI.WebControls.TemplateField __ctrl15;
            __ctrl15 = this.__BuildControl__control161();
            @__ctrl.Add(__ctrl15);
            System.Web.UI.WebControls.TemplateField __ctrl16;
            __ctrl16 = this.__BuildControl__control167();
            @__ctrl.Add(__ctrl16);
            System.Web.UI.WebControls.TemplateField __ctrl17;
            __ctrl17 = this.__BuildControl__control176();
            @__ctrl.Add(__ctrl17);
            System.Web.UI.WebControls.TemplateField __ctrl18;
            __ctrl18 = this.__BuildControl__control182();
            @__ctrl.Add(__ctrl18);
            System.Web.UI.WebControls.TemplateField __ctrl19;
            __ctrl19 = this.__BuildControl__control188();
            @__ctrl.Add(__ctrl19);
            System.Web.UI.WebControls.TemplateField __ctrl20;
            __ctrl20 = this.__BuildControl__control194();
            @__ctrl.Add(__ctrl20);
            System.Web.UI.WebControls.TemplateField __ctrl21;
            __ctrl21 = this.__BuildControl__control200();
            @__ctrl.Add(__ctrl21);
            System.Web.UI.WebControls.TemplateField __ctrl22;
            // The five audit columns above (model, vendor name, telephone, email, warranty expiry)
            // are appended as indexes 22 to 26.
            __ctrl22 = this.__BuildControl__control206();
            @__ctrl.Add(__ctrl22);
            System.Web.UI.WebControls.TemplateField __ctrl23;
            __ctrl23 = this.__BuildControl__control212();
            @__ctrl.Add(__ctrl23);
            System.Web.UI.WebControls.TemplateField __ctrl24;
            __ctrl24 = this.__BuildControl__control218();
            @__ctrl.Add(__ctrl24);
            System.Web.UI.WebControls.TemplateField __ctrl25;
            __ctrl25 = this.__BuildControl__control224();
            @__ctrl.Add(__ctrl25);
            System.Web.UI.WebControls.TemplateField __ctrl26;
            __ctrl26 = this.__BuildControl__control230();
            @__ctrl.Add(__ctrl26);
        }
        
        /// <summary>
        /// Builds the audit details grid and stores it in the page field grdAuditDetails. That
        /// field stays null until the upAuditDetails content template has been instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlgrdAuditDetails() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.grdAuditDetails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "grdAuditDetails";
            // Only the fields added by control78 appear, so columns in the data source that are
            // not listed are not shown.
            @__ctrl.AutoGenerateColumns = false;
            // Shows at most 100 rows per page. Turning on paging needs the PageIndexChanging
            // handler wired below, because GridView throws when that event is raised and nothing
            // handles it.
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 100;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            string[] @__tmp6 = new string[1];
            @__tmp6[0] = "id";
            // Stores each row's "id" value in DataKeys, so handlers can read a row's key by row
            // index without a visible column. A data source without an "id" field makes binding
            // fail.
            @__ctrl.DataKeyNames = @__tmp6;
            @__ctrl.CssClass = "grdAuditDetails";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100F, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            // Header row background is set from explicit red, green and blue components, with
            // white text over it.
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(77)))), ((int)(((byte)(128))))); ;
            @__ctrl.HeaderStyle.ForeColor = System.Drawing.Color.White; ;
            // Columns are added before binding, so each bound row is created with all 27 cells.
            this.__BuildControl__control78(@__ctrl.Columns);
            // Text shown when the bound source has no rows, taken from the
            // "AssetAuditorAuditDetails_EmptyText" resource.
            @__ctrl.EmptyDataText = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetAuditorAuditDetails_EmptyText"), System.Globalization.CultureInfo.CurrentCulture);
            // Wires paging, per-row customization and row button commands to the page's handlers.
            // RowDataBound fires after each row's template controls have been data-bound.
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.grdAuditDetails_OnPageIndexChanging);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdAuditDetails_OnRowDataBound);
            @__ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.grdAuditDetails_OnRowCommand);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the inner update panel: the reconcile error label, the hdnAuditID and
        /// hdnAuditCommand hidden fields, and the grid. Because they share one template, an
        /// asynchronous refresh of upAuditDetails re-renders all four together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control77(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens a full-width div with vertical overflow hidden. The matching closing tag comes
            // in the literal after the grid.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <div style=\"width:100%;overflow-y:hidden;\">\r\n\r\n                                    "));
            System.Web.UI.WebControls.Label __ctrl0;
            __ctrl0 = this.__BuildControlreconcileError();
            @__parser.AddParsedSubObject(__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.HiddenField __ctrl1;
            __ctrl1 = this.__BuildControlhdnAuditID();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.HiddenField __ctrl2;
            __ctrl2 = this.__BuildControlhdnAuditCommand();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                    "));
            System.Web.UI.WebControls.GridView __ctrl3;
            __ctrl3 = this.__BuildControlgrdAuditDetails();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                "));
        }
        
        /// <summary>
        /// Inner update panel around the grid. It is stored in upAuditDetails so page code can call
        /// Update() on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupAuditDetails() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upAuditDetails = @__ctrl;
            // The content template is built lazily. The controls inside, including the grid field,
            // exist only after the panel instantiates the template.
            System.Web.UI.CompiledTemplateBuilder __tmp8 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control77));
            @__ctrl.ContentTemplate = __tmp8;
            // Conditional mode means this region is re-rendered in a partial postback only when a
            // postback originates inside it or the page calls Update() on it.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAuditDetails";
            return @__ctrl;
        }
        
        /// <summary>
        /// Details panel, stored in panelAuditDetails. It holds the close button, the auditLegend,
        /// auditState and auditReconcile elements, and the inner update panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelAuditDetails() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelAuditDetails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelAuditDetails";
            // Starts hidden. Server code has to set Visible to true to show it, and while it is
            // hidden none of its children, including the grid, are rendered.
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                <br />\r\n                    \r\n                                "));
            System.Web.UI.WebControls.Button __ctrl0;
            __ctrl0 = this.__BuildControllnkCloseAuditDetails();
            @__parser.AddParsedSubObject(__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                                "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControlauditLegend();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlauditState();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            __ctrl3 = this.__BuildControlauditReconcile();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                <br />\r\n                                <br />\r\n                                <br />\r\n\r\n                                "));
            // The inner update panel is added last, below the line breaks, so the grid renders
            // beneath the legend, state and reconcile sections.
            System.Web.UI.UpdatePanel __ctrl4;
            __ctrl4 = this.__BuildControlupAuditDetails();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the outer update panel. It places panelAudits before panelAuditDetails, so
        /// the audit list and the details view share one partial-refresh region.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \r\n                                "));
            System.Web.UI.WebControls.Panel __ctrl0;
            __ctrl0 = this.__BuildControlpanelAudits();
            @__parser.AddParsedSubObject(__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \r\n                                "));
            System.Web.UI.WebControls.Panel __ctrl1;
            __ctrl1 = this.__BuildControlpanelAuditDetails();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                            "));
        }
        
        /// <summary>
        /// Outer update panel, stored in upAssetAuditorMain. Its template, built by control54,
        /// holds both panels, so the details panel and its grid are only created when this template
        /// is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupAssetAuditorMain() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upAssetAuditorMain = @__ctrl;
            @__ctrl.TemplateControl = this;
            System.Web.UI.CompiledTemplateBuilder __tmp9 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control54));
            @__ctrl.ContentTemplate = __tmp9;
            @__ctrl.ID = "upAssetAuditorMain";
            // Conditional mode: postbacks inside the inner upAuditDetails refresh the outer region
            // only if they also trigger it or page code calls Update() on it.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        #endregion
    }
}
