using System;
using System.Collections.Generic;

public partial class Portal
{
    /// <summary>The checklists page's part: storing a checklist with the event type it is offered for, and deleting it.</summary>
    public partial class Checklist
    {
        /// <summary>Adds the checklist, or updates it when it has an id; then stores its event types.</summary>
        public void Save()
        {
            if (id == 0)
                id = Convert.ToInt32(DbHelper.Fill("INSERT INTO PORTAL_CHECKLIST (name, json) VALUES (@name, @json); SELECT CAST(SCOPE_IDENTITY() AS int);",
                    "@name", name ?? string.Empty, "@json", json).Rows[0][0]);
            else
                DbHelper.Execute("UPDATE PORTAL_CHECKLIST SET name = @name, json = @json WHERE id = @id", "@name", name ?? string.Empty, "@json", json, "@id", id);
            DbHelper.Execute("DELETE FROM PORTAL_CHECKLIST_EVENTS WHERE checklistID = @id", "@id", id);
            foreach (ChecklistEvent e in events)
                DbHelper.Execute("INSERT INTO PORTAL_CHECKLIST_EVENTS (checklistID, eventID) VALUES (@id, @event)", "@id", id, "@event", e.id);
        }

        public void Delete()
        {
            DbHelper.Execute("DELETE FROM PORTAL_CHECKLIST_EVENTS WHERE checklistID = @id; DELETE FROM PORTAL_CHECKLIST WHERE id = @id", "@id", id);
        }
    }
}
