// Stands in for the Torrarex sales-upload API that QuateRio posts each paid order to (Store.TorrarexUploadApiUrl,
// any path on this port): {EX_STOR_INFO {EX_STOR_CD, SENDDTTM, ACCESS_TOKEN, TORRAREXKEY},
// REQ_PARAMS {GUBUN, REFERENCE_DT, REFERENCE_POS_NO, REQ_LIST [{SALE_H, SALE_DETAIL[]}]}}.
// Checks the key when the seed key is given (torrarexseed=N), keeps each sale by store, date, POS and receipt
// (a resend replaces it) and answers {"RESULT":"SUCCESS"} or {"RESULT":"FAIL","MESSAGE":...}. GET lists the sales.
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static StateFile;

public static class Torrarex
{
    public static void Map(WebApplication app, StateFile st, string seed)
    {
        app.MapPost("/{**path}", async (HttpRequest req) =>
        {
            JsonNode q;
            try { q = await Body(req); } catch (Exception) { return Fail("body is not JSON"); }
            var info = q?["EX_STOR_INFO"]; var par = q?["REQ_PARAMS"];
            var store = Str(info?["EX_STOR_CD"]); var ts = Str(info?["SENDDTTM"]) ?? "";
            if (string.IsNullOrEmpty(store) || string.IsNullOrEmpty(Str(info?["ACCESS_TOKEN"])) || par?["REQ_LIST"] == null)
                return Fail("EX_STOR_CD, ACCESS_TOKEN and REQ_LIST are required");
            if (!string.IsNullOrEmpty(seed) && Str(info["TORRAREXKEY"]) != Key(ts, store, seed))
                return Fail("TORRAREXKEY does not match");
            lock (st)
            {
                var sales = st.Obj("sales"); int n = 0;
                foreach (var r in par["REQ_LIST"].AsArray())
                {
                    var h = r?["SALE_H"];
                    if (h == null) return Fail("SALE_H missing");
                    sales[$"{store}|{Str(h["SALE_DT"])}|{Str(h["POS_NO"])}|{Str(h["RECEIPT_NO"])}"] = new JsonObject
                    {
                        ["GUBUN"] = Str(par["GUBUN"]), ["SENDDTTM"] = ts, ["SALE_H"] = h.DeepClone(), ["SALE_DETAIL"] = r["SALE_DETAIL"]?.DeepClone(),
                    };
                    n++;
                }
                st.Save();
                return Json(new JsonObject { ["RESULT"] = "SUCCESS", ["COUNT"] = n });
            }
        });
        app.MapGet("/{**path}", () => { lock (st) return Json(st.Obj("sales").DeepClone()); });
    }

    static IResult Fail(string msg) => Json(new JsonObject { ["RESULT"] = "FAIL", ["MESSAGE"] = msg });

    /// <summary>The partner key for a yyyyMMddHHmmss stamp, the store code and the seed key.</summary>
    static string Key(string t, string store, string seed)
    {
        try
        {
            int P(int i, int n) => int.Parse(t.Substring(i, n));
            int x5 = int.Parse(t.Substring(13, 1) + t.Substring(11, 1) + t.Substring(9, 1));
            return ((100 - P(0, 2)) + (100 - P(2, 2)) + (100 - P(4, 2)) + (100 - P(6, 2)) * x5 + int.Parse(store) + int.Parse(seed)).ToString();
        }
        catch (Exception) { return null; }
    }
}
