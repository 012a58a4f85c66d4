// Stand-in for Microsoft SQL Server, written for JibaiUpd's own calls only (see README.md).
// It speaks TDS 7.4, SQL Server's wire protocol, on 127.0.0.1 and hands the SQL on to SQLite
// (Microsoft.Data.Sqlite), one database file <name>.db per database in the data folder.
// Only the T-SQL that the program sends is translated: SET LOCK_TIMEOUT, @@error, N'' literals,
// [dbo]. prefixes, USE, sysobjects and sysusers, OBJECT_ID and OBJECTPROPERTY(id, 'IsUserTable').
//
// usage: SqlServer --port N --data DIR --password PASS [--init FILE.sql]
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

static class Program
{
    static int Main(string[] args)
    {
        int port = 1433;
        string data = "data", password = "";
        string? init = null;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--port": port = int.Parse(args[i + 1]); break;
                case "--data": data = args[i + 1]; break;
                case "--password": password = args[i + 1]; break;
                case "--init": init = args[i + 1]; break;
                default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
            }
        }
        Directory.CreateDirectory(data);
        if (init != null)
        {
            // A script run at every start: errors (a table that already exists) are reported and
            // the run goes on.
            var session = new Session(null, data, password);
            foreach (string batch in Regex.Split(File.ReadAllText(init), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                session.RunBatch(batch, null, false);
                if (session.LastErrorMessage != null) Console.Error.WriteLine("init: " + session.LastErrorMessage);
            }
            session.Close();
        }
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("listening on 127.0.0.1," + port);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => new Session(client, data, password).Serve()) { IsBackground = true }.Start();
        }
    }
}

/// <summary>The tokens of one response, written in TDS's little-endian layout.</summary>
class Tokens
{
    readonly MemoryStream ms = new MemoryStream();
    public byte[] ToArray() => ms.ToArray();
    public void U8(int v) => ms.WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void U32(long v) { U16((int)v); U16((int)(v >> 16)); }
    public void U64(long v) { U32(v); U32(v >> 32); }
    public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
    public void BVarChar(string s) { U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    /// <summary>A token whose body starts with its own 2-byte length.</summary>
    public void WithLength(int token, Action<Tokens> body)
    {
        var inner = new Tokens();
        body(inner);
        byte[] b = inner.ToArray();
        U8(token); U16(b.Length); Bytes(b);
    }

    public void EnvChange(int type, string now, string before) =>
        WithLength(0xE3, t => { t.U8(type); t.BVarChar(now); t.BVarChar(before); });

    public void Message(int token, int number, int cls, string text) =>
        WithLength(token, t =>
        {
            t.U32(number); t.U8(1); t.U8(cls); t.UsVarChar(text);
            t.BVarChar("127.0.0.1"); t.BVarChar(""); t.U32(1);
        });

    public void Done(int token, int status, int curCmd, long count)
    {
        U8(token); U16(status); U16(curCmd); U64(count);
    }
}

class Session
{
    // DONE status bits and the CurCmd values the client reads.
    const int MORE = 0x01, ERROR = 0x02, COUNT = 0x10, ATTN = 0x20;
    const int CMD_SELECT = 0xC1, CMD_INSERT = 0xC3, CMD_DELETE = 0xC4, CMD_UPDATE = 0xC5;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    readonly TcpClient? client;
    readonly Stream? stream;
    readonly string dataDir, password;
    int packetSize = 4096;
    SqliteConnection? db;
    string dbName = "", loginDb = "master";
    int lockTimeout = -1, lastError;
    public string? LastErrorMessage;

    public Session(TcpClient? client, string dataDir, string password)
    {
        this.client = client;
        stream = client?.GetStream();
        this.dataDir = dataDir;
        this.password = password;
        Use(loginDb);
    }

    public void Close()
    {
        db?.Dispose();
        client?.Close();
    }

