namespace Resources {
    /// <summary>
    ///   Strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class SMResources {
        
        public static string MaxBaudText {
            get {
                return ResourceManager.GetString("MaxBaudText", resourceCulture);
            }
        }
        
        public static string MaximumDevicesPerBusText {
            get {
                return ResourceManager.GetString("MaximumDevicesPerBusText", resourceCulture);
            }
        }
        
        public static string MaxSupportedMemoryText {
            get {
                return ResourceManager.GetString("MaxSupportedMemoryText", resourceCulture);
            }
        }
        
        public static string MEID {
            get {
                return ResourceManager.GetString("MEID", resourceCulture);
            }
        }
        
        public static string MemorySlotsText {
            get {
                return ResourceManager.GetString("MemorySlotsText", resourceCulture);
            }
        }
        
        public static string MemoryText {
            get {
                return ResourceManager.GetString("MemoryText", resourceCulture);
            }
        }
        
        public static string MemoryWithKiloLabelText {
            get {
                return ResourceManager.GetString("MemoryWithKiloLabelText", resourceCulture);
            }
        }
        
        public static string MessageHTMLText {
            get {
                return ResourceManager.GetString("MessageHTMLText", resourceCulture);
            }
        }
        
        public static string MessagePlainText {
            get {
                return ResourceManager.GetString("MessagePlainText", resourceCulture);
            }
        }
        
        public static string MinuteRangeWarningText {
            get {
                return ResourceManager.GetString("MinuteRangeWarningText", resourceCulture);
            }
        }
        
        public static string MinutesText {
            get {
                return ResourceManager.GetString("MinutesText", resourceCulture);
            }
        }
        
        public static string Model {
            get {
                return ResourceManager.GetString("Model", resourceCulture);
            }
        }
        
        public static string ModelName {
            get {
                return ResourceManager.GetString("ModelName", resourceCulture);
            }
        }
        
        public static string ModelText {
            get {
                return ResourceManager.GetString("ModelText", resourceCulture);
            }
        }
        
        public static string ModemFirmwareVersion {
            get {
                return ResourceManager.GetString("ModemFirmwareVersion", resourceCulture);
            }
        }
        
        public static string ModuleMissingBbuStateText {
            get {
                return ResourceManager.GetString("ModuleMissingBbuStateText", resourceCulture);
            }
        }
        
        public static string MondayText {
            get {
                return ResourceManager.GetString("MondayText", resourceCulture);
            }
        }
        
        public static string MonitorNameText {
            get {
                return ResourceManager.GetString("MonitorNameText", resourceCulture);
            }
        }
        
        public static string MonitorSerialNumberText {
            get {
                return ResourceManager.GetString("MonitorSerialNumberText", resourceCulture);
            }
        }
        
        public static string MonthlyText {
            get {
                return ResourceManager.GetString("MonthlyText", resourceCulture);
            }
        }
        
        public static string MoveDownText {
            get {
                return ResourceManager.GetString("MoveDownText", resourceCulture);
            }
        }
        
        public static string MoveLeftText {
            get {
                return ResourceManager.GetString("MoveLeftText", resourceCulture);
            }
        }
        
        public static string MoveRightText {
            get {
                return ResourceManager.GetString("MoveRightText", resourceCulture);
            }
        }
        
        public static string MoveUpText {
            get {
                return ResourceManager.GetString("MoveUpText", resourceCulture);
            }
        }
        
        public static string MustEnterAssetInfo {
            get {
                return ResourceManager.GetString("MustEnterAssetInfo", resourceCulture);
            }
        }
        
        public static string MustEnterAssetNumber {
            get {
                return ResourceManager.GetString("MustEnterAssetNumber", resourceCulture);
            }
        }
        
        public static string NameText {
            get {
                return ResourceManager.GetString("NameText", resourceCulture);
            }
        }
        
        public static string NetworkAdapterSpeedText {
            get {
                return ResourceManager.GetString("NetworkAdapterSpeedText", resourceCulture);
            }
        }
        
        public static string NetworkAdapterText {
            get {
                return ResourceManager.GetString("NetworkAdapterText", resourceCulture);
            }
        }
        
        public static string NetworkAdapterUnit {
            get {
                return ResourceManager.GetString("NetworkAdapterUnit", resourceCulture);
            }
        }
        
