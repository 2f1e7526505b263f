// Stand-in for SQL Server (not the project's code; see README). A small TDS 7.4 listener on
// 127.0.0.1 that lets SqlClient connect without encryption and hands every call to MariaDB through
// MySqlConnector: a stored-procedure RPC becomes a call of the MariaDB procedure of the same name
// with the same parameter names; sp_executesql and SQL batches run as SQL in sql_mode MSSQL.
// Result sets go back typed from MariaDB's values; a MariaDB error goes back as a TDS error.
// Usage: SqlServerStandIn <port> <MariaDB connection string> (or STANDIN_PORT, STANDIN_MARIADB).
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

// Takes the port and the MariaDB connection string, adds a SCOPE_IDENTITY function to MariaDB,
// then accepts loopback clients forever. Each client is served on its own task by a TdsSession.
// The session reads whole TDS messages and answers each one with one response message. It keeps
// one MariaDB connection and one transaction field for the whole session.
var port = int.Parse(args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("STANDIN_PORT") ?? "14330");
var mariaDb = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("STANDIN_MARIADB");
using (var setup = new MySqlConnection(mariaDb))
{
    // T-SQL's SCOPE_IDENTITY(), which LINQ to SQL reads after an insert, typed int as in SQL Server
    setup.Open();
    new MySqlCommand("CREATE FUNCTION IF NOT EXISTS SCOPE_IDENTITY() RETURNS INT RETURN LAST_INSERT_ID()", setup).ExecuteNonQuery();
}
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
while (true)
{
    var client = await listener.AcceptTcpClientAsync();
    _ = Task.Run(() => new TdsSession(client, mariaDb).Run());
}

sealed record RpcParam(string Name, object Value);

sealed class TdsSession(TcpClient client, string mariaDb)
{
    const int PacketSize = 4096;
    readonly Stream stream = client.GetStream();
    MySqlConnection db;
    MySqlTransaction tx;
    long txId;

    public async Task Run()
    {
        try
        {
            using (client)
                while (ReadMessage() is var (type, data) && data != null)
                    await Handle(type, data);
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { db?.Dispose(); }
    }

    (byte, byte[]) ReadMessage()
    {
        var message = new MemoryStream();
        var header = new byte[8];
        byte type;
        do
        {
            if (!ReadExactly(header)) return (0, null);
            type = header[0];
            var body = new byte[((header[2] << 8) | header[3]) - 8];
            if (!ReadExactly(body)) return (0, null);
            message.Write(body);
        } while ((header[1] & 0x01) == 0);
        return (type, message.ToArray());
    }

    bool ReadExactly(byte[] buffer)
    {
        for (int read = 0, n; read < buffer.Length; read += n)
            if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0) return false;
        return true;
    }

    void Send(byte type, byte[] data)
    {
        byte packetId = 1;
        for (int offset = 0; offset < data.Length || offset == 0; offset += PacketSize - 8)
        {
            var length = Math.Min(PacketSize - 8, data.Length - offset);
            var last = offset + length >= data.Length;
            // The header's SPID bytes are always 0 here, where SQL Server sends the session's
            // process id.
            stream.Write([type, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, packetId++, 0]);
            stream.Write(data, offset, length);
            if (last) break;
        }
        stream.Flush();
    }

    async Task Handle(byte type, byte[] data)
    {
        var w = new TokenWriter();
        switch (type)
        {
            case 0x12: Send(0x04, PreLoginResponse()); return;
            case 0x10: await Login(w); break;
            case 0x01: Execute(w, Encoding.Unicode.GetString(AfterAllHeaders(data)), [], false); break; // SQL batch
            case 0x03: Rpc(w, new BinaryReader(new MemoryStream(AfterAllHeaders(data)))); break;
            case 0x0E: Transaction(w, new BinaryReader(new MemoryStream(AfterAllHeaders(data)))); break;
            // Any other message type, an attention among them, gets an error token, where SQL
            // Server acknowledges an attention with a DONE carrying the attention flag.
            default: w.Error(0, $"TDS message type {type} is not served by the stand-in"); w.Done(0xFD, 0x02, 0); break;
        }
        Send(0x04, w.ToArray());
    }

