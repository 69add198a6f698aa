using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The ticket templates of the help-desk settings page (~/Administration/_helpdesk.aspx): the template
/// (SMTicket_Templates, added through usp_Insert_Ticket_Template and changed through usp_Update_Ticket_Template),
/// the ticket field values it applies (SMTicket_TemplateFields, one row a template), its child tickets
/// (SMTicket_TemplateDetails2, through usp_Insert_Ticket_Template_Details) and the templates applied
/// to an event's tickets (SMCustomer_Tickets).
/// </summary>
public class PredefinedSQLFunctions
{
    private static object Scalar(string sql, CommandType type, params object[] nameValues)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.CommandType = type;
            for (int i = 0; i < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
            conn.Open();
            return cmd.ExecuteScalar();
        }
    }

    private static void Execute(string sql, params object[] nameValues)
    {
        Scalar(sql, CommandType.Text, nameValues);
    }

    /// <summary>Records that the template was applied to the event's tickets.</summary>
    public void InsertCustomerTicketsTable(int ticketID, int templateID, int eventID, string dateAdded, string userName)
    {
        Execute("INSERT INTO SMCustomer_Tickets (ticketID, templateID, eventID, dateAdded, addedBy) VALUES (@ticket, @template, @event, @date, @user)",
            "@ticket", ticketID, "@template", templateID, "@event", eventID, "@date", dateAdded, "@user", userName);
    }

    /// <summary>Adds a template for the event and returns its templateID.</summary>
    public int InsertCustomerTicketTemplatesTable(int eventID, int customerID, string description, string userName, string dateAdded, int status)
    {
        int templateID = Convert.ToInt32(Scalar("usp_Insert_Ticket_Template", CommandType.StoredProcedure, "@eventid", eventID, "@desc", description));
        Execute("UPDATE SMTicket_Templates SET templateDesc = @desc, customerID = @customer, addedBy = @user, dateAdded = @date, templateStatus = @status WHERE templateid = @id",
            "@desc", description, "@customer", customerID, "@user", userName, "@date", dateAdded, "@status", status, "@id", templateID);
        return templateID;
    }

    /// <summary>Changes the template's event, description and status.</summary>
    public void UpdateCustomerTicketTemplatesTable(int templateID, int eventID, string description, int status)
    {
        Scalar("usp_Update_Ticket_Template", CommandType.StoredProcedure, "@eventid", eventID, "@desc", description, "@templateid", templateID);
        Execute("UPDATE SMTicket_Templates SET templateDesc = @desc, templateStatus = @status WHERE templateid = @id",
            "@desc", description, "@status", status, "@id", templateID);
    }

    public void DeleteOldTemplateFields(int templateID)
    {
        Execute("DELETE FROM SMTicket_TemplateFields WHERE templateID = @id", "@id", templateID);
    }

    /// <summary>Removes the field values and the child tickets of a deleted template.</summary>
    public void DeleteTemplateFields(int templateID)
    {
        DeleteOldTemplateFields(templateID);
        DeleteTemplateDetails(templateID);
    }

    /// <summary>Removes the template's child tickets (SMTicket_TemplateDetails2).</summary>
    public void DeleteTemplateDetails(int templateID)
    {
        Execute("DELETE FROM SMTicket_TemplateDetails2 WHERE templateid = @id", "@id", templateID);
    }

    /// <summary>Stores one field of a child ticket of the template (setint 1 event type, 2 area, 3 definition, 4 summary).</summary>
    public void InsertTemplateDetail(int templateID, int setint, string setstr, int templatenum)
    {
        Scalar("usp_Insert_Ticket_Template_Details", CommandType.StoredProcedure, "@templateid", templateID, "@setint", setint, "@setstr", setstr, "@templatenum", templatenum);
    }

    public void DeleteTemplateFromTable(int templateID)
    {
        Execute("DELETE FROM SMTicket_Templates WHERE templateid = @id", "@id", templateID);
    }

    /// <summary>Stores the ticket field values the template applies (0: the field is not set).</summary>
    public void InsertTemplateFields(int templateID, int assignedID, int dispositionID, int priorityID, int categoryID1, int categoryID2, int categoryID3,
        int resolutionID, int groupID)
    {
        Execute("INSERT INTO SMTicket_TemplateFields (templateID, assignedToID, dispositionID, priorityID, categoryID1, categoryID2, categoryID3, resolutionID, teamID) " +
            "VALUES (@template, @assigned, @disposition, @priority, @cat1, @cat2, @cat3, @resolution, @team)",
            "@template", templateID, "@assigned", assignedID, "@disposition", dispositionID, "@priority", priorityID, "@cat1", categoryID1,
            "@cat2", categoryID2, "@cat3", categoryID3, "@resolution", resolutionID, "@team", groupID);
    }

    /// <summary>The ticket field values the template applies (all 0 when it has none).</summary>
    public TemplateFieldIDs GetTemplateFields(int templateID)
    {
        TemplateFieldIDs ids = new TemplateFieldIDs();
        DataTable table = new DataTable();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("SELECT assignedToID, dispositionID, priorityID, categoryID1, categoryID2, categoryID3, resolutionID, teamID FROM SMTicket_TemplateFields WHERE templateID = @id", conn);
            cmd.Parameters.AddWithValue("@id", templateID);
            new SqlDataAdapter(cmd).Fill(table);
        }
        if (table.Rows.Count > 0)
        {
            DataRow row = table.Rows[0];
            ids.tempAssignedID = Convert.ToInt32(row["assignedToID"]);
            ids.tempDispositionID = Convert.ToInt32(row["dispositionID"]);
            ids.tempPriorityID = Convert.ToInt32(row["priorityID"]);
            ids.tempCatID1 = Convert.ToInt32(row["categoryID1"]);
            ids.tempCatID2 = Convert.ToInt32(row["categoryID2"]);
            ids.tempCatID3 = Convert.ToInt32(row["categoryID3"]);
            ids.tempResolutionID = Convert.ToInt32(row["resolutionID"]);
            ids.tempGroupID = Convert.ToInt32(row["teamID"]);
        }
        return ids;
    }
}
