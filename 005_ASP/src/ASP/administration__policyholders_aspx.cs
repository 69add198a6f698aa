/*
 * Builds the control tree and the HTML of the policy-holder administration page, and serves it as
 * an HTTP handler on top of the Administration_policyHolders base class. The constructor loads a
 * shared string resource and a file-dependency list once per application domain.
 * FrameworkInitialize then points each instance at that resource and calls __BuildControlTree,
 * which nests the head, the form and every control through small builder methods. Each builder
 * stores its control in an inherited field and attaches an inherited event handler. The form
 * renders through __Renderform1, which writes resource text and script between its children by
 * their position in Controls, so the order of adds in __BuildControlform1 must match the indexes
 * used there. Grid rows get their id through Eval in data-binding handlers, and the emitted script
 * finds server controls through their ClientID.
 */
namespace ASP
{
    using System;
    using System.IO;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using ajaxToolkit=AjaxControlToolkit;
    
    
    /// <summary>
    /// Page class that also implements IHttpHandler, so the runtime can call ProcessRequest on it
    /// directly. Every control field it fills (ScriptManager1, grdSubscribers, txtSubscriberID and
    /// the rest) and every event handler it attaches, such as btnSaveSubscriber_Click, comes from
    /// Administration_policyHolders. Renaming or removing one of them there breaks the matching
    /// assignment or delegate here. Controls created inside templates are not stored in fields,
    /// because each template instance makes its own copy.
    /// </summary>
    public class administration__policyholders_aspx : global::Administration_policyHolders, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance and every request. Once the first constructor
        /// sets it, later constructors skip the resource read and the dependency build and reuse
        /// the objects already stored in the two fields below.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the object returned by ReadStringResource. FrameworkInitialize passes it to
        /// SetStringResourcePointer, and after that CreateResourceBasedLiteralControl and
        /// WriteUTF8ResourceString can copy a slice of text out of it by offset and length. None of
        /// those slice calls can work before the pointer is set.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the two dependency paths built in the constructor. It is created once
        /// and then passed to AddWrappedFileDependencies by every instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Runs for each request's page instance. AppRelativeVirtualPath is an instance property,
        /// so it is assigned every time, while the static resource and dependency data are prepared
        /// only by the first instance, guarded by __initialized.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public administration__policyholders_aspx() {
            string[] dependencies;
            // The path matches the page's markup file, and relative URLs in the output resolve
            // against it; the stylesheet links built below, for example, point at css/ under the
            // Administration folder.
            this.AppRelativeVirtualPath = "~/Administration/_policyHolders.aspx";
            if ((global::ASP.administration__policyholders_aspx.__initialized == false)) {
                global::ASP.administration__policyholders_aspx.__stringResource = this.ReadStringResource();
                // Exactly two paths go into the list: the markup file and its code file. Adding a
                // third file requires enlarging the array before assigning dependencies[2], or the
                // assignment throws IndexOutOfRangeException.
                dependencies = new string[2];
                dependencies[0] = "~/Administration/_policyHolders.aspx";
                dependencies[1] = "~/Administration/_policyHolders.aspx.cs";
                global::ASP.administration__policyholders_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both statics hold their values, so the first instance
                // has everything in place before the branch is closed for later ones.
                global::ASP.administration__policyholders_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Makes an empty title element for the head. No text is set here, so the title tag has no
        /// content unless something assigns one later in the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet link for css/bootstrap.css. HtmlLink has no typed properties for rel and
        /// type, so both go through IAttributeAccessor and render as plain attributes. The href is
        /// relative, so the browser resolves it against the page's own folder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "css/bootstrap.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Second stylesheet link, for css/font-awesome.css. Only rel is set, with no type
        /// attribute; the fa-plus-circle icon in the grid's add-policy link depends on this sheet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "css/font-awesome.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element with id "head". Children are added in the order they render:
        /// title, the two stylesheet links, then a block of text taken from the string resource, so
        /// the resource text always comes after the links in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl3 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Cuts a slice out of the string resource by offset and length and wraps it in a
            // literal; true tells the call that the slice holds only ASCII characters. If the page
            // text changes, offset and length have to match the new resource or the wrong text is
            // emitted.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(18904, 5231, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ScriptManager that every UpdatePanel and both calendar extenders on the page
        /// need. ASP.NET requires it to appear before any control that uses it, which is why
        /// __BuildControlform1 adds it first and __Renderform1 renders it as Controls[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Search box for the subscriber grid. The placeholder is set through IAttributeAccessor
        /// because TextBox has no property for it, so it renders unchanged as an HTML attribute.
        /// This control is created inside upSearchSubscriber's template, so its field is filled
        /// only when that template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSearchSubscriber() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSearchSubscriber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "form-control";
            @__ctrl.ID = "txtSearchSubscriber";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Search for...");
            return @__ctrl;
        }
        
