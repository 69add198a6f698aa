-- Part 001_KB: the tables, procedures and starting rows that the shared classes of part 001
-- read and write (knowledge-base categories and analytics, user settings and ticket grid columns,
-- dashboard widgets, SLA schedules, self-service settings and branding, the site lists of
-- UniqueLists). Core tables (Sites, ManagedSystems, Assets, AssetLocation, SMEvents,
-- SMEventCategories, CUSTOMCONTROL...) are the core file's.

-- KB.Categories, KB.Analytics
CREATE TABLE KB_Category (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(255) NOT NULL,
    parentID int NULL
);
GO
CREATE TABLE KB_Article (
    articleID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    title nvarchar(255) NULL,
    categoryID int NULL,
    approval int NOT NULL DEFAULT 0,
    author nvarchar(255) NULL
);
GO
CREATE TABLE KB_Analytics (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    articleID int NOT NULL,
    viewDate datetime NOT NULL,
    userid int NULL
);
GO
CREATE PROCEDURE usp_KBCreateCategory
    @parentid int = NULL,
    @name nvarchar(255)
AS
BEGIN
    INSERT INTO KB_Category (name, parentID) VALUES (@name, @parentid);
END
GO

-- UserSettings.UserSettings
CREATE TABLE UserSettings_DefaultSettings (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    userID int NOT NULL,
    settingID int NOT NULL,
    settingValue int NULL,
    dashboardType int NOT NULL,
    customcontrolid int NULL
);
GO

-- UserSettings.Ticketing.Ticketing: the fixed columns of the ticket grid and each user's choice
CREATE TABLE UserSettings_TicketDisplayColumns (
    displayColumnID int NOT NULL PRIMARY KEY,
    displayColumnName nvarchar(100) NOT NULL,
    dbColumnName nvarchar(100) NOT NULL,
    isDefault bit NOT NULL DEFAULT 0,
    defaultPosition int NULL
);
GO
CREATE TABLE UserSettings_TicketUserColumns (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    userID int NOT NULL,
    displayColumnID int NOT NULL,
    position int NOT NULL,
    customcontrolid int NULL
);
GO
INSERT INTO UserSettings_TicketDisplayColumns (displayColumnID, displayColumnName, dbColumnName, isDefault, defaultPosition) VALUES (1, 'Ticket ID', 'Ticket_ID', 1, 0);
INSERT INTO UserSettings_TicketDisplayColumns (displayColumnID, displayColumnName, dbColumnName, isDefault, defaultPosition) VALUES (2, 'Summary', 'Summary', 1, 1);
INSERT INTO UserSettings_TicketDisplayColumns (displayColumnID, displayColumnName, dbColumnName, isDefault, defaultPosition) VALUES (3, 'Asset Name', 'System_Name', 1, 2);
INSERT INTO UserSettings_TicketDisplayColumns (displayColumnID, displayColumnName, dbColumnName, isDefault, defaultPosition) VALUES (4, 'Total Hours Spent', 'Total_Hours_Spent', 0, NULL);
INSERT INTO UserSettings_TicketDisplayColumns (displayColumnID, displayColumnName, dbColumnName, isDefault, defaultPosition) VALUES (5, 'Status', 'Status_ID', 1, 3);
INSERT INTO UserSettings_TicketDisplayColumns (displayColumnID, displayColumnName, dbColumnName, isDefault, defaultPosition) VALUES (6, 'Priority', 'Priority_ID', 1, 4);
INSERT INTO UserSettings_TicketDisplayColumns (displayColumnID, displayColumnName, dbColumnName, isDefault, defaultPosition) VALUES (7, 'Event', 'Event_Name', 1, 5);
INSERT INTO UserSettings_TicketDisplayColumns (displayColumnID, displayColumnName, dbColumnName, isDefault, defaultPosition) VALUES (8, 'Type', 'Gen_Type', 0, NULL);
INSERT INTO UserSettings_TicketDisplayColumns (displayColumnID, displayColumnName, dbColumnName, isDefault, defaultPosition) VALUES (9, 'Opened', 'Opened_DT', 1, 6);
INSERT INTO UserSettings_TicketDisplayColumns (displayColumnID, displayColumnName, dbColumnName, isDefault, defaultPosition) VALUES (10, 'Closed', 'Closed_DT', 0, NULL);
INSERT INTO UserSettings_TicketDisplayColumns (displayColumnID, displayColumnName, dbColumnName, isDefault, defaultPosition) VALUES (11, 'Modified', 'Modified_DT', 0, NULL);
INSERT INTO UserSettings_TicketDisplayColumns (displayColumnID, displayColumnName, dbColumnName, isDefault, defaultPosition) VALUES (12, 'Estimated Completion', 'Est_Completion_Date', 0, NULL);
INSERT INTO UserSettings_TicketDisplayColumns (displayColumnID, displayColumnName, dbColumnName, isDefault, defaultPosition) VALUES (13, 'SLA', 'Est_Completion_Date', 0, NULL);
INSERT INTO UserSettings_TicketDisplayColumns (displayColumnID, displayColumnName, dbColumnName, isDefault, defaultPosition) VALUES (14, 'Assignee', 'Assignee', 1, 7);
INSERT INTO UserSettings_TicketDisplayColumns (displayColumnID, displayColumnName, dbColumnName, isDefault, defaultPosition) VALUES (15, 'Previous Assignee', 'Prev_Assignee', 0, NULL);
INSERT INTO UserSettings_TicketDisplayColumns (displayColumnID, displayColumnName, dbColumnName, isDefault, defaultPosition) VALUES (16, 'Time Remaining', 'TimeRemaining', 0, NULL);
INSERT INTO UserSettings_TicketDisplayColumns (displayColumnID, displayColumnName, dbColumnName, isDefault, defaultPosition) VALUES (17, 'Last Comment', 'lastcomment', 0, NULL);
GO

