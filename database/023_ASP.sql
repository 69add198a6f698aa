-- Part 023_ASP (the master page, the self-service page, the local query web service): the tables and
-- procedures its SQL reads that no other file of database/ makes (SMFeatures, SMUsers, SMTickets, Sites,
-- ManagedSystems, Assets, SMEvents ... are in 000_core.sql, 002_ASP.sql, 004_ASP.sql, 009_ASP.sql, 020_ASP.sql).

-- the topics of the master page's help panel (Globals.OnlineHelpTxts): key = the page's file name
CREATE TABLE [dbo].[SMOnlineHelp] (
    [Topic_Key] [nvarchar](255) NOT NULL,
    [Topic_Title] [nvarchar](255) NULL,
    [Topic_Content] [nvarchar](max) NULL,
    CONSTRAINT [PK_SMOnlineHelp] PRIMARY KEY CLUSTERED ([Topic_Key] ASC)
)
GO

-- the events the agents of the managed sites report (SystemSummaries, LocalQueryService.GetEvents)
CREATE TABLE [dbo].[SMSystemEvents] (
    [Pk_Event] [int] IDENTITY(1,1) NOT NULL,
    [Site_ID] [uniqueidentifier] NOT NULL,
    [System_Name] [nvarchar](255) NULL,
    [Event_Time] [datetime] NOT NULL,
    [Event_Type] [int] NOT NULL,
    [Description] [nvarchar](max) NULL,
    CONSTRAINT [PK_SMSystemEvents] PRIMARY KEY CLUSTERED ([Pk_Event] ASC)
)
GO

-- the self-service page's locations of a site (ddlLocation): those of the site's assets
CREATE PROCEDURE usp_fetch_selfservice_locations_for_site
    @Site_ID uniqueidentifier
AS
BEGIN
    SELECT DISTINCT l.Location FROM AssetLocation l JOIN Assets a ON a.Location_ID = l.Location_ID
    WHERE a.Site_ID = @Site_ID AND l.Location IS NOT NULL ORDER BY l.Location;
END
GO

-- the self-service page's computers (ddlComputers): those of the site at the location, and those the user owns
CREATE PROCEDURE usp_Fetch_Computers_By_Location_Or_Owner
    @WinLogin nvarchar(255) = NULL,
    @SiteID uniqueidentifier = NULL,
    @Location nvarchar(128) = NULL
AS
BEGIN
    SELECT a.Asset_ID, a.MachineName FROM Assets a
    LEFT JOIN AssetLocation l ON l.Location_ID = a.Location_ID
    LEFT JOIN AssetOwner o ON o.Owner_ID = a.Owner_ID
    WHERE (a.Site_ID = @SiteID AND l.Location = @Location) OR o.Owner = @WinLogin
    ORDER BY a.MachineName;
END
GO
