// Stand-in for SQL Server: the TDS wire format (packets, tokens, data types) as SqlClient speaks it.
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

/// <summary>T-SQL type of a column or parameter, as sent on the wire.</summary>
public class SqlType
{
    public string Name = "nvarchar"; // int, bigint, smallint, tinyint, bit, float, real, decimal, money, datetime, date, time, uniqueidentifier, nvarchar, varchar, varbinary ...
    public int Length = 4000;        // chars for strings, bytes for binary; -1 = max
    public byte Precision = 18, Scale = 0;

    public static SqlType Of(string name, int len = 0, byte prec = 18, byte scale = 0) => new SqlType { Name = name, Length = len, Precision = prec, Scale = scale };

    public bool IsString => Name is "nvarchar" or "varchar" or "nchar" or "char" or "ntext" or "text" or "xml" or "sysname";
    public bool IsNumeric => Name is "int" or "bigint" or "smallint" or "tinyint" or "bit" or "float" or "real" or "decimal" or "numeric" or "money" or "smallmoney";

    /// <summary>Parses a T-SQL type spelling such as "nvarchar(50)", "decimal(10,2)".</summary>
    public static SqlType Parse(string s)
    {
        s = s.Trim().Trim('[', ']').ToLowerInvariant();
        var t = new SqlType();
        int p = s.IndexOf('(');
        t.Name = (p < 0 ? s : s.Substring(0, p)).Trim().Trim('[', ']');
        if (t.Name == "sysname") { t.Name = "nvarchar"; t.Length = 128; }
        if (p >= 0)
        {
            var args = s.Substring(p + 1).TrimEnd(')').Split(',');
            if (args[0].Trim() == "max") t.Length = -1;
            else if (t.Name is "decimal" or "numeric") { t.Precision = byte.Parse(args[0]); if (args.Length > 1) t.Scale = byte.Parse(args[1]); }
            else if (int.TryParse(args[0], out var n)) t.Length = n;
        }
        else if (t.IsString || t.Name is "varbinary" or "binary") t.Length = t.Name is "ntext" or "text" or "xml" ? -1 : 30;
        if (t.Name == "numeric") t.Name = "decimal";
        return t;
    }
    public override string ToString() => Name;
}

/// <summary>Reads TDS messages (one or more packets) from the client and writes packets back.</summary>
public class TdsStream
{
    readonly NetworkStream s;
    public int PacketSize = 4096;
    public TdsStream(NetworkStream s) { this.s = s; }

    void ReadFull(byte[] b, int off, int n)
    {
        while (n > 0) { int r = s.Read(b, off, n); if (r <= 0) throw new EndOfStreamException(); off += r; n -= r; }
    }

    /// <summary>Reads a whole message; returns its type and payload.</summary>
    public (byte type, byte[] data) ReadMessage()
    {
        var ms = new MemoryStream();
        byte type = 0;
        var h = new byte[8];
        while (true)
        {
            ReadFull(h, 0, 8);
            type = h[0];
            int len = (h[2] << 8) | h[3];
            var body = new byte[len - 8];
            ReadFull(body, 0, body.Length);
            ms.Write(body);
            if ((h[1] & 1) != 0) break;
        }
        return (type, ms.ToArray());
    }

    public void WriteMessage(byte type, byte[] data)
    {
        int max = PacketSize - 8, off = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var pk = new byte[n + 8];
            pk[0] = type; pk[1] = (byte)(off + n >= data.Length ? 1 : 0);
            // Bytes 4 and 5, the SPID, stay 0 in every packet. SQL Server writes the session's
            // process id there.
            pk[2] = (byte)((n + 8) >> 8); pk[3] = (byte)(n + 8); pk[6] = id++;
            Buffer.BlockCopy(data, off, pk, 8, n);
            s.Write(pk, 0, pk.Length);
            off += n;
        } while (off < data.Length);
        s.Flush();
    }
}

