using System;
using System.Data;
using System.Net;
using System.Net.Mail;

/// <summary>The test mail of the administration page's e-mail settings.</summary>
public static partial class EmailServer
{
    /// <summary>
    /// Sends a mail through the saved server to the address. False when no server is saved, the
    /// address is not a mail address, or the server does not take the mail (the reason goes to the log).
    /// </summary>
    public static bool SendTestEmail(string to, string subject, string body)
    {
        DataRow row = Settings();
        if (row == null || !ValidateEmail(to))
            return false;
        using (MailMessage message = new MailMessage(Convert.ToString(row["FromAddress"]), to.Trim(), subject, body))
        {
            SmtpClient client = new SmtpClient(Convert.ToString(row["Server"]), row["Port"] == DBNull.Value ? 25 : Convert.ToInt32(row["Port"]));
            client.EnableSsl = row["EnableSSL"] != DBNull.Value && Convert.ToBoolean(row["EnableSSL"]);
            if (!String.IsNullOrEmpty(Convert.ToString(row["UserName"])))
                client.Credentials = new NetworkCredential(Convert.ToString(row["UserName"]), Convert.ToString(row["Password"]));
            try
            {
                client.Send(message);
                return true;
            }
            catch (SmtpException ex)
            {
                Globals.writeToSysLog("Test mail to " + to + " not sent: " + ex.Message);
                return false;
            }
        }
    }
}
