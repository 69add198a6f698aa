using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// A ticket of the help desk: a row of SMTickets (Pk_Ticket, and Ticket_ID, the number shown, which
/// is the same value), its comments (SMTicket_Comments), its history (SMTickets_History), its assets
/// (AssetTicketAssign) and its parent (parent_TicketID). Status_ID holds O (open), N (new) or C
/// (closed); Assignee the assigned users' Pk_User, comma separated; AddlEmails the ids of the
/// distribution list's addresses (SMTicket_EmailAddresses), comma separated.
/// Partial: the members are grouped in files Ticket.*.cs; other parts add the ones they call.
/// </summary>
public partial class Ticket
{
    public enum TicketStatus
    {
        Open = 1,
        OPEN = 1,
        Closed = 2,
        CLOSED = 2,
        New = 3,
        NEW = 3,
        Reopened = 4,
        Queued = New
    }

    /// <summary>Priorities as SMTickets.Priority_ID stores them (the page's list values 1, 5, 9).</summary>
    public enum TicketPriority
    {
        Low = 1,
        Normal = 5,
        Medium = 5,
        High = 9,
        None = 0
    }

    /// <summary>Privacy of a comment (SMTicket_Comments.Privacy). Public comments are the customer's too.</summary>
    public enum TicketCommentType
    {
        Public = 1,
        PUBLIC = 1,
        Customer = 1,
        PublicCustomer = 1,
        UserComment = 1,
        Internal = 2,
        INTERNAL = 2,
        Private = 2,
        PRIVATE = 2,
        TechnicianComment = 2,
        Both = 3
    }

    /// <summary>Who made the ticket (SMTickets.Gen_Type holds the name).</summary>
    public enum TicketGenerationType
    {
        Agent = 1,
        Manual = 1,
        Auto = 2,
        System = 2,
        SelfService = 3,
        OnDemand = Manual,
        ValueCombined = Manual | Auto
    }

    /// <summary>The fields a child ticket of an event's ticket template sets (SMTicket_TemplateDetails2.setint).</summary>
    public enum TicketTemplateFields
    {
        EventType = 1,
        EventId = 1,
        EventArea = 2,
        CategoryId = 2,
        EventDefinition = 3,
        DefinitionId = 3,
        Summary = 4,
        Details = 4,
        AssignedTo = 6
    }

    /// <summary>What a background notification needs to know of a save.</summary>
    public class Package
    {
        public int ticketID;
        public string comment = String.Empty;
        public TicketCommentType commentType;
        public string techLink;
        public string customerLink;
        public Dictionary<string, KeyValuePair<string, string>> ticketChanges = new Dictionary<string, KeyValuePair<string, string>>();
        public string user;
    }

    public int id;
    public string summary;
    public string status;
    public int? eventType;
    public int eventArea;
    public int eventDefinition;
    public int? location;
    public string roomNumber;
    public string siteName;
    public string deviceName;
    public string customerPhone;
    public DateTime? estimatedCompletionDate;
    public string reportedByName;

