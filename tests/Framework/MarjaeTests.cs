/*
 * Drives the Marjae form end to end over a real SQL Server database. The fixture restores the
 * empty backup once per class under a fixed name, adds a period and two account codes, and
 * registers the connection. Each test then starts the main program with that connection's path,
 * opens the form from its menu, and works its navigator and grid the way a user would. Every test
 * rereads rows after a refresh, so it checks what the database kept rather than what the grid
 * held. Because the fixture is shared, rows from earlier tests remain, so each test uses a name of
 * its own.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.Framework
{
    /// <summary>002_Duty's frmMarjae as the main program opens it, over a company database made like Startup makes it.</summary>
    public class MarjaeTests : IClassFixture<MarjaeTests.Db>
    {
        /// <summary>
        /// A company database restored from the program's empty database and saved as the setup wizard saves
        /// it (the connection under its FullPath, the default login), with two account codes.
        /// </summary>
        public class Db
        {
            /// <summary>
            /// Credential for the test database; its FullPath is what the program is started with,
            /// and every Exec goes through its ConnectionString.
            /// </summary>
            public readonly Lib.Credential Crd = new Lib.Credential { Server = "(local)", Integrity = false, SQLUID = "sa", SQLPWD = "sa", Database = "_TestFramework$1403" };
            public Db()
            {
                // Climbs from the test binaries' folder one directory at a time until it reaches
                // the folder holding the solution file, so the backup path below is found wherever
                // the build output lies.
                string root = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(root, "Accounting.slnx"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
                string bak = Path.Combine(root, "bin", "Data", "Empty", "accBak.bak");
                // Connects without naming a database, because the test database is dropped and
                // restored over this connection and must not be the one in use.
                using (var cn = new SqlConnection(new Lib.Credential { Server = "(local)", Integrity = false, SQLUID = "sa", SQLPWD = "sa" }.ConnectionString))
                {
                    cn.Open();
                    var exists = new SqlCommand("SELECT COUNT(*) FROM master.dbo.sysdatabases WHERE name = @n", cn);
                    exists.Parameters.AddWithValue("@n", Crd.Database);
                    // An existing database of the same name is dropped first, so every fixture
                    // starts from the empty backup's content and not from an earlier run's rows.
                    if (Convert.ToInt32(exists.ExecuteScalar()) > 0) new SqlCommand("DROP DATABASE [" + Crd.Database + "]", cn).ExecuteNonQuery();
                    new SqlCommand("RESTORE DATABASE [" + Crd.Database + "] FROM DISK = N'" + bak + "'", cn).ExecuteNonQuery();
                }
                // Only @c is bound because n is null; the period's name goes into @c.
                Exec("INSERT INTO tPeriod (xName, xStartDate, xEndDate, xIsClosed) VALUES (@c, '1403/01/01', '1403/12/29', 0)", "دوره مالي 1403", null);
                // These are the two account codes the tests type and pick; a refresh returns their
                // names as xCode_Name.
                Exec("INSERT INTO tCode (xCode, xName) VALUES (@c, @n)", "1101", "صندوق");
                Exec("INSERT INTO tCode (xCode, xName) VALUES (@c, @n)", "2201", "وجوه امانی");
                // The connection and the default login are saved after the data exists, in the
                // same two steps the setup wizard takes.
                Lib.Regedit.SaveRegistry(Crd);
                Lib.Regedit.SaveDefault("مدير", "", false, Crd);
            }
            public void Exec(string sql, string c, string n)
            {
                using (var cn = new SqlConnection(Crd.ConnectionString))
                {
                    cn.Open();
                    var cmd = new SqlCommand(sql, cn);
                    cmd.Parameters.AddWithValue("@c", c);
                    if (n != null) cmd.Parameters.AddWithValue("@n", n);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        readonly Db db;
        /// <summary>
        /// xUnit builds one Db per class and passes that same instance to every test's constructor.
        /// </summary>
        public MarjaeTests(Db db) { this.db = db; }

        /// <summary>
        /// Starts the program and returns the opened form. main is handed back so that each test
        /// can close the program in its finally block.
        /// </summary>
        global::Duty.frmMarjae Open(out MainProgram.frmMain main)
        {
            // Application.OpenForms is shared by every test in the process. It is copied with
            // ToList because disposing a form removes it from the collection being walked.
            foreach (var w in Application.OpenForms.Cast<Form>().ToList()) w.Dispose();   // the last tests' windows
            main = MainProgram.Program.Start(new[] { db.Crd.FullPath });   // as the wizard's shortcut starts it
            Accounting.DataTier.RefreshCodeTable();   // the code list that earlier tests' databases left
            // Guards that the start logged in as user 1 before any form is opened.
            Assert.Equal(1, Lib.Util.xCurUser_);
            main.Show();
            // The menu path selects the form; the cast fails at once if a different form opened.
            return (global::Duty.frmMarjae)main.OpenByMenu("وجوهات", "مرجع تقلید");
        }
        /// <summary>
        /// Designer fields are private, so they are read by name through Priv. Table returns the
        /// typed spMarjae_Select table of the form's dataset.
        /// </summary>
        static Lib.vshNavigator Nav(Form f) => Priv.Get<Lib.vshNavigator>(f, "vshNavigator1");
        static DataGridView Grid(Form f) => Priv.Get<DataGridView>(f, "dataGridView1");
        static DataTable Table(Form f) => Priv.Get<global::Duty.def.ds.dsMarjae>(f, "dsMarjae1").spMarjae_Select;

        /// <summary>Types text into a cell of the current row and leaves the cell, as Tab would.</summary>
        static void Type(DataGridView g, string column, string text)
        {
            // Moves to the named cell first, so the edit lands on the given column of whatever row
            // is current.
            g.CurrentCell = g.CurrentRow.Cells[column];
            g.BeginEdit(true);
            // Setting the editing control's text and flagging the cell dirty makes the grid take
            // the value as typed, so the value is pushed into the cell when the cell is left.
            g.EditingControl.Text = text;
            g.NotifyCurrentCellDirty(true);
            // Leaving the cell commits it and runs its validation. The current cell moves to the
            // name column, or to the percent column when the name cell was the one just edited.
            // For example, after typing the code it moves to the name cell, and after typing the
            // name it moves to percent.
            g.CurrentCell = g.CurrentRow.Cells["xMarjaeNameDataGridViewTextBoxColumn"] == g.CurrentCell ? g.CurrentRow.Cells["xPermissionPercentDataGridViewTextBoxColumn"] : g.CurrentRow.Cells["xMarjaeNameDataGridViewTextBoxColumn"];
        }

        /// <summary>Runs the action, closing the message box it shows (as the user's OK would); returns the message's text.</summary>
        static string Answering(Action action)
        {
            string text = null;
            // The timer ticks on the UI thread. The message box's modal loop keeps pumping
            // messages, so the box is found and closed while action is still blocked inside it.
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Any open form whose class name contains MessageBox counts as the box. Ticks that
                // come before the box opens simply return.
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(k => k.GetType().Name.Contains("MessageBox"));
                if (box == null) return;
                // Joins the Text of every child control with the private msgbox_text field, so an
                // assertion can match text from either source.
                text = string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)) + " " + Priv.Get<string>(box, "msgbox_text");
                box.Close();
            };
            t.Start();
            // The timer is stopped in finally so it cannot close later tests' boxes. text stays
            // null when no box appeared.
            try { action(); } finally { t.Stop(); }
            return text;
        }

        /// <summary>
        /// Adds a row through the navigator, types its three cells, saves, checks that the save
        /// took, refreshes, and returns the row reloaded from the database by name. Single throws
        /// when the name is missing or repeated, so names must differ across tests that share the
        /// fixture.
        /// </summary>
        DataRow Insert(Form f, string name, string percent, string code)
        {
            var nav = Nav(f); var g = Grid(f);
            nav.btnInsert_Click(null, EventArgs.Empty);
            Type(g, "xMarjaeNameDataGridViewTextBoxColumn", name);
            Type(g, "xPermissionPercentDataGridViewTextBoxColumn", percent);
            Type(g, "xCodeDataGridViewTextBoxColumn1", code);
            nav.btnSave_Click(null, EventArgs.Empty);
            // Checked before the refresh, because the refresh would drop an unsaved row and leave
            // the lookup below as the only visible failure.
            Assert.Equal(Lib.vshNavigator.SaveResult.Saved, nav.SaveStatus);
            nav.btnRefresh_Click(null, EventArgs.Empty);
            return Table(f).Rows.Cast<DataRow>().Single(r => r["xMarjae_Name"].ToString() == name);
        }

        [Fact]
        public void InsertWithTypedCodeSurvivesRefresh()
        {
            // Each test starts its own program instance and closes it in finally, even when an
            // assertion fails.
            var f = Open(out var main);
            try
            {
                var r = Insert(f, "مرجع یک", "30", "1101");
                // Compared with the int 30, so the column must come back as Int32 holding 30.
                Assert.Equal(30, r["xPermissionPercent"]);
                Assert.Equal("1101", r["xCode"]);
                Assert.Equal("صندوق", r["xCode_Name"]);
                // After the save and refresh, the navigator must be out of edit mode.
                Assert.False(Nav(f).Editable);
            }
            finally { main.Close(); }
        }
    
        [Fact]
        public void CodeButtonPicksTheCode()
        {
            var f = Open(out var main);
            try
            {
                var nav = Nav(f); var g = Grid(f);
                nav.btnInsert_Click(null, EventArgs.Empty);
                Type(g, "xMarjaeNameDataGridViewTextBoxColumn", "مرجع دو");
                Type(g, "xPermissionPercentDataGridViewTextBoxColumn", "10");
                // The picker is modal: once it is open, type the code into its filter and press Enter.
                var t = new Timer { Interval = 50 };
                // The tick stops the timer first so that Choose runs only once. Ticks before the
                // picker exists and is visible do nothing.
                t.Tick += (s, e) =>
                {
                    var p = Application.OpenForms.OfType<Accounting.frmCodeListNew>().FirstOrDefault();
                    if (p == null || !p.Visible) return;
                    t.Stop();
                    p.tbFilter.Text = "2201";
                    p.Choose();
                };
                t.Start();
                // The column object is read from the form only to get its index, which then
                // addresses the cell in the current row.
                var col = Priv.Get<Components.vshDataGridViewTextAndButtonColumn>(f, "xCodeDataGridViewTextBoxColumn1");
                g.CurrentCell = g.CurrentRow.Cells[col.Index];
                g.BeginEdit(true);
                // The button inside the editing control opens the modal picker. PerformClick
                // returns only after the timer has chosen a code and the picker has closed, so the
                // cell already holds the code on the next line.
                Priv.Get<Button>(g.EditingControl, "button1").PerformClick();
                Assert.Equal("2201", g.CurrentRow.Cells[col.Index].Value);
                nav.btnSave_Click(null, EventArgs.Empty);
                nav.btnRefresh_Click(null, EventArgs.Empty);
                var r = Table(f).Rows.Cast<DataRow>().Single(x => x["xMarjae_Name"].ToString() == "مرجع دو");
                // After the refresh, both the picked code and its name from the code table must
                // come back from the database.
                Assert.Equal("2201", r["xCode"]);
                Assert.Equal("وجوه امانی", r["xCode_Name"]);
            }
            finally { main.Close(); }
        }

        [Fact]
        public void EditSurvivesRefresh()
        {
            var f = Open(out var main);
            try
            {
                Insert(f, "مرجع سه", "40", "1101");
                var nav = Nav(f); var g = Grid(f);
                nav.btnEdit_Click(null, EventArgs.Empty);
                // Edit mode is asserted before typing, so a failing Edit shows up here and not as
                // a wrong value after the refresh.
                Assert.True(nav.Editable);
                Type(g, "xPermissionPercentDataGridViewTextBoxColumn", "45");
                Type(g, "xCodeDataGridViewTextBoxColumn1", "2201");
                nav.btnSave_Click(null, EventArgs.Empty);
                nav.btnRefresh_Click(null, EventArgs.Empty);
                var r = Table(f).Rows.Cast<DataRow>().Single(x => x["xMarjae_Name"].ToString() == "مرجع سه");
                // 45 replaces 40 and 2201 replaces 1101 only if the save wrote both edited cells.
                Assert.Equal(45, r["xPermissionPercent"]);
                Assert.Equal("2201", r["xCode"]);
            }
            finally { main.Close(); }
        }

        [Fact]
        public void DeleteSurvivesRefresh()
        {
            var f = Open(out var main);
            try
            {
                Insert(f, "مرجع چهار", "5", "1101");
                var nav = Nav(f);
                nav.btnEdit_Click(null, EventArgs.Empty);
                // Delete is followed by Save, and the refresh then checks that the database no
                // longer holds the row.
                nav.btnDelete_Click(null, EventArgs.Empty);
                nav.btnSave_Click(null, EventArgs.Empty);
                nav.btnRefresh_Click(null, EventArgs.Empty);
                Assert.DoesNotContain(Table(f).Rows.Cast<DataRow>(), x => x["xMarjae_Name"].ToString() == "مرجع چهار");
            }
            finally { main.Close(); }
        }

        [Fact]
        public void SaveWithEmptyNameIsRefused()
        {
            var f = Open(out var main);
            try
            {
                var nav = Nav(f); var g = Grid(f);
                // Rows are counted before the attempt; the count after the refresh must match,
                // showing the refused row never reached the database.
                int before = Table(f).Rows.Count;
                nav.btnInsert_Click(null, EventArgs.Empty);
                Type(g, "xPermissionPercentDataGridViewTextBoxColumn", "15");
                Type(g, "xCodeDataGridViewTextBoxColumn1", "1101");
                // The refused save shows a message box, which Answering closes so the test is not
                // blocked. The navigator then stays editable with status NotSaved.
                var msg = Answering(() => nav.btnSave_Click(null, EventArgs.Empty));
                Assert.Contains("نام", msg);
                Assert.Equal(Lib.vshNavigator.SaveResult.NotSaved, nav.SaveStatus);
                Assert.True(nav.Editable);
                nav.btnRefresh_Click(null, EventArgs.Empty);
                Assert.Equal(before, Table(f).Rows.Count);
            }
            finally { main.Close(); }
        }

        [Fact]
        public void UnknownTypedCodeIsRefused()
        {
            var f = Open(out var main);
            try
            {
                var nav = Nav(f); var g = Grid(f);
                nav.btnInsert_Click(null, EventArgs.Empty);
                Type(g, "xMarjaeNameDataGridViewTextBoxColumn", "مرجع پنج");
                var code = g.Columns["xCodeDataGridViewTextBoxColumn1"];
                // Typing an unknown code shows a message while the cell is being left. The grid
                // keeps the cell in edit mode on the code column.
                var msg = Answering(() => Type(g, code.Name, "9999"));
                Assert.Contains("کد وارد شده صحیح نیست.", msg);
                Assert.Equal(code.Index, g.CurrentCell.ColumnIndex);
                Assert.True(g.IsCurrentCellInEditMode);
                // Last() is the row the insert added. Its xCode_ stays DBNull because no code was
                // accepted.
                Assert.Equal(DBNull.Value, Table(f).Rows.Cast<DataRow>().Last()["xCode_"]);
            }
            finally { main.Close(); }
        }
}
}
