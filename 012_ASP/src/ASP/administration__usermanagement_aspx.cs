/*
 * Builds the control tree for the user management page at run time. One part is a groups section:
 * an UpdatePanel whose content is an add button, a groups grid, and save and delete buttons. The
 * other part is the header and item templates for the user grid's columns: selection, read-only
 * name, group, email, home page, ticket notification and session timeout. Each builder creates a
 * control, ties it to the page's template and theme, sets its properties and hooks events to
 * handlers on this page. Row templates read their values with Eval in DataBinding handlers. The
 * order in which children and columns are added is the order in which they render.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class administration__usermanagement_aspx : global::UserManagement, System.Web.IHttpHandler {

        /// <summary>
        /// Fills the groups grid's column collection. Column position equals add order, so each Add
        /// call fixes the cell index that column has in every row. The sixth entry is a BoundField
        /// and the other thirteen are TemplateFields. Moving, adding or removing a call shifts the
        /// index of every later column, including the cell indexes seen in row events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control12();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.TemplateField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control18();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TemplateField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control23();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.TemplateField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control28();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.TemplateField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control36();
            __ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6;
            @__ctrl6 = this.__BuildControl__control41();
            __ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.TemplateField @__ctrl7;
            @__ctrl7 = this.__BuildControl__control42();
            __ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.TemplateField @__ctrl8;
            @__ctrl8 = this.__BuildControl__control47();
            __ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.TemplateField @__ctrl9;
            @__ctrl9 = this.__BuildControl__control62();
            __ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.TemplateField @__ctrl10;
            @__ctrl10 = this.__BuildControl__control67();
            __ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.TemplateField @__ctrl11;
            @__ctrl11 = this.__BuildControl__control72();
            __ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.TemplateField @__ctrl12;
            @__ctrl12 = this.__BuildControl__control77();
            __ctrl.Add(@__ctrl12);
            System.Web.UI.WebControls.TemplateField @__ctrl13;
            @__ctrl13 = this.__BuildControl__control82();
            __ctrl.Add(@__ctrl13);
            System.Web.UI.WebControls.TemplateField @__ctrl14;
            @__ctrl14 = this.__BuildControl__control97();
            __ctrl.Add(@__ctrl14);
        }

        /// <summary>
        /// Creates the groups grid and stores it in the grdGroups field, so handlers can reach it
        /// by name. Because AutoGenerateColumns is false, only the columns added by
        /// __BuildControl__control11 appear and no columns are inferred from the data source.
        /// DataKeyNames set to "id" makes each bound row's id value available through DataKeys by
        /// row index, including on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlgrdGroups() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.grdGroups = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the page's style sheet theme skin before any property is set, so the ID,
            // CssClass and other values assigned after this call override the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "grdGroups";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.DataKeyNames = new string[] {
                    "id"};
            @__ctrl.CssClass = "table";
            this.__BuildControl__control11(@__ctrl.Columns);
            // grdGroups_OnRowDataBound runs once for each row, header and footer included, after
            // that row has been bound, so per-row changes made there see the row's data item.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdGroups_OnRowDataBound);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the save button for groups, stores it in btnSaveGroups and wires its Click to
        /// btnSaveGroups_OnClick. The button lives inside the groups UpdatePanel template, so a
        /// click there raises an asynchronous postback that can refresh the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSaveGroups() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSaveGroups = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSaveGroups";
            @__ctrl.CssClass = "btn btn-default";
            // The caption is looked up per request from the SMResources global resource under the
            // current UI culture, so the text follows the user's language without any change here.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SaveText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnSaveGroups_OnClick);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the delete button for groups, stores it in btnRemoveGroups and wires its Click
        /// to btnRemoveGroups_OnClick. It is styled as a danger button and labelled from the
        /// DeleteText resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveGroups() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveGroups = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRemoveGroups";
            @__ctrl.CssClass = "btn btn-danger";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DeleteText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnRemoveGroups_OnClick);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the groups UpdatePanel's content template. LiteralControls carry the whitespace
        /// and line-break markup between the server controls. The add button, the grid, the save
        /// button and the delete button are added in that order, which is also their render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <br />\r\n\r\n                    "));
            
            System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.__BuildControlbtnAddGroup();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                    <br />\r\n\r\n                    <br />\r\n\r\n                    "));
            
            System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.__BuildControlgrdGroups();
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
            
            System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.__BuildControlbtnSaveGroups();
            __parser.AddParsedSubObject(@__ctrl3);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.__BuildControlbtnRemoveGroups();
            __parser.AddParsedSubObject(@__ctrl4);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                "));
        }

        /// <summary>
        /// Creates the groups UpdatePanel and stores it in upGroups. Its content is not built here:
        /// the CompiledTemplateBuilder wraps __BuildControl__control10 as a delegate that the panel
        /// calls when it instantiates its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupGroups() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upGroups = @__ctrl;
            System.Web.UI.CompiledTemplateBuilder @__tmp1;
            @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10));
            @__ctrl.ContentTemplate = @__tmp1;
            @__ctrl.ID = "upGroups";
            // With Conditional mode, a partial postback re-renders this panel only when a control
            // inside it or one of its triggers causes the postback, or when Update is called on
            // it. Other asynchronous postbacks leave it as it was.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the add-user button, stores it in btnAddUser and labels it from the AddUserText
        /// resource. No event is wired to it in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddUser() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddUser = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddUser";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AddUserText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the select-all checkbox for the user grid header. It is not stored in a page
        /// field because it exists once per template instance, so it must be found through its
        /// container. Its CSS class repeats its ID: the rendered id gets the grid's
        /// naming-container prefix, but the class stays the same.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control106() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbSelectAllUsers";
            @__ctrl.CssClass = "cbSelectAllUsers";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template of the selection column. It holds only the select-all checkbox between
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control105(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control106();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Creates the per-row selection checkbox. Every row gets its own instance with the same
        /// ID, which is unique within that row's naming container. The shared class cbSelectUser
        /// therefore matches all row boxes at once on the client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control108() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbSelectUser";
            @__ctrl.CssClass = "cbSelectUser";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a label with the CSS class "hide" that carries the row's id. Its text is filled
        /// only when the row is data-bound, through __DataBinding__control109.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control109() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "hide";
            @__ctrl.ID = "userID";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control109);
            return @__ctrl;
        }

        /// <summary>
        /// Runs while the row is being data-bound. Eval reads the "id" field of the data item
        /// currently on the page's binding stack, so calling it outside a DataBind throws. The
        /// BindingContainer cast throws if the container does not implement IDataItemContainer. The
        /// value is turned into text with the current culture; for example, an integer 42 becomes
        /// "42".
        /// </summary>
        public void __DataBinding__control109(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer __container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control107(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control108();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control109();
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Builds the selection column. The header uses a plain template. The item template uses a
        /// bindable template builder with a null extract method, so this column gives no values
        /// back through two-way Bind and only its one-way Eval handlers fill it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control104() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledTemplateBuilder @__tmp1;
            @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control105));
            @__ctrl.HeaderTemplate = @__tmp1;
            System.Web.UI.CompiledBindableTemplateBuilder @__tmp2;
            @__tmp2 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control107), null);
            @__ctrl.ItemTemplate = @__tmp2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label for the user name column. It has no ID, so it can only be reached by
        /// position within its header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control112() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "UserNameText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template of the user name column, holding the resource-labelled label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control111(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control112();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Creates the user name text box, limited to 50 characters in the rendered maxlength
        /// attribute. Because ReadOnly is true, the server ignores any posted change to its text,
        /// so it keeps the bound name across postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control114() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "userName";
            @__ctrl.MaxLength = 50;
            @__ctrl.ReadOnly = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control114);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the name box from the row's "userName" field while the row is bound. Until then
        /// the box has no text.
        /// </summary>
        public void __DataBinding__control114(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer __container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("userName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates a server-side div with ID and class "circle" in each name cell. SetAttribute
        /// through IAttributeAccessor writes the class as a raw HTML attribute instead of a style
        /// property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control115() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "circle";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "circle");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control115);
            return @__ctrl;
        }

        /// <summary>
        /// Writes the row's "userName" value into a data-user attribute of the div during binding.
        /// Client-side code can then read the name from the element without parsing the text box.
        /// </summary>
        public void __DataBinding__control115(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = ((System.Web.UI.HtmlControls.HtmlGenericControl)(sender));
            System.Web.UI.IDataItemContainer __container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-user", System.Convert.ToString(this.Eval("userName"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template of the user name column: the read-only text box followed by the circle
        /// div. The trailing literal keeps the markup's whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control113(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control114();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control115();
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                                \r\n                            "));
        }
        
        /// <summary>
        /// Builds the user name column from the header template __BuildControl__control111 and the
        /// item template __BuildControl__control113.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control110() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledTemplateBuilder @__tmp1;
            @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control111));
            @__ctrl.HeaderTemplate = @__tmp1;
            System.Web.UI.CompiledBindableTemplateBuilder @__tmp2;
            @__tmp2 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control113), null);
            @__ctrl.ItemTemplate = @__tmp2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label for the group column, labelled from the GroupText resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control118() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "GroupText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control117(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control118();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Creates the per-row group list. AppendDataBoundItems makes bound items come after any
        /// items already in the list instead of replacing them, so binding the same list twice
        /// doubles its entries. AutoPostBack posts the form as soon as the selection changes, and
        /// ddlUserGroup_OnSelectedIndexChanged then runs on the server for the row whose list
        /// changed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control120() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlUserGroup";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlUserGroup_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a label with the CSS class "hide" that keeps the row's stored group beside the
        /// list. A handler can then compare that group with the list's current selection or use it
        /// to preselect an item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control121() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hdnUserGroup";
            @__ctrl.CssClass = "hide";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control121);
            return @__ctrl;
        }

        /// <summary>
        /// Copies the row's "userGroup" field into the label's text during binding. A value of any
        /// type is turned into text with the current culture.
        /// </summary>
        public void __DataBinding__control121(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer __container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("userGroup"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template of the group column: the group list followed by the label with the stored
        /// group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control119(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControl__control120();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control121();
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Builds the group column from the header template __BuildControl__control117 and the item
        /// template __BuildControl__control119.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control116() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledTemplateBuilder @__tmp1;
            @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control117));
            @__ctrl.HeaderTemplate = @__tmp1;
            System.Web.UI.CompiledBindableTemplateBuilder @__tmp2;
            @__tmp2 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control119), null);
            @__ctrl.ItemTemplate = @__tmp2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label for the email column, labelled from the EmailText resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control124() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EmailText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control123(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control124();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Creates the editable email box with a rendered maxlength of 200. Unlike the name box it
        /// is not read-only, so posted edits are loaded into its text on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control126() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "userEmail";
            @__ctrl.MaxLength = 200;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control126);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the email box from the row's "email" field during binding.
        /// </summary>
        public void __DataBinding__control126(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer __container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("email"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control125(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control126();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Builds the email column from the header template __BuildControl__control123 and the item
        /// template __BuildControl__control125.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control122() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledTemplateBuilder @__tmp1;
            @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control123));
            @__ctrl.HeaderTemplate = @__tmp1;
            System.Web.UI.CompiledBindableTemplateBuilder @__tmp2;
            @__tmp2 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control125), null);
            @__ctrl.ItemTemplate = @__tmp2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label for the home page column, labelled from the HomePageText resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control129() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HomePageText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control128(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control129();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Creates the per-row home page list. As with the group list, bound items are appended
        /// after any existing ones. There is no AutoPostBack, so a change is only seen when some
        /// other control posts the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control131() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlUserHomePage";
            @__ctrl.AppendDataBoundItems = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a label with the CSS class "hide" that holds the row's stored home page value
        /// for comparison with the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control132() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUserHomePage";
            @__ctrl.CssClass = "hide";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control132);
            return @__ctrl;
        }

        /// <summary>
        /// Copies the row's "startupfeature" field into the label's text during binding.
        /// </summary>
        public void __DataBinding__control132(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer __container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("startupfeature"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control130(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControl__control131();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control132();
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Builds the home page column from the header template __BuildControl__control128 and the
        /// item template __BuildControl__control130.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control127() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledTemplateBuilder @__tmp1;
            @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control128));
            @__ctrl.HeaderTemplate = @__tmp1;
            System.Web.UI.CompiledBindableTemplateBuilder @__tmp2;
            @__tmp2 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control130), null);
            @__ctrl.ItemTemplate = @__tmp2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label for the ticket notification column, labelled from the
        /// TicketNotificationText resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control135() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketNotificationText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control134(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control135();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Creates the per-row ticket notification checkbox. Its checked state comes only from
        /// binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control137() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbTicketNotification";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control137);
            return @__ctrl;
        }

        /// <summary>
        /// Unboxes Eval("ticketNotification") straight to bool. The field must hold a real bool: a
        /// null value makes the cast throw NullReferenceException, and DBNull or any other type
        /// makes it throw InvalidCastException.
        /// </summary>
        public void __DataBinding__control137(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer __container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Checked = ((bool)(this.Eval("ticketNotification")));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control136(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control137();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Builds the ticket notification column from the header template
        /// __BuildControl__control134 and the item template __BuildControl__control136.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control133() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.CompiledTemplateBuilder @__tmp1;
            @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control134));
            @__ctrl.HeaderTemplate = @__tmp1;
            System.Web.UI.CompiledBindableTemplateBuilder @__tmp2;
            @__tmp2 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control136), null);
            @__ctrl.ItemTemplate = @__tmp2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label for the session timeout column, labelled from the SessionTimeoutText
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control140() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SessionTimeoutText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control139(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control140();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// List item whose value is "-1" and whose text comes from the NoneText resource. Code
        /// reading the selection gets the string "-1", not the displayed text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control144() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "-1";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "NoneText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// List item whose text and value are both "1"; its SelectedValue reads back as the string
        /// "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control145() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "1";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// List item whose text and value are both "2".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control146() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "2";
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        /// <summary>
        /// List item whose text and value are both "3".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control147() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "3";
            @__ctrl.Value = "3";
            return @__ctrl;
        }
    }
}
