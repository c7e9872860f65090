// Stand-in for Microsoft SQL Server, which cannot be had on these machines: a console program
// that speaks TDS 7.4 on a 127.0.0.1 port to System.Data.SqlClient and executes the statements on
// SQLite (Mono.Data.Sqlite), after the few rewrites that SQL Server's dialect needs. It serves
// what FenroTra sends: batches, sp_executesql with parameters, local transactions, and errors.
//
// Usage: mono SqlServer.exe PORT DATABASE-FILE [SCRIPT.sql ...]
// The scripts (T-SQL, such as db/schema.sql) run only when the database file is new.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: SqlServer.exe PORT DATABASE-FILE [SCRIPT.sql ...]");
                return 2;
            }
            string connection = "Data Source=" + args[1] + ";Version=3";
            if (!File.Exists(args[1]))
            {
                using (SqliteConnection db = new SqliteConnection(connection))
                {
                    db.Open();
                    foreach (string script in args.Skip(2))
                    {
                        using (SqliteCommand command = new SqliteCommand(Dialect.Rewrite(File.ReadAllText(script)), db))
                            command.ExecuteNonQuery();
                    }
                }
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("ready on 127.0.0.1," + args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Session session = new Session(client, connection);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>The rewrites from SQL Server's dialect to SQLite's, and SQL Server's dates.</summary>
    public static class Dialect
    {
        private static readonly DateTime Epoch = new DateTime(1900, 1, 1);

        public static string Rewrite(string sql)
        {
            sql = Regex.Replace(sql, @"(\[dbo\]|\bdbo)\.", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bINT\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)", "INTEGER", RegexOptions.IgnoreCase);
            // NVARCHAR(MAX) is given a number so that the next rewrite adds NOCASE to it as well.
            // SQLite's NOCASE folds only ASCII letters, while a case-insensitive SQL Server
            // collation folds other letters too.
            sql = Regex.Replace(sql, @"\bNVARCHAR\s*\(\s*MAX\s*\)", "NVARCHAR(1073741823)", RegexOptions.IgnoreCase);
            // SQL Server compares text without case; SQLite does so for NOCASE columns.
            sql = Regex.Replace(sql, @"\bNVARCHAR\s*\(\s*\d+\s*\)", "$0 COLLATE NOCASE", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bCONVERT\s*\(\s*Int\s*,\s*SCOPE_IDENTITY\s*\(\s*\)\s*\)|\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bGETDATE\s*\(\s*\)", "'" + Canonical(DateTime.Now) + "'", RegexOptions.IgnoreCase);
            // Statements that a blank line parts, as LINQ to SQL sends them, need a ';' in SQLite.
            sql = Regex.Replace(sql, @"(?<=[^;\s])[ \t]*\r?\n[ \t]*\r?\n", ";\n");
            // Only the first TOP in the text is rewritten, and its LIMIT goes at the end of the
            // whole batch. A TOP in a subquery or in a later statement is therefore not applied
            // where SQL Server would apply it.
            Match top = Regex.Match(sql, @"\bTOP\s*\(\s*(\d+)\s*\)|\bTOP\s+(\d+)", RegexOptions.IgnoreCase);
            if (top.Success)
                sql = sql.Remove(top.Index, top.Length).TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[1].Value + top.Groups[2].Value;
            return sql;
        }

        /// <summary>SQL Server keeps datetime in 1/300 s: days since 1900 and ticks of the day.</summary>
        public static void ToDateTimeN(DateTime value, out int days, out uint ticks)
        {
            days = (value.Date - Epoch).Days;
            ticks = (uint)Math.Round(value.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
            if (ticks >= 300u * 86400u)
            {
                days++;
                ticks = 0;
            }
        }

        public static DateTime FromDateTimeN(int days, uint ticks)
        {
            return Epoch.AddDays(days).AddTicks((long)Math.Round(ticks * (double)TimeSpan.TicksPerSecond / 300.0));
        }

        /// <summary>The one text that a date is stored as, so that it reads back as it went in.</summary>
        public static string Canonical(DateTime value)
        {
            int days;
            uint ticks;
            ToDateTimeN(value, out days, out ticks);
            return FromDateTimeN(days, ticks).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>One client connection: reads TDS messages and answers each.</summary>
    public class Session
    {
        private const byte Tabular = 0x04;
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private readonly TcpClient client;
        private readonly Stream stream;
        private readonly SqliteConnection db;
        private SqliteTransaction transaction;
        private byte packetId;

        public Session(TcpClient client, string connection)
        {
            this.client = client;
            stream = client.GetStream();
            db = new SqliteConnection(connection);
        }

        public void Run()
        {
            try
            {
                db.Open();
                // SQLite locks the whole database file for a write. A second session therefore
                // waits up to 10 s and then fails, where SQL Server would lock only rows or pages.
                using (SqliteCommand wait = new SqliteCommand("PRAGMA busy_timeout = 10000", db))
                    wait.ExecuteNonQuery();
                byte type;
                byte[] message;
                while ((message = ReadMessage(out type)) != null)
                {
                    TokenWriter reply = new TokenWriter();
                    switch (type)
                    {
                        case 0x12: PreLogin(reply); break;
                        case 0x10: Login(reply); break;
                        case 0x01: Batch(message, reply); break;
                        case 0x03: Rpc(message, reply); break;
                        case 0x0E: TransactionManager(message, reply); break;
                        // Attention (cancel) requests and other message types get no reply here.
                        // SQL Server answers an attention with a DONE token that carries the
                        // attention bit.
                        default: continue;
                    }
                    Send(reply.ToArray());
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            finally
            {
                transaction?.Dispose();
                db.Dispose();
                client.Close();
            }
        }

        // A message may span packets; the last has status bit 0x01 (0x08 asks for a reset of a
        // pooled connection, which needs nothing here).
        private byte[] ReadMessage(out byte type)
        {
            type = 0;
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            while (true)
            {
                if (!ReadFully(header, 8))
                    return null;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                byte[] body = new byte[length - 8];
                if (!ReadFully(body, body.Length))
                    return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0)
                    return message.ToArray();
            }
        }

        private bool ReadFully(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n <= 0)
                    return false;
                read += n;
            }
            return true;
        }

        private void Send(byte[] data)
        {
            const int size = 4096;
            int offset = 0;
            do
            {
                int chunk = Math.Min(size - 8, data.Length - offset);
                bool last = offset + chunk >= data.Length;
                byte[] packet = new byte[chunk + 8];
                packet[0] = Tabular;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)(packet.Length >> 8);
                packet[3] = (byte)packet.Length;
                packet[6] = ++packetId;
                Array.Copy(data, offset, packet, 8, chunk);
                stream.Write(packet, 0, packet.Length);
                offset += chunk;
            } while (offset < data.Length);
        }

        private void PreLogin(TokenWriter reply)
        {
            // Options VERSION, ENCRYPTION (0x02: not supported, so the login stays clear text),
            // INSTOPT, THREADID and MARS, then their data.
            byte[][] data = { new byte[] { 11, 0, 0, 0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
            int offset = data.Length * 5 + 1;
            for (int i = 0; i < data.Length; i++)
            {
                reply.Byte((byte)i);
                reply.UShortBE(offset);
                reply.UShortBE(data[i].Length);
                offset += data[i].Length;
            }
            reply.Byte(0xFF);
            foreach (byte[] option in data)
                reply.Bytes(option);
        }

        /// <summary>
        /// The LOGIN7 message is never read, so any user name and password are accepted and the
        /// session opens on the one database file. SQL Server checks the login instead.
        /// </summary>
        private void Login(TokenWriter reply)
        {
            reply.Byte(0xE3);
            reply.UShort(3 + Collation.Length);
            reply.Byte(7);
            reply.Byte((byte)Collation.Length);
            reply.Bytes(Collation);
            reply.Byte(0);

            string name = "SqlServer stand-in";
            reply.Byte(0xAD);
            reply.UShort(1 + 4 + 1 + name.Length * 2 + 4);
            reply.Byte(1);
            reply.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            reply.BVarChar(name);
            reply.Bytes(new byte[] { 11, 0, 0, 0 });
            reply.Done(0xFD, 0, 0, 0);
        }

        private static int SkipAllHeaders(byte[] message)
        {
            return BitConverter.ToInt32(message, 0);
        }

        private void Batch(byte[] message, TokenWriter reply)
        {
            int start = SkipAllHeaders(message);
            string sql = Encoding.Unicode.GetString(message, start, message.Length - start);
            Execute(sql, new List<SqliteParameter>(), reply, false);
        }

        /// <summary>
        /// The procedure name or id is skipped and every call runs as sp_executesql, with the first
        /// parameter taken as the statement. A parameter type that TokenReader.Parameter does not
        /// handle throws IOException, which Run treats as the end of the session; SQL Server would
        /// return an error instead.
        /// </summary>
        private void Rpc(byte[] message, TokenWriter reply)
        {
            TokenReader reader = new TokenReader(message, SkipAllHeaders(message));
            int nameLength = reader.UShort();
            if (nameLength == 0xFFFF)
                reader.UShort();
            else
                reader.Skip(nameLength * 2);
            reader.UShort();
            List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
            while (!reader.AtEnd)
                values.Add(reader.Parameter());

            // sp_executesql: the statement, the declarations, then the named values.
            string sql = (string)values[0].Value;
            List<SqliteParameter> parameters = values.Skip(2)
                .Select(v => new SqliteParameter(v.Key, v.Value is DateTime ? Dialect.Canonical((DateTime)v.Value) : v.Value ?? DBNull.Value))
                .ToList();
            Execute(sql, parameters, reply, true);
        }

        private void TransactionManager(byte[] message, TokenWriter reply)
        {
            int request = BitConverter.ToUInt16(message, SkipAllHeaders(message));
            byte[] descriptor = BitConverter.GetBytes(1L);
            byte envChange;
            // Only request 5 begins a transaction. Every other request ends the current one,
            // committing only for 7 and rolling back otherwise. The isolation level and name in
            // the request are ignored, and the descriptor is always 1.
            if (request == 5)
            {
                transaction = db.BeginTransaction();
                envChange = 8;
            }
            else
            {
                if (request == 7)
                    transaction?.Commit();
                else
                    transaction?.Rollback();
                transaction = null;
                envChange = (byte)(request == 7 ? 9 : 10);
            }
            reply.Byte(0xE3);
            reply.UShort(3 + descriptor.Length);
            reply.Byte(envChange);
            reply.Byte((byte)(envChange == 8 ? descriptor.Length : 0));
            if (envChange == 8)
                reply.Bytes(descriptor);
            reply.Byte((byte)(envChange == 8 ? 0 : descriptor.Length));
            if (envChange != 8)
                reply.Bytes(descriptor);
            reply.Done(0xFD, 0, 0, 0);
        }

        private void Execute(string sql, List<SqliteParameter> parameters, TokenWriter reply, bool inProc)
        {
            const ushort More = 0x01, Error = 0x02, Count = 0x10;
            byte done = (byte)(inProc ? 0xFF : 0xFD);
            try
            {
                using (SqliteCommand command = new SqliteCommand(Dialect.Rewrite(sql), db, transaction))
                {
                    command.Parameters.AddRange(parameters.ToArray());
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        do
                        {
                            if (reader.FieldCount > 0)
                            {
                                long rows = ResultSet(reader, reply);
                                reply.Done(done, (ushort)(Count | More), 0xC1, rows);
                            }
                        } while (reader.NextResult());
                        if (reader.RecordsAffected >= 0)
                            reply.Done(done, (ushort)(inProc ? Count | More : Count), 0xC5, reader.RecordsAffected);
                        else if (!inProc)
                            reply.Done(done, 0, 0, 0);
                    }
                }
                // The return status is always 0, and no RETURNVALUE tokens are sent, so OUTPUT
                // parameters get no values back from this stub, unlike SQL Server.
                if (inProc)
                {
                    reply.Byte(0x79);
                    reply.Int(0);
                    reply.Done(0xFE, 0, 0, 0);
                }
            }
            catch (SqliteException e)
            {
                // Every SQLite failure is reported as error 50000, state 1, class 16, with
                // SQLite's message text, instead of SQL Server's own error number. Class 16 is
                // enough for SqlClient to throw SqlException.
                reply.Error(e.Message);
                reply.Done((byte)(inProc ? 0xFE : 0xFD), Error, 0, 0);
            }
        }

        private enum Kind { Int, BigInt, Bit, Date, Text, LongText }

        private static long ResultSet(SqliteDataReader reader, TokenWriter reply)
        {
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] row = new object[reader.FieldCount];
                reader.GetValues(row);
                rows.Add(row);
            }
            Kind[] kinds = new Kind[reader.FieldCount];
            reply.Byte(0x81);
            reply.UShort(kinds.Length);
            for (int i = 0; i < kinds.Length; i++)
            {
                // Column types are guessed from the declared type and the values present. REAL and
                // decimal values are sent as nvarchar text rather than float or decimal, and every
                // column is flagged nullable.
                kinds[i] = KindOf(reader.GetDataTypeName(i), rows.Select(r => r[i]));
                reply.Int(0);
                reply.UShort(0x0001);
                switch (kinds[i])
                {
                    case Kind.Int: reply.Byte(0x26); reply.Byte(4); break;
                    case Kind.BigInt: reply.Byte(0x26); reply.Byte(8); break;
                    case Kind.Bit: reply.Byte(0x68); reply.Byte(1); break;
                    case Kind.Date: reply.Byte(0x6F); reply.Byte(8); break;
                    default:
                        reply.Byte(0xE7);
                        reply.UShort(kinds[i] == Kind.LongText ? 0xFFFF : 8000);
                        reply.Bytes(Collation);
                        break;
                }
                reply.BVarChar(reader.GetName(i));
            }
            foreach (object[] row in rows)
            {
                reply.Byte(0xD1);
                for (int i = 0; i < kinds.Length; i++)
                    Value(reply, kinds[i], row[i] is DBNull ? null : row[i]);
            }
            return rows.Count;
        }

        private static Kind KindOf(string declared, IEnumerable<object> values)
        {
            declared = (declared ?? "").ToUpperInvariant();
            Match text = Regex.Match(declared, @"CHAR\s*\(\s*(\d+)");
            if (text.Success)
                return long.Parse(text.Groups[1].Value) > 4000 ? Kind.LongText : Kind.Text;
            if (declared.StartsWith("BIT"))
                return Kind.Bit;
            if (declared.StartsWith("DATE"))
                return Kind.Date;
            List<object> present = values.Where(v => !(v is DBNull)).ToList();
            if (declared.StartsWith("INT") || (present.Count > 0 && present.All(v => v is long || v is int)))
                return present.Any(v => Convert.ToInt64(v) > int.MaxValue || Convert.ToInt64(v) < int.MinValue) ? Kind.BigInt : Kind.Int;
            return present.Any(v => Convert.ToString(v, CultureInfo.InvariantCulture).Length > 4000) ? Kind.LongText : Kind.Text;
        }

        private static void Value(TokenWriter reply, Kind kind, object value)
        {
            switch (kind)
            {
                case Kind.Int:
                case Kind.BigInt:
                    if (value == null) { reply.Byte(0); return; }
                    if (kind == Kind.Int) { reply.Byte(4); reply.Int(Convert.ToInt32(value)); }
                    else { reply.Byte(8); reply.Bytes(BitConverter.GetBytes(Convert.ToInt64(value))); }
                    return;
                case Kind.Bit:
                    if (value == null) { reply.Byte(0); return; }
                    reply.Byte(1);
                    reply.Byte((byte)(Convert.ToBoolean(value) ? 1 : 0));
                    return;
                case Kind.Date:
                    if (value == null) { reply.Byte(0); return; }
                    DateTime date = value is DateTime ? (DateTime)value : DateTime.Parse(Convert.ToString(value), CultureInfo.InvariantCulture);
                    int days;
                    uint ticks;
                    Dialect.ToDateTimeN(date, out days, out ticks);
                    reply.Byte(8);
                    reply.Int(days);
                    reply.Bytes(BitConverter.GetBytes(ticks));
                    return;
                case Kind.Text:
                    if (value == null) { reply.UShort(0xFFFF); return; }
                    byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                    reply.UShort(text.Length);
                    reply.Bytes(text);
                    return;
                default:
                    // PLP: total length, the chunks, then a zero-length chunk.
                    if (value == null) { reply.Bytes(BitConverter.GetBytes(ulong.MaxValue)); return; }
                    byte[] plp = Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                    reply.Bytes(BitConverter.GetBytes((ulong)plp.Length));
                    if (plp.Length > 0)
                    {
                        reply.Int(plp.Length);
                        reply.Bytes(plp);
                    }
                    reply.Int(0);
                    return;
            }
        }
    }

    /// <summary>Builds a reply's tokens, little-endian as TDS sends them.</summary>
    public class TokenWriter
    {
        private readonly MemoryStream buffer = new MemoryStream();

        public void Byte(byte value) { buffer.WriteByte(value); }
        public void Bytes(byte[] value) { buffer.Write(value, 0, value.Length); }
        public void UShort(int value) { Bytes(BitConverter.GetBytes((ushort)value)); }
        public void UShortBE(int value) { Byte((byte)(value >> 8)); Byte((byte)value); }
        public void Int(int value) { Bytes(BitConverter.GetBytes(value)); }

        public void BVarChar(string value)
        {
            Byte((byte)value.Length);
            Bytes(Encoding.Unicode.GetBytes(value));
        }

        public void Done(byte token, ushort status, ushort command, long rows)
        {
            Byte(token);
            UShort(status);
            UShort(command);
            Bytes(BitConverter.GetBytes(rows));
        }

        public void Error(string message)
        {
            string server = "SqlServer stand-in";
            Byte(0xAA);
            UShort(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4);
            Int(50000);
            Byte(1);
            Byte(16);
            UShort(message.Length);
            Bytes(Encoding.Unicode.GetBytes(message));
            BVarChar(server);
            Byte(0);
            Int(1);
        }

        public byte[] ToArray() { return buffer.ToArray(); }
    }

    /// <summary>Reads an RPC request's parameters: name, status, TYPE_INFO and value.</summary>
    public class TokenReader
    {
        private readonly byte[] data;
        private int position;

        public TokenReader(byte[] data, int position)
        {
            this.data = data;
            this.position = position;
        }

        public bool AtEnd { get { return position >= data.Length; } }

        public void Skip(int count) { position += count; }
        public byte Byte() { return data[position++]; }
        public int UShort() { position += 2; return BitConverter.ToUInt16(data, position - 2); }
        public int Int() { position += 4; return BitConverter.ToInt32(data, position - 4); }

        private byte[] Bytes(int count)
        {
            byte[] value = new byte[count];
            Array.Copy(data, position, value, 0, count);
            position += count;
            return value;
        }

        public KeyValuePair<string, object> Parameter()
        {
            string name = Encoding.Unicode.GetString(Bytes(Byte() * 2));
            Byte();
            byte type = Byte();
            switch (type)
            {
                case 0xE7:
                case 0xEF:
                    int maxLength = UShort();
                    Skip(5);
                    if (maxLength == 0xFFFF)
                        return Named(name, PartiallyLengthPrefixed());
                    int length = UShort();
                    return Named(name, length == 0xFFFF ? null : Encoding.Unicode.GetString(Bytes(length)));
                case 0x26:
                case 0x68:
                case 0x6F:
                    Byte();
                    byte size = Byte();
                    if (size == 0)
                        return Named(name, null);
                    if (type == 0x68)
                        return Named(name, Byte() != 0);
                    if (type == 0x6F)
                    {
                        int days = Int();
                        uint ticks = (uint)Int();
                        return Named(name, Dialect.FromDateTimeN(days, ticks));
                    }
                    byte[] number = Bytes(size);
                    return Named(name, size == 8 ? BitConverter.ToInt64(number, 0) : size == 4 ? BitConverter.ToInt32(number, 0) : size == 2 ? BitConverter.ToInt16(number, 0) : (long)number[0]);
                default:
                    throw new IOException("TDS type 0x" + type.ToString("X2") + " is not served by this stand-in");
            }
        }

        private string PartiallyLengthPrefixed()
        {
            ulong total = BitConverter.ToUInt64(Bytes(8), 0);
            if (total == ulong.MaxValue)
                return null;
            MemoryStream text = new MemoryStream();
            int chunk;
            while ((chunk = Int()) > 0)
                text.Write(Bytes(chunk), 0, chunk);
            return Encoding.Unicode.GetString(text.ToArray());
        }

        private static KeyValuePair<string, object> Named(string name, object value)
        {
            return new KeyValuePair<string, object>(name, value);
        }
    }
}
