using System;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace Tests.Programs
{
    /// <summary>
    /// SymeRex (030) run with mono and its connection string, as the service starts it, against the IMAP server
    /// (scripts/imap.sh, mailbox helpdesk) and the running site's mail web service. Senders of *@allowed.test are let in
    /// through a domain exception; the allowed directory group is one no test sender is in.
    /// </summary>
    public class SymeRexTests
    {
        // SymeRex keeps what comes before the first comma of its argument, so the address has no ",port".
        const string SymeRexConnString = "Data Source=127.0.0.1;Initial Catalog=syamdb;User ID=sa;Password=syamdb";
        /// <summary>
        /// The helpdesk mailbox in maildir layout. Undelivered mail lies in new. Mail handed out by
        /// the IMAP server moves to cur, with its flags after ":2,".
        /// </summary>
        static readonly string Inbox = Path.Combine(Run.Top, ".data", "dovecot", "mail", "helpdesk");

        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts with an empty inbox and
        /// fresh mail settings.
        /// </summary>
        public SymeRexTests() { Prepare(15); }

        /// <summary>Starts the IMAP server, empties the inbox and stores the mail settings (polling interval in minutes).</summary>
        internal static void Prepare(int pollingInterval)
        {
            string output;
            Assert.True(Run.Command(Path.Combine(Run.Top, "scripts", "imap.sh"), "start", Run.Top, out output) == 0, output);
            // Emptying new and cur keeps mail left by earlier tests from being handled again.
            foreach (var sub in new[] { "new", "cur" })
                foreach (var f in Directory.GetFiles(Path.Combine(Inbox, sub))) File.Delete(f);
            // EmailClient takes its default site and event from these tables, so each needs at
            // least one row.
            Db.Scalar("IF NOT EXISTS (SELECT * FROM Sites) INSERT INTO Sites (Name) VALUES (N'Main Campus'); IF NOT EXISTS (SELECT * FROM SMEvents) INSERT INTO SMEvents (Event_Name) VALUES (N'Email request')");
            // The DELETE leaves exactly one settings row. The IMAP port comes from IMAP_PORT, or
            // 1143 when it is unset.
            Db.Scalar("DELETE FROM EmailClient; INSERT INTO EmailClient (pollinginterval, defaultsiteid, defaulteventid, allowattachments, alloweddomains, domainexceptions, servermessages, baseurl, server, port, usessl, username, password) " +
                "VALUES (@interval, (SELECT TOP 1 Site_ID FROM Sites), (SELECT MIN(Event_ID) FROM SMEvents), 0, N'[\"Helpdesk Staff\"]', N'[\"*@allowed.test\"]', N'[]', @baseurl, N'127.0.0.1', @port, 0, N'helpdesk', @password)",
                new SqlParameter("@interval", pollingInterval), new SqlParameter("@baseurl", Site.Root), new SqlParameter("@port", int.Parse(Environment.GetEnvironmentVariable("IMAP_PORT") ?? "1143")), new SqlParameter("@password", Encrypt("helpdesk")));
        }

        /// <summary>The password as the program stores it (what its DecryptPassword reads back).</summary>
        static string Encrypt(string password)
        {
            // UnicodeEncoding is UTF-16 little-endian, so "helpdesk" gives 16 bytes. PKCS7 padding
            // then adds a whole block, giving 32 bytes of ciphertext and 44 base64 characters.
            var bytes = new UnicodeEncoding().GetBytes(password);
            return Convert.ToBase64String(new RijndaelManaged().CreateEncryptor(new byte[32], new byte[16]).TransformFinalBlock(bytes, 0, bytes.Length));
        }

        internal static string Deliver(string from, string subject, string extraHeaders = "")
        {
            // The file name also serves as the Message-ID. AssertSeen finds the message by it
            // after the server renames the file.
            var name = Guid.NewGuid().ToString("N") + ".test";
            // Header lines end in CRLF, and the Date uses the RFC 1123 form. The body text is what
            // ReplyAddsComment looks for in the comment.
            File.WriteAllText(Path.Combine(Inbox, "new", name), "From: " + from + "\r\nTo: helpdesk@helpdesk.test\r\nSubject: " + subject + "\r\n" + extraHeaders +
                "Message-ID: <" + name + ">\r\nDate: " + DateTime.UtcNow.ToString("r") + "\r\nContent-Type: text/plain\r\n\r\nThe printer in room 5 is broken.\r\n");
            return name;
        }

        static string SymeRex(string args)
        {
            string output;
            Assert.Equal(0, Run.Command("mono", Path.Combine(Run.Top, "030_SymeRex", "bin", "SymeRex.exe") + " " + args, Run.Top, out output));
            return output;
        }

        static void AssertSeen(string name)
        {
            // A message read over IMAP moves to cur, and its flags after ":2," include S for seen.
            // Exactly one such file must match.
            Assert.Single(Directory.GetFiles(Path.Combine(Inbox, "cur"), name + ":2,*S*"));
        }

        [Fact]
        public void NewMailMakesTicket()
        {
            var marker = Guid.NewGuid().ToString("N");
            var mail = Deliver("Alice <alice@allowed.test>", "Printer broken " + marker);
            // The quotes keep the connection string one argument, since "User ID" contains a
            // space.
            SymeRex("\"" + SymeRexConnString + "\"");
            AssertSeen(mail);
            Assert.Equal("alice@allowed.test", Db.Scalar("SELECT Customer_Email FROM SMTickets WHERE Summary LIKE @s", new SqlParameter("@s", "%" + marker + "%")));
        }

        [Fact]
        public void ReplyAddsComment()
        {
            // SCOPE_IDENTITY returns a decimal, hence Convert.ToInt32.
            var ticket = Convert.ToInt32(Db.Scalar("INSERT INTO SMTickets (Gen_Type, Opened_DT, Summary, Status_ID, Customer_Name, Customer_Email, Event_ID, Est_Completion_Date) VALUES ('E', GETDATE(), N'reply test', 'N', N'Bob', N'bob@customer.test', (SELECT MIN(Event_ID) FROM SMEvents), GETDATE()); SELECT SCOPE_IDENTITY()"));
            // The reply names the ticket in its subject and comes from the ticket's customer,
            // whose domain is not in the exceptions.
            var mail = Deliver("Bob <bob@customer.test>", "RE: Ticket #" + ticket);
            SymeRex("\"" + SymeRexConnString + "\"");
            AssertSeen(mail);
            Assert.Contains("printer in room 5", (string)Db.Scalar("SELECT TOP 1 Comment FROM SMTicket_Comments WHERE Pk_Ticket = @t", new SqlParameter("@t", ticket)));
        }

        [Fact]
        public void AutoReplyIsSkipped()
        {
            var marker = Guid.NewGuid().ToString("N");
            // An Auto-Submitted header marks the mail as an automatic reply. It is still marked
            // seen but makes no ticket.
            var mail = Deliver("Alice <alice@allowed.test>", "Out of office " + marker, "Auto-Submitted: auto-replied\r\n");
            SymeRex("\"" + SymeRexConnString + "\"");
            AssertSeen(mail);
            Assert.Equal(0, Db.Scalar("SELECT COUNT(*) FROM SMTickets WHERE Summary LIKE @s", new SqlParameter("@s", "%" + marker + "%")));
        }

        [Fact]
        public void SenderNotAllowedIsRefused()
        {
            var marker = Guid.NewGuid().ToString("N");
            var mail = Deliver("Mallory <mallory@blocked.test>", "Printer broken " + marker);
            SymeRex("\"" + SymeRexConnString + "\"");
            AssertSeen(mail);
            Assert.Equal(0, Db.Scalar("SELECT COUNT(*) FROM SMTickets WHERE Summary LIKE @s", new SqlParameter("@s", "%" + marker + "%")));
        }

        [Fact]
        public void WrongArgumentsAreRefused()
        {
            var mail = Deliver("Alice <alice@allowed.test>", "Printer broken");
            // Without a connection string the program exits with 0 and leaves the mail unread in
            // new.
            Assert.Contains("Incorrect Arguments DBConnString", SymeRex(""));
            Assert.True(File.Exists(Path.Combine(Inbox, "new", mail)));
        }
    }
}
