/*
 * Checks single WebActions calls against a shop and database that WebActionsFixture sets up once
 * and shares across all tests of the class. Each test calls f.W and reads the outcome back from
 * f.Shop.Find and from wMatter or other tables. Because the fixture persists, flags a test turns
 * on stay on for later tests unless it turns them off again.
 */
using System;
using System.Threading;
using Xunit;

namespace Tests.WebSynch
{
    [Collection("WebSynch")]
    public class WebActionsTests : IClassFixture<WebActionsFixture>
    {
        readonly WebActionsFixture f;
        public WebActionsTests(WebActionsFixture f) { this.f = f; }

        /// <summary>
        /// Unlike the Until of ServiceStartTests, this one returns nothing and lets exceptions from
        /// ok through, so callers assert after it.
        /// </summary>
        static void Until(Func<bool> ok, int seconds = 10)
        {
            for (var end = DateTime.Now.AddSeconds(seconds); !ok() && DateTime.Now < end;) Thread.Sleep(200);
        }

        [Fact]
        public void Imports_categories_products_and_orders()
        {
            Assert.Equal(2L, Convert.ToInt64(f.Scalar("select count(*) from tMatter where xIsHeader = 1")));
            Assert.Equal("Notebook", f.Scalar("select m.xMatterName from tMatter m join wMatter w on w.x_ = m.x_ where w.id = 101"));
            Assert.Equal(2L, Convert.ToInt64(f.Scalar("select count(*) from tFactor")));
            Assert.Equal(0L, Convert.ToInt64(f.Scalar("select count(*) from wMatter where xNotFoundInWeb = 1")));
        }

        [Fact]
        public void Set_sell_price_and_discount_price_reach_the_shop()
        {
            // The setters send the value as given, so 1500 reaches the shop as "1500".
            f.W.SetSellPrice(101, 1500);
            f.W.SetOFFPrice(102, 2000);
            Assert.Equal("1500", (string)f.Shop.Find("products", 101)["regular_price"]);
            Assert.Equal("2000", (string)f.Shop.Find("products", 102)["sale_price"]);
        }

        [Fact]
        public void A_pass_with_off_prices_keeps_an_item_without_one_at_its_regular_price()
        {
            f.Query("update tMatter set xSellPrice1 = 13000, xOffPrice = 0 where x_ = (select x_ from wMatter where id = 101)");
            f.Query("update tMatter set xSellPrice1 = 31000, xOffPrice = 25000 where x_ = (select x_ from wMatter where id = 102)");
            // The flags live on the shared W, so they are switched off after the pass. The pass
            // sends a tenth of the stored price: 101 has no off price and shows 1300 as both
            // prices, while 102's off price of 25000 becomes 2500.
            f.W.UpdateOFFPriceInSynch = f.W.UpdateSellPriceInSynch = true;
            f.W.SynchAllOnce();
            f.W.UpdateOFFPriceInSynch = f.W.UpdateSellPriceInSynch = false;
            Assert.Equal("1300", (string)f.Shop.Find("products", 101)["regular_price"]);
            Assert.Equal("1300", (string)f.Shop.Find("products", 101)["price"]);
            Assert.Equal("2500", (string)f.Shop.Find("products", 102)["price"]);
        }

        [Fact]
        public void Hide_and_show_stock()
        {
            f.W.SetNoRem(102);
            Assert.Equal("outofstock", (string)f.Shop.Find("products", 102)["stock_status"]);
            Assert.False((bool)f.Scalar("select xShowRem from wMatter where id = 102"));
            // With 5 in tMatterRem, SetShowRem gives the shop instock and a quantity of 4.
            f.Query("insert into tMatterRem (xMatter_, xAmount) select x_, 5 from wMatter where id = 102");
            f.W.SetShowRem(102);
            Assert.Equal("instock", (string)f.Shop.Find("products", 102)["stock_status"]);
            Assert.Equal(4, (int)f.Shop.Find("products", 102)["stock_quantity"]);
            Assert.True((bool)f.Scalar("select xShowRem from wMatter where id = 102"));
        }

        [Fact]
        public void Manage_stock_off()
        {
            f.W.SetManageStock(101, false);
            Assert.False((bool)f.Shop.Find("products", 101)["manage_stock"]);
            Assert.False((bool)f.Scalar("select xManageStock from wMatter where id = 101"));
        }

        [Fact]
        public void Invisible_and_visible()
        {
            f.W.SetNoVisible(101);
            // SetNoVisible and SetVisible switch the same xShowRem column that the stock setters
            // use.
            Assert.False((bool)f.Scalar("select xShowRem from wMatter where id = 101"));
            f.W.SetVisible(101);
            Assert.True((bool)f.Scalar("select xShowRem from wMatter where id = 101"));
        }

        [Fact]
        public void Upload_a_new_item()
        {
            // The insert and the select run as one batch, so the scalar is the new row's x_.
            int x = Convert.ToInt32(f.Scalar("insert into tMatter (xMatterName, xSellPrice1) values ('Eraser', 700) select max(x_) from tMatter"));
            f.W.UploadNewMatter(x);
            // UploadNewMatter stores the shop's new id on the wMatter row of that x_.
            var id = Convert.ToInt32(f.Scalar("select id from wMatter where x_ = " + x));
            Assert.True(id > 0);
            Assert.Equal("Eraser", (string)f.Shop.Find("products", id)["name"]);
            Assert.Equal("700", (string)f.Shop.Find("products", id)["regular_price"]);
        }

        [Fact]
        public void Register_an_order_status_and_report_a_failed_one()
        {
            f.W.RegFactorStatus(201, "completed");
            // The shop's status is awaited for up to 10 seconds before the assert that follows.
            Until(() => (string)f.Shop.Find("orders", 201)["status"] == "completed");
            Assert.Equal("completed", (string)f.Shop.Find("orders", 201)["status"]);
            // An order the shop does not have makes the call set the static ConnectionError.
            f.W.RegFactorStatus(999, "completed"); // no such order on the shop
            Assert.True(AccWebSiteSynch.frmSynchBase.ConnectionError);
        }

        [Fact]
        public void Read_payment_gateways_keeps_the_enabled_ones()
        {
            Assert.True(f.W.ReadPaymentGateway());
            Assert.Equal("Direct bank transfer", f.Scalar("select xTitle from wPaymentMethode where id = 'bacs'"));
            // 'cod' is not stored, since only enabled gateways are kept.
            Assert.Null(f.Scalar("select xTitle from wPaymentMethode where id = 'cod'"));
        }

        [Fact]
        public void Connection_test_fails_for_a_wrong_secret_and_passes_for_the_right_one()
        {
            Assert.False(f.W.wCanConnect(f.Link, "ck_test", "wrong", f.Db, "Test", "1403"));
            Assert.True(f.W.wCanConnect(f.Link, "ck_test", "cs_test", f.Db, "Test", "1403"));
        }
    }
}
