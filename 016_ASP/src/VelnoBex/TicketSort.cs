namespace VelnoBex
{
    /// <summary>The order of the portal's ticket list.</summary>
    public enum TicketSort
    {
        Ticket_ID = 0
    }
}
