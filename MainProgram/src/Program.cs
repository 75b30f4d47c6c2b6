/*
 * Start reads the stored connection and stops with an alarm when the connection is missing or
 * unreachable. It then hands the connection to Login and DataTier, loads the session values into
 * Util, wires the cheque finder and returns the main window. Main runs the message loop only when
 * a window was made. SetSession reads everything over one open connection; the user is read first,
 * because the registry lookups filter by Util.xCurUser_.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Lib;

namespace MainProgram
{
    public static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var main = Start(args);
            // A null window means the program ends after the alarm.
            if (main != null) Application.Run(main);
        }

        /// <summary>
        /// Reads the connection (the one named on the command line, as the wizard's shortcut passes it,
        /// else the one Startup saved last), sets the session from the database and makes the main window.
        /// </summary>
        public static frmMain Start(string[] args)
        {
            // A first argument chooses a named connection; without one, the default connection is
            // used.
            var crd = args.Length > 0 ? Regedit.GetCredential(args[0]) : Regedit.GetCredential();
            if (crd == null || !crd.CheckAvailable())
            {
                MsgLib.Alarm("اتصال به پایگاه داده تعریف نشده یا در دسترس نیست؛ برنامه راه‌اندازی (Startup) را اجرا کنید.");
                return null;
            }
            Login.CrdBase = crd;
            DataTier.Connection = crd.ConnectionString;
            SetSession(crd);
            // The finder returns the chosen position, or -1 on cancel; the using block disposes
            // the form either way.
            ShowForms.FindCheque = (bs, pos, type) => { using (var f = new Duty.frmChequeFind(bs, pos, type)) return f.ShowDialog() == DialogResult.OK ? f.CurrentPosition : -1; };
            return new frmMain();
        }

        /// <summary>The current user (the saved default login), the current period and its dates, and the user's dates.</summary>
        static void SetSession(Credential crd)
        {
            using (var cn = new SqlConnection(crd.ConnectionString))
            {
                cn.Open();
                // Runs one query on the shared connection; null parameter values are sent as
                // DBNull.
                object Scalar(string sql, params (string, object)[] ps)
                {
                    var c = new SqlCommand(sql, cn);
                    foreach (var p in ps) c.Parameters.AddWithValue(p.Item1, p.Item2 ?? DBNull.Value);
                    return c.ExecuteScalar();
                }
                // Reads both the shared row (user 0) and the current user's row and keeps the
                // larger value; no row gives DBNull, which Convert.ToString turns into "".
                string Reg(string name) => Convert.ToString(Scalar("select max(xValue) from _registry where xRegister_Name = @n and xUser_ in (0, @u)", ("@n", name), ("@u", Util.xCurUser_)));

                // When the saved default name has no row, the lowest user id is used instead.
                var user = Scalar("select x_ from tUser where xName = @n", ("@n", Regedit.GetDefaultUser(crd))) ?? Scalar("select min(x_) from tUser");
                // No users leaves null or DBNull, and both become 0.
                Util.xCurUser_ = user == null || user == DBNull.Value ? 0 : Convert.ToInt32(user);

                // A parse failure leaves period 0, and "@p = 0" then selects every period; the
                // descending order puts the highest x_ first.
                int.TryParse(Reg("xPeriod_"), out int period);
                var t = new SqlDataAdapter(new SqlCommand("select x_, xStartDate, xEndDate, xIsClosed from tPeriod where x_ = @p or @p = 0 order by x_ desc", cn));
                t.SelectCommand.Parameters.AddWithValue("@p", period);
                var periods = new DataTable();
                t.Fill(periods);
                // With no periods, the Util period fields keep their previous values.
                if (periods.Rows.Count > 0)
                {
                    var p = periods.Rows[0];
                    Util.xCurPeriod_ = Convert.ToInt32(p["x_"]);
                    Util.xCurPeriodStartDate = p["xStartDate"].ToString();
                    Util.xCurPeriodEndDate = p["xEndDate"].ToString();
                    Util.xIsClosedPeriod = Convert.ToInt32(p["xIsClosed"]) != 0;
                }
                // Blank registry values keep the existing user dates.
                string start = Reg("xUserStartDate"), end = Reg("xUserEndDate");
                if (start != "") Util.xUserStartDate = start;
                if (end != "") Util.xUserEndDate = end;
            }
        }
    }
}