-- GarlaVoDashboard.Dashboard: widget definitions (query takes @start, @end, @userid and returns one
-- row an item; the chart counts the rows by column 1) and the widgets each user placed on a dashboard
CREATE TABLE SMDashboard_Widgets (
    widgetID int NOT NULL,
    dashboardType int NOT NULL,
    title nvarchar(200) NOT NULL,
    xAxisTitle nvarchar(100) NULL,
    yAxisTitle nvarchar(100) NULL,
    query nvarchar(max) NOT NULL,
    PRIMARY KEY (dashboardType, widgetID)
);
GO
CREATE TABLE SMDashboard_UserWidgets (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    userID int NOT NULL,
    dashboardType int NOT NULL,
    widgetID int NOT NULL,
    position int NOT NULL DEFAULT 0
);
GO
-- The knowledge-base dashboard's widget: article views a day
INSERT INTO SMDashboard_Widgets (widgetID, dashboardType, title, xAxisTitle, yAxisTitle, query) VALUES (1, 1, 'Articles Viewed', 'Date', 'Views', 'SELECT id, viewDate FROM KB_Analytics WHERE viewDate >= @start AND viewDate <= @end');
GO

-- ZalnoRel SLA: one schedule per site, its business-day slots ("h:mm:AM") and closure periods
CREATE TABLE SLA (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    siteID nvarchar(50) NULL
);
GO
CREATE TABLE SLA_BusinessDays (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    slaID int NOT NULL,
    dayInWeek int NOT NULL,
    startTime nvarchar(20) NOT NULL,
    endTime nvarchar(20) NOT NULL
);
GO
CREATE TABLE SLA_BlackoutDates (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    slaID int NOT NULL,
    startDate datetime NOT NULL,
    endDate datetime NOT NULL,
    notes nvarchar(max) NULL
);
GO

-- VelnoBex.Branding
CREATE TABLE SelfServiceSettings (
    setint int NOT NULL,
    setval nvarchar(max) NULL
);
GO
CREATE TABLE Branding (
    Branding_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Branding_Name nvarchar(255) NULL,
    Branding_Logo nvarchar(max) NULL
);
GO

-- UniqueLists: the distinct values of a site's (or every site's, @siteid NULL) systems
CREATE PROCEDURE sp_site_distinct_sitenames
AS
BEGIN
    SELECT DISTINCT Site_ID, Name FROM Sites ORDER BY Name;
END
GO
CREATE PROCEDURE sp_site_distinct_functions
    @siteid uniqueidentifier = NULL
AS
BEGIN
    SELECT DISTINCT SysFunction FROM ManagedSystems WHERE SysFunction IS NOT NULL AND (@siteid IS NULL OR Site_ID = @siteid) ORDER BY SysFunction;
END
GO
CREATE PROCEDURE sp_site_distinct_locations
    @siteid uniqueidentifier = NULL
AS
BEGIN
    SELECT DISTINCT Location FROM ManagedSystems WHERE Location IS NOT NULL AND (@siteid IS NULL OR Site_ID = @siteid) ORDER BY Location;
END
GO
CREATE PROCEDURE sp_site_distinct_operating_systems
    @siteid uniqueidentifier = NULL
AS
BEGIN
    SELECT DISTINCT OperatingSystem FROM ManagedSystems WHERE OperatingSystem IS NOT NULL AND (@siteid IS NULL OR Site_ID = @siteid) ORDER BY OperatingSystem;
END
GO
