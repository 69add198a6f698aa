using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The database calls the added classes share, each on its own connection to Globals.ConnString.
/// Parameters come as name/value pairs ("@name", value, ...); a null value is sent as NULL.
/// </summary>
internal static class DbHelper
{
    private static SqlCommand Command(SqlConnection conn, string sql, object[] nameValues)
    {
        SqlCommand cmd = new SqlCommand(sql, conn);
        for (int i = 0; i < nameValues.Length; i += 2)
            cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        return cmd;
    }

    /// <summary>The first column of the first row; null when there is no row or it holds NULL.</summary>
    public static object Scalar(string sql, params object[] nameValues)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = Command(conn, sql, nameValues);
            conn.Open();
            object value = cmd.ExecuteScalar();
            return value == DBNull.Value ? null : value;
        }
    }

    /// <summary>Runs the statement; the number of rows it changed.</summary>
    public static int Execute(string sql, params object[] nameValues)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = Command(conn, sql, nameValues);
            conn.Open();
            return cmd.ExecuteNonQuery();
        }
    }

    /// <summary>The rows of the query as a table.</summary>
    public static DataTable Fill(string sql, params object[] nameValues)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            DataTable table = new DataTable();
            new SqlDataAdapter(Command(conn, sql, nameValues)).Fill(table);
            return table;
        }
    }

    /// <summary>Hands each row of the query to eachRow.</summary>
    public static void Read(string sql, Action<SqlDataReader> eachRow, params object[] nameValues)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = Command(conn, sql, nameValues);
            conn.Open();
            using (SqlDataReader reader = cmd.ExecuteReader())
                while (reader.Read())
                    eachRow(reader);
        }
    }
}
