/*
 * Stores the administrator's branding choices as site parameters in response to the administration
 * page's buttons. Global colors, header text and the logo image are written with site id -1.
 * Self-service texts and colors are written for the site chosen in ddlSite. Every handler first
 * checks that the current user role is Administrator. The global handlers end by showing the
 * saved-changes modal popup, while the self-service handlers reload the page by redirecting to the
 * current raw URL.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using showandtell.shared;
using System.IO;

public partial class Administration : System.Web.UI.Page
{

    //used for model popup
    protected void btnBrandingSave_click(object sender, EventArgs e)
    {
        // For any other role this handler saves nothing and shows no popup. The button is a full
        // postback trigger of upPanel_selfservice, so the uploaded file arrives with the request.
        // Its client click returns the result of validateHex, and a false result stops the
        // postback.
        if (AuthenticationHelper.GetUserRole() == (int)UserRole.Administrator)
        {
            //body
            string bodyBColorValue = txtBodyBackgroundColor.Text;
            // An empty color box leaves the stored value as it is, so saving with a blank field
            // never clears a color; resetting is done by the clear button. Global branding keys
            // use site id -1.
            if (!string.IsNullOrEmpty(bodyBColorValue))
            {
                DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_BackgroundColor.ToString(), bodyBColorValue, -1, false);
            }

            //main panel
            string mainBColorValue = txtMainPanelBackgroundColor.Text;
            if (!string.IsNullOrEmpty(mainBColorValue))
            {
                DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_MainPanelBackgroundColor.ToString(), mainBColorValue, -1, false);
            }

            string mainPanelFontColorValue = txtMainPanelForeColor.Text;
            if (!string.IsNullOrEmpty(mainPanelFontColorValue))
            {
                DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_MainPanelForeColor.ToString(), mainPanelFontColorValue, -1, false);
            }

            //log panel
            string logoBColorValue = txtLogoPanelBackgroundColor.Text;
            if (!string.IsNullOrEmpty(logoBColorValue))
            {
                DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_HeaderPanelBackgroundColor.ToString(), logoBColorValue, -1, false);
            }

            string logoPanelFontColorValue = txtLogoPanelForeColor.Text;
            if (!string.IsNullOrEmpty(logoPanelFontColorValue))
            {
                DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_HeaderPanelForeColor.ToString(), logoPanelFontColorValue, -1, false);
            }

            //wizard panel
            string wizBColorValue = txtWizardPanelBackgroundColor.Text;
            if (!string.IsNullOrEmpty(wizBColorValue))
            {
                DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_WizardPanelBackgroundColor.ToString(), wizBColorValue, -1, false);
            }

            string wizFontColorValue = txtWizardPanelForeColor.Text;
            if (!string.IsNullOrEmpty(wizFontColorValue))
            {
                DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_WizardPanelForeColor.ToString(), wizFontColorValue, -1, false);
            }

            //save header
            DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_LogoHeader.ToString(), txtselfserviceHeader.Text, -1, false);

            //save logo
            HttpPostedFile uploadFile = txtUploadLogo.PostedFile;
            // Unlike the colors above, the header text is written even when it is empty. An empty
            // file name means no new logo was sent, and the existing image stays.
            string fileName = uploadFile.FileName;
            string headerLogoRelativeFilePath = Server.MapPath(ConfigurationManager.AppSettings["SHARED_UploadsRelativePath"]);
            // Every upload is stored as header.png in the folder mapped from the
            // SHARED_UploadsRelativePath app setting, whatever its own name. For example,
            // uploading logo.jpg overwrites the previous header.png with the bytes of logo.jpg.
            string destinationFile = headerLogoRelativeFilePath + "/header.png";
            if (!string.IsNullOrEmpty(fileName))
            {
                uploadFile.SaveAs(destinationFile);
            }

            hdnBtn02.Click += new EventHandler(hdnBtn02_Click);

            //show dialog box
            mpeBrandingChangesSaved.Show();
        }
    }

    //clear button
    protected void btnBrandingClear_click(object sender, EventArgs e)
    {
        // Same role check as the save handler. The global keys are reset to a single space rather
        // than an empty string, whereas the self-service clear writes String.Empty, so code that
        // reads these keys sees a one-character value after a clear.
        if (AuthenticationHelper.GetUserRole() == (int)UserRole.Administrator)
        {
            //bodytable

            DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_BackgroundColor.ToString(), " ", -1, false);

            //main panel
            DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_MainPanelBackgroundColor.ToString(), " ", -1, false);

            DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_MainPanelForeColor.ToString(), " ", -1, false);

            //log panel
            DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_HeaderPanelBackgroundColor.ToString(), " ", -1, false);

            DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_HeaderPanelForeColor.ToString(), " ", -1, false);

            //wizard panel
            DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_WizardPanelBackgroundColor.ToString(), " ", -1, false);

            DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_WizardPanelForeColor.ToString(), " ", -1, false);

            //save header
            DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_LogoHeader.ToString(), " ", -1, false);

            HttpPostedFile uploadFile = txtUploadLogo.PostedFile;
            string fileName = uploadFile.FileName;
            string headerLogoRelativeFilePath = Server.MapPath(ConfigurationManager.AppSettings["SHARED_UploadsRelativePath"]);
            string destinationFile = headerLogoRelativeFilePath + "/header.png";
            // Removes the stored logo. File.Delete raises no error when header.png is already
            // absent, so clearing twice in a row works.
            File.Delete(destinationFile);

            hdnBtn02.Click += new EventHandler(hdnBtn02_Click);

            mpeBrandingChangesSaved.Show();
        }
    }

    /// <summary>
    /// This is the handler for the hidden button that the saved-changes popup uses as its target
    /// control. The popup is opened from the server through Show(), not by clicking this button.
    /// </summary>
    protected void hdnBtn02_Click(object sender, EventArgs e)
    {
    }


    //Selfsevice
   

    protected void btnSaveSelfServiceCustomText_Click(object sender, EventArgs e)
    {
        // Non-administrators skip every save but still reach the redirect at the end.
        if (AuthenticationHelper.GetUserRole() == (int)UserRole.Administrator)
        {
            // The site list starts with an item whose value is empty, so nothing is saved while
            // that item is selected.
            int siteId;
            // This early return also skips the redirect, so while the "not sure" item is selected
            // the page simply renders again with no reload.
            if (!int.TryParse(ddlSite.SelectedValue, out siteId)) return;
            //Check if color codes have something set
            //BackgroundColor
            var bgColorValue = txtSelfServiceBGColor.Text;
            // As with global branding, a blank color keeps the stored value, while the four texts
            // below are written even when empty. Values are stored per site; for example, choosing
            // the item whose value is 3 writes the keys for site id 3.
            if (!string.IsNullOrEmpty(bgColorValue))
            {
                DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_SelfServicePanelBackgroundColor.ToString(), bgColorValue, siteId, false);
            }
            
            //ForeColor
            var foreColorValue = txtSelfServiceForeColor.Text;
            if (!string.IsNullOrEmpty(foreColorValue))
            {
                DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_SelfServicePanelForeColor.ToString(), foreColorValue, siteId, false);
            }
            
            //top header text label
            DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_SelfServiceHeaderText.ToString(), lblSelfServiceHeaderText.Text, siteId, false);

            //prev tickets heading
            DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_SelfServicePreviousTicketHeading1.ToString(), lblSelfServicePreviousTicketsHeading1.Text, siteId, false);
            DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_SelfServicePreviousTicketHeading2.ToString(), lblSelfServicePreviousTicketsHeading2.Text, siteId, false);
            
            //button Label
            DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_SelfServiceCreateNewButtonLabel.ToString(), btnCreateNewTicket.Text, siteId, false);
        }
        // This redirect sits outside the role check, so it runs for every caller. The current raw
        // URL already carries any siteid query value.
        Response.Redirect(Request.RawUrl);
    }

    /// <summary>
    /// Clears every self-service key for the chosen site by writing String.Empty. The
    /// cfmDeleteSelfService extender asks the user to confirm before this postback runs.
    /// </summary>
    protected void btnClearSelfServiceCustomText_Click(object sender, EventArgs e)
    {
        if (AuthenticationHelper.GetUserRole() == (int)UserRole.Administrator)
        {
            int siteId;
            // Unlike the save handler, no redirect happens here for a non-administrator or for the
            // empty "not sure" value, because the redirect sits inside the role check and after
            // the parse.
            if (!int.TryParse(ddlSite.SelectedValue, out siteId)) return;

            //top header text label
            DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_SelfServiceHeaderText.ToString(), String.Empty, siteId, false);

            // color bg and forecolor
            //clear into default setting
            DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_SelfServicePanelBackgroundColor.ToString(), String.Empty, siteId, false);
            DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_SelfServicePanelForeColor.ToString(), String.Empty, siteId, false);

            //prev tickets heading
            DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_SelfServicePreviousTicketHeading1.ToString(), String.Empty, siteId, false);
            DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_SelfServicePreviousTicketHeading2.ToString(), String.Empty, siteId, false);


            //button Label
            DataProvider.UpdateSiteParameter(SiteParameterKeys.SMIC_SelfServiceCreateNewButtonLabel.ToString(), String.Empty, siteId, false);

            Response.Redirect(Request.RawUrl);
        }
    }
}
