namespace Resources {
    public partial class SMResources {
        
        public static string DashboardRemoteConsoleTooltip {
            get {
                return ResourceManager.GetString("DashboardRemoteConsoleTooltip", resourceCulture);
            }
        }
        
        public static string DashboardRemoteDesktopTooltip {
            get {
                return ResourceManager.GetString("DashboardRemoteDesktopTooltip", resourceCulture);
            }
        }
        
        public static string DashboardShowEventsInTimeLabel {
            get {
                return ResourceManager.GetString("DashboardShowEventsInTimeLabel", resourceCulture);
            }
        }
        
        public static string DashboardShowSystemsInSite {
            get {
                return ResourceManager.GetString("DashboardShowSystemsInSite", resourceCulture);
            }
        }
        
        public static string DashboardShutdownHealthHeading {
            get {
                return ResourceManager.GetString("DashboardShutdownHealthHeading", resourceCulture);
            }
        }
        
        public static string DashboardSiteEventTotal {
            get {
                return ResourceManager.GetString("DashboardSiteEventTotal", resourceCulture);
            }
        }
        
        public static string DashboardSiteLocation {
            get {
                return ResourceManager.GetString("DashboardSiteLocation", resourceCulture);
            }
        }
        
        public static string DashboardSiteName {
            get {
                return ResourceManager.GetString("DashboardSiteName", resourceCulture);
            }
        }
        
        public static string DashboardSiteOrderHeading {
            get {
                return ResourceManager.GetString("DashboardSiteOrderHeading", resourceCulture);
            }
        }
        
        public static string DashboardSiteState {
            get {
                return ResourceManager.GetString("DashboardSiteState", resourceCulture);
            }
        }
        
        public static string DashboardSiteSummaryHeading {
            get {
                return ResourceManager.GetString("DashboardSiteSummaryHeading", resourceCulture);
            }
        }
        
        public static string DashboardSiteTotal {
            get {
                return ResourceManager.GetString("DashboardSiteTotal", resourceCulture);
            }
        }
        
        public static string DashboardStoppedHealthHeading {
            get {
                return ResourceManager.GetString("DashboardStoppedHealthHeading", resourceCulture);
            }
        }
        
        public static string DashboardStorageEventHeading {
            get {
                return ResourceManager.GetString("DashboardStorageEventHeading", resourceCulture);
            }
        }
        
        public static string DashboardSummaryFilterByHealthFilterHeading {
            get {
                return ResourceManager.GetString("DashboardSummaryFilterByHealthFilterHeading", resourceCulture);
            }
        }
        
        public static string DashboardSummaryFunctionHeading {
            get {
                return ResourceManager.GetString("DashboardSummaryFunctionHeading", resourceCulture);
            }
        }
        
        public static string DashboardSummaryGroupByFilterHeading {
            get {
                return ResourceManager.GetString("DashboardSummaryGroupByFilterHeading", resourceCulture);
            }
        }
        
        public static string DashboardSummaryHostNameHeading {
            get {
                return ResourceManager.GetString("DashboardSummaryHostNameHeading", resourceCulture);
            }
        }
        
        public static string DashboardSummaryIPHeading {
            get {
                return ResourceManager.GetString("DashboardSummaryIPHeading", resourceCulture);
            }
        }
        
        public static string DashboardSummaryLocationHeading {
            get {
                return ResourceManager.GetString("DashboardSummaryLocationHeading", resourceCulture);
            }
        }
        
        public static string DashboardSummaryOSHeading {
            get {
                return ResourceManager.GetString("DashboardSummaryOSHeading", resourceCulture);
            }
        }
        
        public static string DashboardSummarySortByFilterHeading {
            get {
                return ResourceManager.GetString("DashboardSummarySortByFilterHeading", resourceCulture);
            }
        }
        
        public static string DashboardSummarySystemAreaManagerText {
            get {
                return ResourceManager.GetString("DashboardSummarySystemAreaManagerText", resourceCulture);
            }
        }
        
        public static string DashboardSuspendedHealthHeading {
            get {
                return ResourceManager.GetString("DashboardSuspendedHealthHeading", resourceCulture);
            }
        }
        
        public static string DashboardSystemsPerPage {
            get {
                return ResourceManager.GetString("DashboardSystemsPerPage", resourceCulture);
            }
        }
        
