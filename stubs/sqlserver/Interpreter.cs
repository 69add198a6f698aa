// Stand-in for SQL Server: runs T-SQL batches and stored procedures statement by statement on MariaDB.
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using MySqlConnector;

namespace SqlServerStandIn;

public class SqlError : Exception
{
    public int Number; public byte Class;
    public SqlError(int number, string msg, byte cls = 16) : base(msg) { Number = number; Class = cls; }
}

public class Variable { public SqlType Type; public object Value; }

public class Frame
{
    public Dictionary<string, Variable> Vars = new(StringComparer.OrdinalIgnoreCase);
    public int? Return;
    public bool Returned;
    public List<string> TableVars = new();
    public List<string> TempTables;                  // #tables a procedure made: dropped when it ends
    public string ErrorMessage; public int ErrorNumber;
}

public enum Flow { Normal, Break, Continue, Return }

class Cursor { public List<object[]> Rows; public int Pos; public TSqlFragment Query; }

public partial class Interpreter
{
    public MySqlConnection Db;
    public string Database;
    public TokenWriter Tw;
    public bool InRpc;
    public bool NoCount, FmtOnly;
    public int TranCount;
    public long RowCount;
    long tranIds = 1;
    int fetchStatus = -1;
    readonly Dictionary<string, Cursor> cursors = new(StringComparer.OrdinalIgnoreCase);
    public readonly TranslateContext Tc = new();
    public Func<string, string> EnvDatabase;          // called when USE changes the database
    List<object[]> capture;                             // INSERT … EXEC collects rows here
    public (string table, List<string> cols)? PendingBulk;

    static readonly Dictionary<string, ProcedureStatementBody> procCache = new(StringComparer.OrdinalIgnoreCase);

    public Interpreter()
    {
        Tc.Schema = new Schema { Loader = LoadSchema };
    }

    // ------------------------------------------------------------------ parsing
    public static TSqlScript Parse(string sql)
    {
        var p = new TSql160Parser(true);
        var frag = p.Parse(new StringReader(sql), out var errors);
        if (errors.Count > 0)
        {
            var e = errors[0];
            // Every syntax error gets number 102 and only the first is reported; SQL Server also
            // uses other numbers, such as 156 near a keyword.
            throw new SqlError(102, $"Incorrect syntax near line {e.Line}: {e.Message}", 15);
        }
        return (TSqlScript)frag;
    }

    public void RunBatch(string sql, Frame f)
    {
        var script = Parse(sql);
        foreach (var b in script.Batches)
            foreach (var st in b.Statements)
                if (Exec(st, f) == Flow.Return || f.Returned) return;
    }

    // ------------------------------------------------------------------ MariaDB access
    TranslateContext NewCtx(Frame f)
    {
        Tc.UsedVars.Clear();
        Tc.VarType = n => f.Vars.TryGetValue(n, out var v) ? v.Type : null;
        return Tc;
    }

    Translator Tr(Frame f, TSqlFragment st)
    {
        var made = new List<(TSqlFragment, TvfTable)>();
        foreach (var (r, outer) in TvfCalls(st)) if (RunTvf(r, outer, f) is { } tv) made.Add((r, tv));
        NewCtx(f);
        Tc.Tvfs.Clear(); foreach (var (r, tv) in made) Tc.Tvfs[r] = tv;
        var t = new Translator(Tc); t.Prepare(st); return t;
    }

    object VarValue(string name, Frame f)
    {
        switch (name.ToLowerInvariant())
        {
            case "@__rowcount": return RowCount;
            case "@__trancount": return TranCount;
            case "@__fetch_status": return fetchStatus;
            case "@__error_message": return f.ErrorMessage;
            case "@__error_number": return f.ErrorNumber;
        }
        if (f.Vars.TryGetValue(name, out var v)) return v.Value;
        if (f.TableVars.Contains(name, StringComparer.OrdinalIgnoreCase)) return null;
        throw new SqlError(137, $"Must declare the scalar variable \"{name}\".", 15);
    }

    public MySqlCommand Cmd(string sql, Frame f)
    {
        sql = Regex.Replace(sql, "\u0001(@[^\u0002\u0003\u0004]*)([\u0002\u0003\u0004])", m =>
        {
            var n = m.Groups[1].Value;
            if (f.TableVars.Contains(n, StringComparer.OrdinalIgnoreCase)) return Translator.Q(n);
            var v = VarValue(n, f);
            if (m.Groups[2].Value == "\u0004" && v is string sb && bool.TryParse(sb.Trim(), out var b)) v = b;
            if (m.Groups[2].Value == "\u0003" && v is string s && Translator.DateText(s, out var d)) v = d;
            return Literal(v);
        });
        Log(sql);
        return new MySqlCommand(sql, Db) { CommandTimeout = 0 };
    }

    static readonly System.Globalization.CultureInfo Inv = System.Globalization.CultureInfo.InvariantCulture;
    /// <summary>A value as a MariaDB literal (strings without backslash escapes: NO_BACKSLASH_ESCAPES).</summary>
    public static string Literal(object v) => v switch
    {
        null or DBNull => "NULL",
        bool b => b ? "1" : "0",
        string s => "'" + s.Replace("'", "''") + "'",
        DateTime d => "'" + d.ToString("yyyy-MM-dd HH:mm:ss.ffffff", Inv) + "'",
        TimeSpan t => "'" + t.ToString("c", Inv) + "'",
        Guid g => "'" + g.ToString() + "'",
        byte[] b => b.Length == 0 ? "''" : "X'" + Convert.ToHexString(b) + "'",
        double d => d.ToString("R", Inv),
        float d => d.ToString("R", Inv),
        IFormattable n => n.ToString(null, Inv),
        _ => "'" + v.ToString().Replace("'", "''") + "'"
    };

    public static SqlError Map(MySqlException e)
    {
        switch (e.Number)
        {
            // A duplicate key always becomes 2627 here; SQL Server gives 2601 when a unique index
            // rather than a constraint is violated.
            case 1062: return new SqlError(2627, "Violation of PRIMARY KEY or UNIQUE constraint. Cannot insert duplicate key. " + e.Message, 14);
            case 1146: { var m = Regex.Match(e.Message, @"Table '[^.]*\.([^']*)'"); return new SqlError(208, $"Invalid object name '{(m.Success ? m.Groups[1].Value : e.Message)}'.", 16); }
            case 1054: { var m = Regex.Match(e.Message, @"Unknown column '([^']*)'"); return new SqlError(207, $"Invalid column name '{(m.Success ? m.Groups[1].Value : e.Message)}'.", 16); }
            case 1048: return new SqlError(515, "Cannot insert the value NULL into column. " + e.Message, 16);
            case 1364: return new SqlError(515, "Cannot insert the value NULL into column. " + e.Message, 16);
            case 1050: return new SqlError(2714, "There is already an object named in the database. " + e.Message, 16);
            case 1242: return new SqlError(512, "Subquery returned more than 1 value. This is not permitted when the subquery follows =, !=, <, <= , >, >= or when the subquery is used as an expression.", 16);
            case 1049: return new SqlError(911, "Database does not exist. " + e.Message, 16);
        }
        return new SqlError(50000, e.Message, 16);
    }

    void Log(string sql) { if (Program.Verbose) Console.WriteLine("  my> " + sql.Replace("\n", " ")); }

    public int NonQuery(string sql, Frame f)
    {
        try { using var c = Cmd(sql, f); return c.ExecuteNonQuery(); }
        catch (MySqlException e) { throw Map(e); }
    }

    /// <summary>Runs a query; returns the rows (and column descriptions).</summary>
    public (List<(string name, SqlType type)> cols, List<object[]> rows) Query(string sql, Frame f, List<ColHint> hints = null)
    {
        try
        {
            using var c = Cmd(sql, f);
            using var r = c.ExecuteReader();
            var rows = new List<object[]>();
            var schema = r.GetColumnSchema();
            while (r.Read()) { var a = new object[r.FieldCount]; r.GetValues(a); rows.Add(a); }
            var cols = new List<(string, SqlType)>();
            for (int i = 0; i < schema.Count; i++)
            {
                var col = schema[i];
                var h = hints != null && hints.Count == schema.Count ? hints[i] : null;
                var t = h?.Type ?? WireType(col, rows, i);
                cols.Add((h?.NoName == true ? "" : col.ColumnName, t));
            }
            return (cols, rows);
        }
        catch (MySqlException e) { throw Map(e); }
    }

