/*
 * Checks two payment cases against the database: cash typed in an order's payment dialog after a
 * cheque is registered there with F2, and a pay made from the order remainder list with an empty
 * marja, which must be credited to the account picked in the pay dialog or refused when no account
 * is picked. Each test drives the forms through DutyDb.Dialog. That helper takes a predicate that
 * finds the dialog, an action run while it is shown, and a trigger that opens it. Nested calls
 * reach dialogs opened from inside other dialogs.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Tests.Controls;
using Xunit;

namespace Tests.Duty
{
    /// <summary>Amounts typed in a payment dialog after its cheque (F2, which saves the record first), and the account of a pay with no marja.</summary>
    [Collection("Duty")]
    public class PayAfterChequeTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the shared database is reset before every
        /// test; the "Duty" collection keeps these tests from running alongside the other classes
        /// that reset it.
        /// </summary>
        public PayAfterChequeTests() => DutyDb.Reset();

        [Fact]
        public void CashTypedAfterAChequeIsSavedWithTheOrder()
        {
            // PayNewOrder fills a new order of 10 at 5000, so 50000 is due; the 30000 cheque plus
            // the 20000 cash cover it exactly, which is why the remainder checked below is 0.
            PaymentTests.PayNewOrder(p =>   // 50000 to pay
            {
                // F2 is the trigger: it opens the cheque dialog, and the cheque is accepted with
                // its default button.
                DutyDb.Dialog(d => d is global::Accounting.frmCheque, d =>
                {
                    Priv.Get<TextBox>(d, "tbNo").Text = "4455";
                    Priv.Get<TextBox>(d, "tbPrice").Text = "30000";
                    ((Form)d).AcceptButton.PerformClick();
                }, () => Keyboard.Press(p, Keys.F2));
                // The amount is typed key by key and ended with Enter, as a user would after the
                // cheque, rather than set through Text.
                Priv.Get<Control>(p, "tbCash").Focus();
                Keyboard.Type(p, "20000\r");
                // Without a cash account OK is refused with a message (see PaymentTests), so one
                // is picked before OK.
                Priv.Get<global::Accounting.SelectCodeNew>(p, "cmxCash").SelectedValue = 1;
                Priv.Call(p, "btnOk_Click", null, null);
            });
            // xCash keeps only the 20000 typed, not the cheque; a remainder of 0 shows the 30000
            // cheque was counted too.
            Assert.Equal(20000L, System.Convert.ToInt64(DutyDb.Scalar("select xCash from tOrder")));
            Assert.Equal(0L, System.Convert.ToInt64(DutyDb.Scalar("select xOrderPriceRem from dbo.vOrderRemain")));
        }

        [Fact]
        public void PrayerPayIsCreditedToTheAccountPickedAndToNoMarja()
        {
            Seed.Orders();
            DutyDb.Exec("insert into tCode (xCode, xName) values ('3002', N'نمازگزار')");   // account 8
            // The code table is read again after the insert, so the pay dialog opened next can
            // offer account 8.
            Accounting.DataTier.RefreshCodeTable();
            var f = DutyDb.Open<global::Duty.frmOrderRemain>("مانده سفارشات");
            string marja = null;
            // F3 on the remainder list opens frmPay for its current order; everything in this
            // action runs while that dialog is shown.
            DutyDb.Dialog(d => d is global::Duty.frmPay, d =>
            {
                var p = (global::Duty.frmPay)d;
                // The marja box text is kept for the assertion; the pay's type has no marja, so it
                // is expected to be empty.
                marja = p.Controls.Find("cmxMarjae", true)[0].Text;
                ((global::Accounting.SelectCode)p.Controls.Find("cmxCode", true)[0]).SelectedValue = 8;
                Priv.Get<Lib.vshNavigator>(p, "vshNavigator2").btnInsert_Click(null, null);   // a line, whose order + picks
                // Keys.Add opens a second remainder list (not f); accepting it puts its current
                // order into the new line.
                DutyDb.Dialog(o => o is global::Duty.frmOrderRemain && o != f, o => ((Form)o).AcceptButton.PerformClick(), () => Keyboard.Press(p, Keys.Add));
                ((DataRowView)Priv.Get<BindingSource>(p, "bsPayDetails").Current)["xPrice"] = 50000L;
                // The sum box is set to the line's 50000 so the pay's total matches its line.
                Priv.Get<Components.MslPrice>(p, "tbSumPrice").Text = "50000";
                p.Navigator.btnSave_Click(null, null);
            }, () => Keyboard.Press(f, Keys.F3));
            // Seed.Orders leaves two pays (the last test counts them), so x_ = 3 is the pay saved
            // here.
            var pay = DutyDb.Query("select xCode_, xMarjae_, xArticle_ from tPay where x_ = 3").Rows[0];
            // One comparison covers three facts: the empty marja text, account 8 on the pay, and
            // no marja stored on it.
            Assert.Equal(new object[] { "", 8, System.DBNull.Value }, new[] { marja, pay[0], pay[1] });
            // The pay's voucher credits account 8 with the full 50000.
            Assert.Equal(50000L, System.Convert.ToInt64(DutyDb.Scalar("select sum(xCredit) from tArticleDetails where xCode_ = 8 and xArticle_ = " + pay[2])));
        }

        [Fact]
        public void PrayerPayWithNoAccountIsNotSaved()
        {
            Seed.Orders();
            var f = DutyDb.Open<global::Duty.frmOrderRemain>("مانده سفارشات");
            string refused = null;
            DutyDb.Dialog(d => d is global::Duty.frmPay, d =>
            {
                var p = (global::Duty.frmPay)d;
                Priv.Get<Lib.vshNavigator>(p, "vshNavigator2").btnInsert_Click(null, null);
                DutyDb.Dialog(o => o is global::Duty.frmOrderRemain && o != f, o => ((Form)o).AcceptButton.PerformClick(), () => Keyboard.Press(p, Keys.Add));
                ((DataRowView)Priv.Get<BindingSource>(p, "bsPayDetails").Current)["xPrice"] = 50000L;
                // DutyDb.Message runs the save and returns the text of the message box it raises.
                refused = DutyDb.Message(() => p.Navigator.btnSave_Click(null, null));   // "حساب" left empty
            }, () => Keyboard.Press(f, Keys.F3));
            Assert.Equal("«حساب» باید مقدار داشته باشد.", refused);
            // The count stays at the seed's two pays, so the refused pay left nothing in tPay.
            Assert.Equal(2L, System.Convert.ToInt64(DutyDb.Scalar("select count(*) from tPay")));
        }
    }
}
