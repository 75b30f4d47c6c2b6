// The company's settings that the forms read by key, kept in the company database (tSystemRecord).
using System;
using System.Data.SqlClient;

namespace Lib
{
    public static partial class Registery
    {
        /// <summary>
        /// The tax-system settings: environment (0 sandbox, 1 production), memory id and private key. The send reads the
        /// memory id and key as TaxPayersUserName / TaxPayersPrivateKey, the settings dialog and the inquiry as
        /// General_Page_KandoMasters / Company_Executive: the same settings, so each pair is one key.
        /// </summary>
        public enum SR { Backuping_Period, General_Page_KandoMasters, Company_Executive, TaxPayersUserName = General_Page_KandoMasters, TaxPayersPrivateKey = Company_Executive }
        static readonly string[] srNames = { "Backuping_Period", "General_Page_KandoMasters", "Company_Executive" };

        public class SystemRecords
        {
            /// <summary>The value kept under the key ("" when none).</summary>
            public string this[SR key]
            {
                get { return Run("select xValue from tSystemRecord where xName = @n", srNames[(int)key], null) as string ?? ""; }
                set { Run("delete from tSystemRecord where xName = @n; insert into tSystemRecord (xName, xValue) values (@n, @v)", srNames[(int)key], value ?? ""); }
            }
            static object Run(string sql, string name, string value)
            {
                using (var cn = new SqlConnection(Datum.Organ.GetConnectionStr()))
                using (var c = new SqlCommand(sql, cn))
                {
                    c.Parameters.AddWithValue("@n", name);
                    if (value != null) c.Parameters.AddWithValue("@v", value);
                    cn.Open();
                    var v = c.ExecuteScalar();
                    return v == DBNull.Value ? null : v;
                }
            }
        }
        public static readonly SystemRecords SystemRecord = new SystemRecords();
    }
}