    void Use(string name)
    {
        db?.Dispose();
        // SQLite creates a missing file, so a USE or a login naming an unknown database makes an
        // empty one, where SQL Server fails with error 911 or 4060.
        db = new SqliteConnection("Data Source=" + Path.Combine(dataDir, name + ".db") + ";Pooling=False");
        db.Open();
        using var cmd = db.CreateCommand();
        // The catalogue views the program's existence checks read.
        cmd.CommandText =
            "CREATE TEMP VIEW sysobjects AS SELECT name, rowid AS id, CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS type, " +
            "1 AS uid, 0 AS status FROM main.sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite%';" +
            "CREATE TEMP VIEW sysusers AS SELECT 1 AS uid, 'dbo' AS name;";
        cmd.ExecuteNonQuery();
        dbName = name;
    }

    public void Serve()
    {
        try
        {
            if (!Login()) return;
            byte type, status;
            byte[]? msg;
            while ((msg = Read(out type, out status)) != null)
            {
                if ((status & 0x08) != 0) Reset();
                var tok = new Tokens();
                try
                {
                    switch (type)
                    {
                        case 0x01:
                            int skip = BitConverter.ToInt32(msg, 0);
                            tok = RunBatch(Encoding.Unicode.GetString(msg, skip, msg.Length - skip), null, false);
                            break;
                        case 0x03: tok = Rpc(msg); break;
                        // This only answers the cancel: each request has already run to its end
                        // before the next packet is read, while SQL Server stops the running
                        // request.
                        case 0x06: tok.Done(0xFD, ATTN, 0, 0); break;
                        default: throw new NotSupportedException($"Unsupported request type 0x{type:X2}.");
                    }
                }
                catch (Exception e) when (e is not IOException)
                {
                    tok = new Tokens();
                    tok.Message(0xAA, 50000, 16, e.Message);
                    tok.Done(0xFD, ERROR, 0, 0);
                }
                Send(tok.ToArray());
            }
        }
        catch (IOException) { }
        finally { Close(); }
    }

    /// <summary>A pooled connection was handed out again: settings go back to their defaults.</summary>
    void Reset()
    {
        // Only these settings go back; a SQL Server reset also drops temp tables, rolls back open
        // transactions and restores every SET option.
        lockTimeout = -1;
        lastError = 0;
        if (dbName != loginDb) Use(loginDb);
    }

    byte[]? Read(out byte type, out byte status)
    {
        type = status = 0;
        var ms = new MemoryStream();
        bool first = true;
        while (true)
        {
            byte[]? h = ReadExact(8);
            if (h == null) return null;
            if (first) { type = h[0]; status = h[1]; first = false; }
            byte[]? body = ReadExact(((h[2] << 8) | h[3]) - 8);
            if (body == null) return null;
            ms.Write(body, 0, body.Length);
            if ((h[1] & 0x01) != 0) return ms.ToArray();
        }
    }

    byte[]? ReadExact(int n)
    {
        var b = new byte[n];
        for (int off = 0; off < n;)
        {
            int got = stream!.Read(b, off, n - off);
            if (got <= 0) return null;
            off += got;
        }
        return b;
    }

