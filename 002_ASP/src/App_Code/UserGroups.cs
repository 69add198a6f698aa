using System;
using System.Collections.Generic;
using System.Data;

/// <summary>User groups (SMUser_Types) and the features (SMFeatures) their rights name.</summary>
public static class UserGroups
{
    /// <summary>Feature key to the page (feature location) it opens.</summary>
    public static Dictionary<String, String> Features
    {
        get
        {
            Dictionary<String, String> features = new Dictionary<String, String>();
            DbHelper.Read("SELECT PK_Feature, Feature_Location FROM SMFeatures WHERE Feature_Location IS NOT NULL AND Feature_Location <> ''",
                reader => features[reader.GetValue(0).ToString()] = reader.GetString(1));
            return features;
        }
    }

    /// <summary>The Pk_User_Type of the group of that name, or -1.</summary>
    public static int GetGroupIDFromGroupName(String groupName)
    {
        object id = DbHelper.Scalar("SELECT Pk_User_Type FROM SMUser_Types WHERE User_Type = @name", "@name", groupName ?? String.Empty);
        return id == null ? -1 : Convert.ToInt32(id);
    }

    /// <summary>The active users of the group of that name: Pk_User to User_Name.</summary>
    public static Dictionary<int, String> FetchUsersInGroup(String groupName)
    {
        Dictionary<int, String> users = new Dictionary<int, String>();
        DbHelper.Read("SELECT u.Pk_User, u.User_Name FROM SMUsers u JOIN SMUser_Types t ON t.Pk_User_Type = u.Pk_User_Type WHERE t.User_Type = @name AND u.IsActive = 1",
            reader => users[Convert.ToInt32(reader.GetValue(0))] = reader.GetValue(1).ToString(), "@name", groupName ?? String.Empty);
        return users;
    }

    /// <summary>Every active user: User_Name to Pk_User (as text).</summary>
    public static Dictionary<String, String> FetchAllUsers()
    {
        Dictionary<String, String> users = new Dictionary<String, String>();
        DbHelper.Read("SELECT User_Name, Pk_User FROM SMUsers WHERE IsActive = 1",
            reader => users[reader.GetValue(0).ToString()] = reader.GetValue(1).ToString());
        return users;
    }

    /// <summary>The names of the groups assigned to the site of that id (Access_Assignment).</summary>
    public static List<String> FetchGroupsForSite(String siteId)
    {
        List<String> groups = new List<String>();
        DbHelper.Read("SELECT DISTINCT t.User_Type FROM Access_Assignment A JOIN SMUser_Types t ON t.Pk_User_Type = A.FK_User_Type WHERE CAST(A.FK_Site_ID AS nvarchar(50)) = @site AND A.isActive = 1",
            reader => groups.Add(reader.GetValue(0).ToString()), "@site", siteId ?? String.Empty);
        return groups;
    }

    /// <summary>Every group: Pk_User_Type to User_Type.</summary>
    public static Dictionary<int, String> FetchAllGroupsWithID()
    {
        Dictionary<int, String> groups = new Dictionary<int, String>();
        DbHelper.Read("SELECT Pk_User_Type, User_Type FROM SMUser_Types ORDER BY User_Type",
            reader => groups[Convert.ToInt32(reader.GetValue(0))] = reader.GetValue(1).ToString());
        return groups;
    }

    /// <summary>The groups assigned to the site (Access_Assignment): Pk_User_Type to User_Type.</summary>
    public static Dictionary<int, String> FetchGroupsForSiteWithID(Guid siteId)
    {
        Dictionary<int, String> groups = new Dictionary<int, String>();
        DbHelper.Read("SELECT t.Pk_User_Type, t.User_Type FROM Access_Assignment A JOIN SMUser_Types t ON t.Pk_User_Type = A.FK_User_Type WHERE A.FK_Site_ID = @site AND A.isActive = 1",
            reader => groups[Convert.ToInt32(reader.GetValue(0))] = reader.GetValue(1).ToString(), "@site", siteId);
        return groups;
    }

    /// <summary>Takes every group's access to the site away (Access_Assignment).</summary>
    public static void RemoveSiteAssignment(Guid siteId)
    {
        DbHelper.Execute("DELETE FROM Access_Assignment WHERE FK_Site_ID = @site", "@site", siteId);
    }

    /// <summary>The groups (all, or those assigned to the site): id, groupName, groupDescription, groupStatus, groupRights, groupLastModifiedDate.</summary>
    public static DataTable FetchGroupInfo(String siteid)
    {
        String sql = "SELECT t.Pk_User_Type AS id, t.User_Type AS groupName, t.Description AS groupDescription, CASE WHEN t.isActive = 1 THEN 'True' ELSE 'False' END AS groupStatus, t.Rights AS groupRights, t.LastModified AS groupLastModifiedDate FROM SMUser_Types t";
        if (String.IsNullOrEmpty(siteid))
            return DbHelper.Fill(sql + " ORDER BY t.User_Type");
        return DbHelper.Fill(sql + " JOIN Access_Assignment A ON A.FK_User_Type = t.Pk_User_Type WHERE CAST(A.FK_Site_ID AS nvarchar(50)) = @site AND A.isActive = 1 ORDER BY t.User_Type", "@site", siteid);
    }

