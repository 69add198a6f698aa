using System;
using System.Data.SqlClient;

namespace Kind
{
    /// <summary>
    /// The event types of the journal (SMEvents): a type with its area and definition (SMEventCategories ids),
    /// time to resolve, priority and the mail templates of its opening, update and closing.
    /// </summary>
    public static class JournalEvent
    {
        /// <summary>The client through which event types are stored: the program's database.</summary>
        public class ServiceClient
        {
            public string ConnectionString { get; set; }
        }

        public static ServiceClient GetV2ServiceClient()
        {
            // Each call builds a new client and reads the connection string again.
            return new ServiceClient { ConnectionString = KemUtil.GetConnectionString() };
        }

        /// <summary>A notification left out for the event type.</summary>
        public class NotificationExclusionSetting
        {
            public long Id { get; set; }
        }

        public class ClassificationEvent
        {
            public long Id { get; set; }
            public string EventName { get; set; }
            public long EventArea { get; set; }
            public long EventDefinition { get; set; }
            public int TimeToResolveSeconds { get; set; }
            public int Priority { get; set; }
            public long? OpenTemplate { get; set; }
            public long? UpdateTemplate { get; set; }
            public long? CloseTemplate { get; set; }
            public NotificationExclusionSetting[] NotificationExclusions { get; set; }

            /// <summary>Adds the event type (TimeToResolve in minutes, as SMEvents keeps it) and takes its new id.</summary>
            public void InsertType(ServiceClient client)
            {
                // SCOPE_IDENTITY returns the identity made by this batch's INSERT. The int it
                // yields is widened to the long Id.
                Id = Convert.ToInt64(Run(client, "INSERT INTO SMEvents (Event_Name, Priority_ID, TimeToResolve, TimeToResolveSeconds, EventArea, EventDefinition, OpenTemplate, UpdateTemplate, CloseTemplate, IsActive) "
                    + "VALUES (@name, @priority, @minutes, @seconds, @area, @definition, @open, @update, @close, 1); SELECT CAST(SCOPE_IDENTITY() AS int);"));
            }

            public void UpdateType(ServiceClient client)
            {
                // ExecuteScalar's result is ignored here. An Id that matches no row updates
                // nothing and raises no error.
                Run(client, "UPDATE SMEvents SET Event_Name = @name, Priority_ID = @priority, TimeToResolve = @minutes, TimeToResolveSeconds = @seconds, EventArea = @area, EventDefinition = @definition, "
                    + "OpenTemplate = @open, UpdateTemplate = @update, CloseTemplate = @close WHERE Event_ID = @id");
            }

            private object Run(ServiceClient client, string sql)
            {
                // The using block closes the connection on return and on exception.
                using (SqlConnection connection = new SqlConnection(client.ConnectionString))
                {
                    SqlCommand command = new SqlCommand(sql, connection);
                    // Both statements get the same parameter set, and a statement ignores the
                    // parameters it doesn't name.
                    command.Parameters.AddWithValue("@id", Id);
                    command.Parameters.AddWithValue("@name", EventName);
                    command.Parameters.AddWithValue("@priority", Priority);
                    // Integer division truncates: 150 seconds gives 2 minutes, and 59 gives 0.
                    command.Parameters.AddWithValue("@minutes", TimeToResolveSeconds / 60);
                    command.Parameters.AddWithValue("@seconds", TimeToResolveSeconds);
                    // Zero means "none" for area and definition and is stored as NULL.
                    command.Parameters.AddWithValue("@area", EventArea == 0 ? (object)DBNull.Value : EventArea);
                    command.Parameters.AddWithValue("@definition", EventDefinition == 0 ? (object)DBNull.Value : EventDefinition);
                    // DBNull stands in for null because AddWithValue with a null value sends no
                    // parameter, and the statement then fails.
                    command.Parameters.AddWithValue("@open", (object)OpenTemplate ?? DBNull.Value);
                    command.Parameters.AddWithValue("@update", (object)UpdateTemplate ?? DBNull.Value);
                    command.Parameters.AddWithValue("@close", (object)CloseTemplate ?? DBNull.Value);
                    connection.Open();
                    return command.ExecuteScalar();
                }
            }
        }
    }
}
