/*
 * Gathers the tables used for production documents and overhead cost sharings: document headers
 * with their material details, cost-sharing headers with their prices and details, a document
 * search, candidate factor lists and combo lists. The constructor links headers to details, prices
 * to details and the not-registered factor list to the product combo. It also puts a cascading
 * foreign key between cost-sharing headers and their details. Each adapter fills one table from
 * its stored procedure. The document header and detail adapters and the cost-sharing header and
 * detail adapters also get insert, update and delete procedures built from one column list each.
 */
using System.Data;
using Lib.Data;

namespace ProductPro.Input.ds
{
    /// <summary>Production documents, their search, the overhead sharings over them and the lists of their combos.</summary>
    public class dsProductFactor : TypedDataSet
    {
        /// <summary>
        /// The base receives eighteen tables. The relations below look columns up by name in these
        /// instances, so each table type must declare the columns named there before any fill.
        /// </summary>
        public dsProductFactor() : base("dsProductFactor", new spProductFactorPro_SelectDataTable(), new spProductFactorProDetails_SelectDataTable(),
            new spProductFactorCostSharedDataTable(), new spProduct_ComboDataTable(), new spDepot_ComboDataTable(), new spMatter_ComboDataTable(),
            new SecUser_ComboDataTable(), new spFactorTypeFlow_ComboDataTable(), new spFactorListNotRegedInProductDataTable(), new spProduct_SelectDataTable(),
            new spProductProDetails_SelectDataTable(), new spProductFactor_SearchDataTable(), new spProductFactorType_ComboDataTable(),
            new spProductCostSharing_SelectDataTable(), new spProductCostSharingPrices_SelectDataTable(), new spProductCostSharingDetails_SelectDataTable(),
            new spProductFactorListForCostSharingDataTable(), new spFactorListNotRegedInFactorDataTable())
        {
            // Links each document header to its material rows through xProductFactor_ on the
            // details table, under the name given here.
            this.Relation("FK_spProductFactorPro_Select_spProductFactorProDetails_Select", spProductFactorPro_Select, spProductFactorProDetails_Select, "xProductFactor_");
            spProductFactorProDetails_Select.AutoKey();
            // New detail rows start with an empty string in xMatterCode instead of DBNull.
            spProductFactorProDetails_Select.Columns["xMatterCode"].DefaultValue = "";
            // Joins the not-registered factor list (x_) to the product combo (xRefAd_). For
            // example, combo rows with xRefAd_ = 40 are children of the factor row whose x_ is 40.
            // Passing false adds no constraints, so combo rows whose xRefAd_ matches no factor, or
            // is null, are still allowed.
            Relations.Add("spFactorListNotRegedInProduct_spProduct_Combo", spFactorListNotRegedInProduct.Columns["x_"], spProduct_Combo.Columns["xRefAd_"], false);
            // Links each cost-sharing header to its price rows through xProductCostSharing_.
            this.Relation("FK_spProductCostSharing_Select_spProductCostSharingPrices_Select", spProductCostSharing_Select, spProductCostSharingPrices_Select, "xProductCostSharing_");
            // Short aliases for the two tables used in both the composite relation and the
            // constraint below.
            var p = spProductCostSharingPrices_Select; var d = spProductCostSharingDetails_Select;
            // Two-column relation: a detail row is a child of the price row with the same
            // xProductCostSharing_ and xCode_. So in sharing 5, the price row for code 12 owns
            // only the details carrying both 5 and 12. Passing false adds no constraints, so a
            // detail needs no matching price row.
            Relations.Add(new DataRelation("FK_spProductCostSharingPrices_Select_spProductCostSharingDetails_Select",
                new[] { p.Columns["xProductCostSharing_"], p.Columns["xCode_"] }, new[] { d.Columns["xProductCostSharing_"], d.Columns["xCode_"] }, false));
            // Unlike the relations, this foreign key is enforced from the header's x_ to the
            // details. While constraints are enforced, a detail whose xProductCostSharing_ matches
            // no header throws when added. Deleting a header deletes its details, and changing a
            // header's x_ rewrites their xProductCostSharing_ to the new value. The details are
            // thus bound to the header directly, even though the price relation carries no
            // constraint.
            d.Constraints.Add(new ForeignKeyConstraint(spProductCostSharing_Select.Columns["x_"], d.Columns["xProductCostSharing_"]) { UpdateRule = Rule.Cascade, DeleteRule = Rule.Cascade });
            d.AutoKey();
        }
        public spProductFactorPro_SelectDataTable spProductFactorPro_Select => Table<spProductFactorPro_SelectDataTable>();
        public spProductFactorProDetails_SelectDataTable spProductFactorProDetails_Select => Table<spProductFactorProDetails_SelectDataTable>();
        public spProductFactorCostSharedDataTable spProductFactorCostShared => Table<spProductFactorCostSharedDataTable>();
        public spProduct_ComboDataTable spProduct_Combo => Table<spProduct_ComboDataTable>();
        public spDepot_ComboDataTable spDepot_Combo => Table<spDepot_ComboDataTable>();
        public spMatter_ComboDataTable spMatter_Combo => Table<spMatter_ComboDataTable>();
        public SecUser_ComboDataTable SecUser_Combo => Table<SecUser_ComboDataTable>();
        public spFactorTypeFlow_ComboDataTable spFactorTypeFlow_Combo => Table<spFactorTypeFlow_ComboDataTable>();
        public spFactorListNotRegedInProductDataTable spFactorListNotRegedInProduct => Table<spFactorListNotRegedInProductDataTable>();
        public spProduct_SelectDataTable spProduct_Select => Table<spProduct_SelectDataTable>();
        public spProductProDetails_SelectDataTable spProductProDetails_Select => Table<spProductProDetails_SelectDataTable>();
        public spProductFactor_SearchDataTable spProductFactor_Search => Table<spProductFactor_SearchDataTable>();
        public spProductFactorType_ComboDataTable spProductFactorType_Combo => Table<spProductFactorType_ComboDataTable>();
        public spProductCostSharing_SelectDataTable spProductCostSharing_Select => Table<spProductCostSharing_SelectDataTable>();
        public spProductCostSharingPrices_SelectDataTable spProductCostSharingPrices_Select => Table<spProductCostSharingPrices_SelectDataTable>();
        public spProductCostSharingDetails_SelectDataTable spProductCostSharingDetails_Select => Table<spProductCostSharingDetails_SelectDataTable>();
        public spProductFactorListForCostSharingDataTable spProductFactorListForCostSharing => Table<spProductFactorListForCostSharingDataTable>();
        public spFactorListNotRegedInFactorDataTable spFactorListNotRegedInFactor => Table<spFactorListNotRegedInFactorDataTable>();

