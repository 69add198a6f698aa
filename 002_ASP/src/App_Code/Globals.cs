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
    public enum UserInfo { UserName, UserPk, UserRightsGroup, UserGroup, Rights, groups }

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

    /// <summary>The directory server's address and port last saved on the directory services page (-1: no port).</summary>
    public static String serverIP;
    public static Int32 serverPort;

    /// <summary>The licence keys (SALs) stored in table Licenses.</summary>
    public static List<String> Licenses
    {
        get
        {
            List<String> licenses = new List<String>();
            using (SqlConnection conn = new SqlConnection(ConnString))
            {
                SqlCommand command = new SqlCommand("SELECT sal FROM Licenses", conn);
                conn.Open();
                SqlDataReader reader = command.ExecuteReader();
                while (reader.Read())
                    licenses.Add(reader.GetString(0));
                reader.Close();
            }
            return licenses;
        }
    }
    public static RelayManager RelayManager;

    /// <summary>Where the relay window sends the browser once its connection is up (LocalQueryService.GetCurrentRedirLoc).</summary>
    public static String currentRedirectLocation;

    /// <summary>The exit code of the last asset import run, which LocalQueryService.ImportReady hands to the results page.</summary>
    public static String _exitcode;

    /// <summary>Reports that are written: report guid to file extension (reportresults/guid.ext).</summary>
    public static Dictionary<Guid, String> ReportResult = new Dictionary<Guid, String>();

    /// <summary>Users of the application: user pk to user name.</summary>
    public static UserNames Users = new UserNames();

    /// <summary>User pk to user name; a pk it doesn't hold (an inactive user, an empty cell's "&amp;nbsp;") has no name (null).</summary>
    public class UserNames : Dictionary<String, String>
    {
        public new String this[String pk]
        {
            get { String name; return TryGetValue(pk, out name) ? name : null; }
            set { base[pk] = value; }
        }
    }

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
        UserNames users = new UserNames();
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

    public static String getAdminFeatureID() { return GetFeatureID("Administration_Text"); }
    public static String getManageSitesID() { return GetFeatureID("ManageSites_Text"); }
    public static String getEditSitesID() { return GetFeatureID("EditSites_Text"); }
    public static String getLicenseID() { return GetFeatureID("License_Text"); }
    public static String getUserManagementID() { return GetFeatureID("ManageUsersGroups_Text"); }
    public static String getAssetImportID() { return GetFeatureID("AssetImport_Text"); }
    public static String getDefaultID() { return GetFeatureID("Default_Text"); }
    public static String getTicketingFeatureID() { return GetFeatureID("Ticketing_AddEdit_Text"); }

    /// <summary>Feature key (SMFeatures.PK_Feature) to the page the feature opens.</summary>
    public static Dictionary<String, String> LocValues
    {
        get { return FeatureColumn("Feature_Location"); }
    }

    /// <summary>Feature key (SMFeatures.PK_Feature) to the feature's name (its resource key, e.g. "Dashboard_Text").</summary>
    public static Dictionary<String, String> LocNames
    {
        get { return FeatureColumn("Feature_Name"); }
    }

    private static Dictionary<String, String> FeatureColumn(String column)
    {
        Dictionary<String, String> values = new Dictionary<String, String>();
        using (SqlConnection conn = new SqlConnection(ConnString))
        {
            // column is one of the two names above
            SqlCommand command = new SqlCommand("SELECT PK_Feature, " + column + " FROM SMFeatures ORDER BY PK_Feature", conn);
            conn.Open();
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
                values[reader.GetValue(0).ToString()] = Convert.ToString(reader.GetValue(1));
            reader.Close();
        }
        return values;
    }

    /// <summary>A help topic of the master page's help panel: its title (Value1) and text (Value2).</summary>
    public class HelpText
    {
        public String Value1, Value2;
    }

    /// <summary>The online help topics (SMOnlineHelp): topic key (the page file, e.g. "default.aspx") to its title and text.</summary>
    public static Dictionary<String, HelpText> OnlineHelpTxts
    {
        get
        {
            Dictionary<String, HelpText> topics = new Dictionary<String, HelpText>();
            using (SqlConnection conn = new SqlConnection(ConnString))
            {
                SqlCommand command = new SqlCommand("SELECT Topic_Key, Topic_Title, Topic_Content FROM SMOnlineHelp", conn);
                conn.Open();
                SqlDataReader reader = command.ExecuteReader();
                while (reader.Read())
                    topics[reader.GetString(0).ToLower()] = new HelpText { Value1 = Convert.ToString(reader.GetValue(1)), Value2 = Convert.ToString(reader.GetValue(2)) };
                reader.Close();
            }
            return topics;
        }
    }

    /// <summary>The ticket events (SMEvents): Event_ID to Event_Name, by name.</summary>
    public static Dictionary<String, String> GetEvents()
    {
        Dictionary<String, String> events = new Dictionary<String, String>();
        using (SqlConnection conn = new SqlConnection(ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT Event_ID, Event_Name FROM SMEvents ORDER BY Event_Name", conn);
            conn.Open();
            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
                events[reader.GetValue(0).ToString()] = Convert.ToString(reader.GetValue(1));
            reader.Close();
        }
        return events;
    }

    /// <summary>
    /// Makes the page's error popup (the modal popup of that behavior id) close when its OK button
    /// is clicked, on the client.
    /// </summary>
    public static void modalsetup(String behaviorID, String okButtonClientID, System.Web.UI.Page page)
    {
        String script = "Sys.Application.add_load(function(){var b=document.getElementById('" + okButtonClientID + "');" +
            "if(b){b.onclick=function(){var m=$find('" + behaviorID + "');if(m){m.hide();}return false;};}});";
        System.Web.UI.ScriptManager.RegisterStartupScript(page, page.GetType(), "modalsetup_" + behaviorID, script, true);
    }

    /// <summary>Kinds of directory service, as SMDirectorySettings stores the type ("1" Active Directory).</summary>
    public enum DirectoryType { None = 0, ActiveDirectory = 1, EDirectory = 2, OpenLdap = 3 }

    /// <summary>True when the configured directory service is Active Directory.</summary>
    public static bool IsAD
    {
        get { return GarlaVoDirectory.DirectoryServicesHelper.GetDirectoryType() == DirectoryType.ActiveDirectory.ToString("D"); }
    }
}
