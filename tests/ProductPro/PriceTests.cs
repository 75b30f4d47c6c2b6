/*
 * Drives the analysis-based sell-price sheet, its list and the stopped-products form through their
 * menus, and checks both what the forms show and what they write to the database. Each test starts
 * from one produced cake: matter 4, made from 2 units of matter 2 at 1000 and 1 unit of matter 3
 * at 2000, so its lines sum to 4000. A test opens the main form, reaches a form by its menu path,
 * then moves it with navigator buttons, keystrokes or raw window messages. It reads private
 * controls and datasets through Priv to make its assertions. NewSheet is the shared start for
 * sheets that need a product picked and its lines loaded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using PP = global::ProductPro;

namespace Tests.ProductPro
{
    /// <summary>
    /// xUnit runs the tests of one collection one at a time, which matters here because every
    /// constructor resets and refills the same database.
    /// </summary>
    [Collection("ProductPro")]
    public class PriceTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a reset database
        /// that holds only this product and its two lines.
        /// </summary>
        public PriceTests()
        {
            PpDb.Reset();
            // The finished price 4900 is the sum 4000 plus salary 500 plus expense 400. The detail
            // rows are the lines a sheet loads: 2 x 1000 = 2000 and 1 x 2000 = 2000.
            PpDb.Exec(@"insert into tProduct (xMatter_, xNo, xDate, xAmount, xSalaryPrice, xHasExpense, xExpenseRate, xExpense, xSumFinishedPrice, xFinishedPrice)
                          values (4, 1, '1403/02/01', 1, 500, cast(1 as bit), 10, 400, 4000, 4900);
                        insert into tProductDetails (xProduct_, xMatter_, xDepot_, xAmount, xPriceType, xFinishedPrice, xFinishedPriceSum) values (1, 2, 1, 2, 0, 1000, 2000), (1, 3, 1, 1, 0, 2000, 2000)");
        }

        [Fact]
        public void SellPriceIsComputedFromTheAnalysisAndListed()
        {
            using (var main = PpDb.Main())
            {
                var f = NewSheet(main);
                // The rates go into the navigator's current record. Saving then writes the header
                // and its lines to tPrdGetSellPrice and tPrdGetSellPriceDetails, which the queries
                // below read.
                f.Navigator["xExpenseRate"] = 10m;
                f.Navigator["xIncPriceRate1"] = 20m;
                f.Navigator["xIncPriceRate2"] = 0m;
                f.Navigator.btnSave_Click(null, null);

                var s = PpDb.Query("select xProduct_, xSumPrice, xSellPrice, xSumLastBuyPrice from tPrdGetSellPrice").Rows[0];
                Assert.Equal(4000m, s["xSumPrice"]);          // 2 kg x 1000 + 1 kg x 2000 at their last buy
                Assert.Equal((4000L, "4000"), ((long)s["xSumLastBuyPrice"], Priv.Get<Label>(f, "lblLastBuyPrice").Text));   // "جمع مبلغ خرید" of the lines' last buys
                Assert.Equal(9000L, s["xSellPrice"]);         // the product's sell price 1 to start with
                // One detail row is written per product line, two here.
                Assert.Equal(2, Convert.ToInt32(PpDb.Scalar("select count(*) from tPrdGetSellPriceDetails")));
                var header = Priv.Get<PP.def.ds.dsProduct>(f, "dsProduct1").spPrdGetSellPrice_Select[0];
                // 4000 x 1.10 = 4400, and then 4400 x 1.20 = 5280 for the first increased price.
                Assert.Equal(4400m, header.xSumPriceWithExpense);   // with 10% overhead
                Assert.Equal(5280m, header.xSellPrice1);            // increased by 20%

                // The list is a separate form, so the saved sheet has to come back from the
                // database; Single fails if anything other than the one saved sheet is listed.
                var list = (PP.frmPrdGetSellPriceList)main.OpenByMenu("تولید", "فهرست تنظیم قیمت بر اساس آنالیز");
                var row = Priv.Get<PP.def.ds.dsProduct>(list, "dsProduct1").spPrdGetSellPriceList.Single();
                Assert.Equal("201", row.xMatterCode);
                // 4600 / 4400 = 1.04545..., shown as a percent rounded to two places: 104.55.
                Assert.Equal((4400m, (decimal?)104.55m), (row.xSumPriceWithExpense, row.xBenefitRate));   // the sheet has no discount: (9000 - 4400) / 4400
            }
        }

        /// <summary>A new sheet with the cake's analysis picked, as leaving the product box loads it.</summary>
        static PP.frmPrdGetSellPrice NewSheet(MainProgram.frmMain main)
        {
            // OnValidating is called by reflection because the Validating event comes from focus
            // leaving the box, and setting SelectedValue does not move focus.
            var f = (PP.frmPrdGetSellPrice)main.OpenByMenu("تولید", "تنظیم مبلغ فروش بر اساس آنالیز");
            f.Navigator.btnInsert_Click(null, null);
            var product = Priv.Get<PP.SelectProduct>(f, "cmxProductCode");
            product.SelectedValue = 1;
            Priv.Call(product, "OnValidating", new CancelEventArgs());
            return f;
        }

        [Fact]
        public void MaterialWithNoRatioIsListedWithTheOthersAndTheCurrentSellPriceShown()
        {
            // Even with the flour line's amount null, both lines must still appear, and the
            // header's xCurSellPrice must still show 9000.
            PpDb.Exec("update tProductDetails set xAmount = null where xMatter_ = 2");     // the flour line has no amount, so no ratio
            using (var main = PpDb.Main())
            {
                var f = NewSheet(main);
                Assert.Equal(2, Priv.Get<PP.def.ds.dsProduct>(f, "dsProduct1").spPrdGetSellPriceDetails_Select.Count);
                Assert.Equal("9000", Convert.ToString((object)f.Navigator["xCurSellPrice"]));
            }
        }

        [Fact]
        public void PriceTypedWithAFractionSumsItsLineAtTheWholePrice()
        {
            using (var main = PpDb.Main())
            {
                var f = NewSheet(main);
                var g = Priv.Get<DataGridView>(f, "dgvRequest");
                g.Focus();
                // Making this cell current sends the typed text into the new-price column of the
                // first line.
                g.CurrentCell = g[Priv.Get<DataGridViewColumn>(f, "xPriceDataGridViewTextBoxColumn").Index, 0];   // "فی جدید" of 2 kg flour
                // The trailing carriage return commits the edit, as pressing Enter would.
                Tests.Controls.Keyboard.Type(f, "2500.5\r");
                var line = Priv.Get<PP.def.ds.dsProduct>(f, "dsProduct1").spPrdGetSellPriceDetails_Select[0];
                // 2500.5 is kept as the whole 2500, and the line sums to 2 x 2500 = 5000, not
                // 5001.
                Assert.Equal((2500L, 5000m), (line.xPrice.Value, line.xPriceSum.Value));
            }
        }

        [Fact]
        public void SheetOpenedFromTheListMovesOnToTheNextSheet()
        {
            // Three sheets for the same product give the navigator somewhere to move: the sheet
            // opens on 1, and two Next clicks reach 3.
            PpDb.Exec("insert into tPrdGetSellPrice (xNo, xDate, xProduct_) values (1, '1403/05/01', 1), (2, '1403/05/02', 1), (3, '1403/05/03', 1)");
            using (var main = PpDb.Main())
            {
                var list = (PP.frmPrdGetSellPriceList)main.OpenByMenu("تولید", "فهرست تنظیم قیمت بر اساس آنالیز");
                var g = Priv.Get<DataGridView>(list, "mslDatagrid1");
                g.Focus();
                object opened = null, next = null;
                // 0x100 is WM_KEYDOWN. Passing it through PreProcessMessage lets the grid handle
                // Enter as it would a real key press, which here opens the sheet as a modal dialog
                // that the handler reads and closes.
                Modal.Answer(() => { var m = Message.Create(g.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero); g.PreProcessMessage(ref m); },
                    d => { var s = (PP.frmPrdGetSellPrice)d; opened = s.Navigator["x_"]; s.Navigator.btnNext_Click(null, null); s.Navigator.btnNext_Click(null, null); next = s.Navigator["x_"]; d.Close(); });
                Assert.Equal((1, 3), ((int)opened, (int)next));
            }
        }

        [Fact]
        public void NewSheetAfterAShownOneHasNoProductTillOneIsPicked()
        {
            // A second product gets its own sheet, and its old-price sum of 1111 shows whether a
            // new record keeps values from the sheet that was shown.
            PpDb.Exec(@"insert into tProduct (xMatter_, xNo, xDate) values (4, 2, '1403/02/01');
                        insert into tPrdGetSellPrice (xNo, xDate, xProduct_, xOldPriceSum) values (1, '1403/05/01', 2, 1111)");
            using (var main = PpDb.Main())
            {
                var f = (PP.frmPrdGetSellPrice)main.OpenByMenu("تولید", "تنظیم مبلغ فروش بر اساس آنالیز");   // shows the sheet of the list's second analysis
                // Insert must clear the product in both places: in the record, where it becomes
                // DBNull, and in the box, where no item is selected.
                f.Navigator.btnInsert_Click(null, null);
                Assert.Equal((DBNull.Value, null), ((object)f.Navigator["xProduct_"], Priv.Get<PP.SelectProduct>(f, "cmxProductCode").SelectedItem));
                Assert.Equal("", Priv.Get<Control>(f, "lbSumOldPrice").Text);            // nor the shown sheet's old-price sum
                // Saving with no product is refused with a message box, which is answered OK, so
                // the count stays at the one sheet inserted above.
                Modal.Answer(() => f.Navigator.btnSave_Click(null, null), Modal.Click(DialogResult.OK));   // «محصول» باید مقدار داشته باشد
                Assert.Equal(1, Convert.ToInt32(PpDb.Scalar("select count(*) from tPrdGetSellPrice")));
            }
        }

        [Fact]
        public void SheetSavedByCtrlSRightAfterItsProductIsPickedHasItsLines()
        {
            using (var main = PpDb.Main())
            {
                var f = (PP.frmPrdGetSellPrice)main.OpenByMenu("تولید", "تنظیم مبلغ فروش بر اساس آنالیز");
                f.Navigator.btnInsert_Click(null, null);                 // the product box has the focus
                // Only the inner combo's index changes and no validation runs, so the save itself
                // has to load the lines.
                Priv.Get<ComboBox>(Priv.Get<PP.SelectProduct>(f, "cmxProductCode"), "combo").SelectedIndex = 0;   // the list's first product, as a click picks it
                // Ctrl+S saves at once, and the sheet must come out with a sum of 4000 and both
                // detail rows.
                Tests.Controls.Keyboard.Press(f, Keys.Control | Keys.S);
                Assert.Equal((4000m, 2), ((decimal)PpDb.Scalar("select xSumPrice from tPrdGetSellPrice"), Convert.ToInt32(PpDb.Scalar("select count(*) from tPrdGetSellPriceDetails"))));
            }
        }

        [Fact]
        public void ProductPickedAfterARefusedSaveLoadsItsLinesOnTab()
        {
            using (var main = PpDb.Main())
            {
                var f = (PP.frmPrdGetSellPrice)main.OpenByMenu("تولید", "تنظیم مبلغ فروش بر اساس آنالیز");
                f.Navigator.btnInsert_Click(null, null);
                // The refused save leaves the focus with the message box, which is the case this
                // test covers.
                Modal.Answer(() => f.Navigator.btnSave_Click(null, null), Modal.Click(DialogResult.OK));   // «محصول» باید مقدار داشته باشد
                var combo = Priv.Get<ComboBox>(Priv.Get<PP.SelectProduct>(f, "cmxProductCode"), "combo");
                // 0x201 and 0x202 are WM_LBUTTONDOWN and WM_LBUTTONUP. The lParam packs y in the
                // high word and x in the low word, here the point (10, 10).
                Priv.Call(combo, "WndProc", Message.Create(combo.Handle, 0x201, (IntPtr)1, (IntPtr)(10 << 16 | 10)));   // a click on the product box opens its list
                Priv.Call(combo, "WndProc", Message.Create(combo.Handle, 0x202, IntPtr.Zero, (IntPtr)(10 << 16 | 10)));
                combo.SelectedIndex = 0; combo.DroppedDown = false;    // its first product clicked
                Tests.Controls.Keyboard.Press(f, Keys.Tab);                  // (the message box had taken the focus: a click that left the box unfocused, Tab reached nothing)
                // Two lines mean that Tab left the box and its validation loaded the product's
                // analysis.
                Assert.Equal(2, Priv.Get<PP.def.ds.dsProduct>(f, "dsProduct1").spPrdGetSellPriceDetails_Select.Count);
            }
        }

        [Fact]
        public void EnterOnAListedSheetOpensItInEitherListMode()
        {
            // One saved sheet with one line, so Enter in either list mode must open sheet 1.
            PpDb.Exec(@"insert into tPrdGetSellPrice (xNo, xDate, xProduct_, xSumPrice) values (1, '1403/02/05', 1, 4000);
                        insert into tPrdGetSellPriceDetails (xPrdGetSellPrice_, xMatter_, xAmount, xPrice, xPriceSum) values (1, 2, 2, 1000, 2000)");
            using (var main = PpDb.Main())
            {
                var list = (PP.frmPrdGetSellPriceList)main.OpenByMenu("تولید", "فهرست تنظیم قیمت بر اساس آنالیز");
                // Each mode is paired with the grid that is focused in it, and the same Enter must
                // open the same sheet from both grids.
                foreach (var (mode, grid) in new[] { ("rbPrd", "mslDatagrid1"), ("rbPrdDetails", "dgvRequest") })
                {
                    Priv.Get<RadioButton>(list, mode).Checked = true;
                    var g = Priv.Get<DataGridView>(list, grid);
                    g.Focus();
                    object shown = null;
                    Modal.Answer(() => { var m = Message.Create(g.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero); g.PreProcessMessage(ref m); },   // WM_KEYDOWN
                        d => { shown = ((PP.frmPrdGetSellPrice)d).Navigator["x_"]; d.Close(); });
                    Assert.Equal(1, shown);
                }
            }
        }

        [Fact]
        public void GroupItemsAreMarkedStopped()
        {
            using (var main = PpDb.Main())
            {
                var f = (PP.frmStopProduct)main.OpenByMenu("تولید", "فهرست کالاهای عدم تولید");
                // Group 1 is chosen by its id string, and the show button's handler is then called
                // by reflection.
                Priv.Get<Accounting.SelectMatterGoups>(f, "selectMatterGoups1").xOrders = "1";
                Priv.Call(f, "btnShow_Click", null, EventArgs.Empty);
                Assert.Equal("101", Priv.Get<PP.def.ds.dsProduct>(f, "dsProduct").spStopProduct_Select[0].xMatterCode);   // the item's code, not its group's
                f.Navigator.btnEdit_Click(null, null);
                // Every listed row is ticked in edit mode, so the save must flag all three items
                // in tMatter.
                foreach (var r in Priv.Get<PP.def.ds.dsProduct>(f, "dsProduct").spStopProduct_Select) r.xStopProduct = true;
                f.Navigator.btnSave_Click(null, null);
                Assert.Equal(3, Convert.ToInt32(PpDb.Scalar("select count(*) from tMatter where xStopProduct = cast(1 as bit)")));
            }
        }
    }
}
