// Stands in for the online-order ("Online Kitchen") server that QuateRio reaches at
// Store.OnlineOrderUrl + "/Api/_onlineorder/*.php": customers' orders are placed with it (placeOrder.php),
// the polling POS station fetches each new order once (getNewOrders.php) and reports what it did with it
// (updatePosStatus.php); the back office sends or cleans the store's menu (importmenu.php, cleanmenu.php;
// menu.php reads it back) and the sales report asks for the online sales of a date range (reportNew.php).
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static StateFile;

public static class OnlineOrders
{
    public static void Map(WebApplication app, StateFile st)
    {
        const string P = "/Api/_onlineorder/";
        // An order in the form the POS imports (id, heretogo, subtotal, taxtotal, tip, chargeamount, delivery,
        // paid, details[], firstDelivery, Buyer*, ...) plus storeCode.
        app.MapPost(P + "placeOrder.php", async (HttpRequest req) =>
        {
            var o = (await Body(req))?.AsObject();
            var store = Str(o?["storeCode"]);
            if (string.IsNullOrEmpty(store)) return Json(new JsonObject { ["error"] = "storeCode required" }, 400);
            lock (st)
            {
                var orders = st.Arr("orders");
                int id = (int)Num(o["id"]);
                if (id <= 0 || orders.Any(x => (int)Num(x["id"]) == id))
                    id = orders.Select(x => (int)Num(x["id"])).DefaultIfEmpty(1000).Max() + 1;
                o["id"] = id;
                o["status"] ??= "CONFIRMED";
                o["posStatus"] = "";
                o["createdAt"] ??= DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                o["_store"] = store;
                o["_placed"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                o["_handed"] = false;
                orders.Add(o);
                st.Save();
                return Json(new JsonObject { ["id"] = id, ["status"] = "CONFIRMED" });
            }
        });

        // OnlineOrder_Request {storeCode, dateStart, dateEnd, pageSize}: the store's orders placed in the range
        // and not yet handed to a POS; each is handed once.
        app.MapPost(P + "getNewOrders.php", async (HttpRequest req) =>
        {
            var q = await Body(req);
            var store = Str(q?["storeCode"]); var from = Str(q?["dateStart"]); var to = Str(q?["dateEnd"]);
            int size = (int)Num(q?["pageSize"]);
            lock (st)
            {
                var list = st.Arr("orders").Where(o => Str(o["_store"]) == store && o["_handed"]?.GetValue<bool>() != true
                                                       && InRange(Str(o["_placed"]), from, to)).ToList();
                if (size > 0) list = list.Take(size).ToList();
                var res = new JsonArray();
                foreach (var o in list) { o["_handed"] = true; res.Add(Public(o)); }
                st.Save();
                return Json(new JsonObject { ["storeCode"] = store, ["totalSize"] = list.Count, ["totalPrice"] = list.Sum(o => Num(o["chargeamount"])), ["orders"] = res });
            }
        });

        // OnlineOrder_Status_Upate {storeCode, list: [{id, status}]}
        app.MapPost(P + "updatePosStatus.php", async (HttpRequest req) =>
        {
            var q = await Body(req);
            var store = Str(q?["storeCode"]);
            lock (st)
            {
                int n = 0; var missing = new JsonArray();
                foreach (var s in q?["list"]?.AsArray() ?? new JsonArray())
                {
                    var o = st.Arr("orders").FirstOrDefault(x => Str(x["_store"]) == store && Num(x["id"]) == Num(s["id"]));
                    if (o == null) { missing.Add(Num(s["id"])); continue; }
                    o["posStatus"] = Str(s["status"]); n++;
                }
                st.Save();
                return Json(new JsonObject { ["result"] = "OK", ["updated"] = n, ["notFound"] = missing });
            }
        });

        app.MapPost(P + "importmenu.php", async (HttpRequest req) =>
        {
            var q = await Body(req);
            lock (st) { var r = Menus.Import(st.Obj("menus"), Str(q?["storeCode"]) ?? "", q); st.Save(); return Json(r); }
        });
        app.MapPost(P + "cleanmenu.php", async (HttpRequest req) =>
        {
            var q = await Body(req);
            lock (st) { var r = Menus.Clean(st.Obj("menus"), Str(q?["storeCode"]) ?? "", q); st.Save(); return Json(r); }
        });
        app.MapGet(P + "menu.php", (string storeCode) => { lock (st) return Json(Menus.Get(st.Obj("menus"), storeCode ?? "")); });

        // OnlineOrderSales_Request {storeCode, dateStart, dateEnd}: totals of the store's orders placed in the
        // range, overall ("sales") and per platform ("platforms"; an order's "platform" field, else ONLINE).
        app.MapPost(P + "reportNew.php", async (HttpRequest req) =>
        {
            var q = await Body(req);
            var store = Str(q?["storeCode"]); var from = Str(q?["dateStart"]); var to = Str(q?["dateEnd"]);
            lock (st)
            {
                var list = st.Arr("orders").Where(o => Str(o["_store"]) == store && InRange(Str(o["_placed"]), from, to)
                                                       && Str(o["status"])?.ToUpper() != "CANCELED").ToList();
                var platforms = new JsonArray();
                foreach (var g in list.GroupBy(o => (Str(o["platform"]) ?? "ONLINE").ToUpper()))
                {
                    var t = Totals(g); t["platform"] = g.Key; platforms.Add(t);
                }
                return Json(new JsonObject { ["storeCode"] = store, ["sales"] = Totals(list), ["platforms"] = platforms });
            }
        });
    }

    static JsonObject Totals(IEnumerable<JsonNode> orders)
    {
        bool Del(JsonNode o) => Str(o["heretogo"])?.ToUpper() == "DELIVERY";
        return new JsonObject
        {
            ["subtotal"] = orders.Sum(o => Num(o["subtotal"])),
            ["tax"] = orders.Sum(o => Num(o["taxtotal"])),
            ["tip"] = orders.Sum(o => Num(o["tip"])),
            ["total"] = orders.Sum(o => Num(o["chargeamount"])),
            ["deliveryFee"] = orders.Sum(o => Num(o["delivery"])),
            ["pickupTotal"] = orders.Where(o => !Del(o)).Sum(o => Num(o["chargeamount"])),
            ["deliveryTotal"] = orders.Where(Del).Sum(o => Num(o["chargeamount"])),
        };
    }

    /// <summary>True when the day of a "yyyy-MM-dd HH:mm:ss" stamp lies in [from, to] (either bound may be empty).</summary>
    public static bool InRange(string stamp, string from, string to)
    {
        var day = (stamp ?? "").Length >= 10 ? stamp.Substring(0, 10) : stamp ?? "";
        return (string.IsNullOrEmpty(from) || string.CompareOrdinal(day, from) >= 0)
            && (string.IsNullOrEmpty(to) || string.CompareOrdinal(day, to) <= 0);
    }
}

/// <summary>
/// A store's menu as the back office sends it ({clean, data: {category, menu, modifierGroup, modifier}}, lists of
/// the POS's own MenuCategory/ServiceItem/ModifierGroup/Modifier objects). clean 1 replaces the menu; clean 0
/// overwrites entries with the same ID and adds the rest. Shared by the online-order and self-order stand-ins.
/// </summary>
public static class Menus
{
    static readonly string[] Lists = { "category", "menu", "modifierGroup", "modifier" };

