using System;

public partial class SMEvent
{
    /// <summary>The Event_ID of the event type with that name, or 0 when there is none.</summary>
    public static int GetEventIDForEventWithName(string eventName)
    {
        object id = DbHelper.Scalar("SELECT Event_ID FROM SMEvents WHERE Event_Name = @name", "@name", eventName);
        return id == null || id == DBNull.Value ? 0 : Convert.ToInt32(id);
    }
}
