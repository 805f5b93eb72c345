// Stand-in for the central Microsoft SQL Server (port 9002), which cannot run here: a small TDS
// server that Mono's real System.Data.SqlClient talks to. Each request runs on an SQLite file that
// is created from the server schema when missing; the T-SQL the program sends is translated to
// SQLite's, sp_executesql parameters are bound by name, and SQLite's errors come back as SQL Server
// errors (a duplicate key says 重复, as SQL Server's Chinese message does).
// Usage: mono SqlServer.exe <database file> <schema file> [port]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using FenXiBiao.Stubs;
using Mono.Data.Sqlite;

namespace FenXiBiao.Stubs.SqlServer
{
    public static class TdsServer
    {
        private static string database;

        public static void Main(string[] args)
        {
            database = args[0];
            if (!File.Exists(database))
            {
                using (SqliteConnection c = Open())
                    new SqliteCommand(File.ReadAllText(args[1]), c).ExecuteNonQuery();
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, args.Length > 2 ? int.Parse(args[2]) : 9002);
            listener.Start();
            Console.WriteLine("SQL Server stand-in on " + listener.LocalEndpoint + ", database " + database);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private static SqliteConnection Open()
        {
            SqliteConnection c = new SqliteConnection("Data Source=" + database + ";Version=3;Default Timeout=30");
            c.Open();
            return c;
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            using (SqliteConnection db = Open())
            {
                try
                {
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(stream, out type)) != null)
                    {
                        Tokens reply = new Tokens();
                        switch (type)
                        {
                            case 0x12: // PRELOGIN: ENCRYPTION = NOT_SUP
                                reply.Bytes(0x01, 0x00, 0x06, 0x00, 0x01, 0xFF, 0x02);
                                break;
                            case 0x10: // LOGIN7
                                reply.Bytes(0xE3, 0x08, 0x00, 0x07, 0x05, 0x09, 0x04, 0xD0, 0x00, 0x34, 0x00);
                                byte[] name = Encoding.Unicode.GetBytes("SQL Server");
                                reply.Bytes(0xAD).UShort(1 + 4 + 1 + name.Length + 4).Bytes(0x01, 0x74, 0x00, 0x00, 0x04, (byte)(name.Length / 2));
                                reply.Bytes(name).Bytes(0x0B, 0x00, 0x00, 0x00).Done(0, 0, 0);
                                break;
                            case 0x01: // SQLBatch
                                int skip = BitConverter.ToInt32(message, 0);
                                Run(db, Encoding.Unicode.GetString(message, skip, message.Length - skip), null, reply);
                                break;
                            case 0x03: // RPC sp_executesql
                                Dictionary<string, object> parameters = new Dictionary<string, object>();
                                string sql = ReadRpc(message, parameters);
                                Run(db, sql, parameters, reply);
                                break;
                            case 0x06: // Attention
                                reply.Done(0x20, 0, 0);
                                break;
                            default:
                                reply.Error("不支持的请求类型 " + type).Done(0x02, 0, 0);
                                break;
                        }
                        Send(stream, reply.ToArray());
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        private static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream body = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            while (true)
            {
                if (!ReadFully(stream, header, 8)) return null;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                byte[] data = new byte[length - 8];
                if (!ReadFully(stream, data, data.Length)) return null;
                body.Write(data, 0, data.Length);
                if ((header[1] & 0x01) != 0) return body.ToArray();
            }
        }

        private static bool ReadFully(Stream stream, byte[] buffer, int count)
        {
            for (int read = 0, n; read < count; read += n)
                if ((n = stream.Read(buffer, read, count - read)) <= 0) return false;
            return true;
        }

        private static void Send(Stream stream, byte[] payload)
        {
            const int size = 4096;
            int offset = 0, packet = 1;
            do
            {
                int chunk = Math.Min(size - 8, payload.Length - offset);
                bool last = offset + chunk >= payload.Length;
                byte[] header = { 0x04, (byte)(last ? 0x01 : 0x00), (byte)((chunk + 8) >> 8), (byte)(chunk + 8), 0, 0, (byte)packet++, 0 };
                stream.Write(header, 0, 8);
                stream.Write(payload, offset, chunk);
                offset += chunk;
            } while (offset < payload.Length);
            stream.Flush();
        }

        /// <summary>Reads an sp_executesql RPC: the statement, the declaration list, then the named values.</summary>
        private static string ReadRpc(byte[] m, Dictionary<string, object> parameters)
        {
            int p = BitConverter.ToInt32(m, 0);
            p += BitConverter.ToUInt16(m, p) == 0xFFFF ? 4 : 2 + 2 * BitConverter.ToUInt16(m, p);
            p += 2; // option flags
            List<object> values = new List<object>();
            List<string> names = new List<string>();
            while (p < m.Length)
            {
                int nameLength = m[p++];
                names.Add(Encoding.Unicode.GetString(m, p, nameLength * 2));
                p += nameLength * 2 + 1; // name, status
                values.Add(ReadValue(m, ref p));
            }
            for (int i = 2; i < values.Count; i++) parameters[names[i]] = values[i];
            return (string)values[0];
        }

        private static object ReadValue(byte[] m, ref int p)
        {
            byte type = m[p++];
            switch (type)
            {
                case 0xE7: // NVARCHAR
                    int max = BitConverter.ToUInt16(m, p);
                    p += 2 + 5;
                    if (max == 0xFFFF)
                    {
                        ulong total = BitConverter.ToUInt64(m, p);
                        p += 8;
                        if (total == ulong.MaxValue) return DBNull.Value;
                        MemoryStream plp = new MemoryStream();
                        for (int chunk; (chunk = BitConverter.ToInt32(m, p)) != 0; p += chunk)
                        {
                            p += 4;
                            plp.Write(m, p, chunk);
                        }
                        p += 4;
                        return Encoding.Unicode.GetString(plp.ToArray());
                    }
                    int length = BitConverter.ToUInt16(m, p);
                    p += 2;
                    if (length == 0xFFFF) return DBNull.Value;
                    p += length;
                    return Encoding.Unicode.GetString(m, p - length, length);
                case 0x63: // NTEXT
                    p += 4 + 5;
                    int textLength = BitConverter.ToInt32(m, p);
                    p += 4;
                    if (textLength < 0) return DBNull.Value;
                    p += textLength;
                    return Encoding.Unicode.GetString(m, p - textLength, textLength);
                case 0x26: // INTN
                case 0x68: // BITN
                case 0x6D: // FLTN
                case 0x6F: // DATETIMN
                    p++;
                    int size = m[p++];
                    p += size;
                    if (size == 0) return DBNull.Value;
                    if (type == 0x6D) return size == 4 ? BitConverter.ToSingle(m, p - 4) : BitConverter.ToDouble(m, p - 8);
                    if (type == 0x6F)
                        return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(m, p - 8)).AddSeconds(BitConverter.ToUInt32(m, p - 4) / 300.0).ToString("yyyy/MM/dd HH:mm:ss");
                    return size == 1 ? m[p - 1] : size == 2 ? BitConverter.ToInt16(m, p - 2) : size == 4 ? BitConverter.ToInt32(m, p - 4) : BitConverter.ToInt64(m, p - 8);
                case 0x6A: // DECIMALN
                    p += 2;
                    int scale = m[p++];
                    int decimalSize = m[p++];
                    if (decimalSize == 0) return DBNull.Value;
                    byte[] magnitude = new byte[16];
                    Array.Copy(m, p + 1, magnitude, 0, decimalSize - 1);
                    decimal value = new decimal(BitConverter.ToInt32(magnitude, 0), BitConverter.ToInt32(magnitude, 4), BitConverter.ToInt32(magnitude, 8), m[p] == 0, (byte)scale);
                    p += decimalSize;
                    return value;
                case 0x24: // GUID
                    p++;
                    int guidSize = m[p++];
                    p += guidSize;
                    if (guidSize == 0) return DBNull.Value;
                    byte[] guid = new byte[16];
                    Array.Copy(m, p - 16, guid, 0, 16);
                    return new Guid(guid).ToString();
                default:
                    throw new NotSupportedException("参数类型 0x" + type.ToString("X2"));
            }
        }

        /// <summary>Runs a batch and writes its result sets, row counts or error.</summary>
        private static void Run(SqliteConnection db, string sql, Dictionary<string, object> parameters, Tokens reply)
        {
            try
            {
                SqliteCommand cmd = new SqliteCommand(Translate(sql), db);
                if (parameters != null)
                    foreach (KeyValuePair<string, object> parameter in parameters) cmd.Parameters.AddWithValue(parameter.Key, parameter.Value);
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    do
                    {
                        if (reader.FieldCount > 0) WriteResult(reader, reply);
                    } while (reader.NextResult());
                    reply.Done(0x10, 0, Math.Max(0, reader.RecordsAffected));
                }
            }
            catch (Exception e)
            {
                string message = e.Message;
                Match unique = Regex.Match(message, @"UNIQUE constraint failed: (\w+)");
                // A UNIQUE failure is rewritten into the Chinese duplicate-key text, which
                // Tokens.Error reports as error 2627, the number SQL Server uses for this
                // violation. Every other SQLite failure goes out as error 50000 with SQLite's own
                // English message, where SQL Server would send its own error number and text.
                if (unique.Success)
                    message = "违反了 UNIQUE KEY 约束。不能在对象“dbo." + unique.Groups[1].Value + "”中插入重复键。";
                reply.Error(message).Done(0x02, 0, 0);
            }
        }

