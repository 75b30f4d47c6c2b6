/*
 * Drives the setup wizard, frmStart, against a local SQL Server through its private handlers. Each
 * test opens the wizard, moves it forward page by page and checks the resulting database,
 * credential, registry entries or desktop shortcut. Databases the tests create are recorded in dbs
 * and dropped in Dispose, together with their registry keys. Dispose also restores the registry's
 * Default value, which the constructor saved. Message boxes the handlers raise are read and closed
 * by a timer on the test thread, and their texts are kept in messages for the assertions.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lib;
using Microsoft.Win32;
using Startup;
using Xunit;

namespace Tests.Startup
{
    /// <summary>The setup wizard's jobs through frmStart's own handlers, on the SQL Server stand-in.</summary>
    public class FrmStartTests : IDisposable
    {
        /// <summary>
        /// The master database is used to create, check for, drop and attach company databases.
        /// </summary>
        const string Master = "Data Source=(local);Initial Catalog=master;Integrated Security=True";
        /// <summary>
        /// A separate temporary data folder for each test instance, so data files never collide
        /// between tests. It is deleted in Dispose.
        /// </summary>
        readonly string dataDir = Path.Combine(Path.GetTempPath(), "TestStartup" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Every database name the test used. Dispose drops each one and deletes its registry keys.
        /// </summary>
        readonly List<string> dbs = new List<string>();
        /// <summary>
        /// The texts of the message boxes that Closing closed, in the order they appeared.
        /// </summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// The Default value before the test. It is null when there was none, and Dispose then
        /// deletes the value instead of restoring it.
        /// </summary>
        readonly string oldDefault;

        public FrmStartTests()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Accounting.slnx"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
            Util.AppPath = Path.Combine(root, "bin");          // where the build put Data/Empty/accBak.bak
            Lib.Datum.Organ.ConnectionStr = "";                // the wizard runs in its own process: no company database is open
            Directory.CreateDirectory(dataDir);
            // CreateSubKey opens the key or creates it, so reading Default works even when the key
            // did not exist yet.
            using (var k = Registry.CurrentUser.CreateSubKey(Info.RegistryKey)) oldDefault = (string)k.GetValue("Default");
        }

        public void Dispose()
        {
            foreach (var db in dbs)
            {
                Drop(db);
                // Each database can leave credential keys under either instance name, so both are
                // deleted, ignoring any that are missing.
                foreach (var instance in new[] { "", "TeltevelSoft" })
                    Registry.CurrentUser.DeleteSubKeyTree(new Credential { Instance = instance, Database = db }.FullPath, false);
            }
            using (var k = Registry.CurrentUser.CreateSubKey(Info.RegistryKey))
                if (oldDefault != null) k.SetValue("Default", oldDefault); else k.DeleteValue("Default", false);
            Directory.Delete(dataDir, true);
        }

        static void Exec(string conn, string sql, string n)
        {
            using (var cn = new SqlConnection(conn))
            using (var cmd = new SqlCommand(sql, cn))
            {
                // The name is bound as the parameter @n, so the SQL text stays fixed and the name
                // is not part of it.
                cmd.Parameters.AddWithValue("@n", n);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        static void Drop(string db)
        {
            // The database is dropped only if it is listed in sysdatabases, since dropping a
            // missing database raises an error.
            if (DataTier.GetTableData("SELECT name FROM sysdatabases WHERE name = '" + db + "'", Master).Rows.Count > 0)
                DataTier.GetTableData("DROP DATABASE [" + db + "]", Master);
        }

        string NewDb(string name)
        {
            // The name is recorded before anything is created, so Dispose cleans up even when
            // creation fails part-way. Any database left by an earlier run is dropped first.
            dbs.Add(name);
            Drop(name);
            return name;
        }

        /// <summary>A company database as the wizard leaves it: restored from the empty one, with its period and company.</summary>
        Credential MakeCompanyDb(string common, string company)
        {
            // The credential points at common + "$1403", the name that CreateNewDb is given the
            // pieces of through the common name and the year.
            var crd = new Credential { Database = NewDb(common + "$1403") };
            Exception x = null;
            // Restores the empty backup into dataDir. On failure, the exception that CreateNewDb
            // returns becomes the assertion message.
            Assert.True(DataTier.CreateNewDb(common, Util.AppPath + "\\Data\\Empty\\accBak.bak", dataDir, Master, "Accounting", "1403", ref x), x?.Message);
            DataTier.GetTableData("EXEC dbo.spPeriod_Insert @xName = N'دوره مالي 1403', @xStartDate = '1403/01/01', @xEndDate = '1403/12/29', @xIsClosed = 0", crd.ConnectionString);
            // The company name is stored as a system registry row for user 0, where the wizard's
            // list and attach pages read it.
            Exec(crd.ConnectionString, "INSERT INTO _registry(xUser_, xRegister_Name, xValue, xIsSystem) VALUES (0, 'xCompanyName', @n, 1)", company);
            return crd;
        }

        /// <summary>The wizard opened and shown, as Startup's Program.Main opens it.</summary>
        static frmStart Open()
        {
            var f = new frmStart(false);
            f.Show();
            // DoEvents lets the shown form process its pending messages before a test starts
            // clicking.
            Application.DoEvents();
            return f;
        }

        static void Forward(frmStart f) => Priv.Call(f, "btnForward_Click", null, EventArgs.Empty);
        static TabPage Page(frmStart f) => Priv.Get<TabControl>(f, "tabControl").SelectedTab;
        static T C<T>(frmStart f, string name) => Priv.Get<T>(f, name);

        /// <summary>Runs a handler; a message box it shows (modal under Mono) is read and closed by a timer of this thread.</summary>
        void Closing(Action handler)
        {
            // A Windows Forms timer ticks on this thread, so it also fires inside the modal loop
            // that a message box runs during handler().
            using (var t = new Timer { Interval = 300 })
            {
                t.Tick += (s, e) =>
                {
                    // Boxes are found by the form type's name. The InvokeRequired check keeps to
                    // forms owned by this thread.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(o => o.GetType().Name == "MessageBoxForm" && !o.InvokeRequired).ToList())
                    {
                        // The box's text is read from its private field when present, otherwise
                        // from the form's own Text.
                        var text = box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                        messages.Add(text == null ? box.Text : (string)text.GetValue(box));
                        box.Close();
                    }
                };
                t.Start();
                // The handler runs while the timer is live. Leaving the using block disposes the
                // timer, so no later box is closed.
                handler();
            }
        }

        /// <summary>Start, kind and connection pages: the wizard reaches the local server and goes on to the period page.</summary>
        static void ToPeriodPage(frmStart f)
        {
            Forward(f);
            Forward(f);
            Assert.Equal("tpConnection", Page(f).Name);
            Forward(f);
            Assert.Equal("tpPeriod", Page(f).Name);
        }

        [Fact]
        public void NewDatabaseIsCreatedWithItsPeriodAndCompanyAndTheWizardEndsOnTheFinishPage()
        {
            // The wizard turns the name and year typed below into "_" + name + "$" + year, which
            // is the database this test drops and asserts.
            var db = NewDb("_TestStartup$1403");
            using (var f = Open())
            {
                ToPeriodPage(f);
                C<TextBox>(f, "tbDbName").Text = "TestStartup";
                C<NumericUpDown>(f, "tbYaer").Value = 1403;
                C<TextBox>(f, "tbCompany").Text = "شرکت آزمون";
                // Forward on the period page creates the database, and the box announcing it is
                // captured in messages.
                Closing(() => Forward(f));

                Assert.Equal("tpFinish", Page(f).Name);
                Assert.Equal("پايگاه داده جديد به نام TestStartup براي سال مالي 1403 ايجاد شد.", Assert.Single(messages));
                Assert.True(C<Label>(f, "lbuser").Visible);
                var crd = C<Credential>(f, "crd");
                Assert.Equal(db, crd.Database);
                Assert.Equal("شرکت آزمون", crd.CompanyNameFormDB);
                var period = DataTier.GetTableData("select x_, xName, xStartDate, xEndDate from tPeriod", crd.ConnectionString);
                Assert.Equal("1403/12/29", Assert.Single(period.Rows.Cast<System.Data.DataRow>())["xEndDate"]);
                var reg = DataTier.GetTableData("select xValue from _registry where xRegister_Name = 'xPeriod_'", crd.ConnectionString);
                // The registry keeps the new period's id as a string, which must equal the x_ of
                // the only period.
                Assert.Equal(period.Rows[0]["x_"].ToString(), reg.Rows[0][0]);
                Assert.Equal("1403/12/29", DataTier.GetTableData("select xValue from _registry where xRegister_Name = 'xUserEndDate'", crd.ConnectionString).Rows[0][0]);
            }
        }

        [Fact]
        public void AnEmptyDatabaseNameIsRefusedAndTheWizardStaysOnThePeriodPage()
        {
            using (var f = Open())
            {
                ToPeriodPage(f);
                // A name of only a space is refused, so the name must be trimmed before it is
                // checked for emptiness.
                C<TextBox>(f, "tbDbName").Text = " ";
                Closing(() => Forward(f));

                Assert.Equal("نام پايگاه نمي\u200Cتواند خالي باشد.", Assert.Single(messages));
                Assert.Equal("tpPeriod", Page(f).Name);
            }
        }

        [Fact]
        public void TheConnectionPageListsTheCompanyDatabasesAndEndSavesTheChosenOneWithItsShortcut()
        {
            var made = MakeCompanyDb("_TestStartupList", "شرکت فهرست");
            using (var f = Open())
            {
                Forward(f);
                // The other-server path leads to the page that lists existing company databases
                // instead of the period page.
                C<RadioButton>(f, "rbOtherServer").Checked = true;
                Forward(f);
                Forward(f);                                   // the connection page lists the databases
                Assert.Equal("tpSelectDb", Page(f).Name);
                var grid = C<DataGridView>(f, "dataGridView1");
                // The list shows each database without its leading underscore, while CommonName
                // below keeps it.
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["dgvtbcDatabase"].Value == "TestStartupList$1403");
                Assert.Equal("شرکت فهرست", row.Cells["dgvtbcCompanyName"].Value);
                grid.CurrentCell = row.Cells["dgvtbcCompanyName"];
                Forward(f);
                Assert.Equal("tpFinish", Page(f).Name);

                // End saves the chosen credential and writes the desktop shortcut.
                Priv.Call(f, "btnEnd_Click", null, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, f.DialogResult);
                var crd = C<Credential>(f, "crd");
                var saved = Regedit.GetCredential();
                Assert.Equal(made.Database, saved.Database);
                Assert.Equal("_TestStartupList", saved.CommonName);
                Assert.Equal(crd.FullPath, saved.FullPath);
                // A company chosen from the list keeps no company name in crd: the shortcut takes the product's name.
                var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "حسابداري چهارباغ.lnk");
                var lnk = File.ReadAllLines(path);
                // The shortcut is deleted right after reading, before the assertions can fail, so
                // the desktop never keeps it.
                File.Delete(path);
                Assert.Contains("Arguments=" + crd.FullPath, lnk);
                Assert.Contains("TargetPath=" + Path.Combine(Application.StartupPath, Info.ExecFileName + ".exe"), lnk);   // a path that runs as written
            }
        }

        [Fact]
        public void EnterInTheDatabaseListGoesOnWithTheDatabaseSelected()
        {
            MakeCompanyDb("_TestStartupKeyA", "شرکت الف");
            MakeCompanyDb("_TestStartupKeyB", "شرکت ب");
            using (var f = Open())
            {
                Forward(f);
                C<RadioButton>(f, "rbOtherServer").Checked = true;
                Forward(f);
                Forward(f);
                var grid = C<DataGridView>(f, "dataGridView1");
                // The last row is excluded so that a row always exists below the chosen one. If
                // Enter also moved the selection down, crd would then differ.
                var row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Index < grid.RowCount - 1 && ((string)r.Cells["dgvtbcDatabase"].Value).StartsWith("TestStartupKey"));
                grid.CurrentCell = row.Cells["dgvtbcCompanyName"];
                grid.Focus();
                Tests.Controls.Keyboard.Type(f, "\r");
                Assert.Equal("tpFinish", Page(f).Name);
                Assert.Same(row.Cells["dgvtbcCredential"].Value, C<Credential>(f, "crd"));   // not the row below it
            }
        }

        [Fact]
        public void ADetachedDatabaseInTheDataFolderIsFoundAttachedAndSaved()
        {
            var made = MakeCompanyDb("_TestStartupAttach", "شرکت پیوست");
            // The files were created in dataDir, so detaching leaves the .Mdf there for the folder
            // scan to find.
            frmDettach.Detach(made.Database, Master);
            var mdf = Path.Combine(dataDir, made.Database + ".Mdf");
            Assert.True(File.Exists(mdf));
            using (var f = Open())
            {
                ToPeriodPage(f);
                C<TextBox>(f, "tbAutoPath").Text = dataDir;
                // Ticking this radio scans tbAutoPath and lists each detached database with its
                // period and company name.
                C<RadioButton>(f, "rbAutoAttachDb").Checked = true;      // scans the folder
                var row = Assert.Single(C<DataGridView>(f, "dataGridView2").Rows.Cast<DataGridViewRow>());
                Assert.Equal("_TestStartupAttach", row.Cells["xDataBase"].Value);
                Assert.Equal("1403", row.Cells["xPeriod"].Value);
                Assert.Equal("شرکت پیوست", row.Cells["xCompanyName"].Value);
                // The row is added ticked, but Mono's check-box cell (EditOnEnter) commits False when the
                // editing ends: the user ticks it, as here.
                row.Cells["xIsSelected"].Value = true;

                // Attaches the ticked rows and writes each result into its row.
                Priv.Call(f, "btnAttach_Click", null, EventArgs.Empty);   // "اتصال پايگاه"

                Assert.Equal("اتصال به پايگاه داده برقرار گرديد.", row.Cells["xResult"].Value);
                Assert.True(made.CheckAvailable());
                var saved = Regedit.GetCredential(C<Credential>(f, "crd").FullPath);
                Assert.Equal("شرکت پیوست", saved.CompanyName);
                // Attaching also stored a default user for the new credential.
                Assert.Equal("مدير", Regedit.GetDefaultUser(saved));
            }
        }

        [Fact]
        public void RestoreCurDBPutsAZippedBackupBackOverTheLoggedInDatabase()
        {
            var crd = MakeCompanyDb("_TestStartupRestore", "شرکت بازگردانی");
            var bak = Path.Combine(dataDir, "backup.bak");
            // The backup is taken before the 1404 period is added, so a successful restore leaves
            // only the 1403 period.
            DataTier.GetTableData("BACKUP DATABASE [" + crd.Database + "] TO DISK = N'" + bak + "'", crd.ConnectionString);
            var zip = Path.Combine(dataDir, "backup.zip");
            // The backup is added at the zip's root, which is where RestoreCurDB reads it from.
            using (var z = new Ionic.Zip.ZipFile()) { z.AddFile(bak, ""); z.Save(zip); }
            DataTier.GetTableData("EXEC dbo.spPeriod_Insert @xName = N'دوره مالي 1404', @xStartDate = '1404/01/01', @xEndDate = '1404/12/29', @xIsClosed = 0", crd.ConnectionString);
            // RestoreCurDB restores over the database that CrdBase names.
            Login.CrdBase = crd;

            frmStart.RestoreCurDB(zip);

            Assert.Equal(1, DataTier.GetTableData("select x_ from tPeriod", crd.ConnectionString).Rows.Count);
        }

        [Fact]
        public void AttachAttachesADataFileAndItsLogUnderTheGivenName()
        {
            var made = MakeCompanyDb("_TestStartupPair", "شرکت جفت");
            frmDettach.Detach(made.Database, Master);
            using (var f = Open())
            {
                ToPeriodPage(f);                                // crd: the local server
                // Attaches under an explicitly given name, with the data and log file paths passed
                // separately, rather than by scanning a folder.
                f.Attach(made.Database, Path.Combine(dataDir, made.Database + ".Mdf"), Path.Combine(dataDir, made.Database + "_log.ldf"));
                Assert.Equal("شرکت جفت", made.CompanyNameFormDB);
            }
        }
    }
}
