using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web.UI.WebControls;

/// <summary>Creating, changing, closing and deleting tickets; their assignees and distribution list.</summary>
public partial class Ticket
{
    /// <summary>
    /// SqlClient treats a parameter whose value is null as not supplied, and the command then
    /// fails. Null is therefore sent as DBNull.Value, which stores SQL NULL.
    /// </summary>
    private static object Db(object value)
    {
        return value ?? DBNull.Value;
    }

    /// <summary>Adds a ticket and returns its Pk_Ticket; its number (Ticket_ID) is the same value.</summary>
    public static int AddNewTicket(TicketGenerationType genType, Guid siteID, string assignees, TicketPriority priority, string summary, string systemName, string ipAddress,
        int eventID, int eventAreaID, int eventDefinitionID, DateTime estCompletionDate, int? locationID, string customerName, string customerEmail, string customerPhone,
        string customerWinLogin, string reportedByName, string roomNumber, int? parentTicketID, string assetDescription, string assetNumber, string assetSerialNumber,
        string assetLocation, string assetOwner, string addlEmails)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            // The row is inserted with Ticket_ID 0 and status N (new). SCOPE_IDENTITY returns the
            // Pk_Ticket made by this insert, not one made by a trigger.
            SqlCommand cmd = new SqlCommand("INSERT INTO SMTickets (Ticket_ID, Gen_Type, Site_ID, Opened_DT, Assignee, Priority_ID, Summary, System_Name, IP_Address, Status_ID, Event_ID, Event_Area_ID, Event_Definition_ID, Modified_DT, Est_Completion_Date, Suggested_Location, Customer_Name, Customer_Email, Customer_Phone, Customer_WinLogin, ReportedByName, RoomNumber, parent_TicketID, AssetDescription, AssetNumber, AsssetSerialNumber, AssetLocation, AssetOwner, AddlEmails) " +
                "VALUES (0, @gen, @site, GETDATE(), @assignee, @priority, @summary, @system, @ip, 'N', @event, @area, @definition, GETDATE(), @est, @location, @cname, @cemail, @cphone, @clogin, @reportedby, @room, @parent, @adesc, @anumber, @aserial, @alocation, @aowner, @addl); SELECT CAST(SCOPE_IDENTITY() AS int);", conn);
            // The generation type goes in as the text of its number and the site as the Guid's
            // text. A type of 2 is stored as "2".
            cmd.Parameters.AddWithValue("@gen", ((int)genType).ToString());
            cmd.Parameters.AddWithValue("@site", siteID.ToString());
            cmd.Parameters.AddWithValue("@assignee", Db(assignees));
            cmd.Parameters.AddWithValue("@priority", (int)priority);
            cmd.Parameters.AddWithValue("@summary", Db(summary));
            cmd.Parameters.AddWithValue("@system", Db(systemName));
            cmd.Parameters.AddWithValue("@ip", Db(ipAddress));
            cmd.Parameters.AddWithValue("@event", eventID);
            cmd.Parameters.AddWithValue("@area", eventAreaID);
            cmd.Parameters.AddWithValue("@definition", eventDefinitionID);
            // DateTime.MinValue stands for no estimated date and is stored as NULL.
            cmd.Parameters.AddWithValue("@est", estCompletionDate == DateTime.MinValue ? (object)DBNull.Value : estCompletionDate);
            // A null int? boxes to a null reference, so Db turns an absent location into NULL. The
            // same holds for the parent ticket below.
            cmd.Parameters.AddWithValue("@location", Db(locationID));
            cmd.Parameters.AddWithValue("@cname", Db(customerName));
            cmd.Parameters.AddWithValue("@cemail", Db(customerEmail));
            cmd.Parameters.AddWithValue("@cphone", Db(customerPhone));
            cmd.Parameters.AddWithValue("@clogin", Db(customerWinLogin));
            cmd.Parameters.AddWithValue("@reportedby", Db(reportedByName));
            cmd.Parameters.AddWithValue("@room", Db(roomNumber));
            cmd.Parameters.AddWithValue("@parent", Db(parentTicketID));
            cmd.Parameters.AddWithValue("@adesc", Db(assetDescription));
            cmd.Parameters.AddWithValue("@anumber", Db(assetNumber));
            cmd.Parameters.AddWithValue("@aserial", Db(assetSerialNumber));
            cmd.Parameters.AddWithValue("@alocation", Db(assetLocation));
            cmd.Parameters.AddWithValue("@aowner", Db(assetOwner));
            cmd.Parameters.AddWithValue("@addl", Db(addlEmails));
            conn.Open();
            int pk = Convert.ToInt32(cmd.ExecuteScalar());

