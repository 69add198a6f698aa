using System;

/// <summary>The test mail of the administration page's e-mail settings.</summary>
public static partial class EmailServer
{
    /// <summary>
    /// Sends a mail through the saved server to the address. False when no server is saved, the
    /// address is not a mail address, or the server does not take the mail (the reason goes to the log).
    /// </summary>
    public static bool SendTestEmail(string to, string subject, string body)
    {
        return Send(to, subject, body, false, "Test mail");
    }
}
