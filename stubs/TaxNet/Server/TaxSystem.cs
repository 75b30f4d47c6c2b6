// Tax-system stand-in ("سامانه مودیان") on this machine, for the TaxNet stand-in client (../Main.cs).
// An HTTP server on 127.0.0.1:<port> (default 5081) answering the client's signed JSON calls:
//   api/taxpayer/economic-code {MemoryId}   -> EconomicCode of the signing taxpayer
//   api/taxpayer/info {EconomicCode}        -> EconomicCode, NameTrade of a known taxpayer
//   api/invoice <Invoice>                   -> Uid, ReferenceNumber; the invoice is checked and kept
//   api/invoice/state {ReferenceNumber}     -> Success, Status (SUCCESS / FAILED), xMessage the errors found
// It knows the taxpayers of taxpayers.json and keeps the invoices it receives in memory.
// Start: mono TaxNetServer.exe [port] [taxpayers.json]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using TaxNet.Models;

namespace TaxNet.Server
{
    public class Taxpayer
    {
        public string MemoryId, PrivateKey, EconomicCode, NameTrade;
    }

    public class TaxSystem
    {
        class Kept { public string Uid, TaxId, MemoryId; public List<string> Errors; }

        readonly HttpListener listener = new HttpListener();
        readonly List<Taxpayer> taxpayers;
        readonly Dictionary<string, Kept> invoices = new Dictionary<string, Kept>();

        public TaxSystem(int port, string taxpayersFile)
        {
            taxpayers = JsonConvert.DeserializeObject<List<Taxpayer>>(File.ReadAllText(taxpayersFile));
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try { var c = listener.GetContext(); ThreadPool.QueueUserWorkItem(_ => Serve(c)); }
                    catch (HttpListenerException) { }
                    catch (ObjectDisposedException) { }
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop() { listener.Close(); }

        void Serve(HttpListenerContext c)
        {
            int status = 200;
            ResponseModel answer;
            try
            {
                byte[] body;
                using (var m = new MemoryStream()) { c.Request.InputStream.CopyTo(m); body = m.ToArray(); }
                Taxpayer sender = taxpayers.FirstOrDefault(t => t.MemoryId == c.Request.Headers["X-Memory-Id"]);
                string sign = null;
                if (sender != null)
                    using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(sender.PrivateKey)))
                        sign = Convert.ToBase64String(hmac.ComputeHash(body));
                if (c.Request.HttpMethod != "POST") { status = 405; answer = Fail("Only POST is served."); }
                else if (sender == null) { status = 401; answer = Fail("Unknown memory id."); }
                else if (sign != c.Request.Headers["X-Signature"]) { status = 401; answer = Fail("The signature does not match the memory id's key."); }
                else lock (invoices) answer = Answer(c.Request.Url.AbsolutePath.Trim('/'), sender, Encoding.UTF8.GetString(body));
                if (answer == null) { status = 404; answer = Fail("Not found."); }
            }
            catch (Exception e)
            {
                status = 400; answer = Fail(e.Message);
            }
            byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
            c.Response.StatusCode = status;
            c.Response.ContentType = "application/json; charset=utf-8";
            c.Response.OutputStream.Write(data, 0, data.Length);
            c.Response.Close();
        }

        static ResponseModel Fail(string message) { return new ResponseModel { xState = false, xMessage = message }; }

        static ResponseModel Ok(string message, params string[] keyValues)
        {
            var m = new ResponseModel { xState = true, xMessage = message };
            for (int i = 0; i < keyValues.Length; i += 2) m.xData[keyValues[i]] = keyValues[i + 1];
            return m;
        }

        ResponseModel Answer(string path, Taxpayer sender, string json)
        {
            switch (path)
            {
                case "api/taxpayer/economic-code":
                    var q = JsonConvert.DeserializeObject<Dictionary<string, string>>(json);
                    return q["MemoryId"] == sender.MemoryId ? Ok("", "EconomicCode", sender.EconomicCode) : Fail("The memory id is not the signer's.");
                case "api/taxpayer/info":
                    string code = JsonConvert.DeserializeObject<Dictionary<string, string>>(json)["EconomicCode"];
                    var t = taxpayers.FirstOrDefault(x => x.EconomicCode == code);
                    return t == null ? Fail("Unknown economic code.") : Ok("", "EconomicCode", t.EconomicCode, "NameTrade", t.NameTrade);
                case "api/invoice":
                    var inv = JsonConvert.DeserializeObject<Invoice>(json);
                    // The invoice is checked once, as it arrives, so its state is final the moment
                    // it is received and every later inquiry gives the same verdict.
                    var kept = new Kept { Uid = Guid.NewGuid().ToString(), TaxId = inv?.xHeader?.Taxid, MemoryId = sender.MemoryId, Errors = Check(inv, sender) };
                    string reference = Guid.NewGuid().ToString();
                    invoices[reference] = kept;
                    return Ok("The invoice is received.", "Uid", kept.Uid, "ReferenceNumber", reference);
                case "api/invoice/state":
                    string r = JsonConvert.DeserializeObject<Dictionary<string, string>>(json)["ReferenceNumber"];
                    Kept k;
                    if (r == null || !invoices.TryGetValue(r, out k) || k.MemoryId != sender.MemoryId) return Fail("Unknown reference number.");
                    bool ok = k.Errors.Count == 0;
                    return Ok(ok ? "" : string.Join(Environment.NewLine, k.Errors),
                        "Success", ok.ToString(), "Status", ok ? "SUCCESS" : "FAILED", "ReferenceNumber", r, "TaxId", k.TaxId ?? "");
            }
            return null;
        }