            // Until this update runs, the new row's Ticket_ID is 0. Afterwards number and key are
            // equal: Pk_Ticket 1042 gives Ticket_ID 1042.
            SqlCommand number = new SqlCommand("UPDATE SMTickets SET Ticket_ID = Pk_Ticket WHERE Pk_Ticket = @pk", conn);
            number.Parameters.AddWithValue("@pk", pk);
            number.ExecuteNonQuery();
            return pk;
        }
    }

    /// <summary>
    /// Writes the ticket's fields. The estimated completion date is replaced when the event changed
    /// (the caller computed it from the new event's SLA) and otherwise only filled in when it is empty.
    /// A status of closed sets the closing time, any other clears it.
    /// </summary>
    public static void UpdateExistingTicket(int ticketID, string assignees, TicketPriority priority, string summary, string systemName, string ipAddress, TicketStatus status,
        int eventID, int eventAreaID, int eventDefinitionID, DateTime estCompletionDate, int? locationID, string roomNumber, string customerName, string customerEmail,
        string customerPhone, string customerWinLogin, int? parentTicketID, string assetDescription, string assetNumber, string assetSerialNumber, string assetLocation,
        string assetOwner, string addlEmails, bool eventChanged)
    {
        // Only Closed and New have their own codes; every other status is stored as O.
        string statusID = status == TicketStatus.Closed ? "C" : status == TicketStatus.New ? "N" : "O";
        // Prev_Assignee takes the old list only when the list really changes, with NULL and empty
        // counted alike. Saving unchanged assignees therefore keeps the earlier previous assignee.
        // Saving a ticket that is already closed keeps its first Closed_DT. A NULL @est keeps the
        // stored date.
        DbHelper.Execute("UPDATE SMTickets SET Prev_Assignee = CASE WHEN COALESCE(Assignee, '') <> COALESCE(@assignee, '') THEN Assignee ELSE Prev_Assignee END, Assignee = @assignee, Priority_ID = @priority, Summary = @summary, System_Name = @system, IP_Address = @ip, " +
            "Closed_DT = CASE WHEN @status = 'C' THEN COALESCE(Closed_DT, GETDATE()) ELSE NULL END, Status_ID = @status, Event_ID = @event, Event_Area_ID = @area, Event_Definition_ID = @definition, " +
            "Est_Completion_Date = CASE WHEN @est IS NULL THEN Est_Completion_Date WHEN @eventchanged = 1 OR Est_Completion_Date IS NULL THEN @est ELSE Est_Completion_Date END, " +
            "Suggested_Location = @location, RoomNumber = @room, Customer_Name = @cname, Customer_Email = @cemail, Customer_Phone = @cphone, Customer_WinLogin = @clogin, parent_TicketID = @parent, " +
            "AssetDescription = @adesc, AssetNumber = @anumber, AsssetSerialNumber = @aserial, AssetLocation = @alocation, AssetOwner = @aowner, AddlEmails = @addl, Modified_DT = GETDATE() WHERE Pk_Ticket = @id",
            "@assignee", assignees, "@priority", (int)priority, "@summary", summary, "@system", systemName, "@ip", ipAddress, "@status", statusID,
            "@event", eventID, "@area", eventAreaID, "@definition", eventDefinitionID, "@est", estCompletionDate == DateTime.MinValue ? null : (object)estCompletionDate,
            "@eventchanged", eventChanged ? 1 : 0, "@location", locationID, "@room", roomNumber, "@cname", customerName, "@cemail", customerEmail, "@cphone", customerPhone,
            "@clogin", customerWinLogin, "@parent", parentTicketID, "@adesc", assetDescription, "@anumber", assetNumber, "@aserial", assetSerialNumber,
            "@alocation", assetLocation, "@aowner", assetOwner, "@addl", addlEmails, "@id", ticketID);
    }

    /// <summary>
    /// Compares the values about to be saved with the stored ticket: each changed field, by the name
    /// shown in the history, with its old and new value.
    /// </summary>
    public static Dictionary<string, KeyValuePair<string, string>> GetTicketChanges(int ticketID, string assignees, int priorityID, string summary, string systemName,
        string ipAddress, string statusID, int eventID, int eventAreaID, int eventDefinitionID, DateTime estCompletionDate, int? locationID, string roomNumber,
        string customerName, string customerEmail, string customerPhone, string customerWinLogin, string addlEmailAddresses, string reportedByName)
    {
        Dictionary<string, KeyValuePair<string, string>> changes = new Dictionary<string, KeyValuePair<string, string>>();
        // A ticket that no longer exists gives no changes.
        DataTable table = DbHelper.Fill("SELECT * FROM SMTickets WHERE Pk_Ticket = @id", "@id", ticketID);
        if (table.Rows.Count == 0)
            return changes;
        DataRow row = table.Rows[0];

        // Null, DBNull and empty count alike, and values are compared trimmed, so whitespace at
        // the ends never makes a change. The entry keeps the untrimmed texts.
        Action<string, object, object> compare = (name, oldValue, newValue) =>
        {
            string before = oldValue == null || oldValue == DBNull.Value ? String.Empty : Convert.ToString(oldValue);
            string after = newValue == null ? String.Empty : Convert.ToString(newValue);
            if (before.Trim() != after.Trim())
                changes[name] = new KeyValuePair<string, string>(before, after);
        };

        // Both lists are brought to one form before comparing: entries trimmed, blanks dropped,
        // sorted as text. "5, 3," and "3,5" both become "3,5", so a reorder is not a change.
        string oldAssignees = row["Assignee"] == DBNull.Value ? String.Empty : string.Join(",", row["Assignee"].ToString().Split(',').Select(s => s.Trim()).Where(s => s != String.Empty).OrderBy(s => s));
        string newAssignees = assignees == null ? String.Empty : string.Join(",", assignees.Split(',').Select(s => s.Trim()).Where(s => s != String.Empty).OrderBy(s => s));
        if (oldAssignees != newAssignees)
            changes["Assigned To"] = new KeyValuePair<string, string>(UserNames(oldAssignees), UserNames(newAssignees));

        // Priorities are compared by their names, not by their ids.
        compare("Priority", row["Priority_ID"] == DBNull.Value ? null : GetPriorityFromPriority_ID(Convert.ToInt32(row["Priority_ID"])), GetPriorityFromPriority_ID(priorityID));
        compare("Summary", row["Summary"], summary);
        compare("Asset Name", row["System_Name"], systemName);
        compare("IP Address", row["IP_Address"], ipAddress);
        compare("Status", GetStatusTranslatedValue(Convert.ToString(row["Status_ID"])), GetStatusTranslatedValue(statusID));
        // Convert.ToString of DBNull gives an empty string, so a ticket stored without an event
        // always shows the event as changed.
        if (Convert.ToString(row["Event_ID"]) != eventID.ToString())
            changes["Event Type"] = new KeyValuePair<string, string>(row["Event_ID"] == DBNull.Value ? String.Empty : SMEvent.GetEventNameForEventID(Convert.ToInt32(row["Event_ID"])), SMEvent.GetEventNameForEventID(eventID));
        // A NULL area counts as 0 here, so NULL against 0 is no change. The event definition below
        // does the same.
        if (Convert.ToString(row["Event_Area_ID"] == DBNull.Value ? 0 : row["Event_Area_ID"]) != eventAreaID.ToString())
            changes["Event Area"] = new KeyValuePair<string, string>(row["Event_Area_ID"] == DBNull.Value ? String.Empty : SMEvent.GetCategoryName(Convert.ToInt32(row["Event_Area_ID"])), SMEvent.GetCategoryName(eventAreaID));
        if (Convert.ToString(row["Event_Definition_ID"] == DBNull.Value ? 0 : row["Event_Definition_ID"]) != eventDefinitionID.ToString())
            changes["Event Definition"] = new KeyValuePair<string, string>(row["Event_Definition_ID"] == DBNull.Value ? String.Empty : SMEvent.GetCategoryName(Convert.ToInt32(row["Event_Definition_ID"])), SMEvent.GetCategoryName(eventDefinitionID));
        // With no date passed, nothing is recorded. Dates are compared in the "g" format (short
        // date and time), so a difference in seconds alone is no change.
        if (estCompletionDate != DateTime.MinValue)
            compare("Est. Completion Date", row["Est_Completion_Date"] == DBNull.Value ? null : Convert.ToDateTime(row["Est_Completion_Date"]).ToString("g"), estCompletionDate.ToString("g"));
        compare("Location", row["Suggested_Location"] == DBNull.Value ? null : Location.GetLocationTextFromID(Convert.ToInt32(row["Suggested_Location"])), locationID.HasValue ? Location.GetLocationTextFromID(locationID.Value) : null);
        compare("Room Number", row["RoomNumber"], roomNumber);
        compare("Customer Name", row["Customer_Name"], customerName);
        compare("Customer Email", row["Customer_Email"], customerEmail);
        compare("Customer Phone", row["Customer_Phone"], customerPhone);
        compare("Customer Login", row["Customer_WinLogin"], customerWinLogin);
        // This is skipped when neither side has a list. The stored ids are turned into addresses
        // joined by commas without spaces, and that text is compared with the passed one. The
        // caller's list must have the same form and order to count as unchanged.
        if (addlEmailAddresses != null || row["AddlEmails"] != DBNull.Value)
        {
            string oldEmails = row["AddlEmails"] == DBNull.Value ? String.Empty : string.Join(",", row["AddlEmails"].ToString().Split(',').Select(e => GetEmailFromEmailId(e)).Where(e => !String.IsNullOrEmpty(e)));
            compare("Distribution List", oldEmails, addlEmailAddresses);
        }
        // A null name means the field was not edited, and it is left out.
        if (reportedByName != null)
            compare("Reported By", row["ReportedByName"], reportedByName);
        return changes;
    }

    /// <summary>The user names of a comma separated list of Pk_User.</summary>
    private static string UserNames(string userPKs)
    {
        // Entries that are not numbers, or match no user, are skipped. "3,x,7" gives the names of
        // users 3 and 7 joined by ", ", and an empty list gives an empty string.
        List<string> names = new List<string>();
        foreach (string pk in (userPKs ?? String.Empty).Split(','))
        {
            int id;
            if (int.TryParse(pk.Trim(), out id))
            {
                object name = DbHelper.Scalar("SELECT User_Name FROM SMUsers WHERE Pk_User = @pk", "@pk", id);
                if (name != null)
                    names.Add(name.ToString());
            }
        }
        return string.Join(", ", names);
    }

    public static string GetAssigneeString(int ticketID)
    {
        // A NULL Assignee converts to an empty string, which gives no names.
        return UserNames(Convert.ToString(DbHelper.Scalar("SELECT Assignee FROM SMTickets WHERE Pk_Ticket = @id", "@id", ticketID)));
    }

    /// <summary>Sets the assignees (Pk_User, comma separated) of a ticket, keeping the former ones as its previous assignees.</summary>
    public static void UpdateAssignees(int ticketID, string assignees)
    {
        // Unlike UpdateExistingTicket, this overwrites Prev_Assignee even when the list is the
        // same.
        DbHelper.Execute("UPDATE SMTickets SET Prev_Assignee = Assignee, Assignee = @assignee, Modified_DT = GETDATE() WHERE Pk_Ticket = @id", "@assignee", assignees, "@id", ticketID);
    }

    /// <summary>Gives the ticket's open children the same assignees as the ticket.</summary>
    public static void UpdateExistingTicketAssignees(int ticketID, string assignees)
    {
        // Only children whose status is not C change; the parent ticket itself is not updated
        // here.
        DbHelper.Execute("UPDATE SMTickets SET Prev_Assignee = Assignee, Assignee = @assignee, Modified_DT = GETDATE() WHERE parent_TicketID = @id AND Status_ID <> 'C'", "@assignee", assignees, "@id", ticketID);
    }

    /// <summary>The addresses of the ticket's assigned users.</summary>
    public static List<string> GetTechsAssignedEmail(int ticketID)
    {
        List<string> emails = new List<string>();
        // A NULL Assignee splits into one empty entry, which is skipped. Each address appears
        // once, in assignee order, and users without an address add nothing.
        foreach (string pk in Convert.ToString(DbHelper.Scalar("SELECT Assignee FROM SMTickets WHERE Pk_Ticket = @id", "@id", ticketID)).Split(','))
        {
            int id;
            if (!int.TryParse(pk.Trim(), out id))
                continue;
            string email = Convert.ToString(DbHelper.Scalar("SELECT Email FROM SMUsers WHERE Pk_User = @pk", "@pk", id));
            if (!String.IsNullOrEmpty(email) && !emails.Contains(email))
                emails.Add(email);
        }
        return emails;
    }

    /// <summary>The addresses of the ticket's distribution list.</summary>
    public static List<string> GetDistributionListEmail(int ticketID)
    {
        List<string> emails = new List<string>();
        // Each id is resolved through GetEmailFromEmailId. Unknown ids and repeats are dropped,
        // and the list order is kept.
        foreach (string emailID in Convert.ToString(DbHelper.Scalar("SELECT AddlEmails FROM SMTickets WHERE Pk_Ticket = @id", "@id", ticketID)).Split(','))
        {
            string email = GetEmailFromEmailId(emailID);
            if (!String.IsNullOrEmpty(email) && !emails.Contains(email))
                emails.Add(email);
        }
        return emails;
    }

    /// <summary>The address kept under that id in SMTicket_EmailAddresses, or an empty string.</summary>
    public static string GetEmailFromEmailId(string emailID)
    {
        int id;
        // Null, blank or non-numeric ids give an empty string without a query.
        if (!int.TryParse((emailID ?? String.Empty).Trim(), out id))
            return String.Empty;
        return Convert.ToString(DbHelper.Scalar("SELECT Email FROM SMTicket_EmailAddresses WHERE ID = @id", "@id", id));
    }

    /// <summary>The ids of the listed addresses, comma separated; an address not yet kept is added.</summary>
    public static string GetDistributionListIdsList(ListItemCollection items)
    {
        List<string> ids = new List<string>();
        foreach (ListItem item in items)
        {
            string email = item.Text.Trim();
            if (email == String.Empty)
                continue;
            // An address already in the table reuses its id; only new ones are inserted. Repeats
            // in the list give one id, in first-seen order.
            object id = DbHelper.Scalar("SELECT ID FROM SMTicket_EmailAddresses WHERE Email = @email", "@email", email);
            if (id == null)
                id = DbHelper.Scalar("INSERT INTO SMTicket_EmailAddresses (Email) VALUES (@email); SELECT CAST(SCOPE_IDENTITY() AS int);", "@email", email);
            if (!ids.Contains(id.ToString()))
                ids.Add(id.ToString());
        }
        return string.Join(",", ids);
    }

    /// <summary>Makes these addresses the ticket's distribution list.</summary>
    public static void UpdateDistributionList(List<string> emails, int ticketID)
    {
        ListItemCollection items = new ListItemCollection();
        foreach (string email in emails)
            items.Add(email);
        string ids = GetDistributionListIdsList(items);
        // An empty list is stored as NULL, not as an empty string.
        DbHelper.Execute("UPDATE SMTickets SET AddlEmails = @addl, Modified_DT = GETDATE() WHERE Pk_Ticket = @id", "@addl", ids == String.Empty ? null : ids, "@id", ticketID);
    }

    /// <summary>Closes the ticket: status C and the closing time.</summary>
    public static void CloseTicket(int ticketID)
    {
        // Closed_DT is set to now on every call, even for a ticket already closed.
        DbHelper.Execute("UPDATE SMTickets SET Status_ID = 'C', Closed_DT = GETDATE(), Modified_DT = GETDATE() WHERE Pk_Ticket = @id", "@id", ticketID);
    }

    /// <summary>Deletes the ticket with its comments, history, attachments and asset links; its children lose their parent.</summary>
    public static void DeleteTicket(int ticketID)
    {
        // Rows that point at the ticket are removed, and its children detached, before the ticket
        // row itself is deleted.
        DbHelper.Execute("DELETE FROM SMTicket_Comments WHERE Pk_Ticket = @id; DELETE FROM SMTickets_History WHERE Ticket_ID = @id; DELETE FROM SMTickets_Attachments WHERE Ticket_ID = @id; DELETE FROM AssetTicketAssign WHERE PK_Ticket = @id; UPDATE SMTickets SET parent_TicketID = NULL WHERE parent_TicketID = @id; DELETE FROM SMTickets WHERE Pk_Ticket = @id;",
            "@id", ticketID);
    }

    /// <summary>Links the assets to the ticket (AssetTicketAssign), each once.</summary>
    public static void AssociateAssets(int ticketID, List<int> assetIDs)
    {
        // The IF NOT EXISTS means a repeated id, or a link that already exists, adds nothing.
        foreach (int assetID in assetIDs)
            DbHelper.Execute("IF NOT EXISTS (SELECT 1 FROM AssetTicketAssign WHERE PK_Ticket = @ticket AND Asset_ID = @asset) INSERT INTO AssetTicketAssign (PK_Ticket, Asset_ID) VALUES (@ticket, @asset)", "@ticket", ticketID, "@asset", assetID);
    }

    /// <summary>Whether the event type has an active ticket template (SMTicket_Templates) with child tickets.</summary>
    public static bool EventTemplateExists(int eventID)
    {
        // The join counts detail rows, so an active template without details gives false.
        return Convert.ToInt32(DbHelper.Scalar("SELECT COUNT(*) FROM SMTicket_Templates T JOIN SMTicket_TemplateDetails2 D ON D.templateid = T.templateid WHERE T.eventid = @event AND T.templateStatus = 1", "@event", eventID)) > 0;
    }

    /// <summary>
    /// The event type's active ticket template: one row a field (setint, a TicketTemplateFields) with
    /// its value (setstr); the four rows of a child ticket (templatenum) come together.
    /// </summary>
    public static DataSet GetTicketTemplateDetails(int eventID)
    {
        DataSet ds = new DataSet();
        // Rows are ordered by template, then child ticket, then field, so the rows of one child
        // ticket are consecutive.
        ds.Tables.Add(DbHelper.Fill("SELECT D.setint, D.setstr FROM SMTicket_Templates T JOIN SMTicket_TemplateDetails2 D ON D.templateid = T.templateid WHERE T.eventid = @event AND T.templateStatus = 1 ORDER BY T.templateid, D.templatenum, D.setint", "@event", eventID));
        return ds;
    }
}
