// A stand-in for SQL Server, used by the tests and the example site.
// This file: one client connection speaking TDS 7.4 (MS-TDS): PRELOGIN without encryption,
// LOGIN7, SQL batches, RPC requests (sp_executesql and stored procedures), attention, and the
// tokens of the replies (COLMETADATA, ROW, DONE*, ERROR, ENVCHANGE, LOGINACK, RETURNSTATUS).
using System;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Serves one TCP connection. Run reads each request message, dispatches it by message type to
    /// login, batch, RPC or attention handling, and sends back one reply built by Tokens, split
    /// into packets of the negotiated size. Requests are decoded with Reader, and RPC arguments
    /// become Params holding long, double, string, byte[] or null. The shared Engine is locked for
    /// each call, so sessions run their statements one at a time. A SqlError thrown while handling
    /// a request replaces the whole reply with one ERROR and DONE pair.
    /// </summary>
    sealed class Session
    {
        const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        const ushort More = 0x1, ErrorBit = 0x2, CountBit = 0x10, AttnBit = 0x20;
        // Chinese_PRC_CI_AS: LCID 0x0804, ignore case/kana/width, no sort id (code page 936).
        static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };

        readonly TcpClient client;
        readonly Stream stream;
        readonly Engine engine;
        readonly SessionState state = new SessionState();
        int packetSize = 4096;
        byte packetId;

        public Session(TcpClient client, Engine engine)
        {
            this.client = client;
            this.stream = client.GetStream();
            this.engine = engine;
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte[] body = ReadMessage(out byte type, out byte status);
                    if (body == null) break;
                    if (type == 0x12) { SendPrelogin(); continue; }
                    var w = new Tokens();
                    // The reset is only acknowledged: SessionState, including the last identity
                    // value, is kept, whereas SQL Server resets the session.
                    if ((status & 0x18) != 0) w.EnvChange(18, new byte[0], new byte[0]); // RESETCONNECTION acknowledged
                    try
                    {
                        switch (type)
                        {
                            case 0x10: Login(body, w); break;
                            case 0x01: Batch(body, w); break;
                            case 0x03: Rpc(body, w); break;
                            case 0x06: w.Done(Done, AttnBit, 0, 0); break;
                            default: throw new SqlError(50000, "unsupported TDS message type " + type);
                        }
                    }
                    catch (SqlError e)
                    {
                        w = new Tokens();
                        w.Error(e);
                        w.Done(Done, ErrorBit, 0, 0);
                    }
                    Send(0x04, w.ToArray());
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine("connection failed: " + e); }
            finally { client.Close(); }
        }

        // Reassembles one message from its packets (8-byte header, last packet has status bit EOM).
        byte[] ReadMessage(out byte type, out byte status)
        {
            type = status = 0;
            var message = new MemoryStream();
            var header = new byte[8];
            for (bool first = true; ; first = false)
            {
                if (!ReadFully(header, 8)) return null;
                if (first) { type = header[0]; status = header[1]; }
                int length = (header[2] << 8) | header[3];
                var data = new byte[length - 8];
                if (!ReadFully(data, data.Length)) return null;
                message.Write(data, 0, data.Length);
                if ((header[1] & 1) != 0) return message.ToArray();
            }
        }

        bool ReadFully(byte[] buffer, int count)
        {
            for (int done = 0; done < count;)
            {
                int n = stream.Read(buffer, done, count - done);
                if (n <= 0) return false;
                done += n;
            }
            return true;
        }

        void Send(byte type, byte[] data)
        {
            int chunk = packetSize - 8, offset = 0;
            do
            {
                int n = Math.Min(chunk, data.Length - offset);
                bool last = offset + n >= data.Length;
                var packet = new byte[n + 8];
                packet[0] = type; packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)((n + 8) >> 8); packet[3] = (byte)(n + 8);
                packet[4] = 0; packet[5] = 0x34; packet[6] = ++packetId; packet[7] = 0;
                Buffer.BlockCopy(data, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < data.Length);
            stream.Flush();
        }

        void SendPrelogin()
        {
            // Options: VERSION(6) ENCRYPTION(1)=NOT_SUP INSTOPT(1) THREADID(4) MARS(1), then their data.
            byte[][] values = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0, 0, 0, 0 }, new byte[] { 0 } };
            var ms = new MemoryStream();
            int offset = values.Length * 5 + 1;
            for (int i = 0; i < values.Length; i++)
            {
                ms.Write(new byte[] { (byte)i, (byte)(offset >> 8), (byte)offset, 0, (byte)values[i].Length });
                offset += values[i].Length;
            }
            ms.WriteByte(0xFF);
            foreach (var v in values) ms.Write(v);
            Send(0x04, ms.ToArray());
        }

        void Login(byte[] body, Tokens w)
        {
            // The user name and password are never read, so any login succeeds. The requested
            // database is accepted without checking that it exists, and with none given it is
            // "project" rather than the login's default database as on SQL Server.
            int requested = BitConverter.ToInt32(body, 8);
            packetSize = requested >= 512 && requested <= 32767 ? requested : 4096;
            int dbOffset = BitConverter.ToUInt16(body, 68), dbLength = BitConverter.ToUInt16(body, 70);
            string database = dbLength > 0 ? Encoding.Unicode.GetString(body, dbOffset, dbLength * 2) : "project";
            state.Database = database;
            w.EnvChange(1, Tokens.BVarchar(database), Tokens.BVarchar("master"));
            w.EnvChange(7, Collation, new byte[0]);
            var ack = new MemoryStream();
            ack.WriteByte(1);                                  // SQL_TSQL
            ack.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });  // TDS 7.4, sent high byte first
            ack.Write(Tokens.BVarchar("Microsoft SQL Server"));
            ack.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            w.Token(0xAD, ack.ToArray());
            w.EnvChange(4, Tokens.BVarchar(packetSize.ToString()), Tokens.BVarchar("4096"));
            w.Done(Done, 0, 0, 0);
        }

        static void SkipAllHeaders(Reader r)
        {
            int total = r.I32();
            if (total >= 4 && total <= r.Data.Length) r.Pos = total; else r.Pos = 0;
        }

        void Batch(byte[] body, Tokens w)
        {
            var r = new Reader(body);
            SkipAllHeaders(r);
            string sql = Encoding.Unicode.GetString(body, r.Pos, body.Length - r.Pos);
            Result[] results;
            lock (engine) results = engine.RunBatch(sql, new Params(), state).ToArray();
            WriteResults(results, w, false);
        }

        void Rpc(byte[] body, Tokens w)
        {
            var r = new Reader(body);
            SkipAllHeaders(r);
            while (r.Pos < body.Length)
            {
                int nameLength = r.U16();
                string name = nameLength == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "unsupported system procedure") : r.Ucs2(nameLength);
                r.U16(); // option flags
                var args = new Params();
                string missing = null;
                while (r.Pos < body.Length && body[r.Pos] != 0xFF && body[r.Pos] != 0xFE && body[r.Pos] != 0x80)
                {
                    string paramName = r.Ucs2(r.U8());
                    // status flags: output parameters are not written back; bit 2 marks a parameter sent without a value
                    if ((r.U8() & 0x02) != 0 && missing == null) missing = paramName;
                    object value = ReadValue(r, out bool isString);
                    args.Add(paramName, value, isString);
                }
                bool executeSql = name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || name.EndsWith(".sp_executesql", StringComparison.OrdinalIgnoreCase);
                Result[] results;
                lock (engine)
                {
                    if (missing != null)
                        results = new[] { new Result { Error = executeSql
                            ? new SqlError(8178, "The parameterized query '" + (args.Count > 1 ? args.Values[1] : "") + (args.Count > 0 ? args.Values[0] : "") + "' expects the parameter '" + missing + "', which was not supplied.")
                            : new SqlError(201, "Procedure or function '" + name + "' expects parameter '" + missing + "', which was not supplied.") } };
                    else if (executeSql)
                    {
                        string sql = args.Count > 0 ? args.Values[0] as string : null;
                        var bound = new Params();
                        for (int i = 2; i < args.Count; i++) bound.Add(args.Names[i], args.Values[i], args.IsString[i]);
                        results = engine.RunBatch(sql ?? "", bound, state).ToArray();
                    }
                    else results = engine.RunProcedure(name, args, state).ToArray();
                }
                WriteResults(results, w, true);
                if (r.Pos < body.Length) r.Pos++; // batch separator between RPCs
            }
        }

        static void WriteResults(Result[] results, Tokens w, bool rpc)
        {
            for (int i = 0; i < results.Length; i++)
            {
                Result res = results[i];
                if (res.Error != null)
                {
                    w.Error(res.Error);
                    w.Done(rpc ? DoneProc : Done, ErrorBit, 0, 0);
                    return;
                }
                if (res.Columns != null) w.ResultSet(res.Columns, res.Rows, Collation);
                bool last = !rpc && i == results.Length - 1;
                w.Done(rpc ? DoneInProc : Done, (ushort)((last ? 0 : More) | (res.Count >= 0 ? CountBit : 0)), res.Command, Math.Max(res.Count, 0));
            }
            if (rpc)
            {
                // The return status is always 0, whereas SQL Server sends the value of the
                // procedure's RETURN statement.
                w.Token(0x79, BitConverter.GetBytes(0), withLength: false);
                w.Done(DoneProc, 0, 0, 0);
            }
            else if (results.Length == 0) w.Done(Done, 0, 0, 0);
        }

        // Reads a parameter's TYPE_INFO and value; the value comes back as long, double, string, byte[] or null.
        static object ReadValue(Reader r, out bool isString)
        {
            byte type = r.U8();
            isString = false;
            switch (type)
            {
                case 0x1F: return null;                                        // NULL
                case 0x30: return (long)r.U8();                                // INT1
                case 0x32: return (long)r.U8();                                // BIT
                case 0x34: return (long)(short)r.U16();                        // INT2
                case 0x38: return (long)r.I32();                               // INT4
                case 0x7F: return r.I64();                                     // INT8
                case 0x3B: return (double)BitConverter.ToSingle(r.Bytes(4));   // FLT4
                case 0x3E: return BitConverter.ToDouble(r.Bytes(8));           // FLT8
                case 0x3A: return DateTime4(r);                                // DATETIM4
                case 0x3D: return DateTime8(r);                                // DATETIME
                case 0x7A: return r.I32() / 10000.0;                           // MONEY4
                case 0x3C: return Money8(r);                                   // MONEY
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: // INTN BITN FLTN MONEYN DATETIMN GUID
                {
                    r.U8();
                    int n = r.U8();
                    if (n == 0) return null;
                    switch (type)
                    {
                        case 0x26: return n == 1 ? r.U8() : n == 2 ? (short)r.U16() : n == 4 ? r.I32() : r.I64();
                        case 0x68: return (long)r.U8();
                        case 0x6D: return n == 4 ? BitConverter.ToSingle(r.Bytes(4)) : BitConverter.ToDouble(r.Bytes(8));
                        case 0x6E: return n == 4 ? r.I32() / 10000.0 : Money8(r);
                        case 0x6F: return n == 4 ? DateTime4(r) : DateTime8(r);
                        default: return new Guid(r.Bytes(16)).ToString().ToUpperInvariant();
                    }
                }
                case 0x6A: case 0x6C: case 0x37: case 0x3F:                   // DECIMALN NUMERICN
                {
                    r.U8(); r.U8(); int scale = r.U8();
                    int n = r.U8();
                    if (n == 0) return null;
                    // Decimal and numeric arguments become double here, so digits beyond what a
                    // double holds are lost, unlike on SQL Server.
                    bool positive = r.U8() == 1;
                    var bytes = r.Bytes(n - 1);
                    var magnitude = new BigInteger(bytes, isUnsigned: true);
                    double value = (double)magnitude / Math.Pow(10, scale);
                    return positive ? value : -value;
                }
                case 0x28:                                                     // DATE
                {
                    int n = r.U8();
                    return n == 0 ? null : Text(DateTime.MinValue.AddDays(r.U24()));
                }
                case 0x29: case 0x2A: case 0x2B:                               // TIME DATETIME2 DATETIMEOFFSET
                {
                    int scale = r.U8(), n = r.U8();
                    if (n == 0) return null;
                    int timeLength = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    var t = r.Bytes(timeLength);
                    long units = 0;
                    for (int i = timeLength - 1; i >= 0; i--) units = units * 256 + t[i];
                    var time = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - scale));
                    if (type == 0x29) return time.ToString(@"hh\:mm\:ss\.fff");
                    var date = DateTime.MinValue.AddDays(r.U24()).Add(time);
                    if (type == 0x2B) date = date.AddMinutes((short)r.U16());
                    return Text(date);
                }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD: // (N)(VAR)CHAR, (VAR)BINARY
                {
                    int maxLength = r.U16();
                    byte[] collation = type == 0xA5 || type == 0xAD ? null : r.Bytes(5);
                    byte[] data;
                    if (maxLength == 0xFFFF) data = ReadPlp(r);
                    else { int n = r.U16(); data = n == 0xFFFF ? null : r.Bytes(n); }
                    return Decode(type, collation, data, out isString);
                }
                case 0x22: case 0x23: case 0x63:                               // IMAGE TEXT NTEXT
                {
                    r.I32();
                    byte[] collation = type == 0x22 ? null : r.Bytes(5);
                    int n = r.I32();
                    return Decode(type, collation, n < 0 ? null : r.Bytes(n), out isString);
                }
                // Parameter types not listed above, such as XML, sql_variant or table-valued
                // parameters, are rejected here, though SQL Server accepts them.
                default: throw new SqlError(50000, "unsupported parameter type 0x" + type.ToString("X2"));
            }
        }

        static object Decode(byte type, byte[] collation, byte[] data, out bool isString)
        {
            isString = type != 0xA5 && type != 0xAD && type != 0x22;
            if (data == null || !isString) return data;
            if (type == 0xE7 || type == 0xEF || type == 0x63) return Encoding.Unicode.GetString(data);
            // Single-byte text: the code page of the collation the client sent with it.
            int lcid = collation[0] | (collation[1] << 8) | ((collation[2] & 0x0F) << 16);
            // Only these LCIDs are mapped; every other collation falls back to code page 1252,
            // whereas SQL Server uses that collation's own code page.
            int codePage = collation[4] != 0 ? 1252 : lcid == 0x0804 ? 936 : lcid == 0x0404 ? 950 : 1252;
            return Encoding.GetEncoding(codePage).GetString(data);
        }

        static byte[] ReadPlp(Reader r)
        {
            ulong total = (ulong)r.I64();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (int n; (n = r.I32()) != 0;) ms.Write(r.Bytes(n));
            return ms.ToArray();
        }

        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);
        public static string Text(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);
        static string DateTime8(Reader r)
        {
            int days = r.I32(); uint ticks = (uint)r.I32();
            return Text(Base1900.AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0)));
        }
        static string DateTime4(Reader r) { int days = r.U16(), minutes = r.U16(); return Text(Base1900.AddDays(days).AddMinutes(minutes)); }
        static double Money8(Reader r) { long hi = r.I32(); long lo = (uint)r.I32(); return ((hi << 32) | lo) / 10000.0; }
    }

    /// <summary>Little-endian reader over one request message.</summary>
    sealed class Reader
    {
        public readonly byte[] Data;
        public int Pos;
        public Reader(byte[] data) { Data = data; }
        void Need(int n) { if (Pos + n > Data.Length) throw new SqlError(50000, "request is shorter than it says"); }
        public byte U8() { Need(1); return Data[Pos++]; }
        public int U16() { Need(2); Pos += 2; return Data[Pos - 2] | (Data[Pos - 1] << 8); }
        public int U24() { Need(3); Pos += 3; return Data[Pos - 3] | (Data[Pos - 2] << 8) | (Data[Pos - 1] << 16); }
        public int I32() { Need(4); Pos += 4; return BitConverter.ToInt32(Data, Pos - 4); }
        public long I64() { Need(8); Pos += 8; return BitConverter.ToInt64(Data, Pos - 8); }
        public byte[] Bytes(int n) { Need(n); var b = new byte[n]; Buffer.BlockCopy(Data, Pos, b, 0, n); Pos += n; return b; }
        public string Ucs2(int chars) { var b = Bytes(chars * 2); return Encoding.Unicode.GetString(b); }
    }

    /// <summary>Builds the token stream of one reply.</summary>
    sealed class Tokens
    {
        readonly MemoryStream ms = new MemoryStream();
        readonly BinaryWriter w;
        public Tokens() { w = new BinaryWriter(ms); }
        public byte[] ToArray() { w.Flush(); return ms.ToArray(); }

        public static byte[] BVarchar(string s)
        {
            if (s.Length > 255) s = s.Substring(0, 255);
            var b = new byte[1 + s.Length * 2];
            b[0] = (byte)s.Length;
            Encoding.Unicode.GetBytes(s, 0, s.Length, b, 1);
            return b;
        }
        void UsVarchar(string s) { w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

        public void Token(byte token, byte[] data, bool withLength = true)
        {
            w.Write(token);
            if (withLength) w.Write((ushort)data.Length);
            w.Write(data);
        }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            var b = new MemoryStream();
            b.WriteByte(type);
            if (type == 7 || type == 18) { b.WriteByte((byte)newValue.Length); b.Write(newValue); b.WriteByte((byte)oldValue.Length); b.Write(oldValue); }
            else { b.Write(newValue); b.Write(oldValue); }
            Token(0xE3, b.ToArray());
        }

        public void Done(byte token, ushort status, ushort command, long count)
        {
            w.Write(token); w.Write(status); w.Write(command); w.Write(count);
        }

        public void Error(SqlError e)
        {
            var b = new Tokens();
            b.w.Write(e.Number); b.w.Write((byte)1); b.w.Write((byte)16);
            string message = e.Message.Length > 4000 ? e.Message.Substring(0, 4000) : e.Message;
            b.UsVarchar(message);
            b.w.Write(BVarchar("SqlServerStandIn"));
            b.w.Write(BVarchar(e.Procedure ?? ""));
            b.w.Write(1);
            Token(0xAA, b.ToArray());
        }

        public void ResultSet(Column[] columns, System.Collections.Generic.List<object[]> rows, byte[] collation)
        {
            w.Write((byte)0x81); w.Write((ushort)columns.Length);
            foreach (var c in columns)
            {
                // Every column is reported as nullable. Text is sent as nvarchar(max) and binary
                // as varbinary(max) whatever the declared length, and all date kinds as datetime,
                // unlike SQL Server, which describes each column as declared.
                w.Write(0); w.Write((ushort)0x0001); // user type, flags: nullable
                switch (c.Kind)
                {
                    case Kind.Int: w.Write((byte)0x26); w.Write((byte)c.Size); break;
                    case Kind.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                    case Kind.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                    case Kind.Decimal: w.Write((byte)0x6A); w.Write((byte)17); w.Write((byte)c.Precision); w.Write((byte)c.Scale); break;
                    case Kind.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                    case Kind.Binary: w.Write((byte)0xA5); w.Write((ushort)0xFFFF); break;
                    default: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(collation); break;
                }
                w.Write(BVarchar(c.Name));
            }
            foreach (var row in rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < columns.Length; i++) WriteValue(columns[i], row[i]);
            }
        }

        void WriteValue(Column c, object v)
        {
            if (v == null)
            {
                if (c.Kind == Kind.Text || c.Kind == Kind.Binary) w.Write(ulong.MaxValue); else w.Write((byte)0);
                return;
            }
            switch (c.Kind)
            {
                case Kind.Int:
                    w.Write((byte)c.Size);
                    long l = (long)v;
                    if (c.Size == 1) w.Write((byte)l); else if (c.Size == 2) w.Write((short)l); else if (c.Size == 4) w.Write((int)l); else w.Write(l);
                    break;
                case Kind.Bit: w.Write((byte)1); w.Write((byte)((long)v != 0 ? 1 : 0)); break;
                case Kind.Float: w.Write((byte)8); w.Write((double)v); break;
                case Kind.Decimal:
                {
                    decimal d = (decimal)v;
                    var scaled = new BigInteger(Math.Abs(d) * (decimal)Math.Pow(10, c.Scale));
                    var bytes = new byte[16];
                    scaled.TryWriteBytes(bytes, out _, isUnsigned: true);
                    w.Write((byte)17); w.Write((byte)(d < 0 ? 0 : 1)); w.Write(bytes);
                    break;
                }
                case Kind.DateTime:
                {
                    var d = (DateTime)v;
                    int days = (d.Date - new DateTime(1900, 1, 1)).Days;
                    long ticks = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    w.Write((byte)8); w.Write(days); w.Write((uint)ticks);
                    break;
                }
                default:
                {
                    byte[] data = v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                    w.Write((ulong)data.Length);
                    if (data.Length > 0) { w.Write(data.Length); w.Write(data); }
                    w.Write(0);
                    break;
                }
            }
        }
    }
}
