// Plumbing for the typed DataSets that the parts use (the names are the ones Visual Studio gives;
// only the tables, columns and adapter methods that the files use are declared).
//
// How a DataSet with one table and its TableAdapter is declared (copy this pattern):
//
//   namespace Duty.def.ds
//   {
//       public class dsMarjae : TypedDataSet
//       {
//           public dsMarjae() : base("dsMarjae", new spMarjae_SelectDataTable()) { }
//           public spMarjae_SelectDataTable spMarjae_Select => Table<spMarjae_SelectDataTable>();
//
//           public class spMarjae_SelectDataTable : TypedTable<spMarjae_SelectRow>
//           {
//               public spMarjae_SelectDataTable() : base("spMarjae_Select") { }   // columns come from the row's properties
//               public DataColumn xMarjae_NameColumn => Col();                    // only the xName_Column accessors the files use
//               public spMarjae_SelectRow NewspMarjae_SelectRow() => NewTypedRow();
//           }
//           public class spMarjae_SelectRow : TypedRow
//           {
//               public spMarjae_SelectRow(DataRowBuilder b) : base(b) { }
//               public int x_ { get => Get<int>(); set => Set(value); }           // one line per column, in result order
//               public string xMarjae_Name { get => Get<string>(); set => Set(value); }
//               public int? xCode_ { get => Get<int?>(); set => Set(value); }     // a nullable type reads DBNull as null
//           }
//       }
//   }
//   namespace Duty.def.ds.dsMarjaeTableAdapters
//   {
//       public class spMarjae_SelectTableAdapter : TableAdapter<dsMarjae.spMarjae_SelectDataTable>
//       {
//           public spMarjae_SelectTableAdapter() : base("dbo.spMarjae_Select", P("@xWhich", SqlDbType.Int))
//           {
//               Adapter.InsertCommand = Cmd("dbo.spMarjae_Insert", P("xMarjae_Name", SqlDbType.NVarChar), P("@xUser_", SqlDbType.Int, "xUser_Editor_"));
//               Adapter.UpdateCommand = Cmd("dbo.spMarjae_Update", P("xMarjae_Name", SqlDbType.NVarChar), P("x_", SqlDbType.Int));
//               Adapter.DeleteCommand = Cmd("dbo.spMarjae_Delete", P("x_", SqlDbType.Int));
//           }
//           public int Fill(dsMarjae.spMarjae_SelectDataTable t, int? xWhich) => FillBy(t, xWhich);   // select values in parameter order
//           public dsMarjae.spMarjae_SelectDataTable GetData(int? xWhich) => GetDataBy(xWhich);
//       }
//   }
//
// P("xName", type) is the parameter @xName taken from column xName; P("@p", type, "col") names its column;
// Orig("x_", type) is @Original_x_ from the row's original version. Update(table/rows/DataSet) is inherited.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Lib.Data
{
    public class TypedDataSet : DataSet
    {
        public TypedDataSet(string name, params DataTable[] tables) : base(name) { Tables.AddRange(tables); }
        protected T Table<T>([CallerMemberName] string name = null) where T : DataTable => (T)Tables[name];
    }

    public class TypedTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
    {
        static readonly PropertyInfo[] props = typeof(TRow).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .Where(p => p.GetIndexParameters().Length == 0 && p.CanWrite).OrderBy(p => p.MetadataToken).ToArray();

        public TypedTable(string name) : base(name)
        {
            foreach (var p in props)
                Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
        }
        /// <summary>The column named like the calling accessor without its "Column" suffix.</summary>
        protected DataColumn Col([CallerMemberName] string accessor = null) => Columns[accessor.Substring(0, accessor.Length - 6)];
        public TRow this[int index] => (TRow)Rows[index];
        public int Count => Rows.Count;
        public TRow NewTypedRow() => (TRow)NewRow();
        public void AddTypedRow(TRow row) => Rows.Add(row);
        public IEnumerator<TRow> GetEnumerator() => Rows.Cast<TRow>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        protected override Type GetRowType() => typeof(TRow);
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => (TRow)Activator.CreateInstance(typeof(TRow), builder);
        protected override DataTable CreateInstance() => (DataTable)Activator.CreateInstance(GetType());
    }

    public class TypedRow : DataRow
    {
        public TypedRow(DataRowBuilder builder) : base(builder) { }
        protected T Get<T>([CallerMemberName] string column = null)
        {
            object v = this[column];
            if (v != DBNull.Value) return (T)(Nullable.GetUnderlyingType(typeof(T)) is Type u && v.GetType() != u ? Convert.ChangeType(v, u) : v);
            if (default(T) == null && typeof(T).IsValueType) return default(T);
            throw new StrongTypingException("The value for column '" + column + "' in table '" + Table.TableName + "' is DBNull.", null);
        }
        protected void Set(object value, [CallerMemberName] string column = null) => this[column] = value ?? DBNull.Value;
    }

    /// <summary>A TableAdapter over a SqlDataAdapter whose commands call stored procedures.</summary>
    public class TableAdapter<TTable> : Component where TTable : DataTable, new()
    {
        SqlConnection connection;
        protected SqlDataAdapter Adapter { get; } = new SqlDataAdapter();
        public bool ClearBeforeFill { get; set; } = true;

        public TableAdapter(string selectProc, params SqlParameter[] parameters)
        {
            Adapter.SelectCommand = Cmd(selectProc, parameters);
            Adapter.TableMappings.Add("Table", new TTable().TableName);
        }
        public SqlConnection Connection
        {
            get => connection ?? (Connection = new SqlConnection(Lib.Datum.Organ.GetConnectionStr()));
            set
            {
                connection = value;
                foreach (var c in new[] { Adapter.SelectCommand, Adapter.InsertCommand, Adapter.UpdateCommand, Adapter.DeleteCommand })
                    if (c != null) c.Connection = value;
            }
        }
        public SqlTransaction Transaction { get; set; }

        protected SqlCommand Cmd(string proc, params SqlParameter[] parameters)
        {
            var c = new SqlCommand(proc) { CommandType = CommandType.StoredProcedure, Connection = connection };
            c.Parameters.AddRange(parameters);
            return c;
        }
        protected static SqlParameter P(string name, SqlDbType type, string column = null) =>
            new SqlParameter(name.StartsWith("@") ? name : "@" + name, type) { SourceColumn = column ?? name.TrimStart('@'), IsNullable = true };
        protected static SqlParameter Orig(string column, SqlDbType type) =>
            new SqlParameter("@Original_" + column, type) { SourceColumn = column, SourceVersion = DataRowVersion.Original };

        void Prepare(object[] values)
        {
            var c = Adapter.SelectCommand;
            c.Connection = Connection;
            c.Transaction = Transaction;
            for (int i = 0; i < values.Length; i++) c.Parameters[i].Value = values[i] ?? DBNull.Value;
        }
        protected int FillBy(TTable table, params object[] values)
        {
            Prepare(values);
            if (ClearBeforeFill) table.Clear();
            return Adapter.Fill(table);
        }
        protected TTable GetDataBy(params object[] values)
        {
            Prepare(values);
            var t = new TTable();
            Adapter.Fill(t);
            return t;
        }
        public int Fill(TTable table) => FillBy(table);
        public TTable GetData() => GetDataBy();
        void Bind() { Connection = Connection; foreach (var c in new[] { Adapter.InsertCommand, Adapter.UpdateCommand, Adapter.DeleteCommand }) if (c != null) c.Transaction = Transaction; }
        public int Update(TTable table) { Bind(); return Adapter.Update(table); }
        public int Update(DataSet ds) { Bind(); return Adapter.Update(ds); }
        public int Update(params DataRow[] rows) { Bind(); return Adapter.Update(rows); }
    }

    /// <summary>Base of the generated TableAdapterManager classes: the designer sets these.</summary>
    public class TableAdapterManagerBase : Component
    {
        public enum UpdateOrderOption { InsertUpdateDelete = 0, UpdateInsertDelete = 1 }
        public bool BackupDataSetBeforeUpdate { get; set; }
        public UpdateOrderOption UpdateOrder { get; set; }
        public SqlConnection Connection { get; set; }
    }
}
