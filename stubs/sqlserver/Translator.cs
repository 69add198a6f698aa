// Stand-in for SQL Server: turns T-SQL (parsed by ScriptDom) into MariaDB SQL text.
using System.Reflection;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

/// <summary>What a translation needs from the running session.</summary>
public class TranslateContext
{
    public Func<string, SqlType> VarType = _ => null;       // "@x" -> declared type
    public Schema Schema;
    public HashSet<string> TempTables = new(StringComparer.OrdinalIgnoreCase);
    public HashSet<string> UsedVars = new(StringComparer.OrdinalIgnoreCase);
    public bool LocalVars;                                   // inside a MariaDB stored function: @x is the local `v_x`
    public Dictionary<string, string> Extra = new(StringComparer.OrdinalIgnoreCase); // synthetic parameters (@@ROWCOUNT …)
    public Dictionary<TSqlFragment, TvfTable> Tvfs = new(ReferenceEqualityComparer.Instance); // table-valued function calls run before the statement
}

/// <summary>A table-valued function call of a statement, run beforehand into a temporary table: one row set per distinct
/// argument list, the arguments kept in columns __a0, __a1 … (matched against the call's arguments when they name columns).</summary>
public class TvfTable { public string Table, Alias; public List<string> Cols; public List<ScalarExpression> Args; }

/// <summary>A column type/name the T-SQL fixes for a result column (CAST(x AS bit), COUNT(*) …).</summary>
public class ColHint { public SqlType Type; public bool NoName; }

public class TranslationException : Exception { public TranslationException(string m) : base(m) { } }

public class Translator
{
    readonly TranslateContext ctx;
    IList<TSqlParserToken> toks;
    readonly List<string> tables = new();
    public Translator(TranslateContext c) { ctx = c; }

    public static string Q(string id) => "`" + id.Replace("`", "``") + "`";
    public static string Lit(string s) => s == null ? "NULL" : "'" + s.Replace("'", "''") + "'";

    /// <summary>Collects the table names a statement reads or writes (for column type look-ups).</summary>
    public void Prepare(TSqlFragment f)
    {
        toks = f.ScriptTokenStream;
        tables.Clear();
        f.Accept(new TableCollector(tables));
    }
    class TableCollector : TSqlFragmentVisitor
    {
        readonly List<string> t; public TableCollector(List<string> t) { this.t = t; }
        public override void Visit(NamedTableReference n) { t.Add(n.SchemaObject.BaseIdentifier.Value); }
        public override void Visit(VariableTableReference n) { t.Add(n.Variable.Name); }
    }

