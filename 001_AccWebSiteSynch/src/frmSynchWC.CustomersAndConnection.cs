/*
 * Pulls customers and product categories from a WooCommerce store into local tables, writes order
 * status changes back to the store, and checks that store credentials work. The two synch methods
 * share one pattern: request pages sorted by descending id, insert each record through a table
 * adapter, run a follow-up adapter call after each page, and stop at an empty page or once a page
 * reaches ids already stored locally. Failures set the shared ConnectionError flag and go to
 * Error.Handle instead of being thrown. The connection checks record their result through Regedit.
 */
using System;
using System.Collections.Generic;
using WooCommerceNET.WooCommerce.v3;
using WooCommerceNET.Base;
using System.Linq;
using System.Text;
using System.Net.Http;
using System.Data;
using WooCommerceNET;

namespace AccWebSiteSynch
{
    public partial class frmSynchWC : frmSynchBase
    {
        public void ReadOrderTest(int id)
        {
            var wc = new WCObject(rest);
            // Blocks on the async call, so a failed request surfaces here as an exception that
            // this method does not catch.
            var lstOrder = wc.Order.Get(id, null).Result;
            {
                foreach (var obj in lstOrder.line_items)
                {
                    {
                        int c;
                        // Stores the variation id when the line has one, otherwise the product id.
                        // Price and tax are rounded to whole units unless IsEnApplication, then
                        // multiplied by 10 when ConvertRialToTomansOnWeb; for example, a price of
                        // 12.6 with both flags set that way becomes 13 and then 130.
                        c = wFactorDetailsTableAdapter.Insert(obj.id, lstOrder.id, obj.variation_id > 0 ? obj.variation_id : obj.product_id, obj.name, (decimal)(ConvertRialToTomansOnWeb ? 10 : 1) * (IsEnApplication ? (decimal)obj.price : (long)Math.Round((decimal)obj.price)), obj.quantity, "item", null, "", null, (decimal)(ConvertRialToTomansOnWeb ? 10 : 1) * (IsEnApplication ? (decimal)obj.total_tax : (long)Math.Round((decimal)obj.total_tax)));
                    }
                }
            }
        }

        public override void RegFactorStatus(int id, string status)
        {
            try
            {
                var wc = new WooCommerceNET.WooCommerce.v3.WCObject(rest);
                // Sends only the status field and waits for the store to answer, so
                // ConnectionError reflects this request.
                wc.Order.Update(id, new WooCommerceNET.WooCommerce.v3.Order() { status = status }, null).Wait();

                ConnectionError = false;
            }
            catch (Exception exc)
            {
                ConnectionError = true;
                Error.Handle("", exc);
            }
        }
        public override void SynchCustomer()
        {
            SynchCustomer(false);
        }

