using System;
using System.Data;
using System.Data.SqlClient;

namespace TicketFilter
{
    /// <summary>
    /// The ticket list's filters: each FilterID is a row of FILTERS (FilterType 1, tickets) that names
    /// the table and field it reads. A user's saved filters are UserSettings_CustomFilter rows, their
    /// chosen values UserSettings_CustomFilterValues rows. Partial: other parts add what they call.
    /// </summary>
    public partial class FilterTicket
    {
        public enum FilterID
        {
            None = 0,
            Status = 1,
            Priority = 2,
            Assignee = 3,
            Event = 4,
            Location = 5,
            GenerationType = 6,
            Customer = 7,
            CustomerName = 8,
            RoomNumber = 9,
            OpenDateTime = 10,
            CloseDateTime = 11,
            TimeRemaining = 12
        }
    }
}
