using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Tests.ProductPro2a
{
    /// <summary>Clicks in a RadGridView as a user would: through the DataGridView the stand-in shows its rows in (column 0 is the +/- cell).</summary>
    static class Rad
    {
        static DataGridView Inner(RadGridView g) { Application.DoEvents(); return g.Controls.OfType<DataGridView>().Single(); }

        /// <summary>The shown rows' bound rows, at their level.</summary>
        public static (DataRow Row, int Level)[] Rows(RadGridView g) => Inner(g).Rows.Cast<DataGridViewRow>().Where(r => r.Tag is GridViewRowInfo)
            .Select(r => (((DataRowView)Priv.Get<object>(r.Tag, "DataBoundItem")).Row, Priv.Get<int>(r.Tag, "Level"))).ToArray();

        /// <summary>Clicks the cell of a field (null: the +/- cell) on the first shown row of the level that matches.</summary>
        public static void Click(RadGridView g, int level, Func<DataRow, bool> row, string field)
        {
            var grid = Inner(g);
            var r = grid.Rows.Cast<DataGridViewRow>().First(x => x.Tag is GridViewRowInfo && Priv.Get<int>(x.Tag, "Level") == level
                && row(((DataRowView)Priv.Get<object>(x.Tag, "DataBoundItem")).Row));
            var columns = Priv.Get<IEnumerable<GridViewDataColumn>>(Priv.Get<GridViewTemplate>(r.Tag, "Template"), "Visible").ToList();
            int k = field == null ? 0 : columns.FindIndex(c => c.FieldName == field) + 1;
            Priv.Call(g, "Grid_CellClick", grid, new DataGridViewCellEventArgs(k, r.Index));
            Application.DoEvents();
        }
    }
}