        /// <summary>
        /// CalcBySynchOrder only narrows the progress range from 0–100 to 0–2, so that this run
        /// fills a small slice of a larger progress bar.
        /// </summary>
        public void SynchCustomer(bool CalcBySynchOrder)
        {

            int startOperation = 0;
            int roundOperationMaxValue = 100;
            if (CalcBySynchOrder)
            {
                startOperation = 0;
                roundOperationMaxValue = 2;
            }

            var wc = new WooCommerceNET.WooCommerce.v3.WCObject(rest);

            long wMinCustomerId = 1;
            bool fill = false;
            int page = 1;
            // Finds the highest customer id already stored locally, which is where paging can
            // stop. On an empty table the max is null, ToString gives an empty string, and
            // TryParse sets the id to 0, so every page is read until an empty page comes back.
            var wMinCustomerIdTable = DataTier.GetTableData("select max(Id) Id from wCustomer");
            try
            {
                if (wMinCustomerIdTable.Rows.Count > 0)
                    long.TryParse(wMinCustomerIdTable.Rows[0][0].ToString(), out wMinCustomerId);
            }
            catch { }

            long wMaxCustomerId = 0;
            try
            {
                while (!fill)
                {
                    // Cancellation is checked once per page, before the request, and returns
                    // without touching ConnectionError or OperationPercent.
                    if (CancelToken.IsCancellationRequested) return;
                    var param = new Dictionary<string, string>();
                    param.Add("per_page", "100");
                    param.Add("page", page.ToString());
                    param.Add("orderby", "id");
                    param.Add("order", "desc");
                    // Descending id order means each page holds older customers than the one
                    // before, which is what lets the loop stop at the first id already stored.
                    param.Add("role", "all");

                    var wlst = new List<Customer>();

                    // The first page's first id becomes wMaxCustomerId, the top of the progress
                    // scale; if the very first page is empty, the scale collapses to the stored
                    // max.
                    wlst = wc.Customer.GetAll(param).Result;
                //check count of wCustomer
                if (wlst.Count > 0 && wMaxCustomerId == 0)
                    wMaxCustomerId = wlst.First().id.Value;
                else if (wlst.Count == 0 && wMaxCustomerId == 0)
                        wMaxCustomerId = wMinCustomerId;



                    foreach (var item in wlst)
                    {
                        try
                        {
                            // A customer with null billing or shipping data, or a null address,
                            // throws here and is only skipped, because the catch keeps the loop
                            // going.
                            wCustomerTableAdapter.wCustomer_Insert((int?)item.id, null, item.first_name + " " + item.last_name, item.billing.phone,
                        Uri.UnescapeDataString(item.shipping.address_1)
                        , item.shipping.postcode, "", "", "",
                        item.email, item.username
                        );
                        }
                        catch (Exception exc)
                        {
                            ConnectionError = true;
                            Error.Handle("", exc);
                        }
                    }
                    // Runs once per page, after all of that page's inserts.
                    wCustomerTableAdapter.wSynchCustomer();

                    if (wlst.Count == 0)
                    {
                        //write all
                        fill = true;
                        OperationPercent = startOperation + roundOperationMaxValue;
                    }
                    else
                    {
                        // Progress is the share of the id range already covered; for example, with
                        // max 500, stored min 100 and last id on the page 400, (500 − 400) × 100 /
                        // 400 gives 25. Taking the first branch whenever the last id is at or
                        // below the min also prevents a division by zero when max equals min.
                        if ((int?)wlst.Last().id <= wMinCustomerId)
                            OperationPercent = startOperation + roundOperationMaxValue;
                        else
                            OperationPercent = startOperation + (int)((((wMaxCustomerId - (int)wlst.Last().id.Value)) * roundOperationMaxValue) / (wMaxCustomerId - wMinCustomerId));
                    }

                    if ((wlst.Any() && wlst.Last().id.Value <= wMinCustomerId))
                    {
                        //write all
                        fill = true;
                        OperationPercent = startOperation + roundOperationMaxValue;
                    }

                    // Cleared after each page that finishes, so a per-item failure flag set
                    // earlier in the same page does not remain set.
                    ConnectionError = false;
                    page++;

                }
            }
            catch (Exception exc)
            {
                ConnectionError = true;
                Error.Handle("", exc);
            }

        }