        public static string DashboardTab_Compliance {
            get {
                return ResourceManager.GetString("DashboardTab_Compliance", resourceCulture);
            }
        }
        
        public static string DashboardTab_SiteSummary {
            get {
                return ResourceManager.GetString("DashboardTab_SiteSummary", resourceCulture);
            }
        }
        
        public static string DashboardTransDateHeader {
            get {
                return ResourceManager.GetString("DashboardTransDateHeader", resourceCulture);
            }
        }
        
        public static string DashboardTransDetailsHeader {
            get {
                return ResourceManager.GetString("DashboardTransDetailsHeader", resourceCulture);
            }
        }
        
        public static string DashboardTrapsEventHeading {
            get {
                return ResourceManager.GetString("DashboardTrapsEventHeading", resourceCulture);
            }
        }
        
        public static string DashboardTxTitle {
            get {
                return ResourceManager.GetString("DashboardTxTitle", resourceCulture);
            }
        }
        
        public static string DashboardUnknownHealthHeading {
            get {
                return ResourceManager.GetString("DashboardUnknownHealthHeading", resourceCulture);
            }
        }
        
        public static string DashboardUnreachableHealthHeading {
            get {
                return ResourceManager.GetString("DashboardUnreachableHealthHeading", resourceCulture);
            }
        }
        
        public static string DataRoamingEnabled {
            get {
                return ResourceManager.GetString("DataRoamingEnabled", resourceCulture);
            }
        }
        
        public static string DateCreatedText {
            get {
                return ResourceManager.GetString("DateCreatedText", resourceCulture);
            }
        }
        
        public static string DateText {
            get {
                return ResourceManager.GetString("DateText", resourceCulture);
            }
        }
        
        public static string DaysText {
            get {
                return ResourceManager.GetString("DaysText", resourceCulture);
            }
        }
        
        public static string DaysToResolveText {
            get {
                return ResourceManager.GetString("DaysToResolveText", resourceCulture);
            }
        }
        
        public static string Debittext {
            get {
                return ResourceManager.GetString("Debittext", resourceCulture);
            }
        }
        
        public static string DEFAULT_SESSION_TIMEOUT {
            get {
                return ResourceManager.GetString("DEFAULT_SESSION_TIMEOUT", resourceCulture);
            }
        }
        
        public static string DefaultAssetFilterSelectionText {
            get {
                return ResourceManager.GetString("DefaultAssetFilterSelectionText", resourceCulture);
            }
        }
        
        public static string DefaultFilterText {
            get {
                return ResourceManager.GetString("DefaultFilterText", resourceCulture);
            }
        }
        
        public static string DefaultGatewayText {
            get {
                return ResourceManager.GetString("DefaultGatewayText", resourceCulture);
            }
        }
        
        public static string DefaultMDMSite {
            get {
                return ResourceManager.GetString("DefaultMDMSite", resourceCulture);
            }
        }
        
        public static string DefaultSortFieldText {
            get {
                return ResourceManager.GetString("DefaultSortFieldText", resourceCulture);
            }
        }
        
        public static string DefaultSortOrderText {
            get {
                return ResourceManager.GetString("DefaultSortOrderText", resourceCulture);
            }
        }
        
        public static string DeleteText {
            get {
                return ResourceManager.GetString("DeleteText", resourceCulture);
            }
        }
        
        public static string DeleteTicketText {
            get {
                return ResourceManager.GetString("DeleteTicketText", resourceCulture);
            }
        }
        
        public static string DeletionTimeText {
            get {
                return ResourceManager.GetString("DeletionTimeText", resourceCulture);
            }
        }
        
        public static string DescriptionText {
            get {
                return ResourceManager.GetString("DescriptionText", resourceCulture);
            }
        }
        
        public static string DetailsText {
            get {
                return ResourceManager.GetString("DetailsText", resourceCulture);
            }
        }
        
        public static string DeviceCapacity {
            get {
                return ResourceManager.GetString("DeviceCapacity", resourceCulture);
            }
        }
        
        public static string DeviceDetailsText {
            get {
                return ResourceManager.GetString("DeviceDetailsText", resourceCulture);
            }
        }
        
        public static string DeviceIDText {
            get {
                return ResourceManager.GetString("DeviceIDText", resourceCulture);
            }
        }
        