    /// <summary>Reads the ticket of that Pk_Ticket into this object.</summary>
    public void Load(int ticketID)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("SELECT t.Pk_Ticket, t.Summary, t.Status_ID, t.Event_ID, t.Event_Area_ID, t.Event_Definition_ID, t.Suggested_Location, t.RoomNumber, S.Name, t.System_Name, t.Customer_Phone, t.Est_Completion_Date, t.ReportedByName FROM SMTickets t LEFT JOIN Sites S ON S.Site_ID = t.Site_ID WHERE t.Pk_Ticket = @id", conn);
            cmd.Parameters.AddWithValue("@id", ticketID);
            conn.Open();
            using (SqlDataReader r = cmd.ExecuteReader())
            {
                if (!r.Read())
                    return;
                id = Convert.ToInt32(r["Pk_Ticket"]);
                summary = Convert.ToString(r["Summary"]);
                status = Convert.ToString(r["Status_ID"]);
                eventType = r["Event_ID"] == DBNull.Value ? (int?)null : Convert.ToInt32(r["Event_ID"]);
                eventArea = r["Event_Area_ID"] == DBNull.Value ? 0 : Convert.ToInt32(r["Event_Area_ID"]);
                eventDefinition = r["Event_Definition_ID"] == DBNull.Value ? 0 : Convert.ToInt32(r["Event_Definition_ID"]);
                location = r["Suggested_Location"] == DBNull.Value ? (int?)null : Convert.ToInt32(r["Suggested_Location"]);
                roomNumber = Convert.ToString(r["RoomNumber"]);
                siteName = Convert.ToString(r["Name"]);
                deviceName = Convert.ToString(r["System_Name"]);
                customerPhone = Convert.ToString(r["Customer_Phone"]);
                estimatedCompletionDate = r["Est_Completion_Date"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(r["Est_Completion_Date"]);
                reportedByName = Convert.ToString(r["ReportedByName"]);
            }
        }
    }

    public static bool TicketExists(int ticketID)
    {
        return Convert.ToInt32(DbHelper.Scalar("SELECT COUNT(*) FROM SMTickets WHERE Pk_Ticket = @id", "@id", ticketID)) > 0;
    }

    /// <summary>Whether a ticket has the number typed in (false for text that is no number).</summary>
    public static bool TicketExists(string ticketID)
    {
        return GetTicketPKFromID(ticketID) != -1;
    }

    /// <summary>The Pk_Ticket of the ticket numbered so, or -1 when there is none (or the text is no number).</summary>
    public static int GetTicketPKFromID(string ticketID)
    {
        int number;
        if (!int.TryParse(ticketID, out number))
            return -1;
        object pk = DbHelper.Scalar("SELECT Pk_Ticket FROM SMTickets WHERE Ticket_ID = @id", "@id", number);
        return pk == null ? -1 : Convert.ToInt32(pk);
    }

    public static int GetTicketIDFromPKTicketID(int ticketPK)
    {
        object number = DbHelper.Scalar("SELECT Ticket_ID FROM SMTickets WHERE Pk_Ticket = @pk", "@pk", ticketPK);
        return number == null ? -1 : Convert.ToInt32(number);
    }

    /// <summary>The ticket's row (every column of SMTickets) as table 0 of a data set.</summary>
    public static DataSet FetchTicketInfo(string ticketID)
    {
        DataSet ds = new DataSet();
        ds.Tables.Add(DbHelper.Fill("SELECT * FROM SMTickets WHERE Pk_Ticket = @id", "@id", Convert.ToInt32(ticketID)));
        return ds;
    }

    /// <summary>The ticket list's columns for one ticket, or for every ticket when the id is -1.</summary>
    /// <summary>The ticket (by its Ticket_ID, as the ticket lists' export passes it) as the export shows it; "-1" gives every ticket.</summary>
    public static DataTable FetchFormattedTicketInfo(string ticketID)
    {
        return DbHelper.Fill("SELECT t.Ticket_ID AS ticket_id, t.Summary AS summary, t.Opened_DT AS opened_dt, t.Est_Completion_Date AS est_completion_date, t.Priority_ID, t.Status_ID, E.Event_Name AS event_name, C.Name AS eventarea, C2.Name AS eventdefinition FROM SMTickets t LEFT JOIN SMEvents E ON E.Event_ID = t.Event_ID LEFT JOIN SMEventCategories C ON C.ID = t.Event_Area_ID LEFT JOIN SMEventCategories C2 ON C2.ID = t.Event_Definition_ID WHERE @id = -1 OR t.Ticket_ID = @id ORDER BY t.Pk_Ticket DESC",
            "@id", Convert.ToInt32(ticketID));
    }

    /// <summary>
    /// The tickets of the sites the user's group may see, with the columns the list's filters are
    /// matched against (event name, location, site name, time remaining in seconds: negative when overdue).
    /// </summary>
    public static DataTable GetAccessibleTickets(int userID)
    {
        return DbHelper.Fill("SELECT t.Pk_Ticket, t.Ticket_ID, t.Summary, t.Status_ID, t.Priority_ID, t.Assignee, t.Gen_Type, t.Customer_Name, t.RoomNumber, t.Opened_DT, t.Closed_DT, E.Event_Name, L.Location AS location, S.Name, " +
            "CAST(DATEDIFF(second, COALESCE(t.Closed_DT, GETDATE()), t.Est_Completion_Date) AS nvarchar(20)) AS TimeRemaining " +
            "FROM SMTickets t JOIN Sites S ON S.Site_ID = t.Site_ID LEFT JOIN SMEvents E ON E.Event_ID = t.Event_ID LEFT JOIN AssetLocation L ON L.Location_ID = t.Suggested_Location " +
            "WHERE t.Site_ID IN (SELECT A.FK_Site_ID FROM Access_Assignment A JOIN SMUsers u ON u.Pk_User_Type = A.FK_User_Type WHERE u.Pk_User = @user AND A.isActive = 1)",
            "@user", userID);
    }

    public static string GetTicketStatus(int ticketID)
    {
        return Convert.ToString(DbHelper.Scalar("SELECT Status_ID FROM SMTickets WHERE Pk_Ticket = @id", "@id", ticketID));
    }

    public static string GetSummary(int ticketID)
    {
        return Convert.ToString(DbHelper.Scalar("SELECT Summary FROM SMTickets WHERE Pk_Ticket = @id", "@id", ticketID));
    }

    /// <summary>O, N and C as the enum; anything else is open.</summary>
    public static TicketStatus GetStatusEnumValue(string statusID)
    {
        switch ((statusID ?? String.Empty).Trim().ToUpper())
        {
            case "N": return TicketStatus.New;
            case "C": return TicketStatus.Closed;
            default: return TicketStatus.Open;
        }
    }

    /// <summary>The status letter (O, N, C) as the text shown.</summary>
    public static string GetStatusTranslatedValue(string statusID)
    {
        switch ((statusID ?? String.Empty).Trim().ToUpper())
        {
            case "O": return Resources.SMResources.TicketStatusOpen;
            case "N": return Resources.SMResources.TicketStatusNew;
            case "C": return Resources.SMResources.TicketStatusClosed;
            default: return statusID;
        }
    }

    public static string GetPriorityTranslatedValue(TicketPriority priority)
    {
        // the resources have no priority names: the enum's name is shown
        return Enum.IsDefined(typeof(TicketPriority), priority) ? priority.ToString() : ((int)priority).ToString();
    }

    public static string GetPriorityFromPriority_ID(int priorityID)
    {
        return GetPriorityTranslatedValue((TicketPriority)priorityID);
    }

    public static string GetPrivacyTranslation(TicketCommentType type)
    {
        return type == TicketCommentType.Public ? Resources.SMResources.TicketingComment_Privacy_Public : Resources.SMResources.TicketingComment_Privacy_Private;
    }

    /// <summary>The generation type stored in Gen_Type as the text shown.</summary>
    public static string GetTranslatedGenTypeName(string genType)
    {
        TicketGenerationType type;
        if (!Enum.TryParse(genType, true, out type))
            return genType;
        switch (type)
        {
            case TicketGenerationType.Agent: return Resources.SMResources.TicketingManualTicketType;
            case TicketGenerationType.SelfService: return Resources.SMResources.TicketingSelfServiceTicketType;
            default: return Resources.SMResources.TicketingAutomaticTicketType;
        }
    }
}
