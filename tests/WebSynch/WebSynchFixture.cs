/*
 * Builds the environment the synch tests run against. It recreates an empty company database,
 * feeds every script under Database to psql followed by one period row, and loads the sample
 * catalogue into a shop served on the given port. Query and Scalar read that database through its
 * SqlClient connection string. WebActionsFixture adds a WebActions instance whose saved settings
 * point at this shop and database, and imports the catalogue once before any test runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using WebSiteSynchService;
using WooShop;

namespace Tests.WebSynch
{
    // A fresh company database (Database/*.sql through psql, fiscal period 1403) and a shop stand-in
    // holding stubs/WooCommerceNET/Shop/sample.json, per test class.
    public class WebSynchEnv : IDisposable
    {
        /// <summary>
        /// Found by walking up from the test binaries to the folder that holds Accounting.slnx.
        /// </summary>
        public static readonly string Root = FindRoot();
        public readonly string Db, Conn, Link;
        /// <summary>
        /// The key and secret given here are the only pair the shop accepts in connection tests.
        /// </summary>
        public readonly Shop Shop = new Shop("ck_test", "cs_test");

        public WebSynchEnv(string db, int port)
        {
            Db = db;
            Conn = "Data Source=127.0.0.1;Initial Catalog=" + db + ";User ID=sa;Password=sa;";
            using (var cn = new SqlConnection("Data Source=127.0.0.1;Initial Catalog=master;User ID=sa;Password=sa;"))
            {
                cn.Open();
                // Dropping first means each run starts from an empty database, whatever the
                // previous run left behind.
                new SqlCommand("IF DB_ID('" + db + "') IS NOT NULL DROP DATABASE [" + db + "]", cn).ExecuteNonQuery();
                new SqlCommand("CREATE DATABASE [" + db + "]", cn).ExecuteNonQuery();
            }
            // Common.sql sorts first because its key is the empty string. For example, A.sql and
            // Common.sql run as Common.sql, then A.sql.
            var sql = "CREATE SCHEMA IF NOT EXISTS dbo; SET search_path = dbo, public;\n" + string.Join("\n", Directory.GetFiles(Path.Combine(Root, "Database"), "*.sql")
                .OrderBy(f => Path.GetFileName(f) == "Common.sql" ? "" : Path.GetFileName(f)).Select(File.ReadAllText));
            Psql(db, sql + "\nINSERT INTO dbo.\"tPeriod\" (\"xName\", \"xStartDate\", \"xEndDate\") VALUES ('1403', '1403/01/01', '1403/12/30');");
            Shop.Load(File.ReadAllText(Path.Combine(Root, "stubs/WooCommerceNET/Shop/sample.json")));
            Shop.Start("http://127.0.0.1:" + port + "/");
            Link = "http://127.0.0.1:" + port + "/wp-json/wc/v3";
        }

        static string FindRoot()
        {
            var d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "Accounting.slnx"))) d = Path.GetDirectoryName(d);
            return d;
        }

        static void Psql(string db, string sql)
        {
            // With ON_ERROR_STOP set, any failing statement ends psql with a non-zero exit code.
            var p = new ProcessStartInfo("psql", "-q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U postgres -d \"" + db + "\"")
            { RedirectStandardInput = true, RedirectStandardError = true, RedirectStandardOutput = true, UseShellExecute = false };
            p.EnvironmentVariables["PGPASSWORD"] = "postgres";
            using (var pr = Process.Start(p))
            {
                pr.StandardInput.Write(sql);
                pr.StandardInput.Close();
                // Standard output is drained and discarded. Standard error is kept as the
                // exception message.
                pr.StandardOutput.ReadToEnd();
                string err = pr.StandardError.ReadToEnd();
                pr.WaitForExit();
                if (pr.ExitCode != 0) throw new Exception(err);
            }
        }

        public DataTable Query(string sql)
        {
            var t = new DataTable();
            using (var cn = new SqlConnection(Conn))
            using (var da = new SqlDataAdapter(sql, cn)) da.Fill(t);
            return t;
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the query yields no rows.
        /// </summary>
        public object Scalar(string sql) { var t = Query(sql); return t.Rows.Count == 0 ? null : t.Rows[0][0]; }

        /// <summary>
        /// Only the shop is stopped here. The database is left in place until the next run drops
        /// it.
        /// </summary>
        public void Dispose() { Shop.Stop(); }
    }

    // The actions' environment: the settings saved as the service keeps them, the form made ready, and
    // the shop's categories, products and orders imported once.
    public class WebActionsFixture : WebSynchEnv
    {
        public readonly WebActions W = new WebActions();

        public WebActionsFixture() : base("_WebTest$1403", 18091)
        {
            // The settings must be saved before the form is made ready and before the import,
            // since both of those steps follow it.
            W.SaveKeySecretLink(Link, "ck_test", "cs_test", Db, "Test", "1403", Conn);
            W.frm.ReadyService();
            // Imports categories and products, then orders, which the import test counts.
            W.ReadMatter(-2, true);
            W.SynchFactor(false);
        }
    }
}