    public static JsonObject Import(JsonObject menus, string store, JsonNode q)
    {
        var data = q?["data"]?.AsObject();
        bool clean = Num(q?["clean"]) == 1;
        var menu = clean || menus[store] == null ? new JsonObject() : menus[store].AsObject();
        var imported = new Dictionary<string, int>();
        foreach (var name in Lists)
        {
            var have = (JsonArray)(menu[name] ??= new JsonArray());
            imported[name] = 0;
            foreach (var e in data?[name]?.AsArray() ?? new JsonArray())
            {
                if (e == null) continue;
                var old = have.FirstOrDefault(h => e["ID"] != null && Str(h["ID"]) == Str(e["ID"]));
                if (old != null && old.ToJsonString() == e.ToJsonString()) continue;
                if (old != null) have.Remove(old);
                have.Add(e.DeepClone()); imported[name]++;
            }
        }
        menu["updatedAt"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        menus[store] = menu;
        int Found(string n) => data?[n]?.AsArray().Count ?? 0;
        return new JsonObject
        {
            ["found_categories"] = Found("category").ToString(), ["found_products"] = Found("menu").ToString(),
            ["found_modifierGroup"] = Found("modifierGroup").ToString(), ["found_modifiers"] = Found("modifier").ToString(),
            ["imported_categories"] = imported["category"].ToString(), ["imported_products"] = imported["menu"].ToString(),
        };
    }

    public static JsonObject Clean(JsonObject menus, string store, JsonNode q)
    {
        if (Num(q?["clean"]) != 1) return new JsonObject { ["result"] = "NOTHING", ["message"] = "clean is not 1" };
        var old = menus[store];
        var r = new JsonObject { ["result"] = "OK" };
        foreach (var n in Lists) r["deleted_" + n] = old?[n]?.AsArray().Count ?? 0;
        menus.Remove(store);
        return r;
    }

    public static JsonObject Get(JsonObject menus, string store) =>
        menus[store]?.DeepClone().AsObject() ?? new JsonObject { ["category"] = new JsonArray(), ["menu"] = new JsonArray(), ["modifierGroup"] = new JsonArray(), ["modifier"] = new JsonArray() };
}
