using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The events tickets are filed under: event types (SMEvents) and their categories (SMEventCategories),
/// an area (Parent_ID NULL) of a type, or a definition (Parent_ID the area) of an area. Each level can
/// carry a priority (Priority_ID) for new tickets.
/// Partial: other parts add the members they call in files of their own.
/// </summary>
public partial class SMEvent
{
    /// <summary>Which mail an event's email template is for (SMEmailTemplates.templateType).</summary>
    public enum EventEmailTemplateType
    {
        OpenTicket = 1,
        TicketOpened = 1,
        UpdateTicket = 2,
        TicketModified = 2,
        TicketClosed = 3,
        TicketCommentReceiptMessageTemplateKey = 4,
        // the names of the main ticketing page (Ticketing.aspx)
        Open = OpenTicket,
        Update = UpdateTicket,
        Close = TicketClosed,
        NEW_COMMENT = 5,
        // the names of the mail web service (014_part)
        OPEN = OpenTicket,
        DISTRIBUTION = UpdateTicket,
        CLOSE = TicketClosed
    }

    public static string GetEventNameForEventID(int eventID)
    {
        return Convert.ToString(DbHelper.Scalar("SELECT Event_Name FROM SMEvents WHERE Event_ID = @id", "@id", eventID));
    }

    /// <summary>The event type's name as shown (the stored name; the resources have no names of event types).</summary>
    public static string GetTranslatedTypeName(int eventID)
    {
        return GetEventNameForEventID(eventID);
    }

    /// <summary>The same for a type given by its stored name or number.</summary>
    public static string GetTranslatedTypeName(string eventName)
    {
        int id;
        return int.TryParse(eventName, out id) ? GetEventNameForEventID(id) : eventName;
    }

    /// <summary>The name of an event area or definition; an empty string for 0 or an unknown id.</summary>
    public static string GetCategoryName(int categoryID)
    {
        return Convert.ToString(DbHelper.Scalar("SELECT Name FROM SMEventCategories WHERE ID = @id", "@id", categoryID));
    }

    /// <summary>The areas of an event type: columns id and name.</summary>
    public static DataTable GetEventAreaList(int eventID)
    {
        return DbHelper.Fill("SELECT ID AS id, Name AS name FROM SMEventCategories WHERE Event_ID = @event AND Parent_ID IS NULL", "@event", eventID);
    }

    /// <summary>The definitions of an event area: columns id and name.</summary>
    public static DataTable GetEventDefinitionList(int areaID)
    {
        return DbHelper.Fill("SELECT ID AS id, Name AS name FROM SMEventCategories WHERE Parent_ID = @area", "@area", areaID);
    }

    /// <summary>Every event type: columns event_id and eventname.</summary>
    public static SMEventList LoadAllEvents()
    {
        SMEventList events = new SMEventList();
        events.Merge(DbHelper.Fill("SELECT Event_ID AS event_id, Event_Name AS eventname FROM SMEvents ORDER BY Event_Name"));
        return events;
    }

    /// <summary>The priority for new tickets of the event type, as the value of the priority list ("2", normal, when none is set).</summary>
    public static string GetPriorityIdForEventType(string eventID)
    {
        object priority = DbHelper.Scalar("SELECT Priority_ID FROM SMEvents WHERE Event_ID = @event", "@event", Convert.ToInt32(eventID));
        return priority == null ? ((int)Ticket.TicketPriority.Normal).ToString() : priority.ToString();
    }

    /// <summary>The area's priority, else its event type's.</summary>
    public static string GetPriorityIdForEventArea(string areaID, string eventID)
    {
        object priority = DbHelper.Scalar("SELECT Priority_ID FROM SMEventCategories WHERE ID = @area", "@area", Convert.ToInt32(areaID));
        return priority == null ? GetPriorityIdForEventType(eventID) : priority.ToString();
    }

    /// <summary>The definition's priority, else its area's, else its event type's.</summary>
    public static string GetPriorityIdForEventDefinition(string definitionID, string areaID, string eventID)
    {
        object priority = DbHelper.Scalar("SELECT Priority_ID FROM SMEventCategories WHERE ID = @definition", "@definition", Convert.ToInt32(definitionID));
        return priority == null ? GetPriorityIdForEventArea(areaID, eventID) : priority.ToString();
    }
}
