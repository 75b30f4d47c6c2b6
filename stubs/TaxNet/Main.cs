// Stand-in for TaxNet, the client of the Iranian tax system ("سامانه مودیان") that
// 006_TaxPayers/frmSendFactorInTaxPayers calls. Own code written from that form: only the members it uses.
// It computes the tax id (TaxId.cs) and sends and inquires over HTTP with JSON. Every call is a POST of a
// JSON body to xUrl + path, signed for the memory id xUserName: header X-Memory-Id, and header X-Signature,
// the Base64 HMAC-SHA256 of the body keyed with xPrivateKey. The answer is a ResponseModel in JSON.
// The setting TaxNet.BaseUrl (app setting, or the environment variable TAXNET_BASEURL) replaces xUrl when
// set, so that the tax-system stand-in on this machine (Server/) is reached while the form's URLs stay.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using TaxNet.Models;

namespace TaxNet
{
    public class Main
    {
        public string xUrl { get; set; }
        public string xUserName { get; set; }
        public string xPrivateKey { get; set; }

        // The economic code of the taxpayer whose memory id is userName; fails for wrong credentials.
        public ResponseModel Func_GetEconomicCode(string userName)
        {
            return Call("api/taxpayer/economic-code", new Dictionary<string, string> { { "MemoryId", userName } });
        }

        // The registered details of a taxpayer (NameTrade, ...) by its economic code.
        public ResponseModel Func_GetEconomicInfo(string economicCode)
        {
            return Call("api/taxpayer/info", new Dictionary<string, string> { { "EconomicCode", economicCode } });
        }

        public string Func_GetTaxId_ForInvoice(string userName, long invoiceSerial, DateTime date)
        {
            return TaxId.Make(userName, invoiceSerial, date);
        }

        // Sends one invoice; on success xData holds its Uid and ReferenceNumber.
        public ResponseModel Func_SendInvoice(Invoice invoice)
        {
            return Call("api/invoice", invoice);
        }

        // The state of a sent invoice: xData Success ("True"/"False") and Status, and xMessage the errors
        // found in it. Null when the tax system gives no answer.
        public ResponseModel Func_GetInvoiceState(string referenceNumber)
        {
            return Post("api/invoice/state", new Dictionary<string, string> { { "ReferenceNumber", referenceNumber } });
        }

        ResponseModel Call(string path, object body)
        {
            return Post(path, body) ?? new ResponseModel { xState = false, xMessage = "No answer from the tax system." };
        }

        ResponseModel Post(string path, object body)
        {
            string baseUrl = ConfigurationManager.AppSettings["TaxNet.BaseUrl"];
            if (string.IsNullOrEmpty(baseUrl)) baseUrl = Environment.GetEnvironmentVariable("TAXNET_BASEURL");
            if (string.IsNullOrEmpty(baseUrl)) baseUrl = xUrl;
            byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body,
                new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(baseUrl.TrimEnd('/') + "/" + path);
                request.Method = "POST";
                request.ContentType = "application/json; charset=utf-8";
                request.Timeout = 30000;
                request.Headers["X-Memory-Id"] = xUserName ?? "";
                using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(xPrivateKey ?? "")))
                    request.Headers["X-Signature"] = Convert.ToBase64String(hmac.ComputeHash(data));
                using (Stream s = request.GetRequestStream()) s.Write(data, 0, data.Length);
                using (var response = (HttpWebResponse)request.GetResponse())
                    return Read(response);
            }
            catch (WebException e) when (e.Response != null)
            {
                // A refusal (bad signature, unknown taxpayer, ...) comes with its reason as a ResponseModel.
                using (e.Response) return Read((HttpWebResponse)e.Response);
            }
            catch (Exception)
            {
                return null;
            }
        }

        static ResponseModel Read(HttpWebResponse response)
        {
            try
            {
                using (var r = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    var m = JsonConvert.DeserializeObject<ResponseModel>(r.ReadToEnd());
                    if (m != null && m.xData == null) m.xData = new Dictionary<string, string>();
                    return m;
                }
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }
}
