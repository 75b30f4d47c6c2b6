/*
 * Checks the production-document search form: a quick search by paper number lists only the
 * matching document, and Enter on the result grid opens that document. Each test runs on a
 * database reset with the cake analysis that ShortageTests.Cake seeds, plus two finished-goods
 * documents.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Tests.ProductPro;
using PP = global::ProductPro;

namespace Tests.ProductPro2b
{
    [Collection("ProductPro")]
    public class SearchTests
    {
        /// <summary>Two finished-goods documents, numbers 1 (paper number 77) and 2.</summary>
        public SearchTests()
        {
            PpDb.Reset(ShortageTests.Db); ShortageTests.Cake();
            // Only document 1 carries a paper number, so a search that also matched document 2
            // would show up in the asserted result list.
            PpDb.Exec(@"insert into tProductFactor (xPeriod_, xPrdFactorKind, xNo, xDate, xPaperNo, xProduct_, xAmount, xPrdDepot_, xDepot_)
                          values (1, 1, 1, '1403/03/01', '77', 1, 10, 2, 1), (1, 1, 2, '1403/03/05', '', 1, 10, 2, 1)");
        }

        /// <summary>
        /// Sends the key through PreProcessMessage rather than the key events, so the form's own
        /// Enter handling runs just as it does for a real key press.
        /// </summary>
        static void Key(Control c, Keys k) { var m = Message.Create(c.Handle, 0x100, (IntPtr)k, IntPtr.Zero); c.PreProcessMessage(ref m); }   // WM_KEYDOWN

        [Fact]
        public void QuickSearchByPaperNumberFindsItsDocumentAndEnterOpensThatDocument()
        {
            using (var main = PpDb.Main())
            {
                var f = (PP.frmProductFactorSearchPro)main.OpenByMenu("تولید", "جستجوی سند تولید");
                var box = Priv.Get<TextBox>(f, "tbNoMain");
                box.Text = "77";
                box.Focus();
                Key(box, Keys.Enter);
                // The result rows are read from the form's private dataset, so the assertion
                // checks the search itself and not what the grid happens to show.
                Assert.Equal(new[] { 1 }, Priv.Get<PP.Input.ds.dsProductFactor>(f, "dsFactor").spProductFactor_Search.Select(r => r.x_));

                var grid = Priv.Get<DataGridView>(f, "dgvRequest");
                grid.Focus();
                var before = Application.OpenForms.OfType<PP.frmProductFactorPro>().ToList();
                Key(grid, Keys.Enter);
                // Taking the difference from the forms open before Enter finds the one window that
                // Enter opened, and Single fails if none or several opened.
                var doc = Application.OpenForms.OfType<PP.frmProductFactorPro>().Except(before).Single();
                Assert.Equal(1, (int)doc.Navigator["x_"]);
                doc.Close();
            }
        }
    }
}
