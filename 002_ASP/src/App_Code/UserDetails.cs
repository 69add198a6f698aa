using System;
using System.Collections.Generic;
using System.Web;

/// <summary>
/// The application's users (table SMUsers) and their group (SMUser_Types), whose Rights column holds the
/// comma-separated feature keys the user may open.
/// </summary>
public static class UserDetails
{
    /// <summary>The Windows user of the request, as the web server's sign-in names it.</summary>
    public static String GetCurrentUserName()
    {
        HttpContext context = HttpContext.Current;
        if (context == null || context.User == null || context.User.Identity == null)
            return String.Empty;
        return context.User.Identity.Name ?? String.Empty;
    }

    /// <summary>True when an active user of the administrators' group exists.</summary>
    public static bool AdminExists()
    {
        return Convert.ToInt32(DbHelper.Scalar("SELECT COUNT(*) FROM SMUsers u JOIN SMUser_Types t ON t.Pk_User_Type = u.Pk_User_Type WHERE t.User_Type = @group AND u.IsActive = 1",
            "@group", Globals.AdminGroupName)) > 0;
    }

    /// <summary>Adds the user, or updates the user of that name, with group, timeout, e-mail and start page.</summary>
    public static void AddEditUser(String userName, String userGroup, Int32 timeout, String email, bool emailTicketChanges, Int32 homePage)
    {
        object groupPk = DbHelper.Scalar("SELECT Pk_User_Type FROM SMUser_Types WHERE User_Type = @group OR CAST(Pk_User_Type AS nvarchar(20)) = @group", "@group", userGroup);
        if (String.IsNullOrEmpty(GetUserPkFromUserName(userName)))
            DbHelper.Execute("INSERT INTO SMUsers (User_Name, Pk_User_Type, Timeout, Email, EmailTicketChanges, startupFeature, IsActive) VALUES (@name, @group, @timeout, @email, @notify, @home, 1)",
                "@name", userName, "@group", groupPk, "@timeout", timeout, "@email", email, "@notify", emailTicketChanges, "@home", homePage.ToString());
        else
            DbHelper.Execute("UPDATE SMUsers SET Pk_User_Type = @group, Timeout = @timeout, Email = @email, EmailTicketChanges = @notify, startupFeature = @home, IsActive = 1, LastModified = GETDATE() WHERE User_Name = @name",
                "@name", userName, "@group", groupPk, "@timeout", timeout, "@email", email, "@notify", emailTicketChanges, "@home", homePage.ToString());
    }

    /// <summary>The user's pk as text, or an empty string when there is no such user.</summary>
    public static String GetUserPkFromUserName(String userName)
    {
        object pk = DbHelper.Scalar("SELECT Pk_User FROM SMUsers WHERE User_Name = @name", "@name", userName);
        return pk == null ? String.Empty : pk.ToString();
    }

    public static String GetUserIDFromUserName(String userName)
    {
        return GetUserPkFromUserName(userName);
    }

    public static String GetUserNameFromUserPk(String userPk)
    {
        int pk;
        if (!Int32.TryParse(userPk, out pk))
            return String.Empty;
        object name = DbHelper.Scalar("SELECT User_Name FROM SMUsers WHERE Pk_User = @pk", "@pk", pk);
        return name == null ? String.Empty : name.ToString();
    }

    /// <summary>The comma-separated feature keys of the user's group.</summary>
    public static String GetRightsGroup(String userName)
    {
        object rights = DbHelper.Scalar("SELECT t.Rights FROM SMUsers u JOIN SMUser_Types t ON t.Pk_User_Type = u.Pk_User_Type WHERE u.User_Name = @name", "@name", userName);
        return rights == null ? String.Empty : rights.ToString();
    }

    /// <summary>The name of the group of the user with that pk.</summary>
    public static String GetUserGroup(String userPk)
    {
        int pk;
        if (!Int32.TryParse(userPk, out pk))
            return String.Empty;
        object group = DbHelper.Scalar("SELECT t.User_Type FROM SMUsers u JOIN SMUser_Types t ON t.Pk_User_Type = u.Pk_User_Type WHERE u.Pk_User = @pk", "@pk", pk);
        return group == null ? String.Empty : group.ToString();
    }

    /// <summary>The user's session timeout in minutes (-1: never).</summary>
    public static Int32 GetTimeoutLength(String userName)
    {
        object timeout = DbHelper.Scalar("SELECT Timeout FROM SMUsers WHERE User_Name = @name", "@name", userName);
        return timeout == null ? Convert.ToInt32(Resources.SMResources.DEFAULT_SESSION_TIMEOUT) : Convert.ToInt32(timeout);
    }

    public static void UpdateLoginTime(String userName)
    {
        DbHelper.Execute("UPDATE SMUsers SET LastLogin = GETDATE() WHERE User_Name = @name", "@name", userName);
    }

    public static String GetEmail(String userName)
    {
        object email = DbHelper.Scalar("SELECT Email FROM SMUsers WHERE User_Name = @name", "@name", userName);
        return email == null ? String.Empty : email.ToString();
    }

    /// <summary>The feature key of the user's start page, 0 when none is set.</summary>
    public static Int32 GetStartPage(String userName)
    {
        object page = DbHelper.Scalar("SELECT startupFeature FROM SMUsers WHERE User_Name = @name", "@name", userName);
        int feature;
        return page != null && Int32.TryParse(page.ToString(), out feature) && feature > 0 ? feature : 0;
    }

