-- Core schema of the database syamdb (T-SQL as SQL Server takes it): the tables that part 001's typed
-- data sets (SMTicket, DetailedReport) describe, plus those the web application's start reads
-- (Sites, SMDirectorySettings, ComplianceTemplateSiteAssign). Other parts add database/NNN_*.sql.

CREATE TABLE [dbo].[Sites] (
    [Site_ID] [uniqueidentifier] NOT NULL CONSTRAINT [DF_Sites_Site_ID] DEFAULT (newid()),
    [Name] [nvarchar](255) NOT NULL,
    [SiteLocation] [nvarchar](255) NULL,
    [isManaged] [bit] NOT NULL CONSTRAINT [DF_Sites_isManaged] DEFAULT ((1)),
    CONSTRAINT [PK_Sites] PRIMARY KEY CLUSTERED ([Site_ID] ASC)
)
GO

CREATE TABLE [dbo].[SMDirectorySettings] (
    [setint] [int] NOT NULL,
    [setval] [nvarchar](max) NULL,
    CONSTRAINT [PK_SMDirectorySettings] PRIMARY KEY CLUSTERED ([setint] ASC)
)
GO

CREATE TABLE [dbo].[ComplianceTemplateSiteAssign] (
    [Site_ID] [uniqueidentifier] NOT NULL,
    [Template_ID] [int] NOT NULL,
    CONSTRAINT [PK_ComplianceTemplateSiteAssign] PRIMARY KEY CLUSTERED ([Site_ID] ASC, [Template_ID] ASC)
)
GO

CREATE TABLE [dbo].[SMTickets] (
    [Pk_Ticket] [int] IDENTITY(1,1) NOT NULL,
    [Ticket_ID] [int] NULL,
    [Gen_Type] [nvarchar](50) NULL,
    [Site_ID] [uniqueidentifier] NULL,
    [Opened_DT] [datetime] NULL,
    [Assignee] [nvarchar](255) NULL,
    [Priority_ID] [int] NULL,
    [Summary] [nvarchar](max) NULL,
    [System_Name] [nvarchar](255) NULL,
    [IP_Address] [nvarchar](50) NULL,
    [Status_ID] [nvarchar](10) NULL,
    [Closed_DT] [datetime] NULL,
    [Event_ID] [int] NULL,
    [Modified_DT] [datetime] NULL,
    [Prev_Assignee] [nvarchar](255) NULL,
    [Estimated_Hours] [int] NULL,
    [Total_Hours_Spent] [int] NULL,
    [Parent_ID] [int] NULL,
    [Est_Completion_Date] [datetime] NULL,
    [Suggested_Location] [int] NULL,
    [Customer_Name] [nvarchar](255) NULL,
    [Customer_Email] [nvarchar](255) NULL,
    [Customer_WinLogin] [nvarchar](255) NULL,
    [RoomNumber] [nvarchar](100) NULL,
    [parent_TicketID] [int] NULL,
    [Event_Area_ID] [int] NULL,
    [Event_Definition_ID] [int] NULL,
    [AssetDescription] [nvarchar](255) NULL,
    [AssetNumber] [nvarchar](100) NULL,
    [AsssetSerialNumber] [nvarchar](100) NULL,
    [AssetLocation] [nvarchar](255) NULL,
    [AssetOwner] [nvarchar](255) NULL,
    [Customer_Phone] [nvarchar](50) NULL,
    [AddlEmails] [nvarchar](max) NULL,
    [ReportedByName] [nvarchar](255) NULL,
    [ReportedByEmail] [nvarchar](255) NULL,
    [ReportedByPhone] [nvarchar](50) NULL,
    CONSTRAINT [PK_SMTickets] PRIMARY KEY CLUSTERED ([Pk_Ticket] ASC)
)
GO

CREATE TABLE [dbo].[SMTicket_Comments] (
    [Pk_Comment] [int] IDENTITY(1,1) NOT NULL,
    [Pk_Ticket] [int] NOT NULL,
    [Pk_User] [int] NULL,
    [Comment] [nvarchar](max) NULL,
    [Modified_DT] [datetime] NULL CONSTRAINT [DF_SMTicket_Comments_Modified_DT] DEFAULT (getdate()),
    [Hours_Spent] [int] NULL,
    [Privacy] [int] NULL,
    CONSTRAINT [PK_SMTicket_Comments] PRIMARY KEY CLUSTERED ([Pk_Comment] ASC)
)
GO

