// Stands in for SQL Server: the TDS 7.4 wire protocol (PRELOGIN, LOGIN7, SMP framing for MARS,
// SQL batches, RPC, attention, result tokens and the type codec) spoken to System.Data.SqlClient.
using System.Net.Sockets;
using System.Numerics;
using System.Text;

/// <summary>SQL Server type of a column, parameter or variable.</summary>
class SqlType
{
    public string Name = "nvarchar"; public int Len = 4000; public byte Prec = 18, Scale = 0;
    public SqlType() { }
    public SqlType(string n, int len = 0, byte p = 0, byte s = 0) { Name = n; Len = len; Prec = p; Scale = s; }
    public bool IsString => Name is "varchar" or "nvarchar" or "char" or "nchar" or "text" or "ntext" or "sysname";
    public override string ToString() => IsString || Name is "varbinary" or "binary" ? $"{Name}({(Len < 0 ? "max" : Len.ToString())})"
        : Name is "decimal" or "numeric" ? $"{Name}({Prec},{Scale})" : Name;
}

class Col { public string Name; public SqlType Type; public bool Identity; }
class ResultSet { public List<Col> Cols = new(); public List<object[]> Rows = new(); }
class RpcParam { public string Name; public bool Output; public SqlType Type = new(); public object Value; public string Target; }

