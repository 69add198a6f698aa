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
