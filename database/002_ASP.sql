-- Users, groups and features that the web application's start (Global.asax, part 002) reads and writes.

CREATE TABLE [dbo].[SMUser_Types] (
    [Pk_User_Type] [int] IDENTITY(1,1) NOT NULL,
    [User_Type] [nvarchar](255) NOT NULL,
    [Rights] [nvarchar](max) NULL,
    CONSTRAINT [PK_SMUser_Types] PRIMARY KEY CLUSTERED ([Pk_User_Type] ASC)
)
GO

CREATE TABLE [dbo].[SMUsers] (
    [Pk_User] [int] IDENTITY(1,1) NOT NULL,
    [User_Name] [nvarchar](255) NOT NULL,
    [Pk_User_Type] [int] NULL,
    [Email] [nvarchar](255) NULL,
    [EmailTicketChanges] [bit] NOT NULL CONSTRAINT [DF_SMUsers_EmailTicketChanges] DEFAULT ((0)),
    [Timeout] [int] NULL,
    [startupFeature] [nvarchar](50) NULL,
    [IsActive] [bit] NOT NULL CONSTRAINT [DF_SMUsers_IsActive] DEFAULT ((1)),
    [LastLogin] [datetime] NULL,
    CONSTRAINT [PK_SMUsers] PRIMARY KEY CLUSTERED ([Pk_User] ASC)
)
GO

CREATE TABLE [dbo].[SMFeatures] (
    [PK_Feature] [int] NOT NULL,
    [Feature_Name] [nvarchar](255) NOT NULL,
    [Feature_Location] [nvarchar](255) NULL,
    [Show_In_Menu] [bit] NOT NULL CONSTRAINT [DF_SMFeatures_Show_In_Menu] DEFAULT ((1)),
    CONSTRAINT [PK_SMFeatures] PRIMARY KEY CLUSTERED ([PK_Feature] ASC)
)
GO

CREATE TABLE [dbo].[Access_Assignment] (
    [FK_User_Type] [int] NOT NULL,
    [FK_Site_ID] [uniqueidentifier] NOT NULL,
    [isActive] [bit] NOT NULL CONSTRAINT [DF_Access_Assignment_isActive] DEFAULT ((1)),
    CONSTRAINT [PK_Access_Assignment] PRIMARY KEY CLUSTERED ([FK_User_Type] ASC, [FK_Site_ID] ASC)
)
GO

CREATE TABLE [dbo].[SiteDefaultTicketUsers] (
    [Site_ID] [uniqueidentifier] NOT NULL,
    [Pk_User] [int] NOT NULL,
    CONSTRAINT [PK_SiteDefaultTicketUsers] PRIMARY KEY CLUSTERED ([Site_ID] ASC, [Pk_User] ASC)
)
GO

-- The features a group's Rights name; "3" is the home page (SMTemplate.master, default2.aspx).
INSERT INTO [dbo].[SMFeatures] ([PK_Feature], [Feature_Name], [Feature_Location], [Show_In_Menu]) VALUES
    (1, N'Administration_Text', N'Administration.aspx', 1),
    (2, N'Ticketing_AddEdit_Text', N'Ticketing.aspx', 1),
    (3, N'Default_Text', N'Default.aspx', 1),
    (4, N'Asset_Management_Text', N'AssetMgmt.aspx', 1),
    (5, N'ManageSites_Text', N'ManageSites.aspx', 0),
    (6, N'EditSites_Text', N'_editSite.aspx', 0),
    (7, N'License_Text', N'_licenseManagement.aspx', 0),
    (8, N'ManageUsersGroups_Text', N'_userManagement.aspx', 1),
    (9, N'AssetImport_Text', N'_assetImport.aspx', 0),
    (10, N'EventLogDisplay_Text', N'eventlogdisplay.aspx', 1),
    (11, N'ReportResults_Text', N'reportresults.aspx', 0),
    (12, N'Ticketing_Reports_Text', N'Reports.aspx', 1),
    (13, N'RemoteConsole_Text', N'relayWindow.aspx', 0)
GO

INSERT INTO [dbo].[SMUser_Types] ([User_Type], [Rights]) VALUES (N'Administrators', N'1,2,3,4,5,6,7,8,9,10,11,12,13')
GO
