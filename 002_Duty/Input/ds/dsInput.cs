/*
 * Declares the typed DataSets that Duty's entry forms work with. Each set hands its tables to the
 * base by name, and the accessors return them through Table<T>(). FilledTable is a table with a
 * name and plain TypedRow rows, used where no typed members are needed. The combo tables expose
 * the key and text members of lookup lists. dsOrderPaymentReturn also links its header and detail
 * tables through a relation built in its constructor, so those key columns must exist before any
 * fill.
 */
using System.Data;
using Lib.Data;

// The entry DataSets of Duty filled by the forms' SqlDataAdapters. Only the columns that the code
// binds or reads through typed members are declared; a fill adds the procedure's other columns.
namespace Duty.Input.ds
{
    /// <summary>
    /// The parameterless constructor gives an empty name, so the type can be created where a new()
    /// constraint requires it, as dsIOAdapter's TTable does. The sets name their instances through
    /// the other constructor.
    /// </summary>
    public class FilledTable : TypedTable<TypedRow> { public FilledTable() : this("") { } public FilledTable(string name) : base(name) { } }

    public class dsPaperBookReport : TypedDataSet
    {
        /// <summary>
        /// The report table and spBankAccount_Combo are both FilledTable instances, told apart only
        /// by their names. spStatusOrser_combo is typed, so its rows expose x_ and xStatus.
        /// </summary>
        public dsPaperBookReport() : base("dsPaperBookReport", new FilledTable("spPaperBookReport"), new ComboTable("spStatusOrser_combo"), new FilledTable("spBankAccount_Combo")) { }
        public FilledTable spPaperBookReport => Table<FilledTable>();
        public ComboTable spStatusOrser_combo => Table<ComboTable>();
        /// <summary>
        /// Uses the same two-constructor pattern as FilledTable: an empty name for new() and a
        /// given name when the set builds it.
        /// </summary>
        public class ComboTable : TypedTable<ComboRow> { public ComboTable() : this("") { } public ComboTable(string name) : base(name) { } }
        public class ComboRow : TypedRow
        {
            public ComboRow(DataRowBuilder b) : base(b) { }
            /// <summary>
            /// x_ is the numeric key and xStatus the text of each list entry.
            /// </summary>
            public int x_ { get => Get<int>(); set => Set(value); }
            public string xStatus { get => Get<string>(); set => Set(value); }
        }
    }

    public class dssahmeinStatus : TypedDataSet
    {
        public dssahmeinStatus() : base("dssahmeinStatus", new FilledTable("spSahmeinStatus")) { }
        public FilledTable spSahmeinStatus => Table<FilledTable>();
    }

    public class dsFindCheque : TypedDataSet
    {
        /// <summary>
        /// Three tables are registered, but only the bank-account and bank lists have accessors
        /// here.
        /// </summary>
        public dsFindCheque() : base("dsFindCheque", new spBankAccount_ComboDataTable(), new spBank_ComboDataTable(), new spCode_ComboDataTable()) { }
        public spBankAccount_ComboDataTable spBankAccount_Combo => Table<spBankAccount_ComboDataTable>();
        public spBank_ComboDataTable spBank_Combo => Table<spBank_ComboDataTable>();
        public class spBankAccount_ComboDataTable : TypedTable<spBankAccount_ComboRow> { public spBankAccount_ComboDataTable() : base("spBankAccount_Combo") { } }
        public class spBankAccount_ComboRow : TypedRow
        {
            public spBankAccount_ComboRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public string xChequeAccount { get => Get<string>(); set => Set(value); }
        }
        /// <summary>
        /// A second constructor lets the same row shape be registered under another table name; the
        /// default name is spBank_Combo.
        /// </summary>
        public class spBank_ComboDataTable : TypedTable<spBank_ComboRow> { public spBank_ComboDataTable() : this("spBank_Combo") { } public spBank_ComboDataTable(string name) : base(name) { } }
        public class spBank_ComboRow : TypedRow
        {
            public spBank_ComboRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public string xBank_Name { get => Get<string>(); set => Set(value); }
        }
        public class spCode_ComboDataTable : TypedTable<spCode_ComboRow> { public spCode_ComboDataTable() : base("spCode_Combo") { } }
        public class spCode_ComboRow : TypedRow
        {
            public spCode_ComboRow(DataRowBuilder b) : base(b) { }
            /// <summary>
            /// xCode_ is the numeric key, and xCode and xFullName are the text members of each
            /// entry.
            /// </summary>
            public int xCode_ { get => Get<int>(); set => Set(value); }
            public string xCode { get => Get<string>(); set => Set(value); }
            public string xFullName { get => Get<string>(); set => Set(value); }
        }
    }

