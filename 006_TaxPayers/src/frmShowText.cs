using System.Drawing;
using System.Windows.Forms;

namespace TaxPayers
{
    /// <summary>Shows a long message (a send or inquiry message of the tax system) to read and copy.</summary>
    public class frmShowText : Form
    {
        public readonly TextBox tbText = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = true };

        public frmShowText(string text)
        {
            Text = "متن پیام";
            RightToLeft = RightToLeft.Yes; StartPosition = FormStartPosition.CenterParent; ClientSize = new Size(520, 300);
            tbText.Text = text;
            var close = new Button { Text = "بستن", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(tbText); Controls.Add(close);
            CancelButton = close;
        }
    }
}