        public static string NetworkDetailsText {
            get {
                return ResourceManager.GetString("NetworkDetailsText", resourceCulture);
            }
        }
        
        public static string NetworkEventsText {
            get {
                return ResourceManager.GetString("NetworkEventsText", resourceCulture);
            }
        }
        
        public static string NetworkText {
            get {
                return ResourceManager.GetString("NetworkText", resourceCulture);
            }
        }
        
        public static string NewText {
            get {
                return ResourceManager.GetString("NewText", resourceCulture);
            }
        }
        
        public static string NewValueText {
            get {
                return ResourceManager.GetString("NewValueText", resourceCulture);
            }
        }
        
        public static string NoAssetNameColumnFoundText {
            get {
                return ResourceManager.GetString("NoAssetNameColumnFoundText", resourceCulture);
            }
        }
        
        public static string NoAuthPageTitle {
            get {
                return ResourceManager.GetString("NoAuthPageTitle", resourceCulture);
            }
        }
        
        public static string NoEventTypeSelectedText {
            get {
                return ResourceManager.GetString("NoEventTypeSelectedText", resourceCulture);
            }
        }
        
        public static string NoFileWarningText {
            get {
                return ResourceManager.GetString("NoFileWarningText", resourceCulture);
            }
        }
        
        public static string NonEditableAliasesText {
            get {
                return ResourceManager.GetString("NonEditableAliasesText", resourceCulture);
            }
        }
        
        public static string NoneText {
            get {
                return ResourceManager.GetString("NoneText", resourceCulture);
            }
        }
        
        public static string NonOperationalText {
            get {
                return ResourceManager.GetString("NonOperationalText", resourceCulture);
            }
        }
        
        public static string NoRecordsAvailableText {
            get {
                return ResourceManager.GetString("NoRecordsAvailableText", resourceCulture);
            }
        }
        
        public static string NotesText {
            get {
                return ResourceManager.GetString("NotesText", resourceCulture);
            }
        }
        
        public static string NoteText {
            get {
                return ResourceManager.GetString("NoteText", resourceCulture);
            }
        }
        
        public static string NoText {
            get {
                return ResourceManager.GetString("NoText", resourceCulture);
            }
        }
        
        public static string NotificationSentText {
            get {
                return ResourceManager.GetString("NotificationSentText", resourceCulture);
            }
        }
        
        public static string NotificationText {
            get {
                return ResourceManager.GetString("NotificationText", resourceCulture);
            }
        }
        
        public static string NotifyAdditionalUsersText {
            get {
                return ResourceManager.GetString("NotifyAdditionalUsersText", resourceCulture);
            }
        }
        
        public static string NotifyMeOfTicketChangesText {
            get {
                return ResourceManager.GetString("NotifyMeOfTicketChangesText", resourceCulture);
            }
        }
        
        public static string NoUsersInGroupText {
            get {
                return ResourceManager.GetString("NoUsersInGroupText", resourceCulture);
            }
        }
        
        public static string NumAssetsInLocationText {
            get {
                return ResourceManager.GetString("NumAssetsInLocationText", resourceCulture);
            }
        }
        
        public static string NumAssetsInScanText {
            get {
                return ResourceManager.GetString("NumAssetsInScanText", resourceCulture);
            }
        }
        
        public static string NumberOfLogicalCpusText {
            get {
                return ResourceManager.GetString("NumberOfLogicalCpusText", resourceCulture);
            }
        }
        
        public static string NumberOfPhysicalCpusText {
            get {
                return ResourceManager.GetString("NumberOfPhysicalCpusText", resourceCulture);
            }
        }
        
        public static string NumDrivesInRaidSetText {
            get {
                return ResourceManager.GetString("NumDrivesInRaidSetText", resourceCulture);
            }
        }
        
        public static string NumLogicalDrivesText {
            get {
                return ResourceManager.GetString("NumLogicalDrivesText", resourceCulture);
            }
        }
        
        public static string NumMemoryBanksUsedText {
            get {
                return ResourceManager.GetString("NumMemoryBanksUsedText", resourceCulture);
            }
        }
        
        public static string NumPhysicalDrivesText {
            get {
                return ResourceManager.GetString("NumPhysicalDrivesText", resourceCulture);
            }
        }
        
