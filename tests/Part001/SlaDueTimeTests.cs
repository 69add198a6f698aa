using System;
using Tests.Part004;
using Xunit;

namespace Tests.Part001
{
    /// <summary>ZalnoRel.SLAExtensions: a new ticket's estimated completion is its event's time to resolve counted over the
    /// business hours of the SLA of the technician's first site, skipping closure periods (blackout dates).</summary>
    public class SlaDueTimeTests : IDisposable
    {
        private readonly TicketDesk desk = new TicketDesk();
        private readonly int sla;

        public SlaDueTimeTests()
        {
            // The schedule used is the SLA of the first site (by name) the technician's user type may see.
            string site = (string)TicketDesk.Scalar("SELECT TOP 1 S.Name FROM SMUsers u JOIN Access_Assignment A ON A.FK_User_Type = u.Pk_User_Type JOIN Sites S ON S.Site_ID = A.FK_Site_ID WHERE u.User_Name = @name AND A.isActive = 1 AND S.IsManaged = 1 ORDER BY S.Name",
                "@name", TicketDesk.User);
            if (TicketDesk.Scalar("SELECT id FROM SLA WHERE siteID = @s", "@s", site) == null)
                TicketDesk.Scalar("INSERT INTO SLA (siteID) VALUES (@s)", "@s", site);
            sla = Convert.ToInt32(TicketDesk.Scalar("SELECT id FROM SLA WHERE siteID = @s", "@s", site));
            Clear();
            // 90 minutes to resolve, whether the ticket's event type or its area decides.
            TicketDesk.Scalar("UPDATE SMEvents SET TimeToResolve = 90 WHERE Event_ID = @e", "@e", desk.EventID);
            TicketDesk.Scalar("UPDATE SMEventCategories SET TimeToResolve = 90 WHERE Event_ID = @e", "@e", desk.EventID);
        }

        private void Clear()
        {
            TicketDesk.Scalar("DELETE FROM SLA_BusinessDays WHERE slaID = @sla", "@sla", sla);
            TicketDesk.Scalar("DELETE FROM SLA_BlackoutDates WHERE slaID = @sla", "@sla", sla);
        }

        public void Dispose()
        {
            Clear();
            desk.Dispose();
        }

        private DateTime DueOf(string summary)
        {
            desk.CreateTicket(desk.Tag + " " + summary);
            int ticket = desk.TicketOf(desk.Tag + " " + summary);
            Assert.NotEqual(0, ticket);
            return Convert.ToDateTime(TicketDesk.Scalar("SELECT Est_Completion_Date FROM SMTickets WHERE Pk_Ticket = @t", "@t", ticket));
        }

        [Fact]
        public void DueTimeCountsOnlyBusinessHoursAndSkipsClosures()
        {
            // No business hours stored: plain clock time.
            DateTime before = DateTime.Now;
            DateTime due = DueOf("no schedule");
            Assert.InRange(due, before.AddMinutes(89), DateTime.Now.AddMinutes(91));

            // Open only tomorrow's weekday, 9 AM to 5 PM: the 90 minutes start tomorrow at 9.
            DateTime tomorrow = DateTime.Today.AddDays(1);
            TicketDesk.Scalar("INSERT INTO SLA_BusinessDays (slaID, dayInWeek, startTime, endTime) VALUES (@sla, @day, '9:00:AM', '5:00:PM')",
                "@sla", sla, "@day", (int)tomorrow.DayOfWeek);
            Assert.Equal(tomorrow.AddHours(10).AddMinutes(30), DueOf("business hours"));

            // Tomorrow closed: the next open day is a week later.
            TicketDesk.Scalar("INSERT INTO SLA_BlackoutDates (slaID, startDate, endDate, notes) VALUES (@sla, @start, @end, 'closed')",
                "@sla", sla, "@start", tomorrow, "@end", tomorrow.AddHours(23).AddMinutes(59));
            Assert.Equal(tomorrow.AddDays(7).AddHours(10).AddMinutes(30), DueOf("closed tomorrow"));
        }

        [Fact]
        public void SlotAfterMidnightIsCountedAtNight()
        {
            // Tomorrow open 12 to 1 AM and 9 AM to 5 PM: 60 minutes after midnight, the other 30 from 9 AM.
            DateTime tomorrow = DateTime.Today.AddDays(1);
            foreach (string[] slot in new[] { new[] { "12:00:AM", "1:00:AM" }, new[] { "9:00:AM", "5:00:PM" } })
                TicketDesk.Scalar("INSERT INTO SLA_BusinessDays (slaID, dayInWeek, startTime, endTime) VALUES (@sla, @day, @start, @end)",
                    "@sla", sla, "@day", (int)tomorrow.DayOfWeek, "@start", slot[0], "@end", slot[1]);
            Assert.Equal(tomorrow.AddHours(9).AddMinutes(30), DueOf("slot after midnight"));
        }
    }
}
