using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;


namespace SiteManagerService
{
    class SelfService
    {
        public SelfService()
        {
        }

        /// <summary>
        /// Plain data holder for one helpdesk ticket; nothing in this service reads or writes it.
        /// </summary>
        public class Ticket
        {

            /// <summary>
            /// Integer values are fixed at 1 to 3, so they must stay stable if they are stored as
            /// numbers.
            /// </summary>
            public enum TicketGenerationType
            {
                Automatic = 1,
                Manual = 2,
                SelfService = 3
            }

            /// <summary>
            /// Values leave gaps (1, 5, 9), so a cast from any other integer gives a value with no
            /// named member.
            /// </summary>
            public enum TicketPriority
            {
                Low = 1,
                Medium = 5,
                High = 9
            }

            /// <summary>
            /// Ticket's identifier
            /// </summary>
            public int id { get; set; }

            /// <summary>
            /// Indicates whether the Ticket is automatically/manually generated
            /// </summary>
            public string genType { get; set; }

            /// <summary>
            /// Site name
            /// </summary>
            public string siteName { get; set; }

            /// <summary>
            /// Date upon which the Ticket has been opened
            /// </summary>
            public long? openDate { get; set; }

            /// <summary>
            /// List of logins separated by commas used as a ticket's assignees
            /// </summary>
            public string assignees { get; set; }

            /// <summary>
            /// Ticket's priority, used as %
            /// </summary>
            public string priority { get; set; }

            /// <summary>
            /// Ticket's summary (title)
            /// </summary>
            public string summary { get; set; }

            /// <summary>
            /// Ticket's device name
            /// </summary>
            public string deviceName { get; set; }

            /// <summary>
            /// Device IP address
            /// </summary>
            public string deviceIP { get; set; }

            /// <summary>
            /// Device image's URL address
            /// </summary>
            public string deviceImageURL { get; set; }

            /// <summary>
            /// Ticket's status
            /// </summary>
            public string status { get; set; }

            /// <summary>
            /// If null, the ticket is still open
            /// </summary>
            public long? closeDate { get; set; }

            /// <summary>
            /// Event definition, used as %
            /// </summary>
            public string eventType { get; set; }

            /// <summary>
            /// Last modification date
            /// </summary>
            public long? modifiedDate { get; set; }

            /// <summary>
            /// Logon of the previously-assigned person, if any
            /// </summary>
            public string prevAssignee { get; set; }

            /// <summary>
            /// Estimated hours
            /// </summary>
            public int? estimatedHours { get; set; }

            /// <summary>
            /// Working hours spent
            /// </summary>
            public int? totalHoursSpent { get; set; }

            /// <summary>
            /// if its not null, indicates the parent ticket id
            /// </summary>
            public int? parentID { get; set; }

            /// <summary>
            /// estimated date of completion of the Ticket given after its creation
            /// </summary>
            public long? estimatedCompletionDate { get; set; }

            /// <summary>
            /// Free text; no format is enforced here.
            /// </summary>
            public string location { get; set; }

            /// <summary>
            /// Name of customer entered upon Ticket's creation
            /// </summary>
            public string customerName { get; set; }

            /// <summary>
            /// Not validated; any string, including null, is accepted.
            /// </summary>
            public string customerEmail { get; set; }

            /// <summary>
            /// Kept as the raw string given, with no domain or format check.
            /// </summary>
            public string customerWinLogin { get; set; }

            /// <summary>
            /// Offsite Building have to know which room number this event was on
            /// </summary>
            public string roomNumber { get; set; }

            /// <summary>
            /// to track parent ticket ids for SMI tickets
            /// </summary>
            public int? parentTicketID { get; set; }

            /// <summary>
            /// Particular asset's identifier, related to this ticket
            /// </summary>
            public int? assetid { get; set; }

            /// <summary>
            /// Event area passed from a paging worker, used as %
            /// </summary>
            public string eventArea { get; set; }

            /// <summary>
            /// Event definition, used as %
            /// </summary>
            public string eventDefinition { get; set; }

            /// <summary>
            /// Asset's description, copied from an Asset
            /// Intended to preserve Asset's information
            /// as opposed to when Asset desctiption is updated/changed and up-to-date information lost
            /// Used as % to display in devices datalist
            /// </summary>
            public string assetDescription { get; set; }

            /// <summary>
            /// Asset's serial number, copied from an Asset
            /// Intended to preserve Asset's information
            /// as opposed to when Asset desctiption is updated/changed and up-to-date information lost
            /// Used as % to display in devices datalist
            /// </summary>
            public string assetSerialNumber { get; set; }

            /// <summary>
            /// Asset's number, copied from an Asset
            /// Intended to preserve Asset's information
            /// as opposed to when Asset desctiption is updated/changed and up-to-date information lost
            /// Used as % to display in devices datalist
            /// </summary>
            public string assetNumber { get; set; }

            /// <summary>
            /// Asset's location, copied from an Asset
            /// Intended to preserve Asset's information
            /// as opposed to when Asset desctiption is updated/changed and up-to-date information lost
            /// Used as % to display in devices datalist
            /// </summary>
            public string assetLocation { get; set; }

            /// <summary>
            /// Asset's owner, copied from an Asset
            /// Intended to preserve Asset's information
            /// as opposed to when Asset desctiption is updated/changed and up-to-date information lost
            /// Used as % to display in devices datalist
            /// </summary>
            public string assetOwner { get; set; }

            /// <summary>
            /// Customer's phone number
            /// Required for NX tickets
            /// </summary>
            public string customerPhone { get; set; }

            /// <summary>
            /// Stored as a single string; any splitting into separate addresses is left to the
            /// reader of the ticket.
            /// </summary>
            public string addEmails { get; set; }
            /// <summary>
            /// Name of customer entered upon Ticket's creation
            /// </summary>
            public string reportedByName { get; set; }

            /// <summary>
            /// Separate from customerEmail, so the person reporting may differ from the customer.
            /// </summary>
            public string reportedByEmail { get; set; }

            /// <summary>
            /// Not validated; null is allowed.
            /// </summary>
            public string reportedByPhone { get; set; }
        }
    }
}
