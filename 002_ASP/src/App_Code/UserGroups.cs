using System;
using System.Collections.Generic;
using System.Data.SqlClient;

/// <summary>User groups (SMUser_Types) and the features (SMFeatures) their rights name.</summary>
public static class UserGroups
{
    /// <summary>Feature key to the page (feature location) it opens.</summary>
    public static Dictionary<String, String> Features
    {
        get
        {
            Dictionary<String, String> features = new Dictionary<String, String>();
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand command = new SqlCommand("SELECT PK_Feature, Feature_Location FROM SMFeatures WHERE Feature_Location IS NOT NULL AND Feature_Location <> ''", conn);
                conn.Open();
                SqlDataReader reader = command.ExecuteReader();
                while (reader.Read())
                    features[reader.GetValue(0).ToString()] = reader.GetString(1);
                reader.Close();
            }
            return features;
        }
    }

    /// <summary>The Pk_User_Type of the group of that name, or -1.</summary>
    public static int GetGroupIDFromGroupName(String groupName)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT Pk_User_Type FROM SMUser_Types WHERE User_Type = @name", conn);
            command.Parameters.AddWithValue("@name", groupName ?? String.Empty);
            conn.Open();
            object id = command.ExecuteScalar();
            return id == null || id == DBNull.Value ? -1 : Convert.ToInt32(id);
        }
    }

    /// <summary>The active users of the group of that name: Pk_User to User_Name.</summary>
    public static Dictionary<int, String> FetchUsersInGroup(String groupName)
    {
        Dictionary<int, String> users = new Dictionary<int, String>();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT u.Pk_User, u.User_Name FROM SMUsers u JOIN SMUser_Types t ON t.Pk_User_Type = u.Pk_User_Type WHERE t.User_Type = @name AND u.IsActive = 1", conn);
            command.Parameters.AddWithValue("@name", groupName ?? String.Empty);
            conn.Open();
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
                users[Convert.ToInt32(reader.GetValue(0))] = reader.GetValue(1).ToString();
            reader.Close();
        }
        return users;
    }

    /// <summary>Every active user: User_Name to Pk_User (as text).</summary>
    public static Dictionary<String, String> FetchAllUsers()
    {
        Dictionary<String, String> users = new Dictionary<String, String>();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT User_Name, Pk_User FROM SMUsers WHERE IsActive = 1", conn);
            conn.Open();
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
                users[reader.GetValue(0).ToString()] = reader.GetValue(1).ToString();
            reader.Close();
        }
        return users;
    }

    /// <summary>The names of the groups assigned to the site of that id (Access_Assignment).</summary>
    public static List<String> FetchGroupsForSite(String siteId)
    {
        List<String> groups = new List<String>();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT DISTINCT t.User_Type FROM Access_Assignment A JOIN SMUser_Types t ON t.Pk_User_Type = A.FK_User_Type WHERE CAST(A.FK_Site_ID AS nvarchar(50)) = @site AND A.isActive = 1", conn);
            command.Parameters.AddWithValue("@site", siteId ?? String.Empty);
            conn.Open();
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
                groups.Add(reader.GetValue(0).ToString());
            reader.Close();
        }
        return groups;
    }

    /// <summary>Every group: Pk_User_Type to User_Type.</summary>
    public static Dictionary<int, String> FetchAllGroupsWithID()
    {
        Dictionary<int, String> groups = new Dictionary<int, String>();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT Pk_User_Type, User_Type FROM SMUser_Types ORDER BY User_Type", conn);
            conn.Open();
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
                groups[Convert.ToInt32(reader.GetValue(0))] = reader.GetValue(1).ToString();
            reader.Close();
        }
        return groups;
    }

    /// <summary>The groups assigned to the site (Access_Assignment): Pk_User_Type to User_Type.</summary>
    public static Dictionary<int, String> FetchGroupsForSiteWithID(Guid siteId)
    {
        Dictionary<int, String> groups = new Dictionary<int, String>();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT t.Pk_User_Type, t.User_Type FROM Access_Assignment A JOIN SMUser_Types t ON t.Pk_User_Type = A.FK_User_Type WHERE A.FK_Site_ID = @site AND A.isActive = 1", conn);
            command.Parameters.AddWithValue("@site", siteId);
            conn.Open();
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
                groups[Convert.ToInt32(reader.GetValue(0))] = reader.GetValue(1).ToString();
            reader.Close();
        }
        return groups;
    }

    /// <summary>Takes every group's access to the site away (Access_Assignment).</summary>
    public static void RemoveSiteAssignment(Guid siteId)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("DELETE FROM Access_Assignment WHERE FK_Site_ID = @site", conn);
            command.Parameters.AddWithValue("@site", siteId);
            conn.Open();
            command.ExecuteNonQuery();
        }
    }
}
