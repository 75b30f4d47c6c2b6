using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.Duty
{
    [Collection("Duty")]
    public class OrderTests
    {
        public OrderTests() => DutyDb.Reset();

        [Fact]
        public void NewPrayerOrderIsSavedWithItsAmountAndVoucher()
        {
            using (var f = new global::Duty.frmOrder(-1, 1))
            {
                f.Show();
                var bs = f.Navigator.Bindingsrc;
                Assert.True(f.Navigator.Editable);
                var r = (global::Duty.Input.ds.dsOrder.spOrder_SelectRow)((DataRowView)bs.Current).Row;
                Assert.Equal("1000", r.xPaperNo);
                r.xOrderName = "علی"; r.xCount = 360; r.xPrice = 1000; r.xCount2 = 30; r.xPrice2 = 2000;
                f.Navigator.btnSave_Click(null, null);
                var o = DutyDb.Query("select x_, xSum, xArticle_, xPaperNo from tOrder").Rows.Cast<DataRow>().Single();
                Assert.Equal(420000L, System.Convert.ToInt64(o["xSum"]));
                Assert.Equal((int)o["x_"], r.x_);
                Assert.Equal(420000L, System.Convert.ToInt64(DutyDb.Scalar("select sum(xDebit) from tArticleDetails where xArticle_ = " + o["xArticle_"])));
                Assert.Equal(420000L, r.xFinalPrice);
            }
        }
    }
}
