// Stand-in for WooCommerce.NET's RestAPI: the HTTP and JSON transport of the REST client, written
// from its callers in 001_AccWebSiteSynch. Requests go to {url}/{endpoint} with Basic auth key:secret.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace WooCommerceNET
{
    public class RestAPI
    {
        public string Url { get; private set; }
        readonly string wc_key, wc_secret;

        public RestAPI(string url, string key, string secret)
        {
            if (string.IsNullOrEmpty(url))
                throw new Exception("Please use a valid WooCommerce Restful API url.");
            url = url.TrimEnd('/');
            // Only v3 URLs pass here; WooCommerce.NET also accepts its other API bases, such as
            // wp-json/wc/v1, wp-json/wc/v2 and the legacy wc-api/v3.
            if (!url.EndsWith("wp-json/wc/v3", StringComparison.OrdinalIgnoreCase))
                throw new Exception("Unknown WooCommerce Restful API version.");
            Url = url + "/";
            wc_key = key;
            wc_secret = secret;
        }

        public virtual string SerializeJSon<T>(T t)
        {
            // Uses Json.NET and leaves out nulls, whereas WooCommerce.NET serializes with
            // DataContractJsonSerializer by default.
            return JsonConvert.SerializeObject(t, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }

        public virtual T DeserializeJSon<T>(string jsonString)
        {
            return JsonConvert.DeserializeObject<T>(jsonString);
        }

        // Sends one request; a status other than 2xx throws with the shop's JSON answer as message.
        public Task<string> SendHttpClientRequest<T>(string endpoint, string method, T body, Dictionary<string, string> parms)
        {
            string json = body == null ? null : SerializeJSon(body);
            return Task.Run(() =>
            {
                string q = parms == null || parms.Count == 0 ? "" : "?" + string.Join("&", parms.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")));
                var req = (HttpWebRequest)WebRequest.Create(Url + endpoint + q);
                req.Method = method;
                req.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(wc_key + ":" + wc_secret));
                req.Accept = "application/json";
                if (json != null)
                {
                    req.ContentType = "application/json";
                    var b = Encoding.UTF8.GetBytes(json);
                    using (var s = req.GetRequestStream()) s.Write(b, 0, b.Length);
                }
                try
                {
                    using (var res = (HttpWebResponse)req.GetResponse())
                    using (var r = new StreamReader(res.GetResponseStream(), Encoding.UTF8))
                        return r.ReadToEnd();
                }
                catch (WebException e) when (e.Response != null)
                {
                    using (var r = new StreamReader(e.Response.GetResponseStream(), Encoding.UTF8))
                        throw new Exception(r.ReadToEnd());
                }
            });
        }
    }
}
