/*
 * Lets an administrator view and save the email client's polling interval. On first load, the
 * stored interval is selected in the dropdown. Each button loads the EmailClient settings,
 * replaces the interval only when the selected value parses as an integer, and saves. The update
 * button also stores the site's base URL and shows a confirmation popup.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Administration_service : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Filling only on the first request keeps the user's choice on postback for the button
        // handlers to read.
        if (!Page.IsPostBack)
        {
            PopulateEmailSettings();
        }
    }

    protected void PopulateEmailSettings()
    {
        EmailClient emailClient = new EmailClient();
        emailClient.Load();
        ddlEmailPollingInterval.ClearSelection();

        if (emailClient.pollingInterval.HasValue && ddlEmailPollingInterval.Items.FindByText(emailClient.pollingInterval.ToString()) != null)
            ddlEmailPollingInterval.Items.FindByText(emailClient.pollingInterval.ToString()).Selected = true;
        else
        {
            // A stored interval missing from the list is appended so it can be shown selected; a
            // null interval adds an empty item.
            ddlEmailPollingInterval.Items.Add(emailClient.pollingInterval.ToString());
            ddlEmailPollingInterval.Items.FindByText(emailClient.pollingInterval.ToString()).Selected = true;
        }
    }

    protected void btnRestartService_Click(object sender, EventArgs e)
    {
        EmailClient emailClient = new EmailClient();
        emailClient.Load();
        int pollingInterval = 0;
        string pollingIntervalValue = ddlEmailPollingInterval.SelectedItem.Value;
        bool parsed = Int32.TryParse(pollingIntervalValue, out pollingInterval);

        // A non-numeric selection keeps the loaded interval.
        if (parsed)
            emailClient.pollingInterval = pollingInterval;

        emailClient.Save();
    }

    protected void btnUpdatePollingInterval_Click(object sender, EventArgs e)
    {
        EmailClient emailClient = new EmailClient();
        emailClient.Load();

        int pollingInterval = 0;
        string pollingIntervalValue = ddlEmailPollingInterval.SelectedItem.Value;
        bool parsed = Int32.TryParse(pollingIntervalValue, out pollingInterval);

        if (parsed)
            emailClient.pollingInterval = pollingInterval;

        string context = Request.Url.Scheme + "://" + Request.Url.Authority + Request.ApplicationPath.TrimEnd('/') + "/";
        emailClient.baseurl = context;

        emailClient.Save();

        mpeChangesSaved.Show();
        upChangesSaved.Update();
    }
}
