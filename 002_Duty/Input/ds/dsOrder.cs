/*
 * Defines the dataset behind the order form and its payment dialog, and the table adapters that
 * load and save it through stored procedures. The dataset's constructor registers four tables and
 * gives the order table zero defaults. It also adds derived columns that turn the amounts and the
 * five kinds of payment into the order's price, its remainder and a state label. The typed table
 * and row classes give named access to those columns. spOrder_SelectTableAdapter reads orders by
 * key and period and writes them back through separate insert, update and delete procedures, while
 * the cheque-and-payment adapter reads one order's cheque and payment totals.
 */
using System.Data;
using Lib.Data;

namespace Duty.Input.ds
{
    /// <summary>An order (frmOrder) with its payment split (frmRegOrderPayment).</summary>
    public class dsOrder : TypedDataSet
    {
        /// <summary>
        /// Only the first two tables get typed accessors in this class; the two FilledTable
        /// instances are registered by table name alone.
        /// </summary>
        public dsOrder() : base("dsOrder", new spOrder_SelectDataTable(), new spOrderChequeAndPayment_SelectDataTable(), new FilledTable("spRegOrderPayment_Select"), new FilledTable("tPaymentDetails"))
        {
            var t = spOrder_Select;
            t.AutoKey();
            // Zero defaults make a new row start with every listed amount and count at 0 rather
            // than DBNull; values loaded as NULL are still covered by the isnull calls in the
            // expressions below.
            foreach (var c in new[] { "xSum", "xDiscount", "xCash", "xBonPrice", "xBankAccountPrice", "xSumPaymentPrice", "xSumChequePrice", "xPaymentPrice",
                "xYCount", "xMCount", "xDCount", "xCount", "xPrice", "xMCount2", "xDCount2", "xCount2", "xPrice2", "xSahmImamPrice", "xSahmSadatPrice", "xDiscountImamPrice", "xDiscountSadatPrice" })
                t.Columns[c].DefaultValue = 0;
            // What the customer paid so far, the order's price, and what is left of it (negative: paid too much).
            t.Columns["xSumPaymentedPrice"].Expression = "isnull(xCash, 0) + isnull(xBonPrice, 0) + isnull(xBankAccountPrice, 0) + isnull(xSumPaymentPrice, 0) + isnull(xSumChequePrice, 0)";
            // The order's price is the gross sum less the discount; for example xSum 1000 and
            // xDiscount 100 give xOrderPrice 900.
            t.Columns["xOrderPrice"].Expression = "isnull(xSum, 0) - isnull(xDiscount, 0)";
            // Recomputes the price instead of referring to xOrderPrice, then subtracts everything
            // paid. With the order above and 600 in cash plus 200 by cheque, xFinalPrice is 900 -
            // 800 = 100, still owed; payments of 1000 would give -100.
            t.Columns["xFinalPrice"].Expression = "isnull(xSum, 0) - isnull(xDiscount, 0) - isnull(xSumPaymentedPrice, 0)";
            // The absolute value is built with iif because the column expression language has no
            // abs function: -100 becomes 100 and 0 stays 0.
            t.Columns["xAbsFinalPrice"].Expression = "iif(isnull(xFinalPrice, 0) > 0 , isnull(xFinalPrice, 0), -isnull(xFinalPrice, 0))";
            // One of three labels, chosen by whether xFinalPrice is positive, negative or exactly
            // zero; xFinalPrice is never null because every term in it goes through isnull, so no
            // null case is needed.
            t.Columns["xOrderRemCondition"].Expression = "iif(xFinalPrice > 0, 'بدهکار', iif(xFinalPrice < 0, 'بستانکار', 'تسویه'))";
        }
        /// <summary>
        /// Typed views of the two tables the constructor registers first.
        /// </summary>
        public spOrder_SelectDataTable spOrder_Select => Table<spOrder_SelectDataTable>();
        public spOrderChequeAndPayment_SelectDataTable spOrderChequeAndPayment_Select => Table<spOrderChequeAndPayment_SelectDataTable>();

