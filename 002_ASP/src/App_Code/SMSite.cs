using System;
using System.Collections.Generic;
using System.Data.SqlClient;

/// <summary>Managed sites (table Sites) and the users new tickets of a site go to (SiteDefaultTicketUsers).</summary>
public static class SMSite
{
    public static List<int> GetDefaultTicketUsers(Guid siteId)
    {
        List<int> users = new List<int>();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT Pk_User FROM SiteDefaultTicketUsers WHERE Site_ID = @site", conn);
            command.Parameters.AddWithValue("@site", siteId);
            conn.Open();
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
                users.Add(reader.GetInt32(0));
            reader.Close();
        }
        return users;
    }

    /// <summary>Makes an active administrator the site's default ticket user.</summary>
    public static void SetDefaultTicketUserToAnyAdmin(Guid siteId)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("INSERT INTO SiteDefaultTicketUsers (Site_ID, Pk_User) SELECT TOP 1 @site, u.Pk_User FROM SMUsers u JOIN SMUser_Types t ON t.Pk_User_Type = u.Pk_User_Type WHERE t.User_Type = @group AND u.IsActive = 1 ORDER BY u.Pk_User", conn);
            command.Parameters.AddWithValue("@site", siteId);
            command.Parameters.AddWithValue("@group", Globals.AdminGroupName);
            conn.Open();
            command.ExecuteNonQuery();
        }
    }
}