    static SqlType WireType(System.Data.Common.DbColumn col, List<object[]> rows, int i)
    {
        var dt = col.DataType;
        bool expr = string.IsNullOrEmpty(col.BaseColumnName) || string.IsNullOrEmpty(col.BaseTableName);
        if (dt == typeof(Guid)) return SqlType.Of("uniqueidentifier");
        if (dt == typeof(bool)) return SqlType.Of("bit");
        if (dt == typeof(sbyte) || dt == typeof(byte)) return SqlType.Of("tinyint");
        if (dt == typeof(short) || dt == typeof(ushort)) return SqlType.Of("smallint");
        if (dt == typeof(int) || dt == typeof(uint)) return SqlType.Of("int");
        if (dt == typeof(long) || dt == typeof(ulong))
            return expr && rows.All(r => r[i] is DBNull || (Convert.ToDecimal(r[i]) <= int.MaxValue && Convert.ToDecimal(r[i]) >= int.MinValue)) ? SqlType.Of("int") : SqlType.Of("bigint");
        if (dt == typeof(float)) return SqlType.Of("real");
        if (dt == typeof(double)) return SqlType.Of("float");
        if (dt == typeof(decimal))
        {
            int s = col.NumericScale ?? 0, p = col.NumericPrecision ?? 18;
            if (expr && s == 0 && rows.All(r => r[i] is DBNull || (Convert.ToDecimal(r[i]) <= int.MaxValue && Convert.ToDecimal(r[i]) >= int.MinValue))) return SqlType.Of("int");
            p = Math.Clamp(p, 1, 38); s = Math.Clamp(s, 0, p);
            return SqlType.Of("decimal", 0, (byte)p, (byte)s);
        }
        if (dt == typeof(DateTime)) return col.DataTypeName?.ToUpperInvariant() == "DATE" ? SqlType.Of("date") : SqlType.Of("datetime");
        if (dt == typeof(TimeSpan)) return SqlType.Of("time");
        if (dt == typeof(byte[])) return SqlType.Of("varbinary", col.ColumnSize is > 0 and <= 8000 ? col.ColumnSize.Value : -1);
        int len = col.ColumnSize ?? -1;
        return SqlType.Of("nvarchar", len > 0 && len <= 4000 ? len : -1);
    }

    // ------------------------------------------------------------------ result output
    public ushort DoneTok => (ushort)(InRpc ? 0xFF : 0xFD);

    void Emit(List<(string name, SqlType type)> cols, List<object[]> rows, ushort curCmd = 0xC1)
    {
        if (capture != null) { capture.AddRange(rows); return; }
        Tw.ColMetadata(cols);
        var types = cols.Select(c => c.type).ToList();
        if (!FmtOnly) foreach (var r in rows) Tw.Row(types, r);
        Tw.Done((byte)DoneTok, (ushort)(TokenWriter.DoneMore | (NoCount ? 0 : TokenWriter.DoneCount)), curCmd, FmtOnly ? 0 : rows.Count);
    }
    public void EmitResult(List<(string name, SqlType type)> cols, List<object[]> rows) => Emit(cols, rows);

    void Count(ushort curCmd, long n)
    {
        RowCount = n;
        if (!NoCount && capture == null) Tw.Done((byte)DoneTok, TokenWriter.DoneMore | TokenWriter.DoneCount, curCmd, n);
    }

    // ------------------------------------------------------------------ values
    public static object Coerce(object v, SqlType t)
    {
        if (v == null || v is DBNull) return null;
        if (t == null) return v;
        try
        {
            switch (t.Name)
            {
                case "int": return (int)Conv.ToLong(v);
                case "bigint": return Conv.ToLong(v);
                case "smallint": return (short)Conv.ToLong(v);
                case "tinyint": return (byte)Conv.ToLong(v);
                case "bit": return Conv.ToBool(v);
                // An empty string gives 0 here, and the value keeps its own scale. SQL Server
                // fails to convert '' to decimal and rounds to the declared scale: 1.2345 in
                // decimal(5,2) is 1.23.
                case "decimal": case "money": case "smallmoney": return v is bool b ? (b ? 1m : 0m) : Convert.ToDecimal(v is string s && s.Trim() == "" ? 0 : v, System.Globalization.CultureInfo.InvariantCulture);
                case "float": case "real": return Convert.ToDouble(v, System.Globalization.CultureInfo.InvariantCulture);
                case "datetime": case "smalldatetime": case "datetime2": case "date": return Conv.ToDate(v);
                case "time": return v is TimeSpan ? v : Conv.ToDate(v).TimeOfDay;
                case "uniqueidentifier": return Conv.ToGuid(v);
                // Text becomes UTF-8 bytes here, whereas SQL Server converts nvarchar to UTF-16LE,
                // so N'A' gives 0x4100 there and 0x41 here.
                case "varbinary": case "binary": case "image": return v is byte[] ? v : Encoding.UTF8.GetBytes(Conv.ToText(v));
                default:
                    {
                        var str = v is DateTime d ? d.ToString("MMM ", Inv) + d.Day.ToString().PadLeft(2) + d.ToString(" yyyy ", Inv) + d.ToString("h:mmtt", Inv).PadLeft(7) : Conv.ToText(v);
                        if (t.Length > 0 && str.Length > t.Length) str = str.Substring(0, t.Length);
                        return str;
                    }
            }
        }
        catch (SqlError) { throw; }
        catch (Exception) { throw new SqlError(245, $"Conversion failed when converting the value '{Conv.ToText(v)}' to data type {t.Name}.", 16); }
    }

    public object Eval(ScalarExpression e, Frame f)
    {
        switch (e)
        {
            case NullLiteral: return null;
            // An integer literal beyond int range is bigint here; SQL Server types 3000000000 as
            // numeric(10,0).
            case IntegerLiteral i: return long.TryParse(i.Value, out var l) ? (l is >= int.MinValue and <= int.MaxValue ? (object)(int)l : l) : decimal.Parse(i.Value);
            case StringLiteral s: return s.Value;
            case VariableReference v: return VarValue(v.Name, f);
            case ParenthesisExpression p: return Eval(p.Expression, f);
        }
        var t = Tr(f, e);
        var sql = "SELECT " + t.Emit(e);
        var (_, rows) = Query(sql, f);
        return rows.Count == 0 ? null : rows[0][0] is DBNull ? null : rows[0][0];
    }

    public bool Test(BooleanExpression e, Frame f)
    {
        var t = Tr(f, e);
        var sql = "SELECT CASE WHEN " + t.Emit(e) + " THEN 1 ELSE 0 END";
        var (_, rows) = Query(sql, f);
        return rows.Count > 0 && Convert.ToInt64(rows[0][0]) == 1;
    }

    void Assign(Frame f, string name, AssignmentKind kind, object value)
    {
        if (!f.Vars.TryGetValue(name, out var v)) throw new SqlError(137, $"Must declare the scalar variable \"{name}\".", 15);
        if (kind != AssignmentKind.Equals)
        {
            if (v.Value == null || value == null) value = null;
            else if (v.Type.IsString) value = Conv.ToText(v.Value) + Conv.ToText(value);
            else
            {
                decimal a = Convert.ToDecimal(v.Value), b = Convert.ToDecimal(value);
                // %=, &=, |= and ^= store the right-hand value unchanged here; SQL Server computes
                // them.
                value = kind switch { AssignmentKind.AddEquals => a + b, AssignmentKind.SubtractEquals => a - b, AssignmentKind.MultiplyEquals => a * b, AssignmentKind.DivideEquals => a / b, _ => b };
            }
        }
        v.Value = Coerce(value, v.Type);
    }

    // ------------------------------------------------------------------ statements
    public Flow ExecList(IEnumerable<TSqlStatement> list, Frame f)
    {
        foreach (var s in list)
        {
            var r = Exec(s, f);
            if (r != Flow.Normal) return r;
            if (f.Returned) return Flow.Return;
        }
        return Flow.Normal;
    }

