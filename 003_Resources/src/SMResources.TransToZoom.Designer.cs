namespace Resources {
    public partial class SMResources {

        public static string TransRemoteConsole {
            get {
                return ResourceManager.GetString("TransRemoteConsole", resourceCulture);
            }
        }

        public static string TransRemoteConsole1_Old {
            get {
                return ResourceManager.GetString("TransRemoteConsole1_Old", resourceCulture);
            }
        }

        public static string TransRemoteConsole2_Old {
            get {
                return ResourceManager.GetString("TransRemoteConsole2_Old", resourceCulture);
            }
        }

        public static string TransRemoteConsole3_Old {
            get {
                return ResourceManager.GetString("TransRemoteConsole3_Old", resourceCulture);
            }
        }

        public static string TransRemovedAccess1_Old {
            get {
                return ResourceManager.GetString("TransRemovedAccess1_Old", resourceCulture);
            }
        }

        public static string TransRemovedAccess2_Old {
            get {
                return ResourceManager.GetString("TransRemovedAccess2_Old", resourceCulture);
            }
        }

        public static string TransRemovedAccess3_Old {
            get {
                return ResourceManager.GetString("TransRemovedAccess3_Old", resourceCulture);
            }
        }

        public static string TransSalAdded {
            get {
                return ResourceManager.GetString("TransSalAdded", resourceCulture);
            }
        }

        public static string TransSalAdded_Old {
            get {
                return ResourceManager.GetString("TransSalAdded_Old", resourceCulture);
            }
        }

        public static string TransSalRemoved {
            get {
                return ResourceManager.GetString("TransSalRemoved", resourceCulture);
            }
        }

        public static string TransSalRemoved_Old {
            get {
                return ResourceManager.GetString("TransSalRemoved_Old", resourceCulture);
            }
        }

        public static string TransSiteAccessRem {
            get {
                return ResourceManager.GetString("TransSiteAccessRem", resourceCulture);
            }
        }

        public static string TransSiteNowResponsive {
            get {
                return ResourceManager.GetString("TransSiteNowResponsive", resourceCulture);
            }
        }

        public static string TransSiteNowResponsive_Old {
            get {
                return ResourceManager.GetString("TransSiteNowResponsive_Old", resourceCulture);
            }
        }

        public static string TransSiteRemoved {
            get {
                return ResourceManager.GetString("TransSiteRemoved", resourceCulture);
            }
        }

        public static string TransSiteUnresponsive {
            get {
                return ResourceManager.GetString("TransSiteUnresponsive", resourceCulture);
            }
        }

        public static string TransSiteUnresponsive_Old {
            get {
                return ResourceManager.GetString("TransSiteUnresponsive_Old", resourceCulture);
            }
        }

        public static string TransTicketClosed {
            get {
                return ResourceManager.GetString("TransTicketClosed", resourceCulture);
            }
        }

        public static string TransTicketClosed_Old {
            get {
                return ResourceManager.GetString("TransTicketClosed_Old", resourceCulture);
            }
        }

        public static string TransTicketGroupPrivileges1_Old {
            get {
                return ResourceManager.GetString("TransTicketGroupPrivileges1_Old", resourceCulture);
            }
        }

        public static string TransTicketGroupPrivileges2_Old {
            get {
                return ResourceManager.GetString("TransTicketGroupPrivileges2_Old", resourceCulture);
            }
        }

        public static string TransTicketReassigned {
            get {
                return ResourceManager.GetString("TransTicketReassigned", resourceCulture);
            }
        }

        public static string TransTicketReassigned_Old {
            get {
                return ResourceManager.GetString("TransTicketReassigned_Old", resourceCulture);
            }
        }

        public static string TrapsText {
            get {
                return ResourceManager.GetString("TrapsText", resourceCulture);
            }
        }

        public static string TuesdayText {
            get {
                return ResourceManager.GetString("TuesdayText", resourceCulture);
            }
        }

        public static string TypeText {
            get {
                return ResourceManager.GetString("TypeText", resourceCulture);
            }
        }

        public static string UngroupedText {
            get {
                return ResourceManager.GetString("UngroupedText", resourceCulture);
            }
        }

        public static string UnlimitedText {
            get {
                return ResourceManager.GetString("UnlimitedText", resourceCulture);
            }
        }

        public static string UnmanagedSitesText {
            get {
                return ResourceManager.GetString("UnmanagedSitesText", resourceCulture);
            }
        }

        public static string UserAccessInfoText {
            get {
                return ResourceManager.GetString("UserAccessInfoText", resourceCulture);
            }
        }

        public static string UserAccessLocationText {
            get {
                return ResourceManager.GetString("UserAccessLocationText", resourceCulture);
            }
        }

        public static string UserAccessText {
            get {
                return ResourceManager.GetString("UserAccessText", resourceCulture);
            }
        }

        public static string UserAlreadyExistsText {
            get {
                return ResourceManager.GetString("UserAlreadyExistsText", resourceCulture);
            }
        }

        public static string UserManagementAddEditGroupHeading {
            get {
                return ResourceManager.GetString("UserManagementAddEditGroupHeading", resourceCulture);
            }
        }

        public static string UserManagementAddEditUserHeading {
            get {
                return ResourceManager.GetString("UserManagementAddEditUserHeading", resourceCulture);
            }
        }

        public static string UserManagementAddGroupBtnLbl {
            get {
                return ResourceManager.GetString("UserManagementAddGroupBtnLbl", resourceCulture);
            }
        }

        public static string UserManagementAddUserBtnLbl {
            get {
                return ResourceManager.GetString("UserManagementAddUserBtnLbl", resourceCulture);
            }
        }

        public static string UserManagementAutoTicketingRulesFound {
            get {
                return ResourceManager.GetString("UserManagementAutoTicketingRulesFound", resourceCulture);
            }
        }

        public static string UserManagementConfirmRemoveGroup {
            get {
                return ResourceManager.GetString("UserManagementConfirmRemoveGroup", resourceCulture);
            }
        }

        public static string UserManagementConfirmRemoveUser {
            get {
                return ResourceManager.GetString("UserManagementConfirmRemoveUser", resourceCulture);
            }
        }

        public static string UserManagementDefaultHomepage {
            get {
                return ResourceManager.GetString("UserManagementDefaultHomepage", resourceCulture);
            }
        }

        public static string UserManagementDefaultTicketUser {
            get {
                return ResourceManager.GetString("UserManagementDefaultTicketUser", resourceCulture);
            }
        }

        public static string UserManagementEditGroupBtnLbl {
            get {
                return ResourceManager.GetString("UserManagementEditGroupBtnLbl", resourceCulture);
            }
        }

        public static string UserManagementEditUserBtnLbl {
            get {
                return ResourceManager.GetString("UserManagementEditUserBtnLbl", resourceCulture);
            }
        }

        public static string UserManagementEditUsersBtnLbl {
            get {
                return ResourceManager.GetString("UserManagementEditUsersBtnLbl", resourceCulture);
            }
        }

        public static string UserManagementEmail {
            get {
                return ResourceManager.GetString("UserManagementEmail", resourceCulture);
            }
        }

        public static string UserManagementErrorAutoEventConfigured {
            get {
                return ResourceManager.GetString("UserManagementErrorAutoEventConfigured", resourceCulture);
            }
        }

        public static string UserManagementErrorCannotDeleteGroupWithUsers {
            get {
                return ResourceManager.GetString("UserManagementErrorCannotDeleteGroupWithUsers", resourceCulture);
            }
        }

        public static string UserManagementErrorCannotEditAdmin {
            get {
                return ResourceManager.GetString("UserManagementErrorCannotEditAdmin", resourceCulture);
            }
        }

        public static string UserManagementErrorCannotEditLastAdmin {
            get {
                return ResourceManager.GetString("UserManagementErrorCannotEditLastAdmin", resourceCulture);
            }
        }

        public static string UserManagementErrorCannotRemoveAdminGroup {
            get {
                return ResourceManager.GetString("UserManagementErrorCannotRemoveAdminGroup", resourceCulture);
            }
        }

        public static string UserManagementErrorCannotRemoveLastAdmin {
            get {
                return ResourceManager.GetString("UserManagementErrorCannotRemoveLastAdmin", resourceCulture);
            }
        }

        public static string UserManagementErrorCannotRemoveSelf {
            get {
                return ResourceManager.GetString("UserManagementErrorCannotRemoveSelf", resourceCulture);
            }
        }

        public static string UserManagementErrorEditGroupNoRights {
            get {
                return ResourceManager.GetString("UserManagementErrorEditGroupNoRights", resourceCulture);
            }
        }

        public static string UserManagementErrorGroupExists {
            get {
                return ResourceManager.GetString("UserManagementErrorGroupExists", resourceCulture);
            }
        }

        public static string UserManagementErrorInvalidTimeoutNumber {
            get {
                return ResourceManager.GetString("UserManagementErrorInvalidTimeoutNumber", resourceCulture);
            }
        }

        public static string UserManagementErrorMissingGroup {
            get {
                return ResourceManager.GetString("UserManagementErrorMissingGroup", resourceCulture);
            }
        }

        public static string UserManagementErrorMissingGroupName {
            get {
                return ResourceManager.GetString("UserManagementErrorMissingGroupName", resourceCulture);
            }
        }

        public static string UserManagementErrorMissingGroupToAddUser {
            get {
                return ResourceManager.GetString("UserManagementErrorMissingGroupToAddUser", resourceCulture);
            }
        }

        public static string UserManagementErrorMissingUser {
            get {
                return ResourceManager.GetString("UserManagementErrorMissingUser", resourceCulture);
            }
        }

        public static string UserManagementErrorMissingUserName {
            get {
                return ResourceManager.GetString("UserManagementErrorMissingUserName", resourceCulture);
            }
        }

        public static string UserManagementErrorReassignUsers {
            get {
                return ResourceManager.GetString("UserManagementErrorReassignUsers", resourceCulture);
            }
        }

        public static string UserManagementErrorTicketsOpen {
            get {
                return ResourceManager.GetString("UserManagementErrorTicketsOpen", resourceCulture);
            }
        }

        public static string UserManagementErrorUserExists {
            get {
                return ResourceManager.GetString("UserManagementErrorUserExists", resourceCulture);
            }
        }

        public static string UserManagementFeaturesLabel {
            get {
                return ResourceManager.GetString("UserManagementFeaturesLabel", resourceCulture);
            }
        }

        public static string UserManagementGroupHeading {
            get {
                return ResourceManager.GetString("UserManagementGroupHeading", resourceCulture);
            }
        }

        public static string UserManagementGroupName {
            get {
                return ResourceManager.GetString("UserManagementGroupName", resourceCulture);
            }
        }

        public static string UserManagementNoGroupAccess {
            get {
                return ResourceManager.GetString("UserManagementNoGroupAccess", resourceCulture);
            }
        }

        public static string UserManagementOpenTickets {
            get {
                return ResourceManager.GetString("UserManagementOpenTickets", resourceCulture);
            }
        }

        public static string UserManagementPageSubTitle {
            get {
                return ResourceManager.GetString("UserManagementPageSubTitle", resourceCulture);
            }
        }

        public static string UserManagementPageTitle {
            get {
                return ResourceManager.GetString("UserManagementPageTitle", resourceCulture);
            }
        }

        public static string UserManagementPleaseWaitBtnLbl {
            get {
                return ResourceManager.GetString("UserManagementPleaseWaitBtnLbl", resourceCulture);
            }
        }

        public static string UserManagementRemoveGroupBtnLbl {
            get {
                return ResourceManager.GetString("UserManagementRemoveGroupBtnLbl", resourceCulture);
            }
        }

        public static string UserManagementRemoveUserBtnLbl {
            get {
                return ResourceManager.GetString("UserManagementRemoveUserBtnLbl", resourceCulture);
            }
        }

        public static string UserManagementSelectGroup {
            get {
                return ResourceManager.GetString("UserManagementSelectGroup", resourceCulture);
            }
        }

        public static string UserManagementSessionTimeout {
            get {
                return ResourceManager.GetString("UserManagementSessionTimeout", resourceCulture);
            }
        }

        public static string UserManagementSiteUsageLabel {
            get {
                return ResourceManager.GetString("UserManagementSiteUsageLabel", resourceCulture);
            }
        }

        public static string UserManagementUserName {
            get {
                return ResourceManager.GetString("UserManagementUserName", resourceCulture);
            }
        }

        public static string UserMgmtTab_SelfServiceLocations {
            get {
                return ResourceManager.GetString("UserMgmtTab_SelfServiceLocations", resourceCulture);
            }
        }

        public static string UserMgmtTab_SelfServiceLocations_AllowedLocations {
            get {
                return ResourceManager.GetString("UserMgmtTab_SelfServiceLocations_AllowedLocations", resourceCulture);
            }
        }

        public static string UserMgmtTab_SelfServiceLocations_BlockedLocations {
            get {
                return ResourceManager.GetString("UserMgmtTab_SelfServiceLocations_BlockedLocations", resourceCulture);
            }
        }

        public static string UserMgmtTab_SelfServiceLocations_ChooseSite {
            get {
                return ResourceManager.GetString("UserMgmtTab_SelfServiceLocations_ChooseSite", resourceCulture);
            }
        }

        public static string UserMgmtTab_SelfServiceLocations_Explanation {
            get {
                return ResourceManager.GetString("UserMgmtTab_SelfServiceLocations_Explanation", resourceCulture);
            }
        }

        public static string UserMgmtTab_SelfServiceUsers {
            get {
                return ResourceManager.GetString("UserMgmtTab_SelfServiceUsers", resourceCulture);
            }
        }

        public static string UserMgmtTab_SelfServiceUsers_AllowedADGroupsLabel {
            get {
                return ResourceManager.GetString("UserMgmtTab_SelfServiceUsers_AllowedADGroupsLabel", resourceCulture);
            }
        }

        public static string UserMgmtTab_SelfServiceUsers_AllowEveryone {
            get {
                return ResourceManager.GetString("UserMgmtTab_SelfServiceUsers_AllowEveryone", resourceCulture);
            }
        }

        public static string UserMgmtTab_SelfServiceUsers_AllowTheFollowing {
            get {
                return ResourceManager.GetString("UserMgmtTab_SelfServiceUsers_AllowTheFollowing", resourceCulture);
            }
        }

        public static string UserMgmtTab_SelfServiceUsers_BlockedADGroupsLabel {
            get {
                return ResourceManager.GetString("UserMgmtTab_SelfServiceUsers_BlockedADGroupsLabel", resourceCulture);
            }
        }

        public static string UserMgmtTab_SelfServiceUsers_Explanation {
            get {
                return ResourceManager.GetString("UserMgmtTab_SelfServiceUsers_Explanation", resourceCulture);
            }
        }

        public static string UserMgmtTab_SiteManagerUsers {
            get {
                return ResourceManager.GetString("UserMgmtTab_SiteManagerUsers", resourceCulture);
            }
        }

        public static string UserNameText {
            get {
                return ResourceManager.GetString("UserNameText", resourceCulture);
            }
        }

        public static string UsersText {
            get {
                return ResourceManager.GetString("UsersText", resourceCulture);
            }
        }

        public static string UtilizationText {
            get {
                return ResourceManager.GetString("UtilizationText", resourceCulture);
            }
        }

        public static string VendorText {
            get {
                return ResourceManager.GetString("VendorText", resourceCulture);
            }
        }

        public static string VersionText {
            get {
                return ResourceManager.GetString("VersionText", resourceCulture);
            }
        }

        public static string ViewInvoiceText {
            get {
                return ResourceManager.GetString("ViewInvoiceText", resourceCulture);
            }
        }

        public static string VirtualMemoryText {
            get {
                return ResourceManager.GetString("VirtualMemoryText", resourceCulture);
            }
        }

        public static string VoiceRoamingEnabled {
            get {
                return ResourceManager.GetString("VoiceRoamingEnabled", resourceCulture);
            }
        }

        public static string WebsitesText {
            get {
                return ResourceManager.GetString("WebsitesText", resourceCulture);
            }
        }

        public static string WednesdayText {
            get {
                return ResourceManager.GetString("WednesdayText", resourceCulture);
            }
        }

        public static string WeeklyText {
            get {
                return ResourceManager.GetString("WeeklyText", resourceCulture);
            }
        }

        public static string WhoIsThisTicketForText {
            get {
                return ResourceManager.GetString("WhoIsThisTicketForText", resourceCulture);
            }
        }

        public static string WiFiMAC {
            get {
                return ResourceManager.GetString("WiFiMAC", resourceCulture);
            }
        }

        public static string WillAutoRenewText {
            get {
                return ResourceManager.GetString("WillAutoRenewText", resourceCulture);
            }
        }

        public static string WindowsLoginText {
            get {
                return ResourceManager.GetString("WindowsLoginText", resourceCulture);
            }
        }

        public static string WizardPanelText {
            get {
                return ResourceManager.GetString("WizardPanelText", resourceCulture);
            }
        }

        public static string WordSearchHelpText {
            get {
                return ResourceManager.GetString("WordSearchHelpText", resourceCulture);
            }
        }

        public static string YesText {
            get {
                return ResourceManager.GetString("YesText", resourceCulture);
            }
        }

        public static string YourTicketsText {
            get {
                return ResourceManager.GetString("YourTicketsText", resourceCulture);
            }
        }

        public static string Zoom1Text {
            get {
                return ResourceManager.GetString("Zoom1Text", resourceCulture);
            }
        }

        public static string Zoom2Text {
            get {
                return ResourceManager.GetString("Zoom2Text", resourceCulture);
            }
        }

        public static string Zoom3Text {
            get {
                return ResourceManager.GetString("Zoom3Text", resourceCulture);
            }
        }
    }
}
