// Typed data set of the rows sp_site_distinct_locations returns; UniqueLists fills it through
// SiteLocationsTableAdapters.ManagedSystemsTableAdapter.
public partial class SiteLocations : global::System.Data.DataSet {
    
    /// <summary>
    /// Named ManagedSystems, but it holds the rows of sp_site_distinct_locations. Its only column
    /// is Location.
    /// </summary>
    private ManagedSystemsDataTable tableManagedSystems;
    
    public SiteLocations() {
        this.DataSetName = "SiteLocations";
        this.tableManagedSystems = new ManagedSystemsDataTable();
        this.Tables.Add(this.tableManagedSystems);
    }
    
    public ManagedSystemsDataTable ManagedSystems {
        get { return this.tableManagedSystems; }
    }
    
    public partial class ManagedSystemsDataTable : global::System.Data.TypedTableBase<ManagedSystemsRow> {
        
        public ManagedSystemsDataTable() {
            this.TableName = "ManagedSystems";
            global::System.Data.DataColumnCollection columns = this.Columns;
            // Fill matches by name, so the procedure must return a column called Location. A
            // differently named column would be added alongside, and Location would stay empty.
            columns.Add(new global::System.Data.DataColumn("Location", typeof(string)));
        }
        
        /// <summary>
        /// Rows are built as ManagedSystemsRow, and GetRowType below must agree with it.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new ManagedSystemsRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(ManagedSystemsRow);
        }
    }
    
    public partial class ManagedSystemsRow : global::System.Data.DataRow {
        
        internal ManagedSystemsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
        }
        
        public string Location {
            // Throws InvalidCastException on a DBNull location.
            get { return (string)this["Location"]; }
            set { this["Location"] = value; }
        }
    }
}