        public static string DeviceInformationText {
            get {
                return ResourceManager.GetString("DeviceInformationText", resourceCulture);
            }
        }
        
        public static string DeviceNotFoundText {
            get {
                return ResourceManager.GetString("DeviceNotFoundText", resourceCulture);
            }
        }
        
        public static string DHCPText {
            get {
                return ResourceManager.GetString("DHCPText", resourceCulture);
            }
        }
        
        public static string DisabledText {
            get {
                return ResourceManager.GetString("DisabledText", resourceCulture);
            }
        }
        
        public static string DisconnectedText {
            get {
                return ResourceManager.GetString("DisconnectedText", resourceCulture);
            }
        }
        
        public static string DisplayAdapterText {
            get {
                return ResourceManager.GetString("DisplayAdapterText", resourceCulture);
            }
        }
        
        public static string DisplayCustomerInfoText {
            get {
                return ResourceManager.GetString("DisplayCustomerInfoText", resourceCulture);
            }
        }
        
        public static string DistributionText {
            get {
                return ResourceManager.GetString("DistributionText", resourceCulture);
            }
        }
        
        public static string DNSText {
            get {
                return ResourceManager.GetString("DNSText", resourceCulture);
            }
        }
        
        public static string DomainWorkgroupText {
            get {
                return ResourceManager.GetString("DomainWorkgroupText", resourceCulture);
            }
        }
        
        public static string DurationText {
            get {
                return ResourceManager.GetString("DurationText", resourceCulture);
            }
        }
        
        public static string EASDeviceIdentifier {
            get {
                return ResourceManager.GetString("EASDeviceIdentifier", resourceCulture);
            }
        }
        
        public static string EditSite_Config_AddRule {
            get {
                return ResourceManager.GetString("EditSite_Config_AddRule", resourceCulture);
            }
        }
        
        public static string EditSite_Config_EventTypes {
            get {
                return ResourceManager.GetString("EditSite_Config_EventTypes", resourceCulture);
            }
        }
        
        public static string EditSite_Config_GroupsWithSiteAccess {
            get {
                return ResourceManager.GetString("EditSite_Config_GroupsWithSiteAccess", resourceCulture);
            }
        }
        
        public static string EditSite_Config_HeaderText {
            get {
                return ResourceManager.GetString("EditSite_Config_HeaderText", resourceCulture);
            }
        }
        
        public static string EditSite_Config_NoEventTypeSelectedError {
            get {
                return ResourceManager.GetString("EditSite_Config_NoEventTypeSelectedError", resourceCulture);
            }
        }
        
        public static string EditSite_Config_NoLocationSelectedError {
            get {
                return ResourceManager.GetString("EditSite_Config_NoLocationSelectedError", resourceCulture);
            }
        }
        
        public static string EditSite_Config_RemoveRule {
            get {
                return ResourceManager.GetString("EditSite_Config_RemoveRule", resourceCulture);
            }
        }
        
        public static string EditSite_Config_TicketingRulesGroupHeading {
            get {
                return ResourceManager.GetString("EditSite_Config_TicketingRulesGroupHeading", resourceCulture);
            }
        }
        
        public static string EditSite_Config_User {
            get {
                return ResourceManager.GetString("EditSite_Config_User", resourceCulture);
            }
        }
        
        public static string EditSite_SiteInfo_HeaderText {
            get {
                return ResourceManager.GetString("EditSite_SiteInfo_HeaderText", resourceCulture);
            }
        }
        
        public static string EditSiteAddress {
            get {
                return ResourceManager.GetString("EditSiteAddress", resourceCulture);
            }
        }
        
        public static string EditSiteAssgnLicExpirationDate {
            get {
                return ResourceManager.GetString("EditSiteAssgnLicExpirationDate", resourceCulture);
            }
        }
        
        public static string EditSiteAutoTicketEventsConfigure {
            get {
                return ResourceManager.GetString("EditSiteAutoTicketEventsConfigure", resourceCulture);
            }
        }
        
        public static string EditSiteCancelChanges {
            get {
                return ResourceManager.GetString("EditSiteCancelChanges", resourceCulture);
            }
        }
        
        public static string EditSiteDefaultTicketUser {
            get {
                return ResourceManager.GetString("EditSiteDefaultTicketUser", resourceCulture);
            }
        }
        
