/*
 * Tests three production report forms opened from the main menu: disabling an analysis, estimating
 * production time over nested analyses, and the list of analyses that use a material. Each test
 * starts from the reset ProductPro2a database and builds its data by SQL or through
 * AnalysisTests.NewAnalysis. It then presses the form's buttons through Priv and reads the grid's
 * rows, with their nesting level, through Rad.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Tests.ProductPro;
using Xunit;
using PP = global::ProductPro;

namespace Tests.ProductPro2a
{
    /// <summary>
    /// Shares its collection with the other ProductPro2a classes, so xUnit runs them one after
    /// another over the one database.
    /// </summary>
    [Collection("ProductPro2a")]
    public class AnalysisReportTests
    {
        /// <summary>
        /// Runs before each test, so no test sees another's rows.
        /// </summary>
        public AnalysisReportTests() { PpDb.Reset(Db.Name); }

        [Fact]
        public void DisablingAnAnalysisIsSaved()
        {
            using (var main = PpDb.Main())
            {
                // The analysis is made and its form closed before the report reads it.
                AnalysisTests.NewAnalysis(main).Close();
                var f = (PP.frmDisableProduct)main.OpenByMenu("تولید", "غیرفعال کردن آنالیز");
                // Narrows the list to group order "1" before it is shown.
                Priv.Get<Accounting.SelectMatterGoups>(f, "selectMatterGoups1").xOrders = "1";
                Priv.Call(f, "btnShow_Click", null, EventArgs.Empty);
                var g = Priv.Get<RadGridView>(f, "dgvRequest");
                Assert.Equal(new[] { ("201", 0), ("101", 1), ("102", 1) }, Expand(g).Select(r => ((string)r.Row["xMatterCode"], r.Level)));   // the analysis, its materials beneath

                f.Navigator.btnEdit_Click(null, null);
                // The level-0 row whose xPPrd_ is -1 is the analysis itself; its xIsDisable cell
                // is clicked while the form is in edit mode.
                Rad.Click(g, 0, r => (int)r["xPPrd_"] == -1, "xIsDisable");
                f.Navigator.btnSave_Click(null, null);
                Assert.True((bool)PpDb.Scalar("select xIsDisabled from tProduct where x_ = 1"));
                Assert.True((bool)Rad.Rows(g).Single(r => r.Level == 0).Row["xIsDisable"]);
                // spProduct_Combo(0, 1) returns no row once the only analysis is disabled.
                Assert.Empty(PpDb.Query("select * from dbo.spProduct_Combo(0, 1)").Rows);                 // no longer offered for production
            }
        }

        /// <summary>
        /// Clicks every level-0 row without naming a column, then returns all rows with their
        /// levels; the asserts after it rely on the level-1 materials being present.
        /// </summary>
        static (DataRow Row, int Level)[] Expand(RadGridView g)
        {
            Rad.Click(g, 0, r => true, null);
            return Rad.Rows(g);
        }

        /// <summary>A cake (5 hours) of flour and cream; cream (3 hours) of milk; milk (4 hours) of sugar.</summary>
        [Fact]
        public void TimeEstimateShowsEachProductsTotalAndKeepsTheParallelFlag()
        {
            // Adds cream and milk as matters 5 and 6; analyses 1, 2 and 3 make matters 4, 5 and 6
            // in 5, 3 and 4 hours, and the details link cake to flour and cream, cream to milk,
            // and milk to sugar.
            PpDb.Exec(@"insert into tMatter (xMatterCode, xMatterName, xUnit_Name, xParent_, xMatterKind_) values ('202', N'خامه', N'کیلو', 1, 2), ('203', N'شیر', N'لیتر', 1, 2);
                insert into tProduct (xMatter_, xNo, xDate, xAmount, xProductionWate) values (4, 1, '1403/02/01', 1, 5), (5, 2, '1403/02/01', 1, 3), (6, 3, '1403/02/01', 1, 4);
                insert into tProductDetails (xProduct_, xMatter_, xDepot_, xAmount) values (1, 2, 1, 2), (1, 5, 1, 1), (2, 6, 1, 1), (3, 3, 1, 1)");
            using (var main = PpDb.Main())
            {
                var f = (PP.frmPrdEstimationProductionWate)main.OpenByMenu("تولید", "برآورد زمان تولید");
                // Exports while answering No to the question the export asks, then counts rows by
                // splitting the HTML on "<td>" and dividing by 14 with integer division, so a page
                // with no cells counts 0.
                Func<int> exportedRows = () => { string h = null; Modal.Answer(() => h = f.Navigator.ExportHtml(), Modal.Click(DialogResult.No)); return h.Split(new[] { "<td>" }, 0).Length / 14; };
                Assert.Equal(0, exportedRows());                                   // "خروجی" before "نمایش": no rows, no crash
                Priv.Call(f, "btnShow_Click", null, EventArgs.Empty);
                Assert.Equal(3, exportedRows());                                   // the three analyses without their items
                var g = Priv.Get<RadGridView>(f, "dgvRequest");
                // Looked up again on each call, because saving refreshes the grid.
                Func<DataRow> cake = () => Rad.Rows(g).First(r => r.Level == 0 && (int)r.Row["xProduct_"] == 1).Row;
                Assert.Equal(new[] { 12, 7, 4 }, Rad.Rows(g).Select(r => (int)r.Row["xTotalPW"]));   // 5 + (3 + 4), 3 + 4, 4
                Assert.False((bool)cake()["xHasParallel"]);

                f.Navigator.btnEdit_Click(null, null);
                // Opens the cake's children so that the cream line can be clicked at level 1.
                Rad.Click(g, 0, r => (int)r["xProduct_"] == 1, null);
                Rad.Click(g, 1, r => (int)r["xMatter_"] == 5, "xIsParallel");   // cream is made beside its milk
                Assert.Equal(9, (int)cake()["xTotalPW"]);                        // 5 + max(3, 4)
                Assert.True((bool)cake()["xHasParallel"]);

                f.Navigator.btnSave_Click(null, null);
                // The flag reaches tProductDetails on the cake's cream line.
                Assert.True((bool)PpDb.Scalar("select xIsParallel from tProductDetails where xProduct_ = 1 and xMatter_ = 5"));
                Assert.Equal(9, (int)cake()["xTotalPW"]);                        // as the database computes it again
                Assert.True((bool)cake()["xHasParallel"]);
            }
        }

        [Fact]
        public void WhereUsedListOfAMaterialOpensItsAnalysisReadOnly()
        {
            using (var main = PpDb.Main())
            {
                AnalysisTests.NewAnalysis(main).Close();
                var f = (PP.frmProductInAnalizies)main.OpenByMenu("تولید", "فهرست آنالیزهای مصرف کننده کالا");
                // Material 2, flour, which the cake's analysis uses.
                Priv.Get<Accounting.SelectMatter>(f, "cmxProductCode").SelectedValue = 2;
                Priv.Call(f, "btnShow_Click", null, EventArgs.Empty);
                var rows = Priv.Get<PP.Output.ds.dsProductDetailsInventory>(f, "dsPrdMatterUnderOrderPointWithAnaliz1").spProductInAnalizies;
                // One use only: flour (101) in the cake's analysis (201), at 2 per unit.
                Assert.Equal(new[] { ("101", "201", 2m) }, rows.Select(r => (r.xMatterCode, r.xProductCode, r.xRatio.Value)));

                var grid = Priv.Get<DataGridView>(f, "dgvRequest");
                // A content click and then a double click on row 0, column 1; the double click
                // opens the analysis form modally.
                Priv.Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(1, 0));   // a double click on the analysis's name, as Mono reports it
                Modal.Answer(() => Priv.Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 0)), d =>
                {
                    var a = (PP.frmProductPro)d;
                    // The opened analysis is the cake's (matter 4) and cannot be edited; closing
                    // it lets the modal call return.
                    Assert.Equal(4, (int)a.Navigator["xMatter_"]);
                    Assert.False(a.Navigator.Editable);
                    a.Close();
                });
            }
        }
    }
}
