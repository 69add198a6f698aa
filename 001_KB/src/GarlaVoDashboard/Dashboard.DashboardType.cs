// The dashboards a widget list belongs to; the number is what SMDashboard_Widgets.dashboardType,
// SMDashboard_UserWidgets.dashboardType and UserSettings_DefaultSettings.dashboardType store.
// Several pages name the same dashboard differently; those names share its number.
namespace GarlaVoDashboard
{
    public partial class Dashboard
    {
        public enum DashboardType
        {
            KnowledgeBase = 1,
            Ticketing = 2,
            TICKETING = Ticketing,
            Ticket = Ticketing,
            Tickets = Ticketing,
            TicketDashboard = Ticketing,
            STickets = Ticketing,
            Asset = 3,
            ASSET = Asset,
            Assets = Asset,
            AirlineChart = 4,
            CityChart = 5,
            PlaceChart = 6,
            TravelAgentChart = 7
        }
    }
}
