using System;

public partial class Ticket
{
    /// <summary>AddNewTicket with the name, address and phone of who reported the ticket (SMTickets.ReportedBy*).</summary>
    public static int AddNewTicket(TicketGenerationType genType, Guid siteID, string assignees, TicketPriority priority, string summary, string systemName, string ipAddress,
        int eventID, int eventAreaID, int eventDefinitionID, DateTime estCompletionDate, int? locationID, string customerName, string customerEmail, string customerPhone,
        string customerWinLogin, string reportedBy, string roomNumber, int? parentTicketID, string assetDescription, string assetNumber, string assetSerialNumber,
        string assetLocation, string assetOwner, string addlEmails, string reportedByName, string reportedByEmail, string reportedByPhone)
    {
        // A non-null reportedBy wins; reportedByName reaches the inner overload's reportedBy
        // argument only when reportedBy is null.
        int pk = AddNewTicket(genType, siteID, assignees, priority, summary, systemName, ipAddress, eventID, eventAreaID, eventDefinitionID, estCompletionDate, locationID,
            customerName, customerEmail, customerPhone, customerWinLogin, reportedBy ?? reportedByName, roomNumber, parentTicketID, assetDescription, assetNumber,
            assetSerialNumber, assetLocation, assetOwner, addlEmails);
        // The inner call takes no email or phone, so they are written by a second statement once
        // the row exists, keyed on the returned pk.
        DbHelper.Execute("UPDATE SMTickets SET ReportedByEmail = @email, ReportedByPhone = @phone WHERE Pk_Ticket = @id", "@email", reportedByEmail, "@phone", reportedByPhone, "@id", pk);
        return pk;
    }
}