        public static string OfficeText {
            get {
                return ResourceManager.GetString("OfficeText", resourceCulture);
            }
        }
        
        public static string OKText {
            get {
                return ResourceManager.GetString("OKText", resourceCulture);
            }
        }
        
        public static string OnlineHelpError {
            get {
                return ResourceManager.GetString("OnlineHelpError", resourceCulture);
            }
        }
        
        public static string OpenText {
            get {
                return ResourceManager.GetString("OpenText", resourceCulture);
            }
        }
        
        public static string OpenTicketsAssigneeText {
            get {
                return ResourceManager.GetString("OpenTicketsAssigneeText", resourceCulture);
            }
        }
        
        public static string OperatingSystemText {
            get {
                return ResourceManager.GetString("OperatingSystemText", resourceCulture);
            }
        }
        
        public static string OperationalText {
            get {
                return ResourceManager.GetString("OperationalText", resourceCulture);
            }
        }
        
        public static string OperatorEventsText {
            get {
                return ResourceManager.GetString("OperatorEventsText", resourceCulture);
            }
        }
        
        public static string OperatorText {
            get {
                return ResourceManager.GetString("OperatorText", resourceCulture);
            }
        }
        
        public static string OrderNumberText {
            get {
                return ResourceManager.GetString("OrderNumberText", resourceCulture);
            }
        }
        
        public static string OrganizationsText {
            get {
                return ResourceManager.GetString("OrganizationsText", resourceCulture);
            }
        }
        
        public static string OrgUnitPathText {
            get {
                return ResourceManager.GetString("OrgUnitPathText", resourceCulture);
            }
        }
        
        public static string OrText {
            get {
                return ResourceManager.GetString("OrText", resourceCulture);
            }
        }
        
        public static string OsServicePackText {
            get {
                return ResourceManager.GetString("OsServicePackText", resourceCulture);
            }
        }
        
        public static string OSVersion {
            get {
                return ResourceManager.GetString("OSVersion", resourceCulture);
            }
        }
        
        public static string OsVersionText {
            get {
                return ResourceManager.GetString("OsVersionText", resourceCulture);
            }
        }
        
        public static string OtherEventsText {
            get {
                return ResourceManager.GetString("OtherEventsText", resourceCulture);
            }
        }
        
        public static string OtherText {
            get {
                return ResourceManager.GetString("OtherText", resourceCulture);
            }
        }
        
        public static string OverviewText {
            get {
                return ResourceManager.GetString("OverviewText", resourceCulture);
            }
        }
        
        public static string OwnerText {
            get {
                return ResourceManager.GetString("OwnerText", resourceCulture);
            }
        }
        
        public static string ParentEmailText {
            get {
                return ResourceManager.GetString("ParentEmailText", resourceCulture);
            }
        }
        
        public static string ParentNameText {
            get {
                return ResourceManager.GetString("ParentNameText", resourceCulture);
            }
        }
        
        public static string PasswordText {
            get {
                return ResourceManager.GetString("PasswordText", resourceCulture);
            }
        }
        
        public static string PdfReportContinuedText {
            get {
                return ResourceManager.GetString("PdfReportContinuedText", resourceCulture);
            }
        }
        
        public static string PdfReportSiteText {
            get {
                return ResourceManager.GetString("PdfReportSiteText", resourceCulture);
            }
        }
        
        public static string PerformanceText {
            get {
                return ResourceManager.GetString("PerformanceText", resourceCulture);
            }
        }
        
        public static string PerformanceUtilizationEventsText {
            get {
                return ResourceManager.GetString("PerformanceUtilizationEventsText", resourceCulture);
            }
        }
        
        public static string PersonalHotspotEnabled {
            get {
                return ResourceManager.GetString("PersonalHotspotEnabled", resourceCulture);
            }
        }
        
        public static string PhoneNumber {
            get {
                return ResourceManager.GetString("PhoneNumber", resourceCulture);
            }
        }
        
        public static string PhoneNumberText {
            get {
                return ResourceManager.GetString("PhoneNumberText", resourceCulture);
            }
        }
        
        public static string PhonesText {
            get {
                return ResourceManager.GetString("PhonesText", resourceCulture);
            }
        }
        
        public static string PhotocopierEventsText {
            get {
                return ResourceManager.GetString("PhotocopierEventsText", resourceCulture);
            }
        }
        
