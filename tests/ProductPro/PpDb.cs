using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Tests.ProductPro
{
    /// <summary>A fresh company database _TestProductPro (Common, Duty and ProductPro scripts) with items, depots, buys and accounts, and the session of period 1.</summary>
    static class PpDb
    {
        public const string Name = "_TestProductPro";
        static string Root => Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", ".."));
        static void Psql(string db, string args)
        {
            var p = Process.Start(new ProcessStartInfo("psql", "-h 127.0.0.1 -U postgres -v ON_ERROR_STOP=1 -q -d " + db + " " + args)
            { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true, EnvironmentVariables = { ["PGPASSWORD"] = "postgres" } });
            string err = p.StandardError.ReadToEnd(); p.StandardOutput.ReadToEnd(); p.WaitForExit();
            if (p.ExitCode != 0) throw new Exception(err);
        }
        public static void Reset()
        {
            Psql("postgres", "-c \"drop database if exists \\\"" + Name + "\\\" with (force)\" -c \"create database \\\"" + Name + "\\\"\"");
            var all = Path.GetTempFileName();
            File.WriteAllText(all, string.Join("\n", new[] { "Common", "Duty", "ProductPro" }.Select(f => File.ReadAllText(Path.Combine(Root, "Database", f + ".sql")))));
            Psql(Name, "-f \"" + all + "\"");
            Lib.Datum.Organ.ConnectionStr = "Data Source=127.0.0.1;Initial Catalog=" + Name + ";User ID=sa;Password=sa;Pooling=false";
            for (int i = 0; i < 20; i++) try { Exec("select 1"); } catch (SqlException) { }   // the stand-in's pooled connections to the dropped database end
            Lib.Util.xCurPeriod_ = 1; Lib.Util.xCurUser_ = 1; Lib.Util.xCurrentStorage_ = 1;
            Lib.Util.xCurPeriodStartDate = "1403/01/01"; Lib.Util.xCurPeriodEndDate = "1403/12/29"; Lib.Util.xCurDate = "1403/05/10";
            Exec(@"insert into tDepot (xDepotNo, xDepot_Name) values (1, N'انبار مواد'), (2, N'انبار محصول');
                insert into tMatter (xMatterCode, xMatterName, xUnit_Name, xIsHeader) values ('1', N'گروه مواد', '', cast(1 as bit));
                insert into tMatter (xMatterCode, xBarCode, xMatterName, xUnit_Name, xParent_, xMatterKind_, xIsFinalProduct, xSellPrice1) values
                  ('101', '', N'آرد', N'کیلو', 1, 1, 0, 0), ('102', '999102', N'شکر', N'کیلو', 1, 1, 0, 0), ('201', '', N'کیک', N'عدد', 1, 2, 1, 9000);
                insert into tFactor (xPeriod_, xNo, xDate, xDescription, xFactorType_) values (1, 1, '1403/01/10', N'خرید', 1);
                insert into tFactorDetails (xFactor_, xMatter_, xDepot_, xAmount, xPrice) values (1, 2, 1, 100, 1000), (1, 3, 1, 50, 2000);
                insert into tCode (xCode, xName) values ('1101', N'موجودی مواد'), ('1102', N'کالای در جریان ساخت'), ('1103', N'موجودی محصول'), ('1104', N'سربار تولید'),
                  ('8101', N'هزینه برق'), ('1001', N'صندوق');
                update tProductLinker set xCode_ = x_;
                insert into tArticle (xPeriod_, xNo, xDate, xDescription) values (1, 1, '1403/02/01', N'برق');
                insert into tArticleDetails (xArticle_, xCode_, xDebit, xCredit) values (1, 5, 3000, 0), (1, 6, 0, 3000);
                insert into tSystemRecord (xName, xValue) values ('ProductPro_ExpenseRate', '10')");
            Accounting.DataTier.RefreshCodeTable();
        }
        public static DataTable Query(string sql)
        {
            var t = new DataTable();
            using (var cn = new SqlConnection(Lib.Datum.Organ.GetConnectionStr())) new SqlDataAdapter(sql, cn).Fill(t);
            return t;
        }
        public static void Exec(string sql) => Query(sql);
        public static object Scalar(string sql) => Query(sql).Rows[0][0];
        /// <summary>The main window, as the program starts it.</summary>
        public static MainProgram.frmMain Main() { var m = new MainProgram.frmMain(); m.Show(); return m; }
    }

    /// <summary>Answers the dialogs that an action opens, in turn, as a user would (a timer on the UI thread looks for each new modal form).</summary>
    static class Modal
    {
        public static void Answer(Action act, params Action<Form>[] answers)
        {
            var queue = new Queue<Action<Form>>(answers);
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                    if (!seen.Contains(f) && f.Visible && queue.Count > 0) { seen.Add(f); queue.Dequeue()(f); }
            };
            timer.Start();
            try { act(); } finally { timer.Stop(); timer.Dispose(); }
            if (queue.Count > 0) throw new Exception(queue.Count + " dialog(s) expected did not open");
        }
        /// <summary>Clicks the button of a message box (or dialog) that gives the result.</summary>
        public static Action<Form> Click(DialogResult r) => f =>
        {
            var b = All(f).OfType<Button>().FirstOrDefault(x => x.DialogResult == r);
            if (b != null) b.PerformClick(); else { f.DialogResult = r; f.Close(); }
        };
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
    }
}