        public static string EditSiteDesktopCountAndCapacity {
            get {
                return ResourceManager.GetString("EditSiteDesktopCountAndCapacity", resourceCulture);
            }
        }
        
        public static string EditSiteGroupViewPermissionLabel {
            get {
                return ResourceManager.GetString("EditSiteGroupViewPermissionLabel", resourceCulture);
            }
        }
        
        public static string EditSiteMgmtActivationDate {
            get {
                return ResourceManager.GetString("EditSiteMgmtActivationDate", resourceCulture);
            }
        }
        
        public static string EditSiteNotes {
            get {
                return ResourceManager.GetString("EditSiteNotes", resourceCulture);
            }
        }
        
        public static string EditSitePageSubTitle {
            get {
                return ResourceManager.GetString("EditSitePageSubTitle", resourceCulture);
            }
        }
        
        public static string EditSitePageTitle {
            get {
                return ResourceManager.GetString("EditSitePageTitle", resourceCulture);
            }
        }
        
        public static string EditSitePrimaryContactEmail {
            get {
                return ResourceManager.GetString("EditSitePrimaryContactEmail", resourceCulture);
            }
        }
        
        public static string EditSitePrimaryContactName {
            get {
                return ResourceManager.GetString("EditSitePrimaryContactName", resourceCulture);
            }
        }
        
        public static string EditSitePrimaryContactTel {
            get {
                return ResourceManager.GetString("EditSitePrimaryContactTel", resourceCulture);
            }
        }
        
        public static string EditSiteSecondaryContactEmail {
            get {
                return ResourceManager.GetString("EditSiteSecondaryContactEmail", resourceCulture);
            }
        }
        
        public static string EditSiteSecondaryContactName {
            get {
                return ResourceManager.GetString("EditSiteSecondaryContactName", resourceCulture);
            }
        }
        
        public static string EditSiteSecondaryContactTel {
            get {
                return ResourceManager.GetString("EditSiteSecondaryContactTel", resourceCulture);
            }
        }
        
        public static string EditSiteServerCountAndCapacity {
            get {
                return ResourceManager.GetString("EditSiteServerCountAndCapacity", resourceCulture);
            }
        }
        
        public static string EditSitesNumTicketsOpenLabel {
            get {
                return ResourceManager.GetString("EditSitesNumTicketsOpenLabel", resourceCulture);
            }
        }
        
        public static string EditSiteSubmitChanges {
            get {
                return ResourceManager.GetString("EditSiteSubmitChanges", resourceCulture);
            }
        }
        
        public static string EditSiteGarlaVoLicActivationDate {
            get {
                return ResourceManager.GetString("EditSiteGarlaVoLicActivationDate", resourceCulture);
            }
        }
        
        public static string EditSiteGarlaVoSerialNumber {
            get {
                return ResourceManager.GetString("EditSiteGarlaVoSerialNumber", resourceCulture);
            }
        }
        
        public static string EditSiteTechnicianGroup {
            get {
                return ResourceManager.GetString("EditSiteTechnicianGroup", resourceCulture);
            }
        }
        
        public static string EditSiteUsersInTechGroup {
            get {
                return ResourceManager.GetString("EditSiteUsersInTechGroup", resourceCulture);
            }
        }
        
        public static string EditSiteWebLinkUrl {
            get {
                return ResourceManager.GetString("EditSiteWebLinkUrl", resourceCulture);
            }
        }
        
        public static string EditText {
            get {
                return ResourceManager.GetString("EditText", resourceCulture);
            }
        }
        
        public static string EmailLastHeartBeat {
            get {
                return ResourceManager.GetString("EmailLastHeartBeat", resourceCulture);
            }
        }
        
        public static string EmailMessageHtmlText {
            get {
                return ResourceManager.GetString("EmailMessageHtmlText", resourceCulture);
            }
        }
        
        public static string EmailMessagePlainText {
            get {
                return ResourceManager.GetString("EmailMessagePlainText", resourceCulture);
            }
        }
        
        public static string EmailNone {
            get {
                return ResourceManager.GetString("EmailNone", resourceCulture);
            }
        }
        
        public static string EmailSentText {
            get {
                return ResourceManager.GetString("EmailSentText", resourceCulture);
            }
        }
        