    public Flow Exec(TSqlStatement st, Frame f)
    {
        if (Program.Verbose) Console.WriteLine(" t-sql> " + st.GetType().Name);
        switch (st)
        {
            case SelectStatement s: ExecSelect(s, f); return Flow.Normal;
            case InsertStatement s: ExecInsert(s, f); return Flow.Normal;
            case UpdateStatement s:
                {
                    var t = Tr(f, s); var sql = t.Update(s.UpdateSpecification);
                    var n = NonQuery(sql, f);
                    if (s.UpdateSpecification.OutputClause is { } oc)
                    {   // OUTPUT INSERTED.x: the updated rows read back
                        var u = s.UpdateSpecification;
                        var from = u.FromClause != null ? t.Emit(u.FromClause) : " FROM " + t.Emit(u.Target);
                        // The WHERE runs again after the update, so rows whose tested columns
                        // changed are missed and newly matching rows are listed; SQL Server's
                        // OUTPUT lists exactly the rows updated.
                        var (c, r) = Query("SELECT " + string.Join(", ", oc.SelectColumns.Select(e => t.OutputColumn(e, u.FromClause != null ? (u.Target as NamedTableReference)?.SchemaObject.BaseIdentifier.Value : null))) + from + (u.WhereClause != null ? t.Emit(u.WhereClause) : ""), f);
                        Emit(c, r);
                    }
                    else Count(0xC5, n);
                    RowCount = n;
                    return Flow.Normal;
                }
            case DeleteStatement s:
                {
                    var t = Tr(f, s); var sql = t.Delete(s.DeleteSpecification);
                    if (s.DeleteSpecification.OutputClause != null) { var (c, r) = Query(sql, f); Emit(c, r); RowCount = r.Count; }
                    else Count(0xC4, NonQuery(sql, f));
                    return Flow.Normal;
                }
            case DeclareVariableStatement d:
                foreach (var el in d.Declarations)
                {
                    var type = SqlType.Parse(TypeText(el.DataType));
                    var val = el.Value != null ? Coerce(Eval(el.Value, f), type) : null;
                    // A repeated DECLARE resets the variable, to NULL when it has no value. SQL
                    // Server rejects a second DECLARE in one batch, and inside a loop the variable
                    // keeps its earlier value.
                    f.Vars[el.VariableName.Value] = new Variable { Type = type, Value = val };
                }
                return Flow.Normal;
            case DeclareTableVariableStatement dt:
                {
                    var name = dt.Body.VariableName.Value;
                    var t = Tr(f, dt);
                    // A DECLARE @t TABLE met again in a loop starts empty here; in SQL Server the
                    // table keeps its rows.
                    NonQuery("DROP TEMPORARY TABLE IF EXISTS " + Translator.Q(name), f);
                    NonQuery(t.CreateTable(name, dt.Body.Definition, true), f);
                    f.TableVars.Add(name);
                    return Flow.Normal;
                }
            case SetVariableStatement sv:
                {
                    if (sv.CursorDefinition != null) throw new SqlError(50000, "cursor variables are not supported by the stand-in");
                    var val = Eval(sv.Expression, f);
                    Assign(f, sv.Variable.Name, sv.AssignmentKind, val);
                    return Flow.Normal;
                }
            case IfStatement i:
                if (Test(i.Predicate, f)) return Exec(i.ThenStatement, f);
                return i.ElseStatement != null ? Exec(i.ElseStatement, f) : Flow.Normal;
            case WhileStatement w:
                {
                    int guard = 0;
                    while (Test(w.Predicate, f))
                    {
                        var r = Exec(w.Statement, f);
                        if (r == Flow.Break) break;
                        if (r == Flow.Return) return r;
                        // SQL Server has no such limit; here a loop stops with an error after
                        // 1,000,000 passes.
                        if (++guard > 1000000) throw new SqlError(50000, "WHILE loop ran too long");
                    }
                    return Flow.Normal;
                }
            case BeginEndBlockStatement be: return ExecList(be.StatementList.Statements, f);
            case BreakStatement: return Flow.Break;
            case ContinueStatement: return Flow.Continue;
            case ReturnStatement r:
                f.Return = r.Expression != null ? (int)Conv.ToLong(Eval(r.Expression, f) ?? 0) : 0;
                f.Returned = true; return Flow.Return;
            case TryCatchStatement tc:
                {
                    var mark = Tw.Length;
                    try { return ExecList(tc.TryStatements.Statements, f); }
                    catch (SqlError e)
                    {
                        f.ErrorMessage = e.Message; f.ErrorNumber = e.Number;
                        return ExecList(tc.CatchStatements.Statements, f);
                    }
                }
            case ExecuteStatement ex: ExecExecute(ex, f); return Flow.Normal;
            case PrintStatement p: { var v = Eval(p.Expression, f); if (capture == null) Tw.Info(0, Conv.ToText(v) ?? ""); return Flow.Normal; }
            case RaiseErrorStatement re:
                {
                    var first = Eval(re.FirstParameter, f);
                    var sev = (int)Conv.ToLong(Eval(re.SecondParameter, f) ?? 16);
                    // A numeric first argument gives the text "Error N" here; SQL Server takes
                    // that number's message from sys.messages.
                    string msg = first is string s ? s : "Error " + first;
                    var args = re.OptionalParameters.Select(a => Eval(a, f)).ToList();
                    int ai = 0;
                    // Flags, width and precision are dropped and each argument is inserted as
                    // plain text; SQL Server applies them, so '%5d' with 7 gives '    7' there.
                    msg = Regex.Replace(msg, @"%[-+ 0#]*\d*(\.\d+)?[hl]?[disuxXoc]", m => ai < args.Count ? Conv.ToText(args[ai++]) ?? "(null)" : m.Value);
                    // Severity above 16 is lowered to 16 here; SQL Server keeps it, and severity
                    // 20 or more WITH LOG ends the connection.
                    if (sev >= 11) throw new SqlError(first is string ? 50000 : (int)Conv.ToLong(first), msg, (byte)Math.Min(sev, 16));
                    if (capture == null) Tw.Info(50000, msg);
                    return Flow.Normal;
                }
            case ThrowStatement th:
                // Outside CATCH, a THROW without arguments rethrows the last caught error here, or
                // 50000 with empty text; SQL Server rejects it.
                if (th.ErrorNumber == null) throw new SqlError(f.ErrorNumber == 0 ? 50000 : f.ErrorNumber, f.ErrorMessage ?? "");
                // Any error number is accepted here; SQL Server requires 50000 or more.
                throw new SqlError((int)Conv.ToLong(Eval(th.ErrorNumber, f)), Conv.ToText(Eval(th.Message, f)), 16);
            case BeginTransactionStatement: BeginTran(); return Flow.Normal;
            case CommitTransactionStatement: CommitTran(); return Flow.Normal;
            // With SAVE TRANSACTION doing nothing, rolling back to a savepoint undoes everything
            // and zeroes the count; SQL Server undoes only back to the savepoint and keeps
            // @@TRANCOUNT.
            case RollbackTransactionStatement rb: if (rb.Name == null || TranCount > 0) RollbackTran(); return Flow.Normal;
            case SaveTransactionStatement: return Flow.Normal;
            case PredicateSetStatement ps:
                if (ps.Options.HasFlag(SetOptions.NoCount)) NoCount = ps.IsOn;
                if (ps.Options.HasFlag(SetOptions.FmtOnly)) FmtOnly = ps.IsOn;
                return Flow.Normal;
            // These do nothing: SET ROWCOUNT caps no rows and SET TEXTSIZE cuts no text, unlike
            // SQL Server.
            case SetOnOffStatement or SetTransactionIsolationLevelStatement or SetCommandStatement or SetIdentityInsertStatement or SetRowCountStatement or SetTextSizeStatement or SetErrorLevelStatement or SetStatisticsStatement:
                return Flow.Normal;
            case CreateTableStatement ct:
                {
                    var name = ct.SchemaObjectName.BaseIdentifier.Value;
                    // A ## table is also a per-connection temporary table here; in SQL Server
                    // other sessions see it.
                    bool temp = name.StartsWith("#");
                    var t = Tr(f, ct);
                    // MariaDB commits an open transaction on a non-temporary CREATE TABLE, so a
                    // later ROLLBACK leaves the table; SQL Server rolls it back.
                    var sql = t.CreateTable(ct, temp);
                    try { NonQuery(sql, f); }
                    catch (SqlError e) when (e.Message.Contains("Row size too large"))
                    { NonQuery(Regex.Replace(sql, @"VARCHAR\((\d+)\)", m => int.Parse(m.Groups[1].Value) > 64 ? "TEXT" : m.Value), f); }
                    if (temp) { Tc.TempTables.Add(name); f.TempTables?.Add(name); } else SchemaChanged();
                    return Flow.Normal;
                }
            case DropTableStatement dt:
                foreach (var o in dt.Objects)
                {
                    var n = o.BaseIdentifier.Value;
                    bool temp = n.StartsWith("#");
                    // IF EXISTS is always added, so dropping something missing passes silently;
                    // SQL Server fails with error 3701.
                    NonQuery("DROP " + (temp ? "TEMPORARY " : "") + "TABLE IF EXISTS " + Translator.Q(n), f);
                    if (temp) Tc.TempTables.Remove(n);
                }
                SchemaChanged();
                return Flow.Normal;
            case TruncateTableStatement tt: NonQuery("TRUNCATE TABLE " + Translator.Q(tt.TableName.BaseIdentifier.Value), f); return Flow.Normal;
            case AlterTableAddTableElementStatement aa:
                { var sql = Tr(f, aa).AlterAdd(aa); if (sql != null) NonQuery(sql, f); SchemaChanged(); return Flow.Normal; }
            case AlterTableAlterColumnStatement ac:
                {
                    if (ac.DataType == null) return Flow.Normal;
                    var t = Tr(f, ac);
                    var ty = SqlType.Parse(TypeText(ac.DataType));
                    bool nn = ac.AlterTableAlterColumnOption == AlterTableAlterColumnOption.NoOptionDefined && GetText(ac).Contains("NOT NULL", StringComparison.OrdinalIgnoreCase);
                    NonQuery("ALTER TABLE " + Translator.Q(ac.SchemaObjectName.BaseIdentifier.Value) + " MODIFY COLUMN " + Translator.Q(ac.ColumnIdentifier.Value) + " " + Translator.MyType(ty, false) + (nn ? " NOT NULL" : ""), f);
                    SchemaChanged(); return Flow.Normal;
                }
            case AlterTableDropTableElementStatement ad:
                foreach (var el in ad.AlterTableDropTableElements.Where(e => e.TableElementType == TableElementType.Column))
                    NonQuery("ALTER TABLE " + Translator.Q(ad.SchemaObjectName.BaseIdentifier.Value) + " DROP COLUMN " + Translator.Q(el.Name.Value), f);
                SchemaChanged(); return Flow.Normal;
            case AlterTableConstraintModificationStatement or AlterTableSetStatement or AlterTableTriggerModificationStatement: return Flow.Normal;
            // No index or constraint change is made, so a UNIQUE index stops no duplicates here,
            // unlike SQL Server.
            case CreateIndexStatement or DropIndexStatement or AlterIndexStatement or CreateStatisticsStatement or UpdateStatisticsStatement: return Flow.Normal;
            case ProcedureStatementBody pb when st is CreateProcedureStatement or AlterProcedureStatement or CreateOrAlterProcedureStatement:
                SaveProc(pb.ProcedureReference.Name.BaseIdentifier.Value, GetText(pb), "P", f); return Flow.Normal;
            case DropProcedureStatement dp:
                foreach (var o in dp.Objects) { NonQuery("DELETE FROM `__procs` WHERE `name` = " + Translator.Lit(o.BaseIdentifier.Value), f); lock (procCache) procCache.Remove(Database + "." + o.BaseIdentifier.Value); }
                return Flow.Normal;
            case ViewStatementBody vb:
                {
                    var t = Tr(f, vb);
                    var cols = vb.Columns.Count > 0 ? " (" + string.Join(", ", vb.Columns.Select(c => Translator.Q(c.Value))) + ")" : "";
                    NonQuery("CREATE OR REPLACE VIEW " + Translator.Q(vb.SchemaObjectName.BaseIdentifier.Value) + cols + " AS " + t.Select(vb.SelectStatement, null), f);
                    SchemaChanged(); return Flow.Normal;
                }
            case DropViewStatement dv:
                foreach (var o in dv.Objects) NonQuery("DROP VIEW IF EXISTS " + Translator.Q(o.BaseIdentifier.Value), f);
                return Flow.Normal;
            case CreateDatabaseStatement cd:
                // An existing database is kept; SQL Server fails with error 1801.
                NonQuery("CREATE DATABASE IF NOT EXISTS " + Translator.Q(cd.DatabaseName.Value) + " CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci", f);
                Setup(cd.DatabaseName.Value);
                ForgetProcs(cd.DatabaseName.Value);
                return Flow.Normal;
            case DropDatabaseStatement dd:
                foreach (var d in dd.Databases) { NonQuery("DROP DATABASE IF EXISTS " + Translator.Q(d.Value), f); ForgetProcs(d.Value); }
                return Flow.Normal;
            case UseStatement u: Use(u.DatabaseName.Value); return Flow.Normal;
            case BackupDatabaseStatement bd: Backup(bd.DatabaseName.Value, DevicePath(bd.Devices, f)); return Flow.Normal;
            case RestoreStatement rs: Restore(rs.DatabaseName.Value, DevicePath(rs.Devices, f)); return Flow.Normal;
            case DeclareCursorStatement dc:
                cursors[dc.Name.Value] = new Cursor { Query = dc.CursorDefinition.Select };
                return Flow.Normal;
            case OpenCursorStatement oc:
                {
                    var c = cursors[oc.Cursor.Name.Value];
                    var sel = (SelectStatement)c.Query;
                    var t = Tr(f, sel);
                    // Rows are read once at OPEN, so later table changes are not seen by FETCH.
                    c.Rows = Query(t.Select(sel, null), f).rows; c.Pos = 0;
                    return Flow.Normal;
                }
            case FetchCursorStatement fc:
                {
                    var c = cursors[fc.Cursor.Name.Value];
                    // Every FETCH takes the next row whatever its direction (PRIOR, FIRST,
                    // ABSOLUTE), and a cursor not open only gives fetch status -1, unlike SQL
                    // Server.
                    if (c.Rows == null || c.Pos >= c.Rows.Count) { fetchStatus = -1; return Flow.Normal; }
                    var row = c.Rows[c.Pos++];
                    for (int i = 0; i < fc.IntoVariables.Count && i < row.Length; i++) Assign(f, fc.IntoVariables[i].Name, AssignmentKind.Equals, row[i]);
                    fetchStatus = 0; return Flow.Normal;
                }
            case CloseCursorStatement cc: if (cursors.TryGetValue(cc.Cursor.Name.Value, out var cur)) cur.Rows = null; return Flow.Normal;
            case DeallocateCursorStatement dac: cursors.Remove(dac.Cursor.Name.Value); return Flow.Normal;
            case InsertBulkStatement ib:
                PendingBulk = (ib.To.BaseIdentifier.Value, ib.ColumnDefinitions.Select(c => c.Column.ColumnIdentifier.Value).ToList());
                return Flow.Normal;
            case FunctionStatementBody fb when st is CreateFunctionStatement or AlterFunctionStatement or CreateOrAlterFunctionStatement:
                CreateFunction(fb, f); return Flow.Normal;
            case DropFunctionStatement df:
                foreach (var o in df.Objects) { NonQuery("DROP FUNCTION IF EXISTS " + Translator.Q(o.BaseIdentifier.Value), f); NonQuery("DELETE FROM `__procs` WHERE `type` = 'TF' AND `name` = " + Translator.Lit(o.BaseIdentifier.Value), f); }
                return Flow.Normal;
            // Accepted and ignored: no trigger ever fires, no permission is checked, and WAITFOR
            // returns at once.
            case CreateTriggerStatement or AlterTriggerStatement or CreateLoginStatement or CreateUserStatement or AlterUserStatement or AlterLoginStatement
                or GrantStatement or DenyStatement or RevokeStatement or AlterDatabaseSetStatement or AlterDatabaseModifyNameStatement or AlterAuthorizationStatement
                or CreateRoleStatement or AlterRoleStatement or EnableDisableTriggerStatement or CreateTypeStatement or CheckpointStatement or DbccStatement or WaitForStatement or LabelStatement or DropTriggerStatement or DropLoginStatement or DropUserStatement or CreateSchemaStatement:
                return Flow.Normal;
        }
        throw new SqlError(50000, st.GetType().Name.Replace("Statement", "") + " statements are not supported by the SQL Server stand-in");
    }

