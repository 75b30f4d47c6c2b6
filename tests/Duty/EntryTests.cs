using System.Data;
using Xunit;

namespace Tests.Duty
{
    [Collection("Duty")]
    public class EntryTests
    {
        public EntryTests() { DutyDb.Reset(); Seed.Orders(); }

        [Fact]
        public void CustomerIsInsertedFromItsCard()
        {
            using (var f = new global::Duty.frmCustomer("رضا"))
            {
                f.xOpenState = Lib.frmBase.OpenState.Insert;
                f.Show();
                f.Navigator["xCrsMobile"] = "0912";
                f.Navigator.btnSave_Click(null, null);
            }
            Assert.Equal("0912", DutyDb.Scalar("select xCrsMobile from tCustomer"));
        }
    }
}
