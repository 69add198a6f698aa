-- Part 015_ASP: the knowledge base's review page (KB.KnowledgeBase approval setting) and the view-asset
-- page (service history and notes of an asset, the asset's tickets). KB_Article, KB_ArticleSection,
-- SMDashboard_Widgets are parts 001 and 010's; Assets, AssetTicketAssign part 020's; SMTickets the core's.

-- KB.KnowledgeBase.ArticleRequiresApproval / SetApproval: one row a setting (RequireApproval: 1 or 0)
CREATE TABLE KB_Settings (
    settingName nvarchar(100) NOT NULL PRIMARY KEY,
    settingValue nvarchar(100) NULL
);
GO
INSERT INTO KB_Settings (settingName, settingValue) VALUES ('RequireApproval', '0');
GO

-- KnowledgeBase_viewAsset.btnUpdateServiceHistory_Click: the asset's service notes and history
CREATE PROCEDURE sp_assetTicket_updateServiceHistory
    @ServiceNotes nvarchar(4000) = NULL,
    @ServiceHistory nvarchar(4000) = NULL,
    @asset_id nvarchar(50)
AS
BEGIN
    UPDATE Assets SET Service_Notes = @ServiceNotes, Service_History = @ServiceHistory WHERE Asset_ID = @asset_id;
END
GO

-- The view-asset page's ticket list joins an event's area and definition by SMEventCategories.eventID
ALTER TABLE SMEventCategories ADD eventID int NULL;
GO
