using System;
using System.Data;
using System.Data.SqlClient;

namespace AssetManagementTableAdapters
{
    /// <summary>Reads the Assets table into AssetManagement.AssetsDataTable.</summary>
    public partial class AssetsTableAdapter
    {
        /// <summary>Fills the table with the asset of that id; returns the number of rows read.</summary>
        public int FillBy(AssetManagement.AssetsDataTable dataTable, int assetID)
        {
            using (SqlConnection con = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT * FROM Assets WHERE Asset_ID = @Asset_ID", con);
                cmd.Parameters.AddWithValue("@Asset_ID", assetID);
                return new SqlDataAdapter(cmd).Fill(dataTable);
            }
        }
    }
}
