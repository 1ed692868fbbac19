// Stands in for Microsoft SQL Server: listens for TDS clients (System.Data.SqlClient) on 127.0.0.1 and serves
// them from a PostgreSQL database. Usage: SqlServer [port] [postgres connection string]
//   or: SqlServer --load file.sql [port] [database]  (runs a T-SQL file, split at GO lines, through the listener)
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length > 0 && args[0] == "--load")
            return Load(args[1], args.Length > 2 ? int.Parse(args[2]) : 18033, args.Length > 3 ? args[3] : "ElriNor");
        int port = args.Length > 0 ? int.Parse(args[0]) : 18033;
        string cs = args.Length > 1 ? args[1] : "Host=/tmp;Port=18032;Username=postgres;Database=postgres";
        var engine = new Engine(cs);
        var l = new TcpListener(IPAddress.Loopback, port); l.Start(200);
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
        while (true)
        {
            var s = l.AcceptSocket(); s.NoDelay = true;
            new Thread(new TdsConnection(s, engine).Run) { IsBackground = true }.Start();
        }
    }

    /// <summary>A minimal TDS client: sends each GO-separated batch and prints the errors it gets back.</summary>
    static int Load(string file, int port, string db)
    {
        using var c = new TcpClient("127.0.0.1", port); var ns = c.GetStream();
        void Send(byte type, byte[] data)
        {
            for (int off = 0; ; )
            {
                int n = Math.Min(4088, data.Length - off); var h = new byte[] { type, (byte)(off + n >= data.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, 1, 0 };
                ns.Write(h); ns.Write(data, off, n); off += n; if (off >= data.Length) break;
            }
        }
        byte[] Read()
        {
            var ms = new MemoryStream(); var h = new byte[8];
            do { ns.ReadExactly(h); var d = new byte[(h[2] << 8 | h[3]) - 8]; ns.ReadExactly(d); ms.Write(d); } while ((h[1] & 1) == 0);
            return ms.ToArray();
        }
        Send(0x12, new byte[] { 0, 0, 11, 0, 6, 4, 0, 17, 0, 1, 0xFF, 15, 0, 0, 0, 0, 0, 0 });
        Read();
        var login = new byte[94]; var dbb = Encoding.Unicode.GetBytes(db); var all = login.Concat(dbb).ToArray();
        BitConverter.GetBytes(all.Length).CopyTo(all, 0); new byte[] { 4, 0, 0, 0x74 }.CopyTo(all, 4); BitConverter.GetBytes(4096).CopyTo(all, 8);
        BitConverter.GetBytes((ushort)94).CopyTo(all, 68); BitConverter.GetBytes((ushort)db.Length).CopyTo(all, 70);
        Send(0x10, all);
        int errors = Report(Read(), "login");
        var text = File.ReadAllText(file);
        foreach (var batch in Regex.Split(text, @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
        {
            if (batch.Trim().Length == 0) continue;
            var hdr = new byte[22]; hdr[0] = 22; hdr[4] = 18; hdr[8] = 2; hdr[18] = 1;
            Send(0x01, hdr.Concat(Encoding.Unicode.GetBytes(batch)).ToArray());
            errors += Report(Read(), batch);
        }
        Console.WriteLine($"{file}: {errors} error(s)");
        return errors == 0 ? 0 : 1;
    }

    static int Report(byte[] msg, string batch)
    {
        var r = new TdsReader(msg); int errors = 0; var types = new List<(SqlType, byte, int)>();
        while (!r.End)
        {
            byte tok = r.U8();
            switch (tok)
            {
                case 0x81:
                    types.Clear(); int n = r.U16();
                    for (int i = 0; i < n; i++) { r.I32(); r.U16(); types.Add(r.TypeInfo()); r.Ucs(r.U8()); }
                    break;
                case 0xD1: foreach (var t in types) r.Value(t.Item1, t.Item2, t.Item3); break;
                case 0xFD: case 0xFE: case 0xFF: r.P += 12; break;
                case 0x79: r.P += 4; break;
                case 0xAA:
                    {
                        int len = r.U16(), end = r.P + len; int num = r.I32(); r.U8(); r.U8(); string m = r.Ucs(r.U16()); r.P = end; errors++;
                        Console.WriteLine($"error {num}: {m}\n  in: {batch.Trim().Split('\n')[0]}");
                        break;
                    }
                default: { int len = r.U16(); r.P += len; break; }
            }
        }
        return errors;
    }
}
