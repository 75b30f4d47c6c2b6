using System.Data;
using Lib.Data;

namespace ProductPro.Output.ds
{
    /// <summary>The open orders for the order picker, the time estimate and the where-used list of items.</summary>
    public partial class dsProductDetailsInventory
    {
        public spFactorListNotRegedInProductDataTable spFactorListNotRegedInProduct => Table<spFactorListNotRegedInProductDataTable>();
        public spPrdEstimationProductionWateDataTable spPrdEstimationProductionWate => Table<spPrdEstimationProductionWateDataTable>();
        public spProductInAnaliziesDataTable spProductInAnalizies => Table<spProductInAnaliziesDataTable>();

        public class spFactorListNotRegedInProductDataTable : TypedTable<spFactorListNotRegedInProductRow> { public spFactorListNotRegedInProductDataTable() : base("spFactorListNotRegedInProduct") { } }
        public class spFactorListNotRegedInProductRow : TypedRow
        {
            public spFactorListNotRegedInProductRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int xFactor_ { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// When the xIsSelected column is null the property reads false, so callers always get
            /// true or false and never null.
            /// </summary>
            public bool xIsSelected { get => Get<bool?>() ?? false; set => Set(value); }
            public string xFactorInfo { get => Get<string>(); set => Set(value); }
            public string xDate { get => Get<string>(); set => Set(value); }
            public string xFullName { get => Get<string>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            public string xMatterName { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// xAmount is decimal? and xArticle_ is int?, so a caller has to allow for null in
            /// both.
            /// </summary>
            public decimal? xAmount { get => Get<decimal?>(); set => Set(value); }
            public string xUnit_Name { get => Get<string>(); set => Set(value); }
            public string xDepot_Name { get => Get<string>(); set => Set(value); }
            public int? xArticle_ { get => Get<int?>(); set => Set(value); }
        }
        /// <summary>
        /// Besides the rows, the table exposes DataColumn properties for xIsParallel, xTotalPW and
        /// xMaxChildPW.
        /// </summary>
        public class spPrdEstimationProductionWateDataTable : TypedTable<spPrdEstimationProductionWateRow>
        {
            public spPrdEstimationProductionWateDataTable() : base("spPrdEstimationProductionWate") { }
            public DataColumn xIsParallelColumn => Col(); public DataColumn xTotalPWColumn => Col(); public DataColumn xMaxChildPWColumn => Col();
        }
        public class spPrdEstimationProductionWateRow : TypedRow
        {
            public spPrdEstimationProductionWateRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int xProduct_ { get => Get<int>(); set => Set(value); }
            public int xPPrd_ { get => Get<int>(); set => Set(value); }
            public int xPrd_ { get => Get<int>(); set => Set(value); }
            public int xPrdLevel_ { get => Get<int>(); set => Set(value); }
            public int xMatter_ { get => Get<int>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            public string xMatterName { get => Get<string>(); set => Set(value); }
            public string xUnit_Name { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// xPW, xMaxChildPW and xTotalPW read a null column as 0, and xIsParallel and
            /// xHasParallel read it as false. Sums and checks over these rows therefore need no
            /// null tests.
            /// </summary>
            public int xPW { get => Get<int?>() ?? 0; set => Set(value); }
            public int xMaxChildPW { get => Get<int?>() ?? 0; set => Set(value); }
            public int xTotalPW { get => Get<int?>() ?? 0; set => Set(value); }
            public bool xIsParallel { get => Get<bool?>() ?? false; set => Set(value); }
            public bool xHasParallel { get => Get<bool?>() ?? false; set => Set(value); }
        }
        public class spProductInAnaliziesDataTable : TypedTable<spProductInAnaliziesRow> { public spProductInAnaliziesDataTable() : base("spProductInAnalizies") { } }
        public class spProductInAnaliziesRow : TypedRow
        {
            public spProductInAnaliziesRow(DataRowBuilder b) : base(b) { }
            /// <summary>
            /// xRatio is decimal?, so it is the only value of this row type that a caller must
            /// check for null.
            /// </summary>
            public int xProduct_ { get => Get<int>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            public string xMatterName { get => Get<string>(); set => Set(value); }
            public string xProductCode { get => Get<string>(); set => Set(value); }
            public string xProductName { get => Get<string>(); set => Set(value); }
            public decimal? xRatio { get => Get<decimal?>(); set => Set(value); }
        }
    }
}
namespace ProductPro.Output.ds.dsProductDetailsInventoryTableAdapters
{
    using Lib.Data;
    using ProductPro.def.ds.dsProductTableAdapters;
    using T = dsProductDetailsInventory;
    public class spFactorListNotRegedInProductTableAdapter : TableAdapter<T.spFactorListNotRegedInProductDataTable>
    {
        public spFactorListNotRegedInProductTableAdapter() : base("dbo.spFactorListNotRegedInProduct", Prm.Of(false, "I:x_", "I:xPrdFactorKind", "B:xAll", "B:xWithDetails")) { }
        public int Fill(T.spFactorListNotRegedInProductDataTable t, int x_, int xPrdFactorKind, bool xAll, bool xWithDetails) => FillBy(t, x_, xPrdFactorKind, xAll, xWithDetails);
    }
    public class spPrdEstimationProductionWateTableAdapter : TableAdapter<T.spPrdEstimationProductionWateDataTable>
    {
        /// <summary>
        /// The constructor names the select procedure with no parameters. The write below runs a
        /// separate procedure on its own command.
        /// </summary>
        public spPrdEstimationProductionWateTableAdapter() : base("dbo.spPrdEstimationProductionWate") { }
        /// <summary>Stores the "parallel with its prerequisite" flag of one component row.</summary>
        public int UpdateParallel(int xProduct_, int xPPrd_, int xPrd_, int xPrdLevel_, int xMatter_, bool xIsParallel)
        {
            // A new command with six parameters is built on every call, and the values below
            // follow the order of these names.
            var c = Cmd("dbo.spPrdEstimationProductionWate_UpdateParallel", Prm.Of(false, "I:xProduct_", "I:xPPrd_", "I:xPrd_", "I:xPrdLevel_", "I:xMatter_", "B:xIsParallel"));
            object[] v = { xProduct_, xPPrd_, xPrd_, xPrdLevel_, xMatter_, xIsParallel };
            // Values are assigned by index, so v must list them exactly as the parameter names
            // above. For example, index 5 is @xIsParallel and receives xIsParallel.
            for (int i = 0; i < v.Length; i++) c.Parameters[i].Value = v[i];
            c.Connection = Connection;
            // The connection must be closed on entry, because opening a connection that is already
            // open throws.
            c.Connection.Open();
            // The finally block closes the connection even when the procedure throws. The result
            // is whatever count ExecuteNonQuery reports for the call.
            try { return c.ExecuteNonQuery(); } finally { c.Connection.Close(); }
        }
    }
    public class spProductInAnaliziesTableAdapter : TableAdapter<T.spProductInAnaliziesDataTable>
    {
        public spProductInAnaliziesTableAdapter() : base("dbo.spProductInAnalizies", Prm.I("xMatter_"), Prm.B("xWithIndirect")) { }
        public int Fill(T.spProductInAnaliziesDataTable t, int xMatter_, bool xWithIndirect) => FillBy(t, xMatter_, xWithIndirect);
    }
}
