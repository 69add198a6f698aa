-- Part 018 (administration: licence management, directory services, e-mail): the licence keys (SALs), the
-- access password, the licence a site is assigned to and the procedures that assign sites to licences.

-- the licence keys (service access licences) of the system, one row a key
CREATE TABLE [dbo].[Licenses] (
    [sal] [nvarchar](450) NOT NULL,
    CONSTRAINT [PK_Licenses] PRIMARY KEY CLUSTERED ([sal] ASC)
)
GO

-- the access password (base64 of its UTF-16 text), at most one row
CREATE TABLE [dbo].[Password] (
    [password] [nvarchar](255) NOT NULL
)
GO

-- the serial number of the licence a site is counted against (NULL: the site uses no licence)
ALTER TABLE [dbo].[Sites] ADD
    [SiteLicenseSerial] [int] NULL
GO

-- assigns a site to a licence
CREATE PROCEDURE [dbo].[sp_insert_licAssign]
    @toSal int,
    @siteId uniqueidentifier
AS
BEGIN
    UPDATE Sites SET SiteLicenseSerial = @toSal WHERE Site_ID = @siteId
END
GO

-- moves the sites the WHERE clause names ("(Site_ID = '…' OR …)", built by the licence page) to another licence
CREATE PROCEDURE [dbo].[sp_reassign_license]
    @whereSites nvarchar(max),
    @toSal int
AS
BEGIN
    DECLARE @sql nvarchar(max)
    SET @sql = N'UPDATE Sites SET SiteLicenseSerial = ' + CAST(@toSal AS nvarchar(20)) + N' WHERE ' + @whereSites
    EXEC (@sql)
END
GO

-- Policies an asset is covered by (the asset list shows their titles)
CREATE TABLE APP_POLICY (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    title nvarchar(255) NULL,
    effectiveStartDate datetime NULL, -- the period the policy covers (004_ASP's ticket asset details read them)
    effectiveEndDate datetime NULL,
    maxpayout decimal(18,2) NULL, -- the most the policy pays out and the most claims it allows (007_ASP's policy invoice details)
    maxclaims int NULL
);
GO

-- the policy number a policy is known by (the policies page's import finds a policy by it; other parts read it
-- too, and may add it before this file: each column of APP_POLICY is added in a batch of its own, so that a
-- column already there fails alone)
ALTER TABLE [dbo].[APP_POLICY] ADD [policyid] [nvarchar](255) NULL
GO

-- the subscriber's name parts and address (the policies page's import), a column a batch (other parts may add some)
ALTER TABLE [dbo].[APP_SUBSCRIBER] ADD [firstname] [nvarchar](255) NULL
GO
ALTER TABLE [dbo].[APP_SUBSCRIBER] ADD [middlename] [nvarchar](255) NULL
GO
ALTER TABLE [dbo].[APP_SUBSCRIBER] ADD [lastname] [nvarchar](255) NULL
GO
ALTER TABLE [dbo].[APP_SUBSCRIBER] ADD [title] [nvarchar](255) NULL
GO
ALTER TABLE [dbo].[APP_SUBSCRIBER] ADD [address1] [nvarchar](255) NULL
GO
ALTER TABLE [dbo].[APP_SUBSCRIBER] ADD [address2] [nvarchar](255) NULL
GO
ALTER TABLE [dbo].[APP_SUBSCRIBER] ADD [city] [nvarchar](255) NULL
GO
ALTER TABLE [dbo].[APP_SUBSCRIBER] ADD [state] [nvarchar](255) NULL
GO
ALTER TABLE [dbo].[APP_SUBSCRIBER] ADD [zipcode] [nvarchar](50) NULL
GO

-- a policy template's terms (the policy configuration page); description, premium and premiumInterval are 026_ASP's
ALTER TABLE [dbo].[APP_POLICY] ADD [term] [int] NULL
GO
ALTER TABLE [dbo].[APP_POLICY] ADD [isActive] [bit] NULL
GO
ALTER TABLE [dbo].[APP_POLICY] ADD [coverage] [nvarchar](max) NULL
GO
ALTER TABLE [dbo].[APP_POLICY] ADD [basis] [int] NULL
GO
ALTER TABLE [dbo].[APP_POLICY] ADD [isDeductibleAbsorbed] [bit] NULL
GO
ALTER TABLE [dbo].[APP_POLICY] ADD [isWarrantyFeeAbsorbed] [bit] NULL
GO

-- The asset configuration page (Administration/_assetConfiguration.aspx, model AssetTrakEntities): the assets that
-- carry custom fields, the custom fields (CUSTOMCONTROL) assigned to them, and each customer's asset settings
-- (ConfigDescription is the setting's key, ConfigValue "True"/"False").
CREATE TABLE [dbo].[AssetProducts] (
    [Id] [uniqueidentifier] NOT NULL,
    [Description] [nvarchar](255) NULL,
    [Is_contexualfields] [bit] NOT NULL CONSTRAINT [DF_AssetProducts_Is_contexualfields] DEFAULT ((0)),
    CONSTRAINT [PK_AssetProducts] PRIMARY KEY CLUSTERED ([Id] ASC)
)
GO

CREATE TABLE [dbo].[AssetContextControls] (
    [Id] [uniqueidentifier] NOT NULL,
    [CreatedBy] [nvarchar](50) NULL,
    [AssetProductId] [uniqueidentifier] NOT NULL,
    [CustomControlId] [int] NOT NULL,
    [ValueString] [nvarchar](max) NULL,
    [ValueBit] [bit] NULL,
    [Customer] [nvarchar](50) NULL,
    CONSTRAINT [PK_AssetContextControls] PRIMARY KEY CLUSTERED ([Id] ASC)
)
GO

CREATE TABLE [dbo].[AssetConfigurations] (
    [Id] [uniqueidentifier] NOT NULL,
    [ConfigDescription] [nvarchar](255) NULL,
    [ConfigValue] [nvarchar](50) NULL,
    [CreatedBy] [uniqueidentifier] NOT NULL,
    [Customer] [uniqueidentifier] NOT NULL,
    CONSTRAINT [PK_AssetConfigurations] PRIMARY KEY CLUSTERED ([Id] ASC)
)
GO

-- the Guid a user's rows are created by (UDF.GetUser)
ALTER TABLE [dbo].[SMUsers] ADD
    [User_Guid] [uniqueidentifier] NOT NULL CONSTRAINT [DF_SMUsers_User_Guid] DEFAULT (newid())
GO

-- exceptions the pages caught (ExceptionLogging.SendExcepToDB)
CREATE TABLE [dbo].[ExceptionLogging] (
    [Logid] [int] IDENTITY(1,1) NOT NULL,
    [ExceptionMsg] [nvarchar](max) NULL,
    [ExceptionType] [nvarchar](255) NULL,
    [ExceptionSource] [nvarchar](max) NULL,
    [ExceptionURL] [nvarchar](1024) NULL,
    [Logdate] [datetime] NULL,
    CONSTRAINT [PK_ExceptionLogging] PRIMARY KEY CLUSTERED ([Logid] ASC)
)
GO
