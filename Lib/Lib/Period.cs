using System;
using System.Data;
using System.Linq;

namespace Lib
{
    /// <summary>
    /// Fiscal periods. Each period is its own database "&lt;CommonName&gt;$&lt;year&gt;" on the server of the
    /// logged-in connection.
    /// </summary>
    public static partial class Period
    {
        /// <summary>A company database's period (year) and company name: column 0 and column 1.</summary>
        public static string GetPeriodFromDBCommand =
            "select top 1 SUBSTRING(xStartDate, 1, 4) as xPeriod, (select max(xValue) from _registry where xRegister_Name = 'xCompanyName') as xCompanyName from tPeriod order by x_";

        /// <summary>The period databases of the logged-in company (name, year), oldest first.</summary>
        public static DataTable Periods = new DataTable();

        public static DataTable GetPeriods(bool withCurrent, bool withClosed)
        {
            var crd = Login.CrdBase.Clone();
            var common = crd.Database.Split('$')[0];
            crd.Database = "master";
            var dt = new DataTable();
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("xYear", typeof(int));
            foreach (DataRow r in DataTier.GetTableData("select name from sysdatabases", crd.ConnectionString).Rows)
            {
                var name = r["name"].ToString();
                int y;
                if (name.Split('$')[0] == common && int.TryParse(name.Split('$').Last(), out y) && (withCurrent || name != Login.DataBase))
                    dt.Rows.Add(name, y);
            }
            dt.DefaultView.Sort = "xYear";
            Periods = dt.DefaultView.ToTable();
            return Periods;
        }

        /// <summary>The database of the period before the logged-in one, "" when there is none.</summary>
        public static string GetOldPeriodDBName()
        {
            int cur;
            if (!int.TryParse(Login.DataBase.Split('$').Last(), out cur)) return "";
            if (Periods.Rows.Count == 0) GetPeriods(false, false);
            var old = Periods.Rows.Cast<DataRow>().Where(r => (int)r["xYear"] < cur).OrderBy(r => (int)r["xYear"]).LastOrDefault();
            return old == null ? "" : old["name"].ToString();
        }

        /// <summary>The period key (tPeriod.x_) in the previous period's database, -1 when there is none.</summary>
        public static int GetOldPeriod()
        {
            var db = GetOldPeriodDBName();
            if (db == "") return -1;
            var crd = Login.CrdBase.Clone();
            crd.Database = db;
            var dt = DataTier.GetTableDataWithoutError("select max(x_) as x_ from tPeriod", crd.ConnectionString, 30);
            return dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value ? -1 : Convert.ToInt32(dt.Rows[0][0]);
        }
    }
}