    public static string GetText(TSqlFragment f)
    {
        var sb = new StringBuilder();
        for (int i = f.FirstTokenIndex; i <= f.LastTokenIndex; i++) sb.Append(f.ScriptTokenStream[i].Text);
        return sb.ToString();
    }
    static string TypeText(DataTypeReference d)
    {
        var name = d.Name.BaseIdentifier.Value;
        if (d is ParameterizedDataTypeReference p && p.Parameters.Count > 0) name += "(" + string.Join(",", p.Parameters.Select(x => x.Value)) + ")";
        return name;
    }

    void SchemaChanged() => Tc.Schema.Clear();

    bool LoadSchema(Schema s)
    {
        if (Db == null || string.IsNullOrEmpty(Database)) return true;
        using var c = new MySqlCommand("SELECT TABLE_NAME, COLUMN_NAME, DATA_TYPE, COLUMN_TYPE, CHARACTER_MAXIMUM_LENGTH, NUMERIC_PRECISION, NUMERIC_SCALE, COLUMN_COMMENT, EXTRA FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() ORDER BY TABLE_NAME, ORDINAL_POSITION", Db);
        using var r = c.ExecuteReader();
        while (r.Read())
        {
            if (r.GetString(8).Contains("auto_increment")) s.Identity[r.GetString(0)] = r.GetString(1);
            s.Add(r.GetString(0), r.GetString(1), Schema.FromMy(r.GetString(2), r.GetString(3), r.IsDBNull(4) ? null : Convert.ToInt64(r.GetValue(4)), r.IsDBNull(5) ? null : Convert.ToInt32(r.GetValue(5)), r.IsDBNull(6) ? null : Convert.ToInt32(r.GetValue(6)), r.GetString(7)));
        }
        return true;
    }

    // ------------------------------------------------------------------ SELECT / INSERT
    void ExecSelect(SelectStatement s, Frame f)
    {
        var t = Tr(f, s);
        if (s.Into != null)
        {
            var name = s.Into.BaseIdentifier.Value; bool temp = name.StartsWith("#");
            NonQuery("CREATE " + (temp ? "TEMPORARY " : "") + "TABLE " + Translator.Q(name) + " AS " + t.Select(s, null), f);
            if (temp) { Tc.TempTables.Add(name); f.TempTables?.Add(name); } else SchemaChanged();
            RowCount = Convert.ToInt64(Query("SELECT COUNT(*) FROM " + Translator.Q(name), f).rows[0][0]);
            Count(0xC1, RowCount);
            return;
        }
        if (s.QueryExpression is QuerySpecification qs && qs.SelectElements.Count > 0 && qs.SelectElements.All(e => e is SelectSetVariable))
        {
            var sql = t.Select(s, null);
            var (_, rows) = Query(sql, f);
            RowCount = rows.Count;
            if (rows.Count == 0) return;
            // Only the last row is assigned, computed with the variables' values from before the
            // query; in SQL Server SELECT @s = @s + name concatenates every row.
            var last = rows[^1];
            for (int i = 0; i < qs.SelectElements.Count; i++)
            {
                var sv = (SelectSetVariable)qs.SelectElements[i];
                Assign(f, sv.Variable.Name, sv.AssignmentKind, last[i] is DBNull ? null : last[i]);
            }
            return;
        }
        var hints = new List<ColHint>();
        var q = t.Select(s, hints);
        var (cols, rs) = Query(q, f, hints);
        RowCount = rs.Count;
        Emit(cols, rs);
    }

