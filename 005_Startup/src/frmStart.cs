/*
 * A setup wizard that steps the user through the pages of a TabControl whose headers are shrunk to
 * nothing: start, install kind, server connection, and then selecting an existing database,
 * creating a new database or attaching found data files, or restoring a backup, ending on a finish
 * page. Back and Forward pick the next page from the current page's name, and
 * tabControl1_SelectedIndexChanged prepares focus and buttons for the page just shown. The shared
 * Credential in crd is built on the connection page and changed by the later steps. btnEnd_Click
 * then saves it to the registry, creates a desktop shortcut and starts the main executable.
 * Database names begin with '_', and a fiscal year may follow after a '$'.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;
using Ionic.Zip;
using Lib;
using Simego.SQLTools.Common;
using Simego.SQLTools.MsSql;
using System.Data.SqlClient;
using IWshRuntimeLibrary;

using File = System.IO.File;

namespace Startup
{
    public class frmStart : Form
    {
        /// <summary>
        /// The constructor's parameter of the same name shadows this static field, so the
        /// constructor's check reads the parameter and never this field.
        /// </summary>
        public static bool IsNewInstalled = false;
        /// <summary>
        /// Key of the period row returned by CreateNewPeriod, written to _registry by SetInfo;
        /// stays "-1" unless a new database is created.
        /// </summary>
        private string xPeriod_ = "-1";
        /// <summary>
        /// Shared connection state. It is assigned from GetCredential when leaving the connection
        /// page, which yields null if the server is unreachable, or from the chosen grid row.
        /// CreateNewPeriod, the restore step and btnAttach_Click then change its Database, Period
        /// and related properties, and btnEnd_Click saves it.
        /// </summary>
        Credential crd;

        /// <summary>
        /// Mirrors tabControl.SelectedIndex after each navigation; its initial 0 makes Load show
        /// the first page.
        /// </summary>
        int stage = 0;
        /// <summary>
        /// Only false is assigned in this class. btnAttach_Click re-enables navigation only while
        /// this is true.
        /// </summary>
        bool InAutoAttaching = false;
        /// <summary>
        /// Cache of SQL Server enumeration results. cmxServer_DropDown fills it once, on the first
        /// drop-down that finds it empty, and cmxInstance_DropDown filters it by server name.
        /// </summary>
        DataTable dtSQL = new DataTable();
        /// <summary>
        /// Fiscal year as text, set by CreateNewPeriod and used by SetInfo for the period dates, so
        /// CreateNewPeriod has to run first.
        /// </summary>
        string CurYear = "";
        /// <summary>
        /// The designer already checks rbCreateNewDB; the parameter only checks it again.
        /// </summary>
        public frmStart(bool IsNewInstalled)
        {
            InitializeComponent();
            if (IsNewInstalled)
                rbCreateNewDB.Checked = true;
        }



        #region Event Handling...



        /// <summary>
        /// The handler is called directly because assigning the index the TabControl already has
        /// does not raise SelectedIndexChanged, and the first page still needs its setup.
        /// </summary>
        private void frmStart_Load(object sender, EventArgs e)
        {
            xPeriod.Width = 70;
            tabControl.SelectedIndex = stage;
            tabControl1_SelectedIndexChanged(sender, e);
            // The restore path is prefilled only when a backup folder exists beside the
            // executable, while the auto-attach search always starts at the Data folder.
            if (Directory.Exists(Application.StartupPath + "\\backup"))
                tbPath.Text = Application.StartupPath + "\\backup\\";
            tbAutoPath.Text = Application.StartupPath + "\\Data\\";
            folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // The default fiscal year comes from the Persian calendar; for example, a date in
            // Persian year 1402 gives 1402, and ToFourDigitYear leaves a four-digit year
            // unchanged. tbYaer accepts 1380–1500, and NumericUpDown throws when a value outside
            // that range is assigned.
            PersianCalendar pc = new PersianCalendar();
            int x = pc.GetYear(DateTime.Now);
            tbYaer.Value = pc.ToFourDigitYear(x);
        }

        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {

        }

        private void vshNavigator1_OnViewReport(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void dataGridView1_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void vshNavigator1_AfterEditableChange(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Maps each page to its predecessor, and every page after the connection page returns
        /// straight to tpConnection. tpStart and tpFinish have no case, so Back does nothing there
        /// apart from resyncing stage.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {

            switch (tabControl.SelectedTab.Name)
            {
                case "tpKind":
                    tabControl.SelectedTab = tpStart;
                    break;
                case "tpConnection":
                    tabControl.SelectedTab = tpKind;
                    break;
                case "tpSelectDb":
                    tabControl.SelectedTab = tpConnection;
                    break;
                case "tpPeriod":
                    tabControl.SelectedTab = tpConnection;
                    break;
                case "tpAttach":
                    tabControl.SelectedTab = tpConnection;
                    break;
                case "tpAutoAttach":
                    tabControl.SelectedTab = tpConnection;
                    break;
                case "tpRestore":
                    tabControl.SelectedTab = tpConnection;
                    break;
            }
            stage = tabControl.SelectedIndex;
        }

        /// <summary>
        /// Advances from the current page. Each case checks its inputs and may do the step's work
        /// before switching pages. A return leaves the page where it is and skips the stage update
        /// at the end.
        /// </summary>
        private void btnForward_Click(object sender, EventArgs e)
        {
            string path = "";
            Exception x;
            switch (tabControl.SelectedTab.Name)
            {
                // The page switches before the services are touched, so the next page's setup runs
                // first. Any failure to query or start MSSQLSERVER or SQLSERVERAGENT, such as a
                // missing service or missing rights, is swallowed so the wizard can go on.
                case "tpStart":
                    tabControl.SelectedTab = tpKind;
                    try
                    {
                        scSQLServer.ServiceName = "MSSQLSERVER";
                        scSQLServiceManager.ServiceName = "SQLSERVERAGENT";
                        if (scSQLServer.Status != ServiceControllerStatus.Running)
                            scSQLServer.Start();

                        if (scSQLServiceManager.Status != ServiceControllerStatus.Running)
                            scSQLServiceManager.Start();
                    }
                    catch (Exception)
                    {
                    }
                    break;

                case "tpKind":
                    tabControl.SelectedTab = tpConnection;
                    break;

                // ShowDatabases both checks that the server can be reached and fills
                // dataGridView1; crd is built only when that succeeds. If neither restore nor
                // new/auto-attach is checked in local mode, the page stays where it is.
                case "tpConnection":
                    if (ShowDatabases())
                    {
                        crd = GetCredential();
                        if (rbOtherServer.Checked)
                            tabControl.SelectedTab = tpSelectDb;
                        else
                        {
                            if (rbRestoreDB.Checked)
                                tabControl.SelectedTab = tpRestore;
                            if (rbCreateNewDB.Checked || rbAutoAttachDb.Checked)
                                tabControl.SelectedTab = tpPeriod;
                        }

                    }
                    break;
                case "tpSelectDb":
                    // Requires a selected row. The Credential object stored in the hidden first
                    // column becomes crd.
                    if (dataGridView1.CurrentRow == null)
                        return;
                    tabControl.SelectedTab = tpFinish;
                    crd = (Credential)dataGridView1[dgvtbcCredential.Index, dataGridView1.CurrentRow.Index].Value;
                    break;
                case "tpPeriod":

                    // In auto-attach mode the databases were already attached by btnAttach, so this
                    // page only moves on to the finish page.
                    if (rbCreateNewDB.Checked)
                    {
                        if (tbDbName.Text.Trim() == "")
                        {
                            MsgLib.ShowMessage(MsgLib.MsgType.Error, "نام پايگاه نمي\u200Cتواند خالي باشد.");
                            tbDbName.Focus();
                            return;
                        }

                        // Every new database is created from the bundled empty backup under
                        // Data\Empty. The lambda writes result and xx, which are read after
                        // ShowFrmLoading returns.
                        path = Util.AppPath + "\\Data\\Empty\\accBak.bak";
                        bool result = true;
                        Exception xx = new Exception();
                        ShowForms.ShowFrmLoading(new Action(() =>
                        {
                            result = CreateNewDBWithBackup(path, tbDbName.Text, tbYaer.Value.ToString(), ref xx);
                        }), null, "در حال ايجاد پايگاه داده");

                        if (!result)
                        {
                            Error.Handle("", xx);
                            return;
                        }
                        MsgLib.ShowMessage(MsgLib.MsgType.Message, "پايگاه داده جديد به نام " + tbDbName.Text + " براي سال مالي " + tbYaer.Value.ToString() + " ايجاد شد.");
                        // CreateNewPeriod must come before SetInfo. It points crd at the new
                        // database and sets CurYear, and SetInfo writes to that database using
                        // those values.
                        xPeriod_ = CreateNewPeriod();
                        SetInfo();
                    }
                    tabControl.SelectedTab = tpFinish;
                    break;

                // Leaves auto-attach mode and goes to the finish page.
                case "tpAutoAttach":
                    InAutoAttaching = false;
                    tabControl.SelectedTab = tpFinish;
                    break;

                case "tpRestore":
                    // Checks that the backup file exists and the name is not blank, then builds
                    // the database using the year in numericUpDown1. The return value of
                    // CreateNewDBWithBackup is not checked here.
                    path = tbPath.Text;
                    if (!File.Exists(path))
                    {
                        MsgLib.ShowMessage(MsgLib.MsgType.Message, "مسير فايل صحيح نيست.");
                        return;
                    }
                    if (tbdbRestoreName.Text.Trim() == "")
                    {
                        MsgLib.ShowMessage(MsgLib.MsgType.Message, "نام بانك صحيح نيست.");
                        return;
                    }
                    x = new Exception();
                    CreateNewDBWithBackup(path, tbdbRestoreName.Text, numericUpDown1.Value.ToString(), ref x);
                    // Leading underscores are trimmed before one is added back; for example,
                    // "__Shop" and "Shop" both give "_Shop", the same name CreateNewDBWithBackup
                    // uses.
                    crd.Database = "_" + tbdbRestoreName.Text.TrimStart('_');
                    // Back is hidden so the user cannot return after the database has been
                    // created.
                    btnBack.Visible = false;
                    tabControl.SelectedTab = tpFinish;
                    break;
            }
            stage = tabControl.SelectedIndex;
            tabControl.SelectedIndex = stage;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Prepares the page just shown. The server group is enabled only for the other-server
        /// mode, whatever page is showing.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            gServer.Enabled = rbOtherServer.Checked;
            switch (tabControl.SelectedTab.Name)
            {
                case "tpStart":
                    break;
                case "tpKind":
                    // The checked option gets focus, so arrow keys move among the options starting
                    // from the current choice.
                    if (rbAutoAttachDb.Checked)
                        rbAutoAttachDb.Focus();
                    else if (rbCreateNewDB.Checked)
                        rbCreateNewDB.Focus();
                    else if (rbOtherServer.Checked)
                        rbOtherServer.Focus();

                    break;
                case "tpConnection":
                    break;
                case "tpAutoAttach":
                    ShowForms.ShowFrmLoading(new Action(() =>
                    {
                        FindDbNotAttached();
                    }), null, "در حال شناسايي پايگاه\u200Cهاي داده");
                    dataGridView2.Focus();
                    break;
                case "tpPeriod":
                    // The group for each mode is shown first, and DoEvents processes pending
                    // messages before rbCreateNewDB is checked. As a result the period page always
                    // opens in create-new mode.
                    groupBox10.Visible = rbAutoAttachDb.Checked;
                    groupBox11.Visible = rbCreateNewDB.Checked;
                    Application.DoEvents();
                    rbCreateNewDB.Checked = true;
                    tbDbName.Focus();
                    break;
                case "tpInfo":
                    btnStop.Visible = false;
                    btnBack.Enabled = false;
                    break;
                // Navigation is locked and End becomes the only way out. The default login labels
                // are shown only when a new database was created.
                case "tpFinish":
                    btnForward.Enabled = false;
                    btnBack.Enabled = false;
                    btnEnd.Visible = true;
                    btnStop.Visible = false;
                    lbuid.Visible = lbpass.Visible = lbPwd.Visible = lbuser.Visible = rbCreateNewDB.Checked;
                    break;
                case "tpSelectDb":
                    dataGridView1.Focus();
                    break;
                default:
                    break;
            }
            // Enter presses Forward while it is enabled and End otherwise, for example on the
            // finish page.
            AcceptButton = btnForward.Enabled ? btnForward : btnEnd;
        }

        /// <summary>
        /// Closes without saving when called from any page other than the finish page. When crd
        /// still points at master, no database was chosen, so nothing is saved to the registry and
        /// no shortcut is made. Failures while saving or creating the shortcut are swallowed, so
        /// the finish step always completes.
        /// </summary>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab != tpFinish)
            {
                Close();
                return;
            }

            if (crd.Database != "master")
            {
                try
                {
                    crd.DatabaseVersion = crd.DatabaseVersionFromDB;
                    crd.DongleKindFarsi = crd.DongleKindFarsiFromDB;
                    crd.DongleKind = Info.EditionMode.UnLimited;
                    // PadRight(1,'$') turns an empty name into "$" so Split always yields a first
                    // part. For example, "_Shop$1402" gives "_Shop", and "_Shop" stays "_Shop".
                    crd.CommonName = crd.Database.PadRight(1, '$').Split('$').First();
                    crd.ProgName = Info.CurrentProgramKey;
                    Regedit.SaveRegistry(crd);
                }
                catch (Exception)
                {
                }
                try
                {
                    btnCreateShortcut_Click(sender, e);
                }
                catch
                {
                }
            }
            // The new-install flag is removed on every finish, whether or not a database was
            // saved.
            Regedit.DelIsNewInstallVal();

            DialogResult = DialogResult.OK;
            // When running as the startup executable, meaning the process name contains STARTUP in
            // any case, the main executable in the same folder is launched before this form
            // closes.
            var processName = Process.GetCurrentProcess().ProcessName.ToLower();

            if (processName.ToUpper().Contains("STARTUP"))
            {
                var startInfo = new ProcessStartInfo();
                startInfo.FileName = Path.Combine(Application.StartupPath, Info.ExecFileName + ".exe");
                Process.Start(startInfo);
            }
            Close();

        }

        /// <summary>
        /// Creates a desktop .lnk named after crd.CompanyName, or a fixed default when it is empty,
        /// with '/' replaced by a space so the name is a valid file name. It targets the main
        /// executable and passes crd.FullPath as its argument. Of the two WorkingDirectory
        /// assignments, the later one, the startup folder, is the value saved.
        /// </summary>
        private void btnCreateShortcut_Click(object sender, EventArgs e)
        {
            string shortcutDestination = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            string companyName = crd.CompanyName;
            if (companyName == "")
                companyName = "حسابداري چهارباغ";

            var wsh = new WshShellClass();
            string shortcutAddress = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\" + companyName.Replace("/", " ") + ".lnk";
            var shortcut = (IWshShortcut)wsh.CreateShortcut(shortcutAddress);
            if (File.Exists(Application.StartupPath + "\\" + Info.ExecFileName + ".exe"))
                shortcut.TargetPath = Application.StartupPath + "\\" + Info.ExecFileName + ".exe";
            else
                shortcut.TargetPath = Application.StartupPath + "\\" + Info.ExecFileName + ".exe";

            shortcut.WorkingDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            shortcut.Description = "حسابداري چهارباغ";
            shortcut.IconLocation = shortcut.TargetPath;
            shortcut.WorkingDirectory = Application.StartupPath;
            shortcut.Arguments = crd.FullPath;
            shortcut.Save();
        }


        /// <summary>
        /// Processing the Control + Tab
        /// </summary>        
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Ctrl+Tab first. Marking it handled keeps the
            // TabControl from changing pages outside the wizard's button flow.
            if (e.Control && e.KeyCode == Keys.Tab)
                e.Handled = true;
            base.OnKeyDown(e);
        }

        private void attachment1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// rdoServer1 and rdoServer2 share a group, so this single handler keeps the server combo
        /// in step with both.
        /// </summary>
        private void rdoServer1_CheckedChanged(object sender, EventArgs e)
        {
            cmxServer.Enabled = rdoServer2.Checked;
        }

        private void cmxServer_DropDown(object sender, EventArgs e)
        {
            // Enumeration is a network scan and can be slow, so it runs only while the cache is
            // empty. A server that hosts several instances appears in several rows, hence the
            // duplicate check.
            if (dtSQL.Rows.Count == 0)
            {
                dtSQL = SqlDataSourceEnumerator.Instance.GetDataSources();


                foreach (DataRow item in dtSQL.Rows)
                {
                    if (!cmxServer.Items.Contains(item["ServerName"].ToString()))
                        cmxServer.Items.Add(item["ServerName"].ToString());
                }
            }
        }

        private void rdoInstance1_CheckedChanged(object sender, EventArgs e)
        {
            this.cmxInstance.Enabled = this.rdoInstance2.Checked;
        }

        /// <summary>
        /// The instance list is rebuilt on every drop-down from the cached rows for the server name
        /// typed in cmxServer. It stays empty if the server list was never opened.
        /// </summary>
        private void cmxInstance_DropDown(object sender, EventArgs e)
        {
            cmxInstance.Items.Clear();
            if (dtSQL.Rows.Count > 0)
            {
                var x = dtSQL.Select("ServerName = '" + cmxServer.Text + "'");

                foreach (DataRow item in x)
                {
                    if (!cmxInstance.Items.Contains(item["InstanceName"].ToString()))
                        cmxInstance.Items.Add(item["InstanceName"].ToString());
                }
            }
        }

        private void rdoPort1_CheckedChanged(object sender, EventArgs e)
        {
            tbPort.Enabled = rdoPort2.Checked;
        }

        /// <summary>
        /// User name and password are enabled only for SQL authentication.
        /// </summary>
        private void rdoWindows_CheckedChanged(object sender, EventArgs e)
        {
            lblPassword.Enabled = lblUser.Enabled = tbPassword.Enabled = tbUser.Enabled = rdoSQL.Checked;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowDatabases();

        }

        /// <summary>
        /// Builds a credential for the master database. The server is always "(local)" here;
        /// instance, port and authentication come from the connection page. It alerts the user and
        /// returns null when CheckAvailable fails.
        /// </summary>
        private Credential GetCredential()
        {

            Credential crd = new Credential();
            crd.Server = "(local)";
            if (!rdoInstance1.Checked)
                crd.Instance = cmxInstance.Text;
            if (!rdoPort1.Checked)
                crd.Port = tbPort.Value.ToString();
            if (rdoWindows.Checked)
                crd.Integrity = true;
            else
            {
                crd.Integrity = false;
                crd.SQLUID = tbUser.Text;
                crd.SQLPWD = tbPassword.Text;
            }
            crd.Database = "master";
            if (!crd.CheckAvailable())
            {
                MsgLib.Alarm("اتصال به سرویس\u200Cدهنده\u200Cي وارد شده ممكن نيست.");
                return null;
            }

            return crd;
        }

        /// <summary>
        /// Lists every database whose name starts with '_' on the chosen server, one grid row each.
        /// SUBSTRING drops the first character, so "_Shop$1402" shows as "Shop$1402", and
        /// newCred.Database adds it back. Returns false, with a message that depends on the mode,
        /// only when the query fails; an empty result still returns true.
        /// </summary>
        private Boolean ShowDatabases()
        {
            dataGridView1.Rows.Clear();

            var strSQl = "SELECT SUBSTRING(name, 2, LEN(name) - 1) AS Name, filename, SERVERPROPERTY('productversion') as version from sysdatabases where substring(name, 1, 1) = '_'";

            Credential crd = new Credential();
            if (rdoServer1.Checked)
                crd.Server = "(local)";
            else
                crd.Server = cmxServer.Text;
            if (!rdoInstance1.Checked)
                crd.Instance = cmxInstance.Text;
            if (!rdoPort1.Checked)
                crd.Port = tbPort.Value.ToString();
            if (rdoWindows.Checked)
                crd.Integrity = true;
            else
            {
                crd.Integrity = false;
                crd.SQLUID = tbUser.Text;
                crd.SQLPWD = tbPassword.Text;
            }
            crd.Database = "master";
            var adp = new SqlDataAdapter(strSQl, crd.ConnectionString);
            var dt = new DataTable();

            try
            {
                adp.Fill(dt);
            }
            catch (Exception)
            {
                if (rbOtherServer.Checked)
                    MsgLib.ShowMessage(MsgLib.MsgType.Error, "با شرايط داده شده، پايگاهي يافت نشد.");
                else
                    MsgLib.ShowMessage(MsgLib.MsgType.Error, "اتصال به سرويس دهنده برقرار نشد .");
                return false;
            }
            foreach (DataRow row in dt.Rows)
            {
                // Each row gets its own clone, so choosing a row gives crd an independent
                // credential that points at that database.
                var newCred = crd.Clone();
                newCred.Database = "_" + row["Name"].ToString();
                newCred.FilePath = newCred.FilePathFromDB;

                dataGridView1.Rows.Add(new object[] { 
                    newCred, 
                    newCred.CompanyNameFormDB,
                    row["name"].ToString(), 
                    row["filename"].ToString(),
                    newCred.DatabaseVersionFromDB,
                    newCred.DongleKindFarsiFromDB,
                    row["version"].ToString()
                    });
            }
            return true;
        }

        /// <summary>
        /// Runs sp_attach_db with parameters over crd's connection, so crd must already be set.
        /// Null arguments are sent as empty strings.
        /// </summary>
        public void Attach(string DBName, string DataFilePath, string LogFilePath)
        {
            var strSQl = "EXEC sp_attach_db @dbname = @DBName, @filename1 = @DataFilePath, @filename2 = @LogFilePath";
            var adp = new SqlDataAdapter(strSQl, crd.ConnectionString);
            adp.SelectCommand.Parameters.AddWithValue("@DBName", DBName ?? "");
            adp.SelectCommand.Parameters.AddWithValue("@DataFilePath", DataFilePath ?? "");
            adp.SelectCommand.Parameters.AddWithValue("@LogFilePath", LogFilePath ?? "");
            var dt = new DataTable();
            adp.Fill(dt);
        }

        private void btnPath2_Click(object sender, EventArgs e)
        {
            if (File.Exists(tbPath.Text))
                openFileDialog1.FileName = tbPath.Text;
            else
                openFileDialog1.FileName = "";

            openFileDialog1.Filter = "BackupSqlFile(*.bak,*.zip)|*.bak;*.zip";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)

            {
                tbPath.Text = openFileDialog1.FileName;
                FileInfo zzz = new FileInfo(openFileDialog1.FileName);

                // Takes the database name and year from the backup's file name. For example,
                // "_Shop$1402-05.bak" splits into "_Shop", "1402", "05", "bak", giving the name
                // "Shop" and the year 1402. If the second part is shorter than four characters,
                // not numeric, or outside 1392–1500, the catch leaves the year unchanged.
                string[] xxx = zzz.Name.Split('$', '-', '.');
                tbdbRestoreName.Text = xxx[0].ToString().TrimStart('_');
                try
                {
                    if (xxx.Length > 1)
                        numericUpDown1.Value = decimal.Parse(xxx[1].Substring(0, 4));
                }
                catch { }
            }
        }

        /// <summary>
        /// Restores Login.DataBase from the file path returned by Zip.ExtrctFile. That file is
        /// deleted afterwards only when the source was a zip, so a plain .bak is kept. On failure,
        /// if the path differs from the source and that file exists, the application exits after
        /// the cleanup.
        /// </summary>
        public static void RestoreCurDB(string Path)
        {
            string x = "";
            x = Zip.ExtrctFile(Path);
            try
            {
                DataTier.RestoreDb(Login.DataBase, x);
            }
            catch (Exception)
            {
                MsgLib.ShowMessage(MsgLib.MsgType.Message, @"عمليات برگرداندن فايل پشتيبان انجام نگرفت.");
                if (File.Exists(x) && Path != x)
                {
                    if (ZipFile.IsZipFile(Path))
                        File.Delete(x);
                    Application.Exit();
                    return;
                }
            }
            if (ZipFile.IsZipFile(Path))
                File.Delete(x);
        }

        /// <summary>
        /// Points crd at the new database, "_" + name + "$" + year; for example, "Accounting" and
        /// 1402 give "_Accounting$1402". It then inserts an open period from year/01/01 to
        /// year/12/29 through spPeriod_Insert and returns the x_ value of the first row read back
        /// from tPeriod.
        /// </summary>
        private string CreateNewPeriod()
        {
            crd.Database = "_" + tbDbName.Text.TrimStart('_') + "$" + tbYaer.Value.ToString();
            crd.Period = tbYaer.Value.ToString();
            sqldaPeriodInsert.SelectCommand.Connection = new SqlConnection(crd.ConnectionString);
            CurYear = tbYaer.Value.ToString();
            DataTable dt = new DataTable();
            Datum.Transmit.Fill(sqldaPeriodInsert, dt,
                new Datum.Organ.SqlInParameter[] {
                    new Datum.Organ.SqlInParameter("@xName", "دوره مالي " + CurYear),
                    new Datum.Organ.SqlInParameter("@xStartDate", CurYear + "/01/01"),
                    new Datum.Organ.SqlInParameter("@xEndDate", CurYear + "/12/29"),
                    new Datum.Organ.SqlInParameter("@xIsClosed", "0") },
                null, false);
            string strQuery = "select top 1 * from tPeriod";
            dt = DataTier.GetTableData(strQuery, crd.ConnectionString);
            return dt.Rows[0]["x_"].ToString();

        }
        /// <summary>
        /// Deletes and re-inserts seven _registry entries for user 0. Only xCompanyName is marked
        /// as a system entry. Single quotes in the company name are doubled so it stays inside the
        /// SQL literal; for example, O'Neil becomes O''Neil.
        /// </summary>
        private void SetInfo()
        {
            string strQuery = @"
                        delete from _registry where xRegister_Name in ('xPeriod_','xCompanyName','xCurPeriodStartDate','xCurPeriodEndDate','xUserStartDate','xUserEndDate','xPeriodName')
                        insert into _registry(xUser_, xRegister_Name, xValue, xIsSystem)
                            select 0, 'xCompanyName', '" + tbCompany.Text.Replace("'", "''") + @"',1      union
                            select 0, 'xPeriod_', '" + xPeriod_ + @"',0  union
                            select 0, 'xCurPeriodStartDate', '" + CurYear + @"/01/01',0  union
                            select 0, 'xCurPeriodEndDate', '" + CurYear + @"/12/29',0  union
                            select 0, 'xUserStartDate', '" + CurYear + @"/01/01',0  union
                            select 0, 'xUserEndDate', '" + CurYear + @"/12/29',0  union
                            select 0, 'xPeriodName', 'دوره مالي " + CurYear + @"',0  

                    ";
            crd.CompanyName = tbCompany.Text;
            DataTier.GetTableData(strQuery, crd.ConnectionString);
        }

        /// <summary>
        /// Passes ASCII letters, digits, '_', '-' and '.', backspace (8), escape (27), the
        /// apostrophe (39) and the other listed codes. Every other key is suppressed by setting
        /// Handled.
        /// </summary>
        private void tbDbName_KeyPress(object sender, KeyPressEventArgs e)
        {
            int KeyIntValue = (int)e.KeyChar;
            if (((e.KeyChar >= 97 && e.KeyChar <= 122) || (e.KeyChar >= 65 && e.KeyChar <= 90) ||
                (e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 95 || e.KeyChar == 45 || e.KeyChar == 46 ||
                (KeyIntValue >= 112 && KeyIntValue <= 123) || KeyIntValue == 34 || KeyIntValue == 34 ||
                KeyIntValue == 36 || KeyIntValue == 35 || KeyIntValue == 27 || KeyIntValue == 8 || KeyIntValue == 46 || KeyIntValue == 37))
            {
                return;
            }
            if (KeyIntValue == 39)
                return;
            e.Handled = true;
        }

        /// <summary>
        /// Returns false, with x describing the missing path, when the backup does not exist.
        /// Otherwise it creates "_" + name, with the name's leading underscores trimmed, from the
        /// extracted file, with data files under Info.PathAppData. The extracted file is removed
        /// only when the source was a zip. The result and x come from DataTier.CreateNewDb.
        /// </summary>
        private Boolean CreateNewDBWithBackup(string path, string dbNAme, string Year, ref Exception x)
        {
            Boolean result = true;

            if (!File.Exists(path))
            {
                x = new Exception("فايل پشتيبان در مسير {0} يافت نشد.".ToPersianProgramSpeceficMessage(path));
                return false;
            }


            var pth = Zip.ExtrctFile(path);
            result = DataTier.CreateNewDb("_" + dbNAme.TrimStart('_'), pth, Info.PathAppData, crd.ConnectionString, Info.CurrentProgram.ToString(), Year, ref x);

            if (ZipFile.IsZipFile(path))
                File.Delete(pth);
            return result;

        }

        /// <summary>
        /// Selecting auto-attach shows its group and starts scanning tbAutoPath right away.
        /// </summary>
        private void rbAutoAttachDb_CheckedChanged(object sender, EventArgs e)
        {
            groupBox10.Visible = rbAutoAttachDb.Checked;
            if (rbAutoAttachDb.Checked)
            {
                ShowForms.ShowFrmLoading(new Action(() =>
                {
                    FindDbNotAttached();
                }), null, "در حال شناسايي پايگاه\u200Cهاي داده");
            }
        }

        private void rbCreateNewDB_CheckedChanged(object sender, EventArgs e)
        {
            groupBox11.Visible = rbCreateNewDB.Checked;
        }

        private void rbAttachDb_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills dataGridView2 with data files under tbAutoPath that hold a '_'-prefixed database.
        /// The grid is cleared and DoEvents repaints it before the scan starts.
        /// </summary>
        private void FindDbNotAttached()
        {
            dataGridView2.Rows.Clear();
            Application.DoEvents();
            var x = new List<string>();
            GetFiles(tbAutoPath.Text, "*.Mdf", ref x);

            foreach (var mdf in x)
            {
                DataTable dt = new DataTable();
                try
                {
                    // For each .Mdf file, DBCC CHECKPRIMARYFILE is run with option 2, and the
                    // table is fetched only when ExecuteSql returns 1. Any exception, or an empty
                    // result, skips the file.
                    var strSql = "dbcc checkprimaryfile (N'" + mdf.Replace("'", "''") + "' , 2)";
                    var connection = new MsSqlServerConnection();
                    connection.ServerName = crd.DataSource;
                    var Server = new MsSqlServer(connection);
                    connection.TestConnection();
                    var query = Server.Databases["Master"].ExecuteSql(5, strSql);
                    if (query == 1)
                        dt = DataTier.GetTableData(strSql, crd.ConnectionString);
                }
                catch
                {
                    continue;
                }

                if (dt.Rows.Count == 0)
                    continue;

                // The first row's Value is the database name, with commas turned into '$'. Names
                // without a leading '_' are skipped.
                var xDatabase = dt.Rows[0]["Value"].ToString().Replace(",", "$");
                if (!xDatabase.StartsWith("_"))
                {
                    continue;
                }
                var strConnection = "Server=" + crd.DataSource + ";DataBase=" + xDatabase + ";AttachDbFilename=" + mdf + ";Integrated Security=True;";
                // Opens the file through AttachDbFilename with a 300-second timeout to read its
                // period and company. If nothing comes back, the period is derived from the name
                // instead; for example, "_Shop$1402" gives the common name "_Shop" and the period
                // "1402", and the company is marked as unknown.
                var dtDatabaseName = DataTier.GetTableDataWithoutError(Period.GetPeriodFromDBCommand, strConnection, 300);
                var xCommonName = xDatabase.PadRight(1, '$').Split('$').First();
                var PeriodName = "";
                var companyName = "";
                if (dtDatabaseName.Rows.Count>0)
                {
                    PeriodName = dtDatabaseName.Rows[0][0].ToString();
                    // Detached again so that btnAttach can attach it under its final name.
                    frmDettach.Detach(xDatabase, crd.ConnectionString);
                    companyName = dtDatabaseName.Rows[0][1].ToString();
                }
                else
                {
                    PeriodName = xDatabase.Replace(xCommonName, "").Replace("$","");
                    companyName = "(نامشخص)";
                }


                // New rows start checked and are colored by their checkbox value.
                dataGridView2.Rows.Add(new object[]{
                    true,
                    "",
                    companyName,
                    xCommonName,
                    PeriodName,
                    mdf
                });
                dataGridView2.EndEdit();
                dataGridView2.SetRowBackColor(Color.SeaShell,  xIsSelected.Index,  "True");
            }
        }
        private void tpAutoAttach_Enter(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Rescans even when the folder dialog is cancelled, reusing the current path.
        /// </summary>
        private void btnChooseAutoPath_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                tbAutoPath.Text = folderBrowserDialog1.SelectedPath;

            ShowForms.ShowFrmLoading(new Action(() =>
            {
                FindDbNotAttached();
            }), null, "در حال شناسايي پايگاه\u200Cهاي داده");
        }

        /// <summary>
        /// Appends matching file paths depth-first into a. Access denied while listing files, or
        /// inside any subfolder, skips that part. An error from listing the starting folder's own
        /// subfolders, or a missing starting folder, reaches the caller.
        /// </summary>
        private static void GetFiles(string path, string Pattern, ref List<string> a)
        {

            var root = new DirectoryInfo(path);

            // get all the files
            try
            {
                foreach (var fi in root.GetFiles(Pattern))
                {
                    a.Add(fi.FullName);
                }
            }
            catch (UnauthorizedAccessException)
            {
            }

            // process all the sub directories
            foreach (var directory in root.GetDirectories())
            {
                try
                {
                    GetFiles(directory.FullName, Pattern, ref a);
                }

                catch (UnauthorizedAccessException)
                {
                }
            }
        }

        private void btnAttach_Click(object sender, EventArgs e)
        {
            var connection = new MsSqlServerConnection();
            connection.ServerName = crd.DataSource;
            var Server = new MsSqlServer(connection);
            connection.TestConnection();

            // Only rows whose checkbox value prints as "True" are processed. Rows already marked
            // ReadOnly by an earlier click are skipped, so each row is attached at most once.
            foreach (var item in dataGridView2.Rows.Cast<DataGridViewRow>().Where(x => x.Cells[xIsSelected.Index].Value.ToString() == true.ToString()))
            {
                if (item.ReadOnly)
                    continue;
                // TrimEnd drops the '$' when there is no period; for example, "_Shop" + "$1402"
                // gives "_Shop$1402", but "_Shop" + "$" gives "_Shop".
                var xDbName = item.Cells[xDataBase.Index].Value.ToString() + ("$" + item.Cells[xPeriod.Index].Value.ToString()).TrimEnd('$');
                var dbPath = item.Cells[xDbPath.Index].Value.ToString();
                //حذف فايل لاگ
                FileInfo fi = new FileInfo(dbPath);
                try
                {
                    // An existing log file for this name in the data file's folder is deleted
                    // first, and only the .mdf is passed to AttachDatabase. A failed delete is
                    // ignored.
                    if (fi.Directory.GetFiles("*.ldf").Any(x => x.Name.ToLower().Contains(xDbName.ToLower() +"_log.ldf")))
                        fi.Directory.GetFiles("*.ldf").First(x => x.Name.ToLower().Contains(xDbName.ToLower() + "_log")).Delete();
                }
                catch { 
                }

                var fl = new string[] { dbPath };
                try
                {
                    MsSqlDatabase.AttachDatabase(connection, xDbName, fl);
                    item.Cells[xResult.Index].Value = "اتصال به پايگاه داده برقرار گرديد.";
                    // After a successful attach, crd is pointed at this database, filled from it,
                    // and saved to the registry along with a default user. When several rows
                    // attach, crd ends up holding the last one.
                    crd.Database = xDbName;
                    crd.CommonName = item.Cells[xDataBase.Index].Value.ToString();
                    crd.Period = item.Cells[xPeriod.Index].Value.ToString();
                    crd.DatabaseVersion = crd.DatabaseVersionFromDB;
                    crd.DongleKindFarsi = crd.DongleKindFarsiFromDB;
                    crd.DongleKind = Info.EditionMode.UnLimited;


                    crd.CompanyName = item.Cells[xCompanyName.Index].Value.ToString();
                    Regedit.SaveRegistry(crd);
                    Regedit.SaveDefault("مدير", "", false, crd);
                }
                catch (Exception ex)
                {
                    // An "already exists." error gets its own message, and the null-value message
                    // is reported as a successful attach. Any other error shows its text.
                    if (ex.Message.Contains("already exists."))
                        item.Cells[xResult.Index].Value = "پايگاه داده به اين نام وجود دارد.";
                    else if (ex.Message.Contains("Value cannot be null.\r\nParameter name: value"))
                        item.Cells[xResult.Index].Value = "اتصال به پايگاه داده برقرار گرديد.";
                    else
                        item.Cells[xResult.Index].Value = ex.Message;
                }
                item.ReadOnly = true;
            }
            if (InAutoAttaching)
            {
                btnForward.Enabled = btnBack.Enabled = true;
            }

        }

        /// <summary>
        /// WParam carries the key code without modifiers. On the install-kind page, Up and Down
        /// first put focus on the checked option, so the base handling moves on from there.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            switch (msg.WParam.ToInt32())
            {
                case (int)Keys.Up:
                case (int)Keys.Down:
                    if (tabControl.SelectedTab == tpKind)
                    {
                        if (rbAutoAttachDb.Checked)
                            rbAutoAttachDb.Focus();
                        else if (rbCreateNewDB.Checked)
                            rbCreateNewDB.Focus();
                        else if (rbOtherServer.Checked)
                            rbOtherServer.Focus();
                    }
                    break;
            }



            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the database grid acts like Forward.
            if (e.KeyChar == (char)Keys.Return)
                btnForward.PerformClick();
        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Rows are recolored whenever a checkbox changes, so the checked rows stay
            // highlighted.
            if (e.ColumnIndex == this.xIsSelected.Index)
                dataGridView2.SetRowBackColor(Color.SeaShell,  xIsSelected.Index,  "True");
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void btnSetConnection_Click(object sender, EventArgs e)
        {
            // The connection fields start disabled in the designer; this unlocks them and
            // reapplies the instance combo's enabled state.
            panel1.Enabled = true;
            rdoInstance1_CheckedChanged(sender, e);
        }

        #endregion Event

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The TabControl uses FlatButtons with ItemSize (0,1), so the page
        /// headers effectively vanish and pages change only through the wizard buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStart));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpStart = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tpKind = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rbThisIsServer = new System.Windows.Forms.RadioButton();
            this.label27 = new System.Windows.Forms.Label();
            this.rbOtherServer = new System.Windows.Forms.RadioButton();
            this.tpConnection = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnSetConnection = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gServer = new System.Windows.Forms.GroupBox();
            this.cmxServer = new System.Windows.Forms.ComboBox();
            this.rdoServer2 = new System.Windows.Forms.RadioButton();
            this.rdoServer1 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.tbUser = new System.Windows.Forms.TextBox();
            this.rdoSQL = new System.Windows.Forms.RadioButton();
            this.rdoWindows = new System.Windows.Forms.RadioButton();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tbPort = new System.Windows.Forms.NumericUpDown();
            this.rdoPort2 = new System.Windows.Forms.RadioButton();
            this.rdoPort1 = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmxInstance = new System.Windows.Forms.ComboBox();
            this.rdoInstance2 = new System.Windows.Forms.RadioButton();
            this.rdoInstance1 = new System.Windows.Forms.RadioButton();
            this.tpSelectDb = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new Components.vshDataGridView();
            this.dgvtbcCredential = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbcCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbcDatabase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbcFilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbcDatabaseVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbcDongleKind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvtbcSQLVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpPeriod = new System.Windows.Forms.TabPage();
            this.rbCreateNewDB = new System.Windows.Forms.RadioButton();
            this.rbAutoAttachDb = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnAttach = new System.Windows.Forms.Button();
            this.btnChooseAutoPath = new System.Windows.Forms.Button();
            this.dataGridView2 = new Components.vshDataGridView();
            this.xIsSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.xResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xCompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xDataBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xDbPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label29 = new System.Windows.Forms.Label();
            this.tbAutoPath = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tbCompany = new System.Windows.Forms.TextBox();
            this.tbYaer = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.tbDbName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tpRestore = new System.Windows.Forms.TabPage();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.button1 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.tbdbRestoreName = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.btnPath2 = new System.Windows.Forms.Button();
            this.tbPath = new System.Windows.Forms.TextBox();
            this.tpFinish = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lbpass = new System.Windows.Forms.Label();
            this.lbPwd = new System.Windows.Forms.Label();
            this.lbuid = new System.Windows.Forms.Label();
            this.lbuser = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.rbRestoreDB = new System.Windows.Forms.RadioButton();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnForward = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnEnd = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.sqldaPeriodInsert = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.scSQLServer = new System.ServiceProcess.ServiceController();
            this.scSQLServiceManager = new System.ServiceProcess.ServiceController();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl.SuspendLayout();
            this.tpStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tpKind.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tpConnection.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gServer.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbPort)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.tpSelectDb.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tpPeriod.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbYaer)).BeginInit();
            this.tpRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.tpFinish.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl.Controls.Add(this.tpStart);
            this.tabControl.Controls.Add(this.tpKind);
            this.tabControl.Controls.Add(this.tpConnection);
            this.tabControl.Controls.Add(this.tpSelectDb);
            this.tabControl.Controls.Add(this.tpPeriod);
            this.tabControl.Controls.Add(this.tpRestore);
            this.tabControl.Controls.Add(this.tpFinish);
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.ItemSize = new System.Drawing.Size(0, 1);
            this.tabControl.Location = new System.Drawing.Point(5, -1);
            this.tabControl.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.RightToLeftLayout = true;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(629, 445);
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl.TabIndex = 0;
            this.tabControl.TabStop = false;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tpStart
            // 
            this.tpStart.BackColor = System.Drawing.Color.Transparent;
            this.tpStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpStart.Controls.Add(this.pictureBox1);
            this.tpStart.Controls.Add(this.label3);
            this.tpStart.Controls.Add(this.label1);
            this.tpStart.Location = new System.Drawing.Point(4, 5);
            this.tpStart.Name = "tpStart";
            this.tpStart.Padding = new System.Windows.Forms.Padding(3);
            this.tpStart.Size = new System.Drawing.Size(621, 436);
            this.tpStart.TabIndex = 0;
            this.tpStart.Text = "شروع";
            this.tpStart.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(22, 34);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(234, 264);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(197, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(398, 27);
            this.label3.TabIndex = 1;
            this.label3.Text = "جهت تنظيمات اوليه پايگاه داده برنامه, كليد بعدي را بزنيد.";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(240, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(355, 51);
            this.label1.TabIndex = 0;
            this.label1.Text = "به برنامه حسابداري مالي چهارباغ خوش آمديد.";
            // 
            // tpKind
            // 
            this.tpKind.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpKind.Controls.Add(this.groupBox1);
            this.tpKind.Location = new System.Drawing.Point(4, 5);
            this.tpKind.Name = "tpKind";
            this.tpKind.Padding = new System.Windows.Forms.Padding(3);
            this.tpKind.Size = new System.Drawing.Size(621, 436);
            this.tpKind.TabIndex = 1;
            this.tpKind.Text = "نوع نصب";
            this.tpKind.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.rbThisIsServer);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.rbOtherServer);
            this.groupBox1.Location = new System.Drawing.Point(6, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(601, 359);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نوع راه\u200Cاندازي پايگاه داده";
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(94, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(456, 32);
            this.label4.TabIndex = 9;
            this.label4.Text = "وقتي بانك اطلاعاتي بر روي همين سيستم  راه\u200Cاندازي شده باشد";
            // 
            // rbThisIsServer
            // 
            this.rbThisIsServer.Checked = true;
            this.rbThisIsServer.Location = new System.Drawing.Point(66, 33);
            this.rbThisIsServer.Name = "rbThisIsServer";
            this.rbThisIsServer.Size = new System.Drawing.Size(499, 20);
            this.rbThisIsServer.TabIndex = 8;
            this.rbThisIsServer.TabStop = true;
            this.rbThisIsServer.Text = "ايجاد و يا راه\u200Cاندازي پايگاه\u200Cداده (حسابداري) روي همين كامپيوتر";
            this.rbThisIsServer.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.ForeColor = System.Drawing.Color.Red;
            this.label27.Location = new System.Drawing.Point(94, 179);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(456, 32);
            this.label27.TabIndex = 7;
            this.label27.Text = "وقتي بانك اطلاعاتي بر روي سيستم ديگر راه\u200Cاندازي شده باشد";
            // 
            // rbOtherServer
            // 
            this.rbOtherServer.Location = new System.Drawing.Point(66, 156);
            this.rbOtherServer.Name = "rbOtherServer";
            this.rbOtherServer.Size = new System.Drawing.Size(499, 20);
            this.rbOtherServer.TabIndex = 2;
            this.rbOtherServer.Text = "اتصال به پايگاه داده (حسابداري) بر روي سرور از طريق شبكه";
            this.rbOtherServer.UseVisualStyleBackColor = true;
            // 
            // tpConnection
            // 
            this.tpConnection.Controls.Add(this.groupBox6);
            this.tpConnection.Location = new System.Drawing.Point(4, 5);
            this.tpConnection.Name = "tpConnection";
            this.tpConnection.Size = new System.Drawing.Size(621, 436);
            this.tpConnection.TabIndex = 6;
            this.tpConnection.Text = "تنظيم اتصال";
            this.tpConnection.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnSetConnection);
            this.groupBox6.Controls.Add(this.panel1);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(0, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(621, 436);
            this.groupBox6.TabIndex = 8;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "تنظيم اتصال به پايگاه داده";
            // 
            // btnSetConnection
            // 
            this.btnSetConnection.Location = new System.Drawing.Point(505, 394);
            this.btnSetConnection.Name = "btnSetConnection";
            this.btnSetConnection.Size = new System.Drawing.Size(110, 39);
            this.btnSetConnection.TabIndex = 5;
            this.btnSetConnection.Text = "تنظيم اتصال";
            this.btnSetConnection.UseVisualStyleBackColor = true;
            this.btnSetConnection.Click += new System.EventHandler(this.btnSetConnection_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gServer);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Enabled = false;
            this.panel1.Location = new System.Drawing.Point(242, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(372, 346);
            this.panel1.TabIndex = 4;
            // 
            // gServer
            // 
            this.gServer.Controls.Add(this.cmxServer);
            this.gServer.Controls.Add(this.rdoServer2);
            this.gServer.Controls.Add(this.rdoServer1);
            this.gServer.Location = new System.Drawing.Point(10, 10);
            this.gServer.Name = "gServer";
            this.gServer.Size = new System.Drawing.Size(354, 58);
            this.gServer.TabIndex = 0;
            this.gServer.TabStop = false;
            this.gServer.Text = "سرویس\u200Cدهنده (Server)";
            // 
            // cmxServer
            // 
            this.cmxServer.Enabled = false;
            this.cmxServer.FormattingEnabled = true;
            this.cmxServer.Location = new System.Drawing.Point(6, 23);
            this.cmxServer.Name = "cmxServer";
            this.cmxServer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmxServer.Size = new System.Drawing.Size(168, 24);
            this.cmxServer.TabIndex = 2;
            this.cmxServer.DropDown += new System.EventHandler(this.cmxServer_DropDown);
            // 
            // rdoServer2
            // 
            this.rdoServer2.AutoSize = true;
            this.rdoServer2.Location = new System.Drawing.Point(180, 24);
            this.rdoServer2.Name = "rdoServer2";
            this.rdoServer2.Size = new System.Drawing.Size(65, 20);
            this.rdoServer2.TabIndex = 1;
            this.rdoServer2.Text = "يا ديگر:";
            // 
            // rdoServer1
            // 
            this.rdoServer1.AutoSize = true;
            this.rdoServer1.Checked = true;
            this.rdoServer1.Location = new System.Drawing.Point(251, 24);
            this.rdoServer1.Name = "rdoServer1";
            this.rdoServer1.Size = new System.Drawing.Size(89, 20);
            this.rdoServer1.TabIndex = 0;
            this.rdoServer1.TabStop = true;
            this.rdoServer1.Text = "اين كامپيوتر";
            this.rdoServer1.CheckedChanged += new System.EventHandler(this.rdoServer1_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbPassword);
            this.groupBox2.Controls.Add(this.tbUser);
            this.groupBox2.Controls.Add(this.rdoSQL);
            this.groupBox2.Controls.Add(this.rdoWindows);
            this.groupBox2.Controls.Add(this.lblPassword);
            this.groupBox2.Controls.Add(this.lblUser);
            this.groupBox2.Location = new System.Drawing.Point(10, 202);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(354, 139);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "مجوز اتصال";
            // 
            // tbPassword
            // 
            this.tbPassword.Enabled = false;
            this.tbPassword.Location = new System.Drawing.Point(6, 109);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbPassword.Size = new System.Drawing.Size(165, 23);
            this.tbPassword.TabIndex = 3;
            // 
            // tbUser
            // 
            this.tbUser.Enabled = false;
            this.tbUser.Location = new System.Drawing.Point(6, 77);
            this.tbUser.Name = "tbUser";
            this.tbUser.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbUser.Size = new System.Drawing.Size(165, 23);
            this.tbUser.TabIndex = 2;
            // 
            // rdoSQL
            // 
            this.rdoSQL.AutoSize = true;
            this.rdoSQL.Location = new System.Drawing.Point(197, 50);
            this.rdoSQL.Name = "rdoSQL";
            this.rdoSQL.Size = new System.Drawing.Size(140, 20);
            this.rdoSQL.TabIndex = 1;
            this.rdoSQL.Text = "استفاده از مجوز SQL";
            this.rdoSQL.UseVisualStyleBackColor = true;
            // 
            // rdoWindows
            // 
            this.rdoWindows.AutoSize = true;
            this.rdoWindows.Checked = true;
            this.rdoWindows.Location = new System.Drawing.Point(189, 24);
            this.rdoWindows.Name = "rdoWindows";
            this.rdoWindows.Size = new System.Drawing.Size(148, 20);
            this.rdoWindows.TabIndex = 0;
            this.rdoWindows.TabStop = true;
            this.rdoWindows.Text = "استفاده از مجوز ويندوز";
            this.rdoWindows.UseVisualStyleBackColor = true;
            this.rdoWindows.CheckedChanged += new System.EventHandler(this.rdoWindows_CheckedChanged);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Enabled = false;
            this.lblPassword.Location = new System.Drawing.Point(177, 111);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(58, 16);
            this.lblPassword.TabIndex = 4;
            this.lblPassword.Text = "رمز عبور:";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Enabled = false;
            this.lblUser.Location = new System.Drawing.Point(180, 81);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(55, 16);
            this.lblUser.TabIndex = 3;
            this.lblUser.Text = "شناسه:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tbPort);
            this.groupBox5.Controls.Add(this.rdoPort2);
            this.groupBox5.Controls.Add(this.rdoPort1);
            this.groupBox5.Location = new System.Drawing.Point(10, 138);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(354, 58);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "شماره پورت (Port)";
            // 
            // tbPort
            // 
            this.tbPort.Enabled = false;
            this.tbPort.Location = new System.Drawing.Point(6, 24);
            this.tbPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.tbPort.Name = "tbPort";
            this.tbPort.Size = new System.Drawing.Size(168, 23);
            this.tbPort.TabIndex = 2;
            this.tbPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbPort.Value = new decimal(new int[] { 1433, 0, 0, 0 });
            // 
            // rdoPort2
            // 
            this.rdoPort2.AutoSize = true;
            this.rdoPort2.Location = new System.Drawing.Point(180, 24);
            this.rdoPort2.Name = "rdoPort2";
            this.rdoPort2.Size = new System.Drawing.Size(65, 20);
            this.rdoPort2.TabIndex = 1;
            this.rdoPort2.Text = "يا ديگر:";
            // 
            // rdoPort1
            // 
            this.rdoPort1.AutoSize = true;
            this.rdoPort1.Checked = true;
            this.rdoPort1.Location = new System.Drawing.Point(263, 24);
            this.rdoPort1.Name = "rdoPort1";
            this.rdoPort1.Size = new System.Drawing.Size(77, 20);
            this.rdoPort1.TabIndex = 0;
            this.rdoPort1.TabStop = true;
            this.rdoPort1.Text = "پيش\u200Cفرض";
            this.rdoPort1.CheckedChanged += new System.EventHandler(this.rdoPort1_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmxInstance);
            this.groupBox4.Controls.Add(this.rdoInstance2);
            this.groupBox4.Controls.Add(this.rdoInstance1);
            this.groupBox4.Location = new System.Drawing.Point(10, 74);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(354, 58);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "نام Instance";
            // 
            // cmxInstance
            // 
            this.cmxInstance.Enabled = false;
            this.cmxInstance.FormattingEnabled = true;
            this.cmxInstance.Items.AddRange(new object[] { "TeltevelSoft" });
            this.cmxInstance.Location = new System.Drawing.Point(6, 23);
            this.cmxInstance.Name = "cmxInstance";
            this.cmxInstance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmxInstance.Size = new System.Drawing.Size(168, 24);
            this.cmxInstance.TabIndex = 2;
            this.cmxInstance.Text = "TeltevelSoft";
            this.cmxInstance.DropDown += new System.EventHandler(this.cmxInstance_DropDown);
            // 
            // rdoInstance2
            // 
            this.rdoInstance2.AutoSize = true;
            this.rdoInstance2.Checked = true;
            this.rdoInstance2.Location = new System.Drawing.Point(180, 24);
            this.rdoInstance2.Name = "rdoInstance2";
            this.rdoInstance2.Size = new System.Drawing.Size(65, 20);
            this.rdoInstance2.TabIndex = 1;
            this.rdoInstance2.TabStop = true;
            this.rdoInstance2.Text = "يا ديگر:";
            // 
            // rdoInstance1
            // 
            this.rdoInstance1.AutoSize = true;
            this.rdoInstance1.Location = new System.Drawing.Point(263, 24);
            this.rdoInstance1.Name = "rdoInstance1";
            this.rdoInstance1.Size = new System.Drawing.Size(77, 20);
            this.rdoInstance1.TabIndex = 0;
            this.rdoInstance1.Text = "پيش\u200Cفرض";
            this.rdoInstance1.CheckedChanged += new System.EventHandler(this.rdoInstance1_CheckedChanged);
            // 
            // tpSelectDb
            // 
            this.tpSelectDb.Controls.Add(this.groupBox3);
            this.tpSelectDb.Location = new System.Drawing.Point(4, 5);
            this.tpSelectDb.Name = "tpSelectDb";
            this.tpSelectDb.Size = new System.Drawing.Size(621, 436);
            this.tpSelectDb.TabIndex = 9;
            this.tpSelectDb.Text = "انتخاب پايگاه داده";
            this.tpSelectDb.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dataGridView1);
            this.groupBox3.Location = new System.Drawing.Point(8, 15);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(606, 388);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "انتخاب پايگاه داده";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.AutoNavigateToNextControlOnLastRow = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtbcCredential,
            this.dgvtbcCompanyName,
            this.dgvtbcDatabase,
            this.dgvtbcFilePath,
            this.dgvtbcDatabaseVersion,
            this.dgvtbcDongleKind,
            this.dgvtbcSQLVersion});
            this.dataGridView1.DeSelectAfterLostFocus = false;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Location = new System.Drawing.Point(12, 22);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.NextControl = null;
            this.dataGridView1.PerControl = null;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 40;
            this.dataGridView1.RowTemplate.Height = 26;
            this.dataGridView1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(579, 359);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView1_KeyPress);
            // 
            // dgvtbcCredential
            // 
            this.dgvtbcCredential.HeaderText = "Credential";
            this.dgvtbcCredential.Name = "dgvtbcCredential";
            this.dgvtbcCredential.ReadOnly = true;
            this.dgvtbcCredential.Visible = false;
            // 
            // dgvtbcCompanyName
            // 
            this.dgvtbcCompanyName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvtbcCompanyName.DataPropertyName = "CompanyName";
            this.dgvtbcCompanyName.HeaderText = "نام شرکت";
            this.dgvtbcCompanyName.Name = "dgvtbcCompanyName";
            this.dgvtbcCompanyName.ReadOnly = true;
            this.dgvtbcCompanyName.Width = 89;
            // 
            // dgvtbcDatabase
            // 
            this.dgvtbcDatabase.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvtbcDatabase.DataPropertyName = "Database";
            this.dgvtbcDatabase.HeaderText = "نام پایگاه";
            this.dgvtbcDatabase.Name = "dgvtbcDatabase";
            this.dgvtbcDatabase.ReadOnly = true;
            this.dgvtbcDatabase.Width = 82;
            // 
            // dgvtbcFilePath
            // 
            this.dgvtbcFilePath.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvtbcFilePath.HeaderText = "آدرس فایل";
            this.dgvtbcFilePath.Name = "dgvtbcFilePath";
            this.dgvtbcFilePath.ReadOnly = true;
            this.dgvtbcFilePath.Width = 89;
            // 
            // dgvtbcDatabaseVersion
            // 
            this.dgvtbcDatabaseVersion.HeaderText = "نسخه پايگاه";
            this.dgvtbcDatabaseVersion.Name = "dgvtbcDatabaseVersion";
            this.dgvtbcDatabaseVersion.ReadOnly = true;
            // 
            // dgvtbcDongleKind
            // 
            this.dgvtbcDongleKind.HeaderText = "نوع پايگاه";
            this.dgvtbcDongleKind.Name = "dgvtbcDongleKind";
            this.dgvtbcDongleKind.ReadOnly = true;
            // 
            // dgvtbcSQLVersion
            // 
            this.dgvtbcSQLVersion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvtbcSQLVersion.HeaderText = "نسخه SQL";
            this.dgvtbcSQLVersion.Name = "dgvtbcSQLVersion";
            this.dgvtbcSQLVersion.ReadOnly = true;
            this.dgvtbcSQLVersion.Width = 94;
            // 
            // tpPeriod
            // 
            this.tpPeriod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpPeriod.Controls.Add(this.rbCreateNewDB);
            this.tpPeriod.Controls.Add(this.rbAutoAttachDb);
            this.tpPeriod.Controls.Add(this.groupBox10);
            this.tpPeriod.Controls.Add(this.groupBox11);
            this.tpPeriod.Location = new System.Drawing.Point(4, 5);
            this.tpPeriod.Name = "tpPeriod";
            this.tpPeriod.Size = new System.Drawing.Size(621, 436);
            this.tpPeriod.TabIndex = 4;
            this.tpPeriod.Text = "سال مالي";
            this.tpPeriod.UseVisualStyleBackColor = true;
            // 
            // rbCreateNewDB
            // 
            this.rbCreateNewDB.Checked = true;
            this.rbCreateNewDB.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbCreateNewDB.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.rbCreateNewDB.Location = new System.Drawing.Point(192, 7);
            this.rbCreateNewDB.Name = "rbCreateNewDB";
            this.rbCreateNewDB.Size = new System.Drawing.Size(421, 34);
            this.rbCreateNewDB.TabIndex = 0;
            this.rbCreateNewDB.TabStop = true;
            this.rbCreateNewDB.Text = "راه اندازي پايگاه داده (حسابداري) براي شركت/فروشگاه جديد ";
            this.rbCreateNewDB.UseVisualStyleBackColor = true;
            this.rbCreateNewDB.CheckedChanged += new System.EventHandler(this.rbCreateNewDB_CheckedChanged);
            // 
            // rbAutoAttachDb
            // 
            this.rbAutoAttachDb.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbAutoAttachDb.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.rbAutoAttachDb.Location = new System.Drawing.Point(301, 47);
            this.rbAutoAttachDb.Name = "rbAutoAttachDb";
            this.rbAutoAttachDb.Size = new System.Drawing.Size(312, 30);
            this.rbAutoAttachDb.TabIndex = 1;
            this.rbAutoAttachDb.Text = "راه\u200Cاندازي پايگاه داده (حسابداري) نصب شده قبلي";
            this.rbAutoAttachDb.UseVisualStyleBackColor = true;
            this.rbAutoAttachDb.CheckedChanged += new System.EventHandler(this.rbAutoAttachDb_CheckedChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label7);
            this.groupBox10.Controls.Add(this.btnAttach);
            this.groupBox10.Controls.Add(this.btnChooseAutoPath);
            this.groupBox10.Controls.Add(this.dataGridView2);
            this.groupBox10.Controls.Add(this.label29);
            this.groupBox10.Controls.Add(this.tbAutoPath);
            this.groupBox10.Location = new System.Drawing.Point(5, 76);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(604, 328);
            this.groupBox10.TabIndex = 100008;
            this.groupBox10.TabStop = false;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(215, 299);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(380, 22);
            this.label7.TabIndex = 100009;
            this.label7.Text = "براي اتصال پايگاه\u200Cهاي انتخاب شده، اتصال پايگاه را كليك كنيد.";
            // 
            // btnAttach
            // 
            this.btnAttach.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnAttach.Location = new System.Drawing.Point(10, 295);
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(126, 28);
            this.btnAttach.TabIndex = 100009;
            this.btnAttach.Text = "اتصال پايگاه";
            this.btnAttach.UseVisualStyleBackColor = false;
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            // 
            // btnChooseAutoPath
            // 
            this.btnChooseAutoPath.Location = new System.Drawing.Point(6, 16);
            this.btnChooseAutoPath.Name = "btnChooseAutoPath";
            this.btnChooseAutoPath.Size = new System.Drawing.Size(130, 29);
            this.btnChooseAutoPath.TabIndex = 7;
            this.btnChooseAutoPath.Text = "انتخاب مسير (F4)";
            this.btnChooseAutoPath.UseVisualStyleBackColor = true;
            this.btnChooseAutoPath.Click += new System.EventHandler(this.btnChooseAutoPath_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.AutoNavigateToNextControlOnLastRow = false;
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xIsSelected,
            this.xResult,
            this.xCompanyName,
            this.xDataBase,
            this.xPeriod,
            this.xDbPath});
            this.dataGridView2.DeSelectAfterLostFocus = false;
            this.dataGridView2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView2.Location = new System.Drawing.Point(10, 51);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.NextControl = null;
            this.dataGridView2.PerControl = null;
            this.dataGridView2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowHeadersWidth = 40;
            this.dataGridView2.RowTemplate.Height = 26;
            this.dataGridView2.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(588, 242);
            this.dataGridView2.TabIndex = 100007;
            this.dataGridView2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellContentClick);
            this.dataGridView2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellValueChanged);
            // 
            // xIsSelected
            // 
            this.xIsSelected.HeaderText = "انتخاب";
            this.xIsSelected.Name = "xIsSelected";
            this.xIsSelected.Width = 50;
            // 
            // xResult
            // 
            this.xResult.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.xResult.HeaderText = "نتيجه";
            this.xResult.Name = "xResult";
            this.xResult.ReadOnly = true;
            this.xResult.Width = 5;
            // 
            // xCompanyName
            // 
            this.xCompanyName.HeaderText = "نام شركت/فروشگاه";
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.ReadOnly = true;
            this.xCompanyName.Width = 137;
            // 
            // xDataBase
            // 
            this.xDataBase.DataPropertyName = "Database";
            this.xDataBase.HeaderText = "نام پایگاه";
            this.xDataBase.Name = "xDataBase";
            this.xDataBase.ReadOnly = true;
            this.xDataBase.Width = 82;
            // 
            // xPeriod
            // 
            this.xPeriod.HeaderText = "سال مالي";
            this.xPeriod.Name = "xPeriod";
            this.xPeriod.ReadOnly = true;
            this.xPeriod.Width = 90;
            // 
            // xDbPath
            // 
            this.xDbPath.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.xDbPath.HeaderText = "آدرس فایل";
            this.xDbPath.Name = "xDbPath";
            this.xDbPath.ReadOnly = true;
            this.xDbPath.Width = 82;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(472, 25);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(126, 16);
            this.label29.TabIndex = 6;
            this.label29.Text = "محل شناسايي پايگاه";
            // 
            // tbAutoPath
            // 
            this.tbAutoPath.Location = new System.Drawing.Point(142, 22);
            this.tbAutoPath.Name = "tbAutoPath";
            this.tbAutoPath.ReadOnly = true;
            this.tbAutoPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbAutoPath.Size = new System.Drawing.Size(326, 23);
            this.tbAutoPath.TabIndex = 4;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label25);
            this.groupBox11.Controls.Add(this.tbCompany);
            this.groupBox11.Controls.Add(this.tbYaer);
            this.groupBox11.Controls.Add(this.label5);
            this.groupBox11.Controls.Add(this.tbDbName);
            this.groupBox11.Controls.Add(this.label6);
            this.groupBox11.Location = new System.Drawing.Point(5, 74);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(604, 114);
            this.groupBox11.TabIndex = 32;
            this.groupBox11.TabStop = false;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(427, 80);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(155, 26);
            this.label25.TabIndex = 31;
            this.label25.Text = "نام شركت يا فروشگاه:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbCompany
            // 
            this.tbCompany.Location = new System.Drawing.Point(164, 82);
            this.tbCompany.Name = "tbCompany";
            this.tbCompany.Size = new System.Drawing.Size(262, 23);
            this.tbCompany.TabIndex = 2;
            this.tbCompany.Text = "نام شركت/فروشگاه";
            // 
            // tbYaer
            // 
            this.tbYaer.Location = new System.Drawing.Point(333, 50);
            this.tbYaer.Maximum = new decimal(new int[] { 1500, 0, 0, 0 });
            this.tbYaer.Minimum = new decimal(new int[] { 1380, 0, 0, 0 });
            this.tbYaer.Name = "tbYaer";
            this.tbYaer.Size = new System.Drawing.Size(92, 23);
            this.tbYaer.TabIndex = 1;
            this.tbYaer.Value = new decimal(new int[] { 1395, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(442, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 26);
            this.label5.TabIndex = 28;
            this.label5.Text = "نام پايگاه داده: (لاتين)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDbName
            // 
            this.tbDbName.Location = new System.Drawing.Point(276, 19);
            this.tbDbName.Name = "tbDbName";
            this.tbDbName.Size = new System.Drawing.Size(150, 23);
            this.tbDbName.TabIndex = 0;
            this.tbDbName.Text = "Accounting";
            this.tbDbName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDbName_KeyPress);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(496, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 26);
            this.label6.TabIndex = 26;
            this.label6.Text = "سال مالي:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tpRestore
            // 
            this.tpRestore.Controls.Add(this.numericUpDown1);
            this.tpRestore.Controls.Add(this.button1);
            this.tpRestore.Controls.Add(this.label23);
            this.tpRestore.Controls.Add(this.tbdbRestoreName);
            this.tpRestore.Controls.Add(this.label21);
            this.tpRestore.Controls.Add(this.groupBox7);
            this.tpRestore.Location = new System.Drawing.Point(4, 5);
            this.tpRestore.Name = "tpRestore";
            this.tpRestore.Size = new System.Drawing.Size(621, 436);
            this.tpRestore.TabIndex = 8;
            this.tpRestore.Text = "ايجاد پايگاه از رو bak";
            this.tpRestore.UseVisualStyleBackColor = true;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(133, 279);
            this.numericUpDown1.Maximum = new decimal(new int[] { 1500, 0, 0, 0 });
            this.numericUpDown1.Minimum = new decimal(new int[] { 1392, 0, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(92, 23);
            this.numericUpDown1.TabIndex = 100010;
            this.numericUpDown1.Value = new decimal(new int[] { 1392, 0, 0, 0 });
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(39, 216);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(167, 23);
            this.button1.TabIndex = 100009;
            this.button1.Text = "شناسايي سال مالي";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(446, 213);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(140, 26);
            this.label23.TabIndex = 100008;
            this.label23.Text = "نام پايگاه داده: (لاتين)";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbdbRestoreName
            // 
            this.tbdbRestoreName.Location = new System.Drawing.Point(272, 215);
            this.tbdbRestoreName.Name = "tbdbRestoreName";
            this.tbdbRestoreName.Size = new System.Drawing.Size(158, 23);
            this.tbdbRestoreName.TabIndex = 100007;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(169, 30);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(404, 97);
            this.label21.TabIndex = 100006;
            this.label21.Text = "در اين مرحله مي\u200Cتوان براي برگرداندن اطلاعات از فايل پشتيبان استفاده نمود.\r\nبراي اين منظور مسير فايل پشتيبان را مشخص كرده و نام پايگاه جديد را انتخاب كنيد";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Controls.Add(this.btnPath2);
            this.groupBox7.Controls.Add(this.tbPath);
            this.groupBox7.Location = new System.Drawing.Point(159, 126);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(414, 66);
            this.groupBox7.TabIndex = 100005;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "انتخاب مسير پشتيبان";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(359, 29);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(44, 16);
            this.label22.TabIndex = 6;
            this.label22.Text = "مسير:";
            // 
            // btnPath2
            // 
            this.btnPath2.Location = new System.Drawing.Point(11, 24);
            this.btnPath2.Name = "btnPath2";
            this.btnPath2.Size = new System.Drawing.Size(36, 25);
            this.btnPath2.TabIndex = 5;
            this.btnPath2.Text = "...";
            this.btnPath2.UseVisualStyleBackColor = true;
            this.btnPath2.Click += new System.EventHandler(this.btnPath2_Click);
            // 
            // tbPath
            // 
            this.tbPath.Location = new System.Drawing.Point(53, 24);
            this.tbPath.Name = "tbPath";
            this.tbPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbPath.Size = new System.Drawing.Size(300, 23);
            this.tbPath.TabIndex = 4;
            // 
            // tpFinish
            // 
            this.tpFinish.Controls.Add(this.groupBox8);
            this.tpFinish.Location = new System.Drawing.Point(4, 5);
            this.tpFinish.Name = "tpFinish";
            this.tpFinish.Size = new System.Drawing.Size(621, 436);
            this.tpFinish.TabIndex = 5;
            this.tpFinish.Text = "پايان";
            this.tpFinish.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.lbpass);
            this.groupBox8.Controls.Add(this.lbPwd);
            this.groupBox8.Controls.Add(this.lbuid);
            this.groupBox8.Controls.Add(this.lbuser);
            this.groupBox8.Location = new System.Drawing.Point(50, 116);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(471, 179);
            this.groupBox8.TabIndex = 100015;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "مشخصات شناسه كاربر و رمز عبور براي ورود به برنامه";
            // 
            // lbpass
            // 
            this.lbpass.AutoSize = true;
            this.lbpass.Font = new System.Drawing.Font("B Yekan", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbpass.ForeColor = System.Drawing.Color.Red;
            this.lbpass.Location = new System.Drawing.Point(235, 99);
            this.lbpass.Name = "lbpass";
            this.lbpass.Size = new System.Drawing.Size(54, 32);
            this.lbpass.TabIndex = 100013;
            this.lbpass.Text = "123";
            this.lbpass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPwd
            // 
            this.lbPwd.AutoSize = true;
            this.lbPwd.Font = new System.Drawing.Font("B Titr", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbPwd.Location = new System.Drawing.Point(313, 96);
            this.lbPwd.Name = "lbPwd";
            this.lbPwd.Size = new System.Drawing.Size(79, 33);
            this.lbPwd.TabIndex = 100011;
            this.lbPwd.Text = "رمز عبور:";
            this.lbPwd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbuid
            // 
            this.lbuid.Font = new System.Drawing.Font("B Yekan", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbuid.ForeColor = System.Drawing.Color.Red;
            this.lbuid.Location = new System.Drawing.Point(233, 58);
            this.lbuid.Name = "lbuid";
            this.lbuid.Size = new System.Drawing.Size(80, 30);
            this.lbuid.TabIndex = 100012;
            this.lbuid.Text = "مدير";
            this.lbuid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbuser
            // 
            this.lbuser.AutoSize = true;
            this.lbuser.Font = new System.Drawing.Font("B Titr", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbuser.Location = new System.Drawing.Point(313, 56);
            this.lbuser.Name = "lbuser";
            this.lbuser.Size = new System.Drawing.Size(100, 33);
            this.lbuser.TabIndex = 100010;
            this.lbuser.Text = "شناسه كاربر:";
            this.lbuser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 5);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(621, 436);
            this.tabPage1.TabIndex = 11;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // rbRestoreDB
            // 
            this.rbRestoreDB.Location = new System.Drawing.Point(586, 398);
            this.rbRestoreDB.Name = "rbRestoreDB";
            this.rbRestoreDB.Size = new System.Drawing.Size(10, 20);
            this.rbRestoreDB.TabIndex = 3;
            this.rbRestoreDB.Text = "ايجاد پايگاه داده (حسابداري) جديد از روي فايل پشتيبان موجود";
            this.rbRestoreDB.UseVisualStyleBackColor = true;
            this.rbRestoreDB.Visible = false;
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(132, 450);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(69, 27);
            this.btnBack.TabIndex = 1;
            this.btnBack.Tag = "frmInventoryRial";
            this.btnBack.Text = "قبلي";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnForward
            // 
            this.btnForward.Location = new System.Drawing.Point(202, 450);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(69, 27);
            this.btnForward.TabIndex = 0;
            this.btnForward.Tag = "frmInventoryRial";
            this.btnForward.Text = "بعدي";
            this.btnForward.UseVisualStyleBackColor = true;
            this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(282, 450);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(69, 27);
            this.btnStop.TabIndex = 2;
            this.btnStop.Tag = "frmInventoryRial";
            this.btnStop.Text = "انصراف";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.Location = new System.Drawing.Point(357, 450);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(69, 27);
            this.btnEnd.TabIndex = 3;
            this.btnEnd.Tag = "frmInventoryRial";
            this.btnEnd.Text = "پايان";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Visible = false;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // sqldaPeriodInsert
            // 
            this.sqldaPeriodInsert.SelectCommand = this.sqlCommand1;
            this.sqldaPeriodInsert.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spPeriod_Insert", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xName", "xName"),
                        new System.Data.Common.DataColumnMapping("xStartDate", "xStartDate"),
                        new System.Data.Common.DataColumnMapping("xEndDate", "xEndDate"),
                        new System.Data.Common.DataColumnMapping("xIsClosed", "xIsClosed")})});
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "dbo.spPeriod_Insert";
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xName", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@xStartDate", System.Data.SqlDbType.Char, 10),
            new System.Data.SqlClient.SqlParameter("@xEndDate", System.Data.SqlDbType.Char, 10),
            new System.Data.SqlClient.SqlParameter("@xIsClosed", System.Data.SqlDbType.Int, 4)});
            // 
            // scSQLServer
            // 
            // 
            // scSQLServiceManager
            // 
            // 
            // frmStart
            // 
            this.AcceptButton = this.btnForward;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(635, 489);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnForward);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.rbRestoreDB);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStart";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "frmStart";
            this.Text = "راه\u200Cاندازي برنامه";
            this.Load += new System.EventHandler(this.frmStart_Load);
            this.tabControl.ResumeLayout(false);
            this.tpStart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tpKind.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tpConnection.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.gServer.ResumeLayout(false);
            this.gServer.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbPort)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tpSelectDb.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tpPeriod.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbYaer)).EndInit();
            this.tpRestore.ResumeLayout(false);
            this.tpRestore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tpFinish.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tpStart;
        private System.Windows.Forms.TabPage tpKind;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnForward;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tpPeriod;
        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbOtherServer;
        private System.Windows.Forms.RadioButton rbCreateNewDB;
        private System.Windows.Forms.TabPage tpFinish;
        /// <summary>
        /// Invisible in the designer and unchecked unless code checks it; btnForward_Click routes
        /// to tpRestore only while it is checked.
        /// </summary>
        private System.Windows.Forms.RadioButton rbRestoreDB;
        private System.Windows.Forms.TabPage tpConnection;
        private System.Windows.Forms.TabPage tpRestore;
        private System.Windows.Forms.GroupBox gServer;
        private System.Windows.Forms.ComboBox cmxServer;
        private System.Windows.Forms.RadioButton rdoServer2;
        private System.Windows.Forms.RadioButton rdoServer1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.TextBox tbUser;
        private System.Windows.Forms.RadioButton rdoSQL;
        private System.Windows.Forms.RadioButton rdoWindows;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.NumericUpDown tbPort;
        private System.Windows.Forms.RadioButton rdoPort2;
        private System.Windows.Forms.RadioButton rdoPort1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmxInstance;
        private System.Windows.Forms.RadioButton rdoInstance2;
        private System.Windows.Forms.RadioButton rdoInstance1;
        private System.Windows.Forms.NumericUpDown tbYaer;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbDbName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button btnPath2;
        private System.Windows.Forms.TextBox tbPath;
        private System.Windows.Forms.TabPage tpSelectDb;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Its hidden first column holds a Credential object, not text, and btnForward_Click reads
        /// it back.
        /// </summary>
        private Components.vshDataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbcCredential;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbcCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbcDatabase;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbcFilePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbcDatabaseVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbcDongleKind;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvtbcSQLVersion;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Its select command calls dbo.spPeriod_Insert. CreateNewPeriod gives it a connection to
        /// the new database before each use.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter sqldaPeriodInsert;
        private System.Data.SqlClient.SqlCommand sqlCommand1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tbdbRestoreName;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lbuser;
        private System.Windows.Forms.Label lbPwd;
        private System.Windows.Forms.Label lbpass;
        private System.Windows.Forms.Label lbuid;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Service names are set in btnForward_Click just before the status checks.
        /// </summary>
        private System.ServiceProcess.ServiceController scSQLServer;
        private System.ServiceProcess.ServiceController scSQLServiceManager;
        private System.Windows.Forms.RadioButton rbAutoAttachDb;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tbAutoPath;
        /// <summary>
        /// The auto-attach grid, built by FindDbNotAttached and read by btnAttach_Click through the
        /// x-prefixed column indexes.
        /// </summary>
        private Components.vshDataGridView dataGridView2;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnChooseAutoPath;
        private System.Windows.Forms.TextBox tbCompany;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button btnAttach;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton rbThisIsServer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xIsSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn xResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn xCompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn xDataBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn xPeriod;
        private System.Windows.Forms.DataGridViewTextBoxColumn xDbPath;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSetConnection;

        #endregion

    }
}
