// Typed data set of the rows sp_site_distinct_sitenames returns; UniqueLists fills it through
// SiteNamesTableAdapters.sp_site_distinct_sitenamesTableAdapter.
public partial class SiteNames : global::System.Data.DataSet {
    
    private sp_site_distinct_sitenamesDataTable tablesp_site_distinct_sitenames;
    
    public SiteNames() {
        this.DataSetName = "SiteNames";
        this.tablesp_site_distinct_sitenames = new sp_site_distinct_sitenamesDataTable();
        this.Tables.Add(this.tablesp_site_distinct_sitenames);
    }
    
    public sp_site_distinct_sitenamesDataTable sp_site_distinct_sitenames {
        get { return this.tablesp_site_distinct_sitenames; }
    }
    
    public partial class sp_site_distinct_sitenamesDataTable : global::System.Data.TypedTableBase<sp_site_distinct_sitenamesRow> {
        
        public sp_site_distinct_sitenamesDataTable() {
            this.TableName = "sp_site_distinct_sitenames";
            global::System.Data.DataColumnCollection columns = this.Columns;
            // ddlTicket_Sites binds DataValueField "Site_ID" and DataTextField "Name". Renaming
            // either column breaks that binding.
            columns.Add(new global::System.Data.DataColumn("Site_ID", typeof(System.Guid)));
            // Both columns are matched by name to the procedure's result. A column under any other
            // name is added as an extra column, not mapped.
            columns.Add(new global::System.Data.DataColumn("Name", typeof(string)));
        }
        
        /// <summary>
        /// Rows are typed as sp_site_distinct_sitenamesRow, which GetRowType must match.
        /// </summary>
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
            return new sp_site_distinct_sitenamesRow(builder);
        }
        
        protected override global::System.Type GetRowType() {
            return typeof(sp_site_distinct_sitenamesRow);
        }
    }
    
    public partial class sp_site_distinct_sitenamesRow : global::System.Data.DataRow {
        
        internal sp_site_distinct_sitenamesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
        }
        
        public System.Guid Site_ID {
            // Unboxing DBNull to Guid throws InvalidCastException, so a row without a site id
            // cannot be read through this property.
            get { return (System.Guid)this["Site_ID"]; }
            set { this["Site_ID"] = value; }
        }
        public string Name {
            // Throws on DBNull in the same way.
            get { return (string)this["Name"]; }
            set { this["Name"] = value; }
        }
    }
}
