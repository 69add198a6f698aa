-- Part 030_SymeRex (mail to tickets) and 028_SiteManagerService (its polling interval): the mail settings, and the
-- names SymeRex's SQL reads for tables another part's file creates (SMEmailTemplates, SMTicket_EmailAddresses in
-- 004_ASP.sql; SMTickets in 000_core.sql; SMUsers in 002_ASP.sql).

-- EmailClient: the mail settings (one row). alloweddomains / domainexceptions / servermessages are JSON arrays of
-- strings ("-1" alone in alloweddomains lets every sender in); password is stored encrypted (base64 of the
-- program's Rijndael format, see SymeRex DecryptPassword); pollinginterval is in minutes.
CREATE TABLE EmailClient (
    pollinginterval int NULL,
    defaultsiteid uniqueidentifier NULL,
    defaultlocationid int NULL,
    defaulteventid int NULL,
    allowattachments bit NOT NULL DEFAULT 0,
    alloweddomains nvarchar(max) NULL,
    domainexceptions nvarchar(max) NULL,
    servermessages nvarchar(max) NULL,
    baseurl nvarchar(255) NULL,
    server nvarchar(255) NULL,
    port int NULL,
    usessl bit NOT NULL DEFAULT 0,
    username nvarchar(255) NULL,
    password nvarchar(255) NULL
);
GO

-- The subjects of the ticket mails (a mail whose subject matches one is a reply to that ticket)
CREATE VIEW SMEmailTemplate AS SELECT id, name, title FROM SMEmailTemplates;
GO

-- The distribution list addresses by id (SMTickets.AddlEmails holds the ids)
CREATE VIEW SMTICKET_DISTRIBUTION AS SELECT ID AS emailid, Email AS email FROM SMTicket_EmailAddresses;
GO