    static byte[] AfterAllHeaders(byte[] data) => data[BitConverter.ToInt32(data, 0)..];

    static byte[] PreLoginResponse()
    {
        // options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID (empty), MARS (off)
        byte[][] values = [[11, 0, 0x08, 0x34, 0, 0], [0x02], [0x00], [], [0x00]];
        byte[] tokens = [0x00, 0x01, 0x02, 0x03, 0x04];
        var ms = new MemoryStream();
        var offset = tokens.Length * 5 + 1;
        for (int i = 0; i < tokens.Length; offset += values[i].Length, i++)
            ms.Write([tokens[i], (byte)(offset >> 8), (byte)offset, 0, (byte)values[i].Length]);
        ms.WriteByte(0xFF);
        foreach (var v in values) ms.Write(v);
        return ms.ToArray();
    }

    async Task Login(TokenWriter w)
    {
        // The LOGIN7 message's user, password and database are never read, so any login succeeds;
        // SQL Server authenticates the login and opens the requested database.
        db = new MySqlConnection(mariaDb);
        await db.OpenAsync();
        using (var mode = new MySqlCommand("SET SESSION sql_mode = 'MSSQL,STRICT_TRANS_TABLES'", db)) mode.ExecuteNonQuery();
        w.EnvChange(1, TdsText.BVarChar(db.Database), TdsText.BVarChar("master"));
        w.EnvChange(7, [5, .. TdsText.Collation], [0]);
        w.EnvChange(2, TdsText.BVarChar("us_english"), TdsText.BVarChar(""));
        var ack = new MemoryStream();
        ack.Write([0x01, 0x74, 0x00, 0x00, 0x04]);
        ack.Write(TdsText.BVarChar("Microsoft SQL Server"));
        ack.Write([11, 0, 0x08, 0x34]);
        w.Token(0xAD, ack.ToArray());
        // The packet size is fixed at 4096 whatever the login asked for, where SQL Server takes
        // the size the client requests.
        w.EnvChange(4, TdsText.BVarChar(PacketSize.ToString()), TdsText.BVarChar(PacketSize.ToString()));
        w.Done(0xFD, 0, 0);
    }

    void Transaction(TokenWriter w, BinaryReader r)
    {
        var request = r.ReadUInt16();
        var old = BitConverter.GetBytes(txId);
        try
        {
            // Only begin, commit and rollback requests are acted on; any other transaction-manager
            // request, such as a savepoint, is answered with a bare DONE, where SQL Server carries
            // it out.
            if (request == 5) // begin
            {
                tx = db.BeginTransaction();
                w.EnvChange(8, [8, .. BitConverter.GetBytes(++txId)], [0]);
            }
            else if (request == 7 || request == 8) // commit, rollback
            {
                if (request == 7) tx?.Commit(); else tx?.Rollback();
                tx = null;
                w.EnvChange((byte)(request == 7 ? 9 : 10), [0], [8, .. old]);
            }
            w.Done(0xFD, 0, 0);
        }
        catch (Exception e) { w.Error(e); w.Done(0xFD, 0x02, 0); }
    }

