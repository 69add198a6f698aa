/*
 * Drives the ticket details page, the ticket list, the dashboard and the attachment upload page
 * over HTTP as the technician of a fresh TicketDesk, then checks each result in the database, in
 * the saved mail files or in the returned HTML. Each test creates its tickets through
 * desk.CreateTicket and finds them again with desk.TicketOf, using summaries prefixed with the
 * desk's random Tag so that rows left by other tests never match. Tests that change shared rows,
 * such as the mail server, user flags, rights, templates or an extra site, undo them in a finally
 * block, because the desk's Dispose removes only what its constructor created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Xunit;

namespace Tests.Part004
{
    /// <summary>
    /// The ticket details page, the ticket list and the ticketing dashboard (part 004) driven over HTTP as a
    /// technician works them, each job checked in the database.
    /// </summary>
    public class TicketingTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets its own site,
        /// event type, asset and Tag, and Dispose removes them again with the test's tickets.
        /// </summary>
        private readonly TicketDesk desk = new TicketDesk();

        public void Dispose()
        {
            desk.Dispose();
        }

        /// <summary>The mail the SMTP stand-in kept that holds the text (a change mail is sent by the page's notification thread).</summary>
        private static string Mail(string text)
        {
            // Array.Find returns null when no file holds the text, so the loop keeps going until a
            // match appears or 40 tries have passed; at 250 ms a try that is at most about 10
            // seconds, after which null is returned and the caller's Assert.NotNull fails.
            string mail = null;
            for (int i = 0; i < 40 && (mail = Array.Find(Directory.GetFiles(Path.Combine(Programs.Run.Top, ".data", "mail"), "*.eml"), f => File.ReadAllText(f).Contains(text))) == null; i++)
                System.Threading.Thread.Sleep(250);
            return mail;
        }

        /// <summary>
        /// Prefixing the desk's Tag keeps the summary unique to this desk, which TicketOf relies on
        /// when it takes the highest ticket key with that exact summary.
        /// </summary>
        private string Summary(string what)
        {
            return desk.Tag + " " + what;
        }

        [Fact]
        public void NewTicketIsSavedWithItsSiteEventAssigneeCustomerAndAsset()
        {
            // CreateTicket picks the site and event type, lists the assets and then saves, all
            // within one session.
            var site = desk.CreateTicket(Summary("printer jams"));
            Assert.Equal(HttpStatusCode.OK, site.Status);

            // TicketOf returns 0 when nothing was saved, because MAX over no rows gives NULL,
            // which TicketDesk.Scalar turns into null.
            int ticket = desk.TicketOf(Summary("printer jams"));
            Assert.NotEqual(0, ticket);
            Assert.Equal("N", TicketDesk.Scalar("SELECT Status_ID FROM SMTickets WHERE Pk_Ticket = @t", "@t", ticket));
            Assert.Equal(desk.EventID, Convert.ToInt32(TicketDesk.Scalar("SELECT Event_ID FROM SMTickets WHERE Pk_Ticket = @t", "@t", ticket)));
            // The assignee column is compared as text, so the user key is turned into a string
            // before the comparison.
            Assert.Equal(desk.UserPk.ToString(), TicketDesk.Scalar("SELECT Assignee FROM SMTickets WHERE Pk_Ticket = @t", "@t", ticket));
            Assert.Equal("Jane Doe", TicketDesk.Scalar("SELECT Customer_Name FROM SMTickets WHERE Pk_Ticket = @t", "@t", ticket));
            Assert.Equal(desk.AssetID, Convert.ToInt32(TicketDesk.Scalar("SELECT Asset_ID FROM AssetTicketAssign WHERE Pk_Ticket = @t", "@t", ticket)));
        }

        [Fact]
        public void TicketWithNoAssetsListedIsSavedOpenedAndSavedAgain()
        {
            // With listAssets false the refresh of available assets is skipped, although the save
            // still posts the asset key.
            var site = desk.CreateTicket(Summary("no asset"), listAssets: false);
            Assert.EndsWith(TicketDesk.Details, site.Url);
            int ticket = desk.TicketOf(Summary("no asset"));

            // The ticket is opened again by its key in a new page load, so the second save works
            // on a ticket read from the database rather than on the form state of the first one.
            site = desk.Open(TicketDesk.Details + "?ticketid=" + ticket);
            // The event type and assignee are posted again alongside the new summary, because a
            // post back carries only the fields given here.
            site.PostBack(new Dictionary<string, string> { { TicketDesk.Tab + "ddlTicket_EventType", desk.EventID.ToString() }, { TicketDesk.Tab + "lbTicket_Users", desk.UserPk.ToString() },
                { TicketDesk.Tab + "txtTicket_Summary", Summary("no asset, saved") }, { "btnTicket_SaveTicket", "Save" } });
            Assert.EndsWith(TicketDesk.Details + "?ticketid=" + ticket, site.Url);
            Assert.Equal(Summary("no asset, saved"), TicketDesk.Scalar("SELECT Summary FROM SMTickets WHERE Pk_Ticket = @t", "@t", ticket));
        }

        [Fact]
        public void AvailableAssetsAreRefreshedForASiteWithNoAssetsAndForOneWithAssets()
        {
            // A second site with no assets, visible to the desk's user type, so that the refresh
            // is run once against an empty list.
            Guid bare = Guid.NewGuid();
            TicketDesk.Scalar("INSERT INTO Sites (Site_ID, Name, isManaged) VALUES (@site, 'p004 bare', 1); INSERT INTO Access_Assignment (FK_User_Type, FK_Site_ID, isActive) SELECT Pk_User_Type, @site, 1 FROM SMUsers WHERE Pk_User = @user", "@site", bare, "@user", desk.UserPk);
            try
            {
                var site = desk.Open(TicketDesk.Details);
                // The bare site comes first and the desk's own site second, so the HTML left at
                // the end is from the site that holds the asset that is checked below.
                foreach (Guid id in new[] { bare, desk.SiteID })
                {
                    site.PostBack(new Dictionary<string, string> { { TicketDesk.Tab + "ddlTicket_Sites", id.ToString() } }, TicketDesk.Tab + "ddlTicket_Sites");
                    site.PostBack(new Dictionary<string, string> { { TicketDesk.Tab + "btnRefreshAvailableAssets", "" } });
                    Assert.EndsWith(TicketDesk.Details, site.Url);
                }
                Assert.Contains("value=\"" + desk.AssetID + "\">" + desk.Tag + "-prn<", site.Html);
            }
            finally
            {
                // The desk's Dispose deletes only its own site, so this one is removed here, and
                // its access row before the site row.
                TicketDesk.Scalar("DELETE FROM Access_Assignment WHERE FK_Site_ID = @site; DELETE FROM Sites WHERE Site_ID = @site", "@site", bare);
            }
        }

        [Fact]
        public void TicketWithAMalformedCustomerEmailIsNotSaved()
        {
            desk.CreateTicket(Summary("bad email"), "jane-at-example");
            // The save is refused, so no row carries the summary and TicketOf gives 0.
            Assert.Equal(0, desk.TicketOf(Summary("bad email")));
        }

        [Fact]
        public void SavedTicketOpensWithItsSummary()
        {
            desk.CreateTicket(Summary("load me"));
            int ticket = desk.TicketOf(Summary("load me"));

            var site = desk.Open(TicketDesk.Details + "?ticketid=" + ticket);
            Assert.Equal(HttpStatusCode.OK, site.Status);
            Assert.Contains(Summary("load me"), site.Html);
        }

        [Fact]
        public void DetailsPageOpenedInANewSessionIsRedirectedOnTheSitesHost()
        {
            // Unlike desk.Open, this goes to the details page straight after signing in, without
            // the dashboard first, and checks that the final URL is the details page under
            // Site.Root.
            var site = Part024.AdminSite.Open(TicketDesk.Details, TicketDesk.User);
            Assert.Equal(Site.Root + TicketDesk.Details, site.Url);
        }

        [Fact]
        public void TicketSavedThreeTimesKeepsItsSummaryExactly()
        {
            desk.CreateTicket(Summary("kept"));
            int ticket = desk.TicketOf(Summary("kept"));
            var site = desk.Open(TicketDesk.Details + "?ticketid=" + ticket);
            // Three saves in a row, so any line break or encoding that a single round trip adds
            // would pile up and show in the final comparison.
            for (int i = 0; i < 3; i++)
            {
                // a browser posts the text area's content back, less the one line break that follows its start tag
                string text = System.Text.RegularExpressions.Regex.Match(site.Html, "name=\"[^\"]*txtTicket_Summary\"[^>]*>\r?\n?([^<]*)</textarea>").Groups[1].Value;
                // HtmlDecode undoes the encoding of the text area's content, giving the text that
                // a browser would send.
                site.PostBack(new Dictionary<string, string> { { TicketDesk.Tab + "ddlTicket_EventType", desk.EventID.ToString() }, { TicketDesk.Tab + "lbTicket_Users", desk.UserPk.ToString() },
                    { TicketDesk.Tab + "txtTicket_Summary", System.Web.HttpUtility.HtmlDecode(text) }, { "btnTicket_SaveTicket", "Save" } });
            }
            Assert.Equal(Summary("kept"), TicketDesk.Scalar("SELECT Summary FROM SMTickets WHERE Pk_Ticket = @t", "@t", ticket));
        }

        [Fact]
        public void CommentIsStoredAndOpensANewTicket()
        {
            desk.CreateTicket(Summary("comment"));
            int ticket = desk.TicketOf(Summary("comment"));

            var site = desk.Open(TicketDesk.Details + "?ticketid=" + ticket);
            // Applying a comment stores the text and the hours, and the ticket's status is
            // expected to move from N to O.
            site.PostBack(new Dictionary<string, string> {
                { TicketDesk.Comments + "txtTicket_NewComment", "Replaced the fuser" },
                { TicketDesk.Comments + "txtTicket_ActualTimeSpent", "2" },
                { TicketDesk.Comments + "btnTicket_ApplyNewComment", "Apply" } });

            Assert.Equal("Replaced the fuser", TicketDesk.Scalar("SELECT Comment FROM SMTicket_Comments WHERE Pk_Ticket = @t", "@t", ticket));
            Assert.Equal(2, Convert.ToInt32(TicketDesk.Scalar("SELECT Hours_Spent FROM SMTicket_Comments WHERE Pk_Ticket = @t", "@t", ticket)));
            Assert.Equal("O", TicketDesk.Scalar("SELECT Status_ID FROM SMTickets WHERE Pk_Ticket = @t", "@t", ticket));
        }

        [Fact]
        public void CommentWithABlankTimeBoxIsStoredWithNoHours()
        {
            desk.CreateTicket(Summary("blank time"));
            int ticket = desk.TicketOf(Summary("blank time"));

            var site = desk.Open(TicketDesk.Details + "?ticketid=" + ticket);
            // An empty time box is stored as 0 hours rather than causing the comment to be
            // refused.
            site.PostBack(new Dictionary<string, string> {
                { TicketDesk.Comments + "txtTicket_NewComment", "Cleaned the rollers" },
                { TicketDesk.Comments + "txtTicket_ActualTimeSpent", "" },
                { TicketDesk.Comments + "btnTicket_ApplyNewComment", "Apply" } });

            Assert.Equal("Cleaned the rollers", TicketDesk.Scalar("SELECT Comment FROM SMTicket_Comments WHERE Pk_Ticket = @t", "@t", ticket));
            Assert.Equal(0, Convert.ToInt32(TicketDesk.Scalar("SELECT Hours_Spent FROM SMTicket_Comments WHERE Pk_Ticket = @t", "@t", ticket)));
        }

        [Fact]
        public void CommentIsMailedToTheAssignedTechnician()
        {
            // All mail server rows are replaced by one that points at the local machine on port
            // 2525 with SSL off; the mails are then read back as .eml files under .data/mail.
            Db.Scalar("DELETE FROM EmailServer; INSERT INTO EmailServer (Server, Port, FromAddress, EnableSSL) VALUES ('127.0.0.1', 2525, 'helpdesk@example.test', 0)");
            // The technician is mailed only while this flag is on, and the finally block turns it
            // off again for the other tests.
            TicketDesk.Scalar("UPDATE SMUsers SET EmailTicketChanges = 1 WHERE Pk_User = @u", "@u", desk.UserPk);
            try
            {
                desk.CreateTicket(Summary("mailed"));
                int ticket = desk.TicketOf(Summary("mailed"));
                var site = desk.Open(TicketDesk.Details + "?ticketid=" + ticket);
                site.PostBack(new Dictionary<string, string> {
                    { TicketDesk.Tab + "lbTicket_Users", desk.UserPk.ToString() },
                    { TicketDesk.Comments + "txtTicket_NewComment", desk.Tag + " toner replaced" },
                    { TicketDesk.Comments + "txtTicket_ActualTimeSpent", "1" },
                    { TicketDesk.Comments + "btnTicket_ApplyNewComment", "Apply" } });

                // The comment text holds the Tag, so only this test's mail matches, and Mail waits
                // for it because the mail is sent on the page's own thread.
                string mail = Mail(desk.Tag + " toner replaced");
                Assert.NotNull(mail);
                Assert.Contains("To: tech004@example.test", File.ReadAllText(mail));
                Assert.Contains("Subject: Ticket " + ticket + " updated: " + Summary("mailed"), File.ReadAllText(mail));
                // No "{{" may be left, which means every tag of the template used was replaced.
                Assert.DoesNotContain("{{", File.ReadAllText(mail));

                // a change mail lists the change, through an event's template written with the legend's tags; a summary of two
                // paragraphs gives a one-line subject and leaves the header whole
                Db.Scalar("INSERT INTO SMEmailTemplates (name, title, message, eventTypeID, templateType) VALUES ('p004 changes', 'Ticket {{Ticket Number}}: {{Summary}}', " +
                    "'Changes: {{Ticket Changes}} by {{TelreVio Account}} {{Site Name}}', @e, 2)", "@e", desk.EventID);
                // Saving with a summary made of two paragraphs produces a change, which the
                // event's template reports.
                site.PostBack(new Dictionary<string, string> { { TicketDesk.Tab + "ddlTicket_EventType", desk.EventID.ToString() }, { TicketDesk.Tab + "lbTicket_Users", desk.UserPk.ToString() },
                    { TicketDesk.Tab + "txtTicket_Summary", Summary("mailed, changed\r\n\r\nsecond paragraph") }, { "btnTicket_SaveTicket", "Save" } });
                // The change line of the mail holds " -> " just before the new summary's first
                // paragraph, which picks out the change mail from the comment mail sent earlier.
                mail = Mail(" -> " + Summary("mailed, changed"));
                Assert.NotNull(mail);
                // The header is everything before the first blank line, so a line break in the
                // subject would cut the header short and these checks would fail.
                string text = File.ReadAllText(mail), header = text.Substring(0, text.IndexOf("\r\n\r\n"));
                // The two paragraphs show up in the subject joined by a single space, and the
                // subject line ends right after them.
                Assert.Contains("Subject: Ticket " + ticket + ": " + Summary("mailed, changed second paragraph") + "\r\n", header);
                Assert.Contains("Content-Type: text/plain", header);
                // In the body the summary keeps its line break, and the change line goes on with
                // the user name after it.
                Assert.Contains("second paragraph\r\n by " + TicketDesk.User, text);
                Assert.DoesNotContain("{{", text);
            }
            finally
            {
                // Cleanup happens here because the template points at the desk's event type, which
                // Dispose deletes.
                Db.Scalar("DELETE FROM SMEmailTemplates WHERE name = 'p004 changes'");
                TicketDesk.Scalar("UPDATE SMUsers SET EmailTicketChanges = 0 WHERE Pk_User = @u", "@u", desk.UserPk);
            }
        }

        [Fact]
        public void TicketIsClosedAndReopened()
        {
            desk.CreateTicket(Summary("close"));
            int ticket = desk.TicketOf(Summary("close"));
            var site = desk.Open(TicketDesk.Details + "?ticketid=" + ticket);
            // The event type and assignee are posted with each button; the copy constructor below
            // puts them into a new dictionary for each post, so keep itself is never changed.
            var keep = new Dictionary<string, string> { { TicketDesk.Tab + "ddlTicket_EventType", desk.EventID.ToString() }, { TicketDesk.Tab + "lbTicket_Users", desk.UserPk.ToString() } };

            // Closing sets the status to C and fills the close time.
            site.PostBack(new Dictionary<string, string>(keep) { { "btnConfirmClose", "OK" } });
            Assert.Equal("C", TicketDesk.Scalar("SELECT Status_ID FROM SMTickets WHERE Pk_Ticket = @t", "@t", ticket));
            Assert.NotNull(TicketDesk.Scalar("SELECT Closed_DT FROM SMTickets WHERE Pk_Ticket = @t", "@t", ticket));

            // Reopening sets the status back to O and clears the close time, which
            // TicketDesk.Scalar then returns as null.
            site.PostBack(new Dictionary<string, string>(keep) { { "btnReopeningTicketOk", "OK" } });
            Assert.Equal("O", TicketDesk.Scalar("SELECT Status_ID FROM SMTickets WHERE Pk_Ticket = @t", "@t", ticket));
            Assert.Null(TicketDesk.Scalar("SELECT Closed_DT FROM SMTickets WHERE Pk_Ticket = @t", "@t", ticket));
        }

        [Fact]
        public void TicketIsDeleted()
        {
            desk.CreateTicket(Summary("delete"));
            int ticket = desk.TicketOf(Summary("delete"));
            var site = desk.Open(TicketDesk.Details + "?ticketid=" + ticket);

            // Only the delete button is posted; the ticketid in the URL picks the ticket to
            // delete.
            site.PostBack(new Dictionary<string, string> { { "btnConfirmDeleteTicket", "Delete" } });

            Assert.Equal(0, Convert.ToInt32(TicketDesk.Scalar("SELECT COUNT(*) FROM SMTickets WHERE Pk_Ticket = @t", "@t", ticket)));
        }

        [Fact]
        public void ParentTicketIsCheckedThenAssociated()
        {
            desk.CreateTicket(Summary("parent"));
            desk.CreateTicket(Summary("child"));
            int parent = desk.TicketOf(Summary("parent")), child = desk.TicketOf(Summary("child"));
            var site = desk.Open(TicketDesk.Details + "?ticketid=" + child);

            // A parent id that is not a number leaves parent_TicketID NULL and shows the message
            // on the page.
            site.PostBack(new Dictionary<string, string> { { TicketDesk.Comments + "txtParentTicketID", "no-such" }, { TicketDesk.Comments + "btnAssociateParentTicket", "Associate" } });
            Assert.Contains("Ticket does not exist.", site.Html);
            Assert.Null(TicketDesk.Scalar("SELECT parent_TicketID FROM SMTickets WHERE Pk_Ticket = @t", "@t", child));

            site.PostBack(new Dictionary<string, string> { { TicketDesk.Comments + "txtParentTicketID", parent.ToString() }, { TicketDesk.Comments + "btnAssociateParentTicket", "Associate" } });
            Assert.Equal(parent, Convert.ToInt32(TicketDesk.Scalar("SELECT parent_TicketID FROM SMTickets WHERE Pk_Ticket = @t", "@t", child)));
        }

        [Fact]
        public void CannedTextOfTheTechnicianIsStored()
        {
            var site = desk.Open(TicketDesk.Details);
            // These fields carry no tab prefix, so they are posted under their bare names.
            site.PostBack(new Dictionary<string, string> { { "txtResponse", desk.Tag + " please restart the printer" }, { "txtDescription", "restart" }, { "btnAddCannedResponse", "Add" } });

            // The canned text is stored as private (isPublic 0) and owned by the technician who
            // added it.
            Assert.Equal(desk.UserPk, Convert.ToInt32(TicketDesk.Scalar("SELECT userid FROM CANNEDTEXT WHERE response = @r AND isPublic = 0", "@r", desk.Tag + " please restart the printer")));
            TicketDesk.Scalar("DELETE FROM CANNEDTEXT WHERE response = @r", "@r", desk.Tag + " please restart the printer");
        }

        [Fact]
        public void TicketPrintsFromTheDefaultTemplate()
        {
            desk.CreateTicket(Summary("print"));
            int ticket = desk.TicketOf(Summary("print"));

            // The page method gets a JSON body with the template and ticket numbers, and
            // PageMethod returns the unescaped "d" value.
            string text = TicketDesk.PageMethod(TicketDesk.Details + "/getPrintText", "{\"emailtemplate\":-11,\"ticketid\":" + ticket + "}");

            Assert.Contains(Summary("print"), text);
            Assert.Contains(desk.Tag + " site", text);
        }

        [Fact]
        public void TicketListShowsTheTicketsOfTheChosenStatus()
        {
            desk.CreateTicket(Summary("listed"));
            var site = desk.Open("Ticketing/ticketing.aspx");
            Assert.Equal(HttpStatusCode.OK, site.Status);

            // hdnOU holds the filter list as JSON; with value N the new ticket is listed, and with
            // value C, the status letter of closed tickets, it is not.
            site.PostBack(new Dictionary<string, string> { { "btnHdnLoadTickets", "Load" }, { "hdnOU", "[{\"filterID\":\"101\",\"filterValue\":\"N\",\"filterCondition\":\" AND\"}]" } });
            Assert.Contains(Summary("listed"), site.Html);

            site.PostBack(new Dictionary<string, string> { { "btnHdnLoadTickets", "Load" }, { "hdnOU", "[{\"filterID\":\"101\",\"filterValue\":\"C\",\"filterCondition\":\" AND\"}]" } });
            Assert.DoesNotContain(Summary("listed"), site.Html);
        }

        [Fact]
        public void TicketListSortedByNameShowsItsTickets()
        {
            desk.CreateTicket(Summary("sorted"));
            var site = desk.Open("Ticketing/ticketing.aspx");
            site.PostBack(new Dictionary<string, string> { { "btnHdnLoadTickets", "Load" }, { "hdnOU", "[{\"filterID\":\"101\",\"filterValue\":\"N\",\"filterCondition\":\" AND\"}]" } });

            // A GridView sort post back: the event target is the grid and the argument has the
            // form Sort$ followed by the sort expression.
            site.PostBack(new Dictionary<string, string> { { "__EVENTARGUMENT", "Sort$Name" } }, "gvTicketsMain");

            Assert.Contains(Summary("sorted"), site.Html);
        }

        /// <summary>The ticket list loaded with the new tickets, and the given ticket's row ticked.</summary>
        private Dictionary<string, string> ListWithTicked(Site site, int ticket)
        {
            // The list shows no rows until it is loaded with a filter, so the loading comes first.
            site.PostBack(new Dictionary<string, string> { { "btnHdnLoadTickets", "Load" }, { "hdnOU", "[{\"filterID\":\"101\",\"filterValue\":\"N\",\"filterCondition\":\" AND\"}]" } });
            // The regex takes the row's control prefix from the cbTicketID field whose value is
            // the ticket key; it needs name to come before value within the tag.
            string row = System.Text.RegularExpressions.Regex.Match(site.Html, "name=\"([^\"]*)\\$cbTicketID\"[^>]*value=\"" + ticket + "\"").Groups[1].Value;
            Assert.NotEqual("", row);
            // Ticking that row's select box is the selection posted by the close and merge
            // buttons.
            return new Dictionary<string, string> { { row + "$cbSelectTicket", "on" } };
        }

        [Fact]
        public void ParentWhoseChildIsClosedIsClosedFromTheList()
        {
            desk.CreateTicket(Summary("list parent"));
            desk.CreateTicket(Summary("list child"));
            int parent = desk.TicketOf(Summary("list parent")), child = desk.TicketOf(Summary("list child"));
            // The child is set up as an already closed child of the parent directly in the
            // database, so only the parent is left to close from the list.
            TicketDesk.Scalar("UPDATE SMTickets SET parent_TicketID = @p, Status_ID = 'C' WHERE Pk_Ticket = @c", "@p", parent, "@c", child);
            var site = desk.Open("Ticketing/ticketing.aspx");

            // The copied selection gets the close button added before it is posted.
            site.PostBack(new Dictionary<string, string>(ListWithTicked(site, parent)) { { "btnConfirmCloseTickets", "Close tickets" } });

            Assert.Equal("C", TicketDesk.Scalar("SELECT Status_ID FROM SMTickets WHERE Pk_Ticket = @t", "@t", parent));
        }

        [Fact]
        public void TicketTickedAndNamedAsTheDestinationIsNotMergedIntoItself()
        {
            desk.CreateTicket(Summary("merge self"));
            int ticket = desk.TicketOf(Summary("merge self"));
            var site = desk.Open("Ticketing/ticketing.aspx");

            // The ticked ticket is named as its own merge destination as well.
            site.PostBack(new Dictionary<string, string>(ListWithTicked(site, ticket)) { { "txtDestinationTicket", ticket.ToString() }, { "btnConfirmMergeTickets", "Merge tickets" } });

            Assert.Equal("N", TicketDesk.Scalar("SELECT Status_ID FROM SMTickets WHERE Pk_Ticket = @t", "@t", ticket));
            // No merge took place: the status is still N and no comment was added to the ticket.
            Assert.Equal(0, Convert.ToInt32(TicketDesk.Scalar("SELECT COUNT(*) FROM SMTicket_Comments WHERE Pk_Ticket = @t", "@t", ticket)));
        }

        [Fact]
        public void DashboardCountsTheOpenTickets()
        {
            // The count is read before and after, so tickets left by other tests cancel out; for
            // example 5 before means 6 after.
            int before = Convert.ToInt32(TicketDesk.PageMethod("Ticketing/dashboard.aspx/FetchOpenTicketCount", "{}"));
            desk.CreateTicket(Summary("count"));

            int after = Convert.ToInt32(TicketDesk.PageMethod("Ticketing/dashboard.aspx/FetchOpenTicketCount", "{}"));

            Assert.Equal(before + 1, after);
        }

        [Fact]
        public void TicketOfAMobileDeviceLinksNoRemoteConsoleOfTheSystemWithTheSameNumber()
        {
            desk.CreateTicket(Summary("mobile device"));
            int ticket = desk.TicketOf(Summary("mobile device"));
            // The rights text is saved so that the finally block can put it back exactly.
            string rights = (string)TicketDesk.Scalar("SELECT Rights FROM SMUser_Types WHERE User_Type = 'p004 desk'");
            // The user type gets one more right, the asset is linked through MDM_Asset_Assignment
            // using its own key, and a managed system is added whose ID is that same number as
            // text.
            TicketDesk.Scalar("UPDATE SMUser_Types SET Rights = @r WHERE User_Type = 'p004 desk'; INSERT INTO MDM_Asset_Assignment (assetID, mdmID) VALUES (@asset, @asset); " +
                "INSERT INTO ManagedSystems (ManagedSystem_ID, Site_ID, Name, OverallHealth) VALUES (@id, @site, 'other system', 1)", "@r", rights + ",20", "@asset", desk.AssetID, "@id", desk.AssetID.ToString(), "@site", desk.SiteID);
            try
            {
                var site = desk.Open(TicketDesk.Details + "?ticketid=" + ticket);
                Assert.Equal(HttpStatusCode.OK, site.Status);
                Assert.DoesNotContain("relayWindow.aspx", site.Html);
            }
            finally
            {
                // The rights are restored and both added rows are removed, even when the assertion
                // failed.
                TicketDesk.Scalar("UPDATE SMUser_Types SET Rights = @r WHERE User_Type = 'p004 desk'; DELETE FROM MDM_Asset_Assignment WHERE assetID = @asset; DELETE FROM ManagedSystems WHERE ManagedSystem_ID = @id",
                    "@r", rights, "@asset", desk.AssetID, "@id", desk.AssetID.ToString());
            }
        }

        [Fact]
        public void AssetSearchFillsTheTicketsAssetFields()
        {
            var site = desk.Open(TicketDesk.Details);
            // A search by asset name fills the ticket's asset fields on the page without saving
            // anything.
            site.PostBack(new Dictionary<string, string> { { TicketDesk.Tab + "ddlSearchAssetType", "1" }, { TicketDesk.Tab + "txtSearchAsset", desk.Tag + "-prn" }, { TicketDesk.Tab + "btnSearchAsset", "Search" } });

            // The Tab prefix contains '$', so it is escaped before it goes into the pattern; the
            // pattern expects value to come before name in the input tag.
            Assert.Matches("value=\"" + desk.Tag + "-prn\"[^>]*name=\"" + System.Text.RegularExpressions.Regex.Escape(TicketDesk.Tab) + "txtTicket_AssetName\"", site.Html);
        }

        [Fact]
        public void UploadedAttachmentIsListedAndDeletedWithItsFile()
        {
            desk.CreateTicket(Summary("attachment"));
            int ticket = desk.TicketOf(Summary("attachment"));
            var site = desk.Open("UploadAttachment.aspx?ticketid=" + ticket);
            site.PostBackFile(new Dictionary<string, string> { { "btnUploadAttachment", "Upload" } }, "fileUploadAttachment", desk.Tag + ".txt", new byte[] { 1, 2, 3 });
            // Attachment_Url holds the stored file name, and the file is expected in a folder
            // named after the ticket key under web/ticketAttachments.
            string file = (string)TicketDesk.Scalar("SELECT Attachment_Url FROM SMTickets_Attachments WHERE Ticket_ID = @t", "@t", ticket);
            string path = Path.Combine(Programs.Run.Top, "web", "ticketAttachments", ticket.ToString(), file);
            Assert.True(File.Exists(path));

            site = desk.Open(TicketDesk.Details + "?ticketid=" + ticket);
            Assert.Contains(desk.Tag + ".txt", site.Html);
            // The delete button acts on the file named in hdnFileName, and it is expected to
            // remove both the row and the file on disk.
            site.PostBack(new Dictionary<string, string> { { TicketDesk.Comments + "hdnFileName", file }, { TicketDesk.Comments + "btnDeleteAttachment", "Delete" } });

            Assert.Equal(0, Convert.ToInt32(TicketDesk.Scalar("SELECT COUNT(*) FROM SMTickets_Attachments WHERE Ticket_ID = @t", "@t", ticket)));
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void MobileTicketListFindsTheTicketBySearchText()
        {
            desk.CreateTicket(Summary("mobile"));

            // This page method takes the page, the page size, the search text, an empty filter
            // list and the sort settings, and returns the matching tickets as JSON.
            string json = TicketDesk.PageMethod("Ticketing/ticketing.aspx/LoadMoreTickets",
                "{\"pageIndex\":1,\"pageSize\":25,\"searchtext\":\"" + Summary("mobile") + "\",\"hdnOU\":\"[]\",\"sortfield\":\"1\",\"sortorder\":\"1\"}");

            Assert.Contains(Summary("mobile"), json);
            // Each ticket in the JSON carries its event type's name, which is the desk's Tag
            // followed by " printer".
            Assert.Contains("\"eventType\":\"" + desk.Tag + " printer\"", json);
        }
    }
}
