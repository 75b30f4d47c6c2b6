// Members of namespace Lib that the ProductPro forms call (their system settings: Registery.TaxPayers.cs): forms opened by name, and the voucher shown from a document.
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Lib
{
    public static partial class ShowForms
    {
        /// <summary>Shows a voucher (the second argument, the voucher's row, is not used by the plain viewer).</summary>
        public static void ShowArticle(int xArticle_, int row) => ShowArticle(xArticle_);
    }

    public static partial class GUI
    {
        public static void SetTextAndButtonAndLabelColumn(Components.vshDataGridViewTextAndButtonAndLabelColumn col, bool readOnly, string header, int width,
            Components.CMP.CellKeyPress keyPress, int buttonWidth, Components.TextAndButtonAndLabelControl.ButtonClick onButtonClick) =>
            SetTextAndButtonColumn(col, readOnly, header, width, keyPress, buttonWidth, (o, r) => onButtonClick(o, r));

        /// <summary>
        /// Mono's BindingSource finds the rows of a relation (DataMember over a parent BindingSource) only while the parent has a
        /// current row: the form's detail sources look for them again whenever their parent's current row changes.
        /// </summary>
        public static void FollowRelations(Form form)
        {
            var grids = new List<DataGridView>();
            for (var t = form.GetType(); t != typeof(Form); t = t.BaseType)
                grids.AddRange(t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly)
                    .Select(fi => fi.GetValue(form)).OfType<DataGridView>());
            for (var t = form.GetType(); t != typeof(Form); t = t.BaseType)
                foreach (var fi in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    // and Mono's AddNew leaves the source on its old row, where .NET moves to the new one
                    if (fi.GetValue(form) is BindingSource any)
                        any.ListChanged += (s, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && e.NewIndex < any.Count && any[e.NewIndex] is DataRowView v && v.IsNew && any.Position != e.NewIndex) any.Position = e.NewIndex; };
                    if (fi.GetValue(form) is BindingSource child && child.DataSource is BindingSource parent
                        && (TableOf(parent)?.ChildRelations.Cast<DataRelation>().FirstOrDefault(x => x.RelationName == child.DataMember) ?? Dropped(child, parent, grids)) is DataRelation relation)
                    {
                        DataRow bound = null; object key = null;
                        EventHandler find = (s, e) =>
                        {
                            if (!(Current(parent) is DataRowView r) || r.Row.RowState == DataRowState.Detached || r.Row.Table != relation.ParentTable) return;
                            // Mono's related list keeps the key it was made with (a new header's -1, which its save replaces by the database's)
                            if ((child.List as DataView)?.Table == relation.ChildTable && bound == r.Row && Equals(key, r.Row[relation.ParentColumns[0]])) return;
                            bound = r.Row; key = r.Row[relation.ParentColumns[0]];
                            // Mono binds a grid's columns once; a grid left bound while the source passes over the parent's list keeps its row there
                            var bound_ = grids.Where(g => g.DataSource == child).ToList();
                            foreach (var g in bound_) g.DataSource = null;
                            child.DataMember = ""; child.DataMember = relation.RelationName;
                            foreach (var g in bound_) g.DataSource = child;
                        };
                        parent.CurrentChanged += find;
                        parent.ListChanged += (s, e) => find(s, e);
                        parent.CurrentItemChanged += find;
                        // and its grid shows a detail row added through AddNew twice once it is committed: the rows are built again from the list
                        child.ListChanged += (s, e) =>
                        {
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded
                                && grids.Any(g => g.DataSource == child && !g.AllowUserToAddRows && g.Rows.Count > child.Count)) child.ResetBindings(false);
                        };
                        // nor does it see rows filled into the child table under the same parent row
                        relation.ChildTable.RowChanged += (s, e) =>
                        {
                            var cur = (Current(parent) as DataRowView)?.Row;
                            if ((e.Action == DataRowAction.Add || e.Action == DataRowAction.ChangeCurrentAndOriginal) && cur != null && cur.RowState != DataRowState.Detached
                                && cur.Table == relation.ParentTable && child.Count < cur.GetChildRows(relation).Length) { bound = null; find(s, e); }
                        };
                        find(null, null);
                    }
                }
        }

        /// <summary>The current item (Mono's is out of range while a source changes its list).</summary>
        static object Current(BindingSource bs) => bs.Position >= 0 && bs.Position < bs.Count ? bs[bs.Position] : null;

        /// <summary>The table a binding source lists: a table of its DataSet, or the child table of the relation it follows.</summary>
        static DataTable TableOf(BindingSource bs) => bs.DataSource is DataSet ds ? (ds.Tables.Contains(bs.DataMember ?? "") ? ds.Tables[bs.DataMember] : null)
            : bs.DataSource is BindingSource p ? TableOf(p)?.ChildRelations.Cast<DataRelation>().FirstOrDefault(x => x.RelationName == bs.DataMember)?.ChildTable
            : (bs.List as DataView)?.Table;

        /// <summary>
        /// The relation Mono dropped from a source over a parent source whose list had no rows yet at its EndInit (a relation of a relation):
        /// the one child relation of the parent's table whose child table has every column of the source's grids, not all of them the parent's.
        /// </summary>
        static DataRelation Dropped(BindingSource child, BindingSource parent, List<DataGridView> grids)
        {
            var table = string.IsNullOrEmpty(child.DataMember) ? TableOf(parent) : null;
            var cols = grids.Where(g => g.DataSource == child).SelectMany(g => g.Columns.Cast<DataGridViewColumn>())
                .Select(c => c.DataPropertyName).Where(n => !string.IsNullOrEmpty(n)).ToList();
            if (table == null || cols.Count == 0 || cols.All(n => table.Columns.Contains(n))) return null;
            var found = table.ChildRelations.Cast<DataRelation>().Where(x => cols.All(n => x.ChildTable.Columns.Contains(n))).ToList();
            return found.Count == 1 ? found[0] : null;
        }
    }
}
