-- Part 009_ASP, the main ticketing page (Ticketing.aspx): the tables and procedure its SQL reads and writes
-- that no other file of database/ makes, and the widgets of the ticketing dashboard.

-- one row for each change of a ticket (Ticket.LogTicketHistory), shown in the History tab
CREATE TABLE [dbo].[SMTickets_History] (
    [Pk_History] [int] IDENTITY(1,1) NOT NULL,
    [Ticket_ID] [int] NOT NULL,
    [UserName] [nvarchar](255) NULL,
    [AuditDate] [datetime] NULL,
    [FieldName] [nvarchar](255) NULL,
    [FieldPreviousValue] [nvarchar](max) NULL,
    [FieldNewValue] [nvarchar](max) NULL,
    CONSTRAINT [PK_SMTickets_History] PRIMARY KEY CLUSTERED ([Pk_History] ASC)
)
GO

-- the files attached to a ticket (written as VALUES(ticket, file), so these two columns only)
CREATE TABLE [dbo].[SMTickets_Attachments] (
    [Attachment_ID] [int] IDENTITY(1,1) NOT NULL, -- the ticket page reads the row by position: key, ticket, file (004_ASP PopulateAttachments)
    [Ticket_ID] [int] NOT NULL,
    [Attachment_Url] [nvarchar](400) NOT NULL
)
GO

-- a user's saved filters of the ticket list (filterType 1) and the filter-tree nodes each keeps
CREATE TABLE [dbo].[UserSettings_CustomFilter] (
    [filterID] [int] IDENTITY(1,1) NOT NULL,
    [filterName] [nvarchar](255) NOT NULL,
    [userID] [int] NOT NULL,
    [filterType] [int] NOT NULL,
    CONSTRAINT [PK_UserSettings_CustomFilter] PRIMARY KEY CLUSTERED ([filterID] ASC)
)
GO

CREATE TABLE [dbo].[UserSettings_CustomFilterDetails] (
    [id] [int] IDENTITY(1,1) NOT NULL,
    [filterID] [int] NOT NULL,
    [nodeName] [nvarchar](255) NULL,
    [nodeValue] [nvarchar](255) NULL,
    CONSTRAINT [PK_UserSettings_CustomFilterDetails] PRIMARY KEY CLUSTERED ([id] ASC)
)
GO

-- the subscribers (customers) a policy covers
CREATE TABLE [dbo].[APP_SUBSCRIBER_POLICY_ASSIGNMENT] (
    [id] [int] IDENTITY(1,1) NOT NULL,
    [policyid] [int] NOT NULL,
    [subscriberid] [int] NOT NULL,
    CONSTRAINT [PK_APP_SUBSCRIBER_POLICY_ASSIGNMENT] PRIMARY KEY CLUSTERED ([id] ASC)
)
GO

-- the sites a user group may open tickets for (the group by its name or its number), for the site list of a new ticket
CREATE PROCEDURE [dbo].[usp_FetchSiteForUserType]
    @userType nvarchar(255)
AS
BEGIN
    SELECT S.Site_ID, S.Name
    FROM Sites S
    INNER JOIN Access_Assignment A ON A.FK_Site_ID = S.Site_ID
    INNER JOIN SMUser_Types T ON T.Pk_User_Type = A.FK_User_Type
    WHERE A.isActive = 1 AND (T.User_Type = @userType OR CAST(T.Pk_User_Type AS nvarchar(20)) = @userType)
    ORDER BY S.Name
END
GO

-- the widgets of the ticketing dashboard (dashboardType 2; widgetID as TicketingDashboard.DashboardTicketing.WidgetID):
-- one row a ticket, counted by its date
INSERT INTO SMDashboard_Widgets (widgetID, dashboardType, title, xAxisTitle, yAxisTitle, query) VALUES (1, 2, 'Tickets Opened', 'Date', 'Tickets', 'SELECT Ticket_ID, Opened_DT FROM SMTickets WHERE Opened_DT >= @start AND Opened_DT <= @end');
GO
INSERT INTO SMDashboard_Widgets (widgetID, dashboardType, title, xAxisTitle, yAxisTitle, query) VALUES (2, 2, 'Tickets Closed', 'Date', 'Tickets', 'SELECT Ticket_ID, Closed_DT FROM SMTickets WHERE Closed_DT >= @start AND Closed_DT <= @end');
GO
INSERT INTO SMDashboard_Widgets (widgetID, dashboardType, title, xAxisTitle, yAxisTitle, query) VALUES (3, 2, 'Tickets Modified', 'Date', 'Tickets', 'SELECT Ticket_ID, Modified_DT FROM SMTickets WHERE Modified_DT >= @start AND Modified_DT <= @end');
GO

