/*
 * Builds a preview of the self-service portal for the portal whose id is stored in session.
 * Page_Load loads that portal into one shared Portal instance and sets the header title and logo
 * from its options. It then fills the page's labels with the portal's custom texts and writes its
 * custom colours into the page header stylesheet. All three methods work on the same portal field:
 * Load runs first, then PopulateCustomText and PopulateCustomCSS each load their own data onto
 * that object. The title and logo fall back to a resource string and a bundled image when the
 * matching option is absent or empty.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using TicketSettings = Portal.TicketSettings;
using SelfServiceCustomText = Portal.SelfServiceCustomText;

public partial class Administration_portalPreview : System.Web.UI.Page
{
    public static Portal p = new Portal();

    /// <summary>
    /// Per-request Portal instance shared by Page_Load and both Populate methods, so each of them
    /// adds its own data set to the same object.
    /// </summary>
    private readonly Portal portal = new Portal();

    /// <summary>
    /// Resolves branding from the portal options, then fills texts and styles; the two Populate
    /// calls come last so they work on the portal that this method has just loaded.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // The local p hides the static field of the same name, so every use below refers to the
        // instance field.
        Portal p = portal;
        // Convert.ToInt32 turns a missing session value (null) into 0, so Load is called with id 0
        // instead of throwing.
        p.Load(Convert.ToInt32(Session["portalid"]));
        string uiName = string.Empty;
        // Any guards the Find, so a portal without a paneltitle option keeps an empty name instead
        // of dereferencing null; with duplicates, Find takes the first match.
        if (p.OPTIONS.Any(n => n.setting == TicketSettings.Option.Setting.paneltitle))
            uiName = p.OPTIONS.Find(n => n.setting == TicketSettings.Option.Setting.paneltitle).val;

        // Same guard as the title: the logo file name stays empty when the panellogo option is
        // absent.
        string brandingLogo = string.Empty;
        if (p.OPTIONS.Any(b => b.setting == TicketSettings.Option.Setting.panellogo))
            brandingLogo = p.OPTIONS.Find(b => b.setting == TicketSettings.Option.Setting.panellogo).val;


        // The image URL is derived from the request's own raw URL, so the logo path stays relative
        // to wherever the application is mounted; an empty title falls back to the localized
        // SelfServiceText resource.
        string path = HttpContext.Current.Request.RawUrl;
        //customer name in header
        if (uiName != string.Empty)
            brandingCustomerName.Text = uiName;
        else
            brandingCustomerName.Text = Resources.SMResources.SelfServiceText;
        //customer logo
        if (brandingLogo != string.Empty)
        {
            // Both branches add an Image with ID "logo" to the placeholder and differ only in the
            // path substituted into the URL.
            Image myImage = new Image();
            myImage.ID = "logo";
            // The URL is lowercased before Replace, so the match ignores case. For example,
            // "/App/Administration/_portalPreview.aspx" becomes "/app..\customerimages\" plus the
            // logo name. If the URL lacks that substring, the lowercased URL is used unchanged,
            // and any query string is carried along.
            path = path.ToLower().Replace("/administration/_portalpreview.aspx", "..\\customerimages\\" + brandingLogo);
            myImage.ImageUrl = path;
            placeholderLogo.Controls.Add(myImage);
        }
        else
        {
            Image myImage = new Image();
            myImage.ID = "logo";
            // Default image: "/app/administration/_portalpreview.aspx" becomes
            // "/app/images/garlavo.png".
            path = path.ToLower().Replace("/administration/_portalpreview.aspx", "/images/garlavo.png");
            myImage.ImageUrl = path;
            placeholderLogo.Controls.Add(myImage);
        }

        PopulateCustomText();
        PopulateCustomCSS();
    }

    /// <summary>
    /// Loads the portal's custom texts and copies each one, looked up by its SettingID, into the
    /// matching label. Every looked-up id must exist in CUSTOMTEXT, because Find returns null for a
    /// missing id and reading customTextValue would then throw.
    /// </summary>
    protected void PopulateCustomText()
    {
        Portal p = portal;
        p.LoadCustomText();
        customBack_CustomerAttachments.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_back).customTextValue;
        // The same back text feeds both the attachments and ticket-details back labels; the save
        // text is likewise shared by two labels below.
        customBack_TicketDetails.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_back).customTextValue;
        customSave.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_save).customTextValue;
        customSave_Comments.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_save).customTextValue;
        // Only the intro text is HTML-decoded, so stored entities turn back into markup, which the
        // label then renders as HTML.
        customIntroText.Text = HttpUtility.HtmlDecode(p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_introtext).customTextValue);
        customCreateTicketHeading.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_createticketheading).customTextValue;
        customAttachments.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_attachments).customTextValue;

        customLocationHeading.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_set1_locationHeading).customTextValue;
        customProblemType.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_problemtype).customTextValue;

        customChooseAsset.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_set1_fillinadditionaldetails).customTextValue;
        customAdditionalProblemDescription.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_set1_additionalproblemdescription).customTextValue;

        customEventType.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_set2_problemdescription).customTextValue;
        customEventArea.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_eventarea).customTextValue;
        customEventDefinition.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_eventdefinition).customTextValue;

        customSelectAsset.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_set3_selectAsset).customTextValue;
        customFilterLocation.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_filterlocation).customTextValue;
        customFilterRoomNumber.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_filterroomnumber).customTextValue;
        customFilterOwner.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_filterowner).customTextValue;

        customStartPage.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_startpage).customTextValue;

        // This entry is matched by casting the id to int and comparing it with a literal, not by a
        // named SettingID member.
        customCustomerHeading.Text = p.CUSTOMTEXT.Find(c => (int)c.customTextID == 128).customTextValue;
        customADDescription.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_AD_Description).customTextValue;
        customADOffice.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_AD_Office).customTextValue;

        customNotificationHeading.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_notificationheading).customTextValue;
        customAttachmentsHeading.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_attachments).customTextValue;

        customYourTicketsHeading.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_yourtickets).customTextValue;
        customTicketDetailsHeading.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_ticketdetailsheading).customTextValue;

        customOverview.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_overview).customTextValue;
        customTicketID.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_ticketid).customTextValue;
        customDateCreated.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_datecreated).customTextValue;
        customStatus.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_status).customTextValue;
        customPriority.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_priority).customTextValue;
        customECD.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_ecd).customTextValue;
        customCloseDate.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_closedate).customTextValue;

        customCustomerInformation.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_customerinformation).customTextValue;
        customName.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_name).customTextValue;
        customEmail.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_email).customTextValue;
        customWindowsLogin.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_windowslogin).customTextValue;
        customPhoneNumber.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_phonenumber).customTextValue;
        customSiteName.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_site).customTextValue;
        customLocationDetail.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_locationdetail).customTextValue;
        customRoomNumberDetail.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_roomNumber).customTextValue;

        customProblemSummary.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_problemsummary).customTextValue;
        customEventDetail.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_gridheader_eventdetail).customTextValue;
        customAffectedAssetDetail.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_gridheader_affectedassetdetail).customTextValue;
        customProblemDescriptionDetail.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_gridheader_problemdescription).customTextValue;
        customAttachmentsDetail.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_gridheader_attachmentsdetail).customTextValue;
        customCommentsDetail.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_gridheader_commentsdetail).customTextValue;

        customSettingsHeading.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_settingsheading).customTextValue;
        customSettings_ShowClosedTickets.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_showclosedtickets).customTextValue;

        customGeneralSettings.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_generalsettings).customTextValue;


        // The navigation link labels reuse the heading texts, so changing a heading text also
        // changes its link.
        customCreateTicketHeadingLink.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_createticketheading).customTextValue;
        customYourTicketsHeadingLink.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_yourtickets).customTextValue;
        customSettingsHeadingLink.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_settingsheading).customTextValue;

        customWho.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_settings_who).customTextValue;
        customNameSetting.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_settings_name).customTextValue;
        customSiteNameSetting.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_settings_location).customTextValue;
        customEmailSetting.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_settings_email).customTextValue;
        customPhoneSetting.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_settings_phonenumber).customTextValue;

        customChooseSite.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_settings_portalLocation).customTextValue;
        customLocationSetting.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_settings_portalLocationDetail).customTextValue;
        // The room-number text feeds both the ticket-detail label and the settings label.
        customRoomNumberSetting.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_roomNumber).customTextValue;

        customNotifyMe.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_settings_notifyme).customTextValue;
        customNotifyUsers.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_settings_notifyotherusers).customTextValue;

        customNotificationHeading.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_notificationheading).customTextValue;

        customCloseTicketHeading.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_closeticketheading).customTextValue;
        customCloseTicketConfirm.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_closeticket_confirmation).customTextValue;
        customCloseTicketWarning.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_closeticket_warning).customTextValue;
        customCloseTicketAddComment.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_closeticket_addcomment).customTextValue;

        customCommentsHeading.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_commentsheading).customTextValue;

        customTicketCreated.Text = p.CUSTOMTEXT.Find(c => c.customTextID == SelfServiceCustomText.SettingID.selfservice_createdticket_message).customTextValue;
    }

    /// <summary>
    /// Turns each non-empty custom CSS entry into a stylesheet rule in the page header. Each
    /// entry's value is parsed as an HTML colour and applied as background or foreground depending
    /// on its property name. The page head must run on the server, since Page.Header is used.
    /// </summary>
    protected void PopulateCustomCSS()
    {
        Portal p = portal;
        p.LoadCss();
        foreach (TicketSettings.CustomCSS css in p.CSS)
        {
            // Entries with an empty value are skipped, so no rule is emitted for them and FromHtml
            // never sees an empty string.
            if (css.val != string.Empty)
            {
                System.Web.UI.WebControls.Style tempS = new System.Web.UI.WebControls.Style();
                // FromHtml parses names and hex forms, for example "#336699" gives R=51, G=102,
                // B=153; a value it cannot parse throws and ends the page load.
                System.Drawing.Color color = System.Drawing.ColorTranslator.FromHtml(css.val);

                // Only "background-color" and "color" set a property; any other prop name leaves
                // the Style empty, yet a rule is still created for its selector.
                switch (css.prop)
                {
                    case "background-color":
                        tempS.BackColor = color;
                        break;
                    case "color":
                        tempS.ForeColor = color;
                        break;
                }
                // Class names containing "html" in any case are used verbatim as selectors, so an
                // entry such as "html body" targets elements directly.
                if (css.className.ToLower().Contains("html"))
                {
                    Page.Header.StyleSheet.CreateStyleRule(tempS, this, css.className);
                }
                else
                {
                    // All other names become class selectors, for example "header" yields the rule
                    // ".header".
                    Page.Header.StyleSheet.CreateStyleRule(tempS, this, "." + css.className);
                }
            }
        }
    }
}
