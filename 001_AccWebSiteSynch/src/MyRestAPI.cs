using Newtonsoft.Json;

namespace WooCommerceNET
{
    /// <summary>
    /// The shop REST client used by the service: WooCommerce.NET's RestAPI with Json.NET doing the JSON,
    /// so meta values arrive as JArray/JObject/JValue. Fields left null are not sent.
    /// </summary>
    public class MyRestAPI : RestAPI
    {
        public MyRestAPI(string url, string key, string secret) : base(url, key, secret) { }

        public override T DeserializeJSon<T>(string jsonString)
        {
            return JsonConvert.DeserializeObject<T>(jsonString);
        }

        public override string SerializeJSon<T>(T t)
        {
            return JsonConvert.SerializeObject(t, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }
    }
}
