namespace SiteLocationsTableAdapters {
    
    /// <summary>
    /// Fills SiteLocations.ManagedSystems from the procedure sp_site_distinct_locations.
    /// </summary>
    public partial class ManagedSystemsTableAdapter {
        
        public virtual int Fill(SiteLocations.ManagedSystemsDataTable dataTable, global::System.Nullable<global::System.Guid> siteid) {
            using (global::System.Data.SqlClient.SqlConnection conn = new global::System.Data.SqlClient.SqlConnection(Globals.ConnString)) {
                global::System.Data.SqlClient.SqlCommand cmd = new global::System.Data.SqlClient.SqlCommand("sp_site_distinct_locations", conn);
                cmd.CommandType = global::System.Data.CommandType.StoredProcedure;
                // A null site id asks for every site.
                cmd.Parameters.AddWithValue("@siteid", siteid.HasValue ? (object)siteid.Value : global::System.DBNull.Value);
                // Fill appends to a table without a key, so without this clear a refill would
                // repeat every location.
                dataTable.Clear();
                // The count of rows added, 0 when the site has no locations. The using block
                // disposes the connection even when Fill throws.
                return new global::System.Data.SqlClient.SqlDataAdapter(cmd).Fill(dataTable);
            }
        }
    }
}
