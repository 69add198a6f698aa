namespace GarlaVoDashboard
{
    public partial class Dashboard
    {
        /// <summary>The layouts a user can choose for the ticket pages (setting DashboardDefaultLayoutSelection).</summary>
        public enum DefaultSettingLayout
        {
            EventList = 1,
            EventList_EventDetails_Customers = 2,
            EventList_Details_Summary_FilterSidebar = 3,
            EventList_Details_Customers = 4,
            EventSummaryOnly = 5
        }
    }
}