        public static string EmailSiteManagerPreamble {
            get {
                return ResourceManager.GetString("EmailSiteManagerPreamble", resourceCulture);
            }
        }
        
        public static string EmailsText {
            get {
                return ResourceManager.GetString("EmailsText", resourceCulture);
            }
        }
        
        public static string EmailText {
            get {
                return ResourceManager.GetString("EmailText", resourceCulture);
            }
        }
        
        public static string EmailTicketNumText {
            get {
                return ResourceManager.GetString("EmailTicketNumText", resourceCulture);
            }
        }
        
        public static string EmptyDataText {
            get {
                return ResourceManager.GetString("EmptyDataText", resourceCulture);
            }
        }
        
        public static string EnabledText {
            get {
                return ResourceManager.GetString("EnabledText", resourceCulture);
            }
        }
        
        public static string EnableFilter2Label {
            get {
                return ResourceManager.GetString("EnableFilter2Label", resourceCulture);
            }
        }
        
        public static string ErrorAssetManagementNoSites {
            get {
                return ResourceManager.GetString("ErrorAssetManagementNoSites", resourceCulture);
            }
        }
        
        public static string ErrorBadSALFormat {
            get {
                return ResourceManager.GetString("ErrorBadSALFormat", resourceCulture);
            }
        }
        
        public static string ErrorCannotEditUserAutoTicketsOpen {
            get {
                return ResourceManager.GetString("ErrorCannotEditUserAutoTicketsOpen", resourceCulture);
            }
        }
        
        public static string ErrorCannotEditUserTicketsOpen {
            get {
                return ResourceManager.GetString("ErrorCannotEditUserTicketsOpen", resourceCulture);
            }
        }
        
        public static string ErrorCannotRemoveGroupSitesAssigned {
            get {
                return ResourceManager.GetString("ErrorCannotRemoveGroupSitesAssigned", resourceCulture);
            }
        }
        
        public static string ErrorCannotRemoveUserAutoTicketsOpen {
            get {
                return ResourceManager.GetString("ErrorCannotRemoveUserAutoTicketsOpen", resourceCulture);
            }
        }
        
        public static string ErrorCannotRemoveUserTicketsOpen {
            get {
                return ResourceManager.GetString("ErrorCannotRemoveUserTicketsOpen", resourceCulture);
            }
        }
        
        public static string ErrorEditSitesMustSelectTechnician {
            get {
                return ResourceManager.GetString("ErrorEditSitesMustSelectTechnician", resourceCulture);
            }
        }
        
        public static string ErrorEventLogSelectAtLeast1Site {
            get {
                return ResourceManager.GetString("ErrorEventLogSelectAtLeast1Site", resourceCulture);
            }
        }
        
        public static string ErrorFieldsIncomplete {
            get {
                return ResourceManager.GetString("ErrorFieldsIncomplete", resourceCulture);
            }
        }
        
        public static string ErrorFilter2AndOr {
            get {
                return ResourceManager.GetString("ErrorFilter2AndOr", resourceCulture);
            }
        }
        
        public static string ErrorGenericText {
            get {
                return ResourceManager.GetString("ErrorGenericText", resourceCulture);
            }
        }
        
        public static string ErrorInvalidCharacters {
            get {
                return ResourceManager.GetString("ErrorInvalidCharacters", resourceCulture);
            }
        }
        
        public static string ErrorInvalidDate {
            get {
                return ResourceManager.GetString("ErrorInvalidDate", resourceCulture);
            }
        }
        
        public static string ErrorInvalidIp {
            get {
                return ResourceManager.GetString("ErrorInvalidIp", resourceCulture);
            }
        }
        
        public static string ErrorInvalidNumber {
            get {
                return ResourceManager.GetString("ErrorInvalidNumber", resourceCulture);
            }
        }
        
        public static string ErrorLicenseCannotAddTooManySystems {
            get {
                return ResourceManager.GetString("ErrorLicenseCannotAddTooManySystems", resourceCulture);
            }
        }
        
        public static string ErrorNoAuthForPage {
            get {
                return ResourceManager.GetString("ErrorNoAuthForPage", resourceCulture);
            }
        }
        
        public static string ErrorRemoteConsoleTryAgain {
            get {
                return ResourceManager.GetString("ErrorRemoteConsoleTryAgain", resourceCulture);
            }
        }
        
