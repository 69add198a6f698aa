-- Part 027 (the report builders of ~/NewReports/: asset list, operating system summary, ticketing summary,
-- transaction report). Their saved reports are in Save_Report (019_part.sql); the rows they list come from
-- ManagedSystems, Assets, Sites, SMTickets and SMTransactions (created by the parts that own them).

-- The ticketing summary's filter on an assignee keeps the tickets whose comma-separated Assignee list holds
-- the given user: "<user> IN (SELECT * FROM dbo.fnSplit([SMTickets.Assignee], ','))".
CREATE FUNCTION [dbo].[fnSplit] (@list nvarchar(max), @delimiter nvarchar(10))
RETURNS @items TABLE ([item] nvarchar(4000))
AS
BEGIN
    DECLARE @pos int
    SET @pos = CHARINDEX(@delimiter, @list)
    WHILE @pos > 0
    BEGIN
        INSERT INTO @items ([item]) VALUES (LTRIM(RTRIM(SUBSTRING(@list, 1, @pos - 1))))
        SET @list = SUBSTRING(@list, @pos + LEN(@delimiter), LEN(@list))
        SET @pos = CHARINDEX(@delimiter, @list)
    END
    IF LEN(@list) > 0
        INSERT INTO @items ([item]) VALUES (LTRIM(RTRIM(@list)))
    RETURN
END
GO
