-- Part 022_ASP: policy invoices and their payments (Administration/_policyInvoices.aspx), policy discounts
-- (_policyDiscounts.aspx), the portal list (_portal.aspx) and the event configuration (_events.aspx).

-- an invoice of a subscriber's policy (CPP.Invoice): its number, date, amount and the parent it goes to
CREATE TABLE APP_INVOICE (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    invoiceID nvarchar(255) NULL,
    invoiceDate datetime NULL,
    customerID int NULL,
    policyID int NULL,
    productCode nvarchar(255) NULL,
    description nvarchar(1024) NULL,
    amount decimal(18,2) NOT NULL DEFAULT 0,
    parentName nvarchar(255) NULL,
    parentEmail nvarchar(255) NULL
);
GO
-- a payment made on an invoice (CPP.Payment; invoiceID is APP_INVOICE.id)
CREATE TABLE APP_Payment (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    invoiceID int NOT NULL,
    paymentDate datetime NOT NULL,
    amount decimal(18,2) NOT NULL DEFAULT 0,
    memo nvarchar(1024) NULL
);
GO
-- a discount of the policy pages (CPP.Discount; discountType 1 a percentage, 2 a fixed amount)
CREATE TABLE APP_DISCOUNT (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    name nvarchar(255) NULL,
    description nvarchar(1024) NULL,
    discount int NOT NULL DEFAULT 0,
    discountType int NOT NULL DEFAULT 1,
    isActive bit NOT NULL DEFAULT 1,
    expiryDate datetime NULL
);
GO
-- a portal's description, and when and by whom (SMUsers.Pk_User_ID) it was made
ALTER TABLE PORTAL ADD
    description nvarchar(1024) NULL,
    dateCreated datetime NULL,
    userid int NULL;
GO
-- an event type's settings of the event configuration: time to resolve in seconds, its area and definition
-- (SMEventCategories.ID) and the mail templates (SMEmailTemplates.id) of its opening, update and closing
ALTER TABLE SMEvents ADD
    TimeToResolveSeconds int NULL,
    EventArea int NULL,
    EventDefinition int NULL,
    OpenTemplate int NULL,
    UpdateTemplate int NULL,
    CloseTemplate int NULL;
GO
-- the client items the event configuration is scoped by (its page reads the highest itemID)
CREATE TABLE clientitem (
    itemID int NOT NULL PRIMARY KEY,
    itemName nvarchar(255) NULL
);
GO
-- the event configuration: the event types (first result), then the settings of the one asked for, or of
-- all when none is named (second result: id, name, area, definition, seconds, priority, templates)
CREATE PROCEDURE AMP_KLoad_Admin_EventConfig
    @MaxItemID decimal(18,0),
    @Mode int,
    @EventTypeID bigint = NULL
AS
BEGIN
    SELECT Event_ID, Event_Name FROM SMEvents ORDER BY Event_ID;
    SELECT Event_ID, Event_Name, EventArea, EventDefinition, TimeToResolveSeconds, Priority_ID, OpenTemplate, UpdateTemplate, CloseTemplate
    FROM SMEvents WHERE (@EventTypeID IS NULL OR Event_ID = @EventTypeID) ORDER BY Event_ID;
END
GO
