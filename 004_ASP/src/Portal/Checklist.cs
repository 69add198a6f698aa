using System;
using System.Collections.Generic;
using System.Data;

public partial class Portal
{
    /// <summary>
    /// A checklist of the portal (PORTAL_CHECKLIST: its name and its form as json) and the event types
    /// it is offered for (PORTAL_CHECKLIST_EVENTS).
    /// Partial: other parts add the members they call in files of their own.
    /// </summary>
    public partial class Checklist
    {
        /// <summary>An event type a checklist is offered for.</summary>
        public class ChecklistEvent
        {
            public int id { get; set; }
        }

        public int id { get; set; }
        public string name { get; set; }
        public string json { get; set; }
        public List<ChecklistEvent> events { get; set; }

        /// <summary>The first event type the checklist is offered for (0 when none).</summary>
        public int EventTypeID
        {
            get { return events != null && events.Count > 0 ? events[0].id : 0; }
            set { events = new List<ChecklistEvent> { new ChecklistEvent { id = value } }; }
        }

        public Checklist()
        {
            events = new List<ChecklistEvent>();
        }

        internal void From(DataRow row, DataTable allEvents)
        {
            id = Convert.ToInt32(row["id"]);
            name = Convert.ToString(row["name"]);
            json = Convert.ToString(row["json"]);
            status = Convert.ToString(row["status"]);
            hide_on_new = Convert.ToString(row["hide_on_new"]);
            events = new List<ChecklistEvent>();
            foreach (DataRow e in allEvents.Select("checklistID = " + id))
                events.Add(new ChecklistEvent { id = Convert.ToInt32(e["eventID"]) });
        }

        public void Load(int checklistID)
        {
            DataTable table = DbHelper.Fill("SELECT id, name, json, status, hide_on_new FROM PORTAL_CHECKLIST WHERE id = @id", "@id", checklistID);
            if (table.Rows.Count > 0)
                From(table.Rows[0], DbHelper.Fill("SELECT checklistID, eventID FROM PORTAL_CHECKLIST_EVENTS WHERE checklistID = @id", "@id", checklistID));
        }
    }

    /// <summary>A filled checklist of a ticket (PORTAL_CHECKLIST_RESPONSE): the form's json and the answers.</summary>
    public partial class ChecklistResponse
    {
        public int id { get; set; }
        public int ticketID { get; set; }
        public string json { get; set; }
        public string response { get; set; }

        public void Load(int responseID)
        {
            DataTable table = DbHelper.Fill("SELECT id, ticketID, json, response FROM PORTAL_CHECKLIST_RESPONSE WHERE id = @id", "@id", responseID);
            if (table.Rows.Count > 0)
                From(table.Rows[0]);
        }

        internal void From(DataRow row)
        {
            id = Convert.ToInt32(row["id"]);
            ticketID = row["ticketID"] == DBNull.Value ? 0 : Convert.ToInt32(row["ticketID"]);
            json = Convert.ToString(row["json"]);
            response = Convert.ToString(row["response"]);
        }

        /// <summary>Adds the response, or updates it when it has an id.</summary>
        public void Save()
        {
            if (id == 0)
                id = Convert.ToInt32(DbHelper.Fill("INSERT INTO PORTAL_CHECKLIST_RESPONSE (ticketID, json, response) VALUES (@ticket, @json, @response); SELECT CAST(SCOPE_IDENTITY() AS int);",
                    "@ticket", ticketID, "@json", json, "@response", response).Rows[0][0]);
            else
                DbHelper.Execute("UPDATE PORTAL_CHECKLIST_RESPONSE SET ticketID = @ticket, json = @json, response = @response WHERE id = @id",
                    "@ticket", ticketID, "@json", json, "@response", response, "@id", id);
        }
    }
}

/// <summary>Loading the portal's checklists and a ticket's checklist responses into lists.</summary>
public static partial class PortalExtensions
{
    public static void Load(this List<Portal.Checklist> checklists)
    {
        DataTable events = DbHelper.Fill("SELECT checklistID, eventID FROM PORTAL_CHECKLIST_EVENTS");
        foreach (DataRow row in DbHelper.Fill("SELECT id, name, json, status, hide_on_new FROM PORTAL_CHECKLIST ORDER BY name").Rows)
        {
            Portal.Checklist checklist = new Portal.Checklist();
            checklist.From(row, events);
            checklists.Add(checklist);
        }
    }

    public static void Load(this List<Portal.ChecklistResponse> responses, int ticketID)
    {
        foreach (DataRow row in DbHelper.Fill("SELECT id, ticketID, json, response FROM PORTAL_CHECKLIST_RESPONSE WHERE ticketID = @ticket ORDER BY id", "@ticket", ticketID).Rows)
        {
            Portal.ChecklistResponse response = new Portal.ChecklistResponse();
            response.From(row);
            responses.Add(response);
        }
    }
}
