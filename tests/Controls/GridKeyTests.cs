/*
 * Drives the production forms through the main program's menu and checks how their item grids
 * answer Enter, typed item codes and the numpad plus, then reads back what the save wrote. Each
 * test resets its database with PpDb.Reset, seeds rows with PpDb.Exec and opens the main window in
 * a using block, reaching private controls by name with Priv.Get. Keys go through Keyboard.Type
 * and Keyboard.Press. Keyboard.Answering runs an action and returns the text of any message it
 * raised, so an empty string means the save passed without one. OutDocument builds the
 * materials-out header that three of the tests start from.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using PP = global::ProductPro;
using PpDb = Tests.ProductPro.PpDb;

namespace Tests.Controls
{
    /// <summary>Enter and typed keys in the production forms' item grids, from the main program's menu.</summary>
    [Collection("Controls")]
    public class GridKeyTests
    {
        /// <summary>
        /// Every test hands this one database name to PpDb.Reset before it seeds or opens anything.
        /// </summary>
        const string Db = "_TestControlsPP";

        [Fact]
        public void ProductionDocumentLineTakesItsItemByCodeAndItsAmountByEnterAndIsSaved()
        {
            PpDb.Reset(Db);
            // Seeds analysis row 1 for one unit of item 4, with header figures that add up: the
            // expense is 10% of 4000, which is 400, and 4000 + 500 + 400 = 4900. Its one line uses
            // item 2 from depot 1.
            PpDb.Exec(@"insert into tProduct (xMatter_, xNo, xDate, xAmount, xSalaryPrice, xHasExpense, xExpenseRate, xExpense, xSumFinishedPrice, xFinishedPrice)
                          values (4, 1, '1403/02/01', 1, 500, cast(1 as bit), 10, 400, 4000, 4900);
                        insert into tProductDetails (xProduct_, xMatter_, xDepot_, xAmount, xPriceType, xFinishedPrice, xFinishedPriceSum) values (1, 2, 1, 2, 0, 1000, 2000)");
            using (var main = PpDb.Main())
            {
                var f = (PP.frmProductFactorPro)main.OpenByMenu("تولید", "سند تولید - خروج مواد");
                // The header navigator goes into insert before its fields take values; the lines
                // have their own navigator, which is put into insert separately below.
                f.Navigator.btnInsert_Click(null, null);
                f.Navigator["xDate"] = "1403/03/01";
                // Chooses analysis row 1, the one seeded above.
                Priv.Get<PP.SelectProduct>(f, "cmxProductCode").SelectedValue = 1;
                f.Navigator["xAmount"] = 10m;
                Priv.Get<Lib.vshNavigator>(f, "nvgtrProductDetails").btnInsert_Click(null, null);
                Priv.Get<DataGridView>(f, "mslDatagrid1").Focus();
                Keyboard.Type(f, "101\r20\r");        // flour's code, Enter, 20 kg, Enter (the line's rows are built again as it is committed)
                var line = Priv.Get<Lib.vshNavigator>(f, "nvgtrProductDetails");
                // Code 101 resolves to item 2 and the line gets its name as well, so typing the
                // code alone gives the line its id, name and amount.
                Assert.Equal((2, "آرد", 20m), ((int)line["xMatter_"], (string)line["xMatterName"], (decimal)line["xAmount"]));
                line.btnInsert_Click(null, null);
                // Modal.Answer presses the key and hands the dialog it opens to the callback,
                // which closes it by picking a row; the assertion after it reads the line that the
                // pick filled.
                Tests.ProductPro.Modal.Answer(() => Keyboard.Press(f, Keys.Add), d =>      // the numpad + opens the item list, where Enter picks the row
                {
                    var list = (Accounting.frmMatterList)d;
                    // Row index 1 is the list's second row, the one expected to carry item 3.
                    list.grid.CurrentCell = list.grid.Rows[1].Cells[1];   // sugar
                    Keyboard.Type(list, "\r");
                });
                Assert.Equal(3, (int)line["xMatter_"]);
                // The depot is chosen only after the lines exist, and the save below still passes
                // with no message.
                Priv.Get<Accounting.SelectDepot>(f, "cmxDepot").SelectedValue = 1;   // the lines take the materials depot
                Assert.Equal("", Keyboard.Answering(() => f.Navigator.btnSave_Click(null, null)));
                var saved = PpDb.Query("select xMatter_, xAmount from tProductFactorDetails").Rows[0];
                // Only the first saved row is checked, against the flour line typed with 20.
                Assert.Equal((2, 20m), ((int)saved["xMatter_"], (decimal)saved["xAmount"]));
            }
        }

        /// <summary>The production document's header as a user leaves it for its lines: materials-out, the cake's analysis, 10 cakes, depot chosen.</summary>
        static PP.frmProductFactorPro OutDocument(MainProgram.frmMain main)
        {
            PpDb.Exec(@"insert into tProduct (xMatter_, xNo, xDate, xAmount, xSalaryPrice, xHasExpense, xExpenseRate, xExpense, xSumFinishedPrice, xFinishedPrice)
                          values (4, 1, '1403/02/01', 1, 500, cast(1 as bit), 10, 400, 4000, 4900)");
            var f = (PP.frmProductFactorPro)main.OpenByMenu("تولید", "سند تولید - خروج مواد");
            f.Navigator.btnInsert_Click(null, null);
            f.Navigator["xDate"] = "1403/03/01";
            Priv.Get<PP.SelectProduct>(f, "cmxProductCode").SelectedValue = 1;
            f.Navigator["xAmount"] = 10m;
            Priv.Get<Accounting.SelectDepot>(f, "cmxDepot").SelectedValue = 1;
            // Validate commits the header's focused control before focus moves to the grid, so the
            // amount and depot are in the data when the lines are typed.
            f.Validate();
            Priv.Get<DataGridView>(f, "mslDatagrid1").Focus();
            return f;
        }

        [Fact]
        public void EnterInTheEmptyGridAndAfterTheLastColumnOfTheLastLineAddsALine()
        {
            PpDb.Reset(Db);
            using (var main = PpDb.Main())
            {
                var f = OutDocument(main);
                // Each Enter after a filled amount walks past waste, rate and price unchanged, and
                // the Enter after the last column of the last line opens a new line.
                Keyboard.Type(f, "\r101\r20\r\r\r\r102\r5\r\r\r\r");     // Enter: a line; flour, 20 kg, waste, rate and price left: the next line; sugar, 5 kg; a last line left empty
                Assert.Equal("", Keyboard.Answering(() => f.Navigator.btnSave_Click(null, null)));
                // Three grid lines give only two saved rows, ordered by x_, so the trailing empty
                // line is not saved. Amounts are formatted with "0" so that a stored 20.00
                // compares as 20.
                Assert.Equal("2:20;3:5", string.Join(";", PpDb.Query("select xMatter_, xAmount from tProductFactorDetails order by x_").Rows.Cast<System.Data.DataRow>()
                    .Select(r => r[0] + ":" + decimal.Parse(r[1].ToString()).ToString("0"))));
            }
        }

        [Fact]
        public void ALineTypedByCodeTakesTheHeadersMaterialsDepot()
        {
            PpDb.Reset(Db);
            using (var main = PpDb.Main())
            {
                var f = OutDocument(main);
                // Here the line is added after the header's depot is already chosen, and the line
                // itself never names a depot.
                Priv.Get<Lib.vshNavigator>(f, "nvgtrProductDetails").btnInsert_Click(null, null);
                Keyboard.Type(f, "101\r20\r");
                Assert.Equal("", Keyboard.Answering(() => f.Navigator.btnSave_Click(null, null)));
                // Depot 1 is the depot OutDocument chose on the header.
                Assert.Equal(1, (int)PpDb.Scalar("select xDepot_ from tProductFactorDetails"));
            }
        }

        [Fact]
        public void EnterAfterASalesOrderChosenByKeyMovesToTheProductWithTheOrdersAmountAndDate()
        {
            PpDb.Reset(Db);
            // Seeds a factor of type 13 dated 1403/04/02 with one line of 5 units of item 4, plus
            // a tFactorTypeFlow row that links type 13 to -2.
            PpDb.Exec(@"insert into tFactorTypeFlow (xFactorTypeSOU_, xFactorTypeDES_, xSourceTypeName) values (13, -2, N'سفارش فروش');
                        insert into tFactor (xPeriod_, xNo, xDate, xFactorType_) values (1, 1, '1403/04/02', 13);
                        insert into tFactorDetails (xFactor_, xMatter_, xDepot_, xAmount, xPrice) values (2, 4, 2, 5, 9000)");
            using (var main = PpDb.Main())
            {
                var f = (PP.frmProductFactorPro)main.OpenByMenu("تولید", "سند تولید - خروج مواد");
                f.Navigator.btnInsert_Click(null, null);
                Priv.Get<Components.vshComboBoxPro>(f, "cmxProductReceipt").Focus();
                // Down picks the first order in the receipt combo without opening a dialog; the
                // Enter after it is what has to move the focus on.
                Keyboard.Press(f, Keys.Down);
                Keyboard.Type(f, "\r");
                Assert.True(Priv.Get<PP.SelectProduct>(f, "cmxProductCode").ContainsFocus);
                // The header's amount and date are copied from the chosen order: its 5 units and
                // its 1403/04/02.
                Assert.Equal((5m, "1403/04/02"), ((decimal)f.Navigator["xAmount"], f.Navigator["xDate"].ToString()));
            }
        }

        [Fact]
        public void AnalysisLineTakesARealItemCodeAfterAWrongOne()
        {
            PpDb.Reset(Db);
            using (var main = PpDb.Main())
            {
                var f = (PP.frmProductPro)main.OpenByMenu("تولید", "آنالیز محصول");
                f.Navigator.btnInsert_Click(null, null);
                f.Navigator["xMatter_"] = 4;
                var line = Priv.Get<Lib.vshNavigator>(f, "NvgtrDetails");
                line.btnInsert_Click(null, null);
                Priv.Get<DataGridView>(f, "mslDatagrid1").Focus();
                // 999 is a code with no item, so Enter on it raises the message checked below
                // instead of filling the line.
                Keyboard.Type(f, "999");
                Assert.Equal("كد كالاي وارد شده وجود ندارد.", Keyboard.Answering(() => Keyboard.Type(f, "\r")));
                // Three backspaces clear the wrong code from the cell, which is still open, and
                // 101 then fills the line just as in the first test.
                Keyboard.Type(f, "\b\b\b101\r");
                Assert.Equal((2, "آرد"), ((int)line["xMatter_"], (string)line["xMatterName"]));
            }
        }
    }
}
