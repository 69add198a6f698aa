/*
 * Builds the control tree for a site-management admin page on top of the ManageSites base class,
 * and serves it as an HTTP handler. FrameworkInitialize sets the shared string resource and then
 * walks a chain of builder methods. Those methods create the head, the form, a sites grid fed by a
 * stored procedure, two panels that each hold a site drop-down, a save button and a confirmation
 * label, and an always-refreshing error panel. The first constructor call fills static fields that
 * every later instance reuses. The control fields this class assigns and the event handlers it
 * wires are inherited members.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Drawing;
    using System.Globalization;
    using System.Web.Compilation;
    using System.Web.UI.WebControls.Expressions;
    using System.Data.SqlClient;
    
    
    /// <summary>
    /// Inheriting ManageSites supplies the control fields (GridView1, ddlDefaultSite and the rest)
    /// and the handlers wired below. Implementing IHttpHandler lets the runtime send requests for
    /// the page straight to ProcessRequest.
    /// </summary>
    public class administration__managesites_aspx : global::ManageSites, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has loaded the string resource and the dependency
        /// list. Later constructors check it to skip that work.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's text blob from ReadStringResource. FrameworkInitialize hands it to
        /// SetStringResourcePointer so the resource-based literals can read their slices of static
        /// markup.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// The wrapped form of the two file paths. It is kept static so each request registers the
        /// same dependencies without rebuilding them.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public administration__managesites_aspx() {
            string[] dependencies;
            // Set outside the static check, so every instance, not only the first, knows its own
            // virtual path.
            this.AppRelativeVirtualPath = "~/Administration/_manageSites.aspx";
            // Only the first construction reads the resource and builds the dependency list. Later
            // instances rely on the static fields that this block already filled.
            if ((global::ASP.administration__managesites_aspx.__initialized == false)) {
                global::ASP.administration__managesites_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                // Both the markup file and its code-behind file are listed, so a change to either
                // one counts as a change to this page.
                dependencies[0] = "~/Administration/_manageSites.aspx";
                dependencies[1] = "~/Administration/_manageSites.aspx.cs";
                global::ASP.administration__managesites_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Raised only after both static fields above have been assigned, so an instance
                // that sees true finds them filled.
                global::ASP.administration__managesites_aspx.__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // A relative href, which HtmlLink resolves against the page's own folder rather than
            // the site root.
            @__ctrl.Href = "css/bootstrap.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // A server-side head stored in Head1, so code and the theme machinery can reach it
            // during the request.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl2);
            // Appends a block of static head markup, read from the shared string resource by
            // offset and length. This only works after SetStringResourcePointer has run in
            // FrameworkInitialize.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(69430, 550, true));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager __BuildControl__control5() {
            System.Web.UI.ScriptManager @__ctrl;
            // The page's ScriptManager. The UpdatePanels below need one on the page, and the form
            // adds it before any of them because the framework requires it to come first.
            @__ctrl = new System.Web.UI.ScriptManager();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Runs after the grid's skin has been applied, so an empty class here overrides any
            // class the skin gave to ordinary data rows.
            @__ctrl.CssClass = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Same for alternating rows, so both row kinds carry no class of their own and the
            // table's classes style them alike.
            @__ctrl.CssClass = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control9() {
            System.Web.UI.WebControls.BoundField @__ctrl = new System.Web.UI.WebControls.BoundField();
            // First grid column: shows the Name field of each row returned by the stored
            // procedure.
            @__ctrl.DataField = "Name";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            // ControlStyle sizes the controls the field renders, such as an edit-mode text box,
            // not the column in read mode.
            @__ctrl.ControlStyle.Width = new System.Web.UI.WebControls.Unit(114D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SortExpression = "Name";
            // The header text is looked up in the global SMResources file under the current
            // culture. InitializeCulture runs before this builder, so the request's language
            // applies.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SiteNameText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control10() {
            System.Web.UI.WebControls.BoundField @__ctrl = new System.Web.UI.WebControls.BoundField();
            // Second column: shows SiteLocation, styled and localized the same way as the Name
            // column.
            @__ctrl.DataField = "SiteLocation";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ControlStyle.Width = new System.Web.UI.WebControls.Unit(115D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SortExpression = "SiteLocation";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SiteLocationText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control13() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            // The same ID repeats in every row. Each GridViewRow is its own naming container, so
            // IDs stay unique on the page, and code finds a row's copy with that row's
            // FindControl.
            @__ctrl.ID = "guidField";
            // The hidden field gets its value only when its row data-binds, through the handler
            // below.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs as a row binds. Eval reads Site_ID from that row's data item and stores it as text
        /// in the hidden field, so a postback can tell which site the row stood for. A null or
        /// DBNull Site_ID becomes an empty string through Convert.ToString.
        /// </summary>
        public void __DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(this.Eval("Site_ID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control14() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "isManagedLabel";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs as a row binds. The raw isManaged value goes through the inherited
        /// displayIsManaged, and its result, converted to a string, becomes the label text.
        /// </summary>
        public void __DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.displayIsManaged(this.Eval("isManaged")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.HiddenField __ctrl1 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control14();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control11() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // Wraps the builder above so the grid can run it for every row. The null argument
            // means the template supplies no two-way extraction of values.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12), null);
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ButtonField __BuildControl__control15() {
            System.Web.UI.WebControls.ButtonField @__ctrl = new System.Web.UI.WebControls.ButtonField();
            // Renders as a real button, styled with the btn class through ControlStyle.
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Button;
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.ControlStyle.CssClass = "btn";
            // CommandName and Text read the same resource key. The command name that reaches
            // GridView1_RowCommand is therefore the localized label, and it changes with the
            // current culture. A ButtonField also puts the row index into CommandArgument.
            @__ctrl.CommandName = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ManageSitesAddBtnLabel"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ManageSitesAddBtnLabel"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControl__control18() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // Another per-row ID, unique only within its row's naming container.
            @__ctrl.ID = "removeBtn";
            @__ctrl.CssClass = "btn btn-danger";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ManageSitesRemoveBtnLabel"), System.Globalization.CultureInfo.CurrentCulture);
            // Like the add column, the command name is the localized label. This button sets no
            // CommandArgument, so its row is reachable only through the button's naming container,
            // where that row's guidField holds Site_ID.
            @__ctrl.CommandName = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ManageSitesRemoveBtnLabel"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control16() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17), null);
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField __ctrl1 = this.__BuildControl__control9();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2 = this.__BuildControl__control10();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.TemplateField __ctrl3 = this.__BuildControl__control11();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ButtonField __ctrl4 = this.__BuildControl__control15();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TemplateField __ctrl5 = this.__BuildControl__control16();
            @__ctrl.Add(__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            // The skin is applied before the explicit settings below, so those settings win over
            // the skin's values.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "GridView1";
            // Only the five columns defined above are shown; fields the procedure returns beyond
            // them are not displayed.
            @__ctrl.AutoGenerateColumns = false;
            // The grid binds itself through SqlDataSource1. The ID is resolved when the grid
            // binds, not when it is created, so the data source can be added after the grid.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.CssClass = "table table-striped";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control6(@__ctrl.RowStyle);
            this.__BuildControl__control7(@__ctrl.AlternatingRowStyle);
            this.__BuildControl__control8(@__ctrl.Columns);
            // Shown in place of the table when the stored procedure returns no rows.
            @__ctrl.EmptyDataText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingNoData"), System.Globalization.CultureInfo.CurrentCulture);
            // setupTable runs just before the grid renders. setupHeaders runs as each row, header
            // included, is created. GridView1_RowCommand receives both the add and the remove
            // commands.
            @__ctrl.PreRender += new System.EventHandler(this.setupTable);
            @__ctrl.RowCreated += new System.Web.UI.WebControls.GridViewRowEventHandler(this.setupHeaders);
            @__ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.GridView1_RowCommand);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SessionParameter __BuildControl__control20() {
            System.Web.UI.WebControls.SessionParameter @__ctrl = new System.Web.UI.WebControls.SessionParameter();
            // Takes its value from Session["User_Type"] at select time and passes it as the
            // userType parameter, converted to a string.
            @__ctrl.Name = "userType";
            @__ctrl.SessionField = "User_Type";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.SessionParameter __ctrl1 = this.__BuildControl__control20();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // Calls the stored procedure by name. SqlDataSource sends each select parameter with
            // an @ prefix, so the procedure receives @userType.
            @__ctrl.SelectCommand = "sp_GetManageSiteInfo_For_User";
            @__ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            this.__BuildControl__control19(@__ctrl.SelectParameters);
            // The connection string is looked up in configuration by name each time this builder
            // runs, that is, once per request.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control22() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // Caption for the default-site drop-down.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ManageSitesDefaultTicketSite"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlDefaultSite() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlDefaultSite = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlDefaultSite";
            // Any change of selection posts back at once and raises
            // ddlDefaultSite_SelectedIndexChanged.
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "SqlDS_PossibleDefaultSites";
            @__ctrl.DataTextField = "Name";
            // Each item shows a site's Name and carries its Site_ID as the value.
            @__ctrl.DataValueField = "Site_ID";
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlDefaultSite_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SessionParameter __BuildControl__control24() {
            System.Web.UI.WebControls.SessionParameter @__ctrl = new System.Web.UI.WebControls.SessionParameter();
            // A separate parameter object with the same session source, so this data source
            // filters by the same user type as the grid's.
            @__ctrl.Name = "userType";
            @__ctrl.SessionField = "User_Type";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.SessionParameter __ctrl1 = this.__BuildControl__control24();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_PossibleDefaultSites() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDS_PossibleDefaultSites = @__ctrl;
            @__ctrl.ID = "SqlDS_PossibleDefaultSites";
            // A second stored procedure, filtered by the same user type, supplies the sites
            // offered in both default-site drop-downs.
            @__ctrl.SelectCommand = "usp_FetchSiteForUserType";
            @__ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            this.__BuildControl__control23(@__ctrl.SelectParameters);
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSaveDefaultSite() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSaveDefaultSite = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.ID = "btnSaveDefaultSite";
            // Starts disabled each time the tree is built; any change to that happens in handler
            // code.
            @__ctrl.Enabled = false;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ManageSitesSaveChangesBtn"), System.Globalization.CultureInfo.CurrentCulture);
            // btnSaveDefaultSite_Click runs when the button is pressed while enabled.
            @__ctrl.Click += new System.EventHandler(this.btnSaveDefaultSite_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControlbtnSaveDefaultSite();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control28() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            // ControlID is resolved in the UpdatePanel's naming container, here the page. That
            // lets the trigger name the button inside this panel and the drop-down outside it.
            @__ctrl.ControlID = "btnSaveDefaultSite";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control29() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "ddlDefaultSite";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control27(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.AsyncPostBackTrigger __ctrl1 = this.__BuildControl__control28();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.AsyncPostBackTrigger __ctrl2 = this.__BuildControl__control29();
            @__ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControl__control25() {
            System.Web.UI.UpdatePanel @__ctrl = new System.Web.UI.UpdatePanel();
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control26));
            // Conditional mode refreshes this panel only when one of its triggers posts back
            // asynchronously, or when code asks it to update.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.__BuildControl__control27(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblChangedSaved() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblChangedSaved = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblChangedSaved";
            // Hidden at first; it shows only after handler code makes it visible.
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.Font.Bold = true;
            // Text is fixed from resources, so showing the label is all that signals a saved
            // change.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ManageSitesChangesSaved"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control31(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblChangedSaved();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control33() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnSaveDefaultSite";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control34() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "ddlDefaultSite";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control32(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.AsyncPostBackTrigger __ctrl1 = this.__BuildControl__control33();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.AsyncPostBackTrigger __ctrl2 = this.__BuildControl__control34();
            @__ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControl__control30() {
            System.Web.UI.UpdatePanel @__ctrl = new System.Web.UI.UpdatePanel();
            // A second conditional panel with the same two triggers, so the confirmation label
            // refreshes on the same async postbacks as the button.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control31));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.__BuildControl__control32(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControl__control21() {
            System.Web.UI.WebControls.Panel @__ctrl = new System.Web.UI.WebControls.Panel();
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n        "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControlddlDefaultSite();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The data source sits inside this panel. Panels are not naming containers, so the
            // second drop-down, in another panel, can still find it by ID.
            System.Web.UI.WebControls.SqlDataSource __ctrl3 = this.__BuildControlSqlDS_PossibleDefaultSites();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        &nbsp;\r\n        "));
            System.Web.UI.UpdatePanel __ctrl4 = this.__BuildControl__control25();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n        "));
            System.Web.UI.UpdatePanel __ctrl5 = this.__BuildControl__control30();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label1";
            // Caption for the second drop-down, from its own resource key.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DefaultMDMSite"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlDefaultMDMSite() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlDefaultMDMSite = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlDefaultMDMSite";
            @__ctrl.AutoPostBack = true;
            // Reuses SqlDS_PossibleDefaultSites, so both drop-downs offer the same list of sites.
            @__ctrl.DataSourceID = "SqlDS_PossibleDefaultSites";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Site_ID";
            // A separate handler from the first drop-down, so the two selections are saved
            // independently.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlDefaultMDMSite_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSaveDefaultMDMSite() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSaveDefaultMDMSite = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.ID = "btnSaveDefaultMDMSite";
            // Unlike the first save button, this one starts enabled.
            @__ctrl.Enabled = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ManageSitesSaveChangesBtn"), System.Globalization.CultureInfo.CurrentCulture);
            // btnSaveDefaultMDMSite_Click runs when this button is pressed.
            @__ctrl.Click += new System.EventHandler(this.btnSaveDefaultMDMSite_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControlbtnSaveDefaultMDMSite();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control37() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            // Triggers that refresh UpdatePanel1 when its own button or the second drop-down posts
            // back.
            @__ctrl.ControlID = "btnSaveDefaultMDMSite";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control38() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "ddlDefaultMDMSite";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control36(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.AsyncPostBackTrigger __ctrl1 = this.__BuildControl__control37();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.AsyncPostBackTrigger __ctrl2 = this.__BuildControl__control38();
            @__ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            // Stored in UpdatePanel1, so code can call Update on it as well as relying on the
            // triggers.
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control35));
            @__ctrl.ID = "UpdatePanel1";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.__BuildControl__control36(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMDMChangedSaved() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMDMChangedSaved = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblMDMChangedSaved";
            // Hidden until handler code shows it after the second site is saved.
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ManageSitesChangesSaved"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control40(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblMDMChangedSaved();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control42() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnSaveDefaultMDMSite";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control43() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "ddlDefaultMDMSite";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control41(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.AsyncPostBackTrigger __ctrl1 = this.__BuildControl__control42();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.AsyncPostBackTrigger __ctrl2 = this.__BuildControl__control43();
            @__ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControl__control39() {
            System.Web.UI.UpdatePanel @__ctrl = new System.Web.UI.UpdatePanel();
            // Holds the second confirmation label and refreshes on the same triggers as
            // UpdatePanel1.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control40));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.__BuildControl__control41(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // Stored in Panel1, so code can show, hide or restyle this whole group at once.
            this.Panel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Panel1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n        "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControlddlDefaultMDMSite();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        &nbsp;\r\n        "));
            System.Web.UI.UpdatePanel __ctrl3 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n        "));
            System.Web.UI.UpdatePanel __ctrl4 = this.__BuildControl__control39();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlerrMsgDisplay() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.errMsgDisplay = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "errMsgDisplay";
            // Red text with no starting value; it shows whatever message handler code assigns.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control44(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlerrMsgDisplay();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlerrMsgPanel() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.errMsgPanel = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control44));
            @__ctrl.ID = "errMsgPanel";
            // Always mode refreshes this panel on every async postback, whichever control caused
            // it. Error text set during any of them therefore reaches the browser.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            System.Web.UI.ScriptManager __ctrl1 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl1);
            // Static markup read from the string resource by offset and length. It opens the table
            // that the literal after the data source closes.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(69980, 369, true));
            System.Web.UI.WebControls.GridView __ctrl2 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            // Added after the grid; that is allowed because the grid looks up its data source by
            // ID only when it binds.
            System.Web.UI.WebControls.SqlDataSource __ctrl3 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n\r\n    <br />\r\n    \r\n    "));
            System.Web.UI.WebControls.Panel __ctrl4 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    <br />\r\n\r\n    "));
            System.Web.UI.WebControls.Panel __ctrl5 = this.__BuildControlPanel1();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <br />\r\n    \r\n    "));
            System.Web.UI.UpdatePanel __ctrl6 = this.__BuildControlerrMsgPanel();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <!-- check if this is needed -->\r\n    \r\n\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.administration__managesites_aspx @__ctrl) {
            @__ctrl.EnableViewState = true;
            // Sets the request culture before any control is built, so every
            // GetGlobalResourceObject call below reads the right language.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControlHead1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n"));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before building the tree, because the resource-based literals read from
            // this pointer.
            this.SetStringResourcePointer(global::ASP.administration__managesites_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Registers the markup and code-behind files as dependencies of this page's response.
            this.AddWrappedFileDependencies(global::ASP.administration__managesites_aspx.__fileDependencies);
            // Turns on request validation for the form, query string and cookies. The check runs
            // when those collections are first read, not here.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1071628585;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
