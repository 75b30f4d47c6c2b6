/*
 * Declares a typed dataset with one table, spCode_Combo, whose rows expose xCode_ (int), xCode and
 * xFullName (strings). It also declares a table adapter for that table, built on the name
 * dbo.spCode_Combo.
 */
using System.Data;
using Lib.Data;

namespace Accounting.ds
{
    /// <summary>The accounting lookup tables: the chart of account codes.</summary>
    public class dsAll : TypedDataSet
    {
        public dsAll() : base("dsAll", new spCode_ComboDataTable()) { }
        public spCode_ComboDataTable spCode_Combo => Table<spCode_ComboDataTable>();

        public class spCode_ComboDataTable : TypedTable<spCode_ComboRow>
        {
            public spCode_ComboDataTable() : base("spCode_Combo") { }
        }
        public class spCode_ComboRow : TypedRow
        {
            public spCode_ComboRow(DataRowBuilder b) : base(b) { }
            /// <summary>
            /// These property names are the same names the code picker's grid binds (xCode,
            /// xFullName) and reads back (xCode_).
            /// </summary>
            public int xCode_ { get => Get<int>(); set => Set(value); }
            public string xCode { get => Get<string>(); set => Set(value); }
            public string xFullName { get => Get<string>(); set => Set(value); }
        }
    }
}

namespace Accounting.ds.dsAllTableAdapters
{
    public class spCode_ComboTableAdapter : TableAdapter<dsAll.spCode_ComboDataTable>
    {
        public spCode_ComboTableAdapter() : base("dbo.spCode_Combo") { }
    }
}
