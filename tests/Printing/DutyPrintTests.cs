using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Tests.Duty;
using Xunit;

namespace Tests.Printing
{
    /// <summary>Duty's print jobs through each form's navigator print button, read from the report preview.</summary>
    [Collection("Duty")]
    public class DutyPrintTests
    {
        public DutyPrintTests()
        {
            DutyDb.Reset("_TestPrinting"); Seed.Orders();
            Lib.Util.xCurPeriod_ = 1; Lib.Util.xCurPeriodStartDate = Lib.Util.xUserStartDate = "1403/01/01";   // the seeded orders' year
            Lib.Util.xCurPeriodEndDate = Lib.Util.xUserEndDate = Lib.Util.xCurDate = "1403/12/29";
            Lib.Util.AppPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "bin"));   // the program's folder, with Reports
        }
        static Lib.vshNavigator Nav(Form f) => Priv.Get<Lib.vshNavigator>(f, "vshNavigator1");

        [Fact]
        public void FastPrayListPrintsItsTablesWithTheFilterAsTyped()
        {
            using (var f = new global::Duty.frmFastPrayList())
            {
                f.Show();
                Priv.Call(f, "btnShow_Click", null, null);
                var p = Preview.Of(() => Nav(f).btnPrint_Click(null, EventArgs.Empty));
                Assert.Equal("فهرست نماز و روزه", p.Title);
                var ds = Priv.Get<global::Duty.Output.ds.dsFastPrayList>(f, "dsFastPrayList1");
                Assert.Same(ds.spFastPrayList, p["spFastPrayList"]);   // the rows the form shows
                Assert.Contains(p["spFastPrayList"].Rows.Cast<DataRow>(), r => 260000L.Equals(r["xPriceRem"]));
                Assert.Same(ds.spFastPrayPayList, p["spFastPrayPayList"]);
                Assert.Same(ds.fOrderRemain, p["fOrderRemain"]);
                Assert.Equal(Priv.Get<Control>(f, "tbDate1").Text, p.Param("xDate1"));
                Assert.Equal("0", p.Param("xNo1"));
                Assert.Equal("9999999", p.Param("xNo2"));
            }
        }

        [Theory]
        [InlineData(1, "rptOrderRemain")]         // prayer and fast
        [InlineData(2, "rptPriceOrderRemain")]    // a plain amount without counts
        [InlineData(12, "rptCountOrderRemain")]   // a plain amount with counts
        public void OrderRemainPrintsTheRowsOnScreenInTheTypesReport(int type, string report)
        {
            DutyDb.Exec("insert into tOrderType (x_, xOrderType_Name, xBaseType_, xHasCount, xSort) values (12, N'نذر شمارشی', 2, '1', 12)");
            if (type != 1) DutyDb.Exec(@"exec dbo.spOrder_Insert @xPeriod_=1, @xType_=" + type + @", @xPaperBook_=1, @xPaperNo='1003', @xDate='1403/01/07', @xCode_=4, @xOrderName=N'رضا',
                @xCurrency_=1, @xStatus_=1, @xSum=50000, @xUser_=1");
            using (var f = new global::Duty.frmOrderRemain(type))
            {
                f.Show();
                var p = Preview.Of(() => Nav(f).btnPrint_Click(null, EventArgs.Empty));
                Assert.Equal(report + ".frx", System.IO.Path.GetFileName(f.FReport.FileName));
                var shown = (DataView)Priv.Get<BindingSource>(f, "bsBookCode").List;
                Assert.Equal(shown.Count, p["OR"].Rows.Count);
                Assert.Equal(shown[0]["xOrderName"], p["OR"].Rows[0]["xOrderName"]);
                Assert.Equal(Priv.Get<TextBox>(f, "tbCount").Text, p.Param("Count"));
                Assert.Equal(Priv.Get<TextBox>(f, "tbTotalPaiedRem").Text, p.Param("TotalPaiedRem"));
            }
        }

        [Fact]
        public void OrderRemainWithoutRowsPrintsNothing()
        {
            using (var f = new global::Duty.frmOrderRemain(11))
            {
                f.Show();
                Assert.Null(Preview.Of(() => Nav(f).btnPrint_Click(null, EventArgs.Empty)));
            }
        }
    }
}