        // The errors found in an invoice from sender; none when it is valid.
        List<string> Check(Invoice inv, Taxpayer sender)
        {
            var e = new List<string>();
            var h = inv?.xHeader;
            var lines = inv?.xBodys ?? new List<InvoiceBody>();
            if (h == null) { e.Add("header: missing."); return e; }
            if (lines.Count == 0) e.Add("items: the invoice has no item.");
            if (!TaxId.IsValid(h.Taxid)) e.Add("taxid: not a valid tax id (length, parts or check digit).");
            else if (!h.Taxid.StartsWith(sender.MemoryId)) e.Add("taxid: does not begin with the sender's memory id.");
            else if (invoices.Values.Any(x => x.TaxId == h.Taxid && x.Errors.Count == 0)) e.Add("taxid: an invoice with this tax id is already registered.");
            if (string.IsNullOrEmpty(h.Inno)) e.Add("inno: missing.");
            if (!(h.Indatim > 0)) e.Add("indatim: missing.");
            if (!(h.Inty >= 1 && h.Inty <= 3)) e.Add("inty: must be 1, 2 or 3.");
            if (!(h.Inp >= 1)) e.Add("inp: missing.");
            if (!(h.Ins >= 1 && h.Ins <= 4)) e.Add("ins: must be 1 to 4.");
            if (h.Tins != sender.EconomicCode) e.Add("tins: not the economic code of the memory id's taxpayer.");
            if (h.Inty == 1 && string.IsNullOrEmpty(h.Tinb) && string.IsNullOrEmpty(h.Bid)) e.Add("tinb: the buyer is required for type 1.");
            if (h.Ins > 1 && !invoices.Values.Any(x => x.TaxId == h.Irtaxid && x.MemoryId == sender.MemoryId && x.Errors.Count == 0))
                e.Add("irtaxid: the invoice referred to is not a registered invoice of this taxpayer.");
            int n = 0;
            foreach (var b in lines)
            {
                n++;
                if (string.IsNullOrEmpty(b.Sstid)) e.Add("item " + n + " sstid: missing.");
                long adis = b.Adis ?? 0, vam = b.Vam ?? 0;
                if (Math.Abs((b.Prdis ?? 0) - (b.Dis ?? 0) - adis) > 1) e.Add("item " + n + " adis: is not prdis - dis.");
                if (Math.Abs(adis * (b.Vra ?? 0) / 100 - vam) > 1) e.Add("item " + n + " vam: is not adis x vra / 100.");
                if (Math.Abs(adis + vam + (b.Odam ?? 0) + (b.Olam ?? 0) - (b.Tsstam ?? 0)) > 1) e.Add("item " + n + " tsstam: is not adis + vam + odam + olam.");
            }
            // Header totals are the sums of the items' (each rounded on its own: one unit an item may differ).
            Action<string, decimal?, decimal> total = (name, value, sum) =>
            {
                if (Math.Abs((value ?? 0) - sum) > Math.Max(1, lines.Count)) e.Add(name + ": is not the sum of the items (" + sum + ").");
            };
            total("tprdis", h.Tprdis, lines.Sum(b => b.Prdis ?? 0));
            total("tdis", h.Tdis, lines.Sum(b => b.Dis ?? 0));
            total("tadis", h.Tadis, lines.Sum(b => b.Adis ?? 0));
            total("tvam", h.Tvam, lines.Sum(b => b.Vam ?? 0));
            total("tbill", h.Tbill, lines.Sum(b => b.Tsstam ?? 0));
            if (h.Todam != null) total("todam", h.Todam, lines.Sum(b => (b.Odam ?? 0) + (b.Olam ?? 0)));
            return e;
        }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5081;
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "taxpayers.json");
            new TaxSystem(port, file).Start();
            Console.WriteLine("Tax-system stand-in listening on http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
