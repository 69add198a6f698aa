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