        public static string PhysicalDisksText {
            get {
                return ResourceManager.GetString("PhysicalDisksText", resourceCulture);
            }
        }
        
        public static string PhysicalDrivesText {
            get {
                return ResourceManager.GetString("PhysicalDrivesText", resourceCulture);
            }
        }
        
        public static string PhysicalMemoryText {
            get {
                return ResourceManager.GetString("PhysicalMemoryText", resourceCulture);
            }
        }
        
        public static string PhysicalSensorsText {
            get {
                return ResourceManager.GetString("PhysicalSensorsText", resourceCulture);
            }
        }
        
        public static string PlatformEventTrapsText {
            get {
                return ResourceManager.GetString("PlatformEventTrapsText", resourceCulture);
            }
        }
        
        public static string PlatformVersionText {
            get {
                return ResourceManager.GetString("PlatformVersionText", resourceCulture);
            }
        }
        
        public static string PowerEventsText {
            get {
                return ResourceManager.GetString("PowerEventsText", resourceCulture);
            }
        }
        
        public static string PowerText {
            get {
                return ResourceManager.GetString("PowerText", resourceCulture);
            }
        }
        
        public static string PreventParentClosureText {
            get {
                return ResourceManager.GetString("PreventParentClosureText", resourceCulture);
            }
        }
        
        public static string PreviousAssigneesText {
            get {
                return ResourceManager.GetString("PreviousAssigneesText", resourceCulture);
            }
        }
        
        public static string PreviousValueText {
            get {
                return ResourceManager.GetString("PreviousValueText", resourceCulture);
            }
        }
        
        public static string PrimaryEmailText {
            get {
                return ResourceManager.GetString("PrimaryEmailText", resourceCulture);
            }
        }
        
        public static string PrinterEventsText {
            get {
                return ResourceManager.GetString("PrinterEventsText", resourceCulture);
            }
        }
        
        public static string PrintText {
            get {
                return ResourceManager.GetString("PrintText", resourceCulture);
            }
        }
        
        public static string PriorityAll {
            get {
                return ResourceManager.GetString("PriorityAll", resourceCulture);
            }
        }
        
        public static string PriorityHigh {
            get {
                return ResourceManager.GetString("PriorityHigh", resourceCulture);
            }
        }
        
        public static string PriorityLow {
            get {
                return ResourceManager.GetString("PriorityLow", resourceCulture);
            }
        }
        
        public static string PriorityMedium {
            get {
                return ResourceManager.GetString("PriorityMedium", resourceCulture);
            }
        }
        
        public static string PriorityNone {
            get {
                return ResourceManager.GetString("PriorityNone", resourceCulture);
            }
        }
        
        public static string PriorityText {
            get {
                return ResourceManager.GetString("PriorityText", resourceCulture);
            }
        }
        
        public static string ProblemDescriptionText {
            get {
                return ResourceManager.GetString("ProblemDescriptionText", resourceCulture);
            }
        }
        
        public static string ProblemSummaryText {
            get {
                return ResourceManager.GetString("ProblemSummaryText", resourceCulture);
            }
        }
        
        public static string ProcessorModelText {
            get {
                return ResourceManager.GetString("ProcessorModelText", resourceCulture);
            }
        }
        
        public static string ProductName {
            get {
                return ResourceManager.GetString("ProductName", resourceCulture);
            }
        }
        
        public static string ProjectorEventsText {
            get {
                return ResourceManager.GetString("ProjectorEventsText", resourceCulture);
            }
        }
        
        public static string RaidArrayNumText {
            get {
                return ResourceManager.GetString("RaidArrayNumText", resourceCulture);
            }
        }
        
        public static string RaidBbuPresenceText {
            get {
                return ResourceManager.GetString("RaidBbuPresenceText", resourceCulture);
            }
        }
        
        public static string RaidBiosVersionText {
            get {
                return ResourceManager.GetString("RaidBiosVersionText", resourceCulture);
            }
        }
        
        public static string RaidChannelsText {
            get {
                return ResourceManager.GetString("RaidChannelsText", resourceCulture);
            }
        }
        
        public static string RaidController_CachingDisabled {
            get {
                return ResourceManager.GetString("RaidController_CachingDisabled", resourceCulture);
            }
        }
        
