using System.Collections.Generic;
using Tests.Part024;
using Xunit;

namespace Tests.Part025
{
    /// <summary>The event log display (~/eventlogdisplay.aspx): the events of one system over the chosen period, sortable.</summary>
    public class EventLogDisplayTests
    {
        [Fact]
        public void ListsTheEventsOfThePeriodAndSortsThem()
        {
            var data = new Part025Data(6);
            data.AddEvent(2, 1, "p025 b recent fan failure");
            data.AddEvent(2, 72, "p025 a older fan failure");

            // qtime 1: the last 7 days, newest first; reportOn 1 with ip: that system only; eventCategory 99: any
            var site = AdminSite.Open("eventlogdisplay.aspx?reportOn=1&ip=" + data.Address + "&qtime=1&eventCategory=99");
            Assert.Contains(data.SystemName, site.Html);
            // Newest first: the 1-hour event precedes the 72-hour one.
            Assert.True(site.Html.IndexOf("p025 b recent") < site.Html.IndexOf("p025 a older"));
            Assert.True(site.Html.IndexOf("p025 a older") > 0);

            // Sorting by Description puts "a" before "b", reversing the date order.
            site.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "Sort$Description" } }, "ctl00$container$EventLogResultsGrid");
            // Guards the comparison below, which a missing text (IndexOf -1) would pass.
            Assert.True(site.Html.IndexOf("p025 a older") > 0);
            Assert.True(site.Html.IndexOf("p025 a older") < site.Html.IndexOf("p025 b recent"));
        }

        [Fact]
        public void AnUnreadablePeriodShowsTheLastDay()
        {
            var data = new Part025Data(6);
            data.AddEvent(2, 1, "p025 event of the last hour");
            data.AddEvent(2, 72, "p025 event of three days ago");

            // "soon" is not a period number, so the last day applies and the 72-hour event is left
            // out.
            var site = AdminSite.Open("eventlogdisplay.aspx?reportOn=1&ip=" + data.Address + "&qtime=soon&eventCategory=99");
            Assert.Contains("p025 event of the last hour", site.Html);
            Assert.DoesNotContain("p025 event of three days ago", site.Html);
        }
    }
}
