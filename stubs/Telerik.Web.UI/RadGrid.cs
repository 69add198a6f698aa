// Stand-in for Telerik.Web.UI written for this project (the library is not served by NuGet here):
// RadGrid and its GridTableView. Renders a plain HTML table with paging, sorting, grouping, footer
// aggregates and CSV/Excel/PDF export. The bound rows are kept in view state so that paging, sorting
// and grouping on postback work without the page binding again; commands post back through __doPostBack.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadGrid : WebControl, INamingContainer, IPostBackEventHandler
    {
        public const string ExportToPdfCommandName = "ExportToPdf";
        public const string ExportToExcelCommandName = "ExportToExcel";
        public const string ExportToCsvCommandName = "ExportToCsv";

        private readonly GridTableView master;
        private readonly Panel groupPanel = new Panel { ID = "GroupPanel" };
        private object dataSource;
        private string pendingExport;

        public RadGrid() : base(HtmlTextWriterTag.Div)
        {
            master = new GridTableView(this) { ID = "mtv" };
            Controls.Add(groupPanel);
            Controls.Add(master);
        }

        [PersistenceMode(PersistenceMode.InnerProperty)] public GridTableView MasterTableView => master;
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridExportSettings ExportSettings { get; } = new GridExportSettings();
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridHeaderContextMenu HeaderContextMenu { get; } = new GridHeaderContextMenu();
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridFilterMenu FilterMenu { get; } = new GridFilterMenu();
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridGroupingSettings GroupingSettings { get; } = new GridGroupingSettings();
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridClientSettings ClientSettings { get; } = new GridClientSettings();

        public GridColumnCollection Columns => master.Columns;
        public GridDataItemCollection Items => master.Items;
        public Control GroupPanel => groupPanel;
        public ArrayList EditIndexes { get; } = new ArrayList();
        public object DataSource { get => dataSource; set => dataSource = value; }
        public string DataMember { get; set; }

        private T Get<T>(string k, T d) => ViewState[k] is T v ? v : d;
        public bool AllowPaging { get => Get("AllowPaging", false); set => ViewState["AllowPaging"] = value; }
        public bool AllowSorting { get => Get("AllowSorting", false); set => ViewState["AllowSorting"] = value; }
        public bool GroupingEnabled { get => Get("GroupingEnabled", true); set => ViewState["GroupingEnabled"] = value; }
        public bool ShowGroupPanel { get => Get("ShowGroupPanel", false); set => ViewState["ShowGroupPanel"] = value; }
        public bool ShowFooter { get => Get("ShowFooter", false); set => ViewState["ShowFooter"] = value; }
        public bool AutoGenerateColumns { get => Get("AutoGenerateColumns", true); set => ViewState["AutoGenerateColumns"] = value; }
        public string Skin { get => Get("Skin", "Default"); set => ViewState["Skin"] = value; }
        public int PageSize { get => master.PageSize; set => master.PageSize = value; }
        public int CurrentPageIndex { get => master.CurrentPageIndex; set => master.CurrentPageIndex = value; }
        public GridLines GridLines { get; set; }
        /// <summary>
        /// Ignored in this stub, because NewTable always gives the table a cell spacing of 0.
        /// Telerik's RadGrid applies this value to the rendered table.
        /// </summary>
        public int CellSpacing { get; set; }
        /// <summary>
        /// Only stored in this stub, and nothing deletes rows. In Telerik's RadGrid this setting
        /// makes the grid delete rows through its declarative data source control.
        /// </summary>
        public bool AllowAutomaticDeletes { get; set; }
        /// <summary>
        /// Only stored in this stub, and no header context menu is rendered. Telerik's RadGrid
        /// shows a context menu on the column headers when this is set.
        /// </summary>
        public bool EnableHeaderContextMenu { get; set; }
        public bool EnableHeaderContextAggregatesMenu { get; set; }

        public event GridNeedDataSourceEventHandler NeedDataSource;
        public event GridItemEventHandler ItemCreated;
        public event GridItemEventHandler ItemDataBound;
        public event GridCommandEventHandler ItemCommand;
        public event GridPageChangedEventHandler PageIndexChanged;
        public event GridPageSizeChangedEventHandler PageSizeChanged;
        public event GridSortCommandEventHandler SortCommand;
        public event GridGroupsChangingEventHandler GroupsChanging;
        /// <summary>
        /// Never raised in this stub. Telerik's RadGrid raises it when columns are reordered by the
        /// user.
        /// </summary>
        public event GridColumnsReorderEventHandler ColumnsReorder;
        public event GridColumnMouseEventHandler ColumnDblClick;
        public event EventHandler<GridFilteredEventArgs> Filtered;

        internal void OnItemCreated(GridItem i) => ItemCreated?.Invoke(this, new GridItemEventArgs(i));
        internal void OnItemDataBound(GridItem i) => ItemDataBound?.Invoke(this, new GridItemEventArgs(i));

        /// <summary>Takes the rows of DataSource (raising NeedDataSource when none is set) and builds the items.</summary>
        public override void DataBind()
        {
            OnDataBinding(EventArgs.Empty);
            if (dataSource == null) NeedDataSource?.Invoke(this, new GridNeedDataSourceEventArgs(GridRebindReason.ExplicitRebind));
            if (dataSource != null) master.Data = GridData.From(dataSource, DataMember);
            master.BuildItems(false);
        }

        /// <summary>Raises NeedDataSource and binds again.</summary>
        public void Rebind()
        {
            dataSource = null;
            NeedDataSource?.Invoke(this, new GridNeedDataSourceEventArgs(GridRebindReason.ExplicitRebind));
            if (dataSource != null) master.Data = GridData.From(dataSource, DataMember);
            master.BuildItems(false);
        }

        protected override void CreateChildControls() => master.EnsureCommandItem();

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (!master.Built && master.Data == null && NeedDataSource != null)
            {
                NeedDataSource(this, new GridNeedDataSourceEventArgs(Page.IsPostBack ? GridRebindReason.PostBackEvent : GridRebindReason.InitialLoad));
                if (dataSource != null) master.Data = GridData.From(dataSource, DataMember);
            }
            if (pendingExport != null) { Export(pendingExport); return; }
            master.EnsureItems();
        }

        protected override bool OnBubbleEvent(object source, EventArgs args)
        {
            if (!(args is CommandEventArgs ce)) return false;
            GridItem item = null;
            for (Control c = source as Control; c != null && c != this; c = c.Parent) if (c is GridItem gi) { item = gi; break; }
            var ge = args as GridCommandEventArgs ?? new GridCommandEventArgs(item, source, ce);
            ItemCommand?.Invoke(this, ge);
            if (!ge.Canceled) RunCommand(ge.CommandName, ge.CommandArgument as string, item, false);
            return true;
        }

        /// <summary>Arguments posted by the grid's links: Page$n, ChangePageSize$n, Sort$column, Group$column, Ungroup$n, ColumnDblClick$column.</summary>
        public void RaisePostBackEvent(string eventArgument)
        {
            string a = eventArgument ?? "";
            int k = a.IndexOf('$');
            string name = k < 0 ? a : a.Substring(0, k), arg = k < 0 ? "" : a.Substring(k + 1);
            GridItemType t = name == "Page" || name == "ChangePageSize" ? GridItemType.Pager : GridItemType.Header;
            GridItem item = master.AllItems.FirstOrDefault(i => i.ItemType == t)
                ?? (t == GridItemType.Pager ? (GridItem)new GridPagerItem { OwnerTableView = master } : new GridHeaderItem { OwnerTableView = master });
            RunCommand(name, arg, item, true);
        }

        private void RunCommand(string name, string arg, GridItem item, bool raiseItemCommand)
        {
            if (raiseItemCommand && name != "Group" && name != "Ungroup")
            {
                var ge = new GridCommandEventArgs(item, this, new CommandEventArgs(name, arg));
                ItemCommand?.Invoke(this, ge);
                if (ge.Canceled) return;
            }
            switch (name)
            {
                case "Page":
                    {
                        int n = int.Parse(arg, CultureInfo.InvariantCulture);
                        var pe = new GridPageChangedEventArgs(item, n);
                        PageIndexChanged?.Invoke(this, pe);
                        if (!pe.Canceled) { master.CurrentPageIndex = n; master.Dirty = true; }
                        break;
                    }
                case "ChangePageSize":
                    {
                        int n = int.Parse(arg, CultureInfo.InvariantCulture);
                        var pe = new GridPageSizeChangedEventArgs(item, n);
                        PageSizeChanged?.Invoke(this, pe);
                        if (!pe.Canceled) { master.PageSize = n; master.CurrentPageIndex = 0; master.Dirty = true; }
                        break;
                    }
                case "Sort":
                    {
                        var col = Columns.FindByUniqueNameSafe(arg);
                        string field = col?.SortField ?? arg;
                        var old = master.SortExpressions.Find(field)?.SortOrder ?? GridSortOrder.None;
                        var next = old == GridSortOrder.None ? GridSortOrder.Ascending : old == GridSortOrder.Ascending ? GridSortOrder.Descending : GridSortOrder.None;
                        var se = new GridSortCommandEventArgs(item, field, old, next);
                        SortCommand?.Invoke(this, se);
                        if (!se.Canceled)
                        {
                            // This stub always keeps a single sort expression. Telerik's RadGrid
                            // keeps several when AllowMultiColumnSorting is set.
                            master.SortExpressions.Clear();
                            if (next != GridSortOrder.None) master.SortExpressions.Add(new GridSortExpression { FieldName = field, SortOrder = next });
                            master.Dirty = true;
                        }
                        break;
                    }
                case "Group":
                    {
                        var col = Columns.FindByUniqueNameSafe(arg);
                        if (col == null) break;
                        var ex = new GridGroupByExpression(col);
                        var ge = new GridGroupsChangingEventArgs(master, ex, GridGroupsChangingAction.Group, col);
                        GroupsChanging?.Invoke(this, ge);
                        if (!ge.Canceled) { master.GroupByExpressions.Add(ex); master.Dirty = true; }
                        break;
                    }
                case "Ungroup":
                    {
                        int n = int.Parse(arg, CultureInfo.InvariantCulture);
                        if (n < 0 || n >= master.GroupByExpressions.Count) break;
                        var ex = master.GroupByExpressions[n];
                        var col = Columns.OfType<GridBoundColumn>().FirstOrDefault(c => ex.GroupByFields.Count > 0 && c.DataField == ex.GroupByFields[0].FieldName);
                        var ge = new GridGroupsChangingEventArgs(master, ex, GridGroupsChangingAction.Ungroup, col);
                        GroupsChanging?.Invoke(this, ge);
                        if (!ge.Canceled) { master.GroupByExpressions.Remove(ex); master.Dirty = true; }
                        break;
                    }
                case "ColumnDblClick":
                    {
                        var col = Columns.FindByUniqueNameSafe(arg);
                        if (col != null) ColumnDblClick?.Invoke(this, new GridColumnMouseEventArgs(col));
                        break;
                    }
                case ExportToPdfCommandName:
                case ExportToExcelCommandName:
                case ExportToCsvCommandName:
                    pendingExport = name;
                    break;
            }
        }

        private void Export(string kind)
        {
            master.BuildItems(ExportSettings.IgnorePaging);
            var cols = master.Columns.Where(c => c.Visible && c.Display).ToList();
            var rows = new List<string[]>();
            rows.Add(cols.Select(c => c.HeaderText ?? c.UniqueName).ToArray());
            foreach (GridItem it in master.AllItems.Where(i => i is GridDataItem || i is GridGroupHeaderItem || i is GridFooterItem))
            {
                if (!it.Visible) continue;
                if (it is GridGroupHeaderItem gh) rows.Add(new[] { Plain(gh.DataCell.Text) });
                else rows.Add(cols.Select(c => it.CellsByName.TryGetValue(c.UniqueName, out var cell) ? Plain(cell.Text) : "").ToArray());
            }
            var resp = Page.Response;
            resp.Clear();
            string file = ExportSettings.FileName;
            if (kind == ExportToCsvCommandName)
            {
                resp.ContentType = "text/csv";
                resp.AddHeader("Content-Disposition", "attachment; filename=" + file + ExportSettings.Csv.FileExtension);
                string d = ExportSettings.Csv.ColumnDelimiter;
                foreach (var r in rows) resp.Write(string.Join(d, r.Select(v => "\"" + v.Replace("\"", "\"\"") + "\"")) + "\r\n");
            }
            else if (kind == ExportToExcelCommandName)
            {
                resp.ContentType = "application/vnd.ms-excel";
                resp.AddHeader("Content-Disposition", "attachment; filename=" + file + ".xls");
                var sb = new StringBuilder("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body><table border=\"1\">");
                for (int i = 0; i < rows.Count; i++)
                    sb.Append("<tr>").Append(string.Concat(rows[i].Select(v => (i == 0 ? "<th>" : "<td>") + H.E(v) + (i == 0 ? "</th>" : "</td>")))).Append("</tr>");
                sb.Append("</table></body></html>");
                resp.Write(sb.ToString());
            }
            else
            {
                resp.ContentType = "application/pdf";
                resp.AddHeader("Content-Disposition", "attachment; filename=" + file + ".pdf");
                byte[] pdf = SimplePdf.Table(ExportSettings.Pdf.PageTitle, rows);
                resp.OutputStream.Write(pdf, 0, pdf.Length);
            }
            resp.End();
        }

        private static string Plain(string html)
        {
            string s = html ?? "";
            if (s == "&nbsp;") return "";
            s = System.Text.RegularExpressions.Regex.Replace(s, "<br\\s*/?>", " ", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            s = System.Text.RegularExpressions.Regex.Replace(s, "<[^>]*>", "");
            return HttpUtility.HtmlDecode(s).Trim();
        }

        internal string PostBack(string arg) => Page.ClientScript.GetPostBackClientHyperlink(this, arg);

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            string css = CssClass;
            CssClass = ("RadGrid RadGrid_" + Skin + " " + css).Trim();
            base.AddAttributesToRender(writer);
            CssClass = css;
            writer.AddAttribute("data-drop", "1");
        }

        protected override void RenderContents(HtmlTextWriter w)
        {
            if (ShowGroupPanel)
            {
                groupPanel.CssClass = "rgGroupPanel";
                groupPanel.Attributes["data-drop"] = "1";
                groupPanel.Controls.Clear();
                var sb = new StringBuilder();
                if (master.GroupByExpressions.Count == 0) sb.Append("<span>Group by: use the &#8862; link of a column header</span>");
                for (int i = 0; i < master.GroupByExpressions.Count; i++)
                {
                    var ex = master.GroupByExpressions[i];
                    string label = ex.SelectFields.Count > 0 ? (ex.SelectFields[0].HeaderText ?? ex.SelectFields[0].FieldAlias ?? ex.SelectFields[0].FieldName) : ex.Expression;
                    sb.Append("<span class=\"rgGroupItem\">").Append(H.E(label))
                      .Append(" <a href=\"").Append(H.A(PostBack("Ungroup$" + i))).Append("\" title=\"Ungroup\">&#215;</a></span> ");
                }
                groupPanel.Controls.Add(new LiteralControl(sb.ToString()));
                groupPanel.RenderControl(w);
            }
            master.RenderControl(w);
        }
    }

    /// <summary>The table of the grid: its columns, sort and group expressions, paging state and items.</summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class GridTableView : WebControl
    {
        private readonly RadGrid grid;
        private Table table;
        private readonly List<GridItem> all = new List<GridItem>();
        private readonly GridDataItemCollection items = new GridDataItemCollection();
        internal GridData Data;
        internal bool Built, Dirty;

        internal GridTableView(RadGrid owner) : base(HtmlTextWriterTag.Div) { grid = owner; Columns = new GridColumnCollection(this); }

        public RadGrid OwnerGrid => grid;
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridColumnCollection Columns { get; }
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridGroupByExpressionCollection GroupByExpressions { get; } = new GridGroupByExpressionCollection();
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridSortExpressionCollection SortExpressions { get; } = new GridSortExpressionCollection();
        [PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(GridCommandItem))] public ITemplate CommandItemTemplate { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridStructureColumn RowIndicatorColumn { get; } = new GridStructureColumn();
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridStructureColumn ExpandCollapseColumn { get; } = new GridStructureColumn();
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridEditFormSettings EditFormSettings { get; } = new GridEditFormSettings();
        [PersistenceMode(PersistenceMode.InnerProperty)] public TableItemStyle HeaderStyle { get; } = new TableItemStyle();
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridCommandItemSettings CommandItemSettings { get; } = new GridCommandItemSettings();

        private T Get<T>(string k, T d) => ViewState[k] is T v ? v : d;
        public int PageSize { get => Get("PageSize", 10); set => ViewState["PageSize"] = value; }
        public int CurrentPageIndex { get => Get("CurrentPageIndex", 0); set => ViewState["CurrentPageIndex"] = value; }
        public string FilterExpression { get => Get("FilterExpression", ""); set { ViewState["FilterExpression"] = value; Dirty = true; } }
        public GridCommandItemDisplay CommandItemDisplay { get; set; }
        public bool ShowGroupFooter { get; set; }
        public bool EnableHeaderContextAggregatesMenu { get; set; }
        /// <summary>
        /// GroupLoadMode and GroupsDefaultExpanded are only stored in this stub. Groups always
        /// render expanded, with no expand or collapse buttons, unlike Telerik's RadGrid.
        /// </summary>
        public GridGroupLoadMode GroupLoadMode { get; set; }
        public bool GroupsDefaultExpanded { get; set; } = true;
        /// <summary>
        /// Only stored in this stub, and no filter row is rendered. Telerik's RadGrid renders a
        /// filter row under the header when this is set.
        /// </summary>
        public bool AllowFilteringByColumn { get; set; }
        public int PageCount { get; private set; } = 1;

        public List<GridColumn> RenderColumns
        {
            get { var l = new List<GridColumn> { ExpandCollapseColumn, RowIndicatorColumn }; l.AddRange(Columns); return l; }
        }

        public GridDataItemCollection Items { get { EnsureItems(); return items; } }
        internal List<GridItem> AllItems => all;

        public GridItem[] GetItems(params GridItemType[] types) { EnsureItems(); return all.Where(i => types.Contains(i.ItemType)).ToArray(); }
        public GridColumn GetColumnSafe(string uniqueName) => Columns.FindByUniqueNameSafe(uniqueName);
        public GridColumn GetColumn(string uniqueName) => Columns.FindByUniqueName(uniqueName);
        public void Rebind() => grid.Rebind();

        /// <summary>
        /// Paging, sorting and grouping here rebuild from the rows kept in view state, and
        /// NeedDataSource is not raised. Telerik's RadGrid raises NeedDataSource again for each of
        /// these operations.
        /// </summary>
        internal void EnsureItems() { if (!Built || Dirty) BuildItems(false); }

        /// <summary>Before the postback events are raised: the command item must exist so that its buttons post back.</summary>
        internal void EnsureCommandItem()
        {
            if (table != null || CommandItemDisplay == GridCommandItemDisplay.None) return;
            table = NewTable();
            table.Rows.Add(CreateCommandItem());
        }

        private Table NewTable()
        {
            Controls.Clear();
            var t = new Table { EnableViewState = false, CssClass = "rgMasterTable", CellSpacing = 0 };
            t.GridLines = grid.GridLines;
            if (!Width.IsEmpty) t.Width = Width;
            Controls.Add(t);
            return t;
        }

        private GridCommandItem CreateCommandItem()
        {
            var ci = new GridCommandItem { ID = "ci", OwnerTableView = this, CssClass = "rgCommandRow" };
            var cell = new TableCell { ColumnSpan = Math.Max(1, Columns.Count(c => c.Visible && c.Display)) };
            ci.Cells.Add(cell);
            if (CommandItemTemplate != null) CommandItemTemplate.InstantiateIn(cell);
            else
            {
                if (CommandItemSettings.ShowExportToExcelButton) cell.Controls.Add(new LinkButton { ID = "ExportToExcelButton", CommandName = RadGrid.ExportToExcelCommandName, Text = CommandItemSettings.ExportToExcelText });
                if (CommandItemSettings.ShowExportToPdfButton) cell.Controls.Add(new LinkButton { ID = "ExportToPdfButton", CommandName = RadGrid.ExportToPdfCommandName, Text = CommandItemSettings.ExportToPdfText });
                if (CommandItemSettings.ShowExportToCsvButton) cell.Controls.Add(new LinkButton { ID = "ExportToCsvButton", CommandName = RadGrid.ExportToCsvCommandName, Text = CommandItemSettings.ExportToCsvText });
            }
            return ci;
        }

        private static void AddStructureCells(GridItem it)
        {
            it.Cells.Add(new TableCell { Visible = false });
            it.Cells.Add(new TableCell { Visible = false });
        }

        private void Add(GridItem it, bool dataBound)
        {
            grid.OnItemCreated(it);
            table.Rows.Add(it);
            all.Add(it);
            if (dataBound) { it.DataBind(); grid.OnItemDataBound(it); }
        }

        /// <summary>Builds the rows from the kept data: filter, group and sort order, page, then header, groups, footer, pager, command item.</summary>
        internal void BuildItems(bool ignorePaging)
        {
            Built = true; Dirty = false;
            all.Clear(); items.Clear();
            table = NewTable();
            DataTable dt = Data?.ToTable() ?? new DataTable();
            if (grid.AutoGenerateColumns && Columns.Count == 0)
                foreach (DataColumn dc in dt.Columns) Columns.Add(new GridBoundColumn { DataField = dc.ColumnName, HeaderText = dc.ColumnName });
            foreach (var bc in Columns.OfType<GridBoundColumn>())
                if (!bc.DataTypeSet && dt.Columns.Contains(bc.DataField)) { bc.DataType = dt.Columns[bc.DataField].DataType; bc.DataTypeSet = false; }
            var cols = Columns.Where(c => c.Visible && c.Display).ToList();

            var view = new DataView(dt);
            if (!string.IsNullOrEmpty(FilterExpression)) { try { view.RowFilter = FilterExpression; } catch (Exception) { view.RowFilter = ""; } }
            var groups = grid.GroupingEnabled ? GroupByExpressions.Where(g => g.GroupByFields.Count > 0 && g.GroupByFields.All(f => dt.Columns.Contains(f.FieldName))).ToList() : new List<GridGroupByExpression>();
            var sort = new List<string>();
            foreach (var g in groups) foreach (var f in g.GroupByFields) sort.Add("[" + f.FieldName + "]" + (f.SortOrder == GridSortOrder.Descending ? " DESC" : " ASC"));
            foreach (var s in SortExpressions) if (s.SortOrder != GridSortOrder.None && dt.Columns.Contains(s.FieldName)) sort.Add("[" + s.FieldName + "]" + (s.SortOrder == GridSortOrder.Descending ? " DESC" : " ASC"));
            view.Sort = string.Join(", ", sort);
            dt.CaseSensitive = grid.GroupingSettings.CaseSensitive;

            var rows = view.Cast<DataRowView>().ToList();
            bool paging = grid.AllowPaging && !ignorePaging;
            int size = Math.Max(1, PageSize);
            PageCount = Math.Max(1, (rows.Count + size - 1) / size);
            if (CurrentPageIndex >= PageCount) CurrentPageIndex = PageCount - 1;
            if (CurrentPageIndex < 0) CurrentPageIndex = 0;
            var pageRows = paging ? rows.Skip(CurrentPageIndex * size).Take(size).ToList() : rows;

            if (CommandItemDisplay == GridCommandItemDisplay.Top || CommandItemDisplay == GridCommandItemDisplay.TopAndBottom) Add(CreateCommandItem(), true);

            var header = new GridHeaderItem { OwnerTableView = this, CssClass = "rgHeader" };
            header.ControlStyle.CopyFrom(HeaderStyle);
            AddStructureCells(header);
            foreach (var c in Columns.OrderBy(x => x.OrderIndex))
            {
                var cell = new TableHeaderCell { Visible = c.Visible && c.Display };
                cell.Attributes["ondblclick"] = grid.PostBack("ColumnDblClick$" + c.UniqueName).Substring("javascript:".Length);
                cell.ApplyStyle(c.HeaderStyle);
                var sb = new StringBuilder();
                string text = H.E(c.HeaderText ?? "");
                if (grid.AllowSorting && !string.IsNullOrEmpty(c.SortField))
                {
                    var so = SortExpressions.Find(c.SortField)?.SortOrder ?? GridSortOrder.None;
                    sb.Append("<a href=\"").Append(H.A(grid.PostBack("Sort$" + c.UniqueName))).Append("\">").Append(text).Append("</a>");
                    if (so != GridSortOrder.None) sb.Append(so == GridSortOrder.Ascending ? " &#9650;" : " &#9660;");
                }
                else sb.Append(text);
                if (grid.ShowGroupPanel && grid.GroupingEnabled && c.Groupable)
                    sb.Append(" <a class=\"rgGroupLink\" title=\"Group by this column\" href=\"").Append(H.A(grid.PostBack("Group$" + c.UniqueName))).Append("\">&#8862;</a>");
                cell.Text = sb.ToString();
                header.Cells.Add(cell);
                header.CellsByName[c.UniqueName] = cell;
            }
            Add(header, false);

            int level = 0;
            var current = new object[groups.Count][];
            var groupStart = new int[groups.Count];
            int index = 0;
            for (int r = 0; r <= pageRows.Count; r++)
            {
                // close the groups whose key changes
                int changed = groups.Count;
                for (level = 0; level < groups.Count; level++)
                {
                    if (r == pageRows.Count || current[level] == null || !KeyEquals(current[level], Key(pageRows[r], groups[level]))) { changed = level; break; }
                }
                if (r > 0)
                    for (int l = groups.Count - 1; l >= changed; l--)
                        if (ShowGroupFooter) AddGroupFooter(pageRows.Skip(groupStart[l]).Take(r - groupStart[l]).ToList(), cols);
                if (r == pageRows.Count) break;
                for (int l = changed; l < groups.Count; l++)
                {
                    current[l] = Key(pageRows[r], groups[l]);
                    groupStart[l] = r;
                    var gh = new GridGroupHeaderItem { OwnerTableView = this, CssClass = "rgGroupHeader", DataItem = pageRows[r] };
                    AddStructureCells(gh);
                    gh.DataCell = new TableCell { ColumnSpan = Math.Max(1, cols.Count) };
                    gh.DataCell.Style["padding-left"] = (l * 16 + 4) + "px";
                    gh.DataCell.Text = H.E(GroupText(pageRows[r], groups[l]));
                    gh.Cells.Add(gh.DataCell);
                    Add(gh, true);
                }
                var row = pageRows[r];
                var di = new GridDataItem(index % 2 == 0 ? GridItemType.Item : GridItemType.AlternatingItem)
                { OwnerTableView = this, ItemIndex = index, DataItem = row, CssClass = index % 2 == 0 ? "rgRow" : "rgAltRow" };
                index++;
                AddStructureCells(di);
                foreach (var c in Columns.OrderBy(x => x.OrderIndex))
                {
                    var cell = new TableCell { Visible = c.Visible && c.Display, Text = c.GetCellText(row) };
                    cell.ApplyStyle(c.ItemStyle);
                    di.Cells.Add(cell);
                    di.CellsByName[c.UniqueName] = cell;
                }
                items.Add(di);
                Add(di, true);
            }

            if (grid.ShowFooter)
            {
                var footer = new GridFooterItem { OwnerTableView = this, CssClass = "rgFooter" };
                FillAggregates(footer, rows, cols);
                Add(footer, true);
            }
            if (grid.AllowPaging && !ignorePaging) Add(CreatePager(rows.Count, cols.Count), true);
            if (CommandItemDisplay == GridCommandItemDisplay.Bottom || CommandItemDisplay == GridCommandItemDisplay.TopAndBottom) Add(CreateCommandItem(), true);
        }

        private void AddGroupFooter(List<DataRowView> rows, List<GridColumn> cols)
        {
            var gf = new GridGroupFooterItem { OwnerTableView = this, CssClass = "rgGroupFooter" };
            FillAggregates(gf, rows, cols);
            Add(gf, true);
        }

        private void FillAggregates(GridItem item, List<DataRowView> rows, List<GridColumn> cols)
        {
            AddStructureCells(item);
            foreach (var c in Columns.OrderBy(x => x.OrderIndex))
            {
                var cell = new TableCell { Visible = c.Visible && c.Display, Text = "&nbsp;" };
                if (c is GridBoundColumn b && b.Aggregate != GridAggregateFunction.None && rows.Count > 0 && rows[0].DataView.Table.Columns.Contains(b.DataField))
                {
                    var values = rows.Select(r => r[b.DataField]).ToList();
                    object v = b.Aggregate == GridAggregateFunction.Count ? values.Count : Aggregate(b.Aggregate, values.Where(x => x != null && x != DBNull.Value).ToList());
                    string fmt = string.IsNullOrEmpty(b.FooterAggregateFormatString) ? b.Aggregate + ": {0}" : b.FooterAggregateFormatString;
                    cell.Text = H.E(string.Format(CultureInfo.CurrentCulture, fmt, v));
                }
                item.Cells.Add(cell);
                item.CellsByName[c.UniqueName] = cell;
            }
        }

        private static object Aggregate(GridAggregateFunction f, List<object> v)
        {
            switch (f)
            {
                case GridAggregateFunction.Count: return v.Count;
                case GridAggregateFunction.CountDistinct: return v.Select(x => x.ToString()).Distinct().Count();
                case GridAggregateFunction.First: return v.FirstOrDefault();
                case GridAggregateFunction.Last: return v.LastOrDefault();
                case GridAggregateFunction.Sum: return v.Sum(x => Convert.ToDecimal(x, CultureInfo.InvariantCulture));
                case GridAggregateFunction.Avg: return v.Count == 0 ? 0m : v.Average(x => Convert.ToDecimal(x, CultureInfo.InvariantCulture));
                case GridAggregateFunction.Min: return v.Min();
                case GridAggregateFunction.Max: return v.Max();
                default: return "";
            }
        }

        private GridPagerItem CreatePager(int total, int colCount)
        {
            var p = new GridPagerItem { OwnerTableView = this, CssClass = "rgPager" };
            AddStructureCells(p);
            var cell = new TableCell { ColumnSpan = Math.Max(1, colCount) };
            var sb = new StringBuilder("<span class=\"rgNumPart\">");
            for (int i = 0; i < PageCount; i++)
            {
                if (i == CurrentPageIndex) sb.Append("<span class=\"rgCurrentPage\">").Append(i + 1).Append("</span> ");
                else sb.Append("<a href=\"").Append(H.A(grid.PostBack("Page$" + i))).Append("\">").Append(i + 1).Append("</a> ");
            }
            sb.Append("</span> <span class=\"rgInfoPart\">Page size: ");
            foreach (int s in new[] { 10, 20, 50, PageSize }.Distinct().OrderBy(x => x))
            {
                if (s == PageSize) sb.Append("<b>").Append(s).Append("</b> ");
                else sb.Append("<a href=\"").Append(H.A(grid.PostBack("ChangePageSize$" + s))).Append("\">").Append(s).Append("</a> ");
            }
            sb.Append(" &nbsp; ").Append(total).Append(" items in ").Append(PageCount).Append(" pages</span>");
            cell.Text = sb.ToString();
            p.Cells.Add(cell);
            return p;
        }

        private static object[] Key(DataRowView r, GridGroupByExpression g) => g.GroupByFields.Select(f => r[f.FieldName]).ToArray();
        private static bool KeyEquals(object[] a, object[] b) => a.Length == b.Length && a.Zip(b, (x, y) => Equals(x, y)).All(t => t);

        private string GroupText(DataRowView r, GridGroupByExpression g)
        {
            var sel = g.SelectFields.Count > 0 ? g.SelectFields : g.GroupByFields;
            return string.Join("; ", sel.Where(f => r.DataView.Table.Columns.Contains(f.FieldName)).Select(f =>
            {
                string head = f.HeaderText;
                if (string.IsNullOrEmpty(head))
                {
                    var col = Columns.OfType<GridBoundColumn>().FirstOrDefault(c => c.DataField == f.FieldName);
                    head = !string.IsNullOrEmpty(f.FieldAlias) ? f.FieldAlias : col?.HeaderText ?? f.FieldName;
                }
                object v = r[f.FieldName];
                return head + f.HeaderValueSeparator + string.Format(CultureInfo.CurrentCulture, f.FormatString ?? "{0}", v == DBNull.Value ? "" : v);
            }));
        }

        protected override void LoadViewState(object saved)
        {
            if (!(saved is object[] s) || s.Length != 5) { base.LoadViewState(saved); return; }
            base.LoadViewState(s[0]);
            Columns.Clear();
            foreach (object[] c in (object[])s[1]) Columns.Add(GridState.ColumnFrom(c));
            SortExpressions.Clear();
            foreach (string x in (string[])s[2]) { var p = x.Split('|'); SortExpressions.Add(new GridSortExpression { FieldName = p[0], SortOrder = (GridSortOrder)int.Parse(p[1]) }); }
            GroupByExpressions.Clear();
            foreach (object[] g in (object[])s[3]) GroupByExpressions.Add(GridState.GroupFrom(g));
            Data = GridData.FromState(s[4]);
        }

        protected override object SaveViewState()
        {
            return new object[]
            {
                base.SaveViewState(),
                Columns.Select(GridState.ColumnState).ToArray<object>(),
                SortExpressions.Select(x => x.FieldName + "|" + (int)x.SortOrder).ToArray(),
                GroupByExpressions.Select(GridState.GroupState).ToArray<object>(),
                Data?.State()
            };
        }
    }

    /// <summary>Turns columns and group-by expressions into view-state arrays and back.</summary>
    internal static class GridState
    {
        public static object[] ColumnState(GridColumn c)
        {
            var b = c as GridBoundColumn;
            return new object[] { b != null, c.UniqueName, c.HeaderText, c.SortExpression, c.Visible, c.Display, c.Groupable,
                c.DataTypeSet ? c.DataType.AssemblyQualifiedName : null, b?.DataField, b?.DataFormatString, (int)(b?.Aggregate ?? 0), b?.FooterAggregateFormatString };
        }
        public static GridColumn ColumnFrom(object[] s)
        {
            GridColumn c = (bool)s[0] ? new GridBoundColumn { DataField = (string)s[8], DataFormatString = (string)s[9], Aggregate = (GridAggregateFunction)(int)s[10], FooterAggregateFormatString = (string)s[11] } : new GridStructureColumn();
            c.UniqueName = (string)s[1]; c.HeaderText = (string)s[2]; c.SortExpression = (string)s[3];
            c.Visible = (bool)s[4]; c.Display = (bool)s[5]; c.Groupable = (bool)s[6];
            if (s[7] != null) c.DataType = Type.GetType((string)s[7]);
            return c;
        }
        public static object[] GroupState(GridGroupByExpression g) => new object[] {
            g.SelectFields.Select(f => new object[] { f.FieldName, f.FieldAlias, f.HeaderText, f.HeaderValueSeparator, f.FormatString }).ToArray<object>(),
            g.GroupByFields.Select(f => f.FieldName + "|" + (int)f.SortOrder).ToArray() };
        public static GridGroupByExpression GroupFrom(object[] s)
        {
            var g = new GridGroupByExpression();
            foreach (object[] f in (object[])s[0]) g.SelectFields.Add(new GridGroupByField { FieldName = (string)f[0], FieldAlias = (string)f[1], HeaderText = (string)f[2], HeaderValueSeparator = (string)f[3], FormatString = (string)f[4] });
            foreach (string f in (string[])s[1]) { var p = f.Split('|'); g.GroupByFields.Add(new GridGroupByField { FieldName = p[0], SortOrder = (GridSortOrder)int.Parse(p[1]) }); }
            return g;
        }
    }

    /// <summary>The rows the grid was bound to, kept as plain values so that they survive in view state.</summary>
    internal class GridData
    {
        public string[] Names;
        public Type[] Types;
        public List<object[]> Rows = new List<object[]>();

        public static GridData From(object source, string member)
        {
            DataTable dt = source as DataTable;
            if (source is DataSet ds) dt = string.IsNullOrEmpty(member) ? ds.Tables[0] : ds.Tables[member];
            if (source is DataView dv) dt = dv.ToTable();
            var d = new GridData();
            if (dt != null)
            {
                d.Names = dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
                d.Types = dt.Columns.Cast<DataColumn>().Select(c => c.DataType).ToArray();
                foreach (DataRow r in dt.Rows) if (r.RowState != DataRowState.Deleted) d.Rows.Add(r.ItemArray.Select(Plain).ToArray());
                return d;
            }
            var list = (source as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
            var props = list.Count > 0 ? TypeDescriptor.GetProperties(list[0]).Cast<PropertyDescriptor>().ToArray() : new PropertyDescriptor[0];
            d.Names = props.Select(p => p.Name).ToArray();
            d.Types = props.Select(p => Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType).ToArray();
            foreach (var o in list) d.Rows.Add(props.Select(p => Plain(p.GetValue(o))).ToArray());
            return d;
        }

        private static object Plain(object v)
        {
            if (v == null || v == DBNull.Value) return null;
            if (v is string || v.GetType().IsPrimitive || v is DateTime || v is decimal || v is Guid || v is TimeSpan) return v;
            return v.ToString();
        }

        public DataTable ToTable()
        {
            var dt = new DataTable();
            for (int i = 0; i < Names.Length; i++) dt.Columns.Add(Names[i], IsSimple(Types[i]) ? Types[i] : typeof(string));
            foreach (var r in Rows) dt.Rows.Add(r.Select(v => v ?? (object)DBNull.Value).ToArray());
            return dt;
        }

        private static bool IsSimple(Type t) => t == typeof(string) || t.IsPrimitive || t == typeof(DateTime) || t == typeof(decimal) || t == typeof(Guid) || t == typeof(TimeSpan);

        public object State() => new object[] { Names, Types.Select(t => IsSimple(t) ? t.FullName : "System.String").ToArray(), Rows.Cast<object>().ToArray() };

        public static GridData FromState(object s)
        {
            if (!(s is object[] a)) return null;
            return new GridData { Names = (string[])a[0], Types = ((string[])a[1]).Select(Type.GetType).ToArray(), Rows = ((object[])a[2]).Cast<object[]>().ToList() };
        }

        public static string Format(object v, string fmt)
        {
            if (v == null || v == DBNull.Value) return "&nbsp;";
            string s = string.IsNullOrEmpty(fmt) ? Convert.ToString(v, CultureInfo.CurrentCulture) : string.Format(CultureInfo.CurrentCulture, fmt, v);
            return s.Length == 0 ? "&nbsp;" : s;
        }
    }
}
