/*
 * Reads and writes rows of Project_AdministrationManagement through ProjectSqlDataProvider with
 * the configured connection string, passing every value as a SqlParameter instead of pasting it
 * into the SQL text. Listing by client hides rows whose Deleted flag is set, whereas lookup by ID
 * does not filter on that flag, and delete removes the row outright. Insert stamps CreatedDate and
 * update stamps ModifiedDate with the database server's getdate().
 */
#region Namespaces
using System.Data;
using System.Data.SqlClient;
#endregion

/// <summary>
/// Business class for Administration
/// </summary>
public class BC_Administration
{
    #region ListingData---------------------------------

    /// <summary>
    /// Only rows with Deleted=0 for the given client are returned; an unknown client yields no
    /// rows.
    /// </summary>
    public DataSet FetchDisplayedAdministrations(string ClientId)
    {
        return ProjectSqlDataProvider.ExecuteDataset(ProjectConfiguration.ConnectionString,
            CommandType.Text, "SELECT [AdministrationID], [ClientID], [EventType], [EventArea], [EventDefinition], [AdministrationSummary], [CreatedByID], [ModifiedByID], [CreatedDate], [ModifiedDate] FROM Project_AdministrationManagement WHERE ClientID = @ClientID AND Deleted=0",
            new SqlParameter("@ClientID", ClientId));
    }

    /// <summary>
    /// There is no Deleted filter here, so a flagged row is still found by its ID.
    /// </summary>
    public DataSet FetchAdministrationsById(string AdministrationId)
    {
        return ProjectSqlDataProvider.ExecuteDataset(ProjectConfiguration.ConnectionString,
            CommandType.Text, "SELECT [AdministrationID], [ClientID], [EventType], [EventArea], [EventDefinition], [AdministrationSummary], [CreatedByID], [ModifiedByID], " +
            "[CreatedDate], [ModifiedDate] FROM Project_AdministrationManagement WHERE AdministrationID=@AdministrationId",
            new SqlParameter("@AdministrationId", AdministrationId));
    }


    #endregion

    #region AddMethods---------------------------------

    public void InsertAdministration(string AdministrationId, // param is using newguid value
                        string strClientId,
                        string strEventType,
                        string strEventArea,
                        string strEventDefinition,
                        string strAdministrationSummary,
                        string strCreatedById)
    {
        // ModifiedByID, ModifiedDate and Deleted are not set here, so they take whatever the table
        // assigns on insert. CreatedDate comes from the server clock, not from the caller.
        ProjectSqlDataProvider.ExecuteNonQuery(ProjectConfiguration.ConnectionString,
            CommandType.Text,
            "INSERT INTO Project_AdministrationManagement" +
            " (AdministrationID, ClientID, EventType, EventArea, EventDefinition, AdministrationSummary, CreatedByID, CreatedDate) " +
            "VALUES " +
            "(@AdministrationID, @ClientID, @EventType, @EventArea, @EventDefinition, @AdministrationSummary, @CreatedById, getdate())",
            new SqlParameter("@AdministrationID", AdministrationId),
            new SqlParameter("@ClientID", strClientId),
            new SqlParameter("@EventType", strEventType),
            new SqlParameter("@EventArea", strEventArea),
            new SqlParameter("@EventDefinition", strEventDefinition),
            new SqlParameter("@AdministrationSummary", strAdministrationSummary),
            new SqlParameter("@CreatedById", strCreatedById)
            );
    }

    #endregion

    #region UpdateMethods---------------------------------

    public void UpdateAdministration(string AdministrationId,
                        string strClientId,
                        string strEventType,
                        string strEventArea,
                        string strEventDefinition,
                        string strAdministrationSummary,
                        string strModifiedById)
    {
        // Every listed column is overwritten, ClientID included, so callers must pass all current
        // values, not just the changed ones; CreatedByID and CreatedDate stay as they were. An
        // unknown ID matches no rows, and because the affected count is discarded, the caller
        // cannot tell.
        ProjectSqlDataProvider.ExecuteNonQuery(ProjectConfiguration.ConnectionString,
            CommandType.Text,
            "UPDATE [Project_AdministrationManagement] SET [ClientID] = @ClientID, [EventType] = @EventType, [EventArea] = @EventArea, " +
            "[EventDefinition] = @EventDefinition, [AdministrationSummary] = @AdministrationSummary, [ModifiedByID] = @ModifiedById," +
            " [ModifiedDate] = getdate() WHERE [AdministrationID] = @AdministrationID",
            new SqlParameter("@AdministrationID", AdministrationId),
            new SqlParameter("@ClientID", strClientId),
            new SqlParameter("@EventType", strEventType),
            new SqlParameter("@EventArea", strEventArea),
            new SqlParameter("@EventDefinition", strEventDefinition),
            new SqlParameter("@AdministrationSummary", strAdministrationSummary),
            new SqlParameter("@ModifiedById", strModifiedById)
           );
    }

    public void DeleteAdministration(string AdministrationId)
    {
        // Removes the row physically rather than setting Deleted, so it also disappears from
        // FetchAdministrationsById.
        ProjectSqlDataProvider.ExecuteNonQuery(ProjectConfiguration.ConnectionString,
            CommandType.Text,
            "DELETE FROM Project_AdministrationManagement WHERE AdministrationID = @AdministrationID",
            new SqlParameter("@AdministrationID", AdministrationId));
    }

    #endregion
}