    void Rpc(TokenWriter w, BinaryReader r)
    {
        while (r.BaseStream.Position < r.BaseStream.Length)
        {
            var nameLength = r.ReadUInt16();
            // Only the well-known procedure id 10 is recognized; any other id becomes the name ?,
            // whereas SQL Server also serves the other ids, such as sp_prepare and sp_execute.
            var name = nameLength == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "?") : Encoding.Unicode.GetString(r.ReadBytes(nameLength * 2));
            r.ReadUInt16(); // option flags
            var prms = new List<RpcParam>();
            while (r.BaseStream.Position < r.BaseStream.Length && PeekByte(r) is not (0x80 or 0xFF or 0xFE))
            {
                var paramName = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                r.ReadByte(); // status flags
                prms.Add(new RpcParam(paramName, TdsValues.Read(r)));
            }
            name = Regex.Replace(name, @"^(\[?dbo\]?\.)", "", RegexOptions.IgnoreCase);
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                Execute(w, (string)prms[0].Value, prms.Skip(2).ToList(), true);
            else
                Call(w, name, prms);
            if (r.BaseStream.Position < r.BaseStream.Length) r.ReadByte(); // batch separator
        }
    }

    static byte PeekByte(BinaryReader r)
    {
        var next = r.ReadByte();
        r.BaseStream.Position--;
        return next;
    }

    void Execute(TokenWriter w, string sql, List<RpcParam> prms, bool inRpc)
    {
        // T-SQL as LINQ to SQL writes it: schema-qualified names, statements on their own lines
        // without ';', the identity read back as CONVERT(Int,SCOPE_IDENTITY()), SELECT TOP (n)
        sql = Regex.Replace(sql, @"(\[dbo\]|\bdbo)\.", "", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"(?<!\bUNION( ALL)?\s*)\r?\n(?=SELECT\b)", ";\n", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"CONVERT\(Int,\s*SCOPE_IDENTITY\(\)\)", "SCOPE_IDENTITY()", RegexOptions.IgnoreCase);
        if (Regex.Match(sql, @"^SELECT TOP \((\d+)\)", RegexOptions.IgnoreCase) is { Success: true } top) // First(), Take(n)
            sql = "SELECT" + sql[top.Length..] + "\nLIMIT " + top.Groups[1].Value;
        using var cmd = new MySqlCommand(sql, db, tx);
        foreach (var p in prms) cmd.Parameters.AddWithValue(p.Name, p.Value ?? DBNull.Value);
        Run(w, cmd, inRpc, false);
    }

    void Call(TokenWriter w, string name, List<RpcParam> prms)
    {
        using var cmd = new MySqlCommand(name, db, tx) { CommandType = CommandType.StoredProcedure };
        foreach (var p in prms) cmd.Parameters.AddWithValue(p.Name, p.Value ?? DBNull.Value);
        // the return status: the procedure's OUT parameter ReturnValue where it has one (MySqlConnector skips it otherwise)
        cmd.Parameters.Add(new MySqlParameter("ReturnValue", DBNull.Value) { Direction = ParameterDirection.Output });
        Run(w, cmd, true, true);
    }

    // Runs the command and writes its result sets, then a procedure's return status.
    static void Run(TokenWriter w, MySqlCommand cmd, bool inRpc, bool isProcedure)
    {
        byte done = inRpc ? (byte)0xFF : (byte)0xFD;
        try
        {
            using (var reader = cmd.ExecuteReader())
            {
                do
                {
                    if (reader.FieldCount == 0) continue;
                    var columns = Enumerable.Range(0, reader.FieldCount).Select(i => TdsColumn.For(reader, i)).ToArray();
                    w.ColumnMetadata(columns);
                    long rows = 0;
                    while (reader.Read())
                    {
                        w.Row(columns, reader);
                        rows++;
                    }
                    w.Done(done, 0x11, rows);
                } while (reader.NextResult());
                if (!isProcedure) w.Done(done, (ushort)((reader.RecordsAffected >= 0 ? 0x10 : 0) | (inRpc ? 0x01 : 0)), Math.Max(0, reader.RecordsAffected), TokenWriter.Changed);
            }
            if (isProcedure)
                w.ReturnStatus(cmd.Parameters["ReturnValue"].Value is { } status and not DBNull ? Convert.ToInt32(status) : 0);
            if (inRpc) w.Done(0xFE, 0, 0);
        }
        catch (Exception e)
        {
            w.Error(e);
            w.Done(inRpc ? (byte)0xFE : (byte)0xFD, 0x02, 0);
        }
    }
}