    /// <summary>Names of the managed sites the user's group is assigned to.</summary>
    public static List<String> GetSitesForUser(String userName)
    {
        List<String> sites = new List<String>();
        DbHelper.Read("SELECT S.Name FROM SMUsers u JOIN Access_Assignment A ON A.FK_User_Type = u.Pk_User_Type JOIN Sites S ON S.Site_ID = A.FK_Site_ID WHERE u.User_Name = @name AND A.isActive = 1 AND S.IsManaged = 1 ORDER BY S.Name",
            reader => sites.Add(reader.GetString(0)), "@name", userName);
        return sites;
    }

    /// <summary>The ids of the sites the current user's group may see (Access_Assignment).</summary>
    public static List<String> GetSitesForThisUser()
    {
        List<String> sites = new List<String>();
        DbHelper.Read("SELECT A.FK_Site_ID FROM Access_Assignment A JOIN SMUsers u ON u.Pk_User_Type = A.FK_User_Type WHERE u.User_Name = @name AND A.isActive = 1",
            reader => sites.Add(reader.GetValue(0).ToString()), "@name", GetCurrentUserName());
        return sites;
    }

    /// <summary>The asset owner (AssetOwner) of that login, or -1.</summary>
    public static Int32 GetOwnerID(String login)
    {
        object owner = DbHelper.Scalar("SELECT Owner_ID FROM AssetOwner WHERE Owner = @login", "@login", login);
        return owner == null ? -1 : Convert.ToInt32(owner);
    }

    /// <summary>The user's address when the user wants mail about ticket changes, else null.</summary>
    public static String GetEmailAddressForTicketChanges(String userName)
    {
        object email = DbHelper.Scalar("SELECT Email FROM SMUsers WHERE User_Name = @name AND EmailTicketChanges = 1", "@name", userName);
        return email == null || email.ToString() == String.Empty ? null : email.ToString();
    }

    /// <summary>True when an active user of that name exists.</summary>
    public static bool Exists(String userName)
    {
        return Convert.ToInt32(DbHelper.Scalar("SELECT COUNT(*) FROM SMUsers WHERE User_Name = @name AND IsActive = 1", "@name", userName)) > 0;
    }

    public static bool IsActive(String userName)
    {
        return Exists(userName);
    }

    /// <summary>True when the user is in the administrators' group.</summary>
    public static bool IsAdmin(String userName)
    {
        return Convert.ToInt32(DbHelper.Scalar("SELECT COUNT(*) FROM SMUsers u JOIN SMUser_Types t ON t.Pk_User_Type = u.Pk_User_Type WHERE u.User_Name = @name AND t.User_Type = @group",
            "@name", userName, "@group", Globals.AdminGroupName)) > 0;
    }

    /// <summary>The number of active users of the administrators' group.</summary>
    public static Int32 NumberOfAdmins
    {
        get
        {
            return Convert.ToInt32(DbHelper.Scalar("SELECT COUNT(*) FROM SMUsers u JOIN SMUser_Types t ON t.Pk_User_Type = u.Pk_User_Type WHERE t.User_Type = @group AND u.IsActive = 1", "@group", Globals.AdminGroupName));
        }
    }

    /// <summary>The ids of the tickets assigned to the user that are not closed.</summary>
    public static List<Int32> OpenTicketsAssigned(String userName)
    {
        List<Int32> tickets = new List<Int32>();
        DbHelper.Read("SELECT Pk_Ticket FROM SMTickets WHERE Assignee = @name AND (Status_ID IS NULL OR Status_ID <> 'C')",
            reader => tickets.Add(Convert.ToInt32(reader.GetValue(0))), "@name", userName);
        return tickets;
    }

    public static bool HasOpenTickets(Int32 userPk)
    {
        return OpenTicketsAssigned(GetUserNameFromUserPk(userPk.ToString())).Count > 0;
    }

    /// <summary>True when an auto-ticketing rule of a site gives its tickets to the user.</summary>
    public static bool AutoEventsExist(Int32 userPk)
    {
        return Convert.ToInt32(DbHelper.Scalar("SELECT COUNT(*) FROM SiteAutoTicketingRules WHERE Pk_User = @pk", "@pk", userPk)) > 0;
    }

    public static bool HasAutoTickets(Int32 userPk)
    {
        return AutoEventsExist(userPk);
    }

    public static bool HasAutoeventsConfigured(String userName)
    {
        int pk;
        return Int32.TryParse(GetUserPkFromUserName(userName), out pk) && AutoEventsExist(pk);
    }

    /// <summary>Deactivates the user (the row stays for the tickets and history that name it).</summary>
    public static void RemoveUser(String userName)
    {
        DbHelper.Execute("UPDATE SMUsers SET IsActive = 0, LastModified = GETDATE() WHERE User_Name = @name", "@name", userName);
    }

    /// <summary>A new user of the administrators' group may reach every classification and location of every site.</summary>
    public static void AddEventsAndLocationsForNewAdmin(String userName)
    {
        int pk;
        if (!IsAdmin(userName) || !Int32.TryParse(GetUserPkFromUserName(userName), out pk))
            return;
        DbHelper.Execute("INSERT INTO SMUser_Access_Assignment (userid, siteid, classificationid) SELECT @pk, S.Site_ID, C.Classification_ID FROM Sites S CROSS JOIN AssetClassification C WHERE NOT EXISTS (SELECT 1 FROM SMUser_Access_Assignment A WHERE A.userid = @pk AND A.siteid = S.Site_ID AND A.classificationid = C.Classification_ID)", "@pk", pk);
        DbHelper.Execute("INSERT INTO SMUser_Access_Location_Assignment (userid, siteid, locationid) SELECT @pk, S.Site_ID, L.Location_ID FROM Sites S CROSS JOIN AssetLocation L WHERE NOT EXISTS (SELECT 1 FROM SMUser_Access_Location_Assignment A WHERE A.userid = @pk AND A.siteid = S.Site_ID AND A.locationid = L.Location_ID)", "@pk", pk);
    }
}
