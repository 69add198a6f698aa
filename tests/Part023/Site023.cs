using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace Tests.Part023
{
    /// <summary>A browser signed in as an administrator of part 023's tests, and the database they read back.</summary>
    public static class Site023
    {
        public const string User = "SITEMANAGER\\admin023";

        /// <summary>Opens the page in a session of its own (a user still held by an earlier session is let go once).</summary>
        public static Site Open(string path)
        {
            Db.Scalar("IF NOT EXISTS (SELECT 1 FROM SMUsers WHERE User_Name = @name) INSERT INTO SMUsers (User_Name, Pk_User_Type, Email, EmailTicketChanges, Timeout, startupFeature, IsActive) SELECT @name, Pk_User_Type, 'admin023@example.com', 0, 10, '-1', 1 FROM SMUser_Types WHERE User_Type = 'Administrators'",
                "@name", User);
            return Part024.AdminSite.Open(path, User);
        }

        /// <summary>What a browser sends of the page's form besides its hidden fields: text boxes, chosen options, checked boxes.</summary>
        public static Dictionary<string, string> Fields(string html, Dictionary<string, string> changes = null)
        {
            var fields = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(html, "<input[^>]*>"))
            {
                string type = Regex.Match(m.Value, "type=\"([^\"]+)\"").Groups[1].Value, name = Regex.Match(m.Value, "name=\"([^\"]+)\"").Groups[1].Value;
                if (name == "" || type == "hidden" || type == "submit" || type == "image" || ((type == "radio" || type == "checkbox") && !m.Value.Contains("checked")))
                    continue;
                fields[name] = HttpUtility.HtmlDecode(Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value);
            }
            foreach (Match m in Regex.Matches(html, "<select name=\"([^\"]+)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                var option = Regex.Match(m.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                if (!option.Success) option = Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\"");
                if (option.Success) fields[m.Groups[1].Value] = HttpUtility.HtmlDecode(option.Groups[1].Value);
            }
            foreach (Match m in Regex.Matches(html, "<textarea name=\"([^\"]+)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
                fields[m.Groups[1].Value] = HttpUtility.HtmlDecode(m.Groups[2].Value.Trim());
            if (changes != null)
                foreach (var change in changes) fields[change.Key] = change.Value;
            return fields;
        }
    }

    /// <summary>A browser for the requests Site doesn't make (a file upload, the web service's JSON calls), keeping its session.</summary>
    public class Client
    {
        private readonly CookieContainer cookies = new CookieContainer();
        public string Url;

        public string Send(string path, string contentType = null, byte[] body = null)
        {
            var request = (HttpWebRequest)WebRequest.Create(Site.Root + path);
            request.CookieContainer = cookies;
            request.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(Site023.User + ":"));
            if (body != null)
            {
                request.Method = "POST";
                request.ContentType = contentType;
                using (var s = request.GetRequestStream()) s.Write(body, 0, body.Length);
            }
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                Url = response.ResponseUri.ToString();
                return reader.ReadToEnd();
            }
        }

        /// <summary>Opens the page in this session (a user still held by an earlier session is let go once).</summary>
        public string Open(string path)
        {
            Site023.Open("default2.aspx");
            string html = Send(path);
            return Url.Contains("SessionEnd.aspx") ? Send(path) : html;
        }
    }
}
