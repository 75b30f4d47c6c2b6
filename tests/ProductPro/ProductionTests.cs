/*
 * Tests production documents in the program's production forms. An "out" document takes an
 * analysis's materials from a depot and posts a voucher, and an "in" document brings the product
 * into its depot at the materials' cost. Both can be found by search, deleted, started from a
 * sales order, and edited for amount, waste and date. NewDocument is the shared setup: through the
 * menu it makes a document for 10 cakes from depot 1 into depot 2, and each test then checks
 * stored rows, vouchers, form fields or layout.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using PP = global::ProductPro;

namespace Tests.ProductPro
{
    /// <summary>
    /// Shares the collection with the price tests, so the two classes never run at once against the
    /// one database.
    /// </summary>
    [Collection("ProductPro")]
    public class ProductionTests
    {
        /// <summary>The cake analysis: 2 kg flour and 1 kg sugar a cake, wage 500, overhead 10%.</summary>
        public ProductionTests()
        {
            // Each fact runs against a freshly reset database with the same cake analysis as the
            // price tests.
            PpDb.Reset();
            PpDb.Exec(@"insert into tProduct (xMatter_, xNo, xDate, xAmount, xSalaryPrice, xHasExpense, xExpenseRate, xExpense, xSumFinishedPrice, xFinishedPrice)
                          values (4, 1, '1403/02/01', 1, 500, cast(1 as bit), 10, 400, 4000, 4900);
                        insert into tProductDetails (xProduct_, xMatter_, xDepot_, xAmount, xPriceType, xFinishedPrice, xFinishedPriceSum) values (1, 2, 1, 2, 0, 1000, 2000), (1, 3, 1, 1, 0, 2000, 2000)");
        }

        /// <summary>A new production document of the kind of the menu item, for 10 cakes from depot 1 into depot 2.</summary>
        internal static PP.frmProductFactorPro NewDocument(MainProgram.frmMain main, string menu, bool loadMaterials, bool save = true)
        {
            var f = (PP.frmProductFactorPro)main.OpenByMenu("تولید", menu);
            f.Navigator.btnInsert_Click(null, null);
            // The date lies inside period 1, after the purchase, so the materials are in stock.
            f.Navigator["xDate"] = "1403/03/01";
            // Materials come from depot 1, where the purchase put them, and the product goes to
            // depot 2.
            Priv.Get<Accounting.SelectDepot>(f, "cmxDepot").SelectedValue = 1;
            Priv.Get<Accounting.SelectDepot>(f, "cmxPrdDepot").SelectedValue = 2;
            Priv.Get<PP.SelectProduct>(f, "cmxProductCode").SelectedValue = 1;
            f.Navigator["xAmount"] = 10m;
            // The materials of the picked analysis are loaded only when asked, so a test can fill
            // the lines itself.
            if (loadMaterials) Priv.Call(f, "toolStripButton1_Click", null, EventArgs.Empty);
            // Callers that change the lines or fields before storing pass save as false.
            if (save) f.Navigator.btnSave_Click(null, null);
            return f;
        }

        [Fact]
        public void OutDocumentLoadsItsMaterialsAndPostsItsVoucherAndInDocumentTakesTheProductIn()
        {
            using (var main = PpDb.Main())
            {
                var fOut = NewDocument(main, "سند تولید - خروج مواد", true);
                var doc = PpDb.Query("select x_, xPrdFactorKind, xNo, xSum, xArticle_ from tProductFactor").Rows[0];
                // The out-document menu gives kind 2.
                Assert.Equal(2, doc["xPrdFactorKind"]);
                Assert.Equal(40000L, doc["xSum"]);                                    // 20 kg x 1000 + 10 kg x 2000
                // 10 cakes × 2 kg gives 20 flour and 10 cakes × 1 kg gives 10 sugar, listed in
                // matter id order: flour (2), then sugar (3).
                Assert.Equal(new[] { 20m, 10m }, PpDb.Query("select xAmount from tProductFactorDetails order by xMatter_").Rows.Cast<DataRow>().Select(r => (decimal)r[0]));
                Assert.Equal(80m, PpDb.Scalar("select dbo.fMatterRemain(2, 1, 1, '')"));   // 100 bought, 20 used

                Accounting.frmArticle2 voucher = null;
                // The voucher opens as a dialog; the handler keeps the form and closes it, and its
                // grid data is still read afterwards.
                Modal.Answer(() => Priv.Call(fOut, "ShowArticle", null, EventArgs.Empty), d => { voucher = (Accounting.frmArticle2)d; d.Close(); });
                var lines = (DataTable)voucher.grid.DataSource;
                // The voucher balances: total debits equal total credits.
                Assert.Equal(lines.Rows.Cast<DataRow>().Sum(r => (long)r["xDebit"]), lines.Rows.Cast<DataRow>().Sum(r => (long)r["xCredit"]));
                Assert.Equal(40000L, lines.Select("xCode = '1102'")[0]["xDebit"]);   // work in progress from materials stock
                Assert.Equal(40000L, lines.Select("xCode = '1101'")[0]["xCredit"]);

                // The in document for the same 10 cakes, with its materials loaded.
                NewDocument(main, "سند تولید - ورود محصول", true);
                Assert.Equal(10m, PpDb.Scalar("select dbo.fMatterRemain(4, 2, 1, '')"));   // the cakes in the product depot
                // Exactly one voucher of kind 21 exists after the in document.
                Assert.Equal(1, Convert.ToInt32(PpDb.Scalar("select count(*) from tArticle where xKind = 21")));
                Assert.Equal(40000L, PpDb.Scalar("select d.xDebit from tArticleDetails d join tArticle a on a.x_ = d.xArticle_ join tCode c on c.x_ = d.xCode_ where a.xKind = 21 and c.xCode = '1103'"));   // the cakes at their materials' cost

                // The search for number 1 on the documents' date finds both documents, one of each
                // kind.
                var search = (PP.frmProductFactorSearchPro)main.OpenByMenu("تولید", "جستجوی سند تولید");
                Priv.Get<Components.vshDateTextbox>(search, "tbDate1").Date = "1403/03/01";
                Priv.Get<Components.vshDateTextbox>(search, "tbDate2").Date = "1403/03/01";
                Priv.Get<TextBox>(search, "tbNo").Text = "1";
                Priv.Call(search, "btnShow_Click", null, EventArgs.Empty);
                var found = Priv.Get<PP.Input.ds.dsProductFactor>(search, "dsFactor").spProductFactor_Search;
                Assert.Equal(new[] { 1, 2 }, found.Select(r => r.xPrdFactorKind.Value).OrderBy(k => k));
            }
        }

        [Fact]
        public void SavedDocumentIsDeletedWithItsVoucherAndTheFormGoesOn()
        {
            using (var main = PpDb.Main())
            {
                var f = NewDocument(main, "سند تولید - خروج مواد", true);
                // The delete confirmation is answered Yes.
                Modal.Answer(() => f.Navigator.btnDelete_Click(null, null), Modal.Click(DialogResult.Yes));   // "رکورد جاری حذف شود؟"
                Assert.Equal((0, 1), (Convert.ToInt32(PpDb.Scalar("select count(*) from tProductFactor")), Convert.ToInt32(PpDb.Scalar("select count(*) from tArticle"))));   // the electricity voucher stays
                // The form stays open with no record to show.
                Assert.Equal(0, f.Navigator.Count);
            }
        }

        [Fact]
        public void OutDocumentOfASalesOrderListsTheOrdersProductsAndTakesItsAmount()
        {
            // A factor type flow named as a sales order, then such an order, factor id 2, for 5
            // cakes into depot 2 at 9000.
            PpDb.Exec(@"insert into tFactorTypeFlow (xFactorTypeSOU_, xFactorTypeDES_, xSourceTypeName) values (13, -2, N'سفارش فروش');
                        insert into tFactor (xPeriod_, xNo, xDate, xFactorType_) values (1, 1, '1403/04/02', 13);
                        insert into tFactorDetails (xFactor_, xMatter_, xDepot_, xAmount, xPrice) values (2, 4, 2, 5, 9000)");
            using (var main = PpDb.Main())
            {
                var f = (PP.frmProductFactorPro)main.OpenByMenu("تولید", "سند تولید - خروج مواد");
                Assert.True(Priv.Get<Label>(f, "label5").Left > Priv.Get<TextBox>(f, "tbFactorNo").Left);   // the layout flows from the right: a label stands right of its field
                f.Navigator.btnInsert_Click(null, null);
                var receipt = Priv.Get<Components.vshComboBoxPro>(f, "cmxProductReceipt");
                // WriteValue pushes the picked order into the bound record at once, as leaving the
                // box would.
                receipt.SelectedValue = 2;
                receipt.DataBindings[0].WriteValue();
                // Amount and date are taken from the order.
                Assert.Equal((5m, "1403/04/02"), ((decimal)f.Navigator["xAmount"], f.Navigator["xDate"].ToString()));
                var products = Priv.Get<ComboBox>(Priv.Get<PP.SelectProduct>(f, "cmxProductCode"), "combo");
                Assert.Equal(new[] { "201 کیک (1)" }, products.Items.Cast<object>().Select(products.GetItemText));   // the order's product, by its code and name
                Priv.Get<PP.SelectProduct>(f, "cmxProductCode").SelectedValue = 1;
                Priv.Get<Accounting.SelectDepot>(f, "cmxDepot").SelectedValue = 1;
                Priv.Call(f, "toolStripButton1_Click", null, EventArgs.Empty);
                // The details navigator stands on the last of two loaded lines.
                Assert.Equal("رکورد 2 / 2", Priv.Get<ToolStripLabel>(Priv.Get<Lib.vshNavigator>(f, "nvgtrProductDetails"), "lblPosition").Text);
                f.Navigator.btnSave_Click(null, null);
                // The document refers to order 2 and keeps its amount of 5.
                Assert.Equal((2, 5m), ((int)PpDb.Scalar("select xRefAd_ from tProductFactor"), (decimal)PpDb.Scalar("select xAmount from tProductFactor")));
            }
        }

        [Fact]
        public void NewDocumentShowsNoSharedCostOfTheDocumentShownBefore()
        {
            // A stored in document for 10 cakes costing 40000, with 500 shared onto it by a cost
            // sharing: 40000 + 500 = 40500, or 4050 a cake.
            PpDb.Exec(@"insert into tProductFactor (xPeriod_, xPrdFactorKind, xNo, xDate, xProduct_, xAmount, xPrdDepot_, xSum, xProductPriceSum, xProductPrice)
                          values (1, 1, 1, '1403/03/01', 1, 10, 2, 40000, 40500, 4050);
                        insert into tProductCostSharing (xPeriod_, xDate) values (1, '1403/04/01');
                        insert into tProductCostSharingDetails (xProductCostSharing_, xCode_, xProductFactor_, xPrice) values (1, 5, 1, 500)");
            using (var main = PpDb.Main())
            {
                var f = NewDocument(main, "سند تولید - ورود محصول", true, false);   // opened on that document, 500 shared on it
                // The new document shows no shared cost and 40000 rather than the shown document's
                // 500 and 40500.
                Assert.Equal(("0", "40000"), (Priv.Get<Control>(f, "tbSumCostPrice").Text, Priv.Get<Control>(f, "tbProductPriceSum").Text));
            }
        }

        [Fact]
        public void WasteTypedOnALineIsStoredAsTyped()
        {
            using (var main = PpDb.Main())
            {
                var f = NewDocument(main, "سند تولید - ورود محصول", true, false);
                var bs = Priv.Get<BindingSource>(f, "bsFactorDetails");
                // Position 0 is the flour line, since lines follow matter order.
                bs.Position = 0;                                                      // the flour line
                var line = ((DataRowView)bs.Current).Row;
                // 700 used plus 1 wasted.
                line["xAmount"] = 700m;
                line["xWasteAmount"] = 1m;                                            // a rate of 0.143 %
                f.Navigator.btnSave_Click(null, null);
                var d = PpDb.Query("select xWasteAmount, xSum from tProductFactorDetails where xMatter_ = 2").Rows[0];
                // Stored as typed: 701 × 1000 = 701000 for the line.
                Assert.Equal((1m, 701000L), ((decimal)d[0], (long)d[1]));
            }
        }

        [Fact]
        public void ChangedAmountShowsTheWageAsAWholeAmount()
        {
            using (var main = PpDb.Main())
            {
                // Saved with the amount 10, so the wage is still 10 × 500 = 5000.
                var f = NewDocument(main, "سند تولید - ورود محصول", true);            // its amount is typed
                f.Navigator.btnEdit_Click(null, null);
                var amount = Priv.Get<TextBox>(f, "tbAmount");
                // Text alone does not reach the record; WriteValue below does, as leaving the box
                // would.
                amount.Text = "12";                                                   // typed, and the box left
                amount.DataBindings[0].WriteValue();
                Assert.Equal("6000", Priv.Get<Components.MslPrice>(f, "tbSalaryPrice").Text);   // 12 x 500, the box's text without its separators
                f.Navigator.btnSave_Click(null, null);
                // The whole wage is stored, not the per-cake 500.
                Assert.Equal(6000L, PpDb.Scalar("select xSalaryPrice from tProductFactor"));
            }
        }

        [Fact]
        public void YesToSaveWithADateTheBoxRefusesStoresNothingAndKeepsTheBoxFocused()
        {
            using (var main = PpDb.Main())
            {
                var f = NewDocument(main, "سند تولید - ورود محصول", true);
                f.Navigator.btnEdit_Click(null, null);
                var date = Priv.Get<Components.vshDateTextbox>(f, "tbDate");
                // The date box has the focus, as it would while the user types.
                date.Focus();
                date.Date = "1403/13/24";                                             // typed, the month 13
                Modal.Answer(() => f.Navigator.btnEdit_Click(null, null), Modal.Click(DialogResult.Yes));   // ویرایش: «تغییرات ذخیره شود؟»
                // The stored date is unchanged, the form stays in edit mode and the focus stays in
                // the date box.
                Assert.Equal(("1403/03/01", true, true), (PpDb.Scalar("select xDate from tProductFactor").ToString(), f.Navigator.Editable, date.ContainsFocus));
                date.Date = "1403/03/24";
                // Ctrl+S goes through the form's own command-key handling, as the key press would.
                Priv.Call(f, "ProcessCmdKey", new Message(), Keys.Control | Keys.S);
                Assert.Equal("1403/03/24", PpDb.Scalar("select xDate from tProductFactor").ToString());
            }
        }

        /// <summary>A new document with its product and lines, ویرایش, No: the form shows the document shown before, as stored.</summary>
        [Fact]
        public void NewDocumentWithLinesCancelledByNoShowsTheStoredOne()
        {
            using (var main = PpDb.Main())
            {
                // Document 1 is stored with 10 cakes; the second insert below is never saved.
                var f = NewDocument(main, "سند تولید - خروج مواد", true);                // document 1: 10 cakes, two lines
                f.Navigator.btnInsert_Click(null, null);
                Priv.Get<PP.SelectProduct>(f, "cmxProductCode").SelectedValue = 1;
                f.Navigator["xAmount"] = 5m;
                Priv.Call(f, "toolStripButton1_Click", null, EventArgs.Empty);
                // Answering No drops the new document and its loaded lines.
                Modal.Answer(() => f.Navigator.btnEdit_Click(null, null), Modal.Click(DialogResult.No));   // «تغییرات ذخیره شود؟»
                // The form is back on document 1: one record, number 1, amount shown with three
                // decimals, and its two lines.
                Assert.Equal(("رکورد 1 / 1", "1", "10.000", 2), (Priv.Get<ToolStripLabel>(f.Navigator, "lblPosition").Text, Priv.Get<TextBox>(f, "tbFactorNo").Text,
                    Priv.Get<TextBox>(f, "tbAmount").Text, Priv.Get<BindingSource>(f, "bsFactorDetails").Count));
            }
        }

        [Fact]
        public void EachFieldOfTheDocumentStandsBesideItsLabelInTheWindow()
        {
            using (var main = PpDb.Main())
            {
                var f = main.OpenByMenu("تولید", "سند تولید - خروج مواد");
                // Screen coordinates let controls in different containers be compared.
                Rectangle At(string name) { var c = Priv.Get<Control>(f, name); return c.RectangleToScreen(c.ClientRectangle); }
                var window = f.RectangleToScreen(f.ClientRectangle);
                foreach (var (label, field) in new[] { ("label5", "tbFactorNo"), ("label8", "tbDate"), ("label15", "tbPapaerNo"), ("label6", "cmxProductReceipt"),
                    ("label9", "cmxProductCode"), ("label1", "tbAmount"), ("label14", "cmxPrdDepot"), ("label7", "cmxDepot"), ("label11", "tbSalaryPrice"),
                    ("label12", "tbExpenseRate"), ("lblArticle", "tbArticleNo"), ("label2", "cmxUser"), ("label10", "tbSumPrice"), ("label16", "tbSumCostPrice"),
                    ("label17", "mslPrice1"), ("label3", "tbExpense"), ("label13", "tbProductPriceSum"), ("label4", "tbProductPrice") })
                {
                    Rectangle l = At(label), b = At(field);
                    Assert.True(window.Contains(l) && window.Contains(b), label + " and its field lie in the window");
                    // The label's left edge lies at or right of the field's right edge, less than
                    // 12 pixels away, and the two overlap vertically.
                    Assert.True(l.Left >= b.Right && l.Left - b.Right < 12 && l.Top < b.Bottom && b.Top < l.Bottom, label + " stands right of its field, on its line");
                }
            }
        }
    }
}
