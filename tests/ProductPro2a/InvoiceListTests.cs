/*
 * Checks the pickers of open sales orders: the SelectOrders box with its dialog, hosted on a bare
 * form, and the not-registered invoice list opened from the menu. The constructor writes three
 * orders of kind 13, with ids 2, 3 and 4 and numbers 1, 2 and 3, whose lines hold 5, 3 and 2
 * units. Orders 2 and 4 belong to the first customer. Tests mark rows by calling the forms'
 * private key handlers with Space and narrow the list through the column filter. They then assert
 * on the bound datasets and on the ids the pickers return.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Tests.ProductPro;
using Xunit;
using PP = global::ProductPro;

namespace Tests.ProductPro2a
{
    /// <summary>
    /// This class runs in its own collection, so its tests never overlap and each constructor's
    /// reset holds for the whole test.
    /// </summary>
    [Collection("ProductPro2a")]
    public class InvoiceListTests
    {
        /// <summary>Three open sales orders (kind 13) that feed production documents of kind 1.</summary>
        public InvoiceListTests()
        {
            PpDb.Reset(Db.Name);
            // The flow row maps kind 13 to destination -1, which matches the xPrdFactorType of -1
            // that Host sets on its picker.
            PpDb.Exec(@"insert into tPerson (xName) values (N'مشتری الف'), (N'مشتری ب');
                insert into tFactorTypeFlow (xFactorTypeSOU_, xFactorTypeDES_, xSourceTypeName) values (13, -1, N'سفارش فروش');
                insert into tFactor (xPeriod_, xNo, xDate, xDescription, xFactorType_, xPerson_) values
                  (1, 1, '1403/04/01', N'سفارش', 13, 1), (1, 2, '1403/04/02', N'سفارش', 13, 2), (1, 3, '1403/04/03', N'سفارش', 13, 1);
                insert into tFactorDetails (xFactor_, xMatter_, xDepot_, xAmount, xPrice) values (2, 4, 2, 5, 9000), (3, 4, 2, 3, 9000), (4, 4, 2, 2, 9000)");
            // Both user records are set to "0" in one chained assignment, before any form is
            // opened.
            Lib.Registery.UserRecord[Lib.Registery.UR._116] = Lib.Registery.UserRecord[Lib.Registery.UR.SeparateFactorNumbering] = "0";
        }

        /// <summary>The order picker on a report form (a frmBase), as frmPrdMatterRemUnderOrderRem hosts it: the form gives it its DataSet and the production kind.</summary>
        class Host : Lib.frmBase
        {
            /// <summary>
            /// The picker is created and added to the form here, so showing the host shows the
            /// picker with its dataset and kind already set.
            /// </summary>
            public readonly PP.SelectOrders Picker = new PP.SelectOrders();
            /// <summary>
            /// The dataset is assigned before the host is shown, and the tests later read its list
            /// table through Picker.
            /// </summary>
            public Host() { Picker.dsSelectedOrders1 = new PP.Output.ds.dsProductDetailsInventory(); Picker.xPrdFactorType = -1; Controls.Add(Picker); }
        }

        [Fact]
        public void OrderPickerSelectsTwoOpenOrders()
        {
            using (var host = new Host())
            {
                // If an assertion fails inside the dialog handler, the failure is stored and the
                // dialog closed, then thrown once Answer returns, so a failed check cannot leave
                // the modal list open.
                Exception failed = null;
                Modal.Answer(() => host.Show(), h => { }, d =>                       // the host, then the list its picker opens when focused with no order
                {
                    try
                    {
                        var s = (PP.frmSelectOrders)d;
                        // The list holds the three orders by id.
                        Assert.Equal(new[] { 2, 3, 4 }, host.Picker.dsSelectedOrders1.spFactorListNotRegedInProduct.Select(r => r.xFactor_));
                        Priv.Call(s, "dgvRequest_KeyDown", null, new KeyEventArgs(Keys.Space));   // marks the first order and moves on
                        // Space has already moved to the second row; Next moves on to the third,
                        // id 4.
                        s.Navigator.btnNext_Click(null, null);
                        Priv.Call(s, "dgvRequest_KeyDown", null, new KeyEventArgs(Keys.Space));   // and the third
                        Priv.Call(s, "btnOk_Click", null, EventArgs.Empty);
                    }
                    catch (Exception e) { failed = e; d.Close(); }
                });
                if (failed != null) throw failed;
                // Ids are joined with semicolons, giving orders 2 and 4, while the box shows their
                // numbers, 1 and 3.
                Assert.Equal("2;4", host.Picker.xOrders);
                Assert.Equal(new[] { "شماره 1", "شماره 3" }, host.Picker.tbCodeText.Lines.Select(l => l.Trim()));

                host.Picker.tbCodeText.Focus();
                Priv.Call(host.Picker, "tbCodeText_KeyDown", null, new KeyEventArgs(Keys.Back));   // Backspace clears the choice
                // Once cleared, xOrders reads "-2", not an empty string.
                Assert.Equal("-2", host.Picker.xOrders);
            }
        }

        [Fact]
        public void OrderMarkedThenUnmarkedAfterTheListIsNarrowedIsNotPicked()
        {
            using (var host = new Host())
            {
                Exception failed = null;
                Modal.Answer(() => host.Show(), h => { }, d =>
                {
                    try
                    {
                        var s = (PP.frmSelectOrders)d;
                        Priv.Call(s, "dgvRequest_KeyDown", null, new KeyEventArgs(Keys.Space));   // marks the first order
                        var filter = Priv.Get<Lib.vshMultiFilterViewPro>(s, "tbFilter");
                        var columns = Priv.Get<ComboBox>(filter, "cmxColumn");
                        columns.SelectedItem = columns.Items.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "xFullName");
                        filter.tbFilter.Text = "الف";                                            // its customer's orders, the grid's rows made anew
                        s.Navigator.btnFirst_Click(null, null);
                        Priv.Call(s, "dgvRequest_KeyDown", null, new KeyEventArgs(Keys.Space));   // the first order again
                        Priv.Call(s, "btnOk_Click", null, EventArgs.Empty);
                    }
                    catch (Exception e) { failed = e; d.Close(); }
                });
                if (failed != null) throw failed;
                // Space toggles the mark, so the first order ends up unmarked. No dataset row may
                // keep the flag, even though the grid's rows were rebuilt between the two presses.
                Assert.DoesNotContain(host.Picker.dsSelectedOrders1.spFactorListNotRegedInProduct, r => r.xIsSelected);
            }
        }

        [Fact]
        public void NotRegisteredInvoiceListReturnsTheRowPicked()
        {
            using (var main = PpDb.Main())
            {
                var f = (PP.frmFactorListNotReged)main.OpenByMenu("تولید", "فهرست فاکتورهای ثبت نشده");
                var list = Priv.Get<PP.Input.ds.dsProductFactor>(f, "dsFactor").spFactorListNotRegedInProduct;
                // The values 5, 3 and 2 are the inserted line amounts, in id order.
                Assert.Equal(new[] { 2, 3, 4 }, list.Select(r => r.x_));
                Assert.Equal(new[] { 5m, 3m, 2m }, list.Select(r => r.xAmountRem.Value));
                Priv.Call(f, "dgvRequest_KeyDown", null, new KeyEventArgs(Keys.Space));   // marks the first and moves to the second
                Assert.True(list[0].xIsSelected);
                Priv.Call(f, "btnOk_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                // The id returned is the current row's, 3, after Space moved on, and not the
                // marked order 2.
                Assert.Equal(3, f.xSelectedx_);
            }
        }

        [Fact]
        public void NotRegisteredInvoiceListIsNarrowedByTheFilterOnTheColumnPicked()
        {
            using (var main = PpDb.Main())
            {
                var f = (PP.frmFactorListNotReged)main.OpenByMenu("تولید", "فهرست فاکتورهای ثبت نشده");
                var filter = Priv.Get<Lib.vshMultiFilterViewPro>(f, "tbFilter");
                var columns = Priv.Get<ComboBox>(filter, "cmxColumn");                        // the list's columns, shown by their headers
                var customer = columns.Items.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "xFullName");
                // The box's items are column objects, so GetItemText has to yield their header
                // text for the box to list them readably.
                Assert.Equal(customer.HeaderText, columns.GetItemText(customer));
                columns.SelectedItem = customer;
                filter.tbFilter.Text = "الف";
                // Only orders 2 and 4, those of the first customer, stay in the binding source.
                Assert.Equal(new[] { 2, 4 }, Priv.Get<BindingSource>(f, "bsDetails").Cast<DataRowView>().Select(r => (int)r["x_"]));
                Priv.Call(f, "dgvRequest_KeyDown", null, new KeyEventArgs(Keys.Space));   // marks the first
                filter.tbFilter.Text = "";                                                // the whole list again, its rows made anew
                f.Navigator.btnFirst_Click(null, null);
                Priv.Call(f, "dgvRequest_KeyDown", null, new KeyEventArgs(Keys.Space));   // and unmarks it
                // Row 0 of the dataset is order 2, which was marked in the filtered view and
                // unmarked after the filter was cleared.
                Assert.False(Priv.Get<PP.Input.ds.dsProductFactor>(f, "dsFactor").spFactorListNotRegedInProduct[0].xIsSelected);
            }
        }
    }
}
