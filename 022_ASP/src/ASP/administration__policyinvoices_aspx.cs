/*
 * Builds and renders an administration page that lists invoices in a sortable,
 * page-size-selectable grid and hosts dialogs for creating an invoice, emailing it, recording a
 * payment and importing payments from an uploaded file. The constructor fills shared static state
 * (the page's text resource and its file dependencies). FrameworkInitialize then points the page
 * at that resource, builds the control tree through a chain of builder methods, and turns on
 * request validation. Grid cells come from templates whose builders run once per row, and form1
 * renders through a delegate that writes static markup, client script and server ClientIDs around
 * its children, picking each child by position. Click, sort, row-binding and page-size handlers
 * wired here are inherited from the base class.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Acts both as the owner of the page's control tree and as the IHttpHandler that serves
    /// requests for it. Apart from the three static caches, the controls it builds are stored in
    /// inherited fields such as grdInvoices and ddlLimit, which the base class's handlers then use.
    /// </summary>
    public class administration__policyinvoices_aspx : global::ASP.Administration_policyInvoices, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once a constructor has filled the two caches below, so later instances skip
        /// reading the resource and building the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page-wide text resource. FrameworkInitialize passes it to
        /// SetStringResourcePointer, so every offset and length pair given to
        /// CreateResourceBasedLiteralControl or WriteUTF8ResourceString reads a slice of this one
        /// resource.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the files this page depends on; FrameworkInitialize adds it to each new
        /// instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public administration__policyinvoices_aspx() {
            string[] dependencies;
            // Set on every instance, before the static check, because the virtual path belongs to
            // each instance and is used when this page resolves relative URLs and resources.
            this.AppRelativeVirtualPath = "~/Administration/_policyInvoices.aspx";
            // The first instance reads the resource and builds the dependency list. The flag is
            // set last, after both caches already hold values, so an instance that sees true finds
            // them filled.
            if ((ASP.administration__policyinvoices_aspx.@__initialized == false)) {
                ASP.administration__policyinvoices_aspx.@__stringResource = this.ReadStringResource();
                // Both the markup file and its code file are listed, so an edit to either one
                // counts as a change to this page's dependencies.
                dependencies = new string[2];
                dependencies[0] = "~/Administration/_policyInvoices.aspx";
                dependencies[1] = "~/Administration/_policyInvoices.aspx.cs";
                ASP.administration__policyinvoices_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.administration__policyinvoices_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates an empty title element; the markup supplies no title text for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet link with a relative href, so the browser resolves it against the page's own
        /// folder rather than the site root. rel and type go through IAttributeAccessor and are
        /// written as plain HTML attributes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "css/bootstrap.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Second stylesheet link, also relative to the page's folder; only rel is set, so no type
        /// attribute is written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "css/font-awesome.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head in markup order: the title, the two stylesheet links, then a block of
        /// static markup read from the string resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Takes the resource slice starting at offset 0 with length 5297. The slices used
            // across this page sit back to back: the next begins at 5297 (panelImport), then 5297
            // + 368 = 5665 (the render method), and so on up to 14989 + 304 = 15293. Changing the
            // resource text therefore means updating every later offset.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 5297, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// ScriptManager stored in ScriptManager1. The UpdatePanel and its trigger need a
        /// ScriptManager on the page, so this control is added to the form before them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Export button inside the update panel. The PostBackTrigger built later finds it through
        /// the ID string btnExport, so renaming this ID without changing that string breaks the
        /// link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnExport() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnExport = @__ctrl;
            // TemplateControl ties the button to this page for resolving paths.
            // ApplyStyleSheetSkin applies any stylesheet theme before the properties below are
            // set, so these explicit values override what the skin sets.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnExport";
            @__ctrl.Text = "Export";
            @__ctrl.CssClass = "btn btn-default";
            // Wires the click to the inherited btnExport_Click. Because of the PostBackTrigger,
            // the click is a full postback even though the button sits in the update panel.
            @__ctrl.Click += new System.EventHandler(this.btnExport_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// The one page-size item marked Selected, so ddlLimit starts on 10 until the user picks
        /// another value; on later postbacks the restored selection takes over.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "10";
            @__ctrl.Value = "10";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "25";
            @__ctrl.Value = "25";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "50";
            @__ctrl.Value = "50";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "100";
            @__ctrl.Value = "100";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "200";
            @__ctrl.Value = "200";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills ddlLimit in ascending order: 10, 25, 50, 100, 200. Each value equals its text, so
        /// SelectedValue gives the number as a string, for example "50".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.ListItem @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.ListItem @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.ListItem @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.ListItem @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl12);
        }
        
        /// <summary>
        /// Page-size list inside the update panel, floated right by the pull-right class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlLimit() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlLimit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlLimit";
            // AutoPostBack submits as soon as the selection changes. Because the list sits inside
            // the conditional update panel, that submit is an asynchronous postback that refreshes
            // the panel and raises ddlLimit_SelectedIndexChanged.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "pull-right";
            // Items are added before the handler is attached; adding items does not raise
            // SelectedIndexChanged either way.
            this.@__BuildControl__control7(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlLimit_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// First grid column shows the raw id. It has no header text and no sort expression, so its
        /// header is never a sort link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control14() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "id";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label placed in each row's invoice-ID cell. It gets no text at build time; its text is
        /// set in its DataBinding handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control17() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per grid row as that row binds. Eval reads invoiceid from the row's current
        /// data item and Convert.ToString formats it with the current culture; a null or DBNull
        /// value gives an empty label.
        /// </summary>
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(Eval("invoiceid"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for the invoice-ID column. It is called once per data row, producing
        /// whitespace, a fresh bound label, then whitespace in that row's cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Label @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Fixed caption "Total: " shown in the invoice-ID column's footer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control19() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Total: ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer label next to the caption. It has no text here, and since it lives in the footer
        /// row, code must look it up by ID within that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control20() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTotalInvoices";
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer template for the invoice-ID column: caption label, then the lblTotalInvoices
        /// label, each surrounded by whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Label @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Invoice-ID column. Clicking its header raises Sorting with expression invoiceid. The
        /// header text comes from the SMResources global resources for the current UI culture; if
        /// that lookup yields null, Convert.ToString gives an empty header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control15() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // Bindable template builder with no extract method, so no values are read back from
            // this template for two-way binding.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16), null);
            // Plain template builder for the footer. It is instantiated for the footer row, which
            // exists because the grid sets ShowFooter.
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control18));
            @__ctrl.SortExpression = "invoiceid";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "InvoiceID"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Date column bound to invoicedate. No DataFormatString is set, so the value shows in its
        /// default string form. Clicking the header raises Sorting with expression invoicedate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control21() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.SortExpression = "invoicedate";
            @__ctrl.DataField = "invoicedate";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "InvoiceDateText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed header caption "Policy".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control24() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Policy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template for the policy column: the caption label wrapped in whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Label @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Item template for the policy column; each row's cell receives only whitespace from it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                "));
        }
        
        /// <summary>
        /// Policy column with a custom header and whitespace-only item cells. It has no sort
        /// expression, so its header is not a sort link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control22() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control25), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Student-name label with no text and no binding. Each row gets its own instance, which
        /// code can find by ID within that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control28() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblStudentName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template for the student-name column, called once per row to build that row's
        /// label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Label @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Student-name column, headed from the SMResources key StudentNameText. It has no sort
        /// expression, so it is not sortable.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control26() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control27), null);
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "StudentNameText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound to parentemail; the header comes from ParentEmailText, and sorting uses expression
        /// parentemail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control29() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.SortExpression = "parentemail";
            @__ctrl.DataField = "parentemail";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ParentEmailText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound to parentname; the header comes from ParentNameText, and sorting uses expression
        /// parentname.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control30() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.SortExpression = "parentname";
            @__ctrl.DataField = "parentname";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ParentNameText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template for the amount column; each row's cell receives only whitespace from it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                "));
        }
        
        /// <summary>
        /// Footer label for the amount column. It starts with the text "Label", which stays visible
        /// unless code replaces it for the footer row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control34() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTotalAmount";
            @__ctrl.Text = "Label";
            @__ctrl.CssClass = "pull-right";
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer template placing lblTotalAmount in the amount column's footer cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Label @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl34);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Amount column: whitespace item cells, a footer holding lblTotalAmount, sort expression
        /// amount, and a header from AmountText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control31() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32), null);
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control33));
            @__ctrl.SortExpression = "amount";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AmountText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Right-aligned header caption "Payments". It is placed through a header template rather
        /// than HeaderText, so the header cell holds a label control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control37() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Payments";
            @__ctrl.CssClass = "pull-right";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template for the payments column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Label @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl37);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Item template for the payments column; it yields only whitespace in each row's cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        \r\n                                "));
        }
        
        /// <summary>
        /// Footer label for the payments column, starting as "Label" like the other total labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control40() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTotalAmountPaid";
            @__ctrl.Text = "Label";
            @__ctrl.CssClass = "pull-right";
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer template placing lblTotalAmountPaid in the payments column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Label @__ctrl40;
            @__ctrl40 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl40);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Payments column built from header, item and footer templates. There is no sort
        /// expression, so the header is plain text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control35() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control36));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control38), null);
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control39));
            return @__ctrl;
        }
        
        /// <summary>
        /// Right-aligned header label whose text comes from the SMResources key AmountDueText,
        /// looked up when the label is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control43() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "pull-right";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AmountDueText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template for the amount-due column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Label @__ctrl43;
            @__ctrl43 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl43);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Item template for the amount-due column; it yields only whitespace per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                "));
        }
        
        /// <summary>
        /// Footer label for the amount-due column, starting with the text "Label".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control46() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTotalAmountDue";
            @__ctrl.Text = "Label";
            @__ctrl.CssClass = "pull-right";
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer template placing lblTotalAmountDue in the amount-due column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control45(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Label @__ctrl46;
            @__ctrl46 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl46);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Amount-due column made of header, item and footer templates, with no sort expression.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control41() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control42));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control44), null);
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control45));
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with 4 static parts and 3 bound gaps, written in the order static0, gap0,
        /// static1, gap1, static2, gap2, static3. For a row with id 42 and customerid 7, it renders
        /// an Add Payment button with data-invoiceid='42' and a Send Invoice button with
        /// data-invoiceid='42' and data-customerid='7'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control49() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    <button class=\"btn btn-addpayment\" data-invoiceid=\'" +
                        "");
            @__ctrl.SetStaticString(1, "\' >Add Payment</button>\r\n                                    <button class=\"btn btn-sendinvoice" +
                        "\" data-invoiceid=\'");
            @__ctrl.SetStaticString(2, "\' data-customerid=\'");
            @__ctrl.SetStaticString(3, "\' >Send Invoice</button>\r\n                                ");
            // The gaps are filled per row by the DataBinding handler below.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control49);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the three gaps for the row being bound: gaps 0 and 1 both get id, and gap 2 gets
        /// customerid. The render method's script reads these data attributes with
        /// $(this).data(...) when a button is clicked, for example copying customerid into
        /// hdnSubscriberID.
        /// </summary>
        public void @__DataBind__control49(object sender, System.EventArgs e) {
            System.Web.UI.IDataItemContainer Container;
            System.Web.UI.DataBoundLiteralControl targetControl;
            targetControl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(targetControl.BindingContainer));
            targetControl.SetDataBoundString(0, System.Convert.ToString(Eval("id"), System.Globalization.CultureInfo.CurrentCulture));
            targetControl.SetDataBoundString(1, System.Convert.ToString(Eval("id"), System.Globalization.CultureInfo.CurrentCulture));
            targetControl.SetDataBoundString(2, System.Convert.ToString(Eval("customerid"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template for the last column. Both buttons are one literal, so each row renders
        /// them as a single run of markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl49;
            @__ctrl49 = this.@__BuildControl__control49();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl49);
        }
        
        /// <summary>
        /// Action-button column with no header text and no sort expression.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control47() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control48), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the eleven columns in display order: id, invoice ID, date, policy, student name,
        /// parent email, parent name, amount, payments, amount due, actions. Every row's cells
        /// follow this order, so inserting or moving a column shifts the position of every cell
        /// after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl14);
            System.Web.UI.WebControls.TemplateField @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl15);
            System.Web.UI.WebControls.BoundField @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl21);
            System.Web.UI.WebControls.TemplateField @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl22);
            System.Web.UI.WebControls.TemplateField @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl26);
            System.Web.UI.WebControls.BoundField @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl29);
            System.Web.UI.WebControls.BoundField @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl30);
            System.Web.UI.WebControls.TemplateField @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl31);
            System.Web.UI.WebControls.TemplateField @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl35);
            System.Web.UI.WebControls.TemplateField @__ctrl41;
            @__ctrl41 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl41);
            System.Web.UI.WebControls.TemplateField @__ctrl47;
            @__ctrl47 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl47);
        }
        
        /// <summary>
        /// Invoice grid inside the update panel. Only sorting and row-bound events are wired here;
        /// paging is handled through the separate GridPager literal and hdnPageIndex field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlgrdInvoices() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.grdInvoices = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "grdInvoices";
            // Only the eleven declared columns are shown; other fields in the data source do not
            // appear.
            @__ctrl.AutoGenerateColumns = false;
            // Header cells render as th elements rather than td.
            @__ctrl.UseAccessibleHeader = true;
            // With sorting on, headers of columns that have a SortExpression become links that
            // raise Sorting; columns without one stay plain text.
            @__ctrl.AllowSorting = true;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            // Keeps each row's id in DataKeys, indexed by row, so a postback handler can get a
            // row's id without reading cell text.
            @__ctrl.DataKeyNames = new string[] {
        "id"};
            @__ctrl.CssClass = "table table-striped table-hover";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // Odd rows get the class grdAuditsOddRow and an AliceBlue background; other rows use
            // the default row style.
            @__ctrl.AlternatingRowStyle.CssClass = "grdAuditsOddRow";
            @__ctrl.AlternatingRowStyle.BackColor = System.Drawing.Color.AliceBlue;
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            // With an empty data source the grid shows its empty-data row with no text, and no
            // header or footer rows are created, so the footer labels are absent for that request.
            @__ctrl.EmptyDataText = "";
            @__ctrl.FooterStyle.CssClass = "footer";
            // Needed for the footer templates to render at all; without it the total labels are
            // never created.
            @__ctrl.ShowFooter = true;
            this.@__BuildControl__control13(@__ctrl.Columns);
            // The Sorting event passes the clicked column's SortExpression, for example amount, to
            // grdInvocies_Sorting.
            @__ctrl.Sorting += new System.Web.UI.WebControls.GridViewSortEventHandler(this.grdInvocies_Sorting);
            // RowDataBound fires for every row type, including header and footer, after that row's
            // template controls have data-bound.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdInvocies_RowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Pager literal placed just below the grid, inside the update panel; its content is not
        /// set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlGridPager() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.GridPager = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "GridPager";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field, inside the update panel, that the client script fills with a page index
        /// before it refers to btnLoadInvoices; the value is posted back with the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnPageIndex() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnPageIndex = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnPageIndex";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the update panel, in this order: export button, a plain HTML Import button,
        /// page-size list, grid, pager literal and page-index field, with whitespace literals
        /// between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
            System.Web.UI.WebControls.Button @__ctrl7;
            @__ctrl7 = this.@__BuildControlbtnExport();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The Import button is plain markup. Its data-toggle and data-target attributes open
            // the #modalImport dialog through Bootstrap's data API, and the click handler in the
            // render method calls preventDefault so this form button does not submit the page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <button id=\"btnImport\" class=\"btn btn-default \" data-tog" +
                        "gle=\"modal\" data-target=\"#modalImport\">Import</button>\r\n\r\n                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl8;
            @__ctrl8 = this.@__BuildControlddlLimit();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
            System.Web.UI.WebControls.GridView @__ctrl13;
            @__ctrl13 = this.@__BuildControlgrdInvoices();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                    <!-- PAGER -->\r\n                    "));
            System.Web.UI.WebControls.Literal @__ctrl49;
            @__ctrl49 = this.@__BuildControlGridPager();
            @__parser.AddParsedSubObject(@__ctrl49);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HiddenField @__ctrl50;
            @__ctrl50 = this.@__BuildControlhdnPageIndex();
            @__parser.AddParsedSubObject(@__ctrl50);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  \r\n                "));
        }
        
        /// <summary>
        /// Trigger naming btnExport by ID. It makes that button's click a full synchronous
        /// postback, so whatever btnExport_Click writes becomes a normal response rather than a
        /// partial update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control51() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnExport";
            return @__ctrl;
        }
        
        /// <summary>
        /// Registers the btnExport trigger as the panel's only trigger in this markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control50(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl51;
            @__ctrl51 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl51);
        }
        
        /// <summary>
        /// Update panel around the grid and its tools. The content template is built when the panel
        /// instantiates it, producing the children listed in its content builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupInvoices() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upInvoices = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "upInvoices";
            // Conditional mode refreshes the panel only for postbacks from its own children, for
            // its triggers, or when Update is called, rather than on every asynchronous postback
            // on the page.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.@__BuildControl__control50(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        /// <summary>
        /// Button with no text. The render method places it inside a div with class hide, and the
        /// client script refers to it by ClientID. CausesValidation is false, so its click skips
        /// the amount validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnLoadInvoices() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnLoadInvoices = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnLoadInvoices";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new System.EventHandler(this.btnLoadInvoices_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal rendered right after the hidden load button; its content is set outside this
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitInvoiceList() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litInvoiceList = @__ctrl;
            @__ctrl.ID = "litInvoiceList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field that the send-invoice script fills with the clicked row's customerid, so
        /// the value reaches the server on the next postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnSubscriberID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnSubscriberID = @__ctrl;
            @__ctrl.ID = "hdnSubscriberID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field that the add-payment and send-invoice scripts fill with the clicked row's
        /// invoice id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnInvoiceID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnInvoiceID = @__ctrl;
            @__ctrl.ID = "hdnInvoiceID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field with ID policyID; it carries whatever value client or server code puts in
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlpolicyID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.policyID = @__ctrl;
            @__ctrl.ID = "policyID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Subscriber dropdown in the invoice dialog; it gets no items here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlSubscriber() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSubscriber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlSubscriber";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Policy dropdown in the invoice dialog, rendered after a Policy label; it gets no items
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlPolicy() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlPolicy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPolicy";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button for the invoice dialog. It sets no validation group, and the amount
        /// validator belongs to the payment group, so that validator does not run on this click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSaveInvoice() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSaveInvoice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSaveInvoice";
            @__ctrl.CssClass = "btn btn-success";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new System.EventHandler(this.btnSaveInvoice_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox labelled Parent/Guardian in the send dialog; the send script clears it with
        /// removeAttr('checked') each time the dialog opens.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbParentEmail() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbParentEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbParentEmail";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox labelled Student in the send dialog, cleared by the send script like the parent
        /// checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbStudentEmail() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbStudentEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbStudentEmail";
            return @__ctrl;
        }
        
        /// <summary>
        /// Extra-address box. The label rendered before it asks for additional addresses separated
        /// by semicolons; the text is posted as typed, and nothing here splits it. The send script
        /// empties it each time the dialog opens.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtCC() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCC = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCC";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Send button. Because it shares the payment group with the amount validator, clicking it
        /// also runs the currency check on txtAmount before btnSendInvoice_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSendInvoice() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSendInvoice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSendInvoice";
            @__ctrl.CssClass = "btn btn-success";
            @__ctrl.ValidationGroup = "payment";
            @__ctrl.Text = "Send";
            @__ctrl.Click += new System.EventHandler(this.btnSendInvoice_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Memo box in the payment dialog; the add-payment script clears it when the dialog opens.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtMemo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMemo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMemo";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Amount box in the payment dialog, checked by the currency validator below and emptied by
        /// the add-payment script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtAmount() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAmount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAmount";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Currency validator for txtAmount in the payment group. Like other non-required
        /// validators, it treats an empty box as valid, so an empty amount passes this check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControl__control52() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ValidationGroup = "payment";
            @__ctrl.ControlToValidate = "txtAmount";
            @__ctrl.ErrorMessage = "Currency values only.";
            // Accepts an optional $, then digits either grouped by commas in threes or written
            // without commas, then an optional point with exactly two digits. For example,
            // "$1,234.56" and "1234" pass, while "12,34" fails because a group needs three digits
            // and "1234.5" fails because it has one decimal.
            @__ctrl.ValidationExpression = "^\\$?([0-9]{1,3},([0-9]{3},)*[0-9]{3}|[0-9]+)(\\.[0-9][0-9])?$";
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button for the payment dialog, validated in the payment group, so an amount like
        /// "1234.5" stops the click before btnSavePayment_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSavePayment() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSavePayment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSavePayment";
            @__ctrl.CssClass = "btn btn-success";
            @__ctrl.ValidationGroup = "payment";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new System.EventHandler(this.btnSavePayment_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// File input hidden by the hide class. The markup after it closes a label around it, and
        /// the client script rebinds its events after each render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlfuUploadPayments() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.fuUploadPayments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fuUploadPayments";
            @__ctrl.CssClass = "hide";
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the upload of the chosen file. CausesValidation is false, so the payment
        /// validator cannot block it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnImportPayments() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnImportPayments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnImportPayments";
            @__ctrl.CssClass = "btn btn-primary";
            @__ctrl.Text = "Upload File";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new System.EventHandler(this.btnImportPayments_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status literal shown under the upload button in the import panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitStatus() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litStatus = @__ctrl;
            @__ctrl.ID = "litStatus";
            return @__ctrl;
        }
        
        /// <summary>
        /// Import panel. Its leading markup is the resource slice at offset 5297 with length 368,
        /// which directly follows the head slice ending at 5297. The import button script removes
        /// hide from this panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpanelImport() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelImport";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5297, 368, true));
            System.Web.UI.WebControls.FileUpload @__ctrl28;
            @__ctrl28 = this.@__BuildControlfuUploadPayments();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </label>\r\n                        <label id=\"lblFileName\"></label>\r\n\r\n                        <br />\r\n                        \r\n       " +
                        "                 "));
            System.Web.UI.WebControls.Button @__ctrl49;
            @__ctrl49 = this.@__BuildControlbtnImportPayments();
            @__parser.AddParsedSubObject(@__ctrl49);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
            System.Web.UI.WebControls.Literal @__ctrl50;
            @__ctrl50 = this.@__BuildControllitStatus();
            @__parser.AddParsedSubObject(@__ctrl50);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side div with class assetCSV inside the mapping panel. The import button script
        /// empties it through its ClientID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivDisplayAssets() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divDisplayAssets = @__ctrl;
            @__ctrl.ID = "divDisplayAssets";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "assetCSV");
            return @__ctrl;
        }
        
        /// <summary>
        /// Import button in the mapping panel; it skips validation, and its click goes to
        /// btnSaveImport_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSaveImport() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSaveImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSaveImport";
            @__ctrl.CssClass = "btn btn-primary";
            @__ctrl.Text = "Import";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new System.EventHandler(this.btnSaveImport_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Mapping panel holding the display div and the import button. The import button script
        /// hides it by adding the hide class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpanelMapping() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelMapping = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelMapping";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl28;
            @__ctrl28 = this.@__BuildControldivDisplayAssets();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
            System.Web.UI.WebControls.Button @__ctrl50;
            @__ctrl50 = this.@__BuildControlbtnSaveImport();
            @__parser.AddParsedSubObject(@__ctrl50);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds form1's children with no literal controls between them, so their indexes are
        /// fixed: 0 ScriptManager1, 1 upInvoices, 2 btnLoadInvoices, 3 litInvoiceList, 4–6 the
        /// three hidden fields, 7–8 the dropdowns, 9 btnSaveInvoice, 10–11 the checkboxes, 12
        /// txtCC, 13 btnSendInvoice, 14 txtMemo, 15 txtAmount, 16 the validator, 17 btnSavePayment,
        /// 18 panelImport, 19 panelMapping.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.UpdatePanel @__ctrl6;
            @__ctrl6 = this.@__BuildControlupInvoices();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Button @__ctrl50;
            @__ctrl50 = this.@__BuildControlbtnLoadInvoices();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.Literal @__ctrl51;
            @__ctrl51 = this.@__BuildControllitInvoiceList();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.WebControls.HiddenField @__ctrl53;
            @__ctrl53 = this.@__BuildControlhdnSubscriberID();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.WebControls.HiddenField @__ctrl54;
            @__ctrl54 = this.@__BuildControlhdnInvoiceID();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.WebControls.HiddenField @__ctrl55;
            @__ctrl55 = this.@__BuildControlpolicyID();
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.WebControls.DropDownList @__ctrl56;
            @__ctrl56 = this.@__BuildControlddlSubscriber();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.WebControls.DropDownList @__ctrl57;
            @__ctrl57 = this.@__BuildControlddlPolicy();
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.WebControls.Button @__ctrl58;
            @__ctrl58 = this.@__BuildControlbtnSaveInvoice();
            @__parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.WebControls.CheckBox @__ctrl59;
            @__ctrl59 = this.@__BuildControlcbParentEmail();
            @__parser.AddParsedSubObject(@__ctrl59);
            System.Web.UI.WebControls.CheckBox @__ctrl60;
            @__ctrl60 = this.@__BuildControlcbStudentEmail();
            @__parser.AddParsedSubObject(@__ctrl60);
            System.Web.UI.WebControls.TextBox @__ctrl61;
            @__ctrl61 = this.@__BuildControltxtCC();
            @__parser.AddParsedSubObject(@__ctrl61);
            System.Web.UI.WebControls.Button @__ctrl62;
            @__ctrl62 = this.@__BuildControlbtnSendInvoice();
            @__parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.WebControls.TextBox @__ctrl63;
            @__ctrl63 = this.@__BuildControltxtMemo();
            @__parser.AddParsedSubObject(@__ctrl63);
            System.Web.UI.WebControls.TextBox @__ctrl64;
            @__ctrl64 = this.@__BuildControltxtAmount();
            @__parser.AddParsedSubObject(@__ctrl64);
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl65;
            @__ctrl65 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl65);
            System.Web.UI.WebControls.Button @__ctrl66;
            @__ctrl66 = this.@__BuildControlbtnSavePayment();
            @__parser.AddParsedSubObject(@__ctrl66);
            System.Web.UI.WebControls.Panel @__ctrl67;
            @__ctrl67 = this.@__BuildControlpanelImport();
            @__parser.AddParsedSubObject(@__ctrl67);
            System.Web.UI.WebControls.Panel @__ctrl68;
            @__ctrl68 = this.@__BuildControlpanelMapping();
            @__parser.AddParsedSubObject(@__ctrl68);
            // Replaces the form's normal child rendering with the method below. The children still
            // take part in the page lifecycle, but the delegate decides where each one appears in
            // the output.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form body by mixing static text, resource slices and children taken by index
        /// from parameterContainer.Controls. Adding, removing or reordering children in the form
        /// builder shifts these indexes and puts controls in the wrong places. Server ClientIDs are
        /// written into the script text so the jQuery selectors match the IDs the controls actually
        /// render with.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n        ");
            // Index 0 is ScriptManager1, then the resource slice at 5665 of length 268, then index
            // 1, the update panel.
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 5665, 268, true);
            parameterContainer.Controls[1].RenderControl(@__w);
            // btnLoadInvoices, at index 2, is wrapped in a div with class hide, so users never see
            // it, but script can still reach it by ID.
            @__w.Write("\r\n            <div class=\"hide\">\r\n                ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n            </div>\r\n        \r\n            ");
            parameterContainer.Controls[3].RenderControl(@__w);
            // Writes the invoice-details container, then the three hidden fields at indexes 4 to
            // 6.
            @__w.Write("\r\n        </div>\r\n        \r\n        <div id=\"PanelInvoiceDetails\" class=\"col-sm-12\">\r\n           \r\n            <div id=\"litInvoiceDetails\"></div>\r\n\r\n        </div>\r\n        ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[6].RenderControl(@__w);
            // The invoice dialog markup comes from the slice at 5933 with length 595, followed by
            // the subscriber dropdown at index 7 and the policy dropdown at index 8.
            this.WriteUTF8ResourceString(@__w, 5933, 595, true);
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n\r\n                  <label>Policy</label>\r\n                  ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n\r\n              </div>\r\n              <div class=\"modal-footer\">\r\n                <button type=\"button\" class=\"btn btn-default\" data-dismiss=\"modal\">Close" +
                    "</button>\r\n                ");
            parameterContainer.Controls[9].RenderControl(@__w);
            // The slice at 6528 with length 860 leads into the send dialog, whose checkboxes are
            // at indexes 10 and 11.
            this.WriteUTF8ResourceString(@__w, 6528, 860, true);
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("\r\n                          <label for=\"cbParentEmail\">Parent/Guardian</label>\r\n\r\n                          <br />\r\n\r\n                          ");
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("\r\n                          <label for=\"cbStudentEmail\">Student</label>\r\n\r\n                          <br />\r\n\r\n                          <label>* include additional addresses seperated by semi-colon<" +
                    "/label>\r\n                          ");
            parameterContainer.Controls[12].RenderControl(@__w);
            @__w.Write("\r\n\r\n                      </div>\r\n                      <div class=\"modal-footer\">\r\n                        <button type=\"button\" class=\"btn btn-default\" data-dismiss=\"modal\">Close" +
                    "</button>\r\n                        ");
            parameterContainer.Controls[13].RenderControl(@__w);
            // The slice at 7388 with length 763 leads into the payment dialog: memo at 14, amount
            // at 15, validator at 16, save at 17.
            this.WriteUTF8ResourceString(@__w, 7388, 763, true);
            parameterContainer.Controls[14].RenderControl(@__w);
            @__w.Write("\r\n\r\n                            <label>Amount</label>\r\n                            ");
            parameterContainer.Controls[15].RenderControl(@__w);
            @__w.Write("\r\n                          ");
            parameterContainer.Controls[16].RenderControl(@__w);
            @__w.Write("\r\n                      </div>\r\n                      <div class=\"modal-footer\">\r\n                        <button type=\"button\" class=\"btn btn-default\" data-dismiss=\"modal\">Close" +
                    "</button>\r\n                        ");
            parameterContainer.Controls[17].RenderControl(@__w);
            // The slice at 8151 with length 775 comes before the two import panels at indexes 18
            // and 19. The script section then starts with the slice at 8926 with length 3021.
            this.WriteUTF8ResourceString(@__w, 8151, 775, true);
            parameterContainer.Controls[18].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[19].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 8926, 3021, true);
            // The script puts pageIndex into the hidden page-index field and then refers to
            // btnLoadInvoices by its ClientID.
            @__w.Write(this.hdnPageIndex.ClientID);
            @__w.Write("\').val(pageIndex);\r\n\r\n                    $(\'#");
            @__w.Write(this.btnLoadInvoices.ClientID);
            this.WriteUTF8ResourceString(@__w, 11947, 403, true);
            @__w.Write(this.hdnInvoiceID.ClientID);
            @__w.Write("\').val(invoiceid);\r\n                    $(\'#");
            @__w.Write(this.txtAmount.ClientID);
            @__w.Write("\').val(\'\');\r\n                    $(\'#");
            @__w.Write(this.txtMemo.ClientID);
            this.WriteUTF8ResourceString(@__w, 12350, 1614, true);
            // In the send-invoice script, the clicked button's data-invoiceid goes to hdnInvoiceID
            // and its data-customerid goes to hdnSubscriberID. txtCC is emptied and both
            // checkboxes are cleared, so each opening starts from a blank form.
            @__w.Write(this.hdnInvoiceID.ClientID);
            @__w.Write("\').val(invoiceid);\r\n                    \r\n                    var customerid = $(this).data(\'customerid\');\r\n" +
                    "                    $(\'#");
            @__w.Write(this.hdnSubscriberID.ClientID);
            @__w.Write("\').val(customerid);\r\n\r\n                    $(\'#");
            @__w.Write(this.txtCC.ClientID);
            @__w.Write("\').val(\'\');\r\n                    $(\'#");
            @__w.Write(this.cbParentEmail.ClientID);
            @__w.Write("\').removeAttr(\'checked\');\r\n                    $(\'#");
            @__w.Write(this.cbStudentEmail.ClientID);
            this.WriteUTF8ResourceString(@__w, 13964, 552, true);
            // hdnSubscriberID is written again, between the slices at 13964 and 14516, followed by
            // another copy of the invoice id into hdnInvoiceID.
            @__w.Write(this.hdnSubscriberID.ClientID);
            this.WriteUTF8ResourceString(@__w, 14516, 473, true);
            @__w.Write(this.hdnInvoiceID.ClientID);
            // off() removes all earlier handlers before on() adds one. Without it, running this
            // script again would stack handlers and run each click several times; preventDefault
            // stops the button's default form submit.
            @__w.Write("\').val(invoiceid);\r\n\r\n                });\r\n\r\n                $(\'#btnImport\').off" +
                    "();\r\n                $(\'#btnImport\').on(\'click\', function (e) {\r\n               " +
                    "     e.preventDefault();\r\n                    $(\'#");
            // Opening Import hides the mapping panel, empties the display div and shows the import
            // panel, so each import starts from the upload step.
            @__w.Write(this.panelMapping.ClientID);
            @__w.Write("\').addClass(\'hide\');\r\n                    $(\'#");
            @__w.Write(this.divDisplayAssets.ClientID);
            @__w.Write("\').html(\'\');\r\n                    $(\'#");
            @__w.Write(this.panelImport.ClientID);
            @__w.Write("\').removeClass(\'hide\');\r\n                });\r\n\r\n                $(\'#");
            // The file input's handlers are removed before new ones are attached, for the same
            // reason as the Import button. The handler body continues in the last slice, at 14989
            // with length 304, which ends the resource at 15293.
            @__w.Write(this.fuUploadPayments.ClientID);
            @__w.Write("\').off();\r\n                    $(\'#");
            @__w.Write(this.fuUploadPayments.ClientID);
            this.WriteUTF8ResourceString(@__w, 14989, 304, true);
        }
        
        /// <summary>
        /// Builds the page's top-level children in document order: doctype and html opening text,
        /// head, body opening, form1, then the closing text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(administration__policyinvoices_aspx @__ctrl) {
            // Runs first so that the culture chosen by InitializeCulture is in effect when the
            // column builders fetch their header texts from SMResources.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl6;
            @__ctrl6 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    \r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The order matters. The base setup runs first. The string resource pointer must be set
        /// before the control tree is built, because building the head and the import panel reads
        /// slices of it. Dependencies are added next, and request validation is turned on last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.administration__policyinvoices_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.administration__policyinvoices_aspx.@__fileDependencies);
            // Turns on request validation, so later reads of form, query string or cookie values
            // are checked and a value the framework deems dangerous raises an exception.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number that does not depend on instance state, so every instance of this
        /// page reports the same value to the page framework.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -25818690;
        }
        
        /// <summary>
        /// Hands the request to the base page's processing, which runs the lifecycle that calls
        /// FrameworkInitialize and the wired handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
