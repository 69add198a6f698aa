-- Part 026_ASP: the tables and columns the help-desk settings page (~/Administration/_helpdesk.aspx, its ticket
-- templates), the help-desk import (~/Administration/_helpdeskImport.aspx) and the policy details page
-- (~/Administration/_policyDetails.aspx) read and write. SMTicket_Templates and its procedures are 024_ASP's.

-- PredefinedSQLFunctions: the template's customer, who added it and when
ALTER TABLE SMTicket_Templates ADD customerID int NULL, addedBy nvarchar(255) NULL, dateAdded nvarchar(50) NULL;
GO

-- The ticket field values a template applies (0: not set), one row a template
CREATE TABLE SMTicket_TemplateFields (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    templateID int NOT NULL,
    assignedToID int NOT NULL DEFAULT 0,
    dispositionID int NOT NULL DEFAULT 0,
    priorityID int NOT NULL DEFAULT 0,
    categoryID1 int NOT NULL DEFAULT 0,
    categoryID2 int NOT NULL DEFAULT 0,
    categoryID3 int NOT NULL DEFAULT 0,
    resolutionID int NOT NULL DEFAULT 0,
    teamID int NOT NULL DEFAULT 0
);
GO

-- The templates applied to an event's tickets
CREATE TABLE SMCustomer_Tickets (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ticketID int NOT NULL,
    templateID int NOT NULL,
    eventID int NOT NULL,
    dateAdded nvarchar(50) NULL,
    addedBy nvarchar(255) NULL
);
GO

-- CPP.Policy (policy details): its description, subscriber and premium (premiumInterval in months: 12 a year, 1 a month)
ALTER TABLE APP_POLICY ADD description nvarchar(max) NULL, customerid int NULL, premium decimal(18,2) NULL, premiumInterval int NULL;
GO

-- CPP.Policy.LoadEvents: the events a policy covers, by full name ("Event > Area > Definition")
CREATE TABLE APP_POLICY_EVENT (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    policyID int NOT NULL,
    eventName nvarchar(255) NOT NULL
);
GO
