/*
 * Holds the Marjae list in one table whose typed columns include its code and its creator and
 * editor user ids. Unlike the Marjae combo in dsCustomer, every numeric member here is
 * non-nullable, xCode_ and xPermissionPercent included.
 */
using System.Data;
using Lib.Data;

namespace Duty.def.ds
{
    /// <summary>The religious authorities (frmMarjae), filled and saved by the form's SqlDataAdapter.</summary>
    public class dsMarjae : TypedDataSet
    {
        public dsMarjae() : base("dsMarjae", new spMarjae_SelectDataTable()) { }
        public spMarjae_SelectDataTable spMarjae_Select => Table<spMarjae_SelectDataTable>();

        public class spMarjae_SelectDataTable : TypedTable<spMarjae_SelectRow>
        {
            public spMarjae_SelectDataTable() : base("spMarjae_Select") { }
            public DataColumn xMarjae_NameColumn => Col();
            public DataColumn xCode_Column => Col();
            public DataColumn xUser_Creator_Column => Col();
            public DataColumn xUser_Editor_Column => Col();
        }
        public class spMarjae_SelectRow : TypedRow
        {
            public spMarjae_SelectRow(DataRowBuilder b) : base(b) { }
            public int x_ { get => Get<int>(); set => Set(value); }
            public string xMarjae_Name { get => Get<string>(); set => Set(value); }
            public int xCode_ { get => Get<int>(); set => Set(value); }
            public int xPermissionPercent { get => Get<int>(); set => Set(value); }
            public int xUser_Creator_ { get => Get<int>(); set => Set(value); }
            public int xUser_Editor_ { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// xCode_Name and xCode are text beside the numeric xCode_; only xCode_ has a
            /// DataColumn accessor on the table.
            /// </summary>
            public string xCode_Name { get => Get<string>(); set => Set(value); }
            public string xCode { get => Get<string>(); set => Set(value); }
        }
    }
}
