using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;

/// <summary>Health states of a managed system (ManagedSystems.OverallHealth).</summary>
public enum SystemsViewStatus
{
    OFFLINE = 3,
    DISABLED = 4
}

/// <summary>Rights of a user group that concern managed systems: the feature id (SMFeatures) the group's rights list holds.</summary>
public enum SubscriberAccessRights
{
    SUBSCRIBER_REMOTE_CONTROL = 20
}

/// <summary>
/// The systems the monitoring agents report (ManagedSystems, one row a system, on a site).
/// Partial: other parts add the members they call in files of their own.
/// </summary>
public static partial class ManagedSystem
{
    private static DataTable Fill(string sql, string id)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("@id", id ?? String.Empty);
            DataTable table = new DataTable();
            new SqlDataAdapter(cmd).Fill(table);
            return table;
        }
    }

    /// <summary>Whether the system's site is a managed site (its agent reports to this server).</summary>
    public static bool IsSystemsSiteResponsive(string managedSystemID)
    {
        DataTable table = Fill("SELECT S.IsManaged FROM ManagedSystems M JOIN Sites S ON S.Site_ID = M.Site_ID WHERE M.ManagedSystem_ID = @id", managedSystemID);
        return table.Rows.Count > 0 && table.Rows[0][0] != DBNull.Value && Convert.ToBoolean(table.Rows[0][0]);
    }

    /// <summary>The system's overall health (a SystemsViewStatus); offline when it has none.</summary>
    public static int GetHealthStateForSystem(string managedSystemID)
    {
        DataTable table = Fill("SELECT OverallHealth FROM ManagedSystems WHERE ManagedSystem_ID = @id", managedSystemID);
        return table.Rows.Count == 0 || table.Rows[0][0] == DBNull.Value ? (int)SystemsViewStatus.OFFLINE : Convert.ToInt32(table.Rows[0][0]);
    }

    /// <summary>The site (id and name), the system's id, operating system and address.</summary>
    public static void GetSiteInfoForSystem(string managedSystemID, ref string siteID, ref string siteName, ref string uniqueID, ref string operatingSystem, ref string ipAddress)
    {
        DataTable table = Fill("SELECT M.Site_ID, S.Name, M.ManagedSystem_ID, M.OperatingSystem, M.IPAddress FROM ManagedSystems M LEFT JOIN Sites S ON S.Site_ID = M.Site_ID WHERE M.ManagedSystem_ID = @id", managedSystemID);
        if (table.Rows.Count == 0)
            return;
        DataRow row = table.Rows[0];
        siteID = Convert.ToString(row["Site_ID"]);
        siteName = Convert.ToString(row["Name"]);
        uniqueID = Convert.ToString(row["ManagedSystem_ID"]);
        operatingSystem = Convert.ToString(row["OperatingSystem"]);
        ipAddress = Convert.ToString(row["IPAddress"]);
    }

    /// <summary>The room number (AssetRoomNumber id) of the asset the system is, 0 when none.</summary>
    public static int GetRoomNumberID(string managedSystemID)
    {
        DataTable table = Fill("SELECT RoomNumber_ID FROM Assets WHERE ManagedSystem_ID = @id AND RoomNumber_ID IS NOT NULL", managedSystemID);
        return table.Rows.Count == 0 ? 0 : Convert.ToInt32(table.Rows[0][0]);
    }
}

/// <summary>
/// What a managed system reported, as the HTML tables of the ticket's system details popup: one
/// table a kind (the system, hardware sensors, network adapters, disks, applications).
/// Partial: other parts add the members they call in files of their own.
/// </summary>
public static partial class SystemDetails
{
    private static string Html(string sql, string managedSystemID)
    {
        DataTable table = new DataTable();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("@id", managedSystemID ?? String.Empty);
            new SqlDataAdapter(cmd).Fill(table);
        }
        StringBuilder html = new StringBuilder("<table class=\"table table-condensed\"><tr>");
        foreach (DataColumn column in table.Columns)
            if (column.ColumnName != "ManagedSystem_ID")
                html.Append("<th>").Append(HttpUtility.HtmlEncode(column.ColumnName)).Append("</th>");
        html.Append("</tr>");
        foreach (DataRow row in table.Rows)
        {
            html.Append("<tr>");
            foreach (DataColumn column in table.Columns)
                if (column.ColumnName != "ManagedSystem_ID")
                    html.Append("<td>").Append(HttpUtility.HtmlEncode(Convert.ToString(row[column]))).Append("</td>");
            html.Append("</tr>");
        }
        return html.Append("</table>").ToString();
    }

    public static string GetMachineInfoHTML(string managedSystemID)
    {
        return Html("SELECT Name, IPAddress, OperatingSystem, OSVersion, OSServicePack, Manufacturer, Model, ProcessorModel, NumProcessors, PhysicalMemorySize FROM ManagedSystems WHERE ManagedSystem_ID = @id", managedSystemID);
    }

    public static string GetHardwareSensorsHTML(string managedSystemID)
    {
        return Html("SELECT * FROM HardwareSensors WHERE ManagedSystem_ID = @id", managedSystemID);
    }

    public static string GetNetworkAdaptersHTML(string managedSystemID)
    {
        return Html("SELECT * FROM NetworkAdapters WHERE ManagedSystem_ID = @id", managedSystemID);
    }

    public static string GetStorageHTML(string managedSystemID)
    {
        return Html("SELECT * FROM LogicalDisks WHERE ManagedSystem_ID = @id", managedSystemID);
    }

    public static string GetApplicationsHTML(string managedSystemID)
    {
        return Html("SELECT * FROM Applications WHERE ManagedSystem_ID = @id", managedSystemID);
    }
}
