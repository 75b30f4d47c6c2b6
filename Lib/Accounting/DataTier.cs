using System.Linq;

namespace Accounting
{
    /// <summary>Cached accounting tables.</summary>
    public static partial class DataTier
    {
        static ds.dsAll.spCode_ComboDataTable codeTable;
        /// <summary>The chart of account codes, read once from spCode_Combo.</summary>
        public static ds.dsAll.spCode_ComboDataTable CodeTable => codeTable ?? (codeTable = new ds.dsAllTableAdapters.spCode_ComboTableAdapter().GetData());
        /// <summary>Rereads the chart of account codes.</summary>
        public static void RefreshCodeTable() => codeTable = null;
    }
}
