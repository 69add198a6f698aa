/*
 * Reads a flat table of systems, combining assets, managed systems and sites, into a DataTable
 * using a connection string from configuration. One connection per instance is opened and closed
 * around each call.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using System.Configuration;

namespace tel
{
    public class garlavo
    {
        /// <summary>
        /// The connection is built when the instance is constructed, so a missing
        /// "syamdbConnectionString" entry fails at construction, not at the query.
        /// </summary>
        SqlConnection con1 = new SqlConnection(ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString);

        public DataTable filterbind()
        {
            // Open sits outside the try, so a failed open skips Close, while the finally closes
            // the connection even when Fill throws.
            con1.Open();
            try
            {
                // COALESCE falls back to the managed system's name when the asset has no machine
                // name, and the inner joins keep only rows where the asset and the system belong
                // to the same site.
                SqlCommand cmd = new SqlCommand("SELECT COALESCE(Assets.MachineName, ManagedSystems.Name) AS Name,ManagedSystems.OperatingSystem, ManagedSystems.Location, ManagedSystems.IPAddress, Sites.Name Site_Name FROM Assets INNER JOIN ManagedSystems ON Assets.ManagedSystem_ID = ManagedSystems.ManagedSystem_ID INNER JOIN Sites ON Assets.Site_ID = Sites.Site_ID AND ManagedSystems.Site_ID = Sites.Site_ID", con1);
                SqlDataAdapter sda = new SqlDataAdapter();
                sda.SelectCommand = cmd;
                DataTable dbdataset = new DataTable();
                sda.Fill(dbdataset);
                return dbdataset;
            }
            finally
            {
                con1.Close();
            }
        }
    }
}
