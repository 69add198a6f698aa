-- Part 004_ASP: rows of other parts' tables that its jobs need, loaded after the part files.

-- The ticket list's filters (TicketFilter.FilterTicket.FilterID, FILTERS of 020_ASP.sql): FilterType 1.
-- FilterName is the text shown, which the list matches against its resource texts (SMResources.StatusText
-- "Status", Admin_TixAndEvts_PriorityText "Priority", TicketingCustName "Customer Name", EventTypeText ...)
-- to find its column; FilterTable and FieldName are the table and column of the list query's WHERE.
-- ValuesSQL gives the text shown and the value; a value column named like the text column gets the
-- suffix 1 (Status_ID1), which the list reads.
INSERT INTO FILTERS (FilterID, FilterType, FilterName, FilterTable, FieldName, ValuesSQL, SortOrder) VALUES
    (101, 1, 'Status', 'SMTickets', 'Status_ID', 'SELECT DISTINCT Status_ID, Status_ID FROM SMTickets WHERE Status_ID IS NOT NULL ORDER BY Status_ID', 1),
    (102, 1, 'Priority', 'SMTickets', 'Priority_ID', 'SELECT DISTINCT Priority_ID, Priority_ID FROM SMTickets WHERE Priority_ID IS NOT NULL ORDER BY Priority_ID', 2),
    (103, 1, 'Assignee', 'SMTickets', 'Assignee', 'SELECT User_Name, Pk_User AS assignee1 FROM SMUsers WHERE IsActive = 1 ORDER BY User_Name', 3),
    (104, 1, 'Event Type', 'SMTickets', 'Event_ID', 'SELECT Event_Name, Event_ID FROM SMEvents ORDER BY Event_Name', 4),
    (105, 1, 'Location', 'SMTickets', 'Suggested_Location', 'SELECT Location, Location_ID FROM AssetLocation ORDER BY Location', 5),
    (106, 1, 'Generation Type', 'SMTickets', 'Gen_Type', 'SELECT DISTINCT Gen_Type, Gen_Type FROM SMTickets WHERE Gen_Type IS NOT NULL ORDER BY Gen_Type', 6),
    (108, 1, 'Customer Name', 'SMTickets', 'Customer_Name', 'SELECT DISTINCT Customer_Name, Customer_Name FROM SMTickets WHERE Customer_Name IS NOT NULL ORDER BY Customer_Name', 8),
    (109, 1, 'Room Number', 'SMTickets', 'RoomNumber', 'SELECT DISTINCT RoomNumber, RoomNumber FROM SMTickets WHERE RoomNumber IS NOT NULL ORDER BY RoomNumber', 9);
GO
