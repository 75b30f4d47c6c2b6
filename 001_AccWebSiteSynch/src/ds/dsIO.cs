/*
 * Declares the typed tables and rows of the synchronisation and the adapters that run its SQL.
 * Staging tables take their rows as positional value arrays through StagingTable.Add. Only the two
 * result tables are registered in the dsIO set, and the matching select adapters fill them. Every
 * adapter method binds its values to a command's parameters by position through Run, which opens
 * the connection only when it is closed and closes only what it opened. Commands come either from
 * Text, as plain insert statements kept per adapter, or from Cmd with a procedure name on each
 * call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Lib.Data;


namespace AccWebSiteSynch.ds
{
    /// <summary>
    /// The service's typed DataSet (Database/WebSynch.sql): staging tables filled in memory and bulk-copied
    /// by position (so the row properties keep the SQL tables' column order), and the two procedure results
    /// that the forms read.
    /// </summary>
    public class dsIO : TypedDataSet
    {
        /// <summary>
        /// Only the two procedure result tables are handed to the base. The staging tables below
        /// are not part of this set and are created on their own.
        /// </summary>
        public dsIO() : base("dsIO", new wMatterUpdate_SelectDataTable(), new wMatter_SelectDataTable()) { }
        public wMatterUpdate_SelectDataTable wMatterUpdate_Select => Table<wMatterUpdate_SelectDataTable>();
        public wMatter_SelectDataTable wMatter_Select => Table<wMatter_SelectDataTable>();

        /// <summary>A staging table whose rows are added positionally, as AddXRow(...) does.</summary>
        public class StagingTable<TRow> : TypedTable<TRow> where TRow : DataRow
        {
            public StagingTable(string name) : base(name) { }
            /// <summary>
            /// The values fill the columns in index order, so values[0] goes to the first column.
            /// An array longer than the table's column count makes the ItemArray assignment throw,
            /// and the row is then never added.
            /// </summary>
            protected TRow Add(object[] values) { var r = NewTypedRow(); r.ItemArray = values; AddTypedRow(r); return r; }
        }

        public class wFactorDataTable : StagingTable<wFactorRow>
        {
            public wFactorDataTable() : base("wFactor") { }
            /// <summary>
            /// params lets the caller pass a whole order as one argument list, in the order of the
            /// wFactorRow properties. The count is checked nowhere but in the ItemArray assignment
            /// inside Add.
            /// </summary>
            public wFactorRow AddwFactorRow(params object[] values) => Add(values);
        }
        /// <summary>
        /// Every member is nullable or a string, so a staging row can leave any field empty. xDate
        /// is text, while xRegistrationDate is a DateTime.
        /// </summary>
        public class wFactorRow : TypedRow
        {
            public wFactorRow(DataRowBuilder b) : base(b) { }
            public int? id { get => Get<int?>(); set => Set(value); }
            public int? x_ { get => Get<int?>(); set => Set(value); }
            public string xDate { get => Get<string>(); set => Set(value); }
            public DateTime? xRegistrationDate { get => Get<DateTime?>(); set => Set(value); }
            public int? xCustomerId { get => Get<int?>(); set => Set(value); }
            public string xName { get => Get<string>(); set => Set(value); }
            public string xPhone { get => Get<string>(); set => Set(value); }
            public string xAddress { get => Get<string>(); set => Set(value); }
            public string xStatus { get => Get<string>(); set => Set(value); }
            public decimal? xTotal { get => Get<decimal?>(); set => Set(value); }
            public string xPaymentMethodTitle { get => Get<string>(); set => Set(value); }
            public decimal? xTotalTax { get => Get<decimal?>(); set => Set(value); }
            public string xTransactionId { get => Get<string>(); set => Set(value); }
            public string xShippingMethod { get => Get<string>(); set => Set(value); }
            public string xPaymentMethod { get => Get<string>(); set => Set(value); }
            public string xDescription { get => Get<string>(); set => Set(value); }
            public string xCustomerNote { get => Get<string>(); set => Set(value); }
            public bool? xIsRegistered { get => Get<bool?>(); set => Set(value); }
            public string xPostCode { get => Get<string>(); set => Set(value); }
            public string xCity { get => Get<string>(); set => Set(value); }
            public string xState { get => Get<string>(); set => Set(value); }
            public string xShippingAddress { get => Get<string>(); set => Set(value); }
            public string xShippingName { get => Get<string>(); set => Set(value); }
            public string xShippingCompany { get => Get<string>(); set => Set(value); }
            public string xShippingPostCode { get => Get<string>(); set => Set(value); }
            public string xShippingCity { get => Get<string>(); set => Set(value); }
            public string xShippingState { get => Get<string>(); set => Set(value); }
            public string xCompany { get => Get<string>(); set => Set(value); }
            public bool? xIsChanged { get => Get<bool?>(); set => Set(value); }
            public string xMetaData { get => Get<string>(); set => Set(value); }
        }

        public class wFactorDetailsDataTable : StagingTable<wFactorDetailsRow>
        {
            public wFactorDetailsDataTable() : base("wFactorDetails") { }
            /// <summary>
            /// Same positional rule as AddwFactorRow: 13 values in property order, from id to
            /// xTotalTax, including xFactor_ and xMatter_.
            /// </summary>
            public wFactorDetailsRow AddwFactorDetailsRow(params object[] values) => Add(values);
        }
        public class wFactorDetailsRow : TypedRow
        {
            public wFactorDetailsRow(DataRowBuilder b) : base(b) { }
            public int? id { get => Get<int?>(); set => Set(value); }
            public int? xOrderId { get => Get<int?>(); set => Set(value); }
            public int? xProductId { get => Get<int?>(); set => Set(value); }
            public string xName { get => Get<string>(); set => Set(value); }
            public decimal? xPrice { get => Get<decimal?>(); set => Set(value); }
            public decimal? xQuantity { get => Get<decimal?>(); set => Set(value); }
            public string xKind { get => Get<string>(); set => Set(value); }
            public int? x_ { get => Get<int?>(); set => Set(value); }
            public int? xFactor_ { get => Get<int?>(); set => Set(value); }
            public int? xMatter_ { get => Get<int?>(); set => Set(value); }
            public string xDescription { get => Get<string>(); set => Set(value); }
            public int? xUnit_ { get => Get<int?>(); set => Set(value); }
            public decimal? xTotalTax { get => Get<decimal?>(); set => Set(value); }
        }

        public class wFactorMetaTMPDataTable : StagingTable<wFactorMetaTMPRow>
        {
            public wFactorMetaTMPDataTable() : base("wFactorMetaTMP") { }
            /// <summary>
            /// The fixed parameter list puts the three values in column order, so, unlike the
            /// params variants, the compiler checks their count and types.
            /// </summary>
            public wFactorMetaTMPRow AddwFactorMetaTMPRow(int xOrderId, string xKey, string xValue) => Add(new object[] { xOrderId, xKey, xValue });
        }
        public class wFactorMetaTMPRow : TypedRow
        {
            public wFactorMetaTMPRow(DataRowBuilder b) : base(b) { }
            public int? xOrderId { get => Get<int?>(); set => Set(value); }
            public string xKey { get => Get<string>(); set => Set(value); }
            public string xValue { get => Get<string>(); set => Set(value); }
        }

        public class wFactorDetailsMetaTmpDataTable : StagingTable<wFactorDetailsMetaTmpRow>
        {
            public wFactorDetailsMetaTmpDataTable() : base("wFactorDetailsMetaTmp") { }
            /// <summary>
            /// Four values in the order xLineId, xMetaId, xKey, xValue, matching the row's
            /// properties.
            /// </summary>
            public wFactorDetailsMetaTmpRow AddwFactorDetailsMetaTmpRow(int xLineId, int xMetaId, string xKey, string xValue) => Add(new object[] { xLineId, xMetaId, xKey, xValue });
        }
        public class wFactorDetailsMetaTmpRow : TypedRow
        {
            public wFactorDetailsMetaTmpRow(DataRowBuilder b) : base(b) { }
            public int? xLineId { get => Get<int?>(); set => Set(value); }
            public int? xMetaId { get => Get<int?>(); set => Set(value); }
            public string xKey { get => Get<string>(); set => Set(value); }
            public string xValue { get => Get<string>(); set => Set(value); }
        }

        public class wMatterTMPDataTable : StagingTable<wMatterTMPRow>
        {
            public wMatterTMPDataTable() : base("wMatterTMP") { }
            /// <summary>
            /// Positional like the other params variants: 14 values, from id through
            /// xNotPurchasable to xDateCreated.
            /// </summary>
            public wMatterTMPRow AddwMatterTMPRow(params object[] values) => Add(values);
        }
        public class wMatterTMPRow : TypedRow
        {
            public wMatterTMPRow(DataRowBuilder b) : base(b) { }
            public int? id { get => Get<int?>(); set => Set(value); }
            public int? x_ { get => Get<int?>(); set => Set(value); }
            public string xName { get => Get<string>(); set => Set(value); }
            public decimal? xRegularPrice { get => Get<decimal?>(); set => Set(value); }
            public decimal? xSalePrice { get => Get<decimal?>(); set => Set(value); }
            public decimal? xStockQuantity { get => Get<decimal?>(); set => Set(value); }
            public DateTime? xRegDate { get => Get<DateTime?>(); set => Set(value); }
            public bool? xInStock { get => Get<bool?>(); set => Set(value); }
            public bool? xManageStock { get => Get<bool?>(); set => Set(value); }
            public int? xParentId { get => Get<int?>(); set => Set(value); }
            public string xSku { get => Get<string>(); set => Set(value); }
            public bool? xNotPurchasable { get => Get<bool?>(); set => Set(value); }
            public int? xCategoryId { get => Get<int?>(); set => Set(value); }
            public DateTime? xDateCreated { get => Get<DateTime?>(); set => Set(value); }
        }

        public class wMatterMetaTMPDataTable : StagingTable<wMatterMetaTMPRow>
        {
            public wMatterMetaTMPDataTable() : base("wMatterMetaTMP") { }
            /// <summary>
            /// Four values: product id, meta id, name and value, in that order, matching the row's
            /// properties.
            /// </summary>
            public wMatterMetaTMPRow AddwMatterMetaTMPRow(int xProductId, int xMetaId, string xName, string xValue) => Add(new object[] { xProductId, xMetaId, xName, xValue });
        }
        public class wMatterMetaTMPRow : TypedRow
        {
            public wMatterMetaTMPRow(DataRowBuilder b) : base(b) { }
            public int? xProductId { get => Get<int?>(); set => Set(value); }
            public int? xMetaId { get => Get<int?>(); set => Set(value); }
            public string xName { get => Get<string>(); set => Set(value); }
            public string xValue { get => Get<string>(); set => Set(value); }
        }

        /// <summary>
        /// Has no positional Add. Its rows come from wMatterUpdate_SelectTableAdapter.Fill.
        /// </summary>
        public class wMatterUpdate_SelectDataTable : TypedTable<wMatterUpdate_SelectRow>
        {
            public wMatterUpdate_SelectDataTable() : base("wMatterUpdate_Select") { }
        }
        /// <summary>
        /// Unlike the staging rows, most members here are non-nullable; only the two web prices may
        /// be null.
        /// </summary>
        public class wMatterUpdate_SelectRow : TypedRow
        {
            public wMatterUpdate_SelectRow(DataRowBuilder b) : base(b) { }
            public int id { get => Get<int>(); set => Set(value); }
            public bool xIsParent { get => Get<bool>(); set => Set(value); }
            public bool xManageStock { get => Get<bool>(); set => Set(value); }
            public bool xUsePrivateInv { get => Get<bool>(); set => Set(value); }
            public bool xShowRem { get => Get<bool>(); set => Set(value); }
            public decimal xPrivateInv { get => Get<decimal>(); set => Set(value); }
            public decimal xRemain { get => Get<decimal>(); set => Set(value); }
            public int ParentId { get => Get<int>(); set => Set(value); }
            public bool xSyncSysPrice { get => Get<bool>(); set => Set(value); }
            public decimal? xWebSellPrice { get => Get<decimal?>(); set => Set(value); }
            public decimal? xWebOFFPrice { get => Get<decimal?>(); set => Set(value); }
        }

        public class wMatter_SelectDataTable : TypedTable<wMatter_SelectRow>
        {
            public wMatter_SelectDataTable() : base("wMatter_Select") { }
        }
        /// <summary>
        /// x_ and xMatterStatus are non-nullable, while id, the two web prices and xRemain may be
        /// null.
        /// </summary>
        public class wMatter_SelectRow : TypedRow
        {
            public wMatter_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? id { get => Get<int?>(); set => Set(value); }
            public string xMatterName { get => Get<string>(); set => Set(value); }
            public int xMatterStatus { get => Get<int>(); set => Set(value); }
            public decimal? xWebSellPrice { get => Get<decimal?>(); set => Set(value); }
            public decimal? xWebOFFPrice { get => Get<decimal?>(); set => Set(value); }
            public decimal? xRemain { get => Get<decimal?>(); set => Set(value); }
        }
    }
}

namespace AccWebSiteSynch.ds.dsIOTableAdapters
{
    /// <summary>An adapter whose methods run one procedure or statement each with the values given.</summary>
    public class dsIOAdapter<TTable> : TableAdapter<TTable> where TTable : DataTable, new()
    {
        /// <summary>
        /// The select procedure and its parameters are optional. Adapters that only insert or run
        /// procedures keep the defaults.
        /// </summary>
        public dsIOAdapter(string selectProc = null, params SqlParameter[] parameters) : base(selectProc, parameters) { }

        /// <summary>
        /// Values are bound to c.Parameters by index, so their order must match the order in which
        /// the command's parameters were added. Passing more values than parameters throws. Passing
        /// fewer leaves the remaining parameters with whatever values they held before, which
        /// matters for the reused insert commands.
        /// </summary>
        protected int Run(SqlCommand c, params object[] values)
        {
            // The command takes the adapter's connection on each call, so a command kept in a
            // field follows any later change to Connection.
            c.Connection = Connection;
            // A null becomes DBNull.Value because a parameter whose Value is null is not sent at
            // all. A procedure would then report the argument as not supplied.
            for (int i = 0; i < values.Length; i++) c.Parameters[i].Value = values[i] ?? DBNull.Value;
            // Opening only a closed connection lets a caller keep its own connection open across
            // several calls. The finally block closes only a connection this call opened, even
            // when the statement throws.
            bool open = c.Connection.State != ConnectionState.Open;
            if (open) c.Connection.Open();
            // Returns the affected-row count that SQL Server reports, which is -1 when the
            // statement or procedure turns counting off.
            try { return c.ExecuteNonQuery(); }
            finally { if (open) c.Connection.Close(); }
        }
        /// <summary>
        /// Static because instance field initializers, such as the insert commands below, cannot
        /// call instance members. The command type stays Text, the SqlCommand default.
        /// </summary>
        protected static SqlCommand Text(string sql, params SqlParameter[] parameters)
        {
            var c = new SqlCommand(sql);
            c.Parameters.AddRange(parameters);
            return c;
        }
    }

    /// <summary>
    /// These four adapters add no members of their own; everything they offer comes from
    /// dsIOAdapter.
    /// </summary>
    public class wp_ProductTableAdapter : dsIOAdapter<DataTable> { }
    public class wFactorTableAdapter : dsIOAdapter<DataTable> { }
    public class wp_OrderTableAdapter : dsIOAdapter<DataTable> { }
    public class wpOrderStatusMustChange : dsIOAdapter<DataTable> { }

    public class wFactorDetailsTableAdapter : dsIOAdapter<DataTable>
    {
        /// <summary>
        /// Built once per adapter and reused on every Insert. The statement names its columns, so
        /// it does not depend on the table's column order, and xFactor_ and xMatter_ are not among
        /// them.
        /// </summary>
        readonly SqlCommand insert = Text("insert into wFactorDetails (id, xOrderId, xProductId, xName, xPrice, xQuantity, xKind, x_, xDescription, xUnit_, xTotalTax) values (@id, @xOrderId, @xProductId, @xName, @xPrice, @xQuantity, @xKind, @x_, @xDescription, @xUnit_, @xTotalTax)",
            P("id", SqlDbType.Int), P("xOrderId", SqlDbType.Int), P("xProductId", SqlDbType.Int), P("xName", SqlDbType.NVarChar), P("xPrice", SqlDbType.Decimal), P("xQuantity", SqlDbType.Decimal),
            P("xKind", SqlDbType.NVarChar), P("x_", SqlDbType.Int), P("xDescription", SqlDbType.NVarChar), P("xUnit_", SqlDbType.Int), P("xTotalTax", SqlDbType.Decimal));
        /// <summary>
        /// The arguments follow the parameter order above, which Run relies on when binding by
        /// index.
        /// </summary>
        public int Insert(int? id, int? xOrderId, int? xProductId, string xName, decimal? xPrice, decimal? xQuantity, string xKind, int? x_, string xDescription, int? xUnit_, decimal? xTotalTax)
            => Run(insert, id, xOrderId, xProductId, xName, xPrice, xQuantity, xKind, x_, xDescription, xUnit_, xTotalTax);
    }

    public class wCustomerTableAdapter : dsIOAdapter<DataTable>
    {
        /// <summary>
        /// Cmd is called on every call with the eleven parameters, and Run binds the values in that
        /// same order.
        /// </summary>
        public int wCustomer_Insert(int? id, int? x_, string xName, string xPhone, string xAddress, string xPostCode, string xCity, string xState, string xCompany, string xEmail, string xUserName)
            => Run(Cmd("dbo.wCustomer_Insert", P("id", SqlDbType.Int), P("x_", SqlDbType.Int), P("xName", SqlDbType.NVarChar), P("xPhone", SqlDbType.NVarChar), P("xAddress", SqlDbType.NVarChar), P("xPostCode", SqlDbType.NVarChar),
                P("xCity", SqlDbType.NVarChar), P("xState", SqlDbType.NVarChar), P("xCompany", SqlDbType.NVarChar), P("xEmail", SqlDbType.NVarChar), P("xUserName", SqlDbType.NVarChar)),
                id, x_, xName, xPhone, xAddress, xPostCode, xCity, xState, xCompany, xEmail, xUserName);
        /// <summary>
        /// Runs the procedure with no arguments; Run binds nothing and returns the reported count.
        /// </summary>
        public int wSynchCustomer() => Run(Cmd("dbo.wSynchCustomer"));
    }

    public class wMatter_SelectTableAdapter : dsIOAdapter<dsIO.wMatter_SelectDataTable>
    {
        /// <summary>
        /// Registers dbo.wMatter_Select, with its single xMatter_ parameter, as this adapter's
        /// select.
        /// </summary>
        public wMatter_SelectTableAdapter() : base("dbo.wMatter_Select", P("xMatter_", SqlDbType.Int)) { }
        public int Fill(dsIO.wMatter_SelectDataTable t, int xMatter_) => FillBy(t, xMatter_);

        /// <summary>
        /// Twelve values bound by position. The staging row's xNotPurchasable and xDateCreated have
        /// no parameter here.
        /// </summary>
        public int Insert(int? id, int? x_, string xName, decimal? xRegularPrice, decimal? xSalePrice, decimal? xStockQuantity, DateTime? xRegDate, bool? xInStock, bool? xManageStock, int? xParentId, string xSku, int? xCategoryId)
            => Run(Cmd("dbo.wMatter_Insert", P("id", SqlDbType.Int), P("x_", SqlDbType.Int), P("xName", SqlDbType.NVarChar), P("xRegularPrice", SqlDbType.Decimal), P("xSalePrice", SqlDbType.Decimal), P("xStockQuantity", SqlDbType.Decimal),
                P("xRegDate", SqlDbType.DateTime), P("xInStock", SqlDbType.Bit), P("xManageStock", SqlDbType.Bit), P("xParentId", SqlDbType.Int), P("xSku", SqlDbType.NVarChar), P("xCategoryId", SqlDbType.Int)),
                id, x_, xName, xRegularPrice, xSalePrice, xStockQuantity, xRegDate, xInStock, xManageStock, xParentId, xSku, xCategoryId);

        /// <summary>
        /// Takes no xName, xRegDate or xCategoryId. The remaining nine values go in parameter
        /// order, id first.
        /// </summary>
        public int wMatterVari_Update(int? id, int? x_, decimal? xRegularPrice, decimal? xSalePrice, decimal? xStockQuantity, bool? xInStock, bool? xManageStock, int? xParentId, string xSku)
            => Run(Cmd("dbo.wMatterVari_Update", P("id", SqlDbType.Int), P("x_", SqlDbType.Int), P("xRegularPrice", SqlDbType.Decimal), P("xSalePrice", SqlDbType.Decimal), P("xStockQuantity", SqlDbType.Decimal),
                P("xInStock", SqlDbType.Bit), P("xManageStock", SqlDbType.Bit), P("xParentId", SqlDbType.Int), P("xSku", SqlDbType.NVarChar)),
                id, x_, xRegularPrice, xSalePrice, xStockQuantity, xInStock, xManageStock, xParentId, xSku);

        /// <summary>
        /// Three values bound in order: the user, then id, then the bit flag.
        /// </summary>
        public int wMatterToTMatter(int xUser_, int id, bool withRegRemInStartPeriod)
            => Run(Cmd("dbo.wMatterToTMatter", P("xUser_", SqlDbType.Int), P("id", SqlDbType.Int), P("withRegRemInStartPeriod", SqlDbType.Bit)), xUser_, id, withRegRemInStartPeriod);
    }

    public class wMatterUpdate_SelectTableAdapter : dsIOAdapter<dsIO.wMatterUpdate_SelectDataTable>
    {
        /// <summary>
        /// The four parameters are declared in the order in which Fill passes its arguments: ida,
        /// Manual, UpdatePrice, UpdateAmount.
        /// </summary>
        public wMatterUpdate_SelectTableAdapter() : base("dbo.wMatterUpdate_Select", P("ida", SqlDbType.Int), P("Manual", SqlDbType.Bit), P("UpdatePrice", SqlDbType.Bit), P("UpdateAmount", SqlDbType.Bit)) { }
        public int Fill(dsIO.wMatterUpdate_SelectDataTable t, int ida, bool Manual, bool UpdatePrice, bool UpdateAmount) => FillBy(t, ida, Manual, UpdatePrice, UpdateAmount);
    }

    public class wPaymentMethodeTableAdapter : dsIOAdapter<DataTable>
    {
        /// <summary>
        /// id is bound as NVarChar, so payment method ids are text here, unlike the int ids of the
        /// other tables.
        /// </summary>
        readonly SqlCommand insert = Text("insert into wPaymentMethode (id, xTitle) values (@id, @xTitle)", P("id", SqlDbType.NVarChar), P("xTitle", SqlDbType.NVarChar));
        public int Insert(string id, string xTitle) => Run(insert, id, xTitle);
    }

    public class wMatterGroupTableAdapter : dsIOAdapter<DataTable>
    {
        /// <summary>
        /// Five values bound in the declared order; xParent and xCount may be null and are then
        /// sent as DBNull.
        /// </summary>
        public int wMatterGroup_Insert(int? id, int? x_, string xName, int? xParent, int? xCount)
            => Run(Cmd("dbo.wMatterGroup_Insert", P("id", SqlDbType.Int), P("x_", SqlDbType.Int), P("xName", SqlDbType.NVarChar), P("xParent", SqlDbType.Int), P("xCount", SqlDbType.Int)), id, x_, xName, xParent, xCount);
        /// <summary>
        /// Takes no arguments; Run binds nothing and returns the count that the procedure reports.
        /// </summary>
        public int wMatterGroupToTMatterHeader() => Run(Cmd("dbo.wMatterGroupToTMatterHeader"));
    }
}
