/*
 * Tests of the order and sahmein-pay forms of the Duty program, run against a database and main
 * window rebuilt before every test. Rows are seeded either through Seed.Orders or by calling the
 * stored procedures directly. Forms are opened from the main menu and driven through their
 * navigator buttons and private handlers, which Priv.Call reaches. Every modal window a handler
 * opens is answered by DutyDb.Dialog, which has to wrap the call that opens it, because that call
 * blocks until the window closes. Each test checks the form's bound rows and the stored tables.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.Duty
{
    [Collection("Duty")]
    public class OrderTests
    {
        /// <summary>
        /// xUnit makes a new instance for each fact, so Reset drops and rebuilds _TestDuty, reseeds
        /// it and restarts the main window before every test.
        /// </summary>
        public OrderTests() => DutyDb.Reset();

        [Fact]
        public void SahmeinPayPicksAnOrderFromTheRemainderList()
        {
            // Seed makes prayer order 1 and sahmein order 2, and passes 500000 of order 2 on in a
            // pay line; the update below lowers that line.
            Seed.Orders();
            DutyDb.Exec("update tPayDetails set xPrice = 300000 where xOrder_ = 2");   // 690000 of the order's 990000 is still to pass on
            var f = DutyDb.Open<global::Duty.frmSahmeinPay>("ارسال سهمین");
            f.Navigator.btnInsert_Click(null, null);
            var nav2 = Priv.Get<Lib.vshNavigator>(f, "vshNavigator2");
            // The new detail line must exist before '+', since the picked order and amount are
            // written into nav2's current row.
            nav2.btnInsert_Click(null, null);   // a new line, whose order + picks from the remainder list
            // The remainder form is modal, so the Dialog timer finds it while the '+' handler
            // waits and presses OK on the entry it selects first.
            DutyDb.Dialog(d => d is global::Duty.frmOrderRemain, d => Priv.Call(d, "btnOk_Click", null, null),
                () => Priv.Call(f, "mslDatagrid1_OnKeyPlusPress", null, new KeyPressEventArgs('+')));
            // The entry selected first is sahmein order 2, and the line takes its remainder,
            // 990000 - 300000 = 690000, as its price.
            Assert.Equal(2, (int)nav2["xOrder_"]);
            Assert.Equal(690000L, (long)nav2["xPrice"]);
        }

        [Fact]
        public void SahmeinPayIgnoresAnOrderOfAnotherTypePicked()
        {
            Seed.Orders();
            var f = DutyDb.Open<global::Duty.frmSahmeinPay>("ارسال سهمین");
            f.Navigator.btnInsert_Click(null, null);
            var nav2 = Priv.Get<Lib.vshNavigator>(f, "vshNavigator2");
            nav2.btnInsert_Click(null, null);
            // Value 1 is the prayer order, which is not a sahmein order, so the line keeps no
            // order and xOrder_ stays DBNull.
            DutyDb.Dialog(d => d is global::Duty.frmOrderRemain, d => { Priv.Get<ListBox>(d, "listBox1").SelectedValue = 1; Priv.Call(d, "btnOk_Click", null, null); },
                () => Priv.Call(f, "mslDatagrid1_OnKeyPlusPress", null, new KeyPressEventArgs('+')));   // the list switched to prayer orders
            Assert.Equal(System.DBNull.Value, nav2["xOrder_"]);
        }

        [Fact]
        public void SahmeinPayPicksAnOrderMadeAfterItOpened()
        {
            var f = DutyDb.Open<global::Duty.frmSahmeinPay>("ارسال سهمین");
            // With no Seed this order is order 1; it is inserted after the form has loaded, so the
            // remainder list must read the orders when it opens.
            DutyDb.Exec(@"exec dbo.spOrder_Insert @xPeriod_=1, @xType_=10, @xPaperBook_=1, @xPaperNo='1001', @xDate='1403/01/06', @xCode_=4, @xOrderName=N'محمد',
                @xMarjae_=1, @xCurrency_=1, @xStatus_=1, @xSahmImamPrice=800000, @xSahmSadatPrice=200000, @xCash=500000, @xCashCode_=1, @xUser_=1");   // made while the pay form is open
            f.Navigator.btnInsert_Click(null, null);
            var nav2 = Priv.Get<Lib.vshNavigator>(f, "vshNavigator2");
            nav2.btnInsert_Click(null, null);
            DutyDb.Dialog(d => d is global::Duty.frmOrderRemain, d => Priv.Call(d, "btnOk_Click", null, null),
                () => Priv.Call(f, "mslDatagrid1_OnKeyPlusPress", null, new KeyPressEventArgs('+')));
            Assert.Equal(1, (int)nav2["xOrder_"]);
            // No discount and nothing passed on yet, so the whole 800000 + 200000 = 1000000
            // remains.
            Assert.Equal(1000000L, (long)nav2["xPrice"]);
        }

        [Fact]
        public void SahmeinPayAddedWhileAnotherIsShownKeepsItsLines()
        {
            // Seed leaves two pays stored, so the new pay is inserted while a stored one is on
            // screen.
            Seed.Orders();   // a sahmein pay the form opens on
            var f = NewPayWithTheOutstandingReceipts();
            f.Navigator.btnSave_Click(null, null);
            // Every tPayDetails row must still have its tPay row after the save.
            Assert.Equal(0L, System.Convert.ToInt64(DutyDb.Scalar("select count(*) from tPayDetails d where not exists (select 1 from tPay p where p.x_ = d.xPay_)")));
            Assert.Equal(System.Convert.ToInt32(DutyDb.Scalar("select max(x_) from tPay")), (int)f.Navigator["x_"]);   // the form stays on the pay just saved
        }

        /// <summary>A sahmein order of 1000000 (half paid by the customer), and a new pay that takes it as outstanding (F5), the authority keeping 20%.</summary>
        static global::Duty.frmSahmeinPay NewPayWithTheOutstandingReceipts()
        {
            // After Seed.Orders this becomes order 3; in the other tests it is order 1.
            DutyDb.Exec(@"exec dbo.spOrder_Insert @xPeriod_=1, @xType_=10, @xPaperBook_=1, @xPaperNo='1001', @xDate='1403/01/06', @xCode_=4, @xOrderName=N'محمد',
                @xMarjae_=1, @xCurrency_=1, @xStatus_=1, @xSahmImamPrice=800000, @xSahmSadatPrice=200000, @xCash=500000, @xCashCode_=1, @xUser_=1");
            var f = DutyDb.Open<global::Duty.frmSahmeinPay>("ارسال سهمین");
            f.Navigator.btnInsert_Click(null, null);
            var marjae = Priv.Get<ComboBox>(f, "cmxMarjae");
            // Marjae 1 is seeded with a permission percent of 20, the share the authority keeps.
            marjae.Focus(); marjae.SelectedValue = 1;
            // Focus leaves the combo box before the button's handler runs, as it would when the
            // user clicks the button.
            Priv.Get<Control>(f, "btnInsertSahmein").Focus();
            DutyDb.Dialog(d => d is global::Duty.frmSahmeinOrderSelect, d =>
            {
                // The accept button must lie inside its parent's client area, or the user could
                // not reach it.
                var ok = (Control)((Form)d).AcceptButton;
                Assert.True(ok.Bottom <= ok.Parent.ClientSize.Height);   // the user sees its button
                ((Form)d).AcceptButton.PerformClick();
            }, () => Priv.Call(f, "btnInsertSahmein_Click", null, null));
            return f;
        }

        [Fact]
        public void SahmeinPayTakesTheOutstandingReceiptsSplitsThemAndIsPaid()
        {
            var f = NewPayWithTheOutstandingReceipts();
            // The authority's 20% of 1000000 is 200000, and the remaining 800000 is to be sent.
            Assert.Equal("200000", Priv.Get<Components.MslPrice>(f, "tbOwnPrice").Price);   // the order's 1000000 still to pass on
            Assert.Equal("800000", Priv.Get<Components.MslPrice>(f, "tbSumPrice").Price);
            Assert.Equal("800000", Priv.Get<Components.MslPrice>(f, "tbFinalPrice").Price);   // what is left to pay follows at once
            DutyDb.Dialog(d => d is global::Duty.frmRegPayPayment, p =>
            {
                // The saved xCash of 800000, asserted below, shows that after Space the cash box
                // holds the whole amount left to pay.
                var cash = Priv.Get<Components.MslPrice>(p, "tbCash");
                cash.Focus();
                Priv.Call(cash, "OnKeyDown", new KeyEventArgs(Keys.Space));
                Priv.Get<global::Accounting.SelectCodeNew>(p, "cmxCash").SelectedValue = 1;
                Priv.Call(p, "btnOk_Click", null, null);
            }, () => Priv.Call(f, "btnPayment_Click", null, null));
            // Single fails if the payment saved more than one pay row.
            var r = DutyDb.Query("select xSumPrice, xOwnPrice, xCash, xArticle_, xSumOrderPrice from tPay").Rows.Cast<DataRow>().Single();
            // xArticle_ (column 3) is skipped here and checked on its own below: the values are
            // xSumPrice, xOwnPrice, xCash and xSumOrderPrice.
            Assert.Equal(new long[] { 800000, 200000, 800000, 1000000 }, new[] { r[0], r[1], r[2], r[4] }.Select(System.Convert.ToInt64));   // and the receipts' total
            Assert.Equal(1000000L, System.Convert.ToInt64(DutyDb.Scalar("select xPrice from tPayDetails")));
            // A voucher number on the pay shows that the payment wrote a voucher.
            Assert.NotEqual(System.DBNull.Value, r[3]);
        }

        [Fact]
        public void SahmeinPayIsPaidWithAReceivedCheque()
        {
            // A received cheque (kind 1) of 300000 with status 0, which the test treats as in
            // hand.
            DutyDb.Exec("insert into tCheque (xKind, xChequeShomare, xChequeDate, xChequePrice, xStatus) values (1, '5566', '1403/02/01', 300000, 0)");
            var f = NewPayWithTheOutstandingReceipts();
            string sum = null;
            // Three Dialogs are nested: the payment form, the cheque-type choice, and the cheque
            // list or cheque form. Each inner one wraps the call that opens its window, so every
            // timer runs while its window is modal.
            DutyDb.Dialog(d => d is global::Duty.frmRegPayPayment, p =>
            {
                // F2: "چک دریافتی (خرج)" is chosen, and the received cheque in hand is spent on the pay
                DutyDb.Dialog(d => d is global::Accounting.frmSelectChequeType, d => { d.Controls[0].Controls.OfType<RadioButton>().Single(b => b.Text == "چک دریافتی (خرج)").Checked = true; ((Form)d).AcceptButton.PerformClick(); },
                    () => DutyDb.Dialog(d => d is global::Accounting.frmChequeIOList || d is global::Accounting.frmCheque, d => ((Form)d).AcceptButton.PerformClick(), () => Priv.Call(p, "btnRegCheque_Click", null, null)));
                // mslPrice2 is read before the outer Dialog closes the payment form.
                sum = Priv.Get<Components.MslPrice>(p, "mslPrice2").Price;
            }, () => Priv.Call(f, "btnPayment_Click", null, null));
            Assert.Equal("300000", sum);
            // Spending the cheque gives it status 1 and links it to the pay.
            Assert.Equal(1, System.Convert.ToInt32(DutyDb.Scalar("select count(*) from tCheque c join tPay p on p.x_ = c.xPay_ where c.xStatus = 1")));
        }

        [Fact]
        public void NewOrderIsSavedWithItsCustomerAndNoMarjaUnlessOneIsChosen()
        {
            DutyDb.Exec("insert into tCustomer (xCrsName) values (N'رضا'); insert into tCode (xCode, xName) values ('3002', N'رضا')");   // card 1, account 8
            Accounting.DataTier.RefreshCodeTable();
            var f = DutyDb.Open<global::Duty.frmOrder>("سفارش");
            // The marja box starts empty, so nothing should be stored for it.
            Assert.Equal("", f.Controls.Find("cxMarjae_", true)[0].Text);   // none chosen
            ((ComboBox)f.Controls.Find("cxCrsOrder_", true)[0]).SelectedValue = 1;
            ((global::Accounting.SelectCode)f.Controls.Find("cxCode_", true)[0]).SelectedValue = 8;
            var r = (global::Duty.Input.ds.dsOrder.spOrder_SelectRow)((DataRowView)f.Navigator.Bindingsrc.Current).Row;
            // 10 x 5000 = 50000, the debit asserted below.
            r.xCount = 10; r.xPrice = 5000;
            f.Navigator.btnSave_Click(null, null);
            var o = DutyDb.Query("select xCrsOrder_, xCode_, xMarjae_, xArticle_ from tOrder").Rows.Cast<DataRow>().Single();
            // xMarjae_ comes back as DBNull because no marja was chosen.
            Assert.Equal(new object[] { 1, 8, System.DBNull.Value }, new[] { o[0], o[1], o[2] });
            Assert.Equal(50000L, System.Convert.ToInt64(DutyDb.Scalar("select xDebit from tArticleDetails where xCode_ = 8 and xArticle_ = " + o["xArticle_"])));   // the customer's account owes the order
        }

        [Fact]
        public void SavedOrderEditedFromTheMenusNewOrderIsSavedAlone()
        {
            Seed.Orders();
            var f = DutyDb.Open<global::Duty.frmOrder>("سفارش");   // on a new order
            // From the new order it opens on, Previous goes to the last stored order, the sahmein
            // order 1001.
            f.Navigator.btnPrevious_Click(null, null);   // to the sahmein order
            var c = f.Controls.Find("cxComments", true)[0];
            c.Focus(); c.Text = "ویرایش";
            f.Navigator.btnSave_Click(null, null);
            var o = DutyDb.Query("select xPaperNo, xComments from tOrder order by x_").Rows.Cast<DataRow>().ToList();
            // Saving the edit must not also store the new order the form opened on.
            Assert.Equal(new object[] { "1000", "1001" }, o.Select(k => k[0]));   // no order of the next receipt
            Assert.Equal("ویرایش", o[1][1]);
        }

        [Fact]
        public void NewOrderFromTheMenusNewOrderIsSavedAlone()
        {
            Seed.Orders();
            var f = DutyDb.Open<global::Duty.frmOrder>("سفارش");   // on a new order
            f.Navigator.btnInsert_Click(null, null);   // جدید there
            // Two seeded orders plus the one new row: inserting again did not add a second blank
            // order.
            Assert.Equal(3, f.Navigator.Count);
            var r = (global::Duty.Input.ds.dsOrder.spOrder_SelectRow)((DataRowView)f.Navigator.Bindingsrc.Current).Row;
            r.xCount = 10; r.xPrice = 5000;
            var c = f.Controls.Find("cxOrderName", true)[0];
            c.Focus(); c.Text = "رضا";
            f.Navigator.btnSave_Click(null, null);
            Assert.Equal(new object[] { "علی", "محمد", "رضا" }, DutyDb.Query("select xOrderName from tOrder order by x_").Rows.Cast<DataRow>().Select(k => k[0]));
            // Every voucher has at least one detail line, so no empty voucher was left by the
            // save.
            Assert.Equal(0L, System.Convert.ToInt64(DutyDb.Scalar("select count(*) from tArticle a where not exists (select 1 from tArticleDetails d where d.xArticle_ = a.x_)")));
        }

        [Fact]
        public void NewPrayerOrderIsSavedWithItsAmountAndVoucher()
        {
            // The form is built directly rather than from the menu, and the using disposes it at
            // the end.
            using (var f = new global::Duty.frmOrder(-1, 1))
            {
                f.Show();
                var bs = f.Navigator.Bindingsrc;
                Assert.True(f.Navigator.Editable);
                var r = (global::Duty.Input.ds.dsOrder.spOrder_SelectRow)((DataRowView)bs.Current).Row;
                // The first free number of the seeded paper book, whose range is 1000 to 1999.
                Assert.Equal("1000", r.xPaperNo);
                r.xOrderName = "علی"; r.xCount = 360; r.xPrice = 1000; r.xCount2 = 30; r.xPrice2 = 2000;
                f.Navigator.btnSave_Click(null, null);
                r = (global::Duty.Input.ds.dsOrder.spOrder_SelectRow)((DataRowView)bs.Current).Row;   // refilled after the save
                var o = DutyDb.Query("select x_, xSum, xArticle_, xPaperNo from tOrder").Rows.Cast<DataRow>().Single();
                // 360 x 1000 + 30 x 2000 = 420000.
                Assert.Equal(420000L, System.Convert.ToInt64(o["xSum"]));
                Assert.Equal((int)o["x_"], r.x_);
                Assert.Equal(420000L, System.Convert.ToInt64(DutyDb.Scalar("select sum(xDebit) from tArticleDetails where xArticle_ = " + o["xArticle_"])));
                // No cash is entered, so the final price equals the sum.
                Assert.Equal(420000L, r.xFinalPrice);
                // the boxes show the saved order (its number from the save); a new order's boxes are empty
                Assert.Equal(DutyDb.Scalar("select xNo from tOrder").ToString(), f.Controls.Find("cxNo", true)[0].Text);
                // The sum box shows the saved 420000 as a plain number.
                Assert.Equal("420000", f.Controls.Find("cxSum", true)[0].Text);
                f.Navigator.btnInsert_Click(null, null);
                Assert.Equal("", f.Controls.Find("cxOrderName", true)[0].Text);
            }
        }
    }
}
