using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace Tests.WebSynch
{
    // Shares the settings store with WebActionsTests, so the two run one after the other.
    // The service as started by its command (AccWebSiteSynch.exe with its settings), against a fresh
    // database and the shop stand-in.
    [Collection("WebSynch")]
    public class ServiceStartTests : IDisposable
    {
        readonly WebSynchEnv env = new WebSynchEnv("_WebTestSvc$1403", 18092);
        Process svc;

        static bool Until(Func<bool> ok, int seconds)
        {
            for (var end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(500))
                try { if (ok()) return true; } catch { }
            return false;
        }

        [Fact]
        public void Start_imports_the_shop_then_pushes_price_and_stock_changes_and_a_start_with_one_argument_keeps_the_other_settings()
        {
            Start("Link=" + env.Link + " Key=ck_test Secret=cs_test DbName=" + env.Db + " Period=1403 \"ConnectionString=" + env.Conn + "\" xInterval=2000"
                + " InsertNewMatterInSynch=true EnableAutoRegOrderFromWeb=true UpdateSellPriceInSynch=true UpdateMatterRemInSynch=true");
            Assert.True(Until(() => Convert.ToInt64(env.Scalar("select count(*) from tFactor")) == 2, 60), "orders imported");
            Assert.Equal(2L, Convert.ToInt64(env.Scalar("select count(*) from tMatter where xIsHeader = 1")));
            Assert.Equal(4L, Convert.ToInt64(env.Scalar("select count(*) from tMatter where xIsHeader = 0")));
            Assert.Equal(2L, Convert.ToInt64(env.Scalar("select count(*) from tPerson")));
            Assert.Equal(2L, Convert.ToInt64(env.Scalar("select count(*) from tFactorDetails d join tFactor f on f.x_ = d.xFactor_ where f.xDescription = 'Web order 201' and d.xMatter_ is not null")));

            env.Query("update tMatter set xSellPrice1 = 25000 where x_ = (select x_ from wMatter where id = 101)");
            env.Query("insert into tMatterRem (xMatter_, xAmount) select x_, 9 from wMatter where id = 101");
            Assert.True(Until(() => (string)env.Shop.Find("products", 101)["regular_price"] == "2500" && (int)env.Shop.Find("products", 101)["stock_quantity"] == 7, 30), "price and stock pushed");

            svc.Kill();
            Start("Secret=cs_test");
            env.Query("update tMatter set xSellPrice1 = 30000 where x_ = (select x_ from wMatter where id = 101)");
            Assert.True(Until(() => (string)env.Shop.Find("products", 101)["regular_price"] == "3000", 30), "price pushed with the saved flags and interval");
        }

        void Start(string args)
        {
            var p = new ProcessStartInfo("mono", "\"" + Path.Combine(WebSynchEnv.Root, "001_AccWebSiteSynch/bin/Debug/AccWebSiteSynch.exe") + "\" " + args)
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            p.EnvironmentVariables["MONO_IOMAP"] = "all";
            svc = Process.Start(p);
            svc.OutputDataReceived += (s, e) => { };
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
