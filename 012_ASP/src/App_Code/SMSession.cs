using System;
using System.Collections.Generic;
using System.Data.SqlClient;

/// <summary>The users signed in now: those whose last sign-in (SMUsers.LastLogin) lies within the session timeout.</summary>
public static class SMSession
{
    public static List<string> GetOnlineUsers()
    {
        List<string> users = new List<string>();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT User_Name FROM SMUsers WHERE IsActive = 1 AND LastLogin >= @since ORDER BY User_Name", conn);
            command.Parameters.AddWithValue("@since", DateTime.Now.AddMinutes(-Convert.ToInt32(Resources.SMResources.DEFAULT_SESSION_TIMEOUT)));
            conn.Open();
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
                users.Add(reader.GetValue(0).ToString());
            reader.Close();
        }
        return users;
    }
}
