using System;
using System.Collections.Generic;
using System.Data;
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
            foreach (DataRow row in DbHelper.Fill("SELECT groupName, portalID FROM PORTAL_ADGROUPS").Rows)
            {
                string name = Convert.ToString(row["groupName"]);
                if (name != String.Empty && !groups.ContainsKey(name))
                    groups.Add(name, Convert.ToInt32(row["portalID"]));
            }
            return groups;
        }

        /// <summary>The groups (memberOf) of the user of that login ("DOMAIN\login" or "login"), as "Name (domain)".</summary>
        public static List<string> GetGroupsForUser(string winlogin)
        {
            return GetGroupsOfPerson(winlogin, "sAMAccountName", "memberOf");
        }

        /// <summary>
        /// The person whose loginAttribute is the login ("DOMAIN\login" or "login"), with the properties asked
        /// for; null when the login is empty or the directory has no such person.
        /// </summary>
        internal static SearchResult FindPerson(string winlogin, string loginAttribute, params string[] properties)
        {
            string login = winlogin ?? String.Empty;
            if (login.Contains("\\"))
                login = login.Substring(login.LastIndexOf('\\') + 1);
            if (login == String.Empty)
                return null;

            string path = "LDAP://" + DirectoryServicesHelper.GetSetting(DirectoryServicesHelper.Settings.DomainPath); // as the mail service builds it
            using (DirectoryEntry root = new DirectoryEntry(path))
            using (DirectorySearcher searcher = new DirectorySearcher(root, "(&(objectClass=person)(" + loginAttribute + "=" + DirectorySearch.Escape(login) + "))", properties))
                return searcher.FindOne();
        }

        /// <summary>The groups (the values of groupAttribute) of the person of that login, as "Name (domain)".</summary>
        internal static List<string> GetGroupsOfPerson(string winlogin, string loginAttribute, string groupAttribute)
        {
            List<string> groups = new List<string>();
            SearchResult result = FindPerson(winlogin, loginAttribute, groupAttribute);
            if (result == null || !result.Properties.Contains(groupAttribute))
                return groups;
            foreach (object group in result.Properties[groupAttribute])
            {
                string value = group.ToString();
                string name = ConvertGroupPathAndNameIntoDisplayName(value.Contains(",") ? value.Substring(0, value.IndexOf(",")) : value, value);
                if (!groups.Contains(name))
                    groups.Add(name);
            }
            return groups;
        }
    }
}
