using System;
using System.Collections.Generic;
using System.Data;

public partial class SMEvent
{
    /// <summary>
    /// The event types, areas and definitions a checklist is offered for (PORTAL_CHECKLIST_EVENTS),
    /// as their ids joined by commas.
    /// </summary>
    public static string GetEventAreaAndDefinitions(string checklistID)
    {
        List<string> ids = new List<string>();
        foreach (DataRow row in DbHelper.Fill("SELECT eventID FROM PORTAL_CHECKLIST_EVENTS WHERE checklistID = @id ORDER BY eventID", "@id", checklistID).Rows)
            ids.Add(Convert.ToString(row["eventID"]));
        return String.Join(",", ids);
    }
}
