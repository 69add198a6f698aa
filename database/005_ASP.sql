-- Part 005_ASP (administration of canned text, checklists, policy holders and claims, public form, self-service).
-- Its other tables are made by other parts' files: CANNEDTEXT (004_ASP), PORTAL_CHECKLIST and
-- PORTAL_CHECKLIST_EVENTS, SMEvents, SMEventCategories (009_ASP), PUBLICFORM (014_part), APP_SUBSCRIBER (016_ASP),
-- APP_POLICY, APP_POLICY_ASSET_ASSIGNMENT, AssetTicketAssign, Assets, AssetLocation (020_ASP), APP_POLICY_EVENT
-- (026_ASP), SMTickets (000_core).