    // ------------------------------------------------------------------ generic emission
    public string Emit(TSqlFragment f)
    {
        if (f == null) return "";
        toks ??= f.ScriptTokenStream;
        switch (f)
        {
            case Identifier id: return Ident(id.Value);
            case SchemaObjectName so: return TableName(so);
            case MultiPartIdentifier mp: return MultiPart(mp);
            case ColumnReferenceExpression c: return Column(c);
            case VariableReference v: return UseVar(v.Name);
            case GlobalVariableExpression g: return GlobalVar(g.Name);
            case StringLiteral s: return Lit(s.Value);
            case NullLiteral: return "NULL";
            case IntegerLiteral i: return i.Value;
            case NumericLiteral n: return n.Value;
            case RealLiteral r: return r.Value;
            case MoneyLiteral m: return m.Value.TrimStart('$');
            case BinaryLiteral b: return b.Value;
            case DefaultLiteral: return "DEFAULT";
            case BinaryExpression be: return Binary(be);
            case UnaryExpression ue: return (ue.UnaryExpressionType switch { UnaryExpressionType.Negative => "-", UnaryExpressionType.Positive => "+", _ => "~" }) + Emit(ue.Expression);
            case ParenthesisExpression pe: return "(" + Emit(pe.Expression) + ")";
            case FunctionCall fc: return Function(fc);
            case CastCall cc: return Cast(cc.DataType, cc.Parameter, null);
            // TRY_CAST and TRY_CONVERT become the same casts as CAST and CONVERT. A failed
            // conversion therefore does what MariaDB's CAST does, rather than giving NULL as in
            // SQL Server.
            case TryCastCall tc: return Cast(tc.DataType, tc.Parameter, null);
            case ConvertCall cv: return Cast(cv.DataType, cv.Parameter, cv.Style);
            case TryConvertCall tv: return Cast(tv.DataType, tv.Parameter, tv.Style);
            case IIfCall ii: return "IF(" + Emit(ii.Predicate) + ", " + Emit(ii.ThenExpression) + ", " + Emit(ii.ElseExpression) + ")";
            case LeftFunctionCall lf: return "LEFT(" + string.Join(", ", lf.Parameters.Select(Emit)) + ")";
            case RightFunctionCall rf: return "RIGHT(" + string.Join(", ", rf.Parameters.Select(Emit)) + ")";
            case ScalarSubquery sq: return "(" + Emit(sq.QueryExpression) + ")";
            case QuerySpecification qs: return Query(qs, null);
            case SelectScalarExpression se: return Emit(se.Expression) + (se.ColumnName != null ? " AS " + Ident(se.ColumnName.Value) : "");
            case SelectStarExpression ss: return ss.Qualifier != null ? MultiPart(ss.Qualifier) + ".*" : "*";
            case SelectSetVariable sv: return Emit(sv.Expression);
            case NamedTableReference nt: return NamedTable(nt);
            case SchemaObjectFunctionTableReference tf when ctx.Tvfs.TryGetValue(tf, out var tv): return Q(tv.Table) + " AS " + Q(tv.Alias);
            case VariableTableReference vt: ctx.UsedVars.Remove(vt.Variable.Name); return Ident(vt.Variable.Name) + (vt.Alias != null ? " AS " + Ident(vt.Alias.Value) : "");
            case QueryDerivedTable qd: return "(" + Emit(qd.QueryExpression) + ")" + " AS " + Ident(qd.Alias?.Value ?? "t" + qd.FirstTokenIndex);
            case QualifiedJoin qj: return Emit(qj.FirstTableReference) + (qj.QualifiedJoinType switch { QualifiedJoinType.LeftOuter => " LEFT JOIN ", QualifiedJoinType.RightOuter => " RIGHT JOIN ", QualifiedJoinType.FullOuter => throw new TranslationException("FULL OUTER JOIN is not supported by the stand-in"), _ => " JOIN " }) + Emit(qj.SecondTableReference) + " ON " + Emit(qj.SearchCondition);
            case UnqualifiedJoin uj: return uj.UnqualifiedJoinType == UnqualifiedJoinType.CrossJoin ? Emit(uj.FirstTableReference) + " CROSS JOIN " + Emit(uj.SecondTableReference) : throw new TranslationException("APPLY is not supported by the stand-in");
            case JoinParenthesisTableReference jp: return "(" + Emit(jp.Join) + ")";
            case FromClause fr: return " FROM " + string.Join(", ", fr.TableReferences.Select(Emit));
            case WhereClause wc: return wc.SearchCondition == null ? "" : " WHERE " + Emit(wc.SearchCondition);
            case BooleanComparisonExpression bc:
                {
                    var lt = TypeOf(bc.FirstExpression); var rt = TypeOf(bc.SecondExpression);
                    return As(bc.FirstExpression, rt) + " " + CompOp(bc.ComparisonType) + " " + As(bc.SecondExpression, lt);
                }
            case BooleanTernaryExpression bt when bt.TernaryExpressionType is BooleanTernaryExpressionType.Between or BooleanTernaryExpressionType.NotBetween:
                {
                    var d = TypeOf(bt.FirstExpression);
                    return Emit(bt.FirstExpression) + (bt.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT BETWEEN " : " BETWEEN ") + As(bt.SecondExpression, d) + " AND " + As(bt.ThirdExpression, d);
                }
            case BooleanBinaryExpression bb: return Emit(bb.FirstExpression) + (bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? " AND " : " OR ") + Emit(bb.SecondExpression);
            case BooleanParenthesisExpression bp: return "(" + Emit(bp.Expression) + ")";
            case BooleanNotExpression bn: return "NOT " + Emit(bn.Expression);
            case BooleanIsNullExpression bi: return Emit(bi.Expression) + (bi.IsNot ? " IS NOT NULL" : " IS NULL");
            case ExistsPredicate ep: return "EXISTS (" + Emit(ep.Subquery.QueryExpression) + ")";
            case LikePredicate lp: return Emit(lp.FirstExpression) + (lp.NotDefined ? " NOT LIKE " : " LIKE ") + Emit(lp.SecondExpression) + (lp.EscapeExpression != null ? " ESCAPE " + Emit(lp.EscapeExpression) : "");
            case InPredicate ip: return Emit(ip.Expression) + (ip.NotDefined ? " NOT IN (" : " IN (") + (ip.Subquery != null ? Emit(ip.Subquery.QueryExpression) : string.Join(", ", ip.Values.Select(Emit))) + ")";
            case OrderByClause ob: return " ORDER BY " + string.Join(", ", ob.OrderByElements.Select(Emit));
            case ExpressionWithSortOrder es: return Emit(es.Expression) + (es.SortOrder == SortOrder.Descending ? " DESC" : es.SortOrder == SortOrder.Ascending ? " ASC" : "");
            case GroupByClause gb: return " GROUP BY " + string.Join(", ", gb.GroupingSpecifications.Select(Emit));
            case ExpressionGroupingSpecification eg: return Emit(eg.Expression);
            case HavingClause hc: return " HAVING " + Emit(hc.SearchCondition);
            case BinaryQueryExpression bq:
                return Emit(bq.FirstQueryExpression) + (bq.BinaryQueryExpressionType switch { BinaryQueryExpressionType.Union => " UNION ", BinaryQueryExpressionType.Except => " EXCEPT ", _ => " INTERSECT " }) + (bq.All ? "ALL " : "") + Emit(bq.SecondQueryExpression) + Emit(bq.OrderByClause) + Offset(bq.OffsetClause);
            case QueryParenthesisExpression qp: return "(" + Emit(qp.QueryExpression) + ")" + Emit(qp.OrderByClause) + Offset(qp.OffsetClause);
            case SelectStatement st: return Select(st, null);
            case SqlDataTypeReference or UserDataTypeReference: return MyType((DataTypeReference)f);
        }
        return Generic(f);
    }

    static string CompOp(BooleanComparisonType t) => t switch
    {
        BooleanComparisonType.Equals => "=", BooleanComparisonType.NotEqualToBrackets => "<>", BooleanComparisonType.NotEqualToExclamation => "<>",
        BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<", BooleanComparisonType.GreaterThanOrEqualTo => ">=",
        BooleanComparisonType.LessThanOrEqualTo => "<=", BooleanComparisonType.NotLessThan => ">=", BooleanComparisonType.NotGreaterThan => "<=", _ => "="
    };

    static readonly Dictionary<Type, PropertyInfo[]> childProps = new();
    static PropertyInfo[] ChildProps(Type t)
    {
        lock (childProps)
        {
            if (childProps.TryGetValue(t, out var p)) return p;
            p = t.GetProperties().Where(pi => pi.GetIndexParameters().Length == 0 && (typeof(TSqlFragment).IsAssignableFrom(pi.PropertyType) ||
                (pi.PropertyType.IsGenericType && typeof(TSqlFragment).IsAssignableFrom(pi.PropertyType.GetGenericArguments()[0])))).ToArray();
            return childProps[t] = p;
        }
    }

    /// <summary>Fallback: the fragment's own tokens, with its child fragments translated.</summary>
    string Generic(TSqlFragment f)
    {
        var kids = new List<TSqlFragment>();
        foreach (var p in ChildProps(f.GetType()))
        {
            var v = p.GetValue(f);
            if (v is TSqlFragment tf) kids.Add(tf);
            else if (v is System.Collections.IEnumerable en) foreach (var o in en) if (o is TSqlFragment t2) kids.Add(t2);
        }
        kids = kids.Where(k => k.FirstTokenIndex >= f.FirstTokenIndex && k.LastTokenIndex <= f.LastTokenIndex && k.FirstTokenIndex >= 0).OrderBy(k => k.FirstTokenIndex).ToList();
        var sb = new StringBuilder();
        int i = f.FirstTokenIndex;
        foreach (var k in kids)
        {
            if (k.FirstTokenIndex < i) continue;
            for (; i < k.FirstTokenIndex; i++) Join(sb, Tok(toks[i]));
            if (k is ExistsPredicate)
            {   // its token range may leave out the EXISTS keyword
                var m = System.Text.RegularExpressions.Regex.Match(sb.ToString(), @"\bEXISTS\s*$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                if (m.Success) sb.Length = m.Index;
            }
            Join(sb, Emit(k));
            i = k.LastTokenIndex + 1;
        }
        for (; i <= f.LastTokenIndex; i++) Join(sb, Tok(toks[i]));
        return sb.ToString();
    }

    static bool Word(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '`' || c == '@' || c == '\'';
    static void Join(StringBuilder sb, string s)
    {
        if (s.Length > 0 && sb.Length > 0 && Word(sb[^1]) && Word(s[0])) sb.Append(' ');
        sb.Append(s);
    }

    string Tok(TSqlParserToken t) => t.TokenType switch
    {
        TSqlTokenType.QuotedIdentifier => Ident(t.Text.Substring(1, t.Text.Length - 2).Replace("]]", "]")),
        TSqlTokenType.UnicodeStringLiteral => t.Text.Substring(1),
        TSqlTokenType.SingleLineComment => " ",
        TSqlTokenType.MultilineComment => " ",
        TSqlTokenType.Variable => UseVar(t.Text),
        _ => t.Text
    };
    /// <summary>A variable: a marker the interpreter replaces with the variable's value as a literal.</summary>
    string UseVar(string v)
    {
        if (ctx.LocalVars && !v.StartsWith("@__")) return Q("v_" + v.TrimStart('@'));
        ctx.UsedVars.Add(v); return "\u0001" + v + "\u0002";
    }

    string Ident(string v) => Q(v);

    string TableName(SchemaObjectName so)
    {
        string schema = so.SchemaIdentifier?.Value?.ToLowerInvariant(), b = so.BaseIdentifier.Value;
        if (schema == "sys" || (schema == null && b.StartsWith("sys", StringComparison.OrdinalIgnoreCase) && b.ToLowerInvariant() is "sysobjects" or "syscolumns" or "sysdatabases"))
            return Q("__sys_" + b.ToLowerInvariant().Replace("sysobjects", "objects").Replace("syscolumns", "columns").Replace("sysdatabases", "databases"));
        if (schema == "information_schema") return Q("__is_" + b.ToLowerInvariant());
        // A database or server part of the name is dropped, so db.dbo.t always means t in the
        // current database. SQL Server looks in the named database.
        return Q(b);
    }

    string MultiPart(MultiPartIdentifier mp)
    {
        var ids = mp.Identifiers;
        if (ids.Count > 2) return Q(ids[^2].Value) + "." + Q(ids[^1].Value);
        return string.Join(".", ids.Select(i => Q(i.Value)));
    }

    string Column(ColumnReferenceExpression c)
    {
        if (c.ColumnType == ColumnType.Wildcard) return c.MultiPartIdentifier != null ? MultiPart(c.MultiPartIdentifier) + ".*" : "*";
        if (c.MultiPartIdentifier == null) return c.ColumnType == ColumnType.IdentityCol ? "IDENTITYCOL" : "ROWGUIDCOL";
        var ids = c.MultiPartIdentifier.Identifiers;
        if (ids.Count == 1 && ids[0].QuoteType == QuoteType.NotQuoted && ids[0].Value.StartsWith("@")) return UseVar(ids[0].Value);
        return MultiPart(c.MultiPartIdentifier);
    }

    string GlobalVar(string name)
    {
        switch (name.ToUpperInvariant())
        {
            case "@@IDENTITY": return "LAST_INSERT_ID()";
            case "@@ROWCOUNT": return UseVar("@__rowcount");
            case "@@TRANCOUNT": return UseVar("@__trancount");
            case "@@FETCH_STATUS": return UseVar("@__fetch_status");
            // @@ERROR is always 0 here. SQL Server gives the error number of the previous
            // statement.
            case "@@ERROR": return "0";
            case "@@SPID": return "CONNECTION_ID()";
            case "@@SERVERNAME": return "'localhost'";
            case "@@VERSION": return "'SQL Server stand-in on MariaDB'";
            // @@DATEFIRST is fixed at 7 and does not follow SET DATEFIRST as it does in SQL
            // Server.
            case "@@DATEFIRST": return "7";
            // Any other @@ variable reads as NULL. SQL Server returns its value.
            default: return "NULL";
        }
    }

    // ------------------------------------------------------------------ expressions
    string Binary(BinaryExpression be)
    {
        if (be.BinaryExpressionType == BinaryExpressionType.Add)
        {
            var lt = TypeOf(be.FirstExpression); var rt = TypeOf(be.SecondExpression);
            bool ls = lt?.IsString == true, rs = rt?.IsString == true;
            bool ln = lt != null && !lt.IsString, rn = rt != null && !rt.IsString;
            if ((ls || rs) && !(ln || rn) || (ls && rs))
            {
                var parts = new List<string>(); Flatten(be, parts);
                return "CONCAT(" + string.Join(", ", parts) + ")";
            }
            if (IsDate(lt) && rn) return "DATE_ADD(" + Emit(be.FirstExpression) + ", INTERVAL " + Emit(be.SecondExpression) + " DAY)";
        }
        if (be.BinaryExpressionType == BinaryExpressionType.Subtract && IsDate(TypeOf(be.FirstExpression)) && TypeOf(be.SecondExpression) is { } st && st.IsNumeric)
            return "DATE_SUB(" + Emit(be.FirstExpression) + ", INTERVAL " + Emit(be.SecondExpression) + " DAY)";
        if (be.BinaryExpressionType == BinaryExpressionType.Divide && IsInt(TypeOf(be.FirstExpression)) && IsInt(TypeOf(be.SecondExpression)))
            return Emit(be.FirstExpression) + " DIV " + Emit(be.SecondExpression);
        string op = be.BinaryExpressionType switch
        {
            BinaryExpressionType.Add => "+", BinaryExpressionType.Subtract => "-", BinaryExpressionType.Multiply => "*", BinaryExpressionType.Divide => "/",
            BinaryExpressionType.Modulo => "%", BinaryExpressionType.BitwiseAnd => "&", BinaryExpressionType.BitwiseOr => "|", _ => "^"
        };
        return Emit(be.FirstExpression) + " " + op + " " + Emit(be.SecondExpression);
    }
    void Flatten(ScalarExpression e, List<string> parts)
    {
        if (e is BinaryExpression b && b.BinaryExpressionType == BinaryExpressionType.Add) { Flatten(b.FirstExpression, parts); Flatten(b.SecondExpression, parts); }
        else parts.Add(Emit(e));
    }
    /// <summary>A string meeting a date or bit (compared, inserted, set): SQL Server converts it to that type —
    /// US-style date text ('12/13/2026') becomes an ISO literal, 'True'/'False' become 1/0.</summary>
    public string As(ScalarExpression e, SqlType other)
    {
        bool date = IsDate(other), bit = other?.Name == "bit";
        if (!date && !bit) return Emit(e);
        if (e is StringLiteral sl)
        {
            if (bit && bool.TryParse(sl.Value.Trim(), out var b)) return b ? "1" : "0";
            if (date && DateText(sl.Value, out var d))
                return Lit(d.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture));
        }
        if (!ctx.LocalVars && e is VariableReference v && ctx.VarType(v.Name)?.IsString == true) { ctx.UsedVars.Add(v.Name); return "\u0001" + v.Name + (date ? "\u0003" : "\u0004"); }
        return Emit(e);
    }
    /// <summary>Date text MariaDB doesn't read itself ('12/13/2026', '2030-Feb-10', '10 Feb 2030' …) as SQL Server reads it;
    /// numeric ISO text ('2030-02-10 …') is left to MariaDB.</summary>
    public static bool DateText(string s, out DateTime d)
    {
        d = default;
        return !System.Text.RegularExpressions.Regex.IsMatch(s, @"^\s*\d{4}-\d") &&
            DateTime.TryParse(s, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out d);
    }
    static bool IsInt(SqlType t) => t != null && t.Name is "int" or "bigint" or "smallint" or "tinyint";
    static bool IsDate(SqlType t) => t != null && t.Name is "datetime" or "smalldatetime" or "datetime2" or "date";

    static readonly HashSet<string> stringFuncs = new(StringComparer.OrdinalIgnoreCase) { "substring", "left", "right", "ltrim", "rtrim", "trim", "upper", "lower", "replace", "stuff", "quotename", "parsename", "concat", "char", "nchar", "space", "replicate", "reverse", "str", "format", "datename", "db_name", "object_name", "user_name", "suser_sname", "host_name", "app_name", "newid", "string_agg", "concat_ws" };
    static readonly HashSet<string> intFuncs = new(StringComparer.OrdinalIgnoreCase) { "len", "datalength", "charindex", "patindex", "datediff", "datepart", "year", "month", "day", "count", "isnumeric", "row_number", "rank", "dense_rank", "ascii", "unicode", "object_id", "sign", "checksum" };

    /// <summary>Best-effort T-SQL type of an expression (null if unknown).</summary>
    public SqlType TypeOf(ScalarExpression e)
    {
        switch (e)
        {
            case StringLiteral: return SqlType.Of("varchar", 8000);
            case IntegerLiteral: return SqlType.Of("int");
            case NumericLiteral or RealLiteral or MoneyLiteral: return SqlType.Of("decimal");
            case VariableReference v: return ctx.VarType(v.Name);
            case ParenthesisExpression p: return TypeOf(p.Expression);
            case CastCall c: return SqlType.Parse(TypeText(c.DataType));
            case ConvertCall c: return SqlType.Parse(TypeText(c.DataType));
            case TryCastCall c: return SqlType.Parse(TypeText(c.DataType));
            case TryConvertCall c: return SqlType.Parse(TypeText(c.DataType));
            case LeftFunctionCall or RightFunctionCall: return SqlType.Of("nvarchar", 4000);
            case UnaryExpression u: return TypeOf(u.Expression);
            case BinaryExpression b:
                {
                    var l = TypeOf(b.FirstExpression); var r = TypeOf(b.SecondExpression);
                    if (b.BinaryExpressionType == BinaryExpressionType.Add && (l?.IsString == true || r?.IsString == true) && !(l != null && !l.IsString) && !(r != null && !r.IsString)) return SqlType.Of("nvarchar", 4000);
                    if (l?.IsString == true && r?.IsString == true) return l;
                    if (IsDate(l)) return l;
                    if (l != null && r != null && l.IsNumeric && r.IsNumeric) return IsInt(l) && IsInt(r) ? l : SqlType.Of("decimal");
                    return l ?? r;
                }
            case FunctionCall f:
                {
                    var n = f.FunctionName.Value.ToLowerInvariant();
                    if (f.CallTarget is ExpressionCallTarget ect && n == "value") return SqlType.Of("nvarchar", -1);
                    if (stringFuncs.Contains(n)) return SqlType.Of("nvarchar", 4000);
                    if (intFuncs.Contains(n)) return SqlType.Of("int");
                    if (n is "getdate" or "getutcdate" or "sysdatetime" or "dateadd" or "current_timestamp") return SqlType.Of("datetime");
                    if (n is "isnull" or "coalesce" or "max" or "min" or "sum" or "abs" or "round" or "floor" or "ceiling" or "nullif") return f.Parameters.Count > 0 ? TypeOf(f.Parameters[0]) ?? (f.Parameters.Count > 1 ? TypeOf(f.Parameters[1]) : null) : null;
                    return null;
                }
            case CoalesceExpression ce: return ce.Expressions.Select(TypeOf).FirstOrDefault(t => t != null);
            case NullIfExpression ni: return TypeOf(ni.FirstExpression);
            case SearchedCaseExpression sc: return sc.WhenClauses.Select(w => TypeOf(w.ThenExpression)).Append(TypeOf(sc.ElseExpression)).FirstOrDefault(t => t != null);
            case SimpleCaseExpression sc2: return sc2.WhenClauses.Select(w => TypeOf(w.ThenExpression)).Append(TypeOf(sc2.ElseExpression)).FirstOrDefault(t => t != null);
            case ScalarSubquery sq:
                {
                    var q = sq.QueryExpression; while (q is QueryParenthesisExpression qp) q = qp.QueryExpression;
                    if (q is QuerySpecification qs && qs.ForClause is XmlForClause) return SqlType.Of("nvarchar", -1);
                    if (q is QuerySpecification qs2 && qs2.SelectElements.Count > 0 && qs2.SelectElements[0] is SelectScalarExpression se) return TypeOf(se.Expression);
                    return null;
                }
            case ColumnReferenceExpression c when c.MultiPartIdentifier != null:
                {
                    var ids = c.MultiPartIdentifier.Identifiers; var col = ids[^1].Value;
                    if (ids.Count == 1 && col.StartsWith("@")) return ctx.VarType(col);
                    return ctx.Schema?.ColumnType(tables, col);
                }
        }
        return null;
    }

    static string TypeText(DataTypeReference d)
    {
        var name = d.Name.BaseIdentifier.Value;
        if (d is ParameterizedDataTypeReference p && p.Parameters.Count > 0) name += "(" + string.Join(",", p.Parameters.Select(x => x.Value)) + ")";
        return name;
    }

    static string PartName(ScalarExpression e) => (e is ColumnReferenceExpression c && c.MultiPartIdentifier != null ? c.MultiPartIdentifier.Identifiers[^1].Value
        : e is StringLiteral sl ? sl.Value : string.Concat(Enumerable.Range(e.FirstTokenIndex, e.LastTokenIndex - e.FirstTokenIndex + 1).Select(i => e.ScriptTokenStream[i].Text))).Trim().Trim('[', ']', '\'').ToLowerInvariant();
    static string Unit(ScalarExpression e)
    {
        var s = PartName(e);
        return s switch
        {
            "year" or "yy" or "yyyy" => "YEAR", "quarter" or "qq" or "q" => "QUARTER", "month" or "mm" or "m" => "MONTH",
            "dayofyear" or "dy" or "y" or "day" or "dd" or "d" or "weekday" or "dw" or "w" => "DAY", "week" or "wk" or "ww" => "WEEK",
            "hour" or "hh" => "HOUR", "minute" or "mi" or "n" => "MINUTE", "second" or "ss" or "s" => "SECOND", "millisecond" or "ms" => "MS",
            _ => throw new TranslationException("date part " + s + " is not supported by the stand-in")
        };
    }

    string Function(FunctionCall fc)
    {
        var name = fc.FunctionName.Value.ToUpperInvariant();
        var a = fc.Parameters.Select(Emit).ToList();
        string distinct = fc.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
        string over = fc.OverClause != null ? " " + Generic(fc.OverClause) : "";
        if (fc.CallTarget is ExpressionCallTarget ect)
        {
            if (name == "VALUE") return Emit(ect.Expression);
            throw new TranslationException("method call ." + fc.FunctionName.Value + " is not supported by the stand-in");
        }
        if (fc.CallTarget is MultiPartIdentifierCallTarget mpt && mpt.MultiPartIdentifier.Identifiers.Count > 0)
            return Q(fc.FunctionName.Value) + "(" + string.Join(", ", a) + ")";
        switch (name)
        {
            case "ISNULL": return "IFNULL(" + a[0] + ", " + a[1] + ")";
            case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP": return "NOW(3)";
            case "GETUTCDATE": case "SYSUTCDATETIME": return "UTC_TIMESTAMP(3)";
            case "LEN": return "CHAR_LENGTH(RTRIM(" + a[0] + "))";
            // LENGTH counts bytes as MariaDB stores the text. SQL Server counts two bytes per
            // nvarchar character.
            case "DATALENGTH": return "LENGTH(" + a[0] + ")";
            case "CHARINDEX": return a.Count > 2 ? "LOCATE(" + a[0] + ", " + a[1] + ", " + a[2] + ")" : "LOCATE(" + a[0] + ", " + a[1] + ")";
            // PATINDEX always gives 0, as if nothing matched. SQL Server returns the position of
            // the pattern.
            case "PATINDEX": return "0";
            case "SUBSTRING": return "SUBSTRING(" + a[0] + ", GREATEST(" + a[1] + ", 1), GREATEST((" + a[1] + ") + (" + a[2] + ") - GREATEST(" + a[1] + ", 1), 0))";   // T-SQL counts a start below 1 against the length
            // When the start is past the end of the string, SQL Server's STUFF gives NULL, but
            // MariaDB's INSERT returns the string unchanged.
            case "STUFF": return "INSERT(" + a[0] + ", " + a[1] + ", " + a[2] + ", " + a[3] + ")";
            // A second argument, the quote character, is ignored and brackets are always used. SQL
            // Server's QUOTENAME uses that character.
            case "QUOTENAME": return "CONCAT('[', REPLACE(" + a[0] + ", ']', ']]'), ']')";
            case "PARSENAME": return "(CASE WHEN " + a[1] + " > CHAR_LENGTH(" + a[0] + ") - CHAR_LENGTH(REPLACE(" + a[0] + ", '.', '')) + 1 THEN NULL ELSE SUBSTRING_INDEX(SUBSTRING_INDEX(" + a[0] + ", '.', -(" + a[1] + ")), '.', 1) END)";
            // Only plain decimal and exponent forms count. SQL Server's ISNUMERIC also gives 1 for
            // text such as '$' or '1,000'.
            case "ISNUMERIC": return "(CASE WHEN TRIM(" + a[0] + ") REGEXP '^[-+]?([0-9]+[.]?[0-9]*|[.][0-9]+)([eE][-+]?[0-9]+)?$' THEN 1 ELSE 0 END)";
            case "NEWID": return "UUID()";
            case "SPACE": return "SPACE(" + a[0] + ")";
            case "REPLICATE": return "REPEAT(" + a[0] + ", " + a[1] + ")";
            case "CHAR": return "CHAR(" + a[0] + " USING utf8mb4)";
            case "NCHAR": return "CHAR(" + a[0] + " USING ucs2)";
            case "UNICODE": return "ORD(" + a[0] + ")";
            case "CEILING": return "CEILING(" + a[0] + ")";
            // A third ROUND argument, which makes SQL Server truncate instead of round, is
            // dropped.
            case "ROUND": return "ROUND(" + a[0] + ", " + a[1] + ")";
            case "SQUARE": return "POW(" + a[0] + ", 2)";
            case "LOG": return a.Count > 1 ? "LOG(" + a[1] + ", " + a[0] + ")" : "LN(" + a[0] + ")";
            // STR's length and decimals arguments are ignored and no padding is added. SQL Server
            // right-aligns to 10 characters by default, so STR(123) gives '       123'.
            case "STR": return "CAST(" + a[0] + " AS CHAR)";
            case "DB_NAME": return "DATABASE()";
            // User and login names are fixed. SQL Server returns those of the current session.
            case "USER_NAME": case "CURRENT_USER": return "'dbo'";
            case "SUSER_SNAME": case "SUSER_NAME": case "SYSTEM_USER": return "'sa'";
            case "HOST_NAME": return "'localhost'";
            // Both give this connection's last generated id, and IDENT_CURRENT's table argument is
            // ignored. SQL Server returns that table's last identity from any session.
            case "SCOPE_IDENTITY": case "IDENT_CURRENT": return "LAST_INSERT_ID()";
            case "ERROR_MESSAGE": return UseVar("@__error_message");
            case "ERROR_NUMBER": return UseVar("@__error_number");
            // These values are fixed. In a CATCH block SQL Server reports the actual line,
            // severity and state of the error.
            case "ERROR_LINE": case "ERROR_SEVERITY": case "ERROR_STATE": return "0";
            case "ERROR_PROCEDURE": return "NULL";
            // The second OBJECT_ID argument, the object type, is ignored. SQL Server gives NULL
            // when the object is of another type.
            case "OBJECT_ID": return ObjectId(fc.Parameters[0]);
            case "OBJECT_NAME": return "(SELECT `name` FROM `__sys_objects` WHERE `object_id` = " + a[0] + ")";
            // This gives the length in characters, and NULL for types without one. SQL Server's
            // COL_LENGTH gives bytes, such as 100 for nvarchar(50), and a size for every type.
            case "COL_LENGTH": return "(SELECT CHARACTER_MAXIMUM_LENGTH FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = SUBSTRING_INDEX(REPLACE(REPLACE(" + a[0] + ", '[', ''), ']', ''), '.', -1) AND COLUMN_NAME = " + a[1] + ")";
            case "DATEADD":
                {
                    var u = Unit(fc.Parameters[0]);
                    if (u == "MS") return "DATE_ADD(" + a[2] + ", INTERVAL (" + a[1] + ") * 1000 MICROSECOND)";
                    return "DATE_ADD(" + a[2] + ", INTERVAL " + a[1] + " " + u + ")";
                }
            case "DATEDIFF":
                {
                    var u = Unit(fc.Parameters[0]); string x = a[1], y = a[2];
                    return u switch
                    {
                        "YEAR" => "(YEAR(" + y + ") - YEAR(" + x + "))",
                        "QUARTER" => "((YEAR(" + y + ") * 4 + QUARTER(" + y + ")) - (YEAR(" + x + ") * 4 + QUARTER(" + x + ")))",
                        "MONTH" => "((YEAR(" + y + ") * 12 + MONTH(" + y + ")) - (YEAR(" + x + ") * 12 + MONTH(" + x + ")))",
                        "DAY" => "DATEDIFF(" + y + ", " + x + ")",
                        "WEEK" => "FLOOR((DATEDIFF(" + y + ", " + x + ") + DAYOFWEEK(" + x + ") - 1) / 7)",
                        "HOUR" => "TIMESTAMPDIFF(HOUR, DATE_FORMAT(" + x + ", '%Y-%m-%d %H:00:00'), DATE_FORMAT(" + y + ", '%Y-%m-%d %H:00:00'))",
                        "MINUTE" => "TIMESTAMPDIFF(MINUTE, DATE_FORMAT(" + x + ", '%Y-%m-%d %H:%i:00'), DATE_FORMAT(" + y + ", '%Y-%m-%d %H:%i:00'))",
                        "SECOND" => "TIMESTAMPDIFF(SECOND, DATE_FORMAT(" + x + ", '%Y-%m-%d %H:%i:%s'), DATE_FORMAT(" + y + ", '%Y-%m-%d %H:%i:%s'))",
                        _ => "(TIMESTAMPDIFF(MICROSECOND, " + x + ", " + y + ") DIV 1000)"
                    };
                }
            case "DATEPART":
                {
                    var u = Unit(fc.Parameters[0]); var p = PartName(fc.Parameters[0]);
                    if (p is "dw" or "weekday" or "w") return "DAYOFWEEK(" + a[1] + ")";
                    if (p is "dy" or "dayofyear" or "y") return "DAYOFYEAR(" + a[1] + ")";
                    if (u == "WEEK") return "(WEEK(" + a[1] + ", 0) + 1)";
                    if (u == "MS") return "(MICROSECOND(" + a[1] + ") DIV 1000)";
                    return u + "(" + a[1] + ")";
                }
            case "DATENAME":
                {
                    var p = PartName(fc.Parameters[0]);
                    if (p is "month" or "mm" or "m") return "MONTHNAME(" + a[1] + ")";
                    if (p is "weekday" or "dw" or "w") return "DAYNAME(" + a[1] + ")";
                    return "CAST(" + Unit(fc.Parameters[0]) + "(" + a[1] + ") AS CHAR)";
                }
            case "EOMONTH": return "LAST_DAY(" + a[0] + ")";
            case "STRING_AGG": return "GROUP_CONCAT(" + a[0] + " SEPARATOR " + a[1] + ")";
            case "COUNT_BIG": return "COUNT(" + distinct + string.Join(", ", a) + ")" + over;
        }
        return fc.FunctionName.Value + "(" + distinct + string.Join(", ", a) + ")" + over;
    }

    string ObjectId(ScalarExpression arg)
    {
        if (arg is StringLiteral s)
        {
            var n = s.Value.Replace("[", "").Replace("]", "");
            var baseName = n.Substring(n.LastIndexOf('.') + 1);
            // Every temporary table created in this session gives the same value, 1, rather than
            // its own object id as in SQL Server.
            if (baseName.StartsWith("#")) return ctx.TempTables.Contains(baseName) ? "1" : "NULL";
            return "(SELECT MIN(`object_id`) FROM `__sys_objects` WHERE `name` = " + Lit(baseName) + ")";
        }
        return "(SELECT MIN(`object_id`) FROM `__sys_objects` WHERE `name` = SUBSTRING_INDEX(REPLACE(REPLACE(" + Emit(arg) + ", '[', ''), ']', ''), '.', -1))";
    }

    static readonly Dictionary<int, string> dateStyles = new()
    {
        [0] = "%b %e %Y %l:%i%p", [100] = "%b %e %Y %l:%i%p", [1] = "%m/%d/%y", [101] = "%m/%d/%Y", [2] = "%y.%m.%d", [102] = "%Y.%m.%d",
        [3] = "%d/%m/%y", [103] = "%d/%m/%Y", [4] = "%d.%m.%y", [104] = "%d.%m.%Y", [5] = "%d-%m-%y", [105] = "%d-%m-%Y", [6] = "%d %b %y", [106] = "%d %b %Y",
        [7] = "%b %d, %y", [107] = "%b %d, %Y", [8] = "%H:%i:%s", [108] = "%H:%i:%s", [10] = "%m-%d-%y", [110] = "%m-%d-%Y", [11] = "%y/%m/%d", [111] = "%Y/%m/%d",
        [12] = "%y%m%d", [112] = "%Y%m%d", [20] = "%Y-%m-%d %H:%i:%s", [120] = "%Y-%m-%d %H:%i:%s", [21] = "%Y-%m-%d %H:%i:%s.%f", [121] = "%Y-%m-%d %H:%i:%s.%f",
        [23] = "%Y-%m-%d", [126] = "%Y-%m-%dT%H:%i:%s.%f", [127] = "%Y-%m-%dT%H:%i:%s.%f", [9] = "%b %e %Y %l:%i:%s:%f%p", [109] = "%b %e %Y %l:%i:%s:%f%p",
        [13] = "%d %b %Y %H:%i:%s:%f", [113] = "%d %b %Y %H:%i:%s:%f", [14] = "%H:%i:%s:%f", [114] = "%H:%i:%s:%f", [22] = "%m/%d/%y %l:%i:%s %p",
    };

    /// <summary>DATE_FORMAT as SQL Server's styles write dates: day (%e) and 12-hour (%l) padded to 2 characters with a space,
    /// milliseconds (%f) 3 digits.</summary>
    static string DateFormat(string x, string fmt) => "CONCAT(" + string.Join(", ", System.Text.RegularExpressions.Regex.Split(fmt, "(%[elf])").Where(p => p != "").Select(p => p switch
    {
        "%e" => "LPAD(DAY(" + x + "), 2, ' ')",
        "%l" => "LPAD(DATE_FORMAT(" + x + ", '%l'), 2, ' ')",
        "%f" => "LEFT(DATE_FORMAT(" + x + ", '%f'), 3)",
        _ => "DATE_FORMAT(" + x + ", '" + p + "')"
    })) + ")";

    string Cast(DataTypeReference dt, ScalarExpression e, ScalarExpression style)
    {
        var t = SqlType.Parse(TypeText(dt));
        var x = Emit(e);
        int st = style is IntegerLiteral il ? int.Parse(il.Value) : -1;
        var srcT = TypeOf(e);
        if (t.IsString || t.Name == "sysname")
        {
            if (st >= 0 && dateStyles.TryGetValue(st, out var fmt) && (srcT == null || !srcT.IsString))
            {
                var f = DateFormat(x, fmt);
                return t.Length > 0 ? "LEFT(" + f + ", " + t.Length + ")" : f;
            }
            if (srcT != null && srcT.Name == "uniqueidentifier") x = "UPPER(" + x + ")";
            if (srcT != null && IsDate(srcT) && st < 0) x = DateFormat(x, dateStyles[0]);
            if (srcT?.Name is "float" or "real") x = "CAST(" + x + " AS CHAR)";
            return t.Length > 0 ? "LEFT(CAST(" + x + " AS CHAR), " + t.Length + ")" : "CAST(" + x + " AS CHAR)";
        }
        switch (t.Name)
        {
            case "int": case "bigint": case "smallint": case "tinyint":
                return srcT != null && srcT.IsString ? "CAST(TRIM(" + x + ") AS SIGNED)" : "CAST(" + x + " AS SIGNED)";
            case "bit": return "(CASE WHEN " + x + " IS NULL THEN NULL WHEN " + x + " <> 0 THEN 1 ELSE 0 END)";
            case "decimal": return "CAST(" + x + " AS DECIMAL(" + t.Precision + "," + t.Scale + "))";
            case "money": case "smallmoney": return "CAST(" + x + " AS DECIMAL(19,4))";
            case "float": case "real": return "CAST(" + x + " AS DOUBLE)";
            case "date":
                if (st >= 0 && dateStyles.TryGetValue(st, out var df) && srcT?.IsString == true) return "DATE(STR_TO_DATE(" + x + ", '" + df + "'))";
                return "CAST(" + As(e, t) + " AS DATE)";
            case "time": return "CAST(" + x + " AS TIME)";
            case "datetime": case "smalldatetime": case "datetime2": case "datetimeoffset":
                if (st >= 0 && dateStyles.TryGetValue(st, out var tf) && (srcT == null || srcT.IsString)) return "STR_TO_DATE(" + x + ", '" + tf + "')";
                return "CAST(" + As(e, t) + " AS DATETIME(3))";
            case "uniqueidentifier": return "CAST(" + x + " AS CHAR(36))";
            case "varbinary": case "binary": case "image": return "CAST(" + x + " AS BINARY)";
            case "xml": return "CAST(" + x + " AS CHAR)";
        }
        throw new TranslationException("CAST to " + t.Name + " is not supported by the stand-in");
    }

    // ------------------------------------------------------------------ queries
    string Offset(OffsetClause oc) => oc == null ? "" : " LIMIT " + Emit(oc.FetchExpression ?? new IntegerLiteral { Value = "18446744073709551615" }) + " OFFSET " + Emit(oc.OffsetExpression);

    /// <summary>SELECT statement (optionally recording per-column type hints of the outer select list).</summary>
    public string Select(SelectStatement st, List<ColHint> hints)
    {
        var sb = new StringBuilder();
        if (st.WithCtesAndXmlNamespaces != null)
        {
            sb.Append("WITH ");
            bool rec = false;
            var parts = new List<string>();
            foreach (var cte in st.WithCtesAndXmlNamespaces.CommonTableExpressions)
            {
                var cq = Emit(cte.QueryExpression);
                if (cq.Contains(Q(cte.ExpressionName.Value), StringComparison.OrdinalIgnoreCase)) rec = true;
                parts.Add(Ident(cte.ExpressionName.Value) + (cte.Columns.Count > 0 ? " (" + string.Join(", ", cte.Columns.Select(c => Ident(c.Value))) + ")" : "") + " AS (" + cq + ")");
            }
            if (rec) sb.Append("RECURSIVE ");
            sb.Append(string.Join(", ", parts)).Append(' ');
        }
        var q = st.QueryExpression;
        if (q is QuerySpecification qs) sb.Append(Query(qs, hints));
        else sb.Append(Emit(q));
        return sb.ToString();
    }

    public string Query(QuerySpecification q, List<ColHint> hints)
    {
        var sb = new StringBuilder("SELECT ");
        bool xml = q.ForClause is XmlForClause;
        var tvfs = new List<TvfTable>();
        void Tvfs(TableReference r)
        {
            if (r is SchemaObjectFunctionTableReference f && ctx.Tvfs.TryGetValue(f, out var tv)) tvfs.Add(tv);
            else if (r is JoinTableReference j) { Tvfs(j.FirstTableReference); Tvfs(j.SecondTableReference); }
            else if (r is JoinParenthesisTableReference jp) Tvfs(jp.Join);
        }
        if (q.FromClause != null) foreach (var r in q.FromClause.TableReferences) Tvfs(r);
        if (q.UniqueRowFilter == UniqueRowFilter.Distinct && !xml) sb.Append("DISTINCT ");
        if (xml)
        {
            var els = q.SelectElements.Select(e => e is SelectScalarExpression s ? Emit(s.Expression) : Emit(e)).ToList();
            // Every FOR XML mode just concatenates the column values with no markup. SQL Server
            // writes elements or attributes for named columns, and for RAW and AUTO modes.
            sb.Append("GROUP_CONCAT(").Append(q.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "")
              .Append(els.Count == 1 ? els[0] : "CONCAT(" + string.Join(", ", els) + ")")
              .Append(q.OrderByClause != null ? Emit(q.OrderByClause) : "").Append(" SEPARATOR '')");
        }
        else
        {
            var parts = new List<string>();
            foreach (var e in q.SelectElements)
            {
                var star = e is SelectStarExpression ss ? tvfs.FirstOrDefault(t => ss.Qualifier == null ? q.FromClause.TableReferences.Count == 1 && q.FromClause.TableReferences[0] is SchemaObjectFunctionTableReference : string.Equals(ss.Qualifier.Identifiers[^1].Value, t.Alias, StringComparison.OrdinalIgnoreCase)) : null;
                parts.Add(star != null ? string.Join(", ", star.Cols.Select(c => Q(star.Alias) + "." + Q(c))) : Emit(e));
                if (hints != null)
                {
                    var h = new ColHint();
                    if (e is SelectScalarExpression s)
                    {
                        var ex = s.Expression; while (ex is ParenthesisExpression pe) ex = pe.Expression;
                        // a column in parentheses, as in SELECT distinct(event_name), keeps the column's name
                        h.NoName = s.ColumnName == null && ex is not ColumnReferenceExpression;
                        if (ex is CastCall or ConvertCall or TryCastCall or TryConvertCall) h.Type = TypeOf(ex);
                        else if (ex is FunctionCall f && f.FunctionName.Value.ToUpperInvariant() is "SCOPE_IDENTITY" or "IDENT_CURRENT") h.Type = SqlType.Of("decimal", 0, 38, 0);
                        else if (ex is FunctionCall f2 && f2.FunctionName.Value.ToUpperInvariant() is "COUNT" or "LEN" or "CHARINDEX" or "DATEDIFF" or "DATEPART" or "ISNUMERIC") h.Type = SqlType.Of("int");
                        else if (ex is FunctionCall f3 && f3.FunctionName.Value.ToUpperInvariant() is "COUNT_BIG") h.Type = SqlType.Of("bigint");
                        else if (ex is FunctionCall f5 && f5.FunctionName.Value.ToUpperInvariant() is "AVG" or "SUM" && f5.Parameters.Count == 1 && IsInt(TypeOf(f5.Parameters[0]))) h.Type = SqlType.Of(TypeOf(f5.Parameters[0]).Name == "bigint" ? "bigint" : "int");
                        else if (ex is FunctionCall f4 && f4.FunctionName.Value.ToUpperInvariant() is "NEWID") h.Type = SqlType.Of("uniqueidentifier");
                        else if (ex is VariableReference vr && ctx.VarType(vr.Name) is { } vt) h.Type = vt;
                        else if (ex is GlobalVariableExpression g && g.Name.ToUpperInvariant() == "@@IDENTITY") h.Type = SqlType.Of("decimal", 0, 38, 0);
                    }
                    else if (e is SelectStarExpression) hints.Add(null);
                    hints.Add(h);
                }
            }
            sb.Append(string.Join(", ", parts));
        }
        if (q.FromClause != null) sb.Append(Emit(q.FromClause));
        var match = tvfs.Where(t => t.Args != null).SelectMany(t => t.Args.Select((a, i) => Q(t.Alias) + "." + Q("__a" + i) + " <=> (" + Emit(a) + ")")).ToList();
        if (match.Count > 0) sb.Append(" WHERE ").Append(string.Join(" AND ", match)).Append(q.WhereClause?.SearchCondition != null ? " AND (" + Emit(q.WhereClause.SearchCondition) + ")" : "");
        else if (q.WhereClause != null) sb.Append(Emit(q.WhereClause));
        if (q.GroupByClause != null) sb.Append(Emit(q.GroupByClause));
        if (q.HavingClause != null) sb.Append(Emit(q.HavingClause));
        if (q.OrderByClause != null && !xml) sb.Append(Emit(q.OrderByClause));
        if (q.OffsetClause != null) sb.Append(Offset(q.OffsetClause));
        else if (q.TopRowFilter != null && !q.TopRowFilter.Percent) sb.Append(" LIMIT ").Append(Emit(Unparen(q.TopRowFilter.Expression)));
        return sb.ToString();
    }
    static ScalarExpression Unparen(ScalarExpression e) { while (e is ParenthesisExpression p) e = p.Expression; return e; }

    string NamedTable(NamedTableReference nt) => TableName(nt.SchemaObject) + (nt.Alias != null ? " AS " + Ident(nt.Alias.Value) : "");

    // ------------------------------------------------------------------ DML
    public string Insert(InsertSpecification s, out bool returning)
    {
        returning = false;
        var sb = new StringBuilder("INSERT INTO ");
        sb.Append(Target(s.Target));
        var tn = s.Target is NamedTableReference ntr ? ntr.SchemaObject.BaseIdentifier.Value : s.Target is VariableTableReference vtr ? vtr.Variable.Name : null;
        if (s.Columns.Count == 0 && tn != null && ctx.Schema?.Table(tn) is { } cols && ctx.Schema.Identity.TryGetValue(tn, out var idc) && !(s.InsertSource is ValuesInsertSource { IsDefaultValues: true }))
            sb.Append(" (").Append(string.Join(", ", cols.Keys.Where(k => !k.Equals(idc, StringComparison.OrdinalIgnoreCase)).Select(Q))).Append(')');
        if (s.Columns.Count > 0) sb.Append(" (").Append(string.Join(", ", s.Columns.Select(c => Q(c.MultiPartIdentifier.Identifiers[^1].Value)))).Append(')');
        switch (s.InsertSource)
        {
            case ValuesInsertSource v when v.IsDefaultValues: sb.Append(s.Columns.Count > 0 ? "" : " ()").Append(" VALUES ()"); break;
            case ValuesInsertSource v:
                {
                    var tcols = tn != null ? ctx.Schema?.Table(tn) : null;
                    var names = s.Columns.Count > 0 ? s.Columns.Select(c => c.MultiPartIdentifier.Identifiers[^1].Value).ToList()
                        : tcols?.Keys.Where(k => !(ctx.Schema.Identity.TryGetValue(tn, out var ic) && ic.Equals(k, StringComparison.OrdinalIgnoreCase))).ToList();
                    SqlType ColT(int i) => tcols != null && names != null && i < names.Count && tcols.TryGetValue(names[i], out var ct) ? ct : null;
                    sb.Append(" VALUES ").Append(string.Join(", ", v.RowValues.Select(r => "(" + string.Join(", ", r.ColumnValues.Select((x, i) => As(x, ColT(i)))) + ")")));
                    break;
                }
            case SelectInsertSource si: sb.Append(' ').Append(si.Select is QuerySpecification qs ? Query(qs, null) : Emit(si.Select)); break;
            default: throw new TranslationException("INSERT … EXEC is handled by the interpreter");
        }
        if (s.OutputClause != null)
        {
            returning = true;
            sb.Append(" RETURNING ").Append(string.Join(", ", s.OutputClause.SelectColumns.Select(OutputCol)));
        }
        return sb.ToString();
    }
    public string OutputColumn(SelectElement e, string qualifier) => qualifier != null && e is SelectScalarExpression se && se.Expression is ColumnReferenceExpression c
        ? Q(qualifier) + "." + Q(c.MultiPartIdentifier.Identifiers[^1].Value) + (se.ColumnName != null ? " AS " + Ident(se.ColumnName.Value) : "") : OutputCol(e);
    string OutputCol(SelectElement e)
    {
        if (e is SelectScalarExpression se && se.Expression is ColumnReferenceExpression c)
        {
            var ids = c.MultiPartIdentifier.Identifiers;
            return Q(ids[^1].Value) + (se.ColumnName != null ? " AS " + Ident(se.ColumnName.Value) : "");
        }
        if (e is SelectStarExpression) return "*";
        return Emit(e);
    }

    string Target(TableReference t) => t switch
    {
        NamedTableReference n => TableName(n.SchemaObject),
        VariableTableReference v => Ident(v.Variable.Name),
        _ => Emit(t)
    };

    public string Update(UpdateSpecification s)
    {
        var sb = new StringBuilder("UPDATE ");
        string tname = s.Target is NamedTableReference n ? (n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value) : s.Target is VariableTableReference v ? v.Variable.Name : null;
        if (s.FromClause != null)
        {
            var from = string.Join(", ", s.FromClause.TableReferences.Select(Emit));
            bool inFrom = tname != null && HasName(s.FromClause, tname);
            sb.Append(inFrom ? from : Target(s.Target) + ", " + from);
        }
        else sb.Append(Target(s.Target));
        sb.Append(" SET ");
        sb.Append(string.Join(", ", s.SetClauses.Select(c => SetClause(c, s.FromClause != null ? tname : null))));
        if (s.WhereClause != null) sb.Append(Emit(s.WhereClause));
        // With a FROM clause, TOP is dropped and every matching row is updated. SQL Server stops
        // at that many rows.
        if (s.TopRowFilter != null && s.FromClause == null) sb.Append(" LIMIT ").Append(Emit(Unparen(s.TopRowFilter.Expression)));
        return sb.ToString();
    }
    bool HasName(FromClause f, string name)
    {
        bool found = false;
        var v = new NameFinder(name, () => found = true);
        f.Accept(v);
        return found;
    }
    class NameFinder : TSqlFragmentVisitor
    {
        readonly string n; readonly Action hit; public NameFinder(string n, Action h) { this.n = n; hit = h; }
        public override void Visit(NamedTableReference t) { if (string.Equals(t.Alias?.Value ?? t.SchemaObject.BaseIdentifier.Value, n, StringComparison.OrdinalIgnoreCase) || string.Equals(t.SchemaObject.BaseIdentifier.Value, n, StringComparison.OrdinalIgnoreCase)) hit(); }
    }
    string SetClause(SetClause c, string qualifier)
    {
        if (c is AssignmentSetClause a)
        {
            if (a.Variable != null) throw new TranslationException("SET @var = … in UPDATE is not supported by the stand-in");
            var col = a.Column.MultiPartIdentifier.Identifiers.Count == 1 && qualifier != null ? Q(qualifier) + "." + Q(a.Column.MultiPartIdentifier.Identifiers[0].Value) : Emit(a.Column);
            var val = As(a.NewValue, TypeOf(a.Column));
            string op = a.AssignmentKind switch { AssignmentKind.AddEquals => "+", AssignmentKind.SubtractEquals => "-", AssignmentKind.MultiplyEquals => "*", AssignmentKind.DivideEquals => "/", _ => null };
            if (op == "+" && TypeOf(a.Column)?.IsString == true) return col + " = CONCAT(" + col + ", " + val + ")";
            return col + " = " + (op != null ? col + " " + op + " (" + val + ")" : val);
        }
        throw new TranslationException("SET clause " + c.GetType().Name + " is not supported by the stand-in");
    }

    public string Delete(DeleteSpecification s)
    {
        var sb = new StringBuilder("DELETE ");
        if (s.FromClause != null)
        {
            string tname = s.Target is NamedTableReference n ? (n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value) : s.Target is VariableTableReference v ? v.Variable.Name : "";
            sb.Append(Q(tname)).Append(Emit(s.FromClause));
            if (!HasName(s.FromClause, tname)) { sb.Clear(); sb.Append("DELETE ").Append(Q(tname)).Append(" FROM ").Append(Target(s.Target)).Append(", ").Append(string.Join(", ", s.FromClause.TableReferences.Select(Emit))); }
        }
        else sb.Append("FROM ").Append(Target(s.Target));
        if (s.WhereClause != null) sb.Append(Emit(s.WhereClause));
        // With a FROM clause, TOP is dropped and every matching row is deleted. SQL Server stops
        // at that many rows.
        if (s.TopRowFilter != null && s.FromClause == null) sb.Append(" LIMIT ").Append(Emit(Unparen(s.TopRowFilter.Expression)));
        // With a FROM clause, OUTPUT returns no rows. SQL Server returns the deleted rows.
        if (s.OutputClause != null && s.FromClause == null) sb.Append(" RETURNING ").Append(string.Join(", ", s.OutputClause.SelectColumns.Select(OutputCol)));
        return sb.ToString();
    }

    // ------------------------------------------------------------------ DDL
    public string MyType(DataTypeReference d) => MyType(SqlType.Parse(TypeText(d)), false);
    public static string MyType(SqlType t, bool key)
    {
        switch (t.Name)
        {
            case "int": return "INT";
            case "bigint": return "BIGINT";
            case "smallint": return "SMALLINT";
            case "tinyint": return "TINYINT UNSIGNED";
            case "bit": return "TINYINT(1)";
            case "decimal": return "DECIMAL(" + t.Precision + "," + t.Scale + ")";
            case "money": return "DECIMAL(19,4)";
            case "smallmoney": return "DECIMAL(10,4)";
            case "float": return "DOUBLE";
            case "real": return "FLOAT";
            case "datetime": case "smalldatetime": return "DATETIME(3)";
            case "datetime2": case "datetimeoffset": return "DATETIME(6)";
            case "date": return "DATE";
            case "time": return "TIME(3)";
            case "uniqueidentifier": return "CHAR(36)";
            // The value stays 0 unless it is set. SQL Server's rowversion changes on every insert
            // and update of the row.
            case "timestamp": case "rowversion": return "BIGINT DEFAULT 0";
            case "varbinary": case "binary": case "image":
                return t.Length > 0 && t.Length <= 512 ? "VARBINARY(" + t.Length + ")" : "LONGBLOB";
            case "text": case "ntext": case "xml": case "sql_variant": return "LONGTEXT";
            case "char": case "nchar":
                if (t.Length == 36) return "VARCHAR(36)";
                return t.Length > 0 && t.Length <= 255 ? "CHAR(" + t.Length + ")" : "TEXT";
            case "varchar": case "nvarchar": case "sysname":
                if (t.Length < 0) return key ? "VARCHAR(768)" : "LONGTEXT";
                if (t.Length <= 255 || key) return "VARCHAR(" + Math.Min(t.Length, 768) + ")";
                return t.Length <= 16000 ? "TEXT" : "MEDIUMTEXT";
        }
        throw new TranslationException("type " + t.Name + " is not supported by the stand-in");
    }

    public string CreateTable(CreateTableStatement ct, bool temp)
    {
        var name = ct.SchemaObjectName.BaseIdentifier.Value;
        return CreateTable(name, ct.Definition, temp);
    }
    public string CreateTable(string name, TableDefinition def, bool temp)
    {
        var keyCols = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        foreach (var c in def.TableConstraints.OfType<UniqueConstraintDefinition>()) foreach (var col in c.Columns) keyCols.Add(col.Column.MultiPartIdentifier.Identifiers[^1].Value);
        foreach (var cd in def.ColumnDefinitions) if (cd.Constraints.OfType<UniqueConstraintDefinition>().Any()) keyCols.Add(cd.ColumnIdentifier.Value);
        var parts = new List<string>();
        string autoInc = null; long seed = 1; bool identityIsKey = false;
        var types = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
        foreach (var cd in def.ColumnDefinitions)
        {
            var colName = cd.ColumnIdentifier.Value;
            // Computed columns are always typed LONGTEXT. SQL Server types them from their
            // expression.
            if (cd.ComputedColumnExpression != null) { parts.Add(Q(colName) + " LONGTEXT AS (" + Emit(cd.ComputedColumnExpression) + ") VIRTUAL"); continue; }
            var st = SqlType.Parse(TypeText(cd.DataType));
            types[colName] = st;
            var sb = new StringBuilder(Q(colName) + " " + ColType(st, keyCols.Contains(colName)));
            bool notNull = cd.Constraints.OfType<NullableConstraintDefinition>().Any(n => !n.Nullable);
            if (cd.IdentityOptions != null)
            {
                autoInc = colName; notNull = true;
                // Only the seed is used, so an IDENTITY increment other than 1 is not applied as
                // SQL Server applies it.
                if (cd.IdentityOptions.IdentitySeed is IntegerLiteral sl) seed = long.Parse(sl.Value);
                sb.Append(" AUTO_INCREMENT");
            }
            if (notNull) sb.Append(" NOT NULL");
            var dflt = cd.DefaultConstraint?.Expression;
            if (dflt != null && !(dflt is NullLiteral)) sb.Append(" DEFAULT (").Append(Emit(dflt)).Append(')');
            foreach (var uc in cd.Constraints.OfType<UniqueConstraintDefinition>())
            {
                sb.Append(uc.IsPrimaryKey ? " PRIMARY KEY" : " UNIQUE");
                if (colName == autoInc) identityIsKey = true;
            }
            if (st.Name != "uniqueidentifier" && st.Name is not ("varchar" or "nvarchar" or "char" or "nchar" or "int")) sb.Append(" COMMENT ").Append(Lit(st.Name));
            parts.Add(sb.ToString());
        }
        // Only primary-key and unique constraints are created. CHECK and FOREIGN KEY constraints
        // are left out, so they are not enforced as they are in SQL Server.
        foreach (var tc in def.TableConstraints.OfType<UniqueConstraintDefinition>())
        {
            var cols = tc.Columns.Select(c => c.Column.MultiPartIdentifier.Identifiers[^1].Value).ToList();
            if (autoInc != null && cols.Count > 0 && cols[0].Equals(autoInc, StringComparison.OrdinalIgnoreCase)) identityIsKey = true;
            parts.Add((tc.IsPrimaryKey ? "PRIMARY KEY (" : "UNIQUE KEY (") + string.Join(", ", cols.Select(Q)) + ")");
        }
        if (autoInc != null && !identityIsKey) parts.Add("KEY (" + Q(autoInc) + ")");
        ctx.Schema?.Register(name, types);
        if (autoInc != null && ctx.Schema != null) ctx.Schema.Identity[name] = autoInc;
        return "CREATE " + (temp ? "TEMPORARY " : "") + "TABLE " + Q(name) + " (\n  " + string.Join(",\n  ", parts) + "\n)" + (autoInc != null && seed != 1 ? " AUTO_INCREMENT=" + seed : "");
    }
    static string ColType(SqlType t, bool key) => MyType(t, key);

    public string AlterAdd(AlterTableAddTableElementStatement a)
    {
        var name = a.SchemaObjectName.BaseIdentifier.Value;
        var parts = new List<string>();
        foreach (var cd in a.Definition.ColumnDefinitions)
        {
            var st = SqlType.Parse(TypeText(cd.DataType));
            var sb = new StringBuilder("ADD COLUMN " + Q(cd.ColumnIdentifier.Value) + " " + MyType(st, false));
            // The IDENTITY seed and increment are ignored here, unlike in SQL Server.
            if (cd.IdentityOptions != null) sb.Append(" AUTO_INCREMENT UNIQUE");
            if (cd.Constraints.OfType<NullableConstraintDefinition>().Any(n => !n.Nullable)) sb.Append(" NOT NULL");
            if (cd.DefaultConstraint?.Expression is { } d && d is not NullLiteral) sb.Append(" DEFAULT (").Append(Emit(d)).Append(')');
            if (st.Name is not ("uniqueidentifier" or "varchar" or "nvarchar" or "char" or "nchar" or "int")) sb.Append(" COMMENT ").Append(Lit(st.Name));
            parts.Add(sb.ToString());
        }
        foreach (var tc in a.Definition.TableConstraints.OfType<UniqueConstraintDefinition>())
            parts.Add("ADD " + (tc.IsPrimaryKey ? "PRIMARY KEY (" : "UNIQUE KEY (") + string.Join(", ", tc.Columns.Select(c => Q(c.Column.MultiPartIdentifier.Identifiers[^1].Value))) + ")");
        foreach (var tc in a.Definition.TableConstraints.OfType<DefaultConstraintDefinition>())
            parts.Add("ALTER COLUMN " + Q(tc.Column.Value) + " SET DEFAULT (" + Emit(tc.Expression) + ")");
        if (parts.Count == 0) return null;
        return "ALTER TABLE " + Q(name) + " " + string.Join(", ", parts);
    }
}

/// <summary>Column types of the tables in the current database (from MariaDB's catalogue).</summary>
public class Schema
{
    readonly Dictionary<string, Dictionary<string, SqlType>> tables = new(StringComparer.OrdinalIgnoreCase);
    public bool Loaded;
    public readonly Dictionary<string, string> Identity = new(StringComparer.OrdinalIgnoreCase);
    public void Clear() { tables.Clear(); Identity.Clear(); Loaded = false; }
    public void Register(string table, Dictionary<string, SqlType> cols) { tables[table] = cols; }
    public void Add(string table, string col, SqlType t)
    {
        if (!tables.TryGetValue(table, out var d)) tables[table] = d = new(StringComparer.OrdinalIgnoreCase);
        d[col] = t;
    }
    public Func<Schema, bool> Loader;
    public SqlType ColumnType(IEnumerable<string> inTables, string col)
    {
        if (!Loaded && Loader != null) Loaded = Loader(this);
        foreach (var t in inTables) if (tables.TryGetValue(t, out var d) && d.TryGetValue(col, out var st)) return st;
        return null;
    }
    public Dictionary<string, SqlType> Table(string t) { if (!Loaded && Loader != null) Loaded = Loader(this); return tables.TryGetValue(t, out var d) ? d : null; }

    /// <summary>MariaDB column type back to its T-SQL type.</summary>
    public static SqlType FromMy(string dataType, string columnType, long? charLen, int? prec, int? scale, string comment)
    {
        if (!string.IsNullOrEmpty(comment) && !comment.Contains(' ')) { var c = SqlType.Parse(comment); if (prec.HasValue && c.Name == "decimal") { c.Precision = (byte)prec; c.Scale = (byte)(scale ?? 0); } return c; }
        switch (dataType.ToLowerInvariant())
        {
            case "char" when charLen == 36: return SqlType.Of("uniqueidentifier");
            case "char": case "varchar": return SqlType.Of("nvarchar", (int)Math.Min(charLen ?? 4000, 4000));
            case "text": case "mediumtext": case "longtext": case "tinytext": return SqlType.Of("nvarchar", -1);
            case "int": case "mediumint": return SqlType.Of("int");
            case "bigint": return SqlType.Of("bigint");
            case "smallint": return SqlType.Of("smallint");
            case "tinyint": return columnType.StartsWith("tinyint(1)") ? SqlType.Of("bit") : SqlType.Of("tinyint");
            case "decimal": return SqlType.Of("decimal", 0, (byte)(prec ?? 18), (byte)(scale ?? 0));
            case "double": return SqlType.Of("float");
            case "float": return SqlType.Of("real");
            case "datetime": case "timestamp": return SqlType.Of("datetime");
            case "date": return SqlType.Of("date");
            case "time": return SqlType.Of("time");
            default: return SqlType.Of("varbinary", -1);
        }
    }
}
