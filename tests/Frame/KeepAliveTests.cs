using System.Net;
using Xunit;

namespace Tests.Frame
{
    public class KeepAliveTests
    {
        [Fact]
        public void KeepAlivePageAnswersWithoutSignIn()
        {
            // A fresh Site is used, so the page has to answer OK with its form and no earlier
            // sign-in.
            var site = new Site();
            site.Get("KeepAlive/KeepAlive.aspx");
            Assert.Equal(HttpStatusCode.OK, site.Status);
            Assert.Contains("<form", site.Html);
            // The final URL still ends on the page itself, so the request was not redirected
            // elsewhere.
            Assert.EndsWith("/KeepAlive/KeepAlive.aspx", site.Url);
        }
    }
}
