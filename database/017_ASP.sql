-- Part 017 (e-mail templates, policy settings, portal details, edit site): the portals and their options,
-- groups, colours, texts, checklists and custom fields; the policy settings and the classifications a
-- policy template covers; the site fields the edit site page shows and edits, the event types whose events
-- become tickets, the procedures the edit site page calls; the built-in e-mail templates the lists offer.

-- the site's licence (activated when the site first reports), contacts, address and notes (edit site)
ALTER TABLE [dbo].[Sites] ADD
    [licSerial] [nvarchar](255) NULL,
    [licActivationDate] [datetime] NOT NULL CONSTRAINT [DF_Sites_licActivationDate] DEFAULT (getdate()),
    [activationDate] [datetime] NOT NULL CONSTRAINT [DF_Sites_activationDate] DEFAULT (getdate()),
    [Servers] [int] NULL,
    [Desktops] [int] NULL,
    [webLinkUrl] [nvarchar](1024) NULL,
    [pContactName] [nvarchar](255) NULL,
    [pContactEmail] [nvarchar](255) NULL,
    [pContactTel] [nvarchar](64) NULL,
    [sContactName] [nvarchar](255) NULL,
    [sContactEmail] [nvarchar](255) NULL,
    [sContactTel] [nvarchar](64) NULL,
    [Address] [nvarchar](1024) NULL,
    [Notes] [nvarchar](max) NULL
GO

-- the GarlaVo event types whose events of a site become tickets (SMSite auto-ticketing settings)
CREATE TABLE [dbo].[SiteAutoTicketEventTypes] (
    [Site_ID] [uniqueidentifier] NOT NULL,
    [EventType] [int] NOT NULL,
    CONSTRAINT [PK_SiteAutoTicketEventTypes] PRIMARY KEY CLUSTERED ([Site_ID] ASC, [EventType] ASC)
)
GO

-- the order of the sites on a user's dashboard
CREATE TABLE [dbo].[SMDashboard_SiteOrder] (
    [Pk_User] [int] NOT NULL,
    [Site_ID] [uniqueidentifier] NOT NULL,
    [SortOrder] [int] NOT NULL,
    CONSTRAINT [PK_SMDashboard_SiteOrder] PRIMARY KEY CLUSTERED ([Pk_User] ASC, [Site_ID] ASC)
)
GO

-- edit site: a member of a group that may reach the site gets the site last on the dashboard; one of a
-- group that may not loses it
CREATE PROCEDURE [dbo].[sp_dashb_addEditOrder_via_editSite]
    @userChecked int,
    @userPk int,
    @siteID uniqueidentifier
AS
BEGIN
    IF @userChecked = 1
    BEGIN
        IF NOT EXISTS (SELECT 1 FROM SMDashboard_SiteOrder WHERE Pk_User = @userPk AND Site_ID = @siteID)
            INSERT INTO SMDashboard_SiteOrder (Pk_User, Site_ID, SortOrder)
                SELECT @userPk, @siteID, COALESCE(MAX(SortOrder), 0) + 1 FROM SMDashboard_SiteOrder WHERE Pk_User = @userPk
    END
    ELSE
        DELETE FROM SMDashboard_SiteOrder WHERE Pk_User = @userPk AND Site_ID = @siteID
END
GO

-- edit site: the group may reach the site
CREATE PROCEDURE [dbo].[sp_updateAccessAssign_via_EditSites]
    @siteId uniqueidentifier,
    @userType int
AS
BEGIN
    DELETE FROM Access_Assignment WHERE FK_Site_ID = @siteId AND FK_User_Type = @userType
    INSERT INTO Access_Assignment (FK_User_Type, FK_Site_ID, isActive) VALUES (@userType, @siteId, 1)
END
GO

-- self-service portals and what each holds
CREATE TABLE PORTAL (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(255) NULL
);
GO

-- the portal the self-service pages open when no other is set up ("should be at least one, portal 0")
INSERT INTO PORTAL (name) VALUES (N'Self Service');
GO
CREATE TABLE PORTAL_ADGROUPS (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    portalID int NOT NULL,
    groupName nvarchar(512) NULL
);
GO
CREATE TABLE PORTAL_OPTIONS (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    portalID int NOT NULL,
    setting int NOT NULL,
    val nvarchar(max) NULL
);
GO
CREATE TABLE PORTAL_CSS (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    portalID int NOT NULL,
    optionName nvarchar(255) NULL,
    className nvarchar(255) NULL,
    selectorProperty nvarchar(255) NULL,
    selectorValue nvarchar(255) NULL
);
GO
CREATE TABLE PORTAL_CUSTOMTEXT (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    portalID int NOT NULL,
    customTextID int NOT NULL,
    customTextValue nvarchar(max) NULL
);
GO
-- the default wording of a portal's texts (Portal.SelfServiceCustomText.SettingID: 85 the policy form's
-- introduction, 86 its confirmation)
CREATE TABLE PORTAL_CUSTOMTEXT_DEFAULTS (
    customTextID int NOT NULL PRIMARY KEY,
    customTextValue nvarchar(max) NULL
);
GO
CREATE TABLE PORTAL_CHECKLISTS (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    portalID int NOT NULL,
    checklistID int NOT NULL
);
GO
CREATE TABLE CUSTOMCONTROL_PORTAL (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    portalID int NOT NULL,
    customcontrolid int NOT NULL
);
GO

-- policy settings (CPP.Options) and the asset classifications a policy template covers
CREATE TABLE CPP_SETTINGS (
    optionID int NOT NULL PRIMARY KEY,
    val nvarchar(max) NULL
);
GO
CREATE TABLE APP_POLICY_CLASSIFICATION (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    policyID int NOT NULL,
    classificationID int NOT NULL
);
GO

INSERT INTO PORTAL_CUSTOMTEXT_DEFAULTS (customTextID, customTextValue) VALUES (85, N'Register your device for protection below.');
INSERT INTO PORTAL_CUSTOMTEXT_DEFAULTS (customTextID, customTextValue) VALUES (86, N'Thank you. Your request has been received.');
GO

-- the built-in templates the template lists offer by their fixed ids (open -997, update -998, close -999,
-- invoice -1); choosing one fills the editor with that default
SET IDENTITY_INSERT SMEmailTemplates ON;
INSERT INTO SMEmailTemplates (id, name, title, message, includeLink) VALUES (-997, N'Default: Open Ticket', NULL, NULL, 1);
INSERT INTO SMEmailTemplates (id, name, title, message, includeLink) VALUES (-998, N'Default: Update Ticket', NULL, NULL, 1);
INSERT INTO SMEmailTemplates (id, name, title, message, includeLink) VALUES (-999, N'Default: Close Ticket', NULL, NULL, 1);
INSERT INTO SMEmailTemplates (id, name, title, message, includeLink) VALUES (-1, N'Default: Invoice', NULL, NULL, 1);
SET IDENTITY_INSERT SMEmailTemplates OFF;
GO