        public static string RaidController_CachingEnabled {
            get {
                return ResourceManager.GetString("RaidController_CachingEnabled", resourceCulture);
            }
        }
        
        public static string RaidControllerBBUState_Normal {
            get {
                return ResourceManager.GetString("RaidControllerBBUState_Normal", resourceCulture);
            }
        }
        
        public static string RaidControllerBBUState_Unknown {
            get {
                return ResourceManager.GetString("RaidControllerBBUState_Unknown", resourceCulture);
            }
        }
        
        public static string RaidControllerCacheMemoryText {
            get {
                return ResourceManager.GetString("RaidControllerCacheMemoryText", resourceCulture);
            }
        }
        
        public static string RaidControllerModelText {
            get {
                return ResourceManager.GetString("RaidControllerModelText", resourceCulture);
            }
        }
        
        public static string RaidDevicesPerChannelText {
            get {
                return ResourceManager.GetString("RaidDevicesPerChannelText", resourceCulture);
            }
        }
        
        public static string RaidHealthStatusBuilding {
            get {
                return ResourceManager.GetString("RaidHealthStatusBuilding", resourceCulture);
            }
        }
        
        public static string RaidHealthStatusDegraded {
            get {
                return ResourceManager.GetString("RaidHealthStatusDegraded", resourceCulture);
            }
        }
        
        public static string RaidHealthStatusFailed {
            get {
                return ResourceManager.GetString("RaidHealthStatusFailed", resourceCulture);
            }
        }
        
        public static string RaidHealthStatusNormal {
            get {
                return ResourceManager.GetString("RaidHealthStatusNormal", resourceCulture);
            }
        }
        
        public static string RaidHealthStatusUnknown {
            get {
                return ResourceManager.GetString("RaidHealthStatusUnknown", resourceCulture);
            }
        }
        
        public static string RaidLevel_Raid0 {
            get {
                return ResourceManager.GetString("RaidLevel_Raid0", resourceCulture);
            }
        }
        
        public static string RaidLevel_Raid1 {
            get {
                return ResourceManager.GetString("RaidLevel_Raid1", resourceCulture);
            }
        }
        
        public static string RaidLevel_Raid10 {
            get {
                return ResourceManager.GetString("RaidLevel_Raid10", resourceCulture);
            }
        }
        
        public static string RaidLevel_Raid10H {
            get {
                return ResourceManager.GetString("RaidLevel_Raid10H", resourceCulture);
            }
        }
        
        public static string RaidLevel_Raid1H {
            get {
                return ResourceManager.GetString("RaidLevel_Raid1H", resourceCulture);
            }
        }
        
        public static string RaidLevel_Raid4 {
            get {
                return ResourceManager.GetString("RaidLevel_Raid4", resourceCulture);
            }
        }
        
        public static string RaidLevel_Raid4H {
            get {
                return ResourceManager.GetString("RaidLevel_Raid4H", resourceCulture);
            }
        }
        
        public static string RaidLevel_Raid5 {
            get {
                return ResourceManager.GetString("RaidLevel_Raid5", resourceCulture);
            }
        }
        
        public static string RaidLevel_Raid50 {
            get {
                return ResourceManager.GetString("RaidLevel_Raid50", resourceCulture);
            }
        }
        
        public static string RaidLevel_Raid5H {
            get {
                return ResourceManager.GetString("RaidLevel_Raid5H", resourceCulture);
            }
        }
        
        public static string RaidLevel_Raid6 {
            get {
                return ResourceManager.GetString("RaidLevel_Raid6", resourceCulture);
            }
        }
        
        public static string RaidLevel_RaidC {
            get {
                return ResourceManager.GetString("RaidLevel_RaidC", resourceCulture);
            }
        }
        
        public static string RaidLevel_RaidS {
            get {
                return ResourceManager.GetString("RaidLevel_RaidS", resourceCulture);
            }
        }
        
        public static string RaidLevel_Unknown {
            get {
                return ResourceManager.GetString("RaidLevel_Unknown", resourceCulture);
            }
        }
        
        public static string RaidLevelText {
            get {
                return ResourceManager.GetString("RaidLevelText", resourceCulture);
            }
        }
        
        public static string RaidNumberOfBusesText {
            get {
                return ResourceManager.GetString("RaidNumberOfBusesText", resourceCulture);
            }
        }
        
