using System;

/// <summary>A ticket read from a help-desk CSV file (~/Administration/_helpdeskImport.aspx).</summary>
public partial class Ticket
{
    /// <summary>
    /// Adds an imported ticket with its status ("N", "O" or "C"), due date and hours, and returns its Pk_Ticket.
    /// The location is the site location text the file names.
    /// </summary>
    public static int UploadNewTicket(string status, TicketGenerationType genType, Guid siteID, string assignees, TicketPriority priority, string summary,
        string systemName, string ipAddress, int eventID, int? eventAreaID, int? eventDefinitionID, DateTime? dueDate, int? hoursSpent,
        string customerName, string customerEmail, string customerPhone, string customerWinLogin, string reportedByName, string location, int? parentTicketID,
        string assetDescription, string assetNumber, string assetSerialNumber, string assetLocation, string assetOwner, string addlEmails,
        string roomNumber, string reportedByEmail, string reportedByPhone)
    {
        int pk = AddNewTicket(genType, siteID, assignees, priority, summary, systemName, ipAddress, eventID, eventAreaID ?? 0, eventDefinitionID ?? 0,
            dueDate ?? DateTime.MinValue, null, customerName, customerEmail, customerPhone, customerWinLogin, reportedByName, roomNumber, parentTicketID,
            assetDescription, assetNumber, assetSerialNumber, assetLocation ?? location, assetOwner, addlEmails, null, reportedByEmail, reportedByPhone);
        DbHelper.Execute("UPDATE SMTickets SET Status_ID = @status, Closed_DT = CASE WHEN @status = 'C' THEN GETDATE() ELSE NULL END, Total_Hours_Spent = @hours WHERE Pk_Ticket = @id",
            "@status", status, "@hours", hoursSpent, "@id", pk);
        return pk;
    }
}
