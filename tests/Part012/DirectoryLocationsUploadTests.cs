using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Tests.Part024;
using Xunit;

namespace Tests.Part012
{
    /// <summary>
    /// The directory users' locations upload of ~/Administration/_selfserviceEmail.aspx: a CSV file of the download's columns
    /// whose LOCATION is written to each user's office in the directory stand-in (scripts/ldap.sh), as its administrator.
    /// The site's directory settings point at the stand-in for the test and are put back after it.
    /// </summary>
    public class DirectoryLocationsUploadTests
    {
        private const string Page = "Administration/_selfserviceEmail.aspx";
        private const string Header = "DISPLAYNAME, EMAIL, WINDOWS LOGIN, TELEPHONE NUMBER, LOCATION, GROUPS\r\n";

        /// <summary>
        /// Posts one CSV row with the given location for the user of the download, signing in to
        /// the directory as its administrator. It returns the session so that a later postback
        /// keeps the page's state.
        /// </summary>
        private static Site Upload(string location)
        {
            var site = AdminSite.Open(Page);
            var csv = Header + "\"Carla Diaz\",\"carla.diaz@sitemanager.local\",\"cdiaz\",\"555-0103\",\"" + location + "\",\"Staff,\"\r\n";
            site.PostBackFile(new Dictionary<string, string> { { "txtADUsername", "cn=admin,dc=sitemanager,dc=local" }, { "txtADPassword", "syamdb" }, { "btnUploadADLocations", "Upload" } },
                "fuUploadLocations", "adusers.csv", Encoding.UTF8.GetBytes(csv));
            return site;
        }

        [Fact]
        public void UploadedLocationIsWrittenToTheDirectoryUser()
        {
            // Keeps every row of the current directory settings, so that the finally block can put
            // back exactly what was there.
            var saved = new DataTable();
            using (var adapter = new SqlDataAdapter("SELECT setint, setval FROM SMDirectorySettings", Site.ConnString)) adapter.Fill(saved);
            Db.Scalar("DELETE FROM SMDirectorySettings");
            foreach (var s in new Dictionary<int, string> { { 1, "1" }, { 2, "127.0.0.1" }, { 3, "3890" }, { 5, "sitemanager.local" },
                { 6, "127.0.0.1:3890/dc=sitemanager,dc=local" }, { 7, "127.0.0.1:3890/dc=sitemanager,dc=local" } })
                Db.Scalar("INSERT INTO SMDirectorySettings (setint, setval) VALUES (@setint, @setval)", "@setint", s.Key, "@setval", s.Value);
            try
            {
                // A fresh suffix makes sure that the location read back was written by this run,
                // not left over from an earlier one.
                var location = "Annex " + Guid.NewGuid().ToString("N").Substring(0, 6);
                var site = Upload(location);
                site.PostBack(new Dictionary<string, string> { { "ddlADGroups", "..." }, { "btnDownloadADUsers", "Download users" } });
                Assert.Contains("\"Carla Diaz\",\"carla.diaz@sitemanager.local\",\"cdiaz\",\"555-0103\",\"" + location + "\",", site.Html);
                // The other user's row must keep its location, because the upload changes only the
                // user listed in the file.
                Assert.Contains("\"Bob Ray\",\"bob.ray@sitemanager.local\",\"bray\",\"555-0102\",\"North Wing\",", site.Html);
            }
            finally
            {
                // Writes the old office back while the settings still point at the test directory.
                // Restoring the settings first would send this upload elsewhere.
                Upload("North Wing");
                Db.Scalar("DELETE FROM SMDirectorySettings");
                foreach (DataRow r in saved.Rows)
                    Db.Scalar("INSERT INTO SMDirectorySettings (setint, setval) VALUES (@setint, @setval)", "@setint", r["setint"], "@setval", r["setval"]);
            }
        }
    }
}