-- The events a ticket is classified by (its type, then an area and a definition under it), which the ticket
-- list, the new-ticket form and the dashboard join (TimeToResolve: minutes to the SLA's due time); kept here while no
-- other file of database/ makes them.
CREATE TABLE [dbo].[SMEvents] (
    [Event_ID] [int] IDENTITY(1,1) NOT NULL,
    [Event_Name] [nvarchar](255) NOT NULL,
    [Priority_ID] [int] NULL,
    [TimeToResolve] [int] NULL, -- minutes the SLA allows (001_KB SMEvent.TimeToResolve)
    [IsActive] [bit] NOT NULL CONSTRAINT [DF_SMEvents_IsActive] DEFAULT ((1)),
    CONSTRAINT [PK_SMEvents] PRIMARY KEY CLUSTERED ([Event_ID] ASC)
)
GO

-- an area (Parent_ID null) of an event type, or a definition (Parent_ID the area's ID); TimeToResolve in minutes (the SLA's due time)
CREATE TABLE [dbo].[SMEventCategories] (
    [ID] [int] IDENTITY(1,1) NOT NULL,
    [Event_ID] [int] NOT NULL,
    [Parent_ID] [int] NULL,
    [Name] [nvarchar](255) NOT NULL,
    [Priority_ID] [int] NULL,
    [TimeToResolve] [int] NULL, -- minutes the SLA allows (001_KB SMEvent.TimeToResolve)
    CONSTRAINT [PK_SMEventCategories] PRIMARY KEY CLUSTERED ([ID] ASC)
)
GO

-- the asset classifications an event type is restricted to (users see the events of their classifications)
CREATE TABLE [dbo].[SMEventClassifications] (
    [id] [int] IDENTITY(1,1) NOT NULL,
    [eventID] [int] NOT NULL,
    [classificationid] [int] NOT NULL,
    CONSTRAINT [PK_SMEventClassifications] PRIMARY KEY CLUSTERED ([id] ASC)
)
GO

-- the checklists of the portal, the event types each is offered for, and the filled checklists of tickets
CREATE TABLE [dbo].[PORTAL_CHECKLIST] (
    [id] [int] IDENTITY(1,1) NOT NULL,
    [name] [nvarchar](255) NOT NULL,
    [json] [nvarchar](max) NULL,
    [status] [nvarchar](10) NOT NULL CONSTRAINT [DF_PORTAL_CHECKLIST_status] DEFAULT ('1'),
    [hide_on_new] [nvarchar](10) NOT NULL CONSTRAINT [DF_PORTAL_CHECKLIST_hide_on_new] DEFAULT ('0'),
    CONSTRAINT [PK_PORTAL_CHECKLIST] PRIMARY KEY CLUSTERED ([id] ASC)
)
GO

CREATE TABLE [dbo].[PORTAL_CHECKLIST_EVENTS] (
    [id] [int] IDENTITY(1,1) NOT NULL,
    [checklistID] [int] NOT NULL,
    [eventID] [int] NOT NULL,
    CONSTRAINT [PK_PORTAL_CHECKLIST_EVENTS] PRIMARY KEY CLUSTERED ([id] ASC)
)
GO

CREATE TABLE [dbo].[PORTAL_CHECKLIST_RESPONSE] (
    [id] [int] IDENTITY(1,1) NOT NULL,
    [ticketID] [int] NULL,
    [json] [nvarchar](max) NULL,
    [response] [nvarchar](max) NULL,
    CONSTRAINT [PK_PORTAL_CHECKLIST_RESPONSE] PRIMARY KEY CLUSTERED ([id] ASC)
)
GO