/// <summary>Builds token streams sent back to the client.</summary>
public class TokenWriter
{
    public readonly MemoryStream Ms = new MemoryStream();
    readonly BinaryWriter w;
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // Latin1_General CI_AS
    public TokenWriter() { w = new BinaryWriter(Ms, Encoding.Unicode); }
    public byte[] ToArray() => Ms.ToArray();
    public long Length => Ms.Length;
    public void Clear() { Ms.SetLength(0); }

    public void BVarChar(string v) { v ??= ""; w.Write((byte)v.Length); w.Write(Encoding.Unicode.GetBytes(v)); }
    public void UsVarChar(string v) { v ??= ""; w.Write((ushort)v.Length); w.Write(Encoding.Unicode.GetBytes(v)); }

    byte[] Token(byte tok, Action<BinaryWriter> body)
    {
        var m = new MemoryStream(); var b = new BinaryWriter(m, Encoding.Unicode); body(b); return m.ToArray();
    }
    void WithLen(byte tok, Action<BinaryWriter> body)
    {
        var d = Token(tok, body); w.Write(tok); w.Write((ushort)d.Length); w.Write(d);
    }
    static void BV(BinaryWriter b, string v) { v ??= ""; b.Write((byte)v.Length); b.Write(Encoding.Unicode.GetBytes(v)); }

    public void LoginAck()
    {
        // The TDS and server version fields are the same for every login. SQL Server's LOGINACK
        // reports the TDS version it agreed with the client.
        WithLen(0xAD, b => { b.Write((byte)1); b.Write(new byte[] { 0x74, 0, 0, 4 }); BV(b, "Microsoft SQL Server"); b.Write(new byte[] { 16, 0, 0x10, 0x00 }); });
    }
    public void EnvChange(byte type, string nv, string ov) => WithLen(0xE3, b => { b.Write(type); BV(b, nv); BV(b, ov); });
    public void EnvChangeBytes(byte type, byte[] nv, byte[] ov) => WithLen(0xE3, b => { b.Write(type); b.Write((byte)nv.Length); b.Write(nv); b.Write((byte)ov.Length); b.Write(ov); });
    public void Info(int number, string msg, byte cls = 0) => Msg(0xAB, number, msg, cls, "");
    public void Error(int number, string msg, byte cls = 16, string proc = "") => Msg(0xAA, number, msg, cls, proc);
    void Msg(byte tok, int number, string msg, byte cls, string proc)
    {
        if (msg.Length > 4000) msg = msg.Substring(0, 4000);
        // The server name is always "localhost" and the line number always 1. SQL Server sends its
        // own name and the line of the batch that raised the message.
        WithLen(tok, b => { b.Write(number); b.Write((byte)1); b.Write(cls); b.Write((ushort)msg.Length); b.Write(Encoding.Unicode.GetBytes(msg)); BV(b, "localhost"); BV(b, proc); b.Write(1); });
    }
    public const ushort DoneMore = 1, DoneError = 2, DoneCount = 0x10, DoneAttn = 0x20;
    public void Done(byte tok, ushort status, ushort curCmd, long rows) { w.Write(tok); w.Write(status); w.Write(curCmd); w.Write(rows); }
    public void ReturnStatus(int v) { w.Write((byte)0x79); w.Write(v); }

