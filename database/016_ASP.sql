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

-- the portal the self-service pages open when no other is set up ("should be at least one, portal 0")
INSERT INTO PORTAL (name) VALUES (N'Self Service');
GO
