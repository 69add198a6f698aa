using System;
using System.Collections.Generic;
using System.DirectoryServices;

namespace GarlaVoDirectory
{
    /// <summary>
    /// Looking people up in the configured directory (DirectoryServicesHelper's server, port and
    /// DomainPath). Active Directory names the login sAMAccountName; eDirectory and OpenLDAP name it uid.
    /// </summary>
    internal static class DirectorySearch
    {
        /// <summary>
        /// Both login attributes are requested so that one property list serves every directory
        /// kind. Value returns an empty string for whichever one is absent.
        /// </summary>
        internal static readonly string[] Properties = { "cn", "displayName", "givenName", "sn", "mail", "telephoneNumber", "physicalDeliveryOfficeName", "company", "department", "sAMAccountName", "uid" };

        internal static List<SearchResult> Find(string filter)
        {
            List<SearchResult> results = new List<SearchResult>();
            // Only the DomainPath setting forms the path here.
            string path = "LDAP://" + DirectoryServicesHelper.GetSetting(DirectoryServicesHelper.Settings.DomainPath); // as the mail service builds it
            using (DirectoryEntry root = new DirectoryEntry(path))
            using (DirectorySearcher searcher = new DirectorySearcher(root, filter, Properties))
            {
                // At most 100 entries are returned.
                searcher.SizeLimit = 100;
                foreach (SearchResult result in searcher.FindAll())
                    results.Add(result);
            }
            return results;
        }

        internal static string Value(SearchResult result, string property)
        {
            // A missing or empty attribute gives an empty string; of several values, only the
            // first is used.
            return result.Properties.Contains(property) && result.Properties[property].Count > 0 ? Convert.ToString(result.Properties[property][0]) : String.Empty;
        }

        /// <summary>LDAP filter text with its special characters escaped.</summary>
        internal static string Escape(string value)
        {
            // The backslash must be escaped first, or the backslashes written by the later
            // replacements would be escaped again. "a*(b" becomes "a\2a\28b".
            return (value ?? String.Empty).Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");
        }

        internal static string Name(SearchResult r)
        {
            // displayName is used when set, and cn otherwise.
            string name = Value(r, "displayName");
            return name != String.Empty ? name : Value(r, "cn");
        }

        /// <summary>People whose name starts with the text: name, email, login, phone, office.</summary>
        internal static List<String[]> FindUsers(string name, string loginAttribute)
        {
            List<String[]> users = new List<String[]>();
            string text = Escape(name);
            // This is a prefix match on any of the four name attributes. The text "Sm" matches a
            // cn, displayName, sn or givenName beginning with Sm. An empty name matches every
            // person, up to the 100 limit.
            foreach (SearchResult r in Find("(&(objectClass=person)(|(cn=" + text + "*)(displayName=" + text + "*)(sn=" + text + "*)(givenName=" + text + "*)))"))
                users.Add(new String[] { Name(r), Value(r, "mail"), Value(r, loginAttribute), Value(r, "telephoneNumber"), Value(r, "physicalDeliveryOfficeName") });
            return users;
        }

        /// <summary>The person of that login (an asset's owner): name, email, login, phone; empty texts when none.</summary>
        internal static String[] FindByLogin(string login, string loginAttribute)
        {
            // Only the first match is used. With none, the login is handed back with an empty
            // name, email and phone.
            foreach (SearchResult r in Find("(&(objectClass=person)(" + loginAttribute + "=" + Escape(login) + "))"))
                return new String[] { Name(r), Value(r, "mail"), Value(r, loginAttribute), Value(r, "telephoneNumber") };
            return new String[] { String.Empty, String.Empty, login, String.Empty };
        }

        internal static void FindUserInfo(string login, string loginAttribute, out string firstName, out string lastName, out string fullName, out string email, out string company, out string department)
        {
            // All outputs stay empty when no person has that login.
            firstName = lastName = fullName = email = company = department = String.Empty;
            foreach (SearchResult r in Find("(&(objectClass=person)(" + loginAttribute + "=" + Escape(login) + "))"))
            {
                firstName = Value(r, "givenName");
                lastName = Value(r, "sn");
                fullName = Name(r);
                email = Value(r, "mail");
                company = Value(r, "company");
                department = Value(r, "department");
                return;
            }
        }
    }

    public static partial class ActiveDirectoryHelper
    {
        public static List<String[]> FindADUsers(string name)
        {
            return DirectorySearch.FindUsers(name, "sAMAccountName");
        }

        public static String[] FindADInfoByAssetName(string owner)
        {
            return DirectorySearch.FindByLogin(owner, "sAMAccountName");
        }

        public static void FindADUserInfo(string userName, out string firstName, out string lastName, out string fullName, out string email, out string company, out string department)
        {
            DirectorySearch.FindUserInfo(userName, "sAMAccountName", out firstName, out lastName, out fullName, out email, out company, out department);
        }
    }

    public static partial class EDirectoryHelper
    {
        public static List<String[]> FindEDUsers(string name)
        {
            return DirectorySearch.FindUsers(name, "uid");
        }

        public static String[] FindEDInfoByAssetName(string owner)
        {
            return DirectorySearch.FindByLogin(owner, "uid");
        }
    }

    public static partial class OpenLdapDirectoryHelper
    {
        public static void FindOpenLdapUserInfo(string userName, out string firstName, out string lastName, out string fullName, out string email, out string company, out string department)
        {
            DirectorySearch.FindUserInfo(userName, "uid", out firstName, out lastName, out fullName, out email, out company, out department);
        }
    }
}
