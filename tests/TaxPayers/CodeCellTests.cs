using System;
using System.Windows.Forms;
using global::TaxPayers;
using Tests.Controls;
using Xunit;

namespace Tests.TaxPayers
{
    /// <summary>A code cell of frmSendFactorInTaxPayers opened by a click, as a user opens it, in edit mode.</summary>
    [Collection("TaxPayers")]
    public class CodeCellTests : IClassFixture<TaxPayersDb>, IDisposable
    {
        readonly MainProgram.frmMain main;
        readonly frmSendFactorInTaxPayers f;
        readonly DataGridView g;

        public CodeCellTests()
        {
            TaxPayersDb.Reset();
            main = new MainProgram.frmMain();
            main.Show();
            f = (frmSendFactorInTaxPayers)main.OpenByMenu("سامانه مودیان", "ارسال صورتحساب‌ها به سامانه مودیان");
            Priv.Get<Button>(f, "btnShow").PerformClick();
            Priv.Get<Lib.vshNavigator>(f, "vshNavigator1").btnEdit_Click(null, EventArgs.Empty);
            g = Priv.Get<DataGridView>(f, "dgvRequest");
        }
        public void Dispose() { f.Dispose(); main.Dispose(); }

        /// <summary>Two clicks on a cell of the first row (the second on the current cell opens its editor).</summary>
        void Open(string column)
        {
            var r = g.GetCellDisplayRectangle(g.Columns[column].Index, 0, false);
            var at = (IntPtr)((r.Top + r.Height / 2) << 16 | (r.Left + 8));
            for (int i = 0; i < 2; i++)
            {
                Priv.Call(g, "WndProc", Message.Create(g.Handle, 0x201, (IntPtr)1, at));    // WM_LBUTTONDOWN
                Priv.Call(g, "WndProc", Message.Create(g.Handle, 0x202, IntPtr.Zero, at));  // WM_LBUTTONUP
            }
            Assert.True(g.IsCurrentCellInEditMode);
        }

        [Fact] // the editor holds the cell's code, so that Tab leaves it with its code
        public void ACodeCellOpenedByAClickAndLeftByTabKeepsItsCode()
        {
            Open("xInpName");
            Keyboard.Press(f, Keys.Tab);
            Assert.False(g.IsCurrentCellInEditMode);
            Assert.Equal("xSetmName", g.CurrentCell.OwningColumn.Name);
            Assert.Equal("1 فروش", g.Rows[0].Cells["xInpName"].FormattedValue);
        }

        [Fact] // F2 (the show button) ends the open cell's edit before the list is reloaded
        public void F2WithACodeCellOpenReloadsTheList()
        {
            Open("xSetmName");
            Keyboard.Press(f, Keys.F2);
            Assert.False(g.IsCurrentCellInEditMode);
            Assert.Equal(3, g.Rows.Count);
        }

        [Fact] // ذخیره at once on a refused code: its message once, nothing of the row stored, the edit kept
        public void SaveOnARefusedCodeTellsItOnceAndStoresNothing()
        {
            Open("xInpName");
            g.EditingControl.Text = "2";
            Keyboard.Press(f, Keys.Tab);   // the pattern taken, on to the settlement
            Keyboard.Type(f, "8");
            string told = Keyboard.Answering(() => Priv.Get<Lib.vshNavigator>(f, "vshNavigator1").btnSave.PerformClick());
            Assert.Equal("نوع تسویه وارد شده صحیح نیست.", told);
            Assert.True(g.IsCurrentCellInEditMode);
            Assert.Equal(0L, Convert.ToInt64(TaxPayersDb.Scalar("select count(*) from tTaxSend where xInp = 2")));
        }
    }
}
