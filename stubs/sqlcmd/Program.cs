// Stand-in for the host program sqlcmd (the SQL Server command-line tool), only the options smdbutil (part 029) uses:
// -S server, -E (Windows sign-in: here the SQLCMDUSER / SQLCMDPASSWORD sign-in is used, as the database stand-in has
// no Windows accounts), -U, -P, -d, -Q "query", -i file[,file], -o file, -b. Batches of an input file are split at
// GO lines; ":on error exit" in a file ends it at the first error. It connects to the database stand-in
// (stubs/sqlserver), which runs the statements (BACKUP DATABASE / RESTORE DATABASE included). Like sqlcmd, it exits
// with 1 when it cannot connect or read its input, or at an error under -b / ":on error exit", and with 0 otherwise.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace SqlCmdStandIn
{
    static class Program
    {
        static TextWriter output = Console.Out;
        static bool exitOnError;

        static int Main(string[] args)
        {
            string server = "127.0.0.1,1433", user = Environment.GetEnvironmentVariable("SQLCMDUSER"),
                password = Environment.GetEnvironmentVariable("SQLCMDPASSWORD"), database = Environment.GetEnvironmentVariable("SQLCMDDBNAME") ?? "master",
                query = null, inputs = null, outFile = null;
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i];
                string Next() { if (i + 1 >= args.Length) throw new ArgumentException("Sqlcmd: '" + a + "': Missing argument. Enter '-?' for help."); return args[++i]; }
                try
                {
                    switch (a)
                    {
                        case "-S": server = Next(); break;
                        case "-E": break;
                        case "-U": user = Next(); break;
                        case "-P": password = Next(); break;
                        case "-d": database = Next(); break;
                        case "-Q": query = Next(); break;
                        case "-i": inputs = Next(); break;
                        case "-o": outFile = Next(); break;
                        case "-b": exitOnError = true; break;
                        default: Console.Error.WriteLine("Sqlcmd: '" + a + "': Unknown Option. Enter '-?' for help."); return 1;
                    }
                }
                catch (ArgumentException e) { Console.Error.WriteLine(e.Message); return 1; }
            }
            if (outFile != null) output = new StreamWriter(outFile, false, new UTF8Encoding(false)) { AutoFlush = true };
            try
            {
                var batches = new List<string>();
                if (query != null) batches.Add(query);
                if (inputs != null)
                    foreach (var file in inputs.Split(','))
                    {
                        if (!File.Exists(file)) { output.WriteLine("Sqlcmd: '" + file + "': Invalid filename."); return 1; }
                        var batch = new StringBuilder();
                        foreach (var line in File.ReadAllLines(file))
                        {
                            var t = line.Trim();
                            if (t.Equals("GO", StringComparison.OrdinalIgnoreCase)) { batches.Add(batch.ToString()); batch.Clear(); }
                            else if (t.StartsWith(":")) { if (t.ToLowerInvariant().Replace(" ", "") == ":onerrorexit") batches.Add(":on error exit"); }
                            else batch.AppendLine(line);
                        }
                        batches.Add(batch.ToString());
                    }
                var cs = new SqlConnectionStringBuilder { DataSource = server, InitialCatalog = database, UserID = user ?? "", Password = password ?? "", Pooling = false };
                using (var con = new SqlConnection(cs.ConnectionString))
                {
                    con.InfoMessage += (s, e) => { foreach (SqlError m in e.Errors) output.WriteLine(m.Message); };
                    try { con.Open(); }
                    catch (SqlException e) { output.WriteLine("Sqlcmd: Error: " + e.Message); return 1; }
                    foreach (var b in batches)
                    {
                        if (b == ":on error exit") { exitOnError = true; continue; }
                        if (b.Trim() == "") continue;
                        if (!Run(con, b, server) && exitOnError) return 1;
                    }
                }
                return 0;
            }
            finally { output.Flush(); if (outFile != null) output.Close(); }
        }

        /// <summary>Runs one batch, printing its rows and messages as sqlcmd does; false when the server answered with an error.</summary>
        static bool Run(SqlConnection con, string batch, string server)
        {
            try
            {
                using (var cmd = new SqlCommand(batch, con) { CommandTimeout = 0 })
                using (var r = cmd.ExecuteReader())
                {
                    do
                    {
                        if (r.FieldCount == 0) continue;
                        var names = new string[r.FieldCount];
                        for (int c = 0; c < r.FieldCount; c++) names[c] = r.GetName(c);
                        output.WriteLine(string.Join(" ", names));
                        int rows = 0;
                        while (r.Read())
                        {
                            var values = new string[r.FieldCount];
                            for (int c = 0; c < r.FieldCount; c++) values[c] = r.IsDBNull(c) ? "NULL" : Convert.ToString(r.GetValue(c));
                            output.WriteLine(string.Join(" ", values));
                            rows++;
                        }
                        output.WriteLine();
                        output.WriteLine("(" + rows + (rows == 1 ? " row affected)" : " rows affected)"));
                    } while (r.NextResult());
                }
                return true;
            }
            catch (SqlException e)
            {
                foreach (SqlError m in e.Errors)
                    output.WriteLine("Msg " + m.Number + ", Level " + m.Class + ", State " + m.State + ", Server " + server + ", Line " + m.LineNumber + Environment.NewLine + m.Message);
                return false;
            }
        }
    }
}
