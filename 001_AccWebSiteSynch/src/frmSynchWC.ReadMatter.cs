/*
 * Copies WooCommerce products into the local wMatter tables, either one product by id or all
 * published products page by page. A positive id reads that product and its variations and inserts
 * them straight through wMatter_SelectTableAdapter. Otherwise products are read 20 per page,
 * filtered by modification date unless a full read is asked for. Each page's rows and meta data
 * are staged in in-memory tables, bulk-copied into wMatterTMP and wMatterMetaTMP, and then
 * converted by stored procedures. A full read also records every id seen online so missing
 * products can be flagged. A completed paged read moves the stored last update time forward, while
 * OperationPercent and ConnectionError report progress and connection state.
 */
using Newtonsoft.Json.Linq;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Web;
using System.Windows.Forms;
using WebSiteSynchService;
using WooCommerceNET;
using WooCommerceNET.WooCommerce.v3;
using static AccWebSiteSynch.ds.dsIO;
using AccWebSiteSynch.ds.dsIOTableAdapters;

namespace AccWebSiteSynch
{
    public partial class frmSynchWC : frmSynchBase
    {
        #region ReadMatter
        /// <summary>
        /// An id above zero takes the single-product path, and any other id takes the paged path.
        /// MustReadAllMatter drops the date filter and turns on the not-found flagging.
        /// WithRegRemInStartPeriod is only passed on to the conversion step.
        /// </summary>
        public override void ReadMatter(int id,  bool MustReadAllMatter, bool WithRegRemInStartPeriod = false)
        {
            // The WithRegRemInStartPeriod value is logged only when MustReadAllMatter is true,
            // even though both paths pass it on.
            SetLog("Start ReadMatter " + (id < 0 ? " All " : "id = " + id.ToString())
                + (MustReadAllMatter ? " MustReadAllMatter = " + MustReadAllMatter.ToString() : "")
                + (MustReadAllMatter ? " WithRegRemInStartPeriod = " + WithRegRemInStartPeriod.ToString() : "")
                , Log.LogKind.Normal);
            var r = new WCObject((RestAPI)rest);
            // MetaValueProcessor is set on the WCObject type, not on r, so ProcessMetaValue
            // handles meta values for every WCObject from here on.
            WCObject.MetaValueProcessor = ProcessMetaValue;
            SetLog("reading MatterGroup", Log.LogKind.Normal);
            // Product groups are synchronised before any product is read, using the same full-read
            // flag.
            SynchMatterGroup(MustReadAllMatter);
            string minDate = "";
            if (!MustReadAllMatter)
            {
                // For an incremental read, the start date is the earlier of the newest local
                // xRegDate and the stored last update time, compared as round-trip ("o") strings.
                string maxdate = DataTier.GetTableData("select max(xRegDate) from wMatter").Rows[0][0].ToString();
                if (maxdate.ToString() != "") maxdate = DateTime.Parse(maxdate).ToString("o");
                minDate = Regedit.GetLastUpdateTime();
                // When wMatter is empty, maxdate is "", which sorts before any non-empty string.
                // minDate then becomes "" and no modified_after filter is sent, so the read covers
                // every published product.
                if (maxdate.CompareTo(minDate) < 0) minDate = maxdate;
            }
            SetLog("GetLastUpdateTime : " + minDate, Log.LogKind.Normal);
            #region start
            List<ProductsTotals> productsTotals = null;
            int totalMatter = 0;
            // Totals are fetched only when id is negative. The sum is the denominator for progress
            // and the upper bound that can stop the paged loop.
            if (id < 0)
            {
                try
                {
                    // A failed totals request is swallowed and leaves productsTotals null, so
                    // totalMatter stays 0.
                    productsTotals = r.ProductsTotals.GetAll().Result;
                }
                catch { }


                int p = 0;
                // Totals come per status and are summed. A total that does not parse counts as 0,
                // and an empty list or a failed request gives 0.
                totalMatter = productsTotals?
                                .Sum(x => int.TryParse(x.total, out p) ? p : 0) ?? 0;
            }
            #endregion
            try
            {
                // Retrieve the list of products
                int ds = 1;
                bool Rst = false;
                // Single-product path: one product, its variations, then an optional conversion
                // for that id only.
                if (id > 0)
                { try
                    {
                        Product prd = null;
                        try
                        {
                            // A failed read is examined below. When the error is not the
                            // invalid-id case, prd stays null and the next access to it throws
                            // into the catch that logs an incomplete read.
                            prd = r.Product.Get(id).Result;
                        }
                        catch (Exception ex) { 
                        // The invalid-id check is case-insensitive and looks only at the inner
                        // exception's message. A match flags the local row as not found and
                        // returns at once, so the finish log and OperationPercent = 100 are
                        // skipped.
                        if(ex.InnerException != null  && ex.InnerException.Message.ToUpper().Contains("WOOCOMMERCE_REST_PRODUCT_INVALID_ID"))
                            {
                               SetLog("Failed Read Product id:" + id.ToString(), Log.LogKind.Failed);
                                DataTier.GetTableData("update wMatter set xNotFoundInWeb = 1 where id = "+id.ToString());
                                return;
                            }
                        }
                        // 获取类别ID
                        int? _xCode = prd.categories.Count > 0 ? prd.categories.OrderBy(x => x.id).First().id : null;
                        try
                        {
                            // Prices are multiplied by 10 when ConvertRialToTomansOnWeb is set.
                            // Outside the English application the regular price is rounded and the
                            // sale price truncated: regular 1250.6 becomes 1251 and then 12510,
                            // and sale 999.9 becomes 999 and then 9990. Missing prices and stock
                            // count as 0.
                            wMatter_SelectTableAdapter.Insert(prd.id, null,
                                       prd.name, (ConvertRialToTomansOnWeb ? 10 : 1) *
                                       (IsEnApplication ? (prd.regular_price.HasValue ? prd.regular_price.Value : 0) : Math.Round(prd.regular_price.HasValue ? prd.regular_price.Value : 0)),
                                       (ConvertRialToTomansOnWeb ? 10 : 1) *
                                       (IsEnApplication ? (prd.sale_price.HasValue ? prd.sale_price.Value : 0) : Math.Truncate(prd.sale_price.HasValue ? prd.sale_price.Value : 0)),
                                       prd.stock_quantity.HasValue ? prd.stock_quantity.Value : 0,
                                    prd.date_created, prd.stock_status == "instock", prd.manage_stock, prd.id, prd.sku,
                                    _xCode);
                        }
                        catch (Exception )
                        {
                            SetLog("Failed Insert Product id:" + id.ToString(), Log.LogKind.Failed);
                        }
                        // Variable products need a separate paged variations request, 20 per page
                        // on this path.
                        if (prd.type == "variable")
                        {
                            bool isContinue = false;
                            int pgindex = 1;

                            while (!isContinue)
                            {
                                Dictionary<string, string> dicParams = new Dictionary<string, string>();
                                dicParams.Add("per_page", "20");
                                dicParams.Add("page", pgindex.ToString());

                                try
                                {
                                    // A failed variations page is logged and skipped, and the loop
                                    // still moves to the next page.
                                    List<Variation> PV = r.Product.Variations.GetAll(id, dicParams).Result;
                                    try
                                    {
                                        foreach (Variation v in PV)
                                        {
                                            // The name starts with a space and collects each
                                            // decoded option followed by "-". For product "Shirt"
                                            // with options Red and XL this gives " Red-XL-", then
                                            // "Shirt Red-XL" after the trailing dash is trimmed.
                                            var str = " ";
                                            foreach (VariationAttribute va in v.attributes)
                                            {
                                                // 解码避免乱码
                                                str = str + Uri.UnescapeDataString(va.option) + "-";
                                            }
                                            str = prd.name + str.TrimEnd('-');
                                            // Unlike the parent row, a missing stock quantity
                                            // stays null here. A manage_stock of "parent" takes
                                            // the product's own flag. Rows use the parent's id,
                                            // sku and category.
                                            wMatter_SelectTableAdapter.Insert(
                                                                 v.id, null,
                                                           str, (ConvertRialToTomansOnWeb ? 10 : 1) *
                                                           (IsEnApplication ? v.regular_price.Value : Math.Round(v.regular_price.Value)),
                                                            (ConvertRialToTomansOnWeb ? 10 : 1) *
                                                           (IsEnApplication ? v.sale_price.Value : Math.Round(v.sale_price.Value)),
                                                           v.stock_quantity.HasValue ? v.stock_quantity.Value : (decimal?)null, DateTime.Now, v.stock_status == "instock",
                                                             (bool)(v.manage_stock.ToString() == "parent" ? prd.manage_stock : v.manage_stock), prd.id, prd.sku, _xCode);
                                        }


                                    }
                                    catch (Exception )
                                    {
                                        SetLog("Failed Read Variations id:" + id.ToString(), Log.LogKind.Failed);
                                    }
                                }
                                catch (Exception )
                                {
                                    SetLog("Failed Read Variations id:" + id.ToString(), Log.LogKind.Failed);
                                }
                                // Paging stops from the parent's variation count, not from the
                                // size of the page returned. With 45 variations: page 1 covers 20,
                                // page 2 covers 40, and page 3 reaches 60 ≥ 45 and ends the loop.
                                if (prd.variations.Count <= pgindex * 20) isContinue = true;
                                pgindex++;
                            }
                        }
                        if (AutoRegNewMatterFromProduct) {
                            try
                            {
                                // Conversion into the main matter table runs only for this id and
                                // only when automatic registration is on. A failure is logged, not
                                // rethrown.
                                wMatter_SelectTableAdapter.wMatterToTMatter(xUser_, id, WithRegRemInStartPeriod);
                            }
                            catch (Exception)
                            {
                                SetLog("Failed Converting wMatter To Matter id:" + id.ToString(), Log.LogKind.Failed);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are logged, flagged through ConnectionError and passed to
                        // Error.Handle, not rethrown. Rst stays false on this path, so the stored
                        // last update time is never moved by a single-product read.
                        SetLog("Failed Compelet Read Matter id:" + id.ToString(), Log.LogKind.Failed);
                        ConnectionError = true;
                        Error.Handle("", ex);
                    }
                }
                else
                {

                    // Paged path: each page is staged, bulk-copied and converted before the next
                    // page is requested.
                    try
                    {
                        wMatterTMPDataTable wMatterTMP = new AccWebSiteSynch.ds.dsIO.wMatterTMPDataTable();
                        wMatterMetaTMPDataTable MatterMeta = new AccWebSiteSynch.ds.dsIO.wMatterMetaTMPDataTable();
                        // Collects every product and variation id seen online, so products missing
                        // from the site can be flagged after a full read.
                        List<int> Matterids = new List<int>();
                        // iCount grows by 20 per page whatever the page actually held. It drives
                        // both the progress figure and the stop test.
                        int iCount = 0;
                        while (!Rst)
                        {
                            // Cancellation returns at once. Staging for the current page,
                            // not-found flagging, the last update time and the final
                            // OperationPercent are all skipped.
                            if (CancelToken.IsCancellationRequested) return;
                            Dictionary<string, string> dicParams = new Dictionary<string, string>();
                            dicParams.Add("per_page", "20");
                            dicParams.Add("page", ds.ToString());
                            // Only published products are requested, so drafts or private products
                            // never reach the staging tables.
                            dicParams.Add("status", "publish");
                            if (!MustReadAllMatter && minDate != "")
                            {
                                // 时间格式问题
                                minDate = DateTime.Parse(minDate).ToString("o");
                                dicParams.Add("modified_after", minDate);
                            }
                            List<Product> prdlist = new List<Product>();
                            try
                            {
                                // A failed page read ends the paged read through the outer catch,
                                // so it is not taken for a short last page.
                                prdlist = r.Product.GetAll(dicParams).Result;
                                SetLog("ReadMatter " + prdlist.Count.ToString() + " number ", Log.LogKind.Normal);
                            }
                            catch (Exception )
                            {
                                SetLog("Failed Read Matter PageIndex:" + ds.ToString() + " with PageCount=20  ", Log.LogKind.Failed);
                                throw;
                            }
                            // A null list advances the page number without staging anything or
                            // touching Rst.
                            if (prdlist == null)
                           {

                                ds++;
                              
                            }
                            else
                            {
                                // Ids are recorded before any row is staged, so a product whose
                                // staging fails below still counts as found online.
                                Matterids.AddRange(prdlist.Select(x=>x.id.Value));
                                foreach (var prd in prdlist)
                                {
                                    // 获取类别ID
                                    int _xCode = prd.categories.Count > 0 ? prd.categories.OrderBy(x => x.id).First().id.Value : 0;
                                    try
                                    {
                                        // The second column is -1 for staged rows. A missing
                                        // manage_stock counts as true, purchasable is stored
                                        // inverted with missing taken as purchasable, and a
                                        // product without categories gets category 0 instead of
                                        // null.
                                        wMatterTMP.AddwMatterTMPRow(prd.id.Value, -1,
                                                           prd.name, (ConvertRialToTomansOnWeb ? 10 : 1) *
                                                           (IsEnApplication ? (prd.regular_price.HasValue ? prd.regular_price.Value : 0) : Math.Round(prd.regular_price.HasValue ? prd.regular_price.Value : 0))
                                                           , (ConvertRialToTomansOnWeb ? 10 : 1) *
                                                           (IsEnApplication ? (prd.sale_price.HasValue ? prd.sale_price.Value : 0) : Math.Truncate(prd.sale_price.HasValue ? prd.sale_price.Value : 0))
                                                           , prd.stock_quantity.HasValue ? prd.stock_quantity.Value : 0
                                                           , DateTime.Now, prd.stock_status == "instock", prd.manage_stock.HasValue ? prd.manage_stock.Value : true
                                                           , prd.id.Value, prd.sku
                                                           , !(prd.purchasable.HasValue ? prd.purchasable.Value : true)
                                                           ,_xCode
                                                           , prd.date_created.Value
                                                           );
                                        // Meta entries whose value is a JSON array are read as
                                        // attribute lists. All other entries are stored as key and
                                        // value.
                                        if(prd.meta_data!= null)
                                        {
                         
                                            foreach (var meta in prd.meta_data.Where(x => x.value is JArray))
                                            {
                                                try
                                                {
                                                    // Each array is mapped to prdMeta objects, giving
                                                    // one meta row per attribute. An entry that does not
                                                    // map is skipped silently.
                                                    var attrs = (meta.value as JArray).ToObject<List<prdMeta>>();

                                                    foreach (var _m in attrs) if( _m.attributes != null)
                                                    {
                                                            foreach (var _a in _m.attributes)
                                                            {
                                                                // Attribute values are cut to at most 99 characters,
                                                                // so a 150-character value keeps its first 99. A
                                                                // null value is stored as an empty string.
                                                                MatterMeta.AddwMatterMetaTMPRow(prd.id.Value, _a.attr_id, _a.attr_name, (_a.value ?? "").Substring(0, Math.Min(99, (_a.value ?? "").ToString().Length)));
                                                            }
                                                    }
                                                }
                                                catch (Exception ) { }

                                            }
                                            foreach (var meta in prd.meta_data.Where(x => x.value is JArray == false))
                                            {
                                                
                                                try
                                                {
                                                    // Entries whose key is longer than 50 characters are
                                                    // skipped.
                                                    if(meta.key.Length > 50)
                                                    {
                                                        continue;
                                                    }
                                                    // Plain meta values go through ToString and the same
                                                    // 99-character cut. The meta id is the row's second
                                                    // column.
                                                    MatterMeta.AddwMatterMetaTMPRow(prd.id.Value, meta.id.Value, meta.key, (meta.value ?? "").ToString().Substring(0, Math.Min(99, (meta.value ?? "").ToString().Length)));
                                                }
                                                catch (Exception ) { }
                                          }
                                        }

                                        // Only the first image is considered. SaveImageIfNotExists
                                        // is called only for a non-empty source.
                                        if (MustDownloadImage)
                                        {
                                            string src = prd.images?.FirstOrDefault()?.src;
                                            if (!string.IsNullOrEmpty(src))
                                            {
                                                SaveImageIfNotExists(prd.id.Value, src);
                                            }
                                        }
                                    }
                                    catch (Exception )
                                    {
                                        // A staging failure for one product is logged, and its
                                        // variations are still read below.
                                        SetLog("Failed List Matters for Inserting  PageIndex:" + ds.ToString() + " with PageCount=20  ", Log.LogKind.Failed);
                                    }
                                    if (prd.type == "variable")
                                    {
                                        SetLog("Start ReadVariations Of id = " + prd.id + " : ", Log.LogKind.Normal);
                                        bool isContinue = false;
                                        int pgindex = 1;
                                        // Variations are read 100 per page here. A page shorter
                                        // than 100 ends the loop. A page that throws ends the paged
                                        // read through the outer catch.
                                        while (!isContinue)
                                        {
                                            if (CancelToken.IsCancellationRequested) return;

                                            Dictionary<string, string> dicParams1 = new Dictionary<string, string>();
                                            // This path reads variations 100 per page, unlike the
                                            // 20 used for a single product.
                                            dicParams1.Add("per_page", "100");
                                            dicParams1.Add("page", pgindex.ToString());
                                            try
                                            {
                                                List<Variation> PV = r.Product.Variations.GetAll(prd.id, dicParams1).Result;

                                                try
                                                {
                                                    // Variation ids also join Matterids, so variations
                                                    // take part in not-found flagging.
                                                    Matterids.AddRange(PV.Select(x => x.id.Value));
                                                    foreach (Variation v in PV)
                                                    {
                                                        var str = " ";
                                                        foreach (VariationAttribute va1 in v.attributes)
                                                        {
                                                            // 解码避免乱码
                                                            str = str + Uri.UnescapeDataString(va1.option) + "-";
                                                        }
                                                        str = prd.name + str.TrimEnd('-');
                                                        // Both variation prices are truncated here, where
                                                        // the single-product path rounds the regular price.
                                                        // Each row keeps its own sku but takes the parent's
                                                        // id and category.
                                                        wMatterTMP.AddwMatterTMPRow(
                                                            v.id.Value, -1, 
                                                            str, (ConvertRialToTomansOnWeb ? 10 : 1) *
                                                            (IsEnApplication ? (v.regular_price.HasValue ? v.regular_price.Value : 0) : Math.Truncate(v.regular_price.HasValue ? v.regular_price.Value : 0)),
                                                            (ConvertRialToTomansOnWeb ? 10 : 1) *
                                                            (IsEnApplication ? (v.sale_price.HasValue ? v.sale_price.Value : 0) : Math.Truncate(v.sale_price.HasValue ? v.sale_price.Value : 0)),
                                                            v.stock_quantity.HasValue ? v.stock_quantity.Value : 0,
                                                            DateTime.Now, v.stock_status == "instock", (bool)(v.manage_stock.ToString() == "parent" ? prd.manage_stock : v.manage_stock),
                                                            prd.id.Value, v.sku,
                                                            !(v.purchasable.HasValue ? v.purchasable.Value : true),
                                                            _xCode
                                                            ,v.date_created.Value);
                                                    }

                                                }
                                                catch (Exception )
                                                {
                                                    SetLog("Failed List Variations for Inserting  id:" + prd.id + " with PageCount=20  ", Log.LogKind.Failed);
                                                }

                                                // With 230 variations, pages return 100, 100 and 30,
                                                // and the loop ends after page 3. With exactly 200,
                                                // a third request returns 0 rows and ends it.
                                                if (PV == null || PV.Count < 100) isContinue = true;
                                                pgindex++;
                                            }
                                            catch (Exception )
                                            {
                                                SetLog("Failed Read Variations  id:" + prd.id + " with PageCount=20  ", Log.LogKind.Failed);
                                                // Rethrowing abandons the whole paged read through
                                                // the outer catch, so this page is never
                                                // bulk-copied.
                                                throw;
                                            }
                                        }
                                        SetLog("End ReadVariations Of id : " + prd.id, Log.LogKind.Normal);
                                    }
                                }
                                // The staging tables are emptied before every page, so each
                                // conversion sees only the current page.
                                DataTier.GetTableData("delete from wMatterTMP");
                                //插入wMatterTMP
                                SqlBulkCopy b = new SqlBulkCopy(DataTier.Connection, SqlBulkCopyOptions.FireTriggers);
                                b.DestinationTableName = "dbo.wMatterTMP";
                                try
                                {
                                    b.WriteToServer(wMatterTMP);
                                }
                                catch (Exception )
                                {
                                    // A failed copy is only logged, and conversion still runs on
                                    // whatever the staging table holds.
                                    SetLog("Failed Inset Matter List PageIndex:" + ds.ToString() + " with PageCount=20  ", Log.LogKind.Failed);
                                }
                                DataTier.GetTableData("delete from wMatterMetaTMP");
                                //插入wMatterMetaTMP
                                b.DestinationTableName = "dbo.wMatterMetaTMP";
                                try
                                {
                                    b.WriteToServer(MatterMeta);
                                }
                                catch (Exception )
                                {
                                    SetLog("Failed Inset Matter Meta List PageIndex:" + ds.ToString() + " with PageCount=20  ", Log.LogKind.Failed);
                                }
                                // The in-memory tables are cleared so the next page starts empty.
                                // The same SqlBulkCopy served both tables and is closed here.
                                MatterMeta.Clear();
                                wMatterTMP.Clear();
                                b.Close();

                                SetLog("insert and Converting Matter : " + id.ToString(), Log.LogKind.Normal);
                                if (AutoRegNewMatterFromProduct)
                                {
                                    try
                                    {
                                        // The stored procedure gets the user, this method's id
                                        // argument, the flag as 1 or 0, and 1000 as the last
                                        // argument to GetTableData.
                                        DataTier.GetTableData("exec wMatterToTMatter @xUser_ = " + xUser_ + ",@id = " + id + ",@withRegRemInStartPeriod = " + (WithRegRemInStartPeriod ? 1 : 0).ToString(), DataTier.Connection, 1000);
                                    }
                                    catch (Exception )
                                    {
                                        SetLog("Failed Converting To Matter PageIndex:" + ds.ToString() + " with PageCount=20  ", Log.LogKind.Failed);
                                    }

                                    try
                                    {
                                        // Meta rows from wMatterMetaTMP are converted to
                                        // properties only when automatic registration is on.
                                        DataTier.GetTableData("exec [wMatterMetaToProperties]", DataTier.Connection, 1000);
                                    }
                                    catch (Exception )
                                    {
                                        SetLog("Failed Converting To Matter PageIndex:" + ds.ToString() + " with PageCount=20  ", Log.LogKind.Failed);
                                    }
                                }
                                SetLog("Converted To Matter PageIndex : " + ds.ToString(), Log.LogKind.Normal);
                                iCount += 20;

                                // A short page sets progress to 100. Otherwise progress is iCount
                                // as a percentage of totalMatter: with 95 products, page 3 gives
                                // 60 × 100 / 95 = 63.
                                if (prdlist.Count < 20) OperationPercent = 100;
                                else if (MustReadAllMatter || prdlist.Count == 20)
                                    OperationPercent = (iCount * 100) / totalMatter;

                                // The loop ends on a short page or once iCount reaches the
                                // reported total. With 95 products, page 5 returns 15 rows and
                                // ends it.
                                if (prdlist.Count < 20 || iCount >= totalMatter) Rst = true;
                                // ConnectionError is cleared after every page that completes.
                                ConnectionError = false;
                                ds++;
                            }
                        }

                        // After a full read, zid is rebuilt with every product and variation id seen
                        // online, for the not-found update below.
                        if (MustReadAllMatter && id < 0)
                        {
                            // zid is dropped if present and recreated empty, so it holds only the
                            // ids from this full read.
                            var sql = @"
                                If(OBJECT_ID('zid') Is Not Null)
                                Begin
                                    Drop Table zid
                                End
                                create table zid(ID int)
                                ";
                            DataTier.GetTableData(sql);
                            var dtZid = new DataTable("zid");
                            dtZid.Columns.Add(new DataColumn("id", typeof(int)));
                            // Every id collected during the read becomes one row, with products
                            // and variations mixed.
                            foreach (var i in Matterids)
                                dtZid.Rows.Add(new object[] { i });

                            using (SqlConnection connection = new SqlConnection(DataTier.Connection))
                            {
                                SqlBulkCopy bulk = new SqlBulkCopy(DataTier.Connection);
                                bulk.DestinationTableName = "dbo.zid";
                                // The ids are bulk-copied into dbo.zid before the flag update
                                // runs.
                                bulk.WriteToServer(dtZid);
                                bulk.Close();
                                dtZid.Dispose();
                            }
                        }

                        try
                        {
                            // Rows whose id is missing from zid get xNotFoundInWeb = 1, and all
                            // others get 0, then zid is dropped. Without zid, as after an
                            // incremental read, the batch fails and the empty catch leaves the
                            // flags unchanged.
                            DataTier.GetTableData(@"update wMatter set xNotFoundInWeb = 0 where id not in (select m.id from wmatter m left join zid z on m.id = z.id where z.id is null)
                                                    update wMatter set xNotFoundInWeb = 1 where id in (select m.id from wmatter m left join zid z on m.id = z.id where z.id is null)
                                                    drop table zid
                                              ");
                        }
                        catch (Exception )
                        {
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any rethrown page, bulk or conversion error lands here: it is logged,
                        // ConnectionError is set and Error.Handle takes the exception.
                        SetLog("Failed Compete Read Matter in PageIndex:" + ds.ToString() + " with PageCount=20  ", Log.LogKind.Failed);
                        ConnectionError = true;
                        Error.Handle("", ex);
                    }
                }
                // Rst is set only when the paged loop finishes, so an interrupted or
                // single-product read leaves the stored time as it was.
                if (Rst)
                {
                    string maxdate = DataTier.GetTableData("select max(xRegDate) from wMatter").Rows[0][0].ToString();
                    CultureInfo enUS = new CultureInfo("en-US", true);
                    // The newest xRegDate is formatted with en-US round-trip text so it compares
                    // with the stored value as a plain string.
                    if (maxdate.ToString() != "") maxdate = DateTime.Parse(maxdate).ToString("o", enUS);
                    // The stored time only moves forward, taking the later of the two strings.
                    if (string.Compare(maxdate, Regedit.GetLastUpdateTime()) > 0) 
                        Regedit.SetLastUpdateTime(maxdate);

                }
                SetLog("Finish ReadMatter ", Log.LogKind.Finished);
            }
            catch (Exception )
            {
                // Failures outside the inner handlers are only logged here.
                SetLog("Failed  ReadMatter ", Log.LogKind.Failed);
            }
            // Progress ends at 100 on every path that does not return early.
            OperationPercent = 100;
        }
        #endregion
    }
}
