namespace VelnoBex
{
    /// <summary>One address to put on a ticket's distribution list (SMTickets.AddlEmails).</summary>
    public class Notification
    {
        public string ccEmail { get; set; }
    }
}
