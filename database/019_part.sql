-- Part 019 (application and asset summary reports) and the other report builders (part 027):
-- the reports a user saved (grid settings, tree columns, filter, query), read and written by
-- NewReports/AssetSummary.aspx and NewReports/ApplicationSummary.aspx.

CREATE TABLE [dbo].[Save_Report] (
    [Report_ID] [int] IDENTITY(1,1) NOT NULL,
    [Report_Name] [nvarchar](50) NOT NULL,
    [Report_String] [nvarchar](max) NULL,
    [Report_TreeString] [nvarchar](max) NULL,
    [Report_filterstring] [nvarchar](max) NULL,
    [Report_TreeText] [nvarchar](max) NULL,
    [Page_Name] [nvarchar](50) NULL,
    [skin] [nvarchar](50) NULL,
    [query] [nvarchar](max) NULL,
    [groupstr] [nvarchar](max) NULL,
    [joins] [nvarchar](max) NULL,
    [filterjoin] [nvarchar](max) NULL,
    [showPreviousSystems] [bit] NOT NULL CONSTRAINT [DF_Save_Report_showPreviousSystems] DEFAULT ((0)),
    CONSTRAINT [PK_Save_Report] PRIMARY KEY CLUSTERED ([Report_ID] ASC)
)
GO