    void ExecInsert(InsertStatement s, Frame f)
    {
        var spec = s.InsertSpecification;
        if (spec.InsertSource is ExecuteInsertSource eis)
        {
            // Nesting works here, though SQL Server rejects a nested INSERT … EXEC (error 8164);
            // messages from the called code are dropped, which SQL Server still sends.
            var saved = capture; var cap = new List<object[]>(); capture = cap;
            try { ExecSpec(eis.Execute, f, null); }
            finally { capture = saved; }
            var all = cap;
            var t = Tr(f, s);
            var target = spec.Target is NamedTableReference n ? Translator.Q(n.SchemaObject.BaseIdentifier.Value) : spec.Target is VariableTableReference v ? Translator.Q(v.Variable.Name) : throw new SqlError(50000, "INSERT … EXEC target not supported");
            var colList = spec.Columns.Count > 0 ? " (" + string.Join(", ", spec.Columns.Select(c => Translator.Q(c.MultiPartIdentifier.Identifiers[^1].Value))) + ")" : "";
            long n2 = 0;
            foreach (var r in all)
            {
                using var c = new MySqlCommand("INSERT INTO " + target + colList + " VALUES (" + string.Join(", ", r.Select((_, i) => "@p" + i)) + ")", Db);
                for (int i = 0; i < r.Length; i++) c.Parameters.AddWithValue("@p" + i, r[i] ?? DBNull.Value);
                try { n2 += c.ExecuteNonQuery(); } catch (MySqlException e) { throw Map(e); }
            }
            Count(0xC3, n2);
            return;
        }
        var tr = Tr(f, s);
        var sql = tr.Insert(spec, out bool returning);
        if (returning)
        {
            var (cols, rs) = Query(sql, f);
            Emit(cols, rs);
            RowCount = rs.Count;
        }
        else Count(0xC3, NonQuery(sql, f));
    }

    // ------------------------------------------------------------------ transactions
    public byte[] TranDescriptor = new byte[8];
    public void BeginTran()
    {
        if (TranCount == 0)
        {
            new MySqlCommand("START TRANSACTION", Db).ExecuteNonQuery();
            TranDescriptor = BitConverter.GetBytes(tranIds++);
            if (capture == null) Tw.EnvChangeBytes(8, TranDescriptor, new byte[0]);
        }
        TranCount++;
    }
    public void CommitTran()
    {
        if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (--TranCount == 0)
        {
            new MySqlCommand("COMMIT", Db).ExecuteNonQuery();
            if (capture == null) Tw.EnvChangeBytes(9, new byte[0], TranDescriptor);
        }
    }
    public void RollbackTran()
    {
        if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        TranCount = 0;
        new MySqlCommand("ROLLBACK", Db).ExecuteNonQuery();
        if (capture == null) Tw.EnvChangeBytes(10, new byte[0], TranDescriptor);
    }

