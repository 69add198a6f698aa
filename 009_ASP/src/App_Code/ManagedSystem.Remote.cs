using System;
using System.Data;

/// <summary>The levels the remote icons of the ticketing page look at; NONE and COMMUNICATION are the states of a system that can't be reached.</summary>
public enum HealthStatusLevel
{
    UNDEFINED = 0,
    OK = 1,
    COMMUNICATION = SystemsViewStatus.OFFLINE,
    NONE = SystemsViewStatus.DISABLED
}

/// <summary>The user-group rights (feature ids in a rights list) the ticketing page checks.</summary>
public enum UserPermission
{
    /// <summary>Opening a remote session to a ticket's system.</summary>
    OpenTicketAccess = SubscriberAccessRights.SUBSCRIBER_REMOTE_CONTROL
}

/// <summary>Health of a managed system. Partial: other parts add the members they call.</summary>
public static partial class HealthState
{
    /// <summary>The level of an overall health state (ManagedSystems.OverallHealth): UNDEFINED when the system has reported none.</summary>
    public static int GetStatusLevel(int state)
    {
        if (state == (int)SystemsViewStatus.OFFLINE)
            return (int)HealthStatusLevel.COMMUNICATION;
        if (state == (int)SystemsViewStatus.DISABLED)
            return (int)HealthStatusLevel.NONE;
        return state > 0 ? (int)HealthStatusLevel.OK : (int)HealthStatusLevel.UNDEFINED;
    }
}

public static partial class ManagedSystem
{
    /// <summary>The address the system last reported; empty when it is not known.</summary>
    public static string GetIPAddressForSystem(string managedSystemID)
    {
        DataTable table = Fill("SELECT IPAddress FROM ManagedSystems WHERE ManagedSystem_ID = @id", managedSystemID);
        return table.Rows.Count == 0 ? String.Empty : Convert.ToString(table.Rows[0][0]);
    }
}
