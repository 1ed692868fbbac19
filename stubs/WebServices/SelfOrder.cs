// Stands in for the self-order server's PHP APIs that QuateRio reaches at
// "http://" + Store.SelfOrderUrl + "/selforder/api/": the back office sends or cleans the kiosk menu
// (importmenu.php, cleanmenu.php; menu.php reads it back) and the POS looks up a scanned self-order receipt
// (barcode.php?id=N -> {price, tax, tip, paid}); the kiosk side records such a receipt with placeorder.php.
// (The self-order server's MySQL database is a separate stand-in: stubs/CloudMySql.)
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static StateFile;

public static class SelfOrder
{
    public static void Map(WebApplication app, StateFile st)
    {
        const string P = "/selforder/api/";
        app.MapPost(P + "importmenu.php", async (HttpRequest req) =>
        {
            var q = await Body(req);
            lock (st) { var r = Menus.Import(st.Obj("menus"), "", q); st.Save(); return Json(r); }
        });
        app.MapPost(P + "cleanmenu.php", async (HttpRequest req) =>
        {
            var q = await Body(req);
            lock (st) { var r = Menus.Clean(st.Obj("menus"), "", q); st.Save(); return Json(r); }
        });
        app.MapGet(P + "menu.php", () => { lock (st) return Json(Menus.Get(st.Obj("menus"), "")); });

        // A kiosk order receipt: {id, price (total with tax and tip), tax, tip, paid}.
        app.MapPost(P + "placeorder.php", async (HttpRequest req) =>
        {
            var o = (await Body(req))?.AsObject();
            if (o == null || Num(o["id"]) <= 0) return Json(new JsonObject { ["error"] = "id required" }, 400);
            lock (st)
            {
                var orders = st.Obj("orders");
                var key = ((int)Num(o["id"])).ToString();
                orders[key] = new JsonObject
                {
                    ["id"] = (int)Num(o["id"]), ["price"] = Num(o["price"]).ToString("0.00"), ["tax"] = Num(o["tax"]).ToString("0.00"),
                    ["tip"] = Num(o["tip"]).ToString("0.00"), ["paid"] = Str(o["paid"]) == "1" ? "1" : "0",
                };
                st.Save();
                return Json(orders[key].DeepClone());
            }
        });
        app.MapGet(P + "barcode.php", (string id) =>
        {
            lock (st)
            {
                var o = int.TryParse(id, out var n) ? st.Obj("orders")[n.ToString()] : null;
                return o == null ? Json(new JsonObject { ["error"] = "no self order " + id }, 404) : Json(o.DeepClone());
            }
        });
    }
}
