/// <summary>The transaction-log text of a group losing its access to a site (edit site).</summary>
public partial class Transaction
{
    public static string getSiteAccessRemovedDetailFormatting(string groupName, string userName, string siteName, string siteID)
    {
        return "User " + userName + " removed the access of group " + groupName + " to site " + siteName + " (ID " + siteID + ")";
    }
}
