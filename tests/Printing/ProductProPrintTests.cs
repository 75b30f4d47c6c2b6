/*
 * Checks ProductPro's reports the same way as the Duty print tests. Each test resets its own
 * database, inserts the rows it needs, opens the form through the main program's menu, and
 * compares what Preview.Of captured with the form's data. PrintsTheRowsOnScreen holds the shared
 * path for the list forms, with an optional step that picks a group before the list is loaded.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Tests.ProductPro;
using Xunit;
using PP = global::ProductPro;

namespace Tests.Printing
{
    /// <summary>ProductPro's print jobs through each form's navigator print button, read from the report preview.</summary>
    [Collection("ProductPro")]
    public class ProductProPrintTests
    {
        public ProductProPrintTests()
        {
            // Runs before every test, so each one starts from a freshly reset database.
            PpDb.Reset("_TestPrintingPP");
            Lib.Util.AppPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "bin"));   // the program's folder, with Reports
        }
        static Lib.vshNavigator Nav(Form f) => Priv.Get<Lib.vshNavigator>(f, "vshNavigator1");

        [Fact]
        public void FactorSearchPrintsTheDocumentsFound()
        {
            // Inserts two documents on consecutive days. The date filter below covers only the
            // first, so exactly one row, number 1, must reach the report.
            PpDb.Exec(@"insert into tProductFactor (xPeriod_, xPrdFactorKind, xNo, xDate, xProduct_, xAmount, xPrdDepot_, xDepot_) values
                (1, 2, 1, '1403/03/01', 1, 10, 2, 1), (1, 1, 2, '1403/03/02', 1, 10, 2, 1)");
            using (var main = PpDb.Main())
            {
                var f = (PP.frmProductFactorSearchPro)main.OpenByMenu("تولید", "جستجوی سند تولید");
                Priv.Get<Components.vshDateTextbox>(f, "tbDate1").Date = "1403/03/01";
                Priv.Get<Components.vshDateTextbox>(f, "tbDate2").Date = "1403/03/01";
                Priv.Call(f, "btnShow_Click", null, EventArgs.Empty);
                var p = Preview.Of(() => Nav(f).btnPrint_Click(null, EventArgs.Empty));
                Assert.Equal("جستجوی سند تولید", p.Title);
                Assert.Equal(1, p["spProductFactor_Search"].Rows.Cast<DataRow>().Single()["xNo"]);
            }
        }

        [Fact]
        public void CostSharingPrintsTheSharingOnScreenByItsKey()
        {
            // This is the only sharing row, so the x_ parameter asserted below is expected to be
            // its key, 1.
            PpDb.Exec("insert into tProductCostSharing (xPeriod_, xDate, xFromDate, xToDate, xComments) values (1, '1403/03/31', '1403/03/01', '1403/03/31', N'خرداد')");
            using (var main = PpDb.Main())
            {
                var f = (PP.frmProductCostSharing)main.OpenByMenu("تولید", "تسهیم هزینه سربار تولید");
                // Printed without a Show click, so the form must already hold the sharing when it
                // opens.
                var p = Preview.Of(() => Nav(f).btnPrint_Click(null, EventArgs.Empty));
                Assert.Equal("1", p.Param("x_"));
                Assert.Equal("خرداد", p["spProductCostSharing_Select"].Rows.Cast<DataRow>().Single()["xComments"]);
            }
        }
    
        /// <summary>Opens the form from the menu with the cake analysis (2 kg flour and 1 kg sugar a cake), shows its list, prints it and
        /// checks that the report got the rows on screen (the products, without their materials) under the form's name for them.</summary>
        static Preview PrintsTheRowsOnScreen(string menu, string data, Action<Form> pick = null)
        {
            // Seeds the cake analysis before the program starts, so the form loads it.
            Tests.ProductPro2b.ShortageTests.Cake();
            using (var main = PpDb.Main())
            {
                var f = main.OpenByMenu("تولید", menu);
                // pick sets a group filter on forms that need one before btnShow_Click loads the
                // list.
                pick?.Invoke(f);
                Priv.Call(f, "btnShow_Click", null, EventArgs.Empty);
                var shown = (DataView)Priv.Get<BindingSource>(f, "bsLetterBook").List;
                var p = Preview.Of(() => Nav(f).btnPrint_Click(null, EventArgs.Empty));
                Assert.Equal("کسری مواد بر اساس نقطه سفارش کالا", p.Title);
                // The list must not be empty; otherwise the count check would pass with nothing
                // printed.
                Assert.NotEqual(0, shown.Count);
                Assert.Equal(shown.Count, p[data].Rows.Count);
                // ItemArray compares every column value in order, so the report's first row must
                // match the bound row column for column.
                Assert.Equal(shown[0].Row.ItemArray, p[data].Rows[0].ItemArray);
                return p;
            }
        }

        [Fact]
        public void DisableProductPrintsTheAnalysesOfTheGroups() =>
            PrintsTheRowsOnScreen("غیرفعال کردن آنالیز", "spPrdDisableProduct", f => Priv.Get<Accounting.SelectMatterGoups>(f, "selectMatterGoups1").xOrders = "1");

        [Fact]
        public void ProductionTimeEstimatePrintsTheProducts() => PrintsTheRowsOnScreen("برآورد زمان تولید", "spPrdEstimationProductionWate");

        [Fact]
        public void ProductPriceStatusPrintsTheProducts() =>
            PrintsTheRowsOnScreen("وضعیت قیمت محصول بر اساس آنالیز", "spPrdLastProductPrices", f => Priv.Get<Accounting.SelectMatterGoups>(f, "vshComboBoxPro1").xOrders = "1");

        [Fact]
        public void ShortageAgainstOrderPointPrintsTheRowsWithTheRange()
        {
            var p = PrintsTheRowsOnScreen("کسری مواد بر اساس نقطه سفارش کالا", "spPrdMatterUnderOrderPointWithAnaliz");
            // The range parameters must arrive as these bounds when none is typed.
            Assert.Equal("0", p.Param("xStart"));
            Assert.Equal("999999999", p.Param("xEnd"));
        }
    }
}
