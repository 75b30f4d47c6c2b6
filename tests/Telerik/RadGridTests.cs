/*
 * Checks RadGridView sorting, price formats, pinned columns and child rows through three
 * production forms, on the _TestTelerik database reset before each test. Each test opens the main
 * window, opens a form by its menu path, filters it to group 1 where needed, and calls its private
 * btnShow_Click. It then reads either the master rows through Rad.Rows or the inner DataGridView
 * that the RadGridView holds in its private field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Tests.ProductPro;
using Tests.ProductPro2a;
using Xunit;
using PP = global::ProductPro;

namespace Tests.Telerik
{
    /// <summary>The RadGridView stand-in's sorting, column formats and pinning, through the forms that set them (on a fresh _TestTelerik).</summary>
    [Collection("Telerik")]
    public class RadGridTests
    {
        public RadGridTests() { PpDb.Reset("_TestTelerik"); }

        /// <summary>
        /// DoEvents lets pending UI work finish before the inner grid is read.
        /// </summary>
        static DataGridView Inner(RadGridView g) { Application.DoEvents(); return Priv.Get<DataGridView>(g, "grid"); }

        /// <summary>The inner grid's column of a master column (column 0 is the +/- cell; pinned columns come first).</summary>
        static int ColumnOf(RadGridView g, string field) =>
            g.Columns.Where(c => c.IsVisible).OrderBy(c => c.IsPinned ? 0 : 1).ToList().FindIndex(c => c.FieldName == field) + 1;

        static string[] Codes(RadGridView g) => Rad.Rows(g).Select(r => (string)r.Row["xMatterCode"]).ToArray();

        [Fact]
        public void HeaderClickSortsAndShowClearsTheSort()
        {
            // Adds a second product, code 202, and a production record for each of the two
            // products, so the list has two rows to sort.
            PpDb.Exec(@"insert into tMatter (xMatterCode, xMatterName, xUnit_Name, xParent_, xMatterKind_) values ('202', N'خامه', N'کیلو', 1, 2);
                insert into tProduct (xMatter_, xNo, xDate, xAmount) values (4, 1, '1403/02/01', 1), (5, 2, '1403/02/01', 1)");
            using (var main = PpDb.Main())
            {
                var f = (PP.frmDisableProduct)main.OpenByMenu("تولید", "غیرفعال کردن آنالیز");
                // xOrders = "1" limits the form to group 1, where both products are.
                Priv.Get<Accounting.SelectMatterGoups>(f, "selectMatterGoups1").xOrders = "1";
                Priv.Call(f, "btnShow_Click", null, EventArgs.Empty);
                var g = Priv.Get<RadGridView>(f, "dgvRequest");
                Assert.Equal(new[] { "201", "202" }, Codes(g));                    // as the procedure returns them
                var inner = Inner(g);
                int k = ColumnOf(g, "xMatterCode");
                // A left click on the header cell, at row -1, of the inner grid's code column.
                Action header = () => Priv.Call(g, "Grid_ColumnHeaderMouseClick", inner,
                    new DataGridViewCellMouseEventArgs(k, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                header(); header();                                                  // ascending, then descending
                Assert.Equal(new[] { "202", "201" }, Codes(g));
                Assert.Equal(SortOrder.Descending, Inner(g).Columns[k].HeaderCell.SortGlyphDirection);

                // Showing again must return the procedure's order and clear the header's sort
                // glyph.
                Priv.Call(f, "btnShow_Click", null, EventArgs.Empty);               // Sort(None) drops the user's sort
                Assert.Equal(new[] { "201", "202" }, Codes(g));
                Assert.Equal(SortOrder.None, Inner(g).Columns[k].HeaderCell.SortGlyphDirection);
            }
        }

        static RadGridView PriceStatus(MainProgram.frmMain main)
        {
            // Seeds the cake and its materials.
            ProductPro2b.ShortageTests.Cake();
            var f = (PP.frmPrdLastProductPrices)main.OpenByMenu("تولید", "وضعیت قیمت محصول بر اساس آنالیز");
            Priv.Get<Accounting.SelectMatterGoups>(f, "vshComboBoxPro1").xOrders = "1";
            Priv.Call(f, "btnShow_Click", null, EventArgs.Empty);
            return Priv.Get<RadGridView>(f, "dgvRequest");
        }

        [Fact]
        public void PriceColumnsShowTheFormsPriceFormatOnBothLevels()
        {
            using (var main = PpDb.Main())
            {
                var g = PriceStatus(main);
                // Expands the first master row.
                Rad.Click(g, 0, r => true, null);                                    // the cake's materials beneath
                // Only rows tagged with a GridViewRowInfo are data rows: the cake first, then its
                // materials.
                var rows = Inner(g).Rows.Cast<DataGridViewRow>().Where(r => r.Tag is GridViewRowInfo).ToList();
                Assert.Equal("4,900", rows[0].Cells[ColumnOf(g, "xFinishedPrice")].FormattedValue);
                // A child row uses its own template's visible columns, so its column index comes
                // from that template, plus one for the +/- cell.
                var child = Priv.Get<GridViewTemplate>(rows[1].Tag, "Template").Columns.Where(c => c.IsVisible).ToList();
                Assert.Equal("1,000", rows[1].Cells[child.FindIndex(c => c.FieldName == "xLastBuyPrice") + 1].FormattedValue);   // flour
            }
        }

        [Fact]
        public void PinnedCodeColumnStaysLeftOfTheScrolledColumns()
        {
            using (var main = PpDb.Main())
            {
                var g = PriceStatus(main);
                var inner = Inner(g);
                // The pinned code column comes right after the +/- cell, is frozen, and the column
                // after it is not.
                Assert.Equal(1, ColumnOf(g, "xMatterCode"));
                Assert.Equal("کد کالا", inner.Columns[1].HeaderText);
                Assert.True(inner.Columns[1].Frozen);
                Assert.False(inner.Columns[2].Frozen);
            }
        }

        [Fact]
        public void TimeEstimateShowsAProductsMaterialsUnderTheColumnsAndNotTheProductAgain()
        {
            // Product 1 is made from two detail lines, for matters 2 and 3.
            PpDb.Exec(@"insert into tProduct (xMatter_, xNo, xDate, xAmount, xProductionWate) values (4, 1, '1403/02/01', 1, 5);
                insert into tProductDetails (xProduct_, xMatter_, xDepot_, xAmount) values (1, 2, 1, 2), (1, 3, 1, 1)");
            using (var main = PpDb.Main())
            {
                var f = (PP.frmPrdEstimationProductionWate)main.OpenByMenu("تولید", "برآورد زمان تولید");
                Priv.Call(f, "btnShow_Click", null, EventArgs.Empty);
                var g = Priv.Get<RadGridView>(f, "dgvRequest");
                Rad.Click(g, 0, r => true, null);                                    // the cake opens on its flour and sugar
                // Expanding shows only the materials, at level 1, under the product at level 0.
                // The product is not repeated.
                Assert.Equal(new[] { ("201", 0), ("101", 1), ("102", 1) }, Rad.Rows(g).Select(r => ((string)r.Row["xMatterCode"], r.Level)));
                var inner = Inner(g);
                int k = ColumnOf(g, "xMatterCode");
                Assert.Equal("کد کالا", inner.Columns[k].HeaderText);
                // The materials' codes appear in the same inner column as the product's code.
                Assert.Equal(new[] { "201", "101", "102" }, inner.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[k].Value));
            }
        }
    }
}
