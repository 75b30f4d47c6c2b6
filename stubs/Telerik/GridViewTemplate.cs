// Stand-in for Telerik WinControls: a RadGridView level (its columns, data source and child levels) and
// the relation that hangs a child level's rows under a parent row by equal key columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace Telerik.WinControls.UI
{
    public class GridViewTemplate : ISupportInitialize
    {
        object dataSource;
        IBindingList hooked;
        RadGridView grid;

        public GridViewTemplate()
        {
            Columns = new GridViewColumnCollection(this);
            Templates = new GridViewTemplateCollection(this);
        }

        public GridViewColumnCollection Columns { get; }
        /// <summary>Child levels; their rows are joined to this level's rows by the grid's Relations.</summary>
        public GridViewTemplateCollection Templates { get; }
        public bool AllowAddNewRow { get; set; } = true;
        /// <summary>Every second row of a level is tinted.</summary>
        public bool EnableAlternatingRowColor { get; set; }
        public bool EnableGrouping { get; set; } = true;
        public bool EnableHierarchyFiltering { get; set; }
        /// <summary>A child level shows its column headers above its rows.</summary>
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowRowHeaderColumn { get; set; } = true;

        /// <summary>A list, an IListSource (DataTable, DataSet) or a BindingSource; changes to it refresh the grid.</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (hooked != null) hooked.ListChanged -= OnListChanged;
                dataSource = value;
                hooked = List as IBindingList;
                if (hooked != null) hooked.ListChanged += OnListChanged;
                Grid?.MarkDirty();
            }
        }

        internal RadGridView Grid
        {
            get => grid;
            set { grid = value; foreach (var t in Templates) t.Grid = value; }
        }

        internal IList List
        {
            get
            {
                var src = dataSource is IListSource ls ? ls.GetList() : dataSource;
                return src as IList;
            }
        }

        internal List<object> Items()
        {
            var l = List;
            return l == null ? new List<object>() : l.Cast<object>().ToList();
        }

        /// <summary>The columns shown, in the grid's columns. A level without headers stands under the master's headers: there a
        /// column bound to no field (a spacer beside Telerik's indent, which the +/- cell draws here) takes no column.</summary>
        internal IEnumerable<GridViewDataColumn> Visible =>
            Columns.Where(c => c.IsVisible && (ShowColumnHeaders || c.FieldName != null)).OrderBy(c => c.IsPinned ? 0 : 1).ToList();

        void OnListChanged(object sender, ListChangedEventArgs e) => Grid?.OnListChanged(this, e);

        internal object ValueOf(object item, GridViewDataColumn column) => Field(item, column.FieldName ?? column.Name);

        internal object Field(object item, string name)
        {
            var p = item == null || name == null ? null : TypeDescriptor.GetProperties(item).Find(name, true);
            return p?.GetValue(item);
        }

        /// <summary>Writes a cell's value into the bound item (a DataRowView writes into its DataRow).</summary>
        internal void SetValue(object item, GridViewDataColumn column, object value)
        {
            var p = TypeDescriptor.GetProperties(item).Find(column.FieldName ?? column.Name, true);
            if (p == null) return;
            if (value == null && item is System.Data.DataRowView) value = DBNull.Value;
            p.SetValue(item, value);
        }

        /// <summary>Converts an edited text to the type the bound property holds.</summary>
        internal object Parse(object item, GridViewDataColumn column, string text)
        {
            var p = item == null ? null : TypeDescriptor.GetProperties(item).Find(column.FieldName ?? column.Name, true);
            var type = p?.PropertyType ?? column.DataType ?? typeof(string);
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string) || type == typeof(object)) return text;
            if (string.IsNullOrWhiteSpace(text)) return DBNull.Value;
            if (type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(byte)
                || type == typeof(decimal) || type == typeof(double) || type == typeof(float))
                return Convert.ChangeType(decimal.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture), type);
            return Convert.ChangeType(text, type, CultureInfo.CurrentCulture);
        }

        internal void SortBy(GridViewDataColumn column, RadSortOrder order, bool multiSortMode)
        {
            if (!multiSortMode)
                foreach (var c in Columns) c.SortOrder = RadSortOrder.None;
            column.SortOrder = order;
            Sorts.Remove(column);
            if (order != RadSortOrder.None) Sorts.Add(column);
            Grid?.OnColumnChanged(true);
        }

        internal readonly List<GridViewDataColumn> Sorts = new List<GridViewDataColumn>();

        internal List<object> Sorted(List<object> items)
        {
            var active = Sorts.Where(c => c.SortOrder != RadSortOrder.None && Columns.IndexOf(c) >= 0).ToList();
            if (active.Count == 0) return items;
            var keyed = items.Select((item, i) => new { item, i }).ToList();
            keyed.Sort((a, b) =>
            {
                foreach (var c in active)
                {
                    int r = Compare(ValueOf(a.item, c), ValueOf(b.item, c));
                    if (r != 0) return c.SortOrder == RadSortOrder.Descending ? -r : r;
                }
                return a.i.CompareTo(b.i);
            });
            return keyed.Select(k => k.item).ToList();
        }

        static int Compare(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na == nb ? 0 : na ? -1 : 1;
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            if (a is IConvertible && b is IConvertible && IsNumber(a) && IsNumber(b))
                return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        static bool IsNumber(object o) => o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => Grid?.MarkDirty();
    }

    public class GridViewTemplateCollection : IEnumerable<GridViewTemplate>
    {
        readonly List<GridViewTemplate> list = new List<GridViewTemplate>();
        readonly GridViewTemplate owner;
        internal GridViewTemplateCollection(GridViewTemplate owner) { this.owner = owner; }

        public void AddRange(params GridViewTemplate[] templates)
        {
            foreach (var t in templates)
            {
                list.Add(t);
                t.Grid = owner.Grid;
            }
            owner.Grid?.OnColumnChanged(true);
        }

        public IEnumerator<GridViewTemplate> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>A child row belongs under a parent row when its ChildColumnNames values equal the parent's
    /// ParentColumnNames values. Parent and child may be the same template (a self-referencing tree).</summary>
    public class GridViewRelation
    {
        public GridViewRelation(GridViewTemplate parent) { ParentTemplate = parent; }
        public GridViewRelation(GridViewTemplate parent, GridViewTemplate child) : this(parent) { ChildTemplate = child; }

        public GridViewTemplate ParentTemplate { get; }
        public GridViewTemplate ChildTemplate { get; set; }
        public string RelationName { get; set; }
        public List<string> ParentColumnNames { get; } = new List<string>();
        public List<string> ChildColumnNames { get; } = new List<string>();

        internal bool IsSelf => ParentTemplate == ChildTemplate;

        internal string ParentKey(object item) => Key(ParentTemplate, item, ParentColumnNames);
        internal string ChildKey(object item) => Key(ChildTemplate, item, ChildColumnNames);

        /// <summary>The key values joined; null when a value is missing, so such rows join nothing.</summary>
        static string Key(GridViewTemplate t, object item, List<string> names)
        {
            if (names.Count == 0) return null;
            var parts = new string[names.Count];
            for (int i = 0; i < names.Count; i++)
            {
                var v = t.Field(item, t.Columns[names[i]]?.FieldName ?? names[i]);
                if (v == null || v is DBNull) return null;
                parts[i] = Convert.ToString(v, CultureInfo.InvariantCulture);
            }
            return string.Join("\u0001", parts);
        }
    }

    public class GridViewRelationCollection : IEnumerable<GridViewRelation>
    {
        readonly List<GridViewRelation> list = new List<GridViewRelation>();
        readonly RadGridView grid;
        internal GridViewRelationCollection(RadGridView grid) { this.grid = grid; }

        public GridViewRelation this[int index] => list[index];

        public void Add(GridViewRelation relation)
        {
            list.Add(relation);
            grid.MarkDirty();
        }

        public IEnumerator<GridViewRelation> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
