using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// The self-service e-mail page's part of SMEvent: an event type as an object (Event_ID, EventName), the
/// list of every event type it binds, and the id of an asset classification by its name.
/// </summary>
public partial class SMEvent
{
    public int Event_ID { get; set; }
    public string EventName { get; set; }

    public static int GetClassificationIDFromName(string name)
    {
        DataTable table = DbHelper.Fill("SELECT Classification_ID FROM AssetClassification WHERE Classification = @name", "@name", name);
        return table.Rows.Count == 0 ? -1 : Convert.ToInt32(table.Rows[0][0]);
    }
}

/// <summary>The rows of LoadAllEvents (columns event_id, eventname); the pages that want objects take them as a List&lt;SMEvent&gt;.</summary>
public class SMEventList : DataTable
{
    public static implicit operator List<SMEvent>(SMEventList table)
    {
        List<SMEvent> events = new List<SMEvent>();
        foreach (DataRow row in table.Rows)
            events.Add(new SMEvent { Event_ID = Convert.ToInt32(row["event_id"]), EventName = Convert.ToString(row["eventname"]) });
        return events;
    }
}
