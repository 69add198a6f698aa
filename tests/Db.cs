using System;
using System.Data.SqlClient;

namespace Tests
{
    /// <summary>The database the tests set up and read back (Site.ConnString).</summary>
    public static class Db
    {
        /// <summary>Runs the statement with its parameters given as name, value, name, value … (a null value is NULL) and returns
        /// the first column of its first row (as ExecuteScalar: null when there is none, DBNull when it is NULL).</summary>
        public static object Scalar(string sql, params object[] nameValues)
        {
            var parameters = new SqlParameter[nameValues.Length / 2];
            for (int i = 0; i < parameters.Length; i++)
                parameters[i] = new SqlParameter((string)nameValues[2 * i], nameValues[2 * i + 1] ?? DBNull.Value);
            return Scalar(sql, parameters);
        }

        public static object Scalar(string sql, params SqlParameter[] parameters)
        {
            using (var conn = new SqlConnection(Site.ConnString))
            {
                conn.Open();
                var cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddRange(parameters);
                return cmd.ExecuteScalar();
            }
        }
    }
}