CREATE TABLE [dbo].[ManagedSystems] (
    [ManagedSystem_ID] [nvarchar](50) NOT NULL,
    [Site_ID] [uniqueidentifier] NULL,
    [OperatingSystem] [nvarchar](255) NULL,
    [OSVersion] [nvarchar](100) NULL,
    [OSServicePack] [nvarchar](100) NULL,
    [Location] [nvarchar](255) NULL,
    [SysFunction] [nvarchar](255) NULL,
    [SystemType] [int] NULL,
    [OverallHealth] [int] NULL,
    [SystemHealth] [int] NULL,
    [HardwareHealth] [int] NULL,
    [NetworkHealth] [int] NULL,
    [StorageHealth] [int] NULL,
    [SoftwareHealth] [int] NULL,
    [AgentVersion] [int] NULL,
    [Name] [nvarchar](255) NULL,
    [IPAddress] [nvarchar](50) NULL,
    [AssetNumber] [nvarchar](100) NULL,
    [AssetValue] [nvarchar](100) NULL,
    [AssetDate] [nvarchar](100) NULL,
    [Owner] [nvarchar](255) NULL,
    [Model] [nvarchar](255) NULL,
    [Manufacturer] [nvarchar](255) NULL,
    [NumProcessors] [int] NULL,
    [ProcessorModel] [nvarchar](255) NULL,
    [BoardModel] [nvarchar](255) NULL,
    [BoardMfr] [nvarchar](255) NULL,
    [SensorChips] [nvarchar](255) NULL,
    [BIOSRevision] [nvarchar](100) NULL,
    [PhysicalMemorySize] [int] NULL,
    [PhysicalMemoryUse] [int] NULL,
    [VirtualMemorySize] [int] NULL,
    [VirtualMemoryUse] [int] NULL,
    [DisplayModel] [nvarchar](255) NULL,
    [DisplayMemory] [int] NULL,
    [MonitorName] [nvarchar](255) NULL,
    [MonitorSerial] [nvarchar](100) NULL,
    [Domain] [nvarchar](255) NULL,
    [BoardSerial] [nvarchar](100) NULL,
    [BIOSManufacturer] [nvarchar](255) NULL,
    [BIOSReleaseDate] [nvarchar](100) NULL,
    [SMBIOSRevision] [nvarchar](100) NULL,
    [ProcMfr] [nvarchar](255) NULL,
    [CPUClockSpeed] [int] NULL,
    [MaxSupportedMemory] [int] NULL,
    [MemorySlots] [int] NULL,
    [State] [nvarchar](50) NULL,
    [SystemGuid] [uniqueidentifier] NULL,
    [isManaged] [real] NULL,
    [enclosureSerialNumber] [nvarchar](100) NULL,
    [enclosureAssetTag] [nvarchar](100) NULL,
    CONSTRAINT [PK_ManagedSystems] PRIMARY KEY CLUSTERED ([ManagedSystem_ID] ASC)
)
GO

CREATE TABLE [dbo].[MemoryModules] (
    [MemoryModule_ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Location] [nvarchar](255) NULL,
    [Size] [int] NULL,
    [Label] [nvarchar](255) NULL,
    [ManagedSystem_ID] [nvarchar](50) NULL
)
GO

CREATE TABLE [dbo].[LogicalDisks] (
    [LogicalDisk_ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] [nvarchar](255) NULL,
    [Size] [int] NULL,
    [FreeSpace] [int] NULL,
    [UsedSpace] [int] NULL,
    [FileSystemType] [nvarchar](50) NULL,
    [Utilization] [int] NULL,
    [ManagedSystem_ID] [nvarchar](50) NULL
)
GO

CREATE TABLE [dbo].[NetworkAdapters] (
    [NetworkAdapter_ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] [nvarchar](255) NULL,
    [MACAddress] [nvarchar](50) NULL,
    [isDHCP] [nvarchar](10) NULL,
    [IPAddress] [nvarchar](50) NULL,
    [Status] [int] NULL,
    [SubnetMask] [nvarchar](50) NULL,
    [DefaultGateway] [nvarchar](50) NULL,
    [DNSServer] [nvarchar](255) NULL,
    [AdapterSpeed] [int] NULL,
    [ManagedSystem_ID] [nvarchar](50) NULL
)
GO

CREATE TABLE [dbo].[PhysicalDisks] (
    [PhysicalDisk_ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DeviceID] [nvarchar](255) NULL,
    [Size] [int] NULL,
    [DeviceInfo] [nvarchar](255) NULL,
    [ManagedSystem_ID] [nvarchar](50) NULL
)
GO

CREATE TABLE [dbo].[SerialPorts] (
    [SerialPort_ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] [nvarchar](255) NULL,
    [MaxBaud] [int] NULL,
    [ManagedSystem_ID] [nvarchar](50) NULL
)
GO

CREATE TABLE [dbo].[Slots] (
    [Slot_ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ManagedSystem_ID] [nvarchar](50) NULL,
    [Name] [nvarchar](255) NULL,
    [Status] [nvarchar](50) NULL
)
GO

CREATE TABLE [dbo].[RaidControllers] (
    [RaidController_ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Description] [nvarchar](255) NULL,
    [NumDrives] [int] NULL,
    [NumChannels] [int] NULL,
    [NumDevicesPerChannel] [int] NULL,
    [CacheSize] [int] NULL,
    [BBUState] [int] NULL,
    [BIOSRevision] [nvarchar](100) NULL,
    [FWRevision] [nvarchar](100) NULL,
    [ManagedSystem_ID] [nvarchar](50) NULL
)
GO

CREATE TABLE [dbo].[RaidSets] (
    [RaidSet_ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ManagedSystem_ID] [nvarchar](50) NULL,
    [RaidController_ID] [int] NULL,
    [Status] [int] NULL,
    [RaidLevel] [int] NULL,
    [Size] [int] NULL,
    [NumDrives] [int] NULL,
    [Caching] [int] NULL,
    [StripeSize] [int] NULL,
    [ArrayNum] [int] NULL
)
GO

CREATE TABLE [dbo].[RaidPhysicalDisks] (
    [RaidPhysicalDisk_ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ManagedSystem_ID] [nvarchar](50) NULL,
    [RaidController_ID] [int] NULL,
    [Status] [int] NULL,
    [ArrayNum] [int] NULL,
    [TargetID] [int] NULL,
    [Capacity] [int] NULL,
    [Description] [nvarchar](255) NULL
)
GO

CREATE TABLE [dbo].[Applications] (
    [Application_ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] [nvarchar](255) NULL,
    [Vendor] [nvarchar](255) NULL,
    [Version] [nvarchar](100) NULL,
    [ManagedSystem_ID] [nvarchar](50) NULL
)
GO

CREATE TABLE [dbo].[HardwareSensors] (
    [HardwareSensor_ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ManagedSystem_ID] [nvarchar](50) NULL
)
GO
