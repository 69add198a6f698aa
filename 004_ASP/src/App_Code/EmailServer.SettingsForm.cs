using System;
using System.Data;
using System.Web.UI.WebControls;

public static partial class EmailServer
{
    /// <summary>
    /// The boxes of a form of the mail server settings (the administration page's e-mail tab and
    /// Administration/_email.aspx): shows, saves and clears the EmailServer row and sends the test mail.
    /// </summary>
    public class SettingsForm
    {
        private readonly TextBox server, port, from, userName, password;
        private readonly CheckBox useSsl;

        public SettingsForm(TextBox server, TextBox port, TextBox from, TextBox userName, TextBox password, CheckBox useSsl)
        {
            this.server = server;
            this.port = port;
            this.from = from;
            this.userName = userName;
            this.password = password;
            this.useSsl = useSsl;
        }

        /// <summary>Fills the boxes with the saved settings, when there are any.</summary>
        public void Show()
        {
            DataRow row = Settings();
            if (row == null)
                return;
            server.Text = Convert.ToString(row["Server"]);
            port.Text = Convert.ToString(row["Port"]);
            from.Text = Convert.ToString(row["FromAddress"]);
            userName.Text = Convert.ToString(row["UserName"]);
            // A password box does not show its Text; the saved password stays in the box as its value.
            password.Attributes["value"] = Convert.ToString(row["Password"]);
            useSsl.Checked = row["EnableSSL"] != DBNull.Value && Convert.ToBoolean(row["EnableSSL"]);
        }

        /// <summary>Saves the boxes as the settings row (replacing the one there was).</summary>
        public void Save()
        {
            DbHelper.Execute("DELETE FROM EmailServer; INSERT INTO EmailServer (Server, Port, FromAddress, UserName, Password, EnableSSL) VALUES (@server, @port, @from, @user, @password, @ssl);",
                "@server", server.Text.Trim(), "@port", Convert.ToInt32(port.Text), "@from", from.Text.Trim(), "@user", userName.Text.Trim(), "@password", password.Text, "@ssl", useSsl.Checked);
            password.Attributes["value"] = password.Text;
        }

        /// <summary>Deletes the settings row and empties the boxes.</summary>
        public void Clear()
        {
            DbHelper.Execute("DELETE FROM EmailServer");
            server.Text = String.Empty;
            port.Text = String.Empty;
            from.Text = String.Empty;
            userName.Text = String.Empty;
            password.Attributes["value"] = String.Empty;
            useSsl.Checked = false;
        }

        /// <summary>Sends the test mail to the address; the text telling how it went.</summary>
        public string SendTestEmail(string to)
        {
            if (EmailServer.SendTestEmail(to, Resources.SMResources.SendTestEmailText, Resources.SMResources.TestEmailFromSiteManagerText))
                return String.Format(Resources.SMResources.TestEmailSucceededText, to, from.Text,
                    server.Text, port.Text, String.IsNullOrEmpty(userName.Text) ? Resources.SMResources.NoneText : userName.Text,
                    useSsl.Checked ? Resources.SMResources.YesText : Resources.SMResources.NoText);
            return Resources.SMResources.FailureSendingEmailText;
        }
    }
}