/// <summary>Builds a stream of TDS tokens.</summary>
class TokenWriter
{
    public MemoryStream Ms = new();
    BinaryWriter W;
    public TokenWriter() { W = new BinaryWriter(Ms, Encoding.Unicode); }
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    void BVar(string s) { s ??= ""; W.Write((byte)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }
    void UsVar(string s) { s ??= ""; W.Write((ushort)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }

    public void EnvChange(byte type, string nv, string ov)
    {
        var b = new TokenWriter(); b.W.Write(type); b.BVar(nv); b.BVar(ov);
        W.Write((byte)0xE3); W.Write((ushort)b.Ms.Length); W.Write(b.Ms.ToArray());
    }
    public void EnvCollation()
    {
        W.Write((byte)0xE3); W.Write((ushort)8); W.Write((byte)7); W.Write((byte)5); W.Write(Collation); W.Write((byte)0);
    }
    public void LoginAck()
    {
        var b = new TokenWriter(); b.W.Write((byte)1); b.W.Write(new byte[] { 0x74, 0, 0, 4 }); b.BVar("Microsoft SQL Server");
        b.W.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        W.Write((byte)0xAD); W.Write((ushort)b.Ms.Length); W.Write(b.Ms.ToArray());
    }
    public void Info(int number, string msg, byte cls = 0) => Message(0xAB, number, msg, cls, "", 1);
    public void Error(int number, string msg, byte cls = 16, string proc = "", int line = 1) => Message(0xAA, number, msg, cls, proc, line);
    void Message(byte tok, int number, string msg, byte cls, string proc, int line)
    {
        var b = new TokenWriter(); b.W.Write(number); b.W.Write((byte)1); b.W.Write(cls); b.UsVar(msg); b.BVar("QUATERIO"); b.BVar(proc); b.W.Write(line);
        W.Write(tok); W.Write((ushort)b.Ms.Length); W.Write(b.Ms.ToArray());
    }
    public const ushort More = 1, Err = 2, Count = 0x10, Attn = 0x20;
    public void Done(byte tok, ushort status, ushort cmd, long count) { W.Write(tok); W.Write(status); W.Write(cmd); W.Write(count); }
    public void ReturnStatus(int v) { W.Write((byte)0x79); W.Write(v); }
    public void ReturnValue(int ord, string name, SqlType t, object v)
    {
        W.Write((byte)0xAC); W.Write((ushort)ord); BVar(name); W.Write((byte)1); W.Write(0); W.Write((ushort)1);
        TypeInfo(t); Value(t, v);
    }
    public void Result(ResultSet rs)
    {
        long at = Ms.Length;
        try
        {
            W.Write((byte)0x81); W.Write((ushort)rs.Cols.Count);
            foreach (var c in rs.Cols) { W.Write(0); W.Write((ushort)(c.Identity ? 0x11 : 0x09)); TypeInfo(c.Type); BVar(c.Name); }
            foreach (var r in rs.Rows) { W.Write((byte)0xD1); for (int i = 0; i < rs.Cols.Count; i++) Value(rs.Cols[i].Type, r[i]); }
        }
        catch { Ms.SetLength(at); throw; } // a value that does not fit its column leaves no half result: the error follows whole tokens
    }

    static int DecLen(int p) => p <= 9 ? 5 : p <= 19 ? 9 : p <= 28 ? 13 : 17;
    void TypeInfo(SqlType t)
    {
        switch (t.Name)
        {
            case "tinyint": W.Write((byte)0x26); W.Write((byte)1); break;
            case "smallint": W.Write((byte)0x26); W.Write((byte)2); break;
            case "int": W.Write((byte)0x26); W.Write((byte)4); break;
            case "bigint": W.Write((byte)0x26); W.Write((byte)8); break;
            case "bit": W.Write((byte)0x68); W.Write((byte)1); break;
            case "money": W.Write((byte)0x6E); W.Write((byte)8); break;
            case "smallmoney": W.Write((byte)0x6E); W.Write((byte)4); break;
            case "float": W.Write((byte)0x6D); W.Write((byte)8); break;
            case "real": W.Write((byte)0x6D); W.Write((byte)4); break;
            case "decimal": case "numeric": W.Write((byte)(t.Name == "numeric" ? 0x6C : 0x6A)); W.Write((byte)DecLen(t.Prec)); W.Write(t.Prec); W.Write(t.Scale); break;
            case "datetime": case "smalldatetime": W.Write((byte)0x6F); W.Write((byte)8); break;
            case "date": W.Write((byte)0x28); break;
            case "time": W.Write((byte)0x29); W.Write(t.Scale); break;
            case "datetime2": W.Write((byte)0x2A); W.Write(t.Scale); break;
            case "uniqueidentifier": W.Write((byte)0x24); W.Write((byte)16); break;
            case "varbinary": case "binary": case "image":
                W.Write((byte)0xA5); W.Write((ushort)(t.Len < 0 || t.Len > 8000 || t.Name == "image" ? 0xFFFF : t.Len)); break;
            default:
                W.Write((byte)0xE7); W.Write((ushort)(t.Len < 0 || t.Len > 4000 || t.Name is "text" or "ntext" ? 0xFFFF : Math.Max(1, t.Len) * 2)); W.Write(Collation); break;
        }
    }
    void Value(SqlType t, object v)
    {
        if (v is DBNull) v = null;
        switch (t.Name)
        {
            case "tinyint": case "smallint": case "int": case "bigint":
                if (v == null) { W.Write((byte)0); break; }
                long l = Convert.ToInt64(v is bool bb ? (bb ? 1 : 0) : v);
                if (t.Name == "tinyint") { W.Write((byte)1); W.Write((byte)l); }
                else if (t.Name == "smallint") { W.Write((byte)2); W.Write((short)l); }
                else if (t.Name == "int") { W.Write((byte)4); W.Write((int)l); }
                else { W.Write((byte)8); W.Write(l); }
                break;
            case "bit": if (v == null) W.Write((byte)0); else { W.Write((byte)1); W.Write((byte)(ToBool(v) ? 1 : 0)); } break;
            case "money": case "smallmoney":
                if (v == null) { W.Write((byte)0); break; }
                long m = (long)Math.Round(Convert.ToDecimal(v) * 10000m);
                if (t.Name == "smallmoney") { W.Write((byte)4); W.Write((int)m); }
                else { W.Write((byte)8); W.Write((int)(m >> 32)); W.Write((uint)m); }
                break;
            case "float": if (v == null) W.Write((byte)0); else { W.Write((byte)8); W.Write(Convert.ToDouble(v)); } break;
            case "real": if (v == null) W.Write((byte)0); else { W.Write((byte)4); W.Write(Convert.ToSingle(v)); } break;
            case "decimal": case "numeric":
                if (v == null) { W.Write((byte)0); break; }
                {
                    decimal d = Math.Round(Convert.ToDecimal(v), t.Scale, MidpointRounding.AwayFromZero);
                    var bi = new BigInteger(Math.Abs(d) * Pow10(t.Scale));
                    int len = DecLen(t.Prec); W.Write((byte)len); W.Write((byte)(d < 0 ? 0 : 1));
                    var bytes = bi.ToByteArray(); var buf = new byte[len - 1]; Array.Copy(bytes, buf, Math.Min(bytes.Length, len - 1)); W.Write(buf);
                }
                break;
            case "datetime": case "smalldatetime":
                if (v == null) { W.Write((byte)0); break; }
                {
                    var dt = ToDate(v); W.Write((byte)8); W.Write((int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays);
                    W.Write((uint)Math.Round(dt.TimeOfDay.Ticks / 10000m * 0.3m));
                }
                break;
            case "date":
                if (v == null) { W.Write((byte)0); break; }
                { int days = (int)(ToDate(v).Date - DateTime.MinValue).TotalDays; W.Write((byte)3); W.Write((byte)days); W.Write((byte)(days >> 8)); W.Write((byte)(days >> 16)); }
                break;
            case "time": case "datetime2":
                if (v == null) { W.Write((byte)0); break; }
                {
                    TimeSpan ts = v is TimeSpan s ? s : ToDate(v).TimeOfDay; int tl = t.Scale <= 2 ? 3 : t.Scale <= 4 ? 4 : 5;
                    long units = ts.Ticks / (long)Math.Pow(10, 7 - t.Scale);
                    W.Write((byte)(tl + (t.Name == "datetime2" ? 3 : 0)));
                    for (int i = 0; i < tl; i++) W.Write((byte)(units >> (8 * i)));
                    if (t.Name == "datetime2") { int days = (int)(ToDate(v).Date - DateTime.MinValue).TotalDays; W.Write((byte)days); W.Write((byte)(days >> 8)); W.Write((byte)(days >> 16)); }
                }
                break;
            case "uniqueidentifier":
                if (v == null) { W.Write((byte)0); break; }
                W.Write((byte)16); W.Write((v is Guid g ? g : Guid.Parse(v.ToString())).ToByteArray()); break;
            case "varbinary": case "binary": case "image":
                Bytes(v == null ? null : v as byte[] ?? Encoding.UTF8.GetBytes(v.ToString()), t.Len < 0 || t.Len > 8000 || t.Name == "image"); break;
            default:
                Bytes(v == null ? null : Encoding.Unicode.GetBytes(Str(v)), t.Len < 0 || t.Len > 4000 || t.Name is "text" or "ntext"); break;
        }
    }
    void Bytes(byte[] b, bool plp)
    {
        if (!plp) { if (b == null) W.Write((ushort)0xFFFF); else { W.Write((ushort)b.Length); W.Write(b); } return; }
        if (b == null) { W.Write(ulong.MaxValue); return; }
        W.Write((ulong)b.Length); if (b.Length > 0) { W.Write(b.Length); W.Write(b); } W.Write(0);
    }
    static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }
    public static bool ToBool(object v) => v is bool b ? b : v is string s ? (s.Equals("true", StringComparison.OrdinalIgnoreCase) || s == "1") : Convert.ToDecimal(v) != 0;
    public static DateTime ToDate(object v) => v is DateTime d ? d : v is DateOnly o ? o.ToDateTime(TimeOnly.MinValue) : v is DateTimeOffset x ? x.DateTime
        : v is TimeSpan ts ? new DateTime(1900, 1, 1) + ts : DateTime.Parse(v.ToString(), System.Globalization.CultureInfo.InvariantCulture);
    public static string Str(object v) => v switch
    {
        bool b => b ? "1" : "0",
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff"),
        decimal m => m.ToString(System.Globalization.CultureInfo.InvariantCulture),
        double f => f.ToString(System.Globalization.CultureInfo.InvariantCulture),
        _ => v.ToString()
    };
}

/// <summary>Reads TYPE_INFO and values from an incoming RPC request.</summary>
class TdsReader
{
    public byte[] B; public int P;
    public TdsReader(byte[] b, int p = 0) { B = b; P = p; }
    public byte U8() => B[P++];
    public ushort U16() { var v = BitConverter.ToUInt16(B, P); P += 2; return v; }
    public int I32() { var v = BitConverter.ToInt32(B, P); P += 4; return v; }
    public long I64() { var v = BitConverter.ToInt64(B, P); P += 8; return v; }
    public string Ucs(int chars) { var s = Encoding.Unicode.GetString(B, P, chars * 2); P += chars * 2; return s; }
    public byte[] Take(int n) { var r = new byte[n]; Array.Copy(B, P, r, 0, n); P += n; return r; }
    public bool End => P >= B.Length;

    /// <summary>Reads a TYPE_INFO; returns the SQL type and the TDS type byte.</summary>
    public (SqlType, byte, int) TypeInfo()
    {
        byte t = U8();
        switch (t)
        {
            case 0x1F: return (new SqlType("int"), t, 0);
            case 0x30: return (new SqlType("tinyint"), t, 1);
            case 0x32: return (new SqlType("bit"), t, 1);
            case 0x34: return (new SqlType("smallint"), t, 2);
            case 0x38: return (new SqlType("int"), t, 4);
            case 0x7F: return (new SqlType("bigint"), t, 8);
            case 0x3B: return (new SqlType("real"), t, 4);
            case 0x3E: return (new SqlType("float"), t, 8);
            case 0x3C: return (new SqlType("money"), t, 8);
            case 0x7A: return (new SqlType("smallmoney"), t, 4);
            case 0x3D: return (new SqlType("datetime"), t, 8);
            case 0x3A: return (new SqlType("smalldatetime"), t, 4);
            case 0x26: { int l = U8(); return (new SqlType(l == 1 ? "tinyint" : l == 2 ? "smallint" : l == 8 ? "bigint" : "int"), t, -1); }
            case 0x68: U8(); return (new SqlType("bit"), t, -1);
            case 0x6D: { int l = U8(); return (new SqlType(l == 4 ? "real" : "float"), t, -1); }
            case 0x6E: { int l = U8(); return (new SqlType(l == 4 ? "smallmoney" : "money"), t, -1); }
            case 0x6F: { int l = U8(); return (new SqlType(l == 4 ? "smalldatetime" : "datetime"), t, -1); }
            case 0x24: U8(); return (new SqlType("uniqueidentifier"), t, -1);
            case 0x6A: case 0x6C: case 0x37: case 0x3F: { U8(); byte p = U8(), s = U8(); return (new SqlType("decimal", 0, p, s), t, -1); }
            case 0x28: return (new SqlType("date"), t, -1);
            case 0x29: case 0x2A: case 0x2B: { byte s = U8(); return (new SqlType(t == 0x29 ? "time" : "datetime2", 0, 0, s), t, -1); }
            case 0xA5: case 0xAD: { int l = U16(); return (new SqlType("varbinary", l == 0xFFFF ? -1 : l), t, l == 0xFFFF ? -2 : -3); }
            case 0xA7: case 0xAF: { int l = U16(); P += 5; return (new SqlType("varchar", l == 0xFFFF ? -1 : l), t, l == 0xFFFF ? -2 : -3); }
            case 0xE7: case 0xEF: { int l = U16(); P += 5; return (new SqlType("nvarchar", l == 0xFFFF ? -1 : l / 2), t, l == 0xFFFF ? -2 : -3); }
            case 0x23: case 0x63: case 0x22: { I32(); if (t != 0x22) P += 5; return (new SqlType(t == 0x63 ? "ntext" : t == 0x23 ? "text" : "image"), t, -4); }
            default: throw new Exception($"unsupported TDS type 0x{t:X2}");
        }
    }

    public object Value(SqlType st, byte t, int kind)
    {
        byte[] data;
        if (kind >= 0) data = Take(kind);
        else if (kind == -1) { int l = U8(); if (l == 0) return null; data = Take(l); }
        else if (kind == -3) { int l = U16(); if (l == 0xFFFF) return null; data = Take(l); }
        else if (kind == -4) { int l = I32(); if (l == -1 || l == 0 && t != 0x63 && t != 0x23) { return null; } data = Take(l); }
        else
        {
            ulong total = (ulong)I64(); if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream(); int chunk; while ((chunk = I32()) != 0) ms.Write(Take(chunk)); data = ms.ToArray();
        }
        if (t == 0x1F) return null;
        switch (st.Name)
        {
            case "tinyint": return (int)data[0];
            case "smallint": return (int)BitConverter.ToInt16(data);
            case "int": return BitConverter.ToInt32(data);
            case "bigint": return BitConverter.ToInt64(data);
            case "bit": return data[0] != 0;
            case "real": return (double)BitConverter.ToSingle(data);
            case "float": return BitConverter.ToDouble(data);
            case "money": return ((long)BitConverter.ToInt32(data, 0) << 32 | BitConverter.ToUInt32(data, 4)) / 10000m;
            case "smallmoney": return BitConverter.ToInt32(data) / 10000m;
            // A 300th of a second taken to the millisecond SQL Server shows (.003, .007): the value a datetime column keeps, so a parameter equals the row it was saved to.
            case "datetime": return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(data)).AddTicks(TimeSpan.TicksPerMillisecond * (long)Math.Round(BitConverter.ToUInt32(data, 4) * 10m / 3m));
            case "smalldatetime": return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(data)).AddMinutes(BitConverter.ToUInt16(data, 2));
            case "uniqueidentifier": return new Guid(data);
            case "decimal":
                {
                    var mag = new BigInteger(data.AsSpan(1), isUnsigned: true);
                    decimal d = (decimal)mag; for (int i = 0; i < st.Scale; i++) d /= 10; return data[0] == 0 ? -d : d;
                }
            case "date": return DateTime.MinValue.AddDays(data[0] | data[1] << 8 | data[2] << 16);
            case "time": case "datetime2":
                {
                    int tl = data.Length - (st.Name == "datetime2" ? 3 : 0); long u = 0;
                    for (int i = 0; i < tl; i++) u |= (long)data[i] << (8 * i);
                    var ts = TimeSpan.FromTicks(u * (long)Math.Pow(10, 7 - st.Scale));
                    if (st.Name == "time") return ts;
                    return DateTime.MinValue.AddDays(data[tl] | data[tl + 1] << 8 | data[tl + 2] << 16) + ts;
                }
            case "varbinary": case "image": return data;
            case "varchar": case "text": return Encoding.Latin1.GetString(data);
            default: return Encoding.Unicode.GetString(data);
        }
    }
}

