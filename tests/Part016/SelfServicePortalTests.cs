/*
 * Exercises the self-service portal over HTTP against a portal row of its own, checking both the
 * HTML the pages render and the rows their JSON page methods write. The constructor first calls
 * Cleanup to remove rows left by an earlier run. It then inserts the portal, a site (reused when
 * one of that name already exists), an event type and the portal's options and texts, keeping
 * their keys in readonly fields. xUnit builds a fresh instance for each test, so every test starts
 * from that state, and Dispose runs Cleanup again. Every data row carries the "p016 " prefix,
 * which the LIKE-based deletes in Cleanup look for.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Tests.Part024;
using Xunit;

namespace Tests.Part016
{
    /// <summary>
    /// The self-service portal (SelfService/index.aspx and its page methods, _portallist.aspx, _protectionplan.aspx,
    /// uploadattachment.aspx), run against a portal of its own ("p016 …") with the site signed in as a known user.
    /// </summary>
    public class SelfServicePortalTests : IDisposable
    {
        /// <summary>
        /// Relative address of the portal page; page methods are posted to this path plus "/" and
        /// the method name, as Call does.
        /// </summary>
        const string Index = "SelfService/index.aspx";
        /// <summary>
        /// Identity of the portal the constructor inserted; OpenPortal passes it as portalid, and
        /// SQL asserts use it as the portalID key.
        /// </summary>
        readonly int portal;
        /// <summary>
        /// Both are kept as strings because they are spliced into JSON request bodies and stored as
        /// a PORTAL_OPTIONS value.
        /// </summary>
        readonly string siteId, eventId;

        /// <summary>
        /// Runs once per test, because xUnit creates a new instance for every test method.
        /// </summary>
        public SelfServicePortalTests()
        {
            // Removes p016 rows from a run that stopped before Dispose, so no duplicate portal or
            // event from that run sits beside the new ones.
            Cleanup();
            // The INSERT and SCOPE_IDENTITY share one batch, so the id read is the one this INSERT
            // produced; the CAST makes the scalar an int.
            portal = Convert.ToInt32(Db.Scalar("INSERT INTO PORTAL (name) VALUES ('p016 Students'); SELECT CAST(SCOPE_IDENTITY() AS int)"));
            // Cleanup leaves Sites alone, so the row may survive from an earlier run; the IF NOT
            // EXISTS keeps a single "p016 School" and the SELECT returns its Site_ID either way.
            siteId = Convert.ToString(Db.Scalar("IF NOT EXISTS (SELECT 1 FROM Sites WHERE Name = 'p016 School') INSERT INTO Sites (Site_ID, Name, isManaged) VALUES (NEWID(), 'p016 School', 1); SELECT Site_ID FROM Sites WHERE Name = 'p016 School'"));
            // The new event's identity is read back as text, ready to be stored as the portal's
            // event-type option and sent in JSON.
            eventId = Convert.ToString(Db.Scalar("INSERT INTO SMEvents (Event_Name, Priority_ID, IsActive) VALUES ('p016 Printer', 2, 1); SELECT CAST(SCOPE_IDENTITY() AS int)"));
            // the portal's header text (16), its event types (13) and its introduction text (1)
            Db.Scalar("INSERT INTO PORTAL_OPTIONS (portalID, setting, val) VALUES (@p, 16, 'p016 Help Desk'); INSERT INTO PORTAL_OPTIONS (portalID, setting, val) VALUES (@p, 13, @e); " +
                "INSERT INTO PORTAL_CUSTOMTEXT (portalID, customTextID, customTextValue) VALUES (@p, 1, 'Welcome to p016')", "@p", portal, "@e", eventId);
        }

        /// <summary>
        /// xUnit disposes the per-test instance after each test, so every test's p016 rows are
        /// removed by name.
        /// </summary>
        public void Dispose() { Cleanup(); }

        /// <summary>
        /// Static and keyed only on name prefixes, so it also finds rows whose ids no field holds,
        /// such as the second portal, its event and the subscribers made inside tests.
        /// </summary>
        static void Cleanup()
        {
            // Options, custom texts and CSS are deleted through subqueries on the portal names
            // before the portals themselves, because after that those names can no longer lead to
            // them.
            Db.Scalar("DELETE FROM PORTAL_OPTIONS WHERE portalID IN (SELECT id FROM PORTAL WHERE name LIKE 'p016 %'); DELETE FROM PORTAL_CUSTOMTEXT WHERE portalID IN (SELECT id FROM PORTAL WHERE name LIKE 'p016 %'); " +
                "DELETE FROM PORTAL_CSS WHERE portalID IN (SELECT id FROM PORTAL WHERE name LIKE 'p016 %'); DELETE FROM PORTAL WHERE name LIKE 'p016 %'; DELETE FROM SMEvents WHERE Event_Name LIKE 'p016 %'");
            // Invoices and policy assignments reference subscribers and policies by id, so they go
            // first; the policy is matched by its exact title.
            Db.Scalar("DELETE FROM APP_INVOICE WHERE customerID IN (SELECT id FROM APP_SUBSCRIBER WHERE fullname LIKE 'p016 %'); DELETE FROM APP_SUBSCRIBER_POLICY_ASSIGNMENT WHERE subscriberid IN (SELECT id FROM APP_SUBSCRIBER WHERE fullname LIKE 'p016 %'); " +
                "DELETE FROM APP_POLICY_ASSET_ASSIGNMENT WHERE PolicyID IN (SELECT id FROM APP_POLICY WHERE title = 'p016 Laptop cover'); DELETE FROM APP_POLICY WHERE title = 'p016 Laptop cover'; DELETE FROM APP_SUBSCRIBER WHERE fullname LIKE 'p016 %'");
        }

        /// <summary>
        /// Opens the page as AdminSite's default login; a test sends its later page-method calls
        /// through the returned Site, so they run in the session that opened this portal.
        /// </summary>
        Site OpenPortal() { return AdminSite.Open(Index + "?portalid=" + portal); }

        /// <summary>The text a page method answered ({"d": …}), unescaped.</summary>
        static string Call(Site site, string method, string json)
        {
            // The status is checked before parsing, so a server error fails here instead of as a
            // missing-text assertion later.
            var answer = site.PostJson(Index + "/" + method, json);
            Assert.Equal(HttpStatusCode.OK, site.Status);
            // Page methods wrap a string answer as {"d":"…"}; Singleline lets .* cross newlines,
            // and the greedy group with both anchors keeps everything up to the final "}, so
            // quotes inside the value do not end the match early.
            var m = Regex.Match(answer, "^\\{\"d\":\"(.*)\"\\}$", RegexOptions.Singleline);
            // For example {"d":"42"} gives 42, and \" or \\ inside become plain characters; an
            // answer of another shape, such as an object under d, is returned raw so asserts can
            // still search it.
            return m.Success ? Regex.Unescape(m.Groups[1].Value) : answer;
        }

        [Fact]
        public void PortalPageShowsThePortalsTextsAndStyles()
        {
            // The page turns each PORTAL_CSS row into a class rule; the assert below shows #FF0000
            // written back as the colour name Red.
            Db.Scalar("INSERT INTO PORTAL_CSS (portalID, optionName, className, selectorProperty, selectorValue) VALUES (@p, 'header', 'p016head', 'background-color', '#FF0000')", "@p", portal);
            var site = OpenPortal();
            Assert.Equal(HttpStatusCode.OK, site.Status);
            Assert.Contains("<h1>p016 Help Desk</h1>", site.Html);
            Assert.Contains("Welcome to p016", site.Html);
            Assert.Contains(".p016head {background-color:Red;}", site.Html);
            Assert.Contains("name=\"hdnPortalID\" value=\"" + portal + "\"", site.Html);
        }

        [Fact]
        public void TicketSavedThroughThePageMethodsIsStoredCommentedAndClosed()
        {
            var site = OpenPortal();
            var id = Call(site, "SaveTicket", "{\"ticket\":{\"siteName\":\"" + siteId + "\",\"summary\":\"p016 printer jams\",\"customerName\":\"" + AdminSite.User.Replace("\\", "\\\\") +
                "\",\"customerEmail\":\"pupil016@example.com\",\"roomNumber\":\"12\",\"priority\":\"2\",\"eventType\":\"" + eventId + "\"},\"tempdir\":null," +
                "\"lstNotification\":[{\"ccEmail\":\"teacher016@example.com\"}],\"checklistid\":null,\"response\":null,\"customfields\":{}}");
            Assert.Equal("p016 printer jams", Db.Scalar("SELECT Summary FROM SMTickets WHERE Pk_Ticket = @id", "@id", Convert.ToInt32(id)));
            // A new ticket is stored with status N; after CloseTicket the same column reads C.
            Assert.Equal("N", Db.Scalar("SELECT Status_ID FROM SMTickets WHERE Pk_Ticket = @id", "@id", Convert.ToInt32(id)));

            Assert.Contains("\"summary\":\"p016 printer jams\"", Call(site, "LoadTicketDetails", "{\"ticketid\":" + id + "}"));
            // The trailing comma in "\"id\":" + id + "," stops id 12 from matching an entry for
            // 123; showclose 0 asks for open tickets only.
            Assert.Contains("\"id\":" + id + ",", Call(site, "LoadTickets", "{\"showclose\":0,\"sort\":0}"));

            // The answer is not used; the comment is checked through LoadTicketComments.
            Call(site, "AddComment", "{\"ticketid\":" + id + ",\"comment\":\"p016 still jammed\"}");
            Assert.Contains("p016 still jammed", Call(site, "LoadTicketComments", "{\"ticketid\":" + id + "}"));

            Call(site, "CloseTicket", "{\"ticketid\":" + id + "}");
            Assert.Equal("C", Db.Scalar("SELECT Status_ID FROM SMTickets WHERE Pk_Ticket = @id", "@id", Convert.ToInt32(id)));
            // With showclose 0 the list holds only open tickets, so the ticket closed above has
            // gone from it.
            Assert.DoesNotContain("\"id\":" + id + ",", Call(site, "LoadTickets", "{\"showclose\":0,\"sort\":0}"));
        }

        [Fact]
        public void AnotherUsersTicketIsNeitherShownNorCommentedNorClosed()
        {
            // Created by the default login, which is set as the customer; the other login below is
            // not.
            var id = Call(OpenPortal(), "SaveTicket", "{\"ticket\":{\"siteName\":\"" + siteId + "\",\"summary\":\"p016 screen flickers\",\"customerName\":\"" + AdminSite.User.Replace("\\", "\\\\") +
                "\",\"priority\":\"2\",\"eventType\":\"" + eventId + "\"},\"tempdir\":null,\"lstNotification\":[],\"checklistid\":null,\"response\":null,\"customfields\":{}}");
            // The comment and attachment are written straight to the tables; the attachment name
            // follows the GUID_filename form that the upload test also expects.
            Db.Scalar("INSERT INTO SMTicket_Comments (Pk_Ticket, Comment, Modified_DT, Privacy) VALUES (@id, 'p016 seen since Monday', GETDATE(), 1); INSERT INTO SMTickets_Attachments VALUES (@id, @file)",
                "@id", Convert.ToInt32(id), "@file", Guid.NewGuid() + "_p016 photo.png");

            // A second session under a different login that is neither the ticket's customer nor,
            // yet, on its mailing list.
            var other = AdminSite.Open(Index + "?portalid=" + portal, "SITEMANAGER\\pupil016");
            Assert.DoesNotContain("p016 screen flickers", Call(other, "LoadTicketDetails", "{\"ticketid\":" + id + "}"));
            Assert.DoesNotContain("p016 seen since Monday", Call(other, "LoadTicketComments", "{\"ticketid\":" + id + "}"));
            Assert.DoesNotContain("p016 photo.png", Call(other, "LoadTicketAttachments", "{\"ticketid\":" + id + "}"));
            // These calls still answer 200, since Call asserts the status; only the database
            // checks below show that neither took effect.
            Call(other, "AddComment", "{\"ticketid\":" + id + ",\"comment\":\"p016 not mine\"}");
            Call(other, "CloseTicket", "{\"ticketid\":" + id + "}");
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMTicket_Comments WHERE Pk_Ticket = @id AND Comment = 'p016 not mine'", "@id", Convert.ToInt32(id))));
            Assert.Equal("N", Db.Scalar("SELECT Status_ID FROM SMTickets WHERE Pk_Ticket = @id", "@id", Convert.ToInt32(id)));

            // someone on its distribution list, mailed the link to it, sees it
            Db.Scalar("INSERT INTO SMUsers (User_Name, Pk_User_Type, Email, EmailTicketChanges, Timeout, startupFeature, IsActive) SELECT 'SITEMANAGER\\pupil016', Pk_User_Type, 'pupil016@p016.test', 0, 10, '-1', 1 FROM SMUser_Types WHERE User_Type = 'Administrators'; INSERT INTO SMTicket_EmailAddresses (Email) VALUES ('pupil016@p016.test'); UPDATE SMTickets SET AddlEmails = CAST(SCOPE_IDENTITY() AS int) WHERE Pk_Ticket = @id", "@id", Convert.ToInt32(id));
            // The batch above adds the login as a user, adds its address to
            // SMTicket_EmailAddresses and points AddlEmails at that new row through
            // SCOPE_IDENTITY; the same session now gets the details.
            Assert.Contains("p016 screen flickers", Call(other, "LoadTicketDetails", "{\"ticketid\":" + id + "}"));

            // its customer still sees all of it
            var site = OpenPortal();
            // The comment and attachment hidden from the other login are still returned to the
            // customer.
            Assert.Contains("p016 seen since Monday", Call(site, "LoadTicketComments", "{\"ticketid\":" + id + "}"));
            Assert.Contains("p016 photo.png", Call(site, "LoadTicketAttachments", "{\"ticketid\":" + id + "}"));
        }

        [Fact]
        public void LookUpsAnswerWithThePortalsChoices()
        {
            var site = OpenPortal();
            // LoadSiteNames answers an object keyed by Site_ID with the site name as value.
            Assert.Contains("\"" + siteId + "\":\"p016 School\"", Call(site, "LoadSiteNames", "{}"));
            // LoadEventTypes answers Key/Value pairs with the event id as Key; the portal's
            // event-type option limits the list.
            Assert.Contains("{\"Key\":\"" + eventId + "\",\"Value\":\"p016 Printer\"}", Call(site, "LoadEventTypes", "{\"siteid\":\"" + siteId + "\"}"));
            // LoadEventTADs maps the other way, from event name to id.
            Assert.Contains("\"p016 Printer\":\"" + eventId + "\"", Call(site, "LoadEventTADs", "{\"siteid\":\"" + siteId + "\"}"));
            // no site chosen yet (-1): no locations
            Assert.Equal("", Call(site, "LoadLocationNames", "{\"siteid\":\"-1\"}"));
            // the asset of that name, with its values
            var asset = "p016 PC " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // Cleanup never removes Assets, so the random suffix keeps this name from matching an
            // asset left by an earlier run.
            Db.Scalar("INSERT INTO Assets (MachineName, Serial_Number) VALUES (@n, 'SN016')", "@n", asset);
            // The answer carries the asset's columns under their column names.
            Assert.Contains("\"Serial_Number\":\"SN016\"", Call(site, "LoadAsset", "{\"assetname\":\"" + asset + "\"}"));
        }

        [Fact]
        public void EachUserKeepsThePortalTheyOpened()
        {
            // A second portal whose only event type is the Copier event, opened below by another
            // login.
            var staff = Convert.ToInt32(Db.Scalar("INSERT INTO PORTAL (name) VALUES ('p016 Staff'); SELECT CAST(SCOPE_IDENTITY() AS int)"));
            var copier = Convert.ToString(Db.Scalar("INSERT INTO SMEvents (Event_Name, Priority_ID, IsActive) VALUES ('p016 Copier', 2, 1); SELECT CAST(SCOPE_IDENTITY() AS int)"));
            Db.Scalar("INSERT INTO PORTAL_OPTIONS (portalID, setting, val) VALUES (@p, 13, @e)", "@p", staff, "@e", copier);

            var pupil = OpenPortal();
            // Opened after the pupil's session, so a portal held for whichever session opened last
            // would now answer the pupil with Copier.
            var teacher = AdminSite.Open(Index + "?portalid=" + staff, "SITEMANAGER\\teacher016");
            Assert.Equal(HttpStatusCode.OK, teacher.Status);

            // The pupil's session still gets its own portal's Printer and not the Copier of the
            // portal opened since.
            var types = Call(pupil, "LoadEventTypes", "{\"siteid\":\"" + siteId + "\"}");
            Assert.Contains("p016 Printer", types);
            Assert.DoesNotContain("p016 Copier", types);
            Assert.Contains("p016 Copier", Call(teacher, "LoadEventTypes", "{\"siteid\":\"" + siteId + "\"}"));
        }

        [Fact]
        public void PortalListLinksEachPortalWithItsTitle()
        {
            // mn carries an encoded ampersand; the link must keep it as %26 and write its own
            // separator as &amp;, otherwise a&b would split into two parameters.
            var site = AdminSite.Open("SelfService/_portallist.aspx?mn=a%26b");
            Assert.Equal(HttpStatusCode.OK, site.Status);
            Assert.Contains("<a href='index.aspx?portalid=" + portal + "&amp;mn=a%26b'>", site.Html);
            // The heading of each portal is its header-text option set in the constructor.
            Assert.Contains("<h3 class='media-heading'>p016 Help Desk</h3>", site.Html);
        }

        [Fact]
        public void ProtectionPlanPageShowsItsPortalsText()
        {
            // Custom text 85 is the one this page's assert expects to see.
            Db.Scalar("INSERT INTO PORTAL_CUSTOMTEXT (portalID, customTextID, customTextValue) VALUES (@p, 85, 'p016 Protect your laptop')", "@p", portal);
            var site = AdminSite.Open("SelfService/_protectionplan.aspx?portalid=" + portal);
            Assert.Equal(HttpStatusCode.OK, site.Status);
            Assert.Contains("p016 Protect your laptop", site.Html);
        }

        [Fact]
        public void ProtectionPlanMethodsServeOnlyTheUsersOwnSubscriber()
        {
            const string Plan = "SelfService/_protectionplan.aspx";
            // The own subscriber's subscriberid is the signed-in login; the other subscriber's is
            // an unrelated value.
            var own = Convert.ToInt32(Db.Scalar("INSERT INTO APP_SUBSCRIBER (fullname, subscriberid, isActive) VALUES ('p016 Own Pupil', @login, 1); SELECT CAST(SCOPE_IDENTITY() AS int)", "@login", AdminSite.User));
            var other = Convert.ToInt32(Db.Scalar("INSERT INTO APP_SUBSCRIBER (fullname, subscriberid, isActive) VALUES ('p016 Other Pupil', 'p016other', 1); SELECT CAST(SCOPE_IDENTITY() AS int)"));
            var template = Convert.ToInt32(Db.Scalar("INSERT INTO APP_POLICY (title) VALUES ('p016 Laptop cover'); SELECT CAST(SCOPE_IDENTITY() AS int)"));
            var site = AdminSite.Open(Plan + "?subscriberid=" + own + "&portalid=" + portal);

            // These answers are searched whole after unescaping, without the {"d":…} unwrapping
            // that Call does.
            Func<string, string, string> call = (method, json) =>
            {
                var answer = site.PostJson(Plan + "/" + method, json);
                Assert.Equal(HttpStatusCode.OK, site.Status);
                return Regex.Unescape(answer);
            };
            Assert.Contains("p016 Own Pupil", call("LoadSubscriber", "{\"id\":" + own + "}"));
            // Asking for another subscriber's id returns nothing of that subscriber.
            Assert.DoesNotContain("p016 Other Pupil", call("LoadSubscriber", "{\"id\":" + other + "}"));

            // Shared tail of both SavePolicy requests; only subscriberid differs between them.
            var policy = "\"assetid\":0,\"policytemplateid\":" + template + ",\"parentname\":\"p016 Parent\",\"parentemail\":\"parent016@example.com\"}";
            call("SavePolicy", "{\"subscriberid\":" + other + "," + policy);
            // Saving under another subscriber's id leaves its parent name NULL and writes no
            // policy assignment.
            Assert.Equal(DBNull.Value, Db.Scalar("SELECT parentName FROM APP_SUBSCRIBER WHERE id = @id", "@id", other));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM APP_SUBSCRIBER_POLICY_ASSIGNMENT WHERE subscriberid = @id", "@id", other)));

            call("SavePolicy", "{\"subscriberid\":" + own + "," + policy);
            // For the own subscriber the parent name is stored and exactly one assignment is
            // written.
            Assert.Equal("p016 Parent", Db.Scalar("SELECT parentName FROM APP_SUBSCRIBER WHERE id = @id", "@id", own));
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM APP_SUBSCRIBER_POLICY_ASSIGNMENT WHERE subscriberid = @id", "@id", own)));
        }

        [Fact]
        public void UploadedAttachmentGoesWithTheNewTicket()
        {
            var site = OpenPortal();
            // The answer is the temporary directory's name, which both the upload page and
            // SaveTicket's tempdir take.
            var temp = Call(site, "CreateTempDirectory", "{}");
            // Loads the upload form so the postbacks below carry its fields.
            site.Get("SelfService/uploadattachment.aspx?TempDirectory=" + temp);

            // no file chosen: the page says so
            site.PostBack(new Dictionary<string, string> { { "btnUploadAttachment", "Upload" } });
            Assert.Contains("HideLoading()", site.Html);
            // a program file is refused
            site.PostBackFile(new Dictionary<string, string> { { "btnUploadAttachment", "Upload" } }, "fileUploadAttachment", "p016.exe", Encoding.UTF8.GetBytes("MZ"));
            // A refused file answers with parent.hideLoading() instead of RefreshParent().
            Assert.Contains("parent.hideLoading()", site.Html);

            site.PostBackFile(new Dictionary<string, string> { { "btnUploadAttachment", "Upload" } }, "fileUploadAttachment", "p016 note.txt", Encoding.UTF8.GetBytes("paper tray"));
            // A stored upload answers with RefreshParent(), and the file is listed in the
            // temporary directory.
            Assert.Contains("RefreshParent()", site.Html);
            Assert.Contains("p016 note.txt", Call(site, "LoadTempAttachments", "{\"tempDirectoryName\":\"" + temp + "\"}"));

            // tempdir names the directory filled above, so its file is attached to the new ticket;
            // the login goes in customerWinLogin here while customerName is free text.
            var id = Call(site, "SaveTicket", "{\"ticket\":{\"siteName\":\"" + siteId + "\",\"summary\":\"p016 with a note\",\"customerName\":\"p016 pupil\",\"customerWinLogin\":\"" + AdminSite.User.Replace("\\", "\\\\") + "\",\"priority\":\"2\",\"eventType\":\"" + eventId + "\"}," +
                "\"tempdir\":\"" + temp + "\",\"lstNotification\":[],\"checklistid\":null,\"response\":null,\"customfields\":{}}");
            // Stored attachment names have a prefix joined by an underscore, hence EndsWith on
            // "_p017"-style "_p016 note.txt".
            Assert.EndsWith("_p016 note.txt", Convert.ToString(Db.Scalar("SELECT Attachment_Url FROM SMTickets_Attachments WHERE Ticket_ID = @id", "@id", Convert.ToInt32(id))));
            Assert.Contains("p016 note.txt", Call(site, "LoadTicketAttachments", "{\"ticketid\":" + id + "}"));
        }
    }
}
