// Stands in for the OrdersKD ("DalmeRia") ordering service that QuateRio reaches at Store.OrdersKD_URL:
// customers' orders are placed with it (POST /new-orders/?storeId=DALMERIA_<code>), the polling POS station
// fetches each new order once (GET /new-orders/?dateStart&dateEnd&storeId), reports done/undone
// (POST /api/order-status {id, status}) and the back office sends the store's menu and its hours (POST /menu-sync
// {storeId, sections} or {storeId, business_hours, delivery_hours}; GET /menu-sync?storeId= reads them back).
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static StateFile;

public static class OrdersKD
{
    public static void Map(WebApplication app, StateFile st)
    {
        app.MapPost("/new-orders/", async (HttpRequest req, string storeId) =>
        {
            var o = (await Body(req))?.AsObject();
            if (o == null || string.IsNullOrEmpty(storeId)) return Json(new JsonObject { ["error"] = "order and storeId required" }, 400);
            lock (st)
            {
                var orders = st.Arr("orders");
                int id = (int)Num(o["id"]);
                if (id <= 0 || orders.Any(x => (int)Num(x["id"]) == id))
                    id = orders.Select(x => (int)Num(x["id"])).DefaultIfEmpty(5000).Max() + 1;
                o["id"] = id;
                o["status"] ??= "NEW";
                o["createdAt"] ??= DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                o["_store"] = storeId;
                o["_placed"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                o["_handed"] = false;
                orders.Add(o);
                st.Save();
                return Json(new JsonObject { ["id"] = id, ["status"] = Str(o["status"]) });
            }
        });
        app.MapGet("/new-orders/", (string storeId, string dateStart, string dateEnd) =>
        {
            lock (st)
            {
                var list = st.Arr("orders").Where(o => Str(o["_store"]) == storeId && o["_handed"]?.GetValue<bool>() != true
                                                       && OnlineOrders.InRange(Str(o["_placed"]), dateStart, dateEnd)).ToList();
                var res = new JsonArray();
                foreach (var o in list) { o["_handed"] = true; res.Add(Public(o)); }
                st.Save();
                return Json(new JsonObject { ["storeId"] = storeId, ["orders"] = res });
            }
        });
        // status "C" done, "V"/"P" undone (the POS sends its OrderNo, which is the order's id here).
        app.MapPost("/api/order-status", async (HttpRequest req) =>
        {
            var q = await Body(req);
            lock (st)
            {
                var o = st.Arr("orders").FirstOrDefault(x => Num(x["id"]) == Num(q?["id"]));
                if (o == null) return Json(new JsonObject { ["error"] = "unknown order " + Str(q?["id"]) }, 404);
                o["status"] = Str(q["status"]) == "C" ? "COMPLETED" : "IN_PROGRESS";
                o["_history"] ??= new JsonArray();
                o["_history"].AsArray().Add(new JsonObject { ["status"] = Str(q["status"]), ["at"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
                st.Save();
                return Json(new JsonObject { ["result"] = "OK", ["id"] = Num(o["id"]), ["status"] = Str(o["status"]) });
            }
        });
        // OrderKDTop {storeId, sections}: replaces the store's menu (an empty sections list clears it).
        // SystemInfoOrderKD {storeId, business_hours, delivery_hours, first_delevery_hours}: replaces the store's hours;
        // a body without sections leaves the menu as it is.
        app.MapPost("/menu-sync", async (HttpRequest req) =>
        {
            var q = await Body(req);
            var store = Str(q?["storeId"]);
            if (string.IsNullOrEmpty(store)) return Json(new JsonObject { ["error"] = "storeId required" }, 400);
            lock (st)
            {
                var old = st.Obj("menus")[store]?.AsObject();
                var sections = q["sections"]?.AsArray() ?? old?["sections"]?.AsArray() ?? new JsonArray();
                var entry = new JsonObject { ["storeId"] = store, ["sections"] = sections.DeepClone(), ["updatedAt"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
                foreach (var h in new[] { "business_hours", "delivery_hours", "first_delevery_hours" })
                    if ((q[h] ?? old?[h]) is JsonNode hours) entry[h] = hours.DeepClone();
                st.Obj("menus")[store] = entry;
                st.Save();
                int items = sections.Sum(s => (s?["subsections"]?.AsArray() ?? new JsonArray()).Sum(ss => ss?["items"]?.AsArray().Count ?? 0));
                return Json(new JsonObject { ["result"] = "OK", ["storeId"] = store, ["sections"] = sections.Count, ["items"] = items });
            }
        });
        app.MapGet("/menu-sync", (string storeId) =>
        {
            lock (st) return Json(st.Obj("menus")[storeId ?? ""]?.DeepClone() ?? new JsonObject { ["storeId"] = storeId, ["sections"] = new JsonArray() });
        });
    }
}
