namespace GarlaVoDirectory
{
    /// <summary>A directory group's name as the pages list it, the way the web service (014_part) writes it: "Name (domain)".</summary>
    public static partial class ActiveDirectoryHelper
    {
        public static string ConvertGroupPathAndNameIntoDisplayName(string groupName, string ldapPath)
        {
            string retVal = string.Empty;
            string domain = ldapPath.Substring(ldapPath.IndexOf("DC=") + 3);
            domain = domain.Replace(",DC=", ".");

            retVal = string.Format("{0} ({1})", groupName.Substring(groupName.LastIndexOf("CN=") + 3), domain);

            return retVal;
        }
    }
}