/// <summary>One client connection: plain TDS for PRELOGIN/LOGIN7, then SMP sessions when MARS is on.</summary>
class TdsConnection
{
    readonly Socket sock; readonly NetworkStream ns; readonly Engine engine;
    readonly object sendLock = new(), execLock = new();
    Executor exec; bool mars; int packetSize = 4096;
    readonly Dictionary<ushort, Session> sessions = new();

    class Session
    {
        public ushort Id; public uint SendSeq, RecvSeq, PeerWindow = 4; public MemoryStream Buf = new();
        public Task Chain = Task.CompletedTask;
    }

    public TdsConnection(Socket s, Engine e) { sock = s; ns = new NetworkStream(s); engine = e; }

    void ReadExact(byte[] b, int off, int n) { while (n > 0) { int r = ns.Read(b, off, n); if (r <= 0) throw new EndOfStreamException(); off += r; n -= r; } }

    (byte type, byte status, byte[] data) ReadPlainMessage()
    {
        var ms = new MemoryStream(); byte type, status, first = 0xFF; var h = new byte[8];
        do
        {
            ReadExact(h, 0, 8); type = h[0]; status = h[1]; if (first == 0xFF) first = status; int len = h[2] << 8 | h[3];
            var d = new byte[len - 8]; ReadExact(d, 0, d.Length); ms.Write(d);
        } while ((status & 1) == 0);
        return (type, first, ms.ToArray());
    }

