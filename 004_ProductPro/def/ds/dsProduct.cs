/*
 * Holds analyses with their lines and expenses, plus sell-price sheets and contractor buy-price
 * sheets with their lines. It also holds lookup and report tables, and one adapter per table that
 * reads it through a stored procedure. DsExt gives header and line tables negative local keys and
 * links them with a cascading foreign key, so a change of a header's x_ reaches its lines and
 * deleting a header removes them. Prm turns "type:column" strings into SQL parameters bound to row
 * columns of the same name. Each editable adapter builds insert and update from one shared column
 * list, update ending in x_, and deletes by x_ alone.
 */
using System.Data;
using Lib.Data;

namespace ProductPro
{
    /// <summary>What the Visual Studio DataSet designer sets on a key column (new rows get -1, -2, ...) and on a header-lines relation.</summary>
    static class DsExt
    {
        /// <summary>
        /// Gives the table's x_ column a counting-down auto key. Relation calls it on every header
        /// table, and the dsProduct constructor calls it on every line table.
        /// </summary>
        public static void AutoKey(this DataTable t)
        {
            // Columns["x_"] returns null when the table has no x_ column, and the next line then
            // throws NullReferenceException.
            var c = t.Columns["x_"];
            // All three settings are needed. AutoIncrement alone would use the default seed 0 and
            // step 1 and count upward from 0.
            c.AutoIncrement = true; c.AutoIncrementSeed = -1; c.AutoIncrementStep = -1;
        }
        /// <summary>
        /// Links a header table to a line table under the given relation name. Call it before
        /// either table has rows, because the foreign key added here checks existing lines against
        /// the header keys and throws on a mismatch.
        /// </summary>
        public static void Relation(this DataSet ds, string name, DataTable parent, DataTable child, string childColumn, string parentColumn = "x_")
        {
            // Always auto-keys the parent's x_, whatever column parentColumn names.
            parent.AutoKey();
            // With createConstraints set to false, the relation adds no constraint of its own, so
            // all rules come from the foreign key below.
            ds.Relations.Add(new DataRelation(name, parent.Columns[parentColumn], child.Columns[childColumn], false));
            // Cascade on update means that when a header's x_ changes from -1 to 57, every line
            // whose childColumn holds -1 follows to 57. Cascade on delete removes a header's lines
            // together with it. AcceptRejectRule.None keeps AcceptChanges and RejectChanges on a
            // header from being applied to its lines.
            var fk = new ForeignKeyConstraint(parent.Columns[parentColumn], child.Columns[childColumn]) { UpdateRule = Rule.Cascade, DeleteRule = Rule.Cascade, AcceptRejectRule = AcceptRejectRule.None };
            // Adding the foreign key also makes the parent column unique if it is not already.
            // While constraints are enforced, a line whose non-null childColumn value matches no
            // header key is rejected with an exception.
            child.Constraints.Add(fk);
        }
    }
}
namespace ProductPro.def.ds
{
    /// <summary>Analyses (bills of material), their sell-price sheets and the lists of their combos.</summary>
    public class dsProduct : TypedDataSet
    {
        /// <summary>
        /// Every table is handed to the base constructor first. The relations below are then set up
        /// while the tables are still empty, which the foreign-key check in Relation requires.
        /// </summary>
        public dsProduct() : base("dsProduct", new spProductPro_SelectDataTable(), new spProductProDetails_SelectDataTable(), new spProductExpense_SelectDataTable(),
            new spMatter_ComboDataTable(), new spDepot_ComboDataTable(), new tPriceTypeDataTable(), new tAmountTypeDataTable(), new SecUser_ComboDataTable(),
            new spProduct_ComboDataTable(), new spProductFactorSynchWithProductDataTable(), new spPrdGetSellPrice_SelectDataTable(),
            new spPrdGetSellPriceDetails_SelectDataTable(), new spPrdGetSellPrice_InsertDetailsDataTable(), new spPrdGetSellPriceListDataTable(), new spStopProduct_SelectDataTable(),
            new spContractorBuyPrice_SelectDataTable(), new spContractorBuyPriceDetails_SelectDataTable(), new spPrdDisableProductDataTable())
        {
            // Analysis lines follow their header through xProduct_, and the header table receives
            // its negative auto key in this call.
            this.Relation("FK_spProductPro_Select_spProductProDetails_Select", spProductPro_Select, spProductProDetails_Select, "xProduct_");
            // Relation keys only the parent, so the line table needs its own negative x_ set here.
            spProductProDetails_Select.AutoKey();
            // An added line starts with xMatterCode set to "" instead of DBNull.
            spProductProDetails_Select.Columns["xMatterCode"].DefaultValue = "";
            // The expense table is related without any constraint. A header's key change or delete
            // is therefore not carried into it, and its x_ gets no auto key.
            Relations.Add("FK_spProductPro_Select_spProductExpense_Select", spProductPro_Select.Columns["x_"], spProductExpense_Select.Columns["xProduct_"], false);
            // Sell-price sheet lines follow their header through xPrdGetSellPrice_ under the same
            // cascading rules.
            this.Relation("FK_spPrdGetSellPrice_Select_spPrdGetSellPriceDetails_Select", spPrdGetSellPrice_Select, spPrdGetSellPriceDetails_Select, "xPrdGetSellPrice_");
            spPrdGetSellPriceDetails_Select.AutoKey();
            // Contractor buy-price lines follow their header through xContractorBuyPrice_. Like
            // analysis lines, they also get their own key and an empty starting xMatterCode.
            this.Relation("FK_spContractorBuyPrice_Select_spContractorBuyPriceDetails_Select", spContractorBuyPrice_Select, spContractorBuyPriceDetails_Select, "xContractorBuyPrice_");
            spContractorBuyPriceDetails_Select.AutoKey();
            spContractorBuyPriceDetails_Select.Columns["xMatterCode"].DefaultValue = "";
        }
        public spProductPro_SelectDataTable spProductPro_Select => Table<spProductPro_SelectDataTable>();
        public spProductProDetails_SelectDataTable spProductProDetails_Select => Table<spProductProDetails_SelectDataTable>();
        public spProductExpense_SelectDataTable spProductExpense_Select => Table<spProductExpense_SelectDataTable>();
        public spMatter_ComboDataTable spMatter_Combo => Table<spMatter_ComboDataTable>();
        public spDepot_ComboDataTable spDepot_Combo => Table<spDepot_ComboDataTable>();
        public tPriceTypeDataTable tPriceType => Table<tPriceTypeDataTable>();
        public tAmountTypeDataTable tAmountType => Table<tAmountTypeDataTable>();
        public SecUser_ComboDataTable SecUser_Combo => Table<SecUser_ComboDataTable>();
        public spProduct_ComboDataTable spProduct_Combo => Table<spProduct_ComboDataTable>();
        public spProductFactorSynchWithProductDataTable spProductFactorSynchWithProduct => Table<spProductFactorSynchWithProductDataTable>();
        public spPrdGetSellPrice_SelectDataTable spPrdGetSellPrice_Select => Table<spPrdGetSellPrice_SelectDataTable>();
        public spPrdGetSellPriceDetails_SelectDataTable spPrdGetSellPriceDetails_Select => Table<spPrdGetSellPriceDetails_SelectDataTable>();
        public spPrdGetSellPrice_InsertDetailsDataTable spPrdGetSellPrice_InsertDetails => Table<spPrdGetSellPrice_InsertDetailsDataTable>();
        public spPrdGetSellPriceListDataTable spPrdGetSellPriceList => Table<spPrdGetSellPriceListDataTable>();
        public spStopProduct_SelectDataTable spStopProduct_Select => Table<spStopProduct_SelectDataTable>();
        public spContractorBuyPrice_SelectDataTable spContractorBuyPrice_Select => Table<spContractorBuyPrice_SelectDataTable>();
        public spContractorBuyPriceDetails_SelectDataTable spContractorBuyPriceDetails_Select => Table<spContractorBuyPriceDetails_SelectDataTable>();
        public spPrdDisableProductDataTable spPrdDisableProduct => Table<spPrdDisableProductDataTable>();

