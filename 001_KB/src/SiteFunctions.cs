// Typed data set of the rows sp_site_distinct_functions returns; UniqueLists fills it through
// SiteFunctionsTableAdapters.sp_site_distinct_functionsTableAdapter.
public partial class SiteFunctions : global::System.Data.DataSet {
    
    /// <summary>
    /// The only table of the set. It is created once here and never replaced, so the property below
    /// always returns the instance that the adapter fills.
    /// </summary>
    private sp_site_distinct_functionsDataTable tablesp_site_distinct_functions;
    
    public SiteFunctions() {
        this.DataSetName = "SiteFunctions";
        this.tablesp_site_distinct_functions = new sp_site_distinct_functionsDataTable();
        this.Tables.Add(this.tablesp_site_distinct_functions);
    }
    
    public sp_site_distinct_functionsDataTable sp_site_distinct_functions {
        get { return this.tablesp_site_distinct_functions; }
    }
    
    public partial class sp_site_distinct_functionsDataTable : global::System.Data.TypedTableBase<sp_site_distinct_functionsRow> {
        
        public sp_site_distinct_functionsDataTable() {
            this.TableName = "sp_site_distinct_functions";
            global::System.Data.DataColumnCollection columns = this.Columns;
            // SqlDataAdapter.Fill matches result columns by name. The procedure must return
            // SysFunction; a column under another name is added beside it, and this one stays
            // empty.
            columns.Add(new global::System.Data.DataColumn("SysFunction", typeof(string)));
        }
        
        /// <summary>
        /// Rows come back as sp_site_distinct_functionsRow so the typed property below works.
        /// GetRowType must name the same class.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new sp_site_distinct_functionsRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(sp_site_distinct_functionsRow);
        }
    }
    
    public partial class sp_site_distinct_functionsRow : global::System.Data.DataRow {
        
        internal sp_site_distinct_functionsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
        }
        
        public string SysFunction {
            // Throws InvalidCastException when the column holds DBNull.
            get { return (string)this["SysFunction"]; }
            set { this["SysFunction"] = value; }
        }
    }
}