// A column of a result set, its TDS type chosen from MariaDB's value type: eVersionDB's int, bit,
// datetime, uniqueidentifier, nvarchar and varbinary. MariaDB types COUNT as BIGINT and the SUM of an
// int column as DECIMAL, where SQL Server types both int: those go as int.
sealed record TdsColumn(string Name, Type Type)
{
    public static TdsColumn For(MySqlDataReader reader, int i) => new(reader.GetName(i), reader.GetFieldType(i));

    public void WriteTypeInfo(BinaryWriter b)
    {
        switch (Type.GetTypeCode(Type))
        {
            case TypeCode.Int32: case TypeCode.Int64: case TypeCode.Decimal: b.Write([(byte)0x26, (byte)4]); break;
            case TypeCode.Boolean: b.Write([(byte)0x68, (byte)1]); break;
            case TypeCode.DateTime: b.Write([(byte)0x6F, (byte)8]); break;
            default:
                if (Type == typeof(Guid)) b.Write([(byte)0x24, (byte)16]);
                else if (Type == typeof(byte[])) b.Write([(byte)0xA5, (byte)0xFF, (byte)0xFF]);
                else { b.Write([(byte)0xE7, (byte)0xFF, (byte)0xFF]); b.Write(TdsText.Collation); }
                break;
        }
    }

    public void WriteValue(BinaryWriter b, object value)
    {
        var isNull = value == null || value is DBNull;
        switch (Type.GetTypeCode(Type))
        {
            case TypeCode.Int32: case TypeCode.Int64: case TypeCode.Decimal: b.Write((byte)(isNull ? 0 : 4)); if (!isNull) b.Write(Convert.ToInt32(value)); break;
            case TypeCode.Boolean: b.Write((byte)(isNull ? 0 : 1)); if (!isNull) b.Write((bool)value); break;
            case TypeCode.DateTime: b.Write((byte)(isNull ? 0 : 8)); if (!isNull) TdsValues.WriteDateTime(b, (DateTime)value); break;
            default:
                if (Type == typeof(Guid)) { b.Write((byte)(isNull ? 0 : 16)); if (!isNull) b.Write(((Guid)value).ToByteArray()); }
                else TdsValues.WritePlp(b, isNull ? null : value as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)));
                break;
        }
    }
}

static class TdsValues
{
    static readonly DateTime Epoch1900 = new(1900, 1, 1);

