using System;
using System.Data;

/// <summary>The parent / child links of the main ticketing page (SMTickets.parent_TicketID holds the parent's Pk_Ticket).</summary>
public partial class Ticket
{
    /// <summary>The ticket's parent (every column of SMTickets); no row when it has none.</summary>
    public static DataTable FetchParentTicket(int ticketID)
    {
        return DbHelper.Fill("SELECT * FROM SMTickets WHERE Pk_Ticket = (SELECT parent_TicketID FROM SMTickets WHERE Pk_Ticket = @id)", "@id", ticketID);
    }

    /// <summary>
    /// The tickets the ticket can be attached to: open, with an event type, of the sites the current user's
    /// group may see, not itself, not a child of another ticket (a child has no children) and not one of its
    /// own children.
    /// </summary>
    public static DataTable FetchAvailableParentTickets(int ticketID)
    {
        return DbHelper.Fill("SELECT * FROM SMTickets WHERE Pk_Ticket <> @id AND parent_TicketID IS NULL AND Closed_DT IS NULL AND Event_ID IS NOT NULL " +
            "AND Site_ID IN (SELECT A.FK_Site_ID FROM Access_Assignment A JOIN SMUsers u ON u.Pk_User_Type = A.FK_User_Type WHERE u.User_Name = @user AND A.isActive = 1) " +
            "AND Pk_Ticket NOT IN (SELECT Pk_Ticket FROM SMTickets WHERE parent_TicketID = @id) ORDER BY Pk_Ticket DESC", "@id", ticketID, "@user", UserDetails.GetCurrentUserName());
    }
}

public partial class Ticket
{
    /// <summary>The changes of a save that names no reporter (the reporter is left as stored).</summary>
    public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<string, string>> GetTicketChanges(int ticketID, string assignees, int priorityID, string summary, string systemName,
        string ipAddress, string statusID, int eventID, int eventAreaID, int eventDefinitionID, DateTime estCompletionDate, int? locationID, string roomNumber,
        string customerName, string customerEmail, string customerPhone, string customerWinLogin, string addlEmailAddresses)
    {
        return GetTicketChanges(ticketID, assignees, priorityID, summary, systemName, ipAddress, statusID, eventID, eventAreaID, eventDefinitionID,
            estCompletionDate, locationID, roomNumber, customerName, customerEmail, customerPhone, customerWinLogin, addlEmailAddresses, (string)null);
    }

    /// <summary>
    /// The changes of a save that also sets the parent ticket (its Pk_Ticket; null for none). With
    /// logParentChange a change of parent is listed too. (A plain null in that place is a reporter name:
    /// the call then takes the overload above, which needs no default value.)
    /// </summary>
    public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<string, string>> GetTicketChanges(int ticketID, string assignees, int priorityID, string summary, string systemName,
        string ipAddress, string statusID, int eventID, int eventAreaID, int eventDefinitionID, DateTime estCompletionDate, int? locationID, string roomNumber,
        string customerName, string customerEmail, string customerPhone, string customerWinLogin, string addlEmailAddresses, int? parentTicketID, bool logParentChange = true)
    {
        System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<string, string>> changes = GetTicketChanges(ticketID, assignees, priorityID, summary, systemName,
            ipAddress, statusID, eventID, eventAreaID, eventDefinitionID, estCompletionDate, locationID, roomNumber, customerName, customerEmail, customerPhone, customerWinLogin, addlEmailAddresses);
        int? oldParent = GetParentTicketId(ticketID);
        if (logParentChange && oldParent != parentTicketID)
            changes["Parent Ticket ID"] = new System.Collections.Generic.KeyValuePair<string, string>(Convert.ToString(oldParent), Convert.ToString(parentTicketID));
        return changes;
    }
}

public partial class Ticket
{
    /// <summary>The asset tied to the ticket (AssetTicketAssign, by the ticket's Pk_Ticket); 0 when none.</summary>
    public static int GetAssetIDFromTicket(int ticketPK)
    {
        object assetID = DbHelper.Scalar("SELECT Asset_ID FROM AssetTicketAssign WHERE Pk_Ticket = @id", "@id", ticketPK);
        return assetID == null || assetID == DBNull.Value ? 0 : Convert.ToInt32(assetID);
    }
}
