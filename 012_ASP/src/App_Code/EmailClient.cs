using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web.Script.Serialization;

/// <summary>
/// The settings of the mail-to-ticket program (table EmailClient, one row, which SymeRex reads): polling
/// interval, default site, location and event of new tickets, attachments, the directory groups whose
/// members may send, domain exceptions and the server's messages (JSON arrays), and the site's address.
/// </summary>
public class EmailClient
{
    public int? pollingInterval { get; set; }
    public Guid? defaultSiteID { get; set; }
    public int? defaultLocationID { get; set; }
    public int? defaultEventID { get; set; }
    public bool allowAttachments { get; set; }
    public List<string> allowedDomains { get; set; }
    public List<string> domainExceptions { get; set; }
    public List<string> servermessages { get; set; }
    public string baseurl { get; set; }

    public EmailClient()
    {
        // The lists start empty, so a missing row or a NULL column leaves empty lists. Unless a
        // caller sets a list to null, Save then writes "[]" and never a JSON null.
        allowedDomains = new List<string>();
        domainExceptions = new List<string>();
        servermessages = new List<string>();
    }

    public void Load()
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            // TOP 1 has no ORDER BY, so if more than one row exists, which row is read is
            // unspecified. Save's UPDATE has no WHERE, so it writes the same values to every row.
            SqlCommand command = new SqlCommand("SELECT TOP 1 pollinginterval, defaultsiteid, defaultlocationid, defaulteventid, allowattachments, alloweddomains, domainexceptions, servermessages, baseurl FROM EmailClient", conn);
            conn.Open();
            using (SqlDataReader reader = command.ExecuteReader())
            {
                // With no row, every property keeps its prior value: the constructor's values on a
                // new object, which are null ids, false, empty lists and a null baseurl.
                if (reader.Read())
                {
                    JavaScriptSerializer js = new JavaScriptSerializer();
                    pollingInterval = reader["pollinginterval"] == DBNull.Value ? (int?)null : Convert.ToInt32(reader["pollinginterval"]);
                    // The Guid is built from the column's text, so the value must parse as a Guid
                    // or this throws.
                    defaultSiteID = reader["defaultsiteid"] == DBNull.Value ? (Guid?)null : new Guid(reader["defaultsiteid"].ToString());
                    defaultLocationID = reader["defaultlocationid"] == DBNull.Value ? (int?)null : Convert.ToInt32(reader["defaultlocationid"]);
                    defaultEventID = reader["defaulteventid"] == DBNull.Value ? (int?)null : Convert.ToInt32(reader["defaulteventid"]);
                    // NULL reads as false.
                    allowAttachments = reader["allowattachments"] != DBNull.Value && Convert.ToBoolean(reader["allowattachments"]);
                    // A NULL column keeps the list already held rather than resetting it, so a
                    // second Load on the same object can leave lists from the first.
                    if (reader["alloweddomains"] != DBNull.Value) allowedDomains = js.Deserialize<List<string>>(reader["alloweddomains"].ToString());
                    if (reader["domainexceptions"] != DBNull.Value) domainExceptions = js.Deserialize<List<string>>(reader["domainexceptions"].ToString());
                    if (reader["servermessages"] != DBNull.Value) servermessages = js.Deserialize<List<string>>(reader["servermessages"].ToString());
                    // DBNull is not a string, so a NULL column gives null here.
                    baseurl = reader["baseurl"] as string;
                }
            }
        }
    }

    /// <summary>Writes the settings into the row (the row is made when there is none).</summary>
    public void Save()
    {
        JavaScriptSerializer js = new JavaScriptSerializer();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            conn.Open();
            SqlCommand count = new SqlCommand("SELECT COUNT(*) FROM EmailClient", conn);
            // When the table is empty the row is inserted; otherwise every existing row is
            // updated.
            string sql = Convert.ToInt32(count.ExecuteScalar()) == 0
                ? "INSERT INTO EmailClient (pollinginterval, defaultsiteid, defaultlocationid, defaulteventid, allowattachments, alloweddomains, domainexceptions, servermessages, baseurl) VALUES (@interval, @site, @location, @event, @attachments, @allowed, @exceptions, @messages, @baseurl)"
                : "UPDATE EmailClient SET pollinginterval = @interval, defaultsiteid = @site, defaultlocationid = @location, defaulteventid = @event, allowattachments = @attachments, alloweddomains = @allowed, domainexceptions = @exceptions, servermessages = @messages, baseurl = @baseurl";
            SqlCommand command = new SqlCommand(sql, conn);
            // The cast to object lets ?? pair a nullable with DBNull. A null int? boxes to null,
            // so DBNull.Value is sent instead.
            command.Parameters.AddWithValue("@interval", (object)pollingInterval ?? DBNull.Value);
            command.Parameters.AddWithValue("@site", (object)defaultSiteID ?? DBNull.Value);
            command.Parameters.AddWithValue("@location", (object)defaultLocationID ?? DBNull.Value);
            command.Parameters.AddWithValue("@event", (object)defaultEventID ?? DBNull.Value);
            command.Parameters.AddWithValue("@attachments", allowAttachments);
            // The lists are stored as JSON arrays, for example ["a.com","b.org"]. Load reads them
            // back with the same serializer.
            command.Parameters.AddWithValue("@allowed", js.Serialize(allowedDomains));
            command.Parameters.AddWithValue("@exceptions", js.Serialize(domainExceptions));
            command.Parameters.AddWithValue("@messages", js.Serialize(servermessages));
            command.Parameters.AddWithValue("@baseurl", (object)baseurl ?? DBNull.Value);
            command.ExecuteNonQuery();
        }
    }

    /// <summary>One run of the mail program: how many mails it saw and what it made of them (table EmailClientFeedback).</summary>
    public class Feedback
    {
        public DateTime auditdate { get; set; }
        public int unseencount { get; set; }
        public int validusercount { get; set; }
        public int invalidusercount { get; set; }
        public int updatecount { get; set; }
        public int newcount { get; set; }
        public int fileuploadcount { get; set; }

        public void Save()
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand command = new SqlCommand("INSERT INTO EmailClientFeedback (auditdate, unseencount, validusercount, invalidusercount, updatecount, newcount, fileuploadcount) VALUES (@auditdate, @unseen, @valid, @invalid, @update, @new, @files)", conn);
                command.Parameters.AddWithValue("@auditdate", auditdate);
                command.Parameters.AddWithValue("@unseen", unseencount);
                command.Parameters.AddWithValue("@valid", validusercount);
                command.Parameters.AddWithValue("@invalid", invalidusercount);
                command.Parameters.AddWithValue("@update", updatecount);
                command.Parameters.AddWithValue("@new", newcount);
                command.Parameters.AddWithValue("@files", fileuploadcount);
                conn.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}