    public static void WriteDateTime(BinaryWriter b, DateTime value)
    {
        var days = (value.Date - Epoch1900).Days;
        var ticks = (long)Math.Round(value.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
        if (ticks >= 300L * 86400) { days++; ticks = 0; }
        b.Write(days);
        b.Write((int)ticks);
    }

    public static void WritePlp(BinaryWriter b, byte[] data)
    {
        if (data == null) { b.Write(ulong.MaxValue); return; }
        b.Write((ulong)data.Length);
        if (data.Length > 0) { b.Write(data.Length); b.Write(data); }
        b.Write(0);
    }

    static byte[] ReadPlp(BinaryReader r)
    {
        if (r.ReadUInt64() == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (int chunk; (chunk = r.ReadInt32()) != 0;) ms.Write(r.ReadBytes(chunk));
        return ms.ToArray();
    }

    static DateTime ReadDateTime(BinaryReader r) => Epoch1900.AddDays(r.ReadInt32()).AddTicks((long)Math.Round(r.ReadInt32() * (TimeSpan.TicksPerSecond / 300.0)));

    // Reads a parameter's TYPE_INFO and value as SqlClient sends them in an RPC: int, bit,
    // uniqueidentifier, datetime (a null as length 0), nvarchar and varbinary (max or not).
    public static object Read(BinaryReader r)
    {
        var type = r.ReadByte();
        if (type is 0x26 or 0x68 or 0x24 or 0x6F)
        {
            r.ReadByte(); // max length
            var length = r.ReadByte();
            if (length == 0) return null;
            switch (type)
            {
                case 0x26: return length switch { 1 => (int)r.ReadByte(), 2 => r.ReadInt16(), 4 => r.ReadInt32(), _ => (object)r.ReadInt64() };
                case 0x68: return r.ReadByte() != 0;
                case 0x24: return new Guid(r.ReadBytes(16));
                default: return ReadDateTime(r);
            }
        }
        if (type is 0xE7 or 0xA5)
        {
            var maxLength = r.ReadUInt16();
            if (type == 0xE7) r.ReadBytes(5); // collation
            byte[] data;
            if (maxLength == 0xFFFF) data = ReadPlp(r);
            else { var length = r.ReadUInt16(); data = length == 0xFFFF ? null : r.ReadBytes(length); }
            return data == null || type == 0xA5 ? data : Encoding.Unicode.GetString(data);
        }
        throw new NotSupportedException($"TDS parameter type 0x{type:X2} is not served by the stand-in");
    }
}

// Text as TDS writes it: B_VARCHAR, US_VARCHAR and the collation of nvarchar values.
static class TdsText
{
    public static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34]; // SQL_Latin1_General_CP1_CI_AS
    public static byte[] BVarChar(string s) => [(byte)s.Length, .. Encoding.Unicode.GetBytes(s)];
    public static byte[] UsVarChar(string s) => [(byte)s.Length, (byte)(s.Length >> 8), .. Encoding.Unicode.GetBytes(s)];
}

// Writes the tokens of a TDS response.
sealed class TokenWriter
{
    readonly MemoryStream ms = new();
    readonly BinaryWriter b;
    public TokenWriter() { b = new BinaryWriter(ms); }
    public byte[] ToArray() { b.Flush(); return ms.ToArray(); }

    public void Token(byte token, byte[] data)
    {
        b.Write(token);
        b.Write((ushort)data.Length);
        b.Write(data);
    }

    public void EnvChange(byte type, byte[] newValue, byte[] oldValue) => Token(0xE3, [type, .. newValue, .. oldValue]);

    // A DONE's current command: SELECT (0xC1) after a result set; after INSERT, UPDATE or DELETE statements
    // another one (UPDATE's), or SqlClient does not count the rows they changed.
    public const ushort Select = 0xC1, Changed = 0xC5;

    public void Done(byte token, ushort status, long rows, ushort command = Select)
    {
        b.Write(token);
        b.Write(status);
        b.Write(command);
        b.Write(rows);
    }

    public void Error(Exception e) => Error(e is MySqlException m ? m.Number : 50000, e.Message);

    public void Error(int number, string message)
    {
        var data = new MemoryStream();
        var d = new BinaryWriter(data);
        d.Write(number);
        d.Write((byte)1);  // state
        d.Write((byte)16); // class
        d.Write(TdsText.UsVarChar(message));
        d.Write(TdsText.BVarChar("stand-in"));
        d.Write(TdsText.BVarChar(""));
        d.Write(1);
        d.Flush();
        Token(0xAA, data.ToArray());
    }

    public void ColumnMetadata(TdsColumn[] columns)
    {
        b.Write((byte)0x81);
        b.Write((ushort)columns.Length);
        foreach (var c in columns)
        {
            b.Write(0);              // user type
            // Every column is flagged nullable, where SQL Server reports each column's own
            // nullability.
            b.Write((ushort)0x0009); // nullable, updatable unknown
            c.WriteTypeInfo(b);
            b.Write(TdsText.BVarChar(c.Name));
        }
    }

    public void Row(TdsColumn[] columns, MySqlDataReader reader)
    {
        b.Write((byte)0xD1);
        for (int i = 0; i < columns.Length; i++) columns[i].WriteValue(b, reader.GetValue(i));
    }

    public void ReturnStatus(int value)
    {
        b.Write((byte)0x79);
        b.Write(value);
    }
}
