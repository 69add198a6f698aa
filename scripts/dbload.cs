// Loads the schema files (database/*.sql, T-SQL, batches split on GO lines) into a database through
// the SQL Server stand-in, with SqlClient as the program uses it.  Usage: dbload.exe [--reset|--add] CONNSTRING DBNAME FILE...
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

class DbLoad
{
    static int Main(string[] args)
    {
        int errors = 0;
        bool reset = args[0] == "--reset";
        bool add = args[0] == "--add";   // loads the files into the database that is there
        if (reset || add) args = args.Skip(1).ToArray();
        using (var conn = new SqlConnection(args[0]))
        {
            conn.Open();
            if (reset) new SqlCommand("DROP DATABASE IF EXISTS [" + args[1] + "]", conn).ExecuteNonQuery();
            if (!add) new SqlCommand("CREATE DATABASE [" + args[1] + "]", conn).ExecuteNonQuery();
            conn.ChangeDatabase(args[1]);
            for (int i = 2; i < args.Length; i++)
            {
                var batches = Regex.Split(File.ReadAllText(args[i]), @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                foreach (var b in batches)
                {
                    if (b.Trim().Length == 0) continue;
                    try { new SqlCommand(b, conn) { CommandTimeout = 0 }.ExecuteNonQuery(); }
                    catch (SqlException e)
                    {
                        errors++;
                        Console.Error.WriteLine(Path.GetFileName(args[i]) + ": " + e.Message + "\n  in: " + b.Trim().Split('\n')[0]);
                    }
                }
            }
        }
        Console.WriteLine("database " + args[1] + " loaded" + (errors > 0 ? " with " + errors + " failed batch(es)" : ""));
        return 0;
    }
}