        /// <summary>
        /// The search button raises btnSearchSubscriber_Click. CausesValidation is false, so
        /// clicking it does not run RequiredFieldValidator1 or any other validator first. Because
        /// the button lives inside an UpdatePanel template, the click is sent as a partial postback
        /// when partial rendering is active.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSearchSubscriber() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSearchSubscriber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSearchSubscriber";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Text = "Search";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new System.EventHandler(this.btnSearchSubscriber_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the search box and button in the Bootstrap input-group markup. DefaultButton names
        /// btnSearchSubscriber by ID, so pressing Enter in txtSearchSubscriber fires that button
        /// instead of whichever submit button the browser would otherwise choose. Children are
        /// added as literal, text box, literal, button, literal, and that order is the rendered
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel1";
            @__ctrl.DefaultButton = "btnSearchSubscriber";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                        <div class=\"input-group\">\r\n       " +
                        "                                     "));
            System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControltxtSearchSubscriber();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <span class=\"input-group-btn\">\r" +
                        "\n                                                    "));
            System.Web.UI.WebControls.Button @__ctrl8 = this.@__BuildControlbtnSearchSubscriber();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </span>\r\n                         " +
                        "               </div>\r\n\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upSearchSubscriber. The UpdatePanel calls this with its template
        /// container and Panel1 is built into it between two whitespace literals, so Panel1 and its
        /// children are created only when the panel instantiates the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Panel @__ctrl9 = this.@__BuildControlPanel1();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Builds the inner UpdatePanel that holds the search panel. Conditional mode means it
        /// refreshes only when one of its own children posts back or its parent upSubscribers is
        /// refreshed, since a nested panel updates along with its parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlupSearchSubscriber() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upSearchSubscriber = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control7);
            @__ctrl.ID = "upSearchSubscriber";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// First page-size option, text and value both "10". It is the only option marked Selected,
        /// so a first request starts with ddlLimit.SelectedValue equal to "10".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl.Text = "10";
            @__ctrl.Value = "10";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Page-size option 25. It is not selected by default and becomes the selection only
        /// through user choice or view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl.Text = "25";
            @__ctrl.Value = "25";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl.Text = "50";
            @__ctrl.Value = "50";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl.Text = "100";
            @__ctrl.Value = "100";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control13() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl.Text = "200";
            @__ctrl.Value = "200";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills ddlLimit with 10, 25, 50, 100 and 200 in ascending order, each with the same text
        /// and value. Index 0 is "10", so SelectedIndex 2 maps to the value "50".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl14 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl14);
            System.Web.UI.WebControls.ListItem @__ctrl15 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl15);
            System.Web.UI.WebControls.ListItem @__ctrl16 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl16);
            System.Web.UI.WebControls.ListItem @__ctrl17 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl17);
            System.Web.UI.WebControls.ListItem @__ctrl18 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl18);
        }
        
        /// <summary>
        /// Page-size drop-down. The items are added while the tree is being built, before view
        /// state loads, so a choice posted back is matched against the same five values.
        /// AutoPostBack makes each change post back at once to ddlLimit_SelectedIndexChanged. Since
        /// the drop-down sits inside upSubscribers, the grid area refreshes without reloading the
        /// whole page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlLimit() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlLimit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlLimit";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "dropdown-toggle pull-right";
            // The items go in before SelectedIndexChanged is attached. Adding them does not raise
            // the event, so the handler only runs for real changes made by the user.
            this.@__BuildControl__control8(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlLimit_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// First grid column, showing the raw id field of each row. Code that reads cells by
        /// position counts this column as index 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control15() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "id";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template for the selection column. It is plain HTML with class cbSelectAll, not a
        /// server control, so its checked state never posts back to the server and can only be read
        /// by client script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n         " +
                        "                                       <input type=\"checkbox\" class=\"" +
                        "cbSelectAll\" />\r\n                                            "));
        }
        
        /// <summary>
        /// Literal for one row's checkbox, made of two fixed strings and one bound slot. Output is
        /// static 0, then the bound value, then static 1. For id 42 it renders &lt;input
        /// type="checkbox" class="cbSelect" data-id='42' /&gt;, which lets client script collect
        /// the ids of checked rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control19() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                                <input type=\"checkbox\" class=\"cbSelect\" data-" +
                        "id=\'");
            @__ctrl.SetStaticString(1, "\' />\r\n                                            ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control19);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the row is data-bound. Eval("id") reads the id field of the grid's current
        /// data item, and Convert.ToString turns it into text with the current culture. A null
        /// value gives an empty string, which leaves data-id=''.
        /// </summary>
        public void @__DataBind__control19(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template of the selection column. A new bound literal is built for each row, so
        /// every row gets its own DataBinding handler call and its own data-id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl19 = this.@__BuildControl__control19();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl19);
        }
        
        /// <summary>
        /// Selection column with a plain header checkbox and a per-row checkbox. The bindable
        /// builder is passed null for value extraction, so nothing from this column is read back as
        /// two-way bound values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control16() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control17);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control18, null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit link for a row's student details, with href="#" and the row id in
        /// data-subscriberid. Client script reads that attribute when the link is clicked; the
        /// literal is split so only the id between the two fixed strings varies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control22() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\r\n                                                <a href=\"#\" class=\"btn-editsubscriber" +
                        "\" data-subscriberid=\'");
            @__ctrl.SetStaticString(1, "\' style=\"padding-left:0px;display:inline;float:right;text-decoration:unde" +
                        "rline;cursor:pointer;\">edit</a>\r\n                                      " +
                        "          ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control22);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the edit link's data-subscriberid from the same id field as the checkbox, so
        /// within one row data-id and data-subscriberid always hold the same value.
        /// </summary>
        public void @__DataBind__control22(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Per-row literal with ID litStudentInfo. It gets no field because every row holds its own
        /// copy, so code has to find it by ID within a row. The row's naming container keeps that
        /// ID unique on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control23() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litStudentInfo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Student column item template: the edit link, then litStudentInfo, then a whitespace
        /// literal, in that rendered order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl20 = this.@__BuildControl__control22();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.Literal @__ctrl21 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                            "));
        }
        
        /// <summary>
        /// Fixed "Total: " caption with no ID, placed in front of the count label in the grid
        /// footer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control25() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Total: ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer label with ID lblStudentCount and placeholder text "Count". It lives in the
        /// footer template, so it is reached through the footer row rather than a field, and it
        /// keeps "Count" until something replaces the text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control26() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStudentCount";
            @__ctrl.Text = "Count";
            @__ctrl.CssClass = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer template of the student column: whitespace, the "Total: " label, whitespace, the
        /// count label, whitespace. The footer row exists only because the grid has ShowFooter set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control24(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            " +
                        "                                    "));
            System.Web.UI.WebControls.Label @__ctrl25 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        " +
                        "                        "));
            System.Web.UI.WebControls.Label @__ctrl26 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                " +
                        "                            "));
        }
        
        /// <summary>
        /// Student column. With the grid's AllowSorting on, the header becomes a sort link, and
        /// clicking it raises grdSubscribers_Sorting with SortExpression "fullname".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control20() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control21, null);
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control24);
            @__ctrl.SortExpression = "fullname";
            @__ctrl.HeaderText = "Student Information";
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit link for parent details. It carries class hide, so it is in the page but not shown
        /// until client script removes that class; it carries the same row id as the student edit
        /// link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control29() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\r\n                                                <a href=\"#\" class=\"btn-editparent hide" +
                        "\" data-subscriberid=\'");
            @__ctrl.SetStaticString(1, "\' style=\"padding-left:0px;display:inline;float:right;text-decoration:unde" +
                        "rline;cursor:pointer;\">edit</a>\r\n                                      " +
                        "          ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control29);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the parent edit link's data-subscriberid to the row's id in the same way as the
        /// other row literals. A null id gives an empty attribute value.
        /// </summary>
        public void @__DataBind__control29(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Per-row literal with ID litParentInfo. Like litStudentInfo it has no field and must be
        /// found inside its row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control30() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litParentInfo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Parent column item template: hidden edit link, litParentInfo, then whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control28(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl27 = this.@__BuildControl__control29();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.Literal @__ctrl28 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                            "));
        }
        
        /// <summary>
        /// Parent/Guardian column. Clicking its header raises grdSubscribers_Sorting with
        /// SortExpression "parentname". It has no footer template, so its footer cell stays empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control27() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control28, null);
            @__ctrl.SortExpression = "parentname";
            @__ctrl.HeaderText = "Parent/Guardian Information";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label for the policies column, with ID Label2 and text "Policies". Because it
        /// sits in a header template it has no field and is reached through the header row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control33() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Policies";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template of the policies column, holding only Label2 between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n         " +
                        "                                       "));
            System.Web.UI.WebControls.Label @__ctrl29 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                " +
                        "                            "));
        }
        
        /// <summary>
        /// Add-policy link per row: data-id carries the row id, and the body is a font-awesome
        /// plus-circle icon at double size. Client script reads data-id to know which subscriber
        /// the new policy is for.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control35() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\r\n                                                <a href=\"#\" class=\"btn-addpolicy\" data" +
                        "-id=\'");
            @__ctrl.SetStaticString(1, "\' style=\"padding-left:0px;display:inline;text-decoration:underline;cursor:p" +
                        "ointer;\"><span class=\"fa fa-plus-circle fa-2x\"></span></a>\r\n\r\n           " +
                        "                                     ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control35);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the add-policy link's data-id to the row's id. All four bound literals in the grid
        /// use this same Eval("id") pattern.
        /// </summary>
        public void @__DataBind__control35(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Per-row literal with ID litPolicies. It has no field and must be found by ID within its
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control36() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litPolicies";
            return @__ctrl;
        }
        
        /// <summary>
        /// Policies item template: add-policy link, then litPolicies, then trailing whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control34(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl30 = this.@__BuildControl__control35();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.Literal @__ctrl31 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                         " +
                        "                       \r\n                                         " +
                        "   "));
        }
        
        /// <summary>
        /// Footer label with ID lblTotalPolicies. Its classes pull-right and hide keep it hidden
        /// until client script or server code changes the class, and its text is "Label" until
        /// replaced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control38() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTotalPolicies";
            @__ctrl.Text = "Label";
            @__ctrl.CssClass = "pull-right hide";
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer template of the policies column, holding only lblTotalPolicies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control37(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n         " +
                        "                                       "));
            System.Web.UI.WebControls.Label @__ctrl32 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl32);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                " +
                        "                            "));
        }
        
        /// <summary>
        /// Policies column with header, item and footer templates. It sets no SortExpression, so
        /// AllowSorting does not make its header a sort link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control31() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control32);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control34, null);
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control37);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the columns in this order: id, selection, student, parent, policies. Any code that
        /// addresses grid cells by index relies on these positions; inserting a column shifts every
        /// index after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl33 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl33);
            System.Web.UI.WebControls.TemplateField @__ctrl34 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl34);
            System.Web.UI.WebControls.TemplateField @__ctrl35 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl35);
            System.Web.UI.WebControls.TemplateField @__ctrl36 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl36);
            System.Web.UI.WebControls.TemplateField @__ctrl37 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl37);
        }
        
        /// <summary>
        /// Subscriber grid. AutoGenerateColumns is off, so only the five columns built above
        /// appear. DataKeyNames "id" lets server code read each row's id through DataKeys.
        /// ShowFooter must stay on for the count and total-policies footers to exist. Sorting and
        /// RowDataBound go to the base-class handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlgrdSubscribers() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.grdSubscribers = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdSubscribers";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.UseAccessibleHeader = true;
            @__ctrl.AllowSorting = true;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.DataKeyNames = new string[] {
                    "id"};
            @__ctrl.CssClass = "table table-striped";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.AlternatingRowStyle.CssClass = "grdAuditsOddRow";
            @__ctrl.AlternatingRowStyle.BackColor = System.Drawing.Color.AliceBlue;
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            // An empty EmptyDataText means a data-bound empty result shows no "no records"
            // message.
            @__ctrl.EmptyDataText = "";
            @__ctrl.FooterStyle.CssClass = "footer";
            @__ctrl.ShowFooter = true;
            // The columns are added before the events are attached and before any data binding. A
            // grid without columns at binding time would show nothing, since automatic columns are
            // off.
            this.@__BuildControl__control14(@__ctrl.Columns);
            @__ctrl.Sorting += new System.Web.UI.WebControls.GridViewSortEventHandler(this.grdSubscribers_Sorting);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdSubscribers_RowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Pager literal below the grid. Its text is left empty here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControlGridPager() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.GridPager = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "GridPager";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the current page index. It sits inside upSubscribers' template, so its
        /// value posts back with that panel. The pager script writes the chosen index into it
        /// before referring to btnLoadSubs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnPageIndex() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnPageIndex = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnPageIndex";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upSubscribers: a resource text slice, the search UpdatePanel, the
        /// page-size drop-down, the grid, the pager literal and the page-index field. Everything
        /// here is created only when upSubscribers instantiates its template, so the fields for
        /// these controls stay null until then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Resource text placed ahead of the search panel. The literals after it close the
            // markup the resource opens, so the offset and length have to stay paired with those
            // literals.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(24135, 957, true));
            System.Web.UI.UpdatePanel @__ctrl38 = this.@__BuildControlupSearchSubscriber();
            @__parser.AddParsedSubObject(@__ctrl38);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            " +
                        "</div>\r\n                        <div class=\"col-xs-3 col-sm-3\">\r\n        " +
                        "                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl39 = this.@__BuildControlddlLimit();
            @__parser.AddParsedSubObject(@__ctrl39);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                       " +
                        "\r\n                         \r\n                        </div>\r\n      " +
                        "              \r\n                    </nav>\r\n\r\n                    "));
            System.Web.UI.WebControls.GridView @__ctrl40 = this.@__BuildControlgrdSubscribers();
            @__parser.AddParsedSubObject(@__ctrl40);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        " +
                        "            <!-- PAGER -->\r\n                    "));
            System.Web.UI.WebControls.Literal @__ctrl41 = this.@__BuildControlGridPager();
            @__parser.AddParsedSubObject(@__ctrl41);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HiddenField @__ctrl42 = this.@__BuildControlhdnPageIndex();
            @__parser.AddParsedSubObject(@__ctrl42);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  \r\n   " +
                        "             "));
        }
        
        /// <summary>
        /// Outer UpdatePanel around the search, page size, grid and pager. In Conditional mode it
        /// refreshes when one of its children posts back, or when something calls Update or
        /// registers a trigger for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlupSubscribers() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upSubscribers = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control6);
            @__ctrl.ID = "upSubscribers";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Load button with no text, placed inside a div with class hide by __Renderform1, so users
        /// never see it. Its click runs btnLoadSubs_Click. CausesValidation is false, so validators
        /// do not block it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnLoadSubs() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnLoadSubs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnLoadSubs";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new System.EventHandler(this.btnLoadSubs_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal for an invoice list, stored in a field so server code can set its text. Nothing
        /// is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControllitInvoiceList() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litInvoiceList = @__ctrl;
            @__ctrl.ID = "litInvoiceList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field holding the current subscriber's id. The client script both writes it, when
        /// a subscriber is opened or edited, and reads it, when validating or saving a policy, so
        /// server handlers can read the selected subscriber from Value after a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnSubscriberID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnSubscriberID = @__ctrl;
            @__ctrl.ID = "hdnSubscriberID";
            return @__ctrl;
        }
        
        /// <summary>
        /// File input for a subscriber import. Its class hide keeps it out of view. The script
        /// wraps it with .off() and then binds new handlers, and a label with id lblFileName is
        /// emitted right after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlfuUploadSubscribers() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.fuUploadSubscribers = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fuUploadSubscribers";
            @__ctrl.CssClass = "hide";
            return @__ctrl;
        }
        
        /// <summary>
        /// Upload button that raises btnImportSubscribers_Click. The uploaded file arrives only
        /// with a full postback, so this button has to be outside the UpdatePanels, which it is,
        /// inside panelImport.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnImportSubscribers() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnImportSubscribers = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnImportSubscribers";
            @__ctrl.CssClass = "btn btn-primary";
            @__ctrl.Text = "Upload File";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new System.EventHandler(this.btnImportSubscribers_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status literal placed after the upload button. Its text is left empty here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControllitStatus() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litStatus = @__ctrl;
            @__ctrl.ID = "litStatus";
            return @__ctrl;
        }
        
        /// <summary>
        /// Import panel: resource text, the hidden file input, the file-name label markup, the
        /// upload button, then litStatus. When the import view is restored, the script removes
        /// class hide from this panel and hides panelMapping.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpanelImport() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "panelImport";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(25092, 314, true));
            System.Web.UI.WebControls.FileUpload @__ctrl43 = this.@__BuildControlfuUploadSubscribers();
            @__parser.AddParsedSubObject(@__ctrl43);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    " +
                        "</label>\r\n                    <label id=\"lblFileName\"></label>\r\n\r\n       " +
                        "             <br />\r\n                        \r\n    " +
                        "                "));
            System.Web.UI.WebControls.Button @__ctrl44 = this.@__BuildControlbtnImportSubscribers();
            @__parser.AddParsedSubObject(@__ctrl44);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n         " +
                        "           "));
            System.Web.UI.WebControls.Literal @__ctrl45 = this.@__BuildControllitStatus();
            @__parser.AddParsedSubObject(@__ctrl45);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side div with ID divDisplayAssets and class assetCSV, set through
        /// IAttributeAccessor because HtmlGenericControl has no CssClass property. The script
        /// empties its inner HTML when returning to the import view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivDisplayAssets() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divDisplayAssets = @__ctrl;
            @__ctrl.ID = "divDisplayAssets";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "assetCSV");
            return @__ctrl;
        }
        
        /// <summary>
        /// Import button that raises btnSaveImport_Click, with validation off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSaveImport() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSaveImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSaveImport";
            @__ctrl.CssClass = "btn btn-primary";
            @__ctrl.Text = "Import";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new System.EventHandler(this.btnSaveImport_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Mapping panel: resource text, divDisplayAssets, then btnSaveImport. The script adds
        /// class hide to it when switching back to the import view, so only one of panelImport and
        /// panelMapping is meant to be visible at a time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpanelMapping() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelMapping = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "panelMapping";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(25406, 1159, true));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl46 = this.@__BuildControldivDisplayAssets();
            @__parser.AddParsedSubObject(@__ctrl46);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Button @__ctrl47 = this.@__BuildControlbtnSaveImport();
            @__parser.AddParsedSubObject(@__ctrl47);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \r" +
                        "\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox with ID cbSelectAllSubscriberFields, placed next to cbExportFields in the
        /// export dialog.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbSelectAllSubscriberFields() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbSelectAllSubscriberFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbSelectAllSubscriberFields";
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box list for subscriber export fields. No items are added here, so it renders
        /// empty until items are supplied. Flow layout with four columns running horizontally means
        /// ten items would render as rows of 4, 4 and 2, separated by line breaks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxList @__BuildControlcbExportFields() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbExportFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbExportFields";
            @__ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Flow;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatColumns = 4;
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox with ID cbSelectAllPolicyDetails, placed next to cbExportPolicyFields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbSelectAllPolicyDetails() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbSelectAllPolicyDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbSelectAllPolicyDetails";
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box list for policy export fields, laid out like cbExportFields and also empty
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxList @__BuildControlcbExportPolicyFields() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbExportPolicyFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbExportPolicyFields";
            @__ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Flow;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatColumns = 4;
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box list for asset export fields, laid out the same way and also empty here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxList @__BuildControlcbExportAssetDetails() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbExportAssetDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbExportAssetDetails";
            @__ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Flow;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatColumns = 4;
            return @__ctrl;
        }
        
        /// <summary>
        /// Claim export item "Ticket ID". No Value is set, and ListItem then returns its Text as
        /// its Value, so a selected item reports "Ticket ID".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control40() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl.Text = "Ticket ID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Claim export item "Event Type", whose value also falls back to its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control41() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl.Text = "Event Type";
            return @__ctrl;
        }
        
        /// <summary>
        /// Claim export item "Event Area", whose value also falls back to its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control42() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl.Text = "Event Area";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the claim export list with the three items in display order: Ticket ID, Event
        /// Type, Event Area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control39(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl48 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl48);
            System.Web.UI.WebControls.ListItem @__ctrl49 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl49);
            System.Web.UI.WebControls.ListItem @__ctrl50 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl50);
        }
        
        /// <summary>
        /// Claim export list: the only export list besides the invoice one that gets fixed items at
        /// build time. With three items and four columns they fit on one row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxList @__BuildControlcbExportClaimFields() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbExportClaimFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbExportClaimFields";
            @__ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Flow;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatColumns = 4;
            this.@__BuildControl__control39(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Invoice export item "Amount Paid"; its value falls back to its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control44() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl.Text = "Amount Paid";
            return @__ctrl;
        }
        
        /// <summary>
        /// Invoice export item "Invoice Date"; its value falls back to its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control45() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl.Text = "Invoice Date";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two invoice export items, Amount Paid first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control43(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl51 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl51);
            System.Web.UI.WebControls.ListItem @__ctrl52 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl52);
        }
        
        /// <summary>
        /// Invoice export list with its two fixed items, laid out in flow mode with four columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxList @__BuildControlcbExportInvoiceFields() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbExportInvoiceFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbExportInvoiceFields";
            @__ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Flow;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatColumns = 4;
            this.@__BuildControl__control43(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Payment export list, laid out like the others, with no items added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxList @__BuildControlcbExportPaymentFields() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cbExportPaymentFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbExportPaymentFields";
            @__ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Flow;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatColumns = 4;
            return @__ctrl;
        }
        
        /// <summary>
        /// Export button styled btn-primary, with validation off. No event handler is attached in
        /// this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnExport() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnExport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnExport";
            @__ctrl.CssClass = "btn btn-primary";
            @__ctrl.Text = "Export";
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the subscriber of the policy being deleted. The delete script sets it
        /// together with hdnDeletePolicyID before the delete button is used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnDeletePolicySubscriber() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnDeletePolicySubscriber = @__ctrl;
            @__ctrl.ID = "hdnDeletePolicySubscriber";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field that the delete script fills with the policy id of the row being deleted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnDeletePolicyID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnDeletePolicyID = @__ctrl;
            @__ctrl.ID = "hdnDeletePolicyID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete button that raises btnDeleteSubscriberPolicy_Click. It relies on the two hidden
        /// fields above having been filled by the script first; without them the handler would
        /// receive empty values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnDeleteSubscriberPolicy() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnDeleteSubscriberPolicy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDeleteSubscriberPolicy";
            @__ctrl.CssClass = "btn btn-danger";
            @__ctrl.Text = "Delete";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new System.EventHandler(this.btnDeleteSubscriberPolicy_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field inside upAD. The script compares its value with "1" and, when they match,
        /// removes class hide from #btnShowAD so the directory search can be opened.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnActiveDirectoryEnvironment() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnActiveDirectoryEnvironment = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnActiveDirectoryEnvironment";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label text for the directory search block, written inside an uppercase bold label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteral1() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal1";
            @__ctrl.Text = "Search Active Directory";
            return @__ctrl;
        }
        
        /// <summary>
        /// Name box for the directory search, styled as a small form control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtADName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtADName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtADName";
            @__ctrl.CssClass = "form-control input-sm";
            return @__ctrl;
        }
        
        /// <summary>
        /// "GO" button that raises btnSearchActiveDirectory_Click. Because it sits inside upAD, the
        /// results in lstADUsers can refresh without a full page reload.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSearchActiveDirectory() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSearchActiveDirectory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSearchActiveDirectory";
            @__ctrl.CssClass = "btn btn-default btn-custom";
            @__ctrl.Text = "GO";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new System.EventHandler(this.btnSearchActiveDirectory_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unnamed panel forming an input-group around txtADName and the GO button. DefaultButton
        /// makes Enter in the name box fire btnSearchActiveDirectory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControl__control47() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input-group";
            @__ctrl.DefaultButton = "btnSearchActiveDirectory";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n           " +
                        "                             "));
            System.Web.UI.WebControls.TextBox @__ctrl53 = this.@__BuildControltxtADName();
            @__parser.AddParsedSubObject(@__ctrl53);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                " +
                        "                        <span class=\"input-group-btn\">\r\n            " +
                        "                                "));
            System.Web.UI.WebControls.Button @__ctrl54 = this.@__BuildControlbtnSearchActiveDirectory();
            @__parser.AddParsedSubObject(@__ctrl54);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                   " +
                        "                     </span>\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Result list for the directory search. AutoPostBack sends each selection straight to
        /// lstADUsers_SelectedIndexChanged, so choosing a user can fill the subscriber fields on
        /// the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox @__BuildControllstADUsers() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lstADUsers = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lstADUsers";
            @__ctrl.CssClass = "form-control";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.lstADUsers_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Subscriber ID box. The script removes all its handlers with .off() and binds a new one.
        /// That handler disables btnSaveSubscriber and shows a warning in lblUserExists in one
        /// branch, and clears the warning in the other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSubscriberID() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSubscriberID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSubscriberID";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Red label for the duplicate warning. The script writes "Warning! User already exists!"
        /// into it or clears it to an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblUserExists() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUserExists = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserExists";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Full name box. The subscriber script fills it from s.fullname and ClearSubscriberModal
        /// empties it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtFullName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFullName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtFullName";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Email box, filled from s.email and cleared when the subscriber modal is reset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEmail() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmail = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtEmail";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Parent or guardian name box, filled by the subscriber script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtParentGuardianName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtParentGuardianName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtParentGuardianName";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Parent or guardian email box, filled from s.parentEmail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtParentGuardianEmail() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtParentGuardianEmail = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtParentGuardianEmail";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Title box. From here through txtTelephone the boxes sit inside a div with class hide, so
        /// they are not shown but still post their values and are filled and cleared by script like
        /// the visible ones.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTitle";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// First name box, inside the hidden block, filled from s.firstname.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtFirstName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFirstName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtFirstName";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Middle name box, filled from s.middlename.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtMiddleName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMiddleName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtMiddleName";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Last name box, filled from s.lastname.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtLastName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLastName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtLastName";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// First address line, filled from s.address1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtAddress1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAddress1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtAddress1";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second address line, filled from s.address2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtAddress2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAddress2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtAddress2";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// City box, filled from s.city.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtCity() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCity = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCity";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// State box, filled from s.state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtState() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtState = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtState";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Zipcode box, filled from s.zipcode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtZipcode() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtZipcode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtZipcode";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Telephone box, the last control in the hidden block, filled from s.telephone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTelephone() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTelephone = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTelephone";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upAD, in rendered order: hidden environment flag, search label,
        /// search input group, result list, then the subscriber fields from txtSubscriberID through
        /// txtTelephone. The search part is wrapped in a div with id panelActiveDirectorySearch,
        /// which ClearSubscriberModal unhides.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control46(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("   \r\n                             \r\n                            <div class=\"col-sm-12 panel active\">\r\n                                <div id=\"panelActiveDirectorySearch\">\r\n                       \r\n                                    "));
            System.Web.UI.WebControls.HiddenField @__ctrl55 = this.@__BuildControlhdnActiveDirectoryEnvironment();
            @__parser.AddParsedSubObject(@__ctrl55);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("        \r\n                      " +
                        "              <label style=\"font-weight:bold;text-transform:uppercase;\">"));
            System.Web.UI.WebControls.Literal @__ctrl56 = this.@__BuildControlLiteral1();
            @__parser.AddParsedSubObject(@__ctrl56);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</label>\r\n            " +
                        "                        "));
            System.Web.UI.WebControls.Panel @__ctrl57 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl57);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n               " +
                        "                     <br />\r\n                                    <br" +
                        " />\r\n                    \r\n                                        "));
            System.Web.UI.WebControls.ListBox @__ctrl58 = this.@__BuildControllstADUsers();
            @__parser.AddParsedSubObject(@__ctrl58);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    " +
                        "\r\n                    \r\n\r\n                            \r\n                 " +
                        "           </div>\r\n\r\n                                <label>Subscriber I" +
                        "D</label>\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl59 = this.@__BuildControltxtSubscriberID();
            @__parser.AddParsedSubObject(@__ctrl59);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                 " +
                        "               "));
            System.Web.UI.WebControls.Label @__ctrl60 = this.@__BuildControllblUserExists();
            @__parser.AddParsedSubObject(@__ctrl60);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  " +
                        "                  \r\n                                <br />\r\n\r\n      " +
                        "                          <label>Full Name</label>\r\n                      " +
                        "          "));
            System.Web.UI.WebControls.TextBox @__ctrl61 = this.@__BuildControltxtFullName();
            @__parser.AddParsedSubObject(@__ctrl61);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n               " +
                        "                 <label>Email Address</label>\r\n                            " +
                        "    "));
            System.Web.UI.WebControls.TextBox @__ctrl62 = this.@__BuildControltxtEmail();
            @__parser.AddParsedSubObject(@__ctrl62);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                 " +
                        "               <label>Parent/Guardian Name</label>\r\n                      " +
                        "          "));
            System.Web.UI.WebControls.TextBox @__ctrl63 = this.@__BuildControltxtParentGuardianName();
            @__parser.AddParsedSubObject(@__ctrl63);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n               " +
                        "                 <label>Parent/Guardian Email</label>\r\n                 " +
                        "               "));
            System.Web.UI.WebControls.TextBox @__ctrl64 = this.@__BuildControltxtParentGuardianEmail();
            @__parser.AddParsedSubObject(@__ctrl64);
            // Opens the div with class hide that holds txtTitle through txtTelephone; the literal
            // after txtTelephone closes it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    " +
                        "            <div class=\"hide\">\r\n                                <label>Ti" +
                        "tle</label>\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl65 = this.@__BuildControltxtTitle();
            @__parser.AddParsedSubObject(@__ctrl65);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  " +
                        "              <label>First Name</label>\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl66 = this.@__BuildControltxtFirstName();
            @__parser.AddParsedSubObject(@__ctrl66);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  " +
                        "              <label>Middle Name</label>\r\n                                " +
                        ""));
            System.Web.UI.WebControls.TextBox @__ctrl67 = this.@__BuildControltxtMiddleName();
            @__parser.AddParsedSubObject(@__ctrl67);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  " +
                        "              <label>Last Name</label>\r\n                                " +
                        ""));
            System.Web.UI.WebControls.TextBox @__ctrl68 = this.@__BuildControltxtLastName();
            @__parser.AddParsedSubObject(@__ctrl68);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  " +
                        "              <label>Address 1</label>\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl69 = this.@__BuildControltxtAddress1();
            @__parser.AddParsedSubObject(@__ctrl69);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  " +
                        "              <label>Address 2</label>\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl70 = this.@__BuildControltxtAddress2();
            @__parser.AddParsedSubObject(@__ctrl70);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  " +
                        "              <label>City</label>\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl71 = this.@__BuildControltxtCity();
            @__parser.AddParsedSubObject(@__ctrl71);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  " +
                        "              <label>State</label>\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl72 = this.@__BuildControltxtState();
            @__parser.AddParsedSubObject(@__ctrl72);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  " +
                        "              <label>Zipcode</label>\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl73 = this.@__BuildControltxtZipcode();
            @__parser.AddParsedSubObject(@__ctrl73);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  " +
                        "              <label>Telephone</label>\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl74 = this.@__BuildControltxtTelephone();
            @__parser.AddParsedSubObject(@__ctrl74);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    " +
                        "            </div>\r\n\r\n                            </div>\r\n\r\n             " +
                        "           "));
        }
        
        /// <summary>
        /// UpdatePanel around the directory search and subscriber fields. In Conditional mode it
        /// refreshes on postbacks from its own children, such as the GO button and the result list,
        /// but not on postbacks from upSubscribers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlupAD() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upAD = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control46);
            @__ctrl.ID = "upAD";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button for the subscriber form, outside upAD. The script disables it when the
        /// entered subscriber ID already exists and enables it again when the modal is cleared.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSaveSubscriber() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSaveSubscriber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSaveSubscriber";
            @__ctrl.CssClass = "btn btn-success pull-right";
            @__ctrl.Text = "Save";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new System.EventHandler(this.btnSaveSubscriber_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field that PopulateTemplate sets to the loaded template's id and ClearTemplate
        /// empties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnTemplateID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnTemplateID = @__ctrl;
            @__ctrl.ID = "hdnTemplateID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for a policy id, stored in a field so server handlers can read it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnPolicyID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnPolicyID = @__ctrl;
            @__ctrl.ID = "hdnPolicyID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label that shows the selected subscriber's full name. Both the populate script and the
        /// edit handler write s.fullname into it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblSubName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSubName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSubName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the subscriber ID, written from s.subscriberID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblSubID() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSubID = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSubID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the subscriber's email, written from s.email.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblSubEmail() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSubEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSubEmail";
            return @__ctrl;
        }
        
        /// <summary>
        /// Asset drop-down with no server-side items. The script attaches handlers to it and reads
        /// its value by ClientID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlSubscriberAssets() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSubscriberAssets = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSubscriberAssets";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Asset tag search box with a placeholder attribute. The script attaches a handler to it
        /// by ClientID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtAssetNumberSearch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAssetNumberSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtAssetNumberSearch";
            @__ctrl.CssClass = "form-control";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "Asset Tag#");
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for asset classification data, stored in a field for server access.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnAssetClassifications() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnAssetClassifications = @__ctrl;
            @__ctrl.ID = "hdnAssetClassifications";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the chosen asset id. The script reads it in several places, including
        /// ValidatePolicy, so the save button's state depends on it being set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnAssetID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnAssetID = @__ctrl;
            @__ctrl.ID = "hdnAssetID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Policy template drop-down. The script removes all its options, adds a "--" option with
        /// an empty value, and then appends one option per template. On change, a numeric value
        /// loads that template and anything else clears the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlPolicyTemplate() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlPolicyTemplate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPolicyTemplate";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field that stores the chosen template id once loadTemplate succeeds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnPolicyTemplateID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnPolicyTemplateID = @__ctrl;
            @__ctrl.ID = "hdnPolicyTemplateID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Policy title box. ReadOnly means ASP.NET ignores its posted value on postback, so text
        /// placed in it by PopulateTemplate is not loaded back into Text on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPolicyTitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPolicyTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtPolicyTitle";
            @__ctrl.CssClass = "form-control";
            @__ctrl.ValidationGroup = "validateTemplate";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Required-field validator pointing at txtPolicyTitle by ID. Display Dynamic makes the red
        /// "* Required" message take no space until the check fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ControlToValidate = "txtPolicyTitle";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "* Required";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only policy id box, filled from t.policyid. As with the other read-only boxes,
        /// posted changes are not applied to Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPolicyID() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPolicyID = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtPolicyID";
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only multi-line description box, filled from t.description.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPolicyDescription() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPolicyDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtPolicyDescription";
            @__ctrl.CssClass = "form-control";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only start date box. PopulateTemplate writes the template start date into it, and
        /// ClearTemplate writes today's date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEffectiveStartDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEffectiveStartDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtEffectiveStartDate";
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar popup attached to txtEffectiveStartDate through TargetControlID, which names
        /// the box by ID, with dates formatted month/day/four-digit year. Picking 5 January writes
        /// "01/05" followed by the year.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ajaxToolkit.CalendarExtender @__BuildControlcalEffectiveStartDate() {
            ajaxToolkit.CalendarExtender @__ctrl;
            @__ctrl = new ajaxToolkit.CalendarExtender();
            this.calEffectiveStartDate = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.Format = "MM/dd/yyyy";
            ((System.Web.UI.Control)(@__ctrl)).ID = "calEffectiveStartDate";
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtEffectiveStartDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only end date box, filled the same way as the start date box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEffectiveEndDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEffectiveEndDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtEffectiveEndDate";
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar popup for txtEffectiveEndDate, with the same MM/dd/yyyy format as the start
        /// date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ajaxToolkit.CalendarExtender @__BuildControlcalEffectiveEndDate() {
            ajaxToolkit.CalendarExtender @__ctrl;
            @__ctrl = new ajaxToolkit.CalendarExtender();
            this.calEffectiveEndDate = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.Format = "MM/dd/yyyy";
            ((System.Web.UI.Control)(@__ctrl)).ID = "calEffectiveEndDate";
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtEffectiveEndDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only premium box, filled from t.premium.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPolicyPremium() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPolicyPremium = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtPolicyPremium";
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Interval option "Year" with value "12". It is the selected default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control49() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl.Text = "Year";
            @__ctrl.Value = "12";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Interval option "Month" with value "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control50() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl.Text = "Month";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two interval options, Year first, so index 0 holds "12".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control48(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl75 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl75);
            System.Web.UI.WebControls.ListItem @__ctrl76 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl76);
        }
        
        /// <summary>
        /// Premium interval drop-down. The script sets it from t.premiumInterval and empties it on
        /// clear; a value matching no option leaves neither of the two chosen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlPolicyPremiumInterval() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlPolicyPremiumInterval = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "dropdown-toggle btn btn-default";
            @__ctrl.ID = "ddlPolicyPremiumInterval";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ReadOnly", "true");
            this.@__BuildControl__control48(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only maximum payout box, filled from t.maxpayout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtMaxPayout() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMaxPayout = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtMaxPayout";
            @__ctrl.CssClass = "form-control";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Single option "0", selected by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control52() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl.Text = "0";
            @__ctrl.Value = "0";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one max-claims option, so the list starts with only "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control51(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl77 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl77);
        }
        
        /// <summary>
        /// Max-claims drop-down with only "0" as an option. The script sets it from t.maxclaims, so
        /// any other value has no option to match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlMaxClaims() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlMaxClaims = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMaxClaims";
            @__ctrl.CssClass = "form-control";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ReadOnly", "true");
            this.@__BuildControl__control51(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Term option "1 year" with value "365".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control54() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl.Text = "1 year";
            @__ctrl.Value = "365";
            return @__ctrl;
        }
        
        /// <summary>
        /// Term option "2 years" with value "730".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control55() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl.Text = "2 years";
            @__ctrl.Value = "730";
            return @__ctrl;
        }
        
        /// <summary>
        /// Term option "3 years" with value "1095".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control56() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl.Text = "3 years";
            @__ctrl.Value = "1095";
            return @__ctrl;
        }
        
        /// <summary>
        /// Term option "4 years" with value "1460".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control57() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl.Text = "4 years";
            @__ctrl.Value = "1460";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four term options in ascending order. Each value is 365 times the year count,
        /// for example 4 × 365 = 1460. No option is marked selected, so the first one shows by
        /// default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control53(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl78 = this.@__BuildControl__control54();
            @__ctrl.Add(@__ctrl78);
            System.Web.UI.WebControls.ListItem @__ctrl79 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl79);
            System.Web.UI.WebControls.ListItem @__ctrl80 = this.@__BuildControl__control56();
            @__ctrl.Add(@__ctrl80);
            System.Web.UI.WebControls.ListItem @__ctrl81 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl81);
        }
        
        /// <summary>
        /// Policy term drop-down, set by the script from t.term and emptied by ClearTemplate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlPolicyTerm() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlPolicyTerm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPolicyTerm";
            @__ctrl.CssClass = "form-control";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ReadOnly", "true");
            this.@__BuildControl__control53(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Active checkbox, checked by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcbIsActive() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbIsActive = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbIsActive";
            @__ctrl.Checked = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ReadOnly", "true");
            return @__ctrl;
        }
        
        /// <summary>
        /// Invoice number box. Unlike the template fields it is not read-only, so its posted value
        /// reaches the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtInvoiceNumber() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtInvoiceNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtInvoiceNumber";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Policy save button that raises btnSavePolicy_Click. ValidatePolicy enables or disables
        /// it on the client based on the subscriber, asset and template values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSavePolicy() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSavePolicy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSavePolicy";
            @__ctrl.CssClass = "btn btn-primary";
            @__ctrl.Text = "Save";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new System.EventHandler(this.btnSavePolicy_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Subscriber delete button that raises btnDeleteSubscriber_Click, with validation off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnDeleteSubscriber() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnDeleteSubscriber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDeleteSubscriber";
            @__ctrl.CssClass = "btn btn-danger";
            @__ctrl.Text = "Delete";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new System.EventHandler(this.btnDeleteSubscriber_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and adds its 49 direct children in a fixed order: ScriptManager1 is
        /// Controls[0], upSubscribers [1], btnLoadSubs [2] and so on up to btnDeleteSubscriber at
        /// [48]. __Renderform1 renders children by these indexes, so inserting, removing or
        /// reordering an add here shifts every later index there and puts controls in the wrong
        /// markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.ScriptManager @__ctrl83 = this.@__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Added first so the ScriptManager comes ahead of every UpdatePanel and extender in
            // the form.
            @__parser.AddParsedSubObject(@__ctrl83);
            System.Web.UI.UpdatePanel @__ctrl84 = this.@__BuildControlupSubscribers();
            @__parser.AddParsedSubObject(@__ctrl84);
            System.Web.UI.WebControls.Button @__ctrl85 = this.@__BuildControlbtnLoadSubs();
            @__parser.AddParsedSubObject(@__ctrl85);
            System.Web.UI.WebControls.Literal @__ctrl86 = this.@__BuildControllitInvoiceList();
            @__parser.AddParsedSubObject(@__ctrl86);
            System.Web.UI.WebControls.HiddenField @__ctrl87 = this.@__BuildControlhdnSubscriberID();
            @__parser.AddParsedSubObject(@__ctrl87);
            System.Web.UI.WebControls.Panel @__ctrl88 = this.@__BuildControlpanelImport();
            @__parser.AddParsedSubObject(@__ctrl88);
            System.Web.UI.WebControls.Panel @__ctrl89 = this.@__BuildControlpanelMapping();
            @__parser.AddParsedSubObject(@__ctrl89);
            System.Web.UI.WebControls.CheckBox @__ctrl90 = this.@__BuildControlcbSelectAllSubscriberFields();
            @__parser.AddParsedSubObject(@__ctrl90);
            System.Web.UI.WebControls.CheckBoxList @__ctrl91 = this.@__BuildControlcbExportFields();
            @__parser.AddParsedSubObject(@__ctrl91);
            System.Web.UI.WebControls.CheckBox @__ctrl92 = this.@__BuildControlcbSelectAllPolicyDetails();
            @__parser.AddParsedSubObject(@__ctrl92);
            System.Web.UI.WebControls.CheckBoxList @__ctrl93 = this.@__BuildControlcbExportPolicyFields();
            @__parser.AddParsedSubObject(@__ctrl93);
            System.Web.UI.WebControls.CheckBoxList @__ctrl94 = this.@__BuildControlcbExportAssetDetails();
            @__parser.AddParsedSubObject(@__ctrl94);
            System.Web.UI.WebControls.CheckBoxList @__ctrl95 = this.@__BuildControlcbExportClaimFields();
            @__parser.AddParsedSubObject(@__ctrl95);
            System.Web.UI.WebControls.CheckBoxList @__ctrl96 = this.@__BuildControlcbExportInvoiceFields();
            @__parser.AddParsedSubObject(@__ctrl96);
            System.Web.UI.WebControls.CheckBoxList @__ctrl97 = this.@__BuildControlcbExportPaymentFields();
            @__parser.AddParsedSubObject(@__ctrl97);
            System.Web.UI.WebControls.Button @__ctrl98 = this.@__BuildControlbtnExport();
            @__parser.AddParsedSubObject(@__ctrl98);
            System.Web.UI.WebControls.HiddenField @__ctrl99 = this.@__BuildControlhdnDeletePolicySubscriber();
            @__parser.AddParsedSubObject(@__ctrl99);
            System.Web.UI.WebControls.HiddenField @__ctrl100 = this.@__BuildControlhdnDeletePolicyID();
            @__parser.AddParsedSubObject(@__ctrl100);
            System.Web.UI.WebControls.Button @__ctrl101 = this.@__BuildControlbtnDeleteSubscriberPolicy();
            @__parser.AddParsedSubObject(@__ctrl101);
            System.Web.UI.UpdatePanel @__ctrl102 = this.@__BuildControlupAD();
            @__parser.AddParsedSubObject(@__ctrl102);
            System.Web.UI.WebControls.Button @__ctrl103 = this.@__BuildControlbtnSaveSubscriber();
            @__parser.AddParsedSubObject(@__ctrl103);
            System.Web.UI.WebControls.HiddenField @__ctrl104 = this.@__BuildControlhdnTemplateID();
            @__parser.AddParsedSubObject(@__ctrl104);
            System.Web.UI.WebControls.HiddenField @__ctrl105 = this.@__BuildControlhdnPolicyID();
            @__parser.AddParsedSubObject(@__ctrl105);
            System.Web.UI.WebControls.Label @__ctrl106 = this.@__BuildControllblSubName();
            @__parser.AddParsedSubObject(@__ctrl106);
            System.Web.UI.WebControls.Label @__ctrl107 = this.@__BuildControllblSubID();
            @__parser.AddParsedSubObject(@__ctrl107);
            System.Web.UI.WebControls.Label @__ctrl108 = this.@__BuildControllblSubEmail();
            @__parser.AddParsedSubObject(@__ctrl108);
            System.Web.UI.WebControls.DropDownList @__ctrl109 = this.@__BuildControlddlSubscriberAssets();
            @__parser.AddParsedSubObject(@__ctrl109);
            System.Web.UI.WebControls.TextBox @__ctrl110 = this.@__BuildControltxtAssetNumberSearch();
            @__parser.AddParsedSubObject(@__ctrl110);
            System.Web.UI.WebControls.HiddenField @__ctrl111 = this.@__BuildControlhdnAssetClassifications();
            @__parser.AddParsedSubObject(@__ctrl111);
            System.Web.UI.WebControls.HiddenField @__ctrl112 = this.@__BuildControlhdnAssetID();
            @__parser.AddParsedSubObject(@__ctrl112);
            System.Web.UI.WebControls.DropDownList @__ctrl113 = this.@__BuildControlddlPolicyTemplate();
            @__parser.AddParsedSubObject(@__ctrl113);
            System.Web.UI.WebControls.HiddenField @__ctrl114 = this.@__BuildControlhdnPolicyTemplateID();
            @__parser.AddParsedSubObject(@__ctrl114);
            System.Web.UI.WebControls.TextBox @__ctrl115 = this.@__BuildControltxtPolicyTitle();
            @__parser.AddParsedSubObject(@__ctrl115);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl116 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl116);
            System.Web.UI.WebControls.TextBox @__ctrl117 = this.@__BuildControltxtPolicyID();
            @__parser.AddParsedSubObject(@__ctrl117);
            System.Web.UI.WebControls.TextBox @__ctrl118 = this.@__BuildControltxtPolicyDescription();
            @__parser.AddParsedSubObject(@__ctrl118);
            System.Web.UI.WebControls.TextBox @__ctrl119 = this.@__BuildControltxtEffectiveStartDate();
            @__parser.AddParsedSubObject(@__ctrl119);
            ajaxToolkit.CalendarExtender @__ctrl120 = this.@__BuildControlcalEffectiveStartDate();
            @__parser.AddParsedSubObject(@__ctrl120);
            System.Web.UI.WebControls.TextBox @__ctrl121 = this.@__BuildControltxtEffectiveEndDate();
            @__parser.AddParsedSubObject(@__ctrl121);
            ajaxToolkit.CalendarExtender @__ctrl122 = this.@__BuildControlcalEffectiveEndDate();
            @__parser.AddParsedSubObject(@__ctrl122);
            System.Web.UI.WebControls.TextBox @__ctrl123 = this.@__BuildControltxtPolicyPremium();
            @__parser.AddParsedSubObject(@__ctrl123);
            System.Web.UI.WebControls.DropDownList @__ctrl124 = this.@__BuildControlddlPolicyPremiumInterval();
            @__parser.AddParsedSubObject(@__ctrl124);
            System.Web.UI.WebControls.TextBox @__ctrl125 = this.@__BuildControltxtMaxPayout();
            @__parser.AddParsedSubObject(@__ctrl125);
            System.Web.UI.WebControls.DropDownList @__ctrl126 = this.@__BuildControlddlMaxClaims();
            @__parser.AddParsedSubObject(@__ctrl126);
            System.Web.UI.WebControls.DropDownList @__ctrl127 = this.@__BuildControlddlPolicyTerm();
            @__parser.AddParsedSubObject(@__ctrl127);
            System.Web.UI.WebControls.CheckBox @__ctrl128 = this.@__BuildControlcbIsActive();
            @__parser.AddParsedSubObject(@__ctrl128);
            System.Web.UI.WebControls.TextBox @__ctrl129 = this.@__BuildControltxtInvoiceNumber();
            @__parser.AddParsedSubObject(@__ctrl129);
            System.Web.UI.WebControls.Button @__ctrl130 = this.@__BuildControlbtnSavePolicy();
            @__parser.AddParsedSubObject(@__ctrl130);
            System.Web.UI.WebControls.Button @__ctrl131 = this.@__BuildControlbtnDeleteSubscriber();
            @__parser.AddParsedSubObject(@__ctrl131);
            // Replaces the normal child rendering with __Renderform1. Static markup between the
            // controls is therefore written directly by that method instead of being kept as
            // literal child controls, which is why the form's Controls collection holds only the
            // 49 server controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the body of form1. It interleaves fixed strings, slices of the UTF-8 string
        /// resource and RenderControl calls on parameterContainer.Controls[n], then emits client
        /// script that embeds ClientIDs. ClientID is the id attribute a control actually renders
        /// with, which can differ from its ID inside a naming container, so the script uses it.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n     ");
            // Controls[0] is the ScriptManager, rendered ahead of every UpdatePanel.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n        <div id=\"contentloading\" class=\"\"></div>\r\n        <div id=\"" +
                    "PanelSubscribers2\" class=\"col-sm-12\">\r\n            ");
            // Controls[1] is upSubscribers, placed inside the PanelSubscribers2 column after the
            // contentloading div.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n            <div class=\"hide\">\r\n                ");
            // Controls[2] is btnLoadSubs, wrapped in a div with class hide so it renders but stays
            // invisible.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n            </div>\r\n        \r\n            ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n        </div>\r\n        \r\n        ");
            // Controls[4] is hdnSubscriberID. The resource slice after it leads into the import
            // panel at Controls[5].
            parameterContainer.Controls[4].RenderControl(@__w);
            // Each WriteUTF8ResourceString call copies a run of the resource by offset and length.
            // Calls must stay in the same order as the controls they sit between, or markup opened
            // in one slice is closed in the wrong place.
            this.WriteUTF8ResourceString(@__w, 26565, 609, true);
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                ");
            parameterContainer.Controls[6].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 27174, 1319, true);
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                        </div>\r\n                        <div class=\"pan" +
                    "el-body\">\r\n                            ");
            // Controls[8] to [14] are the export checkboxes and lists, each written inside
            // panel-body markup in the order the form added them.
            parameterContainer.Controls[8].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 28493, 289, true);
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n                        </div>\r\n                        <div class=\"pan" +
                    "el-body\">\r\n                            ");
            parameterContainer.Controls[10].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 28782, 337, true);
            parameterContainer.Controls[11].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 29119, 364, true);
            parameterContainer.Controls[12].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 29483, 339, true);
            parameterContainer.Controls[13].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 29822, 339, true);
            parameterContainer.Controls[14].RenderControl(@__w);
            @__w.Write("\r\n                        </div>\r\n                    </div>    \r\n        " +
                    "                  \r\n\r\n                          \r\n\r\n               \r" +
                    "\n                      </div>\r\n                <div class=\"modal-footer" +
                    "\">\r\n                    ");
            // Controls[15] is btnExport, followed by the delete-policy hidden fields at [16] and
            // [17] and the delete button at [18].
            parameterContainer.Controls[15].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 30161, 1405, true);
            parameterContainer.Controls[16].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[17].RenderControl(@__w);
            @__w.Write("\r\n\r\n                    ");
            parameterContainer.Controls[18].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 31566, 421, true);
            // Controls[19] is upAD, the directory search and subscriber fields block.
            parameterContainer.Controls[19].RenderControl(@__w);
            @__w.Write("\r\n\r\n                    </div>\r\n                    <div class=\"modal-foo" +
                    "ter\">\r\n                        ");
            // Controls[20] is btnSaveSubscriber inside a modal footer; [21] to [25] follow with
            // the hidden template and policy ids and the three subscriber labels.
            parameterContainer.Controls[20].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 31987, 792, true);
            parameterContainer.Controls[21].RenderControl(@__w);
            @__w.Write("\r\n                        ");
            parameterContainer.Controls[22].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 32779, 398, true);
            parameterContainer.Controls[23].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 33177, 327, true);
            parameterContainer.Controls[24].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 33504, 318, true);
            parameterContainer.Controls[25].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 33822, 1497, true);
            parameterContainer.Controls[26].RenderControl(@__w);
            @__w.Write("\r\n\r\n                                            <br />\r\n                      " +
                    "                      <br />\r\n\r\n                                        " +
                    "    <div class=\"input-group\">\r\n                                          " +
                    "    ");
            // Controls[27] is txtAssetNumberSearch inside an input-group; [28] to [48] continue
            // with the asset and policy template fields in form order.
            parameterContainer.Controls[27].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 35319, 544, true);
            parameterContainer.Controls[28].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 35863, 1403, true);
            parameterContainer.Controls[29].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 37266, 641, true);
            parameterContainer.Controls[30].RenderControl(@__w);
            @__w.Write("\r\n                                                ");
            parameterContainer.Controls[31].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 37907, 399, true);
            parameterContainer.Controls[32].RenderControl(@__w);
            @__w.Write("\r\n                                                ");
            parameterContainer.Controls[33].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 38306, 387, true);
            parameterContainer.Controls[34].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 38693, 398, true);
            parameterContainer.Controls[35].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 39091, 407, true);
            parameterContainer.Controls[36].RenderControl(@__w);
            @__w.Write("\r\n                                                ");
            parameterContainer.Controls[37].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 39498, 296, true);
            parameterContainer.Controls[38].RenderControl(@__w);
            @__w.Write("\r\n\t\t                                        ");
            parameterContainer.Controls[39].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 39794, 584, true);
            parameterContainer.Controls[40].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 40378, 395, true);
            parameterContainer.Controls[41].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 40773, 553, true);
            parameterContainer.Controls[42].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 41326, 480, true);
            parameterContainer.Controls[43].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 41806, 275, true);
            parameterContainer.Controls[44].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 42081, 386, true);
            parameterContainer.Controls[45].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 42467, 404, true);
            parameterContainer.Controls[46].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 42871, 2301, true);
            parameterContainer.Controls[47].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 45172, 1040, true);
            parameterContainer.Controls[48].RenderControl(@__w);
            // From here the output is client script. Each line writes the start of a jQuery
            // selector, then a control's ClientID, then the rest of the statement. For instance
            // "var sid2 = $('#" plus txtSubscriberID.ClientID plus "').val();" reads that box's
            // current value.
            this.WriteUTF8ResourceString(@__w, 46212, 2749, true);
            // ClientID is read during render, after every template has been instantiated. Controls
            // such as txtSubscriberID, which are created inside upAD's template, must exist by
            // then or the field is null.
            @__w.Write(this.hdnSubscriberID.ClientID);
            @__w.Write("\').val();\r\n                    var sid2 = $(\'#");
            @__w.Write(this.txtSubscriberID.ClientID);
            @__w.Write("\').val();\r\n                    var aid = $(\'#");
            @__w.Write(this.hdnAssetID.ClientID);
            this.WriteUTF8ResourceString(@__w, 48961, 451, true);
            @__w.Write(this.hdnSubscriberID.ClientID);
            @__w.Write("\').val();\r\n                    var sid2 = $(\'#");
            @__w.Write(this.txtSubscriberID.ClientID);
            this.WriteUTF8ResourceString(@__w, 49412, 2446, true);
            @__w.Write(this.ddlSubscriberAssets.ClientID);
            this.WriteUTF8ResourceString(@__w, 51858, 667, true);
            @__w.Write(this.ddlSubscriberAssets.ClientID);
            this.WriteUTF8ResourceString(@__w, 52525, 518, true);
            @__w.Write(this.hdnAssetID.ClientID);
            this.WriteUTF8ResourceString(@__w, 53043, 506, true);
            @__w.Write(this.hdnAssetID.ClientID);
            this.WriteUTF8ResourceString(@__w, 53549, 1586, true);
            // Starts rebuilding ddlPolicyTemplate's options on the client: all existing options
            // are removed, a "--" option with an empty value is added, and each template in the
            // loaded list is then appended.
            @__w.Write(this.ddlPolicyTemplate.ClientID);
            @__w.Write("\')\r\n                    .find(\'option\')\r\n                    .remov" +
                    "e();\r\n\r\n                    $(\'#");
            @__w.Write(this.ddlPolicyTemplate.ClientID);
            @__w.Write("\').append(\r\n                            $(\'<option></option>\').val(\'\').h" +
                    "tml(\'--\')\r\n                    );\r\n\r\n                    $.each(templ" +
                    "ates, function (i, e) {\r\n                        $(\'#");
            @__w.Write(this.ddlPolicyTemplate.ClientID);
            this.WriteUTF8ResourceString(@__w, 55135, 1458, true);
            // Body of PopulateTemplate: copies each property of the loaded template t into its
            // field by ClientID, from title and description through term.
            @__w.Write(this.txtPolicyTitle.ClientID);
            @__w.Write("\').val(t.title);\r\n                $(\'#");
            @__w.Write(this.txtPolicyDescription.ClientID);
            @__w.Write("\').val(t.description);\r\n                $(\'#");
            @__w.Write(this.cbIsActive.ClientID);
            @__w.Write("\').val(t.isActive);\r\n                $(\'#");
            @__w.Write(this.txtPolicyPremium.ClientID);
            @__w.Write("\').val(t.premium);\r\n                $(\'#");
            @__w.Write(this.ddlPolicyPremiumInterval.ClientID);
            @__w.Write("\').val(t.premiumInterval);\r\n                $(\'#");
            @__w.Write(this.txtMaxPayout.ClientID);
            @__w.Write("\').val(t.maxpayout);\r\n                $(\'#");
            @__w.Write(this.ddlMaxClaims.ClientID);
            @__w.Write("\').val(t.maxclaims);\r\n                $(\'#");
            @__w.Write(this.txtPolicyID.ClientID);
            @__w.Write("\').val(t.policyid);\r\n                $(\'#");
            @__w.Write(this.hdnTemplateID.ClientID);
            @__w.Write("\').val(t.id);\r\n                $(\'#");
            @__w.Write(this.ddlPolicyTerm.ClientID);
            // The start date arrives in the "/Date(n)/" form. Replacing "/Date(" leaves "n)/", and
            // parseInt reads digits up to the ")". For "/Date(86400000)/" that yields 86400000
            // milliseconds, which new Date turns into a date for getFormattedDate.
            @__w.Write("\').val(t.term);\r\n                var start = t.effectiveStartDate.replace" +
                    "(\'/Date(\', \'\');\r\n                var startdate = new Date(parseInt(start));\r" +
                    "\n                $(\'#");
            @__w.Write(this.txtEffectiveStartDate.ClientID);
            @__w.Write("\').val(getFormattedDate(startdate));\r\n                var end = t.effectiv" +
                    "eEndDate.replace(\'/Date(\', \'\');\r\n                var enddate = new Date(parseI" +
                    "nt(end));\r\n                $(\'#");
            @__w.Write(this.txtEffectiveEndDate.ClientID);
            // ClearTemplate resets every template field to an empty value, sets the active
            // checkbox value to true, and puts today's date into both date boxes, so start and end
            // begin equal.
            @__w.Write("\').val(getFormattedDate(enddate));\r\n            }\r\n\r\n            functio" +
                    "n ClearTemplate() {\r\n\r\n                $(\'#");
            @__w.Write(this.txtPolicyTitle.ClientID);
            @__w.Write("\').val(\'\');\r\n                $(\'#");
            @__w.Write(this.txtPolicyDescription.ClientID);
            @__w.Write("\').val(\'\');\r\n                $(\'#");
            @__w.Write(this.cbIsActive.ClientID);
            @__w.Write("\').val(true);\r\n                $(\'#");
            @__w.Write(this.txtPolicyPremium.ClientID);
            @__w.Write("\').val(\'\');\r\n                $(\'#");
            @__w.Write(this.ddlPolicyPremiumInterval.ClientID);
            @__w.Write("\').val(\'\');\r\n                $(\'#");
            @__w.Write(this.txtMaxPayout.ClientID);
            @__w.Write("\').val(\'\');\r\n                $(\'#");
            @__w.Write(this.ddlMaxClaims.ClientID);
            @__w.Write("\').val(\'\');\r\n                $(\'#");
            @__w.Write(this.txtPolicyID.ClientID);
            @__w.Write("\').val(\'\');\r\n                $(\'#");
            @__w.Write(this.hdnTemplateID.ClientID);
            @__w.Write("\').val(\'\');\r\n                $(\'#");
            @__w.Write(this.ddlPolicyTerm.ClientID);
            @__w.Write("\').val(\'\');\r\n\r\n                var startdate = new Date();\r\n              " +
                    "  $(\'#");
            @__w.Write(this.txtEffectiveStartDate.ClientID);
            @__w.Write("\').val(getFormattedDate(startdate));\r\n\r\n                var enddate = new" +
                    " Date();\r\n                $(\'#");
            @__w.Write(this.txtEffectiveEndDate.ClientID);
            // The ddlSubscriberAssets handler begins here and continues in the next resource
            // slice.
            @__w.Write("\').val(getFormattedDate(enddate));\r\n            }\r\n\r\n            $(\'#");
            @__w.Write(this.ddlSubscriberAssets.ClientID);
            this.WriteUTF8ResourceString(@__w, 56593, 639, true);
            @__w.Write(this.txtAssetNumberSearch.ClientID);
            this.WriteUTF8ResourceString(@__w, 57232, 490, true);
            // Reads hdnActiveDirectoryEnvironment and unhides the #btnShowAD button only when its
            // value is exactly the string "1"; any other value, including empty, leaves the button
            // hidden.
            @__w.Write(this.hdnActiveDirectoryEnvironment.ClientID);
            @__w.Write("\').val() == \"1\") {\r\n                $(\'#btnShowAD\').removeClass(\'hide\');\r" +
                    "\n            }\r\n\r\n            $(\'#btnNext\').on(\'click\', function (e) {\r\n  " +
                    "              e.preventDefault();\r\n                var aid = $(\'#");
            // The #btnNext click handler prevents the default action and reads the chosen asset id
            // from hdnAssetID; the rest of the handler continues in the resource slice.
            @__w.Write(this.hdnAssetID.ClientID);
            this.WriteUTF8ResourceString(@__w, 57722, 297, true);
            @__w.Write(this.ddlPolicyTemplate.ClientID);
            // On a template change, a numeric value loads that template, stores its id in
            // hdnPolicyTemplateID and fills the form. The "--" option or any other non-numeric
            // value calls ClearTemplate instead.
            @__w.Write("\').on(\'change\', function (e) {\r\n                var templateid = $(this).va" +
                    "l();\r\n                if (isNumber(templateid)) {\r\n                    $.whe" +
                    "n(loadTemplate(templateid).done(function (data) {\r\n                        $" +
                    "(\'#");
            @__w.Write(this.hdnPolicyTemplateID.ClientID);
            @__w.Write("\').val(templateid);\r\n                        PopulateTemplate(data);\r\n    " +
                    "                }));\r\n                }\r\n                else {\r\n          " +
                    "          ClearTemplate();\r\n                }\r\n\r\n            });\r\n\r\n    " +
                    "        $(\'#");
            // .off() removes every handler already bound to txtSubscriberID before a new one is
            // attached, so running this script again does not stack duplicate handlers.
            @__w.Write(this.txtSubscriberID.ClientID);
            @__w.Write("\').off();\r\n            $(\'#");
            @__w.Write(this.txtSubscriberID.ClientID);
            this.WriteUTF8ResourceString(@__w, 58019, 564, true);
            // Branch for an ID that already exists: the save button is disabled and the warning
            // text is shown, so a duplicate subscriber cannot be saved from the client.
            @__w.Write(this.btnSaveSubscriber.ClientID);
            @__w.Write("\').prop(\'disabled\', true);\r\n                            $(\'#");
            @__w.Write(this.lblUserExists.ClientID);
            @__w.Write("\').text(\'Warning! User already exists!\');\r\n                            //conso" +
                    "le.log(true);\r\n                        }\r\n                        else {\r\n " +
                    "                           //console.log(false);\r\n                          " +
                    "  $(\'#");
            // Branch for a new ID: the warning is cleared and the save button is handled by the
            // statement that continues in the resource slice.
            @__w.Write(this.lblUserExists.ClientID);
            @__w.Write("\').text(\'\');\r\n                            $(\'#");
            @__w.Write(this.btnSaveSubscriber.ClientID);
            this.WriteUTF8ResourceString(@__w, 58583, 322, true);
            // Switching back to the import view: panelMapping is hidden, divDisplayAssets is
            // emptied and panelImport is shown, in that order.
            @__w.Write(this.panelMapping.ClientID);
            @__w.Write("\').addClass(\'hide\');\r\n                $(\'#");
            @__w.Write(this.divDisplayAssets.ClientID);
            @__w.Write("\').html(\'\');\r\n                $(\'#");
            @__w.Write(this.panelImport.ClientID);
            @__w.Write("\').removeClass(\'hide\');\r\n            });\r\n\r\n            $(\'#");
            // The file input gets the same .off() and rebind treatment as the subscriber ID box,
            // for the same reason.
            @__w.Write(this.fuUploadSubscribers.ClientID);
            @__w.Write("\').off();\r\n            $(\'#");
            @__w.Write(this.fuUploadSubscribers.ClientID);
            this.WriteUTF8ResourceString(@__w, 58905, 1712, true);
            @__w.Write(this.hdnSubscriberID.ClientID);
            this.WriteUTF8ResourceString(@__w, 60617, 1203, true);
            // Body of the subscriber populate code: it stores s.id in hdnSubscriberID and copies
            // each subscriber field into its box by ClientID.
            @__w.Write(this.hdnSubscriberID.ClientID);
            @__w.Write("\').val(s.id);\r\n                $(\'#");
            @__w.Write(this.txtSubscriberID.ClientID);
            @__w.Write("\').val(s.subscriberID);\r\n                $(\'#");
            @__w.Write(this.txtTitle.ClientID);
            @__w.Write("\').val(s.title);\r\n                $(\'#");
            @__w.Write(this.txtFirstName.ClientID);
            @__w.Write("\').val(s.firstname);\r\n                $(\'#");
            @__w.Write(this.txtMiddleName.ClientID);
            @__w.Write("\').val(s.middlename);\r\n                $(\'#");
            @__w.Write(this.txtLastName.ClientID);
            @__w.Write("\').val(s.lastname);\r\n                $(\'#");
            @__w.Write(this.txtFullName.ClientID);
            @__w.Write("\').val(s.fullname);\r\n                $(\'#");
            @__w.Write(this.txtAddress1.ClientID);
            @__w.Write("\').val(s.address1);\r\n                $(\'#");
            @__w.Write(this.txtAddress2.ClientID);
            @__w.Write("\').val(s.address2);\r\n                $(\'#");
            @__w.Write(this.txtCity.ClientID);
            @__w.Write("\').val(s.city);\r\n                $(\'#");
            @__w.Write(this.txtState.ClientID);
            @__w.Write("\').val(s.state);\r\n                $(\'#");
            @__w.Write(this.txtZipcode.ClientID);
            @__w.Write("\').val(s.zipcode);\r\n                $(\'#");
            @__w.Write(this.txtTelephone.ClientID);
            @__w.Write("\').val(s.telephone);\r\n                $(\'#");
            @__w.Write(this.txtEmail.ClientID);
            @__w.Write("\').val(s.email);\r\n                $(\'#");
            @__w.Write(this.txtParentGuardianEmail.ClientID);
            @__w.Write("\').val(s.parentEmail);\r\n                $(\'#");
            @__w.Write(this.txtParentGuardianName.ClientID);
            // The parent or guardian name statement continues in the resource slice. The three
            // subscriber labels after it get the name, ID and email as text.
            this.WriteUTF8ResourceString(@__w, 61820, 932, true);
            @__w.Write(this.lblSubName.ClientID);
            @__w.Write("\').text(s.fullname);\r\n                $(\'#");
            @__w.Write(this.lblSubID.ClientID);
            @__w.Write("\').text(s.subscriberID);\r\n                $(\'#");
            @__w.Write(this.lblSubEmail.ClientID);
            @__w.Write("\').text(s.email);\r\n            }\r\n\r\n            function ClearSubscriberMo" +
                    "dal() {\r\n                $(\'#");
            @__w.Write(this.btnSaveSubscriber.ClientID);
            @__w.Write("\').prop(\'disabled\', false);\r\n                $(\'#");
            @__w.Write(this.txtSubscriberID.ClientID);
            @__w.Write("\').prop(\'readonly\', false);\r\n                $(\'#panelActiveDirectorySearch\'" +
                    ").removeClass(\'hide\');\r\n                $(\'#");
            @__w.Write(this.lblUserExists.ClientID);
            @__w.Write("\').text(\'\');\r\n\r\n                $(\'#");
            @__w.Write(this.hdnSubscriberID.ClientID);
            @__w.Write("\').val(\'\');\r\n                $(\'#");
            @__w.Write(this.txtSubscriberID.ClientID);
            @__w.Write("\').val(\'\');\r\n                $(\'#");
            @__w.Write(this.txtTitle.ClientID);
            @__w.Write("\').val(\'\');\r\n                $(\'#");
            @__w.Write(this.txtFirstName.ClientID);
            @__w.Write("\').val(\'\');\r\n                $(\'#");
            @__w.Write(this.txtMiddleName.ClientID);
            @__w.Write("\').val(\'\');\r\n                $(\'#");
            @__w.Write(this.txtLastName.ClientID);
            @__w.Write("\').val(\'\');\r\n                $(\'#");
            @__w.Write(this.txtFullName.ClientID);
            @__w.Write("\').val(\'\');\r\n                $(\'#");
            @__w.Write(this.txtAddress1.ClientID);
            @__w.Write("\').val(\'\');\r\n                $(\'#");
            @__w.Write(this.txtAddress2.ClientID);
            @__w.Write("\').val(\'\');\r\n                $(\'#");
            @__w.Write(this.txtCity.ClientID);
            @__w.Write("\').val(\'\');\r\n                $(\'#");
            @__w.Write(this.txtState.ClientID);
            @__w.Write("\').val(\'\');\r\n                $(\'#");
            @__w.Write(this.txtZipcode.ClientID);
            @__w.Write("\').val(\'\');\r\n                $(\'#");
            @__w.Write(this.txtTelephone.ClientID);
            @__w.Write("\').val(\'\');\r\n                $(\'#");
            @__w.Write(this.txtEmail.ClientID);
            @__w.Write("\').val(\'\');\r\n\r\n                $(\'#ulSubscriberPolicies\').html(\'\');\r\n    " +
                    "        }\r\n\r\n            function ValidatePolicy() {\r\n\r\n                var sid =" +
                    " $(\'#");
            @__w.Write(this.hdnSubscriberID.ClientID);
            @__w.Write("\').val();\r\n                var aid = $(\'#");
            @__w.Write(this.hdnAssetID.ClientID);
            @__w.Write("\').val();\r\n                var pid = $(\'#");
            @__w.Write(this.ddlPolicyTemplate.ClientID);
            this.WriteUTF8ResourceString(@__w, 62752, 336, true);
            @__w.Write(this.btnSavePolicy.ClientID);
            @__w.Write("\').prop(\'disabled\', false);\r\n                }\r\n                else {\r\n  " +
                    "                  $(\'#");
            @__w.Write(this.btnSavePolicy.ClientID);
            this.WriteUTF8ResourceString(@__w, 63088, 427, true);
            // Pager script: the chosen page index goes into hdnPageIndex first, so the value posts
            // back before the statement on btnLoadSubs, which continues in the resource slice.
            @__w.Write(this.hdnPageIndex.ClientID);
            @__w.Write("\').val(pageIndex);\r\n\r\n                $(\'#");
            @__w.Write(this.btnLoadSubs.ClientID);
            this.WriteUTF8ResourceString(@__w, 63515, 2147, true);
            // Edit handler: stores the row id in hdnSubscriberID, then loadSubscriber(id) returns
            // JSON wrapped in the d property, which JSON.parse turns into s to fill the three
            // labels.
            @__w.Write(this.hdnSubscriberID.ClientID);
            @__w.Write("\').val(id);\r\n                    $.when(loadSubscriber(id).done(function " +
                    "(data) {\r\n                        var s = JSON.parse(data.d);\r\n               " +
                    "         $(\'#");
            @__w.Write(this.lblSubName.ClientID);
            @__w.Write("\').text(s.fullname);\r\n                        $(\'#");
            @__w.Write(this.lblSubID.ClientID);
            @__w.Write("\').text(s.subscriberID);\r\n                        $(\'#");
            @__w.Write(this.lblSubEmail.ClientID);
            this.WriteUTF8ResourceString(@__w, 65662, 707, true);
            @__w.Write(this.hdnSubscriberID.ClientID);
            this.WriteUTF8ResourceString(@__w, 66369, 1182, true);
            // Delete-policy script: writes the policy id and its subscriber into the two hidden
            // fields that btnDeleteSubscriberPolicy_Click reads.
            @__w.Write(this.hdnDeletePolicyID.ClientID);
            @__w.Write("\').val(policyid);\r\n                    $(\'#");
            @__w.Write(this.hdnDeletePolicySubscriber.ClientID);
            // Final resource slice, which closes the script and the rest of the form markup.
            this.WriteUTF8ResourceString(@__w, 67551, 626, true);
        }
        
        /// <summary>
        /// Builds the page's top-level tree: doctype and html tag, head, body, form, then the
        /// closing tags. The form holds everything built above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.administration__policyholders_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            // Culture is set up before any control is created, so culture-dependent work such as
            // the current-culture Convert.ToString in the row binding handlers uses it.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/199" +
                        "9/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl132 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl132);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl133 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl133);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Order matters here. The base call comes first, the string resource pointer must be set
        /// before __BuildControlTree because the tree takes text slices from it, and the
        /// dependencies are added last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.administration__policyholders_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.administration__policyholders_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed number, so every instance of this page type reports the same type hash
        /// code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 2077823690;
        }
        
        /// <summary>
        /// Hands the request to the base page, which runs the page lifecycle; FrameworkInitialize
        /// and the tree build happen inside that.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
