/*
 * Defines a typed dataset holding the sales-invoice send list, the invoice headers and lines for
 * the tax system, a send log and four code lists, plus the table adapters that fill them from
 * stored procedures. Each table is a TypedTable of a TypedRow, and the dataset's accessors reach
 * each table through Table<T>() by its type. Every Fill passes its arguments to FillBy in the same
 * order as its constructor's parameter list. spTaxSend_SelectTableAdapter also writes edits back
 * through an update procedure and runs two more procedures through Exec, which reuses the
 * adapter's connection and transaction. The four code-list tables and their adapters share one row
 * type and one procedure, and differ only by table name and by the category passed to Fill.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Lib.Data;

namespace TaxPayers
{
    /// <summary>The sales invoices with their tax-system send state (frmSendFactorInTaxPayers), their header and lines as
    /// the tax system takes them (and as kept in JSON), the send log and the four code lists.</summary>
    public class dsTaxSend : TypedDataSet
    {
        /// <summary>
        /// Registers ten tables. spFactor4TaxPayerDataTable appears twice: once under its default
        /// name spFactor4TaxPayer and once named spFactor4TaxPayerJS, so both header tables share
        /// one column layout.
        /// </summary>
        public dsTaxSend() : base("dsTaxSend", new spTaxSend_SelectDataTable(), new spFactor4TaxPayerDataTable(), new spFactor4TaxPayerDataTable("spFactor4TaxPayerJS"),
            new spFactorBody4TaxPayerDataTable(), new spFactorBody4TaxPayerJSDataTable(), new spTaxSend_LogSelectDataTable(),
            new tIntyDataTable(), new tInpDataTable(), new tSetmDataTable(), new tInsDataTable()) { }
        /// <summary>
        /// Each accessor looks its table up through Table&lt;T&gt;(), by the table's type rather
        /// than by its name.
        /// </summary>
        public spTaxSend_SelectDataTable spTaxSend_Select => Table<spTaxSend_SelectDataTable>();
        public spFactor4TaxPayerDataTable spFactor4TaxPayer => Table<spFactor4TaxPayerDataTable>();
        public spFactor4TaxPayerDataTable spFactor4TaxPayerJS => Table<spFactor4TaxPayerDataTable>();
        public spFactorBody4TaxPayerDataTable spFactorBody4TaxPayer => Table<spFactorBody4TaxPayerDataTable>();
        public spFactorBody4TaxPayerJSDataTable spFactorBody4TaxPayerJS => Table<spFactorBody4TaxPayerJSDataTable>();
        public spTaxSend_LogSelectDataTable spTaxSend_LogSelect => Table<spTaxSend_LogSelectDataTable>();
        public tIntyDataTable tInty => Table<tIntyDataTable>();
        public tInpDataTable tInp => Table<tInpDataTable>();
        public tSetmDataTable tSetm => Table<tSetmDataTable>();
        public tInsDataTable tIns => Table<tInsDataTable>();

        /// <summary>
        /// The table named spTaxSend_Select, which the select adapter both fills and updates.
        /// </summary>
        public class spTaxSend_SelectDataTable : TypedTable<spTaxSend_SelectRow> { public spTaxSend_SelectDataTable() : base("spTaxSend_Select") { } }
        /// <summary>
        /// One row per sales invoice in the send list. Its key x_ is how the update procedure and
        /// both procedures run through Exec identify the invoice.
        /// </summary>
        public class spTaxSend_SelectRow : TypedRow
        {
            public spTaxSend_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int xRefx_ { get => Get<int>(); set => Set(value); }
            public long xLetterRef_ { get => Get<long>(); set => Set(value); }
            public int xNo { get => Get<int>(); set => Set(value); }
            public string xDate { get => Get<string>(); set => Set(value); }
            public string xPersonName { get => Get<string>(); set => Set(value); }
            public decimal xSumPure { get => Get<decimal>(); set => Set(value); }
            /// <summary>
            /// Nullable, so an invoice that was never ticked can hold DBNull rather than false. It
            /// is the first value the update procedure writes back.
            /// </summary>
            public bool? xSelectForSendWeb { get => Get<bool?>(); set => Set(value); }
            /// <summary>
            /// Each code column (xInty, xInp, xSetm, xIns) is paired with a Name column for
            /// display. The update writes back only the codes.
            /// </summary>
            public int xInty { get => Get<int>(); set => Set(value); }
            public string xIntyName { get => Get<string>(); set => Set(value); }
            public int xInp { get => Get<int>(); set => Set(value); }
            public string xInpName { get => Get<string>(); set => Set(value); }
            public int xSetm { get => Get<int>(); set => Set(value); }
            public string xSetmName { get => Get<string>(); set => Set(value); }
            public int xIns { get => Get<int>(); set => Set(value); }
            public string xInsName { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// xCap and xInsp are written back by the update procedure together with the codes and
            /// xIrTaxId.
            /// </summary>
            public decimal xCap { get => Get<decimal>(); set => Set(value); }
            public decimal xInsp { get => Get<decimal>(); set => Set(value); }
            public string xIrTaxId { get => Get<string>(); set => Set(value); }
            public string xTaxId { get => Get<string>(); set => Set(value); }
            public string xUIID { get => Get<string>(); set => Set(value); }
            public string xRefrenceNumber { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// Holds the last send message. UpdateLastInquery changes only the inquiry message, the
            /// inquiry date and xIsSuccedd, and leaves this column as it is.
            /// </summary>
            public string xWebSendingMSG { get => Get<string>(); set => Set(value); }
            public string xWebInqueryMsg { get => Get<string>(); set => Set(value); }
            public DateTime? xWebInqueryDate { get => Get<DateTime?>(); set => Set(value); }
            /// <summary>
            /// Non-nullable here, unlike the same column in the log rows, which can hold DBNull.
            /// </summary>
            public bool xIsSuccedd { get => Get<bool>(); set => Set(value); }
            /// <summary>
            /// Header and line content are kept as strings. spTaxSend_InsertDetails takes values
            /// under the same names.
            /// </summary>
            public string xDataHeader { get => Get<string>(); set => Set(value); }
            public string xDataBody { get => Get<string>(); set => Set(value); }
            public int? xArticle_ { get => Get<int?>(); set => Set(value); }
            public DateTime xFRegistrationDate { get => Get<DateTime>(); set => Set(value); }
            public DateTime xFModifiedDate { get => Get<DateTime>(); set => Set(value); }
        }

        /// <summary>
        /// Has a constructor that takes a name, so the dataset can add a second instance under
        /// another table name.
        /// </summary>
        public class spFactor4TaxPayerDataTable : TypedTable<spFactor4TaxPayerRow>
        {
            public spFactor4TaxPayerDataTable() : this("spFactor4TaxPayer") { }
            public spFactor4TaxPayerDataTable(string name) : base(name) { }
        }
        /// <summary>
        /// The header of one invoice in the form the tax system takes. xRefx_ is also carried by
        /// its line rows in spFactorBody4TaxPayer.
        /// </summary>
        public class spFactor4TaxPayerRow : TypedRow
        {
            public spFactor4TaxPayerRow(DataRowBuilder b) : base(b) { }
            public int xRefx_ { get => Get<int>(); set => Set(value); }
            public DateTime xIndatim { get => Get<DateTime>(); set => Set(value); }
            public DateTime xIndati2m { get => Get<DateTime>(); set => Set(value); }
            public string xIrtaxid { get => Get<string>(); set => Set(value); }
            public string xTaxid { get => Get<string>(); set => Set(value); }
            public string xInno { get => Get<string>(); set => Set(value); }
            public string xTins { get => Get<string>(); set => Set(value); }
            public int xInty { get => Get<int>(); set => Set(value); }
            public int xInp { get => Get<int>(); set => Set(value); }
            public int xIns { get => Get<int>(); set => Set(value); }
            public int xSetm { get => Get<int>(); set => Set(value); }
            public decimal xCap { get => Get<decimal>(); set => Set(value); }
            public decimal xInsp { get => Get<decimal>(); set => Set(value); }
            /// <summary>
            /// xTob, xFt, xTodam, xTonw and xTorv are nullable and may come back as DBNull. The
            /// other value columns are read as non-null types.
            /// </summary>
            public int? xTob { get => Get<int?>(); set => Set(value); }
            public string xBid { get => Get<string>(); set => Set(value); }
            public string xTinb { get => Get<string>(); set => Set(value); }
            public string xSbc { get => Get<string>(); set => Set(value); }
            public string xBpc { get => Get<string>(); set => Set(value); }
            public string xBbc { get => Get<string>(); set => Set(value); }
            public int? xFt { get => Get<int?>(); set => Set(value); }
            /// <summary>
            /// Reads the cell through the indexer with as, so a DBNull cell comes back as null
            /// instead of going through Get. xBillid does the same.
            /// </summary>
            public string xScln { get => this[nameof(xScln)] as string; set => Set(value); }
            public string xScc { get => Get<string>(); set => Set(value); }
            public string xCdcn { get => Get<string>(); set => Set(value); }
            public DateTime xCdcd { get => Get<DateTime>(); set => Set(value); }
            public string xCrn { get => Get<string>(); set => Set(value); }
            public string xBillid { get => this[nameof(xBillid)] as string; set => Set(value); }
            public decimal xTprdis { get => Get<decimal>(); set => Set(value); }
            public decimal xTdis { get => Get<decimal>(); set => Set(value); }
            public decimal xTadis { get => Get<decimal>(); set => Set(value); }
            public decimal xTvam { get => Get<decimal>(); set => Set(value); }
            public decimal? xTodam { get => Get<decimal?>(); set => Set(value); }
            public decimal xTbill { get => Get<decimal>(); set => Set(value); }
            public decimal? xTonw { get => Get<decimal?>(); set => Set(value); }
            public decimal? xTorv { get => Get<decimal?>(); set => Set(value); }
            public decimal xTocv { get => Get<decimal>(); set => Set(value); }
            public decimal xTvop { get => Get<decimal>(); set => Set(value); }
            public decimal xTax17 { get => Get<decimal>(); set => Set(value); }
        }

        /// <summary>
        /// Takes a name for the same reason as the header table: the line table for JSON derives
        /// from it under its own name.
        /// </summary>
        public class spFactorBody4TaxPayerDataTable : TypedTable<spFactorBody4TaxPayerRow>
        {
            public spFactorBody4TaxPayerDataTable() : this("spFactorBody4TaxPayer") { }
            public spFactorBody4TaxPayerDataTable(string name) : base(name) { }
        }
        /// <summary>The lines of the invoice shown, numbered in xRow.</summary>
        public class spFactorBody4TaxPayerJSDataTable : spFactorBody4TaxPayerDataTable
        {
            /// <summary>
            /// Adds a numbering column to the inherited schema. xRow starts at 1 and rises by 1 for
            /// each row added, so three lines added to an empty table get 1, 2 and 3.
            /// </summary>
            public spFactorBody4TaxPayerJSDataTable() : base("spFactorBody4TaxPayerJS")
            {
                var c = new DataColumn("xRow", typeof(int)) { AutoIncrement = true, AutoIncrementSeed = 1, AutoIncrementStep = 1 };
                Columns.Add(c);
                // Moves xRow to position 0, so it comes before every inherited column in column
                // order.
                c.SetOrdinal(0);
            }
            public DataColumn xRowColumn => Columns["xRow"];
        }
        /// <summary>
        /// One invoice line. Its xRefx_ ties it to the header row that has the same value.
        /// </summary>
        public class spFactorBody4TaxPayerRow : TypedRow
        {
            public spFactorBody4TaxPayerRow(DataRowBuilder b) : base(b) { }
            public int xRefx_ { get => Get<int>(); set => Set(value); }
            public string xSstid { get => Get<string>(); set => Set(value); }
            public string xSstt { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// xAm, xNw, xFee and xVra are nullable. The other amounts are read as non-null
            /// decimals.
            /// </summary>
            public decimal? xAm { get => Get<decimal?>(); set => Set(value); }
            public string xMUC { get => Get<string>(); set => Set(value); }
            public decimal? xNw { get => Get<decimal?>(); set => Set(value); }
            public decimal? xFee { get => Get<decimal?>(); set => Set(value); }
            public decimal xCfee { get => Get<decimal>(); set => Set(value); }
            public string xCut { get => Get<string>(); set => Set(value); }
            public decimal xExr { get => Get<decimal>(); set => Set(value); }
            public decimal xSsrv { get => Get<decimal>(); set => Set(value); }
            public decimal xSscv { get => Get<decimal>(); set => Set(value); }
            public decimal xPrdis { get => Get<decimal>(); set => Set(value); }
            public decimal xDis { get => Get<decimal>(); set => Set(value); }
            public decimal xAdis { get => Get<decimal>(); set => Set(value); }
            public decimal? xVra { get => Get<decimal?>(); set => Set(value); }
            public decimal xVam { get => Get<decimal>(); set => Set(value); }
            public string xOdt { get => Get<string>(); set => Set(value); }
            public decimal xOdr { get => Get<decimal>(); set => Set(value); }
            public decimal xOdam { get => Get<decimal>(); set => Set(value); }
            public string xOlt { get => Get<string>(); set => Set(value); }
            public decimal xOlr { get => Get<decimal>(); set => Set(value); }
            public decimal xOlam { get => Get<decimal>(); set => Set(value); }
            public decimal xConsfee { get => Get<decimal>(); set => Set(value); }
            public decimal xSpro { get => Get<decimal>(); set => Set(value); }
            public decimal xBros { get => Get<decimal>(); set => Set(value); }
            public decimal xTcpbs { get => Get<decimal>(); set => Set(value); }
            public decimal xCop { get => Get<decimal>(); set => Set(value); }
            public decimal xVop { get => Get<decimal>(); set => Set(value); }
            public decimal xTsstam { get => Get<decimal>(); set => Set(value); }
        }

        /// <summary>
        /// The send history of one invoice, filled by xRefx_ and environment.
        /// </summary>
        public class spTaxSend_LogSelectDataTable : TypedTable<spTaxSend_LogSelectRow> { public spTaxSend_LogSelectDataTable() : base("spTaxSend_LogSelect") { } }
        /// <summary>
        /// A log entry may leave its dates, success flag and user as DBNull, which is why those
        /// properties are nullable.
        /// </summary>
        public class spTaxSend_LogSelectRow : TypedRow
        {
            public spTaxSend_LogSelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public DateTime? xWebSendingDate { get => Get<DateTime?>(); set => Set(value); }
            public string xTaxId { get => Get<string>(); set => Set(value); }
            public string xRefrenceNumber { get => Get<string>(); set => Set(value); }
            public bool? xIsSuccedd { get => Get<bool?>(); set => Set(value); }
            public string xWebSendingMSG { get => Get<string>(); set => Set(value); }
            public string xWebInqueryMsg { get => Get<string>(); set => Set(value); }
            public DateTime? xWebInqueryDate { get => Get<DateTime?>(); set => Set(value); }
            public int? xUser_ { get => Get<int?>(); set => Set(value); }
        }

        /// <summary>A code list of the tax system: code and title.</summary>
        public class tIntyDataTable : TypedTable<tIntyRow>
        {
            public tIntyDataTable() : this("tInty") { }
            public tIntyDataTable(string name) : base(name) { }
        }
        /// <summary>
        /// Same columns and row type as tInty. Only the table name differs, and that keeps the four
        /// code lists apart in the dataset.
        /// </summary>
        public class tInpDataTable : tIntyDataTable { public tInpDataTable() : base("tInp") { } }
        public class tSetmDataTable : tIntyDataTable { public tSetmDataTable() : base("tSetm") { } }
        public class tInsDataTable : tIntyDataTable { public tInsDataTable() : base("tIns") { } }
        /// <summary>
        /// The one row type shared by tInty, tInp, tSetm and tIns.
        /// </summary>
        public class tIntyRow : TypedRow
        {
            public tIntyRow(DataRowBuilder b) : base(b) { }
            public int xIntValue { get => Get<int>(); set => Set(value); }
            public string xTitle { get => Get<string>(); set => Set(value); }
        }
    }
}

namespace TaxPayers.dsTaxSendTableAdapters
{
    /// <summary>
    /// Fills the invoice send list and saves edits to it. It also runs the insert-details and
    /// last-inquiry procedures directly.
    /// </summary>
    public class spTaxSend_SelectTableAdapter : TableAdapter<dsTaxSend.spTaxSend_SelectDataTable>
    {
        /// <summary>
        /// xFromDate and xToDate are passed as NVarChar, so the procedure receives the dates in
        /// whatever text form the caller supplies.
        /// </summary>
        public spTaxSend_SelectTableAdapter() : base("dbo.spTaxSend_Select", P("@xSendState", SqlDbType.Int), P("@xPeriod_", SqlDbType.Int),
            P("@xEnvironment", SqlDbType.Int), P("@xFromDate", SqlDbType.NVarChar), P("@xToDate", SqlDbType.NVarChar))
        {
            // Unlike the select's parameters, these have no @ prefix. The command writes only the
            // send flag, the four codes, xCap, xInsp and xIrTaxId, keyed by x_, so changes to any
            // other column are not saved through it.
            Adapter.UpdateCommand = Cmd("dbo.spTaxSend_Update", P("xSelectForSendWeb", SqlDbType.Bit), P("xInty", SqlDbType.Int), P("xInp", SqlDbType.Int),
                P("xSetm", SqlDbType.Int), P("xIns", SqlDbType.Int), P("xCap", SqlDbType.Decimal), P("xInsp", SqlDbType.Decimal),
                P("xIrTaxId", SqlDbType.NVarChar), P("x_", SqlDbType.Int));
        }
        /// <summary>
        /// Forwards the arguments to FillBy in the order the constructor declared its parameters,
        /// and returns FillBy's result.
        /// </summary>
        public int Fill(dsTaxSend.spTaxSend_SelectDataTable t, int xSendState, int xPeriod_, int xEnvironment, string xFromDate, string xToDate) =>
            FillBy(t, xSendState, xPeriod_, xEnvironment, xFromDate, xToDate);

        /// <summary>
        /// Sends 26 values. Exec assigns them to the command's parameters by position, so the
        /// arguments after Cmd must stay in the same order as the P list. Any null argument is sent
        /// as DBNull.
        /// </summary>
        public int spTaxSend_InsertDetails(int? xUser_, string xDataHeader, string xDataBody, string xUrl, string xPrivateKey, string xUserName,
            string xTaxId, int? xInty, int? xInp, bool? xIsSuccedd, string xComments, string xUIID, string xRefrenceNumber, DateTime? xWebSendingDate,
            string xWebSendingMSG, string xWebInqueryMsg, DateTime? xWebInqueryDate, int? xSetm, decimal? xCap, decimal? xInsp, int? xIns,
            int? xRefx_, int? xPeriod_, string xIrTaxId, decimal? xSumPure, int? x_) =>
            Exec(Cmd("dbo.spTaxSend_InsertDetails", P("xUser_", SqlDbType.Int), P("xDataHeader", SqlDbType.NVarChar), P("xDataBody", SqlDbType.NVarChar),
                P("xUrl", SqlDbType.NVarChar), P("xPrivateKey", SqlDbType.NVarChar), P("xUserName", SqlDbType.NVarChar), P("xTaxId", SqlDbType.NVarChar),
                P("xInty", SqlDbType.Int), P("xInp", SqlDbType.Int), P("xIsSuccedd", SqlDbType.Bit), P("xComments", SqlDbType.NVarChar),
                P("xUIID", SqlDbType.NVarChar), P("xRefrenceNumber", SqlDbType.NVarChar), P("xWebSendingDate", SqlDbType.DateTime),
                P("xWebSendingMSG", SqlDbType.NVarChar), P("xWebInqueryMsg", SqlDbType.NVarChar), P("xWebInqueryDate", SqlDbType.DateTime),
                P("xSetm", SqlDbType.Int), P("xCap", SqlDbType.Decimal), P("xInsp", SqlDbType.Decimal), P("xIns", SqlDbType.Int), P("xRefx_", SqlDbType.Int),
                P("xPeriod_", SqlDbType.Int), P("xIrTaxId", SqlDbType.NVarChar), P("xSumPure", SqlDbType.Decimal), P("x_", SqlDbType.Int)),
                xUser_, xDataHeader, xDataBody, xUrl, xPrivateKey, xUserName, xTaxId, xInty, xInp, xIsSuccedd, xComments, xUIID, xRefrenceNumber,
                xWebSendingDate, xWebSendingMSG, xWebInqueryMsg, xWebInqueryDate, xSetm, xCap, xInsp, xIns, xRefx_, xPeriod_, xIrTaxId, xSumPure, x_);

        /// <summary>
        /// Updates only the inquiry result of invoice x_ (success flag, message and date), using
        /// the same positional binding through Exec.
        /// </summary>
        public int UpdateLastInquery(bool? xIsSuccedd, string xWebInqueryMsg, DateTime? xWebInqueryDate, int? x_) =>
            Exec(Cmd("dbo.spTaxSend_UpdateLastInquery", P("xIsSuccedd", SqlDbType.Bit), P("xWebInqueryMsg", SqlDbType.NVarChar),
                P("xWebInqueryDate", SqlDbType.DateTime), P("x_", SqlDbType.Int)), xIsSuccedd, xWebInqueryMsg, xWebInqueryDate, x_);

        /// <summary>
        /// Sets parameter i from values[i], so there must not be more values than the command has
        /// parameters. Returns ExecuteNonQuery's count of affected rows.
        /// </summary>
        int Exec(SqlCommand c, params object[] values)
        {
            for (int i = 0; i < values.Length; i++) c.Parameters[i].Value = values[i] ?? DBNull.Value;
            // Runs on the adapter's own connection and transaction, so the call takes part in any
            // transaction already set on this adapter.
            c.Connection = Connection;
            c.Transaction = Transaction;
            // open records whether this call had to open the connection. Only then does finally
            // close it, so a connection the caller opened stays open afterwards.
            bool open = c.Connection.State != ConnectionState.Open;
            if (open) c.Connection.Open();
            try { return c.ExecuteNonQuery(); }
            finally { if (open) c.Connection.Close(); }
        }
    }

    public class spFactor4TaxPayerTableAdapter : TableAdapter<dsTaxSend.spFactor4TaxPayerDataTable>
    {
        /// <summary>
        /// Header rows for the tax system, filtered only by environment.
        /// </summary>
        public spFactor4TaxPayerTableAdapter() : base("dbo.spFactor4TaxPayer", P("@xEnvironment", SqlDbType.Int)) { }
        public int Fill(dsTaxSend.spFactor4TaxPayerDataTable t, int xEnvironment) => FillBy(t, xEnvironment);
    }

    public class spFactorBody4TaxPayerTableAdapter : TableAdapter<dsTaxSend.spFactorBody4TaxPayerDataTable>
    {
        /// <summary>
        /// Declares no procedure parameters, unlike the other adapters.
        /// </summary>
        public spFactorBody4TaxPayerTableAdapter() : base("dbo.spFactorBody4TaxPayer") { }
    }

    public class spTaxSend_LogSelectTableAdapter : TableAdapter<dsTaxSend.spTaxSend_LogSelectDataTable>
    {
        /// <summary>
        /// Log rows for invoice xRefx_ in one environment. Fill takes the two values in that order.
        /// </summary>
        public spTaxSend_LogSelectTableAdapter() : base("dbo.spTaxSend_LogSelect", P("@xRefx_", SqlDbType.Int), P("@xEnvironment", SqlDbType.Int)) { }
        public int Fill(dsTaxSend.spTaxSend_LogSelectDataTable t, int xRefx_, int xEnvironment) => FillBy(t, xRefx_, xEnvironment);
    }

    /// <summary>The code lists: Fill(table, xWithAll, xCategory) with category 70 type, 71 pattern, 72 settlement, 73 subject.</summary>
    public class tIntyTableAdapter : TableAdapter<dsTaxSend.tIntyDataTable>
    {
        /// <summary>
        /// xWithAll and xCategory are passed in that order, and the category decides which list the
        /// procedure returns.
        /// </summary>
        public tIntyTableAdapter() : base("dbo.spTaxCode_Combo", P("@xWithAll", SqlDbType.Int), P("@xCategory", SqlDbType.Int)) { }
        public int Fill(dsTaxSend.tIntyDataTable t, int xWithAll, int xCategory) => FillBy(t, xWithAll, xCategory);
    }
    /// <summary>
    /// The three derived adapters add nothing. Each runs the same procedure, and the caller picks
    /// the list through the category given to Fill, which accepts any of the derived code tables.
    /// </summary>
    public class tInpTableAdapter : tIntyTableAdapter { }
    public class tSetmTableAdapter : tIntyTableAdapter { }
    public class tInsTableAdapter : tIntyTableAdapter { }
}
