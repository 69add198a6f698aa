using System;
using System.Collections.Generic;

/// <summary>Managed sites (table Sites) and the users new tickets of a site go to (SiteDefaultTicketUsers).</summary>
public static class SMSite
{
    /// <summary>A site's or system's location as a grid shows it: a blank location shows as the "none" text.</summary>
    public static String translateBlankLocationText(String location)
    {
        return String.IsNullOrEmpty(location) ? Resources.SMResources.NoneText : location;
    }

    public static List<int> GetDefaultTicketUsers(Guid siteId)
    {
        List<int> users = new List<int>();
        DbHelper.Read("SELECT Pk_User FROM SiteDefaultTicketUsers WHERE Site_ID = @site",
            reader => users.Add(reader.GetInt32(0)), "@site", siteId);
        return users;
    }

    /// <summary>Makes an active administrator the site's default ticket user.</summary>
    public static void SetDefaultTicketUserToAnyAdmin(Guid siteId)
    {
        DbHelper.Execute("INSERT INTO SiteDefaultTicketUsers (Site_ID, Pk_User) SELECT TOP 1 @site, u.Pk_User FROM SMUsers u JOIN SMUser_Types t ON t.Pk_User_Type = u.Pk_User_Type WHERE t.User_Type = @group AND u.IsActive = 1 ORDER BY u.Pk_User", "@site", siteId, "@group", Globals.AdminGroupName);
    }

    /// <summary>The ids of all managed sites.</summary>
    public static List<Guid> GetSiteIDs()
    {
        List<Guid> sites = new List<Guid>();
        DbHelper.Read("SELECT Site_ID FROM Sites WHERE IsManaged = 1",
            reader => sites.Add(reader.GetGuid(0)));
        return sites;
    }

    /// <summary>The managed sites: Site_ID to name (the MDM web service's site list).</summary>
    public static Dictionary<string, string> GetActiveSitesDict()
    {
        Dictionary<string, string> sites = new Dictionary<string, string>();
        DbHelper.Read("SELECT Site_ID, Name FROM Sites WHERE IsManaged = 1 ORDER BY Name",
            reader => sites[reader.GetGuid(0).ToString()] = Convert.ToString(reader[1]));
        return sites;
    }

    public static String GetSiteName(Guid siteId)
    {
        object name = DbHelper.Scalar("SELECT Name FROM Sites WHERE Site_ID = @site", "@site", siteId);
        return name == null ? String.Empty : name.ToString();
    }

    /// <summary>The site given by its Site_ID (as text) or its name; Guid.Empty when there is none.</summary>
    public static Guid GetSiteID(String site)
    {
        Guid siteId;
        if (Guid.TryParse(site, out siteId))
            return siteId;
        object id = DbHelper.Scalar("SELECT Site_ID FROM Sites WHERE Name = @name", "@name", site ?? String.Empty);
        return id == null ? Guid.Empty : (Guid)id;
    }

    /// <summary>
    /// The users (Pk_User, as text) the auto-ticketing rules of the site give a new ticket of that
    /// location and event type (SiteAutoTicketingRules; a rule without location or event type
    /// matches any).
    /// </summary>
    public static List<String> GetAutoTicketingRules(Guid siteId, int? locationId, int? eventType)
    {
        List<String> users = new List<String>();
        DbHelper.Read("SELECT DISTINCT Pk_User FROM SiteAutoTicketingRules WHERE Site_ID = @site AND (Location_ID IS NULL OR Location_ID = @location) AND (Event_ID IS NULL OR Event_ID = @event)",
            reader => users.Add(reader.GetValue(0).ToString()), "@site", siteId, "@location", locationId, "@event", eventType);
        return users;
    }

    /// <summary>The site that tickets with no site of their own go to (DefaultTicketSite, which ManageSites saves); Guid.Empty while none is stored.</summary>
    public static Guid GetDefaultSiteForUnassignedTickets()
    {
        object site = DbHelper.Scalar("SELECT TOP 1 Site_ID FROM DefaultTicketSite");
        return site == null ? Guid.Empty : new Guid(site.ToString());
    }

    /// <summary>
    /// Disconnects the site from the application: its user-type access, default ticket users, auto-ticketing
    /// rules, compliance templates and default-site rows go; the site itself is deleted (deleteSite) or left
    /// unmanaged.
    /// </summary>
    public static void CompletelyDisconnectSite(Guid siteId, bool deleteSite)
    {
        DbHelper.Execute("DELETE FROM Access_Assignment WHERE FK_Site_ID = @site; DELETE FROM SiteDefaultTicketUsers WHERE Site_ID = @site; DELETE FROM SiteAutoTicketingRules WHERE Site_ID = @site; DELETE FROM ComplianceTemplateSiteAssign WHERE Site_ID = @site; DELETE FROM DefaultTicketSite WHERE Site_ID = @site; DELETE FROM DefaultMDMSite WHERE Site_ID = @site; " +
            (deleteSite ? "DELETE FROM Sites WHERE Site_ID = @site;" : "UPDATE Sites SET isManaged = 0 WHERE Site_ID = @site;"), "@site", siteId);
    }

    /// <summary>The new tickets of the site go to these users (SiteDefaultTicketUsers).</summary>
    public static void SetDefaultTicketUsers(Guid siteId, List<int> users)
    {
        DbHelper.Execute("DELETE FROM SiteDefaultTicketUsers WHERE Site_ID = @site", "@site", siteId);
        foreach (int user in users)
            DbHelper.Execute("INSERT INTO SiteDefaultTicketUsers (Site_ID, Pk_User) VALUES (@site, @user)", "@site", siteId, "@user", user);
    }

    /// <summary>The event types whose events of the site become tickets (SiteAutoTicketEventTypes).</summary>
    public static List<int> GetGarlaVoEventTypesToBeAutoTicketed(Guid siteId)
    {
        List<int> eventTypes = new List<int>();
        DbHelper.Read("SELECT EventType FROM SiteAutoTicketEventTypes WHERE Site_ID = @site",
            reader => eventTypes.Add(Convert.ToInt32(reader.GetValue(0))), "@site", siteId);
        return eventTypes;
    }

    public static void UpdateAutoTicketingSettings(Guid siteId, List<int> eventTypes)
    {
        DbHelper.Execute("DELETE FROM SiteAutoTicketEventTypes WHERE Site_ID = @site", "@site", siteId);
        foreach (int eventType in eventTypes)
            DbHelper.Execute("INSERT INTO SiteAutoTicketEventTypes (Site_ID, EventType) VALUES (@site, @type)", "@site", siteId, "@type", eventType);
    }

    /// <summary>The ids of the managed sites, as text.</summary>
    public static List<String> GetActiveSites()
    {
        List<String> sites = new List<String>();
        DbHelper.Read("SELECT Site_ID FROM Sites WHERE IsManaged = 1",
            reader => sites.Add(reader.GetValue(0).ToString()));
        return sites;
    }

    /// <summary>The users that are a default ticket user of any site.</summary>
    public static List<int> GetAllDefaultTicketUsers()
    {
        List<int> users = new List<int>();
        DbHelper.Read("SELECT DISTINCT Pk_User FROM SiteDefaultTicketUsers",
            reader => users.Add(Convert.ToInt32(reader.GetValue(0))));
        return users;
    }
}
