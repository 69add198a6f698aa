using System.Data;

public partial class Ticket
{
    /// <summary>The ticket's attached files (SMTickets_Attachments), one row each.</summary>
    public static DataTable GetAttachmentsForTicket(int ticketID)
    {
        return DbHelper.Fill("SELECT * FROM SMTickets_Attachments WHERE Ticket_ID = @id", "@id", ticketID);
    }
}
