/*
 * Drives the production shortage, deficit-sheet, price-status and production-need forms through
 * the main menu on a freshly reset database. Every test first seeds a cake analysis and then
 * checks the report rows or saved rows against figures derived from it. Form internals are reached
 * by name through Priv, and dialogs are answered through Modal or Keyboard. In the results, a
 * product row is marked by xPrd_ = -1 and its materials sit beneath it, linked by the product's
 * parent id. Some tests also seed a second analysis, sales orders or a whole second period
 * database before opening the forms.
 */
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
        /// <summary>
        /// The database name that each constructor resets. SearchTests resets it too and shares the
        /// same collection, so the two classes never run at the same time.
        /// </summary>
        internal const string Db = "_TestPP2b";
        /// <summary>
        /// Seeds product 1 (material 4) with its analysis. The materials cost 2 × 1000 for flour
        /// plus 1 × 2000 for sugar, which is 4000. The 10% overhead adds 400 and the wage adds 500,
        /// giving a finished price of 4900.
        /// </summary>
        internal static void Cake()
        {
            PpDb.Exec(@"insert into tProduct (xMatter_, xNo, xDate, xAmount, xSalaryPrice, xHasExpense, xExpenseRate, xExpense, xSumFinishedPrice, xFinishedPrice)
                          values (4, 1, '1403/02/01', 1, 500, cast(1 as bit), 10, 400, 4000, 4900);
                        insert into tProductDetails (xProduct_, xMatter_, xDepot_, xAmount, xPriceType, xFinishedPrice, xFinishedPriceSum) values (1, 2, 1, 2, 0, 1000, 2000), (1, 3, 1, 1, 0, 2000, 2000)");
        }
        /// <summary>
        /// Every test starts from a freshly reset database holding only the cake analysis, so no
        /// test sees rows that another test saved.
        /// </summary>
        public ShortageTests() { PpDb.Reset(Db); Cake(); }
        /// <summary>
        /// Filters a table and returns the matching rows sorted by material code.
        /// </summary>
        static DataRow[] Rows(DataTable t, string filter) => t.Select(filter, "xMatterCode");

        [Fact]
        public void PriceStatusShowsFinishedBuySellPriceAndProfitPerProductWithItsMaterials()
        {
            // A sell-price sheet for product 1 gives flour a new price of 1200. This new price,
            // and not the analysis price of 1000, feeds the report's new-buy figures.
            PpDb.Exec(@"insert into tPrdGetSellPrice (xNo, xDate, xProduct_) values (1, '1403/04/01', 1);
                        insert into tPrdGetSellPriceDetails (xPrdGetSellPrice_, xMatter_, xAmount, xPrice) values (1, 2, 2, 1200)");
            using (var main = PpDb.Main())
            {
                var f = (PP.frmPrdLastProductPrices)main.OpenByMenu("تولید", "وضعیت قیمت محصول بر اساس آنالیز");
                // Sets the group picker's selection string directly, without going through its
                // dialog, before the report is shown.
                Priv.Get<Accounting.SelectMatterGoups>(f, "vshComboBoxPro1").xOrders = "1";
                Priv.Call(f, "btnShow_Click", null, EventArgs.Empty);
                var t = Priv.Get<PP.Output.ds.dsProductDetailsInventory>(f, "dsPrdMatterUnderOrderPointWithAnaliz1").spPrdLastProductPrices;
                // The product row is the single row whose xPrd_ is -1. Its material rows carry the
                // product's xParentPrd_ in their own xPrd_.
                var cake = t.Single(r => r.xPrd_ == -1);
                // The last-buy figure is 2 × 1000 + 2000 = 4000. The new-buy figure is 2 × 1200 +
                // 2000 = 4400, and the finished price of 4900 comes from the analysis.
                Assert.Equal(("201", 4900L, 4000L, 4400L, 9000L), (cake.xMatterCode, cake.xFinishedPrice.Value, cake.xLastBuyPrice.Value, cake.xNewBuyPrice.Value, cake.xSellPrice1.Value));
                // Each profit is the sell price less a cost: 9000 − 4000 = 5000, 9000 − 4900 =
                // 4100 and 9000 − 4400 = 4600.
                Assert.Equal((5000L, 4100L, 4600L), (cake.xBenefitOfBuy.Value, cake.xBenefitOfFP.Value, cake.xBenefitOfNewBuy.Value));
                var flour = t.Single(r => r.xPrd_ == cake.xParentPrd_ && r.xMatterCode == "101");
                // The ratio 2 is the flour amount in the analysis. The new price and its date come
                // from the sell-price sheet seeded above.
                Assert.Equal((2m, 1000L, 1200L, "1403/04/01"), (flour.xRatio.Value, flour.xLastBuyPrice.Value, flour.xNewBuyPrice.Value, flour.xNewBuyDate));
                Assert.Equal(1, Priv.Get<BindingSource>(f, "bsLetterBook").Count);          // the products on top, their 2 materials beneath
                Assert.Equal(2, Priv.Get<BindingSource>(f, "bindingSource1").Count);
            }
        }

        /// <summary>Period 1 of the company, flour bought again at 1400 (average 1200), and a cake analysis made in the analysis form
        /// with its lines at the form's default price method (average).</summary>
        static void AnalysisAtAverage(MainProgram.frmMain main)
        {
            // This purchase of 100 kg at 1400 is averaged with the earlier flour purchase, which
            // gives the average of 1200 that the new analysis takes.
            PpDb.Exec(@"insert into tPeriod (xName, xStartDate, xEndDate) values ('1403', '1403/01/01', '1403/12/29');
                        insert into tSystemRecord (xName, xValue) values ('ProductPricer_Is_Enabled', '1');
                        insert into tFactor (xPeriod_, xNo, xDate, xFactorType_) values (1, 2, '1403/03/10', 1);
                        insert into tFactorDetails (xFactor_, xMatter_, xDepot_, xAmount, xPrice) values (2, 2, 1, 100, 1400)");
            // The analysis is created through the form and then closed. Cake already made analysis
            // 1, so this one is analysis 2, which is the id the callers query.
            AnalysisTests.NewAnalysis(main).Close();
        }

        [Fact]
        public void PriceStatusShowsTheFinishedPriceOfAnAnalysisAtAveragePrices()
        {
            using (var main = PpDb.Main())
            {
                AnalysisAtAverage(main);
                var f = (PP.frmPrdLastProductPrices)main.OpenByMenu("تولید", "وضعیت قیمت محصول بر اساس آنالیز");
                Priv.Get<Accounting.SelectMatterGoups>(f, "vshComboBoxPro1").xOrders = "1";
                Priv.Call(f, "btnShow_Click", null, EventArgs.Empty);
                var t = Priv.Get<PP.Output.ds.dsProductDetailsInventory>(f, "dsPrdMatterUnderOrderPointWithAnaliz1").spPrdLastProductPrices;
                Assert.Equal(5340L, PpDb.Scalar("select xFinishedPrice from tProduct where x_ = 2"));   // 2 x 1200 + 2000, wage 500, overhead 440
                // At average prices the materials cost 2 × 1200 + 2000 = 4400, so the 10% overhead
                // is 440. The report row for analysis 2 must match the stored finished price.
                Assert.Equal(5340L, t.Single(r => r.xPrd_ == -1 && r.xParentPrd_ == 2).xFinishedPrice.Value);
            }
        }

        [Fact]
        public void SellPriceSheetTakesTheAnalysissAveragePriceOfALine()
        {
            using (var main = PpDb.Main())
            {
                AnalysisAtAverage(main);
                var f = (PP.frmPrdGetSellPrice)main.OpenByMenu("تولید", "تنظیم مبلغ فروش بر اساس آنالیز");
                // Starts a new sheet, so the product picker is empty before analysis 2 is chosen.
                f.Navigator.btnInsert_Click(null, null);
                var product = Priv.Get<PP.SelectProduct>(f, "cmxProductCode");
                // Value 2 is the analysis that AnalysisAtAverage made, and not the cake analysis
                // that Cake seeded.
                product.SelectedValue = 2;
                Priv.Call(product, "OnValidating", new System.ComponentModel.CancelEventArgs());     // leaving the product box loads its materials
                var lines = Priv.Get<PP.def.ds.dsProduct>(f, "dsProduct1").spPrdGetSellPrice_InsertDetails;
                // The line takes the analysis's average of 1200, and not the last purchase price
                // of 1400 or the first analysis's 1000.
                Assert.Equal(1200L, lines.Single(r => r.xMatterCode == "101").xFinishedPrice.Value);        // as the analysis's flour line
            }
        }

        [Fact]
        public void OrderPointShortageListsTheProductsUnderTheirPointWithTheirMaterials()
        {
            // The cake's point of 10 is above its stock of 0, and flour's point of 150 is above
            // its 100 kg. Both are therefore under their points, while sugar keeps whatever point
            // the reset data gives it.
            PpDb.Exec("update tMatter set xOrderPoint = 10 where x_ = 4; update tMatter set xOrderPoint = 150 where x_ = 2");
            using (var main = PpDb.Main())
            {
                var f = (PP.frmPrdMatterUnderOrderPoint)main.OpenByMenu("تولید", "کسری مواد بر اساس نقطه سفارش کالا");
                // With only-under ticked, the product row appears because the cake itself is under
                // its point.
                Priv.Get<CheckBox>(f, "chbOnlyIsUnder").Checked = true;
                Priv.Call(f, "btnShow_Click", null, EventArgs.Empty);
                var t = Priv.Get<PP.Output.ds.dsProductDetailsInventory>(f, "dsPrdMatterUnderOrderPointWithAnaliz1").spPrdMatterUnderOrderPointWithAnaliz;
                var cake = t.Single(r => r.xPrd_ == -1);
                // The stock makes 50 cakes: flour gives 100 / 2 = 50 and sugar gives 50 / 1 = 50,
                // and the smaller of the two is taken.
                Assert.Equal(("201", 10m, 0m, true, 50m), (cake.xMatterCode, cake.xOrderPoint.Value, cake.xRemain.Value, cake.xHasLowRem.Value, cake.xProductCount.Value));
                var flour = t.Single(r => r.xPrd_ == cake.xdPrd_ && r.xMatterCode == "101");   // beneath the cake: flour under its point of 150
                Assert.Equal((150m, 100m, true), (flour.xOrderPoint.Value, flour.xRemain.Value, flour.xHasLowRem.Value));
                Assert.Equal("1403/01/10", flour.xRDate);
                // Both analysis materials are listed beneath the cake, and not only flour, which
                // is under its point.
                Assert.Equal(2, t.Count(r => r.xPrd_ == cake.xdPrd_));
            }
        }

        [Fact]
        public void DeficitSheetCalculatesAndShowsItsLines()
        {
            using (var main = PpDb.Main())
            {
                var f = (PP.frmProductDetailsDeficit)main.OpenByMenu("تولید", "کسری برنامه تولید");
                f.Navigator.btnInsert_Click(null, null);
                // Depot 1 is the depot that the analysis lines draw their materials from, so the
                // remaining amounts are read from it.
                Priv.Get<Accounting.SelectDepot>(f, "cmxPrdDepot").SelectedValue = 1;
                var grid = Priv.Get<Components.vshDataGridView>(f, "dataGridView1");
                Priv.Call(f, "DataGridView1_Enter", grid, EventArgs.Empty);                         // entering the empty product grid starts its first line
                // The code cell must be current before the plus key, so that the picked product
                // fills this line.
                grid.CurrentCell = grid[Priv.Get<DataGridViewColumn>(f, "xMatterCodeDataGridViewTextBoxColumn").Index, 0];
                // The plus key opens a selection dialog. Modal.Answer runs the handler and lets
                // Choose take the dialog's current entry, which is the cake.
                Modal.Answer(() => Priv.Call(f, "DataGridView1_OnKeyPlusPress", null, new KeyPressEventArgs('+')), d => ((Lib.frmDialog)d).Choose());
                grid.CurrentCell = grid[Priv.Get<DataGridViewColumn>(f, "xCount").Index, 0];        // the count typed, its cell still in edit when the calculation is clicked
                grid.BeginEdit(true);
                grid.EditingControl.Text = "60";
                // The calculation runs while 60 is still in the editor, so the value has to be
                // committed before the sheet is saved and calculated.
                Priv.Call(f, "CalcDeficit", null, EventArgs.Empty);
                Assert.Equal((int)PpDb.Scalar("select max(x_) from tProductDeficit"), f.Navigator.Curx_);   // the new sheet stays in view after its save
                var result = Priv.Get<PP.Output.ds.dsProductDetailsDeficit>(f, "dsProductDetailsDeficit1").spProductDeficitDetails_Select;
                // The deficit is consumption less the remaining stock: 120 − 100 = 20 for flour
                // and 60 − 50 = 10 for sugar.
                Assert.Equal(new[] { ("101", 120m, 100m, 20m), ("102", 60m, 50m, 10m) },      // 60 cakes take 120 kg flour and 60 kg sugar
                    result.OrderBy(r => r.xMatterCode).Select(r => (r.xMatterCode, r.xConsume.Value, r.xAmountRemain.Value, r.xDeficit.Value)));
                Assert.Equal(2, Priv.Get<Components.vshDataGridView>(f, "vshDataGridView1").Rows.Count);
                // The typed count of 60 reached the saved product line, and not only the grid.
                Assert.Equal(1, Convert.ToInt32(PpDb.Scalar("select count(*) from tProductDeficitProducts where xProduct_ = 1 and xCount = 60")));
            }
        }

        [Fact]
        public void EditedDeficitSheetIsCalculatedWithTheCountStillBeingTyped()
        {
            // A saved sheet for 10 cakes, so the edit below must replace an existing count rather
            // than add a line.
            PpDb.Exec(@"insert into tProductDeficit (xPeriod_, xNo, xDate, xDepot_) values (1, 1, '1403/05/10', 1);
                        insert into tProductDeficitProducts (xProductDeficit_, xProduct_, xCount) values (1, 1, 10)");
            using (var main = PpDb.Main())
            {
                var f = (PP.frmProductDetailsDeficit)main.OpenByMenu("تولید", "کسری برنامه تولید");
                f.Navigator.btnEdit_Click(null, null);
                var grid = Priv.Get<Components.vshDataGridView>(f, "dataGridView1");
                grid.CurrentCell = grid[Priv.Get<DataGridViewColumn>(f, "xCount").Index, 0];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "30";
                Priv.Get<ToolStripButton>(f, "toolStripButton1").PerformClick();                 // "محاسبه"
                // The 30 still in the editor replaced the stored 10 before the calculation saved
                // the sheet.
                Assert.Equal(30m, PpDb.Scalar("select xCount from tProductDeficitProducts"));
                // 30 cakes take 30 × 2 = 60 kg flour and 30 × 1 = 30 kg sugar. The rows are
                // ordered by material id, flour (2) before sugar (3).
                Assert.Equal(new[] { 60m, 30m }, PpDb.Query("select xConsume from tProductDeficitDetails order by xMatter_").Rows.Cast<DataRow>().Select(r => (decimal)r[0]));
            }
        }

        [Fact]
        public void DeficitSheetIsSavedEditedAndSavedAgainByItsButtonWithoutTheEmptyLine()
        {
            using (var main = PpDb.Main())
            {
                var f = (PP.frmProductDetailsDeficit)main.OpenByMenu("تولید", "کسری برنامه تولید");
                // Uses the toolbar buttons rather than their handlers, so the same path runs as
                // for a user's click.
                f.Navigator.btnInsert.PerformClick();
                Priv.Get<Accounting.SelectDepot>(f, "cmxPrdDepot").SelectedValue = 1;
                var grid = Priv.Get<Components.vshDataGridView>(f, "dataGridView1");
                grid.Focus();
                Tests.Controls.Keyboard.Type(f, "201\r60\r");                                     // the cake, 60, and Enter's empty line after it
                f.Navigator.btnSave.PerformClick();                                                  // "ذخیره"
                Assert.Equal((1, true), (grid.Rows.Count, f.Navigator.Editable));                   // the sheet's line still shown, in its edit
                grid.CurrentCell = grid[Priv.Get<DataGridViewColumn>(f, "xCount").Index, 0];
                // Six backspaces clear the old count of 60 from the cell before 30 is typed and
                // committed with Enter.
                Tests.Controls.Keyboard.Type(f, "\b\b\b\b\b\b30\r");
                // Answering returns the text of any dialog the click raised. An empty string means
                // the save asked nothing.
                Assert.Equal("", Tests.Controls.Keyboard.Answering(() => f.Navigator.btnSave.PerformClick()));
                // Only one product line is stored: the empty line that Enter added is not saved
                // with the sheet.
                Assert.Equal(new[] { 30m }, PpDb.Query("select xCount from tProductDeficitProducts").Rows.Cast<DataRow>().Select(r => (decimal)r[0]));
            }
        }

        [Fact]
        public void OrderShortageListsEachMaterialsNeedLessStockForTwoPickedOrders()
        {
            // Three orders of type 13, the type the flow row names as its source, for 60, 5 and 10
            // cakes. They take the factor ids 2, 3 and 4 that the picker returns below.
            PpDb.Exec(@"insert into tPerson (xName) values (N'مشتری الف');
                insert into tFactorTypeFlow (xFactorTypeSOU_, xFactorTypeDES_, xSourceTypeName) values (13, -1, N'سفارش فروش');
                insert into tFactor (xPeriod_, xNo, xDate, xFactorType_, xPerson_) values (1, 1, '1403/04/01', 13, 1), (1, 2, '1403/04/02', 13, 1), (1, 3, '1403/04/03', 13, 1);
                insert into tFactorDetails (xFactor_, xMatter_, xDepot_, xAmount, xPrice) values (2, 4, 2, 60, 9000), (3, 4, 2, 5, 9000), (4, 4, 2, 10, 9000)");
            // Both user records are set before the main form opens.
            Lib.Registery.UserRecord[Lib.Registery.UR._116] = Lib.Registery.UserRecord[Lib.Registery.UR.SeparateFactorNumbering] = "0";
            using (var main = PpDb.Main())
            {
                var f = (PP.frmPrdMatterRemUnderOrderRem)main.OpenByMenu("تولید", "کسری مواد بر اساس سفارش مشتری");
                var picker = Priv.Get<PP.SelectOrders>(f, "vshComboBoxPro1");
                Modal.Answer(() => picker.btnShowList_Click(null, null), d =>
                {
                    var s = (PP.frmSelectOrders)d;
                    // Space toggles the current order. btnNext moves to the next row, so the
                    // second Space marks the third order and skips the one for 5 cakes.
                    Priv.Call(s, "dgvRequest_KeyDown", null, new KeyEventArgs(Keys.Space));      // the first order (60 cakes), then the third (10)
                    s.Navigator.btnNext_Click(null, null);
                    Priv.Call(s, "dgvRequest_KeyDown", null, new KeyEventArgs(Keys.Space));
                    Priv.Call(s, "btnOk_Click", null, EventArgs.Empty);
                });
                // The picker keeps the chosen order ids joined by semicolons.
                Assert.Equal("2;4", picker.xOrders);
                Priv.Get<Components.vshDateTextbox>(f, "tbDate2").Date = "1403/05/10";
                Priv.Get<Accounting.SelectDepot>(f, "cmxPrdDepot").SelectedValue = 1;
                f.btnShowClick();
                Assert.True(Priv.Get<Panel>(f, "headerPanel").Visible);                          // the result page shows its filter's date, with the way back to it
                Assert.Equal("1403/05/10", Priv.Get<Label>(f, "lblDate1").Text);
                var t = Priv.Get<PP.Output.ds.dsProductDetailsInventory>(f, "dsProductDetailsInventory").spPrdMatterRemUnderOrderRem;
                // The picked orders need 60 + 10 = 70 cakes, that is 140 kg flour and 70 kg sugar.
                // The shortage is 140 − 100 = 40 and 70 − 50 = 20, and the final remaining amount
                // is the negative of it.
                Assert.Equal(new[] { ("101", 100m, 140m, 40m, -40m), ("102", 50m, 70m, 20m, -20m) },   // 70 cakes take 140 kg flour and 70 kg sugar
                    t.Select(r => (r.xMatterCode, r.xAmountRemain.Value, r.xOrderCount.Value, r.xShortageRem.Value, r.xFinalRem.Value)));
            }
        }

        /// <summary>A saved sheet of 10 cakes, opened from the menu, in edit, with its grid focused.</summary>
        static (PP.frmProductDetailsDeficit, Components.vshDataGridView) SavedSheetInEdit(MainProgram.frmMain main)
        {
            PpDb.Exec(@"insert into tProductDeficit (xPeriod_, xNo, xDate, xDepot_) values (1, 1, '1403/05/10', 1);
                        insert into tProductDeficitProducts (xProductDeficit_, xProduct_, xCount) values (1, 1, 10)");
            var f = (PP.frmProductDetailsDeficit)main.OpenByMenu("تولید", "کسری برنامه تولید");
            // Edit is clicked on the only sheet in the database, which the form shows on opening.
            f.Navigator.btnEdit.PerformClick();
            var grid = Priv.Get<Components.vshDataGridView>(f, "dataGridView1");
            grid.Focus();
            return (f, grid);
        }

        [Fact]
        public void SavedSheetWithEntersEmptyLineIsEditedAndSavedAgain()
        {
            using (var main = PpDb.Main())
            {
                var (f, grid) = SavedSheetInEdit(main);
                // The second pass edits and saves a sheet whose previous save went through Enter's
                // empty line, which is the case under test.
                foreach (var count in new[] { "45", "50" })                                        // the count, Enter's empty line after it, "ذخیره"
                {
                    grid.CurrentCell = grid[Priv.Get<DataGridViewColumn>(f, "xCount").Index, 0];   // Mono's move from the line Enter added ended the program
                    Tests.Controls.Keyboard.Type(f, "\b\b\b\b\b\b" + count + "\r");
                    f.Navigator.btnSave.PerformClick();
                }
                // Only the last count remains, on a single line, after both saves.
                Assert.Equal(new[] { 50m }, PpDb.Query("select xCount from tProductDeficitProducts").Rows.Cast<DataRow>().Select(r => (decimal)r[0]));
            }
        }

        [Fact]
        public void SheetSavedByYesToTheEditButtonsQuestionIsSavedAsByItsButton()
        {
            using (var main = PpDb.Main())
            {
                var (f, grid) = SavedSheetInEdit(main);
                grid.CurrentCell = grid[Priv.Get<DataGridViewColumn>(f, "xCount").Index, 0];
                Tests.Controls.Keyboard.Type(f, "\b\b\b\b\b\b45\r");                                   // the count, and Enter's empty line after it
                Modal.Answer(() => f.Navigator.btnEdit.PerformClick(), Modal.Click(DialogResult.Yes));   // "تغییرات ذخیره شود؟"
                // Answering Yes saves the sheet and leaves edit mode, as the Save button would.
                Assert.False(f.Navigator.Editable);
                Assert.Equal(new[] { 45m }, PpDb.Query("select xCount from tProductDeficitProducts").Rows.Cast<DataRow>().Select(r => (decimal)r[0]));
                // The save also recalculated the sheet: 45 cakes take 45 × 2 = 90 kg flour and 45
                // kg sugar.
                Assert.Equal(new[] { 90m, 45m }, PpDb.Query("select xConsume from tProductDeficitDetails order by xMatter_").Rows.Cast<DataRow>().Select(r => (decimal)r[0]));
            }
        }

        [Fact]
        public void F2IsTheButtonOfThePageShown()
        {
            using (var main = PpDb.Main())
            {
                var f = (PP.frmPrdMatterRemUnderOrderRem)main.OpenByMenu("تولید", "کسری مواد بر اساس سفارش مشتری");
                Priv.Get<Accounting.SelectDepot>(f, "cmxPrdDepot").SelectedValue = 1;
                var tabs = Priv.Get<TabControl>(f, "tabControl1");
                Tests.Controls.Keyboard.Press(f, Keys.F2);                                          // "تأیید F2": the report
                // The first F2 runs the report, which switches to tab 1 and shows the header
                // panel.
                Assert.Equal((1, true), (tabs.SelectedIndex, Priv.Get<Panel>(f, "headerPanel").Visible));
                Tests.Controls.Keyboard.Press(f, Keys.F2);                                          // "شرایط جستجو F2": back to the filter
                Assert.Equal(0, tabs.SelectedIndex);
            }
        }

        [Fact]
        public void ProductionNeedTakesLastPeriodsSalesAndListsTheMaterialsToOrder()
        {
            // TickCount modulo 100000 gives a fresh company prefix for each run. The two period
            // databases differ only in their year suffix.
            var company = Db + "_" + Environment.TickCount % 100000;                        // a new name: the stand-in prepares a database once by its name
            // The previous period's database is created first, with 24 cakes sold at 9000.
            PpDb.Reset(company + "$1402");                                                   // last period: 24 cakes sold (invoice type 6)
            PpDb.Exec(@"insert into tFactor (xPeriod_, xNo, xDate, xFactorType_) values (1, 1, '1402/06/01', 6);
                        insert into tFactorDetails (xFactor_, xMatter_, xDepot_, xAmount, xPrice) values (2, 4, 2, 24, 9000)");
            // The current period's database is reset after it and gets the cake analysis.
            PpDb.Reset(company + "$1403"); Cake();
            // The person is set before the order is inserted, so only the factors already present
            // get it. That includes the purchase whose date and person the detail row reports.
            PpDb.Exec(@"insert into tPerson (xName) values (N'پیمانکار آرد'); update tFactor set xPerson_ = 1;
                        update tMatter set xOrderPoint = 60 where x_ = 4;
                        insert into tFactor (xPeriod_, xNo, xDate, xFactorType_) values (1, 2, '1403/05/01', 13);    -- an open order of 5 cakes
                        insert into tFactorDetails (xFactor_, xMatter_, xAmount) values (2, 4, 5)");
            // The login credential names the current period's database in full, and the period
            // list is emptied, before the main form opens.
            Lib.Login.CrdBase = new Lib.Credential { Server = "127.0.0.1", Integrity = false, SQLUID = "sa", SQLPWD = "sa", Database = company + "$1403" };
            Lib.Period.Periods = new DataTable();
            try
            {
                using (var main = PpDb.Main())
                {
                    var f = (PP.frmPrdMatterRemUnderOrderPointPro)main.OpenByMenu("تولید", "برآورد تولید مورد نیاز و کسری مواد");
                    Assert.True(f.Width > f.FilterModSize.Width);   // unmirrored (Mono), the filter page keeps the width that shows its fields
                    Priv.Get<Components.vshDateTextbox>(f, "tbDate2").Date = "1403/05/10";
                    Priv.Get<Accounting.SelectMatterGoups>(f, "vshComboBoxPro1").xOrders = "1";
                    f.btnShowClick();
                    var ds = Priv.Get<PP.Output.ds.dsProductDetailsInventory>(f, "dsProductDetailsInventory");
                    var cake = ds.spPrdMatterRemUnderOrderPointPro.Single();
                    // The sales total is 24 × 9000 = 216000, taken from the previous period's
                    // database.
                    Assert.Equal((24m, 216000L, 2m, true), (cake.xSumAmount.Value, cake.xSumSellPrice.Value, cake.xAvgAmount.Value, cake.xIsBest.Value));
                    // The needed count is the order point 60 plus the open order of 5, less the
                    // stock of 0, which is 65. The stock still makes 50 cakes.
                    Assert.Equal((60m, 5m, 0m, 65m, 50m), (cake.xOrderPoint.Value, cake.xOrderRem.Value, cake.xRemain.Value, cake.xNeededCount.Value, cake.xProductCount.Value));
                    // The amount to order is need less stock: 130 − 100 = 30 for flour and 65 − 50
                    // = 15 for sugar.
                    Assert.Equal(new[] { ("101", 130m, 100m, 30m), ("102", 65m, 50m, 15m) },   // 65 cakes to make take 130 kg flour and 65 kg sugar
                        ds.spPrdMatterRemUnderOrderPointProDetails.Select(r => (r.xMatterCode, r.xProductionNeed.Value, r.xRemain.Value, r.xMustOrder.Value)));
                    Assert.Equal(("1403/01/10", "پیمانکار آرد"), (ds.spPrdMatterRemUnderOrderPointProDetails[0].xODate, ds.spPrdMatterRemUnderOrderPointProDetails[0].xOFullName));
                }
            }
            finally
            {
                // Runs even when an assertion fails. It restores the login globals and drops both
                // period databases, and force closes any connection still open on them.
                Lib.Login.CrdBase = null; Lib.Period.Periods = new DataTable();
                foreach (var y in new[] { "$1402", "$1403" }) PpDb.Psql("postgres", "-c \"drop database if exists \\\"" + company + y + "\\\" with (force)\"");
            }
        }
    }
}
