/*
 * Defines a typed dataset for shortage sheets and the SQL Server adapters that load and save it.
 * The sheet table is the parent of two child tables, the sheet's products with counts and its
 * per-material shortage details, both tied to it through the xProductDeficit_ column. Three combo
 * tables and one more table reusing the details row shape complete the set. Each adapter wraps a
 * stored procedure for selecting; the sheet and product adapters add separate insert, update and
 * delete procedures. The details adapter can also fill its table from a calculation procedure,
 * swapping its select command only for that one call.
 */
using System;
using System.Data;
using Lib.Data;

namespace ProductPro.Output.ds
{
    /// <summary>Production-plan shortage sheets: the sheet, its products and counts, and the materials' shortage.</summary>
    public class dsProductDetailsDeficit : TypedDataSet
    {
        /// <summary>
        /// Every table is created here and handed to the base class; the typed properties below
        /// return them through Table&lt;T&gt;() rather than holding fields of their own.
        /// </summary>
        public dsProductDetailsDeficit() : base("dsProductDetailsDeficit", new spProductDeficit_SelectDataTable(), new sptProductDeficitProducts_SelectDataTable(),
            new spProductDeficitDetails_SelectDataTable(), new spProduct_ComboDataTable(), new SecUser_ComboDataTable(), new spMatter_ComboDataTable(), new spProductDetailsDeficitDataTable())
        {
            // Makes the sheet table the parent of the product table, matched on the
            // xProductDeficit_ column that product rows carry.
            this.Relation("spProductDeficit_Select_sptProductDeficitProducts_Select", spProductDeficit_Select, sptProductDeficitProducts_Select, "xProductDeficit_");
            sptProductDeficitProducts_Select.AutoKey();
            // New product rows get an empty xMatterCode instead of DBNull until a value is set.
            sptProductDeficitProducts_Select.Columns["xMatterCode"].DefaultValue = "";
            // Second parent link, from the sheet table to the shortage details, again on
            // xProductDeficit_.
            this.Relation("FK_spProductDeficit_Select_spProductDeficitDetails_Select", spProductDeficit_Select, spProductDeficitDetails_Select, "xProductDeficit_");
        }
        public spProductDeficit_SelectDataTable spProductDeficit_Select => Table<spProductDeficit_SelectDataTable>();
        public sptProductDeficitProducts_SelectDataTable sptProductDeficitProducts_Select => Table<sptProductDeficitProducts_SelectDataTable>();
        public spProductDeficitDetails_SelectDataTable spProductDeficitDetails_Select => Table<spProductDeficitDetails_SelectDataTable>();
        public spProduct_ComboDataTable spProduct_Combo => Table<spProduct_ComboDataTable>();
        public SecUser_ComboDataTable SecUser_Combo => Table<SecUser_ComboDataTable>();
        public spMatter_ComboDataTable spMatter_Combo => Table<spMatter_ComboDataTable>();
        public spProductDetailsDeficitDataTable spProductDetailsDeficit => Table<spProductDetailsDeficitDataTable>();

