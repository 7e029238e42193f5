// Stands in for SQL Server's network side: the TDS 7.4 protocol on TCP (pre-login without encryption, LOGIN7, SQL
// batches, RPC requests for sp_executesql and stored procedures, transaction-manager requests, attention) and the
// SQL Server Browser's instance lookup on UDP 1434 (a connection string such as "127.0.0.1\MixLogic").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    public class TdsServer
    {
        readonly TcpListener _listener;
        UdpClient _udp;
        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;
        public string Instance = "MSSQLSERVER";
        volatile bool _stop;

        public TdsServer(IPAddress address, int port) { _listener = new TcpListener(address, port); }

        public void Start()
        {
            _listener.Start();
            new Thread(() =>
            {
                while (!_stop)
                {
                    TcpClient c;
                    try { c = _listener.AcceptTcpClient(); } catch { if (_stop) return; continue; }
                    new Thread(() => new TdsConnection(c).Run()) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>SQL Server Browser: answers CLNT_UCAST_INST (0x04 + instance name) with this instance's TCP port.</summary>
        public void StartBrowser(IPAddress address, int udpPort)
        {
            try { _udp = new UdpClient(new IPEndPoint(address, udpPort)); }
            catch (SocketException e) { Console.Error.WriteLine("instance lookup on UDP " + udpPort + " not available: " + e.Message); return; }
            new Thread(() =>
            {
                while (!_stop)
                {
                    try
                    {
                        var from = new IPEndPoint(IPAddress.Any, 0);
                        var req = _udp.Receive(ref from);
                        // The name the client asks for is never read: any 0x02, 0x03 or 0x04
                        // request gets this one instance with its TCP port, whereas the SQL Server
                        // Browser answers a CLNT_UCAST_INST request only for an instance with that
                        // name.
                        if (req.Length == 0 || (req[0] != 0x02 && req[0] != 0x03 && req[0] != 0x04)) continue;
                        string text = "ServerName;" + Environment.MachineName + ";InstanceName;" + Instance + ";IsClustered;No;Version;15.0.2000.5;tcp;" + Port + ";;";
                        var body = Encoding.ASCII.GetBytes(text);
                        var resp = new byte[3 + body.Length];
                        resp[0] = 0x05; resp[1] = (byte)(body.Length & 0xFF); resp[2] = (byte)(body.Length >> 8);
                        Buffer.BlockCopy(body, 0, resp, 3, body.Length);
                        _udp.Send(resp, resp.Length, from);
                    }
                    catch { if (_stop) return; }
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop() { _stop = true; _listener.Stop(); if (_udp != null) _udp.Close(); }
    }

    class TdsConnection : ISink
    {
        readonly TcpClient _client; readonly NetworkStream _s;
        int _packetSize = 4096;
        readonly MemoryStream _out = new MemoryStream();
        readonly Session _session = new Session();
        bool _inProc;
        string _loginDb = "master";

        public TdsConnection(TcpClient c) { _client = c; _s = c.GetStream(); _client.NoDelay = true; }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type; byte status;
                    var msg = ReadMessage(out type, out status);
                    if (msg == null) break;
                    try
                    {
                        // RESETCONNECTION / RESETCONNECTIONSKIPTRAN: the pool hands the connection to a new user, who
                        // gets the login's database back (and, without SKIPTRAN, no open transaction or temp tables)
                        if ((status & 0x18) != 0) lock (Session.Gate) _session.Reset(_loginDb, (status & 0x10) != 0);
                        Handle(type, msg);
                    }
                    catch (Exception e) when (!(e is IOException))
                    {
                        Console.Error.WriteLine(e);
                        _out.SetLength(0);
                        Error(e);
                        Done(0xFD, 0x02, 0, 0);
                        Flush();
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally { _session.Dispose(); _client.Close(); }
        }

        // ---------------------------------------------------------------- packets
        byte[] ReadMessage(out byte type, out byte status)
        {
            var ms = new MemoryStream(); type = 0; status = 0; bool first = true;
            var h = new byte[8];
            while (true)
            {
                if (!ReadFull(h, 8)) return null;
                if (first) status = h[1]; // the reset flags are on the first packet
                first = false;
                type = h[0];
                int len = (h[2] << 8) | h[3];
                var body = new byte[len - 8];
                if (!ReadFull(body, body.Length)) return null;
                ms.Write(body, 0, body.Length);
                if ((h[1] & 0x01) != 0) return ms.ToArray();
            }
        }

        bool ReadFull(byte[] b, int n)
        {
            int got = 0;
            while (got < n) { int r = _s.Read(b, got, n - got); if (r <= 0) return false; got += r; }
            return true;
        }

        void Flush()
        {
            var data = _out.ToArray(); _out.SetLength(0);
            int max = _packetSize - 8, off = 0; byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                var pkt = new byte[n + 8];
                pkt[0] = 0x04; pkt[1] = (byte)(last ? 1 : 0); pkt[2] = (byte)((n + 8) >> 8); pkt[3] = (byte)((n + 8) & 0xFF);
                // Every packet from every connection carries the same fixed SPID, unlike SQL
                // Server, which puts each session's own process id in the header.
                pkt[4] = 0; pkt[5] = 0x33; pkt[6] = id++; pkt[7] = 0;
                Buffer.BlockCopy(data, off, pkt, 8, n);
                _s.Write(pkt, 0, pkt.Length);
                off += n;
            } while (off < data.Length);
            _s.Flush();
        }

        // ---------------------------------------------------------------- writers
        void B(byte b) => _out.WriteByte(b);
        void U16(int v) { B((byte)v); B((byte)(v >> 8)); }
        void U32(long v) { for (int i = 0; i < 4; i++) B((byte)(v >> (8 * i))); }
        void U64(long v) { for (int i = 0; i < 8; i++) B((byte)(v >> (8 * i))); }
        void Bytes(byte[] b) => _out.Write(b, 0, b.Length);
        void BVar(string s) { s = s ?? ""; B((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        void UsVar(string s) { s = s ?? ""; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        void EnvChange(byte type, string newV, string oldV)
        {
            var nb = Encoding.Unicode.GetBytes(newV); var ob = Encoding.Unicode.GetBytes(oldV);
            B(0xE3); U16(1 + 1 + nb.Length + 1 + ob.Length); B(type); B((byte)newV.Length); Bytes(nb); B((byte)oldV.Length); Bytes(ob);
        }

        void EnvChangeBin(byte type, byte[] newV, byte[] oldV)
        {
            B(0xE3); U16(1 + 1 + newV.Length + 1 + oldV.Length); B(type); B((byte)newV.Length); Bytes(newV); B((byte)oldV.Length); Bytes(oldV);
        }

        void Done(byte token, int status, int curCmd, long rows) { B(token); U16(status); U16(curCmd); U64(rows); }

        void Error(Exception e)
        {
            var te = e as TsqlException;
            int number = te?.Number ?? 50000; byte cls = te?.Class ?? 16;
            string msg = te != null ? te.Message : e.GetType().Name + ": " + e.Message;
            if (msg.Length > 4000) msg = msg.Substring(0, 4000);
            Message(0xAA, number, cls, msg);
        }

        void Message(byte token, int number, byte cls, string msg)
        {
            var m = Encoding.Unicode.GetBytes(msg); var srv = Encoding.Unicode.GetBytes("SqlServerStandIn");
            B(token); U16(4 + 1 + 1 + 2 + m.Length + 1 + srv.Length + 1 + 4);
            U32(number); B(1); B(cls); U16(msg.Length); Bytes(m); B((byte)"SqlServerStandIn".Length); Bytes(srv); B(0); U32(1);
        }

        // ---------------------------------------------------------------- ISink
        public void Rows(ResultSet rs)
        {
            B(0x81); U16(rs.Columns.Count);
            foreach (var c in rs.Columns) { U32(0); U16(c.Type == ColType.NVarChar || c.Type == ColType.VarBinary ? 0x09 : 0x09); TypeInfo(c); BVar(c.Name); }
            foreach (var row in rs.Rows)
            {
                B(0xD1);
                for (int i = 0; i < row.Length; i++) Value(rs.Columns[i], row[i]);
            }
            Done(_inProc ? (byte)0xFF : (byte)0xFD, 0x01 | 0x10, 0xC1, rs.Rows.Count);
        }

        public void Count(long n, bool select) => Done(_inProc ? (byte)0xFF : (byte)0xFD, 0x01 | 0x10, select ? 0xC1 : 0xC3, n);

        public void Info(string msg) => Message(0xAB, 0, 0, msg);

        void TypeInfo(Column c)
        {
            switch (c.Type)
            {
                case ColType.Int: B(0x26); B(4); break;
                case ColType.BigInt: B(0x26); B(8); break;
                case ColType.SmallInt: B(0x26); B(2); break;
                case ColType.TinyInt: B(0x26); B(1); break;
                case ColType.Bit: B(0x68); B(1); break;
                case ColType.Float: B(0x6D); B(8); break;
                case ColType.Decimal: B(0x6A); B(17); B(38); B((byte)c.Scale); break;
                case ColType.DateTime: B(0x6F); B(8); break;
                case ColType.Guid: B(0x24); B(16); break;
                case ColType.VarBinary: B(0xA5); U16(c.Max ? 0xFFFF : 8000); break;
                default: B(0xE7); U16(c.Max ? 0xFFFF : 8000); Bytes(Collation); break;
            }
        }

        void Value(Column c, object v)
        {
            if (v == null)
            {
                if ((c.Type == ColType.NVarChar || c.Type == ColType.VarBinary) && c.Max) U64(-1);
                else if (c.Type == ColType.NVarChar || c.Type == ColType.VarBinary) U16(0xFFFF);
                else B(0);
                return;
            }
            switch (c.Type)
            {
                case ColType.Int: B(4); U32((long)v); break;
                case ColType.BigInt: B(8); U64((long)v); break;
                case ColType.SmallInt: B(2); U16((int)(long)v & 0xFFFF); break;
                case ColType.TinyInt: B(1); B((byte)(long)v); break;
                case ColType.Bit: B(1); B((byte)((bool)v ? 1 : 0)); break;
                case ColType.Float: B(8); U64(BitConverter.DoubleToInt64Bits((double)v)); break;
                case ColType.Decimal: B(17); DecimalBytes((decimal)v, c.Scale); break;
                case ColType.DateTime: B(8); DateTimeBytes((DateTime)v); break;
                case ColType.Guid: B(16); Bytes(((Guid)v).ToByteArray()); break;
                case ColType.VarBinary: Blob((byte[])v, c.Max); break;
                default: Blob(Encoding.Unicode.GetBytes((string)v), c.Max); break;
            }
        }

        void Blob(byte[] b, bool max)
        {
            if (!max) { U16(b.Length); Bytes(b); return; }
            U64(b.Length);
            if (b.Length > 0) { U32(b.Length); Bytes(b); }
            U32(0);
        }

        void DecimalBytes(decimal v, int scale)
        {
            B((byte)(v < 0 ? 0 : 1));
            var n = BigInteger.Abs(new BigInteger(Math.Round(Math.Abs(v) * (decimal)Math.Pow(10, scale), 0)));
            var bytes = n.ToByteArray(); var o = new byte[16];
            Buffer.BlockCopy(bytes, 0, o, 0, Math.Min(16, bytes.Length));
            Bytes(o);
        }

        void DateTimeBytes(DateTime d)
        {
            var b = new DateTime(1900, 1, 1);
            int days = (int)(d.Date - b).TotalDays;
            long ticks = (long)Math.Round((d - d.Date).TotalMilliseconds * 0.3);
            if (ticks >= 25920000) { days++; ticks = 0; }
            U32(days); U32(ticks);
        }

        // ---------------------------------------------------------------- requests
        void Handle(byte type, byte[] m)
        {
            switch (type)
            {
                case 0x12: PreLogin(); return;
                case 0x10: Login(m); return;
                case 0x01: SqlBatch(m); return;
                case 0x03: Rpc(m); return;
                case 0x0E: Transaction(m); return;
                // The attention is only acknowledged with a DONE carrying the attention flag.
                // Requests are handled one at a time on this thread, so the previous request has
                // already finished when the attention is read, and nothing is cancelled as SQL
                // Server would do.
                case 0x06: Done(0xFD, 0x20, 0, 0); Flush(); return;
                default: throw new TsqlException(4002, "Unsupported TDS request type 0x" + type.ToString("X2"));
            }
        }

        /// <summary>
        /// The client's PRELOGIN payload is not passed in, so the same reply goes out whatever the
        /// client asks for. SQL Server reads the client's options before it answers.
        /// </summary>
        void PreLogin()
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
            var opts = new List<byte[]> { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[] { 0, 0, 0, 0 }, new byte[] { 0 } };
            byte[] tokens = { 0, 1, 2, 3, 4 };
            int off = tokens.Length * 5 + 1;
            foreach (var (t, i) in tokens.Select((t, i) => (t, i))) { B(t); B((byte)(off >> 8)); B((byte)off); B((byte)(opts[i].Length >> 8)); B((byte)opts[i].Length); off += opts[i].Length; }
            B(0xFF);
            foreach (var o in opts) Bytes(o);
            Flush();
        }

        static string Str16(byte[] m, int off, int len) => Encoding.Unicode.GetString(m, off, len * 2);

        void Login(byte[] m)
        {
            int packetSize = BitConverter.ToInt32(m, 8);
            // offsets: HostName 36, UserName 40, Password 44, AppName 48, ServerName 52, Extension 56, CltIntName 60, Language 64, Database 68
            int dbOff = BitConverter.ToUInt16(m, 68), dbLen = BitConverter.ToUInt16(m, 70);
            string db = dbLen > 0 ? Str16(m, dbOff, dbLen) : "master";
            // The password at offset 44 is never read, and the user name is only used in the
            // failure message. Any login succeeds as long as the database opens, while SQL Server
            // checks the credentials and rejects a bad login with error 18456.
            string user = Str16(m, BitConverter.ToUInt16(m, 40), BitConverter.ToUInt16(m, 42));
            if (packetSize >= 512 && packetSize <= 32767) _packetSize = packetSize;
            try
            {
                lock (Session.Gate) _session.Use(db);
            }
            catch (TsqlException)
            {
                Message(0xAA, 4060, 11, "Cannot open database \"" + db + "\" requested by the login. The login failed.");
                Message(0xAA, 18456, 14, "Login failed for user '" + user + "'.");
                Done(0xFD, 0x02, 0, 0); Flush(); return;
            }
            _loginDb = _session.Database;
            EnvChange(1, _session.Database, "master");
            Message(0xAB, 5701, 0, "Changed database context to '" + _session.Database + "'.");
            B(0xE3); U16(1 + 1 + 5 + 1); B(7); B(5); Bytes(Collation); B(0);
            EnvChange(2, "us_english", "");
            EnvChange(4, _packetSize.ToString(CultureInfo.InvariantCulture), "4096");
            // LOGINACK
            var prog = Encoding.Unicode.GetBytes("Microsoft SQL Server");
            B(0xAD); U16(1 + 4 + 1 + prog.Length + 4); B(1); B(0x74); B(0x00); B(0x00); B(0x04); B((byte)"Microsoft SQL Server".Length); Bytes(prog); B(15); B(0); B(0x07); B(0xD0);
            Done(0xFD, 0, 0, 0);
            Flush();
        }

        static int SkipHeaders(byte[] m) => m.Length >= 4 && BitConverter.ToInt32(m, 0) <= m.Length && BitConverter.ToInt32(m, 0) >= 4 ? BitConverter.ToInt32(m, 0) : 0;

        void SqlBatch(byte[] m)
        {
            int off = SkipHeaders(m);
            string text = Encoding.Unicode.GetString(m, off, m.Length - off);
            string db = _session.Database;
            try
            {
                lock (Session.Gate) _session.Batch(text, this);
                if (!db.Equals(_session.Database, StringComparison.OrdinalIgnoreCase)) EnvChange(1, _session.Database, db);
                Done(0xFD, 0, 0, 0);
            }
            catch (Exception e) when (e is TsqlException || e is Microsoft.Data.Sqlite.SqliteException || e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                Error(e is Microsoft.Data.Sqlite.SqliteException se ? new TsqlException(50000, se.Message) : e);
                Done(0xFD, 0x02, 0, 0);
            }
            Flush();
        }

        void Transaction(byte[] m)
        {
            int off = SkipHeaders(m);
            int req = BitConverter.ToUInt16(m, off);
            var desc = new byte[8]; desc[0] = 1;
            lock (Session.Gate)
            {
                // Every transaction gets the same 8-byte descriptor, while SQL Server hands out a
                // distinct descriptor for each one. The request's options after the type (the
                // isolation level, or starting a new transaction after a commit or rollback) are
                // not read. Any request type other than 5, 7 and 8 only gets a DONE and does
                // nothing.
                if (req == 5) { if (!_session.InTransaction) { _session.Raw("BEGIN"); _session.InTransaction = true; } EnvChangeBin(8, desc, new byte[0]); }
                else if (req == 7) { if (_session.InTransaction) { _session.Raw("COMMIT"); _session.InTransaction = false; } EnvChangeBin(9, new byte[0], desc); }
                else if (req == 8) { if (_session.InTransaction) { _session.Raw("ROLLBACK"); _session.InTransaction = false; } EnvChangeBin(10, new byte[0], desc); }
            }
            Done(0xFD, 0, 0, 0);
            Flush();
        }

        // ---------------------------------------------------------------- RPC
        class RpcParam { public string Name; public bool Output; public byte Type; public object Value; public int MaxLen; public byte Prec, Scale; }

        void Rpc(byte[] m)
        {
            int p = SkipHeaders(m);
            while (p < m.Length)
            {
                string name; int nameLen = BitConverter.ToUInt16(m, p); p += 2;
                if (nameLen == 0xFFFF) { int id = BitConverter.ToUInt16(m, p); p += 2; name = id == 10 ? "sp_executesql" : id == 12 ? "sp_execute" : "sp#" + id; }
                else { name = Str16(m, p, nameLen); p += nameLen * 2; }
                p += 2; // option flags
                var pars = new List<RpcParam>();
                while (p < m.Length && m[p] != 0x80 && m[p] != 0xFF && m[p] != 0xFE)
                {
                    var rp = new RpcParam();
                    int nl = m[p++]; rp.Name = nl > 0 ? Str16(m, p, nl) : null; p += nl * 2;
                    rp.Output = (m[p++] & 0x01) != 0;
                    rp.Value = ReadValue(m, ref p, rp);
                    pars.Add(rp);
                }
                bool more = p < m.Length; if (more) p++;
                RunRpc(name, pars);
            }
            Flush();
        }

        void RunRpc(string name, List<RpcParam> pars)
        {
            _inProc = true;
            string db = _session.Database;
            try
            {
                Dictionary<string, object> outs; int ret = 0;
                lock (Session.Gate)
                {
                    if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                    {
                        var args = pars.Skip(2).Select(x => new KeyValuePair<string, object>(x.Name, x.Value)).ToList();
                        outs = _session.ExecuteSql((string)pars[0].Value, pars.Count > 1 ? (string)pars[1].Value : null, args, this);
                    }
                    else
                        ret = _session.ExecuteProc(name, pars.Select(x => new KeyValuePair<string, object>(x.Name, x.Value)).ToList(), this, out outs);
                }
                B(0x79); U32(ret);
                int ord = 0;
                foreach (var rp in pars)
                {
                    ord++;
                    if (!rp.Output || rp.Name == null) continue;
                    object v; outs.TryGetValue(rp.Name.StartsWith("@") ? rp.Name : "@" + rp.Name, out v);
                    ReturnValue(ord - 1, rp, v);
                }
                _inProc = false;
                Done(0xFE, 0, 0xE0, 0);
            }
            catch (Exception e) when (e is TsqlException || e is Microsoft.Data.Sqlite.SqliteException || e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                _inProc = false;
                Error(e is Microsoft.Data.Sqlite.SqliteException se ? new TsqlException(50000, se.Message) : e);
                Done(0xFE, 0x02, 0xE0, 0);
            }
            if (!db.Equals(_session.Database, StringComparison.OrdinalIgnoreCase)) _session.Use(db);
        }

        void ReturnValue(int ordinal, RpcParam rp, object v)
        {
            B(0xAC); U16(ordinal); BVar(rp.Name); B(0x01); U32(0); U16(0x09);
            // echo the parameter's own type
            Column c;
            switch (rp.Type)
            {
                case 0x26: case 0x38: case 0x34: case 0x30: case 0x7F:
                    c = new Column { Type = rp.MaxLen == 8 || rp.Type == 0x7F ? ColType.BigInt : ColType.Int }; break;
                case 0x68: case 0x32: c = new Column { Type = ColType.Bit }; break;
                case 0x6D: case 0x3E: case 0x3B: c = new Column { Type = ColType.Float }; break;
                case 0x6A: case 0x6C: case 0x6E: case 0x3C: case 0x7A: c = new Column { Type = ColType.Decimal, Scale = rp.Scale }; break;
                case 0x6F: case 0x3D: case 0x3A: case 0x28: case 0x2A: c = new Column { Type = ColType.DateTime }; break;
                case 0x24: c = new Column { Type = ColType.Guid }; break;
                case 0xA5: case 0xAD: case 0x22: c = new Column { Type = ColType.VarBinary, Max = rp.MaxLen == 0xFFFF }; break;
                default: c = new Column { Type = ColType.NVarChar, Max = rp.MaxLen == 0xFFFF || rp.MaxLen > 8000 }; break;
            }
            object val = v == null ? null : Types.To(Session.ToSqlite(v) is DBNull ? null : Session.ToSqlite(v), c.Type, c.Scale);
            if (c.Type == ColType.NVarChar && val != null && ((string)val).Length > 4000) c.Max = true;
            TypeInfo(c);
            Value(c, val);
        }

        object ReadValue(byte[] m, ref int p, RpcParam rp)
        {
            byte t = m[p++]; rp.Type = t;
            switch (t)
            {
                // fixed-length types
                case 0x30: return m[p++];
                case 0x34: { var v = BitConverter.ToInt16(m, p); p += 2; return (long)v; }
                case 0x38: { var v = BitConverter.ToInt32(m, p); p += 4; return (long)v; }
                case 0x7F: { var v = BitConverter.ToInt64(m, p); p += 8; return v; }
                case 0x32: return m[p++] != 0;
                case 0x3E: { var v = BitConverter.ToDouble(m, p); p += 8; return v; }
                case 0x3B: { var v = BitConverter.ToSingle(m, p); p += 4; return (double)v; }
                case 0x1F: return null;
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24:
                    {
                        rp.MaxLen = m[p++]; int len = m[p++];
                        if (len == 0) return null;
                        object v = null;
                        if (t == 0x26) v = len == 1 ? m[p] : len == 2 ? BitConverter.ToInt16(m, p) : len == 4 ? BitConverter.ToInt32(m, p) : (object)BitConverter.ToInt64(m, p);
                        else if (t == 0x68) v = m[p] != 0;
                        else if (t == 0x6D) v = len == 4 ? (double)BitConverter.ToSingle(m, p) : BitConverter.ToDouble(m, p);
                        else if (t == 0x6F) v = len == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(m, p)).AddMinutes(BitConverter.ToUInt16(m, p + 2))
                                                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(m, p)).AddMilliseconds(BitConverter.ToUInt32(m, p + 4) / 0.3);
                        else if (t == 0x6E) v = len == 4 ? BitConverter.ToInt32(m, p) / 10000m : ((long)BitConverter.ToUInt32(m, p + 4) | ((long)BitConverter.ToInt32(m, p) << 32)) / 10000m;
                        else v = new Guid(m.Skip(p).Take(16).ToArray());
                        p += len;
                        return v is int || v is short || v is byte ? Convert.ToInt64(v) : v;
                    }
                case 0x6A: case 0x6C:
                    {
                        rp.MaxLen = m[p++]; rp.Prec = m[p++]; rp.Scale = m[p++];
                        int len = m[p++]; if (len == 0) return null;
                        bool pos = m[p] == 1;
                        var mag = new byte[len]; Buffer.BlockCopy(m, p + 1, mag, 0, len - 1);
                        var n = new BigInteger(mag);
                        p += len;
                        var d = (decimal)n / (decimal)Math.Pow(10, rp.Scale);
                        return pos ? d : -d;
                    }
                case 0x28: { int len = m[p++]; if (len == 0) return null; var v = new DateTime(1, 1, 1).AddDays(m[p] | (m[p + 1] << 8) | (m[p + 2] << 16)); p += 3; return v; }
                case 0x29: case 0x2A: case 0x2B:
                    {
                        int scale = m[p++]; int len = m[p++]; if (len == 0) return null;
                        int tlen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        long units = 0; for (int i = 0; i < tlen; i++) units |= (long)m[p + i] << (8 * i);
                        var time = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - scale));
                        object v = time;
                        if (t != 0x29) { int days = m[p + tlen] | (m[p + tlen + 1] << 8) | (m[p + tlen + 2] << 16); v = new DateTime(1, 1, 1).AddDays(days).Add(time); }
                        p += len; return v;
                    }
                case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD:
                    {
                        rp.MaxLen = BitConverter.ToUInt16(m, p); p += 2;
                        bool text = t == 0xE7 || t == 0xA7 || t == 0xEF || t == 0xAF;
                        if (text) p += 5;
                        byte[] data;
                        if (rp.MaxLen == 0xFFFF) data = Plp(m, ref p);
                        else { int len = BitConverter.ToUInt16(m, p); p += 2; if (len == 0xFFFF) return null; data = new byte[len]; Buffer.BlockCopy(m, p, data, 0, len); p += len; }
                        if (data == null) return null;
                        if (!text) return data;
                        return t == 0xE7 || t == 0xEF ? Encoding.Unicode.GetString(data) : Encoding.GetEncoding(1252).GetString(data);
                    }
                case 0x63: case 0x23: case 0x22:
                    {
                        rp.MaxLen = BitConverter.ToInt32(m, p); p += 4;
                        if (t != 0x22) p += 5;
                        int len = BitConverter.ToInt32(m, p); p += 4;
                        if (len == -1) return null;
                        var data = new byte[len]; Buffer.BlockCopy(m, p, data, 0, len); p += len;
                        return t == 0x22 ? (object)data : t == 0x63 ? Encoding.Unicode.GetString(data) : Encoding.GetEncoding(1252).GetString(data);
                    }
                case 0xF1:
                    {
                        rp.MaxLen = 0xFFFF;
                        byte schema = m[p++];
                        if (schema != 0) { p += 1 + m[p] * 2; p += 1 + m[p] * 2; p += 2 + BitConverter.ToUInt16(m, p) * 2; }
                        var data = Plp(m, ref p);
                        if (data == null) return null;
                        var s = Encoding.Unicode.GetString(data);
                        return s.Length > 0 && s[0] == '\uFEFF' ? s.Substring(1) : s;
                    }
                default: throw new TsqlException(8016, "Unsupported parameter type 0x" + t.ToString("X2"));
            }
        }

        static byte[] Plp(byte[] m, ref int p)
        {
            ulong total = BitConverter.ToUInt64(m, p); p += 8;
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int chunk = BitConverter.ToInt32(m, p); p += 4;
                if (chunk == 0) break;
                ms.Write(m, p, chunk); p += chunk;
            }
            return ms.ToArray();
        }
    }
}
