-- Part 025_ASP: the home page (Default.aspx) and the event log display (eventlogdisplay.aspx).

-- The events the monitoring agents report (the columns of EventRecordsDt): EventTS and AgentTS are milliseconds
-- since 1 January 1970; EventCategory: 1 platform traps, 2 hardware, 3 network, 4 storage, 5 performance,
-- 6 asset monitoring, 7 absent, 8 operator.
CREATE TABLE [dbo].[EventRecords] (
    [EventRecord_ID] [int] IDENTITY(1,1) NOT NULL,
    [Site_ID] [uniqueidentifier] NULL,
    [ManagedSystem_ID] [nvarchar](50) NULL,
    [EventTS] [bigint] NOT NULL,
    [AgentTS] [bigint] NULL,
    [EventDescription] [nvarchar](max) NULL,
    [EventCategory] [int] NOT NULL,
    [EventType] [int] NULL,
    [EventLevel] [int] NULL,
    [ResourceType] [int] NULL,
    [ResourceInstance] [int] NULL,
    [ResourceHealth] [int] NULL,
    [CurrentValue] [int] NULL,
    [ThresholdValue] [int] NULL,
    CONSTRAINT [PK_EventRecords] PRIMARY KEY CLUSTERED ([EventRecord_ID] ASC)
)
GO

