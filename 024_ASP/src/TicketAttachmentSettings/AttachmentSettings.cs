using System;
using System.Data;
using System.Data.SqlClient;

namespace TicketAttachmentSettings
{
    /// <summary>
    /// The administrator's limits for ticket attachments, one row of TicketAttachmentSettings
    /// (settingName, settingValue) a limit: how many files a ticket takes, how large one file may be
    /// (KB), and whether self-service users may attach files (1 yes, 0 no).
    /// </summary>
    public partial class AttachmentSettings
    {
        private static int Get(string name, int unset)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT settingValue FROM TicketAttachmentSettings WHERE settingName = @name", conn);
                cmd.Parameters.AddWithValue("@name", name);
                conn.Open();
                object value = cmd.ExecuteScalar();
                // A missing row or a NULL value yields the caller's default; any other value must
                // convert to int, or this throws.
                return value == null || value == DBNull.Value ? unset : Convert.ToInt32(value);
            }
        }

        private static void Set(string name, int value)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // Updates first and inserts only when no row matched, so the first save of a name
                // creates its row and later saves overwrite it.
                SqlCommand cmd = new SqlCommand("UPDATE TicketAttachmentSettings SET settingValue = @value WHERE settingName = @name; IF @@ROWCOUNT = 0 INSERT INTO TicketAttachmentSettings (settingName, settingValue) VALUES (@name, @value);", conn);
                cmd.Parameters.AddWithValue("@name", name);
                cmd.Parameters.AddWithValue("@value", value);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public static int MaxNumberOfAttachments
        {
            // Each read queries the table; with no row the limit is 5 files.
            get { return Get("MaxNumberOfAttachments", 5); }
            set { Set("MaxNumberOfAttachments", value); }
        }

        public static int MaxAttachmentSize
        {
            // With no row, 1024 KB.
            get { return Get("MaxAttachmentSize", 1024); }
            set { Set("MaxAttachmentSize", value); }
        }

        public static int AllowSelfServiceAttachments
        {
            // With no row, attaching is allowed.
            get { return Get("AllowSelfServiceAttachments", 1); }
            set { Set("AllowSelfServiceAttachments", value); }
        }
    }
}