        public class spProductFactorPro_SelectDataTable : TypedTable<spProductFactorPro_SelectRow>
        {
            public spProductFactorPro_SelectDataTable() : base("spProductFactorPro_Select") { }
            public DataColumn xNoColumn => Col(); public DataColumn xDateColumn => Col(); public DataColumn xProduct_Column => Col(); public DataColumn xAmountColumn => Col();
            public DataColumn xPrdFactorKindColumn => Col(); public DataColumn xUser_Creator_Column => Col(); public DataColumn xUser_Editor_Column => Col();
            public DataColumn xPeriod_Column => Col(); public DataColumn xProductPriceColumn => Col(); public DataColumn xProductPriceSumColumn => Col();
            public DataColumn xRefAd_Column => Col(); public DataColumn xSalaryPriceColumn => Col(); public DataColumn xDepot_Column => Col();
        }
        public class spProductFactorPro_SelectRow : TypedRow
        {
            public spProductFactorPro_SelectRow(DataRowBuilder b) : base(b) { }
            /// <summary>
            /// x_ is the only non-nullable member of the header row.
            /// </summary>
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? xPeriod_ { get => Get<int?>(); set => Set(value); }
            public int? xPrdFactorKind { get => Get<int?>(); set => Set(value); }
            public int? xNo { get => Get<int?>(); set => Set(value); }
            public string xDate { get => Get<string>(); set => Set(value); }
            public string xPaperNo { get => Get<string>(); set => Set(value); }
            public int? xRefAd_ { get => Get<int?>(); set => Set(value); }
            public int? xProduct_ { get => Get<int?>(); set => Set(value); }
            /// <summary>
            /// Amounts and rates are decimal while money values are long, so quantities may carry
            /// fractions and prices are whole numbers.
            /// </summary>
            public decimal? xAmount { get => Get<decimal?>(); set => Set(value); }
            public int? xPrdDepot_ { get => Get<int?>(); set => Set(value); }
            public int? xDepot_ { get => Get<int?>(); set => Set(value); }
            public int? xCenter_ { get => Get<int?>(); set => Set(value); }
            public long? xSalaryPrice { get => Get<long?>(); set => Set(value); }
            public decimal? xExpenseRate { get => Get<decimal?>(); set => Set(value); }
            public long? xExpensePrice { get => Get<long?>(); set => Set(value); }
            public long? xSum { get => Get<long?>(); set => Set(value); }
            public long? xSumFactorExpense { get => Get<long?>(); set => Set(value); }
            public long? xProductPrice { get => Get<long?>(); set => Set(value); }
            public long? xProductPriceSum { get => Get<long?>(); set => Set(value); }
            /// <summary>
            /// xArticle_, xArticleNo and xMatter_ are not in the header adapter's column list, so
            /// the insert and update commands built from it carry no value for them.
            /// </summary>
            public int? xArticle_ { get => Get<int?>(); set => Set(value); }
            public int? xArticleNo { get => Get<int?>(); set => Set(value); }
            public string xComments { get => Get<string>(); set => Set(value); }
            public int? xUser_Creator_ { get => Get<int?>(); set => Set(value); }
            public int? xUser_Editor_ { get => Get<int?>(); set => Set(value); }
            public int? xMatter_ { get => Get<int?>(); set => Set(value); }
        }
        public class spProductFactorProDetails_SelectDataTable : TypedTable<spProductFactorProDetails_SelectRow>
        {
            public spProductFactorProDetails_SelectDataTable() : base("spProductFactorProDetails_Select") { }
            public DataColumn xAmountColumn => Col(); public DataColumn xWasteAmountColumn => Col(); public DataColumn xWasteRateColumn => Col();
            public DataColumn xPriceColumn => Col(); public DataColumn xDepot_Column => Col(); public DataColumn xMatter_Column => Col();
        }
        public class spProductFactorProDetails_SelectRow : TypedRow
        {
            public spProductFactorProDetails_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? xProductFactor_ { get => Get<int?>(); set => Set(value); }
            public int? xMatter_ { get => Get<int?>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// xMatterCode, xMatterName, xUnit_Name, xDepotNo and xRemain are not in the details
            /// adapter's column list, so saving a detail row sends none of them.
            /// </summary>
            public string xMatterName { get => Get<string>(); set => Set(value); }
            public string xUnit_Name { get => Get<string>(); set => Set(value); }
            public int? xDepot_ { get => Get<int?>(); set => Set(value); }
            public string xDepotNo { get => Get<string>(); set => Set(value); }
            public decimal? xAmount { get => Get<decimal?>(); set => Set(value); }
            public decimal? xWasteAmount { get => Get<decimal?>(); set => Set(value); }
            public decimal? xWasteRate { get => Get<decimal?>(); set => Set(value); }
            public decimal? xRemain { get => Get<decimal?>(); set => Set(value); }
            public long? xPrice { get => Get<long?>(); set => Set(value); }
            public long? xSum { get => Get<long?>(); set => Set(value); }
        }
        public class spProductFactorCostSharedDataTable : TypedTable<spProductFactorCostSharedRow> { public spProductFactorCostSharedDataTable() : base("spProductFactorCostShared") { } }
        public class spProductFactorCostSharedRow : TypedRow
        {
            public spProductFactorCostSharedRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public string xDate { get => Get<string>(); set => Set(value); }
            public string xCode { get => Get<string>(); set => Set(value); }
            public string xCodeName { get => Get<string>(); set => Set(value); }
            public long? xPrice { get => Get<long?>(); set => Set(value); }
        }
        public class spProduct_ComboDataTable : TypedTable<spProduct_ComboRow> { public spProduct_ComboDataTable() : base("spProduct_Combo") { } }
        public class spProduct_ComboRow : TypedRow
        {
            public spProduct_ComboRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? xMatter_ { get => Get<int?>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            public string xMatterName { get => Get<string>(); set => Set(value); }
            public string xUnit_Name { get => Get<string>(); set => Set(value); }
            public int? xNo { get => Get<int?>(); set => Set(value); }
            /// <summary>
            /// xIsFinalProduct is an int?, not a bool, here and in the cost-sharing factor list
            /// alike.
            /// </summary>
            public int? xIsFinalProduct { get => Get<int?>(); set => Set(value); }
            /// <summary>
            /// The child side of the relation to spFactorListNotRegedInProduct, matched against
            /// that table's x_.
            /// </summary>
            public int? xRefAd_ { get => Get<int?>(); set => Set(value); }
        }
        public class spDepot_ComboDataTable : TypedTable<spDepot_ComboRow> { public spDepot_ComboDataTable() : base("spDepot_Combo") { } }
        public class spDepot_ComboRow : TypedRow
        {
            public spDepot_ComboRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// xDepotNo is an int? in this combo but a string on the detail row, so copying it
            /// across needs a conversion.
            /// </summary>
            public int? xDepotNo { get => Get<int?>(); set => Set(value); }
            public string xDepot_Name { get => Get<string>(); set => Set(value); }
        }
        /// <summary>
        /// This table and the next reuse row types from def.ds.dsProduct, so their columns change
        /// whenever those row types change.
        /// </summary>
        public class spMatter_ComboDataTable : TypedTable<def.ds.dsProduct.spMatter_ComboRow> { public spMatter_ComboDataTable() : base("spMatter_Combo") { } }
        public class SecUser_ComboDataTable : TypedTable<def.ds.dsProduct.SecUser_ComboRow> { public SecUser_ComboDataTable() : base("SecUser_Combo") { } }
        public class spFactorTypeFlow_ComboDataTable : TypedTable<spFactorTypeFlow_ComboRow> { public spFactorTypeFlow_ComboDataTable() : base("spFactorTypeFlow_Combo") { } }
        public class spFactorTypeFlow_ComboRow : TypedRow
        {
            public spFactorTypeFlow_ComboRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? xFactorTypeSOU_ { get => Get<int?>(); set => Set(value); }
            public int? xFactorTypeDES_ { get => Get<int?>(); set => Set(value); }
            public string xSourceTypeName { get => Get<string>(); set => Set(value); }
        }
        public class spFactorListNotRegedInProductDataTable : TypedTable<spFactorListNotRegedInProductRow>
        {
            public spFactorListNotRegedInProductDataTable() : base("spFactorListNotRegedInProduct") { }
            public DataColumn xReceiptAndCodeInfoColumn => Col(); public DataColumn x_Column => Col();
        }
        public class spFactorListNotRegedInProductRow : TypedRow
        {
            public spFactorListNotRegedInProductRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public string xFullName { get => Get<string>(); set => Set(value); }
            public string xFactorInfo { get => Get<string>(); set => Set(value); }
            public decimal? xAmount { get => Get<decimal?>(); set => Set(value); }
            public int? xDepot_ { get => Get<int?>(); set => Set(value); }
            public string xDate { get => Get<string>(); set => Set(value); }
            public string xReceiptAndCodeInfo { get => Get<string>(); set => Set(value); }
            public int? xFactor_ { get => Get<int?>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            public string xMatterName { get => Get<string>(); set => Set(value); }
            public string xUnit_Name { get => Get<string>(); set => Set(value); }
            public string xDepot_Name { get => Get<string>(); set => Set(value); }
            public decimal? xAmountRem { get => Get<decimal?>(); set => Set(value); }
            /// <summary>
            /// The ?? makes the member never null: a null value reads as false, and the setter
            /// stores the plain bool.
            /// </summary>
            public bool xReged { get => Get<bool?>() ?? false; set => Set(value); }
            /// <summary>
            /// The adapter of this table has no save commands, so this flag is not written back
            /// through it.
            /// </summary>
            public bool xIsSelected { get => Get<bool?>() ?? false; set => Set(value); }
        }
        public class spProduct_SelectDataTable : TypedTable<spProduct_SelectRow> { public spProduct_SelectDataTable() : base("spProduct_Select") { } }
        public class spProduct_SelectRow : TypedRow
        {
            public spProduct_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? xMatter_ { get => Get<int?>(); set => Set(value); }
            public decimal? xAmount { get => Get<decimal?>(); set => Set(value); }
            /// <summary>
            /// xExpensePrice and xSalaryPrice are decimal? here but long? on the header row, so
            /// copying from this row to the header needs an explicit cast.
            /// </summary>
            public decimal? xExpensePrice { get => Get<decimal?>(); set => Set(value); }
            public decimal? xSalaryPrice { get => Get<decimal?>(); set => Set(value); }
            public decimal? xExpenseRate { get => Get<decimal?>(); set => Set(value); }
            public long? xFinishedPrice { get => Get<long?>(); set => Set(value); }
        }
        /// <summary>
        /// Its row type also comes from def.ds.dsProduct.
        /// </summary>
        public class spProductProDetails_SelectDataTable : TypedTable<def.ds.dsProduct.spProductProDetails_SelectRow> { public spProductProDetails_SelectDataTable() : base("spProductProDetails_Select") { } }
        public class spProductFactor_SearchDataTable : TypedTable<spProductFactor_SearchRow> { public spProductFactor_SearchDataTable() : base("spProductFactor_Search") { } }
        public class spProductFactor_SearchRow : TypedRow
        {
            public spProductFactor_SearchRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? xPrdFactorKind { get => Get<int?>(); set => Set(value); }
            public string xFactorType_Name { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// xNo is an int? here, while the search's document number bounds xNo1 and xNo2 are
            /// passed as strings.
            /// </summary>
            public int? xNo { get => Get<int?>(); set => Set(value); }
            public string xDate { get => Get<string>(); set => Set(value); }
            public string xPaperNo { get => Get<string>(); set => Set(value); }
            public string xProductName { get => Get<string>(); set => Set(value); }
            public string xReceiptInfo { get => Get<string>(); set => Set(value); }
            public string xPrdDepotName { get => Get<string>(); set => Set(value); }
            public string xDepotName { get => Get<string>(); set => Set(value); }
            public decimal? xAmount { get => Get<decimal?>(); set => Set(value); }
        }
        public class spProductFactorType_ComboDataTable : TypedTable<spProductFactorType_ComboRow> { public spProductFactorType_ComboDataTable() : base("spProductFactorType_Combo") { } }
        public class spProductFactorType_ComboRow : TypedRow
        {
            public spProductFactorType_ComboRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public string xTitle { get => Get<string>(); set => Set(value); }
        }
        public class spProductCostSharing_SelectDataTable : TypedTable<spProductCostSharing_SelectRow>
        {
            public spProductCostSharing_SelectDataTable() : base("spProductCostSharing_Select") { }
            public DataColumn xFromDateColumn => Col(); public DataColumn xToDateColumn => Col(); public DataColumn xPeriod_Column => Col();
            public DataColumn xDateColumn => Col(); public DataColumn xUser_Column => Col();
        }
        public class spProductCostSharing_SelectRow : TypedRow
        {
            public spProductCostSharing_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? xPeriod_ { get => Get<int?>(); set => Set(value); }
            public string xDate { get => Get<string>(); set => Set(value); }
            public string xFromDate { get => Get<string>(); set => Set(value); }
            public string xToDate { get => Get<string>(); set => Set(value); }
            public string xComments { get => Get<string>(); set => Set(value); }
            public int? xUser_ { get => Get<int?>(); set => Set(value); }
            public int? xArticle_ { get => Get<int?>(); set => Set(value); }
            public int? xArticleNo { get => Get<int?>(); set => Set(value); }
            /// <summary>
            /// xArticle_, xArticleNo and xBirthDate are not in the cost-sharing adapter's column
            /// list, so its save commands carry no value for them.
            /// </summary>
            public string xBirthDate { get => Get<string>(); set => Set(value); }
        }
        public class spProductCostSharingPrices_SelectDataTable : TypedTable<spProductCostSharingPrices_SelectRow>
        { public spProductCostSharingPrices_SelectDataTable() : base("spProductCostSharingPrices_Select") { } }
        public class spProductCostSharingPrices_SelectRow : TypedRow
        {
            public spProductCostSharingPrices_SelectRow(DataRowBuilder b) : base(b) { }
            /// <summary>
            /// Price rows have no x_; each is identified by the pair xProductCostSharing_ and
            /// xCode_, which the composite relation joins on.
            /// </summary>
            public int? xProductCostSharing_ { get => Get<int?>(); set => Set(value); }
            public int? xCode_ { get => Get<int?>(); set => Set(value); }
            public string xCode { get => Get<string>(); set => Set(value); }
            public string xFullName { get => Get<string>(); set => Set(value); }
            public long? xSharedPrice { get => Get<long?>(); set => Set(value); }
        }
        public class spProductCostSharingDetails_SelectDataTable : TypedTable<spProductCostSharingDetails_SelectRow>
        {
            public spProductCostSharingDetails_SelectDataTable() : base("spProductCostSharingDetails_Select") { }
            public DataColumn xPriceHasSharedUnitColumn => Col();
        }
        public class spProductCostSharingDetails_SelectRow : TypedRow
        {
            public spProductCostSharingDetails_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? xProductCostSharing_ { get => Get<int?>(); set => Set(value); }
            public int? xCode_ { get => Get<int?>(); set => Set(value); }
            /// <summary>
            /// xProductFactor_ and xPrice are non-nullable on details. Together with
            /// xProductCostSharing_ and xCode_, they are the only columns the details adapter
            /// saves.
            /// </summary>
            public int xProductFactor_ { get => Get<int>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            public string xProductInfo { get => Get<string>(); set => Set(value); }
            public decimal? xAmount { get => Get<decimal?>(); set => Set(value); }
            /// <summary>
            /// The sums, product info, amount, article number and unit price here are not in the
            /// details save list.
            /// </summary>
            public long? xPriceSumNoCost { get => Get<long?>(); set => Set(value); }
            public long xPrice { get => Get<long>(); set => Set(value); }
            public long? xPriceSum { get => Get<long?>(); set => Set(value); }
            public long? xProductPrice { get => Get<long?>(); set => Set(value); }
            public int? xArticleNo { get => Get<int?>(); set => Set(value); }
            public decimal? xPriceHasSharedUnit { get => Get<decimal?>(); set => Set(value); }
        }
        public class spProductFactorListForCostSharingDataTable : TypedTable<spProductFactorListForCostSharingRow>
        { public spProductFactorListForCostSharingDataTable() : base("spProductFactorListForCostSharing") { } }
        public class spProductFactorListForCostSharingRow : TypedRow
        {
            public spProductFactorListForCostSharingRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public bool xIsSelected { get => Get<bool?>() ?? false; set => Set(value); }
            public string xProductInfo { get => Get<string>(); set => Set(value); }
            public long? xProductPrice { get => Get<long?>(); set => Set(value); }
            public long? xPriceSum { get => Get<long?>(); set => Set(value); }
            public long? xPriceSumNoCost { get => Get<long?>(); set => Set(value); }
            public decimal? xAmount { get => Get<decimal?>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// xPriceHasShared is a long? here, while the detail row's xPriceHasSharedUnit is a
            /// decimal?.
            /// </summary>
            public long? xPriceHasShared { get => Get<long?>(); set => Set(value); }
            public int? xPrdLevel_ { get => Get<int?>(); set => Set(value); }
            public int? xIsFinalProduct { get => Get<int?>(); set => Set(value); }
        }
        public class spFactorListNotRegedInFactorDataTable : TypedTable<spFactorListNotRegedInFactorRow> { public spFactorListNotRegedInFactorDataTable() : base("spFactorListNotRegedInFactor") { } }
        public class spFactorListNotRegedInFactorRow : TypedRow
        {
            public spFactorListNotRegedInFactorRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public bool xIsSelected { get => Get<bool?>() ?? false; set => Set(value); }
            /// <summary>
            /// A null sum reads as 0, so selected rows can be added directly. For example, sums of
            /// 1200, null and 300 total 1500.
            /// </summary>
            public long xPriceSum { get => Get<long?>() ?? 0; set => Set(value); }
        }
    }
}
namespace ProductPro.Input.ds.dsProductFactorTableAdapters
{
    using Lib.Data;
    using ProductPro.def.ds.dsProductTableAdapters;
    using T = dsProductFactor;
    public class spProductFactorPro_SelectTableAdapter : TableAdapter<T.spProductFactorPro_SelectDataTable>
    {
        static readonly string[] cols = { "I:xPeriod_", "I:xPrdFactorKind", "I:xNo", "S:xDate", "S:xPaperNo", "I:xRefAd_", "I:xProduct_", "D:xAmount", "I:xPrdDepot_",
            "I:xDepot_", "I:xCenter_", "L:xSalaryPrice", "D:xExpenseRate", "L:xExpensePrice", "L:xSum", "L:xSumFactorExpense", "L:xProductPrice", "L:xProductPriceSum",
            "S:xComments", "I:xUser_Creator_", "I:xUser_Editor_" };
        /// <summary>
        /// Select parameters xWhich, xPeriod_ and x_, in the order Fill passes its arguments.
        /// </summary>
        public spProductFactorPro_SelectTableAdapter() : base("dbo.spProductFactorPro_Select", Prm.I("xWhich"), Prm.I("xPeriod_"), Prm.I("x_"))
        {
            // Insert passes false and update true to Prm.Of with the same list, the same split as
            // the key flag of the customer adapter's Cols.
            Adapter.InsertCommand = Cmd("dbo.spProductFactorPro_Insert", Prm.Of(false, cols));
            Adapter.UpdateCommand = Cmd("dbo.spProductFactorPro_Update", Prm.Of(true, cols));
            // Delete needs only the row key.
            Adapter.DeleteCommand = Cmd("dbo.spProductFactorPro_Delete", Prm.I("x_"));
        }
        /// <summary>
        /// x_ is nullable here, unlike the details Fill below.
        /// </summary>
        public int Fill(T.spProductFactorPro_SelectDataTable t, int xWhich, int xPeriod_, int? x_) => FillBy(t, xWhich, xPeriod_, x_);
    }
    public class spProductFactorProDetails_SelectTableAdapter : TableAdapter<T.spProductFactorProDetails_SelectDataTable>
    {
        /// <summary>
        /// Eight save columns: the detail's header, matter and depot, its amounts, price and sum.
        /// Looked-up names such as xMatterName stay out.
        /// </summary>
        static readonly string[] cols = { "I:xProductFactor_", "I:xMatter_", "I:xDepot_", "D:xAmount", "D:xWasteAmount", "D:xWasteRate", "L:xPrice", "L:xSum" };
        /// <summary>
        /// Four select parameters. Fill's xProductFactor_ is nullable but its x_ is not.
        /// </summary>
        public spProductFactorProDetails_SelectTableAdapter() : base("dbo.spProductFactorProDetails_Select", Prm.I("xWhich"), Prm.I("xPeriod_"), Prm.I("xProductFactor_"), Prm.I("x_"))
        {
            Adapter.InsertCommand = Cmd("dbo.spProductFactorProDetails_Insert", Prm.Of(false, cols));
            Adapter.UpdateCommand = Cmd("dbo.spProductFactorProDetails_Update", Prm.Of(true, cols));
            Adapter.DeleteCommand = Cmd("dbo.spProductFactorProDetails_Delete", Prm.I("x_"));
        }
        public int Fill(T.spProductFactorProDetails_SelectDataTable t, int xWhich, int xPeriod_, int? xProductFactor_, int x_) => FillBy(t, xWhich, xPeriod_, xProductFactor_, x_);
    }
    public class spProductFactorCostSharedTableAdapter : TableAdapter<T.spProductFactorCostSharedDataTable>
    {
        /// <summary>
        /// A single x_ parameter and no save commands: these rows are only read through this
        /// adapter.
        /// </summary>
        public spProductFactorCostSharedTableAdapter() : base("dbo.spProductFactorCostShared", Prm.I("x_")) { }
        public int Fill(T.spProductFactorCostSharedDataTable t, int? x_) => FillBy(t, x_);
    }
    public class spProduct_ComboTableAdapter : TableAdapter<T.spProduct_ComboDataTable>
    {
        /// <summary>
        /// Like several combos here, takes xWithAll then xWhich, and Fill passes them in that
        /// order.
        /// </summary>
        public spProduct_ComboTableAdapter() : base("dbo.spProduct_Combo", Prm.I("xWithAll"), Prm.I("xWhich")) { }
        public int Fill(T.spProduct_ComboDataTable t, int xWithAll, int xWhich) => FillBy(t, xWithAll, xWhich);
    }
    public class spDepot_ComboTableAdapter : TableAdapter<T.spDepot_ComboDataTable>
    {
        public spDepot_ComboTableAdapter() : base("dbo.spDepot_Combo", Prm.I("xWithAll"), Prm.I("xWhich")) { }
        public int Fill(T.spDepot_ComboDataTable t, int xWithAll, int xWhich) => FillBy(t, xWithAll, xWhich);
    }
    public class spMatter_ComboTableAdapter : TableAdapter<T.spMatter_ComboDataTable>
    {
        /// <summary>
        /// Prm.Of with false also builds the select parameters, here seven in this order, with B
        /// for the bool xJustActive. Fill passes its arguments in the same order, so reordering one
        /// side alone would mix values.
        /// </summary>
        public spMatter_ComboTableAdapter() : base("dbo.spMatter_Combo", Prm.Of(false, "I:xPeriod_", "I:xWithAll", "I:xDepot_", "I:xParent_", "I:xMatterKind_", "B:xJustActive", "I:xMatter_")) { }
        public int Fill(T.spMatter_ComboDataTable t, int xPeriod_, int xWithAll, int xDepot_, int xParent_, int xMatterKind_, bool xJustActive, int xMatter_)
            => FillBy(t, xPeriod_, xWithAll, xDepot_, xParent_, xMatterKind_, xJustActive, xMatter_);
    }
    public class SecUser_ComboTableAdapter : TableAdapter<T.SecUser_ComboDataTable>
    {
        public SecUser_ComboTableAdapter() : base("dbo.SecUser_Combo", Prm.I("xWithAll"), Prm.I("xWhich")) { }
        public int Fill(T.SecUser_ComboDataTable t, int xWithAll, int xWhich) => FillBy(t, xWithAll, xWhich);
    }
    public class spFactorTypeFlow_ComboTableAdapter : TableAdapter<T.spFactorTypeFlow_ComboDataTable>
    {
        public spFactorTypeFlow_ComboTableAdapter() : base("dbo.spFactorTypeFlow_Combo", Prm.I("xWithAll")) { }
        public int Fill(T.spFactorTypeFlow_ComboDataTable t, int xWithAll) => FillBy(t, xWithAll);
    }
    public class spFactorListNotRegedInProductTableAdapter : TableAdapter<T.spFactorListNotRegedInProductDataTable>
    {
        /// <summary>
        /// Five parameters, two of them bool flags; Fill keeps this order.
        /// </summary>
        public spFactorListNotRegedInProductTableAdapter() : base("dbo.spFactorListNotRegedInProduct", Prm.Of(false, "I:x_", "I:xPrdFactorKind", "B:xAll", "B:xJustNotReged", "I:xProductFactor_")) { }
        public int Fill(T.spFactorListNotRegedInProductDataTable t, int x_, int xPrdFactorKind, bool xAll, bool xJustNotReged, int xProductFactor_)
            => FillBy(t, x_, xPrdFactorKind, xAll, xJustNotReged, xProductFactor_);
    }
    public class spProduct_SelectTableAdapter : TableAdapter<T.spProduct_SelectDataTable>
    {
        public spProduct_SelectTableAdapter() : base("dbo.spProduct_Select", Prm.I("x_")) { }
        public int Fill(T.spProduct_SelectDataTable t, int x_) => FillBy(t, x_);
    }
    public class spProductProDetails_SelectTableAdapter : TableAdapter<T.spProductProDetails_SelectDataTable>
    {
        public spProductProDetails_SelectTableAdapter() : base("dbo.spProductProDetails_Select", Prm.I("x_"), Prm.I("xProduct_")) { }
        public int Fill(T.spProductProDetails_SelectDataTable t, int x_, int? xProduct_) => FillBy(t, x_, xProduct_);
    }
    public class spProductFactor_SearchTableAdapter : TableAdapter<T.spProductFactor_SearchDataTable>
    {
        /// <summary>
        /// Twelve search parameters: date and document number bounds as strings, amount bounds as
        /// decimals, and the rest ints except xComments. Fill passes them in this exact order.
        /// </summary>
        public spProductFactor_SearchTableAdapter() : base("dbo.spProductFactor_Search", Prm.Of(false, "S:xDate1", "S:xDate2", "S:xNo1", "S:xNo2", "I:xProduct_", "I:xMatter_",
            "I:xSouDepot_", "I:xPrdDepot_", "D:xAmount1", "D:xAmount2", "I:xPrdFactorKind", "S:xComments")) { }
        public int Fill(T.spProductFactor_SearchDataTable t, string xDate1, string xDate2, string xNo1, string xNo2, int xProduct_, int xMatter_, int xSouDepot_,
            int xPrdDepot_, decimal xAmount1, decimal xAmount2, int xPrdFactorKind, string xComments)
            => FillBy(t, xDate1, xDate2, xNo1, xNo2, xProduct_, xMatter_, xSouDepot_, xPrdDepot_, xAmount1, xAmount2, xPrdFactorKind, xComments);
    }
    public class spProductFactorType_ComboTableAdapter : TableAdapter<T.spProductFactorType_ComboDataTable>
    {
        public spProductFactorType_ComboTableAdapter() : base("dbo.spProductFactorType_Combo", Prm.I("xWithAll")) { }
        public int Fill(T.spProductFactorType_ComboDataTable t, int xWithAll) => FillBy(t, xWithAll);
    }
    public class spProductCostSharing_SelectTableAdapter : TableAdapter<T.spProductCostSharing_SelectDataTable>
    {
        /// <summary>
        /// Six save columns for a cost-sharing header; the same array feeds insert and update.
        /// </summary>
        static readonly string[] cols = { "I:xPeriod_", "S:xDate", "S:xFromDate", "S:xToDate", "S:xComments", "I:xUser_" };
        public spProductCostSharing_SelectTableAdapter() : base("dbo.spProductCostSharing_Select", Prm.I("x_"))
        {
            Adapter.InsertCommand = Cmd("dbo.spProductCostSharing_Insert", Prm.Of(false, cols));
            Adapter.UpdateCommand = Cmd("dbo.spProductCostSharing_Update", Prm.Of(true, cols));
            Adapter.DeleteCommand = Cmd("dbo.spProductCostSharing_Delete", Prm.I("x_"));
        }
        public int Fill(T.spProductCostSharing_SelectDataTable t, int? x_) => FillBy(t, x_);
    }
    public class spProductCostSharingPrices_SelectTableAdapter : TableAdapter<T.spProductCostSharingPrices_SelectDataTable>
    {
        /// <summary>
        /// Has no insert, update or delete commands, so price rows are only read through this
        /// adapter.
        /// </summary>
        public spProductCostSharingPrices_SelectTableAdapter() : base("dbo.spProductCostSharingPrices_Select", Prm.I("x_")) { }
        public int Fill(T.spProductCostSharingPrices_SelectDataTable t, int? x_) => FillBy(t, x_);
    }
    public class spProductCostSharingDetails_SelectTableAdapter : TableAdapter<T.spProductCostSharingDetails_SelectDataTable>
    {
        /// <summary>
        /// Saves the two keys shared with the composite relation and the header constraint, plus
        /// the factor and its price.
        /// </summary>
        static readonly string[] cols = { "I:xProductCostSharing_", "I:xCode_", "I:xProductFactor_", "L:xPrice" };
        /// <summary>
        /// Select takes xWhich before x_, matching Fill's argument order.
        /// </summary>
        public spProductCostSharingDetails_SelectTableAdapter() : base("dbo.spProductCostSharingDetails_Select", Prm.I("xWhich"), Prm.I("x_"))
        {
            Adapter.InsertCommand = Cmd("dbo.spProductCostSharingDetails_Insert", Prm.Of(false, cols));
            Adapter.UpdateCommand = Cmd("dbo.spProductCostSharingDetails_Update", Prm.Of(true, cols));
            Adapter.DeleteCommand = Cmd("dbo.spProductCostSharingDetails_Delete", Prm.I("x_"));
        }
        public int Fill(T.spProductCostSharingDetails_SelectDataTable t, int xWhich, int? x_) => FillBy(t, xWhich, x_);
    }
    public class spProductFactorListForCostSharingTableAdapter : TableAdapter<T.spProductFactorListForCostSharingDataTable>
    {
        /// <summary>
        /// Built from single Prm.I and Prm.S calls rather than Prm.Of. The string date bounds sit
        /// between int parameters, so Fill must keep this exact order.
        /// </summary>
        public spProductFactorListForCostSharingTableAdapter() : base("dbo.spProductFactorListForCostSharing", Prm.I("xPeriod_"), Prm.S("xFromDate"), Prm.S("xToDate"), Prm.I("xCode_"), Prm.I("xProductCostSharing_")) { }
        public int Fill(T.spProductFactorListForCostSharingDataTable t, int xPeriod_, string xFromDate, string xToDate, int xCode_, int xProductCostSharing_)
            => FillBy(t, xPeriod_, xFromDate, xToDate, xCode_, xProductCostSharing_);
    }
}
