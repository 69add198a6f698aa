using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.Part014
{
    /// <summary>
    /// The web services and handlers of part 014 (SiteManagerService/), called over HTTP the way their callers do:
    /// the mail program's JSON calls of the e-mail service, the MDM service's uploads, the asset auditor's photo and
    /// asset handlers, and the parent form page.
    /// </summary>
    public class WebServicesTests
    {
        const string Email = "SiteManagerService/SiteManagerEmailService.asmx/";
        const string Mdm = "SiteManagerService/MDMWebService.asmx/";

        /// <summary>POSTs the body to the URL; the status and the answer's text.</summary>
        static string Post(string path, string contentType, byte[] body, out HttpStatusCode status)
        {
            var request = (HttpWebRequest)WebRequest.Create(Site.Root + path);
            request.Method = "POST";
            request.ContentType = contentType;
            // Two minutes, in milliseconds.
            request.Timeout = 120000;
            using (var s = request.GetRequestStream()) s.Write(body, 0, body.Length);
            HttpWebResponse response;
            try { response = (HttpWebResponse)request.GetResponse(); }
            catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                status = response.StatusCode;
                return reader.ReadToEnd();
            }
        }

        /// <summary>Calls a script method with a JSON body and returns the "d" of its answer (a text, or null).</summary>
        static string Call(string method, string json)
        {
            HttpStatusCode status;
            var text = Post(method, "application/json", Encoding.UTF8.GetBytes(json), out status);
            // On a bad status, the body becomes the assertion's message.
            Assert.True(status == HttpStatusCode.OK, text);
            var d = Regex.Match(text, "^\\{\"d\":\"(.*)\"\\}$");
            // Null when "d" is not a single string, for example when the service returns null.
            return d.Success ? Regex.Unescape(d.Groups[1].Value) : null;
        }

        static string NewTicket(string marker, string email, string tempdir)
        {
            // Makes sure a site and an event exist. The ticket uses the first site's id and the
            // lowest event id.
            var site = Db.Scalar("IF NOT EXISTS (SELECT * FROM Sites) INSERT INTO Sites (Name) VALUES (N'Main Campus'); SELECT TOP 1 Site_ID FROM Sites").ToString();
            var eventType = Db.Scalar("IF NOT EXISTS (SELECT * FROM SMEvents) INSERT INTO SMEvents (Event_Name) VALUES (N'Email request'); SELECT MIN(Event_ID) FROM SMEvents").ToString();
            // The distribution list holds the customer and a copy address built from the marker,
            // so that the row can be found afterwards.
            return Call(Email + "SaveTicket", "{\"ticket\":{\"id\":0,\"siteName\":\"" + site + "\",\"summary\":\"Projector broken " + marker + "\",\"customerName\":\"Carl\"," +
                "\"customerEmail\":\"" + email + "\",\"status\":\"N\",\"genType\":\"E\",\"eventType\":\"" + eventType + "\",\"location\":\"\"},\"tempdir\":\"" + tempdir + "\",\"lst\":[\"" + email + "\",\"copy-" + marker + "@allowed.test\"]}");
        }

        [Fact]
        public void SaveTicketStoresTicketAndDistributionList()
        {
            Db.Scalar("IF NOT EXISTS (SELECT * FROM Sites) INSERT INTO Sites (Site_ID, Name, isManaged) VALUES (NEWID(), N'P014 site', 1)");
            var marker = Guid.NewGuid().ToString("N");
            // The service answers with the new ticket's id as text.
            var id = int.Parse(NewTicket(marker, "carl@allowed.test", ""));
            Assert.Equal("carl@allowed.test", Db.Scalar("SELECT Customer_Email FROM SMTickets WHERE Pk_Ticket = @id AND Summary LIKE @s", "@id", id, "@s", "%" + marker));
            Assert.Equal(1, Db.Scalar("SELECT COUNT(*) FROM SMTicket_EmailAddresses WHERE Email = @e", "@e", "copy-" + marker + "@allowed.test"));
            // Saving the ticket writes at least one history row.
            Assert.NotEqual(0, Db.Scalar("SELECT COUNT(*) FROM SMTickets_History WHERE Ticket_ID = @id", "@id", id));
        }

        [Fact]
        public void UploadedFilesBecomeTheTicketsAttachments()
        {
            Db.Scalar("IF NOT EXISTS (SELECT * FROM Sites) INSERT INTO Sites (Site_ID, Name, isManaged) VALUES (NEWID(), N'P014 site', 1)");
            // The returned folder name is passed to both the upload and the ticket, which takes
            // its attachments from that folder.
            var tempdir = Call(Email + "CreateTempDirectory", "{}");
            Call(Email + "Upload", "{\"filecontents\":\"" + Convert.ToBase64String(Encoding.UTF8.GetBytes("hello")) + "\",\"tempdir\":\"" + tempdir + "\",\"filename\":\"note.txt\"}");
            var id = int.Parse(NewTicket(Guid.NewGuid().ToString("N"), "fay@allowed.test", tempdir));
            // The stored name ends in "_" followed by the uploaded name, with a prefix that
            // varies.
            Assert.EndsWith("_note.txt", (string)Db.Scalar("SELECT Attachment_Url FROM SMTickets_Attachments WHERE Ticket_ID = @id", "@id", id));
        }

        [Fact]
        public void UploadOutsideTheTemporaryFolderIsRefused()
        {
            HttpStatusCode status;
            // A folder that climbs out of the temporary area is refused with a 500 and the
            // service's message.
            var text = Post(Email + "Upload", "application/json", Encoding.UTF8.GetBytes("{\"filecontents\":\"aGVsbG8=\",\"tempdir\":\"../..\",\"filename\":\"x.txt\"}"), out status);
            Assert.Equal(HttpStatusCode.InternalServerError, status);
            Assert.Contains("Invalid temporary directory", text);
        }

        [Fact]
        public void CommentFromAStrangerIsNotAdded()
        {
            // Inserted directly, with a customer address that differs from the commenter's.
            var ticket = Convert.ToInt32(Db.Scalar("INSERT INTO SMTickets (Gen_Type, Opened_DT, Summary, Status_ID, Customer_Name, Customer_Email) VALUES ('E', GETDATE(), N'p014 comment', 'N', N'Gus', N'gus@customer.test'); SELECT SCOPE_IDENTITY()"));
            Call(Email + "AddComment", "{\"ticketid\":" + ticket + ",\"comment\":\"let me in\",\"email\":\"eve@elsewhere.test\",\"tempdir\":\"\",\"lstNotifications\":[]}");
            Assert.Equal(0, Db.Scalar("SELECT COUNT(*) FROM SMTicket_Comments WHERE Pk_Ticket = @t", "@t", ticket));
        }

        [Fact]
        public void FeedbackOfAMailRunIsStored()
        {
            // A random count marks this run's feedback row. TOP 1 allows for a clash with an
            // earlier run.
            var unseen = new Random().Next(1000, 100000);
            Call(Email + "SendFeedback", "{\"fb\":{\"auditdate\":\"\\/Date(1577934245000)\\/\",\"unseencount\":" + unseen + ",\"validusercount\":2,\"invalidusercount\":1,\"updatecount\":1,\"newcount\":1,\"fileuploadcount\":0}}");
            Assert.Equal(2, Db.Scalar("SELECT TOP 1 validusercount FROM EmailClientFeedback WHERE unseencount = @u", "@u", unseen));
        }

        [Fact]
        public void MdmDevicesAreStoredAndReturned()
        {
            var name = "iPad-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Call(Mdm + "uploadDeviceInformation", "{\"json\":[{\"Name\":\"" + name + "\",\"groupname\":\"Staff\",\"IpAddress\":\"10.0.0.7\"," +
                "\"DeviceInformationList\":{\"ProductName\":\"iPad\",\"SerialNumber\":\"SN-" + name + "\",\"IsSupervised\":\"true\"}," +
                "\"InstalledApplications\":[{\"Name\":\"Notes\",\"ShortVersion\":\"1.2\"}]}]}");
            HttpStatusCode status;
            var devices = Post(Mdm + "GetDevices", "application/json", Encoding.UTF8.GetBytes("{}"), out status);
            Assert.Contains("\"Name\":\"" + name + "\"", devices);
            Assert.Contains("SN-" + name, devices);
        }

        [Fact]
        public void ChromebooksAreStored()
        {
            var device = Guid.NewGuid().ToString("N");
            Call(Mdm + "uploadChromeInformation", "{\"json\":[{\"deviceId\":\"" + device + "\",\"serialNumber\":\"CB-1\",\"status\":\"ACTIVE\",\"model\":\"Chromebook 11\"}]}");
            Assert.Equal("Chromebook 11", Db.Scalar("SELECT model FROM MDM_CHROME_DEVICE WHERE deviceId = @d", "@d", device));
        }

        [Fact]
        public void AuditorPhotoIsSavedForTheAsset()
        {
            var asset = "A-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The detail row is tied to the new audit through SCOPE_IDENTITY in the same batch.
            Db.Scalar("INSERT INTO Audits (name, garlavoKey) VALUES (N'p014 audit', 'AssetNumber'); INSERT INTO Audit_Details (auditID, auditAssetNumber) VALUES (SCOPE_IDENTITY(), @a)", "@a", asset);
            var boundary = "----p014" + Guid.NewGuid().ToString("N");
            // The multipart body is built by hand: headers, a blank line, the content, then the
            // closing boundary ending in "--".
            var body = Encoding.UTF8.GetBytes("--" + boundary + "\r\nContent-Disposition: form-data; name=\"file\"; filename=\"Front View.jpg\"\r\nContent-Type: image/jpeg\r\n\r\nJPEG\r\n--" + boundary + "--\r\n");
            HttpStatusCode status;
            var file = Post("SiteManagerService/AssetAuditorImageHandler.ashx?asset=" + asset + "&checklist=1&site=x", "multipart/form-data; boundary=" + boundary, body, out status);
            // The handler returns the saved name in lower case with the space turned into an
            // underscore. The same name is stored on the asset's detail row.
            Assert.EndsWith("front_view.jpg", file);
            Assert.Equal(file, Db.Scalar("SELECT auditPhotoFileName FROM Audit_Details WHERE auditAssetNumber = @a", "@a", asset));
        }

        [Fact]
        public void AssetsOfALocationAreReturned()
        {
            var site = Guid.NewGuid();
            var number = "P014-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // SCOPE_IDENTITY gives the last identity inserted in the batch, which is the
            // location's.
            var location = Convert.ToInt32(Db.Scalar("INSERT INTO Sites (Site_ID, Name, isManaged) VALUES (@s, N'P014 audit site', 1); INSERT INTO AssetLocation (Location) VALUES (N'P014 room'); SELECT SCOPE_IDENTITY()", "@s", site));
            Db.Scalar("INSERT INTO Assets (Site_ID, Is_Managed, AssetNumber, Serial_Number, Location_ID) VALUES (@s, 1, @n, @n, @l)", "@s", site, "@n", number, "@l", location);
            var answer = new Site().Get("SiteManagerService/AssetAuditorAsyncGetAssetsHandler.ashx?locationid=" + location);
            Assert.Contains(number, answer);
        }

        [Fact]
        public void ParentFormHoldsTheChecklistEventAndSite()
        {
            // The query values must come back as hidden fields of the form.
            var site = Part024.AdminSite.Open("SiteManagerService/_parentform.aspx?cid=12&eid=34&sid=site-56");
            Assert.Contains("id=\"hdnChecklistID\" name=\"hdnChecklistID\" value=\"12\"", site.Html);
            Assert.Contains("value=\"34\"", site.Html);
            Assert.Contains("value=\"site-56\"", site.Html);
        }
    }
}
