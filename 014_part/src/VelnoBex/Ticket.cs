namespace VelnoBex
{
    /// <summary>
    /// A ticket as the self-service front end and the mail program send and read it (JSON): the fields of SMTickets
    /// by the names SelfService.Ticket of the programs gives them. Loading and saving: TicketExtensions.
    /// </summary>
    public partial class Ticket
    {
        public int id { get; set; }
        public string genType { get; set; }
        /// <summary>
        /// Holds the Site_ID GUID as text, not a site name. Save parses it back.
        /// </summary>
        public string siteName { get; set; }
        /// <summary>
        /// Dates are milliseconds since 1970-01-01 UTC, for example 86400000 for 1970-01-02 00:00
        /// UTC.
        /// </summary>
        public long? openDate { get; set; }
        public string assignees { get; set; }
        public string priority { get; set; }
        public string summary { get; set; }
        public string deviceName { get; set; }
        public string deviceIP { get; set; }
        public string deviceImageURL { get; set; }
        public string status { get; set; }
        public long? closeDate { get; set; }
        /// <summary>
        /// eventType, eventArea, eventDefinition and location carry numeric IDs as text.
        /// </summary>
        public string eventType { get; set; }
        public long? modifiedDate { get; set; }
        public string prevAssignee { get; set; }
        public int? estimatedHours { get; set; }
        public int? totalHoursSpent { get; set; }
        public int? parentID { get; set; }
        public long? estimatedCompletionDate { get; set; }
        public string location { get; set; }
        public string customerName { get; set; }
        public string customerEmail { get; set; }
        public string customerWinLogin { get; set; }
        public string roomNumber { get; set; }
        /// <summary>
        /// Save writes parentTicketID to parent_TicketID. parentID is only read.
        /// </summary>
        public int? parentTicketID { get; set; }
        public int? assetid { get; set; }
        public string eventArea { get; set; }
        public string eventDefinition { get; set; }
        public string assetDescription { get; set; }
        public string assetSerialNumber { get; set; }
        public string assetNumber { get; set; }
        public string assetLocation { get; set; }
        public string assetOwner { get; set; }
        public string customerPhone { get; set; }
        public string addEmails { get; set; }
        public string reportedByName { get; set; }
        public string reportedByEmail { get; set; }
        public string reportedByPhone { get; set; }
    }
}
