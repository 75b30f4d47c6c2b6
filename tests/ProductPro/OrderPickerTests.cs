using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using PP = global::ProductPro;
using UR = Lib.Registery.UR;

namespace Tests.ProductPro
{
    /// <summary>The order picker of the customer-order shortage report (کسری مواد بر اساس سفارش مشتری), worked with the mouse:
    /// orders 1-3 of cakes (the cake takes 2 kg flour and 1 kg sugar; 100 kg flour and 50 kg sugar in stock).</summary>
    [Collection("ProductPro")]
    public class OrderPickerTests
    {
        public OrderPickerTests()
        {
            PpDb.Reset(); ProductPro2b.ShortageTests.Cake();
            PpDb.Exec(@"insert into tPerson (xName) values (N'مشتری الف');
                insert into tFactorTypeFlow (xFactorTypeSOU_, xFactorTypeDES_, xSourceTypeName) values (13, -1, N'سفارش فروش');
                insert into tFactor (xPeriod_, xNo, xDate, xFactorType_, xPerson_) values (1, 1, '1403/04/01', 13, 1), (1, 2, '1403/04/02', 13, 1), (1, 3, '1403/04/03', 13, 1);
                insert into tFactorDetails (xFactor_, xMatter_, xDepot_, xAmount, xPrice) values (2, 4, 2, 60, 9000), (2, 4, 2, 20, 9000), (3, 4, 2, 5, 9000), (4, 4, 2, 10, 9000)");
        }

        /// <summary>Opens the picker from the report, clicks the selection box of the given rows and OK.</summary>
        static PP.SelectOrders Pick(Form report, params int[] rows)
        {
            var picker = Priv.Get<PP.SelectOrders>(report, "vshComboBoxPro1");
            Modal.Answer(() => picker.btnShowList_Click(null, null), d =>
            {
                var g = Priv.Get<DataGridView>(d, "dgvRequest");
                var col = Priv.Get<DataGridViewColumn>(d, "xIsSelectedDataGridViewCheckBoxColumn").Index;
                var wndProc = typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                foreach (var row in rows)
                {
                    var r = g.GetCellDisplayRectangle(col, row, false);
                    var at = (IntPtr)((r.Y + r.Height / 2) << 16 | (r.X + r.Width / 2));
                    wndProc.Invoke(g, new object[] { Message.Create(g.Handle, 0x201, (IntPtr)1, at) });     // left button down, up
                    wndProc.Invoke(g, new object[] { Message.Create(g.Handle, 0x202, IntPtr.Zero, at) });
                    Application.DoEvents();
                }
                Priv.Get<Button>(d, "btnOk").PerformClick();
            });
            return picker;
        }

        [Fact]
        public void OrdersTickedByMouseAreAllReturned()
        {
            Lib.Registery.UserRecord[UR._116] = "0";
            using (var main = PpDb.Main())
            {
                var picker = Pick(main.OpenByMenu("تولید", "کسری مواد بر اساس سفارش مشتری"), 0, 2);   // the first order, then the last
                Assert.Equal("2;4", picker.xOrders);
            }
        }

        [Fact]
        public void LinesPickedOneByOneShowInTheBoxAndOnlyTheyAreCounted()
        {
            Lib.Registery.UserRecord[UR._116] = "1";                                         // the picker's "به تفکیک" ticked before
            using (var main = PpDb.Main())
            {
                var f = (PP.frmPrdMatterRemUnderOrderRem)main.OpenByMenu("تولید", "کسری مواد بر اساس سفارش مشتری");
                var picker = Pick(f, 0, 3);                                                    // order 1's line of 60 cakes and order 3's 10
                Assert.Equal(new[] { "شماره 1 - کیک", "شماره 3 - کیک" }, picker.tbCodeText.Lines.Select(l => l.Trim()));
                Priv.Get<Accounting.SelectDepot>(f, "cmxPrdDepot").SelectedValue = 1;
                f.btnShowClick();
                var t = Priv.Get<PP.Output.ds.dsProductDetailsInventory>(f, "dsProductDetailsInventory").spPrdMatterRemUnderOrderRem;
                Assert.Equal(new[] { ("101", 140m, 40m), ("102", 70m, 20m) },                  // 70 cakes take 140 kg flour and 70 kg sugar
                    t.Select(r => (r.xMatterCode, r.xOrderCount.Value, r.xShortageRem.Value)));
            }
        }
    }
}
