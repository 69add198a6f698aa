using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Kind
{
    /// <summary>The connection of the event configuration: the program's database.</summary>
    public static class KemUtil
    {
        public static string GetConnectionString()
        {
            return Globals.ConnString;
        }
    }

    /// <summary>The event types as the event configuration's grid lists them.</summary>
    public static class KEMguiUtil2
    {
        /// <summary>
        /// The event type with that id (SMEvents), with its area, definition, time to resolve (seconds), priority
        /// and templates; none for id 0. The item bound is the configuration's scope (clientitem), read by the
        /// procedure AMP_KLoad_Admin_EventConfig.
        /// </summary>
        public static List<JournalEvent.ClassificationEvent> GetEventTypeClassificationEvents(long eventTypeId, decimal maximumItemId)
        {
            List<JournalEvent.ClassificationEvent> events = new List<JournalEvent.ClassificationEvent>();
            DataSet ds = Torratro.TORRATRO.AMPBDV2.Data.Implementation.SqlHelper.ExecuteDataset(KemUtil.GetConnectionString(), "AMP_KLoad_Admin_EventConfig", maximumItemId, 1, eventTypeId);
            foreach (DataRow row in ds.Tables[1].Rows)
            {
                JournalEvent.ClassificationEvent e = new JournalEvent.ClassificationEvent();
                e.Id = Convert.ToInt64(row[0]);
                e.EventName = Convert.ToString(row[1]);
                e.EventArea = row[2] == DBNull.Value ? 0 : Convert.ToInt64(row[2]);
                e.EventDefinition = row[3] == DBNull.Value ? 0 : Convert.ToInt64(row[3]);
                e.TimeToResolveSeconds = row[4] == DBNull.Value ? 0 : Convert.ToInt32(row[4]);
                e.Priority = row[5] == DBNull.Value ? 0 : Convert.ToInt32(row[5]);
                e.OpenTemplate = row[6] == DBNull.Value ? (long?)null : Convert.ToInt64(row[6]);
                e.UpdateTemplate = row[7] == DBNull.Value ? (long?)null : Convert.ToInt64(row[7]);
                e.CloseTemplate = row[8] == DBNull.Value ? (long?)null : Convert.ToInt64(row[8]);
                events.Add(e);
            }
            return events;
        }
    }

    /// <summary>The asset classifications an event type is offered for (SMEventClassifications).</summary>
    public static class AddRemoveEventTypeClassification
    {
        public static void AddEventToEventClassification(string connectionString, string eventTypeId, long itemId)
        {
            Run(connectionString, "INSERT INTO SMEventClassifications (eventID, classificationid) VALUES (@event, @item)", eventTypeId, itemId);
        }

        public static void RemoveEventFromEventClassification(string connectionString, string eventTypeId, int itemId)
        {
            Run(connectionString, "DELETE FROM SMEventClassifications WHERE eventID = @event AND classificationid = @item", eventTypeId, itemId);
        }

        private static void Run(string connectionString, string sql, string eventTypeId, long itemId)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand command = new SqlCommand(sql, connection);
                command.Parameters.AddWithValue("@event", Convert.ToInt32(eventTypeId));
                command.Parameters.AddWithValue("@item", itemId);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }

    /// <summary>Removing an event type.</summary>
    public static class CoreUIProcCalls
    {
        /// <summary>Deletes the event type; with its areas, definitions and classifications when withCategories is set.</summary>
        public static void DeleteEventType(bool withCategories, string eventTypeId, string connectionString)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand command = new SqlCommand("DELETE FROM SMEvents WHERE Event_ID = @id" + (withCategories ? "; DELETE FROM SMEventCategories WHERE Event_ID = @id; DELETE FROM SMEventClassifications WHERE eventID = @id" : ""), connection);
                command.Parameters.AddWithValue("@id", Convert.ToInt32(eventTypeId));
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
