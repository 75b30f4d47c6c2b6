/*
 * Tests of the product-analysis form in ProductPro, each starting from a database rebuilt by
 * PpDb.Reset and a main window that the using disposes. Analyses are opened from the menu "تولید",
 * and lines are added through the item list that '+' opens, or by typing keys into the grid.
 * Modal.Answer answers the dialogs a call shows, one answer per dialog in the order they appear.
 * Tests then compare the stored tProduct and tProductDetails rows with the boxes on the form. The
 * checks cover totals, overhead, repeating an analysis, finding it again, and cancelling a new
 * analysis.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using System.Data;
using PP = global::ProductPro;

namespace Tests.ProductPro
{
    [Collection("ProductPro")]
    public class AnalysisTests
    {
        /// <summary>
        /// xUnit builds a new instance for each fact, so every test starts from the same reset
        /// database.
        /// </summary>
        public AnalysisTests() { PpDb.Reset(); }

        /// <summary>Picks an item for a new analysis line through the item list (the "+" key) and gives its amount.</summary>
        internal static void AddLine(PP.frmProductPro f, int matter, decimal amount)
        {
            // Inserting through the detail navigator adds the bound row that the picked item is
            // written into.
            var details = Priv.Get<Lib.vshNavigator>(f, "NvgtrDetails");
            details.btnInsert_Click(null, null);
            var grid = Priv.Get<Components.DataGridViewMrg>(f, "mslDatagrid1");
            // The current cell is put on the code column of the new row, because that is the cell
            // the '+' handler fills.
            grid.CurrentCell = grid[Priv.Get<DataGridViewColumn>(f, "xMatterCode").Index, Priv.Get<BindingSource>(f, "bsProductDetails").Position];
            Modal.Answer(() => Priv.Call(f, "mslDatagrid1_OnKeyPlusPress", null, new KeyPressEventArgs('+')), d =>
            {
                var list = (Accounting.frmMatterList)d;
                // The row whose x_ equals matter is made current, and setting DialogResult to OK
                // closes the modal list with that pick.
                list.grid.CurrentCell = list.grid.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["x_"].Value == matter).Cells[1];
                list.DialogResult = DialogResult.OK;
            });
            // The amount is set on the detail navigator's current row.
            details["xAmount"] = amount;
            // EndEdit commits the row to bsProductDetails before the next line or the save.
            Priv.Get<BindingSource>(f, "bsProductDetails").EndEdit();
        }

        /// <summary>An analysis of a cake from 2 kg flour and 1 kg sugar with wage and 10% overhead.</summary>
        internal static PP.frmProductPro NewAnalysis(MainProgram.frmMain main)
        {
            var f = (PP.frmProductPro)main.OpenByMenu("تولید", "آنالیز محصول");
            f.Navigator.btnInsert_Click(null, null);
            // Matter 4 is the product being analysed.
            f.Navigator["xMatter_"] = 4;
            f.Navigator["xSalaryPrice"] = 500L;
            f.Navigator["xHasExpense"] = true;
            // With xHasExpense set, the overhead is xExpenseRate percent of the materials.
            f.Navigator["xExpenseRate"] = 10m;
            // Matter 2 with amount 2 and matter 3 with amount 1, giving materials of 2 x 1000 + 1
            // x 2000 = 4000.
            AddLine(f, 2, 2);
            AddLine(f, 3, 1);
            f.Navigator.btnSave_Click(null, null);
            return f;
        }

        [Fact]
        public void AnalysisTypedByKeysShowsItsTotalsAsSaved()
        {
            using (var main = PpDb.Main())
            {
                var f = (PP.frmProductPro)main.OpenByMenu("تولید", "آنالیز محصول");
                f.Navigator.btnInsert_Click(null, null);
                Priv.Get<Accounting.SelectMatter>(f, "cmxMatterCode").SelectedValue = 4;
                Priv.Get<Control>(f, "tbSalary").Focus();
                Tests.Controls.Keyboard.Type(f, "1000");
                Priv.Get<DataGridView>(f, "mslDatagrid1").Focus();
                // Each character is a key down plus a character on the focused grid.
                Tests.Controls.Keyboard.Type(f, "101\r\r\r2\r");     // flour's code, Enter through its name and depot, 2 kg
                Modal.Answer(() => Tests.Controls.Keyboard.Press(f, Keys.Control | Keys.Tab), Modal.Click(DialogResult.Yes));   // on to the last box, which saves
                var p = PpDb.Query("select xSumFinishedPrice, xFinishedPrice from tProduct").Rows[0];
                // Flour 2 x 1000 = 2000, plus the typed wage of 1000, gives 3000, with no
                // overhead.
                Assert.Equal((2000L, 3000L), ((long)p["xSumFinishedPrice"], (long)p["xFinishedPrice"]));
                // The boxes must show the same figures as the stored row.
                Assert.Equal(("2000", "3000"), (Priv.Get<Control>(f, "tbSumFinishedPrice").Text, Priv.Get<Control>(f, "tbPrice").Text));
            }
        }

        [Fact]
        public void AnalysisIsSavedWithTotalsRepeatedAndFound()
        {
            using (var main = PpDb.Main())
            {
                NewAnalysis(main);
                var p = PpDb.Query("select xNo, xSumFinishedPrice, xExpense, xFinishedPrice from tProduct").Rows[0];
                // The first analysis gets number 1.
                Assert.Equal(1, p["xNo"]);
                Assert.Equal(4000L, p["xSumFinishedPrice"]);             // 2 x 1000 + 1 x 2000
                Assert.Equal(400L, p["xExpense"]);                       // 10% of the materials
                Assert.Equal(4900L, p["xFinishedPrice"]);                // materials + wage 500 + overhead
                Assert.Equal(2, System.Convert.ToInt32(PpDb.Scalar("select count(*) from tProductDetails where xProduct_ = 1")));

                // The analysis form opened by NewAnalysis is the last form the main window owns.
                var f = (PP.frmProductPro)main.OwnedForms.Last();
                // Repeat is confirmed with Yes and its message is closed with OK; the copy gets
                // number 2 and its own two lines.
                Modal.Answer(() => Priv.Call(f, "vshNavigator1_OnRepeat", null, null), Modal.Click(DialogResult.Yes), Modal.Click(DialogResult.OK));
                Assert.Equal(2, f.Navigator["xNo"]);
                Assert.Equal(2, System.Convert.ToInt32(PpDb.Scalar("select count(*) from tProductDetails where xProduct_ = 2")));

                Priv.Call(f, "vshNavigator1_OnSearch", null, null);
                // Single fails if the search opened more than one find window.
                var find = Application.OpenForms.OfType<PP.frmProductFind>().Single();
                find.tbFilter.Text = "201";
                // The row with xNo 2 is made current before it is opened.
                find.grid.CurrentCell = find.grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["xNo"].Value == 2).Cells["xMatterName"];
                // OpenCurrent returns the analysis form it opens, here the copy with number 2.
                var found = (PP.frmProductPro)find.OpenCurrent();
                Assert.Equal(2, found.Navigator["xNo"]);
                // The copy keeps the 4000 of materials.
                Assert.Equal(4000L, found.Navigator["xSumFinishedPrice"]);
                Modal.Answer(() => Priv.Call(found, "vshNavigator1_OnRepeat", null, null), Modal.Click(DialogResult.Yes), Modal.Click(DialogResult.OK));
                Assert.Equal(3, found.Navigator["xNo"]);                 // the copy of the analysis opened by its key is shown
                found.Close(); find.Close();
            }
        }

        [Fact]
        public void NewAnalysisAfterOneWithOverheadShowsTheBoxUntickedAndStoresItsTick()
        {
            using (var main = PpDb.Main())
            {
                var f = NewAnalysis(main);                                         // saved with overhead
                f.Navigator.btnInsert_Click(null, null);
                var box = Priv.Get<CheckBox>(f, "chbHasExpense");
                // The box starts unticked even though the analysis just saved has overhead.
                Assert.False(box.Checked);
                Priv.Get<Accounting.SelectMatter>(f, "cmxMatterCode").SelectedValue = 4;
                AddLine(f, 2, 2);
                box.Focus();
                box.Checked = true;                                                // ticked by the user
                f.Navigator.btnSave_Click(null, null);
                var p = PpDb.Query("select xHasExpense, xExpense from tProduct where xNo = 2").Rows[0];
                // 10% of 2 x 1000 = 200, so the tick and its overhead are both stored.
                Assert.Equal((true, 200L), ((bool)p["xHasExpense"], (long)p["xExpense"]));   // 10% of 2 kg flour
            }
        }

        [Fact]
        public void OverheadTickedWithNoRateInTheSettingsStartsAtZero()
        {
            // Empties the setting that gives the default overhead rate.
            PpDb.Exec("update tSystemRecord set xValue = '' where xName = 'ProductPro_ExpenseRate'");
            using (var main = PpDb.Main())
            {
                var f = (PP.frmProductPro)main.OpenByMenu("تولید", "آنالیز محصول");
                f.Navigator.btnInsert_Click(null, null);
                Priv.Get<Accounting.SelectMatter>(f, "cmxMatterCode").SelectedValue = 4;
                var box = Priv.Get<CheckBox>(f, "chbHasExpense");
                box.Focus();
                box.Checked = true;
                // With no rate in the settings, ticking the box shows a rate of 0.
                Assert.Equal("0", Priv.Get<Control>(f, "tbExpenseRate").Text);
            }
        }

        /// <summary>A new analysis of the cake, from the menu, with a line of 2 kg flour, not saved.</summary>
        static PP.frmProductPro NewAnalysisWithALine(MainProgram.frmMain main)
        {
                var f = (PP.frmProductPro)main.OpenByMenu("تولید", "آنالیز محصول");
                f.Navigator.btnInsert_Click(null, null);
                Priv.Get<Accounting.SelectMatter>(f, "cmxMatterCode").SelectedValue = 4;
                AddLine(f, 2, 2);
            return f;
        }

        [Fact]
        public void NewAnalysisWithALineCancelledByNoIsDropped()
        {
            using (var main = PpDb.Main())
            {
                var f = NewAnalysisWithALine(main);
                // Answering No drops the unsaved analysis and ends editing.
                Modal.Answer(() => f.Navigator.btnEdit_Click(null, null), Modal.Click(DialogResult.No));   // ویرایش, «تغییرات ذخیره شود؟» No
                Assert.False(f.Navigator.Editable);
                // The line added before the cancel is gone from the bound list.
                Assert.Equal(0, Priv.Get<BindingSource>(f, "bsProductDetails").Count);
                // Nothing at all was stored.
                Assert.Equal(0, System.Convert.ToInt32(PpDb.Scalar("select (select count(*) from tProduct) + (select count(*) from tProductDetails)")));
            }
        }

        /// <summary>A new analysis, with its product and a line, cancelled by No: the form shows the analysis it took the place of, as stored.</summary>
        [Fact]
        public void NewAnalysisCancelledByNoShowsTheStoredOne()
        {
            using (var main = PpDb.Main())
            {
                var f = NewAnalysis(main);   // analysis 1: materials 4000
                f.Navigator.btnInsert_Click(null, null);
                Priv.Get<Accounting.SelectMatter>(f, "cmxMatterCode").SelectedValue = 4;
                AddLine(f, 3, 5);
                Modal.Answer(() => f.Navigator.btnEdit_Click(null, null), Modal.Click(DialogResult.No));   // ویرایش, «تغییرات ذخیره شود؟» No
                // The form returns to analysis 1 with its stored 4000 of materials, not the
                // cancelled line of 5 x matter 3.
                Assert.Equal(("1", "4000"), (Priv.Get<Control>(f, "tbArticleNo").Text, Priv.Get<Components.MslPrice>(f, "tbSumFinishedPrice").Price));
                // The two stored lines of analysis 1 are shown again.
                Assert.Equal(2, Priv.Get<BindingSource>(f, "bsProductDetails").Count);
            }
        }

        [Fact]
        public void LineClickedWhileOnTheGridsNewLineAfterEscIsEntered()
        {
            using (var main = PpDb.Main())
            {
                var f = NewAnalysisWithALine(main);
                Priv.Get<Lib.vshNavigator>(f, "NvgtrDetails").btnInsert_Click(null, null);   // the new line that Enter after the last column gives
                var g = Priv.Get<DataGridView>(f, "mslDatagrid1");
                // Escape is sent to the focused control while the grid is on its new row.
                Tests.Controls.Keyboard.Press(f, Keys.Escape);
                int code = Priv.Get<DataGridViewColumn>(f, "xMatterCode").Index;
                var r = g.GetCellDisplayRectangle(code, 0, false);
                // The lParam of a mouse message packs y in its high word and x in its low word:
                // the point is 8 pixels into the code cell, at its vertical middle.
                var at = (System.IntPtr)((r.Top + r.Height / 2) << 16 | (r.Left + 8));
                // 0x201 and 0x202 are WM_LBUTTONDOWN and WM_LBUTTONUP; wParam 1 marks the left
                // button as down.
                Priv.Call(g, "WndProc", Message.Create(g.Handle, 0x201, (System.IntPtr)1, at));     // a click on the first line's code
                Priv.Call(g, "WndProc", Message.Create(g.Handle, 0x202, System.IntPtr.Zero, at));
                // The click must make the first line's code cell current.
                Assert.Equal((code, 0), (g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex));
            }
        }
    }
}