    // ---- column metadata and values ----
    public void TypeInfo(SqlType t)
    {
        switch (t.Name)
        {
            case "int": w.Write((byte)0x26); w.Write((byte)4); break;
            case "bigint": w.Write((byte)0x26); w.Write((byte)8); break;
            case "smallint": w.Write((byte)0x26); w.Write((byte)2); break;
            case "tinyint": w.Write((byte)0x26); w.Write((byte)1); break;
            case "bit": w.Write((byte)0x68); w.Write((byte)1); break;
            case "float": w.Write((byte)0x6D); w.Write((byte)8); break;
            case "real": w.Write((byte)0x6D); w.Write((byte)4); break;
            case "money": w.Write((byte)0x6E); w.Write((byte)8); break;
            case "smallmoney": w.Write((byte)0x6E); w.Write((byte)4); break;
            case "datetime": w.Write((byte)0x6F); w.Write((byte)8); break;
            case "smalldatetime": w.Write((byte)0x6F); w.Write((byte)4); break;
            case "date": w.Write((byte)0x28); break;
            // time and datetime2 always go out at scale 7. SQL Server sends the scale the column
            // or value was declared with.
            case "time": w.Write((byte)0x29); w.Write((byte)7); break;
            case "datetime2": w.Write((byte)0x2A); w.Write((byte)7); break;
            // decimal always takes the 17-byte form. SQL Server sizes it by precision, as 5, 9, 13
            // or 17 bytes.
            case "decimal": w.Write((byte)0x6A); w.Write((byte)17); w.Write(t.Precision); w.Write(t.Scale); break;
            case "uniqueidentifier": w.Write((byte)0x24); w.Write((byte)16); break;
            case "varbinary": case "binary": case "image": case "timestamp":
                w.Write((byte)0xA5); w.Write((ushort)(t.Length < 0 || t.Length > 8000 || t.Name == "image" ? 0xFFFF : Math.Max(1, t.Length))); break;
            // Every other type, varchar, char and text included, goes out as nvarchar in UTF-16.
            // SQL Server sends non-Unicode strings as varchar, with one byte per character.
            default: // strings
                w.Write((byte)0xE7); w.Write((ushort)(t.Length < 0 || t.Length > 4000 ? 0xFFFF : Math.Max(1, t.Length) * 2)); w.Write(Collation); break;
        }
    }
    static bool IsPlp(SqlType t) => t.Name is "varbinary" or "binary" or "image" or "timestamp" ? (t.Length < 0 || t.Length > 8000 || t.Name == "image") : (!t.IsNumeric && t.Name is not ("datetime" or "smalldatetime" or "date" or "time" or "datetime2" or "uniqueidentifier") && (t.Length < 0 || t.Length > 4000));

    public void ColMetadata(IList<(string name, SqlType type)> cols)
    {
        w.Write((byte)0x81); w.Write((ushort)cols.Count);
        foreach (var (name, type) in cols)
        {
            // Every column carries the same user type and flags. SQL Server sets the flags per
            // column, for nullability and identity among others.
            w.Write(0); w.Write((ushort)0x0009); TypeInfo(type); BVarChar(name ?? "");
        }
    }