        public static string RaidSetsText {
            get {
                return ResourceManager.GetString("RaidSetsText", resourceCulture);
            }
        }
        
        public static string RaidSetText {
            get {
                return ResourceManager.GetString("RaidSetText", resourceCulture);
            }
        }
        
        public static string RaidStripeSize_1024KB {
            get {
                return ResourceManager.GetString("RaidStripeSize_1024KB", resourceCulture);
            }
        }
        
        public static string RaidStripeSize_128KB {
            get {
                return ResourceManager.GetString("RaidStripeSize_128KB", resourceCulture);
            }
        }
        
        public static string RaidStripeSize_16KB {
            get {
                return ResourceManager.GetString("RaidStripeSize_16KB", resourceCulture);
            }
        }
        
        public static string RaidStripeSize_1KB {
            get {
                return ResourceManager.GetString("RaidStripeSize_1KB", resourceCulture);
            }
        }
        
        public static string RaidStripeSize_256KB {
            get {
                return ResourceManager.GetString("RaidStripeSize_256KB", resourceCulture);
            }
        }
        
        public static string RaidStripeSize_2KB {
            get {
                return ResourceManager.GetString("RaidStripeSize_2KB", resourceCulture);
            }
        }
        
        public static string RaidStripeSize_32KB {
            get {
                return ResourceManager.GetString("RaidStripeSize_32KB", resourceCulture);
            }
        }
        
        public static string RaidStripeSize_4KB {
            get {
                return ResourceManager.GetString("RaidStripeSize_4KB", resourceCulture);
            }
        }
        
        public static string RaidStripeSize_512B {
            get {
                return ResourceManager.GetString("RaidStripeSize_512B", resourceCulture);
            }
        }
        
        public static string RaidStripeSize_512KB {
            get {
                return ResourceManager.GetString("RaidStripeSize_512KB", resourceCulture);
            }
        }
        
        public static string RaidStripeSize_64KB {
            get {
                return ResourceManager.GetString("RaidStripeSize_64KB", resourceCulture);
            }
        }
        
        public static string RaidStripeSize_8KB {
            get {
                return ResourceManager.GetString("RaidStripeSize_8KB", resourceCulture);
            }
        }
        
        public static string RaidStripeSizeText {
            get {
                return ResourceManager.GetString("RaidStripeSizeText", resourceCulture);
            }
        }
        
        public static string RaidTargetIdText {
            get {
                return ResourceManager.GetString("RaidTargetIdText", resourceCulture);
            }
        }
        
        public static string RecentUsersText {
            get {
                return ResourceManager.GetString("RecentUsersText", resourceCulture);
            }
        }
        
        public static string RefreshText {
            get {
                return ResourceManager.GetString("RefreshText", resourceCulture);
            }
        }
        
        public static string RelationsText {
            get {
                return ResourceManager.GetString("RelationsText", resourceCulture);
            }
        }
        
        public static string ReleaseDateText {
            get {
                return ResourceManager.GetString("ReleaseDateText", resourceCulture);
            }
        }
        
        public static string RemoteConsoleLoadingMessage {
            get {
                return ResourceManager.GetString("RemoteConsoleLoadingMessage", resourceCulture);
            }
        }
        
        public static string RemoteConsoleWindowPageTitle {
            get {
                return ResourceManager.GetString("RemoteConsoleWindowPageTitle", resourceCulture);
            }
        }
        
        public static string RemoteControlText {
            get {
                return ResourceManager.GetString("RemoteControlText", resourceCulture);
            }
        }
        
        public static string RemoteManagementText {
            get {
                return ResourceManager.GetString("RemoteManagementText", resourceCulture);
            }
        }
        
        public static string RemovedText {
            get {
                return ResourceManager.GetString("RemovedText", resourceCulture);
            }
        }
        
        public static string ReOpenText {
            get {
                return ResourceManager.GetString("ReOpenText", resourceCulture);
            }
        }
        
        public static string ReportErrorOccurred {
            get {
                return ResourceManager.GetString("ReportErrorOccurred", resourceCulture);
            }
        }
        
        public static string ReportFilterNameExists {
            get {
                return ResourceManager.GetString("ReportFilterNameExists", resourceCulture);
            }
        }
        
