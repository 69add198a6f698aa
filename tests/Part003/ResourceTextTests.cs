using System.Net;
using Tests.Part001;
using Xunit;

namespace Tests.Part003
{
    /// <summary>Resources.SMResources: the texts of the embedded SMResources.resx reach the pages, through the class's
    /// properties and through the pages' GetGlobalResourceObject("SMResources", …).</summary>
    public class ResourceTextTests
    {
        [Fact]
        public void ErrorPageTitleComesFromItsProperty()
        {
            var site = KbSite.Open("SMError.aspx");
            Assert.Equal(HttpStatusCode.OK, site.Status);
            // SMError.aspx.cs sets Page.Title = SMResources.SMErrorPageTitle.
            Assert.Matches("<title>\\s*SiteManager Error Page\\s*</title>", site.Html);
        }

        [Fact]
        public void MailSettingsLabelsComeFromTheGlobalResources()
        {
            var site = KbSite.Open("Administration.aspx");
            Assert.Equal(HttpStatusCode.OK, site.Status);
            Assert.Contains(">Sender Address<", site.Html);
            Assert.Contains(">Port Number<", site.Html);
            Assert.Contains(">Use SSL<", site.Html);
        }
    }
}