    /// <summary>The active users (all, or those of the group): id, userName, userGroup, email, startupfeature, ticketNotification, userTimeout, lastlogin, lastModifiedDate, status.</summary>
    public static DataTable FetchUserInfo(int? groupid)
    {
        String sql = "SELECT u.Pk_User AS id, u.User_Name AS userName, t.User_Type AS userGroup, u.Email AS email, u.startupFeature AS startupfeature, u.EmailTicketChanges AS ticketNotification, COALESCE(u.Timeout, -1) AS userTimeout, COALESCE(u.LastLogin, u.LastModified) AS lastlogin, u.LastModified AS lastModifiedDate, CASE WHEN u.IsActive = 1 THEN 'True' ELSE 'False' END AS status FROM SMUsers u LEFT JOIN SMUser_Types t ON t.Pk_User_Type = u.Pk_User_Type WHERE u.IsActive = 1";
        if (groupid == null)
            return DbHelper.Fill(sql + " ORDER BY u.User_Name");
        return DbHelper.Fill(sql + " AND u.Pk_User_Type = @group ORDER BY u.User_Name", "@group", groupid.Value);
    }

    /// <summary>The names of every group.</summary>
    public static List<String> FetchAllGroups()
    {
        List<String> groups = new List<String>();
        foreach (DataRow row in DbHelper.Fill("SELECT User_Type FROM SMUser_Types ORDER BY User_Type").Rows)
            groups.Add(row[0].ToString());
        return groups;
    }

    /// <summary>The comma-separated feature keys of the group of that name.</summary>
    public static String GetRightsGroup(String groupName)
    {
        object rights = DbHelper.Scalar("SELECT Rights FROM SMUser_Types WHERE User_Type = @name", "@name", groupName);
        return rights == null ? String.Empty : rights.ToString();
    }

    private static String GetFeatureKey(String featureName)
    {
        object key = DbHelper.Scalar("SELECT PK_Feature FROM SMFeatures WHERE Feature_Name = @name", "@name", featureName);
        return key == null ? String.Empty : key.ToString();
    }

    public static String GetReportsFeatureID() { return GetFeatureKey("ReportsText"); }
    public static String GetUserManagementFeatureID() { return GetFeatureKey("ManageUsersGroups_Text"); }
    public static String GetTicketingFeatureID() { return GetFeatureKey("Ticketing_AddEdit_Text"); }

    /// <summary>The ids of the sites the group of that name (or id) may reach, each quoted, comma-separated.</summary>
    public static String GetAccessibleSites(String group)
    {
        List<String> sites = new List<String>();
        foreach (DataRow row in DbHelper.Fill("SELECT A.FK_Site_ID FROM Access_Assignment A JOIN SMUser_Types t ON t.Pk_User_Type = A.FK_User_Type WHERE (t.User_Type = @group OR CAST(t.Pk_User_Type AS nvarchar(20)) = @group) AND A.isActive = 1", "@group", group).Rows)
            sites.Add("'" + row[0].ToString() + "'");
        return String.Join(",", sites.ToArray());
    }

    /// <summary>True when a group of that name exists.</summary>
    public static bool Exists(String groupName)
    {
        return Convert.ToInt32(DbHelper.Scalar("SELECT COUNT(*) FROM SMUser_Types WHERE User_Type = @name", "@name", groupName)) > 0;
    }

    /// <summary>True when the group of that name still has active users (it can't be removed then).</summary>
    public static bool IsEmpty(String groupName)
    {
        return FetchUsersInGroup(groupName).Count > 0;
    }

    public static void AddNewUserGroup(String groupName, String description, String rights, String sites)
    {
        DbHelper.Execute("INSERT INTO SMUser_Types (User_Type, Description, Rights, isActive, isManaged, LastModified) VALUES (@name, @description, @rights, 1, 1, GETDATE())",
            "@name", groupName, "@description", description, "@rights", rights);
    }

    public static void EditUserGroup(int groupid, String groupName, String description, String rights, String sites, String status)
    {
        DbHelper.Execute("UPDATE SMUser_Types SET User_Type = @name, Description = @description, Rights = @rights, isActive = @active, LastModified = GETDATE() WHERE Pk_User_Type = @group",
            "@name", groupName, "@description", description, "@rights", rights, "@active", status != "False", "@group", groupid);
    }

    public static void RemoveGroup(String groupName)
    {
        int groupid = GetGroupIDFromGroupName(groupName);
        DbHelper.Execute("DELETE FROM Access_Assignment WHERE FK_User_Type = @group", "@group", groupid);
        DbHelper.Execute("DELETE FROM SMUserType_Toolbar WHERE Pk_User_Type = @group", "@group", groupid);
        DbHelper.Execute("DELETE FROM SMUser_Types WHERE Pk_User_Type = @group", "@group", groupid);
    }

    /// <summary>
    /// Called after a group is added so the features the groups' rights name are current; Features reads
    /// SMFeatures on every use, so nothing is held that needs reloading.
    /// </summary>
    public static void RefreshFeatures()
    {
    }
}
