-- Part 005_ASP (administration of canned text, checklists, policy holders and claims, public form, self-service).
-- Its other tables are made by other parts' files: CANNEDTEXT (004_ASP), PORTAL_CHECKLIST and
-- PORTAL_CHECKLIST_EVENTS, SMEvents, SMEventCategories (009_ASP), PUBLICFORM (014_part), APP_SUBSCRIBER (016_ASP),
-- APP_POLICY, APP_POLICY_ASSET_ASSIGNMENT, AssetTicketAssign, Assets, AssetLocation (020_ASP), APP_POLICY_EVENT
-- (026_ASP), SMTickets (000_core).


-- self-service checklist templates (Administration/templates/selfservice.aspx, Administration_templates_selfservice):
-- one row per checklist (the event it belongs to, its description, status 1 enabled / 0 disabled) and one per question
-- with its answer type (none, radio, textbox, checkbox)
CREATE TABLE [dbo].[SMTicket_SelfServiceChecklist] (
    [selfServiceChecklistID] [int] IDENTITY(1,1) NOT NULL,
    [eventid] [int] NOT NULL,
    [selfServiceChecklistDesc] [nvarchar](1000) NOT NULL,
    [selfServiceChecklistStatus] [int] NOT NULL CONSTRAINT [DF_SMTicket_SelfServiceChecklist_Status] DEFAULT ((1)),
    CONSTRAINT [PK_SMTicket_SelfServiceChecklist] PRIMARY KEY CLUSTERED ([selfServiceChecklistID] ASC)
)
GO

CREATE TABLE [dbo].[SMTicket_SelfServiceChecklistDetails] (
    [selfserviceChecklistDetailsID] [int] IDENTITY(1,1) NOT NULL,
    [selfserviceChecklistID] [int] NOT NULL,
    [selfserviceChecklistDetailsQuestion] [nvarchar](1000) NOT NULL,
    [selfserviceChecklistDetailsQuestionType] [nvarchar](20) NOT NULL,
    CONSTRAINT [PK_SMTicket_SelfServiceChecklistDetails] PRIMARY KEY CLUSTERED ([selfserviceChecklistDetailsID] ASC)
)
GO
