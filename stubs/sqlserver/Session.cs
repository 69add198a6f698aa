// Stand-in for SQL Server: one client connection (pre-login, login, batches, RPC, transactions, bulk load).
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn;

public class Session
{
    readonly TcpClient client;
    readonly TdsStream io;
    readonly Interpreter it = new();
    static readonly HashSet<string> setUp = new(StringComparer.OrdinalIgnoreCase);

    public Session(TcpClient c) { client = c; io = new TdsStream(c.GetStream()); }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, data) = io.ReadMessage();
                var tw = new TokenWriter();
                it.Tw = tw;
                switch (type)
                {
                    case 0x12: io.WriteMessage(4, PreLogin()); continue;
                    case 0x10: Login(data, tw); break;
                    case 0x01: Guard(tw, () => Batch(data, tw), 0xFD); break;
                    case 0x03: Rpc(data, tw); break;
                    case 0x0E: Guard(tw, () => Tm(data, tw), 0xFD); break;
                    case 0x07: Guard(tw, () => Bulk(data, tw), 0xFD); break;
                    // Requests run to completion before the next message is read, so attention
                    // cancels nothing here, unlike SQL Server.
                    case 0x06: tw.Done(0xFD, TokenWriter.DoneAttn, 0, 0); break;
                    default: tw.Error(50000, "unsupported TDS message type " + type); tw.Done(0xFD, TokenWriter.DoneError, 0, 0); break;
                }
                io.WriteMessage(4, tw.ToArray());
                if (pendingPacketSize > 0) { io.PacketSize = pendingPacketSize; pendingPacketSize = 0; }
            }
        }
        catch (EndOfStreamException) { }
        catch (IOException) { }
        catch (Exception e) { Console.WriteLine("session error: " + e); }
        finally
        {
            try { it.Db?.Dispose(); } catch { }
            client.Close();
        }
    }

    /// <summary>Runs one request; an error ends it with an ERROR token.</summary>
    void Guard(TokenWriter tw, Action a, byte doneTok)
    {
        try { a(); tw.Done(doneTok, 0, 0, 0); }
        catch (Exception e)
        {
            var (num, cls, msg) = Describe(e);
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " error " + num + ": " + msg + (e is SqlError ? "" : "\n" + e) + "\n    in: " + Short(lastSql));
            tw.Error(num, msg, cls);
            tw.Done(doneTok, TokenWriter.DoneError, 0, 0);
        }
    }
    static (int, byte, string) Describe(Exception e) => e switch
    {
        SqlError s => (s.Number, s.Class, s.Message),
        MySqlException m => (Interpreter.Map(m).Number, 16, Interpreter.Map(m).Message),
        TranslationException t => (50000, (byte)16, t.Message),
        _ => (50000, (byte)16, "stand-in: " + e.Message)
    };

    static byte[] PreLogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
        var opts = new List<(byte tok, byte[] val)>
        {
            (0, new byte[] { 16, 0, 0x10, 0x00, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 })
        };
        var ms = new MemoryStream();
        int off = opts.Count * 5 + 1;
        foreach (var (tok, val) in opts) { ms.WriteByte(tok); ms.WriteByte((byte)(off >> 8)); ms.WriteByte((byte)off); ms.WriteByte((byte)(val.Length >> 8)); ms.WriteByte((byte)val.Length); off += val.Length; }
        ms.WriteByte(0xFF);
        foreach (var (_, val) in opts) ms.Write(val);
        return ms.ToArray();
    }

    void Login(byte[] d, TokenWriter tw)
    {
        var r = new TdsReader(d);
        int packetSize = BitConverter.ToInt32(d, 8);
        string Field(int at, bool pwd = false)
        {
            int o = BitConverter.ToUInt16(d, at), l = BitConverter.ToUInt16(d, at + 2);
            var b = new byte[l * 2]; Buffer.BlockCopy(d, o, b, 0, b.Length);
            if (pwd) for (int i = 0; i < b.Length; i++) { byte x = (byte)(b[i] ^ 0xA5); b[i] = (byte)((x << 4) | (x >> 4)); }
            return Encoding.Unicode.GetString(b);
        }
        string user = Field(40), pass = Field(44, true), db = Field(68);
        bool integrated = BitConverter.ToUInt16(d, 80) > 0 || (d[25] & 0x80) != 0;
        if (string.IsNullOrEmpty(db)) db = "master";
        // Only sa has its password checked, and integrated logins pass unchecked. SQL Server
        // rejects unknown logins and wrong passwords with 18456.
        if (!integrated && user.Equals("sa", StringComparison.OrdinalIgnoreCase) && pass != (Environment.GetEnvironmentVariable("STANDIN_SA_PASSWORD") ?? "syamdb"))
        {
            tw.Error(18456, $"Login failed for user '{user}'.", 14); tw.Done(0xFD, TokenWriter.DoneError, 0, 0); return;
        }
        try
        {
            var cs = Program.MariaDb + ";GuidFormat=Char36;AllowUserVariables=true;IgnoreCommandTransaction=true;Pooling=false;DefaultCommandTimeout=0;CharacterSet=utf8mb4;ConvertZeroDateTime=true;AllowPublicKeyRetrieval=true";
            it.Db = new MySqlConnection(cs);
            it.Db.Open();
            new MySqlCommand("SET SESSION group_concat_max_len = 16777216, SESSION sql_mode = 'NO_BACKSLASH_ESCAPES,NO_ENGINE_SUBSTITUTION,NO_AUTO_VALUE_ON_ZERO'", it.Db).ExecuteNonQuery();
            it.Use(db);
            if (!db.Equals("master", StringComparison.OrdinalIgnoreCase) && !db.Equals("tempdb", StringComparison.OrdinalIgnoreCase))
                lock (setUp) if (setUp.Add(db)) it.Setup(db);
        }
        catch (Exception e)
        {
            Console.WriteLine("login: " + e.Message);
            tw.Error(4060, $"Cannot open database \"{db}\" requested by the login. The login failed.", 11);
            tw.Error(18456, $"Login failed for user '{user}'.", 14); tw.Done(0xFD, TokenWriter.DoneError, 0, 0); return;
        }
        it.EnvDatabase = n => { it.Tw.EnvChange(1, n, it.Database ?? "master"); it.Tw.Info(5701, $"Changed database context to '{n}'."); return n; };
        tw.EnvChange(1, db, "master");
        tw.EnvChangeBytes(7, TokenWriter.Collation, new byte[0]);
        tw.EnvChange(2, "us_english", "");
        tw.LoginAck();
        if (packetSize >= 512 && packetSize <= 32767) { tw.EnvChange(4, packetSize.ToString(), "4096"); }
        tw.Done(0xFD, 0, 0, 0);
        if (packetSize >= 512 && packetSize <= 32767) pendingPacketSize = packetSize;
    }
    int pendingPacketSize;

    string lastSql = "";
    static string Short(string s) { s = System.Text.RegularExpressions.Regex.Replace(s ?? "", @"\s+", " "); return s.Length > 600 ? s.Substring(0, 600) + "…" : s; }

    static int SkipHeaders(byte[] d) => d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

    void Batch(byte[] d, TokenWriter tw)
    {
        int p = SkipHeaders(d);
        var sql = Encoding.Unicode.GetString(d, p, d.Length - p);
        lastSql = sql;
        if (Program.Verbose) Console.WriteLine("batch> " + sql);
        it.InRpc = false;
        var f = new Frame();
        try { it.RunBatch(sql, f); }
        finally { it.DropTableVars(f); }
    }

    void Rpc(byte[] d, TokenWriter tw)
    {
        var r = new TdsReader(d, SkipHeaders(d));
        while (!r.Eof)
        {
            int nl = r.U16();
            string name = nl == 0xFFFF ? (r.U16() switch { 10 => "sp_executesql", 12 => "sp_execute", 13 => "sp_prepexec", 11 => "sp_prepare", 15 => "sp_unprepare", var x => "proc#" + x }) : r.Ucs2(nl);
            r.U16(); // option flags
            var args = new List<Interpreter.Arg>();
            while (!r.Eof && r.B[r.P] != 0x80 && r.B[r.P] != 0xFF)
            {
                var pname = r.BVarChar();
                byte status = r.U8();
                var t = r.ReadTypeInfo();
                var v = r.ReadValue(t);
                args.Add(new Interpreter.Arg { Name = pname == "" ? null : pname, Value = (status & 2) != 0 ? new Interpreter.DefaultValueMarker() : v is DBNull ? null : v, Output = (status & 1) != 0, Type = t.Sql });
            }
            bool more = !r.Eof;
            if (more) r.P++;
            lastSql = name + " " + string.Join(", ", args.Select(a => a.Name + "=" + Conv.ToText(a.Value is Interpreter.DefaultValueMarker ? null : a.Value)));
            if (Program.Verbose) Console.WriteLine("rpc> " + name + "(" + string.Join(", ", args.Select(a => a.Name + "=" + Conv.ToText(a.Value))) + ")");
            it.InRpc = true;
            var mark = tw.Length;
            try
            {
                // Schema and database prefixes are dropped, so dbo.p and x.p run the same
                // procedure, which SQL Server keeps apart.
                var procName = name.Substring(name.LastIndexOf('.') + 1).Trim('[', ']');
                int ret = it.Call(procName, args, new Frame());
                tw.ReturnStatus(ret);
                int ord = 0;
                foreach (var a in args)
                {
                    if (a.Output) tw.ReturnValue(ord, a.Name ?? "", ReturnType(a), a.Value is Interpreter.DefaultValueMarker ? null : a.Value);
                    ord++;
                }
                tw.Done(0xFE, (ushort)(more ? TokenWriter.DoneMore : 0), 0, 0);
            }
            catch (Exception e)
            {
                var (num, cls, msg) = Describe(e);
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " error " + num + ": " + msg + (e is SqlError ? "" : "\n" + e) + "\n    in: " + Short(lastSql));
                tw.Error(num, msg, cls);
                tw.Done(0xFE, (ushort)(TokenWriter.DoneError | (more ? TokenWriter.DoneMore : 0)), 0, 0);
            }
        }
    }

    /// <summary>
    /// Output parameters come back as nvarchar or datetime2 instead of their declared varchar, text
    /// or datetimeoffset type, which SQL Server would send unchanged.
    /// </summary>
    static SqlType ReturnType(Interpreter.Arg a)
    {
        var t = a.Type ?? SqlType.Of("nvarchar", 4000);
        if (t.Name == "ntext" || t.Name == "text") return SqlType.Of("nvarchar", -1);
        if (t.Name == "varchar" || t.Name == "char" || t.Name == "nchar") return SqlType.Of("nvarchar", t.Length);
        if (t.Name == "datetimeoffset") return SqlType.Of("datetime2");
        return t;
    }

    void Tm(byte[] d, TokenWriter tw)
    {
        var r = new TdsReader(d, SkipHeaders(d));
        int req = r.U16();
        switch (req)
        {
            case 5: it.BeginTran(); break;
            case 7: it.CommitTran(); break;
            case 8: if (it.TranCount > 0) it.RollbackTran(); else tw.EnvChangeBytes(10, new byte[0], it.TranDescriptor); break;
            // A save-transaction request is accepted but sets no savepoint, unlike SQL Server.
            case 9: break;
            default: throw new SqlError(50000, "transaction request " + req + " is not supported by the stand-in");
        }
    }

    void Bulk(byte[] d, TokenWriter tw)
    {
        if (it.PendingBulk == null) throw new SqlError(4806, "bulk load without INSERT BULK");
        var (table, _) = it.PendingBulk.Value; it.PendingBulk = null;
        var r = new TdsReader(d);
        var cols = new List<string>(); var types = new List<TdsReader.WireType>(); var rows = new List<object[]>();
        while (!r.Eof)
        {
            byte tok = r.U8();
            if (tok == 0x81)
            {
                int n = r.U16();
                for (int i = 0; i < n; i++) { r.U32(); r.U16(); types.Add(r.ReadTypeInfo(true)); cols.Add(r.BVarChar()); }
            }
            else if (tok == 0xD1)
            {
                var row = new object[types.Count];
                for (int i = 0; i < types.Count; i++) { var v = r.ReadValue(types[i], true); row[i] = v is DBNull ? null : v; }
                rows.Add(row);
            }
            else break; // DONE
        }
        long count = it.BulkInsert(table, cols, rows);
        tw.Done(0xFD, TokenWriter.DoneMore | TokenWriter.DoneCount, 0xC3, count);
    }

}