    static readonly DateTime Base1900 = new DateTime(1900, 1, 1);
    public void Value(SqlType t, object v)
    {
        if (v is DBNull) v = null;
        if (IsPlp(t))
        {
            if (v == null) { w.Write(ulong.MaxValue); return; }
            byte[] d = v is byte[] bb ? bb : Encoding.Unicode.GetBytes(Conv.ToText(v));
            w.Write((ulong)d.Length);
            if (d.Length > 0) { w.Write(d.Length); w.Write(d); }
            w.Write(0);
            return;
        }
        switch (t.Name)
        {
            case "int": case "bigint": case "smallint": case "tinyint":
                {
                    int n = t.Name == "int" ? 4 : t.Name == "bigint" ? 8 : t.Name == "smallint" ? 2 : 1;
                    if (v == null) { w.Write((byte)0); return; }
                    long l = Conv.ToLong(v);
                    w.Write((byte)n);
                    if (n == 4) w.Write((int)l); else if (n == 8) w.Write(l); else if (n == 2) w.Write((short)l); else w.Write((byte)l);
                    return;
                }
            case "bit":
                if (v == null) { w.Write((byte)0); return; }
                w.Write((byte)1); w.Write((byte)(Conv.ToBool(v) ? 1 : 0)); return;
            case "float":
                if (v == null) { w.Write((byte)0); return; }
                w.Write((byte)8); w.Write(Convert.ToDouble(v, System.Globalization.CultureInfo.InvariantCulture)); return;
            case "real":
                if (v == null) { w.Write((byte)0); return; }
                w.Write((byte)4); w.Write(Convert.ToSingle(v, System.Globalization.CultureInfo.InvariantCulture)); return;
            case "money": case "smallmoney":
                {
                    if (v == null) { w.Write((byte)0); return; }
                    long m = (long)Math.Round(Convert.ToDecimal(v, System.Globalization.CultureInfo.InvariantCulture) * 10000m);
                    if (t.Name == "smallmoney") { w.Write((byte)4); w.Write((int)m); return; }
                    w.Write((byte)8); w.Write((int)(m >> 32)); w.Write((uint)m); return;
                }
            case "datetime": case "smalldatetime":
                {
                    if (v == null) { w.Write((byte)0); return; }
                    var d = Conv.ToDate(v);
                    var days = (int)Math.Floor((d - Base1900).TotalDays);
                    var tod = d - Base1900.AddDays(days);
                    w.Write((byte)8); w.Write(days); w.Write((uint)Math.Round(tod.Ticks / (TimeSpan.TicksPerMillisecond * 10 / 3.0)));
                    return;
                }
            case "date":
                {
                    if (v == null) { w.Write((byte)0); return; }
                    int days = (int)(Conv.ToDate(v).Date - DateTime.MinValue).TotalDays;
                    w.Write((byte)3); w.Write((byte)days); w.Write((byte)(days >> 8)); w.Write((byte)(days >> 16)); return;
                }
            case "time":
                {
                    if (v == null) { w.Write((byte)0); return; }
                    long ticks = v is TimeSpan ts ? ts.Ticks : Conv.ToDate(v).TimeOfDay.Ticks;
                    w.Write((byte)5); for (int i = 0; i < 5; i++) w.Write((byte)(ticks >> (8 * i))); return;
                }
            case "datetime2":
                {
                    if (v == null) { w.Write((byte)0); return; }
                    var d = Conv.ToDate(v); long ticks = d.TimeOfDay.Ticks; int days = (int)(d.Date - DateTime.MinValue).TotalDays;
                    w.Write((byte)8); for (int i = 0; i < 5; i++) w.Write((byte)(ticks >> (8 * i)));
                    w.Write((byte)days); w.Write((byte)(days >> 8)); w.Write((byte)(days >> 16)); return;
                }
            case "decimal":
                {
                    if (v == null) { w.Write((byte)0); return; }
                    decimal d = Math.Round(Convert.ToDecimal(v, System.Globalization.CultureInfo.InvariantCulture), t.Scale);
                    bool neg = d < 0; if (neg) d = -d;
                    var mag = (System.Numerics.BigInteger)(d * Pow10(t.Scale));
                    var bytes = mag.ToByteArray(); var outb = new byte[16]; Array.Copy(bytes, outb, Math.Min(16, bytes.Length));
                    w.Write((byte)17); w.Write((byte)(neg ? 0 : 1)); w.Write(outb); return;
                }
            case "uniqueidentifier":
                if (v == null) { w.Write((byte)0); return; }
                w.Write((byte)16); w.Write(Conv.ToGuid(v).ToByteArray()); return;
            case "varbinary": case "binary": case "image": case "timestamp":
                {
                    if (v == null) { w.Write((ushort)0xFFFF); return; }
                    var b = v as byte[] ?? Encoding.UTF8.GetBytes(Conv.ToText(v));
                    w.Write((ushort)b.Length); w.Write(b); return;
                }
            default:
                {
                    if (v == null) { w.Write((ushort)0xFFFF); return; }
                    var b = Encoding.Unicode.GetBytes(Conv.ToText(v));
                    if (b.Length > Math.Max(1, t.Length) * 2) b = b.AsSpan(0, Math.Max(1, t.Length) * 2).ToArray();
                    w.Write((ushort)b.Length); w.Write(b); return;
                }
        }
    }
    static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }

    public void Row(IList<SqlType> types, object[] values)
    {
        w.Write((byte)0xD1);
        for (int i = 0; i < types.Count; i++) Value(types[i], values[i]);
    }

    public void ReturnValue(int ordinal, string name, SqlType t, object v)
    {
        w.Write((byte)0xAC); w.Write((ushort)ordinal); BVarChar(name.StartsWith("@") ? name : "@" + name); w.Write((byte)1);
        w.Write(0); w.Write((ushort)0x0009); TypeInfo(t); Value(t, v);
    }
}

