using System;
using System.Data;

/// <summary>The administration pages' part of SMEvent: the event type list and ids of areas and definitions by name (026_ASP's SMEvent.Import.cs gives the type's).</summary>
public partial class SMEvent
{
    /// <summary>Every event type: columns Event_Name (first) and Event_ID.</summary>
    public static DataTable GetEventTypeList()
    {
        return DbHelper.Fill("SELECT Event_Name, Event_ID FROM SMEvents");
    }

    /// <summary>The id of the event type's area or definition with that name, or -1.</summary>
    public static int GetCategoryIDForEventWithName(int eventID, string name)
    {
        object id = DbHelper.Scalar("SELECT ID FROM SMEventCategories WHERE Event_ID = @event AND Name = @name", "@event", eventID, "@name", name ?? string.Empty);
        return id == null ? -1 : Convert.ToInt32(id);
    }

    /// <summary>The name of an event area or definition; an empty string when there is none.</summary>
    public static string GetCategoryName(int? categoryID)
    {
        return categoryID.HasValue ? GetCategoryName(categoryID.Value) : string.Empty;
    }
}
