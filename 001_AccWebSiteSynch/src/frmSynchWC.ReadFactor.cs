/*
 * Reads WooCommerce orders through the WooCommerceNET v3 API one page at a time and turns each
 * page into invoices in SQL Server. A SQL batch first sets the date window from tPeriod and the
 * registry. With ReadAll false, the method reads orders modified after the window start; with
 * ReadAll true, it reads orders created inside the window. For each page it builds typed DataTable
 * rows for order headers, line items and meta entries, empties four staging tables, bulk-copies
 * the rows in, and runs dbo.wFactorTotFactor. It updates OperationPercent, ConnectionError and
 * IsInsertingFactor as it goes, and it checks IsDisposed and CancelToken before each page.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using WooCommerceNET;
using Log = WebSiteSynchService.Log;
namespace AccWebSiteSynch
{
    public partial class frmSynchWC : frmSynchBase
    {
        /// <summary>
        /// Reads orders into invoices in one of two loops chosen by ReadAll. ReadRegedOrder changes
        /// the date window only when ReadAll is also true. An exception ends the loop: it goes to
        /// Error.Handle and sets ConnectionError. Disposal or cancellation returns at once and
        /// skips the closing log line.
        /// </summary>
        public override void ReadFactor(bool ReadAll, bool ReadRegedOrder = false)
        {
            SetLog("Start read Orders " + (ReadAll ? " ReadAll " + ReadAll : "") + "\r\r", Log.LogKind.Normal);

            try
            {
            }
            catch { }

            // Progress restarts at zero for every run, whichever loop runs.
            OperationPercent = 0;

            int FullPercent = 100;
            // Every order request in both loops goes through this client, which is built on the
            // shared rest connection.
            var wc = new WooCommerceNET.WooCommerce.v3.WCObject(rest);
            List<WooCommerceNET.WooCommerce.v3.Order> dfs = new List<WooCommerceNET.WooCommerce.v3.Order>();
            // Starts at 1 and is replaced by the highest wFactor Id inside the window. The ReadAll
            // loop uses it as the progress base when its first page is empty.
            int XLastOrderId = 1;
            // MaxOrderID and FromOrderId bound the progress figure, computed as (last id on page -
            // FromOrderId) * 100 / (MaxOrderID - FromOrderId).
            int MaxOrderID = 0;
            long FromOrderId = 0;
            // xreadend ends the ReadAll loop. The modified-orders loop ends on xFi, and there
            // xreadend is only set.
            bool xreadend = false;
            // WooCommerce pages are numbered from 1. Both loops add one per page handled.
            int PageIndex = 1;

            object StartPeriod;
            object EndPeriod;
            // Returns one row holding the read window. @xReadAll is 1 only when both ReadAll and
            // ReadRegedOrder are true. Outside the English application the tPeriod dates go
            // through dbo._ToGregorian, and the raw period text is kept as xStartPeriod and
            // xEndPeriod; in the English application those two stay null. When
            // xWebPanelRegRemInStartPeriod is 1 and xWebPanelRegOrderBeforeStartOrderId is 0 or
            // null, the start is raised to the registry start date, which has a floor. When
            // xWebPanelRegRemInStartPeriod is 0, the registry start order id and start date are
            // reset instead. When @xReadAll is 0, the start moves up to the registration date of
            // the newest wFactor row if that date is later.
            DataTable ReadWindow = DataTier.GetTableData(@"declare @xStartDate datetime, @xEndDate datetime, @xStartPeriod char(10), @xEndPeriod char(10), @xReadAll bit, @xLastOrderDate datetime, @RegOrderBeforeStartOrderId bit, @xWebPanelRegRemInStartPeriod bit, @xStDate char(10)
                                                set @xReadAll = " + (ReadAll && ReadRegedOrder ? "1" : "0") + (!IsEnApplication ? @" select @xStartDate = dbo._ToGregorian(xStartDate), @xEndDate = dbo._ToGregorian(xEndDate), @xStDate = xStartdate, @xStartPeriod = xStartDate, @xEndPeriod = xEndDate from tPeriod" : @" select @xStartDate = xStartDate, @xEndDate = xEndDate, @xStDate = xStartdate from tPeriod") + @"
                                                select  @xWebPanelRegRemInStartPeriod = dbo.fGetSystemRecord('xWebPanelRegRemInStartPeriod')
                                                select  @RegOrderBeforeStartOrderId = dbo.fGetSystemRecord('xWebPanelRegOrderBeforeStartOrderId')
                                                
                                               declare @xStartReg datetime
                                                if @xWebPanelRegRemInStartPeriod = 1    
                                                    if isnull(@RegOrderBeforeStartOrderId, 0) = 0 
                                                    " + (!IsEnApplication ? "select @xStartReg = dbo._ToGregorian(case when xValue <'1400/01/01' then '1400/01/01' else xValue end) from _registry where xRegister_Name like 'xWebPanelStartPeriodDate'" : "select @xStartReg = case when xValue <'2022/01/01' then '2022/01/01' else xValue end from _registry where xRegister_Name like 'xWebPanelStartPeriodDate'") +
            @" 
	                                            if @xStartDate < @xStartReg 
		                                            set @xStartDate  = @xStartReg
	                                            
                                                if @xWebPanelRegRemInStartPeriod = 0
                                                    begin
                                                        update _registry set xValue = 0 where xRegister_Name like 'xWebPanelStartOrderId'
                                                        update _registry set xValue = @xStDate where xRegister_Name like 'xWebPanelStartPeriodDate'
                                                    end

                                                if @xReadAll = 0 
                                                   select @xLastOrderDate = xRegistrationDate from wfactor where id = (select Max(id) from wFactor where xRegistrationDate between @xStartDate and @xEndDate)
                                                
                                                select case when @xReadAll = 1 then @xStartDate else case when @xLastOrderDate>@xStartDate then @xLastOrderDate else @xStartDate end  end xStartDate, @xEndDate xEndDate, @xStartPeriod  xStartPeriod, @xEndPeriod xEndPeriod");

            DateTime ReadStartDate;
            DateTime ReadEndDate;

            DataTable dt2;

            // Start and end feed every API query below. StartPeriod and EndPeriod stay as objects
            // because they are null in the English application. They are only compared as text in
            // the non-English path.
            ReadStartDate = (DateTime)ReadWindow.Rows[0]["xStartDate"];
            ReadEndDate = (DateTime)ReadWindow.Rows[0]["xEndDate"];
            StartPeriod = ReadWindow.Rows[0]["xStartPeriod"];
            EndPeriod = ReadWindow.Rows[0]["xEndPeriod"];



            // The dates are written in invariant ISO form, so SQL Server reads the literals the
            // same way whatever the machine culture.
            dt2 = DataTier.GetTableData(@"select max(Id) Id from wFactor where xRegistrationDate between '" + ReadStartDate.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' and '" + ReadEndDate.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "'");

            try
            {
                // When the window holds no wFactor rows, max(Id) is DBNull, whose text is empty.
                // TryParse then fails and sets XLastOrderId to 0, not to its starting 1.
                if (dt2.Rows.Count > 0)
                    int.TryParse(dt2.Rows[0][0].ToString(), out XLastOrderId);

            }
            catch
            {
            }
            // The size of each full page request, and also the number of single-order requests the
            // fallback makes for one page.
            int pagesize = 100;
            // Modified-orders mode filters on modified_after, so an order changed after the window
            // start is read again even if it was created earlier.
            if (ReadAll == false)
            {
                SetLog("Start reading Modified Orders from id = " + XLastOrderId, Log.LogKind.Normal);

                try
                {
                    bool xFi = false;
                    Dictionary<string, string> parameters2 = new Dictionary<string, string>();

                    parameters2 = new Dictionary<string, string>();
                    // One order sorted ascending by id gives the lowest id modified after the
                    // start. It becomes the progress base, and an empty result sets it to 0.
                    parameters2["per_page"] = "1";
                    parameters2["page"] = "1";
                    parameters2["orderby"] = "id";
                    parameters2["modified_after"] = ReadStartDate.ToString("o");
                    parameters2["order"] = "asc";
                    var LowestIdOrder = wc.Order.GetAll(parameters2).Result;
                    if (LowestIdOrder.Count > 0)
                        FromOrderId = (int)LowestIdOrder.First().id;
                    else
                        FromOrderId = 0;

                    // The same query sorted descending gives the highest id, MaxOrderID, which is
                    // the progress target.
                    parameters2 = new Dictionary<string, string>();
                    parameters2["per_page"] = "1";
                    parameters2["page"] = "1";
                    parameters2["orderby"] = "id";
                    parameters2["modified_after"] = ReadStartDate.ToString("o");
                    parameters2["order"] = "desc";
                    var HighestIdOrder = wc.Order.GetAll(parameters2).Result;
                    if (HighestIdOrder.Count > 0)
                        MaxOrderID = (int)HighestIdOrder.First().id;
                    else
                        MaxOrderID = 0;

                    // Each pass handles one page: fetch, convert, stage, convert to invoices, then
                    // update progress.
                    while (!xFi)
                    {
                        // Checked only before each page. Returning here leaves the closing log
                        // line unwritten.
                        if (IsDisposed)
                            return;
                        if (CancelToken.IsCancellationRequested)
                            return;
                        SetLog("Reading Orders " + pagesize + " number PageIndex:" + PageIndex, Log.LogKind.Normal);
                        // Ascending id order makes the last order of a page the one with the
                        // page's highest id, and the progress math depends on that.
                        parameters2 = new Dictionary<string, string>();
                        parameters2["per_page"] = pagesize.ToString();
                        parameters2["page"] = PageIndex.ToString();
                        parameters2["orderby"] = "id";
                        parameters2["modified_after"] = ReadStartDate.ToString("o");
                        parameters2["order"] = "asc";
                        var All = new List<WooCommerceNET.WooCommerce.v3.Order>();
                        // Marks a page built by the fallback. A page built that way is not taken
                        // as the last one just because it holds fewer than pagesize orders.
                        bool PageReRead = false;
                        try
                        {
                            All = wc.Order.GetAll(parameters2).Result;

                        }
                        catch
                        {
                            // Fallback when a whole page fails: the same range is re-read one
                            // order per request so a single bad order cannot block the page. With
                            // per_page 1, page n is the n-th order, so PageIndex 3 with pagesize
                            // 100 re-reads pages 201 to 300. Orders read here are staged with the
                            // rest of the page.
                            PageReRead = true;
                            var PageOrders = new List<WooCommerceNET.WooCommerce.v3.Order>();
                            for (int i = 1; i <= pagesize; i++)
                            {
                                parameters2 = new Dictionary<string, string>();
                                parameters2["per_page"] = "1";
                                parameters2["page"] = ((PageIndex - 1) * pagesize + i).ToString();
                                parameters2["orderby"] = "id";
                                parameters2["order"] = "asc";
                                parameters2["modified_after"] = ReadStartDate.ToString("o");
                                try
                                {
                                    // Resetting to null before each call means a failed request
                                    // adds nothing, instead of adding the previous order a second
                                    // time.
                                    All = null;
                                    All = wc.Order.GetAll(parameters2).Result;
                                }
                                catch (Exception)
                                {

                                }

                                if (All != null)
                                    PageOrders.AddRange(All);
                            }
                            All = PageOrders;
                            // A re-read that returns nothing ends the loop.
                            if (All.Count == 0)
                                xFi = true;
                        }
                        // A normal request that returns fewer than pagesize orders is the final
                        // page. With pagesize 100, a reply of 37 orders ends the loop after this
                        // page is staged.
                        if (All.Count < pagesize && !PageReRead)
                            xFi = true;
                        dfs.AddRange(All);

                        // New tables for every page, so each bulk copy carries only this page's
                        // rows.
                        AccWebSiteSynch.ds.dsIO.wFactorDataTable dtMainPT = new AccWebSiteSynch.ds.dsIO.wFactorDataTable();
                        AccWebSiteSynch.ds.dsIO.wFactorDetailsDataTable dtDetailsPT = new AccWebSiteSynch.ds.dsIO.wFactorDetailsDataTable();
                        AccWebSiteSynch.ds.dsIO.wFactorMetaTMPDataTable dtMainPTM = new AccWebSiteSynch.ds.dsIO.wFactorMetaTMPDataTable();
                        AccWebSiteSynch.ds.dsIO.wFactorDetailsMetaTmpDataTable dtDetailsPTM = new AccWebSiteSynch.ds.dsIO.wFactorDetailsMetaTmpDataTable();

                        foreach (var item in All)
                        {
                            // Used outside the English application to turn order dates into
                            // Persian calendar text.
                            var pc = new System.Globalization.PersianCalendar();
                            // An order with no creation date takes the current time.
                            var dt2g = item.date_created.HasValue ? item.date_created.Value : DateTime.Now;
                            var dt2HasDate = "";
                            // When the creation year, as text, equals Period, the date parts are
                            // taken to be Persian already. The text is built from them directly,
                            // and dt2g is rebuilt by reading those parts as a Persian date, which
                            // gives the Gregorian instant. Otherwise the Gregorian date is
                            // converted to Persian text and dt2g stays as it was. An exception
                            // here is swallowed, and the order goes on with whatever dt2HasDate
                            // holds.
                            if (IsEnApplication == false)
                            {
                                try
                                {
                                    if (item.date_created.Value.Year.ToString() == Period)
                                    {
                                        dt2HasDate = dt2g.Year + "/" + dt2g.Month.ToString("00") + "/" + dt2g.Day.ToString("00");
                                        dt2g = new DateTime(dt2g.Year, dt2g.Month, dt2g.Day, dt2g.Hour, dt2g.Minute, dt2g.Second, pc);
                                    }
                                    else
                                    {
                                        dt2HasDate = pc.GetYear(dt2g) + "/" + pc.GetMonth(dt2g).ToString("00") + "/" + pc.GetDayOfMonth(dt2g).ToString("00");
                                    }

                                    // An order whose date text IsValidSqlDatetime rejects is left
                                    // out of this page.
                                    if (!IsValidSqlDatetime(dt2g.ToString() + ""))
                                    {

                                        continue;
                                    }
                                    // Zero-padded yyyy/MM/dd text sorts in date order. A plain
                                    // text comparison with the period bounds therefore drops
                                    // orders dated before StartPeriod or after EndPeriod.
                                    if (dt2HasDate.CompareTo(StartPeriod) < 0 || dt2HasDate.CompareTo(EndPeriod) > 0)
                                    {
                                        continue;
                                    }
                                }
                                catch { }
                            }
                            else
                                dt2HasDate = dt2g.ToString("yyyy/MM/dd");

                            try
                            {

                                // Names are cut to at most 49 characters. A 60-character billing
                                // name keeps its first 49.
                                string xName = item.billing.first_name + " " + item.billing.last_name;
                                xName = xName.Substring(0, Math.Max(Math.Min(49, xName.Length), 0));

                                string xName2 = item.shipping.first_name + " " + item.shipping.last_name;
                                xName2 = xName2.Substring(0, Math.Max(Math.Min(49, xName2.Length), 0));

                                // The address parts are URL-unescaped. The row keeps at most the
                                // first 500 characters.
                                string xAddress = Uri.UnescapeDataString(item.billing.city + " " + item.billing.address_1 + " " + item.billing.address_2);



                                // Convert each meta_data value to string before concatenation
                                string meta_Data = string.Join("µ", item.meta_data.Select(x => x.key + "¦" + x.value?.ToString()));


                                // Caps the joined meta text at 8000 characters. Longer text loses
                                // its tail, even in the middle of an entry.
                                if (meta_Data.Length > 8000)
                                {
                                    meta_Data = meta_Data.Substring(0, 8000);
                                }



                                // Outside the English application, amounts are rounded to whole
                                // units. They are multiplied by 10 when ConvertRialToTomansOnWeb
                                // is set, so a total of 12345.6 is stored as 123460. The shipping
                                // method is the title of the first shipping line, or empty when
                                // there is none.
                                dtMainPT.AddwFactorRow(item.id.Value, -1,
                                    dt2HasDate,
                                    dt2g,
                                    (int)item.customer_id.Value,
                                    xName, item.billing.phone,
                                    xAddress.Substring(0, Math.Min(500, xAddress.Length)),
                                    item.status,
                                    (IsEnApplication ? item.total.Value : Math.Round(item.total.Value)) * (ConvertRialToTomansOnWeb ? 10 : 1),
                                    item.payment_method_title,
                                    (IsEnApplication ? item.total_tax.Value : Math.Round(item.total_tax.Value)) * (ConvertRialToTomansOnWeb ? 10 : 1),
                                    item.transaction_id,
                                    item.shipping_lines.Count > 0 ? item.shipping_lines.First().method_title : "", item.payment_method, null,
                                    Uri.UnescapeDataString(item.customer_note),
                                    false,
                                    item.billing.postcode, item.billing.city, item.billing.state,
                                    Uri.UnescapeDataString(item.shipping.city + " " + item.shipping.address_1 + " " + item.shipping.address_2),
                                    xName2, item.shipping.company, item.shipping.postcode, item.shipping.city, item.shipping.state, item.billing.company, false, meta_Data);

                                // Each meta entry becomes its own row, with the key cut to 500 and
                                // the value to 1000 characters. An entry that throws is dropped by
                                // itself.
                                if (item.meta_data != null)
                                {
                                    foreach (var item2 in item.meta_data.Where(x => x != null))
                                    {
                                        try
                                        {
                                            dtMainPTM.AddwFactorMetaTMPRow(item.id.Value, item2.key.Substring(0, Math.Min(item2.key.Length, 500)), item2.value.ToString().Substring(0, Math.Min(item2.value.ToString().Length, 1000)));
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {

                                // A failure while building the header skips the whole order, so
                                // none of its line items or shipping fee is staged without a
                                // header.
                                continue;
                            }

                            // A line item points at its variation when variation_id is positive,
                            // and at its product otherwise. Price and tax are scaled like the
                            // order totals. An item that throws is dropped by itself.
                            foreach (var item2 in item.line_items)
                            {
                                try
                                {
                                    dtDetailsPT.AddwFactorDetailsRow((int)item2.id, item.id.Value,
                                        item2.variation_id > 0 ? item2.variation_id.Value : item2.product_id.Value,
                                        item2.name, (IsEnApplication ? item2.price.Value : Math.Round(item2.price.Value)) * (ConvertRialToTomansOnWeb ? 10 : 1),
                                        item2.quantity.Value,
                                    "item", -1, -1, -1, "", -1, (IsEnApplication ? item2.total_tax.Value : Math.Round(item2.total_tax.Value)) * (ConvertRialToTomansOnWeb ? 10 : 1));

                                    // Item meta rows are keyed by the line item id and the meta
                                    // entry id.
                                    if (item2.meta_data != null)
                                    {
                                        foreach (var item3 in item2.meta_data.Where(x => x != null))
                                        {
                                            try
                                            {
                                                dtDetailsPTM.AddwFactorDetailsMetaTmpRow((int)item2.id, (int)item3.id, item3.key, item3.value.ToString());
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                            try
                            {
                                // Shipping becomes a detail row of type fee with quantity 1 and
                                // product -1. Its id is the negated order id, so order 5012 gets
                                // detail id -5012, which no positive line item id can equal.
                                if (item.shipping_total.HasValue)
                                    dtDetailsPT.AddwFactorDetailsRow(-item.id.Value, item.id.Value,
                                        -1,
                                        "كرايه حمل", (IsEnApplication ? item.shipping_total.Value : Math.Round(item.shipping_total.Value)) * (ConvertRialToTomansOnWeb ? 10 : 1),
                                        1,
                                        "fee", -1, -1, -1, "", -1, 0);
                            }
                            catch { }
                        }

                        if (dtMainPT.Count == 0)
                        {
                            // Every order on this page was skipped or failed, so nothing is
                            // staged. Together with continue, which bypasses the later increment,
                            // PageIndex moves on by one page.
                            PageIndex++;
                            SetLog("Continue Orders PageIndex:" + PageIndex, Log.LogKind.Normal);
                            continue;
                        }
                        SetLog("Inserting Orders " + All.Count + " number PageIndex:" + PageIndex, Log.LogKind.Normal);
                        // Stays true while the page is staged and converted. If an exception
                        // escapes, it is reset only at the end of the method.
                        IsInsertingFactor = true;
                        // Each staging table is emptied before its copy, so the procedure sees
                        // only this page.
                        DataTier.GetTableData("delete from wFactorTMP");
                        // One SqlBulkCopy on the connection that also runs the procedure serves
                        // all four tables; only the destination changes. With no column mappings,
                        // columns match by position, so each DataTable's column order must match
                        // its staging table. FireTriggers lets insert triggers on the staging
                        // tables run.
                        SqlBulkCopy copy = new SqlBulkCopy(DataTier.Connection, SqlBulkCopyOptions.FireTriggers);
                        copy.DestinationTableName = "dbo.wFactorTMP";

                        copy.WriteToServer(dtMainPT);

                        dtMainPT.Clear();


                        DataTier.GetTableData("delete from wFactorDetailsTMP");
                        copy.DestinationTableName = "dbo.wFactorDetailsTMP";

                        copy.WriteToServer(dtDetailsPT);
                        dtDetailsPT.Clear();
                        // The meta staging tables are emptied and loaded only when this page
                        // produced meta rows.
                        if (dtMainPTM.Count > 0)
                        {
                            DataTier.GetTableData("delete from wfactorMetaTmp");
                            copy.DestinationTableName = "dbo.wFactorMetaTmp";
                            copy.WriteToServer(dtMainPTM);
                            dtMainPTM.Clear();
                        }

                        if (dtDetailsPTM.Count > 0)
                        {
                            DataTier.GetTableData("delete from wfactorDetailsMetaTmp");
                            copy.DestinationTableName = "dbo.wFactorDetailsMetaTmp";
                            copy.WriteToServer(dtDetailsPTM);
                            dtDetailsPTM.Clear();
                        }

                        // Closing releases the bulk copy before the procedure runs on the same
                        // connection.
                        copy.Close();
                        try
                        {
                            SetLog("Convert Orders To Factor:" + All.Count + " number PageIndex:" + PageIndex, Log.LogKind.Normal);
                            // The procedure turns the staged rows into invoices. Its failure ends
                            // the read through the outer catch, before the next page's staging
                            // replaces this page's rows, so a later read takes these orders again.
                            dt2 = DataTier.GetTableData("exec dbo.wFactorTotFactor @id = -2",
                               DataTier.Connection, 1000);

                            SetLog("Finished Processing Orders:" + All.Count + " number PageIndex:" + PageIndex, Log.LogKind.Normal);
                        }
                        catch (Exception ex)
                        {
                            throw;
                        }
                        IsInsertingFactor = false;
                        if (All.Count == 0)
                        {
                            xFi = true;
                            xreadend = true;
                            OperationPercent = FullPercent;
                        }
                        else
                        {
                            // With FromOrderId 1000, MaxOrderID 1400 and a last id of 1200 on the
                            // page, progress is (200 * 100) / 400 = 50.
                            if (All.Last().id.Value > FromOrderId)
                                OperationPercent = (int)(((int)(((int)All.Last().id.Value) - (int)FromOrderId) * 100) / ((int)MaxOrderID - FromOrderId));
                            else
                                OperationPercent = FullPercent;
                        }
                        // Reaching MaxOrderID shows full progress. In this loop the read itself
                        // still ends only through xFi.
                        if (!All.Any() || All.Last().id.Value >= MaxOrderID)
                        {
                            xreadend = true;
                            OperationPercent = FullPercent;
                        }
                        // Reset after every page that converts cleanly. The catch below sets it
                        // again on any failure.
                        ConnectionError = false;
                        PageIndex++;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception ends the modified-orders read, including one from the
                    // procedure or the bulk copy. The closing log line below still runs.
                    ConnectionError = true;

                    Error.Handle("", ex);
                }
            }

            else
            {
                // ReadAll mode filters on creation date with after and before, so it takes the
                // orders created inside the window.
                SetLog("Start reading Orders after " + ReadStartDate, Log.LogKind.Normal);
                try
                {
                    // Created once for the whole loop. Clearing them after each copy keeps one
                    // page's rows out of the next page.
                    AccWebSiteSynch.ds.dsIO.wFactorDataTable dtMainPT = new AccWebSiteSynch.ds.dsIO.wFactorDataTable();
                    AccWebSiteSynch.ds.dsIO.wFactorDetailsDataTable dtDetailsPT = new AccWebSiteSynch.ds.dsIO.wFactorDetailsDataTable();
                    AccWebSiteSynch.ds.dsIO.wFactorMetaTMPDataTable dtMainPTM = new AccWebSiteSynch.ds.dsIO.wFactorMetaTMPDataTable();
                    AccWebSiteSynch.ds.dsIO.wFactorDetailsMetaTmpDataTable dtDetailsPTM = new AccWebSiteSynch.ds.dsIO.wFactorDetailsMetaTmpDataTable();


                    // The highest-id order created in the window sets MaxOrderID. PageIndex is
                    // still 1 at this point. An empty window gives 0.
                    Dictionary<string, string> parameters = new Dictionary<string, string>();
                    parameters["per_page"] = "1";
                    parameters["page"] = PageIndex.ToString();
                    parameters["orderby"] = "id";
                    parameters["after"] = ReadStartDate.ToString("o");
                    parameters["before"] = ReadEndDate.ToString("o");
                    parameters["order"] = "desc";
                    var HighestIdOrder = wc.Order.GetAll(parameters).Result;
                    if (HighestIdOrder.Count > 0)
                        MaxOrderID = (int)HighestIdOrder.First().id;
                    else
                        MaxOrderID = 0;
                    // Runs until an empty page arrives or a page reaches MaxOrderID.
                    while (!xreadend)
                    {
                        if (IsDisposed)
                            return;
                        if (CancelToken.IsCancellationRequested)
                            return;
                        SetLog("Reading Orders " + pagesize + " number PageIndex:" + PageIndex, Log.LogKind.Normal);
                        parameters = new Dictionary<string, string>();
                        parameters["per_page"] = pagesize.ToString();
                        parameters["page"] = PageIndex.ToString();
                        parameters["orderby"] = "id";
                        parameters["order"] = "asc";
                        parameters["after"] = ReadStartDate.ToString("o");
                        parameters["before"] = ReadEndDate.ToString("o");

                        List<WooCommerceNET.WooCommerce.v3.Order> OrdersOfPage = new List<WooCommerceNET.WooCommerce.v3.Order>();
                        try
                        {
                            OrdersOfPage = wc.Order.GetAll(parameters).Result;
                        }
                        catch
                        {
                            // Same one-order-per-request fallback as the modified-orders loop, but
                            // disposal is checked before each single request. An empty result does
                            // not end the loop by itself.
                            var PageOrders = new List<WooCommerceNET.WooCommerce.v3.Order>();
                            for (int i = 1; i <= pagesize; i++)
                            {
                                if (IsDisposed)
                                    return;
                                parameters = new Dictionary<string, string>();
                                parameters["per_page"] = "1";
                                parameters["page"] = ((PageIndex - 1) * pagesize + i).ToString();
                                parameters["orderby"] = "id";
                                parameters["order"] = "asc";
                                parameters["after"] = ReadStartDate.ToString("o");
                                parameters["before"] = ReadEndDate.ToString("o");
                                try
                                {
                                    // Resetting to null before each call means a failed request
                                    // adds nothing, instead of adding the previous order again.
                                    OrdersOfPage = null;
                                    OrdersOfPage = wc.Order.GetAll(parameters).Result;
                                }
                                catch (Exception)
                                {

                                }

                                if (OrdersOfPage != null)
                                    PageOrders.AddRange(OrdersOfPage);
                            }
                            OrdersOfPage = PageOrders;
                        }
                        dfs.AddRange(OrdersOfPage);
                        // Set once, from the first order of the first page that has orders. If the
                        // first page is empty, XLastOrderId is used instead; a later non-empty
                        // page then sets it only if that value was 0.
                        if (OrdersOfPage.Count > 0 && FromOrderId == 0)
                            FromOrderId = (int)OrdersOfPage.First().id.Value;
                        else if (OrdersOfPage.Count == 0 && FromOrderId == 0)
                            FromOrderId = XLastOrderId + 0;
                        foreach (var item in OrdersOfPage)
                        {
                            try
                            {
                                var persianCalendar = new System.Globalization.PersianCalendar();
                                // The date goes through text and is written and parsed back with
                                // en-US formatting, so the parse follows one fixed format regardless
                                // of the machine culture.
                                var dt2g = DateTime.Parse((item.date_created.HasValue ? item.date_created.Value : (item.date_modified.HasValue ? item.date_modified.Value : DateTime.Now)).ToString(new System.Globalization.CultureInfo("en-US").DateTimeFormat), new System.Globalization.CultureInfo("en-US").DateTimeFormat);
                                string dt2HasDate = "";
                                // Same calendar handling as the modified-orders loop. Here no date
                                // validity or period check follows, so every order read is staged.
                                if (IsEnApplication == false)
                                {
                                    try
                                    {
                                        if (item.date_created.Value.Year.ToString() == Period)
                                        {
                                            dt2HasDate = dt2g.Year + "/" + dt2g.Month.ToString("00") + "/" + dt2g.Day.ToString("00");

                                            dt2g = new DateTime(dt2g.Year, dt2g.Month, dt2g.Day, dt2g.Hour, dt2g.Minute, dt2g.Second, persianCalendar);
                                        }
                                        else
                                        {
                                            dt2HasDate = persianCalendar.GetYear(dt2g) + "/" + persianCalendar.GetMonth(dt2g).ToString("00") + "/" + persianCalendar.GetDayOfMonth(dt2g).ToString("00");

                                        }
                                    }
                                    catch { }
                                }
                                else
                                    dt2HasDate = dt2g.ToString("yyyy/MM/dd");



                                // Names are cut to 49 characters. Meta text is capped at 8000, as
                                // in the other loop.
                                string xName = item.billing.first_name + " " + item.billing.last_name;
                                xName = xName.Substring(0, Math.Max(Math.Min(49, xName.Length), 0));

                                string xName2 = item.shipping.first_name + " " + item.shipping.last_name;
                                xName2 = xName2.Substring(0, Math.Max(Math.Min(49, xName2.Length), 0));

                                // Convert each meta_data value to string before concatenation
                                string meta_Data = string.Join("µ", item.meta_data.Select(x => x.key + "¦" + x.value?.ToString()));

                                if (meta_Data.Length > 8000)
                                {
                                    meta_Data = meta_Data.Substring(0, 8000);
                                }


                                string xAddress = Uri.UnescapeDataString(item.billing.city + " " + item.billing.address_1 + " " + item.billing.address_2);

                                dtMainPT.AddwFactorRow(item.id.Value, -1,
                                     dt2HasDate,
                                      dt2g,
                                    item.customer_id.Value,
                                    xName, item.billing.phone,
                                    xAddress.Substring(0, Math.Min(500, xAddress.Length)),
                                    item.status,
                                    (IsEnApplication ? item.total.Value : Math.Round(item.total.Value)) * (ConvertRialToTomansOnWeb ? 10 : 1),
                                    item.payment_method_title,
                                    (IsEnApplication ? item.total_tax.Value : Math.Round(item.total_tax.Value)) * (ConvertRialToTomansOnWeb ? 10 : 1),
                                    item.transaction_id,
                                    item.shipping_lines.Count > 0 ? item.shipping_lines.First().method_title : "", item.payment_method, null,
                                    Uri.UnescapeDataString(item.customer_note),
                                    false,
                                    item.billing.postcode, item.billing.city, item.billing.state,
                                    Uri.UnescapeDataString(item.shipping.city + " " + item.shipping.address_1 + " " + item.shipping.address_2),
                                    xName2, item.shipping.company, item.shipping.postcode, item.shipping.city, item.shipping.state, item.billing.company, false, meta_Data);

                                // Meta keys and values go in uncut here. An entry that throws is
                                // dropped by itself.
                                if (item.meta_data != null)
                                {
                                    foreach (var item2 in item.meta_data.Where(x => x != null))
                                    {
                                        try
                                        {
                                            dtMainPTM.AddwFactorMetaTMPRow(item.id.Value, item2.key, item2.value.ToString());
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {

                                // A failure while building the header skips the order and its line
                                // items and shipping fee.
                                continue;
                            }

                            // Line items, item meta and the shipping fee row are built exactly as
                            // in the modified-orders loop.
                            foreach (var item2 in item.line_items)
                            {
                                try
                                {
                                    dtDetailsPT.AddwFactorDetailsRow((int)item2.id, item.id.Value,
                                        item2.variation_id > 0 ? item2.variation_id.Value : item2.product_id.Value,
                                        item2.name, (IsEnApplication ? item2.price.Value : Math.Round(item2.price.Value)) * (ConvertRialToTomansOnWeb ? 10 : 1),
                                        item2.quantity.Value,
                                    "item", -1, -1, -1, "", -1, (IsEnApplication ? item2.total_tax.Value : Math.Round(item2.total_tax.Value)) * (ConvertRialToTomansOnWeb ? 10 : 1));

                                    if (item2.meta_data != null)
                                    {
                                        foreach (var item3 in item2.meta_data.Where(x => x != null))
                                        {
                                            try
                                            {
                                                dtDetailsPTM.AddwFactorDetailsMetaTmpRow((int)item2.id, (int)item3.id, item3.key, item3.value.ToString());
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                            try
                            {
                                if (item.shipping_total.HasValue)
                                    dtDetailsPT.AddwFactorDetailsRow(-item.id.Value, item.id.Value,
                                        -1,
                                        "كرايه حمل", (IsEnApplication ? item.shipping_total.Value : Math.Round(item.shipping_total.Value)) * (ConvertRialToTomansOnWeb ? 10 : 1),
                                        1,
                                        "fee", -1, -1, -1, "", -1, 0);
                            }
                            catch { }
                        }


                        // An empty page is still staged, with empty tables, and the procedure
                        // still runs before the loop ends.
                        SetLog("Inserting Orders " + OrdersOfPage.Count + " number PageIndex:" + PageIndex, Log.LogKind.Normal);
                        IsInsertingFactor = true;
                        DataTier.GetTableData("delete from wFactorTMP");
                        SqlBulkCopy copy = new SqlBulkCopy(DataTier.Connection, SqlBulkCopyOptions.FireTriggers);
                        copy.DestinationTableName = "dbo.wFactorTMP";

                        copy.WriteToServer(dtMainPT);

                        dtMainPT.Clear();


                        DataTier.GetTableData("delete from wFactorDetailsTMP");
                        copy.DestinationTableName = "dbo.wFactorDetailsTMP";

                        copy.WriteToServer(dtDetailsPT);
                        dtDetailsPT.Clear();
                        if (dtMainPTM.Count > 0)
                        {
                            DataTier.GetTableData("delete from wfactorMetaTmp");
                            copy.DestinationTableName = "dbo.wFactorMetaTmp";
                            copy.WriteToServer(dtMainPTM);
                            dtMainPTM.Clear();
                        }

                        if (dtDetailsPTM.Count > 0)
                        {
                            DataTier.GetTableData("delete from wfactorDetailsMetaTmp");
                            copy.DestinationTableName = "dbo.wFactorDetailsMetaTmp";
                            copy.WriteToServer(dtDetailsPTM);
                            dtDetailsPTM.Clear();
                        }

                        copy.Close();
                        try
                        {
                            SetLog("Convert Orders To Factor:" + OrdersOfPage.Count + " number PageIndex:" + PageIndex, Log.LogKind.Normal);
                            dt2 = DataTier.GetTableData("exec dbo.wFactorTotFactor @id = -2",
                               DataTier.Connection, 1000);

                            SetLog("Finished Processing Orders:" + OrdersOfPage.Count + " number PageIndex:" + PageIndex, Log.LogKind.Normal);
                        }
                        catch (Exception ex)
                        {
                            throw;
                        }
                        IsInsertingFactor = false;
                        // An empty page is the last one and shows full progress.
                        if (OrdersOfPage.Count == 0)
                        {
                            xreadend = true;
                            OperationPercent = FullPercent;
                        }
                        else
                        {

                            // With FromOrderId 1000, MaxOrderID 1400 and a last id of 1100,
                            // progress is (100 * 100) / 400 = 25. A last id at or past MaxOrderID
                            // shows 100.
                            if (OrdersOfPage.Last().id.Value >= MaxOrderID)
                                OperationPercent = FullPercent;
                            else
                                OperationPercent = (int)(((int)OrdersOfPage.Last().id.Value - FromOrderId) * 100) / (int)(MaxOrderID - FromOrderId);
                        }
                        // Reaching MaxOrderID ends this loop even when the page was full, which
                        // saves a request for a page that would be empty.
                        if (!OrdersOfPage.Any() || OrdersOfPage.Last().id.Value >= MaxOrderID)
                        {
                            xreadend = true;
                            OperationPercent = FullPercent;
                        }
                        // Reset after every page that converts cleanly. The catch below sets it
                        // again on failure.
                        ConnectionError = false;
                        PageIndex++;
                    }
                }
                catch (Exception ex)
                {
                    ConnectionError = true;

                    Error.Handle("", ex);
                }
            }

            // Written after either loop ends, whether normally or through its catch. It is not
            // written when the method returns early on disposal or cancellation.
            SetLog("Reading Order Finished", Log.LogKind.Finished);
            // Clears the flag that a failed staging or procedure call left set.
            IsInsertingFactor = false;
        }

    }
}
