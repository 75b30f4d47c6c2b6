// The company's settings that the forms read by key, kept in the company database (tSystemRecord).
using System;
using System.Data.SqlClient;

namespace Lib
{
    public static partial class Registery
    {
        /// <summary>
        /// The settings of ProductPro, then the tax-system settings: environment (0 sandbox, 1 production), memory id and
        /// private key. The send reads the memory id and key as TaxPayersUserName / TaxPayersPrivateKey, the settings dialog
        /// and the inquiry as General_Page_KandoMasters / Company_Executive: the same settings, so each pair is one key.
        /// </summary>
        public enum SR
        {
            ProductPricer_Is_Enabled, ProductPro_ShowWaste, ProductPro_UseDepot, ProductPro_ExpenseRate, UseCenterinPrdFactor, UseWasteInRegedProduct,
            UseSourceDepotInRegedProduct, RegInvenchtory, Has_AddPro_Right, EditDateYear, ShowOldProduct_,
            تنظیم_مبلغ_فروش_بر_اساس_آنالیز_پیش_فرض_نرخ_هزینه, تنظیم_مبلغ_فروش_بر_اساس_آنالیز_پیش_فرض_مبلغ_فروش_1,
            تنظیم_مبلغ_فروش_بر_اساس_آنالیز_پیش_فرض_مبلغ_فروش_2, اسناد_فاکتور_فروش_میزان_تخفیف_پیش_فرض_در_اسناد_فروش,
            Backuping_Period, General_Page_KandoMasters, Company_Executive, TaxPayersUserName = General_Page_KandoMasters, TaxPayersPrivateKey = Company_Executive
        }
        /// <summary>The key's name in tSystemRecord (an alias takes the name of the key it stands for).</summary>
        static string srName(SR key) => key == SR.General_Page_KandoMasters ? "General_Page_KandoMasters" : key == SR.Company_Executive ? "Company_Executive" : key.ToString();

        public class SystemRecords
        {
            /// <summary>The value kept under the key; when none, "0" for the number settings the forms parse (the environment, the overhead rate), else "".</summary>
            public string this[SR key]
            {
                get { return Run("select xValue from tSystemRecord where xName = @n", srName(key), null) as string ?? (key == SR.Backuping_Period || key == SR.ProductPro_ExpenseRate ? "0" : ""); }
                set { Run("delete from tSystemRecord where xName = @n; insert into tSystemRecord (xName, xValue) values (@n, @v)", srName(key), value ?? ""); }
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
