/*
 * Adds five typed tables to the partial dataset, each reached through a property and each filled
 * by an adapter that calls the stored procedure of the same name. Each adapter's constructor lists
 * the procedure's parameter names with their SQL types, and its Fill method passes its values in
 * that same order. None of these adapters writes rows back. The one extra member sets the select
 * command's timeout for the price table. The two order-point adapters share one parameter list, so
 * a summary and its details can be filled from the same four values.
 */
using System.Data;
using Lib.Data;

namespace ProductPro.Output.ds
{
    /// <summary>Price status from the analyses, production need, material shortage for orders and order points.</summary>
    public partial class dsProductDetailsInventory
    {
        public spPrdLastProductPricesDataTable spPrdLastProductPrices => Table<spPrdLastProductPricesDataTable>();
        public spPrdMatterRemUnderOrderPointProDataTable spPrdMatterRemUnderOrderPointPro => Table<spPrdMatterRemUnderOrderPointProDataTable>();
        public spPrdMatterRemUnderOrderPointProDetailsDataTable spPrdMatterRemUnderOrderPointProDetails => Table<spPrdMatterRemUnderOrderPointProDetailsDataTable>();
        public spPrdMatterRemUnderOrderRemDataTable spPrdMatterRemUnderOrderRem => Table<spPrdMatterRemUnderOrderRemDataTable>();
        public spPrdMatterUnderOrderPointWithAnalizDataTable spPrdMatterUnderOrderPointWithAnaliz => Table<spPrdMatterUnderOrderPointWithAnalizDataTable>();

