/*
 * Defines the dataset behind the pay form and its payment dialog, and the adapters that fill and
 * save it. A pay's rows live in tables of the shared spPay_SelectDataTable type, and its lines
 * live in spSahmeinPayDetails_Select, tied to the pay by a relation on x_ and xPay_. The remaining
 * tables hold combo lists and a cheque summary. The constructor keys the editable tables, gives
 * their long columns zero defaults and then adds the relation, which needs both tables already
 * registered. The sahmein pay adapter selects through one procedure but writes through the spPay
 * insert, update and delete procedures, and the details adapter writes each line together with its
 * parent's key.
 */
using System.Data;
using Lib.Data;

namespace Duty.Input.ds
{
    /// <summary>A pay (frmSahmeinPay) with its lines, its payment split (frmRegPayPayment) and the lists of its combos.</summary>
    public class dsPay : TypedDataSet
    {
        /// <summary>
        /// spPay_SelectDataTable is built twice under two names, so spPay_Select and
        /// spSahmeinPay_Select share one row type and one set of column accessors.
        /// </summary>
        public dsPay() : base("dsPay", new spPay_SelectDataTable(), new spPay_SelectDataTable("spSahmeinPay_Select"), new spSahmeinPayDetails_SelectDataTable(),
            new spMarjae_ComboDataTable(), new spCurrency_ComboDataTable(), new SecUser_ComboDataTable(), new spOrder_ComboDataTable(), new spPayChequeAndPayment_SelectDataTable())
        {
            // Only the two pay tables and the line table are edited, so only they get keys and
            // defaults; the combo and cheque tables are left as loaded.
            foreach (var t in new DataTable[] { spPay_Select, spSahmeinPay_Select, spSahmeinPayDetails_Select })
            {
                t.AutoKey();
                // Every long column, amounts such as xSumPrice or a line's xPrice, starts at 0L
                // instead of DBNull, matching the non-nullable long row properties; the value is a
                // long because the column type is long. Only columns present once the table is
                // constructed are covered.
                foreach (DataColumn c in t.Columns) if (c.DataType == typeof(long)) c.DefaultValue = 0L;
            }
            // A new sahmein pay starts with xSahmeinOther false rather than DBNull, so the Bit
            // parameter sent on insert has a value.
            spSahmeinPay_Select.xSahmeinOtherColumn.DefaultValue = false;
            // Makes each line a child of its pay. With ADO.NET's default constraints, x_ in
            // spSahmeinPay_Select must be unique and every non-null xPay_ must match a pay.
            // Deleting a pay row deletes its lines in the dataset, and a change of a pay's x_ is
            // carried to its lines' xPay_.
            Relations.Add("FK_spSahmeinPay_Select_spSahmeinPayDetails_Select", spSahmeinPay_Select.Columns["x_"], spSahmeinPayDetails_Select.Columns["xPay_"]);
        }
        /// <summary>
        /// Both pay tables are exposed with the same table type, so code written for one row shape
        /// works on either.
        /// </summary>
        public spPay_SelectDataTable spPay_Select => Table<spPay_SelectDataTable>();
        public spPay_SelectDataTable spSahmeinPay_Select => Table<spPay_SelectDataTable>();
        public spSahmeinPayDetails_SelectDataTable spSahmeinPayDetails_Select => Table<spSahmeinPayDetails_SelectDataTable>();
        public spMarjae_ComboDataTable spMarjae_Combo => Table<spMarjae_ComboDataTable>();
        public spCurrency_ComboDataTable spCurrency_Combo => Table<spCurrency_ComboDataTable>();
        public SecUser_ComboDataTable SecUser_Combo => Table<SecUser_ComboDataTable>();
        public spOrder_ComboDataTable spOrder_Combo => Table<spOrder_ComboDataTable>();
        public spPayChequeAndPayment_SelectDataTable spPayChequeAndPayment_Select => Table<spPayChequeAndPayment_SelectDataTable>();

