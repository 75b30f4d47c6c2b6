// The pieces of namespace Accounting that the ProductPro shortage reports call: the invoice kinds and the invoice types (tFactorType).
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Lib;

namespace Accounting
{
    /// <summary>Invoice kinds (tFactorType.xType_).</summary>
    public enum FactorType { SefareshFourushDaryaftKala = 13 }

    public static partial class DataTier
    {
        public class FactorTypeRow { public int x_ { get; set; } public int xType_ { get; set; } public string xTitle { get; set; } }
        /// <summary>The invoice types with their kind (tFactorType).</summary>
        public static List<FactorTypeRow> FactorTypeTable => Db.Table("select x_, xType_, xTitle from tFactorType order by x_").Rows.Cast<DataRow>()
            .Select(r => new FactorTypeRow { x_ = (int)r["x_"], xType_ = (int)r["xType_"], xTitle = r["xTitle"].ToString() }).ToList();
    }
}
