/// <summary>The controls of Administration/_selfservicePreview.aspx that the page's code names (the page has no designer file of its own).</summary>
public partial class Administration_selfservicePreview
{
    protected global::System.Web.UI.WebControls.Label brandingCustomerName;

    protected global::System.Web.UI.WebControls.PlaceHolder placeholderLogo;

    protected global::System.Web.UI.WebControls.Label customAdditionalProblemDescription;

    protected global::System.Web.UI.WebControls.Label customAffectedAssetDetail;

    protected global::System.Web.UI.WebControls.Label customAttachments;

    protected global::System.Web.UI.WebControls.Label customAttachmentsDetail;

    protected global::System.Web.UI.WebControls.Label customAttachmentsHeading;

    protected global::System.Web.UI.WebControls.Label customBack_CustomerAttachments;

    protected global::System.Web.UI.WebControls.Label customBack_TicketDetails;

    protected global::System.Web.UI.WebControls.Label customChooseAsset;

    protected global::System.Web.UI.WebControls.Label customChooseSite;

    protected global::System.Web.UI.WebControls.Label customCloseDate;

    protected global::System.Web.UI.WebControls.Label customCloseTicketAddComment;

    protected global::System.Web.UI.WebControls.Label customCloseTicketConfirm;

    protected global::System.Web.UI.WebControls.Label customCloseTicketHeading;

    protected global::System.Web.UI.WebControls.Label customCloseTicketWarning;

    protected global::System.Web.UI.WebControls.Label customCommentsDetail;

    protected global::System.Web.UI.WebControls.Label customCommentsHeading;

    protected global::System.Web.UI.WebControls.Label customCreateTicketHeading;

    protected global::System.Web.UI.WebControls.Label customCreateTicketHeadingLink;

    protected global::System.Web.UI.WebControls.Label customCustomerHeading;

    protected global::System.Web.UI.WebControls.Label customCustomerInformation;

    protected global::System.Web.UI.WebControls.Label customDateCreated;

    protected global::System.Web.UI.WebControls.Label customECD;

    protected global::System.Web.UI.WebControls.Label customEmail;

    protected global::System.Web.UI.WebControls.Label customEmailSetting;

    protected global::System.Web.UI.WebControls.Label customEventArea;

    protected global::System.Web.UI.WebControls.Label customEventDefinition;

    protected global::System.Web.UI.WebControls.Label customEventDetail;

    protected global::System.Web.UI.WebControls.Label customEventType;

    protected global::System.Web.UI.WebControls.Label customFilterLocation;

    protected global::System.Web.UI.WebControls.Label customFilterOwner;

    protected global::System.Web.UI.WebControls.Label customFilterRoomNumber;

    protected global::System.Web.UI.WebControls.Label customGeneralSettings;

    protected global::System.Web.UI.WebControls.Label customIntroText;

    protected global::System.Web.UI.WebControls.Label customIntroText2;

    protected global::System.Web.UI.WebControls.Label customLocationDetail;

    protected global::System.Web.UI.WebControls.Label customLocationHeadingText;

    protected global::System.Web.UI.WebControls.Label customLocationSetting;

    protected global::System.Web.UI.WebControls.Label customName;

    protected global::System.Web.UI.WebControls.Label customNameSetting;

    protected global::System.Web.UI.WebControls.Label customNotificationHeading;

    protected global::System.Web.UI.WebControls.Label customNotifyMe;

    protected global::System.Web.UI.WebControls.Label customNotifyUsers;

    protected global::System.Web.UI.WebControls.Label customOverview;

    protected global::System.Web.UI.WebControls.Label customPhoneNumber;

    protected global::System.Web.UI.WebControls.Label customPhoneSetting;

    protected global::System.Web.UI.WebControls.Label customPriority;

    protected global::System.Web.UI.WebControls.Label customProblemDescriptionDetail;

    protected global::System.Web.UI.WebControls.Label customProblemSummary;

    protected global::System.Web.UI.WebControls.Label customProblemType;

    protected global::System.Web.UI.WebControls.Label customRoomNumberDetail;

    protected global::System.Web.UI.WebControls.Label customRoomNumberSetting;

    protected global::System.Web.UI.WebControls.Label customSave;

    protected global::System.Web.UI.WebControls.Label customSave_Comments;

    protected global::System.Web.UI.WebControls.Label customSelectAsset;

    protected global::System.Web.UI.WebControls.Label customSettingsHeading;

    protected global::System.Web.UI.WebControls.Label customSettingsHeadingLink;

    protected global::System.Web.UI.WebControls.Label customSettings_ShowClosedTickets;

    protected global::System.Web.UI.WebControls.Label customSiteName;

    protected global::System.Web.UI.WebControls.Label customSiteNameSetting;

    protected global::System.Web.UI.WebControls.Label customStartPage;

    protected global::System.Web.UI.WebControls.Label customStatus;

    protected global::System.Web.UI.WebControls.Label customTicketCreated;

    protected global::System.Web.UI.WebControls.Label customTicketDetailsHeading;

    protected global::System.Web.UI.WebControls.Label customTicketID;

    protected global::System.Web.UI.WebControls.Label customWho;

    protected global::System.Web.UI.WebControls.Label customWindowsLogin;

    protected global::System.Web.UI.WebControls.Label customYourTicketsHeading;

    protected global::System.Web.UI.WebControls.Label customYourTicketsHeadingLink;
}
