/*
 * Edits three values of Registery.SystemRecord through a fixed dialog: the memory id, the private
 * key and the environment. The constructor reads the stored values into the public controls once,
 * so a caller sees them as they were stored when the dialog was created. btnOk_Click writes them
 * back and only then sets DialogResult. Cancel closes through its own DialogResult and writes
 * nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lib;

namespace TaxPayers
{
    /// <summary>
    /// The tax-system settings of the company: memory id ("شناسه یکتای حافظه مالیاتی"), private key and environment,
    /// kept in Registery.SystemRecord. OK saves them and closes with DialogResult.OK.
    /// </summary>
    public class frmTaxPayersSettings : Form
    {
        public readonly TextBox tbUserName = new TextBox { Location = new Point(20, 15), Width = 260, RightToLeft = RightToLeft.No };
        public readonly TextBox tbPrivateKey = new TextBox { Location = new Point(20, 45), Width = 260, Height = 90, Multiline = true, ScrollBars = ScrollBars.Vertical, RightToLeft = RightToLeft.No };
        public readonly ComboBox cmbEnvironment = new ComboBox { Location = new Point(20, 145), Width = 260, DropDownStyle = ComboBoxStyle.DropDownList };
        public readonly Button btnOk = new Button { Text = "تایید", Location = new Point(120, 180) };
        readonly Button btnCancel = new Button { Text = "انصراف", Location = new Point(20, 180), DialogResult = DialogResult.Cancel };

        public frmTaxPayersSettings()
        {
            Text = "تنظیمات سامانه مودیان";
            RightToLeft = RightToLeft.Yes; StartPosition = FormStartPosition.CenterParent; FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false; ClientSize = new Size(420, 215);
            cmbEnvironment.Items.AddRange(new object[] { "محیط آزمایشی", "محیط اصلی" });
            Controls.AddRange(new Control[] {
                new Label { Text = "شناسه یکتای حافظه مالیاتی", AutoSize = true, Location = new Point(290, 18) }, tbUserName,
                new Label { Text = "کلید خصوصی", AutoSize = true, Location = new Point(290, 48) }, tbPrivateKey,
                new Label { Text = "محیط", AutoSize = true, Location = new Point(290, 148) }, cmbEnvironment, btnOk, btnCancel });
            AcceptButton = btnOk; CancelButton = btnCancel;
            btnOk.Click += btnOk_Click;

            tbUserName.Text = Registery.SystemRecord[Registery.SR.General_Page_KandoMasters];
            tbPrivateKey.Text = Registery.SystemRecord[Registery.SR.Company_Executive];
            int env;
            // Only a stored value that parses to 1 selects the second entry; for example "1" gives
            // index 1, while "0", "2", an empty value or text gives index 0.
            cmbEnvironment.SelectedIndex = int.TryParse(Registery.SystemRecord[Registery.SR.Backuping_Period], out env) && env == 1 ? 1 : 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Registery.SystemRecord[Registery.SR.General_Page_KandoMasters] = tbUserName.Text.Trim();
            Registery.SystemRecord[Registery.SR.Company_Executive] = tbPrivateKey.Text.Trim();
            // The index is stored as its text, "0" or "1", which is exactly what the constructor
            // parses back.
            Registery.SystemRecord[Registery.SR.Backuping_Period] = cmbEnvironment.SelectedIndex.ToString();
            // On a modal form, setting DialogResult closes it, so the writes above are done before
            // the caller gets OK.
            DialogResult = DialogResult.OK;
        }
    }
}
