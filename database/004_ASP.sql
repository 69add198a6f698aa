-- Part 004_ASP (ticket details, the ticket list, the ticketing dashboard): the tables its SQL reads
-- and writes that no other part's file creates (SMTickets, SMTicket_Comments, SMTickets_History,
-- SMTickets_Attachments, Sites, SMUsers, Assets, SMEvents, SMEventCategories, PORTAL_CHECKLIST ... are in
-- 000_core.sql, 002_ASP.sql, 009_ASP.sql, 020_ASP.sql and 024_ASP.sql). The rows the ticket list's filters
-- need go into 020_ASP.sql's FILTERS, so they are in 900_004_ASP_rows.sql, which loads after it.


-- Ticket: the addresses of distribution lists (SMTickets.AddlEmails holds their ids)
CREATE TABLE SMTicket_EmailAddresses (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Email nvarchar(255) NOT NULL
);
GO

-- SMSite: who new tickets of a site, location and event type go to; the site of tickets without one
CREATE TABLE SiteAutoTicketingRules (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Site_ID uniqueidentifier NOT NULL,
    Location_ID int NULL,
    Event_ID int NULL,
    Pk_User int NOT NULL
);
GO
CREATE TABLE TicketDefaultSite (
    Site_ID uniqueidentifier NOT NULL PRIMARY KEY
);
GO

-- CannedText.Response
CREATE TABLE CANNEDTEXT (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    response nvarchar(max) NULL,
    description nvarchar(255) NULL,
    isPublic bit NOT NULL DEFAULT 0,
    eventid int NULL,
    userid int NULL
);
GO


-- GarlaVoEmailTemplate.EmailTemplate: templateType and isDefault are SMEvent.EventEmailTemplateType numbers (print: 5)
CREATE TABLE SMEmailTemplates (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(255) NOT NULL,
    title nvarchar(255) NULL,
    message nvarchar(max) NULL,
    messageHTML nvarchar(max) NULL,
    includeLink bit NOT NULL DEFAULT 1,
    eventTypeID int NULL,
    eventCatID int NULL,
    templateType int NULL,
    isDefault int NULL
);
GO

-- EmailServer: the mail server (one row); the SMTP stand-in listens on loopback
CREATE TABLE EmailServer (
    Server nvarchar(255) NULL,
    Port int NULL,
    FromAddress nvarchar(255) NULL,
    UserName nvarchar(255) NULL,
    Password nvarchar(255) NULL,
    EnableSSL bit NOT NULL DEFAULT 0
);
GO

-- Toolbar: the list buttons a user group has (a button without a row is shown)
CREATE TABLE SMUserType_Toolbar (
    Pk_User_Type int NOT NULL,
    setting int NOT NULL,
    enabled bit NOT NULL,
    PRIMARY KEY (Pk_User_Type, setting)
);
GO

-- MDM.Device.ChromeUser (the devices are 020_ASP.sql's MDM_CHROME_DEVICE)
CREATE TABLE MDM_CHROME_USER (
    uid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    primaryEmail nvarchar(255) NOT NULL,
    givenName nvarchar(255) NULL,
    familyName nvarchar(255) NULL,
    fullName nvarchar(255) NULL,
    isAdmin bit NOT NULL DEFAULT 0,
    suspended bit NOT NULL DEFAULT 0,
    lastLoginTime datetime NULL,
    orgUnitPath nvarchar(255) NULL
);
GO
