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

    /// <summary>The ids of all managed sites.</summary>
    public static List<Guid> GetSiteIDs()
    {
        List<Guid> sites = new List<Guid>();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT Site_ID FROM Sites WHERE IsManaged = 1", conn);
            conn.Open();
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
                sites.Add(reader.GetGuid(0));
            reader.Close();
        }
        return sites;
    }

    public static String GetSiteName(Guid siteId)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT Name FROM Sites WHERE Site_ID = @site", conn);
            command.Parameters.AddWithValue("@site", siteId);
            conn.Open();
            object name = command.ExecuteScalar();
            return name == null || name == DBNull.Value ? String.Empty : name.ToString();
        }
    }

    /// <summary>
    /// The users (Pk_User, as text) the auto-ticketing rules of the site give a new ticket of that
    /// location and event type (SiteAutoTicketingRules; a rule without location or event type
    /// matches any).
    /// </summary>
    public static List<String> GetAutoTicketingRules(Guid siteId, int? locationId, int? eventType)
    {
        List<String> users = new List<String>();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT DISTINCT Pk_User FROM SiteAutoTicketingRules WHERE Site_ID = @site AND (Location_ID IS NULL OR Location_ID = @location) AND (Event_ID IS NULL OR Event_ID = @event)", conn);
            command.Parameters.AddWithValue("@site", siteId);
            command.Parameters.AddWithValue("@location", (object)locationId ?? DBNull.Value);
            command.Parameters.AddWithValue("@event", (object)eventType ?? DBNull.Value);
            conn.Open();
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
                users.Add(reader.GetValue(0).ToString());
            reader.Close();
        }
        return users;
    }

    /// <summary>The site that tickets with no site of their own go to (TicketDefaultSite), else the first site by name.</summary>
    public static Guid GetDefaultSiteForUnassignedTickets()
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT TOP 1 S.Site_ID FROM Sites S LEFT JOIN TicketDefaultSite D ON D.Site_ID = S.Site_ID ORDER BY CASE WHEN D.Site_ID IS NULL THEN 1 ELSE 0 END, S.Name", conn);
            conn.Open();
            object site = command.ExecuteScalar();
            return site == null || site == DBNull.Value ? Guid.Empty : new Guid(site.ToString());
        }
    }
}
