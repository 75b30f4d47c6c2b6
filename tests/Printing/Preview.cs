using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Tests.Printing
{
    /// <summary>What the report preview showed: its title and each page's table (the parameters first).</summary>
    class Preview
    {
        public string Title;
        public Dictionary<string, DataTable> Pages = new Dictionary<string, DataTable>();
        public DataTable this[string page] => Pages[page];
        public string Param(string name) => Pages["Parameters"].Rows.Cast<DataRow>().Single(r => (string)r["Name"] == name)["Value"].ToString();

        /// <summary>Runs the print and reads, then closes, the preview it opens (null when none opens).</summary>
        public static Preview Of(Action print)
        {
            Preview shown = null;
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(k => k.GetType() == typeof(Form) && k.Controls.Count == 1 && k.Controls[0] is TabControl);
                if (f == null) return;
                shown = new Preview { Title = f.Text };
                foreach (TabPage p in ((TabControl)f.Controls[0]).TabPages)
                    shown.Pages[p.Text.Substring(0, p.Text.LastIndexOf(" ("))] = (DataTable)((DataGridView)p.Controls[0]).DataSource;
                f.Close();
            };
            t.Start();
            try { print(); } finally { t.Stop(); }
            return shown;
        }
    }
}