    // ------------------------------------------------------------------ databases
    static readonly object masterLock = new(); static bool masterReady;
    public void Use(string db)
    {
        var my = db.ToLowerInvariant();
        // tempdb, model and msdb all become master here, so objects made in one are seen from the
        // others.
        if (my is "master" or "tempdb" or "model" or "msdb")
        {
            my = "master";
            lock (masterLock) if (!masterReady) { new MySqlCommand("CREATE DATABASE IF NOT EXISTS `master` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci", Db).ExecuteNonQuery(); Setup("master"); masterReady = true; }
        }
        try { Db.ChangeDatabase(my); }
        catch (MySqlException) { throw new SqlError(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.", 16); }
        var old = Database; Database = db; Tc.Schema.Clear();
        if (capture == null) EnvDatabase?.Invoke(db);
    }

    /// <summary>Catalogue objects every database of the stand-in has (procedures kept in T-SQL, sys./INFORMATION_SCHEMA views).</summary>
    public void Setup(string db)
    {
        var q = Translator.Q(db.ToLowerInvariant());
        // object_id is CRC32 of the lowered name, so a table made again keeps its id, unlike SQL
        // Server. max_length counts characters, not bytes (nvarchar(10) is 20 there). Table-valued
        // functions show as procedures; scalar functions are not listed.
        string[] ddl =
        {
            $"CREATE TABLE IF NOT EXISTS {q}.`__procs` (`name` VARCHAR(255) PRIMARY KEY, `type` CHAR(2) NOT NULL DEFAULT 'P', `body` LONGTEXT NOT NULL, `created` DATETIME(3) NOT NULL DEFAULT NOW(3))",
            $"CREATE OR REPLACE VIEW {q}.`__sys_objects` AS SELECT TABLE_NAME AS `name`, CAST(CRC32(LOWER(TABLE_NAME)) AS SIGNED) AS `object_id`, CAST(CRC32(LOWER(TABLE_NAME)) AS SIGNED) AS `id`, CASE TABLE_TYPE WHEN 'VIEW' THEN 'V' ELSE 'U' END AS `type`, CASE TABLE_TYPE WHEN 'VIEW' THEN 'V' ELSE 'U' END AS `xtype`, CASE TABLE_TYPE WHEN 'VIEW' THEN 'VIEW' ELSE 'USER_TABLE' END AS `type_desc`, 1 AS `schema_id`, 1 AS `uid`, 0 AS `parent_object_id`, IFNULL(CREATE_TIME, NOW()) AS `create_date`, IFNULL(UPDATE_TIME, IFNULL(CREATE_TIME, NOW())) AS `modify_date`, 0 AS `is_ms_shipped` FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND LEFT(TABLE_NAME, 2) <> '__' UNION ALL SELECT `name`, CAST(CRC32(LOWER(`name`)) AS SIGNED), CAST(CRC32(LOWER(`name`)) AS SIGNED), `type`, `type`, 'SQL_STORED_PROCEDURE', 1, 1, 0, `created`, `created`, 0 FROM {q}.`__procs`",
            $"CREATE OR REPLACE VIEW {q}.`__sys_tables` AS SELECT * FROM {q}.`__sys_objects` WHERE `type` = 'U'",
            $"CREATE OR REPLACE VIEW {q}.`__sys_views` AS SELECT * FROM {q}.`__sys_objects` WHERE `type` = 'V'",
            $"CREATE OR REPLACE VIEW {q}.`__sys_procedures` AS SELECT * FROM {q}.`__sys_objects` WHERE `type` = 'P'",
            $"CREATE OR REPLACE VIEW {q}.`__sys_columns` AS SELECT CAST(CRC32(LOWER(TABLE_NAME)) AS SIGNED) AS `object_id`, CAST(CRC32(LOWER(TABLE_NAME)) AS SIGNED) AS `id`, COLUMN_NAME AS `name`, ORDINAL_POSITION AS `column_id`, ORDINAL_POSITION AS `colid`, CASE IS_NULLABLE WHEN 'YES' THEN 1 ELSE 0 END AS `is_nullable`, CASE WHEN EXTRA LIKE '%auto_increment%' THEN 1 ELSE 0 END AS `is_identity`, CAST(IFNULL(CHARACTER_MAXIMUM_LENGTH, NUMERIC_PRECISION) AS SIGNED) AS `max_length` FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE()",
            $"CREATE OR REPLACE VIEW {q}.`__sys_databases` AS SELECT SCHEMA_NAME AS `name`, CAST(CRC32(SCHEMA_NAME) AS SIGNED) AS `database_id`, 'ONLINE' AS `state_desc` FROM information_schema.SCHEMATA UNION ALL SELECT 'master', 1, 'ONLINE' UNION ALL SELECT 'tempdb', 2, 'ONLINE'",
            $"CREATE OR REPLACE VIEW {q}.`__is_tables` AS SELECT DATABASE() AS `TABLE_CATALOG`, 'dbo' AS `TABLE_SCHEMA`, TABLE_NAME AS `TABLE_NAME`, CASE TABLE_TYPE WHEN 'VIEW' THEN 'VIEW' ELSE 'BASE TABLE' END AS `TABLE_TYPE` FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND LEFT(TABLE_NAME, 2) <> '__'",
            $"CREATE OR REPLACE VIEW {q}.`__is_columns` AS SELECT DATABASE() AS `TABLE_CATALOG`, 'dbo' AS `TABLE_SCHEMA`, TABLE_NAME AS `TABLE_NAME`, COLUMN_NAME AS `COLUMN_NAME`, ORDINAL_POSITION AS `ORDINAL_POSITION`, COLUMN_DEFAULT AS `COLUMN_DEFAULT`, IS_NULLABLE AS `IS_NULLABLE`, CASE WHEN COLUMN_COMMENT <> '' THEN COLUMN_COMMENT WHEN DATA_TYPE = 'char' AND CHARACTER_MAXIMUM_LENGTH = 36 THEN 'uniqueidentifier' WHEN DATA_TYPE IN ('varchar','char','text','mediumtext','longtext') THEN 'nvarchar' ELSE DATA_TYPE END AS `DATA_TYPE`, CAST(CASE WHEN DATA_TYPE IN ('text','mediumtext','longtext') THEN -1 ELSE CHARACTER_MAXIMUM_LENGTH END AS SIGNED) AS `CHARACTER_MAXIMUM_LENGTH`, NUMERIC_PRECISION AS `NUMERIC_PRECISION`, NUMERIC_SCALE AS `NUMERIC_SCALE` FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE()",
            $"CREATE OR REPLACE VIEW {q}.`__is_routines` AS SELECT DATABASE() AS `ROUTINE_CATALOG`, 'dbo' AS `ROUTINE_SCHEMA`, `name` AS `ROUTINE_NAME`, 'PROCEDURE' AS `ROUTINE_TYPE`, `name` AS `SPECIFIC_NAME` FROM {q}.`__procs`",
        };
        foreach (var s in ddl) { Log(s); new MySqlCommand(s, Db).ExecuteNonQuery(); }
    }

    // ------------------------------------------------------------------ procedures
    void SaveProc(string name, string text, string type, Frame f)
    {
        text = Regex.Replace(text, @"^\s*(ALTER|CREATE\s+OR\s+ALTER)\b", "CREATE", RegexOptions.IgnoreCase);
        using var c = new MySqlCommand("REPLACE INTO `__procs` (`name`, `type`, `body`) VALUES (@n, @t, @b)", Db);
        c.Parameters.AddWithValue("@n", name); c.Parameters.AddWithValue("@t", type); c.Parameters.AddWithValue("@b", text);
        try { c.ExecuteNonQuery(); } catch (MySqlException e) { throw Map(e); }
        lock (procCache) procCache.Remove(Database + "." + name);
    }

    // ------------------------------------------------------------------ table-valued functions (kept in T-SQL, run before the statement that calls them)
    class TvfFinder : TSqlFragmentVisitor
    {
        public readonly List<(SchemaObjectFunctionTableReference, QuerySpecification)> Found = new();
        readonly Stack<QuerySpecification> specs = new();
        public override void ExplicitVisit(QuerySpecification n) { specs.Push(n); base.ExplicitVisit(n); specs.Pop(); }
        public override void Visit(SchemaObjectFunctionTableReference n) => Found.Add((n, specs.Count > 1 ? specs.ElementAt(1) : null));
    }
    class ColumnFinder : TSqlFragmentVisitor
    {
        public bool Found;
        public override void Visit(ColumnReferenceExpression n) { if (n.MultiPartIdentifier == null || !n.MultiPartIdentifier.Identifiers[0].Value.StartsWith("@")) Found = true; }
    }
    static List<(SchemaObjectFunctionTableReference, QuerySpecification)> TvfCalls(TSqlFragment st)
    {
        if (st is not (StatementWithCtesAndXmlNamespaces or QueryExpression or BooleanExpression or ScalarExpression)) return new();
        var v = new TvfFinder(); st.Accept(v); return v.Found;
    }
    int tvfDepth;

    /// <summary>Runs a table-valued function into a temporary table: once, or once per distinct argument list the outer
    /// query gives when the arguments name its columns (the call then matches its rows by the argument columns).</summary>
    TvfTable RunTvf(SchemaObjectFunctionTableReference r, QuerySpecification outer, Frame f)
    {
        var name = r.SchemaObject.BaseIdentifier.Value;
        string body;
        using (var c = new MySqlCommand("SELECT `body` FROM `__procs` WHERE `name` = @n AND `type` = 'TF'", Db))
        {
            c.Parameters.AddWithValue("@n", name);
            try { body = c.ExecuteScalar() as string; } catch (MySqlException) { return null; }
        }
        if (body == null) return null;
        var fb = Parse(body).Batches.SelectMany(b => b.Statements).OfType<FunctionStatementBody>().First();
        var cf = new ColumnFinder(); foreach (var a in r.Parameters) a.Accept(cf);
        List<object[]> tuples;
        if (!cf.Found) tuples = new() { r.Parameters.Select(a => Eval(a, f)).ToArray() };
        else
        {
            if (outer?.FromClause == null) throw new SqlError(50000, "table-valued function " + name + " takes columns of no outer query");
            NewCtx(f); var t = new Translator(Tc); t.Prepare(outer);
            tuples = Query("SELECT DISTINCT " + string.Join(", ", r.Parameters.Select(t.Emit)) + t.Emit(outer.FromClause), f).rows
                .Select(row => row.Select(v => v is DBNull ? null : v).ToArray()).ToList();
        }
        var table = "__tvf_" + name + "_" + r.FirstTokenIndex + "_" + tvfDepth;
        NonQuery("DROP TEMPORARY TABLE IF EXISTS " + Translator.Q(table), f);
        bool empty = tuples.Count == 0, first = true;
        if (empty) tuples.Add(new object[r.Parameters.Count]);
        var types = fb.Parameters.Select(p => SqlType.Parse(TypeText(p.DataType))).ToList();
        var saved = capture; long rc = RowCount; bool nc = NoCount;
        capture = new List<object[]>(); tvfDepth++;
        try
        {
            foreach (var tup in tuples)
            {
                var ff = new Frame { TempTables = new List<string>() };
                for (int i = 0; i < fb.Parameters.Count; i++)
                    ff.Vars[fb.Parameters[i].VariableName.Value] = new Variable { Type = types[i], Value = Coerce(i < tup.Length ? tup[i] : fb.Parameters[i].Value != null ? Eval(fb.Parameters[i].Value, ff) : null, types[i]) };
                string source;
                try
                {
                    if (fb.ReturnType is TableValuedFunctionReturnType tv)
                    {
                        var tvn = tv.DeclareTableVariableBody.VariableName.Value;
                        NonQuery("DROP TEMPORARY TABLE IF EXISTS " + Translator.Q(tvn), ff);
                        NonQuery(Tr(ff, tv.DeclareTableVariableBody).CreateTable(tvn, tv.DeclareTableVariableBody.Definition, true), ff);
                        ff.TableVars.Add(tvn);
                        ExecList(fb.StatementList?.Statements ?? new List<TSqlStatement>(), ff);
                        source = "SELECT * FROM " + Translator.Q(tvn);
                    }
                    else if (fb.ReturnType is SelectFunctionReturnType sr) source = Tr(ff, sr.SelectStatement).Select(sr.SelectStatement, null);
                    else return null;
                    var args = string.Concat(tup.Select((v, i) => Literal(v) + " AS " + Translator.Q("__a" + i) + ", "));
                    var defs = string.Join(", ", types.Select((pt, i) => Translator.Q("__a" + i) + " " + (pt.IsString ? "LONGTEXT" : Translator.MyType(pt, false).Replace(" DEFAULT 0", ""))));
                    NonQuery((first ? "CREATE TEMPORARY TABLE " + Translator.Q(table) + (defs != "" ? " (" + defs + ")" : "") : "INSERT INTO " + Translator.Q(table))
                        + " SELECT " + args + "s.* FROM (" + source + ") AS s" + (empty ? " LIMIT 0" : ""), ff);
                    first = false;
                }
                finally { DropTableVars(ff); }
            }
        }
        finally { capture = saved; RowCount = rc; NoCount = nc; tvfDepth--; }
        var cols = Query("SELECT * FROM " + Translator.Q(table) + " LIMIT 0", f).cols.Select(c => c.name).Where(n => !n.StartsWith("__a")).ToList();
        return new TvfTable { Table = table, Alias = r.Alias?.Value ?? name, Cols = cols, Args = cf.Found ? r.Parameters.ToList() : null };
    }

    // ------------------------------------------------------------------ scalar functions (made MariaDB stored functions)
    void CreateFunction(FunctionStatementBody fb, Frame f)
    {
        if (fb.ReturnType is not ScalarFunctionReturnType rt) { SaveProc(fb.Name.BaseIdentifier.Value, GetText(fb), "TF", f); return; }
        var name = fb.Name.BaseIdentifier.Value;
        NewCtx(f);
        Tc.LocalVars = true;
        try
        {
            var t = new Translator(Tc); t.Prepare(fb);
            var decls = new List<string>(); int labels = 0;
            string V(string n) => Translator.Q("v_" + n.TrimStart('@'));
            string My(DataTypeReference d) => Translator.MyType(SqlType.Parse(TypeText(d)), false).Replace(" DEFAULT 0", "");
            string Body(IEnumerable<TSqlStatement> list, string loop)
            {
                var sb = new StringBuilder();
                foreach (var s in list) sb.Append(Stmt(s, loop));
                return sb.ToString();
            }
            string Stmt(TSqlStatement s, string loop)
            {
                switch (s)
                {
                    case DeclareVariableStatement d:
                        var sb = new StringBuilder();
                        foreach (var e in d.Declarations)
                        {
                            decls.Add("DECLARE " + V(e.VariableName.Value) + " " + My(e.DataType) + ";");
                            if (e.Value != null) sb.Append("SET " + V(e.VariableName.Value) + " = " + t.Emit(e.Value) + ";\n");
                        }
                        return sb.ToString();
                    case SetVariableStatement sv:
                        {
                            var v = V(sv.Variable.Name); var x = t.Emit(sv.Expression);
                            if (sv.AssignmentKind == AssignmentKind.AddEquals) x = t.TypeOf(sv.Variable)?.IsString == true ? "CONCAT(" + v + ", " + x + ")" : v + " + " + x;
                            else if (sv.AssignmentKind == AssignmentKind.SubtractEquals) x = v + " - " + x;
                            return "SET " + v + " = " + x + ";\n";
                        }
                    case SelectStatement ss when ss.QueryExpression is QuerySpecification q && q.SelectElements.All(e => e is SelectSetVariable):
                        return t.Select(ss, null) + " INTO " + string.Join(", ", q.SelectElements.Cast<SelectSetVariable>().Select(e => V(e.Variable.Name))) + ";\n";
                    case IfStatement i:
                        return "IF " + t.Emit(i.Predicate) + " THEN\n" + Stmt(i.ThenStatement, loop) + (i.ElseStatement != null ? "ELSE\n" + Stmt(i.ElseStatement, loop) : "") + "END IF;\n";
                    case WhileStatement w:
                        { var l = "l" + ++labels; return l + ": WHILE " + t.Emit(w.Predicate) + " DO\n" + Stmt(w.Statement, l) + "END WHILE " + l + ";\n"; }
                    case BreakStatement: return "LEAVE " + loop + ";\n";
                    case ContinueStatement: return "ITERATE " + loop + ";\n";
                    case BeginEndBlockStatement be: return Body(be.StatementList.Statements, loop);
                    case ReturnStatement r: return "RETURN " + t.Emit(r.Expression) + ";\n";
                    case PredicateSetStatement: return "";
                }
                throw new SqlError(50000, s.GetType().Name + " in a function is not supported by the stand-in");
            }
            var body = Body(fb.StatementList?.Statements ?? new List<TSqlStatement>(), null);
            var ps = string.Join(", ", fb.Parameters.Select(p => V(p.VariableName.Value) + " " + My(p.DataType)));
            var sql = "CREATE FUNCTION " + Translator.Q(name) + "(" + ps + ") RETURNS " + My(rt.DataType) + " NOT DETERMINISTIC READS SQL DATA\nBEGIN\n" + string.Join("\n", decls) + "\n" + body + "END";
            NonQuery("DROP FUNCTION IF EXISTS " + Translator.Q(name), f);
            NonQuery(sql, f);
        }
        finally { Tc.LocalVars = false; }
    }

    // ------------------------------------------------------------------ BACKUP / RESTORE (a mariadb-dump of the database)
    static readonly Dictionary<string, string> dumpDevices = new(StringComparer.OrdinalIgnoreCase);
    string DevicePath(IList<DeviceInfo> devices, Frame f)
    {
        // Only the first device is used, and sp_addumpdevice devices live only in this process;
        // SQL Server stripes over all devices and keeps them in master.
        var d = devices.First();
        string path = d.PhysicalDevice != null ? Conv.ToText(Eval(d.PhysicalDevice, f)) : null;
        if (path == null)
        {
            var name = d.LogicalDevice?.Value ?? Conv.ToText(Eval(d.LogicalDevice?.ValueExpression, f));
            lock (dumpDevices) if (!dumpDevices.TryGetValue(name ?? "", out path)) throw new SqlError(3201, $"Cannot open backup device '{name}'.");
        }
        return path.Replace('\\', '/');
    }
    static (string file, string args) Client(string tool, string db)
    {
        var b = new MySqlConnectionStringBuilder(Program.MariaDb);
        var where = b.ConnectionProtocol == MySqlConnectionProtocol.UnixSocket ? "--socket=" + b.Server : "--host=" + b.Server + " --port=" + b.Port;
        return (tool, where + " --user=" + b.UserID + (string.IsNullOrEmpty(b.Password) ? "" : " --password=" + b.Password) + " " + db);
    }
    static void RunTool(string tool, string db, string stdinFile, string stdoutFile)
    {
        var (file, args) = Client(tool, db);
        var psi = new System.Diagnostics.ProcessStartInfo(file, args) { RedirectStandardInput = stdinFile != null, RedirectStandardOutput = stdoutFile != null, RedirectStandardError = true, UseShellExecute = false };
        using var p = System.Diagnostics.Process.Start(psi);
        var err = p.StandardError.ReadToEndAsync();
        if (stdoutFile != null) using (var o = File.Create(stdoutFile)) p.StandardOutput.BaseStream.CopyTo(o);
        if (stdinFile != null) { using (var i = File.OpenRead(stdinFile)) i.CopyTo(p.StandardInput.BaseStream); p.StandardInput.Close(); }
        p.WaitForExit();
        if (p.ExitCode != 0) throw new SqlError(3013, tool + " failed: " + err.Result.Trim());
    }
    void Backup(string db, string path)
    {
        // The file is mariadb-dump SQL text, overwritten each time; SQL Server by default appends
        // backup sets.
        RunTool("mariadb-dump", "--routines --single-transaction --skip-add-locks --skip-lock-tables " + db.ToLowerInvariant(), null, path);
        if (capture == null) Tw.Info(3014, $"BACKUP DATABASE successfully processed for database '{db}'.");
    }
    void Restore(string db, string path)
    {
        if (!File.Exists(path)) throw new SqlError(3201, $"Cannot open backup device '{path}'. Operating system error 2(The system cannot find the file specified.).");
        // WITH options such as REPLACE or MOVE are ignored; the database is always dropped and
        // made again.
        NonQuery("DROP DATABASE IF EXISTS " + Translator.Q(db.ToLowerInvariant()), new Frame());
        NonQuery("CREATE DATABASE " + Translator.Q(db.ToLowerInvariant()) + " CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci", new Frame());
        RunTool("mariadb", db.ToLowerInvariant(), path, null);
        ForgetProcs(db);
        if (capture == null) Tw.Info(3014, $"RESTORE DATABASE successfully processed for database '{db}'.");
    }

    static void ForgetProcs(string db)
    {
        lock (procCache) foreach (var k in procCache.Keys.Where(k => k.StartsWith(db + ".", StringComparison.OrdinalIgnoreCase)).ToList()) procCache.Remove(k);
    }

    ProcedureStatementBody LoadProc(string name)
    {
        var key = Database + "." + name;
        lock (procCache) if (procCache.TryGetValue(key, out var p)) return p;
        string body = null;
        try
        {
            using var c = new MySqlCommand("SELECT `body` FROM `__procs` WHERE `name` = @n AND `type` = 'P'", Db);
            c.Parameters.AddWithValue("@n", name);
            body = c.ExecuteScalar() as string;
        }
        catch (MySqlException) { }
        if (body == null) throw new SqlError(2812, $"Could not find stored procedure '{name}'.", 16);
        var script = Parse(body);
        var proc = script.Batches.SelectMany(b => b.Statements).OfType<ProcedureStatementBody>().First();
        lock (procCache) procCache[key] = proc;
        return proc;
    }

    public class Arg { public string Name; public object Value; public bool Output; public SqlType Type; public string OutVar; }

    /// <summary>Calls a procedure (kept in T-SQL or built in); returns its return status; output args get their values.</summary>
    public int Call(string name, List<Arg> args, Frame caller)
    {
        var lower = name.ToLowerInvariant();
        switch (lower)
        {
            case "sp_executesql": return ExecuteSql(args);
            case "sp_tablecollations_100": case "sp_tablecollations_90": case "sp_tablecollations": return TableCollations(args);
            // Arguments are taken by position only; SQL Server also matches them by name.
            case "sp_addumpdevice": lock (dumpDevices) dumpDevices[Conv.ToText(args[1].Value)] = Conv.ToText(args[2].Value); return 0;
            case "sp_addextendedproperty": case "sp_updateextendedproperty": case "sp_dropextendedproperty": case "sp_addrolemember": case "sp_droprolemember":
            case "sp_grantlogin": case "sp_grantdbaccess": case "sp_changedbowner": case "sp_configure": case "sp_dboption": case "sp_addlogin": case "sp_adduser":
            case "sp_defaultdb": case "sp_recompile": case "sp_updatestats": case "sp_refreshview":
                return 0;
            case "sp_dropdevice": lock (dumpDevices) dumpDevices.Remove(Conv.ToText(args[0].Value) ?? ""); return 0;
        }
        var proc = LoadProc(name);
        var f = new Frame { TempTables = new List<string>() };
        var ps = proc.Parameters;
        for (int i = 0; i < ps.Count; i++)
        {
            var p = ps[i];
            var type = SqlType.Parse(TypeText(p.DataType));
            var a = args.FirstOrDefault(x => x.Name != null && x.Name.Equals(p.VariableName.Value, StringComparison.OrdinalIgnoreCase))
                    ?? (i < args.Count && args[i].Name == null ? args[i] : null);
            object val;
            if (a != null && !(a.Value is DefaultValueMarker)) val = a.Value;
            else if (p.Value != null) val = Eval(p.Value, f);
            else throw new SqlError(201, $"Procedure or function '{name}' expects parameter '{p.VariableName.Value}', which was not supplied.", 16);
            f.Vars[p.VariableName.Value] = new Variable { Type = type, Value = Coerce(val, type) };
        }
        // Surplus positional arguments are ignored here; SQL Server fails with error 8144.
        foreach (var a in args.Where(a => a.Name != null))
            if (!ps.Any(p => p.VariableName.Value.Equals(a.Name, StringComparison.OrdinalIgnoreCase)))
                throw new SqlError(8145, $"{a.Name} is not a parameter for procedure {name}.", 16);
        bool nc = NoCount;
        try { ExecList(proc.StatementList?.Statements ?? new List<TSqlStatement>(), f); }
        finally { NoCount = nc; DropTableVars(f); }
        for (int i = 0; i < ps.Count; i++)
        {
            var a = args.FirstOrDefault(x => x.Name != null && x.Name.Equals(ps[i].VariableName.Value, StringComparison.OrdinalIgnoreCase)) ?? (i < args.Count && args[i].Name == null ? args[i] : null);
            // An OUTPUT argument is copied back even if the parameter is not declared OUTPUT; SQL
            // Server fails with error 8162.
            if (a != null && a.Output) { a.Value = f.Vars[ps[i].VariableName.Value].Value; a.Type ??= f.Vars[ps[i].VariableName.Value].Type; }
        }
        return f.Return ?? 0;
    }
    public class DefaultValueMarker { }

    public void DropTableVars(Frame f)
    {
        if (f.TempTables != null)
            foreach (var t in f.TempTables) { try { new MySqlCommand("DROP TEMPORARY TABLE IF EXISTS " + Translator.Q(t), Db).ExecuteNonQuery(); } catch (MySqlException) { } Tc.TempTables.Remove(t); }
        foreach (var t in f.TableVars) try { new MySqlCommand("DROP TEMPORARY TABLE IF EXISTS " + Translator.Q(t), Db).ExecuteNonQuery(); } catch (MySqlException) { }
        f.TableVars.Clear();
    }

    /// <summary>sp_executesql: @stmt, @params declarations, then the parameter values.</summary>
    int ExecuteSql(List<Arg> args)
    {
        var stmt = Conv.ToText(args.Count > 0 ? args[0].Value : null) ?? "";
        var decl = args.Count > 1 ? Conv.ToText(args[1].Value) ?? "" : "";
        var f = new Frame { TempTables = new List<string>() };
        var declared = new List<(string name, SqlType type, bool output)>();
        foreach (var part in SplitTop(decl))
        {
            var m = Regex.Match(part.Trim(), @"^(@\w+)\s+(?:AS\s+)?(.+?)(\s*=\s*.+?)?(\s+(OUTPUT|OUT))?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!m.Success) continue;
            var t = SqlType.Parse(m.Groups[2].Value.Replace(" ", ""));
            declared.Add((m.Groups[1].Value, t, m.Groups[4].Success));
            object dv = null;
            if (m.Groups[3].Success) dv = m.Groups[3].Value.Trim().TrimStart('=').Trim().Trim('\'');
            f.Vars[m.Groups[1].Value] = new Variable { Type = t, Value = Coerce(dv, t) };
        }
        var rest = args.Skip(2).ToList();
        for (int i = 0; i < rest.Count; i++)
        {
            var a = rest[i];
            var name = a.Name ?? (i < declared.Count ? declared[i].name : null);
            if (name == null) continue;
            if (!f.Vars.TryGetValue(name, out var v)) f.Vars[name] = v = new Variable { Type = a.Type };
            // A declared parameter given no value and no default stays NULL; SQL Server fails with
            // error 8178.
            v.Value = Coerce(a.Value is DefaultValueMarker ? null : a.Value, v.Type);
        }
        try { RunBatch(stmt, f); }
        finally { DropTableVars(f); }
        // Only named OUTPUT arguments get their values back; SQL Server fills positional ones too.
        foreach (var a in rest.Where(a => a.Output)) if (a.Name != null && f.Vars.TryGetValue(a.Name, out var v)) { a.Value = v.Value; a.Type ??= v.Type; }
        return f.Return ?? 0;
    }

    static IEnumerable<string> SplitTop(string s)
    {
        int depth = 0, start = 0;
        for (int i = 0; i < s.Length; i++)
        {
            if (s[i] == '(') depth++; else if (s[i] == ')') depth--;
            else if (s[i] == ',' && depth == 0) { yield return s.Substring(start, i - start); start = i + 1; }
        }
        if (start < s.Length && s.Substring(start).Trim() != "") yield return s.Substring(start);
    }

    /// <summary>What SqlBulkCopy asks before a bulk load: one row per column of the target table.</summary>
    int TableCollations(List<Arg> args)
    {
        var name = (Conv.ToText(args.FirstOrDefault()?.Value) ?? "").Replace("[", "").Replace("]", "");
        name = name.Substring(name.LastIndexOf('.') + 1);
        using var c = new MySqlCommand("SELECT ORDINAL_POSITION, COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @t ORDER BY ORDINAL_POSITION", Db);
        c.Parameters.AddWithValue("@t", name);
        var rows = new List<object[]>();
        using (var r = c.ExecuteReader()) while (r.Read()) rows.Add(new object[] { Convert.ToInt32(r.GetValue(0)), r.GetString(1), null, null, null });
        var s = SqlType.Of("nvarchar", 128);
        // Collation columns are always NULL here; SQL Server fills them for character columns.
        Emit(new List<(string, SqlType)> { ("colid", SqlType.Of("int")), ("name", s), ("tds_collation_28", s), ("tds_collation", s), ("collation_name", s) }, rows);
        return 0;
    }

    void ExecExecute(ExecuteStatement ex, Frame f) => ExecSpec(ex.ExecuteSpecification, f, null);

    void ExecSpec(ExecuteSpecification spec, Frame f, object _)
    {
        switch (spec.ExecutableEntity)
        {
            case ExecutableStringList sl:
                {
                    var sql = string.Concat(sl.Strings.Select(x => Conv.ToText(Eval(x, f))));
                    var inner = new Frame { TempTables = new List<string>() };
                    try { RunBatch(sql, inner); } finally { DropTableVars(inner); }
                    return;
                }
            case ExecutableProcedureReference pr:
                {
                    string name = pr.ProcedureReference.ProcedureReference?.Name.BaseIdentifier.Value
                                  ?? Conv.ToText(VarValue(pr.ProcedureReference.ProcedureVariable.Name, f));
                    var args = new List<Arg>();
                    foreach (var p in pr.Parameters)
                    {
                        var a = new Arg { Name = p.Variable?.Name, Output = p.IsOutput };
                        if (p.ParameterValue is DefaultLiteral) a.Value = new DefaultValueMarker();
                        else if (p.ParameterValue is ColumnReferenceExpression cr && cr.MultiPartIdentifier.Identifiers.Count == 1 && !cr.MultiPartIdentifier.Identifiers[0].Value.StartsWith("@"))
                            a.Value = cr.MultiPartIdentifier.Identifiers[0].Value; // EXEC p abc → the string 'abc'
                        else a.Value = Eval(p.ParameterValue, f);
                        if (p.IsOutput && p.ParameterValue is VariableReference vr) a.OutVar = vr.Name;
                        args.Add(a);
                    }
                    var ret = Call(name, args, f);
                    foreach (var a in args.Where(a => a.OutVar != null)) Assign(f, a.OutVar, AssignmentKind.Equals, a.Value);
                    if (spec.Variable != null) Assign(f, spec.Variable.Name, AssignmentKind.Equals, ret);
                    return;
                }
        }
        throw new SqlError(50000, "EXEC form not supported by the stand-in");
    }

    // ------------------------------------------------------------------ bulk load
    public long BulkInsert(string table, List<string> cols, List<object[]> rows)
    {
        long n = 0;
        foreach (var chunk in rows.Chunk(200))
        {
            var sb = new StringBuilder("INSERT INTO " + Translator.Q(table) + " (" + string.Join(", ", cols.Select(Translator.Q)) + ") VALUES ");
            using var c = new MySqlCommand { Connection = Db };
            int k = 0;
            sb.Append(string.Join(", ", chunk.Select(r => "(" + string.Join(", ", r.Select(v => { var p = "@b" + k++; c.Parameters.AddWithValue(p, v ?? DBNull.Value); return p; })) + ")")));
            c.CommandText = sb.ToString();
            try { n += c.ExecuteNonQuery(); } catch (MySqlException e) { throw Map(e); }
        }
        return n;
    }
}