        public static string ReportFilterNameText {
            get {
                return ResourceManager.GetString("ReportFilterNameText", resourceCulture);
            }
        }
        
        public static string ReportFilterText {
            get {
                return ResourceManager.GetString("ReportFilterText", resourceCulture);
            }
        }
        
        public static string ReportFrequencyText {
            get {
                return ResourceManager.GetString("ReportFrequencyText", resourceCulture);
            }
        }
        
        public static string ReportNameExists {
            get {
                return ResourceManager.GetString("ReportNameExists", resourceCulture);
            }
        }
        
        public static string ReportNameText {
            get {
                return ResourceManager.GetString("ReportNameText", resourceCulture);
            }
        }
        
        public static string ReportOnLabel {
            get {
                return ResourceManager.GetString("ReportOnLabel", resourceCulture);
            }
        }
        
        public static string ReportResults_AgentError {
            get {
                return ResourceManager.GetString("ReportResults_AgentError", resourceCulture);
            }
        }
        
        public static string ReportsAllSystemsLabel {
            get {
                return ResourceManager.GetString("ReportsAllSystemsLabel", resourceCulture);
            }
        }
        
        public static string ReportsAllSystemsThatLabel {
            get {
                return ResourceManager.GetString("ReportsAllSystemsThatLabel", resourceCulture);
            }
        }
        
        public static string ReportsAndClockSpeedTextNoColon {
            get {
                return ResourceManager.GetString("ReportsAndClockSpeedTextNoColon", resourceCulture);
            }
        }
        
        public static string ReportsContainsTextWithColon {
            get {
                return ResourceManager.GetString("ReportsContainsTextWithColon", resourceCulture);
            }
        }
        
        public static string ReportsDateRangeLabel {
            get {
                return ResourceManager.GetString("ReportsDateRangeLabel", resourceCulture);
            }
        }
        
        public static string ReportsEnclosureAssetNumber {
            get {
                return ResourceManager.GetString("ReportsEnclosureAssetNumber", resourceCulture);
            }
        }
        
        public static string ReportsEnclosureSerialNumber {
            get {
                return ResourceManager.GetString("ReportsEnclosureSerialNumber", resourceCulture);
            }
        }
        
        public static string ReportsError {
            get {
                return ResourceManager.GetString("ReportsError", resourceCulture);
            }
        }
        
        public static string ReportsIncludeOldSystems {
            get {
                return ResourceManager.GetString("ReportsIncludeOldSystems", resourceCulture);
            }
        }
        
        public static string ReportsIsTextWithColon {
            get {
                return ResourceManager.GetString("ReportsIsTextWithColon", resourceCulture);
            }
        }
        
        public static string ReportsPageSubTitle {
            get {
                return ResourceManager.GetString("ReportsPageSubTitle", resourceCulture);
            }
        }
        
        public static string ReportsPageTitle {
            get {
                return ResourceManager.GetString("ReportsPageTitle", resourceCulture);
            }
        }
        
        public static string ReportsPleaseWaitLabel {
            get {
                return ResourceManager.GetString("ReportsPleaseWaitLabel", resourceCulture);
            }
        }
        
        public static string ReportsResultsPageTitle {
            get {
                return ResourceManager.GetString("ReportsResultsPageTitle", resourceCulture);
            }
        }
        
        public static string ReportsText {
            get {
                return ResourceManager.GetString("ReportsText", resourceCulture);
            }
        }
        
        public static string ReportsTransDate {
            get {
                return ResourceManager.GetString("ReportsTransDate", resourceCulture);
            }
        }
        
        public static string ReportsTransDetails {
            get {
                return ResourceManager.GetString("ReportsTransDetails", resourceCulture);
            }
        }
        
        public static string ReportTransDateSortKey {
            get {
                return ResourceManager.GetString("ReportTransDateSortKey", resourceCulture);
            }
        }
        
        public static string ReportTransDetailsContains {
            get {
                return ResourceManager.GetString("ReportTransDetailsContains", resourceCulture);
            }
        }
        
        public static string ReportTransDisplayTransThat {
            get {
                return ResourceManager.GetString("ReportTransDisplayTransThat", resourceCulture);
            }
        }
        
        public static string ReportTransFilterLabel {
            get {
                return ResourceManager.GetString("ReportTransFilterLabel", resourceCulture);
            }
        }
        
