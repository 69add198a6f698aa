/*
 * Polls an IMAP inbox once per run and turns each unread message into either a comment on an
 * existing ticket or a new ticket, both posted as JSON to .asmx methods under ec.baseurl. Main
 * takes the SQL connection string, loads settings into the static ec and calls CheckMail. For each
 * message, CheckMail skips automatic replies and decides whether the sender is allowed, first by
 * directory groups from GetADInfo, then configured exceptions, then per-ticket SQL checks. It then
 * cleans the body, uploads attachments and sends the result. The static fields are shared by all
 * methods, so Main must set them first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using MailKit;
using MailKit.Search;
using MailKit.Security;
using MailKit.Net.Imap;
using MimeKit;
using System.Collections;
using System.Web.UI;
using System.Web.Script.Serialization;
using System.Security.Cryptography;
using System.Data.SqlClient;
using HtmlAgilityPack;

namespace SymeRex
{
    partial class Program
    {
        /// <summary>
        /// SQL Server connection string taken from the first comma-separated part of the single
        /// command-line argument; every SQL helper opens its own connection from it, so it must be
        /// set before CheckMail runs.
        /// </summary>
        public static string constring;
        /// <summary>
        /// Mail and service settings filled by LoadMailSettings; CheckMail and every web helper
        /// read server, credentials, base URL, allowed groups, exceptions and defaults from it.
        /// </summary>
        public static EmailClient ec;
        /// <summary>
        /// Event log writer created in Main; CheckMail and most helpers log through it, so it has
        /// to exist before any of them run.
        /// </summary>
        public static EventLogHelper log1;
        /// <summary>
        /// Counters for one polling pass; CheckMail replaces it at the start of the pass and
        /// SendFeedback posts it at the end.
        /// </summary>
        public static Feedback feedback;

        /// <summary>
        /// Entry point for one polling pass: validates arguments, sets the shared static fields,
        /// loads settings and runs CheckMail once when the required defaults are configured.
        /// </summary>
        static void Main(string[] args)
        {
            // Exactly one argument is required; anything else prints a usage line and the argument
            // count and exits before any mail or database access.
            if (args.Length != 1)
            {
                Console.WriteLine("Incorrect Arguments DBConnString");
                Console.WriteLine(args.Length);
                return;
            }
            
            Console.WriteLine(args[0]);
            // Only the text before the first comma becomes the connection string; e.g.
            // "Server=x;Database=y,extra" yields "Server=x;Database=y". Any further parts are
            // ignored.
            string[] argstrim = args[0].Split(',');
            constring  = argstrim[0];
            log1 = new EventLogHelper("GarlaVo Mail Service", "");

            // load email client server settings
            LoadMailSettings();
            // Mail is checked only when both the polling interval and the default site are set;
            // otherwise Main returns without connecting. The interval itself is not read in this
            // method.
            if (ec.pollingInterval != null)
            {
                if (ec.defaultSiteID != null)
                {
                    CheckMail();
                }
            }
        }

        /// <summary>
        /// One polling pass: connect, authenticate, process each unseen message, flag the snapshot
        /// Seen, disconnect and post feedback. Exceptions that escape the inner handlers land in
        /// the final catch, which logs the stack trace, so nothing propagates to Main.
        /// </summary>
        public static void CheckMail()
        {
            // A fresh Feedback per pass, so every counter starts at zero; auditdate is stamped
            // again with the pass start time.
            feedback = new Feedback();
            feedback.auditdate = DateTime.UtcNow;
            log1.WriteToEventLog("Checking Mailbox...", "INFO");
            using (var imap = new ImapClient())
            {
                try
                {
                    // Server, port and SSL flag come from settings; the port and flag are cast to
                    // the types Connect expects.
                    imap.Connect(ec.Server, (Int32)ec.Port, (bool)ec.useSSL);
                    try
                    {
                        // Removing XOAUTH2 makes MailKit choose a password-based mechanism for the
                        // username and password from settings. An authentication failure is only
                        // logged here; the following inbox calls then run on a client that has not
                        // authenticated.
                        imap.AuthenticationMechanisms.Remove("XOAUTH2");
                        imap.Authenticate(ec.Username, ec.Password);
                    }
                    catch (Exception ex) { log1.WriteToEventLog(ex.Message, "error"); }
                    // The Inbox folder is always available on all IMAP servers...
                    var inbox = imap.Inbox;
                    // Read-write access is needed because the pass ends by setting the Seen flag
                    // on the fetched messages.
                    inbox.Open(FolderAccess.ReadWrite);

                    // fetch all the unread messages
                    IList<UniqueId> ids = inbox.Search(SearchQuery.NotSeen);
                    // ids is the snapshot used for the unseen count and for the Seen flags set
                    // after the loop; the loop below iterates a second NotSeen search.
                    feedback.unseencount = ids.Count;

                    foreach (var uid in inbox.Search(SearchQuery.NotSeen))
                    {
                        // Downloads the full MIME message; GetEmail reduces the From header text
                        // to the last address-like substring, or empty when there is none.
                        var message = inbox.GetMessage(uid);
                        string email = GetEmail(message.From.ToString());
                        // check whether email is valid and if so is it an update or a new ticket

                        // FIRST check to see if this message is an autoreply from a mail server - if so skip it
                        bool validemail = false;
                        bool isautoreply = false;
                        var headerlist = message.Headers;
                        // Any Auto-Submitted header, whatever its value, marks the message as an
                        // automatic reply; names are compared after lowercasing, so case does not
                        // matter. Such messages count as neither valid nor invalid but are still
                        // in ids and get flagged Seen.
                        foreach (var header in headerlist)
                        {
                            if (header.Field.ToLower() == "auto-submitted")
                            {
                               isautoreply = true;
                            }
                        }
                        if (isautoreply == false)
                        { 
                            // Directory details for the sender. When the lookup yields nothing,
                            // GetADInfo returns an ADUser with an empty groups list, so the group
                            // test fails and only the later checks can allow the sender.
                            ADUser user = GetADInfo(GetEmail(message.From.ToString()));
                            // FIRST - if 'ALL USERS' is selected - then allow it
                            if (ec.allowedDomains.Count == 1 && ec.allowedDomains.Contains("-1"))
                            {
                                validemail = true;
                            }
                            else
                            {
                                // Group names must match exactly, since List.Contains compares
                                // strings case-sensitively; the first shared group ends the
                                // search.
                                foreach (string allowedgroup in ec.allowedDomains)
                                {
                                    if (user.groups.Contains(allowedgroup))
                                    {
                                        validemail = true;
                                        break;
                                    }
                                    
                                }
                            }
                            //IF it is not valid then try the exceptions
                            if (validemail == false)
                            {
                                // Exception patterns from settings are tried only for senders no
                                // group allowed.
                                validemail = IsEmailDomainException(GetEmail(message.From.ToString()));
                            }
                            // IF it is still false and the subject is an email and is an update then execute customer check
                            if (validemail == false && isTicketUpdate(message.Subject))
                            {
                                int ticketid = GetTicketID(message.Subject);
                                validemail = IsSenderCustomer(email, ticketid);
                            }
                            // IF it is still false and the subject is an email and is an update then execute distribution check
                            if (validemail == false && isTicketUpdate(message.Subject))
                            {
                                int ticketid = GetTicketID(message.Subject);
                                validemail = IsSenderOnDistributionList(email, ticketid);
                            }
                            // IF it is still false and the subject is an email and is an update then execute assignee check
                            if (validemail == false && isTicketUpdate(message.Subject))
                            {
                                int ticketid = GetTicketID(message.Subject);
                                validemail = IsSenderAssignedToTicket(email, ticketid);
                            }
                            // validusercount counts each allowed message, and each allowed message
                            // also increments exactly one of updatecount or newcount below.
                            if (validemail)
                            {
                                feedback.validusercount += 1;
                                if (isTicketUpdate(message.Subject))
                                {
                                    feedback.updatecount += 1;
                                    int ticketid = GetTicketID(message.Subject);
                                    string comment = string.Empty;
                                    string plaintext = string.Empty;
                                    // The HTML part is preferred; the plain-text branch runs only
                                    // when the message has no HTML body.
                                    if (message.HtmlBody != null)
                                    {

                                        // remove any email signatures that are embedded in the message body
                                        HtmlDocument doc = new HtmlDocument();
                                        doc.LoadHtml(message.HtmlBody);

                                        // Only the first quoted-reply container is removed, with
                                        // its whole subtree; a div of class gmail_quote is looked
                                        // for only when no yahoo_quoted div exists.
                                        var node = doc.DocumentNode.SelectSingleNode("//div[@class='yahoo_quoted']");
                                        if (node == null)
                                        {
                                            node = doc.DocumentNode.SelectSingleNode("//div[@class='gmail_quote']");
                                        }
                                        if (node != null)
                                        {
                                            node.Remove();
                                        }
                                        // SelectNodes returns null when nothing matches, so an
                                        // empty collection is substituted to keep foreach from
                                        // throwing. Removing style and meta elements keeps CSS and
                                        // header text out of the leaf walk below.
                                        foreach (var Node in doc.DocumentNode.SelectNodes("//style") ?? new HtmlNodeCollection(doc.DocumentNode))
                                        {
                                            Node.Remove();
                                        }

                                        foreach (var Node in doc.DocumentNode.SelectNodes("//meta") ?? new HtmlNodeCollection(doc.DocumentNode))
                                        {
                                            Node.Remove();
                                        }
                                        
                                        // Apple Mail and generic iPhone Signatures
                                        while (doc.GetElementbyId("AppleMailSignature") != null && doc.GetElementbyId("AppleMailSignature").NextSibling != null)
                                        {
                                            doc.GetElementbyId("AppleMailSignature").NextSibling.Remove();
                                        }
                                        if (doc.GetElementbyId("AppleMailSignature") != null)
                                        {
                                            doc.GetElementbyId("AppleMailSignature").Remove();
                                        }
                                        // Outlook Android Signatures
                                        while (doc.DocumentNode.SelectSingleNode("//div[@class='acompli_signature']") != null && doc.DocumentNode.SelectSingleNode("//div[@class='acompli_signature']").NextSibling != null)
                                        {
                                            // Same trimming keyed on the first div with class
                                            // acompli_signature: its following siblings go first,
                                            // then the div.
                                            doc.DocumentNode.SelectSingleNode("//div[@class='acompli_signature']").NextSibling.Remove();
                                        }
                                        if (doc.DocumentNode.SelectSingleNode("//div[@class='acompli_signature']") != null)
                                        {
                                            doc.DocumentNode.SelectSingleNode("//div[@class='acompli_signature']").Remove();
                                        }
                                        // Outlook Browser Replies
                                        while (doc.GetElementbyId("divRplyFwdMsg") != null && doc.GetElementbyId("divRplyFwdMsg").NextSibling != null)
                                        {
                                            // Same trimming for the element with id divRplyFwdMsg;
                                            // the quoted history after it is removed as siblings,
                                            // then the element.
                                            doc.GetElementbyId("divRplyFwdMsg").NextSibling.Remove();
                                        }
                                        if (doc.GetElementbyId("divRplyFwdMsg") != null)
                                        {
                                            doc.GetElementbyId("divRplyFwdMsg").Remove();
                                        }


                                        string body = string.Empty;
                                        // Leaves are visited in document order and each kept leaf
                                        // text is appended followed by a blank line; e.g.
                                        // <p>Hi</p><p>Thanks</p> yields "Hi\n\nThanks\n\n", since
                                        // the p elements have children and only their text nodes
                                        // are leaves.
                                        foreach (var node1 in doc.DocumentNode.DescendantNodesAndSelf())
                                        {
                                            if (!node1.HasChildNodes)
                                            {
                                                if (node1 != null && node1.InnerText != null)
                                                {
                                                    string text = node1.InnerText;
                                                    // The walk stops at the first leaf whose text
                                                    // contains "original message" in any case, so that
                                                    // leaf and all text after it are dropped.
                                                    if (node1.InnerText.ToLower().Contains("original message"))
                                                    {
                                                        break;
                                                    }
                                                    // Skips leaves whose text is exactly the &nbsp;
                                                    // entity, HTML comments, and leaves made only of
                                                    // CRLF pairs; a lone "\n" leaf is still kept.
                                                    if (node1.InnerText != "&nbsp;" && node1.NodeType != HtmlNodeType.Comment && node1.InnerText.Replace("\r\n", "") != "")
                                                    {
                                                        plaintext = plaintext + node1.InnerText + "\n\n";
                                                    }
                                                }
                                            }
                                        }
                                        comment = Regex.Replace(plaintext, @"(\t|\r?\n)\1+", "$1");
                                        comment = Regex.Replace(plaintext, @"/[\r\n]+/g", "\n\n");
                                    }
                                    else if (message.TextBody != null && message.TextBody != string.Empty)
                                    {
                                        string emailbody = string.Empty;
                                        emailbody = message.TextBody;
                                        // Collapses each run of the same tab or line break to one:
                                        // "a\n\n\nb" becomes "a\nb" and "\r\n\r\n" becomes "\r\n";
                                        // runs that mix kinds, such as "\n\t", are left as they
                                        // are.
                                        emailbody = Regex.Replace(emailbody, @"(\t|\r?\n)\1+", "$1");
                                        // The C# literal is the six characters backslash, u, 0, 0,
                                        // A, 0 rather than the non-breaking space character, so
                                        // that escaped text and the &#160; entity text are what
                                        // get removed.
                                        emailbody = emailbody.Replace("\\u00A0", "");
                                        emailbody = emailbody.Replace("&#160;", "");
                                        // Configured server message texts are cut out of the body;
                                        // blank entries are ignored and each entry is normalized
                                        // the same way as the body before searching.
                                        foreach (string snippet in ec.servermessages)
                                        {
                                            string localsnippet = string.Empty;
                                            if (snippet != string.Empty)
                                            {
                                                localsnippet = snippet.Replace("\r\n", "\n");
                                                localsnippet = localsnippet.Replace("\\u00A0", "");
                                                localsnippet = localsnippet.Replace("&#160;", "");
                                                int idx;
                                                // Each search restarts at index 0 and ignores case,
                                                // so text exposed by an earlier removal is removed
                                                // too: snippet "ab" turns "aabb" into "ab" and then
                                                // "". The length check ends the loop when
                                                // normalization empties a snippet, since IndexOf of
                                                // an empty string returns 0 and the loop would never
                                                // end.
                                                while (localsnippet.Length > 0 && (idx = emailbody.IndexOf(localsnippet, StringComparison.OrdinalIgnoreCase)) != -1)
                                                {
                                                    emailbody = emailbody.Remove(idx, localsnippet.Length);
                                                }

                                            }
                                        }
                                        comment = emailbody;
                                    }

                                    // Check File Upload Options
                                    string tempdir = string.Empty;
                                    // With attachments disabled, tempdir stays empty and is sent
                                    // empty along with the comment.
                                    if (ec.allowattachments)
                                    {
                                        // One server-side temporary directory per message; each
                                        // attachment of this message is uploaded into it and its
                                        // name is passed with the comment.
                                        tempdir = GetTempDirectoryName();
                                        int attachmentcount = 0;
                                        // Only parts whose Content-Disposition names a file count,
                                        // which includes inline parts that declare a file name;
                                        // ToList fixes the selection before uploading starts.
                                        foreach (MimeEntity attachment in message.BodyParts.Where(x => x.ContentDisposition != null && x.ContentDisposition.FileName != null).ToList())
                                        {
                                            // Attached messages (MessagePart) are skipped by exact
                                            // type comparison; every other selected entity is cast
                                            // to MimePart.
                                            if (typeof(MessagePart) != attachment.GetType())
                                            {
                                                MimePart part = (MimePart)attachment;
                                                string filename = part.FileName;
                                                byte[] buffer;
                                                using (MemoryStream ms = new MemoryStream())
                                                {
                                                    // DecodeTo undoes the transfer encoding such as
                                                    // base64, so buffer holds the file bytes as they
                                                    // were before encoding.
                                                    part.ContentObject.DecodeTo(ms);
                                                    buffer = ms.ToArray();
                                                }
                                                UploadFile(buffer, filename, tempdir);
                                                attachmentcount++;
                                                feedback.fileuploadcount += 1;
                                            }
                                        }

                                    }

                                    // get list of Cc's to be added
                                    List<string> lstNotifications = new List<string>();
                                    // Cc addresses are passed for notification; on this update
                                    // path the sender is not added, unlike the new-ticket path.
                                    foreach (var Cc in message.Cc)
                                    {
                                        MailboxAddress ccaddress = (MailboxAddress)Cc;
                                        lstNotifications.Add(ccaddress.Address);
                                    }
                                    // update tickets here
                                    UpdateTicket(ticketid, comment, GetEmail(message.From.ToString()), tempdir, lstNotifications);
                                }
                                // new ticket
                                else
                                {
                                    feedback.newcount += 1;
                                    // Ticket fields are filled in three try blocks; a failure in
                                    // one is logged and the next still runs, so a ticket can be
                                    // saved with some fields unset. newcount is already
                                    // incremented whether or not saving succeeds.
                                    SelfService.Ticket t = new SelfService.Ticket();
                                    if (ec.defaultSiteID != null)
                                    {
                                        t.siteName = ec.defaultSiteID.ToString();
                                    }

                                    string body = string.Empty;
                                    HtmlDocument doc = new HtmlDocument();

                                    try
                                    {
                                        // clean out email signatures if from an Apple device
                                        if (message.HtmlBody != null)
                                        {
                                            doc.LoadHtml(message.HtmlBody);
                                            log1.WriteToEventLog("loaded doc", "INFO");
                                            // Unlike the update path, only the yahoo_quoted
                                            // container is removed here; gmail_quote and
                                            // divRplyFwdMsg content stay in the body.
                                            var node = doc.DocumentNode.SelectSingleNode("//div[@class='yahoo_quoted']");
                                            if (node != null)
                                            {
                                                node.Remove();
                                            }
                                            while (doc.GetElementbyId("AppleMailSignature") != null && doc.GetElementbyId("AppleMailSignature").NextSibling != null)
                                            {
                                                doc.GetElementbyId("AppleMailSignature").NextSibling.Remove();
                                            }
                                            if (doc.GetElementbyId("AppleMailSignature") != null)
                                            {
                                                doc.GetElementbyId("AppleMailSignature").Remove();
                                            }
                                            // Outlook Android Signatures
                                            while (doc.DocumentNode.SelectSingleNode("//div[@class='acompli_signature']") != null && doc.DocumentNode.SelectSingleNode("//div[@class='acompli_signature']").NextSibling != null)
                                            {
                                                doc.DocumentNode.SelectSingleNode("//div[@class='acompli_signature']").NextSibling.Remove();
                                            }
                                            if (doc.DocumentNode.SelectSingleNode("//div[@class='acompli_signature']") != null)
                                            {
                                                doc.DocumentNode.SelectSingleNode("//div[@class='acompli_signature']").Remove();
                                            }

                                            foreach (var Node in doc.DocumentNode.SelectNodes("//style") ?? new HtmlNodeCollection(doc.DocumentNode))
                                            {
                                                Node.Remove();
                                            }
                                            foreach (var Node in doc.DocumentNode.SelectNodes("//meta") ?? new HtmlNodeCollection(doc.DocumentNode))
                                            {
                                                Node.Remove();
                                            }

                                            // get the body of the email

                                            foreach (var node1 in doc.DocumentNode.DescendantNodesAndSelf())
                                            {
                                                // Same leaf walk as for updates, except leaves made
                                                // of line breaks are kept here and the text is
                                                // collected into body.
                                                if (!node1.HasChildNodes)
                                                {
                                                    if (node1.InnerText.ToLower().Contains("original message"))
                                                    {
                                                        break;
                                                    }
                                                    if (node1.InnerText != "&nbsp;" && node1.NodeType != HtmlNodeType.Comment && node1.InnerText != "")
                                                    {
                                                        body = body + node1.InnerText + "\n\n";
                                                    }

                                                }

                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Each stage logs with its own numeric prefix, so the log
                                        // shows which stage failed; processing continues with
                                        // whatever body holds at that point.
                                        log1.WriteToEventLog("1 " + ex.Message, "ERROR");
                                    }
                                    log1.WriteToEventLog("completed 1", "INFO");
                                    try
                                    {
                                        // Three body sources are tried in order: text extracted
                                        // from HTML, then the plain-text part, then the raw HTML.
                                        // The raw HTML branch runs when HTML exists but yielded no
                                        // non-blank text, e.g. when parsing failed above or every
                                        // leaf was dropped.
                                        if (body != null && body.Trim() != string.Empty)
                                        {
                                            log1.WriteToEventLog("1", "INFO");
                                            body = body.Replace("\r\n", "\n");
                                            string messagepart = string.Empty;
                                            // The summary is taken from messagepart, which gets
                                            // line-break normalization and the escaped-space and
                                            // entity removals.
                                            messagepart = body;
                                            messagepart = messagepart.Replace("\r\n", "\n");
                                            messagepart = messagepart.Replace("\\u00A0", "");
                                            messagepart = messagepart.Replace("&#160;", "");
                                            foreach (string snippet in ec.servermessages)
                                            {
                                                string localsnippet = string.Empty;
                                                if (snippet != string.Empty)
                                                {
                                                    localsnippet = snippet.Replace("\r\n", "\n");
                                                    localsnippet = localsnippet.Replace("\\u00A0", "");
                                                    localsnippet = localsnippet.Replace("&#160;", "");
                                                }
                                            }
                                            body = Regex.Replace(body, @"(\t|\r?\n)\1+", "$1");
                                            t.summary = messagepart;

                                            log1.WriteToEventLog("2", "INFO");
                                        }
                                        else if (message.TextBody != null && message.TextBody != string.Empty)
                                        {
                                            string emailbody = string.Empty;
                                            emailbody = message.TextBody;
                                            // Line endings are normalized to LF first, and
                                            // snippets are normalized the same way, so a
                                            // multi-line snippet can match across line breaks.
                                            emailbody = emailbody.Replace("\r\n", "\n");
                                            emailbody = emailbody.Replace("\\u00A0", "");
                                            emailbody = emailbody.Replace("&#160;", "");
                                            foreach (string snippet in ec.servermessages)
                                            {
                                                string localsnippet = string.Empty;
                                                if (snippet != string.Empty)
                                                {
                                                    localsnippet = snippet.Replace("\r\n", "\n");
                                                    localsnippet = localsnippet.Replace("\\u00A0", "");
                                                    localsnippet = localsnippet.Replace("&#160;", "");
                                                    int idx;
                                                    // Same restart-from-start, case-insensitive removal
                                                    // as the update path; the length check again
                                                    // prevents an endless loop on a snippet that
                                                    // normalization left empty.
                                                    while (localsnippet.Length > 0 && (idx = emailbody.IndexOf(localsnippet, StringComparison.OrdinalIgnoreCase)) != -1)
                                                    {
                                                        emailbody = emailbody.Remove(idx, localsnippet.Length);
                                                    }

                                                }
                                            }
                                            t.summary = emailbody;
                                            log1.WriteToEventLog("3", "INFO");
                                        }
                                        else if (message.HtmlBody != null && message.HtmlBody != string.Empty)
                                        {
                                            string messagepart = string.Empty;
                                            // Raw HTML becomes the summary; snippets here are
                                            // removed with case-sensitive Replace on their
                                            // original text, without the LF and entity
                                            // normalization used in the other branches.
                                            messagepart = message.HtmlBody;
                                            messagepart = messagepart.Replace("\r\n", "\n");
                                            foreach (string snippet in ec.servermessages)
                                            {
                                                if (snippet != string.Empty)
                                                {
                                                    messagepart = messagepart.Replace(snippet, string.Empty);
                                                }
                                            }
                                            t.summary = messagepart;
                                            log1.WriteToEventLog("4", "INFO");
                                        }


                                    }
                                    catch (Exception ex)
                                    {
                                        log1.WriteToEventLog("2  " + ex.Message, "ERROR");
                                    }



                                    log1.WriteToEventLog("completed 2", "INFO");
                                    try
                                    {
                                        // The subject always leads the summary; when no body
                                        // source produced text, summary is null and the
                                        // concatenation gives the subject followed by a space.
                                        t.summary = message.Subject + " " + t.summary;
                                        // Falls back to the sender address when the directory has
                                        // no display name; reportedByName below takes the display
                                        // name with no such fallback.
                                        t.customerName = user.displayname == null || user.displayname == string.Empty ? GetEmail(message.From.ToString()) : user.displayname;
                                        t.customerEmail = GetEmail(message.From.ToString());
                                        t.customerPhone = user.phone;
                                        t.customerWinLogin = user.winlogin;
                                        t.reportedByName = user.displayname;
                                        t.reportedByEmail = GetEmail(message.From.ToString());
                                        t.reportedByPhone = user.phone;
                                        // A blank or whitespace directory location falls back to
                                        // the default location from settings.
                                        if (user.location == null || user.location.Trim() == string.Empty)
                                        {
                                            t.location = ec.defaultLocationID.ToString();
                                        }
                                        else
                                        {
                                            t.location = user.location;
                                        }

                                        // Fixed status and generation codes passed to the service
                                        // unchanged.
                                        t.status = "N";
                                        t.genType = "E";
                                        t.eventType = ec.defaultEventID.ToString();
                                        // The sender comes first in the notification list,
                                        // followed by each Cc address in header order.
                                        List<string> lstNotifications = new List<string>();
                                        lstNotifications.Add(GetEmail(message.From.ToString()));
                                        foreach (var Cc in message.Cc)
                                        {
                                            MailboxAddress ccaddress = (MailboxAddress)Cc;
                                            lstNotifications.Add(ccaddress.Address);
                                        }
                                        // Check File Upload Options
                                        string tempdir = string.Empty;
                                        log1.WriteToEventLog("starting attachment process", "INFO");
                                        if (ec.allowattachments)
                                        {
                                            log1.WriteToEventLog("getting tempdir name", "info");
                                            tempdir = GetTempDirectoryName();
                                            foreach (MimeEntity attachment in message.BodyParts.Where(x => x.ContentDisposition != null && x.ContentDisposition.FileName != null).ToList())
                                            {
                                                if (typeof(MessagePart) != attachment.GetType())
                                                {
                                                    MimePart part = (MimePart)attachment;
                                                    string filename = part.FileName;
                                                    byte[] buffer;
                                                    using (MemoryStream ms = new MemoryStream())
                                                    {
                                                        part.ContentObject.DecodeTo(ms);
                                                        buffer = ms.ToArray();
                                                    }
                                                    UploadFile(buffer, filename, tempdir);
                                                    feedback.fileuploadcount += 1;
                                                }
                                            }
                                        }
                                        // Saves the ticket together with tempdir, so the service
                                        // can link the files uploaded above to it.
                                        StartWebRequest(t, tempdir, lstNotifications);
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failure in this stage means the ticket may not have
                                        // been sent; it is logged with prefix 3.
                                        log1.WriteToEventLog("3   " + ex.Message, "INFO");
                                    }


                                }

                            }
                            else { feedback.invalidusercount += 1;  }
                        }
                    } // foreach uid
                      // mark all message read
                    if (ids.Count > 0)
                        inbox.AddFlags(ids, MessageFlags.Seen, true);

                    // Flags are set before disconnecting, and true sends a logout. If an exception
                    // reaches the outer catch, the flags, disconnect and feedback are all skipped,
                    // so those messages stay unread for the next run.
                    imap.Disconnect(true);
                    // Counters are posted only for a pass that reached this point.
                    SendFeedback(feedback);
                }
                catch (Exception ex) { log1.WriteToEventLog(ex.StackTrace, "error"); }
            } // using imap
        }

        /// <summary>
        /// Reads the ticket's Assignee column, a comma-separated list of user keys, and compares
        /// each user's email with the sender, trimmed and case-insensitive. Returns false when the
        /// ticket has no row. The same connection is reopened for each key and closed before the
        /// next.
        /// </summary>
        private static Boolean IsSenderAssignedToTicket(string email, int ticketid)
        {
            bool val = false;
            using (SqlConnection connect = new SqlConnection(constring))
            {
                var command = new SqlCommand("SELECT Assignee FROM SMTickets WHERE pk_ticket = @ticketid", connect);
                command.Parameters.AddWithValue("ticketid", ticketid);
                connect.Open();
                var value = command.ExecuteScalar();
                connect.Close();
                if (value != null)
                {
                    // e.g. "4,7" looks up user 4, then user 7, stopping at the first key whose
                    // email matches.
                    var assignees = value.ToString().Split(',').ToList();
                    foreach (string assignee in assignees)
                    {
                        SqlCommand command2 = new SqlCommand("SELECT email FROM SMUsers WHERE pk_user = @id", connect);
                        command2.Parameters.AddWithValue("id", assignee);
                        connect.Open();
                        var value2 = command2.ExecuteScalar();
                        if (value2 != null)
                        {
                            if (email.Trim().ToLower() == value2.ToString().Trim().ToLower())
                            {
                                val = true;
                            }
                        }
                        connect.Close();
                        if (val) { break; }
                    }
                }

            }
            return val;
        }

            /// <summary>
            /// Same pattern as the assignee check over the addlemails column, whose comma-separated
            /// ids key into SMTICKET_DISTRIBUTION; here the comparison is trimmed but
            /// case-sensitive.
            /// </summary>
            private static Boolean IsSenderOnDistributionList(string email, int ticketid)
            {
            bool val = false;
            using (SqlConnection connect = new SqlConnection(constring))
            {
                var command = new SqlCommand("SELECT addlemails FROM SMTickets WHERE Pk_ticket = @ticketid", connect);
                command.Parameters.AddWithValue("ticketid", ticketid);
                connect.Open();
                var value = command.ExecuteScalar();
                connect.Close();
                if (value != null)
                {
                    var distids = value.ToString().Split(',').ToList();
                    foreach (string id in distids)
                    {
                        SqlCommand command2 = new SqlCommand("SELECT email FROM SMTICKET_DISTRIBUTION WHERE emailid = @id", connect);
                        command2.Parameters.AddWithValue("id", id);
                        connect.Open();
                        var value2 = command2.ExecuteScalar();
                        if (value2 != null)
                        {
                            if (email.Trim() == value2.ToString().Trim())
                            {
                                val = true;
                            }
                        }
                        connect.Close();
                        if (val) { break;  }
                    }
                }

            }
            return val;
            }

            /// <summary>
            /// One query that returns a bit: true when the ticket's Customer_Email equals the
            /// sender, with equality decided by the database's collation.
            /// </summary>
            private static Boolean IsSenderCustomer(string email, int ticketid)
            {
                bool val = false;
                // Constructing MailAddress rejects a malformed address with an exception before
                // any query runs.
                MailAddress address = new MailAddress(email);
                using (SqlConnection connect = new SqlConnection(constring))
                {
                    var command = new SqlCommand("SELECT CASE WHEN EXISTS (      SELECT customer_email from smtickets WHERE pk_ticket = @ticketid AND Customer_Email = @email )" +
    "THEN CAST(1 AS BIT)" +
    "ELSE CAST(0 AS BIT) END", connect);
                    command.Parameters.AddWithValue("email", email);
                    command.Parameters.AddWithValue("ticketid", ticketid);
                    connect.Open();
                    var value = command.ExecuteScalar();
                    connect.Close();
                    if (value != null)
                    {
                        val = Convert.ToBoolean(value);
                    }

                }
                return val;
            }


            public static Boolean IsEmailDomainException (string email)
            {
            bool withinexceptions = false;
            if (string.IsNullOrEmpty(email))
            {
                return withinexceptions;
            }
            MailAddress addr = new MailAddress(email);
            foreach (string exception in ec.domainExceptions)
            { 
                MailAddress ex = new MailAddress(exception);
                // MailAddress.Address is compared with ==, so an exact-address entry must match in
                // case as well.
                if (addr.Address == ex.Address)
                {
                    withinexceptions = true;
                }
                // add check for *
                else if (ex.User == "*" && addr.Host == ex.Host)
                {
                    withinexceptions = true;
                }
                else if (ex.User == "*" && ex.Host.ToLower().Contains("*.")
                    && addr.Host.ToLower().EndsWith(ex.Host.ToLower().Substring(ex.Host.ToLower().IndexOf("*.") + 1)))
                {
                    withinexceptions = true;
                }

            }
            return withinexceptions;

            }


        /// <summary>
        /// Marked obsolete. Posts the sender to the service, whose reply has the script-service
        /// form {"d": ...} with d itself a JSON string holding the options, so two deserializations
        /// are needed.
        /// </summary>
        [Obsolete]
        public static AttachmentOption GetAttachmentSettings(string email)
        {
            string jsonString = string.Empty;
            // The address is sent both in the query string and in the JSON body.
            var url = ec.baseurl + "SiteManagerService/SiteManagerEmailService.asmx/GetAttachmentSettings?email=" + email;
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.ContentType = "application/json";
            request.Method = "POST";
            request.Proxy = null;
            request.AuthenticationLevel = System.Net.Security.AuthenticationLevel.MutualAuthRequested;
            request.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;

            // ServicePointManager settings are process-wide, so each helper sets them again before
            // its request: no Expect: 100-continue handshake, and for URLs containing "https" the
            // certificate callback AcceptSiteManagerCert.
            System.Net.ServicePointManager.Expect100Continue = false;
            if (url.ToLower().Contains("https"))
            {
                System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(AcceptSiteManagerCert);
            }

            try
            {
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write("{\"email\" : " + new JavaScriptSerializer().Serialize(email) + "}");
                    streamWriter.Close();
                }


                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // The reply text is decoded with the charset named in the response headers.
                    Encoding enc = System.Text.Encoding.GetEncoding(response.CharacterSet);


                    using (Stream responseStream = response.GetResponseStream())
                    {
                        using (var streamReader = new StreamReader(responseStream, enc))
                        {
                            jsonString = streamReader.ReadToEnd();
                        }
                    }


                }
            }
            catch (WebException ex)
            {
                string reply = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd().ToString();

            }
            var js = new JavaScriptSerializer();
            wrapper wrapper = js.Deserialize<wrapper>(jsonString);
            AttachmentOption fileoptions = new AttachmentOption();
            fileoptions = js.Deserialize<AttachmentOption>(wrapper.d);
            return fileoptions;
        }

            /// <summary>
            /// Asks the service to create a temporary upload directory with an empty POST body and
            /// returns the name carried in the d member of the reply.
            /// </summary>
            public static string GetTempDirectoryName()
        {
            string jsonString = string.Empty;
            string url = ec.baseurl + "SiteManagerService/SiteManagerEmailService.asmx/CreateTempDirectory";

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.ContentType = "application/json";
            request.Method = "POST";
            request.Proxy = null;
            request.AuthenticationLevel = System.Net.Security.AuthenticationLevel.MutualAuthRequested;
            request.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;
            request.Accept = "application/json";

            System.Net.ServicePointManager.Expect100Continue = false;
            if (url.ToLower().Contains("https"))
            {
                System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(AcceptSiteManagerCert);
            }


            try
            {
                using (StreamWriter streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write("");
                    streamWriter.Close();



                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    Encoding enc = System.Text.Encoding.GetEncoding(response.CharacterSet);


                    using (Stream responseStream = response.GetResponseStream())
                    {
                        using (var streamReader = new StreamReader(responseStream, enc))
                        {
                            jsonString = streamReader.ReadToEnd();
                        }
                    }


                }


            }
            catch (WebException ex)
            {
                string reply = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd().ToString();

            }

            var js = new JavaScriptSerializer();
            string responseDirectory = string.Empty;
            wrapper wrapper = js.Deserialize<wrapper>(jsonString);
            responseDirectory = wrapper.d;
            
            return responseDirectory;

        }

        /// <summary>
        /// Posts one file as JSON holding the base64 contents, the temp directory and the file
        /// name; the reply body is read and not kept.
        /// </summary>
        public static void UploadFile(byte[] buffer, string filename, string tempdir)
        {
            string jsonString = string.Empty;
            string url = ec.baseurl + "SiteManagerService/SiteManagerEmailService.asmx/Upload";

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.ContentType = "application/json";
            request.Method = "POST";
            request.Proxy = null;
            request.Accept = "application/json";
            request.AuthenticationLevel = System.Net.Security.AuthenticationLevel.MutualAuthRequested;
            request.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;

            System.Net.ServicePointManager.Expect100Continue = false;
            if (url.ToLower().Contains("https"))
            {
                System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(AcceptSiteManagerCert);
            }


            string responseDirectory = string.Empty;

            var json = new JavaScriptSerializer();
            // Raises the serializer limit to 50,000,000 characters for the base64 text; at four
            // characters per three bytes that allows files up to about 37,500,000 bytes. tempdir
            // and filename go through fresh serializers with the default limit.
            json.MaxJsonLength = 50000000;

            try
            {
                using (StreamWriter streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write("{\"filecontents\" : " + json.Serialize(Convert.ToBase64String(buffer)) + ", \"tempdir\" : " + new JavaScriptSerializer().Serialize(tempdir) + ", \"filename\" : " + new JavaScriptSerializer().Serialize(filename) + "}");
                    streamWriter.Close();
                }
            } catch (Exception e1)
            {
                
            }
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    Encoding enc = System.Text.Encoding.GetEncoding(response.CharacterSet);


                    using (Stream responseStream = response.GetResponseStream())
                    {
                        using (var streamReader = new StreamReader(responseStream, enc))
                        {
                           streamReader.ReadToEnd();
                        }
                    }


                }
            }
            catch (WebException ex)
            {
                string reply = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd().ToString();

            }

        
        }

        /// <summary>
        /// Posts the sender's address and deserializes the directory entry from the JSON string in
        /// d. When wrapper comes back null, a new ADUser with an empty groups list is returned,
        /// which CheckMail treats as a sender in no allowed group.
        /// </summary>
        private static ADUser GetADInfo(string email)
        {

            string jsonString = string.Empty;
            string url = ec.baseurl + "SiteManagerService/SiteManagerEmailService.asmx/GetADInfo";
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.ContentType = "application/json";
            request.Method = "POST";
            request.Proxy = null;
            request.Accept = "application/json";
            request.AuthenticationLevel = System.Net.Security.AuthenticationLevel.MutualAuthRequested;
            request.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;

            System.Net.ServicePointManager.Expect100Continue = false;
            if (url.ToLower().Contains("https"))
            {
                System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(AcceptSiteManagerCert);
            }


            string contentString = "{\"email\" : " + new JavaScriptSerializer().Serialize(email) + "}";

            try
            {
                using (StreamWriter streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(contentString);
                    streamWriter.Close();
                }
            }
            catch (Exception e1)
            {
                log1.WriteToEventLog(e1.Message, "ERROR");
                Console.WriteLine(e1.Message);

            }
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    Encoding enc = System.Text.Encoding.GetEncoding(response.CharacterSet);


                    using (Stream responseStream = response.GetResponseStream())
                    {
                        using (var streamReader = new StreamReader(responseStream, enc))
                        {
                            jsonString = streamReader.ReadToEnd();
                        }
                    }


                }
            }
            catch (WebException ex)
            {
                string reply = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd().ToString();

            }

            var js = new JavaScriptSerializer();
            wrapper wrapper = js.Deserialize<wrapper>(jsonString);
            ADUser responseUser = new ADUser();
            if (wrapper != null)
            {
                responseUser = js.Deserialize<ADUser>(wrapper.d);
            }
            return responseUser;

        }
        /// <summary>
        /// Envelope of the service replies: d carries the result as a JSON string that callers
        /// deserialize a second time into the real type.
        /// </summary>
        public class wrapper
        {
            public string d { get; set; }
        }
        /// <summary>
        /// Reply envelope variant whose d holds an ADUser object directly rather than a JSON
        /// string.
        /// </summary>
        public class ADResponse
        {
            public ADUser d { get; set; }
        }

        /// <summary>
        /// Directory entry for a sender. groups holds group names matched against
        /// ec.allowedDomains; the constructor starts it empty so a sender with no directory data
        /// gives an empty list rather than null.
        /// </summary>
        public class ADUser
        {
            public string displayname { get; set; }
            public string email { get; set; }
            public string phone { get; set; }
            public string winlogin { get; set; }
            public List<string> groups { get; set; }
            public string location { get; set; }
            public ADUser()
            {
                groups = new List<string>();
            }
        }

        /// <summary>
        /// Attachment limits returned by GetAttachmentSettings: whether files are allowed, the
        /// maximum size, the maximum count and the permitted formats.
        /// </summary>
        public class AttachmentOption
        {
            public Boolean allowed { get; set; }
            public double maxsize { get; set; }
            public int maxfiles { get; set; }
            public List<string> fileformats { get; set; }
        }

        /// <summary>
        /// Per-pass counters posted by SendFeedback. unseencount comes from the inbox snapshot, and
        /// validusercount equals updatecount plus newcount; auto-replies count as neither valid nor
        /// invalid, so valid plus invalid can be lower than unseencount.
        /// </summary>
        public class Feedback
        {
            public DateTime auditdate { get; set; }
            public int unseencount { get; set; }
            public int validusercount { get; set; }
            public int invalidusercount { get; set; }
            public int updatecount { get; set; }
            public int newcount { get; set; }
            public int fileuploadcount { get; set; }

            public Feedback ()
            {
                auditdate = DateTime.UtcNow;
                unseencount = 0;
                validusercount = 0;
                invalidusercount = 0;
                updatecount = 0;
                newcount = 0;
                fileuploadcount = 0;
            }
        }

        /// <summary>
        /// Posts a comment for ticketid with the cleaned text, the sender, the temp directory of
        /// uploaded files and the Cc list. A failure writing the request is logged and ends the
        /// call; the body of an HTTP error reply is logged.
        /// </summary>
        private static void UpdateTicket(int ticketid, string comment, string email, string tempdir, List<string> lstNotifications)
        {
            string url = ec.baseurl + "SiteManagerService/SiteManagerEmailService.asmx/AddComment";
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

            request.ContentType = "application/json";
            request.Method = "POST";
            request.AuthenticationLevel = System.Net.Security.AuthenticationLevel.MutualAuthRequested;
            request.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;
            request.Proxy = null;
            System.Net.ServicePointManager.Expect100Continue = false;
            if (url.ToLower().Contains("https"))
            {
                System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(AcceptSiteManagerCert);
            }

            // Each value goes through JavaScriptSerializer, so quotes and line breaks in the
            // comment are escaped; the JSON keys are bound by name to the service method's
            // parameters.
            string parameters = "{ \"ticketid\" : " + new JavaScriptSerializer().Serialize(ticketid) + ",\"comment\":" + new JavaScriptSerializer().Serialize(comment) 
                    + ", \"email\":" + new JavaScriptSerializer().Serialize(email) + ",\"tempdir\":" + new JavaScriptSerializer().Serialize(tempdir) + ", \"lstNotifications\":" + new JavaScriptSerializer().Serialize(lstNotifications) + "}";

            try
            {
                using (StreamWriter streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(parameters);
                    streamWriter.Close();
                }
            }
            catch (Exception e1)
            {
                log1.WriteToEventLog(e1.Message, "error");

                return;
            }



            try
            {
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();


                String txt = string.Empty;



                txt = response.StatusCode.ToString();
                response.Close();

            }
            catch (WebException ex)
            {

                string reply = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd().ToString();
                log1.WriteToEventLog(reply, "error");
            }

        }

        /// <summary>
        /// Same request pattern as UpdateTicket, sending the ticket object, temp directory and
        /// notification list under the keys ticket, tempdir and lst to SaveTicket.
        /// </summary>
        private static void StartWebRequest(SelfService.Ticket t, string tempdir, List<string> lstNotifications)
        {
            log1.WriteToEventLog("Saving Ticket", "INFO");
            string url = ec.baseurl + "SiteManagerService/SiteManagerEmailService.asmx/SaveTicket";
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

            request.ContentType = "application/json";
            request.Method = "POST";
            request.Proxy = null;
            request.AuthenticationLevel = System.Net.Security.AuthenticationLevel.MutualAuthRequested;
            request.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;

            System.Net.ServicePointManager.Expect100Continue = false;
            if (url.ToLower().Contains("https"))
            {
                System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(AcceptSiteManagerCert);
            }
            
            string parameters = "{ \"ticket\" : " + new JavaScriptSerializer().Serialize(t) + ",\"tempdir\":" + new JavaScriptSerializer().Serialize(tempdir) + ", \"lst\":" + new JavaScriptSerializer().Serialize(lstNotifications) + "}";
            
            try
            {
                using (StreamWriter streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(parameters);
                    streamWriter.Close();
                }
            }
            catch (Exception e1)
            {
                log1.WriteToEventLog(e1.Message, "error");

                return;
            }
            


            try
            {
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                String txt = string.Empty;

                txt = response.StatusCode.ToString();
                response.Close();

            }
            catch (WebException ex)
            {

                string reply = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd().ToString();
                log1.WriteToEventLog(reply, "error");
            }
        }

        /// <summary>
        /// Posts the pass counters wrapped as {"fb": ...}; a failure writing the request and the
        /// body of an HTTP error reply are both logged.
        /// </summary>
        private static void SendFeedback(Feedback fb)
        {
            string url = ec.baseurl + "SiteManagerService/SiteManagerEmailService.asmx/SendFeedback";
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

            request.ContentType = "application/json";
            request.Method = "POST";
            request.Proxy = null;
            request.AuthenticationLevel = System.Net.Security.AuthenticationLevel.MutualAuthRequested;
            request.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;

            System.Net.ServicePointManager.Expect100Continue = false;
            if (url.ToLower().Contains("https"))
            {
                System.Net.ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(AcceptSiteManagerCert);
            }

            string parameters = "{ \"fb\" : " + new JavaScriptSerializer().Serialize(fb) + "}";

            try
            {
                using (StreamWriter streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(parameters);
                    streamWriter.Close();
                }
            }
            catch (Exception e1)
            {
                log1.WriteToEventLog(e1.Message, "error");

                return;
            }



            try
            {
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                String txt = string.Empty;

                txt = response.StatusCode.ToString();
                response.Close();

            }
            catch (WebException ex)
            {
                string reply = new StreamReader(ex.Response.GetResponseStream()).ReadToEnd().ToString();
                log1.WriteToEventLog(reply, "error");
            }
        }




        /// <summary>
        /// Certificate callback installed by the web helpers: returns true only when the platform
        /// reported no SSL policy errors, so name mismatches, chain errors and a missing
        /// certificate all reject the connection.
        /// </summary>
        public static Boolean AcceptSiteManagerCert(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certification, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        private static string GetEmail(string email)
        {
            string ret = string.Empty;
            if (email != null)
            {
                Regex reg = new Regex(@"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*", RegexOptions.IgnoreCase);
                MatchCollection matches = reg.Matches(email);
                foreach (Match match in matches)
                {
                    // Later matches overwrite earlier ones, so when the header text holds two
                    // addresses the last one is returned.
                    ret = match.Value;
                }
            }

            return ret;
        }



        /// <summary>
        /// Decides whether a subject refers to an existing ticket: builds templates with the
        /// subject's digits substituted for each {{...}} placeholder and tests whether the subject
        /// contains any of them, ignoring case.
        /// </summary>
        private static Boolean isTicketUpdate(string subject)
        {
            Boolean tickettype = false;
            if (subject != null)
            {
                List<string> templates = new List<string>();
                // All digits in the subject are joined: "RE: Ticket #123" gives "123", so "Ticket
                // #{{Ticket #}}" becomes "Ticket #123" and matches. "Ticket #12 part 3" also gives
                // "123", but "Ticket #123" is not contained in it.
                string ticketnumber = Regex.Replace(subject, "[^0-9]+", string.Empty);
                templates.Add(RemoveBetween(@"Ticket Confirmation: #{{Ticket #}}", "{{", "}}", ticketnumber));
                templates.Add(RemoveBetween(@"Ticket Change Notice (# {{Ticket #}})", "{{", "}}", ticketnumber));
                templates.Add(RemoveBetween(@"Ticket {{Ticket #}} has been closed.", "{{", "}}", ticketnumber));
                templates.Add(RemoveBetween(@"Ticket #{{Ticket #}}", "{{", "}}", ticketnumber));
                using (SqlConnection connect = new SqlConnection(constring))
                {
                    // Titles from SMEmailTemplate are added as further templates; empty titles are
                    // excluded because an empty template is contained in every subject and would
                    // make every message an update.
                    var command = new SqlCommand("SELECT title FROM SMEmailTemplate Where title != '' and title is not null ", connect);
                    connect.Open();
                    using (SqlDataReader sqlreader = command.ExecuteReader())
                    {

                        while (sqlreader.Read())
                        {
                            templates.Add(RemoveBetween(sqlreader["title"].ToString(), "{{", "}}", ticketnumber));
                        }
                        sqlreader.Close();
                    }
                    connect.Close();

                }
                foreach (string template in templates)
                {
                    // Every template is checked even after a match; a title without placeholders
                    // must appear in the subject literally.
                    if (subject.ToLower().Contains(template.ToLower()))
                    {
                        tickettype = true;
                    }
                }

          
            }

            return tickettype;
        }

        /// <summary>
        /// Replaces each {{...}} span with the ticket number, matching lazily so "{{a}} and {{b}}"
        /// gets two replacements rather than one. Only the first character of begin and end is
        /// escaped; the second brace is read literally by the regex engine because it does not form
        /// a quantifier.
        /// </summary>
        static string RemoveBetween(string s, string begin, string end, string ticketnumber)
        {
            Regex regex = new Regex(string.Format("\\{0}.*?\\{1}", begin, end));
            return regex.Replace(s, ticketnumber);
        }

        

        /// <summary>
        /// Joins all digits of the subject and parses them; "RE: Ticket #123 (2 files)" gives 1232.
        /// Returns -1 when there are no digits or the number exceeds int range, e.g. with eleven
        /// digits.
        /// </summary>
        private static int GetTicketID(string subject)
        {
            int ret = -1;
            string idstring = Regex.Replace(subject, "[^0-9]+", string.Empty);
            int val;
            bool result = Int32.TryParse(idstring, out val);
            if (result)
            {
                ret = Convert.ToInt32(idstring);
            }
            return ret;
        }


        /// <summary>
        /// Replaces ec with a new EmailClient and has it load its own settings.
        /// </summary>
        public static void LoadMailSettings()
        {
            ec = new EmailClient();
            ec.Load();
        }

        /// <summary>
        /// Decodes base64, decrypts with RijndaelManaged using the key and IV from get_key and
        /// get_iv and the class defaults for mode and padding, and reads the plaintext as UTF-16.
        /// </summary>
        static string DecryptPassword(string EncPassword)
        {
            byte[] cipher_bytes = Convert.FromBase64String(EncPassword);

            RijndaelManaged cipher = new RijndaelManaged();

            ICryptoTransform decryptor = cipher.CreateDecryptor(get_key(), get_iv());

            MemoryStream memStreamCipher = new MemoryStream(cipher_bytes);

            CryptoStream cryptoStream = new CryptoStream(memStreamCipher, decryptor,
                CryptoStreamMode.Read);

            // A single Read into a 1024-byte buffer, so at most 512 UTF-16 characters come back;
            // unused buffer bytes stay zero and decode to NUL characters, which the Trim below
            // removes from both ends.
            byte[] buffer = new byte[1024];
            cryptoStream.Read(buffer, 0, buffer.Length);

            string result = new UnicodeEncoding().GetString(buffer);

            char[] charsToTrim = { '\0' };
            return result.Trim(charsToTrim);
        }
        /// <summary>
        /// 32-byte key, the length RijndaelManaged uses for a 256-bit key.
        /// </summary>
        static byte[] get_key()
        {
            return new byte[32];
        }


        /// <summary>
        /// 16-byte IV, matching RijndaelManaged's default 128-bit block size.
        /// </summary>
        static byte[] get_iv()
        {
            return new byte[16];
        }



    }
}
