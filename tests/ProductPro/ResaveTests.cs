/*
 * Drives the production-document form of the main program through its menu, its keyboard and its
 * navigator, then reads the saved rows back with SQL. The constructor resets the test database and
 * seeds one analysis for product 1 (matter 4) with two lines: matter 2 at 2 per unit and matter 3
 * at 1 per unit. NewInDocument fills a new in-document from that analysis, and each test finishes
 * the document its own way. Tests that reopen the form from the menu rely on it showing the
 * document just saved, so each of them saves and closes before reopening.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Keyboard = Tests.Controls.Keyboard;
using PP = global::ProductPro;

namespace Tests.ProductPro
{
    /// <summary>Production documents made by keys and saved again, from the main program's menu, over the cake's analysis.</summary>
    [Collection("ProductPro")]
    public class ResaveTests
    {
        /// <summary>
        /// Database name passed to PpDb.Reset; every test of this class works in it.
        /// </summary>
        const string Db = "_TestProductProResave";

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test and each test
        /// starts from the same seeded analysis.
        /// </summary>
        public ResaveTests()
        {
            PpDb.Reset(Db);
            PpDb.Exec(@"insert into tProduct (xMatter_, xNo, xDate, xAmount, xSalaryPrice, xHasExpense, xExpenseRate, xExpense, xSumFinishedPrice, xFinishedPrice)
                          values (4, 1, '1403/02/01', 1, 500, cast(1 as bit), 10, 400, 4000, 4900);
                        insert into tProductDetails (xProduct_, xMatter_, xDepot_, xAmount, xPriceType, xFinishedPrice, xFinishedPriceSum) values (1, 2, 1, 2, 0, 1000, 2000), (1, 3, 1, 1, 0, 2000, 2000)");
        }

        /// <summary>A new in-document from the menu: 10 cakes into the product depot, its overhead rate and voucher number left empty.</summary>
        static PP.frmProductFactorPro NewInDocument(MainProgram.frmMain main)
        {
            var f = (PP.frmProductFactorPro)main.OpenByMenu("تولید", "سند تولید - ورود محصول");
            // Insert must come first, because the navigator fields and pickers below are written
            // into the new record it opens.
            f.Navigator.btnInsert_Click(null, null);
            f.Navigator["xDate"] = "1403/03/01";
            // Depot 2 receives the product; the material depot cmxDepot is left to the callers
            // that need lines.
            Priv.Get<Accounting.SelectDepot>(f, "cmxPrdDepot").SelectedValue = 2;
            Priv.Get<PP.SelectProduct>(f, "cmxProductCode").SelectedValue = 1;
            // Written as a decimal, the type the tests read back from xAmount.
            f.Navigator["xAmount"] = 10m;
            return f;
        }

        [Fact]
        public void InDocumentTabbedThroughTheEmptyVoucherBoxIsSavedByCtrlS()
        {
            using (var main = PpDb.Main())
            {
                var f = NewInDocument(main);
                // Starts one box before the voucher number, so the first Tab lands on it.
                Priv.Get<Control>(f, "tbExpenseRate").Focus();
                Keyboard.Press(f, Keys.Tab);                                   // into the read-only voucher number, empty on a new document
                Assert.True(Priv.Get<Control>(f, "tbArticleNo").Focused);
                Keyboard.Press(f, Keys.Tab);
                // A second Tab must leave the empty read-only box; focus is then put back there so
                // Ctrl+S is pressed from it.
                Assert.False(Priv.Get<Control>(f, "tbArticleNo").Focused);
                Priv.Get<Control>(f, "tbArticleNo").Focus();
                Assert.Equal("", Keyboard.Answering(() => Keyboard.Press(f, Keys.Control | Keys.S)));
                // Kind 1 picks the in-document among the production documents; 10 is the amount
                // NewInDocument set.
                Assert.Equal(10m, PpDb.Scalar("select xAmount from tProductFactor where xPrdFactorKind = 1"));
            }
        }

        [Fact]
        public void TabIntoTheLastBoxAsksAndSavesTheDocument()
        {
            using (var main = PpDb.Main())
            {
                var f = NewInDocument(main);
                Priv.Get<Control>(f, "tbProductPrice").Focus();
                Modal.Answer(() => Keyboard.Press(f, Keys.Tab), Modal.Click(DialogResult.Yes));   // tbAleki leaves edit mode: "تغییرات ذخیره شود؟"
                // The row exists only because the question was answered Yes.
                Assert.Equal(10m, PpDb.Scalar("select xAmount from tProductFactor where xPrdFactorKind = 1"));
            }
        }

        [Fact]
        public void DocumentOfASalesOrderReopenedFromTheMenuShowsItsOrderAndProductAndIsSavedAgain()
        {
            // Seeds a sales-order flow from kind 13 into -1, one order and its line for matter 4
            // in depot 2; the line names factor 2 as the order's id after the reset.
            PpDb.Exec(@"insert into tFactorTypeFlow (xFactorTypeSOU_, xFactorTypeDES_, xSourceTypeName) values (13, -1, N'سفارش فروش');
                        insert into tFactor (xPeriod_, xNo, xDate, xFactorType_) values (1, 1, '1403/04/02', 13);
                        insert into tFactorDetails (xFactor_, xMatter_, xDepot_, xAmount, xPrice) values (2, 4, 2, 5, 9000)");
            using (var main = PpDb.Main())
            {
                var f = (PP.frmProductFactorPro)main.OpenByMenu("تولید", "سند تولید - ورود محصول");
                f.Navigator.btnInsert_Click(null, null);
                var receipt = Priv.Get<Components.vshComboBoxPro>(f, "cmxProductReceipt");
                receipt.SelectedValue = 2;
                // WriteValue pushes the picked order into the bound record now, instead of waiting
                // for the binding's own update.
                receipt.DataBindings[0].WriteValue();
                Priv.Get<PP.SelectProduct>(f, "cmxProductCode").SelectedValue = 1;
                Priv.Get<Accounting.SelectDepot>(f, "cmxDepot").SelectedValue = 1;
                // Called between picking the material depot and saving, as in the last test, whose
                // saved lines are then checked.
                Priv.Call(f, "toolStripButton1_Click", null, EventArgs.Empty);
                f.Navigator.btnSave_Click(null, null);
                f.Close();

                // Reopened from the menu, the form shows the document just saved; the next assert
                // relies on that.
                f = (PP.frmProductFactorPro)main.OpenByMenu("تولید", "سند تولید - ورود محصول");
                Assert.Equal((2, 1), ((int)Priv.Get<Components.vshComboBoxPro>(f, "cmxProductReceipt").SelectedValue, (int)Priv.Get<PP.SelectProduct>(f, "cmxProductCode").SelectedValue));
                f.Navigator.btnEdit_Click(null, null);
                f.Navigator["xAmount"] = 4m;
                Assert.Equal("", Keyboard.Answering(() => f.Navigator.btnSave_Click(null, null)));
                // Only one production document exists here, so the unfiltered scalars read it:
                // still product 1, with its amount now 4.
                Assert.Equal((1, 4m), ((int)PpDb.Scalar("select xProduct_ from tProductFactor"), (decimal)PpDb.Scalar("select xAmount from tProductFactor")));
            }
        }

        [Fact]
        public void ReopenedDocumentsAmountChangedWithItsFirstLineCurrentSumsEachLineAtItsOwnPrice()
        {
            PpDb.Exec("update tProductDetails set xFinishedPrice = 3000 where xMatter_ = 3");   // sugar dearer than flour: the lines' sums differ
            using (var main = PpDb.Main())
            {
                var f = NewInDocument(main);
                // Material depot 1, the depot the analysis lines use.
                Priv.Get<Accounting.SelectDepot>(f, "cmxDepot").SelectedValue = 1;
                Priv.Call(f, "toolStripButton1_Click", null, EventArgs.Empty);
                f.Navigator.btnSave_Click(null, null);
                f.Close();

                f = (PP.frmProductFactorPro)main.OpenByMenu("تولید", "سند تولید - ورود محصول");
                f.Navigator.btnEdit_Click(null, null);
                Priv.Get<BindingSource>(f, "bsFactorDetails").Position = 0;                    // the flour line current
                Priv.Get<Control>(f, "tbAmount").Focus();
                // Two backspaces erase "10" and "11" is typed; the Tab then leaves the box so the
                // new amount is taken.
                Keyboard.Type(f, "\b\b11");                                                   // 10 cakes made 11
                Keyboard.Press(f, Keys.Tab);
                f.Navigator.btnSave_Click(null, null);
                // Each line at its own price: flour 11 × 2 × 1000 = 22000 and sugar 11 × 1 × 3000
                // = 33000, ordered by matter id 2 then 3.
                Assert.Equal(new[] { 22000L, 33000L }, PpDb.Query("select xSum from tProductFactorDetails order by xMatter_").Rows.Cast<DataRow>().Select(r => (long)r[0]));
                // The document's sum is 22000 + 33000 = 55000.
                Assert.Equal(55000L, PpDb.Scalar("select xSum from tProductFactor"));
                // The credit on account 1102 in the kind-21 voucher carries the same 55000.
                Assert.Equal(55000L, PpDb.Scalar("select d.xCredit from tArticleDetails d join tArticle a on a.x_ = d.xArticle_ join tCode c on c.x_ = d.xCode_ where a.xKind = 21 and c.xCode = '1102'"));
            }
        }
    }
}