/// <summary>Reads TYPE_INFO and values sent by the client (RPC parameters, bulk load rows).</summary>
public class TdsReader
{
    public readonly byte[] B; public int P;
    public TdsReader(byte[] b, int p = 0) { B = b; P = p; }
    public bool Eof => P >= B.Length;
    public byte U8() => B[P++];
    public ushort U16() { var v = BitConverter.ToUInt16(B, P); P += 2; return v; }
    public int I32() { var v = BitConverter.ToInt32(B, P); P += 4; return v; }
    public uint U32() { var v = BitConverter.ToUInt32(B, P); P += 4; return v; }
    public long I64() { var v = BitConverter.ToInt64(B, P); P += 8; return v; }
    public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(B, P, r, 0, n); P += n; return r; }
    public string Ucs2(int chars) { var s = Encoding.Unicode.GetString(B, P, chars * 2); P += chars * 2; return s; }
    public string BVarChar() => Ucs2(U8());
    public string UsVarChar() => Ucs2(U16());

    public class WireType { public byte Tok; public int Len; public byte Prec, Scale; public bool Unicode, Plp; public SqlType Sql; }

    public WireType ReadTypeInfo(bool inRow = false)
    {
        var t = new WireType { Tok = U8() };
        switch (t.Tok)
        {
            case 0x30: t.Len = 1; t.Sql = SqlType.Of("tinyint"); break;
            case 0x32: t.Len = 1; t.Sql = SqlType.Of("bit"); break;
            case 0x34: t.Len = 2; t.Sql = SqlType.Of("smallint"); break;
            case 0x38: t.Len = 4; t.Sql = SqlType.Of("int"); break;
            case 0x7F: t.Len = 8; t.Sql = SqlType.Of("bigint"); break;
            case 0x3E: t.Len = 8; t.Sql = SqlType.Of("float"); break;
            case 0x3B: t.Len = 4; t.Sql = SqlType.Of("real"); break;
            case 0x3D: t.Len = 8; t.Sql = SqlType.Of("datetime"); break;
            case 0x3A: t.Len = 4; t.Sql = SqlType.Of("smalldatetime"); break;
            case 0x3C: t.Len = 8; t.Sql = SqlType.Of("money"); break;
            case 0x7A: t.Len = 4; t.Sql = SqlType.Of("smallmoney"); break;
            case 0x26: t.Len = U8(); t.Sql = SqlType.Of(t.Len == 8 ? "bigint" : t.Len == 2 ? "smallint" : t.Len == 1 ? "tinyint" : "int"); break;
            case 0x68: t.Len = U8(); t.Sql = SqlType.Of("bit"); break;
            case 0x6D: t.Len = U8(); t.Sql = SqlType.Of(t.Len == 4 ? "real" : "float"); break;
            case 0x6E: t.Len = U8(); t.Sql = SqlType.Of("money"); break;
            case 0x6F: t.Len = U8(); t.Sql = SqlType.Of("datetime"); break;
            case 0x24: t.Len = U8(); t.Sql = SqlType.Of("uniqueidentifier"); break;
            case 0x6A: case 0x6C: case 0x37: case 0x3F:
                t.Len = U8(); t.Prec = U8(); t.Scale = U8(); t.Sql = SqlType.Of("decimal", 0, t.Prec, t.Scale); break;
            case 0x28: t.Sql = SqlType.Of("date"); break;
            case 0x29: t.Scale = U8(); t.Sql = SqlType.Of("time"); break;
            case 0x2A: t.Scale = U8(); t.Sql = SqlType.Of("datetime2"); break;
            case 0x2B: t.Scale = U8(); t.Sql = SqlType.Of("datetimeoffset"); break;
            case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                // The five collation bytes are skipped, so non-Unicode text is read as Latin-1
                // whatever code page the collation names. SQL Server decodes it by that collation.
                t.Len = U16(); P += 5; t.Unicode = t.Tok is 0xE7 or 0xEF; t.Plp = t.Len == 0xFFFF;
                t.Sql = SqlType.Of(t.Tok switch { 0xA7 => "varchar", 0xAF => "char", 0xE7 => "nvarchar", _ => "nchar" }, t.Plp ? -1 : t.Unicode ? t.Len / 2 : t.Len); break;
            case 0xA5: case 0xAD:
                t.Len = U16(); t.Plp = t.Len == 0xFFFF; t.Sql = SqlType.Of("varbinary", t.Plp ? -1 : t.Len); break;
            case 0x23: case 0x63: case 0x22:
                t.Len = I32(); if (t.Tok != 0x22) P += 5; t.Unicode = t.Tok == 0x63;
                if (inRow) { int parts = U8(); for (int i = 0; i < parts; i++) UsVarChar(); }
                t.Sql = SqlType.Of(t.Tok == 0x22 ? "varbinary" : t.Unicode ? "ntext" : "text", -1); break;
            case 0xF1: // xml
                { byte schema = U8(); if (schema != 0) { BVarChar(); BVarChar(); UsVarChar(); } t.Plp = true; t.Unicode = true; t.Sql = SqlType.Of("xml", -1); break; }
            default: throw new NotSupportedException($"TDS data type 0x{t.Tok:X2} is not supported by the stand-in");
        }
        return t;
    }

    static readonly DateTime Base1900 = new DateTime(1900, 1, 1);
    byte[] ReadPlp()
    {
        ulong total = BitConverter.ToUInt64(B, P); P += 8;
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true) { int n = I32(); if (n == 0) break; ms.Write(B, P, n); P += n; }
        return ms.ToArray();
    }

    public object ReadValue(WireType t, bool inRow = false)
    {
        switch (t.Tok)
        {
            case 0x30: return U8();
            case 0x32: return U8() != 0;
            case 0x34: { var v = BitConverter.ToInt16(B, P); P += 2; return v; }
            case 0x38: return I32();
            case 0x7F: return I64();
            case 0x3E: { var v = BitConverter.ToDouble(B, P); P += 8; return v; }
            case 0x3B: { var v = BitConverter.ToSingle(B, P); P += 4; return v; }
            case 0x3D: return ReadDateTime(8);
            case 0x3A: return ReadDateTime(4);
            case 0x3C: return ReadMoney(8);
            case 0x7A: return ReadMoney(4);
        }
        if (t.Plp)
        {
            var d = ReadPlp(); if (d == null) return DBNull.Value;
            return t.Sql.Name == "varbinary" ? d : (t.Unicode ? Encoding.Unicode.GetString(d) : Encoding.Latin1.GetString(d));
        }
        switch (t.Tok)
        {
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                {
                    int n = U16(); if (n == 0xFFFF) return DBNull.Value;
                    if (t.Sql.Name == "varbinary") return Bytes(n);
                    var s = t.Unicode ? Encoding.Unicode.GetString(B, P, n) : Encoding.Latin1.GetString(B, P, n); P += n; return s;
                }
            case 0x23: case 0x63: case 0x22:
                {
                    if (inRow) { int tp = U8(); if (tp == 0) return DBNull.Value; P += tp + 8; }
                    int n = I32(); if (n == -1) return DBNull.Value;
                    if (t.Tok == 0x22) return Bytes(n);
                    var s = t.Unicode ? Encoding.Unicode.GetString(B, P, n) : Encoding.Latin1.GetString(B, P, n); P += n; return s;
                }
        }
        int len = U8();
        if (len == 0) return DBNull.Value;
        switch (t.Tok)
        {
            case 0x26: return len switch { 1 => (object)U8(), 2 => (object)BitConverter.ToInt16(Bytes(2)), 4 => I32(), _ => I64() };
            case 0x68: return U8() != 0;
            case 0x6D: if (len == 4) { var f = BitConverter.ToSingle(B, P); P += 4; return (double)f; } else { var d = BitConverter.ToDouble(B, P); P += 8; return d; }
            case 0x6E: return ReadMoney(len);
            case 0x6F: return ReadDateTime(len);
            case 0x24: return new Guid(Bytes(16));
            case 0x6A: case 0x6C: case 0x37: case 0x3F:
                {
                    byte sign = U8(); var mag = Bytes(len - 1);
                    var bi = new System.Numerics.BigInteger(mag.Concat(new byte[] { 0 }).ToArray());
                    decimal d = (decimal)bi; for (int i = 0; i < t.Scale; i++) d /= 10;
                    return sign == 0 ? -d : d;
                }
            case 0x28: { var b = Bytes(3); return DateTime.MinValue.AddDays(b[0] | b[1] << 8 | b[2] << 16); }
            case 0x29: { var b = Bytes(len); long v = 0; for (int i = b.Length - 1; i >= 0; i--) v = v << 8 | b[i]; for (int i = t.Scale; i < 7; i++) v *= 10; return new TimeSpan(v); }
            case 0x2A: case 0x2B:
                {
                    var b = Bytes(len); int tl = len - 3 - (t.Tok == 0x2B ? 2 : 0); long v = 0;
                    for (int i = tl - 1; i >= 0; i--) v = v << 8 | b[i];
                    for (int i = t.Scale; i < 7; i++) v *= 10;
                    int days = b[tl] | b[tl + 1] << 8 | b[tl + 2] << 16;
                    return DateTime.MinValue.AddDays(days).AddTicks(v);
                }
        }
        throw new NotSupportedException("value of type 0x" + t.Tok.ToString("X2"));
    }
    DateTime ReadDateTime(int len)
    {
        if (len == 4) { int days = U16(); int mins = U16(); return Base1900.AddDays(days).AddMinutes(mins); }
        int d = I32(); uint ticks = U32();
        return Base1900.AddDays(d).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
    }
    decimal ReadMoney(int len)
    {
        if (len == 4) return I32() / 10000m;
        long hi = I32(); uint lo = U32(); return ((hi << 32) | lo) / 10000m;
    }
}