        public class spProductDeficit_SelectDataTable : TypedTable<spProductDeficit_SelectRow>
        {
            public spProductDeficit_SelectDataTable() : base("spProductDeficit_Select") { }
            /// <summary>
            /// Only these four columns have typed DataColumn accessors; the other fields are
            /// reached through the row properties.
            /// </summary>
            public DataColumn xPeriod_Column => Col(); public DataColumn xUser_Creator_Column => Col(); public DataColumn xUser_Editor_Column => Col(); public DataColumn xDateColumn => Col();
        }
        public class spProductDeficit_SelectRow : TypedRow
        {
            public spProductDeficit_SelectRow(DataRowBuilder b) : base(b) { }
            /// <summary>
            /// Non-nullable key; its value is the x_ parameter the adapter's update and delete
            /// procedures take.
            /// </summary>
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? xPeriod_ { get => Get<int?>(); set => Set(value); }
            public int? xNo { get => Get<int?>(); set => Set(value); }
            public string xDate { get => Get<string>(); set => Set(value); }
            public int? xDepot_ { get => Get<int?>(); set => Set(value); }
            public int? xUser_Creator_ { get => Get<int?>(); set => Set(value); }
            public int? xUser_Editor_ { get => Get<int?>(); set => Set(value); }
            public DateTime? xRegistrationDate { get => Get<DateTime?>(); set => Set(value); }
            public DateTime? xModifyDate { get => Get<DateTime?>(); set => Set(value); }
        }
        public class sptProductDeficitProducts_SelectDataTable : TypedTable<sptProductDeficitProducts_SelectRow>
        { public sptProductDeficitProducts_SelectDataTable() : base("sptProductDeficitProducts_Select") { } }
        public class sptProductDeficitProducts_SelectRow : TypedRow
        {
            public sptProductDeficitProducts_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? xProductDeficit_ { get => Get<int?>(); set => Set(value); }
            public int? xProduct_ { get => Get<int?>(); set => Set(value); }
            public int? xMatter_ { get => Get<int?>(); set => Set(value); }
            /// <summary>
            /// Starts as an empty string on new rows because of the default set in the dataset
            /// constructor.
            /// </summary>
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            public string xMatterName { get => Get<string>(); set => Set(value); }
            public string xUnit_Name { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// Sent back as the Decimal xCount parameter on insert and update.
            /// </summary>
            public decimal? xCount { get => Get<decimal?>(); set => Set(value); }
        }
        public class spProductDeficitDetails_SelectDataTable : TypedTable<spProductDeficitDetails_SelectRow>
        { public spProductDeficitDetails_SelectDataTable() : base("spProductDeficitDetails_Select") { } }
        public class spProductDeficitDetails_SelectRow : TypedRow
        {
            public spProductDeficitDetails_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public int? xProductDeficit_ { get => Get<int?>(); set => Set(value); }
            public int? xMatter_ { get => Get<int?>(); set => Set(value); }
            public string xMatterCode { get => Get<string>(); set => Set(value); }
            public string xMatterName { get => Get<string>(); set => Set(value); }
            public int? xDepot_ { get => Get<int?>(); set => Set(value); }
            public string xDepotName { get => Get<string>(); set => Set(value); }
            public decimal? xAmountRemain { get => Get<decimal?>(); set => Set(value); }
            public decimal? xConsume { get => Get<decimal?>(); set => Set(value); }
            public string xUnit_Name { get => Get<string>(); set => Set(value); }
            public decimal? xDeficit { get => Get<decimal?>(); set => Set(value); }
            public decimal? xTotalAmountRem { get => Get<decimal?>(); set => Set(value); }
            public decimal? xOrderPoint { get => Get<decimal?>(); set => Set(value); }
        }
        /// <summary>
        /// The combo tables reuse the row types of def.ds.dsProduct, so their rows have the same
        /// properties as that dataset's combo rows.
        /// </summary>
        public class spProduct_ComboDataTable : TypedTable<def.ds.dsProduct.spProduct_ComboRow> { public spProduct_ComboDataTable() : base("spProduct_Combo") { } }
        public class SecUser_ComboDataTable : TypedTable<def.ds.dsProduct.SecUser_ComboRow> { public SecUser_ComboDataTable() : base("SecUser_Combo") { } }
        public class spMatter_ComboDataTable : TypedTable<def.ds.dsProduct.spMatter_ComboRow> { public spMatter_ComboDataTable() : base("spMatter_Combo") { } }
        /// <summary>
        /// Uses the details row type, so its rows expose exactly the same properties as
        /// spProductDeficitDetails_SelectRow while living in a separately named table.
        /// </summary>
        public class spProductDetailsDeficitDataTable : TypedTable<spProductDeficitDetails_SelectRow> { public spProductDetailsDeficitDataTable() : base("spProductDetailsDeficit") { } }
    }
}
namespace ProductPro.Output.ds.dsProductDetailsDeficitTableAdapters
{
    using System.Data;
    using System.Data.SqlClient;
    using Lib.Data;
    using T = dsProductDetailsDeficit;
    public class spProductDeficit_SelectTableAdapter : TableAdapter<T.spProductDeficit_SelectDataTable>
    {
        /// <summary>
        /// The select procedure takes only x_, the value Fill passes through.
        /// </summary>
        public spProductDeficit_SelectTableAdapter() : base("dbo.spProductDeficit_Select", P("x_", SqlDbType.Int))
        {
            // A local function rather than one array, so insert and update each get their own
            // SqlParameter objects; a parameter may belong to only one command's collection, and
            // sharing instances would throw.
            SqlParameter[] cols() => new[] { P("xPeriod_", SqlDbType.Int), P("xNo", SqlDbType.Int), P("xDate", SqlDbType.VarChar), P("xDepot_", SqlDbType.Int),
                P("xUser_Creator_", SqlDbType.Int), P("xUser_Editor_", SqlDbType.Int) };
            Adapter.InsertCommand = Cmd("dbo.spProductDeficit_Insert", cols());
            Adapter.UpdateCommand = Cmd("dbo.spProductDeficit_Update", cols());
            // Only the update command adds x_, after the six shared columns; insert sends no key
            // at all.
            Adapter.UpdateCommand.Parameters.Add(P("x_", SqlDbType.Int));
            // Delete needs just the row key.
            Adapter.DeleteCommand = Cmd("dbo.spProductDeficit_Delete", P("x_", SqlDbType.Int));
        }
        public int Fill(T.spProductDeficit_SelectDataTable t, int? x_) => FillBy(t, x_);
    }
    public class sptProductDeficitProducts_SelectTableAdapter : TableAdapter<T.sptProductDeficitProducts_SelectDataTable>
    {
        public sptProductDeficitProducts_SelectTableAdapter() : base("dbo.sptProductDeficitProducts_Select", P("xProductDeficit_", SqlDbType.Int), P("x_", SqlDbType.Int))
        {
            // Insert and update send only the sheet id, product id and count; the material and
            // unit fields in the row are never written back through this adapter.
            SqlParameter[] cols() => new[] { P("xProductDeficit_", SqlDbType.Int), P("xProduct_", SqlDbType.Int), P("xCount", SqlDbType.Decimal) };
            Adapter.InsertCommand = Cmd("dbo.sptProductDeficitProducts_Insert", cols());
            Adapter.UpdateCommand = Cmd("dbo.sptProductDeficitProducts_Update", cols());
            // As with the sheet adapter, the key x_ is appended to update only.
            Adapter.UpdateCommand.Parameters.Add(P("x_", SqlDbType.Int));
            Adapter.DeleteCommand = Cmd("dbo.sptProductDeficitProducts_Delete", P("x_", SqlDbType.Int));
        }
        /// <summary>
        /// The sheet id may be null but x_ is required; both go to the select procedure in this
        /// order.
        /// </summary>
        public int Fill(T.sptProductDeficitProducts_SelectDataTable t, int? xProductDeficit_, int x_) => FillBy(t, xProductDeficit_, x_);
    }
    public class spProductDeficitDetails_SelectTableAdapter : TableAdapter<T.spProductDeficitDetails_SelectDataTable>
    {
        /// <summary>
        /// Built once in the constructor and reused for every calculation call.
        /// </summary>
        readonly SqlCommand calc;
        public spProductDeficitDetails_SelectTableAdapter() : base("dbo.spProductDeficitDetails_Select", P("xProductDeficit_", SqlDbType.Int))
        { calc = Cmd("dbo.spProductDeficitDetails_Calc", P("xSheet_", SqlDbType.Int)); }
        public int Fill(T.spProductDeficitDetails_SelectDataTable t, int? xProductDeficit_) => FillBy(t, xProductDeficit_);
        /// <summary>Calculates the sheet's material shortage and fills the table with it.</summary>
        public int spProductDeficitDetails_Calc(T.spProductDeficitDetails_SelectDataTable t, int xProductDeficit_)
        {
            // Saves the normal select so it can be restored after the calculation runs.
            var select = Adapter.SelectCommand;
            Adapter.SelectCommand = calc;
            // The finally block puts the select command back even when the calculation fails, so
            // later Fill calls still run the plain select procedure; the result is FillBy's return
            // value.
            try { return FillBy(t, xProductDeficit_); } finally { Adapter.SelectCommand = select; }
        }
    }
    public class spProduct_ComboTableAdapter : TableAdapter<T.spProduct_ComboDataTable>
    {
        /// <summary>
        /// Both integers go to the combo procedure as given; Fill takes them in the same order.
        /// </summary>
        public spProduct_ComboTableAdapter() : base("dbo.spProduct_Combo", P("xWithAll", SqlDbType.Int), P("xWhich", SqlDbType.Int)) { }
        public int Fill(T.spProduct_ComboDataTable t, int xWithAll, int xWhich) => FillBy(t, xWithAll, xWhich);
    }
    public class SecUser_ComboTableAdapter : TableAdapter<T.SecUser_ComboDataTable>
    {
        /// <summary>
        /// Same two-parameter shape as the product combo.
        /// </summary>
        public SecUser_ComboTableAdapter() : base("dbo.SecUser_Combo", P("xWithAll", SqlDbType.Int), P("xWhich", SqlDbType.Int)) { }
        public int Fill(T.SecUser_ComboDataTable t, int xWithAll, int xWhich) => FillBy(t, xWithAll, xWhich);
    }
    /// <summary>
    /// The material combo procedure takes no parameters, and this adapter declares no Fill overload
    /// of its own.
    /// </summary>
    public class spMatter_ComboTableAdapter : TableAdapter<T.spMatter_ComboDataTable> { public spMatter_ComboTableAdapter() : base("dbo.spMatter_Combo") { } }
    /// <summary>
    /// No parameters and no extra commands here, unlike the details adapter whose row type this
    /// table shares.
    /// </summary>
    public class spProductDetailsDeficitTableAdapter : TableAdapter<T.spProductDetailsDeficitDataTable> { public spProductDetailsDeficitTableAdapter() : base("dbo.spProductDetailsDeficit") { } }
}
