// Starts the stand-ins for QuateRio's outside web services and mail server, each on 127.0.0.1:
//   online=PORT     the online-order server (Store.OnlineOrderUrl = http://127.0.0.1:PORT)      OnlineOrders.cs
//   selforder=PORT  the self-order server's PHP APIs (http://<Store.SelfOrderUrl>/selforder/api; the code adds
//                   no port, so 80)                                                                  SelfOrder.cs
//   orderskd=PORT   the OrdersKD / DalmeRia ordering service (Store.OrdersKD_URL = http://127.0.0.1:PORT) OrdersKD.cs
//   torrarex=PORT   the Torrarex sales upload (Store.TorrarexUploadApiUrl = http://127.0.0.1:PORT/upload) Torrarex.cs
//   smtp=PORT       an SMTP server with implicit TLS (Store.SmtpServer/SmtpPort)                       Smtp.cs
// usage: WebServices <statedir> online=18101 selforder=80 orderskd=18102 torrarex=18103 smtp=18465
//        [torrarexseed=N] [smtpuser=U smtppass=P] [cert=server.pem key=server.key]
// State (what was posted) is kept in <statedir>/<service>.json; mails go to <statedir>/mail/*.eml.
using System.Net;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

var state = Path.GetFullPath(args[0]);
Directory.CreateDirectory(state);
var opt = args.Skip(1).Select(a => a.Split('=', 2)).ToDictionary(a => a[0], a => a.Length > 1 ? a[1] : "");
string O(string k) => opt.TryGetValue(k, out var v) ? v : null;

var running = new List<Task>();
WebApplication Http(string name, Action<WebApplication, StateFile> map)
{
    var b = WebApplication.CreateSlimBuilder();
    b.Logging.ClearProviders();
    b.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, int.Parse(O(name))));
    var app = b.Build();
    map(app, new StateFile(Path.Combine(state, name + ".json")));
    running.Add(app.RunAsync());
    return app;
}
if (O("online") != null) Http("online", OnlineOrders.Map);
if (O("selforder") != null) Http("selforder", SelfOrder.Map);
if (O("orderskd") != null) Http("orderskd", OrdersKD.Map);
if (O("torrarex") != null) Http("torrarex", (app, st) => Torrarex.Map(app, st, O("torrarexseed")));
if (O("smtp") != null)
    running.Add(new Smtp(int.Parse(O("smtp")), Path.Combine(state, "mail"), O("cert"), O("key"), O("smtpuser"), O("smtppass")).Run());
Console.WriteLine("listening: " + string.Join(" ", opt.Select(kv => kv.Key + "=" + kv.Value)));
await Task.WhenAny(running);
foreach (var t in running.Where(t => t.IsFaulted)) Console.Error.WriteLine(t.Exception);

/// <summary>One service's state: a JSON document kept in memory and written to its file after each change.</summary>
public class StateFile
{
    readonly string path;
    public readonly JsonObject Root;
    public StateFile(string path)
    {
        this.path = path;
        Root = File.Exists(path) ? JsonNode.Parse(File.ReadAllText(path)).AsObject() : new JsonObject();
    }
    public JsonObject Obj(string key) => (JsonObject)(Root[key] ??= new JsonObject());
    public JsonArray Arr(string key) => (JsonArray)(Root[key] ??= new JsonArray());
    public void Save() => File.WriteAllText(path, Root.ToJsonString(new System.Text.Json.JsonSerializerOptions { WriteIndented = true }));

    public static async Task<JsonNode> Body(HttpRequest req)
    {
        using var r = new StreamReader(req.Body);
        var s = await r.ReadToEndAsync();
        return string.IsNullOrWhiteSpace(s) ? null : JsonNode.Parse(s);
    }
    public static IResult Json(JsonNode n, int status = 200) => Results.Content(n.ToJsonString(), "application/json", null, status);

    /// <summary>An order as the POS reads it: the stored object without the service's own "_" fields.</summary>
    public static JsonObject Public(JsonNode order)
    {
        var o = order.DeepClone().AsObject();
        foreach (var k in o.Select(p => p.Key).Where(k => k.StartsWith("_")).ToList()) o.Remove(k);
        return o;
    }
    public static string Str(JsonNode n) => n == null ? null : n.GetValueKind() == System.Text.Json.JsonValueKind.String ? n.GetValue<string>() : n.ToJsonString();
    public static decimal Num(JsonNode n) => decimal.TryParse(Str(n), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : 0m;
}
