using System;
using System.Data;
using System.Data.SqlClient;

namespace Torratro.TORRATRO.AMPBDV2.Data.Implementation
{
    /// <summary>
    /// The data helper of the event configuration page (~/Administration/_events.aspx): connections and commands
    /// on the database, and a stored procedure run with its values in order into a DataSet (one table a result).
    /// </summary>
    public static class SqlHelper
    {
        public static SqlConnection CreateConnection(string connectionString)
        {
            return new SqlConnection(connectionString);
        }

        public static SqlCommand CreateCommand(string sql, SqlConnection connection)
        {
            return new SqlCommand(sql, connection);
        }

        /// <summary>Runs the procedure with the values as its parameters in order; each result set is a table.</summary>
        public static DataSet ExecuteDataset(string connectionString, string procedureName, params object[] parameterValues)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand command = new SqlCommand();
                command.Connection = connection;
                string[] names = new string[parameterValues.Length];
                for (int i = 0; i < parameterValues.Length; i++)
                {
                    names[i] = "@p" + i;
                    command.Parameters.AddWithValue(names[i], parameterValues[i] ?? DBNull.Value);
                }
                command.CommandText = "EXEC " + procedureName + (names.Length > 0 ? " " + string.Join(", ", names) : "");
                DataSet ds = new DataSet();
                new SqlDataAdapter(command).Fill(ds);
                return ds;
            }
        }

        /// <summary>The first column of the first row, converted to T.</summary>
        public static T ExecuteScalar<T>(this SqlCommand command)
        {
            return (T)Convert.ChangeType(command.ExecuteScalar(), typeof(T));
        }
    }
}
