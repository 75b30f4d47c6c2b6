using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Tests.Duty
{
    /// <summary>Cheques on the vouchers of the orders they pay.</summary>
    [Collection("Duty")]
    public class ChequeVoucherTests
    {
        public ChequeVoucherTests() => DutyDb.Reset();

        /// <summary>A new order of 50,000 paid 20,000 in cash and by a cheque of 30,000 (F2, which saves the order before the cheque):
        /// its voucher, at once and after the save, debits the received-cheques account (linker 2) and the customer's account owes nothing.</summary>
        [Fact]
        public void ChequeOfAnOrderIsOnItsVoucherAndPaysTheCustomersAccount()
        {
            DutyDb.Exec("insert into tCode (xCode, xName) values ('1003', N'اسناد دریافتنی'); update tDutyLinker set xCode_ = 8 where x_ = 2");
            var f = DutyDb.Open<global::Duty.frmOrder>("سفارش");
            var r = (global::Duty.Input.ds.dsOrder.spOrder_SelectRow)((DataRowView)f.Navigator.Bindingsrc.Current).Row;
            r.xOrderName = "زهرا"; r.xCode_ = 4; r.xCount = 10; r.xPrice = 5000;   // the customer's account
            object onF2 = null;
            DutyDb.Dialog(d => d is global::Duty.frmRegOrderPayment, p =>
            {
                var cash = Priv.Get<Components.MslPrice>(p, "tbCash"); cash.Focus(); cash.Text = "20000";
                Priv.Get<Components.MslPrice>(p, "tbDisCount").Focus();   // the cash is left before F2
                Priv.Get<global::Accounting.SelectCodeNew>(p, "cmxCash").SelectedValue = 1;
                DutyDb.Dialog(d => d is global::Accounting.frmCheque, d => { Priv.Get<TextBox>(d, "tbPrice").Text = "30000"; ((Form)d).AcceptButton.PerformClick(); },
                    () => Priv.Call(p, "btnRegCheque_Click", null, null));   // F2
                onF2 = DutyDb.Scalar("select sum(xDebit) from tArticleDetails where xCode_ = 8");   // the voucher, before the order is saved again
                Priv.Call(p, "btnOk_Click", null, null);
            }, () => f.btnPayment.PerformClick());
            Assert.Equal(30000L, System.Convert.ToInt64(onF2));
            var o = DutyDb.Query("select x_, xArticle_ from tOrder").Rows[0];
            Assert.Equal(30000L, System.Convert.ToInt64(DutyDb.Scalar("select sum(xDebit) from tArticleDetails where xCode_ = 8 and xArticle_ = " + o["xArticle_"])));
            Assert.Equal(0L, System.Convert.ToInt64(DutyDb.Scalar("select xRemain from dbo.spGetOrderPaymentStatus(" + o["x_"] + ", 1)")));
        }
    }
}
