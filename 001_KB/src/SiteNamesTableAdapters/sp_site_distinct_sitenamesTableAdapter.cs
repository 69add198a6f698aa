namespace SiteNamesTableAdapters {
    
    /// <summary>
    /// Fills SiteNames.sp_site_distinct_sitenames from the procedure sp_site_distinct_sitenames.
    /// </summary>
    public partial class sp_site_distinct_sitenamesTableAdapter {
        
        /// <summary>
        /// Unlike the other lists, this takes no site id: the procedure is always called without
        /// parameters and lists every site.
        /// </summary>
        public virtual int Fill(SiteNames.sp_site_distinct_sitenamesDataTable dataTable) {
            using (global::System.Data.SqlClient.SqlConnection conn = new global::System.Data.SqlClient.SqlConnection(Globals.ConnString)) {
                global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("sp_site_distinct_sitenames", conn);
                cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
                // Without the clear, a repeat Fill appends a second copy of every site, since the
                // table has no key.
                dataTable.Clear();
                return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
            }
        }
    }
}
