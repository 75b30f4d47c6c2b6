using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Tests.Duty
{
    /// <summary>A fresh company database _TestDuty (Database/*.sql through psql) with a few rows, reached through the SQL Server stand-in.</summary>
    static class DutyDb
    {
        public const string Name = "_TestDuty";
        static string Root => Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", ".."));
        static void Psql(string db, string args)
        {
            var p = Process.Start(new ProcessStartInfo("psql", "-h 127.0.0.1 -U postgres -v ON_ERROR_STOP=1 -q -d " + db + " " + args)
            { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true, EnvironmentVariables = { ["PGPASSWORD"] = "postgres" } });
            string err = p.StandardError.ReadToEnd(); p.StandardOutput.ReadToEnd(); p.WaitForExit();
            if (p.ExitCode != 0) throw new Exception(err);
        }
        public static void Reset(string name = Name)
        {
            Crd = new Lib.Credential { Server = "127.0.0.1", Integrity = false, SQLUID = "sa", SQLPWD = "sa", Database = name };
            using (var cn = new SqlConnection("Data Source=127.0.0.1;Initial Catalog=master;User ID=sa;Password=sa;Pooling=false"))
            {   // through the stand-in, so that it forgets its connections to the old database
                cn.Open(); new SqlCommand("IF DB_ID('" + name + "') IS NOT NULL DROP DATABASE [" + name + "]", cn).ExecuteNonQuery();
            }
            Psql("postgres", "-c \"create database \\\"" + name + "\\\"\"");
            var all = Path.GetTempFileName();
            File.WriteAllText(all, File.ReadAllText(Path.Combine(Root, "Database", "Common.sql")) + "\n" + File.ReadAllText(Path.Combine(Root, "Database", "Duty.sql")));
            Psql(name, "-f \"" + all + "\"");
            Lib.Datum.Organ.ConnectionStr = Crd.ConnectionString;
            Exec(@"insert into tCode (xCode, xName) values ('1001', N'صندوق'), ('1002', N'بانک'), ('2001', N'نماز'), ('3001', N'مشتری'), ('2010', N'سهمین'), ('4001', N'مرجع'), ('4002', N'مصرف مجاز');
                   update tOrderType set xAccountCode_ = 3, xOrderCode_ = 4, xPayCode_ = 3 where x_ = 1;
                   update tOrderType set xAccountCode_ = 5, xOrderCode_ = 4, xPayCode_ = 5 where x_ in (10, 11);
                   update tDutyLinker set xCode_ = 7;
                   insert into tCurrency (xCurrencyName) values (N'ریال');
                   insert into tMarjae (xMarjae_Name, xCode_, xPermissionPercent) values (N'مرجع یک', 6, 20);
                   insert into tPaperBook (xName, xFromNo, xToNo) values (N'دفتر', 1000, 1999);
                   exec dbo.spPeriod_Insert N'1403', '1403/01/01', '1403/12/29', 0;
                   insert into _registry (xUser_, xRegister_Name, xValue) values (0, 'xPeriod_', '1'), (0, 'xUserStartDate', '1403/01/01'), (0, 'xUserEndDate', '1403/12/29')");
            // the main program as the wizard's shortcut starts it
            Lib.Regedit.SaveRegistry(Crd);
            Accounting.DataTier.RefreshCodeTable();
            foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList()) f.Dispose();   // the last test's windows
            Main = MainProgram.Program.Start(new[] { Crd.FullPath });
            Main.Show();
        }
        public static Lib.Credential Crd;
        public static MainProgram.frmMain Main;
        /// <summary>Opens a form from the main window's menu "وجوهات".</summary>
        public static T Open<T>(string item) where T : System.Windows.Forms.Form => (T)Main.OpenByMenu("وجوهات", item);
        /// <summary>Runs action; when a window that answers match opens meanwhile (a modal dialog), act works in it as the user would, then it is closed.</summary>
        public static void Dialog(Func<System.Windows.Forms.Form, bool> match, Action<System.Windows.Forms.Form> act, Action action)
        {
            var t = new System.Windows.Forms.Timer { Interval = 50 };
            System.Windows.Forms.Form seen = null;
            t.Tick += (s, e) =>
            {
                var d = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().LastOrDefault(k => k.Visible && match(k));
                if (d == null || seen != (seen = d)) return;   // acts once the window has been up a moment, as a user would
                t.Stop();
                try { act(d); } catch (Exception ex) { Console.WriteLine(ex); } finally { if (d.Visible) d.Close(); }
            };
            t.Start();
            try { action(); } finally { t.Stop(); }
        }
        /// <summary>Runs action, closing the message box it shows; returns the message's text.</summary>
        public static string Message(Action action)
        {
            string text = null;
            Dialog(k => k.GetType().Name.Contains("MessageBox"), b => text = Priv.Get<string>(b, "msgbox_text"), action);
            return text;
        }
        public static DataTable Query(string sql)
        {
            var t = new DataTable();
            using (var cn = new SqlConnection(Lib.Datum.Organ.GetConnectionStr())) new SqlDataAdapter(sql, cn).Fill(t);
            return t;
        }
        public static void Exec(string sql) => Query(sql);
        public static object Scalar(string sql) => Query(sql).Rows[0][0];
    }
}
namespace Tests.Duty
{
    /// <summary>Orders and pays made through the procedures the forms save with.</summary>
    static class Seed
    {
        /// <summary>A prayer order (360 prayers at 1000, 30 fasts at 2000, 100000 cash) with a pay of 100 prayers and 10 fasts (200000),
        /// and a sahmein order (800000 imam, 200000 sadat, 10000 discount, 500000 cash) half sent in a pay.</summary>
        public static void Orders()
        {
            DutyDb.Exec(@"exec dbo.spOrder_Insert @xPeriod_=1, @xType_=1, @xPaperBook_=1, @xPaperNo='1000', @xDate='1403/01/05', @xCode_=4, @xOrderName=N'علی',
                @xVisitorName=N'حسن', @xCurrency_=1, @xStatus_=1, @xCount=360, @xPrice=1000, @xCount2=30, @xPrice2=2000, @xCash=100000, @xCashCode_=1, @xUser_=1");
            DutyDb.Exec(@"exec dbo.spOrder_Insert @xPeriod_=1, @xType_=10, @xPaperBook_=1, @xPaperNo='1001', @xDate='1403/01/06', @xCode_=4, @xOrderName=N'محمد',
                @xMarjae_=1, @xCurrency_=1, @xStatus_=1, @xSahmImamPrice=800000, @xSahmSadatPrice=200000, @xDiscountImamPrice=10000, @xCash=500000, @xCashCode_=1, @xUser_=1");
            DutyDb.Exec(@"exec dbo.spPay_Insert @xPeriod_=1, @xType_=1, @xDate='1403/01/11', @xCode_=6, @xSumPrice=200000, @xCash=200000, @xCashCode_=1, @xUser_=1");
            DutyDb.Exec(@"exec dbo.spSahmeinPayDetails_Insert @xPay_=1, @xOrder_=1, @xPrice=200000, @xCount=100, @xCount2=10");
            DutyDb.Exec(@"exec dbo.spPay_Insert @xPeriod_=1, @xType_=10, @xDate='1403/01/10', @xMarjae_=1, @xCode_=6, @xOwnCode_=7, @xSumPrice=400000, @xOwnPrice=100000, @xSumOrderPrice=500000, @xUser_=1");
            DutyDb.Exec(@"exec dbo.spSahmeinPayDetails_Insert @xPay_=2, @xOrder_=2, @xPrice=500000, @xRefNo='r1'");
        }
    }
}
