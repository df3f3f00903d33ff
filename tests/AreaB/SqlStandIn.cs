using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Tests.AreaB
{
    // A stand-in for SQL Server on 127.0.0.1 that speaks just enough TDS (pre-login, login, then one reply per request)
    // for SqlClient to run a job's commands: it keeps the text of every request (SQL and parameters) for the test to
    // read, answers a request whose SQL contains a key of Rows with that one row, and every other request with none.
    internal sealed class SqlStandIn : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly List<byte[]> requests = new List<byte[]>();
        internal readonly Dictionary<string, KeyValuePair<string, object>[]> Rows = new Dictionary<string, KeyValuePair<string, object>[]>();

        internal SqlStandIn()
        {
            listener.Start();
            new Thread(() =>
            {
                try { while (true) { TcpClient c = listener.AcceptTcpClient(); new Thread(() => Serve(c)) { IsBackground = true }.Start(); } }
                catch (SocketException) { }
            }) { IsBackground = true }.Start();
        }

        internal string Server { get { return "127.0.0.1," + ((IPEndPoint)listener.LocalEndpoint).Port; } }
        internal string Connection { get { return "Data Source=" + Server + ";Initial Catalog=BrameZa;User ID=sa;Password=;Pooling=false"; } }

        // Each request as text (UTF-16 read at both byte alignments, so SQL and parameter names both show).
        internal string[] Sent
        {
            get
            {
                lock (requests)
                    return requests.Select(b => Encoding.Unicode.GetString(b) + "\n" + Encoding.Unicode.GetString(b, 1, b.Length - 1)).ToArray();
            }
        }

        // The value sent for a bit parameter of the last request that has it (sp_executesql: name, status, BITN 1, 1, value).
        internal bool? BitParameter(string name)
        {
            byte[] key = new[] { (byte)name.Length }.Concat(Encoding.Unicode.GetBytes(name)).ToArray();
            lock (requests)
                foreach (byte[] b in Enumerable.Reverse(requests))
                    for (int i = 0; i + key.Length + 5 <= b.Length; i++)
                        if (b.Skip(i).Take(key.Length).SequenceEqual(key) && b[i + key.Length + 1] == 0x68)
                            return b[i + key.Length + 4] != 0;
            return null;
        }

        public void Dispose() { listener.Stop(); }

        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream s = client.GetStream())
            {
                try
                {
                    while (true)
                    {
                        byte type;
                        byte[] payload = Read(s, out type);
                        if (type == 0x12)   // pre-login: version 14, no encryption
                            Send(s, new byte[] { 0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 14, 0, 0, 0, 0, 0, 2 });
                        else if (type == 0x10)   // login: the collation, LOGINACK (TDS 7.4) and DONE
                        {
                            var ack = new MemoryStream();
                            ack.Write(new byte[] { 1, 0x74, 0, 0, 4, 3 }, 0, 6);
                            ack.Write(Encoding.Unicode.GetBytes("SQL"), 0, 6);
                            ack.Write(new byte[] { 14, 0, 0, 0 }, 0, 4);
                            var m = new MemoryStream();
                            m.Write(new byte[] { 0xE3, 8, 0, 7, 5, 0x09, 0x04, 0xD0, 0x00, 0x34, 0 }, 0, 11);   // ENVCHANGE: the collation
                            m.WriteByte(0xAD);
                            m.Write(BitConverter.GetBytes((ushort)ack.Length), 0, 2);
                            ack.WriteTo(m);
                            Done(m, false);
                            Send(s, m.ToArray());
                        }
                        else
                        {
                            lock (requests) requests.Add(payload);
                            string text = Encoding.Unicode.GetString(payload) + Encoding.Unicode.GetString(payload, 1, payload.Length - 1);
                            var m = new MemoryStream();
                            KeyValuePair<string, object>[] row = Rows.Where(r => text.Contains(r.Key)).Select(r => r.Value).FirstOrDefault();
                            if (row != null) Result(m, row);
                            Done(m, row != null);
                            Send(s, m.ToArray());
                        }
                    }
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
            }
        }

        // COLMETADATA and ROW: int as INTN(4), bool as BITN(1), anything else as NVARCHAR(4000).
        private static void Result(MemoryStream m, KeyValuePair<string, object>[] row)
        {
            m.WriteByte(0x81);
            m.Write(BitConverter.GetBytes((ushort)row.Length), 0, 2);
            foreach (var col in row)
            {
                m.Write(new byte[] { 0, 0, 0, 0, 1, 0 }, 0, 6);
                if (col.Value is int) m.Write(new byte[] { 0x26, 4 }, 0, 2);
                else if (col.Value is bool) m.Write(new byte[] { 0x68, 1 }, 0, 2);
                else m.Write(new byte[] { 0xE7, 0x40, 0x1F, 0x09, 0x04, 0xD0, 0x00, 0x34 }, 0, 8);
                m.WriteByte((byte)col.Key.Length);
                m.Write(Encoding.Unicode.GetBytes(col.Key), 0, col.Key.Length * 2);
            }
            m.WriteByte(0xD1);
            foreach (var col in row)
            {
                if (col.Value is int) { m.WriteByte(4); m.Write(BitConverter.GetBytes((int)col.Value), 0, 4); }
                else if (col.Value is bool) { m.WriteByte(1); m.WriteByte((bool)col.Value ? (byte)1 : (byte)0); }
                else
                {
                    byte[] v = Encoding.Unicode.GetBytes(col.Value.ToString());
                    m.Write(BitConverter.GetBytes((ushort)v.Length), 0, 2);
                    m.Write(v, 0, v.Length);
                }
            }
        }

        private static void Done(MemoryStream m, bool counted)
        {
            m.WriteByte(0xFD);
            m.Write(new byte[] { (byte)(counted ? 0x10 : 0), 0, 0, 0 }, 0, 4);
            m.Write(BitConverter.GetBytes((long)(counted ? 1 : 0)), 0, 8);
        }

        private static byte[] Read(NetworkStream s, out byte type)
        {
            var payload = new MemoryStream();
            byte[] head = new byte[8];
            do
            {
                Fill(s, head);
                byte[] body = new byte[(head[2] << 8 | head[3]) - 8];
                Fill(s, body);
                payload.Write(body, 0, body.Length);
            } while ((head[1] & 1) == 0);
            type = head[0];
            return payload.ToArray();
        }

        private static void Fill(NetworkStream s, byte[] buf)
        {
            for (int n = 0, r; n < buf.Length; n += r)
                if ((r = s.Read(buf, n, buf.Length - n)) == 0) throw new IOException("closed");
        }

        private static void Send(NetworkStream s, byte[] payload)
        {
            int len = payload.Length + 8;
            s.Write(new byte[] { 4, 1, (byte)(len >> 8), (byte)len, 0, 0, 1, 0 }, 0, 8);
            s.Write(payload, 0, payload.Length);
        }
    }
}
