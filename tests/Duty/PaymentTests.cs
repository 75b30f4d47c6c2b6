using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.Duty
{
    /// <summary>What customers pay for orders: the payment split, instalments and their receipts, and the pays passed on.</summary>
    [Collection("Duty")]
    public class PaymentTests
    {
        public PaymentTests() { DutyDb.Reset(); Seed.Orders(); }

        [Fact]
        public void PaymentSplitOfAnOrderIsSavedWithItsVoucher()
        {
            using (var f = new global::Duty.frmOrder(2, 10))
            {
                f.Show();
                f.Navigator.Editable = true;
                using (var p = new global::Duty.frmRegOrderPayment(f.dsOrder, false, true, f.Navigator))
                {
                    p.Show();
                    f.Navigator["xBonPrice"] = 490000L;
                    Priv.Get<global::Accounting.SelectCodeNew>(p, "cmxBon").SelectedValue = 2;   // card reader 1's bank account
                    Priv.Call(p, "btnOk_Click", null, null);
                    Assert.Equal(DialogResult.OK, p.DialogResult);
                }
                f.Navigator.btnSave_Click(null, null);
            }
            Assert.Equal(0L, System.Convert.ToInt64(DutyDb.Scalar("select xOrderPriceRem from dbo.vOrderRemain where x_ = 2")));
            Assert.Equal(490000L, System.Convert.ToInt64(DutyDb.Scalar("select sum(d.xDebit) from tArticleDetails d join tOrder o on o.xArticle_ = d.xArticle_ where o.x_ = 2 and d.xCode_ = 2")));
        }

        [Fact]
        public void InstalmentListShowsWhatIsLeftOfEachOrder()
        {
            DutyDb.Exec("insert into tOrderPayment (xOrder_, xNo, xPrice, xUsanceDate) values (1, 1, 100000, '1403/02/01'), (1, 2, 220000, '1403/03/01')");
            DutyDb.Exec("exec dbo.spOrderPaymentReturn_Insert @xDate='1403/02/02', @xPeriod_=1, @xUser_=1, @xBankCode_=2, @xCode_=4, @xPrice=150000, @xOrder_=1, @xPaperNo='1002'");
            using (var f = new global::Duty.frmOrderPaymentRemain())
            {
                f.Show();
                var t = Priv.Get<global::Duty.Output.ds.dsOrderPaymentRemainList>(f, "dsPaymentRemainList1").spPaymentRemainList;
                var r = t.Single();
                Assert.Equal(170000L, r.xPriceRemain);   // 320000 due, 150000 received
                Assert.Equal(1, r.xCountRemain);
            }
        }
    }
}
