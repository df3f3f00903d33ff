using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Tests.Support
{
    // A SQL Server stand-in on 127.0.0.1 for the tests: it speaks just enough TDS for Mono's SqlClient
    // (pre-login without encryption, login, batches and sp_executesql calls; with MultipleActiveResultSets, the
    // SMP sessions SqlClient opens after login, see Serve). Each statement is answered with
    // the table of the first answer whose key its text holds; any other statement gets an empty answer
    // (no rows, one row changed). Statements keeps the text of each request, its string parameters included.
    internal sealed class SqlServerStandIn : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly List<KeyValuePair<string, DataTable>> answers = new List<KeyValuePair<string, DataTable>>();
        internal readonly List<string> Statements = new List<string>();
        // The tests point VarPublic.StrConnection here; Dispose gives it back its value from before.
        private readonly string connectionBefore = BrameZa.VarPublic.StrConnection;
        // So is the program's shared connection (VarPublic.conPublic), which a test's login opens on this stand-in.
        private readonly System.Data.SqlClient.SqlConnection conPublicBefore = BrameZa.VarPublic.conPublic;

        internal SqlServerStandIn()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => Serve(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
        }

        internal string Server => "127.0.0.1," + ((IPEndPoint)listener.LocalEndpoint).Port;

        internal string ConnectionString => "Data Source=" + Server + ";Initial Catalog=BrameZa;User ID=sa;Password=x;Pooling=false";

        // Answers statements whose text holds key with these columns (name, type pairs) and rows.
        internal void Answer(string key, object[] columns, params object[][] rows)
        {
            var table = new DataTable();
            for (int i = 0; i < columns.Length; i += 2)
                table.Columns.Add((string)columns[i], (Type)columns[i + 1]);
            foreach (object[] row in rows)
                table.Rows.Add(row);
            lock (answers)
                answers.Add(new KeyValuePair<string, DataTable>(key, table));
        }

        // Column lists for Answer: each name (space-separated, or one by one) with the type.
        internal static object[] Cols(string names, Type type) => names.Split(' ').SelectMany(n => new object[] { n, type }).ToArray();
        internal static object[] Columns(Type type, params string[] names) => names.SelectMany(n => new object[] { n, type }).ToArray();

        internal void ClearAnswers()
        {
            lock (answers)
                answers.Clear();
        }

        public void Dispose()
        {
            listener.Stop();
            BrameZa.VarPublic.StrConnection = connectionBefore;
            if (BrameZa.VarPublic.conPublic != conPublicBefore) BrameZa.VarPublic.conPublic?.Close();
            BrameZa.VarPublic.conPublic = conPublicBefore;
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                // The pre-login answer offers MARS; SqlClient takes it up only when the connection string asks.
                // Then each packet after login is wrapped in an SMP header (MS-MC-SMP) naming its session, and each
                // session's request is answered in DATA packets of that session. -1: no SMP on this connection.
                int session = -1;
                try
                {
                    while (true)
                    {
                        byte type;
                        byte[] request = ReadMessage(stream, out type, ref session);
                        if (request == null)
                            return;
                        if (type == 0x12)
                            Send(stream, new byte[] { 0, 0, 26, 0, 6, 1, 0, 32, 0, 1, 2, 0, 33, 0, 1, 3, 0, 34, 0, 4, 4, 0, 38, 0, 1, 0xFF,
                                15, 0, 7, 208, 0, 0, 2, 0, 0, 0, 0, 0, 1 }, session);
                        else if (type == 0x10)
                            Send(stream, Login(), session);
                        else if (type == 0x01 || type == 0x03)
                            Send(stream, Reply(request), session);
                        else
                            Send(stream, Done(0x0020, 0), session);
                    }
                }
                catch (IOException) { }
            }
        }

        private static byte[] ReadMessage(NetworkStream stream, out byte type, ref int session)
        {
            var message = new MemoryStream();
            type = 0;
            while (true)
            {
                byte[] header = Read(stream, 8);
                if (header != null && header[0] == 0x53)
                {
                    // An SMP header: SYN, ACK and FIN need no answer; a DATA packet carries one TDS packet. A request
                    // longer than one packet gets an ACK per packet, so that SqlClient's send window never closes.
                    session = header[2] | header[3] << 8;
                    bool data = header[1] == 8;
                    if (Read(stream, 8) == null)
                        return null;
                    if (!data)
                        continue;
                    header = Read(stream, 8);
                    if (header != null && (header[1] & 1) == 0)
                        SendSmp(stream, 2, session, new byte[0]);
                }
                if (header == null)
                    return null;
                type = header[0];
                byte[] body = Read(stream, ((header[2] << 8) | header[3]) - 8);
                message.Write(body, 0, body.Length);
                if ((header[1] & 1) != 0)
                    return message.ToArray();
            }
        }

        private static byte[] Read(NetworkStream stream, int count)
        {
            var buffer = new byte[count];
            for (int read = 0; read < count;)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0)
                    return null;
                read += n;
            }
            return buffer;
        }

        private static void Send(NetworkStream stream, byte[] payload, int session)
        {
            const int Size = 4096 - 8;
            for (int offset = 0, id = 1; offset < payload.Length || offset == 0; offset += Size, id++)
            {
                int length = Math.Min(Size, payload.Length - offset);
                bool last = offset + length >= payload.Length;
                var packet = new byte[length + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)((length + 8) >> 8);
                packet[3] = (byte)(length + 8);
                packet[6] = (byte)id;
                Array.Copy(payload, offset, packet, 8, length);
                if (session >= 0)
                    SendSmp(stream, 8, session, packet);
                else
                    stream.Write(packet, 0, packet.Length);
                if (last)
                    break;
            }
        }

        // An SMP packet of the session: flags (2 ACK, 8 DATA), length, sequence number 0 (SqlClient reads none) and
        // the widest window, so that SqlClient may send without waiting.
        private static void SendSmp(NetworkStream stream, byte flags, int session, byte[] packet)
        {
            var w = new BinaryWriter(new MemoryStream());
            w.Write(new byte[] { 0x53, flags, (byte)session, (byte)(session >> 8) });
            w.Write(16 + packet.Length);
            w.Write(0);
            w.Write(uint.MaxValue);
            w.Write(packet);
            byte[] bytes = ((MemoryStream)w.BaseStream).ToArray();
            stream.Write(bytes, 0, bytes.Length);
        }

        private static byte[] Login()
        {
            var w = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
            w.Write((byte)0xAD);
            w.Write((ushort)16);
            w.Write(new byte[] { 1, 0x74, 0, 0, 4, 3 });
            w.Write(Encoding.Unicode.GetBytes("SQL"));
            w.Write(new byte[] { 15, 0, 7, 208 });
            EnvChange(w, 1, "BrameZa");
            w.Write(new byte[] { 0xE3, 8, 0, 7, 5, 0x09, 0x04, 0xD0, 0x00, 0x34, 0 });
            EnvChange(w, 4, "4096");
            w.Write(Done(0, 0));
            return ((MemoryStream)w.BaseStream).ToArray();
        }

        private static void EnvChange(BinaryWriter w, byte kind, string value)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(3 + 4 * value.Length));
            w.Write(kind);
            w.Write((byte)value.Length);
            w.Write(Encoding.Unicode.GetBytes(value));
            w.Write((byte)value.Length);
            w.Write(Encoding.Unicode.GetBytes(value));
        }

        private static byte[] Done(ushort status, long count)
        {
            var done = new byte[13];
            done[0] = 0xFD;
            BitConverter.GetBytes((ushort)(status | 0x0010)).CopyTo(done, 1);
            BitConverter.GetBytes(count).CopyTo(done, 5);
            return done;
        }

        // The request's text read at both byte alignments, so that the statement and every string
        // parameter stand whole in one of the two; a zero byte after the request keeps its last byte (a bit value) in the reading it ends.
        private byte[] Reply(byte[] request)
        {
            Array.Resize(ref request, request.Length + 1);
            string text = Encoding.Unicode.GetString(request) + "\n" + Encoding.Unicode.GetString(request, 1, request.Length - 1);
            DataTable table = null;
            lock (answers)
            {
                Statements.Add(text);
                foreach (KeyValuePair<string, DataTable> answer in answers)
                    if (text.Contains(answer.Key))
                    {
                        table = answer.Value;
                        break;
                    }
            }
            if (table == null)
                return Done(0, 1);
            var w = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
            w.Write((byte)0x81);
            w.Write((ushort)table.Columns.Count);
            foreach (DataColumn column in table.Columns)
            {
                w.Write(0);
                w.Write((ushort)1);
                if (column.DataType == typeof(string))
                    w.Write(new byte[] { 0xE7, 0x40, 0x1F, 0x09, 0x04, 0xD0, 0x00, 0x34 });
                else if (column.DataType == typeof(bool))
                    w.Write(new byte[] { 0x68, 1 });
                else if (column.DataType == typeof(DateTime))
                    w.Write(new byte[] { 0x6F, 8 });
                else if (column.DataType == typeof(double))
                    w.Write(new byte[] { 0x6D, 8 });
                else
                    w.Write(new byte[] { 0x26, (byte)(column.DataType == typeof(long) ? 8 : 4) });
                w.Write((byte)column.ColumnName.Length);
                w.Write(Encoding.Unicode.GetBytes(column.ColumnName));
            }
            foreach (DataRow row in table.Rows)
            {
                w.Write((byte)0xD1);
                foreach (DataColumn column in table.Columns)
                {
                    object value = row[column];
                    if (column.DataType == typeof(string))
                    {
                        byte[] bytes = value == DBNull.Value ? null : Encoding.Unicode.GetBytes((string)value);
                        w.Write((ushort)(bytes == null ? 0xFFFF : bytes.Length));
                        if (bytes != null)
                            w.Write(bytes);
                    }
                    else if (value == DBNull.Value)
                        w.Write((byte)0);
                    else if (value is bool flag)
                        w.Write(new byte[] { 1, (byte)(flag ? 1 : 0) });
                    else if (value is DateTime time)
                    {
                        w.Write((byte)8);
                        w.Write((int)(time.Date - new DateTime(1900, 1, 1)).TotalDays);
                        w.Write((int)(time.TimeOfDay.TotalMilliseconds * 3 / 10));
                    }
                    else if (value is double real)
                    {
                        w.Write((byte)8);
                        w.Write(real);
                    }
                    else if (value is long number)
                    {
                        w.Write((byte)8);
                        w.Write(number);
                    }
                    else
                    {
                        w.Write((byte)4);
                        w.Write(Convert.ToInt32(value));
                    }
                }
            }
            w.Write(Done(0, table.Rows.Count));
            return ((MemoryStream)w.BaseStream).ToArray();
        }
    }
}
