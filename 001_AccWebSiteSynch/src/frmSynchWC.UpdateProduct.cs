/*
 * Pushes stock and price changes from local item rows to a WooCommerce store through batched REST
 * updates, then writes what the store returns back into local tables. UpdateProduct fills one
 * result table and makes two passes over it. Parent rows are sent as products. Child rows are then
 * grouped by ParentId and sent as variations of that parent. Both passes share one running counter
 * for OperationPercent, and each request sets ConnectionError. UploadNewMatter creates store
 * products for local rows with status -1 and stores the returned store id back on the local
 * record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using WooCommerceNET;
using WooCommerceNET.Base;
using WooCommerceNET.WooCommerce.v3;
using AccWebSiteSynch.ds;

namespace AccWebSiteSynch
{
    public partial class frmSynchWC : frmSynchBase
    {

         
        public override void UpdateProduct(int ida, bool UpdatePrice = true, bool UpdateAmount = true, bool Manual = false)
        {
            // The four arguments filter and shape the selected rows; with no rows there is nothing
            // to send and the method ends before touching the store.
            wMatterUpdate_SelectAdapter.Fill(dsIO1.wMatterUpdate_Select, ida, Manual, UpdatePrice, UpdateAmount);
            if (dsIO1.wMatterUpdate_Select.Rows.Count == 0) return;
            ProductBatch batch = new ProductBatch();
            List<Product> lp = new List<Product>();
             
            try
            {


                int iCount = 0;
                bool edit = false;
                if (lp.Count % 100 == 0 )
                {
                    lp = new List<Product>();

                }
                // First pass: only parent rows, each becoming a product whose id is the row's
                // store id.
                List<dsIO.wMatterUpdate_SelectRow> l = dsIO1.wMatterUpdate_Select.Where(x => x.xIsParent == true).ToList();
                foreach (var dr in l)
                {
                    // Cancelling returns at once, so products collected but not yet sent in the
                    // current batch are dropped.
                    if (CancelToken.IsCancellationRequested) return;
                    Product p = new Product();
                    p.id = dr.id;
                    // manage_stock and stock_status are sent only on a manual call that also
                    // updates amounts.
                    if (Manual && UpdateAmount)
                    {
                        edit = true ;
                        p.manage_stock = dr.xManageStock;
                    }
                    // The pushed quantity is the row's xRemain, cast to int, when xShowRem is set,
                    // and 0 otherwise, so hidden stock shows as empty on the store.
                    if ((UpdateMatterRemInSynch || (Manual && UpdateAmount)) && !dr.xUsePrivateInv)
                    {
                        edit = true;
                        p.stock_quantity = dr.xShowRem ? (dr.xUsePrivateInv ? (int)dr.xPrivateInv : (int)dr.xRemain) : 0;
                    }

                    if (Manual & UpdateAmount)
                    {
                         edit = true;
                        p.stock_status = dr.xShowRem  ? "instock" : "outofstock";
                    }
                   decimal d = new decimal();
                    bool noIndPrice = false;
                    // xSyncSysPrice is read as a boolean; when it parses as true no price fields
                    // are sent for the row, and text that does not parse leaves it false.
                    Boolean.TryParse(dr["xSyncSysPrice"].ToString(), out noIndPrice);


                    // Unparsable prices become 0. With ConvertRialToTomansOnWeb the price is
                    // divided by 10. In the non-English branch the value is truncated to long
                    // before the integer division, so 12345 becomes 1234 rather than 1234.5.
                    if ((UploadSellPriceInSynch || (Manual && UpdatePrice)) && !noIndPrice)
                    {
                        edit = true;
                        if (!IsEnApplication ) p.regular_price = (decimal)((long)(decimal.TryParse(dr["xWebSellPrice"].ToString(), out d) ? d : 0) / (ConvertRialToTomansOnWeb ? 10 : 1));
                        else p.regular_price = (decimal.TryParse(dr["xWebSellPrice"].ToString(), out d) ? d : 0) / (ConvertRialToTomansOnWeb ? 10 : 1);
                    }

                    // The sale price follows the same rule as the regular price, with the English
                    // and non-English branches written in the opposite order.
                    if ((UpdateOFFPriceInSynch || (Manual && UpdatePrice)) && !noIndPrice)
                    {
                        edit = true;
                        if (IsEnApplication) p.sale_price = (decimal.TryParse(dr["xWebOFFPrice"].ToString(), out d) ? d : 0) / (ConvertRialToTomansOnWeb ? 10 : 1);
                        else p.sale_price = (decimal)((long)(decimal.TryParse(dr["xWebOFFPrice"].ToString(), out d) ? d : 0) / (ConvertRialToTomansOnWeb ? 10 : 1));
                    }
                    // Only products carrying at least one field are queued; edit is not reset
                    // between rows.
                    if (edit)
                        lp.Add(p);
                    // A batch is sent when it reaches 99 products or when the last parent row has
                    // been handled. For example, 250 parents go out as 99, 99 and 52.
                    if (lp.Count % 100 == 99 || iCount == l.Count -1)
                    {
                        batch.update = lp;

                        try
                        {
                            if (batch.update.Count > 0)
                            {
                                WooCommerceNET.WooCommerce.v3.WCObject wc = new WooCommerceNET.WooCommerce.v3.WCObject(rest);
                                // Result blocks until the store answers, so the batch is sent
                                // synchronously.
                                BatchObject<Product> listOfCreatedCategories = wc.Product.UpdateRange(batch, null).Result;

                                foreach (var dr1 in listOfCreatedCategories.update)
                                {
                                    try
                                    {
                                        // The category stored locally is the store category with
                                        // the lowest id.
                                        int? catId = dr1.categories.Count > 0 ? dr1.categories.OrderBy(x => x.id).First().id : null;
                                        decimal? regularPrice = dr1.regular_price.HasValue ? (IsEnApplication ? dr1.regular_price.Value : (long)dr1.regular_price.Value) : (decimal?)null;
                                        decimal? salePrice = dr1.sale_price.HasValue ? (IsEnApplication ? dr1.sale_price.Value : (long)dr1.sale_price.Value) : (decimal?)null;
                                        // Prices are multiplied back by 10 when conversion is on,
                                        // so local values stay in the unconverted unit. For
                                        // example, 1234 is stored as 12340. Any failure for one
                                        // returned product is ignored and the loop moves to the
                                        // next.
                                        wMatter_SelectTableAdapter.Insert(dr1.id.Value, null, dr1.name, (regularPrice.HasValue ? ((ConvertRialToTomansOnWeb ? 10 : 1) * regularPrice.Value) : (decimal?)null), (salePrice.HasValue ? ((ConvertRialToTomansOnWeb ? 10 : 1) * salePrice.Value) : (decimal?)null), dr1.stock_quantity, DateTime.Now, dr1.stock_status == "instock" ? true : false, dr1.manage_stock, dr1.id.Value, dr1.sku, catId.Value);
                                    }
                                    catch { }
                                }
                                ConnectionError = false;
                            }
                        }
                        catch (Exception ex)
                        {  
                            ConnectionError = true;
                            Error.Handle("", ex);
                        }
                        // Clearing the list after each send restarts the 99 count for the next
                        // batch.
                        lp.Clear();
                    }
                    iCount += 1; 
                    // Integer percentage of all selected rows, parents and children together. For
                    // example, 3 of 7 rows gives 42. The divisor cannot be zero because empty
                    // input returned earlier.
                    OperationPercent = iCount  * 100 / dsIO1.wMatterUpdate_Select.Count;
                 }
                
               
                // Second pass: the distinct parent ids of child rows, each handled with its own
                // variation batch.
                List <int > lidParents = dsIO1.wMatterUpdate_Select.Where(x => x.xIsParent == false).Select(x => x.ParentId).Distinct().ToList();
                
                foreach (var dr in lidParents)
                {
                    
                BatchObject<Variation> batchV = new BatchObject<Variation>();
                    List<Variation> lv = new List<Variation>();
                    // The children of one parent; iCount2 counts within this group, while iCount
                    // keeps running from the first pass.
                    List<dsIO.wMatterUpdate_SelectRow> lc = dsIO1.wMatterUpdate_Select.Where(x => x.ParentId == dr && x.xIsParent == false).ToList();
                    int iCount2 = 0;
                    foreach (var dr1 in lc)
                    {
                        Variation v = new Variation();

                        v.id = dr1.id;
                        // For variations, manage_stock is sent on any manual call, and
                        // stock_status only when the call is manual with a positive ida.
                        if (Manual)
                        {
                             edit = true;
                            v.manage_stock = dr1.xManageStock;
                        }
                        if ((UpdateMatterRemInSynch || (Manual && UpdateAmount)) && !dr1.xUsePrivateInv)
                        {
                            edit = true;
                            v.stock_quantity = dr1.xShowRem ? (dr1.xUsePrivateInv ? (int)dr1.xPrivateInv : (int)dr1.xRemain) : 0;
                        }

                        if (Manual && ida > 0)
                        {
                            edit = true;
                            v.stock_status = dr1.xShowRem  ? "instock" : "outofstock";
                        }
                        bool noIndPrice = false;
                        Boolean.TryParse(dr1["xSyncSysPrice"].ToString(), out noIndPrice);
                        if ((UploadSellPriceInSynch || (Manual && UpdatePrice)) && !noIndPrice)
                        {
                            edit = true;
                            decimal d = new decimal();
                            // Here the price is divided first and then truncated in the
                            // non-English branch. For example, 12345 gives 1234.5, which becomes
                            // 1234.
                            d = (decimal.TryParse(dr1["xWebSellPrice"].ToString(), out d) ? d : 0) / (ConvertRialToTomansOnWeb ? 10 : 1);
                            if (!IsEnApplication ) v.regular_price = (decimal )((long)d);
                            else v.regular_price = d;
                        }

                        if ((UpdateOFFPriceInSynch || (Manual && UpdatePrice)) && !noIndPrice)
                        {
                             edit = true;
                            decimal d1 = new decimal();
                            if (IsEnApplication ) v.sale_price = (decimal.TryParse(dr1["xWebOFFPrice"].ToString(), out d1) ? d1 : 0) / (ConvertRialToTomansOnWeb ? 10 : 1);
                            else v.sale_price = (decimal )((long)((decimal.TryParse(dr1["xWebOFFPrice"].ToString(), out d1) ? d1 : 0) / (ConvertRialToTomansOnWeb ? 10 : 1)));
                        } 
                        if (edit)
                            lv.Add(v);
                        // A batch is flushed at 99 variations, at the last child of this parent,
                        // or when the running counter reaches the final row.
                        if ( lv.Count % 100 == 99 || iCount2 == lc.Count-1 || iCount == dsIO1.wMatterUpdate_Select.Count-1)
                        {
                            batchV.update = lv;

                            try
                            {
                                if (batchV.update.Count > 0)
                                {
                                    WooCommerceNET.WooCommerce.v3.WCObject wc = new WooCommerceNET.WooCommerce.v3.WCObject(rest);
                                    // Variations are updated under their parent product id, taken
                                    // from the loop variable.
                                    BatchObject<Variation> listOfvariationsCreated = wc.Product.Variations.UpdateRange(dr, batchV).Result;
                                    foreach (var dr2 in listOfvariationsCreated.update)
                                    {
                                        try
                                        {
                                            bool enable = false;
                                            // Returned variations without a stock status are
                                            // skipped and not written locally.
                                            if (dr2.stock_status == null) continue;
                                            decimal? regularPrice = dr2.regular_price.HasValue ? (IsEnApplication ? dr2.regular_price.Value : (long)dr2.regular_price.Value) : (decimal?)null;
                                            decimal? salePrice = dr2.sale_price.HasValue ? (IsEnApplication ? dr2.sale_price.Value : (long)dr2.sale_price.Value) : (decimal?)null;
                                            // Unlike products, a missing sale price is stored as
                                            // 0, a missing quantity as 0, and a missing sku as an
                                            // empty string. Prices are scaled back by 10 when
                                            // conversion is on.
                                            wMatter_SelectTableAdapter.wMatterVari_Update(dr2.id.Value, null, (regularPrice.HasValue ? ((ConvertRialToTomansOnWeb ? 10 : 1) * regularPrice.Value) : (decimal?)null), (salePrice.HasValue ? ((ConvertRialToTomansOnWeb ? 10 : 1) * salePrice.Value) : 0), dr2.stock_quantity ?? 0, dr2.stock_status == "instock" ? true : false, Boolean.TryParse( dr2.manage_stock.ToString(), out enable) ? enable : false, dr, dr2.sku??"");

                                        }
                                        catch (Exception) { }
                                    }
                                }
                                ConnectionError = false;
                            }
                            catch (Exception ex)
                            {
                                ConnectionError = true;
                                Error.Handle("", ex);

                            }
                            lv.Clear();
                        }
                        iCount2 += 1;
                        iCount += 1;
                        OperationPercent = iCount * 100 / dsIO1.wMatterUpdate_Select.Count;
                    }
                }
                // Percentage after both passes, computed the same way as within the loops.
                OperationPercent = iCount  * 100 / dsIO1.wMatterUpdate_Select.Count;
            }
            catch (Exception)
            {
            }
            return;

           
        }


        /// <summary>
        /// Only rows with xMatterStatus -1 are uploaded. Each one is sent separately, so one
        /// failure is reported and the remaining rows still go.
        /// </summary>
        public async override System.Threading.Tasks.Task UploadNewMatter(int xMatter_)
        {
            WooCommerceNET.WooCommerce.v3.WCObject wc = new WooCommerceNET.WooCommerce.v3.WCObject(rest);
            wMatter_SelectTableAdapter.Fill(dsIO1.wMatter_Select, xMatter_);
            foreach (var dr in dsIO1.wMatter_Select.Where(x => x.xMatterStatus == -1))
            {
                try
                {

                    int quantity = 0;

                    ProductDimension d1 = new ProductDimension();
                    decimal d = new decimal();

                   // The cast exposes Product.Add on the typed client. Each product is created as
                   // simple, published, visible and stock-managed, with tax status none. Prices
                   // are sent as parsed, without the rial conversion, and unparsable values become
                   // 0.
                   var x = await  ((WooCommerceNET.WooCommerce.v3.WCObject<WooCommerceNET.WooCommerce.v3.Coupon, WooCommerceNET.WooCommerce.v3.Customer, WooCommerceNET.WooCommerce.v3.Product, WooCommerceNET.WooCommerce.v3.ProductReview, WooCommerceNET.WooCommerce.v3.Variation, WooCommerceNET.WooCommerce.v3.Order, WooCommerceNET.WooCommerce.v3.OrderNote, WooCommerceNET.WooCommerce.v3.OrderRefund, WooCommerceNET.WooCommerce.v3.ProductAttribute, WooCommerceNET.WooCommerce.v3.ProductAttributeTerm, WooCommerceNET.WooCommerce.v3.ProductCategory, WooCommerceNET.WooCommerce.v3.ShippingClass, WooCommerceNET.WooCommerce.v3.ProductTag, WooCommerceNET.WooCommerce.v3.TaxRate, WooCommerceNET.WooCommerce.v3.TaxClass, WooCommerceNET.WooCommerce.v3.Data, WooCommerceNET.WooCommerce.v3.ProductsTotals>)wc).Product.Add(new Product()
                   {
                       name = dr.xMatterName,
                       sale_price = decimal.TryParse(dr["xWebOFFPrice"].ToString(), out d) ? d : 0,
                       regular_price = decimal.TryParse(dr["xWebSellPrice"].ToString(), out d) ? d : 0,
                       stock_quantity = int.TryParse(dr["xRemain"].ToString(), out quantity) ? quantity : 0,
                       images = null,
                       type = "simple",
                       status = "publish",
                       featured = false,
                       catalog_visibility = "visible",

                       downloadable = false,
                       download_limit = 0,
                       download_expiry = 0,

                       tax_status = "none",
                       manage_stock = true,                        
                       backorders = "no",
                       sold_individually = false,
                       dimensions = d1,
                       reviews_allowed = true,
                       parent_id = 0,
                       menu_order = 0

                   }, null);
                    ConnectionError = false;
                    // The store's new product id is written onto the local wMatter row matched by
                    // x_. Both values are numeric and converted with ToString before they are
                    // joined into the statement.
                    DataTier.GetTableData("Update wMatter set id = " + x.id.Value.ToString() + " where x_ = " + Convert.ToInt64(dr["x_"]).ToString());
                }
                catch (Exception ex){
                    // A failed create or update marks the connection as failed and reports the
                    // error, then the loop continues with the next row.
                    ConnectionError = true;
                    Error.Handle("", ex);
                }
            }

        }

    }
}
