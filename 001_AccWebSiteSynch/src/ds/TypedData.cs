using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace AccWebSiteSynch.ds
{
    // The typed-DataSet plumbing of dsIO, with the names and shape of Lib.Data (Lib/Lib/Data/TypedData.cs on
    // branch framework), kept in this project while Lib does not build on its own; to be replaced by Lib.Data.
    public class TypedDataSet : DataSet
    {
        public TypedDataSet(string name, params DataTable[] tables) : base(name) { Tables.AddRange(tables); }
        protected T Table<T>([CallerMemberName] string name = null) where T : DataTable => (T)Tables[name];
    }

    /// <summary>A table whose columns are its row type's properties, in declaration order.</summary>
    public class TypedTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
    {
        static readonly PropertyInfo[] props = typeof(TRow).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .Where(p => p.GetIndexParameters().Length == 0 && p.CanWrite).OrderBy(p => p.MetadataToken).ToArray();

        public TypedTable(string name) : base(name)
        {
            foreach (var p in props)
                Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
        }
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

    /// <summary>A TableAdapter whose select command calls a stored procedure.</summary>
    public class TableAdapter<TTable> : Component where TTable : DataTable, new()
    {
        protected SqlDataAdapter Adapter { get; } = new SqlDataAdapter();
        public bool ClearBeforeFill { get; set; } = true;
        public SqlConnection Connection { get; set; } = new SqlConnection();

        public TableAdapter(string selectProc, params SqlParameter[] parameters)
        {
            Adapter.SelectCommand = Cmd(selectProc, parameters);
        }
        protected SqlCommand Cmd(string proc, params SqlParameter[] parameters)
        {
            var c = new SqlCommand(proc) { CommandType = CommandType.StoredProcedure };
            c.Parameters.AddRange(parameters);
            return c;
        }
        protected static SqlParameter P(string name, SqlDbType type, string column = null) =>
            new SqlParameter(name.StartsWith("@") ? name : "@" + name, type) { SourceColumn = column ?? name.TrimStart('@'), IsNullable = true };
        protected int FillBy(TTable table, params object[] values)
        {
            var c = Adapter.SelectCommand;
            c.Connection = Connection;
            for (int i = 0; i < values.Length; i++) c.Parameters[i].Value = values[i] ?? DBNull.Value;
            if (ClearBeforeFill) table.Clear();
            return Adapter.Fill(table);
        }
    }
}