public static partial class PortalExtensions
{
    /// <summary>Fills the list with the mail program's runs between the two times, newest first, at most max of them.</summary>
    public static void Load(this List<EmailClient.Feedback> list, int max, DateTime from, DateTime to)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            // Both bounds are inclusive. With max 0 no rows come back; a negative max makes the
            // query fail.
            SqlCommand command = new SqlCommand("SELECT TOP (@max) auditdate, unseencount, validusercount, invalidusercount, updatecount, newcount, fileuploadcount FROM EmailClientFeedback WHERE auditdate >= @from AND auditdate <= @to ORDER BY auditdate DESC", conn);
            command.Parameters.AddWithValue("@max", max);
            command.Parameters.AddWithValue("@from", from);
            command.Parameters.AddWithValue("@to", to);
            conn.Open();
            using (SqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    EmailClient.Feedback fb = new EmailClient.Feedback();
                    fb.auditdate = Convert.ToDateTime(reader["auditdate"]);
                    fb.unseencount = Convert.ToInt32(reader["unseencount"]);
                    fb.validusercount = Convert.ToInt32(reader["validusercount"]);
                    fb.invalidusercount = Convert.ToInt32(reader["invalidusercount"]);
                    fb.updatecount = Convert.ToInt32(reader["updatecount"]);
                    fb.newcount = Convert.ToInt32(reader["newcount"]);
                    fb.fileuploadcount = Convert.ToInt32(reader["fileuploadcount"]);
                    // New items are appended after whatever the list already holds, because the
                    // list is never cleared.
                    list.Add(fb);
                }
            }
        }
    }
}
