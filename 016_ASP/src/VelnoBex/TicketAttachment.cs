namespace VelnoBex
{
    /// <summary>A file attached to a ticket: its name as shown and the link to it.</summary>
    public class TicketAttachment
    {
        public string fileName { get; set; }
        public string url { get; set; }
    }
}