        public static string ErrorReportsSelectAtLeast1Site {
            get {
                return ResourceManager.GetString("ErrorReportsSelectAtLeast1Site", resourceCulture);
            }
        }
        
        public static string ErrorReportsSelectAtLeast1TicketUser {
            get {
                return ResourceManager.GetString("ErrorReportsSelectAtLeast1TicketUser", resourceCulture);
            }
        }
        
        public static string ErrorReportsSelectATransType {
            get {
                return ResourceManager.GetString("ErrorReportsSelectATransType", resourceCulture);
            }
        }
        
        public static string ErrorSalDuplicate {
            get {
                return ResourceManager.GetString("ErrorSalDuplicate", resourceCulture);
            }
        }
        
        public static string ErrorTicketingNoSites {
            get {
                return ResourceManager.GetString("ErrorTicketingNoSites", resourceCulture);
            }
        }
        
        public static string ErrorTicketingTicketsOpenForEvType {
            get {
                return ResourceManager.GetString("ErrorTicketingTicketsOpenForEvType", resourceCulture);
            }
        }
        
        public static string EstimatedCompletionDateText {
            get {
                return ResourceManager.GetString("EstimatedCompletionDateText", resourceCulture);
            }
        }
        
        public static string EstimateText {
            get {
                return ResourceManager.GetString("EstimateText", resourceCulture);
            }
        }
        
        public static string etAssetClassification {
            get {
                return ResourceManager.GetString("etAssetClassification", resourceCulture);
            }
        }
        
        public static string etAssetName {
            get {
                return ResourceManager.GetString("etAssetName", resourceCulture);
            }
        }
        
        public static string etCustomerName {
            get {
                return ResourceManager.GetString("etCustomerName", resourceCulture);
            }
        }
        
        public static string EthernetMACAddressText {
            get {
                return ResourceManager.GetString("EthernetMACAddressText", resourceCulture);
            }
        }
        
        public static string etInvoiceAmountDue {
            get {
                return ResourceManager.GetString("etInvoiceAmountDue", resourceCulture);
            }
        }
        
        public static string etInvoiceAmountPaid {
            get {
                return ResourceManager.GetString("etInvoiceAmountPaid", resourceCulture);
            }
        }
        
        public static string etInvoiceDate {
            get {
                return ResourceManager.GetString("etInvoiceDate", resourceCulture);
            }
        }
        
        public static string etInvoiceDescription {
            get {
                return ResourceManager.GetString("etInvoiceDescription", resourceCulture);
            }
        }
        
        public static string etInvoiceID {
            get {
                return ResourceManager.GetString("etInvoiceID", resourceCulture);
            }
        }
        
        public static string etParentGuardianEmail {
            get {
                return ResourceManager.GetString("etParentGuardianEmail", resourceCulture);
            }
        }
        
        public static string etParentGuardianName {
            get {
                return ResourceManager.GetString("etParentGuardianName", resourceCulture);
            }
        }
        
        public static string etPolicyDescription {
            get {
                return ResourceManager.GetString("etPolicyDescription", resourceCulture);
            }
        }
        
        public static string etPolicyEffectiveEndDate {
            get {
                return ResourceManager.GetString("etPolicyEffectiveEndDate", resourceCulture);
            }
        }
        
        public static string etPolicyEffectiveStartDate {
            get {
                return ResourceManager.GetString("etPolicyEffectiveStartDate", resourceCulture);
            }
        }
        
        public static string etPolicyTitle {
            get {
                return ResourceManager.GetString("etPolicyTitle", resourceCulture);
            }
        }
        
        public static string etPremium {
            get {
                return ResourceManager.GetString("etPremium", resourceCulture);
            }
        }
        
        public static string EventAreaText {
            get {
                return ResourceManager.GetString("EventAreaText", resourceCulture);
            }
        }
        
        public static string EventDefinitionText {
            get {
                return ResourceManager.GetString("EventDefinitionText", resourceCulture);
            }
        }
        
        public static string EventInfoText {
            get {
                return ResourceManager.GetString("EventInfoText", resourceCulture);
            }
        }
        
        public static string EventLog_Error_NoEventsFound {
            get {
                return ResourceManager.GetString("EventLog_Error_NoEventsFound", resourceCulture);
            }
        }
        
