using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.DirectoryServices;

namespace GarlaVoDirectory
{
    /// <summary>The directory groups of the self-service portals (PORTAL_ADGROUPS) and of a user.</summary>
    public static partial class ActiveDirectoryHelper
    {
        /// <summary>The groups the portals let in: group name ("Name (domain)") to the portal's id.</summary>
        public static Dictionary<string, int> GetAllowedSelfServiceADGroups()
        {
            Dictionary<string, int> groups = new Dictionary<string, int>();
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT groupName, portalID FROM PORTAL_ADGROUPS", conn);
                DataTable table = new DataTable();
                new SqlDataAdapter(cmd).Fill(table);
                foreach (DataRow row in table.Rows)
                {
                    string name = Convert.ToString(row["groupName"]);
                    if (name != String.Empty && !groups.ContainsKey(name))
                        groups.Add(name, Convert.ToInt32(row["portalID"]));
                }
            }
            return groups;
        }

        /// <summary>The groups (memberOf) of the user of that login ("DOMAIN\login" or "login"), as "Name (domain)".</summary>
        public static List<string> GetGroupsForUser(string winlogin)
        {
            List<string> groups = new List<string>();
            string login = winlogin ?? String.Empty;
            if (login.Contains("\\"))
                login = login.Substring(login.LastIndexOf('\\') + 1);
            if (login == String.Empty)
                return groups;

            string path = "LDAP://" + DirectoryServicesHelper.GetSetting(DirectoryServicesHelper.Settings.DomainPath); // as the mail service builds it
            using (DirectoryEntry root = new DirectoryEntry(path))
            using (DirectorySearcher searcher = new DirectorySearcher(root, "(&(objectClass=person)(sAMAccountName=" + DirectorySearch.Escape(login) + "))", new string[] { "memberOf" }))
            {
                SearchResult result = searcher.FindOne();
                if (result == null || !result.Properties.Contains("memberOf"))
                    return groups;
                foreach (object group in result.Properties["memberOf"])
                {
                    string value = group.ToString();
                    if (value.Contains(","))
                        value = value.Substring(0, value.IndexOf(","));
                    string name = ConvertGroupPathAndNameIntoDisplayName(value, group.ToString());
                    if (!groups.Contains(name))
                        groups.Add(name);
                }
            }
            return groups;
        }
    }
}
