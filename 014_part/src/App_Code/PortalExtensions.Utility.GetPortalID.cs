using System;
using System.Data.SqlClient;

public static partial class PortalExtensions
{
    public static partial class Utility
    {
        /// <summary>The portal that lets that directory group in (PORTAL_ADGROUPS), or -1 when none does (the portal list pages, 016_ASP, skip -1).</summary>
        public static int GetPortalID(string groupName)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT TOP 1 portalID FROM PORTAL_ADGROUPS WHERE groupName = @group ORDER BY portalID", conn);
                cmd.Parameters.AddWithValue("@group", groupName ?? String.Empty);
                conn.Open();
                object id = cmd.ExecuteScalar();
                return id == null || id == DBNull.Value ? -1 : Convert.ToInt32(id);
            }
        }
    }
}
