using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Database helpers of the view-asset page (KnowledgeBase_viewAsset).
/// </summary>
public class clsFunctions
{
    public class Database
    {
        /// <summary>
        /// Runs the command with its parameters and answers the first column of the first row (null when
        /// none). "exec [name]" runs the procedure of that name, the parameters passed as its arguments.
        /// </summary>
        public static object ExecuteSqlScalar(string sql, SqlParameter[] parameters)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand(sql, conn);
                string text = sql.Trim();
                if (text.StartsWith("exec ", StringComparison.OrdinalIgnoreCase) && text.IndexOf(' ', 5) < 0)
                {
                    cmd.CommandText = text.Substring(5).Trim();
                    cmd.CommandType = CommandType.StoredProcedure;
                }
                if (parameters != null)
                    cmd.Parameters.AddRange(parameters);
                conn.Open();
                object result = cmd.ExecuteScalar();
                return result == DBNull.Value ? null : result;
            }
        }
    }
}
