/*
 * Each DataSet hands its name and its own table instances to the TypedDataSet base, and each table
 * property gets its table back through Table<T>() with that table's type. Rows read and write
 * values through Get and Set, one property per column of the same name. Table types are shared:
 * OrderTable serves all three tables of dsFastPrayList, FilledTable appears in most sets, and
 * dsSahmeinList borrows the currency combo table of Input.ds.dsPay. Only dsFastPrayList links its
 * tables, joining the order list to its payment and remain tables on xOrder_.
 */
using System.Data;
using Lib.Data;

// The report DataSets of Duty, filled by the forms' SqlDataAdapters. Only the columns that the code
// reads before a fill or through typed members are declared; a fill adds the procedure's other columns.
namespace Duty.Output.ds
{
    /// <summary>A table whose columns all come from its fill.</summary>
    public class FilledTable : TypedTable<TypedRow> { public FilledTable() : this("") { } public FilledTable(string name) : base(name) { } }
    /// <summary>
    /// Row type of all three dsFastPrayList tables; xOrder_ is its only typed column and the one
    /// both relations join on.
    /// </summary>
    public class OrderRow : TypedRow
    {
        public OrderRow(DataRowBuilder b) : base(b) { }
        /// <summary>
        /// The dsFastPrayList constructor looks this column up by name before any fill. If it were
        /// renamed or removed, Columns["xOrder_"] would return null and the DataRelation
        /// constructor would throw.
        /// </summary>
        public int? xOrder_ { get => Get<int?>(); set => Set(value); }
    }
    public class OrderTable : TypedTable<OrderRow> { public OrderTable() : this("") { } public OrderTable(string name) : base(name) { } }

    public class dsFastPrayList : TypedDataSet
    {
        /// <summary>
        /// The three OrderTable instances differ only by the name passed here, which matches the
        /// property that returns each one.
        /// </summary>
        public dsFastPrayList() : base("dsFastPrayList", new OrderTable("spFastPrayList"), new OrderTable("spFastPrayPayList"), new OrderTable("fOrderRemain"))
        {
            // Passing false adds no unique constraint on the order list and no foreign key on the
            // payments. A fill with repeated xOrder_ values, or with payments for an order missing
            // from the list, therefore does not throw, yet an order row can still reach its
            // payment rows through this relation's name.
            Relations.Add(new DataRelation("spFastPrayList_spFastPrayPayList", spFastPrayList.Columns["xOrder_"], spFastPrayPayList.Columns["xOrder_"], false));
            // The remains join the same way, also without constraints, so an order may have none,
            // one or several remain rows.
            Relations.Add(new DataRelation("spFastPrayList_fOrderRemain", spFastPrayList.Columns["xOrder_"], fOrderRemain.Columns["xOrder_"], false));
        }
        public OrderTable spFastPrayList => Table<OrderTable>();
        public OrderTable spFastPrayPayList => Table<OrderTable>();
        public OrderTable fOrderRemain => Table<OrderTable>();
    }

    public class dsOrderRemain : TypedDataSet
    {
        /// <summary>
        /// Only the order type combo declares columns; the remain list gets all of its columns from
        /// its fill.
        /// </summary>
        public dsOrderRemain() : base("dsOrderRemain", new spOrderType_ComboDataTable(), new FilledTable("spGetOrderRemainList")) { }
        public spOrderType_ComboDataTable spOrderType_Combo => Table<spOrderType_ComboDataTable>();
        public FilledTable spGetOrderRemainList => Table<FilledTable>();

        public class spOrderType_ComboDataTable : TypedTable<spOrderType_ComboRow> { public spOrderType_ComboDataTable() : base("spOrderType_Combo") { } }
        public class spOrderType_ComboRow : TypedRow
        {
            public spOrderType_ComboRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public string xOrderType_Name { get => Get<string>(); set => Set(value); }
            public int xHasAccountCode_ { get => Get<int>(); set => Set(value); }
            public int xBaseType_ { get => Get<int>(); set => Set(value); }
            public bool xHasMargae { get => Get<bool>(); set => Set(value); }
            public bool xHasDiscount { get => Get<bool>(); set => Set(value); }
            public bool xHasCount { get => Get<bool>(); set => Set(value); }
        }
    }

    public class dsSahmeinList : TypedDataSet
    {
        /// <summary>
        /// The currency combo reuses a table type from Input.ds.dsPay, so a column change there
        /// also changes this DataSet.
        /// </summary>
        public dsSahmeinList() : base("dsSahmeinList", new FilledTable("spSahmeinList"), new Input.ds.dsPay.spCurrency_ComboDataTable()) { }
        public FilledTable spSahmeinList => Table<FilledTable>();
        public Input.ds.dsPay.spCurrency_ComboDataTable spCurrency_Combo => Table<Input.ds.dsPay.spCurrency_ComboDataTable>();
    }

    public class dsBookDuty : TypedDataSet
    {
        public dsBookDuty() : base("dsBookDuty", new spDutyBookDataTable(), new FilledTable("fMatterBookPeriod")) { }
        public spDutyBookDataTable spDutyBook => Table<spDutyBookDataTable>();
        public FilledTable fMatterBookPeriod => Table<FilledTable>();
        public class spDutyBookDataTable : TypedTable<spDutyBookRow>
        {
            public spDutyBookDataTable() : base("spDutyBook") { }
            public DataColumn xConditionColumn => Col();
        }
        public class spDutyBookRow : TypedRow
        {
            public spDutyBookRow(DataRowBuilder b) : base(b) { }
            /// <summary>
            /// xCode_ is a nullable number and xCode a text column; their names differ only by the
            /// trailing underscore.
            /// </summary>
            public int? xCode_ { get => Get<int?>(); set => Set(value); }
            public string xCode { get => Get<string>(); set => Set(value); }
            public string xCondition { get => Get<string>(); set => Set(value); }
        }
    }

    public class dsBookCode : TypedDataSet
    {
        public dsBookCode() : base("dsBookCode", new FilledTable("fCodeBook"), new FilledTable("fMatterBook")) { }
        public FilledTable fCodeBook => Table<FilledTable>();
        public FilledTable fMatterBook => Table<FilledTable>();
    }

    public class dsOrderPaymentRemainList : TypedDataSet
    {
        public dsOrderPaymentRemainList() : base("dsOrderPaymentRemainList", new spPaymentRemainListDataTable()) { }
        public spPaymentRemainListDataTable spPaymentRemainList => Table<spPaymentRemainListDataTable>();
        public class spPaymentRemainListDataTable : TypedTable<spPaymentRemainListRow> { public spPaymentRemainListDataTable() : base("spPaymentRemainList") { } }
        public class spPaymentRemainListRow : TypedRow
        {
            public spPaymentRemainListRow(DataRowBuilder b) : base(b) { }
            public int xPayment_ { get => Get<int>(); set => Set(value); }
            public int xCode_ { get => Get<int>(); set => Set(value); }
            public string xOrderName { get => Get<string>(); set => Set(value); }
            public int xCountRemain { get => Get<int>(); set => Set(value); }
            public int xCountDelay { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// Prices are long while counts are int, so a price beyond the int range still fits.
            /// </summary>
            public long xPriceDelay { get => Get<long>(); set => Set(value); }
            public long xPriceRemain { get => Get<long>(); set => Set(value); }
            /// <summary>
            /// The first date is held as text, so sorting or comparing it goes by string order.
            /// </summary>
            public string xFirstDate { get => Get<string>(); set => Set(value); }
        }
    }
}
