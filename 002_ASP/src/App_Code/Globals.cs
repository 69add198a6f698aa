using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Web;

/// <summary>
/// Application-wide settings and helpers that the pages share: the connection string, the system log,
/// the user list, build information and the feature ids of the rights checks.
/// </summary>
public static class Globals
{
    /// <summary>Keys of the session values that describe the signed-in user.</summary>
    public enum UserInfo { UserName, UserPk, UserRightsGroup, UserGroup, Rights, UserInfoGroups, groups }

    public const String AdminGroupName = "Administrators";

    public static String ConnString
    {
        get { return ConfigurationManager.ConnectionStrings["syamdbConnectionString"].ConnectionString; }
    }

    public static HttpServerUtility ServerUtility;
    public static String BuildNumber, BuildVendor, BuildDate, BuildVersionNumber, BuildDatabaseVersion;
    public static Int32 BuildVendorID;
    public static bool DEBUGMODE, LEGACYMODE;
    public static String SelectedDomain;
    public static RelayManager RelayManager;

    /// <summary>Users of the application: user pk to user name.</summary>
    public static Dictionary<String, String> Users = new Dictionary<String, String>();

    private static readonly object logLock = new object();

    public static void writeToSysLog(String message)
    {
        writeToSysLog(message, false);
    }

    /// <summary>Appends a line to Logs/syslog.txt; debug lines only when DEBUGMODE is on.</summary>
    public static void writeToSysLog(String message, bool debugOnly)
    {
        if (debugOnly && !DEBUGMODE)
            return;
        try
        {
            String dir = HttpRuntime.AppDomainAppPath != null ? Path.Combine(HttpRuntime.AppDomainAppPath, "Logs") : Path.GetTempPath();
            Directory.CreateDirectory(dir);
            lock (logLock)
                File.AppendAllText(Path.Combine(dir, "syslog.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>Reloads the list of active users from the database.</summary>
    public static void RefreshUsers()
    {
        Dictionary<String, String> users = new Dictionary<String, String>();
        using (SqlConnection conn = new SqlConnection(ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT Pk_User, User_Name FROM SMUsers WHERE IsActive = 1", conn);
            conn.Open();
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
                users[reader.GetValue(0).ToString()] = reader.GetString(1);
            reader.Close();
        }
        Users = users;
    }

    public static void setupRelayManager()
    {
        RelayManager = new RelayManager();
    }

    /// <summary>
    /// Writes the transaction log for sites whose agents can't be reached. The relay to the sites' agents is
    /// not rebuilt here (README: stand-ins), so no site is ever reached or unreached and nothing is written.
    /// </summary>
    public static void writeTransForUnrchblSites()
    {
        writeToSysLog("Transaction log for unreachable sites: no agent relay on this host.", true);
    }

    private static String GetFeatureID(String featureName)
    {
        using (SqlConnection conn = new SqlConnection(ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT PK_Feature FROM SMFeatures WHERE Feature_Name = @name", conn);
            command.Parameters.AddWithValue("@name", featureName);
            conn.Open();
            object id = command.ExecuteScalar();
            return id == null || id == DBNull.Value ? String.Empty : id.ToString();
        }
    }

    public static String getAdminFeatureID() { return GetFeatureID("Admin_Text"); }
    public static String getManageSitesID() { return GetFeatureID("ManageSites_Text"); }
    public static String getEditSitesID() { return GetFeatureID("EditSites_Text"); }
    public static String getLicenseID() { return GetFeatureID("License_Text"); }
    public static String getUserManagementID() { return GetFeatureID("ManageUsersGroups_Text"); }
    public static String getAssetImportID() { return GetFeatureID("AssetImport_Text"); }
    public static String getDefaultID() { return GetFeatureID("Default_Text"); }
    public static String getTicketingFeatureID() { return GetFeatureID("Ticketing_AddEdit_Text"); }
}
