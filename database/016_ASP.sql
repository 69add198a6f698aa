-- Part 016_ASP, the self-service portal (SelfService/index.aspx, _portallist.aspx, protectionplan.aspx,
-- uploadattachment.aspx): the tables its SQL reads and writes that no other file of database/ makes.

-- the subscribers (customers) of protection plans (CPP.Customer); APP_SUBSCRIBER_POLICY_ASSIGNMENT (009_ASP) links
-- their policies
CREATE TABLE [dbo].[APP_SUBSCRIBER] (
    [id] [int] IDENTITY(1,1) NOT NULL,
    [fullname] [nvarchar](255) NULL,
    [subscriberid] [nvarchar](255) NULL,
    [email] [nvarchar](255) NULL,
    [telephone] [nvarchar](50) NULL,
    [isActive] [bit] NOT NULL CONSTRAINT [DF_APP_SUBSCRIBER_isActive] DEFAULT ((1)),
    [parentName] [nvarchar](255) NULL,
    [parentEmail] [nvarchar](255) NULL,
    CONSTRAINT [PK_APP_SUBSCRIBER] PRIMARY KEY CLUSTERED ([id] ASC)
)
GO

-- the default portal row the self-service pages need is inserted by 017_ASP.sql, which creates PORTAL.
