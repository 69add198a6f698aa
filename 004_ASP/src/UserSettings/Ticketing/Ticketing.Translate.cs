using System;
using System.Data;
using System.Data.SqlClient;

namespace UserSettings.Ticketing
{
    public partial class Ticketing
    {
        /// <summary>The heading shown for a column of the ticket list query (its display column's name); other names stay as they are.</summary>
        public static string TranslateTicketColumn(string columnName)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT displayColumnName FROM UserSettings_TicketDisplayColumns WHERE dbColumnName = @name", conn);
                cmd.Parameters.AddWithValue("@name", columnName ?? String.Empty);
                conn.Open();
                object name = cmd.ExecuteScalar();
                return name == null || name == DBNull.Value ? columnName : name.ToString();
            }
        }
    }
}