    public class dsOrderPaymentReturn : TypedDataSet
    {
        public dsOrderPaymentReturn() : base("dsOrderPaymentReturn", new spOrderPaymentReturn_SelectDataTable(), new spOrderPaymentReturnDetails_SelectDataTable(), new spOrderPayment_ComboDataTable())
        {
            spOrderPaymentReturn_Select.AutoKey();
            // The final false creates the relation without constraints: detail rows whose
            // xOrderPaymentReturn_ matches no header x_ are allowed, and deleting a header does
            // not cascade to its details. Both columns must already exist when the set is
            // constructed, because the relation is made here, before any fill.
            Relations.Add(new DataRelation("spOrderPaymentReturn_Select_spOrderPaymentReturnDetails_Select", spOrderPaymentReturn_Select.Columns["x_"],
                spOrderPaymentReturnDetails_Select.Columns["xOrderPaymentReturn_"], false));
        }
        public spOrderPaymentReturn_SelectDataTable spOrderPaymentReturn_Select => Table<spOrderPaymentReturn_SelectDataTable>();
        public spOrderPaymentReturnDetails_SelectDataTable spOrderPaymentReturnDetails_Select => Table<spOrderPaymentReturnDetails_SelectDataTable>();
        public spOrderPayment_ComboDataTable spOrderPayment_Combo => Table<spOrderPayment_ComboDataTable>();

        public class spOrderPaymentReturn_SelectDataTable : TypedTable<spOrderPaymentReturn_SelectRow>
        {
            public spOrderPaymentReturn_SelectDataTable() : base("spOrderPaymentReturn_Select") { }
            /// <summary>
            /// These accessors return the DataColumn objects themselves, for code that works with a
            /// column rather than with one row's value.
            /// </summary>
            public DataColumn xUser_Creator_Column => Col();
            public DataColumn xUser_Editor_Column => Col();
            public DataColumn xDateColumn => Col();
            public DataColumn xPaperNoColumn => Col();
            public DataColumn xOrder_Column => Col();
            public DataColumn xCode_Column => Col();
            public DataColumn xBankCode_Column => Col();
            public DataColumn xPeriod_Column => Col();
        }
        public class spOrderPaymentReturn_SelectRow : TypedRow
        {
            public spOrderPaymentReturn_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? xOrder_ { get => Get<int?>(); set => Set(value); }
            public int? xPeriod_ { get => Get<int?>(); set => Set(value); }
            public string xDate { get => Get<string>(); set => Set(value); }
            public string xPaperNo { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// xPrice is a long in both header and detail rows, unlike the decimal amounts in dsIO.
            /// </summary>
            public long? xPrice { get => Get<long?>(); set => Set(value); }
            public int? xArticle_ { get => Get<int?>(); set => Set(value); }
            public string xComments { get => Get<string>(); set => Set(value); }
            public int? xUser_Creator_ { get => Get<int?>(); set => Set(value); }
            public int? xUser_Editor_ { get => Get<int?>(); set => Set(value); }
            public int? xBankCode_ { get => Get<int?>(); set => Set(value); }
            public int? xCode_ { get => Get<int?>(); set => Set(value); }
        }
        public class spOrderPaymentReturnDetails_SelectDataTable : TypedTable<spOrderPaymentReturnDetails_SelectRow>
        {
            public spOrderPaymentReturnDetails_SelectDataTable() : base("spOrderPaymentReturnDetails_Select") { }
            public DataColumn xPriceColumn => Col();
        }
        public class spOrderPaymentReturnDetails_SelectRow : TypedRow
        {
            public spOrderPaymentReturnDetails_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public long? xPrice { get => Get<long?>(); set => Set(value); }
            /// <summary>
            /// Holds the header's x_, which the relation in the set's constructor matches against.
            /// </summary>
            public int? xOrderPaymentReturn_ { get => Get<int?>(); set => Set(value); }
        }
        public class spOrderPayment_ComboDataTable : TypedTable<spOrderPayment_ComboRow> { public spOrderPayment_ComboDataTable() : base("spOrderPayment_Combo") { } }
        public class spOrderPayment_ComboRow : TypedRow
        {
            public spOrderPayment_ComboRow(DataRowBuilder b) : base(b) { }
            /// <summary>
            /// xOrder_ is non-nullable and keys each entry of the list; the other members may be
            /// null.
            /// </summary>
            public int xOrder_ { get => Get<int>(); set => Set(value); }
            public string xDate { get => Get<string>(); set => Set(value); }
            public int? xNo { get => Get<int?>(); set => Set(value); }
            public int? xCode_ { get => Get<int?>(); set => Set(value); }
            public string xOrderName { get => Get<string>(); set => Set(value); }
            public string xVisitorName { get => Get<string>(); set => Set(value); }
            public long? xFinalPrice { get => Get<long?>(); set => Set(value); }
            public string xCurrencyName { get => Get<string>(); set => Set(value); }
        }
    }
}