        /// <summary>
        /// The parameterless constructor names the table spPay_Select; the named one is used for
        /// spSahmeinPay_Select.
        /// </summary>
        public class spPay_SelectDataTable : TypedTable<spPay_SelectRow>
        {
            public spPay_SelectDataTable() : this("spPay_Select") { }
            public spPay_SelectDataTable(string name) : base(name) { }
            public DataColumn xFinalPriceColumn => Col();
            public DataColumn xAbsFinalPriceColumn => Col();
            public DataColumn xSumBankPriceColumn => Col();
            public DataColumn xDateColumn => Col();
            public DataColumn xMarjae_Column => Col();
            public DataColumn xPeriod_Column => Col();
            public DataColumn xType_Column => Col();
            public DataColumn xUser_Creator_Column => Col();
            public DataColumn xUser_Editor_Column => Col();
            public DataColumn xSumPriceColumn => Col();
            public DataColumn xOwnCode_Column => Col();
            public DataColumn xSahmeinOtherColumn => Col();
        }
        /// <summary>
        /// Row of both pay tables. xSahmeinOther is the only bool and goes to the procedures as a
        /// Bit; xFinalPrice, xAbsFinalPrice and xSumBankPrice are non-nullable longs, which the
        /// zero default of long columns covers on new rows.
        /// </summary>
        public class spPay_SelectRow : TypedRow
        {
            public spPay_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? xPeriod_ { get => Get<int?>(); set => Set(value); }
            public int? xType_ { get => Get<int?>(); set => Set(value); }
            public int? xNo { get => Get<int?>(); set => Set(value); }
            public string xDate { get => Get<string>(); set => Set(value); }
            public int? xMarjae_ { get => Get<int?>(); set => Set(value); }
            public int? xCode_ { get => Get<int?>(); set => Set(value); }
            public int? xOwnCode_ { get => Get<int?>(); set => Set(value); }
            public long? xSumPrice { get => Get<long?>(); set => Set(value); }
            public long? xOwnPrice { get => Get<long?>(); set => Set(value); }
            public long? xSumOrderPrice { get => Get<long?>(); set => Set(value); }
            public bool? xSahmeinOther { get => Get<bool?>(); set => Set(value); }
            public long? xDiscount { get => Get<long?>(); set => Set(value); }
            public long? xCash { get => Get<long?>(); set => Set(value); }
            public int? xCashCode_ { get => Get<int?>(); set => Set(value); }
            public long? xBonPrice { get => Get<long?>(); set => Set(value); }
            public int? xCode1_ { get => Get<int?>(); set => Set(value); }
            public long? xBankAccountPrice { get => Get<long?>(); set => Set(value); }
            public int? xCode2_ { get => Get<int?>(); set => Set(value); }
            public int? xArticle_ { get => Get<int?>(); set => Set(value); }
            public string xComments { get => Get<string>(); set => Set(value); }
            public int? xUser_Creator_ { get => Get<int?>(); set => Set(value); }
            public int? xUser_Editor_ { get => Get<int?>(); set => Set(value); }
            public long? xSumChequePrice { get => Get<long?>(); set => Set(value); }
            public long? xSumPaymentPrice { get => Get<long?>(); set => Set(value); }
            public long? xSumPaymentedPrice { get => Get<long?>(); set => Set(value); }
            public string xPayRemCondition { get => Get<string>(); set => Set(value); }
            public long xFinalPrice { get => Get<long>(); set => Set(value); }
            public long xAbsFinalPrice { get => Get<long>(); set => Set(value); }
            public long xSumBankPrice { get => Get<long>(); set => Set(value); }
        }
        /// <summary>
        /// Lines of a pay; the relation links each line's xPay_ to the pay's x_.
        /// </summary>
        public class spSahmeinPayDetails_SelectDataTable : TypedTable<spSahmeinPayDetails_SelectRow> { public spSahmeinPayDetails_SelectDataTable() : base("spSahmeinPayDetails_Select") { } }
        public class spSahmeinPayDetails_SelectRow : TypedRow
        {
            public spSahmeinPayDetails_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// xPay_ is the parent pay key, kept in step with the pay by the relation's cascade and
            /// sent first to the line procedures.
            /// </summary>
            public int xPay_ { get => Get<int>(); set => Set(value); }
            public int xOrder_ { get => Get<int>(); set => Set(value); }
            public string xTypeName { get => Get<string>(); set => Set(value); }
            public int xType { get => Get<int>(); set => Set(value); }
            public string xOrderName { get => Get<string>(); set => Set(value); }
            public string xOrderDate { get => Get<string>(); set => Set(value); }
            public string xPaperNo { get => Get<string>(); set => Set(value); }
            public string xCurrencyName { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// Non-nullable line amount; new lines start at 0 from the long-column default.
            /// </summary>
            public long xPrice { get => Get<long>(); set => Set(value); }
            public string xRefNo { get => Get<string>(); set => Set(value); }
            public string xRefDate { get => Get<string>(); set => Set(value); }
            public int? xYCount { get => Get<int?>(); set => Set(value); }
            public int? xMCount { get => Get<int?>(); set => Set(value); }
            public int? xDCount { get => Get<int?>(); set => Set(value); }
            public int? xCount { get => Get<int?>(); set => Set(value); }
            public int? xMCount2 { get => Get<int?>(); set => Set(value); }
            public int? xDCount2 { get => Get<int?>(); set => Set(value); }
            public int? xCount2 { get => Get<int?>(); set => Set(value); }
        }
        /// <summary>
        /// Combo rows keyed by x_ with a display name.
        /// </summary>
        public class spMarjae_ComboDataTable : TypedTable<spMarjae_ComboRow> { public spMarjae_ComboDataTable() : base("spMarjae_Combo") { } }
        public class spMarjae_ComboRow : TypedRow
        {
            public spMarjae_ComboRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public string xMarjae_Name { get => Get<string>(); set => Set(value); }
            public int? xCode_ { get => Get<int?>(); set => Set(value); }
            public int? xPermissionPercent { get => Get<int?>(); set => Set(value); }
        }
        public class spCurrency_ComboDataTable : TypedTable<spCurrency_ComboRow> { public spCurrency_ComboDataTable() : base("spCurrency_Combo") { } }
        public class spCurrency_ComboRow : TypedRow
        {
            public spCurrency_ComboRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public string xCurrencyName { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// The currency adapter passes its xWithAll and xNotMaster flags to the procedure; each
            /// row carries the rate and master flag.
            /// </summary>
            public decimal? xConvertRate { get => Get<decimal?>(); set => Set(value); }
            public bool? xIsMaster { get => Get<bool?>(); set => Set(value); }
        }
        public class SecUser_ComboDataTable : TypedTable<SecUser_ComboRow> { public SecUser_ComboDataTable() : base("SecUser_Combo") { } }
        public class SecUser_ComboRow : TypedRow
        {
            public SecUser_ComboRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public string xUserName { get => Get<string>(); set => Set(value); }
        }
        /// <summary>
        /// Unlike the other combo rows, this one is keyed by xOrder_ rather than x_, so a combo
        /// bound to it must use xOrder_ as its value member.
        /// </summary>
        public class spOrder_ComboDataTable : TypedTable<spOrder_ComboRow> { public spOrder_ComboDataTable() : base("spOrder_Combo") { } }
        public class spOrder_ComboRow : TypedRow
        {
            public spOrder_ComboRow(DataRowBuilder b) : base(b) { }
            public int xOrder_ { get => Get<int>(); set => Set(value); }
            public int xType_ { get => Get<int>(); set => Set(value); }
            public string xTypeName { get => Get<string>(); set => Set(value); }
            public int xType { get => Get<int>(); set => Set(value); }
            public string xOrderName { get => Get<string>(); set => Set(value); }
            public long xPriceInRem { get => Get<long>(); set => Set(value); }
        }
        /// <summary>
        /// Cheque summary of one pay: a count and a total, with no payment fields, unlike the
        /// order's summary.
        /// </summary>
        public class spPayChequeAndPayment_SelectDataTable : TypedTable<spPayChequeAndPayment_SelectRow> { public spPayChequeAndPayment_SelectDataTable() : base("spPayChequeAndPayment_Select") { } }
        public class spPayChequeAndPayment_SelectRow : TypedRow
        {
            public spPayChequeAndPayment_SelectRow(DataRowBuilder b) : base(b) { }
            public int xChequeCount { get => Get<int>(); set => Set(value); }
            public long xSumChequePrice { get => Get<long>(); set => Set(value); }
        }
    }
}
namespace Duty.Input.ds.dsPayTableAdapters
{
    using System.Data;
    using System.Data.SqlClient;
    using Lib.Data;
    /// <summary>
    /// Reads pays through spSahmeinPay_Select but saves them through spPay_Insert, spPay_Update and
    /// spPay_Delete.
    /// </summary>
    public class spSahmeinPay_SelectTableAdapter : TableAdapter<dsPay.spPay_SelectDataTable>
    {
        /// <summary>
        /// Parameter list shared by insert and update; key true appends x_ for the update. Cheque,
        /// payment and final totals are not sent, so changes to them stay in the dataset only.
        /// </summary>
        static SqlParameter[] Cols(bool key)
        {
            var l = new System.Collections.Generic.List<SqlParameter>();
            foreach (var c in new[] { "xPeriod_", "xType_", "xNo", "xMarjae_", "xCode_", "xOwnCode_", "xCashCode_", "xCode1_", "xCode2_", "xArticle_" }) l.Add(P(c, SqlDbType.Int));
            foreach (var c in new[] { "xSumPrice", "xOwnPrice", "xSumOrderPrice", "xDiscount", "xCash", "xBonPrice", "xBankAccountPrice" }) l.Add(P(c, SqlDbType.BigInt));
            // xSahmeinOther travels as a Bit, matching its bool? row property and its false
            // default.
            l.Add(P("xDate", SqlDbType.NVarChar)); l.Add(P("xComments", SqlDbType.NVarChar)); l.Add(P("xSahmeinOther", SqlDbType.Bit));
            // The user goes to the procedures as @xUser_, read from the row's xUser_Editor_.
            l.Add(P("@xUser_", SqlDbType.Int, "xUser_Editor_"));
            if (key) l.Add(P("x_", SqlDbType.Int));
            return l.ToArray();
        }
        /// <summary>
        /// Five select parameters, matched in order by Fill's arguments.
        /// </summary>
        public spSahmeinPay_SelectTableAdapter() : base("dbo.spSahmeinPay_Select", P("xWhich", SqlDbType.Int), P("xPeriod_", SqlDbType.Int), P("x_", SqlDbType.Int),
            P("xUser_", SqlDbType.Int), P("xType_", SqlDbType.Int))
        {
            // Points the adapter's first table mapping at the dataset table named
            // spSahmeinPay_Select, so filling or updating through a dataset uses that table; it
            // relies on the base constructor having added that mapping.
            Adapter.TableMappings[0].DataSetTable = "spSahmeinPay_Select";
            Adapter.InsertCommand = Cmd("dbo.spPay_Insert", Cols(false));
            Adapter.UpdateCommand = Cmd("dbo.spPay_Update", Cols(true));
            Adapter.DeleteCommand = Cmd("dbo.spPay_Delete", P("x_", SqlDbType.Int));
        }
        /// <summary>
        /// xType_ is the only nullable argument, so a caller can pass null for it.
        /// </summary>
        public int Fill(dsPay.spPay_SelectDataTable t, int xWhich, int xPeriod_, int x_, int xUser_, int? xType_) => FillBy(t, xWhich, xPeriod_, x_, xUser_, xType_);
    }
    public class spSahmeinPayDetails_SelectTableAdapter : TableAdapter<dsPay.spSahmeinPayDetails_SelectDataTable>
    {
        /// <summary>
        /// Parameters of a pay line: the parent pay key, the order, the amount, the reference
        /// number and date, then the counts; key true adds x_ for the update.
        /// </summary>
        static SqlParameter[] Cols(bool key)
        {
            var l = new System.Collections.Generic.List<SqlParameter> { P("xPay_", SqlDbType.Int), P("xOrder_", SqlDbType.Int), P("xPrice", SqlDbType.BigInt), P("xRefNo", SqlDbType.NVarChar), P("xRefDate", SqlDbType.NVarChar) };
            foreach (var c in new[] { "xYCount", "xMCount", "xDCount", "xCount", "xMCount2", "xDCount2", "xCount2" }) l.Add(P(c, SqlDbType.Int));   // the prayer and fast counts a line pays
            if (key) l.Add(P("x_", SqlDbType.Int));
            return l.ToArray();
        }
        /// <summary>
        /// Lines are selected by four values, of which xType_ may be null in Fill.
        /// </summary>
        public spSahmeinPayDetails_SelectTableAdapter() : base("dbo.spSahmeinPayDetails_Select", P("xWhich", SqlDbType.Int), P("xPay_", SqlDbType.Int),
            P("xType_", SqlDbType.Int), P("xOrder_", SqlDbType.Int))
        {
            Adapter.InsertCommand = Cmd("dbo.spSahmeinPayDetails_Insert", Cols(false));
            Adapter.UpdateCommand = Cmd("dbo.spSahmeinPayDetails_Update", Cols(true));
            Adapter.DeleteCommand = Cmd("dbo.spSahmeinPayDetails_Delete", P("x_", SqlDbType.Int));
        }
        public int Fill(dsPay.spSahmeinPayDetails_SelectDataTable t, int xWhich, int xPay_, int? xType_, int xOrder_) => FillBy(t, xWhich, xPay_, xType_, xOrder_);
    }
    public class spCurrency_ComboTableAdapter : TableAdapter<dsPay.spCurrency_ComboDataTable>
    {
        /// <summary>
        /// Both currency flags are sent as Bit.
        /// </summary>
        public spCurrency_ComboTableAdapter() : base("dbo.spCurrency_Combo", P("xWithAll", SqlDbType.Bit), P("xNotMaster", SqlDbType.Bit)) { }
        public int Fill(dsPay.spCurrency_ComboDataTable t, bool xWithAll, bool xNotMaster) => FillBy(t, xWithAll, xNotMaster);
    }
    public class spMarjae_ComboTableAdapter : TableAdapter<dsPay.spMarjae_ComboDataTable>
    {
        /// <summary>
        /// The marjae list takes no parameters.
        /// </summary>
        public spMarjae_ComboTableAdapter() : base("dbo.spMarjae_Combo") { }
    }
    public class SecUser_ComboTableAdapter : TableAdapter<dsPay.SecUser_ComboDataTable>
    {
        /// <summary>
        /// Unlike the currency adapter, both flags here are sent as Int.
        /// </summary>
        public SecUser_ComboTableAdapter() : base("dbo.SecUser_Combo", P("xWithAll", SqlDbType.Int), P("xWhich", SqlDbType.Int)) { }
        public int Fill(dsPay.SecUser_ComboDataTable t, int xWithAll, int xWhich) => FillBy(t, xWithAll, xWhich);
    }
    public class spOrder_ComboTableAdapter : TableAdapter<dsPay.spOrder_ComboDataTable>
    {
        /// <summary>
        /// Lists the orders of one type.
        /// </summary>
        public spOrder_ComboTableAdapter() : base("dbo.spOrder_Combo", P("xType_", SqlDbType.Int)) { }
        public int Fill(dsPay.spOrder_ComboDataTable t, int xType_) => FillBy(t, xType_);
    }
    public class spPayChequeAndPayment_SelectTableAdapter : TableAdapter<dsPay.spPayChequeAndPayment_SelectDataTable>
    {
        /// <summary>
        /// Cheque summary for one pay key.
        /// </summary>
        public spPayChequeAndPayment_SelectTableAdapter() : base("dbo.spPayChequeAndPayment_Select", P("x_", SqlDbType.Int)) { }
        public int Fill(dsPay.spPayChequeAndPayment_SelectDataTable t, int x_) => FillBy(t, x_);
    }
}