-- the processes a performance event names (the event log's process filter)
CREATE TABLE [dbo].[EventRecordProcesses] (
    [EventRecord_ID] [int] NOT NULL,
    [Name] [nvarchar](255) NOT NULL,
    [CpuUsage] [int] NULL,
    [MemoryUsage] [int] NULL
)
GO

-- The home page's sites grid: each managed site the user's group may see (Access_Assignment; the administrators
-- see every site) with the health of its systems (ManagedSystems.OverallHealth: 12 critical, 9 degraded,
-- 6 normal, 3 unknown, 1 agent stopped, 15 unreachable, 0 shut down, 2 suspended) and its events of the last
-- @timespan (0: 12 hours, 1: 24 hours, 2: 48 hours, 3: 7 days) by category.
CREATE PROCEDURE [dbo].[sp_getDashboardCounts]
    @timespan int,
    @userType nvarchar(255)
AS
BEGIN
    DECLARE @hours int
    SET @hours = CASE @timespan WHEN 0 THEN 12 WHEN 1 THEN 24 WHEN 2 THEN 48 ELSE 168 END
    DECLARE @since bigint
    SET @since = DATEDIFF(second, '1970-01-01', DATEADD(hour, -@hours, GETDATE())) * CAST(1000 AS bigint)

    SELECT S.Site_ID,
        (SELECT COUNT(*) FROM Sites S2 WHERE S2.isManaged = 1 AND S2.Name <= S.Name) AS [order],
        CAST(NULL AS nvarchar(255)) AS webLinkUrl,
        (SELECT MAX(E.EventTS) FROM EventRecords E WHERE E.Site_ID = S.Site_ID) AS lastHeartbeat,
        S.Name AS name,
        ISNULL(S.SiteLocation, '') AS location,
        CASE WHEN S.isManaged = 1 THEN 'Managed' ELSE 'Unmanaged' END AS state,
        (SELECT COUNT(*) FROM ManagedSystems M WHERE M.Site_ID = S.Site_ID AND M.OverallHealth = 12) AS critical,
        (SELECT COUNT(*) FROM ManagedSystems M WHERE M.Site_ID = S.Site_ID AND M.OverallHealth = 9) AS degraded,
        (SELECT COUNT(*) FROM ManagedSystems M WHERE M.Site_ID = S.Site_ID AND M.OverallHealth = 6) AS normal,
        (SELECT COUNT(*) FROM ManagedSystems M WHERE M.Site_ID = S.Site_ID AND M.OverallHealth = 3) AS unknown,
        (SELECT COUNT(*) FROM ManagedSystems M WHERE M.Site_ID = S.Site_ID AND M.OverallHealth = 1) AS stopped,
        (SELECT COUNT(*) FROM ManagedSystems M WHERE M.Site_ID = S.Site_ID AND M.OverallHealth = 15) AS unreachable,
        (SELECT COUNT(*) FROM ManagedSystems M WHERE M.Site_ID = S.Site_ID AND M.OverallHealth = 0) AS [shutdown],
        (SELECT COUNT(*) FROM ManagedSystems M WHERE M.Site_ID = S.Site_ID AND M.OverallHealth = 2) AS suspended,
        (SELECT COUNT(*) FROM ManagedSystems M WHERE M.Site_ID = S.Site_ID) AS total,
        (SELECT COUNT(*) FROM EventRecords E WHERE E.Site_ID = S.Site_ID AND E.EventTS >= @since AND E.EventCategory = 5) AS performance,
        (SELECT COUNT(*) FROM EventRecords E WHERE E.Site_ID = S.Site_ID AND E.EventTS >= @since AND E.EventCategory = 2) AS hardware,
        (SELECT COUNT(*) FROM EventRecords E WHERE E.Site_ID = S.Site_ID AND E.EventTS >= @since AND E.EventCategory = 3) AS network,
        (SELECT COUNT(*) FROM EventRecords E WHERE E.Site_ID = S.Site_ID AND E.EventTS >= @since AND E.EventCategory = 4) AS storage,
        (SELECT COUNT(*) FROM EventRecords E WHERE E.Site_ID = S.Site_ID AND E.EventTS >= @since AND E.EventCategory = 6) AS asset,
        (SELECT COUNT(*) FROM EventRecords E WHERE E.Site_ID = S.Site_ID AND E.EventTS >= @since AND E.EventCategory = 7) AS absent,
        (SELECT COUNT(*) FROM EventRecords E WHERE E.Site_ID = S.Site_ID AND E.EventTS >= @since AND E.EventCategory = 1) AS traps,
        (SELECT COUNT(*) FROM EventRecords E WHERE E.Site_ID = S.Site_ID AND E.EventTS >= @since AND E.EventCategory = 8) AS operator,
        (SELECT COUNT(*) FROM EventRecords E WHERE E.Site_ID = S.Site_ID AND E.EventTS >= @since) AS [total-events]
    FROM Sites S
    WHERE S.isManaged = 1
      AND (@userType = 'Administrators' OR S.Site_ID IN (SELECT A.FK_Site_ID FROM Access_Assignment A
            INNER JOIN SMUser_Types T ON T.Pk_User_Type = A.FK_User_Type WHERE A.isActive = 1 AND T.User_Type = @userType))
    ORDER BY S.Name
END
GO

-- The managed systems of one site (the home page's summary panel): of one health (@healthFilter, -1: any), of one
-- function, location or operating system (@groupBy names the column, @groupNameFilter its value), or one system
-- (@managedSystemId); sorted by name or address (@sortBy).
CREATE PROCEDURE [dbo].[sp_getDashboardSummaryInfo]
    @siteId uniqueidentifier,
    @healthFilter int,
    @groupBy nvarchar(50),
    @sortBy nvarchar(50),
    @groupNameFilter nvarchar(255),
    @managedSystemId nvarchar(50)
AS
BEGIN
    SELECT M.ManagedSystem_ID, M.Name, M.IPAddress, M.IPAddress AS numericIp, M.SysFunction,
        ISNULL(M.Location, '') AS Location, M.OperatingSystem,
        M.SystemHealth, M.HardwareHealth, M.NetworkHealth, M.StorageHealth, M.SoftwareHealth
    FROM ManagedSystems M
    WHERE M.Site_ID = @siteId
      AND (@healthFilter = -1 OR M.OverallHealth = @healthFilter)
      AND (@groupBy = 'SysFunction' AND M.SysFunction = @groupNameFilter
        OR @groupBy = 'Location' AND M.Location = @groupNameFilter
        OR @groupBy = 'OperatingSystem' AND M.OperatingSystem = @groupNameFilter
        OR @groupBy NOT IN ('SysFunction', 'Location', 'OperatingSystem')
        OR @groupNameFilter = '')
      AND (@managedSystemId = '' OR M.ManagedSystem_ID = @managedSystemId)
    ORDER BY CASE WHEN @sortBy = 'Name' THEN M.Name ELSE M.IPAddress END
END
GO

-- The home page's latest events (the 50 newest), narrowed by the page's WHERE text (by category).
CREATE PROCEDURE [dbo].[sp_event_summary_info_get_all]
    @SQLWhere nvarchar(max)
AS
BEGIN
    DECLARE @sql nvarchar(max)
    SET @sql = N'SELECT TOP 50 E.Site_ID, E.EventRecord_ID, E.ResourceType, DATEADD(second, E.EventTS / 1000, ''1970-01-01'') AS EventTS, '
        + N'E.EventCategory, M.IPAddress, M.Name, E.EventDescription FROM EventRecords E '
        + N'LEFT JOIN ManagedSystems M ON M.ManagedSystem_ID = E.ManagedSystem_ID '
        + ISNULL(@SQLWhere, N'') + N' ORDER BY E.EventTS DESC'
    EXEC (@sql)
END
GO

-- The signed-in user's transactions (SMTransactions) since @lastlogin, newest first.
CREATE PROCEDURE [dbo].[usp_FetchRecentTx]
    @userPk int,
    @lastlogin datetime
AS
BEGIN
    SELECT T.Log_Date AS DT, T.Details AS [Transaction]
    FROM SMTransactions T
    WHERE T.Fk_User = @userPk AND T.Log_Date >= @lastlogin
    ORDER BY T.Log_Date DESC
END
GO

-- The event log display: the events its WHERE text (over E: EventRecords, M: ManagedSystems) selects, in the order
-- its ORDER BY text names (a column title in quotes, as the page sends it, taken as that column).
CREATE PROCEDURE [dbo].[usp_FetchEventLogResults]
    @SQLWhere nvarchar(max),
    @SQLOrderBy nvarchar(max)
AS
BEGIN
    DECLARE @orderBy nvarchar(max)
    SET @orderBy = REPLACE(REPLACE(ISNULL(@SQLOrderBy, N''), N'BY ''', N'BY ['), N''' ', N'] ')
    IF RIGHT(@orderBy, 1) = N''''
        SET @orderBy = LEFT(@orderBy, LEN(@orderBy) - 1) + N']'
    DECLARE @sql nvarchar(max)
    SET @sql = N'SELECT E.EventTS AS [Event Time], E.EventCategory AS [Event Category], S.Name AS [Site Name], '
        + N'M.IPAddress AS [IP Address], M.Name AS [Managed System Name], E.EventDescription AS [Description], E.ManagedSystem_ID '
        + N'FROM EventRecords E LEFT JOIN ManagedSystems M ON M.ManagedSystem_ID = E.ManagedSystem_ID '
        + N'LEFT JOIN Sites S ON S.Site_ID = E.Site_ID '
        + ISNULL(@SQLWhere, N'') + N' ' + @orderBy
    EXEC (@sql)
END
GO

-- The home page's widget dashboard (dashboardType 3, the asset dashboard; widgetID as
-- AssetManagementDashboard.DashboardAssets.WidgetID): one row an asset, counted by its group or date
INSERT INTO SMDashboard_Widgets (widgetID, dashboardType, title, xAxisTitle, yAxisTitle, query) VALUES (1, 3, 'Assets by Category', 'Category', 'Assets', 'SELECT A.Asset_ID, C.Classification FROM Assets A LEFT JOIN AssetClassification C ON C.Classification_ID = A.Classification_ID');
GO
INSERT INTO SMDashboard_Widgets (widgetID, dashboardType, title, xAxisTitle, yAxisTitle, query) VALUES (2, 3, 'Assets by Age', 'Age (years)', 'Assets', 'SELECT Asset_ID, CAST(DATEDIFF(year, AssetDate_Installed, GETDATE()) AS nvarchar(10)) FROM Assets');
GO
INSERT INTO SMDashboard_Widgets (widgetID, dashboardType, title, xAxisTitle, yAxisTitle, query) VALUES (3, 3, 'Assets by Status', 'Status', 'Assets', 'SELECT A.Asset_ID, S.Status FROM Assets A LEFT JOIN AssetStatus S ON S.Status_ID = A.Status_ID');
GO
INSERT INTO SMDashboard_Widgets (widgetID, dashboardType, title, xAxisTitle, yAxisTitle, query) VALUES (4, 3, 'Asset Additions', 'Date', 'Assets', 'SELECT Asset_ID, AssetDate_Installed FROM Assets WHERE AssetDate_Installed >= @start AND AssetDate_Installed <= @end');
GO
INSERT INTO SMDashboard_Widgets (widgetID, dashboardType, title, xAxisTitle, yAxisTitle, query) VALUES (5, 3, 'Asset Additions and Disposals', 'Date', 'Assets', 'SELECT Asset_ID, AssetDate_Installed FROM Assets WHERE AssetDate_Installed >= @start AND AssetDate_Installed <= @end UNION ALL SELECT Asset_ID, Asset_Date_Removed FROM Assets WHERE Asset_Date_Removed >= @start AND Asset_Date_Removed <= @end');
GO
INSERT INTO SMDashboard_Widgets (widgetID, dashboardType, title, xAxisTitle, yAxisTitle, query) VALUES (6, 3, 'Assets by Last Update', 'Date', 'Assets', 'SELECT Asset_ID, LastInventoried FROM Assets WHERE LastInventoried >= @start AND LastInventoried <= @end');
GO
