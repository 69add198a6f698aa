-- Part 004_ASP: rows of other parts' tables that its jobs need, loaded after the part files.

-- The ticket list's filters (TicketFilter.FilterTicket.FilterID): FilterType 1; FilterTable and
-- FieldName are the table and column of the list query; ValuesSQL gives the text shown and the value.
INSERT INTO FILTERS (FilterID, FilterType, FilterName, FilterTable, FieldName, ValuesSQL, SortOrder) VALUES
    (101, 1, 'Status', 'SMTickets', 'Status_ID', 'SELECT DISTINCT Status_ID, Status_ID AS value FROM SMTickets WHERE Status_ID IS NOT NULL ORDER BY Status_ID', 1),
    (102, 1, 'Priority', 'SMTickets', 'Priority_ID', 'SELECT DISTINCT Priority_ID, Priority_ID AS value FROM SMTickets WHERE Priority_ID IS NOT NULL ORDER BY Priority_ID', 2),
    (103, 1, 'Assigned To', 'SMTickets', 'Assignee', 'SELECT User_Name, Pk_User AS value FROM SMUsers WHERE IsActive = 1 ORDER BY User_Name', 3),
    (104, 1, 'Event', 'SMTickets', 'Event_ID', 'SELECT Event_Name, Event_ID AS value FROM SMEvents ORDER BY Event_Name', 4),
    (105, 1, 'Location', 'SMTickets', 'Suggested_Location', 'SELECT Location, Location_ID AS value FROM AssetLocation ORDER BY Location', 5),
    (106, 1, 'Type', 'SMTickets', 'Gen_Type', 'SELECT DISTINCT Gen_Type, Gen_Type AS value FROM SMTickets WHERE Gen_Type IS NOT NULL ORDER BY Gen_Type', 6),
    (107, 1, 'Customer', 'SMTickets', 'Customer_WinLogin', 'SELECT DISTINCT Customer_WinLogin, Customer_WinLogin AS value FROM SMTickets WHERE Customer_WinLogin IS NOT NULL ORDER BY Customer_WinLogin', 7),
    (108, 1, 'Customer Name', 'SMTickets', 'Customer_Name', 'SELECT DISTINCT Customer_Name, Customer_Name AS value FROM SMTickets WHERE Customer_Name IS NOT NULL ORDER BY Customer_Name', 8),
    (109, 1, 'Room Number', 'SMTickets', 'RoomNumber', 'SELECT DISTINCT RoomNumber, RoomNumber AS value FROM SMTickets WHERE RoomNumber IS NOT NULL ORDER BY RoomNumber', 9),
    (110, 1, 'Opened', 'SMTickets', 'Opened_DT', 'SELECT ''Today'', ''Today'' UNION ALL SELECT ''Yesterday'', ''Yesterday'' UNION ALL SELECT ''This Week'', ''This Week'' UNION ALL SELECT ''This Month'', ''This Month'' UNION ALL SELECT ''This Year'', ''This Year''', 10),
    (111, 1, 'Closed', 'SMTickets', 'Closed_DT', 'SELECT ''Today'', ''Today'' UNION ALL SELECT ''Yesterday'', ''Yesterday'' UNION ALL SELECT ''This Week'', ''This Week'' UNION ALL SELECT ''This Month'', ''This Month'' UNION ALL SELECT ''This Year'', ''This Year''', 11),
    (112, 1, 'Time Remaining', 'SMTickets', 'TimeRemaining', 'SELECT ''Within SLA'', ''Within SLA'' UNION ALL SELECT ''Overdue'', ''Overdue''', 12);
GO
