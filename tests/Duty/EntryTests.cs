using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.Duty
{
    [Collection("Duty")]
    public class EntryTests
    {
        public EntryTests() => DutyDb.Reset();

        static void Type(Control c, string text) { c.Focus(); c.Text = text; }

        [Fact]
        public void CustomerCardWithANewCityIsFoundAgainAndEdited()
        {
            var f = DutyDb.Open<global::Duty.frmCustomer>("شخص");
            f.Navigator.btnInsert_Click(null, null);
            Type(Priv.Get<TextBox>(f, "xCrsNameTextBox"), "رضا");
            var city = Priv.Get<Components.obneniaComboBoxPro>(f, "xCity_ComboBox");
            Type(city, "قم");
            // F3 on the city box opens frmCity with the typed name in a new row; closing it adds the city
            DutyDb.Dialog(d => d is Accounting.frmCity, d => { }, () => Priv.Call(city, "OnKeyDown", new KeyEventArgs(Keys.F3)));
            Assert.Equal("قم", city.Text);
            f.Navigator.btnSave_Click(null, null);
            Assert.Equal("قم", DutyDb.Scalar("select c.xCity_Name from tCustomer p join tCity c on c.x_ = p.xCity_"));
            f.Close();

            f = DutyDb.Open<global::Duty.frmCustomer>("شخص");
            f.Navigator.btnLast_Click(null, null);
            Assert.Equal("رضا", Priv.Get<TextBox>(f, "xCrsNameTextBox").Text);
            f.Navigator.btnEdit_Click(null, null);
            Type(Priv.Get<TextBox>(f, "xCrsMobileTextBox"), "0912");
            // tabbing past the last box (tbAleki) ends editing; the navigator asks to save the edited row
            DutyDb.Dialog(k => k.GetType().Name.Contains("MessageBox"), b => b.Controls.OfType<Button>().First(k => k.Text == "Yes").PerformClick(),
                () => Priv.Call(f, "tbAleki_Enter", null, System.EventArgs.Empty));
            Assert.Equal("0912", DutyDb.Scalar("select xCrsMobile from tCustomer where xCrsName = N'رضا'"));
        }
    }
}
