using System;
using System.Data.SqlClient;

public partial class Ticket
{
    /// <summary>Closes every open ticket of the site (status C and the closing time), before the site is removed.</summary>
    public static void CloseAllTickets(Guid siteId)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("UPDATE SMTickets SET Status_ID = 'C', Closed_DT = GETDATE(), Modified_DT = GETDATE() WHERE Site_ID = @site AND (Status_ID IS NULL OR Status_ID <> 'C')", conn);
            cmd.Parameters.AddWithValue("@site", siteId);
            conn.Open();
            cmd.ExecuteNonQuery();
        }
    }
}
