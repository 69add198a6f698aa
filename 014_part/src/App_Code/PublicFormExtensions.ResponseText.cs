using System;
using System.Data.SqlClient;

public static partial class PublicFormExtensions
{
    /// <summary>The text a public form shows once it is sent (PUBLICFORM.responsetext), or an empty text.</summary>
    public static string GetResponseText(int id)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("SELECT responsetext FROM PUBLICFORM WHERE id = @id", conn);
            cmd.Parameters.AddWithValue("@id", id);
            conn.Open();
            object text = cmd.ExecuteScalar();
            return text == null || text == DBNull.Value ? string.Empty : text.ToString();
        }
    }
}
