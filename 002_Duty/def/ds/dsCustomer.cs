/*
 * dsCustomer holds one customer table that is saved back, plus three combo lists for the
 * customer's city, Marjae and title. Each adapter fills its table from the stored procedure it
 * names, with Fill arguments in the same order as the parameters it declares. Only the customer
 * adapter also carries insert, update and delete procedures, and TableAdapterManager holds just
 * that adapter.
 */
using System.Data;
using Lib.Data;

namespace Duty.def.ds
{
    /// <summary>A customer (frmCustomer) and the lists of its combos.</summary>
    public class dsCustomer : TypedDataSet
    {
        public dsCustomer() : base("dsCustomer", new spCustomer_SelectDataTable(), new spCity_ComboDataTable(), new spMarjae_ComboDataTable(), new _DefineTitle_ComboDataTable())
        { spCustomer_Select.AutoKey(); }
        public spCustomer_SelectDataTable spCustomer_Select => Table<spCustomer_SelectDataTable>();
        public spCity_ComboDataTable spCity_Combo => Table<spCity_ComboDataTable>();
        public spMarjae_ComboDataTable spMarjae_Combo => Table<spMarjae_ComboDataTable>();
        public _DefineTitle_ComboDataTable _DefineTitle_Combo => Table<_DefineTitle_ComboDataTable>();

        public class spCustomer_SelectDataTable : TypedTable<spCustomer_SelectRow>
        {
            public spCustomer_SelectDataTable() : base("spCustomer_Select") { }
            public DataColumn xCrsNameColumn => Col();
        }
        public class spCustomer_SelectRow : TypedRow
        {
            public spCustomer_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public string xTitle { get => Get<string>(); set => Set(value); }
            public string xCrsName { get => Get<string>(); set => Set(value); }
            public string xNationalCode { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// Nullable, so a customer may have no Marjae; the save parameter list types it as Int.
            /// </summary>
            public int? xMarjae_ { get => Get<int?>(); set => Set(value); }
            public string xCrsMobile { get => Get<string>(); set => Set(value); }
            public string xCrsTel { get => Get<string>(); set => Set(value); }
            public int? xCity_ { get => Get<int?>(); set => Set(value); }
            public string xCrsAddress { get => Get<string>(); set => Set(value); }
            public string xPostalCode { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// xCode_ has a typed member but is not among the parameters Cols builds, so the insert
            /// and update commands carry no value for it.
            /// </summary>
            public int? xCode_ { get => Get<int?>(); set => Set(value); }
        }
        public class spCity_ComboDataTable : TypedTable<spCity_ComboRow>
        {
            public spCity_ComboDataTable() : base("spCity_Combo") { }
            public DataColumn xCity_NameColumn => Col();
        }
        public class spCity_ComboRow : TypedRow
        {
            public spCity_ComboRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public string xCity_Name { get => Get<string>(); set => Set(value); }
        }
        public class spMarjae_ComboDataTable : TypedTable<spMarjae_ComboRow> { public spMarjae_ComboDataTable() : base("spMarjae_Combo") { } }
        public class spMarjae_ComboRow : TypedRow
        {
            public spMarjae_ComboRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public string xMarjae_Name { get => Get<string>(); set => Set(value); }
            public int? xCode_ { get => Get<int?>(); set => Set(value); }
            /// <summary>
            /// xPermissionPercent is nullable here but a plain int in dsMarjae's select row, so
            /// code moving values between the two must handle null.
            /// </summary>
            public int? xPermissionPercent { get => Get<int?>(); set => Set(value); }
        }
        public class _DefineTitle_ComboDataTable : TypedTable<_DefineTitle_ComboRow> { public _DefineTitle_ComboDataTable() : base("_DefineTitle_Combo") { } }
        public class _DefineTitle_ComboRow : TypedRow
        {
            public _DefineTitle_ComboRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public string xTitle { get => Get<string>(); set => Set(value); }
        }
    }
}
namespace Duty.def.ds.dsCustomerTableAdapters
{
    using System.Data;
    using Lib.Data;
    using System.Linq;
    public class spCustomer_SelectTableAdapter : TableAdapter<dsCustomer.spCustomer_SelectDataTable>
    {
        /// <summary>
        /// Builds a fresh parameter array on every call. Cols(false) gives the nine data columns
        /// for insert; Cols(true) gives the same nine with x_ last for update, because the Where
        /// filter drops the null placeholder when key is false. Building anew matters because one
        /// SqlParameter cannot belong to two commands' parameter collections at once.
        /// </summary>
        static System.Data.SqlClient.SqlParameter[] Cols(bool key) => new[] { P("xTitle", SqlDbType.NVarChar), P("xCrsName", SqlDbType.NVarChar),
            P("xNationalCode", SqlDbType.NVarChar), P("xMarjae_", SqlDbType.Int), P("xCrsMobile", SqlDbType.NVarChar), P("xCrsTel", SqlDbType.NVarChar),
            P("xCity_", SqlDbType.Int), P("xCrsAddress", SqlDbType.NVarChar), P("xPostalCode", SqlDbType.NVarChar), key ? P("x_", SqlDbType.Int) : null }
            .Where(p => p != null).ToArray();
        /// <summary>
        /// The select procedure takes only x_, and the delete command below also needs only x_.
        /// </summary>
        public spCustomer_SelectTableAdapter() : base("dbo.spCustomer_Select", P("x_", SqlDbType.Int))
        {
            Adapter.InsertCommand = Cmd("dbo.spCustomer_Insert", Cols(false));
            Adapter.UpdateCommand = Cmd("dbo.spCustomer_Update", Cols(true));
            Adapter.DeleteCommand = Cmd("dbo.spCustomer_Delete", P("x_", SqlDbType.Int));
        }
        public int Fill(dsCustomer.spCustomer_SelectDataTable t, int? x_) => FillBy(t, x_);
    }
    public class spCity_ComboTableAdapter : TableAdapter<dsCustomer.spCity_ComboDataTable>
    {
        public spCity_ComboTableAdapter() : base("dbo.spCity_Combo", P("xWithAll", SqlDbType.Int)) { }
        public int Fill(dsCustomer.spCity_ComboDataTable t, int xWithAll) => FillBy(t, xWithAll);
    }
    public class spMarjae_ComboTableAdapter : TableAdapter<dsCustomer.spMarjae_ComboDataTable>
    {
        /// <summary>
        /// No Fill of its own, since the procedure takes no parameters; filling goes through the
        /// TableAdapter base.
        /// </summary>
        public spMarjae_ComboTableAdapter() : base("dbo.spMarjae_Combo") { }
    }
    public class _DefineTitle_ComboTableAdapter : TableAdapter<dsCustomer._DefineTitle_ComboDataTable>
    {
        /// <summary>
        /// Fill passes xWithAll before xCategory, matching this parameter order; swapping either
        /// side alone would mix the two values.
        /// </summary>
        public _DefineTitle_ComboTableAdapter() : base("dbo._DefineTitle_Combo", P("xWithAll", SqlDbType.Int), P("xCategory", SqlDbType.Int)) { }
        public int Fill(dsCustomer._DefineTitle_ComboDataTable t, int xWithAll, int xCategory) => FillBy(t, xWithAll, xCategory);
    }
    public class TableAdapterManager : TableAdapterManagerBase
    {
        /// <summary>
        /// The customer adapter is the only one here with save commands and the only one this
        /// manager holds; the combo adapters only fill.
        /// </summary>
        public spCustomer_SelectTableAdapter spCustomer_SelectTableAdapter { get; set; }
    }
}
