// Stand-in for Corner Store's SQL Server, not SQL Server itself: it listens on 127.0.0.1 and speaks as much of
// the TDS protocol as System.Data.SqlClient uses here (pre-login without encryption, SQL login, SQL batches and
// sp_executesql calls), and hands the SQL to SQLite. A new database file is made from CornerStore.sql.
// Usage: dotnet SqlServerStandIn.dll PORT DATABASE_FILE USER PASSWORD
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            if (!File.Exists(args[1]))
                using (var db = Session.Open(args[1]))
                using (var create = db.CreateCommand())
                {
                    create.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "CornerStore.sql"));
                    create.ExecuteNonQuery();
                }
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                var session = new Session(listener.AcceptTcpClient(), args[1], args[2], args[3]);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }

    class Session
    {
        const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
        const int PacketSize = 4096;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };  // SQL_Latin1_General_CP1_CI_AS

        readonly TcpClient client;
        readonly NetworkStream stream;
        readonly string database, user, password;
        SqliteConnection db;
        bool fmtOnly, browse;  // SET FMTONLY and SET NO_BROWSETABLE, as the session has them
        BinaryWriter reply = new BinaryWriter(new MemoryStream());

        public Session(TcpClient client, string database, string user, string password)
        {
            this.client = client;
            stream = client.GetStream();
            this.database = database;
            this.user = user;
            this.password = password;
        }

        public static SqliteConnection Open(string file)
        {
            var db = new SqliteConnection("Data Source=" + file + ";Foreign Keys=True");
            db.Open();
            return db;
        }

        public void Run()
        {
            using (client)
                try
                {
                    while (true)
                    {
                        byte[] message = Read(out byte type);
                        try
                        {
                            switch (type)
                            {
                                case 0x12: PreLogin(); break;
                                case 0x10: if (!Login(message)) { Send(); return; } break;
                                case 0x01: Batch(message); break;
                                case 0x03: Rpc(message); break;
                                case 0x06: DoneToken(Done, DoneAttention, 0, 0); break;
                                default: throw new NotSupportedException("TDS message type " + type);
                            }
                        }
                        catch (Exception e) when (e is SqliteException || e is NotSupportedException)
                        {
                            var sqlite = e as SqliteException;
                            // Apart from foreign key and unique failures, this stub reports every
                            // SQLite or unsupported-request failure as error 50000. SQL Server
                            // gives each kind of error its own number, such as 208 for an unknown
                            // table.
                            int number = sqlite?.SqliteExtendedErrorCode == 787 ? 547    // foreign key
                                : sqlite?.SqliteExtendedErrorCode is 1555 or 2067 ? 2627  // primary key, unique
                                : 50000;
                            reply = new BinaryWriter(new MemoryStream());
                            ErrorToken(number, 16, e.Message);
                            DoneToken(Done, DoneError, 0, 0);
                        }
                        Send();
                    }
                }
                catch (EndOfStreamException) { }
                catch (IOException) { }
                finally { db?.Dispose(); }
        }

        byte[] Read(out byte type)
        {
            var message = new MemoryStream();
            var header = new byte[8];
            do
            {
                stream.ReadExactly(header);
                var body = new byte[(header[2] << 8 | header[3]) - 8];
                stream.ReadExactly(body);
                message.Write(body);
            } while ((header[1] & 1) == 0);
            type = header[0];
            return message.ToArray();
        }

        void Send()
        {
            byte[] data = ((MemoryStream)reply.BaseStream).ToArray();
            reply = new BinaryWriter(new MemoryStream());
            byte packet = 1;
            int offset = 0;
            do
            {
                int n = Math.Min(PacketSize - 8, data.Length - offset);
                bool last = offset + n == data.Length;
                stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 51, packet++, 0 });
                stream.Write(data, offset, n);
                offset += n;
            } while (offset < data.Length);
        }

        void PreLogin()
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, MARS, each as token, offset, length; then their data.
            reply.Write(new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF,
                                     12, 0, 0, 0, 0, 0, 2, 0, 0 });
        }

        bool Login(byte[] m)
        {
            string Field(int at) => Encoding.Unicode.GetString(m, U16(m, at), 2 * U16(m, at + 2));
            byte[] secret = new byte[2 * U16(m, 46)];
            for (int i = 0; i < secret.Length; i++)
            {
                int b = m[U16(m, 44) + i] ^ 0xA5;
                secret[i] = (byte)(b << 4 | b >> 4);
            }
            if (Field(40) != user || Encoding.Unicode.GetString(secret) != password)
            {
                ErrorToken(18456, 14, "Login failed for user '" + Field(40) + "'.");
                DoneToken(Done, DoneError, 0, 0);
                return false;
            }
            // This stub opens the same startup file on every login and only echoes back the
            // database name the client sent. SQL Server switches to the named database and fails
            // the login if it cannot open it.
            db = Open(database);
            Token(0xAD, () => { reply.Write((byte)1); reply.Write(new byte[] { 0x74, 0, 0, 4 }); BVarChar("Microsoft SQL Server"); reply.Write(new byte[] { 12, 0, 0, 0 }); });
            Token(0xE3, () => { reply.Write((byte)1); BVarChar(Field(68)); BVarChar(""); });
            Token(0xE3, () => { reply.Write((byte)7); reply.Write((byte)5); reply.Write(Collation); reply.Write((byte)0); });
            // This stub announces a packet size of 4096 whatever the client requested. SQL Server
            // agrees on the size the client asks for.
            Token(0xE3, () => { reply.Write((byte)4); BVarChar(PacketSize.ToString()); BVarChar(PacketSize.ToString()); });
            DoneToken(Done, 0, 0, 0);
            return true;
        }

        void Batch(byte[] m)
        {
            int at = BitConverter.ToInt32(m, 0);  // past ALL_HEADERS
            // This stub hands the SQL text to SQLite unchanged, so it is parsed with SQLite's
            // grammar rather than T-SQL's. T-SQL-only syntax such as SELECT TOP fails here.
            Execute(Encoding.Unicode.GetString(m, at, m.Length - at), new List<SqliteParameter>(), Done);
            DoneToken(Done, 0, 0, 0);
        }

        void Rpc(byte[] m)
        {
            int at = BitConverter.ToInt32(m, 0);  // past ALL_HEADERS
            // An RPC request naming any procedure other than sp_executesql is refused by this
            // stub, while SQL Server runs whichever stored procedure is named.
            if (U16(m, at) != 0xFFFF || U16(m, at + 2) != 10)
                throw new NotSupportedException("Only sp_executesql is served.");
            at += 6;  // procedure id and option flags
            var parameters = new List<SqliteParameter>();
            while (at < m.Length)
            {
                string name = Encoding.Unicode.GetString(m, at + 1, 2 * m[at]);
                at += 2 + 2 * m[at];  // name and status
                parameters.Add(new SqliteParameter(name, Value(m, ref at) ?? DBNull.Value));
            }
            Execute((string)parameters[0].Value, parameters.Skip(2), DoneInProc);
            DoneToken(DoneProc, 0, 0, 0);
        }

        static object Value(byte[] m, ref int at)
        {
            byte type = m[at++];
            switch (type)
            {
                case 0x26: case 0x68: case 0x6D:  // INTN, BITN, FLTN
                    int n = m[at + 1];
                    at += 2 + n;
                    if (n == 0) return null;
                    if (type == 0x6D) return n == 8 ? BitConverter.ToDouble(m, at - n) : BitConverter.ToSingle(m, at - n);
                    return n == 8 ? BitConverter.ToInt64(m, at - n) : n == 4 ? BitConverter.ToInt32(m, at - n)
                        : n == 2 ? BitConverter.ToInt16(m, at - n) : m[at - n];
                case 0xE7: case 0xEF:  // NVARCHAR, NCHAR
                    bool plp = U16(m, at) == 0xFFFF;
                    at += 7;  // maximum length and collation
                    if (!plp)
                    {
                        int length = U16(m, at);
                        at += 2;
                        if (length == 0xFFFF) return null;
                        at += length;
                        return Encoding.Unicode.GetString(m, at - length, length);
                    }
                    bool isNull = BitConverter.ToUInt64(m, at) == ulong.MaxValue;
                    at += 8;
                    if (isNull) return null;
                    var text = new MemoryStream();
                    for (int chunk; (chunk = BitConverter.ToInt32(m, at)) != 0; at += chunk)
                    {
                        at += 4;
                        text.Write(m, at, chunk);
                    }
                    at += 4;
                    return Encoding.Unicode.GetString(text.ToArray());
                // This stub accepts only integer, bit, float and Unicode string parameters. SQL
                // Server accepts every parameter type the protocol defines, including decimal,
                // date and binary.
                default:
                    throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not served.");
            }
        }

        // Runs the SQL between the SET FMTONLY and SET NO_BROWSETABLE statements, which change how results are sent.
        void Execute(string sql, IEnumerable<SqliteParameter> parameters, byte doneToken)
        {
            int start = 0;
            foreach (Match set in Regex.Matches(sql, @"\bSET\s+(FMTONLY|NO_BROWSETABLE)\s+(ON|OFF)\b;?", RegexOptions.IgnoreCase))
            {
                Statement(sql.Substring(start, set.Index - start), parameters, doneToken);
                bool on = set.Groups[2].Value.Equals("ON", StringComparison.OrdinalIgnoreCase);
                if (set.Groups[1].Value.Equals("FMTONLY", StringComparison.OrdinalIgnoreCase)) fmtOnly = on; else browse = on;
                start = set.Index + set.Length;
            }
            Statement(sql.Substring(start), parameters, doneToken);
        }

        void Statement(string sql, IEnumerable<SqliteParameter> parameters, byte doneToken)
        {
            if (sql.Trim().Length == 0) return;
            using var command = db.CreateCommand();
            command.CommandText = sql;
            foreach (var p in parameters) command.Parameters.AddWithValue(p.ParameterName, p.Value);
            using var reader = command.ExecuteReader();
            if (reader.FieldCount == 0)
                DoneToken(doneToken, DoneMore | DoneCount, 0, reader.RecordsAffected);
            else
                do ResultSet(reader, doneToken); while (reader.NextResult());
        }

        void ResultSet(SqliteDataReader reader, byte doneToken)
        {
            var schema = reader.GetSchemaTable().Rows.Cast<DataRow>().ToList();
            var types = new byte[schema.Count];
            reply.Write((byte)0x81);
            reply.Write((ushort)schema.Count);
            for (int i = 0; i < schema.Count; i++)
            {
                string declared = (schema[i]["DataTypeName"] as string ?? "").ToUpperInvariant();
                // This stub sends a column's type based only on its declared SQLite type: integer
                // types as 4-byte INT, real types as FLOAT and all others as NVARCHAR(255). SQL
                // Server sends each column's own type, such as DECIMAL or DATETIME.
                types[i] = declared.Contains("INT") ? (byte)0x26
                    : declared.Contains("REAL") || declared.Contains("FLOA") || declared.Contains("DOUB") ? (byte)0x6D : (byte)0xE7;
                reply.Write(0u);  // user type
                reply.Write((ushort)(0x08 | (schema[i]["AllowDBNull"] as bool? == false ? 0 : 1)));  // updatable unknown, nullable
                reply.Write(types[i]);
                if (types[i] == 0xE7) { reply.Write((ushort)510); reply.Write(Collation); }
                else reply.Write((byte)(types[i] == 0x26 ? 4 : 8));
                BVarChar(reader.GetName(i));
            }
            if (browse)  // base tables and columns, for SqlCommandBuilder
            {
                var tables = schema.Select(c => c["BaseTableName"] as string).Where(t => t != null).Distinct().ToList();
                Token(0xA4, () => tables.ForEach(t => { reply.Write((byte)1); UsVarChar(t); }));
                Token(0xA5, () =>
                {
                    for (int i = 0; i < schema.Count; i++)
                    {
                        int table = tables.IndexOf(schema[i]["BaseTableName"] as string) + 1;
                        string column = schema[i]["BaseColumnName"] as string;
                        bool renamed = table > 0 && column != reader.GetName(i);
                        reply.Write((byte)(i + 1));
                        reply.Write((byte)table);
                        reply.Write((byte)((table == 0 ? 0x04 : 0) | (schema[i]["IsKey"] as bool? == true ? 0x08 : 0) | (renamed ? 0x20 : 0)));
                        if (renamed) BVarChar(column);
                    }
                });
            }
            long rows = 0;
            while (!fmtOnly && reader.Read())
            {
                reply.Write((byte)0xD1);
                for (int i = 0; i < types.Length; i++)
                {
                    if (reader.IsDBNull(i))
                    {
                        if (types[i] == 0xE7) reply.Write((ushort)0xFFFF); else reply.Write((byte)0);
                    }
                    else if (types[i] == 0x26) { reply.Write((byte)4); reply.Write(reader.GetInt32(i)); }
                    else if (types[i] == 0x6D) { reply.Write((byte)8); reply.Write(reader.GetDouble(i)); }
                    else
                    {
                        byte[] text = Encoding.Unicode.GetBytes(reader.GetString(i));
                        reply.Write((ushort)text.Length);
                        reply.Write(text);
                    }
                }
                rows++;
            }
            DoneToken(doneToken, DoneMore | DoneCount, 0xC1, rows);  // SELECT
        }

        void ErrorToken(int number, byte level, string message)
        {
            Token(0xAA, () =>
            {
                reply.Write(number);
                reply.Write((byte)1);  // state
                reply.Write(level);
                UsVarChar(message);
                BVarChar("SqlServerStandIn");
                BVarChar("");
                reply.Write(1);  // line number
            });
        }

        void DoneToken(byte token, int status, int command, long count)
        {
            reply.Write(token);
            reply.Write((ushort)status);
            reply.Write((ushort)command);
            reply.Write(count);
        }

        // A token whose body follows its length.
        void Token(byte type, Action body)
        {
            reply.Write(type);
            long at = reply.BaseStream.Position;
            reply.Write((ushort)0);
            body();
            long end = reply.BaseStream.Position;
            reply.Seek((int)at, SeekOrigin.Begin);
            reply.Write((ushort)(end - at - 2));
            reply.Seek((int)end, SeekOrigin.Begin);
        }

        void BVarChar(string s)
        {
            reply.Write((byte)s.Length);
            reply.Write(Encoding.Unicode.GetBytes(s));
        }

        void UsVarChar(string s)
        {
            reply.Write((ushort)s.Length);
            reply.Write(Encoding.Unicode.GetBytes(s));
        }

        static int U16(byte[] m, int at) => BitConverter.ToUInt16(m, at);
    }
}
