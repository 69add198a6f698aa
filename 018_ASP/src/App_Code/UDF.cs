using System;
using System.Collections.Generic;

/// <summary>
/// The signed-in user and customer as the asset configuration page keys its rows, both as the text of a Guid:
/// the user's User_Guid (SMUsers) and the customer, the first site the user's group is assigned to
/// (Access_Assignment). Empty when there is none, which the callers' Guid.Parse refuses.
/// </summary>
public static class UDF
{
    public static String GetUser()
    {
        object guid = DbHelper.Scalar("SELECT User_Guid FROM SMUsers WHERE User_Name = @name", "@name", UserDetails.GetCurrentUserName());
        return guid == null ? String.Empty : guid.ToString();
    }

    public static String GetCustomer()
    {
        List<String> sites = UserDetails.GetSitesForThisUser();
        return sites.Count == 0 ? String.Empty : sites[0];
    }
}
