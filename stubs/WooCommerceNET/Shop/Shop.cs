// Web-shop stand-in: a small WooCommerce REST API v3 server on this machine (HttpListener) for the
// WooCommerceNET stand-in. It keeps products with their variations, categories, orders, customers and
// payment gateways in memory (optionally loaded from a JSON file) and serves list (paging, order,
// modified_after/after/before, status), get, add, update, batch update and the product totals report,
// behind Basic auth with the shop's key and secret.
// Start: WooShop.exe <prefix, e.g. http://127.0.0.1:8090/> <key> <secret> [data.json]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WooShop
{
    public class Shop
    {
        // Collections by endpoint; variations by parent product id.
        public readonly Dictionary<string, List<JObject>> Items = new Dictionary<string, List<JObject>>
        {
            ["products"] = new List<JObject>(), ["products/categories"] = new List<JObject>(), ["orders"] = new List<JObject>(),
            ["customers"] = new List<JObject>(), ["payment_gateways"] = new List<JObject>()
        };
        public readonly Dictionary<int, List<JObject>> Variations = new Dictionary<int, List<JObject>>();
        readonly string key, secret;
        int lastId = 0, lastLine = 0;
        HttpListener listener;

        public Shop(string key, string secret) { this.key = key; this.secret = secret; }

        static void Main(string[] args)
        {
            var shop = new Shop(args[1], args[2]);
            if (args.Length > 3) shop.Load(File.ReadAllText(args[3]));
            shop.Start(args[0]);
            Console.WriteLine("Shop listening on " + args[0] + "wp-json/wc/v3");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        // {"products":[{..., "variations":[{...}]}], "products/categories":[...], "orders":[...], "customers":[...], "payment_gateways":[...]}
        public void Load(string json)
        {
            var data = JObject.Parse(json);
            lock (this)
                foreach (var coll in Items.Keys)
                    foreach (JObject o in (JArray)data[coll] ?? new JArray())
                    {
                        var vars = o["variations"] as JArray;
                        o.Remove("variations");
                        var item = Create(coll, o, null);
                        if (vars != null)
                            foreach (JObject v in vars) Create("variations", v, item);
                    }
        }

        public void Start(string prefix)
        {
            listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        public void Stop() { listener.Close(); }

        public JObject Find(string coll, object id) => Items[coll].FirstOrDefault(x => x["id"].ToString() == id.ToString());
        public JObject FindVariation(int parent, int id) => Variations[parent].FirstOrDefault(x => (int)x["id"] == id);

        void OnRequest(IAsyncResult ar)
        {
            HttpListenerContext c;
            try { c = listener.EndGetContext(ar); } catch { return; }
            listener.BeginGetContext(OnRequest, null);
            int status = 200;
            JToken answer;
            int total = -1;
            try
            {
                string body = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
                var q = c.Request.QueryString;
                var parms = q.AllKeys.Where(k => k != null).ToDictionary(k => k, k => q[k]);
                if (!Authorized(c.Request, parms))
                {
                    status = 401;
                    answer = Error("woocommerce_rest_cannot_view", "Sorry, you cannot list resources.", 401);
                }
                else
                    lock (this)
                        answer = Route(c.Request.HttpMethod, c.Request.Url.AbsolutePath, parms, body == "" ? null : JToken.Parse(body), ref status, ref total);
            }
            catch (Exception e)
            {
                status = 400;
                answer = Error("rest_invalid_param", e.Message, 400);
            }
            var bytes = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
            c.Response.StatusCode = status;
            c.Response.ContentType = "application/json; charset=UTF-8";
            // Only X-WP-Total is sent; WooCommerce also sends X-WP-TotalPages with list answers.
            if (total >= 0) c.Response.AddHeader("X-WP-Total", total.ToString());
            c.Response.ContentLength64 = bytes.Length;
            c.Response.OutputStream.Write(bytes, 0, bytes.Length);
            c.Response.Close();
        }

        bool Authorized(HttpListenerRequest r, Dictionary<string, string> parms)
        {
            string h = r.Headers["Authorization"];
            if (h != null && h.StartsWith("Basic "))
                return Encoding.UTF8.GetString(Convert.FromBase64String(h.Substring(6))) == key + ":" + secret;
            return parms.TryGetValue("consumer_key", out var k) && k == key && parms.TryGetValue("consumer_secret", out var s) && s == secret;
        }

        static JObject Error(string code, string message, int status) =>
            new JObject { ["code"] = code, ["message"] = message, ["data"] = new JObject { ["status"] = status } };

        JToken Route(string method, string path, Dictionary<string, string> parms, JToken body, ref int status, ref int total)
        {
            const string root = "/wp-json/wc/v3/";
            if (!path.StartsWith(root)) { status = 404; return Error("rest_no_route", "No route was found matching the URL and request method.", 404); }
            var seg = path.Substring(root.Length).Trim('/').Split('/');
            // Lists only the product types that have products, with names built from the slug;
            // WooCommerce lists every registered type under its display name, including types with
            // a count of zero.
            if (string.Join("/", seg) == "reports/products/totals")
                return new JArray(Items["products"].GroupBy(p => (string)p["type"]).Select(g => new JObject { ["slug"] = g.Key, ["name"] = g.Key + " product", ["total"] = g.Count() }));

            string coll = seg[0];
            JObject parent = null;
            int i = 1;
            if (coll == "products" && seg.Length > 1 && seg[1] == "categories") { coll = "products/categories"; i = 2; }
            else if (coll == "products" && seg.Length > 2 && seg[2] == "variations")
            {
                parent = Find("products", seg[1]);
                if (parent == null) { status = 404; return Error("woocommerce_rest_product_invalid_id", "Invalid ID.", 404); }
                coll = "variations"; i = 3;
            }
            if (coll != "variations" && !Items.ContainsKey(coll)) { status = 404; return Error("rest_no_route", "No route was found matching the URL and request method.", 404); }
            var list = coll == "variations" ? Variations[(int)parent["id"]] : Items[coll];
            string id = seg.Length > i ? seg[i] : null;

            if (id == null && method == "GET") return List(coll, list, parms, ref total);
            if (id == null && method == "POST") { status = 201; return Create(coll, (JObject)body, parent); }
            // Only create and update lists are handled, so a delete list in a batch is ignored,
            // whereas WooCommerce deletes those items.
            if (id == "batch" && method == "POST")
            {
                var res = new JObject();
                if (body["create"] is JArray cr) res["create"] = new JArray(cr.Select(o => Create(coll, (JObject)o, parent)));
                if (body["update"] is JArray up) res["update"] = new JArray(up.Select(o => Update(coll, list, o["id"].ToString(), (JObject)o, parent) ?? NotFound(coll, o["id"])));
                return res;
            }
            var item = list.FirstOrDefault(x => x["id"].ToString() == id);
            if (item == null) { status = 404; return NotFound(coll, id); }
            if (method == "GET") return item;
            if (method == "PUT" || method == "POST" || method == "PATCH") return Update(coll, list, id, (JObject)body, parent);
            // DELETE also ends here with 405, whereas WooCommerce deletes the item.
            status = 405;
            return Error("rest_no_route", "No route was found matching the URL and request method.", 405);
        }

        static JObject NotFound(string coll, object id)
        {
            string kind = coll == "products" || coll == "variations" ? "product" : coll == "orders" ? "shop_order" : coll == "customers" ? "customer" : coll == "payment_gateways" ? "payment_gateway" : "term";
            // Failed batch items carry code and message at the top level here; WooCommerce nests
            // them under an error key next to the id.
            return new JObject { ["id"] = id?.ToString(), ["code"] = "woocommerce_rest_" + kind + "_invalid_id", ["message"] = "Invalid ID.", ["data"] = new JObject { ["status"] = 404 } };
        }

        static DateTime? Date(JToken t) => t == null || t.Type == JTokenType.Null || (string)t == "" ? (DateTime?)null : DateTime.Parse((string)t, CultureInfo.InvariantCulture);

        JArray List(string coll, List<JObject> list, Dictionary<string, string> p, ref int total)
        {
            IEnumerable<JObject> r = list;
            if (p.TryGetValue("modified_after", out var ma)) r = r.Where(x => Date(x["date_modified"]) > DateTime.Parse(ma, CultureInfo.InvariantCulture));
            if (p.TryGetValue("after", out var af)) r = r.Where(x => Date(x["date_created"]) > DateTime.Parse(af, CultureInfo.InvariantCulture));
            if (p.TryGetValue("before", out var bf)) r = r.Where(x => Date(x["date_created"]) < DateTime.Parse(bf, CultureInfo.InvariantCulture));
            if (p.TryGetValue("status", out var st) && st != "any") r = r.Where(x => (string)x["status"] == st);
            if (p.TryGetValue("role", out var role) && role != "all") r = r.Where(x => (string)x["role"] == role);
            // Posts (products, orders) come newest first by default; customers and terms ascending.
            string order = p.TryGetValue("order", out var o) ? o : (coll == "customers" || coll == "products/categories" ? "asc" : "desc");
            // Always sorts by id and ignores any orderby parameter, whereas WooCommerce sorts
            // products and orders by date by default, and customers and categories by name.
            r = order == "asc" ? r.OrderBy(x => IdKey(x)) : r.OrderByDescending(x => IdKey(x));
            var all = r.ToList();
            total = all.Count;
            // per_page has no upper limit here; WooCommerce rejects values above 100 with a 400
            // rest_invalid_param error.
            int per = p.TryGetValue("per_page", out var pp) ? int.Parse(pp) : 10, page = p.TryGetValue("page", out var pg) ? int.Parse(pg) : 1;
            return new JArray(all.Skip((page - 1) * per).Take(per));
        }

        static IComparable IdKey(JObject x) => x["id"].Type == JTokenType.Integer ? (IComparable)(long)x["id"] : (string)x["id"];

        static readonly string[] ReadOnly = { "id", "price", "purchasable", "date_created", "date_modified", "variations", "parent_id" };

        JObject Create(string coll, JObject o, JObject parent)
        {
            var now = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            var item = new JObject();
            if (coll == "payment_gateways") item["id"] = o["id"];
            else item["id"] = o["id"] != null && o["id"].Type == JTokenType.Integer && (int)o["id"] > 0 ? (int)o["id"] : lastId + 1;
            if (item["id"].Type == JTokenType.Integer) lastId = Math.Max(lastId, (int)item["id"]);
            item["date_created"] = o["date_created"] ?? now;
            item["date_modified"] = o["date_modified"] ?? item["date_created"];
            switch (coll)
            {
                case "products":
                    Merge(item, new JObject { ["name"] = "", ["type"] = "simple", ["status"] = "publish", ["sku"] = "", ["regular_price"] = "", ["sale_price"] = "", ["manage_stock"] = false, ["stock_quantity"] = null, ["stock_status"] = "instock", ["categories"] = new JArray(), ["images"] = new JArray(), ["meta_data"] = new JArray(), ["variations"] = new JArray() });
                    Variations[(int)item["id"]] = new List<JObject>();
                    break;
                case "variations":
                    Merge(item, new JObject { ["sku"] = "", ["regular_price"] = "", ["sale_price"] = "", ["manage_stock"] = false, ["stock_quantity"] = null, ["stock_status"] = "instock", ["attributes"] = new JArray(), ["meta_data"] = new JArray() });
                    ((JArray)parent["variations"]).Add((int)item["id"]);
                    break;
                case "orders":
                    Merge(item, new JObject { ["status"] = "pending", ["customer_id"] = 0, ["customer_note"] = "", ["payment_method"] = "", ["payment_method_title"] = "", ["transaction_id"] = "", ["total_tax"] = "0", ["shipping_total"] = "0", ["billing"] = Address(), ["shipping"] = Address(), ["shipping_lines"] = new JArray(), ["line_items"] = new JArray(), ["meta_data"] = new JArray() });
                    break;
                case "customers":
                    Merge(item, new JObject { ["email"] = "", ["first_name"] = "", ["last_name"] = "", ["username"] = "", ["role"] = "customer", ["billing"] = Address(), ["shipping"] = Address(), ["meta_data"] = new JArray() });
                    break;
                case "products/categories":
                    Merge(item, new JObject { ["name"] = "", ["slug"] = "", ["parent"] = 0, ["count"] = 0 });
                    break;
                case "payment_gateways":
                    Merge(item, new JObject { ["title"] = "", ["method_title"] = "", ["enabled"] = false });
                    break;
            }
            Merge(item, o);
            if (coll == "orders") OrderTotals(item);
            if (coll == "products" || coll == "variations") Stock(item, o);
            (coll == "variations" ? Variations[(int)parent["id"]] : Items[coll]).Add(item);
            return item;
        }

        JObject Update(string coll, List<JObject> list, string id, JObject o, JObject parent)
        {
            var item = list.FirstOrDefault(x => x["id"].ToString() == id);
            if (item == null) return null;
            Merge(item, o);
            if (coll == "products" || coll == "variations") Stock(item, o);
            item["date_modified"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            return item;
        }

        static JObject Address() => new JObject { ["first_name"] = "", ["last_name"] = "", ["company"] = "", ["address_1"] = "", ["address_2"] = "", ["city"] = "", ["state"] = "", ["postcode"] = "", ["email"] = "", ["phone"] = "" };

        // Writable fields replace the item's; read-only ones are ignored, as the shop does.
        static void Merge(JObject item, JObject o)
        {
            foreach (var p in o.Properties())
            {
                if (ReadOnly.Contains(p.Name) && item[p.Name] != null) continue;
                var v = p.Value.DeepClone();
                if ((p.Name == "regular_price" || p.Name == "sale_price" || p.Name == "total" || p.Name == "total_tax" || p.Name == "shipping_total") && v.Type != JTokenType.Null && (string)v != "")
                    v = ((decimal)v).ToString(CultureInfo.InvariantCulture);
                if (v.Type == JTokenType.Object && item[p.Name] is JObject sub) Merge(sub, (JObject)v);
                else item[p.Name] = v;
            }
        }

        // The shop's price is the sale price when one is set, else the regular price; a managed stock
        // given without a status sets the status.
        static void Stock(JObject item, JObject o)
        {
            item["price"] = (string)item["sale_price"] != "" && item["sale_price"].Type != JTokenType.Null ? item["sale_price"] : item["regular_price"];
            if (o["stock_quantity"] != null && o["stock_status"] == null && item["manage_stock"].Type == JTokenType.Boolean && (bool)item["manage_stock"] && o["stock_quantity"].Type != JTokenType.Null)
                item["stock_status"] = (int)o["stock_quantity"] > 0 ? "instock" : "outofstock";
            item["purchasable"] = (string)item["price"] != "";
        }

        // Line items given by product (and variation) get the shop's name and price; the total sums them.
        void OrderTotals(JObject order)
        {
            decimal sum = 0;
            foreach (JObject li in (JArray)order["line_items"])
            {
                int pid = (int?)li["product_id"] ?? 0, vid = (int?)li["variation_id"] ?? 0;
                var prd = Find("products", pid);
                var src = vid > 0 && prd != null ? FindVariation(pid, vid) : prd;
                li["id"] = li["id"] ?? ++lastLine;
                lastLine = Math.Max(lastLine, (int)li["id"]);
                li["variation_id"] = vid;
                li["name"] = li["name"] ?? (string)prd?["name"];
                li["price"] = li["price"] ?? decimal.Parse((string)src?["price"] ?? "0", CultureInfo.InvariantCulture);
                li["quantity"] = li["quantity"] ?? 1;
                li["total_tax"] = li["total_tax"] ?? "0";
                li["meta_data"] = li["meta_data"] ?? new JArray();
                li["total"] = ((decimal)li["price"] * (decimal)li["quantity"]).ToString(CultureInfo.InvariantCulture);
                sum += (decimal)li["total"];
            }
            if (order["total"] == null)
                order["total"] = (sum + decimal.Parse((string)order["shipping_total"], CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture);
        }
    }
}
