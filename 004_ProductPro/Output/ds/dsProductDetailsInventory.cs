using System;
using System.Data;
using System.Linq;
using Lib.Data;

namespace ProductPro.Output.ds
{
    /// <summary>The production reports' results (shortages, price status, order lists). Its tables are the nested
    /// table classes of all the parts of this class, in declaration order.</summary>
    public partial class dsProductDetailsInventory : TypedDataSet
    {
        public dsProductDetailsInventory() : base("dsProductDetailsInventory", typeof(dsProductDetailsInventory).GetNestedTypes()
            .Where(t => typeof(DataTable).IsAssignableFrom(t)).OrderBy(t => t.MetadataToken).Select(t => (DataTable)Activator.CreateInstance(t)).ToArray()) { }
    }
}
