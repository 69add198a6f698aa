namespace Resources {
    public partial class SMResources {

        public static string ReportTypePowerAuditLabel {
            get {
                return ResourceManager.GetString("ReportTypePowerAuditLabel", resourceCulture);
            }
        }
        
        public static string ReportTypeText {
            get {
                return ResourceManager.GetString("ReportTypeText", resourceCulture);
            }
        }
        
        public static string ReportTypeTicketLabel {
            get {
                return ResourceManager.GetString("ReportTypeTicketLabel", resourceCulture);
            }
        }
        
        public static string ReportTypeTransactionLabel {
            get {
                return ResourceManager.GetString("ReportTypeTransactionLabel", resourceCulture);
            }
        }
        
        public static string ReportWidgetsText {
            get {
                return ResourceManager.GetString("ReportWidgetsText", resourceCulture);
            }
        }
        
        public static string ReservedText {
            get {
                return ResourceManager.GetString("ReservedText", resourceCulture);
            }
        }
        
        public static string ResetText {
            get {
                return ResourceManager.GetString("ResetText", resourceCulture);
            }
        }
        
        public static string ResourceTypeCPUUtilization {
            get {
                return ResourceManager.GetString("ResourceTypeCPUUtilization", resourceCulture);
            }
        }
        
        public static string ResourceTypeLogicalDisk {
            get {
                return ResourceManager.GetString("ResourceTypeLogicalDisk", resourceCulture);
            }
        }
        
        public static string ResourceTypeMemoryError {
            get {
                return ResourceManager.GetString("ResourceTypeMemoryError", resourceCulture);
            }
        }
        
        public static string ResourceTypeMemoryUtilization {
            get {
                return ResourceManager.GetString("ResourceTypeMemoryUtilization", resourceCulture);
            }
        }
        
        public static string ResourceTypeNetworkAdapter {
            get {
                return ResourceManager.GetString("ResourceTypeNetworkAdapter", resourceCulture);
            }
        }
        
        public static string ResourceTypePhysicalDisk {
            get {
                return ResourceManager.GetString("ResourceTypePhysicalDisk", resourceCulture);
            }
        }
        
        public static string ResourceTypePhysicalSecurity {
            get {
                return ResourceManager.GetString("ResourceTypePhysicalSecurity", resourceCulture);
            }
        }

        public static string ResourceTypeRaidController {
            get {
                return ResourceManager.GetString("ResourceTypeRaidController", resourceCulture);
            }
        }
        
        public static string ResourceTypeSensorFan {
            get {
                return ResourceManager.GetString("ResourceTypeSensorFan", resourceCulture);
            }
        }
        
        public static string ResourceTypeSensorPowerSupply {
            get {
                return ResourceManager.GetString("ResourceTypeSensorPowerSupply", resourceCulture);
            }
        }
        
        public static string ResourceTypeSensorVoltage {
            get {
                return ResourceManager.GetString("ResourceTypeSensorVoltage", resourceCulture);
            }
        }
        
        public static string ResourceTypeThermalFan {
            get {
                return ResourceManager.GetString("ResourceTypeThermalFan", resourceCulture);
            }
        }
        
        public static string ReturnToAuditListText {
            get {
                return ResourceManager.GetString("ReturnToAuditListText", resourceCulture);
            }
        }
        
        public static string RevisionText {
            get {
                return ResourceManager.GetString("RevisionText", resourceCulture);
            }
        }
        
        public static string RoomNumberText {
            get {
                return ResourceManager.GetString("RoomNumberText", resourceCulture);
            }
        }
        
        public static string SaturdayText {
            get {
                return ResourceManager.GetString("SaturdayText", resourceCulture);
            }
        }
        
        public static string SaveACopyText {
            get {
                return ResourceManager.GetString("SaveACopyText", resourceCulture);
            }
        }
        
        public static string SavedFiltersText {
            get {
                return ResourceManager.GetString("SavedFiltersText", resourceCulture);
            }
        }
        
        public static string SaveSettingsText {
            get {
                return ResourceManager.GetString("SaveSettingsText", resourceCulture);
            }
        }
        
        public static string SaveText {
            get {
                return ResourceManager.GetString("SaveText", resourceCulture);
            }
        }
        
        public static string SearchForAsset {
            get {
                return ResourceManager.GetString("SearchForAsset", resourceCulture);
            }
        }
        
        public static string SearchForAssetTag {
            get {
                return ResourceManager.GetString("SearchForAssetTag", resourceCulture);
            }
        }
        
        public static string SearchForAssetType_AssetDescription {
            get {
                return ResourceManager.GetString("SearchForAssetType_AssetDescription", resourceCulture);
            }
        }
        
        public static string SearchForAssetType_AssetName {
            get {
                return ResourceManager.GetString("SearchForAssetType_AssetName", resourceCulture);
            }
        }
        
        public static string SearchForAssetType_AssetNumber {
            get {
                return ResourceManager.GetString("SearchForAssetType_AssetNumber", resourceCulture);
            }
        }
        
        public static string SearchForAssetType_AssetOwner {
            get {
                return ResourceManager.GetString("SearchForAssetType_AssetOwner", resourceCulture);
            }
        }
        
        public static string SearchForAssetType_SerialNumber {
            get {
                return ResourceManager.GetString("SearchForAssetType_SerialNumber", resourceCulture);
            }
        }
        
        public static string SelectedColumnsText {
            get {
                return ResourceManager.GetString("SelectedColumnsText", resourceCulture);
            }
        }
        
        public static string SelfService_1_Directions {
            get {
                return ResourceManager.GetString("SelfService_1_Directions", resourceCulture);
            }
        }
        
        public static string SelfService_1_Header {
            get {
                return ResourceManager.GetString("SelfService_1_Header", resourceCulture);
            }
        }
        
        public static string SelfService_1_Location {
            get {
                return ResourceManager.GetString("SelfService_1_Location", resourceCulture);
            }
        }
        
        public static string SelfService_1_RoomNumber {
            get {
                return ResourceManager.GetString("SelfService_1_RoomNumber", resourceCulture);
            }
        }
        
        public static string SelfService_1_SiteName {
            get {
                return ResourceManager.GetString("SelfService_1_SiteName", resourceCulture);
            }
        }
        
        public static string SelfService_1_Ticketing_CloseTicketConfirm {
            get {
                return ResourceManager.GetString("SelfService_1_Ticketing_CloseTicketConfirm", resourceCulture);
            }
        }
        
        public static string SelfService_1_Ticketing_PreviousTickets {
            get {
                return ResourceManager.GetString("SelfService_1_Ticketing_PreviousTickets", resourceCulture);
            }
        }
        
        public static string SelfService_1_Ticketing_PreviousTicketsHeading1 {
            get {
                return ResourceManager.GetString("SelfService_1_Ticketing_PreviousTicketsHeading1", resourceCulture);
            }
        }
        
        public static string SelfService_1_Ticketing_PreviousTicketsHeading2 {
            get {
                return ResourceManager.GetString("SelfService_1_Ticketing_PreviousTicketsHeading2", resourceCulture);
            }
        }
        
        public static string SelfService_1_Ticketing_SendMeReceipt {
            get {
                return ResourceManager.GetString("SelfService_1_Ticketing_SendMeReceipt", resourceCulture);
            }
        }
        
        public static string SelfService_1_Ticketing_SendMeReceipt_NoMail {
            get {
                return ResourceManager.GetString("SelfService_1_Ticketing_SendMeReceipt_NoMail", resourceCulture);
            }
        }
        
        public static string SelfService_1_WizardHeader {
            get {
                return ResourceManager.GetString("SelfService_1_WizardHeader", resourceCulture);
            }
        }
        
        public static string SelfService_2_Directions {
            get {
                return ResourceManager.GetString("SelfService_2_Directions", resourceCulture);
            }
        }
        
        public static string SelfService_2_IssuePriority {
            get {
                return ResourceManager.GetString("SelfService_2_IssuePriority", resourceCulture);
            }
        }
        
        public static string SelfService_2_IssueType {
            get {
                return ResourceManager.GetString("SelfService_2_IssueType", resourceCulture);
            }
        }
        
        public static string SelfService_2_ListOfAssetsInLocLabel {
            get {
                return ResourceManager.GetString("SelfService_2_ListOfAssetsInLocLabel", resourceCulture);
            }
        }
        
        public static string SelfService_2_ListOfCompsInLocLabel {
            get {
                return ResourceManager.GetString("SelfService_2_ListOfCompsInLocLabel", resourceCulture);
            }
        }
        
        public static string SelfService_2_ListOfSoftwareAppsLabel {
            get {
                return ResourceManager.GetString("SelfService_2_ListOfSoftwareAppsLabel", resourceCulture);
            }
        }
        
        public static string SelfService_2_Type_Computer {
            get {
                return ResourceManager.GetString("SelfService_2_Type_Computer", resourceCulture);
            }
        }
        
        public static string SelfService_2_Type_Hardware {
            get {
                return ResourceManager.GetString("SelfService_2_Type_Hardware", resourceCulture);
            }
        }
        
        public static string SelfService_2_Type_Other {
            get {
                return ResourceManager.GetString("SelfService_2_Type_Other", resourceCulture);
            }
        }
        
        public static string SelfService_2_Type_Software {
            get {
                return ResourceManager.GetString("SelfService_2_Type_Software", resourceCulture);
            }
        }
        
        public static string SelfService_3_AddEmail {
            get {
                return ResourceManager.GetString("SelfService_3_AddEmail", resourceCulture);
            }
        }
        
        public static string SelfService_3_DescriptionOfIssue {
            get {
                return ResourceManager.GetString("SelfService_3_DescriptionOfIssue", resourceCulture);
            }
        }
        
        public static string SelfService_3_Directions {
            get {
                return ResourceManager.GetString("SelfService_3_Directions", resourceCulture);
            }
        }
        
        public static string SelfService_3_EmailNotConfigured {
            get {
                return ResourceManager.GetString("SelfService_3_EmailNotConfigured", resourceCulture);
            }
        }
        
        public static string SelfService_3_Error_NoDescriptionEntered {
            get {
                return ResourceManager.GetString("SelfService_3_Error_NoDescriptionEntered", resourceCulture);
            }
        }
        
        public static string SelfService_3_Error_NoNameEntered {
            get {
                return ResourceManager.GetString("SelfService_3_Error_NoNameEntered", resourceCulture);
            }
        }
        
        public static string SelfService_3_InvalidEmail {
            get {
                return ResourceManager.GetString("SelfService_3_InvalidEmail", resourceCulture);
            }
        }
        
        public static string SelfService_3_IssueDescriptionHeading {
            get {
                return ResourceManager.GetString("SelfService_3_IssueDescriptionHeading", resourceCulture);
            }
        }
        
        public static string SelfService_3_ItemExists {
            get {
                return ResourceManager.GetString("SelfService_3_ItemExists", resourceCulture);
            }
        }
        
        public static string SelfService_3_ItemNotSeleted {
            get {
                return ResourceManager.GetString("SelfService_3_ItemNotSeleted", resourceCulture);
            }
        }
        
        public static string SelfService_3_SearchResults {
            get {
                return ResourceManager.GetString("SelfService_3_SearchResults", resourceCulture);
            }
        }
        
        public static string SelfService_3_YourAddlEmails {
            get {
                return ResourceManager.GetString("SelfService_3_YourAddlEmails", resourceCulture);
            }
        }
        
        public static string SelfService_3_YourEmail {
            get {
                return ResourceManager.GetString("SelfService_3_YourEmail", resourceCulture);
            }
        }
        
        public static string SelfService_3_YourName {
            get {
                return ResourceManager.GetString("SelfService_3_YourName", resourceCulture);
            }
        }
        
        public static string SelfService_3_YourPhoneNumber {
            get {
                return ResourceManager.GetString("SelfService_3_YourPhoneNumber", resourceCulture);
            }
        }
        
        public static string SelfService_4_AffectedApp {
            get {
                return ResourceManager.GetString("SelfService_4_AffectedApp", resourceCulture);
            }
        }
        
        public static string SelfService_4_AffectedAsset {
            get {
                return ResourceManager.GetString("SelfService_4_AffectedAsset", resourceCulture);
            }
        }
        
        public static string SelfService_4_Directions {
            get {
                return ResourceManager.GetString("SelfService_4_Directions", resourceCulture);
            }
        }
        
        public static string SelfService_4_Distribution {
            get {
                return ResourceManager.GetString("SelfService_4_Distribution", resourceCulture);
            }
        }
        
        public static string SelfService_4_EstDateOfResolution {
            get {
                return ResourceManager.GetString("SelfService_4_EstDateOfResolution", resourceCulture);
            }
        }
        
        public static string SelfService_4_IssueAssignedTo {
            get {
                return ResourceManager.GetString("SelfService_4_IssueAssignedTo", resourceCulture);
            }
        }
        
        public static string SelfService_4_IssueReportedBy {
            get {
                return ResourceManager.GetString("SelfService_4_IssueReportedBy", resourceCulture);
            }
        }
        
        public static string SelfService_4_IssueReporter {
            get {
                return ResourceManager.GetString("SelfService_4_IssueReporter", resourceCulture);
            }
        }
        
        public static string SelfService_4_IssueSummaryHeader {
            get {
                return ResourceManager.GetString("SelfService_4_IssueSummaryHeader", resourceCulture);
            }
        }
        
        public static string SelfService_4_IssueType {
            get {
                return ResourceManager.GetString("SelfService_4_IssueType", resourceCulture);
            }
        }
        
        public static string SelfService_4_Location {
            get {
                return ResourceManager.GetString("SelfService_4_Location", resourceCulture);
            }
        }
        
        public static string SelfService_4_Problem {
            get {
                return ResourceManager.GetString("SelfService_4_Problem", resourceCulture);
            }
        }
        
        public static string SelfService_4_SiteName {
            get {
                return ResourceManager.GetString("SelfService_4_SiteName", resourceCulture);
            }
        }
        
        public static string SelfService_5_IssueSaved {
            get {
                return ResourceManager.GetString("SelfService_5_IssueSaved", resourceCulture);
            }
        }
        
        public static string SelfService_AddAttachments {
            get {
                return ResourceManager.GetString("SelfService_AddAttachments", resourceCulture);
            }
        }
        
        public static string SelfService_Attachments {
            get {
                return ResourceManager.GetString("SelfService_Attachments", resourceCulture);
            }
        }
        
        public static string SelfService_btnBackText {
            get {
                return ResourceManager.GetString("SelfService_btnBackText", resourceCulture);
            }
        }
        
        public static string SelfService_btnNextText {
            get {
                return ResourceManager.GetString("SelfService_btnNextText", resourceCulture);
            }
        }
        
        public static string SelfService_btnSubmitText {
            get {
                return ResourceManager.GetString("SelfService_btnSubmitText", resourceCulture);
            }
        }
        
        public static string SelfService_CloseWindow {
            get {
                return ResourceManager.GetString("SelfService_CloseWindow", resourceCulture);
            }
        }
        
        public static string SelfService_CloseWizard {
            get {
                return ResourceManager.GetString("SelfService_CloseWizard", resourceCulture);
            }
        }
        
        public static string SelfService_CustInfo {
            get {
                return ResourceManager.GetString("SelfService_CustInfo", resourceCulture);
            }
        }
        
        public static string SelfService_Emails {
            get {
                return ResourceManager.GetString("SelfService_Emails", resourceCulture);
            }
        }
        
        public static string SelfService_EnterAssetTagNum {
            get {
                return ResourceManager.GetString("SelfService_EnterAssetTagNum", resourceCulture);
            }
        }
        
        public static string SelfService_FilterBy {
            get {
                return ResourceManager.GetString("SelfService_FilterBy", resourceCulture);
            }
        }
        
        public static string SelfService_IssueAssignDescription {
            get {
                return ResourceManager.GetString("SelfService_IssueAssignDescription", resourceCulture);
            }
        }
        
        public static string SelfService_IssueAssignNameMissing {
            get {
                return ResourceManager.GetString("SelfService_IssueAssignNameMissing", resourceCulture);
            }
        }
        
        public static string SelfService_IssueAssignTitle {
            get {
                return ResourceManager.GetString("SelfService_IssueAssignTitle", resourceCulture);
            }
        }

        public static string SelfService_IssueInfo {
            get {
                return ResourceManager.GetString("SelfService_IssueInfo", resourceCulture);
            }
        }
        
        public static string SelfService_IssueNotification {
            get {
                return ResourceManager.GetString("SelfService_IssueNotification", resourceCulture);
            }
        }
        
        public static string SelfService_IssueNotificationDescription {
            get {
                return ResourceManager.GetString("SelfService_IssueNotificationDescription", resourceCulture);
            }
        }
        
        public static string SelfService_IssueReportForEmail {
            get {
                return ResourceManager.GetString("SelfService_IssueReportForEmail", resourceCulture);
            }
        }
        
        public static string SelfService_IssueReportForName {
            get {
                return ResourceManager.GetString("SelfService_IssueReportForName", resourceCulture);
            }
        }
        
        public static string SelfService_IssueReportForPhone {
            get {
                return ResourceManager.GetString("SelfService_IssueReportForPhone", resourceCulture);
            }
        }
        
        public static string SelfService_NotSure {
            get {
                return ResourceManager.GetString("SelfService_NotSure", resourceCulture);
            }
        }
        
        public static string SelfService_ReportedByEmail {
            get {
                return ResourceManager.GetString("SelfService_ReportedByEmail", resourceCulture);
            }
        }
        
        public static string SelfService_ReportedByName {
            get {
                return ResourceManager.GetString("SelfService_ReportedByName", resourceCulture);
            }
        }
        
        public static string SelfService_ReportedByPhone {
            get {
                return ResourceManager.GetString("SelfService_ReportedByPhone", resourceCulture);
            }
        }
        
        public static string SelfService_ReporterInfo {
            get {
                return ResourceManager.GetString("SelfService_ReporterInfo", resourceCulture);
            }
        }
        
        public static string SelfService_SearchName {
            get {
                return ResourceManager.GetString("SelfService_SearchName", resourceCulture);
            }
        }
        
        public static string SelfService_SearchText {
            get {
                return ResourceManager.GetString("SelfService_SearchText", resourceCulture);
            }
        }
        
        public static string SelfService_SiteInfo {
            get {
                return ResourceManager.GetString("SelfService_SiteInfo", resourceCulture);
            }
        }
        
        public static string SelfService_TicketOwnerMe {
            get {
                return ResourceManager.GetString("SelfService_TicketOwnerMe", resourceCulture);
            }
        }
        
        public static string SelfService_TicketOwnerNotMe {
            get {
                return ResourceManager.GetString("SelfService_TicketOwnerNotMe", resourceCulture);
            }
        }
        
        public static string SelfService_TicketTechNotif_CustEmail {
            get {
                return ResourceManager.GetString("SelfService_TicketTechNotif_CustEmail", resourceCulture);
            }
        }
        
        public static string SelfService_TicketTechNotif_CustPhone {
            get {
                return ResourceManager.GetString("SelfService_TicketTechNotif_CustPhone", resourceCulture);
            }
        }
        
        public static string SelfService_TicketTechNotif_LeadText {
            get {
                return ResourceManager.GetString("SelfService_TicketTechNotif_LeadText", resourceCulture);
            }
        }
        
        public static string SelfService_TicketTechNotif_SubjectLine {
            get {
                return ResourceManager.GetString("SelfService_TicketTechNotif_SubjectLine", resourceCulture);
            }
        }
        
        public static string SelfService_TicketTechNotif_TicketID {
            get {
                return ResourceManager.GetString("SelfService_TicketTechNotif_TicketID", resourceCulture);
            }
        }
        
        public static string SelfService_User_TicketCommentReceipt_Line1 {
            get {
                return ResourceManager.GetString("SelfService_User_TicketCommentReceipt_Line1", resourceCulture);
            }
        }
        
        public static string SelfService_User_TicketCommentReceipt_Line2 {
            get {
                return ResourceManager.GetString("SelfService_User_TicketCommentReceipt_Line2", resourceCulture);
            }
        }
        
        public static string SelfService_User_TicketCommentReceipt_Line3 {
            get {
                return ResourceManager.GetString("SelfService_User_TicketCommentReceipt_Line3", resourceCulture);
            }
        }
        
        public static string SelfService_User_TicketCommentReceipt_SubjectLine {
            get {
                return ResourceManager.GetString("SelfService_User_TicketCommentReceipt_SubjectLine", resourceCulture);
            }
        }
        
        public static string SelfService_User_TicketReceipt_LeadText {
            get {
                return ResourceManager.GetString("SelfService_User_TicketReceipt_LeadText", resourceCulture);
            }
        }
        
        public static string SelfService_User_TicketReceipt_SubjectLine {
            get {
                return ResourceManager.GetString("SelfService_User_TicketReceipt_SubjectLine", resourceCulture);
            }
        }
        
        public static string SelfService_User_TicketReceipt_YourTicketID {
            get {
                return ResourceManager.GetString("SelfService_User_TicketReceipt_YourTicketID", resourceCulture);
            }
        }
        
        public static string SelfServiceIconText {
            get {
                return ResourceManager.GetString("SelfServiceIconText", resourceCulture);
            }
        }
        
        public static string SelfServicePageTitle {
            get {
                return ResourceManager.GetString("SelfServicePageTitle", resourceCulture);
            }
        }
        
        public static string SelfServiceSplashScreenLandscapeText {
            get {
                return ResourceManager.GetString("SelfServiceSplashScreenLandscapeText", resourceCulture);
            }
        }
        
        public static string SelfServiceSplashScreenPortraitText {
            get {
                return ResourceManager.GetString("SelfServiceSplashScreenPortraitText", resourceCulture);
            }
        }
        
        public static string SelfServiceStyleOptionsText {
            get {
                return ResourceManager.GetString("SelfServiceStyleOptionsText", resourceCulture);
            }
        }
        
        public static string SelfServiceText {
            get {
                return ResourceManager.GetString("SelfServiceText", resourceCulture);
            }
        }
        
        public static string SendInvoiceText {
            get {
                return ResourceManager.GetString("SendInvoiceText", resourceCulture);
            }
        }
        
        public static string SendTestEmailText {
            get {
                return ResourceManager.GetString("SendTestEmailText", resourceCulture);
            }
        }
        
        public static string SensorDevicesText {
            get {
                return ResourceManager.GetString("SensorDevicesText", resourceCulture);
            }
        }
        
        public static string SerialNumber {
            get {
                return ResourceManager.GetString("SerialNumber", resourceCulture);
            }
        }
        
        public static string SerialNumberText {
            get {
                return ResourceManager.GetString("SerialNumberText", resourceCulture);
            }
        }
        
        public static string SerialPortsText {
            get {
                return ResourceManager.GetString("SerialPortsText", resourceCulture);
            }
        }
        
        public static string ServiceLevelAgreementMinutesText {
            get {
                return ResourceManager.GetString("ServiceLevelAgreementMinutesText", resourceCulture);
            }
        }
        
        public static string ServiceLevelAgreementText {
            get {
                return ResourceManager.GetString("ServiceLevelAgreementText", resourceCulture);
            }
        }
        
        public static string ServiceNotesText {
            get {
                return ResourceManager.GetString("ServiceNotesText", resourceCulture);
            }
        }
        
        public static string SessionEndAlreadyLoggedIn {
            get {
                return ResourceManager.GetString("SessionEndAlreadyLoggedIn", resourceCulture);
            }
        }
        
        public static string SessionEndForceOtherUserToClose {
            get {
                return ResourceManager.GetString("SessionEndForceOtherUserToClose", resourceCulture);
            }
        }
        
        public static string SessionEndLoggedOutByOther {
            get {
                return ResourceManager.GetString("SessionEndLoggedOutByOther", resourceCulture);
            }
        }
        
        public static string SessionEndLoggedOutInactivity {
            get {
                return ResourceManager.GetString("SessionEndLoggedOutInactivity", resourceCulture);
            }
        }
        
        public static string SessionEndLoggedOutOtherUser {
            get {
                return ResourceManager.GetString("SessionEndLoggedOutOtherUser", resourceCulture);
            }
        }
        
        public static string SessionEndPageTitle {
            get {
                return ResourceManager.GetString("SessionEndPageTitle", resourceCulture);
            }
        }
        
        public static string SessionEndSuccessfullyLoggedOut {
            get {
                return ResourceManager.GetString("SessionEndSuccessfullyLoggedOut", resourceCulture);
            }
        }
        
        public static string SessionTimeoutText {
            get {
                return ResourceManager.GetString("SessionTimeoutText", resourceCulture);
            }
        }
        
        public static string SettingsText {
            get {
                return ResourceManager.GetString("SettingsText", resourceCulture);
            }
        }
        
        public static string ShowClosedTicketsText {
            get {
                return ResourceManager.GetString("ShowClosedTicketsText", resourceCulture);
            }
        }
        
        public static string ShowOnlyMyAssetsText {
            get {
                return ResourceManager.GetString("ShowOnlyMyAssetsText", resourceCulture);
            }
        }
        
        public static string ShowPreviousEntriesText {
            get {
                return ResourceManager.GetString("ShowPreviousEntriesText", resourceCulture);
            }
        }
        
        public static string ShowRetiredAssetsDescription {
            get {
                return ResourceManager.GetString("ShowRetiredAssetsDescription", resourceCulture);
            }
        }
        
        public static string SIMCarrierNetwork {
            get {
                return ResourceManager.GetString("SIMCarrierNetwork", resourceCulture);
            }
        }
        
        public static string SiteLocation {
            get {
                return ResourceManager.GetString("SiteLocation", resourceCulture);
            }
        }
        
        public static string SiteLocationText {
            get {
                return ResourceManager.GetString("SiteLocationText", resourceCulture);
            }
        }
        
        public static string SiteMgrBuildDateText {
            get {
                return ResourceManager.GetString("SiteMgrBuildDateText", resourceCulture);
            }
        }
        
        public static string SiteMgrBuildDbVersText {
            get {
                return ResourceManager.GetString("SiteMgrBuildDbVersText", resourceCulture);
            }
        }
        
        public static string SiteMgrBuildNumText {
            get {
                return ResourceManager.GetString("SiteMgrBuildNumText", resourceCulture);
            }
        }
        
        public static string SiteMgrBuildVersNumbrText {
            get {
                return ResourceManager.GetString("SiteMgrBuildVersNumbrText", resourceCulture);
            }
        }
        
        public static string SiteNameText {
            get {
                return ResourceManager.GetString("SiteNameText", resourceCulture);
            }
        }
        
        public static string SiteSummaryText {
            get {
                return ResourceManager.GetString("SiteSummaryText", resourceCulture);
            }
        }
        
        public static string SiteText {
            get {
                return ResourceManager.GetString("SiteText", resourceCulture);
            }
        }

        public static string SizeText {
            get {
                return ResourceManager.GetString("SizeText", resourceCulture);
            }
        }
        
        public static string SizeWithMBLabel {
            get {
                return ResourceManager.GetString("SizeWithMBLabel", resourceCulture);
            }
        }
        
        public static string SlotsText {
            get {
                return ResourceManager.GetString("SlotsText", resourceCulture);
            }
        }
        
        public static string SmbiosRevText {
            get {
                return ResourceManager.GetString("SmbiosRevText", resourceCulture);
            }
        }
        
        public static string SMDashboard_AddWidgetText {
            get {
                return ResourceManager.GetString("SMDashboard_AddWidgetText", resourceCulture);
            }
        }
        
        public static string SMDashboard_ArticleNameText {
            get {
                return ResourceManager.GetString("SMDashboard_ArticleNameText", resourceCulture);
            }
        }
        
        public static string SMDashboard_ArticlesCreatedByAuthorText {
            get {
                return ResourceManager.GetString("SMDashboard_ArticlesCreatedByAuthorText", resourceCulture);
            }
        }
        
        public static string SMDashboard_ArticlesCreatedByDateText {
            get {
                return ResourceManager.GetString("SMDashboard_ArticlesCreatedByDateText", resourceCulture);
            }
        }
        
        public static string SMDashboard_ArticlesWaitingReviewText {
            get {
                return ResourceManager.GetString("SMDashboard_ArticlesWaitingReviewText", resourceCulture);
            }
        }
        
        public static string SMDashboard_AuthorText {
            get {
                return ResourceManager.GetString("SMDashboard_AuthorText", resourceCulture);
            }
        }
        
        public static string SMDashboard_AVGText {
            get {
                return ResourceManager.GetString("SMDashboard_AVGText", resourceCulture);
            }
        }
        
        public static string SMDashboard_CategoryNameText {
            get {
                return ResourceManager.GetString("SMDashboard_CategoryNameText", resourceCulture);
            }
        }
        
        public static string SMDashboard_CountOfArticlesByCategoryText {
            get {
                return ResourceManager.GetString("SMDashboard_CountOfArticlesByCategoryText", resourceCulture);
            }
        }
        
        public static string SMDashboard_CountText {
            get {
                return ResourceManager.GetString("SMDashboard_CountText", resourceCulture);
            }
        }
        
        public static string SMDashboard_DashboardText {
            get {
                return ResourceManager.GetString("SMDashboard_DashboardText", resourceCulture);
            }
        }
        
        public static string SMDashboard_DateText {
            get {
                return ResourceManager.GetString("SMDashboard_DateText", resourceCulture);
            }
        }
        
        public static string SMDashboard_DateWarning1 {
            get {
                return ResourceManager.GetString("SMDashboard_DateWarning1", resourceCulture);
            }
        }
        
        public static string SMDashboard_DateWarning2 {
            get {
                return ResourceManager.GetString("SMDashboard_DateWarning2", resourceCulture);
            }
        }
        
        public static string SMDashboard_EndDateText {
            get {
                return ResourceManager.GetString("SMDashboard_EndDateText", resourceCulture);
            }
        }
        
        public static string SMDashboard_KnowledgeBaseSummaryText {
            get {
                return ResourceManager.GetString("SMDashboard_KnowledgeBaseSummaryText", resourceCulture);
            }
        }
        
        public static string SMDashboard_MAXText {
            get {
                return ResourceManager.GetString("SMDashboard_MAXText", resourceCulture);
            }
        }
        
        public static string SMDashboard_MINText {
            get {
                return ResourceManager.GetString("SMDashboard_MINText", resourceCulture);
            }
        }
        
        public static string SMDashboard_NumArticlesText {
            get {
                return ResourceManager.GetString("SMDashboard_NumArticlesText", resourceCulture);
            }
        }
        
        public static string SMDashboard_NumVisitsText {
            get {
                return ResourceManager.GetString("SMDashboard_NumVisitsText", resourceCulture);
            }
        }
        
        public static string SMDashboard_PDFText {
            get {
                return ResourceManager.GetString("SMDashboard_PDFText", resourceCulture);
            }
        }
        
        public static string SMDashboard_RefreshText {
            get {
                return ResourceManager.GetString("SMDashboard_RefreshText", resourceCulture);
            }
        }
        
        public static string SMDashboard_StartDateText {
            get {
                return ResourceManager.GetString("SMDashboard_StartDateText", resourceCulture);
            }
        }
        
        public static string SMDashboard_StatisticsText {
            get {
                return ResourceManager.GetString("SMDashboard_StatisticsText", resourceCulture);
            }
        }
        
        public static string SMDashboard_SummaryText {
            get {
                return ResourceManager.GetString("SMDashboard_SummaryText", resourceCulture);
            }
        }
        
        public static string SMDashboard_SUMText {
            get {
                return ResourceManager.GetString("SMDashboard_SUMText", resourceCulture);
            }
        }
        
        public static string SMDashboard_TicketsClosedText {
            get {
                return ResourceManager.GetString("SMDashboard_TicketsClosedText", resourceCulture);
            }
        }
        
        public static string SMDashboard_TicketsCreatedText {
            get {
                return ResourceManager.GetString("SMDashboard_TicketsCreatedText", resourceCulture);
            }
        }
        
        public static string SMDashboard_TicketsText {
            get {
                return ResourceManager.GetString("SMDashboard_TicketsText", resourceCulture);
            }
        }
        
        public static string SMDashboard_TopTenArticlesByViews {
            get {
                return ResourceManager.GetString("SMDashboard_TopTenArticlesByViews", resourceCulture);
            }
        }
        
        public static string SMDashboard_TotalVisitsByCategoryText {
            get {
                return ResourceManager.GetString("SMDashboard_TotalVisitsByCategoryText", resourceCulture);
            }
        }
        
        public static string SMDashboard_TotalVisitsByDateText {
            get {
                return ResourceManager.GetString("SMDashboard_TotalVisitsByDateText", resourceCulture);
            }
        }
        
        public static string SMDashboard_UniqueVisitsByCategoryText {
            get {
                return ResourceManager.GetString("SMDashboard_UniqueVisitsByCategoryText", resourceCulture);
            }
        }
        
        public static string SMDashboard_UniqueVisitsByDateText {
            get {
                return ResourceManager.GetString("SMDashboard_UniqueVisitsByDateText", resourceCulture);
            }
        }
        
        public static string SMDashboard_ViewsText {
            get {
                return ResourceManager.GetString("SMDashboard_ViewsText", resourceCulture);
            }
        }
    }
}