        public static string EventLogAdded {
            get {
                return ResourceManager.GetString("EventLogAdded", resourceCulture);
            }
        }
        
        public static string EventLogChassisIntrusion {
            get {
                return ResourceManager.GetString("EventLogChassisIntrusion", resourceCulture);
            }
        }
        
        public static string EventLogDisplayEventTimeHeader {
            get {
                return ResourceManager.GetString("EventLogDisplayEventTimeHeader", resourceCulture);
            }
        }
        
        public static string EventLogDisplayManagedSystemNameHeader {
            get {
                return ResourceManager.GetString("EventLogDisplayManagedSystemNameHeader", resourceCulture);
            }
        }
        
        public static string EventLogDisplayPageSubTitle {
            get {
                return ResourceManager.GetString("EventLogDisplayPageSubTitle", resourceCulture);
            }
        }
        
        public static string EventLogDisplayPageTitle {
            get {
                return ResourceManager.GetString("EventLogDisplayPageTitle", resourceCulture);
            }
        }
        
        public static string EventLogDoNotMeetTheFollowingLabel {
            get {
                return ResourceManager.GetString("EventLogDoNotMeetTheFollowingLabel", resourceCulture);
            }
        }
        
        public static string EventLogFan {
            get {
                return ResourceManager.GetString("EventLogFan", resourceCulture);
            }
        }
        
        public static string EventLogFromDateLabel {
            get {
                return ResourceManager.GetString("EventLogFromDateLabel", resourceCulture);
            }
        }
        
        public static string EventLogGroupFilteringLabel {
            get {
                return ResourceManager.GetString("EventLogGroupFilteringLabel", resourceCulture);
            }
        }
        
        public static string EventLogListEventsFor {
            get {
                return ResourceManager.GetString("EventLogListEventsFor", resourceCulture);
            }
        }
        
        public static string EventLogLogicalDiskFreeSpaceLabel {
            get {
                return ResourceManager.GetString("EventLogLogicalDiskFreeSpaceLabel", resourceCulture);
            }
        }
        
        public static string EventLogMeetTheFollowingLabel {
            get {
                return ResourceManager.GetString("EventLogMeetTheFollowingLabel", resourceCulture);
            }
        }
        
        public static string EventLogNotificationsTest {
            get {
                return ResourceManager.GetString("EventLogNotificationsTest", resourceCulture);
            }
        }
        
        public static string EventLogPageSubTitle {
            get {
                return ResourceManager.GetString("EventLogPageSubTitle", resourceCulture);
            }
        }
        
        public static string EventLogPageTitle {
            get {
                return ResourceManager.GetString("EventLogPageTitle", resourceCulture);
            }
        }
        
        public static string EventLogPowerRedundancy {
            get {
                return ResourceManager.GetString("EventLogPowerRedundancy", resourceCulture);
            }
        }
        
        public static string EventLogProcessCpuUsage {
            get {
                return ResourceManager.GetString("EventLogProcessCpuUsage", resourceCulture);
            }
        }
        
        public static string EventLogProcessMemUsage {
            get {
                return ResourceManager.GetString("EventLogProcessMemUsage", resourceCulture);
            }
        }
        
        public static string EventLogProcessNameContains {
            get {
                return ResourceManager.GetString("EventLogProcessNameContains", resourceCulture);
            }
        }
        
        public static string EventLogRemoved {
            get {
                return ResourceManager.GetString("EventLogRemoved", resourceCulture);
            }
        }
        
        public static string EventLogReturnBtnLabel {
            get {
                return ResourceManager.GetString("EventLogReturnBtnLabel", resourceCulture);
            }
        }
        
        public static string EventLogShowEventsForGroupLabel {
            get {
                return ResourceManager.GetString("EventLogShowEventsForGroupLabel", resourceCulture);
            }
        }
        
        public static string EventLogShowEventsForSingleSystemLabel {
            get {
                return ResourceManager.GetString("EventLogShowEventsForSingleSystemLabel", resourceCulture);
            }
        }
        
        public static string EventLogTemperature {
            get {
                return ResourceManager.GetString("EventLogTemperature", resourceCulture);
            }
        }
        
        public static string EventLogText {
            get {
                return ResourceManager.GetString("EventLogText", resourceCulture);
            }
        }
        
