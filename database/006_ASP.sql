-- Part 006 (ManageSites): the default site of tickets without one and the default MDM site (one row each),
-- the site list of the manage-sites page and the procedure its row buttons call.

CREATE TABLE [dbo].[DefaultTicketSite] (
    [Site_ID] [uniqueidentifier] NOT NULL,
    CONSTRAINT [PK_DefaultTicketSite] PRIMARY KEY CLUSTERED ([Site_ID] ASC)
)
GO

CREATE TABLE [dbo].[DefaultMDMSite] (
    [Site_ID] [uniqueidentifier] NOT NULL,
    CONSTRAINT [PK_DefaultMDMSite] PRIMARY KEY CLUSTERED ([Site_ID] ASC)
)
GO

-- the sites the user group (by its name) sees on the manage-sites page: administrators every site, other
-- groups the sites they have active access to; isManaged as 1 (managed) or 0 (waiting to be added)
CREATE PROCEDURE [dbo].[sp_GetManageSiteInfo_For_User]
    @userType nvarchar(255)
AS
BEGIN
    SELECT S.Site_ID, S.Name, S.SiteLocation, CAST(S.isManaged AS int) AS isManaged
    FROM Sites S
    WHERE @userType = N'Administrators'
       OR EXISTS (SELECT 1 FROM Access_Assignment A INNER JOIN SMUser_Types T ON T.Pk_User_Type = A.FK_User_Type
                  WHERE A.FK_Site_ID = S.Site_ID AND A.isActive = 1 AND T.User_Type = @userType)
    ORDER BY S.Name
END
GO

-- a row button of the manage-sites page: action 2 adds the site (isManaged 1, active access for the
-- administrators); action 3 removes a site waiting to be added (its tickets were closed before)
CREATE PROCEDURE [dbo].[sp_update_site_via_managed_sites]
    @siteID uniqueidentifier,
    @actionCode int,
    @isManaged int
AS
BEGIN
    IF @actionCode = 2
    BEGIN
        UPDATE Sites SET isManaged = @isManaged WHERE Site_ID = @siteID
        INSERT INTO Access_Assignment (FK_User_Type, FK_Site_ID, isActive)
            SELECT T.Pk_User_Type, @siteID, 1 FROM SMUser_Types T
            WHERE T.User_Type = N'Administrators'
              AND NOT EXISTS (SELECT 1 FROM Access_Assignment A WHERE A.FK_User_Type = T.Pk_User_Type AND A.FK_Site_ID = @siteID)
    END
    IF @actionCode = 3
    BEGIN
        DELETE FROM Access_Assignment WHERE FK_Site_ID = @siteID
        DELETE FROM Sites WHERE Site_ID = @siteID
    END
END
GO
