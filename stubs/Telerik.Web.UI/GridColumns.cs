// Stand-in for Telerik.Web.UI written for this project (the library is not served by NuGet here):
// RadGrid columns, items, group-by expressions, settings objects, enums and event-argument types.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public enum GridItemType { Item, AlternatingItem, Header, Footer, Pager, CommandItem, GroupHeader, GroupFooter, NoRecordsItem }
    public enum GridSortOrder { None, Ascending, Descending }
    public enum GridAggregateFunction { None, Sum, Min, Max, Last, First, Count, Avg, Custom, CountDistinct }
    public enum GridCommandItemDisplay { None, Top, Bottom, TopAndBottom }
    public enum GridGroupLoadMode { Server, Client }
    public enum GridExcelExportFormat { Html, ExcelML, Biff, Xlsx }
    public enum GridGroupsChangingAction { Group, Ungroup, Reorder }

    /// <summary>A column of the grid. OrderIndex counts the two structure columns (expand and row indicator) first.</summary>
    public class GridColumn : IDisposable
    {
        private string uniqueName = "";
        public virtual string UniqueName { get => uniqueName; set => uniqueName = value ?? ""; }
        public string HeaderText { get; set; }
        public string SortExpression { get; set; }
        public bool Visible { get; set; } = true;
        public bool Display { get; set; } = true;
        public bool Groupable { get; set; } = true;
        public string FilterControlAltText { get; set; }
        [TypeConverter(typeof(TypeNameConverter))]
        public Type DataType { get => dataType ?? typeof(string); set { dataType = value; DataTypeSet = value != null; } }
        private Type dataType;
        internal bool DataTypeSet;
        public int OrderIndex { get; set; }
        public GridTableView OwnerTableView { get; internal set; }
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public TableItemStyle HeaderStyle { get; } = new TableItemStyle();
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public TableItemStyle ItemStyle { get; } = new TableItemStyle();
        internal virtual string SortField => string.IsNullOrEmpty(SortExpression) ? null : SortExpression;
        internal virtual string GetCellText(System.Data.DataRowView row) => "&nbsp;";
        public void Dispose() { }
    }

    /// <summary>A column showing one field of the data source.</summary>
    public class GridBoundColumn : GridColumn
    {
        public string DataField { get; set; } = "";
        public string DataFormatString { get; set; }
        public GridAggregateFunction Aggregate { get; set; }
        public string FooterAggregateFormatString { get; set; }
        public override string UniqueName { get => string.IsNullOrEmpty(base.UniqueName) ? DataField : base.UniqueName; set => base.UniqueName = value; }
        internal override string SortField => string.IsNullOrEmpty(SortExpression) ? DataField : SortExpression;
        internal override string GetCellText(System.Data.DataRowView row)
        {
            if (row == null || string.IsNullOrEmpty(DataField) || !row.DataView.Table.Columns.Contains(DataField)) return "&nbsp;";
            return GridData.Format(row[DataField], DataFormatString);
        }
    }

    /// <summary>The row indicator / expand column of the markup (structure columns, not shown).</summary>
    public class GridStructureColumn : GridColumn { }

    public class GridColumnCollection : Collection<GridColumn>
    {
        internal GridTableView Owner;
        internal GridColumnCollection(GridTableView owner) { Owner = owner; }
        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); Renumber(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Renumber(); }
        protected override void SetItem(int index, GridColumn item) { base.SetItem(index, item); Renumber(); }
        protected override void ClearItems() { base.ClearItems(); }
        internal void Renumber() { for (int i = 0; i < Count; i++) { this[i].OrderIndex = i + 2; this[i].OwnerTableView = Owner; } }
        public GridColumn FindByUniqueNameSafe(string name) => this.FirstOrDefault(c => c.UniqueName == name);
        public GridColumn FindByUniqueName(string name) => FindByUniqueNameSafe(name) ?? throw new GridException("Cannot find a column with UniqueName '" + name + "'");
        public GridColumn FindByDataFieldSafe(string field) => this.OfType<GridBoundColumn>().FirstOrDefault(c => c.DataField == field);
        public GridColumn FindByDataField(string field) => FindByDataFieldSafe(field) ?? throw new GridException("Cannot find a column with DataField '" + field + "'");
    }

    public class GridException : Exception { public GridException(string m) : base(m) { } }

    /// <summary>A row of the grid: a TableRow whose cells can be read by column UniqueName.</summary>
    public class GridItem : TableRow, INamingContainer
    {
        internal readonly Dictionary<string, TableCell> CellsByName = new Dictionary<string, TableCell>();
        public GridItemType ItemType { get; internal set; }
        public GridTableView OwnerTableView { get; internal set; }
        public int ItemIndex { get; internal set; } = -1;
        public object DataItem { get; internal set; }
        public TableCell this[string uniqueName] => CellsByName.TryGetValue(uniqueName, out var c) ? c : throw new GridException("Cannot find a cell bound to column name '" + uniqueName + "'");
        public TableCell this[GridColumn column] => this[column.UniqueName];
        internal GridItem(GridItemType t) { ItemType = t; }
    }
    public class GridDataItem : GridItem { internal GridDataItem(GridItemType t) : base(t) { } }
    public class GridHeaderItem : GridItem { internal GridHeaderItem() : base(GridItemType.Header) { } }
    public class GridFooterItem : GridItem { internal GridFooterItem() : base(GridItemType.Footer) { } }
    public class GridPagerItem : GridItem { internal GridPagerItem() : base(GridItemType.Pager) { } }
    public class GridCommandItem : GridItem { internal GridCommandItem() : base(GridItemType.CommandItem) { } }
    public class GridGroupFooterItem : GridItem { internal GridGroupFooterItem() : base(GridItemType.GroupFooter) { } }
    public class GridGroupHeaderItem : GridItem
    {
        public TableCell DataCell { get; internal set; }
        internal GridGroupHeaderItem() : base(GridItemType.GroupHeader) { }
    }

    public class GridDataItemCollection : List<GridDataItem> { }

    /// <summary>One field of a group-by expression ("FieldName [FieldAlias]").</summary>
    public class GridGroupByField
    {
        public string FieldName { get; set; } = "";
        public string FieldAlias { get; set; }
        public string HeaderText { get; set; }
        public string HeaderValueSeparator { get; set; } = ": ";
        public string FormatString { get; set; } = "{0}";
        public GridSortOrder SortOrder { get; set; } = GridSortOrder.Ascending;
        public GridAggregateFunction Aggregate { get; set; }
    }

    public class GridGroupByFieldList : List<GridGroupByField> { }

    /// <summary>Groups the rows by fields; Expression has the form "Field [Alias], ... Group By Field [asc|desc], ...".</summary>
    public class GridGroupByExpression
    {
        public GridGroupByFieldList SelectFields { get; } = new GridGroupByFieldList();
        public GridGroupByFieldList GroupByFields { get; } = new GridGroupByFieldList();
        public GridGroupByFieldList SortOrders => GroupByFields;
        public GridGroupByExpression() { }
        public GridGroupByExpression(GridColumn column)
        {
            string f = column is GridBoundColumn b ? b.DataField : column.UniqueName;
            SelectFields.Add(new GridGroupByField { FieldName = f, HeaderText = column.HeaderText ?? column.UniqueName });
            GroupByFields.Add(new GridGroupByField { FieldName = f });
        }
        public GridGroupByExpression(string expression)
        {
            string e = expression ?? "";
            int k = e.IndexOf(" group by ", StringComparison.OrdinalIgnoreCase);
            string sel = k < 0 ? e : e.Substring(0, k), grp = k < 0 ? e : e.Substring(k + 10);
            foreach (var p in sel.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var w = p.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 0) continue;
                var f = new GridGroupByField { FieldName = w[0] };
                if (w.Length > 1) f.FieldAlias = w[w.Length - 1];
                SelectFields.Add(f);
            }
            foreach (var p in grp.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var w = p.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 0) continue;
                GroupByFields.Add(new GridGroupByField { FieldName = w[0], SortOrder = w.Length > 1 && w[1].Equals("desc", StringComparison.OrdinalIgnoreCase) ? GridSortOrder.Descending : GridSortOrder.Ascending });
            }
        }
        public string Expression
        {
            get
            {
                var sb = new StringBuilder();
                sb.Append(string.Join(", ", SelectFields.Select(f => f.FieldName + (string.IsNullOrEmpty(f.FieldAlias) ? "" : " " + f.FieldAlias))));
                sb.Append(" Group By ");
                sb.Append(string.Join(", ", GroupByFields.Select(f => f.FieldName + (f.SortOrder == GridSortOrder.Descending ? " desc" : ""))));
                return sb.ToString();
            }
        }
        public override string ToString() => Expression;
    }

    public class GridGroupByExpressionCollection : List<GridGroupByExpression>
    {
        public void Add(string expression) => Add(new GridGroupByExpression(expression));
    }

    public class GridSortExpression
    {
        public string FieldName { get; set; }
        public GridSortOrder SortOrder { get; set; }
        public override string ToString() => FieldName + (SortOrder == GridSortOrder.Descending ? " DESC" : " ASC");
    }
    public class GridSortExpressionCollection : List<GridSortExpression>
    {
        public GridSortExpression Find(string field) => this.FirstOrDefault(s => s.FieldName == field);
        public void AddSortExpression(GridSortExpression e) { RemoveAll(s => s.FieldName == e.FieldName); Add(e); }
    }

    // ---- settings objects written in markup ----
    public class GridPdfSettings
    {
        public string PageTitle { get; set; }
        public string DefaultFontFamily { get; set; }
        public string PageBottomMargin { get; set; }
        public string PageTopMargin { get; set; }
        public string PageLeftMargin { get; set; }
        public string PageRightMargin { get; set; }
        public string PageWidth { get; set; }
        public string PageHeight { get; set; }
    }
    public class GridExcelSettings
    {
        public string FileExtension { get; set; } = ".xls";
        public GridExcelExportFormat Format { get; set; } = GridExcelExportFormat.Html;
        public bool UseHyperlinkFormatting { get; set; }
        public bool AutoFitImages { get; set; }
        public bool AdjustColumnWidth { get; set; }
    }
    public class GridCsvSettings
    {
        public string FileExtension { get; set; } = ".csv";
        public string ColumnDelimiter { get; set; } = ",";
    }
    public class GridExportSettings
    {
        public bool IgnorePaging { get; set; }
        public bool OpenInNewWindow { get; set; }
        public bool HideStructureColumns { get; set; }
        public bool ExportOnlyData { get; set; }
        public string FileName { get; set; } = "RadGridExport";
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridPdfSettings Pdf { get; } = new GridPdfSettings();
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridExcelSettings Excel { get; } = new GridExcelSettings();
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridCsvSettings Csv { get; } = new GridCsvSettings();
    }
    public class GridHeaderContextMenu { public string CssClass { get; set; } }
    public class GridFilterMenu { public bool EnableImageSprites { get; set; } }
    public class GridGroupingSettings { public bool ShowUnGroupButton { get; set; } public bool CaseSensitive { get; set; } = true; }
    public class GridEditFormSettings { [PersistenceMode(PersistenceMode.InnerProperty)] public GridStructureColumn EditColumn { get; } = new GridStructureColumn(); }
    public class GridCommandItemSettings
    {
        public bool ShowExportToPdfButton { get; set; }
        public bool ShowExportToExcelButton { get; set; }
        public bool ShowExportToCsvButton { get; set; }
        public string ExportToExcelText { get; set; } = "Export to Excel";
        public string ExportToPdfText { get; set; } = "Export to Pdf";
        public string ExportToCsvText { get; set; } = "Export to CSV";
    }
    public class GridClientSettings
    {
        public enum GridColumnsReorderMethod { Swap, Reorder }
        public bool EnableRowHoverStyle { get; set; }
        public bool AllowDragToGroup { get; set; }
        public bool AllowColumnsReorder { get; set; }
        public bool AllowColumnHide { get; set; }
        public bool AllowKeyboardNavigation { get; set; }
        public bool ReorderColumnsOnClient { get; set; }
        public GridColumnsReorderMethod ColumnsReorderMethod { get; set; }
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridAnimationSettings Animation { get; } = new GridAnimationSettings();
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridSelectingSettings Selecting { get; } = new GridSelectingSettings();
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridClientEvents ClientEvents { get; } = new GridClientEvents();
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridScrollingSettings Scrolling { get; } = new GridScrollingSettings();
        [PersistenceMode(PersistenceMode.InnerProperty)] public GridResizingSettings Resizing { get; } = new GridResizingSettings();
    }
    public class GridAnimationSettings { public bool AllowColumnReorderAnimation { get; set; } public bool AllowColumnRevertAnimation { get; set; } }
    public class GridSelectingSettings { public bool AllowRowSelect { get; set; } }
    public class GridClientEvents { public string OnColumnContextMenu { get; set; } public string OnColumnDblClick { get; set; } }
    public class GridScrollingSettings { public bool AllowScroll { get; set; } public bool UseStaticHeaders { get; set; } }
    public class GridResizingSettings { public bool AllowColumnResize { get; set; } public bool EnableRealTimeResize { get; set; } public bool ResizeGridOnColumnResize { get; set; } }

    // ---- event arguments ----
    public class GridCommandEventArgs : CommandEventArgs
    {
        public GridItem Item { get; }
        public object CommandSource { get; }
        public bool Canceled { get; set; }
        public GridCommandEventArgs(GridItem item, object source, CommandEventArgs e) : base(e) { Item = item; CommandSource = source; }
    }
    public class GridItemEventArgs : EventArgs { public GridItem Item { get; } public GridItemEventArgs(GridItem i) { Item = i; } }
    public enum GridRebindReason { InitialLoad, PostBackEvent, ExplicitRebind, PostbackViewStateNotPersisted }
    public class GridNeedDataSourceEventArgs : EventArgs
    {
        public GridRebindReason RebindReason { get; }
        /// <summary>
        /// Always false in this stub. In Telerik this is true when a detail table asks for its
        /// data.
        /// </summary>
        public bool IsFromDetailTable => false;
        public GridNeedDataSourceEventArgs(GridRebindReason r) { RebindReason = r; }
    }
    public class GridPageChangedEventArgs : GridCommandEventArgs
    {
        public int NewPageIndex { get; }
        public GridPageChangedEventArgs(GridItem item, int newIndex) : base(item, null, new CommandEventArgs("Page", newIndex)) { NewPageIndex = newIndex; }
    }
    public class GridPageSizeChangedEventArgs : GridCommandEventArgs
    {
        public int NewPageSize { get; }
        public GridPageSizeChangedEventArgs(GridItem item, int size) : base(item, null, new CommandEventArgs("ChangePageSize", size)) { NewPageSize = size; }
    }
    public class GridSortCommandEventArgs : GridCommandEventArgs
    {
        public string SortExpression { get; }
        public GridSortOrder OldSortOrder { get; }
        public GridSortOrder NewSortOrder { get; }
        public GridSortCommandEventArgs(GridItem item, string expr, GridSortOrder oldOrder, GridSortOrder newOrder)
            : base(item, null, new CommandEventArgs("Sort", expr)) { SortExpression = expr; OldSortOrder = oldOrder; NewSortOrder = newOrder; }
    }
    /// <summary>Names the column the user grouped by (the column header dragged onto the group panel).</summary>
    public class GridColumnDragSource { public GridColumn OriginalColumn { get; internal set; } public string UniqueName => OriginalColumn?.UniqueName; }
    public class GridGroupsChangingEventArgs : EventArgs
    {
        public GridGroupByExpression Expression { get; }
        public GridGroupsChangingAction Action { get; }
        public GridTableView TableView { get; }
        public GridColumnDragSource ColumnDragSource { get; }
        public bool Canceled { get; set; }
        public GridGroupsChangingEventArgs(GridTableView tv, GridGroupByExpression e, GridGroupsChangingAction a, GridColumn column)
        { TableView = tv; Expression = e; Action = a; ColumnDragSource = new GridColumnDragSource { OriginalColumn = column }; }
    }
    public class GridColumnsReorderEventArgs : EventArgs
    {
        public GridColumn Source { get; }
        public GridColumn Target { get; }
        public GridColumn DragSourceColumn => Source;
        public bool Canceled { get; set; }
        public GridColumnsReorderEventArgs(GridColumn source, GridColumn target) { Source = source; Target = target; }
    }
    public class GridFilteredEventArgs : EventArgs { }
    public class GridColumnMouseEventArgs : EventArgs { public GridColumn Column { get; } public GridColumnMouseEventArgs(GridColumn c) { Column = c; } }

    public delegate void GridNeedDataSourceEventHandler(object sender, GridNeedDataSourceEventArgs e);
    public delegate void GridItemEventHandler(object sender, GridItemEventArgs e);
    public delegate void GridCommandEventHandler(object sender, GridCommandEventArgs e);
    public delegate void GridPageChangedEventHandler(object sender, GridPageChangedEventArgs e);
    public delegate void GridPageSizeChangedEventHandler(object sender, GridPageSizeChangedEventArgs e);
    public delegate void GridSortCommandEventHandler(object sender, GridSortCommandEventArgs e);
    public delegate void GridGroupsChangingEventHandler(object sender, GridGroupsChangingEventArgs e);
    public delegate void GridColumnsReorderEventHandler(object sender, GridColumnsReorderEventArgs e);
    public delegate void GridColumnMouseEventHandler(object sender, GridColumnMouseEventArgs e);
}
