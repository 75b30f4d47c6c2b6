using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Tests.ProductPro;
using PP = global::ProductPro;

namespace Tests.ProductPro2b
{
    /// <summary>The shortage and price-status reports (ProductPro part 2, J8-J12) on a fresh _TestPP2b: the cake analysis takes 2 kg
    /// flour and 1 kg sugar a cake (wage 500, overhead 10%); 100 kg flour and 50 kg sugar were bought.</summary>
    [Collection("ProductPro")]
    public class ShortageTests
    {
        internal const string Db = "_TestPP2b";
        internal static void Cake()
        {
            PpDb.Exec(@"insert into tProduct (xMatter_, xNo, xDate, xAmount, xSalaryPrice, xHasExpense, xExpenseRate, xExpense, xSumFinishedPrice, xFinishedPrice)
                          values (4, 1, '1403/02/01', 1, 500, cast(1 as bit), 10, 400, 4000, 4900);
                        insert into tProductDetails (xProduct_, xMatter_, xDepot_, xAmount, xPriceType, xFinishedPrice, xFinishedPriceSum) values (1, 2, 1, 2, 0, 1000, 2000), (1, 3, 1, 1, 0, 2000, 2000)");
        }
        public ShortageTests() { PpDb.Reset(Db); Cake(); }
        static DataRow[] Rows(DataTable t, string filter) => t.Select(filter, "xMatterCode");

        [Fact]
        public void PriceStatusShowsFinishedBuySellPriceAndProfitPerProductWithItsMaterials()
        {
            PpDb.Exec(@"insert into tPrdGetSellPrice (xNo, xDate, xProduct_) values (1, '1403/04/01', 1);
                        insert into tPrdGetSellPriceDetails (xPrdGetSellPrice_, xMatter_, xAmount, xPrice) values (1, 2, 2, 1200)");
            using (var main = PpDb.Main())
            {
                var f = (PP.frmPrdLastProductPrices)main.OpenByMenu("تولید", "وضعیت قیمت محصول بر اساس آنالیز");
                Priv.Get<Accounting.SelectMatterGoups>(f, "vshComboBoxPro1").xOrders = "1";
                Priv.Call(f, "btnShow_Click", null, EventArgs.Empty);
                var t = Priv.Get<PP.Output.ds.dsProductDetailsInventory>(f, "dsPrdMatterUnderOrderPointWithAnaliz1").spPrdLastProductPrices;
                var cake = t.Single(r => r.xPrd_ == -1);
                Assert.Equal(("201", 4900L, 4000L, 4400L, 9000L), (cake.xMatterCode, cake.xFinishedPrice.Value, cake.xLastBuyPrice.Value, cake.xNewBuyPrice.Value, cake.xSellPrice1.Value));
                Assert.Equal((5000L, 4100L, 4600L), (cake.xBenefitOfBuy.Value, cake.xBenefitOfFP.Value, cake.xBenefitOfNewBuy.Value));
                var flour = t.Single(r => r.xPrd_ == cake.xParentPrd_ && r.xMatterCode == "101");
                Assert.Equal((2m, 1000L, 1200L, "1403/04/01"), (flour.xRatio.Value, flour.xLastBuyPrice.Value, flour.xNewBuyPrice.Value, flour.xNewBuyDate));
                Assert.Equal(1, Priv.Get<BindingSource>(f, "bsLetterBook").Count);          // the products on top, their 2 materials beneath
                Assert.Equal(2, Priv.Get<BindingSource>(f, "bindingSource1").Count);
            }
        }
    }
}
