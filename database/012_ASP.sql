-- Part 012 (user management, self-service e-mail, self-service preview, service page): the group's
-- description, state and last change, the user's last change, the users new tickets of a site go to by
-- auto-ticketing, the mail program's runs, and the self-service portal's colours.

-- groups: description, managed (listed for site access), active, last change
ALTER TABLE [dbo].[SMUser_Types] ADD
    [Description] [nvarchar](255) NULL,
    [isManaged] [bit] NOT NULL CONSTRAINT [DF_SMUser_Types_isManaged] DEFAULT ((1)),
    [isActive] [bit] NOT NULL CONSTRAINT [DF_SMUser_Types_isActive] DEFAULT ((1)),
    [LastModified] [datetime] NULL CONSTRAINT [DF_SMUser_Types_LastModified] DEFAULT (getdate())
GO

UPDATE [dbo].[SMUser_Types] SET [LastModified] = GETDATE() WHERE [LastModified] IS NULL
GO

-- users: last change
ALTER TABLE [dbo].[SMUsers] ADD
    [LastModified] [datetime] NULL CONSTRAINT [DF_SMUsers_LastModified] DEFAULT (getdate())
GO

UPDATE [dbo].[SMUsers] SET [LastModified] = GETDATE() WHERE [LastModified] IS NULL
GO

-- the users that get the auto-created tickets of a site
CREATE TABLE [dbo].[SMUser_AutoTicketingAssignment] (
    [id] [int] IDENTITY(1,1) NOT NULL,
    [siteid] [uniqueidentifier] NULL,
    [userid] [int] NOT NULL,
    CONSTRAINT [PK_SMUser_AutoTicketingAssignment] PRIMARY KEY CLUSTERED ([id] ASC)
)
GO

-- one run of the mail-to-ticket program (EmailClient.Feedback)
CREATE TABLE [dbo].[EmailClientFeedback] (
    [id] [int] IDENTITY(1,1) NOT NULL,
    [auditdate] [datetime] NOT NULL,
    [unseencount] [int] NOT NULL,
    [validusercount] [int] NOT NULL,
    [invalidusercount] [int] NOT NULL,
    [updatecount] [int] NOT NULL,
    [newcount] [int] NOT NULL,
    [fileuploadcount] [int] NOT NULL,
    CONSTRAINT [PK_EmailClientFeedback] PRIMARY KEY CLUSTERED ([id] ASC)
)
GO

-- the self-service portal's colours: the class (or element) styled, the property and its value (hex, no '#')
CREATE TABLE [dbo].[SelfServiceCSS] (
    [id] [int] IDENTITY(1,1) NOT NULL,
    [className] [nvarchar](255) NOT NULL,
    [selectorProperty] [nvarchar](50) NOT NULL,
    [selectorValue] [nvarchar](50) NULL,
    CONSTRAINT [PK_SelfServiceCSS] PRIMARY KEY CLUSTERED ([id] ASC)
)
GO

-- user management, site access: one row a classification (name, pk), one column a user of the group (named
-- after the user) holding how many access rows the user has for that classification on the site
CREATE PROCEDURE [dbo].[usp_Fetch_User_Access_Assignment]
    @userType int,
    @SiteID uniqueidentifier
AS
BEGIN
    DECLARE @sql nvarchar(max), @pk int, @name nvarchar(255)
    SET @sql = N'SELECT c.Classification AS Classification, c.Classification_ID AS pk'
    SET @pk = (SELECT MIN(Pk_User) FROM SMUsers WHERE Pk_User_Type = @userType AND IsActive = 1)
    WHILE @pk IS NOT NULL
    BEGIN
        SET @name = (SELECT User_Name FROM SMUsers WHERE Pk_User = @pk)
        SET @sql = @sql + N', (SELECT COUNT(*) FROM SMUser_Access_Assignment a WHERE a.userid = ' + CAST(@pk AS nvarchar(20)) + N' AND a.classificationid = c.Classification_ID AND a.siteid = @site) AS [' + REPLACE(@name, N']', N']]') + N']'
        SET @pk = (SELECT MIN(Pk_User) FROM SMUsers WHERE Pk_User_Type = @userType AND IsActive = 1 AND Pk_User > @pk)
    END
    SET @sql = @sql + N' FROM AssetClassification c WHERE EXISTS (SELECT 1 FROM SMUsers WHERE Pk_User_Type = @userType AND IsActive = 1) ORDER BY c.Classification'
    EXEC sp_executesql @sql, N'@site uniqueidentifier, @userType int', @site = @SiteID, @userType = @userType
END
GO

-- the same by location (name, pk; the locations of the site's assets)
CREATE PROCEDURE [dbo].[usp_Fetch_User_Access_Location_Assignment]
    @userType int,
    @SiteID uniqueidentifier
AS
BEGIN
    DECLARE @sql nvarchar(max), @pk int, @name nvarchar(255)
    SET @sql = N'SELECT l.Location AS Location, l.Location_ID AS pk'
    SET @pk = (SELECT MIN(Pk_User) FROM SMUsers WHERE Pk_User_Type = @userType AND IsActive = 1)
    WHILE @pk IS NOT NULL
    BEGIN
        SET @name = (SELECT User_Name FROM SMUsers WHERE Pk_User = @pk)
        SET @sql = @sql + N', (SELECT COUNT(*) FROM SMUser_Access_Location_Assignment a WHERE a.userid = ' + CAST(@pk AS nvarchar(20)) + N' AND a.locationid = l.Location_ID AND a.siteid = @site) AS [' + REPLACE(@name, N']', N']]') + N']'
        SET @pk = (SELECT MIN(Pk_User) FROM SMUsers WHERE Pk_User_Type = @userType AND IsActive = 1 AND Pk_User > @pk)
    END
    SET @sql = @sql + N' FROM AssetLocation l WHERE l.Location_ID IN (SELECT Location_ID FROM Assets WHERE Site_ID = @site) AND EXISTS (SELECT 1 FROM SMUsers WHERE Pk_User_Type = @userType AND IsActive = 1) ORDER BY l.Location'
    EXEC sp_executesql @sql, N'@site uniqueidentifier, @userType int', @site = @SiteID, @userType = @userType
END
GO

-- one row, one column a user of the group: 1 when the site's auto-created tickets go to the user
CREATE PROCEDURE [dbo].[usp_Fetch_AutoTicketing_Assignment]
    @userType int,
    @siteid uniqueidentifier
AS
BEGIN
    DECLARE @sql nvarchar(max), @pk int, @name nvarchar(255)
    SET @sql = N''
    SET @pk = (SELECT MIN(Pk_User) FROM SMUsers WHERE Pk_User_Type = @userType AND IsActive = 1)
    WHILE @pk IS NOT NULL
    BEGIN
        SET @name = (SELECT User_Name FROM SMUsers WHERE Pk_User = @pk)
        SET @sql = @sql + CASE WHEN @sql = N'' THEN N'SELECT ' ELSE N', ' END + N'(SELECT COUNT(*) FROM SMUser_AutoTicketingAssignment a WHERE a.userid = ' + CAST(@pk AS nvarchar(20)) + N' AND a.siteid = @site) AS [' + REPLACE(@name, N']', N']]') + N']'
        SET @pk = (SELECT MIN(Pk_User) FROM SMUsers WHERE Pk_User_Type = @userType AND IsActive = 1 AND Pk_User > @pk)
    END
    IF @sql = N''
        SET @sql = N'SELECT 0 AS none WHERE 1 = 0'
    EXEC sp_executesql @sql, N'@site uniqueidentifier', @site = @siteid
END
GO
