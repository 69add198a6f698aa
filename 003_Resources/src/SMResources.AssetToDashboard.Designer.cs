namespace Resources {
    public partial class SMResources {
        
        public static string AssetManagementOwnerText {
            get {
                return ResourceManager.GetString("AssetManagementOwnerText", resourceCulture);
            }
        }
        
        public static string AssetManagementPageSubTitle {
            get {
                return ResourceManager.GetString("AssetManagementPageSubTitle", resourceCulture);
            }
        }
        
        public static string AssetManagementPageTitle {
            get {
                return ResourceManager.GetString("AssetManagementPageTitle", resourceCulture);
            }
        }
        
        public static string AssetManagementPrimaryMacAddressLbl {
            get {
                return ResourceManager.GetString("AssetManagementPrimaryMacAddressLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementPurchaseOrderInvoiceLbl {
            get {
                return ResourceManager.GetString("AssetManagementPurchaseOrderInvoiceLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementRelatedTicketsGroupingText {
            get {
                return ResourceManager.GetString("AssetManagementRelatedTicketsGroupingText", resourceCulture);
            }
        }
        
        public static string AssetManagementReplacementCostLbl {
            get {
                return ResourceManager.GetString("AssetManagementReplacementCostLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementReplaceWithLbl {
            get {
                return ResourceManager.GetString("AssetManagementReplaceWithLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementResetButton {
            get {
                return ResourceManager.GetString("AssetManagementResetButton", resourceCulture);
            }
        }
        
        public static string AssetManagementRetiredDateLbl {
            get {
                return ResourceManager.GetString("AssetManagementRetiredDateLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementSalvageValueLbl {
            get {
                return ResourceManager.GetString("AssetManagementSalvageValueLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementScheduledReplacementDateLbl {
            get {
                return ResourceManager.GetString("AssetManagementScheduledReplacementDateLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementSerialNumberLbl {
            get {
                return ResourceManager.GetString("AssetManagementSerialNumberLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceClosedTickets {
            get {
                return ResourceManager.GetString("AssetManagementServiceClosedTickets", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceContractContact1EmailLbl {
            get {
                return ResourceManager.GetString("AssetManagementServiceContractContact1EmailLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceContractContact1EmailLblForImport {
            get {
                return ResourceManager.GetString("AssetManagementServiceContractContact1EmailLblForImport", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceContractContact1NameLbl {
            get {
                return ResourceManager.GetString("AssetManagementServiceContractContact1NameLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceContractContact1NameLblForImport {
            get {
                return ResourceManager.GetString("AssetManagementServiceContractContact1NameLblForImport", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceContractContact1TelLblForImport {
            get {
                return ResourceManager.GetString("AssetManagementServiceContractContact1TelLblForImport", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceContractContact2EmailLbl {
            get {
                return ResourceManager.GetString("AssetManagementServiceContractContact2EmailLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceContractContact2EmailLblForImport {
            get {
                return ResourceManager.GetString("AssetManagementServiceContractContact2EmailLblForImport", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceContractContact2NameLbl {
            get {
                return ResourceManager.GetString("AssetManagementServiceContractContact2NameLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceContractContact2NameLblForImport {
            get {
                return ResourceManager.GetString("AssetManagementServiceContractContact2NameLblForImport", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceContractContactTelLblForImport {
            get {
                return ResourceManager.GetString("AssetManagementServiceContractContactTelLblForImport", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceContractEndDateLbl {
            get {
                return ResourceManager.GetString("AssetManagementServiceContractEndDateLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceContractEndDateLblForImport {
            get {
                return ResourceManager.GetString("AssetManagementServiceContractEndDateLblForImport", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceContractInformation {
            get {
                return ResourceManager.GetString("AssetManagementServiceContractInformation", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceContractNumLbl {
            get {
                return ResourceManager.GetString("AssetManagementServiceContractNumLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceContractNumLblForImport {
            get {
                return ResourceManager.GetString("AssetManagementServiceContractNumLblForImport", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceContractStartDateLbl {
            get {
                return ResourceManager.GetString("AssetManagementServiceContractStartDateLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceContractStartDateLblForImport {
            get {
                return ResourceManager.GetString("AssetManagementServiceContractStartDateLblForImport", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceContractVendorLbl {
            get {
                return ResourceManager.GetString("AssetManagementServiceContractVendorLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceContractVendorLblForImport {
            get {
                return ResourceManager.GetString("AssetManagementServiceContractVendorLblForImport", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceContractVendorNewLbl {
            get {
                return ResourceManager.GetString("AssetManagementServiceContractVendorNewLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceHistoryLbl {
            get {
                return ResourceManager.GetString("AssetManagementServiceHistoryLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceNotesLbl {
            get {
                return ResourceManager.GetString("AssetManagementServiceNotesLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceOpenTickets {
            get {
                return ResourceManager.GetString("AssetManagementServiceOpenTickets", resourceCulture);
            }
        }
        
        public static string AssetManagementServiceTabHeading {
            get {
                return ResourceManager.GetString("AssetManagementServiceTabHeading", resourceCulture);
            }
        }
        
        public static string AssetManagementStatusInUseText {
            get {
                return ResourceManager.GetString("AssetManagementStatusInUseText", resourceCulture);
            }
        }
        
        public static string AssetManagementStatusLbl {
            get {
                return ResourceManager.GetString("AssetManagementStatusLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementStatusRetiredText {
            get {
                return ResourceManager.GetString("AssetManagementStatusRetiredText", resourceCulture);
            }
        }
        
        public static string AssetManagementText {
            get {
                return ResourceManager.GetString("AssetManagementText", resourceCulture);
            }
        }
        
        public static string AssetManagementTicketConnectionLbl {
            get {
                return ResourceManager.GetString("AssetManagementTicketConnectionLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementValueLbl {
            get {
                return ResourceManager.GetString("AssetManagementValueLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementVendorLbl {
            get {
                return ResourceManager.GetString("AssetManagementVendorLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementVendorWebLinkLbl {
            get {
                return ResourceManager.GetString("AssetManagementVendorWebLinkLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementViewUseDeptBreakdownBtnLbl {
            get {
                return ResourceManager.GetString("AssetManagementViewUseDeptBreakdownBtnLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementWarrantyExpDateLbl {
            get {
                return ResourceManager.GetString("AssetManagementWarrantyExpDateLbl", resourceCulture);
            }
        }
        
        public static string AssetManagementWarrantyLbl {
            get {
                return ResourceManager.GetString("AssetManagementWarrantyLbl", resourceCulture);
            }
        }
        
        public static string AssetMgmtServicePrimaryContactTel {
            get {
                return ResourceManager.GetString("AssetMgmtServicePrimaryContactTel", resourceCulture);
            }
        }
        
        public static string AssetMgmtServiceSecondaryContactTel {
            get {
                return ResourceManager.GetString("AssetMgmtServiceSecondaryContactTel", resourceCulture);
            }
        }
        
        public static string AssetMgmtVendorContactEmail {
            get {
                return ResourceManager.GetString("AssetMgmtVendorContactEmail", resourceCulture);
            }
        }
        
        public static string AssetMgmtVendorContactName {
            get {
                return ResourceManager.GetString("AssetMgmtVendorContactName", resourceCulture);
            }
        }
        
        public static string AssetMgmtVendorContactTel {
            get {
                return ResourceManager.GetString("AssetMgmtVendorContactTel", resourceCulture);
            }
        }
        
        public static string AssetMonitoringEventsText {
            get {
                return ResourceManager.GetString("AssetMonitoringEventsText", resourceCulture);
            }
        }
        
        public static string AssetNameCanNotBeBlankText {
            get {
                return ResourceManager.GetString("AssetNameCanNotBeBlankText", resourceCulture);
            }
        }
        
        public static string AssetNotesText {
            get {
                return ResourceManager.GetString("AssetNotesText", resourceCulture);
            }
        }
        
        public static string AssetNumberText {
            get {
                return ResourceManager.GetString("AssetNumberText", resourceCulture);
            }
        }
        
        public static string AssetProtectionPlanText {
            get {
                return ResourceManager.GetString("AssetProtectionPlanText", resourceCulture);
            }
        }
        
        public static string AssetSearchText {
            get {
                return ResourceManager.GetString("AssetSearchText", resourceCulture);
            }
        }
        
        public static string AssetText {
            get {
                return ResourceManager.GetString("AssetText", resourceCulture);
            }
        }
        
        public static string AssetValueText {
            get {
                return ResourceManager.GetString("AssetValueText", resourceCulture);
            }
        }
        
        public static string AssetWithProblemText {
            get {
                return ResourceManager.GetString("AssetWithProblemText", resourceCulture);
            }
        }
        
        public static string AssignedClassificationsText {
            get {
                return ResourceManager.GetString("AssignedClassificationsText", resourceCulture);
            }
        }
        
        public static string AssigneeText {
            get {
                return ResourceManager.GetString("AssigneeText", resourceCulture);
            }
        }
        
        public static string AssociatedAssetText {
            get {
                return ResourceManager.GetString("AssociatedAssetText", resourceCulture);
            }
        }
        
        public static string AssociatedText {
            get {
                return ResourceManager.GetString("AssociatedText", resourceCulture);
            }
        }
        
        public static string AssociateParentText {
            get {
                return ResourceManager.GetString("AssociateParentText", resourceCulture);
            }
        }
        
        public static string AttachmentsText {
            get {
                return ResourceManager.GetString("AttachmentsText", resourceCulture);
            }
        }
        
        public static string Audit_CompleteText {
            get {
                return ResourceManager.GetString("Audit_CompleteText", resourceCulture);
            }
        }
        
        public static string Audit_InProcessText {
            get {
                return ResourceManager.GetString("Audit_InProcessText", resourceCulture);
            }
        }
        
        public static string AuditText {
            get {
                return ResourceManager.GetString("AuditText", resourceCulture);
            }
        }
        
        public static string AutoTicketingDefaultUser {
            get {
                return ResourceManager.GetString("AutoTicketingDefaultUser", resourceCulture);
            }
        }
        
        public static string AutoTicketingRulesText {
            get {
                return ResourceManager.GetString("AutoTicketingRulesText", resourceCulture);
            }
        }
        
        public static string AvailabilityText {
            get {
                return ResourceManager.GetString("AvailabilityText", resourceCulture);
            }
        }
        
        public static string AvailableClassificationsText {
            get {
                return ResourceManager.GetString("AvailableClassificationsText", resourceCulture);
            }
        }
        
        public static string AvailableColumnsText {
            get {
                return ResourceManager.GetString("AvailableColumnsText", resourceCulture);
            }
        }
        
        public static string AvailableDeviceCapacity {
            get {
                return ResourceManager.GetString("AvailableDeviceCapacity", resourceCulture);
            }
        }
        
        public static string AvailableText {
            get {
                return ResourceManager.GetString("AvailableText", resourceCulture);
            }
        }
        
        public static string AverageTimeToResolveEventText {
            get {
                return ResourceManager.GetString("AverageTimeToResolveEventText", resourceCulture);
            }
        }
        
        public static string BackgroundColorText {
            get {
                return ResourceManager.GetString("BackgroundColorText", resourceCulture);
            }
        }
        
        public static string BackText {
            get {
                return ResourceManager.GetString("BackText", resourceCulture);
            }
        }
        
        public static string BatteryLevel {
            get {
                return ResourceManager.GetString("BatteryLevel", resourceCulture);
            }
        }
        
        public static string BBUStateNone {
            get {
                return ResourceManager.GetString("BBUStateNone", resourceCulture);
            }
        }
        
        public static string BiosText {
            get {
                return ResourceManager.GetString("BiosText", resourceCulture);
            }
        }
        
        public static string BlackoutDatesDescriptionText {
            get {
                return ResourceManager.GetString("BlackoutDatesDescriptionText", resourceCulture);
            }
        }
        
        public static string BlackoutDatesText {
            get {
                return ResourceManager.GetString("BlackoutDatesText", resourceCulture);
            }
        }
        
        public static string BlankText {
            get {
                return ResourceManager.GetString("BlankText", resourceCulture);
            }
        }
        
        public static string BluetoothMAC {
            get {
                return ResourceManager.GetString("BluetoothMAC", resourceCulture);
            }
        }
        
        public static string BoardModelText {
            get {
                return ResourceManager.GetString("BoardModelText", resourceCulture);
            }
        }
        
        public static string BoardText {
            get {
                return ResourceManager.GetString("BoardText", resourceCulture);
            }
        }
        
        public static string BodyText {
            get {
                return ResourceManager.GetString("BodyText", resourceCulture);
            }
        }
        
        public static string BootModeText {
            get {
                return ResourceManager.GetString("BootModeText", resourceCulture);
            }
        }
        
        public static string BtnAddLabel {
            get {
                return ResourceManager.GetString("BtnAddLabel", resourceCulture);
            }
        }
        
        public static string BtnGenerateHtmlLabel {
            get {
                return ResourceManager.GetString("BtnGenerateHtmlLabel", resourceCulture);
            }
        }
        
        public static string BtnGeneratePDFLabel {
            get {
                return ResourceManager.GetString("BtnGeneratePDFLabel", resourceCulture);
            }
        }
        
        public static string BtnGenerateXmlLabel {
            get {
                return ResourceManager.GetString("BtnGenerateXmlLabel", resourceCulture);
            }
        }
        
        public static string BtnLabelApply {
            get {
                return ResourceManager.GetString("BtnLabelApply", resourceCulture);
            }
        }
        
        public static string BtnLabelCancel {
            get {
                return ResourceManager.GetString("BtnLabelCancel", resourceCulture);
            }
        }
        
        public static string BtnLabelCloseWindow {
            get {
                return ResourceManager.GetString("BtnLabelCloseWindow", resourceCulture);
            }
        }
        
        public static string BtnLabelOk {
            get {
                return ResourceManager.GetString("BtnLabelOk", resourceCulture);
            }
        }
        
        public static string BtnLabelPrint {
            get {
                return ResourceManager.GetString("BtnLabelPrint", resourceCulture);
            }
        }
        
        public static string BtnLabelSelect {
            get {
                return ResourceManager.GetString("BtnLabelSelect", resourceCulture);
            }
        }
        
        public static string BtnLabelUploadFile {
            get {
                return ResourceManager.GetString("BtnLabelUploadFile", resourceCulture);
            }
        }
        
        public static string BtnRemoveLabel {
            get {
                return ResourceManager.GetString("BtnRemoveLabel", resourceCulture);
            }
        }
        
        public static string BtnTicketingApplyNewComment {
            get {
                return ResourceManager.GetString("BtnTicketingApplyNewComment", resourceCulture);
            }
        }
        
        public static string BuildVersion {
            get {
                return ResourceManager.GetString("BuildVersion", resourceCulture);
            }
        }
        
        public static string ButtonText {
            get {
                return ResourceManager.GetString("ButtonText", resourceCulture);
            }
        }
        
        public static string CachingSelectableText {
            get {
                return ResourceManager.GetString("CachingSelectableText", resourceCulture);
            }
        }
        
        public static string CachingText {
            get {
                return ResourceManager.GetString("CachingText", resourceCulture);
            }
        }
        
        public static string CancelText {
            get {
                return ResourceManager.GetString("CancelText", resourceCulture);
            }
        }
        
        public static string CarrierSettingsVersion {
            get {
                return ResourceManager.GetString("CarrierSettingsVersion", resourceCulture);
            }
        }
        
        public static string CellularInformationText {
            get {
                return ResourceManager.GetString("CellularInformationText", resourceCulture);
            }
        }
        
        public static string CellularTechnology {
            get {
                return ResourceManager.GetString("CellularTechnology", resourceCulture);
            }
        }
        
        public static string ChangedText {
            get {
                return ResourceManager.GetString("ChangedText", resourceCulture);
            }
        }
        
        public static string ChangePasswordAtNextLoginText {
            get {
                return ResourceManager.GetString("ChangePasswordAtNextLoginText", resourceCulture);
            }
        }
        
        public static string ChecklistText {
            get {
                return ResourceManager.GetString("ChecklistText", resourceCulture);
            }
        }
        
        public static string ChooseAssetText {
            get {
                return ResourceManager.GetString("ChooseAssetText", resourceCulture);
            }
        }
        
        public static string ChooseEventTypeText {
            get {
                return ResourceManager.GetString("ChooseEventTypeText", resourceCulture);
            }
        }
        
        public static string ChooseGroupText {
            get {
                return ResourceManager.GetString("ChooseGroupText", resourceCulture);
            }
        }
        
        public static string ChooseSiteText {
            get {
                return ResourceManager.GetString("ChooseSiteText", resourceCulture);
            }
        }
        
        public static string ChooseStartPageText {
            get {
                return ResourceManager.GetString("ChooseStartPageText", resourceCulture);
            }
        }
        
        public static string Classification_Other {
            get {
                return ResourceManager.GetString("Classification_Other", resourceCulture);
            }
        }
        
        public static string Classification_Photocopier {
            get {
                return ResourceManager.GetString("Classification_Photocopier", resourceCulture);
            }
        }
        
        public static string Classification_Printer {
            get {
                return ResourceManager.GetString("Classification_Printer", resourceCulture);
            }
        }
        
        public static string Classification_Projector {
            get {
                return ResourceManager.GetString("Classification_Projector", resourceCulture);
            }
        }
        
        public static string Classification_Software {
            get {
                return ResourceManager.GetString("Classification_Software", resourceCulture);
            }
        }
        
        public static string Classification_Telephone {
            get {
                return ResourceManager.GetString("Classification_Telephone", resourceCulture);
            }
        }
        
        public static string ClassificationsText {
            get {
                return ResourceManager.GetString("ClassificationsText", resourceCulture);
            }
        }
        
        public static string ClearSelectionText {
            get {
                return ResourceManager.GetString("ClearSelectionText", resourceCulture);
            }
        }
        
        public static string ClockSpeedText {
            get {
                return ResourceManager.GetString("ClockSpeedText", resourceCulture);
            }
        }
        
        public static string CloseAuditText {
            get {
                return ResourceManager.GetString("CloseAuditText", resourceCulture);
            }
        }
        
        public static string CloseDateText {
            get {
                return ResourceManager.GetString("CloseDateText", resourceCulture);
            }
        }
        
        public static string ClosedText {
            get {
                return ResourceManager.GetString("ClosedText", resourceCulture);
            }
        }
        
        public static string ClosedTicketsAssigneeText {
            get {
                return ResourceManager.GetString("ClosedTicketsAssigneeText", resourceCulture);
            }
        }
        
        public static string CloseSelectedTicketsText {
            get {
                return ResourceManager.GetString("CloseSelectedTicketsText", resourceCulture);
            }
        }
        
        public static string CloseText {
            get {
                return ResourceManager.GetString("CloseText", resourceCulture);
            }
        }
        
        public static string CloseTicketConfirmText {
            get {
                return ResourceManager.GetString("CloseTicketConfirmText", resourceCulture);
            }
        }
        
        public static string CloseTicketsText {
            get {
                return ResourceManager.GetString("CloseTicketsText", resourceCulture);
            }
        }
        
        public static string CloseTicketText {
            get {
                return ResourceManager.GetString("CloseTicketText", resourceCulture);
            }
        }
        
        public static string CloseTicketWarningText {
            get {
                return ResourceManager.GetString("CloseTicketWarningText", resourceCulture);
            }
        }
        
        public static string CollapseChildTickets {
            get {
                return ResourceManager.GetString("CollapseChildTickets", resourceCulture);
            }
        }
        
        public static string CommentLeftAt {
            get {
                return ResourceManager.GetString("CommentLeftAt", resourceCulture);
            }
        }
        
        public static string CommentLeftBy {
            get {
                return ResourceManager.GetString("CommentLeftBy", resourceCulture);
            }
        }
        
        public static string CommentsText {
            get {
                return ResourceManager.GetString("CommentsText", resourceCulture);
            }
        }
        
        public static string CompletedText {
            get {
                return ResourceManager.GetString("CompletedText", resourceCulture);
            }
        }
        
        public static string ConfirmDeleteText {
            get {
                return ResourceManager.GetString("ConfirmDeleteText", resourceCulture);
            }
        }
        
        public static string ConnectedText {
            get {
                return ResourceManager.GetString("ConnectedText", resourceCulture);
            }
        }
        
        public static string ConnectingText {
            get {
                return ResourceManager.GetString("ConnectingText", resourceCulture);
            }
        }
        
        public static string ConnectionStatusText {
            get {
                return ResourceManager.GetString("ConnectionStatusText", resourceCulture);
            }
        }
        
        public static string ControllerIDText {
            get {
                return ResourceManager.GetString("ControllerIDText", resourceCulture);
            }
        }
        
        public static string ControllerText {
            get {
                return ResourceManager.GetString("ControllerText", resourceCulture);
            }
        }
        
        public static string CPUText {
            get {
                return ResourceManager.GetString("CPUText", resourceCulture);
            }
        }
        
        public static string CreateReportFilterText {
            get {
                return ResourceManager.GetString("CreateReportFilterText", resourceCulture);
            }
        }
        
        public static string CreateReportText {
            get {
                return ResourceManager.GetString("CreateReportText", resourceCulture);
            }
        }
        
        public static string CreateText {
            get {
                return ResourceManager.GetString("CreateText", resourceCulture);
            }
        }
        
        public static string CreateTicketText {
            get {
                return ResourceManager.GetString("CreateTicketText", resourceCulture);
            }
        }
        
        public static string CreationTimeText {
            get {
                return ResourceManager.GetString("CreationTimeText", resourceCulture);
            }
        }
        
        public static string CreditText {
            get {
                return ResourceManager.GetString("CreditText", resourceCulture);
            }
        }
        
        public static string CsvInstructions {
            get {
                return ResourceManager.GetString("CsvInstructions", resourceCulture);
            }
        }
        
        public static string CurrentCarrierNetwork {
            get {
                return ResourceManager.GetString("CurrentCarrierNetwork", resourceCulture);
            }
        }
        
        public static string CurrentMCC {
            get {
                return ResourceManager.GetString("CurrentMCC", resourceCulture);
            }
        }
        
        public static string CurrentMNC {
            get {
                return ResourceManager.GetString("CurrentMNC", resourceCulture);
            }
        }
        
        public static string CurrentOpenTicketsAssigneeText {
            get {
                return ResourceManager.GetString("CurrentOpenTicketsAssigneeText", resourceCulture);
            }
        }
        
        public static string CurrentPriorityOfOpenTickets {
            get {
                return ResourceManager.GetString("CurrentPriorityOfOpenTickets", resourceCulture);
            }
        }
        
        public static string CurrentStatusOfOpenTickets {
            get {
                return ResourceManager.GetString("CurrentStatusOfOpenTickets", resourceCulture);
            }
        }
        
        public static string CustomerIDText {
            get {
                return ResourceManager.GetString("CustomerIDText", resourceCulture);
            }
        }
        
        public static string CustomerInformationText {
            get {
                return ResourceManager.GetString("CustomerInformationText", resourceCulture);
            }
        }
        
        public static string CustomerText {
            get {
                return ResourceManager.GetString("CustomerText", resourceCulture);
            }
        }
        
        public static string CustomSchemasText {
            get {
                return ResourceManager.GetString("CustomSchemasText", resourceCulture);
            }
        }
        
        public static string DailyText {
            get {
                return ResourceManager.GetString("DailyText", resourceCulture);
            }
        }
        
        public static string Dashboard_ApprovedText {
            get {
                return ResourceManager.GetString("Dashboard_ApprovedText", resourceCulture);
            }
        }
        
        public static string Dashboard_PendingText {
            get {
                return ResourceManager.GetString("Dashboard_PendingText", resourceCulture);
            }
        }
        
        public static string DashboardAbsentEventHeading {
            get {
                return ResourceManager.GetString("DashboardAbsentEventHeading", resourceCulture);
            }
        }
        
        public static string DashboardAssetEventHeading {
            get {
                return ResourceManager.GetString("DashboardAssetEventHeading", resourceCulture);
            }
        }
        
        public static string DashboardCompliance_AllSystemsComply {
            get {
                return ResourceManager.GetString("DashboardCompliance_AllSystemsComply", resourceCulture);
            }
        }
        
        public static string DashboardCompliance_CPUHeader {
            get {
                return ResourceManager.GetString("DashboardCompliance_CPUHeader", resourceCulture);
            }
        }
        
        public static string DashboardCompliance_CriteriaHeaderLabel {
            get {
                return ResourceManager.GetString("DashboardCompliance_CriteriaHeaderLabel", resourceCulture);
            }
        }
        
        public static string DashboardCompliance_DashboardLastRefreshed {
            get {
                return ResourceManager.GetString("DashboardCompliance_DashboardLastRefreshed", resourceCulture);
            }
        }
        
        public static string DashboardCompliance_DiskSpaceHeader {
            get {
                return ResourceManager.GetString("DashboardCompliance_DiskSpaceHeader", resourceCulture);
            }
        }
        
        public static string DashboardCompliance_NonCompliantAppsHeader {
            get {
                return ResourceManager.GetString("DashboardCompliance_NonCompliantAppsHeader", resourceCulture);
            }
        }
        
        public static string DashboardCompliance_NoRunningTemplates {
            get {
                return ResourceManager.GetString("DashboardCompliance_NoRunningTemplates", resourceCulture);
            }
        }
        
        public static string DashboardCompliance_QueryLoading {
            get {
                return ResourceManager.GetString("DashboardCompliance_QueryLoading", resourceCulture);
            }
        }
        
        public static string DashboardCompliance_RefreshDashboardsBtn {
            get {
                return ResourceManager.GetString("DashboardCompliance_RefreshDashboardsBtn", resourceCulture);
            }
        }
        
        public static string DashboardCompliance_ShowHideTemplateCriteria {
            get {
                return ResourceManager.GetString("DashboardCompliance_ShowHideTemplateCriteria", resourceCulture);
            }
        }
        
        public static string DashboardCriticalHealthHeading {
            get {
                return ResourceManager.GetString("DashboardCriticalHealthHeading", resourceCulture);
            }
        }
        
        public static string DashboardDegradedHealthHeading {
            get {
                return ResourceManager.GetString("DashboardDegradedHealthHeading", resourceCulture);
            }
        }
        
        public static string DashboardEventSummaryDateHeader {
            get {
                return ResourceManager.GetString("DashboardEventSummaryDateHeader", resourceCulture);
            }
        }
        
        public static string DashboardEventSummaryEvCatHeader {
            get {
                return ResourceManager.GetString("DashboardEventSummaryEvCatHeader", resourceCulture);
            }
        }
        
        public static string DashboardEventSummaryEvDescHeader {
            get {
                return ResourceManager.GetString("DashboardEventSummaryEvDescHeader", resourceCulture);
            }
        }
        
        public static string DashboardEventSummaryIPHeader {
            get {
                return ResourceManager.GetString("DashboardEventSummaryIPHeader", resourceCulture);
            }
        }
        
        public static string DashboardEventSummaryMachineNameHeader {
            get {
                return ResourceManager.GetString("DashboardEventSummaryMachineNameHeader", resourceCulture);
            }
        }
        
        public static string DashboardEventSummaryRecentEvents {
            get {
                return ResourceManager.GetString("DashboardEventSummaryRecentEvents", resourceCulture);
            }
        }
        
        public static string DashboardFooterDesktopsLabel {
            get {
                return ResourceManager.GetString("DashboardFooterDesktopsLabel", resourceCulture);
            }
        }
        
        public static string DashboardFooterLabel {
            get {
                return ResourceManager.GetString("DashboardFooterLabel", resourceCulture);
            }
        }
        
        public static string DashboardFooterLabelNew {
            get {
                return ResourceManager.GetString("DashboardFooterLabelNew", resourceCulture);
            }
        }
        
        public static string DashboardFooterNotebooksLabel {
            get {
                return ResourceManager.GetString("DashboardFooterNotebooksLabel", resourceCulture);
            }
        }
        
        public static string DashboardFooterServersLabel {
            get {
                return ResourceManager.GetString("DashboardFooterServersLabel", resourceCulture);
            }
        }
        
        public static string DashboardFooterTabletsLabel {
            get {
                return ResourceManager.GetString("DashboardFooterTabletsLabel", resourceCulture);
            }
        }
        
        public static string DashboardGroupFilter {
            get {
                return ResourceManager.GetString("DashboardGroupFilter", resourceCulture);
            }
        }
        
        public static string DashboardHardwareEventHeading {
            get {
                return ResourceManager.GetString("DashboardHardwareEventHeading", resourceCulture);
            }
        }
        
        public static string DashboardManagedSystemsHeading {
            get {
                return ResourceManager.GetString("DashboardManagedSystemsHeading", resourceCulture);
            }
        }
        
        public static string DashboardNetworkEventHeading {
            get {
                return ResourceManager.GetString("DashboardNetworkEventHeading", resourceCulture);
            }
        }
        
        public static string DashboardNormalHealthHeading {
            get {
                return ResourceManager.GetString("DashboardNormalHealthHeading", resourceCulture);
            }
        }
        
        public static string DashboardOperatorEventHeading {
            get {
                return ResourceManager.GetString("DashboardOperatorEventHeading", resourceCulture);
            }
        }
        
        public static string DashboardPageSubTitle {
            get {
                return ResourceManager.GetString("DashboardPageSubTitle", resourceCulture);
            }
        }
        
        public static string DashboardPageTitle {
            get {
                return ResourceManager.GetString("DashboardPageTitle", resourceCulture);
            }
        }
        
        public static string DashboardPerformanceEventHeading {
            get {
                return ResourceManager.GetString("DashboardPerformanceEventHeading", resourceCulture);
            }
        }
        
        public static string DashboardPopupTitleAppInfo {
            get {
                return ResourceManager.GetString("DashboardPopupTitleAppInfo", resourceCulture);
            }
        }
        
        public static string DashboardPopupTitleDetailedSystemInfo {
            get {
                return ResourceManager.GetString("DashboardPopupTitleDetailedSystemInfo", resourceCulture);
            }
        }
        
        public static string DashboardPopupTitleEventProcInfo {
            get {
                return ResourceManager.GetString("DashboardPopupTitleEventProcInfo", resourceCulture);
            }
        }
        
        public static string DashboardPopupTitleNetworkInfo {
            get {
                return ResourceManager.GetString("DashboardPopupTitleNetworkInfo", resourceCulture);
            }
        }
        
        public static string DashboardPopupTitleStorageInfo {
            get {
                return ResourceManager.GetString("DashboardPopupTitleStorageInfo", resourceCulture);
            }
        }
        
        public static string DashboardPowerEventHeading {
            get {
                return ResourceManager.GetString("DashboardPowerEventHeading", resourceCulture);
            }
        }
    }
}
