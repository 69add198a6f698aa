// The dashboards a widget list belongs to; the number is what SMDashboard_Widgets.dashboardType,
// SMDashboard_UserWidgets.dashboardType and UserSettings_DefaultSettings.dashboardType store.
// Several pages name the same dashboard differently; those names share its number. The widget
// control (Dashboard_customcontrol_dashboardWidget) names the dashboards that host it by the names
// of its chart sets: AirlineChart is the knowledge-base dashboard's, CityChart the ticketing
// dashboard's, PlaceChart the asset dashboard's.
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
            AirlineChart = KnowledgeBase,
            CityChart = Ticketing,
            PlaceChart = Asset,
            TravelAgentChart = 4
        }
    }
}
