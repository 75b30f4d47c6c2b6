/*
 * Gives two ways to reach a product analysis: a picker listing spProduct_Combo rows whose xRefAd_
 * is null, and a find form over every tProduct row joined to its tMatter row. The find form loads
 * all rows once, then filters them in memory as the user types, and opens the current row in
 * frmProductPro.
 */
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace ProductPro
{
    /// <summary>A product (analysis) picker over spProduct_Combo; SelectedValue is the analysis key, SelectedItem its row (with xMatter_).</summary>
    public class SelectProduct : Accounting.ListPicker
    {
        protected override DataTable Load_()
        {
            var t = new DataTable();
            // Fill opens and closes the connection itself, so no explicit Open is needed.
            using (var cn = new SqlConnection(Lib.Datum.Organ.GetConnectionStr())) new SqlDataAdapter("select * from dbo.spProduct_Combo(0, 0) where xRefAd_ is null", cn).Fill(t);
            return t;
        }
        protected override string Display => "xMatterCode + ' ' + xMatterName + ' (' + xNo + ')'";
    }

    /// <summary>Finds an analysis by product code, name or number; Enter or a double click opens it.</summary>
    public class frmProductFind : Lib.frmBase
    {
        public readonly TextBox tbFilter = new TextBox { Dock = DockStyle.Top };
        public readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        readonly BindingSource bs = new BindingSource();
        public frmProductFind()
        {
            Text = "جستجوی آنالیز محصول"; Size = new Size(600, 400); RightToLeft = RightToLeft.Yes; CheckSecurity = false;
            Controls.Add(grid); Controls.Add(tbFilter);
            var t = new DataTable();
            using (var cn = new SqlConnection(Lib.Datum.Organ.GetConnectionStr()))
                new SqlDataAdapter("select p.x_, p.xNo, p.xDate, m.xMatterCode, m.xMatterName, p.xFinishedPrice from tProduct p join tMatter m on m.x_ = p.xMatter_ order by p.xNo", cn).Fill(t);
            bs.DataSource = t; grid.DataSource = bs;
            // Empty text clears the filter. Otherwise typing 12 keeps codes starting with 12,
            // names containing 12, or number exactly 12. Quotes are doubled so the typed text
            // stays inside each literal.
            tbFilter.TextChanged += (s, e) => bs.Filter = tbFilter.Text == "" ? null : "xMatterCode LIKE '" + tbFilter.Text.Replace("'", "''") + "%' OR xMatterName LIKE '%"
                + tbFilter.Text.Replace("'", "''") + "%' OR Convert(xNo, 'System.String') = '" + tbFilter.Text.Replace("'", "''") + "'";
            // RowIndex is -1 for a header double click, which opens nothing.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OpenCurrent(); };
        }
        /// <summary>Opens the current analysis.</summary>
        public Form OpenCurrent()
        {
            // Returns null when no row is current, for example when the filter matches nothing.
            if (!(bs.Current is DataRowView v)) return null;
            var f = new frmProductPro((int)v["x_"]);
            f.Show();
            return f;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true consumes Enter, so the grid does not also act on it.
            if (keyData == Keys.Enter) { OpenCurrent(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
