// Typed data set of the rows sp_site_distinct_operating_systems returns; UniqueLists fills it through
// SiteOperatingSystemsTableAdapters.sp_site_distinct_operating_systemsTableAdapter.
public partial class SiteOperatingSystems : global::System.Data.DataSet {
    
    /// <summary>
    /// The set's only table. The constructor creates and registers it, and the property returns
    /// that same instance.
    /// </summary>
    private sp_site_distinct_operating_systemsDataTable tablesp_site_distinct_operating_systems;
    
    public SiteOperatingSystems() {
        this.DataSetName = "SiteOperatingSystems";
        this.tablesp_site_distinct_operating_systems = new sp_site_distinct_operating_systemsDataTable();
        this.Tables.Add(this.tablesp_site_distinct_operating_systems);
    }
    
    public sp_site_distinct_operating_systemsDataTable sp_site_distinct_operating_systems {
        get { return this.tablesp_site_distinct_operating_systems; }
    }
    
    public partial class sp_site_distinct_operating_systemsDataTable : global::System.Data.TypedTableBase<sp_site_distinct_operating_systemsRow> {
        
        public sp_site_distinct_operating_systemsDataTable() {
            this.TableName = "sp_site_distinct_operating_systems";
            global::System.Data.DataColumnCollection columns = this.Columns;
            // Fill maps by column name, so the procedure's result must be called OperatingSystem.
            // Any other name becomes an extra column and leaves this one empty.
            columns.Add(new global::System.Data.DataColumn("OperatingSystem", typeof(string)));
        }
        
        /// <summary>
        /// The typed row class returned here must match GetRowType below, or typed access to the
        /// rows fails.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new sp_site_distinct_operating_systemsRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(sp_site_distinct_operating_systemsRow);
        }
    }
    
    public partial class sp_site_distinct_operating_systemsRow : global::System.Data.DataRow {
        
        internal sp_site_distinct_operating_systemsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
        }
        
        public string OperatingSystem {
            // InvalidCastException when the value is DBNull.
            get { return (string)this["OperatingSystem"]; }
            set { this["OperatingSystem"] = value; }
        }
    }
}
