/*
 * Builds the dashboard part of the page's control tree: a scrolling panel holds two update panels,
 * and the second of them wraps a sortable GridView and a one-cell footer table. The grid binds, by
 * ID only, to a SqlDataSource that runs the stored procedure sp_getDashboardCounts with two named
 * parameters. Each builder method creates one object, fills a collection, or styles an object
 * passed in. Builders that create a named control store it in a page field. The tree's shape is
 * the nesting of the calls: panel → update panel → content template → grid → columns → styles. The
 * same methods also build the event-log button region, the summary header and close button, and
 * the group-by, group-filter, page-size, sort and health drop-downs, whose AutoPostBack changes go
 * to page event handlers. All visible captions come from the SMResources global resources.
 */
namespace ASP {
    
    
    /// <summary>
    ///_default 的类
    ///</summary>
    /// <remarks>
    /// 标记为 partial，因此可以在单独的文件中对此类进行扩展。
    /// </remarks>
    public partial class default_aspx : global::_Default, System.Web.IHttpHandler {
        
        /// <summary>
        ///__BuildControl__control67 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control67() {
            // Shows the "storage" value of each data row. HeaderImageUrl is set and HeaderText is
            // not, so the header renders as an image. Because the grid allows sorting, that image
            // becomes a link that sorts by SortExpression "storage". The same
            // DataField/SortExpression pairing repeats for asset, absent, traps and operator, so
            // renaming a result column means changing both strings.
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "storage";
            @__ctrl.HeaderImageUrl = "images/storage-blue.gif";
            @__ctrl.SortExpression = "storage";
            // The style builder receives this field's own ItemStyle object and mutates it in
            // place, so nothing has to be assigned back.
            this.__BuildControl__control68(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control70 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control70(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Only body cells of the asset column are styled; header and footer cells are
            // untouched. Asset, absent, traps and operator each get 3 percent and total-events
            // gets 5 percent, 4×3+5 = 17 percent of the table width together, which leaves the
            // rest to the other columns.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(3D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        ///__BuildControl__control69 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control69() {
            // Same pattern as the storage column, for the "asset" result column. The header image
            // path is relative, so it resolves against this page's folder rather than the
            // application root.
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "asset";
            @__ctrl.HeaderImageUrl = "images/asset-blue.gif";
            @__ctrl.SortExpression = "asset";
            this.__BuildControl__control70(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control72 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control72(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Identical settings to the asset style. Each column has its own style builder, so
            // changing the width here affects only the absent column.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(3D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        ///__BuildControl__control71 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control71() {
            // Binds "absent". Clicking its header sends "absent" as the sort expression to the
            // data source view. With the SqlDataSource's default DataSet mode, the rows already
            // fetched are sorted in memory, so the stored procedure receives no sort argument.
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "absent";
            @__ctrl.HeaderImageUrl = "images/absent-blue.gif";
            @__ctrl.SortExpression = "absent";
            this.__BuildControl__control72(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control74 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control74(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Traps column cells: 3 percent wide, centered.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(3D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        ///__BuildControl__control73 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control73() {
            // Binds the "traps" result column, with an icon header and sorting by the same name.
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "traps";
            @__ctrl.HeaderImageUrl = "images/traps-blue.gif";
            @__ctrl.SortExpression = "traps";
            this.__BuildControl__control74(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control76 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control76(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Operator column cells: 3 percent wide, centered, the same as the three columns
            // before it.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(3D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        ///__BuildControl__control75 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control75() {
            // DataField "operator" is looked up by name in each bound row. If the stored procedure
            // stops returning that column, BoundField throws during binding rather than showing
            // blank cells.
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "operator";
            @__ctrl.HeaderImageUrl = "images/operator-blue.gif";
            @__ctrl.SortExpression = "operator";
            this.__BuildControl__control76(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control78 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control78(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // The total column is the widest of the styled columns: 5 percent instead of 3.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        ///__BuildControl__control77 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control77() {
            // Unlike the icon-headed columns, this one gets a text header. HeaderText is set after
            // the style call, and the order doesn't matter because neither step reads the other.
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "total-events";
            @__ctrl.SortExpression = "total-events";
            this.__BuildControl__control78(@__ctrl.ItemStyle);
            // Reads the key DashboardSiteEventTotal from the SMResources global resources for the
            // current UI culture. If the lookup yields null, Convert.ToString returns an empty
            // string, so the header is blank instead of throwing.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardSiteEventTotal"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control32 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            // Column order in the grid is the order of these Add calls. There are 22 columns:
            // TemplateFields at positions 0 and 2 and BoundFields everywhere else. That puts
            // storage at cell index 16, asset at 17, absent at 18, traps at 19, operator at 20 and
            // total-events at 21. Inserting or removing an Add call shifts every later cell index
            // in each GridViewRow.
            System.Web.UI.WebControls.TemplateField @__ctrl1 = this.__BuildControl__control33();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2 = this.__BuildControl__control35();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TemplateField @__ctrl3 = this.__BuildControl__control37();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4 = this.__BuildControl__control41();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5 = this.__BuildControl__control43();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6 = this.__BuildControl__control45();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7 = this.__BuildControl__control47();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8 = this.__BuildControl__control49();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.BoundField @__ctrl9 = this.__BuildControl__control51();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.BoundField @__ctrl10 = this.__BuildControl__control53();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.BoundField @__ctrl11 = this.__BuildControl__control55();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.BoundField @__ctrl12 = this.__BuildControl__control57();
            @__ctrl.Add(@__ctrl12);
            System.Web.UI.WebControls.BoundField @__ctrl13 = this.__BuildControl__control59();
            @__ctrl.Add(@__ctrl13);
            System.Web.UI.WebControls.BoundField @__ctrl14 = this.__BuildControl__control61();
            @__ctrl.Add(@__ctrl14);
            System.Web.UI.WebControls.BoundField @__ctrl15 = this.__BuildControl__control63();
            @__ctrl.Add(@__ctrl15);
            System.Web.UI.WebControls.BoundField @__ctrl16 = this.__BuildControl__control65();
            @__ctrl.Add(@__ctrl16);
            // The last six Adds attach the icon-headed columns and the total column built above,
            // in the same order as their builders' data fields.
            System.Web.UI.WebControls.BoundField @__ctrl17 = this.__BuildControl__control67();
            @__ctrl.Add(@__ctrl17);
            System.Web.UI.WebControls.BoundField @__ctrl18 = this.__BuildControl__control69();
            @__ctrl.Add(@__ctrl18);
            System.Web.UI.WebControls.BoundField @__ctrl19 = this.__BuildControl__control71();
            @__ctrl.Add(@__ctrl19);
            System.Web.UI.WebControls.BoundField @__ctrl20 = this.__BuildControl__control73();
            @__ctrl.Add(@__ctrl20);
            System.Web.UI.WebControls.BoundField @__ctrl21 = this.__BuildControl__control75();
            @__ctrl.Add(@__ctrl21);
            System.Web.UI.WebControls.BoundField @__ctrl22 = this.__BuildControl__control77();
            @__ctrl.Add(@__ctrl22);
        }
        
        /// <summary>
        ///__BuildControl__control79 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control79(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Applies to data rows at zero-based index 0, 2, 4 and so on. The grid uses
            // AlternatingRowStyle for indexes 1, 3, 5, so the first data row gets
            // evenDashboardTable and the second gets oddDashboardTable.
            @__ctrl.CssClass = "evenDashboardTable";
        }
        
        /// <summary>
        ///__BuildControl__control80 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control80(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Used for rows at odd zero-based index. In the third and fourth rows (indexes 2 and
            // 3), only the fourth is styled by this method.
            @__ctrl.CssClass = "oddDashboardTable";
        }
        
        /// <summary>
        ///BuildControldashboardGrid 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControldashboardGrid() {
            // The page field is set before any property, so it already refers to this grid while
            // the rest of the builder runs.
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.dashboardGrid = @__ctrl;
            // Makes this page the grid's template owner, which the grid uses when resolving
            // relative URLs such as the header images.
            @__ctrl.TemplateControl = this;
            // The stylesheet theme skin is applied before the explicit settings below, so any
            // property set in this method wins over the same property in the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dashboardGrid";
            // With auto-generation off, only the 22 columns added below appear; extra columns in
            // the result set are not displayed.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.AllowSorting = true;
            @__ctrl.CssClass = "table ";
            // The data source is found by this ID string when the grid binds, with the lookup
            // going through naming containers. Renaming dashboardDataSource without changing this
            // string makes binding throw.
            @__ctrl.DataSourceID = "dashboardDataSource";
            // For each bound row the grid keeps these four values in DataKeys, read as
            // DataKeys[rowIndex]["Site_ID"] and so on. It saves them in control state, so they
            // survive postbacks without a rebind. Every name must exist in the result set, or
            // binding fails.
            @__ctrl.DataKeyNames = new string[] {
                    "Site_ID",
                    "order",
                    "webLinkUrl",
                    "lastHeartbeat"};
            // Columns are filled before the row styles and the event hookup. None of these steps
            // reads another, but all of them must happen before the grid binds.
            this.__BuildControl__control32(@__ctrl.Columns);
            this.__BuildControl__control79(@__ctrl.RowStyle);
            this.__BuildControl__control80(@__ctrl.AlternatingRowStyle);
            // dashboardGrid_RowDataBound runs once for each row after the row's cells are bound,
            // including the header and footer rows. Any per-row work there depends on the column
            // positions set above.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.dashboardGrid_RowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlfooterSummaryLbl 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlfooterSummaryLbl() {
            // Starts with empty text, so any summary shown must be written to footerSummaryLbl
            // later. The field is assigned only when this builder runs inside the update panel's
            // content template.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.footerSummaryLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "footerSummaryLbl";
            @__ctrl.Text = "";
            @__ctrl.CssClass = "dashboardFont";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control84 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control84() {
            // Wraps the footer label in a table cell. AddParsedSubObject appends the label to the
            // cell's Controls, the same way markup nested inside an asp:TableCell would be added.
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            @__ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControlfooterSummaryLbl();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control83 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control83(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            // The footer row gets exactly one cell, so the label occupies the whole footer width.
            System.Web.UI.WebControls.TableCell @__ctrl1 = this.__BuildControl__control84();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        ///__BuildControl__control82 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control82() {
            // The chain is table → rows → row → cells → cell → label, with each step delegated to
            // its own builder.
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            @__ctrl.ApplyStyleSheetSkin(this);
            this.__BuildControl__control83(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control81 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control81(System.Web.UI.WebControls.TableRowCollection @__ctrl) {
            // Adds the single row; the footer table ends up with one row and one cell.
            System.Web.UI.WebControls.TableRow @__ctrl1 = this.__BuildControl__control82();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        ///BuildControldashboardFooterTbl 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Table __BuildControldashboardFooterTbl() {
            // Sits right after the grid in the same update panel, so a refresh of that panel
            // redraws the grid and its footer summary together.
            System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Table();
            this.dashboardFooterTbl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dashboardFooterTbl";
            // A 100 percent width makes the footer span its container, matching the grid above it.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "dashboardFooter";
            this.__BuildControl__control81(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control31 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(System.Web.UI.Control @__ctrl) {
            // This method is the content template of dashboardUpdatePanel. The panel calls it with
            // its template container when it instantiates the template, so the grid, the footer
            // table and their page fields come into being only at that point. The literal
            // whitespace reproduces the markup's line breaks and indentation in the rendered HTML.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            // Grid first, then footer table: rendered order follows the order of the
            // AddParsedSubObject calls.
            System.Web.UI.WebControls.GridView @__ctrl1 = this.__BuildControldashboardGrid();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Table @__ctrl2 = this.__BuildControldashboardFooterTbl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        ///BuildControldashboardUpdatePanel 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControldashboardUpdatePanel() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.dashboardUpdatePanel = @__ctrl;
            // CompiledTemplateBuilder adapts the control31 builder to ITemplate. That method runs
            // when the panel instantiates its template, not at this line.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control31));
            // Conditional mode means that on an asynchronous postback this panel refreshes only
            // when the postback comes from a control inside it or from one of its triggers, or
            // when Update() is called on it. In Always mode it would redraw on every asynchronous
            // postback.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "dashboardUpdatePanel";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControldashboardPanel 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControldashboardPanel() {
            // Outer container for the dashboard. Its children are the two update panels, added in
            // render order.
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.dashboardPanel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "dashboardPanel";
            @__ctrl.ID = "dashboardPanel";
            // ScrollBars.Auto renders overflow:auto, so a grid wider or taller than the panel
            // scrolls inside it instead of stretching the page.
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:block;padding:0px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            // The totals update panel is rendered above the dashboard update panel. The two are
            // siblings, not nested, so one is not inside the other's refresh region.
            System.Web.UI.UpdatePanel @__ctrl1 = this.__BuildControltotalsUpdatePanel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            // The grid's update panel comes second, below the totals.
            System.Web.UI.UpdatePanel @__ctrl2 = this.__BuildControldashboardUpdatePanel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control86 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control86() {
            // A plain Parameter that has only a name. It is bound to nothing and has no
            // DefaultValue, so its value is null unless code assigns one before the select runs.
            // With SqlDataSource's default CancelSelectOnNullParameter of true, a null select
            // parameter cancels the select, and the grid gets no rows.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "timespan";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control87 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control87() {
            // Configured like timespan. When the SqlClient provider is used, SqlDataSource
            // prefixes the name with @, so the procedure receives @userType.
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "userType";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control85 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control85(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            // For a stored-procedure command, parameters are matched by name, so the order of
            // these two Add calls does not fix their positions.
            System.Web.UI.WebControls.Parameter @__ctrl1 = this.__BuildControl__control86();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2 = this.__BuildControl__control87();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        ///BuildControldashboardDataSource 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControldashboardDataSource() {
            // The page field is set first. The grid finds this control only through the ID set
            // below, never through the field.
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.dashboardDataSource = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "dashboardDataSource";
            // SelectCommand holds only the procedure name because SelectCommandType is
            // StoredProcedure. Each select runs sp_getDashboardCounts with the two parameters
            // added next.
            @__ctrl.SelectCommand = "sp_getDashboardCounts";
            @__ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            this.__BuildControl__control85(@__ctrl.SelectParameters);
            // Reads the connection string named syamdbConnectionString from the application's
            // configuration, as a ConnectionStrings expression in markup does. If the entry is
            // missing, an exception is raised while the page is being built.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlbtnEventLog 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnEventLog() {
            // A server-side postback button: clicking it runs btnEventLog_OnClick. It sits inside
            // UpdatePanel2's template, so when partial rendering is enabled the click is an
            // asynchronous postback that refreshes UpdatePanel2.
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnEventLog = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnEventLog";
            @__ctrl.CssClass = "btn";
            // The caption is looked up in SMResources for the current culture; a null lookup
            // becomes an empty string.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventLogText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnEventLog_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control88 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control88(System.Web.UI.Control @__ctrl) {
            // Content template of UpdatePanel2. Line breaks before and after the button are
            // emitted as literal HTML, in the order added.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n                <br />\r\n\r\n                "));
            System.Web.UI.WebControls.Button @__ctrl1 = this.__BuildControlbtnEventLog();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                <br />\r\n\r\n                <br />\r\n\r\n            "));
        }
        
        /// <summary>
        ///BuildControlUpdatePanel2 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The button and its spacing are created only when UpdatePanel2 instantiates this
            // template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control88));
            @__ctrl.ID = "UpdatePanel2";
            // Conditional, like the dashboard panel: it redraws only when triggered by its own
            // content or by an explicit Update().
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlsummaryPanelHeaderLiteral 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlsummaryPanelHeaderLiteral() {
            // Literal emits its text with no wrapping element. In its default mode any markup in
            // the resource string is passed through to the browser.
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.summaryPanelHeaderLiteral = @__ctrl;
            @__ctrl.ID = "summaryPanelHeaderLiteral";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardManagedSystemsHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlsummaryPanelCloseBtn 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlsummaryPanelCloseBtn() {
            // A 16×16 pixel image button, floated right by ImageAlign.
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.summaryPanelCloseBtn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "summaryPanelCloseBtn";
            @__ctrl.ImageUrl = "images/x.PNG";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Right;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "position: relative; top:-22px;right:8px;");
            // The inline style set just before moves the image 22 px up and 8 px left of its
            // normal spot, without changing the layout around it. The click handler receives the
            // clicked pixel coordinates in ImageClickEventArgs.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.summaryPanelCloseBtn_Click);
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlLabel1 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            // Caption for the group-by list, taken from SMResources.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardSummaryGroupByFilterHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control92 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control92() {
            // SysFunction is preselected, so it is the group-by value on first load. Code that
            // reads the selection sees these Value strings, which stay fixed in every culture,
            // while Text changes with the culture.
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "SysFunction";
            @__ctrl.Selected = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardSummaryFunctionHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control93 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control93() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "Location";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardSummaryLocationHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control94 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control94() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "OperatingSystem";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardSummaryOSHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control91 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control91(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            // Item order is display order. A DropDownList allows only one item marked Selected, or
            // rendering throws.
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control92();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control93();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.__BuildControl__control94();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        ///BuildControlsummaryGroupByDDL 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlsummaryGroupByDDL() {
            // AutoPostBack submits the form as soon as the choice changes. On that postback,
            // summaryGroupByDDL_SelectedIndexChanged runs after the page's Load, because change
            // events are raised after Load.
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.summaryGroupByDDL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "summaryGroupByDDL";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control91(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.summaryGroupByDDL_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlLblGroupFilter 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLblGroupFilter() {
            // Caption for the group filter list, taken from SMResources.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LblGroupFilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LblGroupFilter";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardGroupFilter"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlsummaryFilterGroupDDL 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlsummaryFilterGroupDDL() {
            // Unlike the other lists, this builder adds no items, so the list starts empty and
            // only has choices if code adds them at run time. Its SelectedIndexChanged cannot fire
            // while it is empty.
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.summaryFilterGroupDDL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "summaryFilterGroupDDL";
            @__ctrl.AutoPostBack = true;
            // At 200 px it is wider than the group-by and sort lists, which are 150 px.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.summaryFilterGroupDDL_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control95 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control95() {
            // A caption label with no ID and no page field, so code cannot reach it by name. It
            // only renders the DashboardSystemsPerPage text.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardSystemsPerPage"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control97 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control97() {
            // Text and Value are the same digit strings, and 10 is preselected. A handler reading
            // SelectedValue gets "10" and has to parse it to use it as a number.
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "10";
            @__ctrl.Value = "10";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control98 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control98() {
            // Second page-size choice: 25.
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "25";
            @__ctrl.Value = "25";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control99 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control99() {
            // Third and largest page-size choice: 50.
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "50";
            @__ctrl.Value = "50";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control96 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control96(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            // The user sees the sizes in the order 10, 25, 50.
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control97();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control98();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.__BuildControl__control99();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        ///BuildControlsummarySystemsPerPage 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlsummarySystemsPerPage() {
            // No Width is set, unlike the other lists, so it sizes itself to its widest item.
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.summarySystemsPerPage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "summarySystemsPerPage";
            @__ctrl.AutoPostBack = true;
            // The items are added before the change handler is attached. Only postbacks that
            // change the selection raise the event.
            this.__BuildControl__control96(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.summarySystemsPerPage_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlLabel2 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            // Caption for the sort list, taken from SMResources.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardSummarySortByFilterHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control101 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control101() {
            // numericIp is the default sort key, and Name is the alternative. Both are data
            // values, not display text.
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "numericIp";
            @__ctrl.Selected = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardSummaryIPHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control102 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control102() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "Name";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardSummaryHostNameHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control100 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control100(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            // Two sort options: numericIp first (preselected), then Name.
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control101();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control102();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        ///BuildControlsummarySortByDDL 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlsummarySortByDDL() {
            // Posts back on change and runs summarySortByDDL_SelectedIndexChanged, following the
            // same event flow as the group-by list.
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.summarySortByDDL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "summarySortByDDL";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control100(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.summarySortByDDL_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlLabel3 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            // Caption for the health filter, taken from SMResources.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardSummaryFilterByHealthFilterHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control104 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control104() {
            // Value "-1" is paired with the AllText caption and is the preselected choice. The
            // posted value is this string, not the localized caption.
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "-1";
            @__ctrl.Selected = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AllText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control105 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control105() {
            // Value "12" is what posts when the HealthCriticalText option is chosen. The caption
            // can change with the culture while the value stays fixed.
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "12";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HealthCriticalText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control106 的帮助器类。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control106() {
            // Value "9" is paired with the HealthDegradedText caption. Like the other options, its
            // value is a plain string, compared as text unless code parses it.
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "9";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HealthDegradedText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
    }
}
