/*
 * Opens the lists and ledgers of Duty, the way the menu or a calling form opens them, over the
 * orders that Seed.Orders creates. Each test checks the rows and totals a list shows, or the form
 * it opens on Enter, a double-click or a button. Also declares the "Duty" collection with parallel
 * runs disabled, so the test classes that reset the one shared database never overlap. The
 * constructor resets and seeds before every test.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.Duty
{
    /// <summary>
    /// Every test class marked [Collection("Duty")] runs one at a time under this definition.
    /// </summary>
    [CollectionDefinition("Duty", DisableParallelization = true)] public class DutyCollection { }

    /// <summary>The lists and ledgers of Duty, each opened as the main menu or its caller opens it.</summary>
    [Collection("Duty")]
    public class ReportTests
    {
        /// <summary>
        /// Every test here reads the same seeded orders, so the seed runs with the reset in the
        /// constructor.
        /// </summary>
        public ReportTests() { DutyDb.Reset(); Seed.Orders(); }

        [Fact]
        public void FastPrayListShowsOrdersWithTheirPaysAndRemainders()
        {
            using (var f = new global::Duty.frmFastPrayList())
            {
                f.Show();
                // The list is empty until Show is pressed.
                Priv.Call(f, "btnShow_Click", null, null);
                var ds = Priv.Get<global::Duty.Output.ds.dsFastPrayList>(f, "dsFastPrayList1");
                var o = ds.spFastPrayList.Rows.Cast<DataRow>().Single();
                Assert.Equal(260000L, o["xPriceRem"]);      // 360 - 100 prayers left at 1000
                Assert.Equal(40000L, o["xPriceRem2"]);      // 30 - 10 fasts left at 2000
                Assert.Equal(220000L, o["xPaiedRem"]);
                // The single order has exactly one pay row and one remainder row under it.
                Assert.Single(o.GetChildRows("spFastPrayList_spFastPrayPayList"));
                Assert.Single(o.GetChildRows("spFastPrayList_fOrderRemain"));
            }
        }

        [Fact]
        public void FastPrayListOpensTheOrderAndThePayOfItsRows()
        {
            var f = DutyDb.Open<global::Duty.frmFastPrayList>("فهرست نماز و روزه");
            Priv.Call(f, "btnShow_Click", null, null);
            object order = null, pay = null;
            // Enter on the order grid opens that order, whose paper number is read while it is
            // shown.
            DutyDb.Dialog(d => d is global::Duty.frmOrder, d => order = ((global::Duty.frmOrder)d).Navigator["xPaperNo"], () => Priv.Call(f, "dgvRequest_OnKeyEnterPress", null, new KeyPressEventArgs('\r')));
            // Enter on the pay grid opens the pay, whose total is read while it is shown.
            DutyDb.Dialog(d => d is global::Duty.frmPay, d => pay = ((global::Duty.frmPay)d).Navigator["xSumPrice"], () => Priv.Call(f, "vshDataGridView1_OnKeyEnterPress", null, new KeyPressEventArgs('\r')));
            Assert.Equal("1000", order);
            Assert.Equal(200000L, System.Convert.ToInt64(pay));
        }

        [Fact]
        public void OrderRemainOpensTheLedgerOfTheOrderAndItsDocuments()
        {
            var f = DutyDb.Open<global::Duty.frmOrderRemain>("مانده سفارشات");
            int lines = 0; object pay = null;
            // A double-click on the remainder list opens the order's ledger; its two lines are
            // counted before moving to the pay.
            DutyDb.Dialog(d => d is global::Duty.frmBookDuty, b =>
            {
                var bs = Priv.Get<BindingSource>(b, "bsBookDuty");
                lines = bs.Count;
                bs.Position = 1;   // the pay passed on for it
                // Enter on the ledger's current line opens the document it stands for.
                DutyDb.Dialog(d => d is global::Duty.frmSahmeinPay, d => pay = ((global::Duty.frmSahmeinPay)d).Navigator["xSumPrice"],
                    () => Priv.Call(b, "mslDatagrid1_OnKeyEnterPress", null, new KeyPressEventArgs('\r')));
            }, () => Priv.Call(f, "dataGridView1_CellDoubleClick", null, null));
            Assert.Equal(2, lines);
            // The pay passed on for the order totals 200000.
            Assert.Equal(200000L, System.Convert.ToInt64(pay));
        }

        [Fact]
        public void InstalmentListOpensTheTurnoverOfTheCustomersAccount()
        {
            DutyDb.Exec("insert into tOrderPayment (xOrder_, xNo, xPrice, xUsanceDate) values (1, 1, 100000, '1403/02/01')");
            var f = DutyDb.Open<global::Duty.frmOrderPaymentRemain>("اقساط مانده");
            int rows = 0;
            // Clicking the instalment row opens the turnover of the order's customer account.
            DutyDb.Dialog(d => d is global::Duty.frmCodeBook, d => rows = Priv.Get<global::Duty.Output.ds.dsBookCode>(d, "dsBookCode1").fCodeBook.Rows.Count,
                () => Priv.Call(f, "vshDataGridView1_CellContentClick", null, null));
            // The customer account has four turnover lines.
            Assert.Equal(4, rows);
        }

        [Fact]
        public void CodeBookOpensTheOrderOfARow()
        {
            // The ledger is for account 4 and opens with its current row on the order that the
            // next assertion names.
            using (var f = new global::Duty.frmCodeBook(true, 4, "مشتری"))
            {
                f.Show();
                object paper = null;
                DutyDb.Dialog(d => d is global::Duty.frmOrder, d => paper = ((global::Duty.frmOrder)d).Navigator["xPaperNo"],
                    () => Priv.Call(f, "mslDatagrid1_OnKeyEnterPress", null, new KeyPressEventArgs('\r')));
                Assert.Equal("1001", paper);   // the current row: the sahmein order
            }
        }

        [Fact]
        public void OrderRemainTotalsTheOpenOrdersOfTheType()
        {
            using (var f = new global::Duty.frmOrderRemain())
            {
                f.Show();
                // The type listed first has one open order, with 220000 still to be passed on.
                Assert.Equal("1", Priv.Get<TextBox>(f, "tbCount").Text);
                Assert.Equal(220000m, decimal.Parse(Priv.Get<TextBox>(f, "tbTotalPaiedRem").Text, System.Globalization.NumberStyles.Any));
            }
        }

        [Fact]
        public void SahmeinListOfTheDefaultTypeShowsTheSahmeinOrder()
        {
            using (var f = new global::Duty.frmSahmeinList())
            {
                f.Show();
                Priv.Get<ComboBox>(f, "cmxCurr").SelectedIndex = 0;   // the user picks "all" currencies
                Priv.Call(f, "btnShow_Click", null, null);
                var t = Priv.Get<global::Duty.Output.ds.dsSahmeinList>(f, "dsSahmeinList1").spSahmeinList;
                var r = t.Rows.Cast<DataRow>().Single();
                // The order's final price is 990000; 490000 is left of it after the 500000 passed
                // on.
                Assert.Equal(990000L, r["xFinalPrice"]);
                Assert.Equal(490000L, r["xOrderPriceRem"]);
            }
        }

        [Fact]
        public void PaperBookReportListsThePapersOfAStatus()
        {
            var f = DutyDb.Open<global::Duty.frmPaperBookReport>("گزارش کلی از دسته قبض‌ها");
            var status = Priv.Get<ComboBox>(f, "cmxStatus");
            Priv.Call(f, "btnShow_Click", null, null);   // the status as the list opens: all ('*')
            // With every status shown, the list has both seeded papers.
            Assert.Equal(2, Priv.Get<BindingSource>(f, "bsLetterBook").Count);
            status.SelectedValue = 1;
            Priv.Call(f, "btnShow_Click", null, null);
            // Status 1 lists both papers, in paper-number order.
            Assert.Equal(new[] { "1000", "1001" }, Priv.Get<BindingSource>(f, "bsLetterBook").Cast<DataRowView>().Select(r => r["xPaperNo"].ToString()));
            status.SelectedValue = 2;
            Priv.Call(f, "btnShow_Click", null, null);
            // No seeded paper has status 2.
            Assert.Equal(0, Priv.Get<BindingSource>(f, "bsLetterBook").Count);
        }

        [Fact]
        public void DateBoxRefusesADateTheCalendarHasNot()
        {
            var f = DutyDb.Open<global::Duty.frmFastPrayList>("فهرست نماز و روزه");
            var d1 = Priv.Get<Components.vshDateTextbox>(f, "tbDate1");
            d1.Focus();
            // leave sets the date and runs the box's validation the way leaving the box would,
            // returning true when validation does not cancel.
            System.Func<string, bool> leave = date => { d1.Date = date; var e = new System.ComponentModel.CancelEventArgs(); Priv.Call(d1, "OnValidating", e); return !e.Cancel; };
            // Month 13 is refused, so focus would stay in the box.
            Assert.False(leave("1403/13/01"));
            // Month 12 passes.
            Assert.True(leave("1403/12/01"));
        }

        [Fact]
        public void FilterBarNarrowsTheInstalmentList()
        {
            // Two orders get an instalment each, so the list starts with two rows.
            DutyDb.Exec("insert into tOrderPayment (xOrder_, xNo, xPrice, xUsanceDate) values (1, 1, 100000, '1403/02/01'), (2, 1, 50000, '1403/02/01')");
            var f = DutyDb.Open<global::Duty.frmOrderPaymentRemain>("اقساط مانده");
            var bs = Priv.Get<BindingSource>(f, "bsBookCode");
            Assert.Equal(2, bs.Count);
            // Typing part of a name in the filter bar narrows the list to the one order whose name
            // contains it.
            Priv.Get<Lib.vshFilterViewPro>(f, "filterView1").tbFilter.Text = "محم";
            Assert.Equal("محمد", ((DataRowView)bs.Cast<object>().Single())["xOrderName"]);
        }

        [Fact]
        public void SahmeinListOpensTheVoucherOfTheOrder()
        {
            var f = DutyDb.Open<global::Duty.frmSahmeinList>("فهرست سفارشات سهمین");
            Priv.Get<ComboBox>(f, "cmxCurr").SelectedIndex = 0;
            Priv.Call(f, "btnShow_Click", null, null);
            DataTable lines = null;
            // Enter on the list row opens the order's voucher, and its lines are read from the
            // grid's data source.
            DutyDb.Dialog(d => d is global::Accounting.frmArticle2, d => lines = (DataTable)((global::Accounting.frmArticle2)d).grid.DataSource,
                () => Priv.Call(f, "dgvRequest_KeyDown", null, new KeyEventArgs(Keys.Enter)));
            Assert.Equal(1490000L, lines.Rows.Cast<DataRow>().Sum(r => System.Convert.ToInt64(r["xDebit"])));   // the order 990000 and its cash 500000
            // Credits equal debits, so the voucher is balanced.
            Assert.Equal(1490000L, lines.Rows.Cast<DataRow>().Sum(r => System.Convert.ToInt64(r["xCredit"])));
        }

        [Fact]
        public void OrderRemainListShowsTheOrdersOfTheChosenType()
        {
            var f = DutyDb.Open<global::Duty.frmOrderRemain>("مانده سفارشات");
            // Picking type 10 reloads the count and total for that type.
            Priv.Get<ListBox>(f, "listBox1").SelectedValue = 10;
            Assert.Equal("1", Priv.Get<TextBox>(f, "tbCount").Text);
            Assert.Equal(490000m, decimal.Parse(Priv.Get<TextBox>(f, "tbTotalPaiedRem").Text, System.Globalization.NumberStyles.Any));   // 990000 less the 500000 passed on
        }

        [Fact]
        public void AccountPickerReturnsTheAccountTypedInItsSearch()
        {
            var f = DutyDb.Open<global::Duty.frmDutyList>("فهرست حساب‌ها");
            Priv.Call(f, "mslDatagrid1_KeyPress", null, new KeyPressEventArgs('['));   // typed on the list, it goes into the search
            Assert.Equal("[", Priv.Get<TextBox>(f, "tbAccountNo").Text);
            Priv.Get<TextBox>(f, "tbAccountNo").Text = "علی";   // by the name on the account's rows
            Priv.Call(f, "btnOK_Click", null, null);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal(4, f.xCode_);   // 3001, the account of Ali's order
        }

        [Fact]
        public void SahmeinStatusSavesTheReturnNumberAndReceipt()
        {
            using (var f = new global::Duty.frmSahmeinStatus())
            {
                f.Show();
                f.Navigator.Editable = true;
                // The return number and the receipt flag are set on the record and saved.
                f.Navigator["xRefNo"] = "R-9";
                f.Navigator["xIsPayedReceipt"] = true;
                f.Navigator.btnSave_Click(null, null);
                // Both values are stored on the pay details of order 2.
                var r = DutyDb.Query("select xRefNo, xIsPayedReceipt from tPayDetails where xOrder_ = 2").Rows[0];
                Assert.Equal("R-9", r[0]);
                Assert.Equal(true, r[1]);
            }
        }

        [Fact]
        public void BookDutyTotalsOrdersAgainstPays()
        {
            using (var f = new global::Duty.frmBookDuty(1, -1, -1, "نماز"))
            {
                f.Show();
                // The ledger of order 1 has two lines, and its remainder is 220000.
                Assert.Equal(2, Priv.Get<BindingSource>(f, "bsBookDuty").Count);
                Assert.Equal(220000m, Priv.Get<global::Accounting.Hesab.ShowRemain>(f, "showRemain1").Number);
                Priv.Get<BindingSource>(f, "bsBookDuty").Position = 0;
                // Space twice from row 0 marks the first two rows.
                for (int i = 0; i < 2; i++) Priv.Call(f, "vshDataGridView1_KeyDown", Priv.Get<DataGridView>(f, "vshDataGridView1"), new KeyEventArgs(Keys.Space));
                Assert.Equal(220000m, Priv.Get<global::Accounting.Hesab.ShowRemain>(f, "showRemain2").Number);   // Space marks a row and goes on to the next
            }
        }

        [Fact]
        public void CodeBookListsTheAccountsTurnoverWithItsBalance()
        {
            using (var f = new global::Duty.frmCodeBook(true, 4, "مشتری"))
            {
                f.Show();
                var t = Priv.Get<global::Duty.Output.ds.dsBookCode>(f, "dsBookCode1").fCodeBook;
                // Four turnover lines, with the running balance on the last.
                Assert.Equal(4, t.Rows.Count);
                Assert.Equal(810000L, t.Rows[t.Rows.Count - 1]["xRemain"]);   // 420000 + 990000 - 100000 - 500000
            }
        }
    }
}
