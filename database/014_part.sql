-- Part 014_part (web services and handlers): the tables its SQL reads that no other file of database/ makes.
-- The mail web service's tickets, comments, attachments and runs use SMTickets, SMTicket_Comments (000_core.sql),
-- SMTickets_History, SMTickets_Attachments (009_ASP.sql), EmailClient (030_SymeRex.sql), EmailClientFeedback
-- (012_ASP.sql); the MDM service MDM_* (020_ASP.sql, 004_ASP.sql); the portals PORTAL_ADGROUPS (017_ASP.sql).

-- public forms (005_ASP's administration page): the text a form shows once it is sent (LoadResponseText)
CREATE TABLE PUBLICFORM (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    checklistid int NULL,
    defaulteventid int NULL,
    siteid nvarchar(50) NULL,
    responsetext nvarchar(max) NULL
);
GO