        /// <summary>
        /// Exposes the columns whose DefaultValue frmOrder.SetDefaults assigns before a new order
        /// is added; xPaperNo it reaches by name instead.
        /// </summary>
        public class spOrder_SelectDataTable : TypedTable<spOrder_SelectRow>
        {
            public spOrder_SelectDataTable() : base("spOrder_Select") { }
            public DataColumn xDateColumn => Col();
            public DataColumn xPeriod_Column => Col();
            public DataColumn xType_Column => Col();
            public DataColumn xPaperBook_Column => Col();
            public DataColumn xCurrency_Column => Col();
            public DataColumn xUser_Editor_Column => Col();
        }
        /// <summary>
        /// Nullable properties mirror columns that may hold DBNull; xSum, xFinalPrice and
        /// xAbsFinalPrice are non-nullable, which the zero default of xSum and the isnull wrapping
        /// of the derived columns keep satisfied.
        /// </summary>
        public class spOrder_SelectRow : TypedRow
        {
            public spOrder_SelectRow(DataRowBuilder b) : base(b) { }
            /// <summary>
            /// x_ is the key the adapter sends for update and delete and the form searches with
            /// Find.
            /// </summary>
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? xPeriod_ { get => Get<int?>(); set => Set(value); }
            public int? xType_ { get => Get<int?>(); set => Set(value); }
            public int? xNo { get => Get<int?>(); set => Set(value); }
            public int? xPaperBook_ { get => Get<int?>(); set => Set(value); }
            public string xPaperNo { get => Get<string>(); set => Set(value); }
            public string xDate { get => Get<string>(); set => Set(value); }
            public int? xCrsOrder_ { get => Get<int?>(); set => Set(value); }
            public int? xCode_ { get => Get<int?>(); set => Set(value); }
            public string xOrderName { get => Get<string>(); set => Set(value); }
            public string xOrderLastName { get => Get<string>(); set => Set(value); }
            public string xVisitorName { get => Get<string>(); set => Set(value); }
            public int? xMarjae_ { get => Get<int?>(); set => Set(value); }
            public int? xCurrency_ { get => Get<int?>(); set => Set(value); }
            public int? xStatus_ { get => Get<int?>(); set => Set(value); }
            public string xComments { get => Get<string>(); set => Set(value); }
            public int? xYCount { get => Get<int?>(); set => Set(value); }
            public int? xMCount { get => Get<int?>(); set => Set(value); }
            public int? xDCount { get => Get<int?>(); set => Set(value); }
            public int? xCount { get => Get<int?>(); set => Set(value); }
            public long? xPrice { get => Get<long?>(); set => Set(value); }
            public int? xMCount2 { get => Get<int?>(); set => Set(value); }
            public int? xDCount2 { get => Get<int?>(); set => Set(value); }
            public int? xCount2 { get => Get<int?>(); set => Set(value); }
            public long? xPrice2 { get => Get<long?>(); set => Set(value); }
            public long? xSahmImamPrice { get => Get<long?>(); set => Set(value); }
            public long? xSahmSadatPrice { get => Get<long?>(); set => Set(value); }
            public long? xDiscountImamPrice { get => Get<long?>(); set => Set(value); }
            public long? xDiscountSadatPrice { get => Get<long?>(); set => Set(value); }
            public long xSum { get => Get<long>(); set => Set(value); }
            public long? xDiscount { get => Get<long?>(); set => Set(value); }
            public string xDiscountRate { get => Get<string>(); set => Set(value); }
            public long? xCash { get => Get<long?>(); set => Set(value); }
            public int? xCashCode_ { get => Get<int?>(); set => Set(value); }
            public long? xBonPrice { get => Get<long?>(); set => Set(value); }
            public int? xCode1_ { get => Get<int?>(); set => Set(value); }
            public long? xBankAccountPrice { get => Get<long?>(); set => Set(value); }
            public int? xCode2_ { get => Get<int?>(); set => Set(value); }
            public long? xSumPaymentPrice { get => Get<long?>(); set => Set(value); }
            public int? xArticle_ { get => Get<int?>(); set => Set(value); }
            public int? xUser_Creator_ { get => Get<int?>(); set => Set(value); }
            public int? xUser_Editor_ { get => Get<int?>(); set => Set(value); }
            public string xCrsName { get => Get<string>(); set => Set(value); }
            public long? xSumChequePrice { get => Get<long?>(); set => Set(value); }
            public long? xPaymentPrice { get => Get<long?>(); set => Set(value); }
            public long? xSumPaymentedPrice { get => Get<long?>(); set => Set(value); }
            public long? xOrderPrice { get => Get<long?>(); set => Set(value); }
            public long xFinalPrice { get => Get<long>(); set => Set(value); }
            public long xAbsFinalPrice { get => Get<long>(); set => Set(value); }
            public string xOrderRemCondition { get => Get<string>(); set => Set(value); }
        }
        /// <summary>
        /// Per-order totals read by the cheque-and-payment adapter: how many cheques and payments
        /// the order has and what they add up to.
        /// </summary>
        public class spOrderChequeAndPayment_SelectDataTable : TypedTable<spOrderChequeAndPayment_SelectRow> { public spOrderChequeAndPayment_SelectDataTable() : base("spOrderChequeAndPayment_Select") { } }
        public class spOrderChequeAndPayment_SelectRow : TypedRow
        {
            public spOrderChequeAndPayment_SelectRow(DataRowBuilder b) : base(b) { }
            public int xChequeCount { get => Get<int>(); set => Set(value); }
            public int xPaymentCount { get => Get<int>(); set => Set(value); }
            public long xSumChequePrice { get => Get<long>(); set => Set(value); }
            public long xPaymentPrice { get => Get<long>(); set => Set(value); }
        }
        /// <summary>
        /// Plain named tables matching the FilledTable instances the dataset constructor registers.
        /// </summary>
        public class spRegOrderPayment_SelectDataTable : FilledTable { public spRegOrderPayment_SelectDataTable() : base("spRegOrderPayment_Select") { } }
        public class tPaymentDetailsDataTable : FilledTable { public tPaymentDetailsDataTable() : base("tPaymentDetails") { } }
    }
}
namespace Duty.Input.ds.dsOrderTableAdapters
{
    using System.Data;
    using System.Data.SqlClient;
    using Lib.Data;
    public class spOrder_SelectTableAdapter : TableAdapter<dsOrder.spOrder_SelectDataTable>
    {
        /// <summary>
        /// Builds the parameter list shared by insert and update; key true appends x_ so the update
        /// procedure knows which order to change, while insert sends no key. Derived columns and
        /// the cheque totals are absent from the list, so they are never written back.
        /// </summary>
        static SqlParameter[] Cols(bool key)
        {
            var l = new System.Collections.Generic.List<SqlParameter>();
            foreach (var c in new[] { "xPeriod_", "xType_", "xNo", "xPaperBook_", "xCrsOrder_", "xCode_", "xMarjae_", "xCurrency_", "xStatus_", "xYCount", "xMCount",
                "xDCount", "xCount", "xMCount2", "xDCount2", "xCount2", "xCashCode_", "xCode1_", "xCode2_", "xArticle_" })
                l.Add(P(c, SqlDbType.Int));
            foreach (var c in new[] { "xPrice", "xPrice2", "xSahmImamPrice", "xSahmSadatPrice", "xDiscountImamPrice", "xDiscountSadatPrice", "xSum", "xDiscount",
                "xCash", "xBonPrice", "xBankAccountPrice", "xSumPaymentPrice" })
                l.Add(P(c, SqlDbType.BigInt));
            foreach (var c in new[] { "xPaperNo", "xDate", "xOrderName", "xOrderLastName", "xVisitorName", "xComments", "xDiscountRate" })
                l.Add(P(c, SqlDbType.NVarChar));
            // The acting user goes to the procedures as @xUser_, taken from the row's
            // xUser_Editor_ column, which SetDefaults fills with the current user for new orders.
            l.Add(P("@xUser_", SqlDbType.Int, "xUser_Editor_"));
            if (key) l.Add(P("x_", SqlDbType.Int));
            return l.ToArray();
        }
        /// <summary>
        /// The select procedure takes an order key and a period; Fill passes them in that order.
        /// </summary>
        public spOrder_SelectTableAdapter() : base("dbo.spOrder_Select", P("x_", SqlDbType.Int), P("xPeriod_", SqlDbType.Int))
        {
            Adapter.InsertCommand = Cmd("dbo.spOrder_Insert", Cols(false));
            Adapter.UpdateCommand = Cmd("dbo.spOrder_Update", Cols(true));
            // Deleting needs only the key.
            Adapter.DeleteCommand = Cmd("dbo.spOrder_Delete", P("x_", SqlDbType.Int));
        }
        /// <summary>
        /// frmOrder calls this twice: with x_ -2 and the current period, and with a single key and
        /// period -2 to append one order.
        /// </summary>
        public int Fill(dsOrder.spOrder_SelectDataTable t, int x_, int xPeriod_) => FillBy(t, x_, xPeriod_);
    }
    public class spOrderChequeAndPayment_SelectTableAdapter : TableAdapter<dsOrder.spOrderChequeAndPayment_SelectDataTable>
    {
        /// <summary>
        /// Reads one order's cheque and payment summary by its key.
        /// </summary>
        public spOrderChequeAndPayment_SelectTableAdapter() : base("dbo.spOrderChequeAndPayment_Select", P("x_", SqlDbType.Int)) { }
        public int Fill(dsOrder.spOrderChequeAndPayment_SelectDataTable t, int x_) => FillBy(t, x_);
    }
    /// <summary>Declared by frmRegOrderPayment's designer; no query of it is called.</summary>
    public class spRegOrderPayment_SelectTableAdapter : TableAdapter<dsOrder.spRegOrderPayment_SelectDataTable>
    {
        public spRegOrderPayment_SelectTableAdapter() : base("dbo.spOrder_Select") { }
    }
    /// <summary>Declared by frmRegOrderPayment's designer; no query of it is called.</summary>
    public class tPaymentDetailsTableAdapter : TableAdapter<dsOrder.tPaymentDetailsDataTable>
    {
        public tPaymentDetailsTableAdapter() : base("dbo.spOrderPaymentReturnDetails_Select") { }
    }
}
