using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

/// <summary>Comments, history and the parent / child links of tickets.</summary>
public partial class Ticket
{
    /// <summary>Adds a comment (SMTicket_Comments) with the hours spent, and marks the ticket changed.</summary>
    public static void ApplyNewComment(int ticketID, int userPK, string comment, int hoursSpent, TicketCommentType privacy)
    {
        // Both statements run in one call and share @ticket. Adding a comment also moves the
        // ticket's Modified_DT.
        DbHelper.Execute("INSERT INTO SMTicket_Comments (Pk_Ticket, Pk_User, Comment, Modified_DT, Hours_Spent, Privacy) VALUES (@ticket, @user, @comment, GETDATE(), @hours, @privacy); UPDATE SMTickets SET Modified_DT = GETDATE() WHERE Pk_Ticket = @ticket;",
            "@ticket", ticketID, "@user", userPK, "@comment", comment, "@hours", hoursSpent, "@privacy", (int)privacy);
    }

    /// <summary>Replaces the text, hours and privacy of one comment of the ticket.</summary>
    public static void UpdateComment(int ticketID, int userPK, string comment, int hoursSpent, TicketCommentType privacy, int commentID)
    {
        // Pk_Ticket is part of the match, so a comment ID that belongs to another ticket updates
        // no row. The editor replaces the comment's original author in Pk_User.
        DbHelper.Execute("UPDATE SMTicket_Comments SET Comment = @comment, Hours_Spent = @hours, Privacy = @privacy, Pk_User = @user, Modified_DT = GETDATE() WHERE Pk_Comment = @id AND Pk_Ticket = @ticket",
            "@comment", comment, "@hours", hoursSpent, "@privacy", (int)privacy, "@user", userPK, "@id", commentID, "@ticket", ticketID);
    }

    /// <summary>One line of the ticket's history (SMTickets_History).</summary>
    public static void LogTicketHistory(int ticketID, string userName, DateTime when, string fieldName, string previousValue, string newValue)
    {
        // Null old or new values are stored as empty strings.
        DbHelper.Execute("INSERT INTO SMTickets_History (Ticket_ID, UserName, AuditDate, FieldName, FieldPreviousValue, FieldNewValue) VALUES (@ticketid, @user, @auditdate, @fieldname, @oldval, @newval)",
            "@ticketid", ticketID, "@user", userName, "@auditdate", when, "@fieldname", fieldName, "@oldval", previousValue ?? String.Empty, "@newval", newValue ?? String.Empty);
    }

    /// <summary>One history line for each change (field name, then old and new value).</summary>
    public static void LogTicketHistory(int ticketID, string userName, DateTime when, Dictionary<string, KeyValuePair<string, string>> changes)
    {
        // A null dictionary logs nothing. All lines written here share the same AuditDate.
        if (changes == null)
            return;
        foreach (KeyValuePair<string, KeyValuePair<string, string>> change in changes)
            LogTicketHistory(ticketID, userName, when, change.Key, change.Value.Key, change.Value.Value);
    }

    /// <summary>The ticket's children (every column of SMTickets) as table 0.</summary>
    public static DataSet FetchChildTickets(int ticketID)
    {
        DataSet ds = new DataSet();
        // Table 0 is always added, so a ticket with no children gives an empty table. Rows come in
        // Pk_Ticket order.
        ds.Tables.Add(DbHelper.Fill("SELECT * FROM SMTickets WHERE parent_TicketID = @id ORDER BY Pk_Ticket", "@id", ticketID));
        return ds;
    }

    public static bool hasChildren(int ticketID)
    {
        return Convert.ToInt32(DbHelper.Scalar("SELECT COUNT(*) FROM SMTickets WHERE parent_TicketID = @id", "@id", ticketID)) > 0;
    }

    /// <summary>
    /// Same result as hasChildren.
    /// </summary>
    public static bool isParentTicket(int ticketID)
    {
        return hasChildren(ticketID);
    }

    /// <summary>Whether the ticket itself has a parent.</summary>
    public static bool hasParent(int ticketID)
    {
        return GetParentTicketId(ticketID).HasValue;
    }

    public static bool IsChildTicket(int ticketID)
    {
        return hasParent(ticketID);
    }

    public static int? GetParentTicketId(int ticketID)
    {
        object parent = DbHelper.Scalar("SELECT parent_TicketID FROM SMTickets WHERE Pk_Ticket = @id", "@id", ticketID);
        return parent == null ? (int?)null : Convert.ToInt32(parent);
    }

    public static void AssociateParentTicket(int ticketID, int parentTicketID)
    {
        // A ticket holds a single parent_TicketID, so this replaces any earlier parent. Only the
        // child's Modified_DT changes.
        DbHelper.Execute("UPDATE SMTickets SET parent_TicketID = @parent, Modified_DT = GETDATE() WHERE Pk_Ticket = @id", "@parent", parentTicketID, "@id", ticketID);
    }

    public static void RemoveParentFromChild(int ticketID)
    {
        // Only the child's Modified_DT changes, not the former parent's.
        DbHelper.Execute("UPDATE SMTickets SET parent_TicketID = NULL, Modified_DT = GETDATE() WHERE Pk_Ticket = @id", "@id", ticketID);
    }
}
