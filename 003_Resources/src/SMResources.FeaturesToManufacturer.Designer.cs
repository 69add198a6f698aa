namespace Resources { 
    public partial class SMResources {
        
        public static string Features_EventLogResults_Text {
            get {
                return ResourceManager.GetString("Features_EventLogResults_Text", resourceCulture);
            }
        }
        
        public static string Features_ManageUsersGroups_Text {
            get {
                return ResourceManager.GetString("Features_ManageUsersGroups_Text", resourceCulture);
            }
        }
        
        public static string Features_RemoteConsole_Text {
            get {
                return ResourceManager.GetString("Features_RemoteConsole_Text", resourceCulture);
            }
        }
        
        public static string Features_ReportResults_Text {
            get {
                return ResourceManager.GetString("Features_ReportResults_Text", resourceCulture);
            }
        }
        
        public static string Features_Ticketing_AddEdit_Text {
            get {
                return ResourceManager.GetString("Features_Ticketing_AddEdit_Text", resourceCulture);
            }
        }
        
        public static string Features_Ticketing_Configuration_Text {
            get {
                return ResourceManager.GetString("Features_Ticketing_Configuration_Text", resourceCulture);
            }
        }
        
        public static string Features_Ticketing_Reports_Text {
            get {
                return ResourceManager.GetString("Features_Ticketing_Reports_Text", resourceCulture);
            }
        }
        
        public static string Features_Ticketing_Summary_Text {
            get {
                return ResourceManager.GetString("Features_Ticketing_Summary_Text", resourceCulture);
            }
        }
        
        public static string Filter1Label {
            get {
                return ResourceManager.GetString("Filter1Label", resourceCulture);
            }
        }
        
        public static string Filter2Label {
            get {
                return ResourceManager.GetString("Filter2Label", resourceCulture);
            }
        }
        
        public static string FilterNameRequiredText {
            get {
                return ResourceManager.GetString("FilterNameRequiredText", resourceCulture);
            }
        }
        
        public static string FilterNameText {
            get {
                return ResourceManager.GetString("FilterNameText", resourceCulture);
            }
        }
        
        public static string FinanceNotesText {
            get {
                return ResourceManager.GetString("FinanceNotesText", resourceCulture);
            }
        }
        
        public static string FirmwareVersionText {
            get {
                return ResourceManager.GetString("FirmwareVersionText", resourceCulture);
            }
        }
        
        public static string FiscalYearText {
            get {
                return ResourceManager.GetString("FiscalYearText", resourceCulture);
            }
        }
        
        public static string ForceProtectionPlan {
            get {
                return ResourceManager.GetString("ForceProtectionPlan", resourceCulture);
            }
        }
        
        public static string ForeColorText {
            get {
                return ResourceManager.GetString("ForeColorText", resourceCulture);
            }
        }
        
        public static string FreeSpaceText {
            get {
                return ResourceManager.GetString("FreeSpaceText", resourceCulture);
            }
        }
        
        public static string FridayText {
            get {
                return ResourceManager.GetString("FridayText", resourceCulture);
            }
        }
        
        public static string FromText {
            get {
                return ResourceManager.GetString("FromText", resourceCulture);
            }
        }
        
        public static string FunctionText {
            get {
                return ResourceManager.GetString("FunctionText", resourceCulture);
            }
        }
        
        public static string GeneralSettingsText {
            get {
                return ResourceManager.GetString("GeneralSettingsText", resourceCulture);
            }
        }
        
        public static string GenerationTypeText {
            get {
                return ResourceManager.GetString("GenerationTypeText", resourceCulture);
            }
        }
        
        public static string GeolocationText {
            get {
                return ResourceManager.GetString("GeolocationText", resourceCulture);
            }
        }
        
        public static string GoBackText {
            get {
                return ResourceManager.GetString("GoBackText", resourceCulture);
            }
        }
        
        public static string GroupByText {
            get {
                return ResourceManager.GetString("GroupByText", resourceCulture);
            }
        }
        
        public static string GroupNameText {
            get {
                return ResourceManager.GetString("GroupNameText", resourceCulture);
            }
        }
        
        public static string GroupsText {
            get {
                return ResourceManager.GetString("GroupsText", resourceCulture);
            }
        }
        
        public static string GroupText {
            get {
                return ResourceManager.GetString("GroupText", resourceCulture);
            }
        }
        
        public static string HardwareEventsText {
            get {
                return ResourceManager.GetString("HardwareEventsText", resourceCulture);
            }
        }
        
        public static string HardwareText {
            get {
                return ResourceManager.GetString("HardwareText", resourceCulture);
            }
        }
        
        public static string HashFunctionText {
            get {
                return ResourceManager.GetString("HashFunctionText", resourceCulture);
            }
        }
        
        public static string HeaderBarGoBtnLabel {
            get {
                return ResourceManager.GetString("HeaderBarGoBtnLabel", resourceCulture);
            }
        }
        
        public static string HeaderBarLogoutBtnLabel {
            get {
                return ResourceManager.GetString("HeaderBarLogoutBtnLabel", resourceCulture);
            }
        }
        
        public static string HeaderLoggedInAsLabel {
            get {
                return ResourceManager.GetString("HeaderLoggedInAsLabel", resourceCulture);
            }
        }
        
        public static string HeaderText {
            get {
                return ResourceManager.GetString("HeaderText", resourceCulture);
            }
        }
        
        public static string HealthAgentStoppedText {
            get {
                return ResourceManager.GetString("HealthAgentStoppedText", resourceCulture);
            }
        }
        
        public static string HealthCriticalText {
            get {
                return ResourceManager.GetString("HealthCriticalText", resourceCulture);
            }
        }
        
        public static string HealthDegradedText {
            get {
                return ResourceManager.GetString("HealthDegradedText", resourceCulture);
            }
        }
        
        public static string HealthNormalText {
            get {
                return ResourceManager.GetString("HealthNormalText", resourceCulture);
            }
        }
        
        public static string HealthShutdownText {
            get {
                return ResourceManager.GetString("HealthShutdownText", resourceCulture);
            }
        }
        
        public static string HealthSuspendedText {
            get {
                return ResourceManager.GetString("HealthSuspendedText", resourceCulture);
            }
        }
        
        public static string HealthText {
            get {
                return ResourceManager.GetString("HealthText", resourceCulture);
            }
        }
        
        public static string HealthUnknownText {
            get {
                return ResourceManager.GetString("HealthUnknownText", resourceCulture);
            }
        }
        
        public static string HealthUnreachableText {
            get {
                return ResourceManager.GetString("HealthUnreachableText", resourceCulture);
            }
        }
        
        public static string HelpText {
            get {
                return ResourceManager.GetString("HelpText", resourceCulture);
            }
        }
        
        public static string HexValueText {
            get {
                return ResourceManager.GetString("HexValueText", resourceCulture);
            }
        }
        
        public static string HomePageText {
            get {
                return ResourceManager.GetString("HomePageText", resourceCulture);
            }
        }
        
        public static string HostNameText {
            get {
                return ResourceManager.GetString("HostNameText", resourceCulture);
            }
        }
        
        public static string HourRangeWarningText {
            get {
                return ResourceManager.GetString("HourRangeWarningText", resourceCulture);
            }
        }
        
        public static string ICCID {
            get {
                return ResourceManager.GetString("ICCID", resourceCulture);
            }
        }
        
        public static string IdText {
            get {
                return ResourceManager.GetString("IdText", resourceCulture);
            }
        }
        
        public static string ImageNameText {
            get {
                return ResourceManager.GetString("ImageNameText", resourceCulture);
            }
        }
        
        public static string IMEI {
            get {
                return ResourceManager.GetString("IMEI", resourceCulture);
            }
        }
        
        public static string IMSText {
            get {
                return ResourceManager.GetString("IMSText", resourceCulture);
            }
        }
        
        public static string InActiveText {
            get {
                return ResourceManager.GetString("InActiveText", resourceCulture);
            }
        }
        
        public static string IncludeGlobalAddressListText {
            get {
                return ResourceManager.GetString("IncludeGlobalAddressListText", resourceCulture);
            }
        }
        
        public static string InfoText {
            get {
                return ResourceManager.GetString("InfoText", resourceCulture);
            }
        }
        
        public static string InstalledApplicationsText {
            get {
                return ResourceManager.GetString("InstalledApplicationsText", resourceCulture);
            }
        }
        
        public static string InUseText {
            get {
                return ResourceManager.GetString("InUseText", resourceCulture);
            }
        }
        
        public static string InvalidHEXFormat {
            get {
                return ResourceManager.GetString("InvalidHEXFormat", resourceCulture);
            }
        }
        
        public static string InvalidIconFormat {
            get {
                return ResourceManager.GetString("InvalidIconFormat", resourceCulture);
            }
        }
        
        public static string InvalidImageFormat {
            get {
                return ResourceManager.GetString("InvalidImageFormat", resourceCulture);
            }
        }
        
        public static string InvoiceDateText {
            get {
                return ResourceManager.GetString("InvoiceDateText", resourceCulture);
            }
        }
        
        public static string InvoiceDefaultText {
            get {
                return ResourceManager.GetString("InvoiceDefaultText", resourceCulture);
            }
        }
        
        public static string InvoiceID {
            get {
                return ResourceManager.GetString("InvoiceID", resourceCulture);
            }
        }
        
        public static string InvoiceIDText {
            get {
                return ResourceManager.GetString("InvoiceIDText", resourceCulture);
            }
        }
        
        public static string IPAddressInvalidFormatWarning {
            get {
                return ResourceManager.GetString("IPAddressInvalidFormatWarning", resourceCulture);
            }
        }
        
        public static string IPAddressText {
            get {
                return ResourceManager.GetString("IPAddressText", resourceCulture);
            }
        }
        
        public static string IPWhiteListedText {
            get {
                return ResourceManager.GetString("IPWhiteListedText", resourceCulture);
            }
        }
        
        public static string IsActivationLockEnabled {
            get {
                return ResourceManager.GetString("IsActivationLockEnabled", resourceCulture);
            }
        }
        
        public static string IsAdminText {
            get {
                return ResourceManager.GetString("IsAdminText", resourceCulture);
            }
        }
        
        public static string IsCloudBackupEnabled {
            get {
                return ResourceManager.GetString("IsCloudBackupEnabled", resourceCulture);
            }
        }
        
        public static string IsDelegatedAdminText {
            get {
                return ResourceManager.GetString("IsDelegatedAdminText", resourceCulture);
            }
        }
        
        public static string IsDeviceLocatorServiceEnabled {
            get {
                return ResourceManager.GetString("IsDeviceLocatorServiceEnabled", resourceCulture);
            }
        }
        
        public static string IsDoNotDisturbInEffect {
            get {
                return ResourceManager.GetString("IsDoNotDisturbInEffect", resourceCulture);
            }
        }
        
        public static string IsMailboxSetupText {
            get {
                return ResourceManager.GetString("IsMailboxSetupText", resourceCulture);
            }
        }
        
        public static string IsRoaming {
            get {
                return ResourceManager.GetString("IsRoaming", resourceCulture);
            }
        }
        
        public static string IsSupervised {
            get {
                return ResourceManager.GetString("IsSupervised", resourceCulture);
            }
        }
        
        public static string KindText {
            get {
                return ResourceManager.GetString("KindText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_AcceptText {
            get {
                return ResourceManager.GetString("KnowledgeBase_AcceptText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_AddCommentText {
            get {
                return ResourceManager.GetString("KnowledgeBase_AddCommentText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_AddTagInstructions {
            get {
                return ResourceManager.GetString("KnowledgeBase_AddTagInstructions", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_Administration {
            get {
                return ResourceManager.GetString("KnowledgeBase_Administration", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_AnalyticsText {
            get {
                return ResourceManager.GetString("KnowledgeBase_AnalyticsText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_ApprovedText {
            get {
                return ResourceManager.GetString("KnowledgeBase_ApprovedText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_ArticleNameText {
            get {
                return ResourceManager.GetString("KnowledgeBase_ArticleNameText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_ArticlesText {
            get {
                return ResourceManager.GetString("KnowledgeBase_ArticlesText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_AssetInformationText {
            get {
                return ResourceManager.GetString("KnowledgeBase_AssetInformationText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_Author {
            get {
                return ResourceManager.GetString("KnowledgeBase_Author", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_AuthorText {
            get {
                return ResourceManager.GetString("KnowledgeBase_AuthorText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_CategoriesText {
            get {
                return ResourceManager.GetString("KnowledgeBase_CategoriesText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_CategoryNameText {
            get {
                return ResourceManager.GetString("KnowledgeBase_CategoryNameText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_CategoryText {
            get {
                return ResourceManager.GetString("KnowledgeBase_CategoryText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_ClickToViewArticle {
            get {
                return ResourceManager.GetString("KnowledgeBase_ClickToViewArticle", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_ConfirmRemove {
            get {
                return ResourceManager.GetString("KnowledgeBase_ConfirmRemove", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_CountText {
            get {
                return ResourceManager.GetString("KnowledgeBase_CountText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_CreateArticleText {
            get {
                return ResourceManager.GetString("KnowledgeBase_CreateArticleText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_CreateASubject {
            get {
                return ResourceManager.GetString("KnowledgeBase_CreateASubject", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_CreatedOn {
            get {
                return ResourceManager.GetString("KnowledgeBase_CreatedOn", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_CustomerInformationText {
            get {
                return ResourceManager.GetString("KnowledgeBase_CustomerInformationText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_DashboardText {
            get {
                return ResourceManager.GetString("KnowledgeBase_DashboardText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_DateClosedText {
            get {
                return ResourceManager.GetString("KnowledgeBase_DateClosedText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_DeleteArticleText {
            get {
                return ResourceManager.GetString("KnowledgeBase_DeleteArticleText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_EditArticleText {
            get {
                return ResourceManager.GetString("KnowledgeBase_EditArticleText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_EmptyText {
            get {
                return ResourceManager.GetString("KnowledgeBase_EmptyText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_EndDateText {
            get {
                return ResourceManager.GetString("KnowledgeBase_EndDateText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_EverythingText {
            get {
                return ResourceManager.GetString("KnowledgeBase_EverythingText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_Important {
            get {
                return ResourceManager.GetString("KnowledgeBase_Important", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_ManageText {
            get {
                return ResourceManager.GetString("KnowledgeBase_ManageText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_NumberArticlesByAuthorText {
            get {
                return ResourceManager.GetString("KnowledgeBase_NumberArticlesByAuthorText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_NumberArticlesByCategoryText {
            get {
                return ResourceManager.GetString("KnowledgeBase_NumberArticlesByCategoryText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_NumberArticlesByCreateDateText {
            get {
                return ResourceManager.GetString("KnowledgeBase_NumberArticlesByCreateDateText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_NumberArticlesPendingApprovalText {
            get {
                return ResourceManager.GetString("KnowledgeBase_NumberArticlesPendingApprovalText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_OrganizeText {
            get {
                return ResourceManager.GetString("KnowledgeBase_OrganizeText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_PageTitle {
            get {
                return ResourceManager.GetString("KnowledgeBase_PageTitle", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_ParentCategoryText {
            get {
                return ResourceManager.GetString("KnowledgeBase_ParentCategoryText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_PendingArticles {
            get {
                return ResourceManager.GetString("KnowledgeBase_PendingArticles", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_PendingText {
            get {
                return ResourceManager.GetString("KnowledgeBase_PendingText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_RejectText {
            get {
                return ResourceManager.GetString("KnowledgeBase_RejectText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_ResultsFound {
            get {
                return ResourceManager.GetString("KnowledgeBase_ResultsFound", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_ReviewArticles {
            get {
                return ResourceManager.GetString("KnowledgeBase_ReviewArticles", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_ReviewText {
            get {
                return ResourceManager.GetString("KnowledgeBase_ReviewText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_SearchInText {
            get {
                return ResourceManager.GetString("KnowledgeBase_SearchInText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_SearchKBText {
            get {
                return ResourceManager.GetString("KnowledgeBase_SearchKBText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_SearchText {
            get {
                return ResourceManager.GetString("KnowledgeBase_SearchText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_SearchTip1 {
            get {
                return ResourceManager.GetString("KnowledgeBase_SearchTip1", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_SearchTip2 {
            get {
                return ResourceManager.GetString("KnowledgeBase_SearchTip2", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_SearchTip3 {
            get {
                return ResourceManager.GetString("KnowledgeBase_SearchTip3", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_SearchTip4 {
            get {
                return ResourceManager.GetString("KnowledgeBase_SearchTip4", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_SettingsText {
            get {
                return ResourceManager.GetString("KnowledgeBase_SettingsText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_SiteInformationText {
            get {
                return ResourceManager.GetString("KnowledgeBase_SiteInformationText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_StartDateText {
            get {
                return ResourceManager.GetString("KnowledgeBase_StartDateText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_Tags {
            get {
                return ResourceManager.GetString("KnowledgeBase_Tags", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_TagsText {
            get {
                return ResourceManager.GetString("KnowledgeBase_TagsText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_TicketsText {
            get {
                return ResourceManager.GetString("KnowledgeBase_TicketsText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_TicketsText2 {
            get {
                return ResourceManager.GetString("KnowledgeBase_TicketsText2", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_TitleText {
            get {
                return ResourceManager.GetString("KnowledgeBase_TitleText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_TopTenArticlesText {
            get {
                return ResourceManager.GetString("KnowledgeBase_TopTenArticlesText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_TopTenContributors {
            get {
                return ResourceManager.GetString("KnowledgeBase_TopTenContributors", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_TotalVisitsByUserText {
            get {
                return ResourceManager.GetString("KnowledgeBase_TotalVisitsByUserText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_TotalVisitsText {
            get {
                return ResourceManager.GetString("KnowledgeBase_TotalVisitsText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_UniqueVisitorsText {
            get {
                return ResourceManager.GetString("KnowledgeBase_UniqueVisitorsText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_UpdateText {
            get {
                return ResourceManager.GetString("KnowledgeBase_UpdateText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_ViewCountText {
            get {
                return ResourceManager.GetString("KnowledgeBase_ViewCountText", resourceCulture);
            }
        }
        
        public static string KnowledgeBase_ViewEditText {
            get {
                return ResourceManager.GetString("KnowledgeBase_ViewEditText", resourceCulture);
            }
        }
        
        public static string KnowledgeBaseText {
            get {
                return ResourceManager.GetString("KnowledgeBaseText", resourceCulture);
            }
        }
        
        public static string LabelText {
            get {
                return ResourceManager.GetString("LabelText", resourceCulture);
            }
        }
        
        public static string LastCommentText {
            get {
                return ResourceManager.GetString("LastCommentText", resourceCulture);
            }
        }
        
        public static string LastEnrollmentTimeText {
            get {
                return ResourceManager.GetString("LastEnrollmentTimeText", resourceCulture);
            }
        }
        
        public static string LastLoginText {
            get {
                return ResourceManager.GetString("LastLoginText", resourceCulture);
            }
        }
        
        public static string LastLoginTimeText {
            get {
                return ResourceManager.GetString("LastLoginTimeText", resourceCulture);
            }
        }
        
        public static string LastModifiedDateText {
            get {
                return ResourceManager.GetString("LastModifiedDateText", resourceCulture);
            }
        }
        
        public static string LastSyncText {
            get {
                return ResourceManager.GetString("LastSyncText", resourceCulture);
            }
        }
        
        public static string LaunchText {
            get {
                return ResourceManager.GetString("LaunchText", resourceCulture);
            }
        }
        
        public static string LicenseCallToActionText {
            get {
                return ResourceManager.GetString("LicenseCallToActionText", resourceCulture);
            }
        }
        
        public static string LicenseManagementConfirmAssign {
            get {
                return ResourceManager.GetString("LicenseManagementConfirmAssign", resourceCulture);
            }
        }
        
        public static string LicenseManagementConfirmRemove {
            get {
                return ResourceManager.GetString("LicenseManagementConfirmRemove", resourceCulture);
            }
        }
        
        public static string LicenseManagementEnterSiteAccessLicense {
            get {
                return ResourceManager.GetString("LicenseManagementEnterSiteAccessLicense", resourceCulture);
            }
        }
        
        public static string LicenseManagementErrorNoSiteSelected {
            get {
                return ResourceManager.GetString("LicenseManagementErrorNoSiteSelected", resourceCulture);
            }
        }
        
        public static string LicenseManagementExpirDateHeading {
            get {
                return ResourceManager.GetString("LicenseManagementExpirDateHeading", resourceCulture);
            }
        }
        
        public static string LicenseManagementLicenseInfoHeading {
            get {
                return ResourceManager.GetString("LicenseManagementLicenseInfoHeading", resourceCulture);
            }
        }
        
        public static string LicenseManagementPageTitle {
            get {
                return ResourceManager.GetString("LicenseManagementPageTitle", resourceCulture);
            }
        }
        
        public static string LicenseManagementQtyRemainingText {
            get {
                return ResourceManager.GetString("LicenseManagementQtyRemainingText", resourceCulture);
            }
        }
        
        public static string LicenseManagementQuantityHeading {
            get {
                return ResourceManager.GetString("LicenseManagementQuantityHeading", resourceCulture);
            }
        }
        
        public static string LicenseManagementReassignNoSitesSelectedError {
            get {
                return ResourceManager.GetString("LicenseManagementReassignNoSitesSelectedError", resourceCulture);
            }
        }
        
        public static string LicenseManagementReassignPopupText {
            get {
                return ResourceManager.GetString("LicenseManagementReassignPopupText", resourceCulture);
            }
        }
        
        public static string LicenseManagementReassignSites {
            get {
                return ResourceManager.GetString("LicenseManagementReassignSites", resourceCulture);
            }
        }
        
        public static string LicenseManagementSalNumberHeading {
            get {
                return ResourceManager.GetString("LicenseManagementSalNumberHeading", resourceCulture);
            }
        }
        
        public static string LicenseManagementSALSerialHeading {
            get {
                return ResourceManager.GetString("LicenseManagementSALSerialHeading", resourceCulture);
            }
        }
        
        public static string LicenseManagementSMAccessPwAppliedLbl {
            get {
                return ResourceManager.GetString("LicenseManagementSMAccessPwAppliedLbl", resourceCulture);
            }
        }
        
        public static string LicenseManagementSMAccessPwBtnLabel {
            get {
                return ResourceManager.GetString("LicenseManagementSMAccessPwBtnLabel", resourceCulture);
            }
        }
        
        public static string LicenseManagementSMAccessPwNotSetLbl {
            get {
                return ResourceManager.GetString("LicenseManagementSMAccessPwNotSetLbl", resourceCulture);
            }
        }
        
        public static string LicenseManagementSMAccessPwSetErrorLbl {
            get {
                return ResourceManager.GetString("LicenseManagementSMAccessPwSetErrorLbl", resourceCulture);
            }
        }
        
        public static string LicenseManagementSMAccessPwSetLbl {
            get {
                return ResourceManager.GetString("LicenseManagementSMAccessPwSetLbl", resourceCulture);
            }
        }
        
        public static string LicenseManagementSMAccessPwUpdateConfirm {
            get {
                return ResourceManager.GetString("LicenseManagementSMAccessPwUpdateConfirm", resourceCulture);
            }
        }
        
        public static string LicenseManagementSubmitSalBtnLabel {
            get {
                return ResourceManager.GetString("LicenseManagementSubmitSalBtnLabel", resourceCulture);
            }
        }
        
        public static string LicenseManagementSubPageTitle {
            get {
                return ResourceManager.GetString("LicenseManagementSubPageTitle", resourceCulture);
            }
        }
        
        public static string LicenseMgmtVersionInformation {
            get {
                return ResourceManager.GetString("LicenseMgmtVersionInformation", resourceCulture);
            }
        }
        
        public static string LicenseSiteAssignmentText {
            get {
                return ResourceManager.GetString("LicenseSiteAssignmentText", resourceCulture);
            }
        }
        
        public static string LicenseWarningText {
            get {
                return ResourceManager.GetString("LicenseWarningText", resourceCulture);
            }
        }
        
        public static string LicensingText {
            get {
                return ResourceManager.GetString("LicensingText", resourceCulture);
            }
        }
        
        public static string LocationsText {
            get {
                return ResourceManager.GetString("LocationsText", resourceCulture);
            }
        }
        
        public static string LocationText {
            get {
                return ResourceManager.GetString("LocationText", resourceCulture);
            }
        }
        
        public static string LogBackInBtnLbl {
            get {
                return ResourceManager.GetString("LogBackInBtnLbl", resourceCulture);
            }
        }
        
        public static string LogicalDisksText {
            get {
                return ResourceManager.GetString("LogicalDisksText", resourceCulture);
            }
        }
        
        public static string LogicalDiskUtilitizationText {
            get {
                return ResourceManager.GetString("LogicalDiskUtilitizationText", resourceCulture);
            }
        }
        
        public static string LogoPanelText {
            get {
                return ResourceManager.GetString("LogoPanelText", resourceCulture);
            }
        }
        
        public static string MacAddressText {
            get {
                return ResourceManager.GetString("MacAddressText", resourceCulture);
            }
        }
        
        public static string MachineModelText {
            get {
                return ResourceManager.GetString("MachineModelText", resourceCulture);
            }
        }
        
        public static string MachineNameText {
            get {
                return ResourceManager.GetString("MachineNameText", resourceCulture);
            }
        }
        
        public static string MainPanelText {
            get {
                return ResourceManager.GetString("MainPanelText", resourceCulture);
            }
        }
        
        public static string MakeThisCommentPublicText {
            get {
                return ResourceManager.GetString("MakeThisCommentPublicText", resourceCulture);
            }
        }
        
        public static string ManagedClientsText {
            get {
                return ResourceManager.GetString("ManagedClientsText", resourceCulture);
            }
        }
        
        public static string ManagedRAIDControllersText {
            get {
                return ResourceManager.GetString("ManagedRAIDControllersText", resourceCulture);
            }
        }
        
        public static string ManagedSystem_SystemType_Desktop {
            get {
                return ResourceManager.GetString("ManagedSystem_SystemType_Desktop", resourceCulture);
            }
        }
        
        public static string ManagedSystem_SystemType_Notebook {
            get {
                return ResourceManager.GetString("ManagedSystem_SystemType_Notebook", resourceCulture);
            }
        }
        
        public static string ManagedSystem_SystemType_Server {
            get {
                return ResourceManager.GetString("ManagedSystem_SystemType_Server", resourceCulture);
            }
        }
        
        public static string ManagedSystemText {
            get {
                return ResourceManager.GetString("ManagedSystemText", resourceCulture);
            }
        }
        
        public static string ManageSitesActionColumnHeading {
            get {
                return ResourceManager.GetString("ManageSitesActionColumnHeading", resourceCulture);
            }
        }
        
        public static string ManageSitesAddBtnLabel {
            get {
                return ResourceManager.GetString("ManageSitesAddBtnLabel", resourceCulture);
            }
        }
        
        public static string ManageSitesChangesSaved {
            get {
                return ResourceManager.GetString("ManageSitesChangesSaved", resourceCulture);
            }
        }
        
        public static string ManageSitesConfirmRemoveSite {
            get {
                return ResourceManager.GetString("ManageSitesConfirmRemoveSite", resourceCulture);
            }
        }
        
        public static string ManageSitesDefaultTicketSite {
            get {
                return ResourceManager.GetString("ManageSitesDefaultTicketSite", resourceCulture);
            }
        }
        
        public static string ManageSitesEditBtnLabel {
            get {
                return ResourceManager.GetString("ManageSitesEditBtnLabel", resourceCulture);
            }
        }
        
        public static string ManageSitesManagedStatus {
            get {
                return ResourceManager.GetString("ManageSitesManagedStatus", resourceCulture);
            }
        }
        
        public static string ManageSitesPageSubTitle {
            get {
                return ResourceManager.GetString("ManageSitesPageSubTitle", resourceCulture);
            }
        }
        
        public static string ManageSitesPageTitle {
            get {
                return ResourceManager.GetString("ManageSitesPageTitle", resourceCulture);
            }
        }
        
        public static string ManageSitesRemoveBtnLabel {
            get {
                return ResourceManager.GetString("ManageSitesRemoveBtnLabel", resourceCulture);
            }
        }
        
        public static string ManageSitesSaveChangesBtn {
            get {
                return ResourceManager.GetString("ManageSitesSaveChangesBtn", resourceCulture);
            }
        }
        
        public static string ManageSitesUnknownStatus {
            get {
                return ResourceManager.GetString("ManageSitesUnknownStatus", resourceCulture);
            }
        }
        
        public static string ManageSitesWaitingStatus {
            get {
                return ResourceManager.GetString("ManageSitesWaitingStatus", resourceCulture);
            }
        }
        
        public static string ManufacturerText {
            get {
                return ResourceManager.GetString("ManufacturerText", resourceCulture);
            }
        }
    }
}
