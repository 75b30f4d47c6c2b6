/*
 * Tests the overhead cost-sharing form through its menu entry and private handlers, on a database
 * rebuilt for each test with two finished-goods documents. NewSharing opens a new sharing with
 * account 8101 picked. SharedOverBoth builds on it: it takes both documents into that account's
 * row, shares the balance and saves. The checks read both the tables the save writes and the
 * form's and dialogs' binding sources and dataset.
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
    /// <summary>
    /// Tests in this collection run one after another, which they need because each test instance's
    /// constructor resets the same database.
    /// </summary>
    [Collection("ProductPro")]
    public class CostSharingTests
    {
        /// <summary>Two finished-goods documents of 10 cakes (materials 40000 and 20000); the electricity account 8101 has 3000 to share.</summary>
        public CostSharingTests()
        {
            // xUnit builds a new instance per test, so each test starts from the reset database
            // plus what Cake adds.
            PpDb.Reset(ShortageTests.Db); ShortageTests.Cake();
            // Each document's xProductPrice is its sum over its amount of 10 (40000 / 10 = 4000).
            // Its detail rows add up to that sum: 20000 + 20000 for document 1 and 20000 for
            // document 2.
            PpDb.Exec(@"insert into tProductFactor (xPeriod_, xPrdFactorKind, xNo, xDate, xProduct_, xAmount, xPrdDepot_, xSum, xProductPriceSum, xProductPrice)
                          values (1, 1, 1, '1403/03/01', 1, 10, 2, 40000, 40000, 4000), (1, 1, 2, '1403/03/05', 1, 10, 2, 20000, 20000, 2000);
                        insert into tProductFactorDetails (xProductFactor_, xMatter_, xDepot_, xAmount, xPrice, xSum) values (1, 2, 1, 20, 1000, 20000), (1, 3, 1, 10, 2000, 20000),
                          (2, 2, 1, 20, 1000, 20000)");
        }

        /// <summary>A new sharing, from the menu, with the electricity account 8101 picked through the account dialog.</summary>
        static PP.frmProductCostSharing NewSharing(MainProgram.frmMain main)
        {
            var f = (PP.frmProductCostSharing)main.OpenByMenu("تولید", "تسهیم هزینه سربار تولید");
            f.Navigator.btnInsert_Click(null, null);
            // The handler marks the row whose xCode is 8101 in the dialog grid's DataTable and
            // then answers OK. If that code were not seeded, Select would return no rows and [0]
            // would throw.
            Modal.Answer(() => Priv.Call(f, "btnNewCode_Click", null, EventArgs.Empty), d =>
            {
                ((DataTable)((Accounting.frmSelectCodes)d).grid.DataSource).Select("xCode = '8101'")[0]["xIsSelected"] = true;
                d.DialogResult = DialogResult.OK;
            });
            return f;
        }

        /// <summary>A new sharing of the electricity account's 3000 over both documents, saved; its account row checked on the way.</summary>
        static PP.frmProductCostSharing SharedOverBoth(MainProgram.frmMain main)
        {
            var f = NewSharing(main);
            // With one account picked there is one account row, and its xSharedPrice is still the
            // account's full 3000 because no document has taken a part yet.
            var accounts = Priv.Get<BindingSource>(f, "bsspProductCostSharingPrices");
            Assert.Equal(1, accounts.Count);
            Assert.Equal(3000L, Convert.ToInt64(((DataRowView)accounts.Current)["xSharedPrice"]));

            int select = Priv.Get<DataGridViewColumn>(f, "btnSelectFactor").Index, share = Priv.Get<DataGridViewColumn>(f, "btnSharePrice").Index;
            Modal.Answer(() => Priv.Call(f, "vshDataGridView1_CellContentClick", null, new DataGridViewCellEventArgs(select, 0)), d =>
            {
                // Marks every row of the document list held in the form's dataset (read from f,
                // not from the dialog d), and then the dialog's OK takes the marked documents.
                foreach (var r in Priv.Get<PP.Input.ds.dsProductFactor>(f, "dsProductCostSharing_Select1").spProductFactorListForCostSharing) r.xIsSelected = true;
                Priv.Call(d, "btnOk_Click", null, EventArgs.Empty);
            });
            // The share button of row 0 splits the 3000 over the taken documents. The save then
            // writes tProductCostSharingDetails and the changed document prices.
            Priv.Call(f, "vshDataGridView1_CellContentClick", null, new DataGridViewCellEventArgs(share, 0));
            f.Navigator.btnSave_Click(null, null);
            return f;
        }

        [Fact]
        public void AnExpenseBalanceIsSharedOverTwoProductionDocumentsAndTheirFinishedPricesChange()
        {
            using (var main = PpDb.Main())
            {
                SharedOverBoth(main);
                // 3000 is split in proportion to the totals 40000 and 20000: 3000 × 40000 / 60000
                // = 2000 and 3000 × 20000 / 60000 = 1000.
                Assert.Equal(new[] { 2000L, 1000L }, PpDb.Query("select xPrice from tProductCostSharingDetails order by xProductFactor_").Rows.Cast<DataRow>().Select(r => (long)r[0]));
                // Each part is added to its document's finished total (40000 + 2000 and 20000 +
                // 1000), and xProductPrice follows as that total over the amount of 10.
                Assert.Equal(new[] { 42000L, 21000L }, PpDb.Query("select xProductPriceSum from tProductFactor order by x_").Rows.Cast<DataRow>().Select(r => (long)r[0]));
                Assert.Equal(new[] { 4200L, 2100L }, PpDb.Query("select xProductPrice from tProductFactor order by x_").Rows.Cast<DataRow>().Select(r => (long)r[0]));
            }
        }

        [Fact]
        public void SharedDocumentShowsItsTotalBeforeTheSharing()
        {
            // After the procedure runs, document 1's finished total is 44000, which is the weight
            // the sharing then uses.
            PpDb.Exec("update tProductFactor set xExpenseRate = 10 where x_ = 1; exec spProductFactorCalcFinishedPrice 1");   // 40000 and 10% overhead
            using (var main = PpDb.Main())
            {
                var f = SharedOverBoth(main);
                // The weights are 44000 and 20000, so 3000 × 44000 / 64000 = 2062.5, taken as
                // 2062. Then (40000 + 2062) × 1.1 = 46268.2 gives 46268.
                Assert.Equal(46268L, PpDb.Scalar("select xProductPriceSum from tProductFactor where x_ = 1"));   // 2062 shared, with its overhead
                // xPriceSumNoCost is each document's total before this sharing's part, with
                // overhead included.
                Assert.Equal(new[] { 44000L, 20000L }, Priv.Get<BindingSource>(f, "bsProductCostSharingDetails_Select").Cast<DataRowView>().Select(r => (long)r["xPriceSumNoCost"]));
                f.Close();
                var next = NewSharing(main);                                                          // and in the document list of the next sharing
                // Opening the document dialog already fills the next sharing's list, so the dialog
                // is closed without OK.
                Modal.Answer(() => Priv.Call(next, "vshDataGridView1_CellContentClick", null, new DataGridViewCellEventArgs(Priv.Get<DataGridViewColumn>(next, "btnSelectFactor").Index, 0)), d => d.Close());
                Assert.Equal(new[] { 44000L, 20000L }, Priv.Get<PP.Input.ds.dsProductFactor>(next, "dsProductCostSharing_Select1").spProductFactorListForCostSharing.Select(r => r.xPriceSumNoCost.Value));
            }
        }

        [Fact]
        public void DocumentListForAllAccountsOpensBeforeAnyAccountIsPicked()
        {
            using (var main = PpDb.Main())
            {
                var f = (PP.frmProductCostSharing)main.OpenByMenu("تولید", "تسهیم هزینه سربار تولید");
                f.Navigator.btnInsert_Click(null, null);
                int listed = 0;
                // The count is read inside the handler because the dialog is closed right after.
                Modal.Answer(() => Priv.Call(f, "btnRegFactorForAllCode_Click", null, EventArgs.Empty), d => { listed = Priv.Get<BindingSource>(d, "bsDetails").Count; d.Close(); });
                Assert.Equal(2, listed);
            }
        }

        [Fact]
        public void DocumentMarkedThenUnmarkedAfterTheListIsNarrowedIsNotTaken()
        {
            using (var main = PpDb.Main())
            {
                var f = NewSharing(main);
                Modal.Answer(() => Priv.Call(f, "btnRegFactorForAllCode_Click", null, EventArgs.Empty), d =>
                {
                    Priv.Call(d, "dgvRequest_KeyDown", null, new KeyEventArgs(Keys.Space));   // marks the first document
                    Priv.Get<CheckBox>(d, "chbNotShareBefore").Checked = true;              // the list narrowed, its rows made anew
                    ((Lib.frmBase)d).Navigator.btnFirst_Click(null, null);
                    Priv.Call(d, "dgvRequest_KeyDown", null, new KeyEventArgs(Keys.Space));   // the first document again
                    Priv.Call(d, "btnOk_Click", null, EventArgs.Empty);
                });
                // The second Space unmarked the document in the rebuilt rows. So no row may come
                // back marked, which shows the mark made before the narrowing is not carried over.
                Assert.DoesNotContain(Priv.Get<PP.Input.ds.dsProductFactor>(f, "dsProductCostSharing_Select1").spProductFactorListForCostSharing, r => r.xIsSelected);
            }
        }

        /// <summary>Opened from the menu with no sharing yet, the form's date boxes keep their designer date "0000/01/01"; the form closes.</summary>
        [Fact]
        public void FormOpenedWithNoSharingYetCloses()
        {
            using (var main = PpDb.Main())
            {
                var f = main.OpenByMenu("تولید", "تسهیم هزینه سربار تولید");
                f.Close();
                Assert.True(f.IsDisposed);
            }
        }

        [Fact]
        public void NewSharingShowsNoTotalOfTheSharingShownBefore()
        {
            // An earlier sharing charges 500 to document 1 through account row 5, and the form
            // opens showing it.
            PpDb.Exec(@"insert into tProductCostSharing (xPeriod_, xDate) values (1, '1403/04/01');
                        insert into tProductCostSharingDetails (xProductCostSharing_, xCode_, xProductFactor_, xPrice) values (1, 5, 1, 500)");
            using (var main = PpDb.Main())
            {
                var f = (PP.frmProductCostSharing)main.OpenByMenu("تولید", "تسهیم هزینه سربار تولید");
                var total = Priv.Get<Control>(f, "tbSumSharedPrice");
                Assert.Equal("500", total.Text);
                f.Navigator.btnInsert_Click(null, null);
                // A new sharing starts with the total cleared to 0, not the 500 shown before it.
                Assert.Equal("0", total.Text);
            }
        }

        [Fact]
        public void DocumentDialogHidesDocumentsSharedBeforeAndReturnsTheOneMarked()
        {
            PpDb.Exec(@"insert into tProductCostSharing (xPeriod_, xDate) values (1, '1403/04/01');
                        insert into tProductCostSharingDetails (xProductCostSharing_, xCode_, xProductFactor_, xPrice) values (1, 5, 1, 500)");
            using (var main = PpDb.Main())
            {
                var f = NewSharing(main);
                int shown = 0;
                Modal.Answer(() => Priv.Call(f, "btnRegFactorForAllCode_Click", null, EventArgs.Empty), d =>
                {
                    var bs = Priv.Get<BindingSource>(d, "bsDetails");
                    Priv.Get<CheckBox>(d, "chbNotShareBefore").Checked = true;   // "اسناد بدون سابقه تسهیم قبلی باشد"
                    shown = bs.Count;
                    Priv.Call(d, "dgvRequest_KeyDown", null, new KeyEventArgs(Keys.Space));
                    Priv.Call(d, "btnOk_Click", null, EventArgs.Empty);
                });
                // Only document 2 has no earlier sharing, so the narrowed list has one row and
                // Space marks that row.
                Assert.Equal(1, shown);
                Assert.Equal(new[] { 2 }, Priv.Get<BindingSource>(f, "bsProductCostSharingDetails_Select").Cast<DataRowView>().Select(r => (int)r["xProductFactor_"]));
            }
        }
    }
}
