using System;
using System.Web.UI.WebControls;

/// <summary>
/// The e-mail tab of the administration page: the mail server of the EmailServer table (one row),
/// its test mail and the check of the sender address. The page's generated class wires these
/// handlers; no piece of the first commit holds their code.
/// </summary>
public partial class Administration
{
    private EmailServer.SettingsForm EmailSettingsForm
    {
        get { return new EmailServer.SettingsForm(txtEmailServer, txtEmailPort, txtEmailSenderEmail, txtEmailUsername, txtEmailPassword, cbUseSSL); }
    }

    protected void LoadEmailSettings()
    {
        EmailSettingsForm.Show();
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
        mpeEmailSettingsSaved.Show();
    }

    protected void btnClearEmailSettings_Click(object sender, EventArgs e)
    {
        EmailSettingsForm.Clear();
    }

    protected void btnSendTestEmail_OnClick(object sender, EventArgs e)
    {
        lblTestEmailResponse.Text = EmailSettingsForm.SendTestEmail(txtTestEmailAddress.Text.Trim());
    }
}