/// <summary>Value conversions shared by the wire writer and the interpreter.</summary>
public static class Conv
{
    static readonly System.Globalization.CultureInfo Inv = System.Globalization.CultureInfo.InvariantCulture;
    public static string ToText(object v) => v switch
    {
        null => null,
        DBNull => null,
        string s => s,
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv),
        bool b => b ? "1" : "0",
        byte[] b => Encoding.UTF8.GetString(b),
        Guid g => g.ToString().ToUpperInvariant(),
        IFormattable f => f.ToString(null, Inv),
        _ => v.ToString()
    };
    public static long ToLong(object v) => v switch
    {
        bool b => b ? 1 : 0,
        string s => s.Trim() == "" ? 0 : (long)decimal.Parse(s.Trim(), Inv),
        ulong u => (long)u,
        _ => Convert.ToInt64(Convert.ToDecimal(v, Inv) < 0 ? Math.Ceiling(Convert.ToDecimal(v, Inv)) : Math.Floor(Convert.ToDecimal(v, Inv)))
    };
    public static bool ToBool(object v) => v switch
    {
        bool b => b,
        string s => s.Equals("true", StringComparison.OrdinalIgnoreCase) || (decimal.TryParse(s, System.Globalization.NumberStyles.Any, Inv, out var d) && d != 0),
        _ => Convert.ToDecimal(v, Inv) != 0
    };
    public static DateTime ToDate(object v) => v switch
    {
        DateTime d => d,
        DateTimeOffset o => o.DateTime,
        string s => DateTime.Parse(s, Inv),
        TimeSpan t => new DateTime(1900, 1, 1).Add(t),
        _ => new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v, Inv))
    };
    public static Guid ToGuid(object v) => v switch
    {
        Guid g => g,
        byte[] b when b.Length == 16 => new Guid(b),
        byte[] b => Guid.Parse(Encoding.ASCII.GetString(b)),
        _ => Guid.Parse(v.ToString())
    };
}
