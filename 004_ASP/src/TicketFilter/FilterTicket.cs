using System;
using System.Data;

namespace TicketFilter
{
    /// <summary>
    /// The ticket list's filters: each FilterID is a row of FILTERS (FilterType 1, tickets; ids from 101) that names
    /// the table and field it reads. A user's saved filters are UserSettings_CustomFilter rows, their
    /// chosen values UserSettings_CustomFilterValues rows. Partial: other parts add what they call.
    /// </summary>
    public partial class FilterTicket
    {
        public enum FilterID
        {
            None = 0,
            Status = 101,
            Priority = 102,
            Assignee = 103,
            Event = 104,
            Location = 105,
            GenerationType = 106,
            Customer = 107,
            CustomerName = 108,
            RoomNumber = 109,
            OpenDateTime = 110,
            CloseDateTime = 111,
            TimeRemaining = 112
        }

        private static string FilterColumn(FilterID filter, string column)
        {
            DataTable table = DbHelper.Fill("SELECT " + column + " FROM FILTERS WHERE FilterType = @type AND FilterID = @id", "@type", (int)GarlaVoFilter.Filter.FilterType.Tickets, "@id", (int)filter);
            return table.Rows.Count == 0 ? String.Empty : Convert.ToString(table.Rows[0][0]);
        }

        /// <summary>The column of the ticket list the filter compares.</summary>
        public static string GetFieldName(FilterID filter)
        {
            return FilterColumn(filter, "FieldName");
        }

        /// <summary>The table the filter's values come from.</summary>
        public static string FetchFilterTable(FilterID filter)
        {
            return FilterColumn(filter, "FilterTable");
        }

        /// <summary>A stored filter value as it is shown: the status, priority, user, event or location it stands for.</summary>
        public static string FetchFilterValueTranslationValue(FilterID filter, string value)
        {
            int number;
            bool isNumber = int.TryParse(value, out number);
            switch (filter)
            {
                case FilterID.Status:
                    return Ticket.GetStatusTranslatedValue(value);
                case FilterID.Priority:
                    return isNumber ? Ticket.GetPriorityFromPriority_ID(number) : value;
                case FilterID.GenerationType:
                    return Ticket.GetTranslatedGenTypeName(value);
                case FilterID.Assignee:
                    return isNumber ? UserDetails.GetUserNameFromUserPk(value) : value;
                case FilterID.Event:
                    return isNumber ? SMEvent.GetEventNameForEventID(number) : value;
                case FilterID.Location:
                    return isNumber ? Location.GetLocationTextFromID(number) : value;
                default:
                    return value;
            }
        }

        /// <summary>The user's saved filters of that type: filterID and filterName.</summary>
        public static DataTable FetchUserFilters(int userID, GarlaVoFilter.Filter.FilterType filterType)
        {
            return DbHelper.Fill("SELECT filterID, filterName FROM UserSettings_CustomFilter WHERE userID = @user AND filterType = @type", "@user", userID, "@type", (int)filterType);
        }

        public static string FetchUserFilterName(int userID, GarlaVoFilter.Filter.FilterType filterType, int filterID)
        {
            DataTable table = DbHelper.Fill("SELECT filterName FROM UserSettings_CustomFilter WHERE userID = @user AND filterType = @type AND filterID = @id", "@user", userID, "@type", (int)filterType, "@id", filterID);
            return table.Rows.Count == 0 ? String.Empty : Convert.ToString(table.Rows[0][0]);
        }

        /// <summary>The chosen values of a saved filter: nodeName (the filter) and nodeValue.</summary>
        public static DataTable FetchUserFilterDetails(int filterID)
        {
            return DbHelper.Fill("SELECT nodeName, nodeValue FROM UserSettings_CustomFilterDetails WHERE filterID = @id", "@id", filterID);
        }
    }
}
