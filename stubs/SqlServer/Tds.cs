// Stand-in for SQL Server (not the real product): the TDS side of the stand-in.
// One Session per client connection speaks the part of TDS 7.3 that Mono's System.Data.SqlClient
// sends (PRELOGIN without encryption, LOGIN7, SQL batch, RPC, transaction manager requests,
// bulk load, attention) and hands the T-SQL to Engine (Engine.cs), which runs it on SQLite.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStub
{
    /// <summary>A T-SQL error as SQL Server reports it (number, severity, message).</summary>
    public class SqlError : Exception
    {
        public int Number; public byte Class;
        public SqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
    }

    /// <summary>TDS type of a parameter, bulk column or result column.</summary>
    public class TypeInfo
    {
        public byte Type; public int Len; public byte Prec, Scale; public byte[] Collation;
        public bool Plp => Len == 0xFFFF && (Type == 0xA5 || Type == 0xA7 || Type == 0xAD || Type == 0xAF || Type == 0xE7 || Type == 0xEF);
    }

    public class Session
    {
        readonly NetworkStream net;
        readonly Engine engine;
        int packetSize = 4096;
        string user = "sa";
        MemoryStream outBuf = new MemoryStream();
        BinaryWriter w;
        static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 }; // Chinese_PRC_CI_AS (LCID 0x0804)

        public Session(TcpClient client, string dataDir)
        {
            net = client.GetStream();
            engine = new Engine(dataDir);
            w = new BinaryWriter(outBuf, Encoding.Unicode);
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    var msg = ReadMessage(out byte type, out byte status);
                    if (msg == null) break;
                    if ((status & 0x18) != 0) engine.Reset((status & 0x10) == 0);
                    try { Dispatch(type, msg); }
                    catch (SqlError e) { Error(e); Done(0xFD, 0x02, -1); }
                    catch (Exception e) when (!(e is IOException))
                    {
                        Console.Error.WriteLine(e);
                        outBuf.SetLength(0);
                        Error(new SqlError(50000, e.Message)); Done(0xFD, 0x02, -1);
                    }
                    Flush();
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally { engine.Close(); net.Close(); }
        }

        byte[] ReadMessage(out byte type, out byte status)
        {
            var ms = new MemoryStream(); type = 0; status = 0;
            var hdr = new byte[8];
            bool first = true;
            while (true)
            {
                if (!ReadFull(hdr, 8)) return null;
                if (first) { type = hdr[0]; status = hdr[1]; first = false; }
                int len = (hdr[2] << 8) | hdr[3];
                var body = new byte[len - 8];
                if (!ReadFull(body, body.Length)) return null;
                ms.Write(body, 0, body.Length);
                if ((hdr[1] & 1) != 0) break;
            }
            return ms.ToArray();
        }

        bool ReadFull(byte[] buf, int n)
        {
            int off = 0;
            while (off < n) { int r = net.Read(buf, off, n - off); if (r <= 0) return false; off += r; }
            return true;
        }

        void Flush()
        {
            var data = outBuf.ToArray();
            outBuf.SetLength(0);
            int max = packetSize - 8, off = 0; byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - off);
                var hdr = new byte[] { 0x04, (byte)(off + n >= data.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 };
                net.Write(hdr, 0, 8); net.Write(data, off, n);
                off += n;
            } while (off < data.Length);
            net.Flush();
        }

        void Dispatch(byte type, byte[] msg)
        {
            var r = new BinaryReader(new MemoryStream(msg), Encoding.Unicode);
            switch (type)
            {
                case 0x12: PreLogin(); break;
                case 0x10: Login(r); break;
                case 0x01: SkipHeaders(r); Batch(Encoding.Unicode.GetString(r.ReadBytes(msg.Length - (int)r.BaseStream.Position))); break;
                case 0x03: SkipHeaders(r); Rpc(r); break;
                case 0x0E: SkipHeaders(r); TransMgr(r); break;
                case 0x07: Bulk(r); break;
                // This stub runs each request to completion before it reads the next message. An
                // attention therefore only gets its acknowledging DONE, while SQL Server cancels
                // the batch that is still running.
                case 0x06: Done(0xFD, 0x20, -1); break;
                default: throw new SqlError(4014, "Unsupported TDS packet type " + type);
            }
        }

        static void SkipHeaders(BinaryReader r)
        {
            int total = r.ReadInt32();
            r.BaseStream.Position += total - 4;
        }

        #region login
        /// <summary>
        /// Encryption is always answered as not supported, so the client skips the TLS handshake;
        /// SQL Server itself can negotiate encryption at this step.
        /// </summary>
        void PreLogin()
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
            byte[][] opts = { new byte[] { 10, 50, 0x06, 0x40, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int off = opts.Length * 5 + 1;
            for (int i = 0; i < opts.Length; i++)
            {
                w.Write((byte)i); w.Write((byte)(off >> 8)); w.Write((byte)off); w.Write((byte)0); w.Write((byte)opts[i].Length);
                off += opts[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (var o in opts) w.Write(o);
        }

        void Login(BinaryReader r)
        {
            var b = ((MemoryStream)r.BaseStream).ToArray();
            int size = BitConverter.ToInt32(b, 8);
            string Str(int at) { int o = BitConverter.ToUInt16(b, at), n = BitConverter.ToUInt16(b, at + 2); return Encoding.Unicode.GetString(b, o, n * 2); }
            // The password in LOGIN7 is never read. Any user name logs in once the database is
            // found, whereas SQL Server authenticates the login.
            user = Str(40);
            string db = Str(68);
            if (string.IsNullOrEmpty(db)) db = "master";
            string name = engine.FindDatabase(db);
            if (name == null)
            {
                Error(new SqlError(4060, "Cannot open database \"" + db + "\" requested by the login. The login failed.", 11));
                Error(new SqlError(18456, "Login failed for user '" + user + "'.", 14));
                Done(0xFD, 0x02, -1);
                return;
            }
            engine.Use(name);
            engine.LoginDb = name;
            if (size >= 512 && size <= 32767) packetSize = size;
            EnvChange(1, name, "master");
            EnvChangeBytes(7, Collation, new byte[0]);
            var prog = Encoding.Unicode.GetBytes("Microsoft SQL Server");
            w.Write((byte)0xAD); w.Write((ushort)(1 + 4 + 1 + prog.Length + 4));
            w.Write((byte)1); w.Write(new byte[] { 0x73, 0x0B, 0x00, 0x03 });
            w.Write((byte)(prog.Length / 2)); w.Write(prog);
            w.Write(new byte[] { 10, 50, 0x06, 0x40 });
            EnvChange(4, packetSize.ToString(), "4096");
            Done(0xFD, 0, -1);
        }
        #endregion

        #region requests
        void Batch(string sql)
        {
            var results = new List<Result>();
            try { engine.ExecuteBatch(sql, null, results); }
            catch (SqlError e) { WriteResults(results, 0xFD, true); Error(e); Done(0xFD, 0x02, -1); return; }
            WriteResults(results, 0xFD, false);
        }

        void Rpc(BinaryReader r)
        {
            var end = r.BaseStream.Length;
            int nameLen = r.ReadUInt16();
            string proc;
            if (nameLen == 0xFFFF) { int id = r.ReadUInt16(); proc = id == 10 ? "sp_executesql" : "#" + id; }
            else proc = Encoding.Unicode.GetString(r.ReadBytes(nameLen * 2));
            r.ReadUInt16();
            var pars = new List<KeyValuePair<string, object>>();
            while (r.BaseStream.Position < end)
            {
                byte nl = r.ReadByte();
                // SQL Server accepts several RPC calls in one message, separated by batch markers;
                // this stub rejects them with error 8144.
                if (nl == 0x80 || nl == 0xFF) throw new SqlError(8144, "Batched RPC calls are not supported");
                string pname = Encoding.Unicode.GetString(r.ReadBytes(nl * 2));
                r.ReadByte();
                var ti = ReadTypeInfo(r);
                pars.Add(new KeyValuePair<string, object>(pname, ReadValue(r, ti, false)));
            }
            var results = new List<Result>();
            try
            {
                if (proc == "sp_executesql")
                {
                    var named = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 2; i < pars.Count; i++) named[pars[i].Key] = pars[i].Value;
                    engine.ExecuteBatch((string)pars[0].Value, named, results);
                }
                else engine.ExecProc(proc, pars, results);
            }
            catch (SqlError e) { WriteResults(results, 0xFF, true); Error(e); Done(0xFE, 0x02, -1); return; }
            WriteResults(results, 0xFF, true);
            w.Write((byte)0x79); w.Write(0);
            Done(0xFE, 0, -1);
        }

        void TransMgr(BinaryReader r)
        {
            int req = r.ReadUInt16();
            // Every transaction gets the same descriptor here, while SQL Server hands out a
            // distinct descriptor for each transaction.
            var desc = BitConverter.GetBytes(1L);
            switch (req)
            {
                case 5: engine.Begin(); EnvChangeBytes(8, desc, new byte[0]); break;
                case 7: engine.Commit(); EnvChangeBytes(9, new byte[0], desc); break;
                case 8: engine.Rollback(); EnvChangeBytes(10, new byte[0], desc); break;
                // Other transaction manager requests, such as save points or distributed
                // enlistment, only get a plain DONE here and change nothing. SQL Server carries
                // them out.
                default: break;
            }
            Done(0xFD, 0, -1);
        }

        void Bulk(BinaryReader r)
        {
            var end = r.BaseStream.Length;
            var cols = new List<string>(); var types = new List<TypeInfo>();
            var rows = new List<object[]>();
            while (r.BaseStream.Position < end)
            {
                byte tok = r.ReadByte();
                if (tok == 0x81)
                {
                    int n = r.ReadUInt16();
                    for (int i = 0; i < n; i++)
                    {
                        r.ReadUInt32(); r.ReadUInt16();
                        var ti = ReadTypeInfo(r);
                        if (ti.Type == 0x22 || ti.Type == 0x23 || ti.Type == 0x63)
                        {
                            int parts = r.ReadByte();
                            for (int p = 0; p < parts; p++) r.ReadBytes(r.ReadUInt16() * 2);
                        }
                        types.Add(ti);
                        cols.Add(Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2)));
                    }
                }
                else if (tok == 0xD1)
                {
                    var row = new object[types.Count];
                    for (int i = 0; i < row.Length; i++) row[i] = ReadValue(r, types[i], true);
                    rows.Add(row);
                }
                else break;
            }
            long count = engine.BulkInsert(cols, rows);
            Done(0xFD, 0x10, count, 0xF0);
        }
        #endregion

        #region reading values
        static TypeInfo ReadTypeInfo(BinaryReader r)
        {
            var t = new TypeInfo { Type = r.ReadByte() };
            switch (t.Type)
            {
                case 0x1F: t.Len = 0; break;
                case 0x30: case 0x32: t.Len = 1; break;
                case 0x34: t.Len = 2; break;
                case 0x38: case 0x3A: case 0x3B: case 0x7A: t.Len = 4; break;
                case 0x7F: case 0x3C: case 0x3D: case 0x3E: t.Len = 8; break;
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                case 0x25: case 0x27: case 0x2D: case 0x2F: t.Len = r.ReadByte(); break;
                case 0x37: case 0x3F: case 0x6A: case 0x6C: t.Len = r.ReadByte(); t.Prec = r.ReadByte(); t.Scale = r.ReadByte(); break;
                case 0x28: break;
                case 0x29: case 0x2A: case 0x2B: t.Scale = r.ReadByte(); break;
                case 0xA5: case 0xAD: t.Len = r.ReadUInt16(); break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: t.Len = r.ReadUInt16(); t.Collation = r.ReadBytes(5); break;
                case 0x22: t.Len = r.ReadInt32(); break;
                case 0x23: case 0x63: t.Len = r.ReadInt32(); t.Collation = r.ReadBytes(5); break;
                default: throw new SqlError(8009, "Unsupported parameter type 0x" + t.Type.ToString("X2"));
            }
            if (t.Type == 0x27 || t.Type == 0x2F) t.Collation = r.ReadBytes(5);
            return t;
        }

        static object ReadValue(BinaryReader r, TypeInfo t, bool bulk)
        {
            byte[] data;
            switch (t.Type)
            {
                case 0x1F: return null;
                case 0x30: case 0x32: case 0x34: case 0x38: case 0x3A: case 0x3B: case 0x7A: case 0x7F: case 0x3C: case 0x3D: case 0x3E:
                    data = r.ReadBytes(t.Len); break;
                case 0x22: case 0x23: case 0x63:
                    if (bulk) { int tp = r.ReadByte(); if (tp == 0) return null; r.ReadBytes(tp + 8); }
                    int ll = r.ReadInt32(); if (ll == -1) return null;
                    data = r.ReadBytes(ll); break;
                case 0xA5: case 0xA7: case 0xAD: case 0xAF: case 0xE7: case 0xEF:
                    if (t.Plp)
                    {
                        ulong total = r.ReadUInt64();
                        if (total == ulong.MaxValue) return null;
                        var ms = new MemoryStream();
                        for (int cl; (cl = r.ReadInt32()) != 0;) ms.Write(r.ReadBytes(cl), 0, cl);
                        data = ms.ToArray();
                    }
                    else { int l = r.ReadUInt16(); if (l == 0xFFFF) return null; data = r.ReadBytes(l); }
                    break;
                default:
                    int n = r.ReadByte(); if (n == 0) return null;
                    data = r.ReadBytes(n); break;
            }
            return Decode(t, data);
        }

        static object Decode(TypeInfo t, byte[] d)
        {
            switch (t.Type)
            {
                case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x26: case 0x68:
                    long v = 0;
                    for (int i = d.Length - 1; i >= 0; i--) v = (v << 8) | d[i];
                    if (d.Length == 2) v = (short)v; else if (d.Length == 4) v = (int)v;
                    if (t.Type == 0x32 || t.Type == 0x68) return v != 0;
                    return v;
                case 0x3B: case 0x3E: case 0x6D:
                    return d.Length == 4 ? (double)BitConverter.ToSingle(d, 0) : BitConverter.ToDouble(d, 0);
                case 0x3C: case 0x7A: case 0x6E:
                    long m = d.Length == 4 ? BitConverter.ToInt32(d, 0) : ((long)BitConverter.ToInt32(d, 0) << 32) | BitConverter.ToUInt32(d, 4);
                    return m / 10000m;
                case 0x3A: case 0x3D: case 0x6F:
                    if (d.Length == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(d, 0)).AddMinutes(BitConverter.ToUInt16(d, 2));
                    return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(d, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(d, 4) * 10 / 3.0));
                case 0x37: case 0x3F: case 0x6A: case 0x6C:
                    var mag = new System.Numerics.BigInteger(d.AsSpan(1), true, false);
                    decimal dv = (decimal)mag;
                    for (int i = 0; i < t.Scale; i++) dv /= 10;
                    return d[0] == 1 ? dv : -dv;
                case 0x28: return DateFromDays(d, 0);
                case 0x29: case 0x2A: case 0x2B:
                    int tl = d.Length - (t.Type == 0x29 ? 0 : t.Type == 0x2A ? 3 : 5);
                    long units = 0;
                    for (int i = tl - 1; i >= 0; i--) units = (units << 8) | d[i];
                    for (int i = t.Scale; i < 7; i++) units *= 10;
                    if (t.Type == 0x29) return new DateTime(units).ToString("HH:mm:ss");
                    return DateFromDays(d, tl).AddTicks(units);
                case 0x24: return new Guid(d).ToString().ToUpperInvariant();
                case 0xE7: case 0xEF: case 0x63: return Encoding.Unicode.GetString(d);
                case 0xA7: case 0xAF: case 0x23: case 0x27: case 0x2F: return CodePage(t.Collation).GetString(d);
                default: return d;
            }
        }

        static DateTime DateFromDays(byte[] d, int at) => new DateTime(1, 1, 1).AddDays(d[at] | (d[at + 1] << 8) | (d[at + 2] << 16));

        static Encoding CodePage(byte[] coll)
        {
            int lcid = coll == null ? 0 : (coll[0] | (coll[1] << 8) | ((coll[2] & 0x0F) << 16));
            int cp = lcid == 0x0804 || lcid == 0x1004 ? 936 : lcid == 0x0404 || lcid == 0x0C04 ? 950 : 1252;
            return Encoding.GetEncoding(cp);
        }
        #endregion

        #region writing tokens
        void WriteResults(List<Result> results, byte doneToken, bool lastHasMore)
        {
            for (int i = 0; i < results.Count; i++)
            {
                var res = results[i];
                if (res.Cols != null) WriteRows(res);
                if (res.EnvDb != null) EnvChange(1, res.EnvDb, res.OldDb);
                bool more = i < results.Count - 1 || lastHasMore;
                Done(doneToken, (ushort)((more ? 1 : 0) | (res.Count >= 0 ? 0x10 : 0)), res.Count, (ushort)(res.Cols != null ? 0xC1 : res.Count >= 0 ? 0xC3 : 0));
            }
            if (results.Count == 0 && !lastHasMore) Done(doneToken, 0, -1);
        }

        void WriteRows(Result res)
        {
            w.Write((byte)0x81); w.Write((ushort)res.Cols.Count);
            foreach (var c in res.Cols)
            {
                w.Write(0u); w.Write((ushort)(0x09 | (c.Identity ? 0x10 : 0)));
                switch (c.Kind)
                {
                    case 'y': w.Write((byte)0x26); w.Write((byte)1); break;
                    case 's': w.Write((byte)0x26); w.Write((byte)2); break;
                    case 'i': w.Write((byte)0x26); w.Write((byte)4); break;
                    case 'l': w.Write((byte)0x26); w.Write((byte)8); break;
                    case 'b': w.Write((byte)0x68); w.Write((byte)1); break;
                    case 'r': w.Write((byte)0x6D); w.Write((byte)4); break;
                    case 'f': w.Write((byte)0x6D); w.Write((byte)8); break;
                    case 'd': w.Write((byte)0x6A); w.Write((byte)17); w.Write((byte)38); w.Write(c.Scale); break;
                    case 't': w.Write((byte)0x6F); w.Write((byte)8); break;
                    case 'x': w.Write((byte)0xA5); w.Write((ushort)0xFFFF); break;
                    default: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Collation); break;
                }
                BVarChar(c.Name);
            }
            foreach (var row in res.Rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < row.Length; i++) WriteValue(res.Cols[i], row[i]);
            }
        }

        void WriteValue(Col c, object v)
        {
            if (c.Kind == 'n' || c.Kind == 'x')
            {
                if (v == null) { w.Write(ulong.MaxValue); return; }
                var data = v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                w.Write((ulong)data.Length);
                if (data.Length > 0) { w.Write(data.Length); w.Write(data); }
                w.Write(0);
                return;
            }
            if (v == null) { w.Write((byte)0); return; }
            switch (c.Kind)
            {
                case 'y': w.Write((byte)1); w.Write((byte)v); break;
                case 's': w.Write((byte)2); w.Write((short)v); break;
                case 'i': w.Write((byte)4); w.Write((int)v); break;
                case 'l': w.Write((byte)8); w.Write((long)v); break;
                case 'b': w.Write((byte)1); w.Write((bool)v ? (byte)1 : (byte)0); break;
                case 'r': w.Write((byte)4); w.Write((float)v); break;
                case 'f': w.Write((byte)8); w.Write((double)v); break;
                case 'd':
                    decimal dv = Math.Round((decimal)v, c.Scale);
                    var mag = new System.Numerics.BigInteger(Math.Abs(dv) * Pow10(c.Scale));
                    var bytes = new byte[16]; mag.TryWriteBytes(bytes, out _, true, false);
                    w.Write((byte)17); w.Write((byte)(dv < 0 ? 0 : 1)); w.Write(bytes);
                    break;
                case 't':
                    var dt = (DateTime)v; var day0 = new DateTime(1900, 1, 1);
                    w.Write((byte)8); w.Write((int)(dt.Date - day0).TotalDays);
                    w.Write((uint)Math.Round(dt.TimeOfDay.TotalMilliseconds * 3 / 10.0));
                    break;
            }
        }

        static decimal Pow10(int n) { decimal p = 1; while (n-- > 0) p *= 10; return p; }

        void BVarChar(string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

        void EnvChange(byte type, string nv, string ov)
        {
            var a = Encoding.Unicode.GetBytes(nv); var b = Encoding.Unicode.GetBytes(ov);
            w.Write((byte)0xE3); w.Write((ushort)(3 + a.Length + b.Length)); w.Write(type);
            w.Write((byte)nv.Length); w.Write(a); w.Write((byte)ov.Length); w.Write(b);
        }

        void EnvChangeBytes(byte type, byte[] nv, byte[] ov)
        {
            w.Write((byte)0xE3); w.Write((ushort)(3 + nv.Length + ov.Length)); w.Write(type);
            w.Write((byte)nv.Length); w.Write(nv); w.Write((byte)ov.Length); w.Write(ov);
        }

        void Done(byte token, ushort status, long count, ushort curCmd = 0)
        {
            w.Write(token); w.Write(status); w.Write(curCmd); w.Write(count < 0 ? 0L : count);
        }

        void Error(SqlError e)
        {
            var msg = Encoding.Unicode.GetBytes(e.Message); var srv = Encoding.Unicode.GetBytes("DoorKqSql");
            w.Write((byte)0xAA); w.Write((ushort)(4 + 1 + 1 + 2 + msg.Length + 1 + srv.Length + 1 + 4));
            w.Write(e.Number); w.Write((byte)1); w.Write(e.Class);
            w.Write((ushort)e.Message.Length); w.Write(msg);
            // The error line number is always 1 and the procedure name is always empty. SQL Server
            // reports the failing statement's line and procedure.
            w.Write((byte)9); w.Write(srv); w.Write((byte)0); w.Write(1);
        }
        #endregion
    }
}
