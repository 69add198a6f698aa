using System;
using System.Collections.Generic;
using Tests.Part024;
using Xunit;

namespace Tests.Part012
{
    /// <summary>
    /// The self-service e-mail settings (~/Administration/_selfserviceEmail.aspx), the service page
    /// (~/Administration/_service.aspx) and the self-service preview (~/Administration/_selfservicePreview.aspx).
    /// </summary>
    public class SelfServiceEmailTests
    {
        private const string Page = "Administration/_selfserviceEmail.aspx";

        [Fact]
        public void DomainExceptionIsAddedAndAnEmptyServerMessageIsNotSaved()
        {
            // A unique domain, so that an exception added by an earlier run cannot satisfy the
            // assertions.
            var domain = "partner" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".example";
            var site = AdminSite.Open(Page);
            Assert.EndsWith("/_selfserviceEmail.aspx", site.Url);
            site.PostBack(new Dictionary<string, string> { { "txtEmailDomainException", domain }, { "btnAddEmailDomainException", "Add" } });
            // The column stores the exceptions as quoted strings, hence the quotes around the
            // domain.
            Assert.Contains("\"" + domain + "\"", (string)Db.Scalar("SELECT domainexceptions FROM EmailClient"));
            Assert.Contains("<option value=\"" + domain + "\"", site.Html);

            // Read before the postback: a message of only spaces must leave the stored messages
            // exactly as they were.
            var messages = Db.Scalar("SELECT servermessages FROM EmailClient");
            site.PostBack(new Dictionary<string, string> { { "txtLegalMessage", "   " }, { "btnSaveLegalMessage", "Save" } });
            Assert.Equal(messages, Db.Scalar("SELECT servermessages FROM EmailClient"));
        }

        [Fact]
        public void PollingIntervalIsSavedWithTheSitesAddress()
        {
            var site = AdminSite.Open(Page);
            site.PostBack(new Dictionary<string, string> { { "ddlEmailPollingInterval", "20" }, { "btnUpdatePollingInterval", "Save" } });
            Assert.Equal(20, Convert.ToInt32(Db.Scalar("SELECT pollinginterval FROM EmailClient")));
            // Saving the interval also stores the site's base address, which ends in a slash.
            Assert.EndsWith("/", (string)Db.Scalar("SELECT baseurl FROM EmailClient"));
        }

        [Fact]
        public void AttachmentAndGroupPageMethodsSaveTheirSettings()
        {
            // The option is sent as the text "0" or "1". Both directions are checked, so the test
            // holds whatever value was stored before.
            UserManagementTests.PageMethod(Page, Page + "/SaveAttachmentOption", "{\"attachment\":\"0\"}");
            Assert.False(Convert.ToBoolean(Db.Scalar("SELECT allowattachments FROM EmailClient")));
            UserManagementTests.PageMethod(Page, Page + "/SaveAttachmentOption", "{\"attachment\":\"1\"}");
            Assert.True(Convert.ToBoolean(Db.Scalar("SELECT allowattachments FROM EmailClient")));

            // The list is separated by pipes and has an empty entry and a trailing separator. Only
            // the two named groups are stored, as a JSON array in the order given.
            UserManagementTests.PageMethod(Page, Page + "/SaveGroupAccess", "{\"grouplist\":\"Staff (example.local)||Sales (example.local)|\"}");
            Assert.Equal("[\"Staff (example.local)\",\"Sales (example.local)\"]", Db.Scalar("SELECT alloweddomains FROM EmailClient"));
        }

        [Fact]
        public void DirectoryUsersDownloadAsACsvFile()
        {
            var site = AdminSite.Open(Page);
            site.PostBack(new Dictionary<string, string> { { "ddlADGroups", "..." }, { "btnDownloadADUsers", "Download users" } });
            Assert.StartsWith("DISPLAYNAME, EMAIL, WINDOWS LOGIN, TELEPHONE NUMBER, LOCATION, GROUPS\r\n", site.Html);
        }

        [Fact]
        public void ServicePageSavesTheIntervalAndKeepsItWhenNoneIsChosen()
        {
            var site = AdminSite.Open("Administration/_service.aspx");
            Assert.EndsWith("/_service.aspx", site.Url);
            site.PostBack(new Dictionary<string, string> { { "ddlEmailPollingInterval", "25" }, { "btnUpdatePollingInterval", "Save" } });
            Assert.Equal(25, Convert.ToInt32(Db.Scalar("SELECT pollinginterval FROM EmailClient")));

            site = AdminSite.Open("Administration/_service.aspx");
            Assert.Contains("<option selected=\"selected\" value=\"25\">25</option>", site.Html);
            // "..." is the list's no-choice entry, and saving with it must keep the interval of
            // the previous save.
            site.PostBack(new Dictionary<string, string> { { "ddlEmailPollingInterval", "..." }, { "btnUpdatePollingInterval", "Save" } });
            Assert.Equal(25, Convert.ToInt32(Db.Scalar("SELECT pollinginterval FROM EmailClient")));
        }

        [Fact]
        public void PreviewShowsTheBrandingNameLogoAndColours()
        {
            var name = "Campus " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var existing = Db.Scalar("SELECT COUNT(*) FROM Branding");
            // Inserted before the try block, so the finally block removes it even if the branding
            // setup fails.
            Db.Scalar("INSERT INTO SelfServiceCSS (className, selectorProperty, selectorValue) VALUES ('header012', 'background-color', '1F4E79')");
            try
            {
                // The branding row is updated when one exists, otherwise it is inserted.
                if (Convert.ToInt32(existing) == 0)
                    Db.Scalar("INSERT INTO Branding (Branding_Name, Branding_Logo) VALUES (@name, 'logo012.png')", "@name", name);
                else
                    Db.Scalar("UPDATE Branding SET Branding_Name = @name, Branding_Logo = 'logo012.png'", "@name", name);
                var site = AdminSite.Open("Administration/_selfservicePreview.aspx");
                Assert.Contains(name, site.Html);
                Assert.Contains("/customerimages/logo012.png", site.Html);
                // The colour is stored without its '#', and the preview adds it when writing the
                // rule.
                Assert.Matches("\\.header012\\s*\\{\\s*background-color:#1F4E79", site.Html);
            }
            finally
            {
                Db.Scalar("DELETE FROM SelfServiceCSS WHERE className = 'header012'");
            }
        }
    }
}
