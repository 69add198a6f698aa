// Stand-in for the Windows sign-in of IIS, written for this project: it names the request's user and checks
// no password. The user is the name of an HTTP Basic Authorization header ("DOMAIN\user"), else the
// appSetting "WindowsSignIn.DefaultUser" when it is set; without either the request stays anonymous.
using System;
using System.Configuration;
using System.Security.Principal;
using System.Text;
using System.Web;

namespace WindowsSignIn
{
    public class SignInModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            application.AuthenticateRequest += OnAuthenticateRequest;
        }

        private static void OnAuthenticateRequest(object sender, EventArgs e)
        {
            HttpContext context = ((HttpApplication)sender).Context;
            String name = ConfigurationManager.AppSettings["WindowsSignIn.DefaultUser"];
            String header = context.Request.Headers["Authorization"];
            if (header != null && header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                String credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
                int colon = credentials.IndexOf(':');
                name = colon < 0 ? credentials : credentials.Substring(0, colon);
            }
            if (!String.IsNullOrEmpty(name))
                context.User = new GenericPrincipal(new GenericIdentity(name, "Negotiate"), new String[0]);
        }

        public void Dispose()
        {
        }
    }
}
