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
                    if (fi.GetValue(form) is BindingSource child && child.DataSource is BindingSource parent && !string.IsNullOrEmpty(child.DataMember))
                    {
                        DataRow bound = null;
                        EventHandler find = (s, e) =>
                        {
                            var rows = (parent.List as DataView)?.Table.ChildRelations[child.DataMember]?.ChildTable;
                            if (rows == null || !(parent.Current is DataRowView r) || r.Row.RowState == DataRowState.Detached) return;
                            if ((child.List as DataView)?.Table == rows && bound == r.Row) return;
                            bound = r.Row;
                            var m = child.DataMember; child.DataMember = ""; child.DataMember = m;
                            foreach (var g in grids.Where(g => g.DataSource == child)) { g.DataSource = null; g.DataSource = child; }   // Mono binds a grid's columns once
                        };
                        parent.CurrentChanged += find;
                        parent.ListChanged += (s, e) => { if (e.ListChangedType != System.ComponentModel.ListChangedType.ItemChanged) find(s, e); };
                        parent.CurrentItemChanged += find;
                        find(null, null);
                    }
                }
        }
    }
}