        private static void WriteResult(SqliteDataReader reader, Tokens reply)
        {
            int count = reader.FieldCount;
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] row = new object[count];
                reader.GetValues(row);
                rows.Add(row);
            }
            // Each column's type follows its values: whole numbers as bigint, other numbers as float, the rest as text.
            // A REAL column reads as single precision; it is sent as the double of its shortest text, 2.1 and not 2.0999999.
            char[] kinds = new char[count];
            // Unlike SQL Server, which describes each column by its declared type, an int or
            // decimal column arrives here as bigint or float, and an all-null column arrives as
            // nvarchar(max). A result with no rows counts as all null, so every one of its columns
            // is text.
            for (int i = 0; i < count; i++)
            {
                kinds[i] = 'i';
                foreach (object[] row in rows)
                {
                    object v = row[i];
                    if (v is DBNull) continue;
                    if (v is double || v is float || v is decimal) { if (kinds[i] == 'i') kinds[i] = 'f'; }
                    else if (!(v is long || v is int || v is short || v is byte || v is bool)) { kinds[i] = 's'; break; }
                }
                bool allNull = rows.TrueForAll(r => r[i] is DBNull);
                if (allNull) kinds[i] = 's';
            }
            reply.Bytes(0x81).UShort(count);
            for (int i = 0; i < count; i++)
            {
                reply.Bytes(0, 0, 0, 0).Bytes(0x01, 0x00);
                if (kinds[i] == 'i') reply.Bytes(0x26, 8);
                else if (kinds[i] == 'f') reply.Bytes(0x6D, 8);
                else reply.Bytes(0xE7).UShort(0xFFFF).Bytes(0x09, 0x04, 0xD0, 0x00, 0x34);
                string name = reader.GetName(i);
                reply.Bytes((byte)name.Length).Bytes(Encoding.Unicode.GetBytes(name));
            }
            foreach (object[] row in rows)
            {
                reply.Bytes(0xD1);
                for (int i = 0; i < count; i++)
                {
                    object v = row[i];
                    if (kinds[i] == 'i') { if (v is DBNull) reply.Bytes(0); else reply.Bytes(8).Bytes(BitConverter.GetBytes(Convert.ToInt64(v))); }
                    else if (kinds[i] == 'f') { if (v is DBNull) reply.Bytes(0); else reply.Bytes(8).Bytes(BitConverter.GetBytes(v is float ? double.Parse(((float)v).ToString("R", System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.InvariantCulture) : Convert.ToDouble(v))); }
                    else if (v is DBNull) reply.Bytes(0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF);
                    else
                    {
                        byte[] text = Encoding.Unicode.GetBytes(v is byte[] ? Encoding.UTF8.GetString((byte[])v) : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                        reply.Bytes(BitConverter.GetBytes((long)text.Length));
                        if (text.Length > 0) reply.Bytes(BitConverter.GetBytes(text.Length)).Bytes(text);
                        reply.Bytes(0, 0, 0, 0);
                    }
                }
            }
            reply.Done(0x11, 0xC1, rows.Count);
        }

        /// <summary>The T-SQL the program sends, in SQLite's dialect.</summary>
        public static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"\bdbo\.", "", RegexOptions.IgnoreCase);
            sql = SqlRewrite.Calls(sql, "dateadd", a =>
            {
                // Any unit other than year or month adds days, so DATEADD(hh,2,x) adds two days
                // here, unlike SQL Server, which adds two hours.
                string unit = Regex.IsMatch(a[0], "^\\s*(yyyy|yy|year)\\s*$", RegexOptions.IgnoreCase) ? "years"
                    : Regex.IsMatch(a[0], "^\\s*(mm|m|month)\\s*$", RegexOptions.IgnoreCase) ? "months" : "days";
                string modifier = ",'" + a[1].Trim() + " " + unit + "'";
                return Regex.IsMatch(a[2], @"^\s*getdate\s*\(\s*\)\s*$", RegexOptions.IgnoreCase)
                    ? SqlRewrite.Now(modifier)
                    : "strftime('%Y/%m/%d %H:%M:%S',replace(" + a[2] + ",'/','-')" + modifier + ")";
            });
            sql = SqlRewrite.Calls(sql, "getdate", a => SqlRewrite.Now(""));
            // CONVERT to datetime returns the expression unchanged, any other target becomes text,
            // and a third (style) argument is dropped. SQL Server converts to the named type and
            // applies the style.
            sql = SqlRewrite.Calls(sql, "convert", a => Regex.IsMatch(a[0], @"^\s*datetime\s*$", RegexOptions.IgnoreCase) ? a[1] : "CAST(" + a[1] + " AS TEXT)");
            sql = SqlRewrite.Calls(sql, "left", a => "substr(" + a[0] + ",1," + a[1] + ")");
            sql = SqlRewrite.Calls(sql, "right", a => "substr(" + a[0] + ",-(" + a[1] + "))");
            sql = SqlRewrite.Calls(sql, "isnull", a => "ifnull(" + string.Join(",", a) + ")");
            // String concatenation: a '+' outside literals, beside a string literal or a text conversion
            StringBuilder joined = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                if (sql[i] == '\'')
                {
                    int close = sql.IndexOf('\'', i + 1);
                    while (close >= 0 && close + 1 < sql.Length && sql[close + 1] == '\'') close = sql.IndexOf('\'', close + 2);
                    close = close < 0 ? sql.Length - 1 : close;
                    joined.Append(sql, i, close - i + 1);
                    i = close;
                    continue;
                }
                string before = sql[i] == '+' ? joined.ToString().TrimEnd() : "";
                // Only a '+' next to a literal or an AS TEXT conversion becomes '||'. So col1 +
                // col2 on two text columns stays '+', which SQLite evaluates as numeric addition,
                // whereas SQL Server concatenates two string operands.
                bool text = sql[i] == '+' && (before.EndsWith("'") || before.EndsWith("AS TEXT)") || sql.Substring(i + 1).TrimStart().StartsWith("'"));
                joined.Append(text ? "||" : sql[i].ToString());
            }
            sql = joined.ToString();
            return SqlRewrite.Top(sql);
        }

        /// <summary>Builds a reply's token stream.</summary>
        private class Tokens
        {
            private readonly MemoryStream data = new MemoryStream();

            public Tokens Bytes(params byte[] bytes)
            {
                data.Write(bytes, 0, bytes.Length);
                return this;
            }

            public Tokens UShort(int value)
            {
                return Bytes((byte)value, (byte)(value >> 8));
            }

            public Tokens Done(int status, int command, long count)
            {
                return Bytes(0xFD).UShort(status).UShort(command).Bytes(BitConverter.GetBytes(count));
            }

            public Tokens Error(string message)
            {
                byte[] text = Encoding.Unicode.GetBytes(message);
                byte[] server = Encoding.Unicode.GetBytes("FenXiBiao");
                Bytes(0xAA).UShort(4 + 1 + 1 + 2 + text.Length + 1 + server.Length + 1 + 4);
                Bytes(BitConverter.GetBytes(message.Contains("重复") ? 2627 : 50000)).Bytes(1, 16).UShort(message.Length).Bytes(text);
                return Bytes((byte)(server.Length / 2)).Bytes(server).Bytes(0).Bytes(0, 0, 0, 0);
            }

            public byte[] ToArray()
            {
                return data.ToArray();
            }
        }
    }
}
