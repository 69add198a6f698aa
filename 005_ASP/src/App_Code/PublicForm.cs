using System;
using System.Collections.Generic;
using System.Data;

/// <summary>
/// A public form (PUBLICFORM): the checklist it shows, the event and site of the ticket it opens, and the
/// text shown once it is sent. Members are the ones Administration/_publicform.aspx calls.
/// </summary>
public class PublicForm
{
    /// <summary>
    /// Zero means the form is not stored yet; Save then inserts it and writes the new id back here.
    /// </summary>
    public int id { get; set; }
    public Portal.Checklist checklist { get; set; }
    public int checklistid { get; set; }
    public int defaulteventid { get; set; }
    public string siteid { get; set; }
    public string responsetext { get; set; }

    /// <summary>
    /// Fills the fields from one PUBLICFORM row. A NULL checklistid or defaulteventid becomes 0,
    /// and a NULL siteid or responsetext becomes an empty string.
    /// </summary>
    internal void From(DataRow row)
    {
        id = Convert.ToInt32(row["id"]);
        checklistid = row["checklistid"] == DBNull.Value ? 0 : Convert.ToInt32(row["checklistid"]);
        defaulteventid = row["defaulteventid"] == DBNull.Value ? 0 : Convert.ToInt32(row["defaulteventid"]);
        siteid = Convert.ToString(row["siteid"]);
        responsetext = Convert.ToString(row["responsetext"]);
        // After From, checklist is never null, but it is loaded only when checklistid is not 0.
        checklist = new Portal.Checklist();
        if (checklistid != 0)
            checklist.Load(checklistid);
    }

    public void Load(int formID)
    {
        DataTable table = DbHelper.Fill("SELECT id, checklistid, defaulteventid, siteid, responsetext FROM PUBLICFORM WHERE id = @id", "@id", formID);
        // When no row matches, every field keeps the value it had before the call.
        if (table.Rows.Count > 0)
            From(table.Rows[0]);
    }

    /// <summary>Adds the form, or updates it when it has an id.</summary>
    public void Save()
    {
        // The id of a loaded checklist overrides whatever checklistid holds.
        if (checklist != null && checklist.id != 0)
            checklistid = checklist.id;
        // SCOPE_IDENTITY returns the id this INSERT created, so a second Save on the same object
        // updates that row and does not insert a new one.
        if (id == 0)
            id = Convert.ToInt32(DbHelper.Fill("INSERT INTO PUBLICFORM (checklistid, defaulteventid, siteid, responsetext) VALUES (@checklist, @event, @site, @text); SELECT CAST(SCOPE_IDENTITY() AS int);",
                "@checklist", checklistid, "@event", defaulteventid, "@site", siteid, "@text", responsetext).Rows[0][0]);
        else
            DbHelper.Execute("UPDATE PUBLICFORM SET checklistid = @checklist, defaulteventid = @event, siteid = @site, responsetext = @text WHERE id = @id",
                "@checklist", checklistid, "@event", defaulteventid, "@site", siteid, "@text", responsetext, "@id", id);
    }
}

public static partial class PublicFormExtensions
{
    /// <summary>
    /// Appends every form in id order without clearing the list first. Each form with a checklist
    /// triggers one more load.
    /// </summary>
    public static void Load(this List<PublicForm> forms)
    {
        foreach (DataRow row in DbHelper.Fill("SELECT id, checklistid, defaulteventid, siteid, responsetext FROM PUBLICFORM ORDER BY id").Rows)
        {
            PublicForm form = new PublicForm();
            form.From(row);
            forms.Add(form);
        }
    }

    /// <summary>
    /// An id with no row deletes nothing and raises no error.
    /// </summary>
    public static void Delete(int id)
    {
        DbHelper.Execute("DELETE FROM PUBLICFORM WHERE id = @id", "@id", id);
    }
}
