// Stands in for the store's SMTP server (Store.SmtpServer / Store.SmtpPort) that QuateRio sends the e-mailed
// sales reports through with MailKit and SecureSocketOptions.SslOnConnect: TLS from the first byte (certificate
// cert=/key= PEM files, made and trusted by webservices.sh), EHLO, AUTH PLAIN/LOGIN (checked when smtpuser=/
// smtppass= are given), MAIL, RCPT, DATA, RSET, NOOP, QUIT. Each message received is written whole (with its
// attachments, as sent) to <statedir>/mail/<time>-<n>.eml, after X-Envelope-From/To and X-Smtp-User lines.
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;

public class Smtp
{
    readonly int port; readonly string dir, user, pass; readonly X509Certificate2 cert;
    int count;

    public Smtp(int port, string dir, string certPem, string keyPem, string user, string pass)
    {
        this.port = port; this.dir = dir; this.user = user; this.pass = pass;
        Directory.CreateDirectory(dir);
        using var c = X509Certificate2.CreateFromPemFile(certPem, keyPem);
        cert = X509CertificateLoader.LoadPkcs12(c.Export(X509ContentType.Pkcs12), null);
    }

    public async Task Run()
    {
        var l = new TcpListener(IPAddress.Loopback, port);
        l.Start();
        while (true)
        {
            var c = await l.AcceptTcpClientAsync();
            _ = Task.Run(async () => { try { await Session(c); } catch (Exception e) { Console.Error.WriteLine("smtp: " + e.Message); } finally { c.Dispose(); } });
        }
    }

    async Task Session(TcpClient c)
    {
        using var ssl = new SslStream(c.GetStream());
        await ssl.AuthenticateAsServerAsync(cert);
        var r = new StreamReader(ssl, new UTF8Encoding(false));
        var w = new StreamWriter(ssl, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
        await w.WriteLineAsync("220 127.0.0.1 ESMTP QuateRio stand-in");
        string authed = null, from = null; var to = new List<string>();
        string line;
        while ((line = await r.ReadLineAsync()) != null)
        {
            var verb = line.Split(' ')[0].ToUpperInvariant();
            var arg = line.Length > verb.Length ? line.Substring(verb.Length + 1) : "";
            switch (verb)
            {
                case "EHLO":
                    await w.WriteLineAsync("250-127.0.0.1\r\n250-8BITMIME\r\n250 AUTH PLAIN LOGIN"); break;
                case "HELO": await w.WriteLineAsync("250 127.0.0.1"); break;
                case "AUTH":
                    {
                        var a = arg.Split(' '); string u, p;
                        if (a[0].ToUpperInvariant() == "PLAIN")
                        {
                            var resp = a.Length > 1 ? a[1] : await Ask(w, r, "");
                            var parts = Encoding.UTF8.GetString(Convert.FromBase64String(resp)).Split('\0');
                            u = parts.Length > 1 ? parts[1] : ""; p = parts.Length > 2 ? parts[2] : "";
                        }
                        else if (a[0].ToUpperInvariant() == "LOGIN")
                        {
                            u = Encoding.UTF8.GetString(Convert.FromBase64String(a.Length > 1 ? a[1] : await Ask(w, r, "VXNlcm5hbWU6")));
                            p = Encoding.UTF8.GetString(Convert.FromBase64String(await Ask(w, r, "UGFzc3dvcmQ6")));
                        }
                        else { await w.WriteLineAsync("504 5.5.4 mechanism not supported"); break; }
                        if (user != null && (u != user || p != pass)) { await w.WriteLineAsync("535 5.7.8 authentication failed"); break; }
                        authed = u; await w.WriteLineAsync("235 2.7.0 authenticated"); break;
                    }
                case "MAIL":
                    if (user != null && authed == null) { await w.WriteLineAsync("530 5.7.0 authentication required"); break; }
                    from = Addr(arg); to.Clear(); await w.WriteLineAsync("250 2.1.0 ok"); break;
                case "RCPT":
                    if (from == null) { await w.WriteLineAsync("503 5.5.1 MAIL first"); break; }
                    to.Add(Addr(arg)); await w.WriteLineAsync("250 2.1.5 ok"); break;
                case "DATA":
                    {
                        if (from == null || to.Count == 0) { await w.WriteLineAsync("503 5.5.1 MAIL and RCPT first"); break; }
                        await w.WriteLineAsync("354 end with <CRLF>.<CRLF>");
                        var sb = new StringBuilder();
                        sb.Append("X-Envelope-From: ").Append(from).Append("\r\nX-Envelope-To: ").Append(string.Join(", ", to))
                          .Append("\r\nX-Smtp-User: ").Append(authed ?? "").Append("\r\n");
                        string d;
                        while ((d = await r.ReadLineAsync()) != null && d != ".") sb.Append(d.StartsWith("..") ? d.Substring(1) : d).Append("\r\n");
                        var file = Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd-HHmmss") + "-" + Interlocked.Increment(ref count) + ".eml");
                        await File.WriteAllTextAsync(file, sb.ToString());
                        from = null; to.Clear();
                        await w.WriteLineAsync("250 2.0.0 queued as " + Path.GetFileName(file)); break;
                    }
                case "RSET": from = null; to.Clear(); await w.WriteLineAsync("250 2.0.0 ok"); break;
                case "NOOP": await w.WriteLineAsync("250 2.0.0 ok"); break;
                case "QUIT": await w.WriteLineAsync("221 2.0.0 bye"); return;
                default: await w.WriteLineAsync("502 5.5.2 command not recognized"); break;
            }
        }
    }

    static async Task<string> Ask(StreamWriter w, StreamReader r, string prompt)
    {
        await w.WriteLineAsync("334 " + prompt);
        return (await r.ReadLineAsync() ?? "").Trim();
    }

    static string Addr(string arg)
    {
        int a = arg.IndexOf('<'), b = arg.IndexOf('>');
        return a >= 0 && b > a ? arg.Substring(a + 1, b - a - 1) : arg.Substring(arg.IndexOf(':') + 1).Trim();
    }
}
