using System;
using System.Data;
using System.Data.SqlClient;

namespace TicketRelationships
{
    /// <summary>
    /// The administrator's rules for parent and child tickets, one row of TicketRelationshipSettings
    /// (settingName, settingValue) a rule; a rule never saved is off. Cascade turns the child rules
    /// on at all; the AutoPopulate rules say what a new child ticket takes from its parent.
    /// </summary>
    public partial class TicketRelationships
    {
        /// <summary>
        /// A missing row or a NULL value reads as false. Any other value must convert with
        /// Convert.ToBoolean.
        /// </summary>
        private static bool Get(string name)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT settingValue FROM TicketRelationshipSettings WHERE settingName = @name", conn);
                cmd.Parameters.AddWithValue("@name", name);
                conn.Open();
                object value = cmd.ExecuteScalar();
                return value != null && value != DBNull.Value && Convert.ToBoolean(value);
            }
        }

        private static void Set(string name, bool value)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // This updates the rule's row and inserts one when none exists, so the first save
                // of a rule creates its row.
                SqlCommand cmd = new SqlCommand("UPDATE TicketRelationshipSettings SET settingValue = @value WHERE settingName = @name; IF @@ROWCOUNT = 0 INSERT INTO TicketRelationshipSettings (settingName, settingValue) VALUES (@name, @value);", conn);
                cmd.Parameters.AddWithValue("@name", name);
                cmd.Parameters.AddWithValue("@value", value);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Each rule property reads or writes the database on every access; no value is cached. The
        /// text passed to Get and Set is the stored settingName, so renaming one makes a saved rule
        /// read as off.
        /// </summary>
        public static bool Cascade
        {
            get { return Get("Cascade"); }
            set { Set("Cascade", value); }
        }

        public static bool PreventOrphans
        {
            get { return Get("PreventOrphans"); }
            set { Set("PreventOrphans", value); }
        }

        public static bool AutoResolveChildren
        {
            get { return Get("AutoResolveChildren"); }
            set { Set("AutoResolveChildren", value); }
        }

        public static bool AutoReactivateChildren
        {
            get { return Get("AutoReactivateChildren"); }
            set { Set("AutoReactivateChildren", value); }
        }

        public static bool AutoReassignChildren
        {
            get { return Get("AutoReassignChildren"); }
            set { Set("AutoReassignChildren", value); }
        }

        public static bool AutoPopulateChildren
        {
            get { return Get("AutoPopulateChildren"); }
            set { Set("AutoPopulateChildren", value); }
        }

        public static bool AutoPopulateSite
        {
            get { return Get("AutoPopulateSite"); }
            set { Set("AutoPopulateSite", value); }
        }

        public static bool AutoPopulateLocation
        {
            get { return Get("AutoPopulateLocation"); }
            set { Set("AutoPopulateLocation", value); }
        }

        public static bool AutoPopulateRoomNumber
        {
            get { return Get("AutoPopulateRoomNumber"); }
            set { Set("AutoPopulateRoomNumber", value); }
        }

        public static bool AutoPopulateAssetInfo
        {
            get { return Get("AutoPopulateAssetInfo"); }
            set { Set("AutoPopulateAssetInfo", value); }
        }

        public static bool AutoPopulateAssignedTo
        {
            get { return Get("AutoPopulateAssignedTo"); }
            set { Set("AutoPopulateAssignedTo", value); }
        }

        public static bool AutoPopulateGroup
        {
            get { return Get("AutoPopulateGroup"); }
            set { Set("AutoPopulateGroup", value); }
        }

        public static bool AutoPopulateCustomerInfo
        {
            get { return Get("AutoPopulateCustomerInfo"); }
            set { Set("AutoPopulateCustomerInfo", value); }
        }

        public static bool AutoPopulateEventType
        {
            get { return Get("AutoPopulateEventType"); }
            set { Set("AutoPopulateEventType", value); }
        }

        public static bool AutoPopulatePriority
        {
            get { return Get("AutoPopulatePriority"); }
            set { Set("AutoPopulatePriority", value); }
        }

        public static bool AutoPopulateChecklists
        {
            get { return Get("AutoPopulateChecklists"); }
            set { Set("AutoPopulateChecklists", value); }
        }

        public static bool AutoPopulateAttachments
        {
            get { return Get("AutoPopulateAttachments"); }
            set { Set("AutoPopulateAttachments", value); }
        }

        // The AutoPopulate rule of each field of the administration pages' auto-populate check list, by the item's value.
        private static readonly System.Collections.Generic.Dictionary<string, string> AutoPopulateSettings = new System.Collections.Generic.Dictionary<string, string>
        {
            { "site", "AutoPopulateSite" }, { "location", "AutoPopulateLocation" }, { "roomnumber", "AutoPopulateRoomNumber" },
            { "group", "AutoPopulateGroup" }, { "assignedto", "AutoPopulateAssignedTo" }, { "assetinfo", "AutoPopulateAssetInfo" },
            { "priority", "AutoPopulatePriority" }, { "eventtype", "AutoPopulateEventType" }, { "customerinfo", "AutoPopulateCustomerInfo" },
            { "attachments", "AutoPopulateAttachments" }, { "checklists", "AutoPopulateChecklists" }
        };

        /// <summary>Whether a new child ticket takes that check list field ("site", "roomnumber", ...) from its parent.</summary>
        public static bool GetAutoPopulate(string field)
        {
            // The field must be one of the map's keys exactly as written, in lower case. Any other
            // text throws KeyNotFoundException.
            return Get(AutoPopulateSettings[field]);
        }

        /// <summary>
        /// This uses the same keys as GetAutoPopulate. An unknown field throws before anything is
        /// written.
        /// </summary>
        public static void SetAutoPopulate(string field, bool value)
        {
            Set(AutoPopulateSettings[field], value);
        }
    }
}
