using System;
using System.Collections.Generic;
using System.Data.SqlClient;

/// <summary>
/// The user management page's part of Toolbar: the group whose settings are saved, and the save.
/// </summary>
public partial class Toolbar
{
    public int groupid { get; set; }

    /// <summary>Writes every toolbar setting of the group (one SMUserType_Toolbar row a setting).</summary>
    public void Save()
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            conn.Open();
            SqlCommand delete = new SqlCommand("DELETE FROM SMUserType_Toolbar WHERE Pk_User_Type = @group", conn);
            delete.Parameters.AddWithValue("@group", groupid);
            delete.ExecuteNonQuery();
            List<int> written = new List<int>();
            foreach (KeyValuePair<ToolBarSetting, bool> setting in toolbarsettings)
            {
                if (written.Contains((int)setting.Key))
                    continue;
                written.Add((int)setting.Key);
                SqlCommand insert = new SqlCommand("INSERT INTO SMUserType_Toolbar (Pk_User_Type, setting, enabled) VALUES (@group, @setting, @enabled)", conn);
                insert.Parameters.AddWithValue("@group", groupid);
                insert.Parameters.AddWithValue("@setting", (int)setting.Key);
                insert.Parameters.AddWithValue("@enabled", setting.Value);
                insert.ExecuteNonQuery();
            }
        }
    }
}
