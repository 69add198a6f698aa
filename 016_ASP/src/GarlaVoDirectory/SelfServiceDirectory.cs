using System;
using System.Collections.Generic;
using System.DirectoryServices;

namespace GarlaVoDirectory
{
    /// <summary>Kinds of directory service by the number SMDirectorySettings keeps: 1 is Active Directory.</summary>
    public enum DirectoryTypes { None = 0, ActiveDirectory = 1 }

    public static partial class ActiveDirectoryHelper
    {
        /// <summary>
        /// The signed-in user's name, email, phone, login, description and office as the directory has them;
        /// the texts stay as they are when the directory doesn't know the user.
        /// </summary>
        public static void FindADUserInfo(ref string name, ref string email, ref string phone, ref string winlogin, ref string description, ref string office)
        {
            SearchResult r = FindPerson(UserDetails.GetCurrentUserName(), "sAMAccountName",
                "cn", "displayName", "mail", "telephoneNumber", "sAMAccountName", "description", "physicalDeliveryOfficeName");
            if (r == null)
                return;
            name = DirectorySearch.Name(r);
            email = DirectorySearch.Value(r, "mail");
            phone = DirectorySearch.Value(r, "telephoneNumber");
            winlogin = DirectorySearch.Value(r, "sAMAccountName");
            description = DirectorySearch.Value(r, "description");
            office = DirectorySearch.Value(r, "physicalDeliveryOfficeName");
        }
    }

    public static partial class EDirectoryHelper
    {
        /// <summary>The groups the portals let in (the same list as for Active Directory).</summary>
        public static Dictionary<string, int> GetAllowedSelfServiceEDGroups()
        {
            return ActiveDirectoryHelper.GetAllowedSelfServiceADGroups();
        }

        /// <summary>The groups (groupMembership) of the eDirectory user of that login, as "Name (domain)".</summary>
        public static List<string> GetGroupsForUser(string login)
        {
            return ActiveDirectoryHelper.GetGroupsOfPerson(login, "uid", "groupMembership");
        }
    }
}
