// Stand-in for Telerik WinControls' RadGridView, built on a WinForms DataGridView: the master template's
// rows, each with the child rows its relations give shown indented beneath it (a +/- cell expands and
// collapses them), formatted, sorted, pinned and edited as the columns say, with the events the forms handle.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadGridView : Control, ISupportInitialize
    {
        readonly DataGridView grid = new DataGridView();
        readonly Dictionary<(GridViewTemplate, object), bool> expanded = new Dictionary<(GridViewTemplate, object), bool>();
        readonly Dictionary<object, List<GridViewRowInfo>> shown = new Dictionary<object, List<GridViewRowInfo>>();
        readonly Dictionary<(GridViewRelation, List<object>, bool), ILookup<string, object>> joins = new Dictionary<(GridViewRelation, List<object>, bool), ILookup<string, object>>();
        readonly Dictionary<GridViewTemplate, List<object>> data = new Dictionary<GridViewTemplate, List<object>>();
        readonly Dictionary<string, string> filters = new Dictionary<string, string>();
        readonly object filterRow = new object(), headerRow = new object();
        List<GridViewDataColumn> masterColumns = new List<GridViewDataColumn>();
        RadGridViewBeginEditMode beginEditMode;
        int initDepth, updateDepth;
        bool dirty, pending, building, expandAll, readOnly, enableFiltering, layoutDirty = true;
        static readonly Color AlternateColor = Color.FromArgb(236, 242, 250), FilterColor = Color.FromArgb(255, 252, 220);

        public RadGridView()
        {
            MasterTemplate = new GridViewTemplate { Grid = this };
            Relations = new GridViewRelationCollection(this);
            TableElement = new GridTableElement(this);
            RootElement = new GridRootElement();
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = false;
            grid.AutoGenerateColumns = false;
            grid.RowHeadersWidth = 24;
            grid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            grid.CellClick += Grid_CellClick;
            grid.ColumnHeaderMouseClick += Grid_ColumnHeaderMouseClick;
            grid.CellBeginEdit += Grid_CellBeginEdit;
            grid.CellValueChanged += Grid_CellValueChanged;
            grid.CellFormatting += Grid_CellFormatting;
            grid.RowPrePaint += Grid_RowPrePaint;
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.Click += (s, e) => OnClick(e);
            grid.MouseClick += (s, e) => OnMouseClick(e);
            Controls.Add(grid);
        }

        public GridViewTemplate MasterTemplate { get; }
        /// <summary>The master template's columns.</summary>
        public GridViewColumnCollection Columns => MasterTemplate.Columns;
        public GridViewRelationCollection Relations { get; }
        public GridTableElement TableElement { get; }
        public GridRootElement RootElement { get; }
        /// <summary>Kept as set; the hierarchy comes from Relations.</summary>
        public bool AutoGenerateHierarchy { get; set; }

        public RadGridViewBeginEditMode BeginEditMode
        {
            get => beginEditMode;
            set
            {
                beginEditMode = value;
                // Every mode other than BeginEditOnEnter gives keystroke-or-F2 editing in this
                // stub, whereas Telerik's BeginEditProgrammatically lets no keystroke start an
                // edit.
                grid.EditMode = value == RadGridViewBeginEditMode.BeginEditOnEnter
                    ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2;
            }
        }

        /// <summary>No cell is edited while set; a column's ReadOnly blocks its cells alone.</summary>
        public bool ReadOnly { get => readOnly; set { readOnly = value; grid.Invalidate(); } }

        /// <summary>Shows a filter row above the rows: a master row stays when each filled filter cell's text
        /// is part of its shown value in that column. Turning it off drops the filters.</summary>
        public bool EnableFiltering
        {
            get => enableFiltering;
            set
            {
                enableFiltering = value;
                if (!value) filters.Clear();
                MarkDirty();
            }
        }

        public event GridViewCellEventHandler CellClick;
        public event GridViewCellEventHandler CellValueChanged;
        public event CellFormattingEventHandler CellFormatting;
        public event RowFormattingEventHandler RowFormatting;

        /// <summary>Commits the cell being edited.</summary>
        public void EndEdit() => grid.EndEdit();

        /// <summary>Expands (true) or collapses (false) every row; rows shown later take the same state
        /// until a user toggles them.</summary>
        public void ExpandAllRows(bool expand)
        {
            expandAll = expand;
            expanded.Clear();
            MarkDirty();
        }

        public void BeginInit() => initDepth++;

        public void EndInit()
        {
            if (--initDepth == 0) MarkDirty();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            grid.Focus();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (dirty) Build();
        }

        // ---- rebuilding -------------------------------------------------------------------------------

        internal void BeginUpdate() => updateDepth++;

        internal void EndUpdate()
        {
            if (updateDepth > 0 && --updateDepth == 0 && dirty && initDepth == 0) Build();
        }

        /// <summary>The rows are rebuilt once the init and update blocks end: after the current event while
        /// the control has a handle, else at once.</summary>
        internal void MarkDirty()
        {
            dirty = true;
            if (initDepth > 0 || updateDepth > 0 || pending) return;
            if (!IsHandleCreated) { Build(); return; }
            pending = true;
            BeginInvoke((Action)(() => { pending = false; if (dirty && updateDepth == 0) Build(); }));
        }

        internal void OnColumnChanged(bool layout)
        {
            if (!layout) { grid.Invalidate(); return; }
            layoutDirty = true;
            MarkDirty();
        }

        internal void OnListChanged(GridViewTemplate template, ListChangedEventArgs e)
        {
            var list = template.List;
            if (e.ListChangedType == ListChangedType.ItemChanged && !dirty && list != null && e.NewIndex >= 0 && e.NewIndex < list.Count)
                RefreshItem(list[e.NewIndex]);
            else
                MarkDirty();
        }

        static object KeyOf(object item) => item is System.Data.DataRowView v ? v.Row : item;

        void Build()
        {
            dirty = false;
            building = true;
            int first = grid.FirstDisplayedScrollingRowIndex;
            try
            {
                grid.Rows.Clear();
                shown.Clear();
                joins.Clear();
                data.Clear();
                rowLooks.Clear();
                if (layoutDirty) LayoutColumns();
                var rows = new List<DataGridViewRow>();
                if (enableFiltering) rows.Add(FilterRow());
                var items = Items(MasterTemplate);
                var roots = Roots(MasterTemplate, items);
                AddRows(MasterTemplate, roots.Where(Passes).ToList(), items, null, 0, rows);
                grid.Rows.AddRange(rows.ToArray());
                grid.Columns[0].Width = 24 + 10 * rows.Select(r => (r.Tag as GridViewRowInfo)?.Level ?? 0).DefaultIfEmpty().Max();
                if (enableFiltering) grid.Rows[0].Frozen = true;
                if (IsHandleCreated && first > 0 && first < grid.Rows.Count) grid.FirstDisplayedScrollingRowIndex = first;
            }
            finally { building = false; }
        }

        IEnumerable<GridViewTemplate> AllTemplates(GridViewTemplate t) => new[] { t }.Concat(t.Templates.SelectMany(AllTemplates));

        void LayoutColumns()
        {
            layoutDirty = false;
            grid.Columns.Clear();
            masterColumns = MasterTemplate.Visible.ToList();
            var levels = AllTemplates(MasterTemplate).Select(t => t.Visible.ToList()).ToList();
            int count = levels.Max(l => l.Count);
            grid.RowHeadersVisible = MasterTemplate.ShowRowHeaderColumn;
            grid.Columns.Add(new DataGridViewTextBoxColumn { ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable });
            for (int k = 0; k < count; k++)
            {
                var c = new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.Programmatic, CellTemplate = new TextCell() };
                if (k < masterColumns.Count)
                {
                    var m = masterColumns[k];
                    c.HeaderText = m.HeaderText;
                    c.Width = m.Width;
                    c.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)m.HeaderTextAlignment;
                }
                else c.Width = levels.Where(l => l.Count > k).Max(l => l[k].Width);
                grid.Columns.Add(c);
                if (k < masterColumns.Count && masterColumns[k].SortOrder != RadSortOrder.None)
                    c.HeaderCell.SortGlyphDirection = masterColumns[k].SortOrder == RadSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
            }
            // Only the unbroken run of pinned master columns at the left, together with the +/-
            // column, is frozen here. A pinned column after an unpinned one stays scrollable,
            // unlike Telerik, which pins a column wherever it stands.
            int pinned = masterColumns.TakeWhile(m => m.IsPinned).Count();
            if (pinned > 0) grid.Columns[pinned].Frozen = true;
        }

        DataGridViewRow FilterRow()
        {
            var row = new DataGridViewRow { Tag = filterRow };
            row.CreateCells(grid);
            row.DefaultCellStyle.BackColor = FilterColor;
            for (int k = 0; k < masterColumns.Count; k++)
                row.Cells[k + 1].Value = filters.TryGetValue(masterColumns[k].Name, out var f) ? f : null;
            return row;
        }

        bool Passes(object item)
        {
            foreach (var f in filters)
            {
                var column = MasterTemplate.Columns[f.Key];
                if (column == null || string.IsNullOrEmpty(f.Value)) continue;
                if (Shown(MasterTemplate.ValueOf(item, column), column).IndexOf(f.Value, StringComparison.CurrentCultureIgnoreCase) < 0)
                    return false;
            }
            return true;
        }

        /// <summary>Of a set of items, those no other item of the set holds as a child through the
        /// template's self-referencing relations.</summary>
        List<object> Roots(GridViewTemplate t, List<object> items)
        {
            var result = items;
            foreach (var r in Relations.Where(r => r.IsSelf && r.ParentTemplate == t))
            {
                var parents = Join(r, items, false);
                result = result.Where(i =>
                {
                    var k = r.ChildKey(i);
                    return k == null || !parents[k].Any(p => p != i);
                }).ToList();
            }
            return result;
        }

        /// <summary>The items of a set by the key they hold as children or as parents.</summary>
        ILookup<string, object> Join(GridViewRelation r, List<object> items, bool asChild)
        {
            if (!joins.TryGetValue((r, items, asChild), out var l))
                joins[(r, items, asChild)] = l = items.Select(i => new { k = asChild ? r.ChildKey(i) : r.ParentKey(i), i })
                    .Where(x => x.k != null).ToLookup(x => x.k, x => x.i);
            return l;
        }

        List<object> Items(GridViewTemplate t)
        {
            if (!data.TryGetValue(t, out var l)) data[t] = l = t.Items();
            return l;
        }

        /// <summary>The child items a relation gives a row: children of a self-referencing relation come
        /// from the set the row itself came from, those of another template from that template's data. A row
        /// is never its own child (levels over one table: the master row's item is in the child level's set).</summary>
        IEnumerable<(GridViewTemplate template, List<object> items, List<object> scope, bool headers)> ChildGroups(GridViewRowInfo row)
        {
            var key = KeyOf(row.DataBoundItem);
            foreach (var r in Relations.Where(r => r.ParentTemplate == row.Template && r.ChildTemplate != null))
            {
                var parentKey = r.ParentKey(row.DataBoundItem);
                if (parentKey == null) continue;
                if (r.IsSelf)
                {
                    var items = Join(r, row.Scope, true)[parentKey].Where(i => !Equals(KeyOf(i), key)).ToList();
                    yield return (r.ChildTemplate, items, row.Scope, false);
                }
                else
                {
                    var set = Join(r, Items(r.ChildTemplate), true)[parentKey].Where(i => !Equals(KeyOf(i), key)).ToList();
                    yield return (r.ChildTemplate, Roots(r.ChildTemplate, set), set, r.ChildTemplate.ShowColumnHeaders);
                }
            }
        }

        void AddRows(GridViewTemplate t, List<object> items, List<object> scope, GridViewRowInfo parent, int level, List<DataGridViewRow> rows)
        {
            int n = 0;
            foreach (var item in t.Sorted(items))
            {
                if (IsAncestor(parent, t, KeyOf(item))) continue;
                var info = new GridViewDataRowInfo(this, t, item, parent, level) { Scope = scope };
                var groups = ChildGroups(info).Where(g => g.items.Count > 0).ToList();
                info.HasChildren = groups.Count > 0;
                rows.Add(MakeRow(info, n++ % 2 == 1));
                if (!info.HasChildren || !IsExpanded(info)) continue;
                foreach (var g in groups)
                {
                    if (g.headers) rows.Add(HeaderRow(g.template));
                    AddRows(g.template, g.items, g.scope, info, level + 1, rows);
                }
            }
        }

        static bool IsAncestor(GridViewRowInfo row, GridViewTemplate t, object key)
        {
            for (; row != null; row = row.Parent)
                if (row.Template == t && Equals(KeyOf(row.DataBoundItem), key)) return true;
            return false;
        }

        bool IsExpanded(GridViewRowInfo row) =>
            expanded.TryGetValue((row.Template, KeyOf(row.DataBoundItem)), out var e) ? e : expandAll;

        DataGridViewRow MakeRow(GridViewRowInfo info, bool alternate)
        {
            var row = new DataGridViewRow { Tag = info };
            info.GridRow = row;
            var columns = info.Template.Visible.ToList();
            for (int k = 0; k < grid.Columns.Count; k++)
                row.Cells.Add(k > 0 && k <= columns.Count && columns[k - 1].IsCheck ? (DataGridViewCell)new DataGridViewCheckBoxCell() : new TextCell());
            row.Cells[0].Value = info.HasChildren ? (IsExpanded(info) ? "−" : "+") : "";
            row.Cells[0].Style.Padding = new Padding(info.Level * 10, 0, 0, 0);
            for (int k = 0; k < columns.Count; k++) row.Cells[k + 1].Value = CellValue(info, columns[k]);
            if (alternate && info.Template.EnableAlternatingRowColor) row.DefaultCellStyle.BackColor = AlternateColor;
            var key = KeyOf(info.DataBoundItem);
            if (!shown.TryGetValue(key, out var list)) shown[key] = list = new List<GridViewRowInfo>();
            list.Add(info);
            return row;
        }

        DataGridViewRow HeaderRow(GridViewTemplate t)
        {
            var row = new DataGridViewRow { Tag = headerRow };
            row.CreateCells(grid);
            var columns = t.Visible.ToList();
            for (int k = 0; k < columns.Count; k++) row.Cells[k + 1].Value = columns[k].HeaderText;
            row.DefaultCellStyle.BackColor = SystemColors.Control;
            row.DefaultCellStyle.Font = new Font(grid.Font, FontStyle.Bold);
            row.ReadOnly = true;
            return row;
        }

        object CellValue(GridViewRowInfo info, GridViewDataColumn column)
        {
            var v = info.Template.ValueOf(info.DataBoundItem, column);
            if (column.IsCheck) return v is bool b && b;
            return v is DBNull ? null : v;
        }

        /// <summary>Shows an item's new values in every row that shows it.</summary>
        internal void RefreshItem(object item)
        {
            if (dirty || !shown.TryGetValue(KeyOf(item), out var rows)) return;
            building = true;
            try
            {
                foreach (var info in rows)
                {
                    var columns = info.Template.Visible.ToList();
                    for (int k = 0; k < columns.Count; k++)
                    {
                        var v = CellValue(info, columns[k]);
                        var cell = info.GridRow.Cells[k + 1];
                        if (!Equals(cell.Value, v)) cell.Value = v;
                    }
                }
            }
            finally { building = false; }
        }

        internal void RaiseCellValueChanged(GridViewRowInfo row, GridViewDataColumn column) =>
            CellValueChanged?.Invoke(this, new GridViewCellEventArgs(row, column));

        static string Shown(object value, GridViewDataColumn column)
        {
            if (value == null || value is DBNull) return "";
            if (column.FormatString.Length > 0)
                try { return string.Format(CultureInfo.CurrentCulture, column.FormatString, value); }
                catch (FormatException) { }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        // ---- the DataGridView's events ----------------------------------------------------------------

        /// <summary>The row shown in a DataGridView row and the column of its template in a grid column.</summary>
        GridViewDataColumn ColumnAt(GridViewRowInfo info, int gridColumn)
        {
            if (info == null || gridColumn < 1) return null;
            var columns = info.Template.Visible.ToList();
            return gridColumn - 1 < columns.Count ? columns[gridColumn - 1] : null;
        }

        void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= grid.Rows.Count) return;
            var info = grid.Rows[e.RowIndex].Tag as GridViewRowInfo;
            // Clicks on the filter row and on child header rows stop here without raising
            // CellClick, whereas Telerik raises CellClick for header cells as well.
            if (info == null) return;
            if (e.ColumnIndex == 0)
            {
                if (!info.HasChildren) return;
                expanded[(info.Template, KeyOf(info.DataBoundItem))] = !IsExpanded(info);
                MarkDirty();
                return;
            }
            var column = ColumnAt(info, e.ColumnIndex);
            if (column == null) return;
            if (column.IsCheck && !readOnly && !column.ReadOnly)
                info.Cells[column.Index].Value = !(info.Cells[column.Index].Value is bool b && b);
            CellClick?.Invoke(this, new GridViewCellEventArgs(info, column));
        }

        void Grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 1 || e.ColumnIndex > masterColumns.Count) return;
            var column = masterColumns[e.ColumnIndex - 1];
            var next = column.SortOrder == RadSortOrder.None ? RadSortOrder.Ascending
                : column.SortOrder == RadSortOrder.Ascending ? RadSortOrder.Descending : RadSortOrder.None;
            column.Sort(next, false);
        }

        void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var tag = grid.Rows[e.RowIndex].Tag;
            if (tag == filterRow) { e.Cancel = e.ColumnIndex < 1; return; }
            var column = ColumnAt(tag as GridViewRowInfo, e.ColumnIndex);
            e.Cancel = column == null || column.IsCheck || readOnly || column.ReadOnly;
        }

        void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (building || e.RowIndex < 0) return;
            var row = grid.Rows[e.RowIndex];
            if (row.Tag == filterRow)
            {
                if (e.ColumnIndex >= 1 && e.ColumnIndex <= masterColumns.Count)
                    filters[masterColumns[e.ColumnIndex - 1].Name] = Convert.ToString(row.Cells[e.ColumnIndex].Value);
                MarkDirty();
                return;
            }
            var info = row.Tag as GridViewRowInfo;
            var column = ColumnAt(info, e.ColumnIndex);
            if (column == null) return;
            var value = row.Cells[e.ColumnIndex].Value;
            try
            {
                if (value is string text) value = info.Template.Parse(info.DataBoundItem, column, text);
                info.Cells[column.Index].Value = value ?? DBNull.Value;
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is InvalidCastException || ex is ArgumentException)
            {
                RefreshItem(info.DataBoundItem);
            }
        }

        void Grid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (RowFormatting == null || !(grid.Rows[e.RowIndex].Tag is GridViewRowInfo info)) return;
            // A new element is made for each row paint, so a look set for one row never carries
            // over to another. Telerik reuses row elements while scrolling, and a look stays until
            // a handler resets it.
            var element = new GridRowElement { RowInfo = info };
            RowFormatting(this, new RowFormattingEventArgs(element));
            rowLooks[e.RowIndex] = element;
        }

        readonly Dictionary<int, GridRowElement> rowLooks = new Dictionary<int, GridRowElement>();

        /// <summary>Draws a cell as its column says (format, alignment), then as the RowFormatting and
        /// CellFormatting handlers set it.</summary>
        void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || !(grid.Rows[e.RowIndex].Tag is GridViewRowInfo info)) return;
            var column = ColumnAt(info, e.ColumnIndex);
            if (column == null) return;
            e.CellStyle.Alignment = (DataGridViewContentAlignment)column.TextAlignment;
            if (column.IsCheck) return;
            var text = Shown(e.Value, column);
            if (rowLooks.TryGetValue(e.RowIndex, out var look) && look.RowInfo == info) Apply(e.CellStyle, look.ForeColor, look.BackColor, look.Font);
            if (CellFormatting != null)
            {
                // A fresh element is made for every formatted cell, so a style one handler call
                // sets never reaches another cell. Telerik reuses cell elements while scrolling
                // and keeps such a style until a handler resets it.
                var element = new GridCellElement
                {
                    RowInfo = info, ColumnInfo = column, Value = e.Value, Text = text,
                    ForeColor = e.CellStyle.ForeColor, BackColor = e.CellStyle.BackColor, Font = e.CellStyle.Font,
                };
                CellFormatting(this, new CellFormattingEventArgs(element));
                text = element.Text;
                Apply(e.CellStyle, element.ForeColor, element.BackColor, element.Font);
            }
            e.Value = text;
            e.FormattingApplied = true;
        }

        static void Apply(DataGridViewCellStyle style, Color fore, Color back, Font font)
        {
            if (!fore.IsEmpty) style.ForeColor = fore;
            if (!back.IsEmpty) style.BackColor = back;
            if (font != null) style.Font = font;
        }
    }

    /// <summary>A text cell that hands the edited text back as it is; the grid converts it to the bound
    /// property's type.</summary>
    class TextCell : DataGridViewTextBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter) => formattedValue;
    }

    /// <summary>The grid's table: BeginUpdate/EndUpdate hold the rebuilding of its rows until the end.</summary>
    public class GridTableElement
    {
        readonly RadGridView grid;
        internal GridTableElement(RadGridView grid) { this.grid = grid; }
        public void BeginUpdate() => grid.BeginUpdate();
        public void EndUpdate() => grid.EndUpdate();
    }

    /// <summary>The designers record the control's bounds here; kept as set.</summary>
    public class GridRootElement
    {
        public Rectangle ControlBounds { get; set; }
    }
}
