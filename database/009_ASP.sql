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