        public override bool wCanConnectToWooComerce()
        {
            try
            {
                using (var client = new HttpClient())
                {
                    // Builds an HTTP Basic header from key and secret joined by a colon,
                    // ASCII-encoded and then base64-encoded.
                    var authToken = Encoding.ASCII.GetBytes(Key + ":" + Secret);
                    client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", Convert.ToBase64String(authToken));
                    // Fetching one product is enough to test both the URL and the credentials;
                    // reading Result blocks until the response arrives.
                    var product = client.GetAsync(Link + "/products?per_page=1");

                    if (product.Result.IsSuccessStatusCode)
                    {
                        Regedit.SetLoginError("");
                        return true;
                    }
                    else
                    {
                        // A non-success status stores an error message with the status code but
                        // leaves the logged-in flag as it was; only an exception clears it.
                        Regedit.SetLoginError($"خطا در پاسخ ووکامرس: {product.Result.StatusCode}");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                Regedit.SetLogined(false);
                Regedit.SetLoginError("خطای اتصال: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Does the same check as the overload above, but uses the given link, key and secret
        /// instead of the instance's Link, Key and Secret.
        /// </summary>
        public override bool wCanConnectToWooComerce(string link, string key, string secret)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    var authToken = Encoding.ASCII.GetBytes(key + ":" + secret);
                    client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", Convert.ToBase64String(authToken));

                    var result = client.GetAsync(link + "/products?per_page=1");
                   
                    if (result.Result.IsSuccessStatusCode)
                    {
                        Regedit.SetLoginError("");
                        return true;
                    }
                    else
                    {
                        Regedit.SetLoginError($"خطا در پاسخ ووکامرس: {result.Result.StatusCode}");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                Regedit.SetLogined(false);
                Regedit.SetLoginError("خطای اتصال: " + ex.Message);
                return false;
            }
        }

        static bool IsHex(string str)
        {
            var hl = "-0123456789ABCDEF".ToArray().ToList();
            // True when every upper-cased character is a hyphen or a hex digit; an empty string
            // also returns true.
            return !str.ToUpper().ToArray().Any(x => !hl.Contains(x));
        }

        /// <summary>
        /// Turns percent- or hyphen-separated hex into UTF-8 text, with a space between
        /// hyphen-separated groups; for example, "%41%42" becomes "4142", giving the bytes 0x41 and
        /// 0x42 and the text "AB". Input that is not hex comes back unchanged.
        /// </summary>
        public static string StringToByteArray(string hex)
        {
            string str = hex.Replace("%", "").ToUpper();
            List<byte> result = new List<byte>();
            if (IsHex(str) == false) return hex;
            var bb = str.Split('-');
            for (int i = 0; i < bb.Length; i++)
            {
                var h = bb[i];
                try
                {
                    // Reads each group two characters at a time, so a group with an odd length
                    // throws and the whole method returns an empty string.
                    result.AddRange(Enumerable.Range(0, h.Length).Where(x => x % 2 == 0).Select(x => Convert.ToByte(h.Substring(x, 2), 16)).ToArray());
                    result.Add(32);
                }
                catch (Exception)
                {
                    return "";
                }
            }
            // Drops the space added after the last group; an empty input leaves one group that
            // adds only that space, so the result is an empty string.
            result.RemoveAt(result.Count - 1);
            var a = new System.Text.UTF8Encoding();
            return a.GetString(result.ToArray());
        }

        public void SynchMatterGroup(bool MustReadAllMatter = false)
        {
            var wc = new WooCommerceNET.WooCommerce.v3.WCObject(rest);

            long wMinMatterId = 1;
            bool fill = false;
            int page = 1;
            // Reading all groups skips the stored max, which keeps the stop id at 1 and raises the
            // page size from 20 to 100.
            if (!MustReadAllMatter)
            {
                var wMinMatterIdTable = DataTier.GetTableData("select max(Id) Id from wMatterGroup");
                try
                {
                    if (wMinMatterIdTable.Rows.Count > 0)
                        long.TryParse(wMinMatterIdTable.Rows[0][0].ToString(), out wMinMatterId);
                }
                catch { }
            }
            // Set from the first page but not read after that.
            long wMaxMatterId = 0;
            try
            {
                while (!fill)
                {
                    var param = new Dictionary<string, string>();
                    param.Add("per_page", MustReadAllMatter ? "100" : "20");
                    param.Add("page", page.ToString());
                    param.Add("orderby", "id");
                    param.Add("order", "desc");

                    var wlst = new List<ProductCategory>();

                    wlst = wc.Category.GetAll(param).Result;
                    //check count of wMatterGroup
                    if (wlst.Count > 0 && wMaxMatterId == 0)
                        wMaxMatterId = (int)wlst.First().id;
                    else if (wlst.Count == 0 && wMaxMatterId == 0)
                        wMaxMatterId = wMinMatterId;

                    foreach (var item in wlst)
                    {
                        // Checked per item, so cancelling inside a page also skips the transfer
                        // call for that page.
                        if (CancelToken.IsCancellationRequested) return;
                        try
                        {
                            wMatterGroupTableAdapter.wMatterGroup_Insert((int)item.id, null, item.name, item.parent, item.count);
                        }
                        catch (Exception exc)
                        {
                            SetLog($"Failed insert MatterGroup ", WebSiteSynchService.Log.LogKind.Failed);
                            ConnectionError = true;
                            Error.Handle("", exc);
                        }
                    }

                    // Runs after the page's inserts so the transfer sees the whole page.
                    wMatterGroupTableAdapter.wMatterGroupToTMatterHeader();

                    if (wlst.Count == 0)
                    {
                        //write all
                        fill = true;
                    }

                    // Stops once a page reaches an id already stored; for a full read, that means
                    // an id of 1 or below.
                    if ((wlst.Any() && wlst.Last().id <= wMinMatterId))
                    {
                        //write all
                        fill = true;
                    }
                    page++;
                }
                // Cleared only after the whole loop finishes, so an insert failure earlier in the
                // run is overwritten if paging completes.
                ConnectionError = false;
            }
            catch (Exception exc)
            {
                SetLog("Failed complete Read MatterGroup", WebSiteSynchService.Log.LogKind.Failed);
                ConnectionError = true;
                Error.Handle("", exc);
            }

        }

    }

}