        /// <summary>
        /// Exposes no DataColumn properties. Its rows are read only through the typed row below.
        /// </summary>
        public class spPrdLastProductPricesDataTable : TypedTable<spPrdLastProductPricesRow> { public spPrdLastProductPricesDataTable() : base("spPrdLastProductPrices") { } }
        /// <summary>
        /// Prices and benefit figures are long?, xRatio is decimal?, and both dates arrive as
        /// strings.
        /// </summary>
        public class spPrdLastProductPricesRow : TypedRow
        {
            public spPrdLastProductPricesRow(DataRowBuilder b) : base(b) { }
            public int xParentPrd_ { get => Get<int>(); set => Set(value); }
            public int xPrd_ { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// Unlike xParentPrd_ and xPrd_, xMtr_ is nullable, so a row can carry no material id.
            /// </summary>
            public int? xMtr_ { get => Get<int?>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            public string xMatterName { get => Get<string>(); set => Set(value); }
            public string xUnit_Name { get => Get<string>(); set => Set(value); }
            public decimal? xRatio { get => Get<decimal?>(); set => Set(value); }
            public long? xLastBuyPrice { get => Get<long?>(); set => Set(value); }
            public string xLastBuyDate { get => Get<string>(); set => Set(value); }
            public long? xFinishedPrice { get => Get<long?>(); set => Set(value); }
            public long? xNewBuyPrice { get => Get<long?>(); set => Set(value); }
            public string xNewBuyDate { get => Get<string>(); set => Set(value); }
            public long? xSellPrice1 { get => Get<long?>(); set => Set(value); }
            /// <summary>
            /// The row type stores the three benefit figures exactly as read and derives nothing
            /// from the price columns beside them.
            /// </summary>
            public long? xBenefitOfBuy { get => Get<long?>(); set => Set(value); }
            public long? xBenefitOfFP { get => Get<long?>(); set => Set(value); }
            public long? xBenefitOfNewBuy { get => Get<long?>(); set => Set(value); }
        }
        /// <summary>
        /// Summary table whose adapter shares its four parameters with the details table below.
        /// </summary>
        public class spPrdMatterRemUnderOrderPointProDataTable : TypedTable<spPrdMatterRemUnderOrderPointProRow>
        { public spPrdMatterRemUnderOrderPointProDataTable() : base("spPrdMatterRemUnderOrderPointPro") { } }
        /// <summary>
        /// One row per xMatter_ with an optional xDepot_. Its quantities are decimal? and its price
        /// figures are long?.
        /// </summary>
        public class spPrdMatterRemUnderOrderPointProRow : TypedRow
        {
            public spPrdMatterRemUnderOrderPointProRow(DataRowBuilder b) : base(b) { }
            public int xMatter_ { get => Get<int>(); set => Set(value); }
            public int? xDepot_ { get => Get<int?>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            public string xMatterName { get => Get<string>(); set => Set(value); }
            public string xUnit_Name { get => Get<string>(); set => Set(value); }
            public decimal? xSumAmount { get => Get<decimal?>(); set => Set(value); }
            public long? xSumSellPrice { get => Get<long?>(); set => Set(value); }
            public decimal? xAvgAmount { get => Get<decimal?>(); set => Set(value); }
            public long? xAvgPrice { get => Get<long?>(); set => Set(value); }
            /// <summary>
            /// xIsBest is bool? and keeps null, unlike the flags of the estimation rows, which
            /// default to false.
            /// </summary>
            public bool? xIsBest { get => Get<bool?>(); set => Set(value); }
            public decimal? xOrderPoint { get => Get<decimal?>(); set => Set(value); }
            public decimal? xProductCount { get => Get<decimal?>(); set => Set(value); }
            public decimal? xOrderRem { get => Get<decimal?>(); set => Set(value); }
            public decimal? xRemain { get => Get<decimal?>(); set => Set(value); }
            public decimal? xNeededCount { get => Get<decimal?>(); set => Set(value); }
        }
        public class spPrdMatterRemUnderOrderPointProDetailsDataTable : TypedTable<spPrdMatterRemUnderOrderPointProDetailsRow>
        { public spPrdMatterRemUnderOrderPointProDetailsDataTable() : base("spPrdMatterRemUnderOrderPointProDetails") { } }
        /// <summary>
        /// Carries no depot. Its figures per material are xProductionNeed, xRemain, xOrderRemain
        /// and xMustOrder, all decimal?.
        /// </summary>
        public class spPrdMatterRemUnderOrderPointProDetailsRow : TypedRow
        {
            public spPrdMatterRemUnderOrderPointProDetailsRow(DataRowBuilder b) : base(b) { }
            public int xMatter_ { get => Get<int>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            public string xMatterName { get => Get<string>(); set => Set(value); }
            public string xUnit_Name { get => Get<string>(); set => Set(value); }
            public decimal? xProductionNeed { get => Get<decimal?>(); set => Set(value); }
            public decimal? xRemain { get => Get<decimal?>(); set => Set(value); }
            public decimal? xOrderRemain { get => Get<decimal?>(); set => Set(value); }
            public decimal? xMustOrder { get => Get<decimal?>(); set => Set(value); }
            /// <summary>
            /// xODate and xOFullName are plain strings, passed through unchanged.
            /// </summary>
            public string xODate { get => Get<string>(); set => Set(value); }
            public string xOFullName { get => Get<string>(); set => Set(value); }
        }
        public class spPrdMatterRemUnderOrderRemDataTable : TypedTable<spPrdMatterRemUnderOrderRemRow>
        { public spPrdMatterRemUnderOrderRemDataTable() : base("spPrdMatterRemUnderOrderRem") { } }
        /// <summary>
        /// Besides the material and optional depot, holds four decimal? quantities: xAmountRemain,
        /// xOrderCount, xShortageRem and xFinalRem. The row type computes none of them.
        /// </summary>
        public class spPrdMatterRemUnderOrderRemRow : TypedRow
        {
            public spPrdMatterRemUnderOrderRemRow(DataRowBuilder b) : base(b) { }
            public int xMatter_ { get => Get<int>(); set => Set(value); }
            public int? xDepot_ { get => Get<int?>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            public string xMatterName { get => Get<string>(); set => Set(value); }
            public decimal? xAmountRemain { get => Get<decimal?>(); set => Set(value); }
            public decimal? xOrderCount { get => Get<decimal?>(); set => Set(value); }
            public decimal? xShortageRem { get => Get<decimal?>(); set => Set(value); }
            public decimal? xFinalRem { get => Get<decimal?>(); set => Set(value); }
        }
        public class spPrdMatterUnderOrderPointWithAnalizDataTable : TypedTable<spPrdMatterUnderOrderPointWithAnalizRow>
        { public spPrdMatterUnderOrderPointWithAnalizDataTable() : base("spPrdMatterUnderOrderPointWithAnaliz") { } }
        /// <summary>
        /// This is the only table in this file with a long x_. xdPrd_ is nullable while xPrd_ is
        /// not.
        /// </summary>
        public class spPrdMatterUnderOrderPointWithAnalizRow : TypedRow
        {
            public spPrdMatterUnderOrderPointWithAnalizRow(DataRowBuilder b) : base(b) { }
            /// <summary>
            /// x_ is read as long, so keys above the int range still fit.
            /// </summary>
            public long x_ { get => Get<long>(); set => Set(value); }
            public int xPrd_ { get => Get<int>(); set => Set(value); }
            public int? xdPrd_ { get => Get<int?>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            public string xMatterName { get => Get<string>(); set => Set(value); }
            public string xUnit_Name { get => Get<string>(); set => Set(value); }
            public decimal? xOrderPoint { get => Get<decimal?>(); set => Set(value); }
            public decimal? xRemain { get => Get<decimal?>(); set => Set(value); }
            public decimal? xTotalRemain { get => Get<decimal?>(); set => Set(value); }
            /// <summary>
            /// xHasLowRem is bool?, so a null column stays null here instead of turning into false.
            /// </summary>
            public bool? xHasLowRem { get => Get<bool?>(); set => Set(value); }
            public decimal? xProductCount { get => Get<decimal?>(); set => Set(value); }
            public decimal? xOrderRem { get => Get<decimal?>(); set => Set(value); }
            /// <summary>
            /// The O group and the R group each pair a date string, a decimal? amount and a name.
            /// </summary>
            public string xODate { get => Get<string>(); set => Set(value); }
            public decimal? xOAmount { get => Get<decimal?>(); set => Set(value); }
            public string xOFullName { get => Get<string>(); set => Set(value); }
            public string xRDate { get => Get<string>(); set => Set(value); }
            public decimal? xRAmount { get => Get<decimal?>(); set => Set(value); }
            public string xRFullName { get => Get<string>(); set => Set(value); }
        }
    }
}
namespace ProductPro.Output.ds.dsProductDetailsInventoryTableAdapters
{
    using System.Data;
    using System.Data.SqlClient;
    using Lib.Data;
    using T = dsProductDetailsInventory;
    /// <summary>
    /// Declares xCodesText and xWhich, both NVarChar, in the order Fill passes them.
    /// </summary>
    public class spPrdLastProductPricesTableAdapter : TableAdapter<T.spPrdLastProductPricesDataTable>
    {
        public spPrdLastProductPricesTableAdapter() : base("dbo.spPrdLastProductPrices", P("xCodesText", SqlDbType.NVarChar), P("xWhich", SqlDbType.NVarChar)) { }
        /// <summary>The fill's command timeout in seconds.</summary>
        public void TableAdapterCommandTimeout(int seconds) => Adapter.SelectCommand.CommandTimeout = seconds;
        public int Fill(T.spPrdLastProductPricesDataTable t, string xCodesText, string xWhich) => FillBy(t, xCodesText, xWhich);
    }
    public class spPrdMatterRemUnderOrderPointProTableAdapter : TableAdapter<T.spPrdMatterRemUnderOrderPointProDataTable>
    {
        /// <summary>
        /// xDate is declared VarChar while xOrders is NVarChar. xPeriod_ and xWhich are Int.
        /// </summary>
        public spPrdMatterRemUnderOrderPointProTableAdapter() : base("dbo.spPrdMatterRemUnderOrderPointPro", P("xPeriod_", SqlDbType.Int),
            P("xDate", SqlDbType.VarChar), P("xOrders", SqlDbType.NVarChar), P("xWhich", SqlDbType.Int)) { }
        /// <summary>
        /// Arguments follow the constructor list: period, date, orders, then xWhich.
        /// </summary>
        public int Fill(T.spPrdMatterRemUnderOrderPointProDataTable t, int xPeriod_, string xDate, string xOrders, int xWhich) => FillBy(t, xPeriod_, xDate, xOrders, xWhich);
    }
    public class spPrdMatterRemUnderOrderPointProDetailsTableAdapter : TableAdapter<T.spPrdMatterRemUnderOrderPointProDetailsDataTable>
    {
        /// <summary>
        /// Uses the same four parameters in the same order as the summary adapter above, so both
        /// can be filled from one set of values.
        /// </summary>
        public spPrdMatterRemUnderOrderPointProDetailsTableAdapter() : base("dbo.spPrdMatterRemUnderOrderPointProDetails", P("xPeriod_", SqlDbType.Int),
            P("xDate", SqlDbType.VarChar), P("xOrders", SqlDbType.NVarChar), P("xWhich", SqlDbType.Int)) { }
        public int Fill(T.spPrdMatterRemUnderOrderPointProDetailsDataTable t, int xPeriod_, string xDate, string xOrders, int xWhich) => FillBy(t, xPeriod_, xDate, xOrders, xWhich);
    }
    public class spPrdMatterRemUnderOrderRemTableAdapter : TableAdapter<T.spPrdMatterRemUnderOrderRemDataTable>
    {
        /// <summary>
        /// Here xWhich comes first, before xPeriod_, unlike the two order-point adapters.
        /// xAccessReal is Bit and xDepot_ is Int.
        /// </summary>
        public spPrdMatterRemUnderOrderRemTableAdapter() : base("dbo.spPrdMatterRemUnderOrderRem", P("xWhich", SqlDbType.Int), P("xPeriod_", SqlDbType.Int),
            P("xDate", SqlDbType.VarChar), P("xOrders", SqlDbType.NVarChar), P("xAccessReal", SqlDbType.Bit), P("xDepot_", SqlDbType.Int)) { }
        /// <summary>
        /// Takes six arguments in the constructor's order. A call copied from the order-point
        /// adapters has to move xWhich to the front.
        /// </summary>
        public int Fill(T.spPrdMatterRemUnderOrderRemDataTable t, int xWhich, int xPeriod_, string xDate, string xOrders, bool xAccessReal, int xDepot_)
            => FillBy(t, xWhich, xPeriod_, xDate, xOrders, xAccessReal, xDepot_);
    }
    public class spPrdMatterUnderOrderPointWithAnalizTableAdapter : TableAdapter<T.spPrdMatterUnderOrderPointWithAnalizDataTable>
    {
        /// <summary>
        /// xOrder1 and xOrder2 are Int and xOnlyIsUnder is Bit. This procedure takes no date or
        /// orders string.
        /// </summary>
        public spPrdMatterUnderOrderPointWithAnalizTableAdapter() : base("dbo.spPrdMatterUnderOrderPointWithAnaliz", P("xPeriod_", SqlDbType.Int),
            P("xOrder1", SqlDbType.Int), P("xOrder2", SqlDbType.Int), P("xOnlyIsUnder", SqlDbType.Bit)) { }
        public int Fill(T.spPrdMatterUnderOrderPointWithAnalizDataTable t, int xPeriod_, int xOrder1, int xOrder2, bool xOnlyIsUnder) => FillBy(t, xPeriod_, xOrder1, xOrder2, xOnlyIsUnder);
    }
}
