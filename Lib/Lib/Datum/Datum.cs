using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// The data plumbing of the forms. The files use it both as Lib.Datum.X and as "using Lib.Datum;";
    /// it is a class (so Lib.Datum.SetDVC and Datum.Organ under "using Lib;" work), and the files that
    /// import it as a namespace say "using static Lib.Datum;".
    /// </summary>
    public static partial class Datum
    {
        /// <summary>One table of a form's DataSet with the SqlDataAdapter that fills and saves it.</summary>
        public class Organ
        {
            public static string ConnectionStr { get; set; } = "";
            public static string GetConnectionStr() => ConnectionStr;

            public DataSet ds;
            public string TableName;
            public SqlDataAdapter Adapter;
            /// <summary>The navigator's main (saved) table.</summary>
            public bool IsMain;
            public DataTable Table => ds.Tables[TableName];

            public Organ(DataSet ds, string tableName, SqlDataAdapter adapter, bool isMain) { this.ds = ds; TableName = tableName; Adapter = adapter; IsMain = isMain; }
            public Organ(DataSet ds, string tableName, SqlDataAdapter adapter, bool isMain, object a, object b) : this(ds, tableName, adapter, isMain) { }

            IEnumerable<SqlCommand> Commands => new[] { Adapter.SelectCommand, Adapter.InsertCommand, Adapter.UpdateCommand, Adapter.DeleteCommand }.Where(c => c != null);

            public void RefreshTable()
            {
                var cn = new SqlConnection(GetConnectionStr());
                foreach (var c in Commands) { c.Connection = cn; c.Transaction = null; }
                Table.Clear();
                Adapter.Fill(Table);   // the filled rows are accepted as they come (an AcceptChanges after it resets the lists, and Mono's ListBox then loses its choice)
            }
            public bool HasChanges => Table.GetChanges() != null;
            /// <summary>Sends the table's inserts, updates and deletes through the adapter's commands in the given transaction.</summary>
            public void Save(SqlTransaction tr)
            {
                foreach (var c in Commands) { c.Connection = tr.Connection; c.Transaction = tr; }
                Adapter.Update(Table);
            }

            public class SqlInParameter
            {
                public string Name; public object Value;
                public SqlInParameter(string name, object value) { Name = name; Value = value; }
            }
        }

        /// <summary>The Organs of a form, reachable by table name.</summary>
        public class Organs : List<Organ>
        {
            public Organ this[string tableName] => this.FirstOrDefault(o => o.TableName == tableName);
        }

        /// <summary>A required-value check on a column of the rows of a BindingSource, run before a save.</summary>
        public class DVC
        {
            public BindingSource bs; public string Caption; public DataColumn Column;
            public bool AllowEmpty, Unique; public object EmptyValue; public string Message;
            public DVC(BindingSource bs, string caption, DataColumn column, bool allowEmpty = false, bool unique = false, object emptyValue = null, string message = "")
            { this.bs = bs; Caption = caption; Column = column; AllowEmpty = allowEmpty; Unique = unique; EmptyValue = emptyValue; Message = message; }

            /// <summary>The message for the first failing row of the list, or null.</summary>
            public string Check(IList<DataRow> rows, out DataRow bad)
            {
                bad = null;
                foreach (var r in rows)
                {
                    object v = r[Column];
                    bool empty = v == DBNull.Value || v.ToString().Trim() == "" || (EmptyValue != null && v.ToString() == EmptyValue.ToString());
                    if (empty && !AllowEmpty) { bad = r; return string.IsNullOrEmpty(Message) ? "«" + Caption.Trim() + "» باید مقدار داشته باشد." : Message; }
                    if (Unique && !empty && rows.Count(o => o != r && o[Column].Equals(v)) > 0) { bad = r; return "«" + Caption.Trim() + "» تکراری است."; }
                }
                return null;
            }
        }
        public class DVCs : List<DVC> { }

        /// <summary>Runs the checks of the list that belong to bs over its rows; the first failure is shown and cancels the save.</summary>
        public static void SetDVC(DVCs dvcs, BindingSource bs, CancelEventArgs e)
        {
            if (dvcs == null || bs == null) return;
            bs.EndEdit();
            var rows = bs.List.OfType<DataRowView>().Select(v => v.Row).Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached).ToList();
            foreach (var d in dvcs.Where(d => d.bs == bs))
            {
                string msg = d.Check(rows, out DataRow bad);
                if (msg == null) continue;
                int pos = bs.List.OfType<DataRowView>().ToList().FindIndex(v => v.Row == bad);
                if (pos >= 0) bs.Position = pos;
                MsgLib.Alarm(msg);
                e.Cancel = true;
                return;
            }
        }

        /// <summary>A sort choice: the column and its caption.</summary>
        public class SortColumn
        {
            public string Column, Caption;
            public SortColumn(string column, string caption) { Column = column; Caption = caption; }
            public override string ToString() => Caption;
        }

        /// <summary>The position of the first row from startPos on that matches the condition (a row filter such as "xName like '%x%'"), or -1.</summary>
        public static int ProSeek(BindingSource bs, string column, string condition, int startPos)
        {
            var rows = bs.List.OfType<DataRowView>().ToList();
            if (rows.Count == 0) return -1;
            var found = new HashSet<DataRow>(rows[0].Row.Table.Select(condition));
            for (int i = Math.Max(0, startPos); i < rows.Count; i++)
                if (found.Contains(rows[i].Row)) return i;
            return -1;
        }
    }
}
