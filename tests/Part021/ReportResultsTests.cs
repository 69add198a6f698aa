using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Threading;
using Tests.Part024;
using Xunit;

namespace Tests.Part021
{
    /// <summary>
    /// The report results page (ReportResults.aspx, part 021) as the reports page opens it: the page starts the
    /// report and the test asks LocalQueryService.asmx/ReportReady for its file, as the page's script does, then
    /// reads the file. A site of the test's own holds a ticket with a comment.
    /// </summary>
    public class ReportResultsTests : IDisposable
    {
        private readonly Guid site = Guid.NewGuid();
        private readonly int ticketId = new Random().Next(100000000, 999999999);

        public ReportResultsTests()
        {
            AdminSite.EnsureAdministrator();
            Sql("INSERT INTO Sites (Site_ID, Name, SiteLocation, isManaged) VALUES (@site, 'P021 report site', 'Lab', 1)");
            Sql("INSERT INTO SMTickets (Ticket_ID, Gen_Type, Site_ID, Opened_DT, Assignee, Priority_ID, Summary, System_Name, IP_Address, Status_ID, Modified_DT, Estimated_Hours, Total_Hours_Spent) " +
                "VALUES (@ticket, 'Manual', @site, GETDATE(), '', 9, 'P021 printer jammed', 'PC021', '10.0.21.1', 'O', GETDATE(), 2, 1)");
            Sql("INSERT INTO SMTicket_Comments (Pk_Ticket, Pk_User, Comment, Modified_DT) SELECT t.Pk_Ticket, u.Pk_User, 'P021 toner replaced', GETDATE() " +
                "FROM SMTickets t, SMUsers u WHERE t.Ticket_ID = @ticket AND u.User_Name = @user");
        }

        public void Dispose()
        {
            Sql("DELETE FROM SMTicket_Comments WHERE Pk_Ticket IN (SELECT Pk_Ticket FROM SMTickets WHERE Ticket_ID = @ticket)");
            Sql("DELETE FROM SMTickets WHERE Ticket_ID = @ticket");
            Sql("DELETE FROM Sites WHERE Site_ID = @site");
        }

        private void Sql(string sql)
        {
            Db.Scalar(sql, "@site", site, "@ticket", ticketId, "@user", AdminSite.User);
        }

        /// <summary>Opens ReportResults.aspx with the query and returns the report file the page wrote.</summary>
        private static string RunReport(string query)
        {
            // the page runs in the session of the signed-in user (it starts none of its own)
            var site = AdminSite.Open("default2.aspx");
            site.Get("ReportResults.aspx?" + query);
            Assert.Equal(System.Net.HttpStatusCode.OK, site.Status);
            var guid = Regex.Match(site.Html, "id=\"hdnReportGuid\"[^>]*value=\"([^\"]+)\"").Groups[1].Value;
            Assert.True(guid.Length > 0, site.Url + "\n" + site.Html);
            var clock = Stopwatch.StartNew();
            string url = "";
            while (url.Length == 0 && clock.Elapsed < TimeSpan.FromSeconds(60))
            {
                Thread.Sleep(1000);
                url = Regex.Match(site.PostJson("LocalQueryService.asmx/ReportReady", "{\"guid\":\"" + guid + "\"}"), "\"d\":\"([^\"]*)\"").Groups[1].Value;
            }
            Assert.StartsWith("reportresults/" + guid + ".", url);
            return site.Get(url);
        }

        [Fact]
        public void TicketSummaryReportAsXmlHoldsTheSitesTicketAndItsComment()
        {
            var xml = RunReport("SubCMD=gen-xml&reportType=6&datetype=0&qtime=1&status=O&siteid=" + site);

            Assert.Contains("<Ticket_ID>" + ticketId + "</Ticket_ID>", xml);
            Assert.Contains("<Site_Name>P021 report site</Site_Name>", xml);
            Assert.Contains("<Priority>Priority High</Priority>", xml);   // priority 9 as its text
            Assert.Contains("<Status_ID>Open</Status_ID>", xml);
            Assert.Contains("<Pk_User>" + AdminSite.User + "</Pk_User>", xml); // the comment's writer by name
            Assert.Contains("<Comment1>P021 toner replaced</Comment1>", xml);
        }

        [Fact]
        public void TicketSummaryReportLeavesOutTicketsOfAnotherStatus()
        {
            var html = RunReport("SubCMD=html&reportType=6&datetype=0&qtime=1&status=C&siteid=" + site);

            Assert.DoesNotContain("P021 printer jammed", html);
            Assert.Contains("Agent Error", html); // no rows: the report says so
        }
    }

    /// <summary>The image upload page (UploadImageAttachment.aspx, part 021): a picture is saved under images/assets with a new name.</summary>
    public class UploadImageAttachmentTests
    {
        [Fact]
        public void UploadsAnImageUnderANewNameAndHandsTheNameToTheParentPage()
        {
            var site = AdminSite.Open("UploadImageAttachment.aspx");
            var content = System.Text.Encoding.ASCII.GetBytes("GIF89a-p021-" + Guid.NewGuid());
            site.PostBackFile(new Dictionary<string, string> { { "btnUploadAttachment", "Upload" } }, "fileUploadAttachment", "photo021.GIF", content);

            var name = Regex.Match(site.Html, "RefreshParent\\('([0-9a-f-]{36}photo021\\.GIF)'\\)").Groups[1].Value;
            Assert.NotEmpty(name);
            Assert.Equal(System.Text.Encoding.ASCII.GetString(content), site.Get("images/assets/" + name));
        }

        [Fact]
        public void RefusesAFileThatIsNoImage()
        {
            var site = AdminSite.Open("UploadImageAttachment.aspx");
            site.PostBackFile(new Dictionary<string, string> { { "btnUploadAttachment", "Upload" } }, "fileUploadAttachment", "notes021.txt", new byte[] { 1, 2, 3 });

            Assert.Contains("Invalid Image Format", site.Html);
            Assert.DoesNotContain("RefreshParent('", site.Html);
        }
    }
}