    /// <summary>Sends a response as packets of at most the negotiated size.</summary>
    void Send(byte[] payload, byte type = 0x04)
    {
        int max = packetSize - 8, off = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, payload.Length - off);
            bool last = off + n >= payload.Length;
            var p = new byte[n + 8];
            p[0] = type; p[1] = (byte)(last ? 1 : 0);
            // Bytes 4 and 5, the SPID, stay 0, where SQL Server sends the session's id.
            p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = id++;
            Array.Copy(payload, off, p, 8, n);
            stream!.Write(p, 0, p.Length);
            off += n;
        } while (off < payload.Length);
    }

    bool Login()
    {
        byte[]? pre = Read(out byte type, out _);
        if (pre == null || type != 0x12) return false;
        // PRELOGIN answer: VERSION 12.0.2000, ENCRYPTION not supported, INSTOPT and MARS off.
        byte[][] opts = { new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[] { 0 } };
        byte[] ids = { 0x00, 0x01, 0x02, 0x04 };
        var t = new Tokens();
        int offset = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++)
        {
            t.U8(ids[i]); t.U8(offset >> 8); t.U8(offset); t.U8(0); t.U8(opts[i].Length);
            offset += opts[i].Length;
        }
        t.U8(0xFF);
        foreach (byte[] o in opts) t.Bytes(o);
        Send(t.ToArray());

        byte[]? login = Read(out type, out _);
        if (login == null || type != 0x10) return false;
        int size = BitConverter.ToInt32(login, 8);
        string user = LoginString(login, 40, false), pass = LoginString(login, 44, true), database = LoginString(login, 68, false);
        var tok = new Tokens();
        // Only the login sa with the --password value gets in; SQL Server checks its own logins,
        // and any other name here fails with 18456.
        if (!user.Equals("sa", StringComparison.OrdinalIgnoreCase) || pass != password)
        {
            tok.Message(0xAA, 18456, 14, $"Login failed for user '{user}'.");
            tok.Done(0xFD, ERROR, 0, 0);
            Send(tok.ToArray());
            return false;
        }
        if (database != "") { loginDb = database; Use(database); }
        if (size >= 512 && size <= 32767) packetSize = size;
        tok.EnvChange(1, dbName, "master");
        tok.WithLength(0xE3, e => { e.U8(7); e.U8(Collation.Length); e.Bytes(Collation); e.U8(0); });
        tok.EnvChange(4, packetSize.ToString(), "4096");
        tok.WithLength(0xAD, a =>
        {
            a.U8(1); a.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            a.BVarChar("Microsoft SQL Server"); a.Bytes(new byte[] { 12, 0, 0x07, 0xD0 });
        });
        tok.Done(0xFD, 0, 0, 0);
        Send(tok.ToArray());
        return true;
    }

    /// <summary>One of LOGIN7's offset/length fields; the password comes scrambled.</summary>
    static string LoginString(byte[] b, int field, bool scrambled)
    {
        int off = BitConverter.ToUInt16(b, field), len = BitConverter.ToUInt16(b, field + 2) * 2;
        var s = new byte[len];
        Array.Copy(b, off, s, 0, len);
        if (scrambled)
            for (int i = 0; i < len; i++)
            {
                int x = s[i] ^ 0xA5;
                s[i] = (byte)((x << 4) | (x >> 4));
            }
        return Encoding.Unicode.GetString(s);
    }

    /// <summary>sp_executesql: the statement, its declarations, then the named parameters.</summary>
    Tokens Rpc(byte[] m)
    {
        int pos = BitConverter.ToInt32(m, 0);
        int nameLen = BitConverter.ToUInt16(m, pos); pos += 2;
        string proc;
        if (nameLen == 0xFFFF) { proc = BitConverter.ToUInt16(m, pos) == 10 ? "sp_executesql" : "?"; pos += 2; }
        else { proc = Encoding.Unicode.GetString(m, pos, nameLen * 2); pos += nameLen * 2; }
        pos += 2;
        var values = new List<KeyValuePair<string, object?>>();
        while (pos < m.Length)
        {
            string name = Encoding.Unicode.GetString(m, pos + 1, m[pos] * 2);
            pos += 1 + m[pos] * 2 + 1;
            values.Add(new KeyValuePair<string, object?>(name, ReadValue(m, ref pos)));
        }
        // Only sp_executesql is known; SQL Server runs any stored procedure it holds, while here
        // every other name gets 2812.
        if (proc != "sp_executesql" || values.Count == 0 || values[0].Value is not string sql)
        {
            var tok = new Tokens();
            tok.Message(0xAA, 2812, 16, $"Could not find stored procedure '{proc}'.");
            tok.Done(0xFE, ERROR, 0, 0);
            return tok;
        }
        return RunBatch(sql, values.Skip(2).ToList(), true);
    }

    /// <summary>An RPC parameter's TYPE_INFO and value, for the types the client sends here.</summary>
    static object? ReadValue(byte[] m, ref int pos)
    {
        byte type = m[pos++];
        switch (type)
        {
            case 0x26: // INTN
                {
                    int len = m[pos + 1];
                    pos += 2;
                    object? v = len switch
                    {
                        0 => null,
                        1 => (long)m[pos],
                        2 => (long)BitConverter.ToInt16(m, pos),
                        4 => (long)BitConverter.ToInt32(m, pos),
                        _ => BitConverter.ToInt64(m, pos)
                    };
                    pos += len;
                    return v;
                }
            case 0xE7: // NVARCHAR
                {
                    int max = BitConverter.ToUInt16(m, pos);
                    pos += 7;
                    if (max == 0xFFFF) // PLP: total length, then chunks up to a zero-length one
                    {
                        bool isNull = BitConverter.ToInt64(m, pos) == -1;
                        pos += 8;
                        if (isNull) return null;
                        var sb = new StringBuilder();
                        for (int chunk; (chunk = BitConverter.ToInt32(m, pos)) != 0; pos += chunk)
                        {
                            pos += 4;
                            sb.Append(Encoding.Unicode.GetString(m, pos, chunk));
                        }
                        pos += 4;
                        return sb.ToString();
                    }
                    int len = BitConverter.ToUInt16(m, pos);
                    pos += 2;
                    if (len == 0xFFFF) return null;
                    pos += len;
                    return Encoding.Unicode.GetString(m, pos - len, len);
                }
            case 0x63: // NTEXT
                {
                    pos += 9;
                    int len = BitConverter.ToInt32(m, pos);
                    pos += 4;
                    if (len == -1) return null;
                    pos += len;
                    return Encoding.Unicode.GetString(m, pos - len, len);
                }
            default:
                // Parameter types other than these three, such as datetime or decimal, fail the
                // whole request, where SQL Server would accept them.
                throw new NotSupportedException($"parameter type 0x{type:X2}");
        }
    }

    /// <summary>
    /// Runs each statement of a batch in turn, each answered by its own DONE (DONEINPROC inside
    /// an RPC). The first failing statement answers with an ERROR token and ends the batch.
    /// </summary>
    public Tokens RunBatch(string sql, List<KeyValuePair<string, object?>>? values, bool rpc)
    {
        var tok = new Tokens();
        int done = rpc ? 0xFF : 0xFD;
        LastErrorMessage = null;
        List<string> statements = Split(sql);
        for (int i = 0; i < statements.Count; i++)
        {
            int more = rpc || i < statements.Count - 1 ? MORE : 0;
            try
            {
                Execute(Translate(statements[i]), values, tok, done, more);
                lastError = 0;
            }
            catch (Exception e) when (e is SqliteException || e is InvalidOperationException)
            {
                lastError = ErrorNumber(e);
                LastErrorMessage = e.Message;
                tok.Message(0xAA, lastError, 16, e.Message);
                tok.Done(rpc ? 0xFE : 0xFD, ERROR, 0, 0);
                // SQL Server goes on with the next statement after most statement errors, such as
                // a key violation; here the rest of the batch never runs.
                return tok;
            }
        }
        if (rpc)
        {
            tok.U8(0x79); tok.U32(0); // RETURNSTATUS
            tok.Done(0xFE, 0, 0, 0);
        }
        else if (statements.Count == 0) tok.Done(0xFD, 0, 0, 0);
        return tok;
    }

    static int ErrorNumber(Exception e)
    {
        if (e is SqliteException { SqliteErrorCode: 19 }) return 2627;   // PRIMARY KEY / UNIQUE violation
        if (e.Message.Contains("no such table")) return 208;
        if (e.Message.Contains("already exists")) return 2714;
        // All other errors get 50000 here, where SQL Server sends each error's own number.
        return 50000;
    }

    void Execute(string sql, List<KeyValuePair<string, object?>>? values, Tokens tok, int done, int more)
    {
        string keyword = Regex.Match(sql, @"^\w+").Value.ToUpperInvariant();
        Match m;
        if (keyword == "USE")
        {
            string before = dbName;
            Use(sql.Substring(3).Trim().Trim('[', ']'));
            tok.EnvChange(1, dbName, before);
            tok.Done(done, more, 0, 0);
            return;
        }
        if (keyword == "SET")
        {
            if ((m = Regex.Match(sql, @"^SET\s+LOCK_TIMEOUT\s+(-?\d+)$", RegexOptions.IgnoreCase)).Success)
                lockTimeout = int.Parse(m.Groups[1].Value);
            tok.Done(done, more, 0, 0);
            return;
        }
        using var cmd = db!.CreateCommand();
        cmd.CommandText = sql;
        // Lock waits follow SET LOCK_TIMEOUT (milliseconds; -1 waits as long as the default).
        cmd.CommandTimeout = lockTimeout < 0 ? 30 : Math.Max(1, lockTimeout / 1000);
        foreach (var v in values ?? new List<KeyValuePair<string, object?>>())
            if (Regex.IsMatch(sql, Regex.Escape(v.Key) + @"\b", RegexOptions.IgnoreCase))
                cmd.Parameters.AddWithValue(v.Key, v.Value ?? DBNull.Value);
        if (keyword == "SELECT")
        {
            using SqliteDataReader r = cmd.ExecuteReader();
            var declared = Enumerable.Range(0, r.FieldCount).Select(r.GetDataTypeName).ToArray();
            var rows = new List<object?[]>();
            while (r.Read())
            {
                var row = new object?[r.FieldCount];
                for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                rows.Add(row);
            }
            WriteResult(tok, Enumerable.Range(0, r.FieldCount).Select(r.GetName).ToArray(), declared, rows);
            tok.Done(done, more | COUNT, CMD_SELECT, rows.Count);
            return;
        }
        int count = cmd.ExecuteNonQuery();
        int curCmd = keyword switch { "INSERT" => CMD_INSERT, "UPDATE" => CMD_UPDATE, "DELETE" => CMD_DELETE, _ => 0 };
        tok.Done(done, more | (curCmd != 0 ? COUNT : 0), curCmd, curCmd != 0 ? count : 0);
    }

    enum Kind { TinyInt, SmallInt, Int, BigInt, Float, NVarChar }

    static Kind KindOf(string declared, IEnumerable<object?> values)
    {
        string d = declared.ToUpperInvariant();
        if (d.Contains("TINYINT")) return Kind.TinyInt;
        if (d.Contains("SMALLINT")) return Kind.SmallInt;
        if (d.Contains("BIGINT")) return Kind.BigInt;
        // An INT column that holds a value outside Int32 goes out as bigint, where SQL Server
        // keeps the declared type.
        if (d.Contains("INT")) return values.Any(v => v is long l && (l > int.MaxValue || l < int.MinValue)) ? Kind.BigInt : Kind.Int;
        if (d.Contains("REAL") || d.Contains("FLOA") || d.Contains("DOUB")) return Kind.Float;
        return Kind.NVarChar;
    }

    /// <summary>
    /// COLMETADATA and one ROW a row. The client reads values by the nullable flag: nullable
    /// columns go out as the length-prefixed INTN/FLTN, NOT NULL ones as fixed INT1/INT4/...
    /// </summary>
    static void WriteResult(Tokens tok, string[] names, string[] declared, List<object?[]> rows)
    {
        int n = names.Length;
        var kinds = new Kind[n];
        var nullable = new bool[n];
        tok.U8(0x81); tok.U16(n);
        for (int i = 0; i < n; i++)
        {
            kinds[i] = KindOf(declared[i], rows.Select(r => r[i]));
            // Nullability comes from the rows sent, not from the column definition as in SQL
            // Server, so one column can go out NOT NULL in one result and nullable in another.
            nullable[i] = rows.Any(r => r[i] == null);
            tok.U32(0); tok.U16(nullable[i] ? 1 : 0);
            switch (kinds[i])
            {
                case Kind.NVarChar: tok.U8(0xE7); tok.U16(8000); tok.Bytes(Collation); break;
                case Kind.Float: if (nullable[i]) { tok.U8(0x6D); tok.U8(8); } else tok.U8(0x3E); break;
                default:
                    int size = Size(kinds[i]);
                    if (nullable[i]) { tok.U8(0x26); tok.U8(size); }
                    else tok.U8(size switch { 1 => 0x30, 2 => 0x34, 4 => 0x38, _ => 0x7F });
                    break;
            }
            tok.BVarChar(names[i]);
        }
        foreach (object?[] row in rows)
        {
            tok.U8(0xD1);
            for (int i = 0; i < n; i++)
            {
                object? v = row[i];
                if (kinds[i] == Kind.NVarChar)
                {
                    if (v == null) { tok.U16(0xFFFF); continue; }
                    // Binary values go out as hex text and strings are cut at 4000 characters,
                    // where SQL Server sends varbinary as binary and nvarchar(max) values whole.
                    string s = v is byte[] b ? Convert.ToHexString(b) : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)!;
                    if (s.Length > 4000) s = s.Substring(0, 4000);
                    tok.U16(s.Length * 2); tok.Bytes(Encoding.Unicode.GetBytes(s));
                    continue;
                }
                int size = kinds[i] == Kind.Float ? 8 : Size(kinds[i]);
                if (nullable[i]) tok.U8(v == null ? 0 : size);
                if (v == null) continue;
                if (kinds[i] == Kind.Float) tok.Bytes(BitConverter.GetBytes(Convert.ToDouble(v)));
                else
                {
                    long l = Convert.ToInt64(v);
                    for (int k = 0; k < size; k++) tok.U8((int)(l >> (8 * k)));
                }
            }
        }
    }

    static int Size(Kind k) => k switch { Kind.TinyInt => 1, Kind.SmallInt => 2, Kind.Int => 4, _ => 8 };

    /// <summary>The T-SQL the program sends, in SQLite's terms.</summary>
    string Translate(string sql)
    {
        sql = Regex.Replace(sql, @"(?<![\w'])N'", "'");
        sql = Regex.Replace(sql, @"(\[dbo\]|\bdbo)\.", "", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"@@error\b", lastError.ToString(), RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"\bOBJECT_ID\s*\(\s*'\[?([^'\]]*)\]?'\s*\)",
            m => "(SELECT rowid FROM main.sqlite_master WHERE type IN ('table', 'view') AND name = '" + m.Groups[1].Value + "' COLLATE NOCASE)",
            RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"\bOBJECTPROPERTY\s*\(\s*([^,()]+?)\s*,\s*'IsUserTable'\s*\)",
            m => "(SELECT COUNT(*) FROM main.sqlite_master WHERE rowid = " + m.Groups[1].Value + " AND type = 'table')",
            RegexOptions.IgnoreCase);
        return sql.Trim();
    }

    /// <summary>Splits a batch at the semicolons outside quotes and brackets; comments are dropped.</summary>
    static List<string> Split(string sql)
    {
        var list = new List<string>();
        var cur = new StringBuilder();
        for (int i = 0; i < sql.Length; i++)
        {
            char c = sql[i];
            if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
            {
                while (i < sql.Length && sql[i] != '\n') i++;
                continue;
            }
            if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
            {
                int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                i = end < 0 ? sql.Length : end + 1;
                continue;
            }
            if (c == '\'' || c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : c;
                int end = sql.IndexOf(close, i + 1);
                if (end < 0) end = sql.Length - 1;
                cur.Append(sql, i, end - i + 1);
                i = end;
                continue;
            }
            if (c == ';') { Flush(); continue; }
            cur.Append(c);
        }
        Flush();
        return list;

        void Flush()
        {
            if (cur.ToString().Trim() != "") list.Add(cur.ToString().Trim());
            cur.Clear();
        }
    }
}
