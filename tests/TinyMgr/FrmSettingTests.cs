/*
 * Writes a product entry under the current user's products key, opens frmSetting, and checks that
 * a status refresh lists that product as not activated, with the dongle flag set and an error
 * code. The Esc handler only hides the form. The finally block stops the dongle timer and removes
 * the registry value even when an assertion fails.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Tests.TinyMgr
{
    public class FrmSettingTests
    {
        [Fact]
        public void StatusRefreshListsRegisteredProductsUnactivatedWithoutDongle()
        {
            using (var k = Registry.CurrentUser.CreateSubKey(AfarinLib.Regedit.ProductsKey))
                k.SetValue("Test", "TestProduct 1 2 TESTKEY");
            try
            {
                using (var f = new _TinyMgr.frmSetting())
                {
                    // Reading Handle creates the window, so the handlers that follow run on a form
                    // whose controls exist.
                    var handle = f.Handle;
                    Priv.Call(f, "tsmiDuty_Click", null, null);   // "نمایش مجدد"
                    f.ViewDongle();                                // what F5 and the timer run
                    var grid = Priv.Get<DataGridView>(f, "dtgShow");
                    var row = Assert.Single(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["colProduct"].Value == "TestProduct");
                    Assert.Equal(false, row.Cells["colActivated"].Value);
                    Assert.Equal(true, row.Cells["colDongleUsed"].Value);
                    Assert.False(string.IsNullOrEmpty((string)row.Cells["colErrorCode"].Value));
                    Assert.True(f.Visible);
                    Priv.Call(f, "btnClose_Click", null, null);   // Esc
                    Assert.False(f.Visible);
                }
            }
            finally
            {
                // The timer is stopped so that it does not keep checking after the test.
                AfarinLib.TinyChecker.tDongle?.Stop();
                using (var k = Registry.CurrentUser.CreateSubKey(AfarinLib.Regedit.ProductsKey))
                    k.DeleteValue("Test", false);
            }
        }
    }
}
