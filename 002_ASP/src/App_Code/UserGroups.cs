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
}
