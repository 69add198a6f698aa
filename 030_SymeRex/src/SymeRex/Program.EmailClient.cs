using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web.Script.Serialization;

namespace SymeRex
{
    partial class Program
    {
        /// <summary>
        /// The mail settings (one row of table EmailClient): the IMAP mailbox, how often it is read, where new tickets
        /// go and which senders are let in. The lists are stored as JSON arrays; the password as the program stores it
        /// (encrypted, see DecryptPassword).
        /// </summary>
        public class EmailClient
        {
            public int? pollingInterval { get; set; }
            public Guid? defaultSiteID { get; set; }
            public int? defaultLocationID { get; set; }
            public int? defaultEventID { get; set; }
            public bool allowattachments { get; set; }
            public List<string> allowedDomains { get; set; }
            public List<string> domainExceptions { get; set; }
            public List<string> servermessages { get; set; }
            public string baseurl { get; set; }
            public string Server { get; set; }
            public int? Port { get; set; }
            public bool? useSSL { get; set; }
            public string Username { get; set; }
            public string Password { get; set; }

            /// <summary>
            /// The lists start empty, so a missing row or a NULL column leaves empty lists rather
            /// than null ones.
            /// </summary>
            public EmailClient()
            {
                allowedDomains = new List<string>();
                domainExceptions = new List<string>();
                servermessages = new List<string>();
            }

            /// <summary>
            /// Reads the first row only. TOP 1 has no ORDER BY, so with several rows which one is
            /// read is not fixed. With no row every property keeps its current value.
            /// </summary>
            public void Load()
            {
                using (SqlConnection connect = new SqlConnection(constring))
                {
                    SqlCommand command = new SqlCommand("SELECT TOP 1 pollinginterval, defaultsiteid, defaultlocationid, defaulteventid, allowattachments, alloweddomains, domainexceptions, servermessages, baseurl, server, port, usessl, username, password FROM EmailClient", connect);
                    connect.Open();
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            JavaScriptSerializer js = new JavaScriptSerializer();
                            // "as int?" gives null both for DBNull and for a value of any other
                            // type. So pollinginterval, the default IDs and port must be int
                            // columns, and defaultsiteid a uniqueidentifier.
                            pollingInterval = reader["pollinginterval"] as int?;
                            defaultSiteID = reader["defaultsiteid"] as Guid?;
                            defaultLocationID = reader["defaultlocationid"] as int?;
                            defaultEventID = reader["defaulteventid"] as int?;
                            // A NULL allowattachments counts as false.
                            allowattachments = reader["allowattachments"] as bool? ?? false;
                            // The text must be a JSON array of strings; anything else makes
                            // Deserialize throw out of Load.
                            if (reader["alloweddomains"] != DBNull.Value) allowedDomains = js.Deserialize<List<string>>(reader["alloweddomains"].ToString());
                            if (reader["domainexceptions"] != DBNull.Value) domainExceptions = js.Deserialize<List<string>>(reader["domainexceptions"].ToString());
                            if (reader["servermessages"] != DBNull.Value) servermessages = js.Deserialize<List<string>>(reader["servermessages"].ToString());
                            baseurl = reader["baseurl"] as string;
                            Server = reader["server"] as string;
                            Port = reader["port"] as int?;
                            useSSL = reader["usessl"] as bool?;
                            Username = reader["username"] as string;
                            // An empty password is skipped, so DecryptPassword never sees it and
                            // Password keeps its previous value.
                            if (reader["password"] != DBNull.Value && reader["password"].ToString() != string.Empty)
                                Password = DecryptPassword(reader["password"].ToString());
                        }
                    }
                }
            }
        }
    }
}