    /// <summary>Sends a TDS message in packets, inside SMP DATA frames when the session is not null.</summary>
    void Send(Session s, byte type, byte[] data)
    {
        int max = packetSize - 8, off = 0; byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off); var pk = new byte[n + 8];
            pk[0] = type; pk[1] = (byte)(off + n >= data.Length ? 1 : 0); pk[2] = (byte)((n + 8) >> 8); pk[3] = (byte)(n + 8); pk[6] = id++;
            Array.Copy(data, off, pk, 8, n); off += n;
            if (s == null) { lock (sendLock) ns.Write(pk); continue; }
            // The client's receive window (PeerWindow) only grows as its readers consume packets; SqlClient queues
            // whatever arrives, so responses are sent whole rather than held back for a reader left open.
            lock (sendLock) { s.SendSeq++; ns.Write(Smp(0x08, s, pk)); }
        } while (off < data.Length);
    }

    byte[] Smp(byte flags, Session s, byte[] payload)
    {
        var f = new byte[16 + (payload?.Length ?? 0)];
        f[0] = 0x53; f[1] = flags; BitConverter.TryWriteBytes(f.AsSpan(2), s.Id); BitConverter.TryWriteBytes(f.AsSpan(4), (uint)f.Length);
        BitConverter.TryWriteBytes(f.AsSpan(8), s.SendSeq); BitConverter.TryWriteBytes(f.AsSpan(12), s.RecvSeq + 4);
        payload?.CopyTo(f, 16); return f;
    }

    public void Run()
    {
        try
        {
            var (t, _, pre) = ReadPlainMessage();
            if (t != 0x12) return;
            bool wantMars = false; var r = new TdsReader(pre);
            while (r.B[r.P] != 0xFF) { byte tok = r.U8(); int off = r.B[r.P] << 8 | r.B[r.P + 1]; r.P += 4; if (tok == 4) wantMars = pre[off] == 1; }
            mars = wantMars;
            Send(null, 0x04, PreloginReply(mars));
            var (lt, _, login) = ReadPlainMessage();
            if (lt != 0x10) return;
            packetSize = Math.Clamp(BitConverter.ToInt32(login, 8), 512, 32767);
            int dbOff = BitConverter.ToUInt16(login, 68), dbLen = BitConverter.ToUInt16(login, 70);
            string db = dbLen > 0 ? Encoding.Unicode.GetString(login, dbOff, dbLen * 2) : "master";
            var w = new TokenWriter();
            try { exec = engine.Open(db); }
            catch (Exception e) { w.Error(4060, $"Cannot open database \"{db}\" requested by the login. The login failed. ({e.Message})", 11); w.Done(0xFD, TokenWriter.Err, 0, 0); Send(null, 0x04, w.Ms.ToArray()); return; }
            w.EnvChange(1, db, "master"); w.EnvCollation(); w.EnvChange(2, "us_english", "");
            w.LoginAck(); w.EnvChange(4, packetSize.ToString(), "4096"); w.Done(0xFD, 0, 0, 0);
            Send(null, 0x04, w.Ms.ToArray());
            if (!mars) { while (true) { var (mt, ms, md) = ReadPlainMessage(); Handle(null, mt, md, ms); } }
            var h = new byte[16];
            while (true)
            {
                ReadExact(h, 0, 16);
                byte flags = h[1]; ushort sid = BitConverter.ToUInt16(h, 2); int len = BitConverter.ToInt32(h, 4);
                uint seq = BitConverter.ToUInt32(h, 8), wnd = BitConverter.ToUInt32(h, 12);
                var payload = new byte[len - 16]; ReadExact(payload, 0, payload.Length);
                Session s;
                lock (sessions) { if (!sessions.TryGetValue(sid, out s)) sessions[sid] = s = new Session { Id = sid }; }
                lock (s) s.PeerWindow = wnd;
                if (flags == 0x04) { lock (sendLock) ns.Write(Smp(0x04, s, null)); lock (sessions) sessions.Remove(sid); continue; }
                if (flags != 0x08) continue;
                s.RecvSeq = seq;
                lock (sendLock) ns.Write(Smp(0x02, s, null));
                s.Buf.Write(payload);
                while (true)
                {
                    var all = s.Buf.ToArray(); if (all.Length < 8) break;
                    int plen = all[2] << 8 | all[3]; if (all.Length < plen) break;
                    s.Buf = new MemoryStream(); s.Buf.Write(all, plen, all.Length - plen);
                    byte ptype = all[0], pstat = all[1];
                    var body = all.AsSpan(8, plen - 8).ToArray();
                    if (!pending.TryGetValue(sid, out var pm)) { pending[sid] = pm = new MemoryStream(); firstStatus[sid] = pstat; }
                    pm.Write(body);
                    if ((pstat & 1) == 0) continue;
                    var msg = pm.ToArray(); pending.Remove(sid);
                    byte fs = firstStatus[sid]; s.Chain = s.Chain.ContinueWith(_ => Handle(s, ptype, msg, fs));
                }
            }
        }
        catch (EndOfStreamException) { }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine("connection: " + e); }
        finally { try { sock.Close(); } catch { } exec?.Dispose(); }
    }
    readonly Dictionary<ushort, MemoryStream> pending = new();
    readonly Dictionary<ushort, byte> firstStatus = new();

    static byte[] PreloginReply(bool mars)
    {
        var ms = new MemoryStream();
        byte[][] opts = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { (byte)(mars ? 1 : 0) } };
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++) { ms.WriteByte((byte)i); ms.WriteByte((byte)(off >> 8)); ms.WriteByte((byte)off); ms.WriteByte(0); ms.WriteByte((byte)opts[i].Length); off += opts[i].Length; }
        ms.WriteByte(0xFF); foreach (var o in opts) ms.Write(o);
        return ms.ToArray();
    }

    void Handle(Session s, byte type, byte[] msg, byte status)
    {
        var w = new TokenWriter();
        try
        {
            if (type == 0x06) { w.Done(0xFD, TokenWriter.Attn, 0, 0); Send(s, 0x04, w.Ms.ToArray()); return; }
            var r = new TdsReader(msg);
            if (type == 0x01 || type == 0x03 || type == 0x0E) { int hl = BitConverter.ToInt32(msg, 0); r.P = hl; }
            lock (execLock)
            {
                if ((status & 0x18) != 0) exec.Reset();
                if (type == 0x01) exec.Batch(r.Ucs((msg.Length - r.P) / 2), w);
                else if (type == 0x03) Rpc(r, w);
                else if (type == 0x0E) { w.Done(0xFD, 0, 0, 0); }
                else { w.Error(50000, $"unsupported request type {type}"); w.Done(0xFD, TokenWriter.Err, 0, 0); }
            }
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("request: " + e);
            w.Error(50000, e.Message); w.Done(0xFD, TokenWriter.Err, 0, 0);
        }
        Send(s, 0x04, w.Ms.ToArray());
    }

    void Rpc(TdsReader r, TokenWriter w)
    {
        while (!r.End)
        {
            int nl = r.U16(); string name;
            if (nl == 0xFFFF) { int id = r.U16(); name = id == 10 ? "sp_executesql" : id == 13 ? "sp_prepexec" : "proc#" + id; }
            else name = r.Ucs(nl);
            r.U16();
            var ps = new List<RpcParam>();
            while (!r.End && r.B[r.P] != 0x80 && r.B[r.P] != 0xFF && r.B[r.P] != 0xFE)
            {
                string pn = r.Ucs(r.U8()); byte status = r.U8();
                var (st, t, kind) = r.TypeInfo();
                ps.Add(new RpcParam { Name = pn, Output = (status & 1) != 0, Type = st, Value = r.Value(st, t, kind) });
            }
            exec.Rpc(name, ps, w);
            if (!r.End) r.U8();
        }
    }
}
