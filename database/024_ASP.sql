-- Part 024_ASP: the tables and procedures the administration page (~/Administration.aspx) reads and writes:
-- attachment limits, parent/child ticket rules, the self-service wording and the ticket templates.

-- TicketAttachmentSettings.AttachmentSettings: one row a limit
CREATE TABLE TicketAttachmentSettings (
    settingName nvarchar(64) NOT NULL PRIMARY KEY,
    settingValue int NOT NULL
);
GO

-- TicketRelationships.TicketRelationships (004_ASP): one row a rule
CREATE TABLE TicketRelationshipSettings (
    settingName nvarchar(64) NOT NULL PRIMARY KEY,
    settingValue bit NOT NULL
);
GO

-- CustomText.SelfServiceCustomText: one row a text the administrator worded
CREATE TABLE SelfServiceCustomText (
    textName nvarchar(64) NOT NULL PRIMARY KEY,
    textValue nvarchar(max) NULL
);
GO

-- Ticket templates: the template (event, description, on/off) and its child tickets, each child
-- one row per field (setint 1 event type, 2 event area, 3 event definition, 4 summary)
CREATE TABLE SMTicket_Templates (
    templateid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    eventid int NOT NULL,
    templateDesc nvarchar(max) NULL,
    templateStatus bit NOT NULL DEFAULT 1
);
GO
CREATE TABLE SMTicket_TemplateDetails2 (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    templateid int NOT NULL,
    setint int NOT NULL,
    setstr nvarchar(max) NULL,
    templatenum int NOT NULL
);
GO
CREATE PROCEDURE usp_Insert_Ticket_Template
    @eventid int,
    @desc nvarchar(max)
AS
BEGIN
    INSERT INTO SMTicket_Templates (eventid, templateDesc, templateStatus) VALUES (@eventid, @desc, 1);
    SELECT SCOPE_IDENTITY();
END
GO
CREATE PROCEDURE usp_Update_Ticket_Template
    @eventid int,
    @desc nvarchar(max),
    @templateid int
AS
BEGIN
    UPDATE SMTicket_Templates SET eventid = @eventid, templateDesc = @desc WHERE templateid = @templateid;
END
GO
CREATE PROCEDURE usp_Insert_Ticket_Template_Details
    @templateid int,
    @setint int,
    @setstr nvarchar(max),
    @templatenum int
AS
BEGIN
    INSERT INTO SMTicket_TemplateDetails2 (templateid, setint, setstr, templatenum) VALUES (@templateid, @setint, @setstr, @templatenum);
END
GO
