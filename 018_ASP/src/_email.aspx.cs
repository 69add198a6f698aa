using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// The e-mail configuration page (~/Administration/_email.aspx), whose generated class is
/// ASP.administration__email_aspx: the outgoing mail server (table EmailServer, one row), the incoming
/// IMAP server the mail-to-ticket program reads (server, port and SSL of table EmailClient), a test
/// mail and a test of the incoming server. The first commit has the generated class only; this holds
/// the controls and handlers it names.
/// </summary>
public partial class Administration_email : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlHead Head1;
    protected ScriptManager ScriptManager1;
    protected DropDownList ddlChooseAccount;
    protected Label Label1;
    protected TextBox txtEmailUsername;
    protected Label Label2;
    protected TextBox txtEmailPassword;
    protected TextBox txtImapServer;
    protected TextBox txtImapPort;
    protected RangeValidator RangeValidator2;
    protected CheckBox cbImapSSL;
    protected Label Label3;
    protected TextBox txtEmailServer;
    protected RequiredFieldValidator RequiredFieldValidator1;
    protected Label Label6;
    protected TextBox txtEmailPort;
    protected RequiredFieldValidator RequiredFieldValidator3;
    protected RangeValidator RangeValidator1;
    protected Label Label5;
    protected CheckBox cbUseSSL;
    protected Label Label4;
    protected TextBox txtEmailSenderEmail;
    protected RequiredFieldValidator RequiredFieldValidator2;
    protected CustomValidator CustomValidator1;
    protected Button btnSaveEmailSettings;
    protected Button btnClearEmailSettings;
    protected AjaxControlToolkit.ConfirmButtonExtender ConfirmButtonExtender1;
    protected TextBox txtTestEmailAddress;
    protected Button btnSendTestEmail;
    protected Label lblTestEmailResponse;
    protected Button btnTestImap;
    protected Literal litImapResult;
    protected UpdatePanel upEmailTab;
    protected HtmlForm Form1;

    // The page's string resource block (its long static markup, read by offset) was part of the compiled
    // assembly, not of the sources: this build has none, so the resource-based chunks render nothing
    // (Mono's own TemplateControl.ReadStringResource would throw "Unable to load the string resources").
    protected new object ReadStringResource()
    {
        return null;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                DataTable table = new DataTable();
                new SqlDataAdapter(new SqlCommand("SELECT TOP 1 Server, Port, FromAddress, UserName, Password, EnableSSL FROM EmailServer", conn)).Fill(table);
                if (table.Rows.Count > 0)
                {
                    DataRow row = table.Rows[0];
                    txtEmailServer.Text = Convert.ToString(row["Server"]);
                    txtEmailPort.Text = Convert.ToString(row["Port"]);
                    txtEmailSenderEmail.Text = Convert.ToString(row["FromAddress"]);
                    txtEmailUsername.Text = Convert.ToString(row["UserName"]);
                    // A password box does not show its Text; the saved password stays in the box as its value.
                    txtEmailPassword.Attributes["value"] = Convert.ToString(row["Password"]);
                    cbUseSSL.Checked = row["EnableSSL"] != DBNull.Value && Convert.ToBoolean(row["EnableSSL"]);
                }

                DataTable imap = new DataTable();
                new SqlDataAdapter(new SqlCommand("SELECT TOP 1 server, port, usessl FROM EmailClient", conn)).Fill(imap);
                if (imap.Rows.Count > 0)
                {
                    txtImapServer.Text = Convert.ToString(imap.Rows[0]["server"]);
                    txtImapPort.Text = Convert.ToString(imap.Rows[0]["port"]);
                    cbImapSSL.Checked = imap.Rows[0]["usessl"] != DBNull.Value && Convert.ToBoolean(imap.Rows[0]["usessl"]);
                }
            }
        }
    }

    protected void txtEmailSenderEmail_ServerValidate(object source, ServerValidateEventArgs args)
    {
        args.IsValid = EmailServer.ValidateEmail(args.Value);
    }

    protected void btnSaveEmailSettings_Click(object sender, EventArgs e)
    {
        if (!Page.IsValid)
            return;
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("DELETE FROM EmailServer; INSERT INTO EmailServer (Server, Port, FromAddress, UserName, Password, EnableSSL) VALUES (@server, @port, @from, @user, @password, @ssl);", conn);
            cmd.Parameters.AddWithValue("@server", txtEmailServer.Text.Trim());
            cmd.Parameters.AddWithValue("@port", Convert.ToInt32(txtEmailPort.Text));
            cmd.Parameters.AddWithValue("@from", txtEmailSenderEmail.Text.Trim());
            cmd.Parameters.AddWithValue("@user", txtEmailUsername.Text.Trim());
            cmd.Parameters.AddWithValue("@password", txtEmailPassword.Text);
            cmd.Parameters.AddWithValue("@ssl", cbUseSSL.Checked);
            cmd.ExecuteNonQuery();

            // The incoming server goes to the mail-to-ticket program's settings row (made when there is none).
            SqlCommand count = new SqlCommand("SELECT COUNT(*) FROM EmailClient", conn);
            string sql = Convert.ToInt32(count.ExecuteScalar()) == 0
                ? "INSERT INTO EmailClient (server, port, usessl, username) VALUES (@server, @port, @ssl, @user)"
                : "UPDATE EmailClient SET server = @server, port = @port, usessl = @ssl, username = @user";
            int imapPort;
            SqlCommand imap = new SqlCommand(sql, conn);
            imap.Parameters.AddWithValue("@server", txtImapServer.Text.Trim());
            imap.Parameters.AddWithValue("@port", Int32.TryParse(txtImapPort.Text, out imapPort) ? (object)imapPort : DBNull.Value);
            imap.Parameters.AddWithValue("@ssl", cbImapSSL.Checked);
            imap.Parameters.AddWithValue("@user", txtEmailUsername.Text.Trim());
            imap.ExecuteNonQuery();
        }
        txtEmailPassword.Attributes["value"] = txtEmailPassword.Text;
        ScriptManager.RegisterStartupScript(this, GetType(), "saved", "showModalEmailSettingsSaved();", true);
    }

    protected void btnClearEmailSettings_Click(object sender, EventArgs e)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("DELETE FROM EmailServer", conn);
            conn.Open();
            cmd.ExecuteNonQuery();
        }
        txtEmailServer.Text = String.Empty;
        txtEmailPort.Text = String.Empty;
        txtEmailSenderEmail.Text = String.Empty;
        txtEmailUsername.Text = String.Empty;
        txtEmailPassword.Attributes["value"] = String.Empty;
        cbUseSSL.Checked = false;
    }

    protected void btnSendTestEmail_OnClick(object sender, EventArgs e)
    {
        string to = txtTestEmailAddress.Text.Trim();
        if (EmailServer.SendTestEmail(to, Resources.SMResources.SendTestEmailText, Resources.SMResources.TestEmailFromSiteManagerText))
            lblTestEmailResponse.Text = String.Format(Resources.SMResources.TestEmailSucceededText, to, txtEmailSenderEmail.Text,
                txtEmailServer.Text, txtEmailPort.Text, String.IsNullOrEmpty(txtEmailUsername.Text) ? Resources.SMResources.NoneText : txtEmailUsername.Text,
                cbUseSSL.Checked ? Resources.SMResources.YesText : Resources.SMResources.NoText);
        else
            lblTestEmailResponse.Text = Resources.SMResources.FailureSendingEmailText;
    }

    /// <summary>Connects to the incoming server of the form and shows its greeting, or why it could not be reached.</summary>
    protected void btnTestImap_Click(object sender, EventArgs e)
    {
        int port;
        if (txtImapServer.Text.Trim() == String.Empty || !Int32.TryParse(txtImapPort.Text, out port))
        {
            litImapResult.Text = "<div class='alert alert-danger'>Enter the incoming mail server and its port.</div>";
            return;
        }
        try
        {
            using (TcpClient client = new TcpClient())
            {
                client.ReceiveTimeout = 10000;
                client.Connect(txtImapServer.Text.Trim(), port);
                Stream stream = client.GetStream();
                if (cbImapSSL.Checked)
                {
                    SslStream ssl = new SslStream(stream);
                    ssl.AuthenticateAsClient(txtImapServer.Text.Trim());
                    stream = ssl;
                }
                string greeting = new StreamReader(stream).ReadLine() ?? String.Empty;
                if (greeting.StartsWith("* OK"))
                    litImapResult.Text = "<div class='alert alert-success'>Connected: " + System.Web.HttpUtility.HtmlEncode(greeting) + "</div>";
                else
                    litImapResult.Text = "<div class='alert alert-danger'>Not an IMAP server: " + System.Web.HttpUtility.HtmlEncode(greeting) + "</div>";
            }
        }
        catch (Exception ex)
        {
            litImapResult.Text = "<div class='alert alert-danger'>" + System.Web.HttpUtility.HtmlEncode(ex.Message) + "</div>";
        }
    }
}
