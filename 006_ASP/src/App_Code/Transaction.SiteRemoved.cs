/// <summary>The transaction-log text of a site's removal (ManageSites).</summary>
public partial class Transaction
{
    public static string getSiteRemovedDetailFormatting(string userName, string siteName, string siteID)
    {
        return "User " + userName + " removed site " + siteName + " (ID " + siteID + ")";
    }
}
