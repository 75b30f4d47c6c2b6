/*
 * Restores a throwaway company database once for the class, starts the main program on it and
 * checks that Enter in frmMarjae's grid moves through its columns in their set order and then on
 * to the next row. The Db fixture drops any old copy, restores the empty backup, adds a 1403
 * period and saves the credential to the registry. The test then starts the program with that
 * credential's path and always closes it in finally. Press delivers a key the way the form would
 * get it while a cell is being edited.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tests.Controls
{
    /// <summary>
    /// Puts this class and GridKeyTests in one xUnit collection that never runs in parallel with
    /// other tests, since both open the program's real forms and databases.
    /// </summary>
    [CollectionDefinition("Controls", DisableParallelization = true)] public class ControlsCollection { }

    /// <summary>The project's grid as 002_Duty's frmMarjae uses it, opened from the main program's menu.</summary>
    [Collection("Controls")]
    public class GridTests : IClassFixture<GridTests.Db>
    {
        /// <summary>A company database restored from the program's empty database, saved as the setup wizard saves it.</summary>
        public class Db
        {
            /// <summary>
            /// Signs in with SQL authentication as sa on the local server; this database name is
            /// the one that is dropped and restored below.
            /// </summary>
            public readonly Lib.Credential Crd = new Lib.Credential { Server = "(local)", Integrity = false, SQLUID = "sa", SQLPWD = "sa", Database = "_TestControls$1403" };
            /// <summary>
            /// xUnit builds this fixture once for the class and passes the same instance to each
            /// test's constructor, so the restore runs once and not once per test.
            /// </summary>
            public Db()
            {
                // Walks up from the test binaries until a folder holds Accounting.slnx; if no
                // parent holds it, GetDirectoryName eventually returns null and Path.Combine
                // throws, so the fixture fails.
                string root = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(root, "Accounting.slnx"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
                // This connection names no database, because the target database is dropped and
                // restored through it.
                using (var cn = new SqlConnection(new Lib.Credential { Server = "(local)", Integrity = false, SQLUID = "sa", SQLPWD = "sa" }.ConnectionString))
                {
                    cn.Open();
                    var exists = new SqlCommand("SELECT COUNT(*) FROM master.dbo.sysdatabases WHERE name = @n", cn);
                    exists.Parameters.AddWithValue("@n", Crd.Database);
                    // Any copy left from an earlier run is dropped first, so the restore always
                    // starts again from the backup alone.
                    if (Convert.ToInt32(exists.ExecuteScalar()) > 0) new SqlCommand("DROP DATABASE [" + Crd.Database + "]", cn).ExecuteNonQuery();
                    new SqlCommand("RESTORE DATABASE [" + Crd.Database + "] FROM DISK = N'" + Path.Combine(root, "bin", "Data", "Empty", "accBak.bak") + "'", cn).ExecuteNonQuery();
                }
                using (var cn = new SqlConnection(Crd.ConnectionString))
                {
                    cn.Open();
                    // Adds one open period (xIsClosed 0) that spans the whole year 1403.
                    var cmd = new SqlCommand("INSERT INTO tPeriod (xName, xStartDate, xEndDate, xIsClosed) VALUES (@n, '1403/01/01', '1403/12/29', 0)", cn);
                    cmd.Parameters.AddWithValue("@n", "دوره مالي 1403");
                    cmd.ExecuteNonQuery();
                }
                Lib.Regedit.SaveRegistry(Crd);
                Lib.Regedit.SaveDefault("مدير", "", false, Crd);
            }
        }

        readonly Db db;
        public GridTests(Db db) { this.db = db; }

        /// <summary>Presses a key where the focus is: the cell editor, whose keys reach the grid.</summary>
        static void Press(DataGridView g, Keys key)
        {
            var m = new Message();
            // ProcessCmdKey is protected, so it is called through reflection. The key goes to the
            // editing control while a cell is in edit mode and to the grid itself otherwise, which
            // matches where focus would be.
            typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g.EditingControl ?? g, new object[] { m, key });
        }

        [Fact]
        public void EnterWalksTheMarjaeColumnsInTheirOrderAndThenTheNextRow()
        {
            var main = MainProgram.Program.Start(new[] { db.Crd.FullPath });
            try
            {
                main.Show();
                var f = (global::Duty.frmMarjae)main.OpenByMenu("وجوهات", "مرجع تقلید");
                var nav = Priv.Get<Lib.vshNavigator>(f, "vshNavigator1");
                var g = Priv.Get<Components.vshDataGridView>(f, "dataGridView1");
                // Two rows are inserted so that leaving the last column of row 0 has a row 1 to
                // land on.
                nav.btnInsert_Click(null, EventArgs.Empty);
                nav.btnInsert_Click(null, EventArgs.Empty);
                g.CurrentCell = g[g.Columns["xMarjaeNameDataGridViewTextBoxColumn"].Index, 0];
                g.BeginEdit(true);
                // The text is set on the editor and not on the cell, so the first Enter has to
                // commit it; the assertion after it checks that the cell received the text.
                g.EditingControl.Text = "مرجع";
                Press(g, Keys.Enter);
                Assert.Equal("xPermissionPercentDataGridViewTextBoxColumn", g.Columns[g.CurrentCell.ColumnIndex].Name);
                Assert.Equal("مرجع", g[g.Columns["xMarjaeNameDataGridViewTextBoxColumn"].Index, 0].Value);
                Press(g, Keys.Enter);
                Assert.Equal("xCodeDataGridViewTextBoxColumn1", g.Columns[g.CurrentCell.ColumnIndex].Name);
                Press(g, Keys.Enter);
                Assert.Equal("xMarjaeNameDataGridViewTextBoxColumn", g.Columns[g.CurrentCell.ColumnIndex].Name);
                // After the third column, Enter wraps to the first column of the next row instead
                // of staying on row 0.
                Assert.Equal(1, g.CurrentCell.RowIndex);
            }
            finally { main.Close(); }
        }
    }
}
