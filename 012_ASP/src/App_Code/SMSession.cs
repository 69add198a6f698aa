using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web.Configuration;

/// <summary>The users signed in now: those whose last sign-in (SMUsers.LastLogin) lies within the session timeout (web.config sessionState).</summary>
public static class SMSession
{
    public static List<string> GetOnlineUsers()
    {
        List<string> users = new List<string>();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT User_Name FROM SMUsers WHERE IsActive = 1 AND LastLogin >= @since ORDER BY User_Name", conn);
            SessionStateSection session = (SessionStateSection)WebConfigurationManager.GetSection("system.web/sessionState");
            // Timeout is a TimeSpan, 20 minutes by default. With 20, a user whose LastLogin was 25
            // minutes ago is left out even while still working, since only the sign-in time is
            // compared.
            command.Parameters.AddWithValue("@since", DateTime.Now.Subtract(session.Timeout));
            conn.Open();
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
                users.Add(reader.GetValue(0).ToString());
            reader.Close();
        }
        return users;
    }
}
