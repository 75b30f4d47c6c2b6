/*
 * Checks what each Duty form hands to its report when printed. Every test resets and seeds the
 * database, opens the form directly, triggers printing, and captures the report through
 * Preview.Of. It then compares the report's title, data sources and parameters with the form's own
 * dataset tables and text boxes. Assert.Same on a table checks that the report received the form's
 * own table instance. The Theory cases choose the report file either by order type or by
 * print-menu item.
 */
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
        /// <summary>
        /// xUnit creates a new instance for every test, so the reset and seed run before each one.
        /// The Duty collection keeps these tests from running alongside other classes that use the
        /// same database.
        /// </summary>
        public DutyPrintTests()
        {
            DutyDb.Reset("_TestPrinting"); Seed.Orders();
            Lib.Util.AppPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "bin"));   // the program's folder, with Reports
        }
        static Lib.vshNavigator Nav(Form f) => Priv.Get<Lib.vshNavigator>(f, "vshNavigator1");

        [Fact]
        public void FastPrayListPrintsItsTablesWithTheFilterAsTyped()
        {
            using (var f = new global::Duty.frmFastPrayList())
            {
                f.Show();
                // The list is filled by the form's private Show handler, called directly; printing
                // then works on what that handler loaded.
                Priv.Call(f, "btnShow_Click", null, null);
                var p = Preview.Of(() => Nav(f).btnPrint_Click(null, EventArgs.Empty));
                Assert.Equal("فهرست نماز و روزه", p.Title);
                var ds = Priv.Get<global::Duty.Output.ds.dsFastPrayList>(f, "dsFastPrayList1");
                Assert.Same(ds.spFastPrayList, p["spFastPrayList"]);   // the rows the form shows
                // At least one seeded row must carry this remaining price. The value is boxed as a
                // long, so Equals is called on a long literal.
                Assert.Contains(p["spFastPrayList"].Rows.Cast<DataRow>(), r => 260000L.Equals(r["xPriceRem"]));
                Assert.Same(ds.spFastPrayPayList, p["spFastPrayPayList"]);
                Assert.Same(ds.fOrderRemain, p["fOrderRemain"]);
                Assert.Equal(Priv.Get<Control>(f, "tbDate1").Text, p.Param("xDate1"));
                // With no number range typed, the range parameters must arrive as these bounds.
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
            // Adds order type 12, based on type 2 and with xHasCount set, which the third case
            // expects to print with the count report.
            DutyDb.Exec("insert into tOrderType (x_, xOrderType_Name, xBaseType_, xHasCount, xSort) values (12, N'نذر شمارشی', 2, '1', 12)");
            // Types other than 1 get an order of their own through the stored procedure, so the
            // form has rows to print. Type 1 relies on the seeded orders.
            if (type != 1) DutyDb.Exec(@"exec dbo.spOrder_Insert @xPeriod_=1, @xType_=" + type + @", @xPaperBook_=1, @xPaperNo='1003', @xDate='1403/01/07', @xCode_=4, @xOrderName=N'رضا',
                @xCurrency_=1, @xStatus_=1, @xSum=50000, @xUser_=1");
            using (var f = new global::Duty.frmOrderRemain(type))
            {
                f.Show();
                var p = Preview.Of(() => Nav(f).btnPrint_Click(null, EventArgs.Empty));
                // The report file the form loaded must be the one named for this order type.
                Assert.Equal(report + ".frx", System.IO.Path.GetFileName(f.FReport.FileName));
                var shown = (DataView)Priv.Get<BindingSource>(f, "bsBookCode").List;
                // The OR source must hold exactly as many rows as the binding source shows, and
                // the first row must match.
                Assert.Equal(shown.Count, p["OR"].Rows.Count);
                Assert.Equal(shown[0]["xOrderName"], p["OR"].Rows[0]["xOrderName"]);
                Assert.Equal(Priv.Get<TextBox>(f, "tbCount").Text, p.Param("Count"));
                Assert.Equal(Priv.Get<TextBox>(f, "tbTotalPaiedRem").Text, p.Param("TotalPaiedRem"));
            }
        }

        [Fact]
        public void OrderRemainWithoutRowsPrintsNothing()
        {
            // Type 11 has no orders, so the print button must produce no preview at all.
            using (var f = new global::Duty.frmOrderRemain(11))
            {
                f.Show();
                Assert.Null(Preview.Of(() => Nav(f).btnPrint_Click(null, EventArgs.Empty)));
            }
        }
    
        [Theory]
        [InlineData("rptSahmeinChart.frx", "OR")]        // sums per period of the chart
        [InlineData("rptSahmeinList.frx", "spSahmeinList")]   // the A5 list
        [InlineData("frmSahmeinList.frx", "OR")]         // the form's own: the rows on screen
        public void SahmeinListPrintsTheReportPickedFromThePrintMenu(string file, string data)
        {
            using (var f = new global::Duty.frmSahmeinList())
            {
                f.Show();
                // Selects the first currency and loads the list before printing.
                Priv.Get<ComboBox>(f, "cmxCurr").SelectedIndex = 0;
                Priv.Call(f, "btnShow_Click", null, null);
                // On this form, Print only fills and opens the cmnPrint menu; the report prints
                // when an item is clicked.
                Nav(f).btnPrint_Click(null, EventArgs.Empty);
                var menu = Priv.Get<ContextMenuStrip>(f, "cmnPrint");
                Assert.Equal("frmSahmeinList.frx", System.IO.Path.GetFileName((string)menu.Items[0].Tag));   // the form's own first
                // The item is found by the file name in its Tag, and the preview is captured from
                // that click.
                var p = Preview.Of(() => menu.Items.Cast<ToolStripItem>().Single(i => System.IO.Path.GetFileName((string)i.Tag) == file).PerformClick());
                // Closed so the menu does not stay open into the next test.
                menu.Close();
                var rows = p[data];
                Assert.Equal(1, rows.Rows.Count);
                // Every layout must receive the single seeded row with this final price.
                Assert.Equal(990000L, rows.Rows[0]["xFinalPrice"]);
                if (file == "frmSahmeinList.frx") Assert.Same(Priv.Get<global::Duty.Output.ds.dsSahmeinList>(f, "dsSahmeinList1").spSahmeinList, rows);
                Assert.Equal(Priv.Get<TextBox>(f, "tbFromNo").Text, p.Param("xPaperNo1"));
                Assert.Equal(Priv.Get<Components.vshDateTextbox>(f, "tbDate2").Date, p.Param("xDate2"));
            }
        }

        [Fact]
        public void InstalmentReceiptPrintsTheOrderWithTheAmountInWords()
        {
            // Adds two instalments for order 1, then a return of 150000 paid against it, which is
            // the record the form opens on and prints.
            DutyDb.Exec("insert into tOrderPayment (xOrder_, xNo, xPrice, xUsanceDate) values (1, 1, 100000, '1403/02/01'), (1, 2, 220000, '1403/03/01')");
            DutyDb.Exec("exec dbo.spOrderPaymentReturn_Insert @xDate='1403/02/02', @xPeriod_=1, @xUser_=1, @xBankCode_=2, @xCode_=4, @xPrice=150000, @xOrder_=1, @xPaperNo='1002'");
            using (var f = new global::Duty.frmOrderPaymentReturn())
            {
                f.Show();
                var p = Preview.Of(() => Nav(f).btnPrint_Click(null, EventArgs.Empty));
                Assert.Equal("رسید دریافت اقساط سفارش", p.Title);
                Assert.Equal("علی", p.Param("xOrderName"));
                Assert.Equal("حسن", p.Param("xVisitorName"));
                Assert.Equal("ریال", p.Param("xCurrencyName"));   // the order's currency
                // Compared through Num2Farsi, so the words are checked against the same conversion
                // the program uses.
                Assert.Equal(Lib.Util.Num2Farsi("150000"), p.Param("xPriceLetter"));
                Assert.Equal("1445/10/13", p.Param("xGhamari"));   // 1403/02/02, 21 April 2024
                var order = p["tOrder"].Rows.Cast<DataRow>().Single();
                Assert.Equal(1, order["x_"]);
            }
        }

        [Fact]
        public void SahmeinPayPrintsThePayWithItsDetails()
        {
            using (var f = new global::Duty.frmSahmeinPay(2))
            {
                f.Show();
                var p = Preview.Of(() => Nav(f).btnPrint_Click(null, EventArgs.Empty));
                // Pay 2 must be the only P row. Its single detail row is read through
                // Convert.ToInt64, so any integer column type compares with 500000.
                Assert.Equal(2, p["P"].Rows.Cast<DataRow>().Single()["x_"]);
                Assert.Equal(500000L, Convert.ToInt64(p["PD"].Rows.Cast<DataRow>().Single()["xPrice"]));
                Assert.Equal("مرجع یک", p.Param("xMarjaeName"));
                // The name parameter must also equal the combo's text, so the report shows what is
                // on screen.
                Assert.Equal(Priv.Get<Control>(f, "cmxMarjae").Text, p.Param("xMarjaeName"));
            }
        }
    }
}