        /// <summary>
        /// Besides the rows, exposes DataColumn properties for nine header columns, among them
        /// xAmount, xSalaryPrice and xExpenseRate.
        /// </summary>
        public class spProductPro_SelectDataTable : TypedTable<spProductPro_SelectRow>
        {
            public spProductPro_SelectDataTable() : base("spProductPro_Select") { }
            public DataColumn xUser_Creator_Column => Col(); public DataColumn xUser_Editor_Column => Col(); public DataColumn xAmountColumn => Col();
            public DataColumn xMatter_Column => Col(); public DataColumn xSalaryPriceColumn => Col(); public DataColumn xHasExpenseColumn => Col();
            public DataColumn xExpenseRateColumn => Col(); public DataColumn xDateColumn => Col(); public DataColumn xNoColumn => Col();
        }
        /// <summary>
        /// Only x_ is non-nullable, which matches the auto key filling it for every added row. All
        /// other columns may be left empty and are saved as they stand.
        /// </summary>
        public class spProductPro_SelectRow : TypedRow
        {
            public spProductPro_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? xMatter_ { get => Get<int?>(); set => Set(value); }
            public int? xNo { get => Get<int?>(); set => Set(value); }
            public string xDate { get => Get<string>(); set => Set(value); }
            public string xTime { get => Get<string>(); set => Set(value); }
            public int? xUser_Creator_ { get => Get<int?>(); set => Set(value); }
            public int? xUser_Editor_ { get => Get<int?>(); set => Set(value); }
            public decimal? xAmount { get => Get<decimal?>(); set => Set(value); }
            public long? xSalaryPrice { get => Get<long?>(); set => Set(value); }
            public bool? xHasExpense { get => Get<bool?>(); set => Set(value); }
            public decimal? xExpenseRate { get => Get<decimal?>(); set => Set(value); }
            public long? xExpense { get => Get<long?>(); set => Set(value); }
            public long? xFinishedPrice { get => Get<long?>(); set => Set(value); }
            public long? xSumFinishedPrice { get => Get<long?>(); set => Set(value); }
            public long? xSumLastBuyPrice { get => Get<long?>(); set => Set(value); }
            public long? xSumExpense { get => Get<long?>(); set => Set(value); }
            public long? xSumSalaryPrice { get => Get<long?>(); set => Set(value); }
        }
        /// <summary>
        /// Exposes DataColumn properties for the line's amounts, waste, price type, depot, material
        /// and the three sums.
        /// </summary>
        public class spProductProDetails_SelectDataTable : TypedTable<spProductProDetails_SelectRow>
        {
            public spProductProDetails_SelectDataTable() : base("spProductProDetails_Select") { }
            public DataColumn xLastBuyPriceSumColumn => Col(); public DataColumn xPriceTypeColumn => Col(); public DataColumn xDepot_Column => Col();
            public DataColumn xMatter_Column => Col(); public DataColumn xWasteColumn => Col(); public DataColumn xWasteRateColumn => Col();
            public DataColumn xPriceSumColumn => Col(); public DataColumn xAmountColumn => Col(); public DataColumn xFinishedPriceSumColumn => Col();
        }
        /// <summary>
        /// In a line row, x_ is the line's own negative local key and xProduct_ holds the header
        /// key that the cascade rewrites.
        /// </summary>
        public class spProductProDetails_SelectRow : TypedRow
        {
            public spProductProDetails_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// xProduct_ is nullable, and the foreign key does not check a null value against the
            /// header keys.
            /// </summary>
            public int? xProduct_ { get => Get<int?>(); set => Set(value); }
            public int? xMatter_ { get => Get<int?>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            public string xMatterName { get => Get<string>(); set => Set(value); }
            public string xUnit_Name { get => Get<string>(); set => Set(value); }
            public int? xDepot_ { get => Get<int?>(); set => Set(value); }
            public string xDepot_Name { get => Get<string>(); set => Set(value); }
            public decimal? xAmount { get => Get<decimal?>(); set => Set(value); }
            public decimal? xWaste { get => Get<decimal?>(); set => Set(value); }
            public decimal? xWasteRate { get => Get<decimal?>(); set => Set(value); }
            public int? xPriceType { get => Get<int?>(); set => Set(value); }
            public string xPriceTypeName { get => Get<string>(); set => Set(value); }
            public long? xLastBuyPrice { get => Get<long?>(); set => Set(value); }
            public long? xFinishedPrice { get => Get<long?>(); set => Set(value); }
            /// <summary>
            /// xFinishedPriceSum and xLastBuyPriceSum are decimal?, while xPriceSum is long?.
            /// </summary>
            public decimal? xFinishedPriceSum { get => Get<decimal?>(); set => Set(value); }
            public long? xPriceSum { get => Get<long?>(); set => Set(value); }
            public decimal? xLastBuyPriceSum { get => Get<decimal?>(); set => Set(value); }
        }
        public class spProductExpense_SelectDataTable : TypedTable<spProductExpense_SelectRow> { public spProductExpense_SelectDataTable() : base("spProductExpense_Select") { } }
        public class spProductExpense_SelectRow : TypedRow
        {
            public spProductExpense_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? xProduct_ { get => Get<int?>(); set => Set(value); }
        }
        /// <summary>
        /// xIsFinalProduct is int?, not bool, both here and in spProduct_ComboRow.
        /// </summary>
        public class spMatter_ComboDataTable : TypedTable<spMatter_ComboRow> { public spMatter_ComboDataTable() : base("spMatter_Combo") { } }
        public class spMatter_ComboRow : TypedRow
        {
            public spMatter_ComboRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            public string xBarCode { get => Get<string>(); set => Set(value); }
            public string xMatterName { get => Get<string>(); set => Set(value); }
            public string xUnit_Name { get => Get<string>(); set => Set(value); }
            public long? xBuyPrice { get => Get<long?>(); set => Set(value); }
            public int? xMatterKind_ { get => Get<int?>(); set => Set(value); }
            public int? xIsFinalProduct { get => Get<int?>(); set => Set(value); }
            /// <summary>
            /// xParent_ is nullable, so a material row may carry no parent id.
            /// </summary>
            public int? xParent_ { get => Get<int?>(); set => Set(value); }
        }
        public class spDepot_ComboDataTable : TypedTable<spDepot_ComboRow> { public spDepot_ComboDataTable() : base("spDepot_Combo") { } }
        public class spDepot_ComboRow : TypedRow
        {
            public spDepot_ComboRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? xDepotNo { get => Get<int?>(); set => Set(value); }
            public string xDepot_Name { get => Get<string>(); set => Set(value); }
        }
        public class tPriceTypeDataTable : TypedTable<tPriceTypeRow> { public tPriceTypeDataTable() : base("tPriceType") { } }
        public class tPriceTypeRow : TypedRow
        {
            public tPriceTypeRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public string xTitle { get => Get<string>(); set => Set(value); }
            public int? xIntValue { get => Get<int?>(); set => Set(value); }
        }
        /// <summary>
        /// Holds tPriceTypeRow rows, so its rows have the same x_, xTitle and xIntValue properties
        /// as tPriceType.
        /// </summary>
        public class tAmountTypeDataTable : TypedTable<tPriceTypeRow> { public tAmountTypeDataTable() : base("tAmountType") { } }
        public class SecUser_ComboDataTable : TypedTable<SecUser_ComboRow> { public SecUser_ComboDataTable() : base("SecUser_Combo") { } }
        public class SecUser_ComboRow : TypedRow
        {
            public SecUser_ComboRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public string xUserName { get => Get<string>(); set => Set(value); }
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
            public int? xIsFinalProduct { get => Get<int?>(); set => Set(value); }
        }
        /// <summary>
        /// Its typed row exposes only x_.
        /// </summary>
        public class spProductFactorSynchWithProductDataTable : TypedTable<spProductFactorSynchWithProductRow>
        { public spProductFactorSynchWithProductDataTable() : base("spProductFactorSynchWithProduct") { } }
        public class spProductFactorSynchWithProductRow : TypedRow
        {
            public spProductFactorSynchWithProductRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
        }
        /// <summary>
        /// Exposes DataColumn properties for seventeen of the sheet header's columns, rates and
        /// sell prices among them.
        /// </summary>
        public class spPrdGetSellPrice_SelectDataTable : TypedTable<spPrdGetSellPrice_SelectRow>
        {
            public spPrdGetSellPrice_SelectDataTable() : base("spPrdGetSellPrice_Select") { }
            public DataColumn xExpenseRateColumn => Col(); public DataColumn xIncPriceRate1Column => Col(); public DataColumn xIncPriceRate2Column => Col();
            public DataColumn xSumPriceWithExpenseColumn => Col(); public DataColumn xSellPrice1Column => Col(); public DataColumn xSellPrice2Column => Col();
            public DataColumn xBenefitRateColumn => Col(); public DataColumn xSellPriceDifferColumn => Col(); public DataColumn xNewSellPriceOffedColumn => Col();
            public DataColumn xUser_Creator_Column => Col(); public DataColumn xUser_Editor_Column => Col(); public DataColumn xProduct_Column => Col();
            public DataColumn xDateColumn => Col(); public DataColumn xNoColumn => Col(); public DataColumn xRegistrationDateColumn => Col();
            public DataColumn xDiscountColumn => Col(); public DataColumn xSellPriceColumn => Col();
        }
        /// <summary>
        /// Prices are split between long? columns such as xSellPrice and xCurSellPrice and decimal?
        /// columns such as xSellPrice1 and xSellPrice2.
        /// </summary>
        public class spPrdGetSellPrice_SelectRow : TypedRow
        {
            public spPrdGetSellPrice_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? xNo { get => Get<int?>(); set => Set(value); }
            public string xDate { get => Get<string>(); set => Set(value); }
            public string xRegistrationDate { get => Get<string>(); set => Set(value); }
            public int? xUser_Creator_ { get => Get<int?>(); set => Set(value); }
            public int? xUser_Editor_ { get => Get<int?>(); set => Set(value); }
            public int? xProduct_ { get => Get<int?>(); set => Set(value); }
            public decimal? xSumPrice { get => Get<decimal?>(); set => Set(value); }
            public decimal? xExpenseRate { get => Get<decimal?>(); set => Set(value); }
            public decimal? xIncPriceRate1 { get => Get<decimal?>(); set => Set(value); }
            public decimal? xIncPriceRate2 { get => Get<decimal?>(); set => Set(value); }
            public long? xSellPrice { get => Get<long?>(); set => Set(value); }
            public decimal? xDiscount { get => Get<decimal?>(); set => Set(value); }
            public long? xCurSellPrice { get => Get<long?>(); set => Set(value); }
            public long? xFinishedPrice { get => Get<long?>(); set => Set(value); }
            public decimal? xOldPriceSum { get => Get<decimal?>(); set => Set(value); }
            public long? xSumLastBuyPrice { get => Get<long?>(); set => Set(value); }
            public decimal? xSumPriceWithExpense { get => Get<decimal?>(); set => Set(value); }
            public decimal? xSellPrice1 { get => Get<decimal?>(); set => Set(value); }
            public decimal? xSellPrice2 { get => Get<decimal?>(); set => Set(value); }
            public decimal? xBenefitRate { get => Get<decimal?>(); set => Set(value); }
            public decimal? xSellPriceDiffer { get => Get<decimal?>(); set => Set(value); }
            public decimal? xNewSellPriceOffed { get => Get<decimal?>(); set => Set(value); }
        }
        public class spPrdGetSellPriceDetails_SelectDataTable : TypedTable<spPrdGetSellPriceDetails_SelectRow>
        {
            public spPrdGetSellPriceDetails_SelectDataTable() : base("spPrdGetSellPriceDetails_Select") { }
            public DataColumn xLastBuyPriceSumColumn => Col(); public DataColumn xMatter_Column => Col(); public DataColumn xPriceColumn => Col(); public DataColumn xAmountColumn => Col();
        }
        /// <summary>
        /// x_ is the line's local key and xPrdGetSellPrice_ is the header key that the cascade
        /// rewrites. xProduct_ is not part of that relation.
        /// </summary>
        public class spPrdGetSellPriceDetails_SelectRow : TypedRow
        {
            public spPrdGetSellPriceDetails_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? xPrdGetSellPrice_ { get => Get<int?>(); set => Set(value); }
            public int? xProduct_ { get => Get<int?>(); set => Set(value); }
            public int? xMatter_ { get => Get<int?>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            public string xMatterName { get => Get<string>(); set => Set(value); }
            public string xUnit_Name { get => Get<string>(); set => Set(value); }
            public decimal? xAmount { get => Get<decimal?>(); set => Set(value); }
            public long? xLastBuyPrice { get => Get<long?>(); set => Set(value); }
            public string xLastBuyDate { get => Get<string>(); set => Set(value); }
            public long? xOldPrice { get => Get<long?>(); set => Set(value); }
            public string xOldDate { get => Get<string>(); set => Set(value); }
            public long? xPrice { get => Get<long?>(); set => Set(value); }
            public decimal? xPriceSum { get => Get<decimal?>(); set => Set(value); }
            public decimal? xOldPriceSum { get => Get<decimal?>(); set => Set(value); }
            public long? xLastBuyPriceSum { get => Get<long?>(); set => Set(value); }   // whole rials, as the sheet's total parses it
        }
        /// <summary>
        /// A keyless table with no x_. No relation or auto key touches it, and its adapter only
        /// reads.
        /// </summary>
        public class spPrdGetSellPrice_InsertDetailsDataTable : TypedTable<spPrdGetSellPrice_InsertDetailsRow>
        { public spPrdGetSellPrice_InsertDetailsDataTable() : base("spPrdGetSellPrice_InsertDetails") { } }
        public class spPrdGetSellPrice_InsertDetailsRow : TypedRow
        {
            public spPrdGetSellPrice_InsertDetailsRow(DataRowBuilder b) : base(b) { }
            public int xMatter_ { get => Get<int>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            public string xMatterName { get => Get<string>(); set => Set(value); }
            public string xUnit_Name { get => Get<string>(); set => Set(value); }
            public decimal? xRatio { get => Get<decimal?>(); set => Set(value); }
            public long? xFinishedPrice { get => Get<long?>(); set => Set(value); }
            public long? xOldPrice { get => Get<long?>(); set => Set(value); }
            public string xOldDate { get => Get<string>(); set => Set(value); }
            public decimal? xOldPriceSum { get => Get<decimal?>(); set => Set(value); }
            public long? xLastBuyPrice { get => Get<long?>(); set => Set(value); }
            public string xLastBuyDate { get => Get<string>(); set => Set(value); }
        }
        public class spPrdGetSellPriceListDataTable : TypedTable<spPrdGetSellPriceListRow>
        {
            public spPrdGetSellPriceListDataTable() : base("spPrdGetSellPriceList") { }
            public DataColumn xLastBuyPriceSumColumn => Col();
        }
        /// <summary>
        /// Flat rows that repeat sheet header columns, such as xNo and xSellPrice, beside line
        /// columns, such as xAmount and xPrice.
        /// </summary>
        public class spPrdGetSellPriceListRow : TypedRow
        {
            public spPrdGetSellPriceListRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? xNo { get => Get<int?>(); set => Set(value); }
            public string xDate { get => Get<string>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            public string xProductName { get => Get<string>(); set => Set(value); }
            public decimal? xSumPriceWithExpense { get => Get<decimal?>(); set => Set(value); }
            public long? xFinishedPrice { get => Get<long?>(); set => Set(value); }
            public long? xCurSellPrice { get => Get<long?>(); set => Set(value); }
            public long? xSellPrice { get => Get<long?>(); set => Set(value); }
            public decimal? xBenefitRate { get => Get<decimal?>(); set => Set(value); }
            public decimal? xSumPrice { get => Get<decimal?>(); set => Set(value); }
            public decimal? xExpenseRate { get => Get<decimal?>(); set => Set(value); }
            public int? xPrdGetSellPrice_ { get => Get<int?>(); set => Set(value); }
            public int? xProduct_ { get => Get<int?>(); set => Set(value); }
            public string xPrdName { get => Get<string>(); set => Set(value); }
            public string xMatterName { get => Get<string>(); set => Set(value); }
            public string xUnit_Name { get => Get<string>(); set => Set(value); }
            public decimal? xAmount { get => Get<decimal?>(); set => Set(value); }
            public long? xLastBuyPrice { get => Get<long?>(); set => Set(value); }
            public string xLastBuyDate { get => Get<string>(); set => Set(value); }
            public long? xOldPrice { get => Get<long?>(); set => Set(value); }
            public string xOldDate { get => Get<string>(); set => Set(value); }
            public long? xPrice { get => Get<long?>(); set => Set(value); }
            public decimal? xOldPriceSum { get => Get<decimal?>(); set => Set(value); }
            public decimal? xPriceSum { get => Get<decimal?>(); set => Set(value); }
            public decimal? xLastBuyPriceSum { get => Get<decimal?>(); set => Set(value); }
        }
        public class spStopProduct_SelectDataTable : TypedTable<spStopProduct_SelectRow> { public spStopProduct_SelectDataTable() : base("spStopProduct_Select") { } }
        /// <summary>
        /// xMatterCode and xMatterCode1 are separate columns. Only xStopProduct and x_ are written
        /// back.
        /// </summary>
        public class spStopProduct_SelectRow : TypedRow
        {
            public spStopProduct_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            public string xMatterCode1 { get => Get<string>(); set => Set(value); }
            public string xMatterName { get => Get<string>(); set => Set(value); }
            public bool? xStopProduct { get => Get<bool?>(); set => Set(value); }
        }
        public class spContractorBuyPrice_SelectDataTable : TypedTable<spContractorBuyPrice_SelectRow>
        {
            public spContractorBuyPrice_SelectDataTable() : base("spContractorBuyPrice_Select") { }
            public DataColumn xDateColumn => Col();
        }
        public class spContractorBuyPrice_SelectRow : TypedRow
        {
            public spContractorBuyPrice_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public string xDate { get => Get<string>(); set => Set(value); }
            public int? xContractor_ { get => Get<int?>(); set => Set(value); }
        }
        /// <summary>
        /// Line table whose x_ gets the negative auto key and whose xContractorBuyPrice_ follows
        /// the header key through the cascade.
        /// </summary>
        public class spContractorBuyPriceDetails_SelectDataTable : TypedTable<spContractorBuyPriceDetails_SelectRow>
        { public spContractorBuyPriceDetails_SelectDataTable() : base("spContractorBuyPriceDetails_Select") { } }
        public class spContractorBuyPriceDetails_SelectRow : TypedRow
        {
            public spContractorBuyPriceDetails_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? xContractorBuyPrice_ { get => Get<int?>(); set => Set(value); }
            public int? xMatter_ { get => Get<int?>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            public string xMatterName { get => Get<string>(); set => Set(value); }
            public string xUnit_Name { get => Get<string>(); set => Set(value); }
            public long? xBuyPrice { get => Get<long?>(); set => Set(value); }
        }
        public class spPrdDisableProductDataTable : TypedTable<spPrdDisableProductRow> { public spPrdDisableProductDataTable() : base("spPrdDisableProduct") { } }
        /// <summary>
        /// Has the same id columns as the estimation rows, except that xPrdLevel_ and xMatter_ are
        /// nullable here. xIsDisable reads null as false.
        /// </summary>
        public class spPrdDisableProductRow : TypedRow
        {
            public spPrdDisableProductRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int xProduct_ { get => Get<int>(); set => Set(value); }
            public int xPPrd_ { get => Get<int>(); set => Set(value); }
            public int xPrd_ { get => Get<int>(); set => Set(value); }
            public int? xPrdLevel_ { get => Get<int?>(); set => Set(value); }
            public int? xMatter_ { get => Get<int?>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            public string xMatterName { get => Get<string>(); set => Set(value); }
            public string xUnit_Name { get => Get<string>(); set => Set(value); }
            public decimal? xRatio { get => Get<decimal?>(); set => Set(value); }
            public bool xIsDisable { get => Get<bool?>() ?? false; set => Set(value); }
        }
    }
}
namespace ProductPro.def.ds.dsProductTableAdapters
{
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using Lib.Data;
    using T = dsProduct;
    /// <summary>
    /// Builds the SqlParameter objects used by the adapters here and in dsProductDetailsInventory:
    /// one factory per SQL type, plus a parser of "type:column" strings.
    /// </summary>
    static class Prm
    {
        public static SqlParameter I(string n) => new SqlParameter("@" + n, SqlDbType.Int) { SourceColumn = n, IsNullable = true };
        public static SqlParameter L(string n) => new SqlParameter("@" + n, SqlDbType.BigInt) { SourceColumn = n, IsNullable = true };
        /// <summary>
        /// Declared as decimal(18,6), which allows at most twelve digits before the point and six
        /// after it.
        /// </summary>
        public static SqlParameter D(string n) => new SqlParameter("@" + n, SqlDbType.Decimal) { SourceColumn = n, IsNullable = true, Precision = 18, Scale = 6 };
        /// <summary>
        /// With Size 500, a longer string value is cut to 500 characters when the parameter is
        /// sent.
        /// </summary>
        public static SqlParameter S(string n) => new SqlParameter("@" + n, SqlDbType.NVarChar, 500) { SourceColumn = n, IsNullable = true };
        public static SqlParameter B(string n) => new SqlParameter("@" + n, SqlDbType.Bit) { SourceColumn = n, IsNullable = true };
        /// <summary>The parameters of the named columns ("I:xA", "L:xB", ...), the key x_ last when key.</summary>
        public static SqlParameter[] Of(bool key, params string[] cols) => cols.Select(c => c[0] == 'I' ? I(c.Substring(2)) : c[0] == 'L' ? L(c.Substring(2))
            : c[0] == 'D' ? D(c.Substring(2)) : c[0] == 'B' ? B(c.Substring(2)) : S(c.Substring(2))).Concat(key ? new[] { I("x_") } : new SqlParameter[0]).ToArray();
    }
    /// <summary>
    /// Reads analysis headers by x_ and saves header rows through separate insert, update and
    /// delete procedures.
    /// </summary>
    public class spProductPro_SelectTableAdapter : TableAdapter<T.spProductPro_SelectDataTable>
    {
        /// <summary>
        /// Shared by the insert and update commands, so both send the same sixteen columns. A
        /// column added to the row is saved only once it is listed here with its type letter.
        /// </summary>
        static readonly string[] cols = { "I:xMatter_", "I:xNo", "S:xDate", "S:xTime", "I:xUser_Creator_", "I:xUser_Editor_", "D:xAmount", "L:xSalaryPrice",
            "B:xHasExpense", "D:xExpenseRate", "L:xExpense", "L:xFinishedPrice", "L:xSumFinishedPrice", "L:xSumLastBuyPrice", "L:xSumExpense", "L:xSumSalaryPrice" };
        /// <summary>
        /// The select takes x_ alone. Fill passes it as int?, so null can be sent.
        /// </summary>
        public spProductPro_SelectTableAdapter() : base("dbo.spProductPro_Select", Prm.I("x_"))
        {
            // Insert and update each call Prm.Of separately, because a SqlParameter already held
            // by one SqlParameterCollection can't be added to another. Insert leaves x_ out.
            Adapter.InsertCommand = Cmd("dbo.spProductPro_Insert", Prm.Of(false, cols));
            // Update sends the same columns with x_ appended last, read from the row like the
            // others.
            Adapter.UpdateCommand = Cmd("dbo.spProductPro_Update", Prm.Of(true, cols));
            // Delete sends only the row's x_.
            Adapter.DeleteCommand = Cmd("dbo.spProductPro_Delete", Prm.I("x_"));
        }
        public int Fill(T.spProductPro_SelectDataTable t, int? x_) => FillBy(t, x_);
    }
    public class spProductProDetails_SelectTableAdapter : TableAdapter<T.spProductProDetails_SelectDataTable>
    {
        /// <summary>
        /// Lists ten saved columns. xMatterCode, xMatterName, xUnit_Name, xDepot_Name,
        /// xPriceTypeName, xLastBuyPrice and xLastBuyPriceSum are on the row but not here, so
        /// saving never sends them.
        /// </summary>
        static readonly string[] cols = { "I:xProduct_", "I:xMatter_", "I:xDepot_", "D:xAmount", "D:xWaste", "D:xWasteRate", "I:xPriceType", "L:xFinishedPrice",
            "L:xFinishedPriceSum", "L:xPriceSum" };
        /// <summary>
        /// Selects by x_ and then xProduct_, the same order as Fill's arguments.
        /// </summary>
        public spProductProDetails_SelectTableAdapter() : base("dbo.spProductProDetails_Select", Prm.I("x_"), Prm.I("xProduct_"))
        {
            Adapter.InsertCommand = Cmd("dbo.spProductProDetails_Insert", Prm.Of(false, cols));
            Adapter.UpdateCommand = Cmd("dbo.spProductProDetails_Update", Prm.Of(true, cols));
            Adapter.DeleteCommand = Cmd("dbo.spProductProDetails_Delete", Prm.I("x_"));
        }
        public int Fill(T.spProductProDetails_SelectDataTable t, int x_, int? xProduct_) => FillBy(t, x_, xProduct_);
    }
    public class spProductExpense_SelectTableAdapter : TableAdapter<T.spProductExpense_SelectDataTable>
    { public spProductExpense_SelectTableAdapter() : base("dbo.spProductExpense_Select") { } }
    public class spMatter_ComboTableAdapter : TableAdapter<T.spMatter_ComboDataTable>
    {
        /// <summary>
        /// Seven parameters, all Int except xJustActive as Bit, in the order Fill passes them.
        /// </summary>
        public spMatter_ComboTableAdapter() : base("dbo.spMatter_Combo", Prm.Of(false, "I:xPeriod_", "I:xWithAll", "I:xDepot_", "I:xParent_", "I:xMatterKind_", "B:xJustActive", "I:xMatter_")) { }
        public int Fill(T.spMatter_ComboDataTable t, int xPeriod_, int xWithAll, int xDepot_, int xParent_, int xMatterKind_, bool xJustActive, int xMatter_)
            => FillBy(t, xPeriod_, xWithAll, xDepot_, xParent_, xMatterKind_, xJustActive, xMatter_);
    }
    public class spDepot_ComboTableAdapter : TableAdapter<T.spDepot_ComboDataTable>
    {
        /// <summary>
        /// xWithAll and xWhich are both Int. The user and product combo adapters below use the same
        /// pair.
        /// </summary>
        public spDepot_ComboTableAdapter() : base("dbo.spDepot_Combo", Prm.I("xWithAll"), Prm.I("xWhich")) { }
        public int Fill(T.spDepot_ComboDataTable t, int xWithAll, int xWhich) => FillBy(t, xWithAll, xWhich);
    }
    public class tPriceTypeTableAdapter : TableAdapter<T.tPriceTypeDataTable>
    {
        /// <summary>
        /// Reads tPriceType from dbo.spPriceType_Combo with xWithAll and xKind.
        /// </summary>
        public tPriceTypeTableAdapter() : base("dbo.spPriceType_Combo", Prm.I("xWithAll"), Prm.I("xKind")) { }
        public int Fill(T.tPriceTypeDataTable t, int xWithAll, int xKind) => FillBy(t, xWithAll, xKind);
    }
    /// <summary>
    /// Uses the same procedure as tPriceType but declares no parameters, and this class has no Fill
    /// method.
    /// </summary>
    public class tAmountTypeTableAdapter : TableAdapter<T.tAmountTypeDataTable> { public tAmountTypeTableAdapter() : base("dbo.spPriceType_Combo") { } }
    public class SecUser_ComboTableAdapter : TableAdapter<T.SecUser_ComboDataTable>
    {
        public SecUser_ComboTableAdapter() : base("dbo.SecUser_Combo", Prm.I("xWithAll"), Prm.I("xWhich")) { }
        public int Fill(T.SecUser_ComboDataTable t, int xWithAll, int xWhich) => FillBy(t, xWithAll, xWhich);
    }
    public class spProduct_ComboTableAdapter : TableAdapter<T.spProduct_ComboDataTable>
    {
        public spProduct_ComboTableAdapter() : base("dbo.spProduct_Combo", Prm.I("xWithAll"), Prm.I("xWhich")) { }
        public int Fill(T.spProduct_ComboDataTable t, int xWithAll, int xWhich) => FillBy(t, xWithAll, xWhich);
    }
    public class spProductFactorSynchWithProductTableAdapter : TableAdapter<T.spProductFactorSynchWithProductDataTable>
    {
        /// <summary>
        /// Both arguments are Int: xProduct_ first, then xPeriod_.
        /// </summary>
        public spProductFactorSynchWithProductTableAdapter() : base("dbo.spProductFactorSynchWithProduct", Prm.I("xProduct_"), Prm.I("xPeriod_")) { }
        public int Fill(T.spProductFactorSynchWithProductDataTable t, int xProduct_, int xPeriod_) => FillBy(t, xProduct_, xPeriod_);
    }
    public class spPrdGetSellPrice_SelectTableAdapter : TableAdapter<T.spPrdGetSellPrice_SelectDataTable>
    {
        /// <summary>
        /// Lists sixteen saved columns. xSumPriceWithExpense, xSellPrice1, xSellPrice2,
        /// xBenefitRate, xSellPriceDiffer and xNewSellPriceOffed exist on the row but are sent by
        /// neither insert nor update.
        /// </summary>
        static readonly string[] cols = { "I:xNo", "S:xDate", "S:xRegistrationDate", "I:xUser_Creator_", "I:xUser_Editor_", "I:xProduct_", "D:xSumPrice",
            "D:xExpenseRate", "D:xIncPriceRate1", "D:xIncPriceRate2", "L:xSellPrice", "D:xDiscount", "L:xCurSellPrice", "L:xFinishedPrice", "D:xOldPriceSum", "L:xSumLastBuyPrice" };
        /// <summary>
        /// Follows the same pattern as the analysis header adapter: select by x_, insert without
        /// the key, update with x_ last, delete by x_.
        /// </summary>
        public spPrdGetSellPrice_SelectTableAdapter() : base("dbo.spPrdGetSellPrice_Select", Prm.I("x_"))
        {
            Adapter.InsertCommand = Cmd("dbo.spPrdGetSellPrice_Insert", Prm.Of(false, cols));
            Adapter.UpdateCommand = Cmd("dbo.spPrdGetSellPrice_Update", Prm.Of(true, cols));
            Adapter.DeleteCommand = Cmd("dbo.spPrdGetSellPrice_Delete", Prm.I("x_"));
        }
        public int Fill(T.spPrdGetSellPrice_SelectDataTable t, int? x_) => FillBy(t, x_);
    }
    public class spPrdGetSellPriceDetails_SelectTableAdapter : TableAdapter<T.spPrdGetSellPriceDetails_SelectDataTable>
    {
        /// <summary>
        /// xProduct_, xMatterCode, xMatterName, xUnit_Name and xLastBuyPriceSum are on the row but
        /// not in this list, so they are not saved. xLastBuyDate and xOldDate are sent as NVarChar.
        /// </summary>
        static readonly string[] cols = { "I:xPrdGetSellPrice_", "I:xMatter_", "D:xAmount", "L:xLastBuyPrice", "S:xLastBuyDate", "L:xOldPrice", "S:xOldDate",
            "L:xPrice", "D:xPriceSum", "D:xOldPriceSum" };
        /// <summary>
        /// Selects by x_ and then the header key xPrdGetSellPrice_, matching Fill's two arguments.
        /// </summary>
        public spPrdGetSellPriceDetails_SelectTableAdapter() : base("dbo.spPrdGetSellPriceDetails_Select", Prm.I("x_"), Prm.I("xPrdGetSellPrice_"))
        {
            Adapter.InsertCommand = Cmd("dbo.spPrdGetSellPriceDetails_Insert", Prm.Of(false, cols));
            Adapter.UpdateCommand = Cmd("dbo.spPrdGetSellPriceDetails_Update", Prm.Of(true, cols));
            Adapter.DeleteCommand = Cmd("dbo.spPrdGetSellPriceDetails_Delete", Prm.I("x_"));
        }
        public int Fill(T.spPrdGetSellPriceDetails_SelectDataTable t, int x_, int? xPrdGetSellPrice_) => FillBy(t, x_, xPrdGetSellPrice_);
    }
    public class spPrdGetSellPrice_InsertDetailsTableAdapter : TableAdapter<T.spPrdGetSellPrice_InsertDetailsDataTable>
    {
        /// <summary>
        /// Takes xProduct_ and xPrdGetSellPrice_, both Int, and sets no write commands.
        /// </summary>
        public spPrdGetSellPrice_InsertDetailsTableAdapter() : base("dbo.spPrdGetSellPrice_InsertDetails", Prm.I("xProduct_"), Prm.I("xPrdGetSellPrice_")) { }
        public int Fill(T.spPrdGetSellPrice_InsertDetailsDataTable t, int xProduct_, int xPrdGetSellPrice_) => FillBy(t, xProduct_, xPrdGetSellPrice_);
    }
    public class spPrdGetSellPriceListTableAdapter : TableAdapter<T.spPrdGetSellPriceListDataTable>
    {
        /// <summary>
        /// Takes a single Bit parameter, xIsDetails.
        /// </summary>
        public spPrdGetSellPriceListTableAdapter() : base("dbo.spPrdGetSellPriceList", Prm.B("xIsDetails")) { }
        public int Fill(T.spPrdGetSellPriceListDataTable t, bool xIsDetails) => FillBy(t, xIsDetails);
    }
    public class spStopProduct_SelectTableAdapter : TableAdapter<T.spStopProduct_SelectDataTable>
    {
        /// <summary>
        /// Only an update command is set, sending xStopProduct and then x_. Saving added or deleted
        /// rows through this adapter throws InvalidOperationException, because there is no command
        /// for them.
        /// </summary>
        public spStopProduct_SelectTableAdapter() : base("dbo.spStopProduct_Select", Prm.S("xOrders"))
        { Adapter.UpdateCommand = Cmd("dbo.spStopProduct_Update", Prm.B("xStopProduct"), Prm.I("x_")); }
        /// <summary>
        /// xOrders is sent as NVarChar(500) through Prm.S, so a longer list is cut at 500
        /// characters.
        /// </summary>
        public int Fill(T.spStopProduct_SelectDataTable t, string xOrders) => FillBy(t, xOrders);
    }
    public class spContractorBuyPrice_SelectTableAdapter : TableAdapter<T.spContractorBuyPrice_SelectDataTable>
    {
        /// <summary>
        /// The header insert sends xDate and xContractor_, and the update sends the same two
        /// followed by x_.
        /// </summary>
        public spContractorBuyPrice_SelectTableAdapter() : base("dbo.spContractorBuyPrice_Select", Prm.I("x_"))
        {
            Adapter.InsertCommand = Cmd("dbo.spContractorBuyPrice_Insert", Prm.Of(false, "S:xDate", "I:xContractor_"));
            Adapter.UpdateCommand = Cmd("dbo.spContractorBuyPrice_Update", Prm.Of(true, "S:xDate", "I:xContractor_"));
            Adapter.DeleteCommand = Cmd("dbo.spContractorBuyPrice_Delete", Prm.I("x_"));
        }
        public int Fill(T.spContractorBuyPrice_SelectDataTable t, int x_) => FillBy(t, x_);
    }
    public class spContractorBuyPriceDetails_SelectTableAdapter : TableAdapter<T.spContractorBuyPriceDetails_SelectDataTable>
    {
        /// <summary>
        /// Shared by insert and update. These three columns are all that is saved, so xMatterCode,
        /// xMatterName and xUnit_Name are never sent.
        /// </summary>
        static readonly string[] cols = { "I:xContractorBuyPrice_", "I:xMatter_", "L:xBuyPrice" };
        /// <summary>
        /// Unlike the other line adapters, the select takes only x_ and no header key.
        /// </summary>
        public spContractorBuyPriceDetails_SelectTableAdapter() : base("dbo.spContractorBuyPriceDetails_Select", Prm.I("x_"))
        {
            Adapter.InsertCommand = Cmd("dbo.spContractorBuyPriceDetails_Insert", Prm.Of(false, cols));
            Adapter.UpdateCommand = Cmd("dbo.spContractorBuyPriceDetails_Update", Prm.Of(true, cols));
            Adapter.DeleteCommand = Cmd("dbo.spContractorBuyPriceDetails_Delete", Prm.I("x_"));
        }
        public int Fill(T.spContractorBuyPriceDetails_SelectDataTable t, int x_) => FillBy(t, x_);
    }
    public class spPrdDisableProductTableAdapter : TableAdapter<T.spPrdDisableProductDataTable>
    {
        /// <summary>
        /// Reads rows by an xOrders string. The flag is written one row at a time through Update
        /// below.
        /// </summary>
        public spPrdDisableProductTableAdapter() : base("dbo.spPrdDisableProduct", Prm.S("xOrders")) { }
        public int Fill(T.spPrdDisableProductDataTable t, string xOrders) => FillBy(t, xOrders);
        /// <summary>Sets the "disabled" flag of an analysis.</summary>
        public int Update(long x_, bool xIsDisable)
        {
            // Builds a new command on every call, with @x_ as BigInt and @xIsDisable as Bit and
            // their values set directly. The parameters have no SourceColumn, so nothing is read
            // from a row.
            var c = Cmd("dbo.spPrdDisableProduct_Update", new SqlParameter("@x_", SqlDbType.BigInt) { Value = x_ }, new SqlParameter("@xIsDisable", SqlDbType.Bit) { Value = xIsDisable });
            c.Connection = Connection;
            // The connection must be closed on entry, because opening a connection that is already
            // open throws.
            c.Connection.Open();
            // The finally block closes the connection even if the procedure throws. The return
            // value is the count that ExecuteNonQuery reports.
            try { return c.ExecuteNonQuery(); } finally { c.Connection.Close(); }
        }
    }
}
