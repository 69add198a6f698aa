namespace GarlaVoDirectory
{
    /// <summary>A directory group's name as the pages list it, the way the web service (014_part) writes it: "Name (domain)".
    /// The names CN= and DC= are read in either case, as the directory stand-in (slapd) gives a group's own path in lower case.</summary>
    public static partial class ActiveDirectoryHelper
    {
        public static string ConvertGroupPathAndNameIntoDisplayName(string groupName, string ldapPath)
        {
            string retVal = string.Empty;
            string domain = ldapPath.Substring(ldapPath.IndexOf("DC=", System.StringComparison.OrdinalIgnoreCase) + 3);
            domain = System.Text.RegularExpressions.Regex.Replace(domain, ",DC=", ".", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

            retVal = string.Format("{0} ({1})", groupName.Substring(groupName.LastIndexOf("CN=", System.StringComparison.OrdinalIgnoreCase) + 3), domain);

            return retVal;
        }
    }
}
