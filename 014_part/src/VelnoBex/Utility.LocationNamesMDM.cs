using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace VelnoBex
{
    public static partial class Utility
    {
        /// <summary>The locations of the site's assets: Location_ID to name.</summary>
        public static Dictionary<string, string> LoadLocationNamesMDM(string siteid)
        {
            Dictionary<string, string> locations = new Dictionary<string, string>();
            Guid site;
            // A siteid that is not a GUID returns an empty dictionary without querying.
            if (!Guid.TryParse(siteid, out site))
                return locations;
            DataTable dt = new DataTable();
            using (SqlConnection con = new SqlConnection(Globals.ConnString))
            {
                // Only locations used by at least one asset of the site are returned, each once.
                SqlCommand cmd = new SqlCommand("SELECT DISTINCT L.Location_ID, L.Location FROM AssetLocation L INNER JOIN Assets A ON A.Location_ID = L.Location_ID WHERE A.Site_ID = @site ORDER BY L.Location", con);
                cmd.Parameters.AddWithValue("@site", site);
                new SqlDataAdapter(cmd).Fill(dt);
            }
            foreach (DataRow row in dt.Rows)
                locations[Convert.ToString(row["Location_ID"])] = Convert.ToString(row["Location"]);
            return locations;
        }
    }
}
