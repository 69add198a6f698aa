using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part023
{
    /// <summary>The self-service page ~/SelfService.aspx: the wizard that turns a user's report into a ticket.</summary>
    // one session of the test user at a time: the application lets a user hold one session
    [Collection("Part023")]
    public class SelfServiceTests
    {
        /// <summary>
        /// Posts every current form field of the page with the given values replaced. eventTarget
        /// names a control whose automatic postback is imitated; leave it empty when a button
        /// pressed is among the changes. The same site is updated and returned.
        /// </summary>
        private static Site Step(Site site, Dictionary<string, string> changes, string eventTarget = "")
        {
            site.PostBack(Site023.Fields(site.Html, changes), eventTarget);
            return site;
        }

        [Fact]
        public void WizardMakesASelfServiceTicketAndListsIt()
        {
            var siteId = Guid.NewGuid();
            string tag = siteId.ToString("N").Substring(0, 8);
            Db.Scalar("INSERT INTO Sites (Site_ID, Name, SiteLocation, isManaged) VALUES (@id, @name, 'HQ', 1)", new SqlParameter("@id", siteId), new SqlParameter("@name", "Office " + tag));
            // The location list is filled from the site's assets, so an asset in the new location
            // is required. MAX(Location_ID) takes the row just inserted, which holds only while
            // nothing else inserts between the two statements.
            Db.Scalar("INSERT INTO AssetLocation (Location) VALUES (@loc); INSERT INTO Assets (Site_ID, MachineName, Location_ID) VALUES (@id, 'PC-' + @loc, (SELECT MAX(Location_ID) FROM AssetLocation))",
                new SqlParameter("@id", siteId), new SqlParameter("@loc", "Room " + tag));
            // MAX(Event_ID) is taken as the new event's id, under the same no-other-insert
            // condition.
            int eventId = Convert.ToInt32(Db.Scalar("INSERT INTO SMEvents (Event_Name) VALUES (@name); SELECT MAX(Event_ID) FROM SMEvents", new SqlParameter("@name", "Printer " + tag)));
            // An area is a category with no parent. The definition inserted next has this area as
            // its parent.
            int areaId = Convert.ToInt32(Db.Scalar("INSERT INTO SMEventCategories (Event_ID, Parent_ID, Name) VALUES (@e, NULL, 'Paper'); SELECT MAX(ID) FROM SMEventCategories", new SqlParameter("@e", eventId)));
            int definitionId = Convert.ToInt32(Db.Scalar("INSERT INTO SMEventCategories (Event_ID, Parent_ID, Name) VALUES (@e, @a, 'Jam'); SELECT MAX(ID) FROM SMEventCategories", new SqlParameter("@e", eventId), new SqlParameter("@a", areaId)));

            var site = Site023.Open("SelfService.aspx");
            // site, then its locations (from its assets), room
            Step(site, new Dictionary<string, string> { { "Wizard1$ddlSite", siteId.ToString() } }, "Wizard1$ddlSite");
            Assert.Contains("Room " + tag, site.Html);
            Step(site, new Dictionary<string, string> { { "Wizard1$ddlLocation", "Room " + tag }, { "Wizard1$txtRoomNumber", "12" }, { "Wizard1$StartNavigationTemplateContainerID$btnStartNext", "Next" } });
            // who it is for: going on without a name is refused with the page's warning
            const string next = "Wizard1$StepNavigationTemplateContainerID$btnStep2Next";
            // The owner is still unset, so this Next must be refused.
            Step(site, new Dictionary<string, string> { { next, "Next" } });
            Assert.Contains("id=\"Wizard1_hdnLblIssueAssignedPersonMissing\"", site.Html);
            // Choosing "myself" makes the logged-in user the customer, checked against
            // Customer_Name below.
            Step(site, new Dictionary<string, string> { { "Wizard1$owner", "rdMyself" } }, "Wizard1$rdMyself");
            Step(site, new Dictionary<string, string> { { "Wizard1$txtIssueCustomerPhone", "555-0100" }, { next, "Next" } });
            // the kind of problem: type, then its areas, then the area's definitions
            Step(site, new Dictionary<string, string> { { "Wizard1$ddlWizardEventList", eventId.ToString() } }, "Wizard1$ddlWizardEventList");
            Step(site, new Dictionary<string, string> { { "Wizard1$ddlWizardEventAreaList", areaId.ToString() } }, "Wizard1$ddlWizardEventAreaList");
            Assert.Contains("value=\"" + definitionId + "\">Jam", site.Html);
            Step(site, new Dictionary<string, string> { { "Wizard1$ddlWizardEventDefinitionList", definitionId.ToString() }, { next, "Next" } });
            Step(site, new Dictionary<string, string> { { "Wizard1$txtIssueDescription", "Printer jams " + tag }, { next, "Next" } });
            // more people to tell: a malformed address is refused, a good one is listed
            Step(site, new Dictionary<string, string> { { "Wizard1$txtAddlEmail", "not-an-address" }, { "Wizard1$btnAddEmailToList", "Add" } });
            Assert.Contains("id=\"Wizard1_hdnLblInvalidEmail\"", site.Html);
            Step(site, new Dictionary<string, string> { { "Wizard1$txtAddlEmail", "bob@example.com" }, { "Wizard1$btnAddEmailToList", "Add" } });
            Assert.Contains("<option value=\"bob@example.com\">", site.Html);
            // Three steps with nothing to enter lie before the review.
            for (int i = 0; i < 3; i++)
                Step(site, new Dictionary<string, string> { { next, "Next" } });
            // the review, then the ticket
            Assert.Contains("Printer jams " + tag, site.Html);
            Step(site, new Dictionary<string, string> { { "Wizard1$FinishNavigationTemplateContainerID$btnFinishComplete", "Submit" } });

            using (var conn = new SqlConnection(Site.ConnString))
            {
                conn.Open();
                // The ticket is found by its Summary, which carries the unique tag.
                var cmd = new SqlCommand("SELECT Ticket_ID, Gen_Type, Event_ID, Event_Area_ID, Event_Definition_ID, Customer_Name, Customer_Phone, RoomNumber, AssetLocation, AddlEmails FROM SMTickets WHERE Summary = @s", conn);
                cmd.Parameters.AddWithValue("@s", "Printer jams " + tag);
                using (var r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read());
                    // made by self-service (Ticket.TicketGenerationType.SelfService = 3)
                    Assert.Equal("3", r["Gen_Type"]);
                    // Boxed values compare equal only when the columns come back as int.
                    Assert.Equal(new object[] { eventId, areaId, definitionId }, new object[] { r["Event_ID"], r["Event_Area_ID"], r["Event_Definition_ID"] });
                    Assert.Equal(Site023.User, r["Customer_Name"]);
                    Assert.Equal("555-0100", r["Customer_Phone"]);
                    Assert.Equal("12", r["RoomNumber"]);
                    Assert.Equal("Room " + tag, r["AssetLocation"]);
                    // the list as the rest of the program keeps it: the ids of its addresses in SMTicket_EmailAddresses
                    Assert.Equal(Convert.ToString(Db.Scalar("SELECT ID FROM SMTicket_EmailAddresses WHERE Email = 'bob@example.com'")), r["AddlEmails"]);
                    // the user's earlier tickets, listed on the page it comes back to
                    Assert.Matches("<td align=\"center\">" + r["Ticket_ID"] + "</td><td align=\"center\">Printer jams " + tag, site.Html);
                }
            }
        }

        [Fact]
        public void EarlierTicketOfTwoAssetsIsListed()
        {
            // Next's upper bound is exclusive, so the id always has nine digits. A random id keeps
            // clear of tickets made by other runs.
            int ticketId = new Random().Next(100000000, 999999999);
            // One ticket is linked to two assets through AssetTicketAssign. The Site_ID is a fresh
            // GUID with no Sites row.
            Db.Scalar("INSERT INTO SMTickets (Ticket_ID, Gen_Type, Site_ID, Opened_DT, Assignee, Priority_ID, Summary, Status_ID, Modified_DT, Customer_Name) VALUES (@t, '3', @s, GETDATE(), '', 9, @sum, 'O', GETDATE(), @u); " +
                "INSERT INTO Assets (Site_ID, MachineName) VALUES (@s, 'PC-A023'); INSERT INTO AssetTicketAssign (Asset_ID, Pk_Ticket) VALUES ((SELECT MAX(Asset_ID) FROM Assets), @t); " +
                "INSERT INTO Assets (Site_ID, MachineName) VALUES (@s, 'PC-B023'); INSERT INTO AssetTicketAssign (Asset_ID, Pk_Ticket) VALUES ((SELECT MAX(Asset_ID) FROM Assets), @t)",
                new SqlParameter("@t", ticketId), new SqlParameter("@s", Guid.NewGuid()), new SqlParameter("@sum", "Two screens " + ticketId), new SqlParameter("@u", Site023.User));

            var site = Site023.Open("SelfService.aspx");
            // The page lists the ticket because its Customer_Name is the test user.
            Assert.Matches("<td align=\"center\">" + ticketId + "</td><td align=\"center\">Two screens " + ticketId, site.Html);
        }
    }
}