        public static string EventLogTimeRangeLabel {
            get {
                return ResourceManager.GetString("EventLogTimeRangeLabel", resourceCulture);
            }
        }
        
        public static string EventLogToDateLabel {
            get {
                return ResourceManager.GetString("EventLogToDateLabel", resourceCulture);
            }
        }
        
        public static string EventLogVoltage {
            get {
                return ResourceManager.GetString("EventLogVoltage", resourceCulture);
            }
        }
        
        public static string EventNameText {
            get {
                return ResourceManager.GetString("EventNameText", resourceCulture);
            }
        }
        
        public static string EventNoneText {
            get {
                return ResourceManager.GetString("EventNoneText", resourceCulture);
            }
        }
        
        public static string EventNumberText {
            get {
                return ResourceManager.GetString("EventNumberText", resourceCulture);
            }
        }
        
        public static string EventPriorityText {
            get {
                return ResourceManager.GetString("EventPriorityText", resourceCulture);
            }
        }
        
        public static string EventsText {
            get {
                return ResourceManager.GetString("EventsText", resourceCulture);
            }
        }
        
        public static string EventTemplateCloseText {
            get {
                return ResourceManager.GetString("EventTemplateCloseText", resourceCulture);
            }
        }
        
        public static string EventTemplateDescriptionText {
            get {
                return ResourceManager.GetString("EventTemplateDescriptionText", resourceCulture);
            }
        }
        
        public static string EventTemplateOpenText {
            get {
                return ResourceManager.GetString("EventTemplateOpenText", resourceCulture);
            }
        }
        
        public static string EventTemplateUpdateText {
            get {
                return ResourceManager.GetString("EventTemplateUpdateText", resourceCulture);
            }
        }
        
        public static string EventText {
            get {
                return ResourceManager.GetString("EventText", resourceCulture);
            }
        }
        
        public static string EventTimeLast12Hrs {
            get {
                return ResourceManager.GetString("EventTimeLast12Hrs", resourceCulture);
            }
        }
        
        public static string EventTimeLast24Hrs {
            get {
                return ResourceManager.GetString("EventTimeLast24Hrs", resourceCulture);
            }
        }
        
        public static string EventTimeLast30Days {
            get {
                return ResourceManager.GetString("EventTimeLast30Days", resourceCulture);
            }
        }
        
        public static string EventTimeLast48Hrs {
            get {
                return ResourceManager.GetString("EventTimeLast48Hrs", resourceCulture);
            }
        }
        
        public static string EventTimeLast7Days {
            get {
                return ResourceManager.GetString("EventTimeLast7Days", resourceCulture);
            }
        }
        
        public static string EventTypeRequiredText {
            get {
                return ResourceManager.GetString("EventTypeRequiredText", resourceCulture);
            }
        }
        
        public static string EventTypeText {
            get {
                return ResourceManager.GetString("EventTypeText", resourceCulture);
            }
        }
        
        public static string ExpandEventTADText {
            get {
                return ResourceManager.GetString("ExpandEventTADText", resourceCulture);
            }
        }
        
        public static string ExpiredText {
            get {
                return ResourceManager.GetString("ExpiredText", resourceCulture);
            }
        }
        
        public static string ExternalIDSText {
            get {
                return ResourceManager.GetString("ExternalIDSText", resourceCulture);
            }
        }
        
        public static string FailureSendingEmailText {
            get {
                return ResourceManager.GetString("FailureSendingEmailText", resourceCulture);
            }
        }
        
        public static string FeatureMissingBbuStateText {
            get {
                return ResourceManager.GetString("FeatureMissingBbuStateText", resourceCulture);
            }
        }
        
        public static string Features_Asset_Management_Text {
            get {
                return ResourceManager.GetString("Features_Asset_Management_Text", resourceCulture);
            }
        }
        
        public static string Features_Compliance_Dashboard_Text {
            get {
                return ResourceManager.GetString("Features_Compliance_Dashboard_Text", resourceCulture);
            }
        }
        
        public static string Features_EditSites_Text {
            get {
                return ResourceManager.GetString("Features_EditSites_Text", resourceCulture);
            }
        }
        
        public static string Features_EventLogDisplay_Text {
            get {
                return ResourceManager.GetString("Features_EventLogDisplay_Text", resourceCulture);
            }
        }
    }
}
