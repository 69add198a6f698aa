using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace Tests
{
    /// <summary>A browser of the running site (scripts/web.sh) on loopback: signed in as a Windows user, with its cookies.</summary>
    public class Site
    {
        /// <summary>
        /// The port comes from WEB_PORT, or 8080 when it is unset.
        /// </summary>
        public static readonly string Root = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("WEB_PORT") ?? "8080") + "/";
        /// <summary>
        /// With pooling off, each closed connection ends its server session.
        /// </summary>
        public const string ConnString = "Data Source=127.0.0.1,1433;Initial Catalog=syamdb;User ID=sa;Password=syamdb;Pooling=false";

        private readonly CookieContainer cookies = new CookieContainer();
        private readonly string user;
        public HttpStatusCode Status;
        public string Html, Url;

        /// <summary>
        /// A null user sends no Authorization header. Otherwise the user signs in by Basic with an
        /// empty password.
        /// </summary>
        public Site(string user = null) { this.user = user; }

        public string Get(string path) { return Send(path, null); }

        /// <summary>Posts the last page's form back with its hidden fields, the given fields and the event target.</summary>
        public string PostBack(Dictionary<string, string> fields, string eventTarget = "")
        {
            var form = Form(fields, eventTarget);
            var body = new StringBuilder();
            foreach (var f in form) body.Append(body.Length == 0 ? "" : "&").Append(HttpUtility.UrlEncode(f.Key)).Append('=').Append(HttpUtility.UrlEncode(f.Value));
            // The form posts back to the page that served it, with its path and query.
            return Send(new Uri(Url).PathAndQuery.TrimStart('/'), body.ToString());
        }

        /// <summary>Posts the last page's form back as multipart/form-data, with one file in the given file field.</summary>
        public string PostBackFile(Dictionary<string, string> fields, string fileField, string fileName, byte[] content)
        {
            var boundary = "----tests" + Guid.NewGuid().ToString("N");
            var body = new MemoryStream();
            foreach (var f in Form(fields, ""))
            {
                // Names and values go into the part as given, so names must not contain quotes.
                var part = Encoding.UTF8.GetBytes("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + f.Key + "\"\r\n\r\n" + f.Value + "\r\n");
                body.Write(part, 0, part.Length);
            }
            var head = Encoding.UTF8.GetBytes("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + fileField + "\"; filename=\"" + fileName + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
            body.Write(head, 0, head.Length);
            body.Write(content, 0, content.Length);
            var tail = Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n");
            body.Write(tail, 0, tail.Length);
            return Send(new Uri(Url).PathAndQuery.TrimStart('/'), body.ToArray(), "multipart/form-data; boundary=" + boundary);
        }

        /// <summary>Calls a page method ([WebMethod]) the way the page's script does: a JSON POST to page.aspx/Method.</summary>
        public string PostJson(string path, string json)
        {
            return Send(path, Encoding.UTF8.GetBytes(json), "application/json; charset=utf-8");
        }

        /// <summary>The last page's hidden fields, the given fields and the event target.</summary>
        private Dictionary<string, string> Form(Dictionary<string, string> fields, string eventTarget)
        {
            var form = new Dictionary<string, string>();
            // Only hidden inputs with double-quoted attributes are picked up. A missing value
            // becomes an empty string.
            foreach (Match m in Regex.Matches(Html, "<input[^>]*type=\"hidden\"[^>]*>", RegexOptions.IgnoreCase))
            {
                var name = Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value;
                form[name] = HttpUtility.HtmlDecode(Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value);
            }
            // __EVENTTARGET is always sent, and empty means a plain submit. The given fields are
            // added last, so they override hidden fields of the same name.
            form["__EVENTTARGET"] = eventTarget;
            foreach (var f in fields) form[f.Key] = f.Value;
            return form;
        }

        private string Send(string path, string form)
        {
            return Send(path, form == null ? null : Encoding.UTF8.GetBytes(form), "application/x-www-form-urlencoded");
        }

        private string Send(string path, byte[] form, string contentType)
        {
            // Absolute URLs, as redirects give, are used as they are. Other paths are relative to
            // Root.
            var request = (HttpWebRequest)WebRequest.Create(path.StartsWith("http") ? path : Root + path);
            request.CookieContainer = cookies;
            request.AllowAutoRedirect = false; // followed below, so that the redirected request is signed in too
            request.Timeout = 120000;
            request.Headers["Accept-Language"] = "en-US"; // as a browser sends it (the report pages read Request.UserLanguages)
            if (user != null)
                request.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":"));
            if (form != null)
            {
                request.Method = "POST";
                request.ContentType = contentType;
                using (var s = request.GetRequestStream()) s.Write(form, 0, form.Length);
            }
            HttpWebResponse response;
            // Error statuses throw. When a response came back it is kept, so Status and Html show
            // the error page. Without a response the exception propagates.
            try { response = (HttpWebResponse)request.GetResponse(); }
            catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
            var location = response.Headers["Location"];
            // Only 301 to 303 are followed, always as a GET without a body. Status, Url and Html
            // then describe the final page.
            if ((int)response.StatusCode >= 301 && (int)response.StatusCode <= 303 && location != null)
            {
                response.Close();
                // Location may be relative, so it is resolved against the URI that answered.
                return Send(new Uri(response.ResponseUri, location).ToString(), null, null);
            }
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                Status = response.StatusCode;
                Url = response.ResponseUri.ToString();
                Html = reader.ReadToEnd();
            }
            return Html;
        }
    }
}