        public static string ReportTransIncludeAllUsersLabel {
            get {
                return ResourceManager.GetString("ReportTransIncludeAllUsersLabel", resourceCulture);
            }
        }
        
        public static string ReportTransIncludeGenericLabel {
            get {
                return ResourceManager.GetString("ReportTransIncludeGenericLabel", resourceCulture);
            }
        }
        
        public static string ReportTransTypeAsset {
            get {
                return ResourceManager.GetString("ReportTransTypeAsset", resourceCulture);
            }
        }
        
        public static string ReportTransTypeGroupPriv {
            get {
                return ResourceManager.GetString("ReportTransTypeGroupPriv", resourceCulture);
            }
        }
        
        public static string ReportTransTypeGroupRemoved {
            get {
                return ResourceManager.GetString("ReportTransTypeGroupRemoved", resourceCulture);
            }
        }
        
        public static string ReportTransTypeNewTicket {
            get {
                return ResourceManager.GetString("ReportTransTypeNewTicket", resourceCulture);
            }
        }
        
        public static string ReportTransTypeNewUser {
            get {
                return ResourceManager.GetString("ReportTransTypeNewUser", resourceCulture);
            }
        }
        
        public static string ReportTransTypeRCEnd {
            get {
                return ResourceManager.GetString("ReportTransTypeRCEnd", resourceCulture);
            }
        }
        
        public static string ReportTransTypeRCStart {
            get {
                return ResourceManager.GetString("ReportTransTypeRCStart", resourceCulture);
            }
        }
        
        public static string ReportTransTypeSalAdded {
            get {
                return ResourceManager.GetString("ReportTransTypeSalAdded", resourceCulture);
            }
        }
        
        public static string ReportTransTypeSalRemoved {
            get {
                return ResourceManager.GetString("ReportTransTypeSalRemoved", resourceCulture);
            }
        }
        
        public static string ReportTransTypeSiteAssign {
            get {
                return ResourceManager.GetString("ReportTransTypeSiteAssign", resourceCulture);
            }
        }
        
        public static string ReportTransTypeSiteRemoved {
            get {
                return ResourceManager.GetString("ReportTransTypeSiteRemoved", resourceCulture);
            }
        }
        
        public static string ReportTransTypeSiteResponding {
            get {
                return ResourceManager.GetString("ReportTransTypeSiteResponding", resourceCulture);
            }
        }
        
        public static string ReportTransTypeSiteUnresponsive {
            get {
                return ResourceManager.GetString("ReportTransTypeSiteUnresponsive", resourceCulture);
            }
        }
        
        public static string ReportTransTypeSortKey {
            get {
                return ResourceManager.GetString("ReportTransTypeSortKey", resourceCulture);
            }
        }
        
        public static string ReportTransTypeTicketClosed {
            get {
                return ResourceManager.GetString("ReportTransTypeTicketClosed", resourceCulture);
            }
        }
        
        public static string ReportTransTypeTicketReassign {
            get {
                return ResourceManager.GetString("ReportTransTypeTicketReassign", resourceCulture);
            }
        }
        
        public static string ReportTransTypeUserLeftComment {
            get {
                return ResourceManager.GetString("ReportTransTypeUserLeftComment", resourceCulture);
            }
        }
        
        public static string ReportTypeApplicationSummaryLabel {
            get {
                return ResourceManager.GetString("ReportTypeApplicationSummaryLabel", resourceCulture);
            }
        }
        
        public static string ReportTypeAssetDetailsLabel {
            get {
                return ResourceManager.GetString("ReportTypeAssetDetailsLabel", resourceCulture);
            }
        }
        
        public static string ReportTypeAssetListLabel {
            get {
                return ResourceManager.GetString("ReportTypeAssetListLabel", resourceCulture);
            }
        }
        
        public static string ReportTypeAssetSummaryLabel {
            get {
                return ResourceManager.GetString("ReportTypeAssetSummaryLabel", resourceCulture);
            }
        }
        
        public static string ReportTypeLabel {
            get {
                return ResourceManager.GetString("ReportTypeLabel", resourceCulture);
            }
        }
        
        public static string ReportTypeOsSummaryLabel {
            get {
                return ResourceManager.GetString("ReportTypeOsSummaryLabel", resourceCulture);
            }
        }
    }
}
