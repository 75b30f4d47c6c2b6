/*
 * Tests the contractor price-quote form, whose header names the contractor and whose lines hold
 * materials with buy prices, stored in tContractorBuyPrice and tContractorBuyPriceDetails. A line
 * gets its material either from the item list opened by "+" in the code cell or from a barcode
 * typed into that cell and validated. Each test then checks the stored rows, changes a line and
 * saves again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Tests.ProductPro;
using Xunit;
using PP = global::ProductPro;

namespace Tests.ProductPro2a
{
    [Collection("ProductPro2a")]
    public class QuoteTests
    {
        /// <summary>
        /// Runs before each test on the database named by Db.
        /// </summary>
        public QuoteTests() { PpDb.Reset(Db.Name); }

        [Fact]
        public void QuoteWithAnItemFromTheListAndOneByBarcodeIsSavedAndEdited()
        {
            using (var main = PpDb.Main())
            {
                var f = (PP.frmContractorBuyPrice)main.OpenByMenu("تولید", "استعلام قیمت از پیمانکار");
                var details = Priv.Get<Lib.vshNavigator>(f, "nvgtrDetails");
                var grid = Priv.Get<Components.vshDataGridView>(f, "dgDetails");
                // Index of the material-code column, used both for the current cell and for the
                // validating event.
                int code = Priv.Get<DataGridViewColumn>(f, "xMatterCodeDataGridViewTextBoxColumn").Index;
                f.Navigator.btnInsert_Click(null, null);
                var contractor = Priv.Get<Accounting.SelectCodeNew>(f, "cmxFactorCode");
                // Set on the picker's inner combo: contractor 6.
                Priv.Get<ComboBox>(contractor, "combo").SelectedValue = 6;                   // the contractor picked in its list
                f.ActiveControl = contractor;                                                // still in the picker when the first line is added

                details.btnInsert_Click(null, null);                                 // flour through the item list ("+")
                // The code cell of the new first line must be current for "+" to act on it.
                grid.CurrentCell = grid[code, 0];
                Modal.Answer(() => Priv.Call(f, "dgDetails_OnKeyPlusPress", null, new KeyPressEventArgs('+')), d =>
                {
                    var list = (Accounting.frmMatterList)d;
                    // The row with id 2, flour, becomes current, and OK closes the list with it.
                    list.grid.CurrentCell = list.grid.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["x_"].Value == 2).Cells[1];
                    list.DialogResult = DialogResult.OK;
                });
                // Prices are written as long, the type read back from xBuyPrice.
                details["xBuyPrice"] = 1100L;

                details.btnInsert_Click(null, null);                                 // sugar by its barcode typed in the code cell
                grid.CurrentCell = grid[code, 1];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "999102";
                // DataGridViewCellValidatingEventArgs has no public constructor, so it is built by
                // reflection from the column, the row and the typed value.
                var validating = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new object[] { code, 1, "999102" }, null);
                Priv.Call(f, "dgDetails_CellValidating", grid, validating);            // as the grid raises it when the cell is left
                // Not cancelled: the barcode was accepted for the line.
                Assert.False(validating.Cancel);
                // Ends the edit so the cell's value is committed before the price is set and the
                // form saved.
                grid.EndEdit();
                details["xBuyPrice"] = 2100L;
                f.Navigator.btnSave_Click(null, null);

                var lines = PpDb.Query("select xContractorBuyPrice_, xMatter_, xBuyPrice from tContractorBuyPriceDetails order by x_");
                // Lines in insertion order: flour (2), then sugar (3).
                Assert.Equal(new[] { 2, 3 }, lines.Rows.Cast<DataRow>().Select(r => (int)r["xMatter_"]));
                Assert.Equal(new[] { 1100L, 2100L }, lines.Rows.Cast<DataRow>().Select(r => (long)r["xBuyPrice"]));
                // The header of the saved lines names contractor 6.
                Assert.Equal(6, PpDb.Scalar("select xContractor_ from tContractorBuyPrice where x_ = " + lines.Rows[0]["xContractorBuyPrice_"]));

                f.Navigator.btnEdit_Click(null, null);                               // edited: a new price for sugar
                // Position 1 is the sugar line.
                Priv.Get<BindingSource>(f, "bsDetails").Position = 1;
                details["xBuyPrice"] = 2500L;
                f.Navigator.btnSave_Click(null, null);
                Assert.Equal(2500L, PpDb.Scalar("select xBuyPrice from tContractorBuyPriceDetails where xMatter_ = 3"));
                // After the save, the form's data show both codes, 101 and 102.
                Assert.Equal(new[] { "101", "102" }, Priv.Get<PP.def.ds.dsProduct>(f, "dsMatter").spContractorBuyPriceDetails_Select.Select(r => r.xMatterCode));
                f.Close();
            }
        }

        [Fact]
        public void PlusOnAFilledQuoteLineOpensTheItemList()
        {
            // A saved quote for contractor 6 with one flour line at 1100.
            PpDb.Exec(@"insert into tContractorBuyPrice (xDate, xContractor_) values ('1403/05/01', 6);
                        insert into tContractorBuyPriceDetails (xContractorBuyPrice_, xMatter_, xBuyPrice) values (1, 2, 1100)");
            using (var main = PpDb.Main())
            {
                var f = (PP.frmContractorBuyPrice)main.OpenByMenu("تولید", "استعلام قیمت از پیمانکار");
                var grid = Priv.Get<Components.vshDataGridView>(f, "dgDetails");
                f.Navigator.btnEdit_Click(null, null);
                grid.CurrentCell = grid[Priv.Get<DataGridViewColumn>(f, "xMatterCodeDataGridViewTextBoxColumn").Index, 0];   // flour's code
                // Here the code cell is already in edit mode when "+" arrives, unlike the first
                // test.
                grid.BeginEdit(true);
                Form shown = null;
                // The list is answered with Cancel; the dialog is kept so its type can be checked.
                Modal.Answer(() => Priv.Call(f, "dgDetails_OnKeyPlusPress", null, new KeyPressEventArgs('+')), d => { shown = d; Modal.Click(DialogResult.Cancel)(d); });
                Assert.IsType<Accounting.frmMatterList>(shown);
                Assert.Equal(2, (int)Priv.Get<Lib.vshNavigator>(f, "nvgtrDetails")["xMatter_"]);   // cancelled: the line keeps its flour
                Modal.Answer(() => Priv.Call(f, "dgDetails_OnKeyPlusPress", null, new KeyPressEventArgs('+')), d =>   // sugar picked
                {
                    var list = (Accounting.frmMatterList)d;
                    list.grid.CurrentCell = list.grid.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["x_"].Value == 3).Cells[1];
                    list.DialogResult = DialogResult.OK;
                });
                f.Navigator.btnSave_Click(null, null);
                // The only line now holds sugar.
                Assert.Equal(3, PpDb.Scalar("select xMatter_ from tContractorBuyPriceDetails"));
                f.Close();
            }
        }
    }

    /// <summary>
    /// Database name shared by the three ProductPro2a test classes; each of them resets it before
    /// every test.
    /// </summary>
    static class Db { public const string Name = "_TestPP2a"; }
}
