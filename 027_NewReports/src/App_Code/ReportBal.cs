using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

/// <summary>
/// Runs the report pages' SQL against the program's database (Globals.ConnString).
/// Written from its callers (the NewReports pages and part 019's reports).
/// </summary>
public partial class ReportBal
{
    public DataTable ExecuteQuery(string query)
    {
        DataTable dt = new DataTable();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        using (SqlDataAdapter da = new SqlDataAdapter(query, conn))
        {
            da.Fill(dt);
        }
        return dt;
    }

    public int ExecuteNonQuery(string query)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        using (SqlCommand cmd = new SqlCommand(query, conn))
        {
            conn.Open();
            return cmd.ExecuteNonQuery();
        }
    }

    public string ExecuteStringQuery(string query)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        using (SqlCommand cmd = new SqlCommand(query, conn))
        {
            conn.Open();
            object o = cmd.ExecuteScalar();
            if (o == null || o == DBNull.Value)
                return "";
            return o.ToString();
        }
    }

    /// <summary>
    /// The filter's WHERE text with the field names' brackets turned into parentheses, as the report pages
    /// run it; brackets inside the values' quotes stay as typed.
    /// </summary>
    public static string FieldNamesInParentheses(string filterExpression)
    {
        return string.Join("'", filterExpression.Split('\'').Select((part, i) => i % 2 == 0 ? part.Replace("[", "(").Replace("]", ")") : part));
    }
}
