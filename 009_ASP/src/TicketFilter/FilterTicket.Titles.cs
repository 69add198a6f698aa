namespace TicketFilter
{
    public partial class FilterTicket
    {
        /// <summary>The name the filter is shown under (FILTERS.FilterName).</summary>
        public static string FetchFilterTitle(FilterID filter)
        {
            return FilterColumn(filter, "FilterName");
        }
    }
}
