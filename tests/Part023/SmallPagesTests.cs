using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace Tests.Part023
{
    /// <summary>The attachment upload page, the relay window, the local query web service, the asset import results and default2.</summary>
    // one session of the test user at a time: the application lets a user hold one session
    [Collection("Part023")]
    public class SmallPagesTests
    {
        /// <summary>Posts a file through the upload page's form (the page's hidden fields, its upload button).</summary>
        private static string Upload(Client client, string query, string fileName, string content)
        {
            // The page is loaded first so its hidden fields can be posted back with the file, as a
            // browser would.
            string html = client.Open("UploadAttachment.aspx?" + query);
            // A GUID in the boundary keeps it from occurring inside the content.
            string boundary = "----b" + Guid.NewGuid().ToString("N");
            var body = new StringBuilder();
            foreach (Match m in Regex.Matches(html, "<input[^>]*type=\"hidden\"[^>]*>"))
                body.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value + "\"\r\n\r\n" +
                    HttpUtility.HtmlDecode(Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value) + "\r\n");
            body.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"btnUploadAttachment\"\r\n\r\nUpload\r\n");
            // The file part comes last, closed by the boundary followed by "--".
            body.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"fileUploadAttachment\"; filename=\"" + fileName + "\"\r\nContent-Type: text/plain\r\n\r\n" + content + "\r\n--" + boundary + "--\r\n");
            html = client.Send("UploadAttachment.aspx?" + query, "multipart/form-data; boundary=" + boundary, Encoding.UTF8.GetBytes(body.ToString()));
            // Yields "" when the warning span is absent.
            return Regex.Match(html, "<span id=\"litAttachmentWarning\">([^<]*)</span>").Groups[1].Value;
        }

        private static string CallService(Client client, string method, string json)
        {
            // The service wraps its result in {"d":...}. Regex.Unescape undoes JSON escapes so
            // markup inside the string can be matched as plain text.
            return Regex.Unescape(client.Send("LocalQueryService.asmx/" + method, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(json)));
        }

        [Fact]
        public void UploadAttachesTheFileToTheTicketAndRefusesOtherTypes()
        {
            // The ticket is identified by Pk_Ticket, taken as MAX after the insert. Its Ticket_ID
            // of 0 plays no part in the lookups.
            int ticket = Convert.ToInt32(Db.Scalar("INSERT INTO SMTickets (Ticket_ID, Gen_Type, Summary, Status_ID) VALUES (0, 'Manual', 'upload 023', 'N'); SELECT MAX(Pk_Ticket) FROM SMTickets"));
            var client = new Client();
            string message = Upload(client, "ticketid=" + ticket, "notes.txt", "printer log");
            // The success message is kept to compare with the refusal below, which must differ.
            Assert.NotEqual("", message);
            var file = Convert.ToString(Db.Scalar("SELECT Attachment_Url FROM SMTickets_Attachments WHERE Ticket_ID = @t", new SqlParameter("@t", ticket)));
            // The stored file name gets a prefix before the original name.
            Assert.EndsWith("_notes.txt", file);
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMTickets_History WHERE Ticket_ID = @t AND FieldName = 'Attachments'", new SqlParameter("@t", ticket))));
            // a program is not an attachment: refused, nothing stored
            Assert.NotEqual(message, Upload(client, "ticketid=" + ticket, "setup.exe", "MZ"));
            // The count is still 1, so the .exe was not stored.
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("SELECT COUNT(*) FROM SMTickets_Attachments WHERE Ticket_ID = @t", new SqlParameter("@t", ticket))));
        }

        [Fact]
        public void RelayWindowWaitsWhileNoSiteAgentAnswers()
        {
            var client = new Client();
            // A fresh site id and unique id mean no agent can have answered.
            string html = client.Open("relayWindow.aspx?siteid=" + Guid.NewGuid() + "&targip=127.0.0.1&targport=3389&targuniqueid=" + Guid.NewGuid() + "&sitename=S1");
            Assert.Contains("id=\"hdnRedirLoc\"", html);
            Assert.DoesNotContain("rdp/default.htm", html);
            // the window's script asks the service where to go: nowhere yet
            Assert.Equal("{\"d\":\"\"}", CallService(client, "GetCurrentRedirLoc", "{}"));
        }

        [Fact]
        public void LocalQueryServiceListsASitesSystemsByHealth()
        {
            var siteId = Guid.NewGuid();
            Db.Scalar("INSERT INTO Sites (Site_ID, Name, isManaged) VALUES (@id, 'Systems 023', 1); " +
                "INSERT INTO ManagedSystems (ManagedSystem_ID, Site_ID, Name, IPAddress, Location, OverallHealth) VALUES (@a, @id, 'srv-ok', '127.0.0.2', 'Rack', 3); " +
                "INSERT INTO ManagedSystems (ManagedSystem_ID, Site_ID, Name, IPAddress, Location, OverallHealth) VALUES (@b, @id, 'srv-down', '127.0.0.3', 'Rack', 1)",
                new SqlParameter("@id", siteId), new SqlParameter("@a", Guid.NewGuid().ToString()), new SqlParameter("@b", Guid.NewGuid().ToString()));
            var client = new Client();
            // This page is opened first so the service calls below share this client's session.
            client.Open("default2.aspx");
            // groupBy 1 groups by location, which the "Rack" header shows. healthState -1 takes
            // every health.
            string all = CallService(client, "GetSystems", "{\"siteID\":\"" + siteId + "\",\"siteName\":\"Systems 023\",\"siteLocation\":\"\",\"groupBy\":1,\"orderBy\":0,\"healthState\":-1}");
            Assert.Contains("srv-ok", all);
            Assert.Contains("srv-down", all);
            Assert.Contains("<th colspan='4'>Rack</th>", all);
            // healthState 1 keeps only systems with OverallHealth 1, here srv-down.
            string critical = CallService(client, "GetSystems", "{\"siteID\":\"" + siteId + "\",\"siteName\":\"Systems 023\",\"siteLocation\":\"\",\"groupBy\":0,\"orderBy\":0,\"healthState\":1}");
            Assert.Contains("srv-down", critical);
            Assert.DoesNotContain("srv-ok", critical);
        }

        [Fact]
        public void AssetImportResultsReportsAUtilityThatCannotRun()
        {
            var client = new Client();
            // The path climbs two folders up with encoded slashes (%2F), out of the application's
            // folder.
            Assert.Contains("DoPostBackCheck()", client.Open("AssetImport_results.aspx?args=import.csv&path=..%2F..%2Fbin%2Fsh"));
            // a program outside the application's folder is not run: the page's poll gets exit code -1
            string result = "";
            // Polls at most 20 times, 250 ms apart, about 5 seconds.
            for (int i = 0; i < 20 && result != "{\"d\":\"-1\"}"; i++)
            {
                System.Threading.Thread.Sleep(250);
                result = CallService(client, "ImportReady", "{}");
            }
            Assert.Equal("{\"d\":\"-1\"}", result);
        }

        [Fact]
        public void Default2ShowsTheUserAndTheirGroup()
        {
            var site = Site023.Open("default2.aspx");
            Assert.Equal(HttpStatusCode.OK, site.Status);
            // The test user must belong to the Administrators group.
            Assert.Contains(Site023.User + " (Administrators)", site.Html);
            Assert.Contains("id=\"hdnStartupPage\"", site.Html);
        }
    }
}
