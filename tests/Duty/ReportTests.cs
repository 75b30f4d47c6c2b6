using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.Duty
{
    [CollectionDefinition("Duty", DisableParallelization = true)] public class DutyCollection { }

    /// <summary>The lists and ledgers of Duty, each opened as the main menu or its caller opens it.</summary>
    [Collection("Duty")]
    public class ReportTests
    {
        public ReportTests() { DutyDb.Reset(); Seed.Orders(); }

        [Fact]
        public void FastPrayListShowsOrdersWithTheirPaysAndRemainders()
        {
            using (var f = new global::Duty.frmFastPrayList())
            {
                f.Show();
                Priv.Call(f, "btnShow_Click", null, null);
                var ds = Priv.Get<global::Duty.Output.ds.dsFastPrayList>(f, "dsFastPrayList1");
                var o = ds.spFastPrayList.Rows.Cast<DataRow>().Single();
                Assert.Equal(260000L, o["xPriceRem"]);      // 360 - 100 prayers left at 1000
                Assert.Equal(40000L, o["xPriceRem2"]);      // 30 - 10 fasts left at 2000
                Assert.Equal(220000L, o["xPaiedRem"]);
                Assert.Single(o.GetChildRows("spFastPrayList_spFastPrayPayList"));
                Assert.Single(o.GetChildRows("spFastPrayList_fOrderRemain"));
            }
        }

        [Fact]
        public void OrderRemainTotalsTheOpenOrdersOfTheType()
        {
            using (var f = new global::Duty.frmOrderRemain())
            {
                f.Show();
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
                Assert.Equal(990000L, r["xFinalPrice"]);
                Assert.Equal(490000L, r["xOrderPriceRem"]);
            }
        }

        [Fact]
        public void SahmeinStatusSavesTheReturnNumberAndReceipt()
        {
            using (var f = new global::Duty.frmSahmeinStatus())
            {
                f.Show();
                f.Navigator.Editable = true;
                f.Navigator["xRefNo"] = "R-9";
                f.Navigator["xIsPayedReceipt"] = true;
                f.Navigator.btnSave_Click(null, null);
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
                Assert.Equal(2, Priv.Get<BindingSource>(f, "bsBookDuty").Count);
                Assert.Equal(220000m, Priv.Get<global::Accounting.Hesab.ShowRemain>(f, "showRemain1").Number);
            }
        }

        [Fact]
        public void CodeBookListsTheAccountsTurnoverWithItsBalance()
        {
            using (var f = new global::Duty.frmCodeBook(true, 4, "مشتری"))
            {
                f.Show();
                var t = Priv.Get<global::Duty.Output.ds.dsBookCode>(f, "dsBookCode1").fCodeBook;
                Assert.Equal(4, t.Rows.Count);
                Assert.Equal(810000L, t.Rows[t.Rows.Count - 1]["xRemain"]);   // 420000 + 990000 - 100000 - 500000
            }
        }
    }
}
