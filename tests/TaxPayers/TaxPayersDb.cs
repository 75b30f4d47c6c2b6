using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Tests.TaxPayers
{
    /// <summary>A fresh company database _TestTaxPayers$1403 (Common.sql and TaxPayers.sql through psql) with sales invoices, reached
    /// through the SQL Server stand-in, and the tax-system stand-in (stubs/TaxNet/Server) on 127.0.0.1:5093 for the client.</summary>
    public sealed class TaxPayersDb : IDisposable
    {
        public const string Name = "_TestTaxPayers$1403";
        static string Root
        {
            get
            {
                string root = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(root, "Accounting.slnx"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
                return root;
            }
        }
        readonly Process taxSystem;

        public TaxPayersDb()
        {
            string server = Path.Combine(Root, "stubs", "TaxNet", "Server", "bin", "Debug", "TaxNetServer.exe");
            taxSystem = Process.Start(new ProcessStartInfo("mono", "\"" + server + "\" 5093") { UseShellExecute = false, RedirectStandardOutput = true });
            taxSystem.StandardOutput.ReadLine();
            Environment.SetEnvironmentVariable("TAXNET_BASEURL", "http://127.0.0.1:5093");
        }
        public void Dispose() { try { taxSystem.Kill(); } catch (InvalidOperationException) { } }

        static void Psql(string db, string args)
        {
            var p = Process.Start(new ProcessStartInfo("psql", "-h 127.0.0.1 -U postgres -v ON_ERROR_STOP=1 -q -d " + db + " " + args)
            { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true, EnvironmentVariables = { ["PGPASSWORD"] = "postgres" } });
            string err = p.StandardError.ReadToEnd(); p.StandardOutput.ReadToEnd(); p.WaitForExit();
            if (p.ExitCode != 0) throw new Exception(err);
        }

        /// <summary>Three sales invoices of period 1 (two valid, the third with an item that has no tax-system id) and a purchase;
        /// the memory id and key of the sample taxpayer of taxpayers.json (the environment is left unset, as on a new company).</summary>
        public static void Reset()
        {
            using (var cn = new SqlConnection("Data Source=127.0.0.1;Initial Catalog=master;User ID=sa;Password=sa;Pooling=false"))
            {
                cn.Open();   // dropped through the stand-in, so that it forgets the database
                var exists = new SqlCommand("SELECT COUNT(*) FROM master.dbo.sysdatabases WHERE name = @n", cn);
                exists.Parameters.AddWithValue("@n", Name);
                if (Convert.ToInt32(exists.ExecuteScalar()) > 0) new SqlCommand("DROP DATABASE [" + Name + "]", cn).ExecuteNonQuery();
            }
            Psql("postgres", "-c \"create database \\\"" + Name + "\\\"\"");
            var all = Path.GetTempFileName();
            File.WriteAllText(all, File.ReadAllText(Path.Combine(Root, "Database", "Common.sql")) + "\n" + File.ReadAllText(Path.Combine(Root, "Database", "TaxPayers.sql")));
            Psql("\"" + Name + "\"", "-f \"" + all + "\"");
            File.Delete(all);
            Lib.Datum.Organ.ConnectionStr = "Data Source=127.0.0.1;Initial Catalog=" + Name + ";User ID=sa;Password=sa;Pooling=false";
            Lib.Util.xCurPeriod_ = 1; Lib.Util.xCurUser_ = 1;
            Lib.Util.xUserStartDate = "1403/01/01"; Lib.Util.xUserEndDate = "1403/12/29";
            Exec(@"insert into tPerson (xName, xNationalCode, xEconomicCode, xPostCode) values (N'خریدار نمونه', '0012345678', '10107654321', '1234567890');
                   insert into tMatter (xMatterName, xTaxCode, xTaxUnit) values (N'کالای یک', '2710000138624', '164'), (N'کالای بی شناسه', null, null);
                   insert into tArticle (xPeriod_, xNo, xDate, xDescription) values (1, 1, '1403/01/05', N'فروش');
                   insert into tFactor (xPeriod_, xNo, xDate, xFactorType_, xPerson_, xCash, xArticle_) values (1, 1, '1403/01/05', 2, 1, 1000000, 1),
                       (1, 2, '1403/01/06', 2, null, 0, null), (1, 3, '1403/01/07', 2, 1, 0, null), (1, 4, '1403/01/07', 1, 1, 0, null);
                   insert into tFactorDetails (xFactor_, xMatter_, xAmount, xPrice, xDiscountPrice, xTaxPercent) values (1, 1, 2, 500000, 10000, 10),
                       (1, 1, 1, 300000, 0, 10), (2, 1, 3, 100000, 0, 10), (3, 2, 1, 50000, 0, 10), (4, 1, 1, 1000, 0, 0);
                   insert into tSystemRecord (xName, xValue) values ('General_Page_KandoMasters', 'A1B2C3'), ('Company_Executive', 'sample-private-key-1')");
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

    /// <summary>Answers the modal windows that an action opens: handle gets each open form that match accepts (the first is returned);
    /// a form still open after handle is closed, so none is left open.</summary>
    static class Modal
    {
        public static Form While(Func<Form, bool> match, Action act, Action<Form> handle)
        {
            var seen = new System.Collections.Generic.List<Form>();
            Exception error = null;
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(k => k.Visible && !seen.Contains(k) && match(k));
                if (f == null) return;
                seen.Add(f);
                try { handle(f); } catch (Exception x) { error = error ?? x; }
                if (f.Visible) f.Close();
            };
            t.Start();
            try { act(); } finally { t.Stop(); t.Dispose(); }
            if (error != null) throw new Exception("While answering " + seen[0].GetType().Name, error);
            return seen.FirstOrDefault();
        }
        /// <summary>Closes a message box (Mono shows it as a form of its own).</summary>
        public static bool IsMessageBox(Form f) => f.GetType().Name == "MessageBoxForm";
    }
}
