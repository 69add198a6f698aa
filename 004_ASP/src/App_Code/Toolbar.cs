using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Which buttons of the list pages' toolbars a user group has (SMUserType_Toolbar: Pk_User_Type,
/// setting, enabled). A button with no row for the group is shown.
/// Partial: other parts add the members they call in files of their own.
/// </summary>
public partial class Toolbar
{
    public enum ToolBarSetting
    {
        DELETE = 1,
        BtnTicketDelete = 1,
        DeleteTickets = 1,
        ShowDelete = 1,
        DASHBOARD = 2,
        BtnTicketDashboard = 2,
        TicketDashboard = 2,
        ShowGenerateDashboard = 2,
        EDIT = 3,
        BtnTicketUpdate = 3,
        UpdateTickets = 3,
        EDIT_LABELS = 4,
        MERGE_DUPLICATES = 5,
        BtnTicketMerge = 5,
        ShowMergeTools = 5,
        BtnTicketExport = 6,
        ExportTickets = 6,
        ShowExport = 6,
        BtnAssetAudit = 7,
        BtnAssetDashboard = 8,
        BtnAssetDelete = 9,
        BtnAssetExport = 10,
        BtnAssetImport = 11,
        ShowImport = 11
    }

    public Dictionary<ToolBarSetting, bool> toolbarsettings { get; set; }

    public Toolbar()
    {
        toolbarsettings = new Dictionary<ToolBarSetting, bool>();
        foreach (ToolBarSetting setting in Enum.GetValues(typeof(ToolBarSetting)))
            toolbarsettings[setting] = true;
    }

    /// <summary>Reads the group's toolbar settings.</summary>
    public void Load(int groupID)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("SELECT setting, enabled FROM SMUserType_Toolbar WHERE Pk_User_Type = @group", conn);
            cmd.Parameters.AddWithValue("@group", groupID);
            DataTable table = new DataTable();
            new SqlDataAdapter(cmd).Fill(table);
            foreach (DataRow row in table.Rows)
                toolbarsettings[(ToolBarSetting)Convert.ToInt32(row["setting"])] = Convert.ToBoolean(row["enabled"]);
        }
    }
}
