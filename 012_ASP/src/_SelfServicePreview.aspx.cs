/*
 * Renders a preview of the self-service portal with the customer's branding applied. On load,
 * Page_Load sets the heading text, adds a logo image whose URL is derived from the current request
 * URL, fills the page labels from the configured custom text, and then reads color rules from the
 * SelfServiceCSS table and adds them to the page header as CSS rules. The steps share no state
 * beyond the page's own controls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using Image = System.Web.UI.WebControls.Image;

public partial class Administration_selfservicePreview : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {

        // Both branding values are tested against string.Empty below, so an empty string means the
        // customer has no name or logo configured.
        string customerName = Branding.FetchCustomerName();
        string logoURL = Branding.FetchCustomerLogoRelativeURL();
        // RawUrl holds the application path, this page's path and any query string, and serves as
        // the template for the logo URL.
        string fullURL = System.Web.HttpContext.Current.Request.RawUrl;

        // Without a configured name, the heading falls back to the resource string.
        if (customerName != string.Empty)
            brandingCustomerName.Text = customerName;
        else
            brandingCustomerName.Text = Resources.SMResources.SelfServiceText;

        if (logoURL != string.Empty)
        {
            // Only one branch runs per request, so the page gets exactly one image control with ID
            // "logo".
            Image imgLogo = new Image();
            imgLogo.ID = "logo";
            // The whole URL is lowercased, then this page's path is swapped for the logo path. For
            // example, "/App/Administration/_SelfServicePreview.aspx?x=1" becomes "/app" + logoURL
            // + "?x=1", keeping the application root and the query string.
            fullURL = fullURL.ToLower().Replace("/administration/_selfservicepreview.aspx", logoURL);
            imgLogo.ImageUrl = fullURL;
            placeholderLogo.Controls.Add(imgLogo);
        }
        else
        {
            Image imgLogo = new Image();
            imgLogo.ID = "logo";
            // The same substitution as above, but with the default image path when no logo is
            // configured.
            fullURL = fullURL.ToLower().Replace("/administration/_selfservicepreview.aspx", "/images/garlavo.png");
            imgLogo.ImageUrl = fullURL;
            placeholderLogo.Controls.Add(imgLogo);
        }

        // Labels are filled on every load, postbacks included, so the preview always shows the
        // current custom text.
        PopulateCustomText();

        //Dynamic CSS
        PopulateCustomCSS();
    }

    /// <summary>
    /// Copies each label's text from the matching CustomText.SelfServiceCustomText property. Some
    /// strings feed several labels (Back, Save, CreateText, YourTickets, Settings, Attachments), so
    /// editing one of them changes each place it is used.
    /// </summary>
    protected void PopulateCustomText()
    {

        customBack_CustomerAttachments.Text = CustomText.SelfServiceCustomText.Back;
        customBack_TicketDetails.Text = CustomText.SelfServiceCustomText.Back;
        customSave.Text = CustomText.SelfServiceCustomText.Save;
        customSave_Comments.Text = CustomText.SelfServiceCustomText.Save;

        customIntroText.Text = CustomText.SelfServiceCustomText.Intro1;
        customIntroText2.Text = CustomText.SelfServiceCustomText.Intro2;

        customCreateTicketHeading.Text = CustomText.SelfServiceCustomText.CreateText;

        customAttachments.Text = CustomText.SelfServiceCustomText.Attachments;


        customLocationHeadingText.Text = CustomText.SelfServiceCustomText.Location;

        customProblemType.Text = CustomText.SelfServiceCustomText.ProblemType;
        customChooseAsset.Text = CustomText.SelfServiceCustomText.AssetWithProblem;
        customAdditionalProblemDescription.Text = CustomText.SelfServiceCustomText.AdditionalProblemDescription;

        customEventType.Text = CustomText.SelfServiceCustomText.EventType;
        customEventArea.Text = CustomText.SelfServiceCustomText.EventArea;
        customEventDefinition.Text = CustomText.SelfServiceCustomText.EventDefinition;


        customSelectAsset.Text = CustomText.SelfServiceCustomText.SelectAsset;
        customFilterLocation.Text = CustomText.SelfServiceCustomText.FilterLocation;
        customFilterRoomNumber.Text = CustomText.SelfServiceCustomText.FilterRoomNumber;
        customFilterOwner.Text = CustomText.SelfServiceCustomText.FilterOwner;

        customStartPage.Text = CustomText.SelfServiceCustomText.StartPage;
        customCustomerHeading.Text = CustomText.SelfServiceCustomText.Customer;
        customNotificationHeading.Text = CustomText.SelfServiceCustomText.Notification;
        customAttachmentsHeading.Text = CustomText.SelfServiceCustomText.Attachments;

        customYourTicketsHeading.Text = CustomText.SelfServiceCustomText.YourTickets;

        customTicketDetailsHeading.Text = CustomText.SelfServiceCustomText.TicketDetails;

        customOverview.Text = CustomText.SelfServiceCustomText.Overview;

        customTicketID.Text = CustomText.SelfServiceCustomText.TicketID;
        customDateCreated.Text = CustomText.SelfServiceCustomText.DateCreated;
        customStatus.Text = CustomText.SelfServiceCustomText.Status;
        customPriority.Text = CustomText.SelfServiceCustomText.Priority;
        customECD.Text = CustomText.SelfServiceCustomText.EstimatedCompletionDate;
        customCloseDate.Text = CustomText.SelfServiceCustomText.CloseDate;

        customCustomerInformation.Text = CustomText.SelfServiceCustomText.CustomerInformation;
        customName.Text = CustomText.SelfServiceCustomText.Name;
        customEmail.Text = CustomText.SelfServiceCustomText.Email;
        customWindowsLogin.Text = CustomText.SelfServiceCustomText.WindowsLogin;
        customPhoneNumber.Text = CustomText.SelfServiceCustomText.PhoneNumber;
        customSiteName.Text = CustomText.SelfServiceCustomText.SiteName;
        customLocationDetail.Text = CustomText.SelfServiceCustomText.LocationDetail;
        customRoomNumberDetail.Text = CustomText.SelfServiceCustomText.RoomNumberDetail;

        customProblemSummary.Text = CustomText.SelfServiceCustomText.ProblemSummary;
        customEventDetail.Text = CustomText.SelfServiceCustomText.EventDetail;
        customAffectedAssetDetail.Text = CustomText.SelfServiceCustomText.AffectedAssetDetail;
        customProblemDescriptionDetail.Text = CustomText.SelfServiceCustomText.ProblemDescriptionDetail;
        customAttachmentsDetail.Text = CustomText.SelfServiceCustomText.AttachmentsDetail;
        customCommentsDetail.Text = CustomText.SelfServiceCustomText.CommentsDetail;

        customSettingsHeading.Text = CustomText.SelfServiceCustomText.Settings;

        customSettings_ShowClosedTickets.Text = CustomText.SelfServiceCustomText.ShowClosedTickets;
        customGeneralSettings.Text = CustomText.SelfServiceCustomText.GeneralSettings;


        // The navigation links reuse the heading strings, so each link reads the same as the
        // section it opens.
        customCreateTicketHeadingLink.Text = CustomText.SelfServiceCustomText.CreateText;
        customYourTicketsHeadingLink.Text = CustomText.SelfServiceCustomText.YourTickets;
        customSettingsHeadingLink.Text = CustomText.SelfServiceCustomText.Settings;

        customWho.Text = CustomText.SelfServiceCustomText.Who;
        customNameSetting.Text = CustomText.SelfServiceCustomText.NameSetting;
        customSiteNameSetting.Text = CustomText.SelfServiceCustomText.SiteNameSetting;
        customEmailSetting.Text = CustomText.SelfServiceCustomText.EmailSetting;
        customPhoneSetting.Text = CustomText.SelfServiceCustomText.PhoneSetting;
        customChooseSite.Text = CustomText.SelfServiceCustomText.ChooseSite;
        customLocationSetting.Text = CustomText.SelfServiceCustomText.LocationSetting;
        customRoomNumberSetting.Text = CustomText.SelfServiceCustomText.RoomNumberSetting;
        customNotifyMe.Text = CustomText.SelfServiceCustomText.NotifyMe;
        customNotifyUsers.Text = CustomText.SelfServiceCustomText.NotifyUsers;

        customCloseTicketHeading.Text = CustomText.SelfServiceCustomText.CloseTicket;
        customCloseTicketConfirm.Text = CustomText.SelfServiceCustomText.CloseTicketConfirm;
        customCloseTicketWarning.Text = CustomText.SelfServiceCustomText.CloseTicketWarning;
        customCloseTicketAddComment.Text = CustomText.SelfServiceCustomText.CloseTicketAddComment;
        customCommentsHeading.Text = CustomText.SelfServiceCustomText.Comments;

        customTicketCreated.Text = CustomText.SelfServiceCustomText.TicketCreated;
        
    }

    /// <summary>
    /// Turns each row of the SelfServiceCSS table into one style rule in the page header. Each row
    /// supplies a class name, a CSS property and a hex color without the leading '#'. Page.Header
    /// must exist, so the page's head element needs runat="server".
    /// </summary>
    protected void PopulateCustomCSS()
    {

        //MAP PAGE COLORS
        DataTable dtCSS = new DataTable();
        // The using block disposes of the connection even if Fill throws.
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            // Every row is loaded. Only the selectorValue, selectorProperty and className columns
            // are read below.
            SqlCommand cmdCSS = new SqlCommand("SELECT * FROM SelfServiceCSS", conn);
            conn.Open();
            SqlDataAdapter daCSS = new SqlDataAdapter(cmdCSS);
            daCSS.Fill(dtCSS);
            conn.Close();
        }

        Style s;
        Color c;
        foreach (DataRow dr in dtCSS.Rows)
        {
            // Rows with an empty color value are skipped, so no rule is emitted for them.
            if (dr["selectorValue"].ToString() != string.Empty)
            {
                s = new Style();
                // The stored value has no '#', so one is prepended. For example, "FF0000" becomes
                // "#FF0000", which is red.
                c = ColorTranslator.FromHtml("#" + dr["selectorValue"].ToString());
                // Only these two property names set a color. Any other name leaves the Style
                // empty, yet a rule with no declarations is still created for that class.
                switch (dr["selectorProperty"].ToString())
                {
                    case "background-color":
                        s.BackColor = c;
                        break;
                    case "color":
                        s.ForeColor = c;
                        break;
                }
                // A class name containing "html" in any case is used as the selector unchanged, so
                // "html body" stays as it is. Any other name gets a '.' prefix, so "header"
                // becomes ".header".
                if (dr["className"].ToString().ToLower().Contains("html"))
                    Page.Header.StyleSheet.CreateStyleRule(s, this, dr["className"].ToString());
                else
                    Page.Header.StyleSheet.CreateStyleRule(s, this, "." + dr["className"].ToString());
            }
        }

    }
}
