using System.Windows.Forms;

namespace TaxPayers
{
    /// <summary>The form that button1 opens; the code does not tell what it is for, so it is a plain empty form.</summary>
    public class Form1 : Form
    {
        public Form1()
        {
            Text = "Form1";
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
