// Stand-in for SQL Server: a self-check mode (--check FILE) that runs sample T-SQL statements through
// the translator on MariaDB inside a rolled-back transaction and reports which ones fail.
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServerStandIn;

public static class Check
{
    public static void Run(string file, string db)
    {
        var items = file == "procs" ? Procs(db) : File.ReadAllText(file).Split("\n-----\n");
        var it = new Interpreter { Tw = new TokenWriter() };
        it.Db = new MySqlConnection(Program.MariaDb + ";GuidFormat=Char36;AllowUserVariables=true;IgnoreCommandTransaction=true;Pooling=false;CharacterSet=utf8mb4");
        it.Db.Open();
        new MySqlCommand("SET SESSION sql_mode = 'NO_BACKSLASH_ESCAPES,NO_ENGINE_SUBSTITUTION,NO_AUTO_VALUE_ON_ZERO'", it.Db).ExecuteNonQuery();
        it.Use(db);
        int ok = 0, parse = 0, missing = 0, bad = 0;
        foreach (var item in items)
        {
            var nl = item.IndexOf('\n'); var where = item[..nl]; var sql = item[(nl + 1)..];
            if (Regex.IsMatch(sql, @"\b(CREATE|DROP|ALTER|TRUNCATE)\b", RegexOptions.IgnoreCase)) continue;
            var f = new Frame();
            foreach (Match m in Regex.Matches(sql, @"(?<!@)@\w+")) f.Vars[m.Value] = new Variable { Type = SqlType.Of("nvarchar", 4000) };
            it.Tw = new TokenWriter();
            try
            {
                Interpreter.Parse(sql);
            }
            catch (SqlError) { parse++; continue; }
            try
            {
                new MySqlCommand("START TRANSACTION", it.Db).ExecuteNonQuery();
                it.RunBatch(sql, f);
                ok++;
            }
            catch (Exception e)
            {
                var msg = e.Message;
                if (e is SqlError se && (se.Number == 208 || se.Number == 207 || se.Number == 2812 || msg.Contains("doesn't exist"))) { missing++; if (Environment.GetEnvironmentVariable("SHOW_MISSING") == "1") Console.WriteLine("MISSING " + where + ": " + msg); }
                else { bad++; Console.WriteLine("FAIL " + where + ": " + msg + "\n   " + sql.Replace("\n", " ").Substring(0, Math.Min(400, sql.Length))); }
            }
            finally { try { new MySqlCommand("ROLLBACK", it.Db).ExecuteNonQuery(); } catch { } it.TranCount = 0; }
        }
        Console.WriteLine($"ok {ok}, unparsable samples {parse}, missing tables/columns {missing}, failed {bad}");
    }

    /// <summary>One EXEC per procedure kept in the database, every parameter NULL.</summary>
    static string[] Procs(string db)
    {
        var list = new List<string>();
        using var c = new MySqlConnection(Program.MariaDb + ";Database=" + db);
        c.Open();
        using var r = new MySqlCommand("SELECT name, body FROM __procs WHERE type = 'P'", c).ExecuteReader();
        while (r.Read())
        {
            var script = Interpreter.Parse(r.GetString(1));
            var p = script.Batches.SelectMany(b => b.Statements).OfType<Microsoft.SqlServer.TransactSql.ScriptDom.ProcedureStatementBody>().First();
            list.Add("proc " + r.GetString(0) + "\nEXEC " + r.GetString(0) + " " + string.Join(", ", p.Parameters.Select(x => x.VariableName.Value + " = NULL")));
        }
        return list.ToArray();
    }
}
