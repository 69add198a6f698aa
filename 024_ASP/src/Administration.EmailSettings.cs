using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

/// <summary>
/// The e-mail tab of the administration page: the mail server of the EmailServer table (one row),
/// its test mail and the check of the sender address. The page's generated class wires these
/// handlers; no piece of the first commit holds their code.
/// </summary>
public partial class Administration
{
    protected void LoadEmailSettings()
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            DataTable table = new DataTable();
            new SqlDataAdapter(new SqlCommand("SELECT TOP 1 Server, Port, FromAddress, UserName, Password, EnableSSL FROM EmailServer", conn)).Fill(table);
            if (table.Rows.Count == 0)
                return;
            DataRow row = table.Rows[0];
            txtEmailServer.Text = Convert.ToString(row["Server"]);
            txtEmailPort.Text = Convert.ToString(row["Port"]);
            txtEmailSenderEmail.Text = Convert.ToString(row["FromAddress"]);
            txtEmailUsername.Text = Convert.ToString(row["UserName"]);
            // A password box does not show its Text; the saved password stays in the box as its value.
            txtEmailPassword.Attributes["value"] = Convert.ToString(row["Password"]);
            cbUseSSL.Checked = row["EnableSSL"] != DBNull.Value && Convert.ToBoolean(row["EnableSSL"]);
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
            SqlCommand cmd = new SqlCommand("DELETE FROM EmailServer; INSERT INTO EmailServer (Server, Port, FromAddress, UserName, Password, EnableSSL) VALUES (@server, @port, @from, @user, @password, @ssl);", conn);
            cmd.Parameters.AddWithValue("@server", txtEmailServer.Text.Trim());
            cmd.Parameters.AddWithValue("@port", Convert.ToInt32(txtEmailPort.Text));
            cmd.Parameters.AddWithValue("@from", txtEmailSenderEmail.Text.Trim());
            cmd.Parameters.AddWithValue("@user", txtEmailUsername.Text.Trim());
            cmd.Parameters.AddWithValue("@password", txtEmailPassword.Text);
            cmd.Parameters.AddWithValue("@ssl", cbUseSSL.Checked);
            conn.Open();
            cmd.ExecuteNonQuery();
        }
        txtEmailPassword.Attributes["value"] = txtEmailPassword.Text;
        mpeEmailSettingsSaved.Show();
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
}
