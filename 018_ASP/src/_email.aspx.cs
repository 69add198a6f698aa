using System;
using System.Data;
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

    private EmailServer.SettingsForm EmailSettingsForm
    {
        get { return new EmailServer.SettingsForm(txtEmailServer, txtEmailPort, txtEmailSenderEmail, txtEmailUsername, txtEmailPassword, cbUseSSL); }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            EmailSettingsForm.Show();

            DataTable imap = DbHelper.Fill("SELECT TOP 1 server, port, usessl FROM EmailClient");
            if (imap.Rows.Count > 0)
            {
                txtImapServer.Text = Convert.ToString(imap.Rows[0]["server"]);
                txtImapPort.Text = Convert.ToString(imap.Rows[0]["port"]);
                cbImapSSL.Checked = imap.Rows[0]["usessl"] != DBNull.Value && Convert.ToBoolean(imap.Rows[0]["usessl"]);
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
        EmailSettingsForm.Save();

        // The incoming server goes to the mail-to-ticket program's settings row (made when there is none).
        string sql = Convert.ToInt32(DbHelper.Scalar("SELECT COUNT(*) FROM EmailClient")) == 0
            ? "INSERT INTO EmailClient (server, port, usessl) VALUES (@server, @port, @ssl)"
            : "UPDATE EmailClient SET server = @server, port = @port, usessl = @ssl";
        int imapPort;
        DbHelper.Execute(sql, "@server", txtImapServer.Text.Trim(), "@port", Int32.TryParse(txtImapPort.Text, out imapPort) ? (object)imapPort : DBNull.Value,
            "@ssl", cbImapSSL.Checked);
        ScriptManager.RegisterStartupScript(this, GetType(), "saved", "showModalEmailSettingsSaved();", true);
    }

    protected void btnClearEmailSettings_Click(object sender, EventArgs e)
    {
        EmailSettingsForm.Clear();
    }

    protected void btnSendTestEmail_OnClick(object sender, EventArgs e)
    {
        lblTestEmailResponse.Text = EmailSettingsForm.SendTestEmail(txtTestEmailAddress.Text.Trim());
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
