// The pieces of namespace Accounting that the second half of the ProductPro forms name: two settings of the code picker, the depot list adapter that the
// order picker declares (Accounting.Hesab.ds.dsSelectDepotTableAdapters, reached through the class Hesab).
using System.Data;
using Lib.Data;

namespace Accounting
{
    public partial class SelectCodeNew
    {
        /// <summary>Set by the designers; kept as set.</summary>
        public bool _WithFilterCode { get; set; }
        public string xCrsName { get; set; }
    }

    public static partial class Hesab
    {
        public static class ds
        {
            public static class dsSelectDepotTableAdapters
            {
                /// <summary>The depots (spDepot_Combo).</summary>
                public class spDepot_ComboTableAdapter : TableAdapter<DataTable>
                {
                    public spDepot_ComboTableAdapter() : base("dbo.spDepot_Combo") { }
                }
            }
        }
    }
}
