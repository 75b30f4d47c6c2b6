/*
 * Runs the web-shop synchronisation end to end against a fresh environment created for each test
 * instance. Some tests start AccWebSiteSynch.exe under Mono with command-line settings. Others
 * call a WebActions object in process, after SaveKeySecretLink and frm.ReadyService. Results are
 * read from the database through env and from the shop through env.Shop.Find, and failures through
 * the static frmSynchBase.ConnectionError.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using WebSiteSynchService;
using Xunit;

namespace Tests.WebSynch
{
    // Shares the settings store with WebActionsTests, so the two run one after the other.
    // The service as started by its command (AccWebSiteSynch.exe with its settings), against a fresh
    // database and the shop stand-in.
    [Collection("WebSynch")]
    public class ServiceStartTests : IDisposable
    {
        /// <summary>
        /// Because this is a field initializer, every test gets its own environment, and Dispose
        /// tears it down.
        /// </summary>
        readonly WebSynchEnv env = new WebSynchEnv("_WebTestSvc$1403", 18092);
        Process svc;

        /// <summary>
        /// Polls ok every half second until it holds or the time runs out. An exception from ok
        /// counts as not yet, since the service may still be writing.
        /// </summary>
        static bool Until(Func<bool> ok, int seconds)
        {
            for (var end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(500))
                try { if (ok()) return true; } catch { }
            return false;
        }

        [Fact]
        public void Start_imports_the_shop_then_pushes_price_and_stock_changes_and_a_start_with_one_argument_keeps_the_other_settings()
        {
            // Every setting is passed on the command line with the four synch flags on; the second
            // start below relies on the service keeping them.
            Start("Link=" + env.Link + " Key=ck_test Secret=cs_test DbName=" + env.Db + " Period=1403 \"ConnectionString=" + env.Conn + "\" xInterval=2000"
                + " InsertNewMatterInSynch=true EnableAutoRegOrderFromWeb=true UpdateSellPriceInSynch=true UpdateMatterRemInSynch=true");
            // Waits up to 60 seconds for the first pass. The categories (headers), products,
            // customers and order 201's matched lines come in with the orders.
            Assert.True(Until(() => Convert.ToInt64(env.Scalar("select count(*) from tFactor")) == 2, 60), "orders imported");
            Assert.Equal(2L, Convert.ToInt64(env.Scalar("select count(*) from tMatter where xIsHeader = 1")));
            Assert.Equal(4L, Convert.ToInt64(env.Scalar("select count(*) from tMatter where xIsHeader = 0")));
            Assert.Equal(2L, Convert.ToInt64(env.Scalar("select count(*) from tPerson")));
            Assert.Equal(2L, Convert.ToInt64(env.Scalar("select count(*) from tFactorDetails d join tFactor f on f.x_ = d.xFactor_ where f.xDescription = 'Web order 201' and d.xMatter_ is not null")));

            // A database price of 25000 is expected on the shop as 2500, a tenth of it, after a
            // later pass.
            env.Query("update tMatter set xSellPrice1 = 25000 where x_ = (select x_ from wMatter where id = 101)");
            env.Query("insert into tMatterRem (xMatter_, xAmount) select x_, 9 from wMatter where id = 101");
            Assert.True(Until(() => (string)env.Shop.Find("products", 101)["regular_price"] == "2500" && (int)env.Shop.Find("products", 101)["stock_quantity"] == 7, 30), "price and stock pushed");

            svc.Kill();
            // Only the secret is passed here, so the link, connection, flags and interval must
            // come from what the first start saved, or 30000 would never reach the shop as 3000.
            Start("Secret=cs_test");
            env.Query("update tMatter set xSellPrice1 = 30000 where x_ = (select x_ from wMatter where id = 101)");
            Assert.True(Until(() => (string)env.Shop.Find("products", 101)["regular_price"] == "3000", 30), "price pushed with the saved flags and interval");
        }

        [Fact]
        public void Orders_after_a_page_outside_the_period_and_a_page_with_a_bad_order_are_imported_with_their_meta_once()
        {
            // Orders 1 to 100 are dated in 2025, outside period 1403, and 1101 has customer_id
            // "x". Only 1102, dated in the period, carries meta_data, and wFactorMetaTmp must hold
            // its single entry once.
            env.Shop.Load("{\"orders\":[" + string.Join(",", Enumerable.Range(1, 100).Select(i => "{\"id\":" + i + ",\"date_created\":\"2025-06-01T10:00:00\"}"))
                + ",{\"id\":1101,\"customer_id\":\"x\"},{\"id\":1102,\"date_created\":\"2024-07-01T10:00:00\",\"meta_data\":[{\"key\":\"k\",\"value\":\"v\"}]}]}");
            Start("Link=" + env.Link + " Key=ck_test Secret=cs_test DbName=" + env.Db + " Period=1403 \"ConnectionString=" + env.Conn + "\" xInterval=2000 EnableAutoRegOrderFromWeb=true");
            Assert.True(Until(() => Convert.ToInt64(env.Scalar("select count(*) from tFactor where xDescription = 'Web order 1102'")) == 1, 60), "order imported");
            Assert.Equal(1L, Convert.ToInt64(env.Scalar("select count(*) from wFactorMetaTmp")));
        }

        [Fact]
        public void A_full_read_in_another_culture_imports_a_page_with_a_bad_order_and_keeps_the_dates()
        {
            // 150 orders dated in the period, with 1050 carrying the customer_id "x".
            env.Shop.Load("{\"orders\":[" + string.Join(",", Enumerable.Range(1001, 150).Select(i => "{\"id\":" + i + ",\"date_created\":\"2024-07-01T10:00:00\"" + (i == 1050 ? ",\"customer_id\":\"x\"" : "") + "}")) + "]}");
            var w = new WebActions();
            w.SaveKeySecretLink(env.Link, "ck_test", "cs_test", env.Db, "Test", "1403", env.Conn);
            w.frm.ReadyService();
            var culture = Thread.CurrentThread.CurrentCulture;
            // en-GB is set for the full read and restored in finally, so it cannot leak into other
            // tests. Order 201's date must still come out as 1403/03/12.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            try { w.SynchFactor(true); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            Assert.Equal(151L, Convert.ToInt64(env.Scalar("select count(*) from tFactor")));
            Assert.Equal("1403/03/12", env.Scalar("select xDate from wFactor where id = 201"));
        }

        [Fact]
        public void A_read_takes_every_category_page_and_a_full_read_that_fails_ends_flags_no_product_and_reports_the_failure()
        {
            env.Shop.Load("{\"products\":[" + string.Join(",", Enumerable.Range(1001, 25).Select(i => "{\"id\":" + i + ",\"name\":\"P" + i + "\"}"))
                + "],\"products/categories\":[" + string.Join(",", Enumerable.Range(21, 25).Select(i => "{\"id\":" + i + ",\"name\":\"C" + i + "\"}")) + "]}");
            var w = new WebActions();
            w.SaveKeySecretLink(env.Link, "ck_test", "cs_test", env.Db, "Test", "1403", env.Conn);
            w.frm.ReadyService();
            w.ReadMatter(-2, false);
            // 25 new categories plus the 2 already there make 27 headers, so every category page
            // was taken.
            Assert.Equal(27L, Convert.ToInt64(env.Scalar("select count(*) from tMatter where xIsHeader = 1")));
            env.Shop.Find("products", 1003)["manage_stock"] = "x"; // its page, the second, cannot be read
            // A full read with a failed page must set ConnectionError and flag no product
            // xNotFoundInWeb; otherwise products on the unread page would look gone from the shop.
            w.ReadMatter(-2, true);
            Assert.True(AccWebSiteSynch.frmSynchBase.ConnectionError);
            Assert.Equal(0L, Convert.ToInt64(env.Scalar("select count(*) from wMatter where xNotFoundInWeb = 1")));

            env.Shop.Find("products", 1003)["manage_stock"] = false;
            env.Shop.FindVariation(103, 105)["stock_quantity"] = "x"; // the variations of 103 cannot be read
            // The token cancels after 30 seconds, which bounds a read that never ends on the
            // broken variations; the assert below requires the read to end on its own first.
            var stop = new CancellationTokenSource(30000);
            w.frm.CancelToken = stop.Token;
            w.ReadMatter(-2, true);
            Assert.False(stop.IsCancellationRequested, "the read ends without being cancelled");
            Assert.True(AccWebSiteSynch.frmSynchBase.ConnectionError);
            Assert.Equal(0L, Convert.ToInt64(env.Scalar("select count(*) from wMatter where xNotFoundInWeb = 1")));

            env.Shop.Stop(); // nothing answers, the totals request included
            w.ReadMatter(-2, true);
            Assert.True(AccWebSiteSynch.frmSynchBase.ConnectionError);
            Assert.Equal(0L, Convert.ToInt64(env.Scalar("select count(*) from wMatter where xNotFoundInWeb = 1")));
        }

        [Fact]
        public void Orders_of_a_page_whose_conversion_fails_are_imported_by_the_next_read()
        {
            env.Shop.Load("{\"orders\":[" + string.Join(",", Enumerable.Range(1, 150).Select(i => "{\"id\":" + i + ",\"date_created\":\"" + new DateTime(2024, 5, 1).AddMinutes(i).ToString("s") + "\"}")) + "]}");
            var w = new WebActions();
            w.SaveKeySecretLink(env.Link, "ck_test", "cs_test", env.Db, "Test", "1403", env.Conn);
            w.frm.ReadyService();
            // The constraint makes order 50's insert fail, so the first read ends with
            // ConnectionError. Once the constraint is dropped, the next read must bring in that
            // page's orders.
            env.Query("alter table tFactor add constraint order_50_fails check (xDescription <> 'Web order 50')");
            w.SynchFactor(false);
            Assert.True(AccWebSiteSynch.frmSynchBase.ConnectionError);
            env.Query("alter table tFactor drop constraint order_50_fails");
            w.SynchFactor(false);
            Assert.Equal(152L, Convert.ToInt64(env.Scalar("select count(*) from tFactor")));
        }

        void Start(string args)
        {
            // MONO_IOMAP=all lets Mono resolve Windows-style paths case-insensitively for the
            // started service.
            var p = new ProcessStartInfo("mono", "\"" + Path.Combine(WebSynchEnv.Root, "001_AccWebSiteSynch/bin/Debug/AccWebSiteSynch.exe") + "\" " + args)
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            p.EnvironmentVariables["MONO_IOMAP"] = "all";
            svc = Process.Start(p);
            svc.OutputDataReceived += (s, e) => { };
            // Output and error are read asynchronously and discarded, so the redirected pipes are
            // drained and do not block the service.
            svc.BeginOutputReadLine();
            svc.BeginErrorReadLine();
        }

        public void Dispose()
        {
            if (svc != null && !svc.HasExited) svc.Kill();
            env.Dispose();
        }
    }
}
