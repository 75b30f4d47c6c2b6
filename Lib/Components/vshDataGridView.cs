using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// The project's data grid: Enter walks the editable columns in OrderColomns order, Tab and
    /// Shift+Tab leave for NextControl / PerControl, and Enter, + and Insert are raised to the form.
    /// </summary>
    public class vshDataGridView : DataGridView
    {
        List<DataGridViewColumn> orderColomns = new List<DataGridViewColumn>();

        public event KeyPressEventHandler OnKeyEnterPress, OnKeyPlusPress, OnKeyInsertPress, OnCellKeyPress;
        public event EventHandler OnCellEdit;

        [DefaultValue(null)] public Control NextControl { get; set; }
        [DefaultValue(null)] public Control PerControl { get; set; }
        [DefaultValue(false)] public bool AutoNavigateToNextControlOnLastRow { get; set; }
        [DefaultValue(false)] public bool DeSelectAfterLostFocus { get; set; }
        [DefaultValue(false)] public bool AutoSizeHeight { get; set; }
        [DefaultValue(true)] public bool HandleInputKeyInEditingControl { get; set; } = true;
        /// <summary>The insert of the navigator whose GridView this grid is (vshNavigator sets it).</summary>
        internal Action InsertRow;

        /// <summary>The columns that Enter visits, in order.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<DataGridViewColumn> OrderColomns
        {
            get { return orderColomns; }
            set { orderColomns = value ?? new List<DataGridViewColumn>(); }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!HandleInputKeyInEditingControl && EditingControl != null && EditingControl.ContainsFocus)
                return base.ProcessCmdKey(ref msg, keyData);
            switch (keyData)
            {
                case Keys.Enter:
                    var e = new KeyPressEventArgs('\r');
                    if (OnKeyEnterPress != null) OnKeyEnterPress(this, e);
                    if (e.Handled) return true;
                    if (OrderColomns.Count > 0) { NavigateOrderColumns(); return true; }
                    // In a cell being edited, an Enter the form leaves unhandled ends the edit (the cell is validated) as in any grid.
                    if (OnKeyEnterPress != null && !IsCurrentCellInEditMode) return true;
                    break;
                case Keys.Add:
                case Keys.Oemplus | Keys.Shift:
                    if (OnKeyPlusPress == null) break;
                    OnKeyPlusPress(this, new KeyPressEventArgs('+'));
                    return true;
                case Keys.Insert:
                    if (OnKeyInsertPress == null) break;
                    OnKeyInsertPress(this, new KeyPressEventArgs((char)Keys.Insert));
                    return true;
                case Keys.Tab:
                    if (NextControl == null) break;
                    NextControl.Focus();
                    return true;
                case Keys.Tab | Keys.Shift:
                    if (PerControl == null) break;
                    PerControl.Focus();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Enter does not move down a row: the row stays current for the form's KeyDown and KeyPress handlers
        /// (the next row is OrderColomns' to go to); a cell being edited is ended.</summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyData != Keys.Enter) return base.ProcessDataGridViewKey(e);
            if (IsCurrentCellInEditMode) EndEdit();
            return true;
        }

        /// <summary>Moves to the next column of OrderColomns; after the last one, to the first one of the next row (after the last row,
        /// to NextControl where AutoNavigateToNextControlOnLastRow is set, else to a new row of the grid's navigator, as in a grid of no rows).</summary>
        public void NavigateOrderColumns()
        {
            if (CurrentCell == null) { if (RowCount == 0 && InsertRow != null && !ReadOnly) InsertRow(); return; }
            var cols = OrderColomns.Where(c => c.Visible && c.DataGridView == this).ToList();
            if (cols.Count == 0) return;
            int i = cols.IndexOf(Columns[CurrentCell.ColumnIndex]), row = CurrentCell.RowIndex;
            // The cell is committed before the move, and a cell the form refuses stays in its edit: the form's handlers of the value
            // may build the rows again (a detail line added through AddNew, Lib.GUI.FollowRelations), so a move begun before them
            // goes to a row that is gone; and Mono's EndEdit ends the row's edit even when the cell is refused, which does the same
            // under the open editor. The value is in the row then: the edit ends without committing it a second time.
            if (IsCurrentCellInEditMode)
            {
                if (!CommitEdit(DataGridViewDataErrorContexts.Commit)) { if (EditingControl != null) EditingControl.Focus(); return; }
                if (IsCurrentCellInEditMode && CurrentCell.RowIndex != NewRowIndex) { CancelEdit(); Focus(); }
                if (row >= RowCount) return;   // the form dropped the row (an empty line left without an item)
            }
            if (i < cols.Count - 1) GoTo(cols[i + 1].Index, row);
            else if (row < RowCount - 1) GoTo(cols[0].Index, row + 1);
            else if (AutoNavigateToNextControlOnLastRow && NextControl != null) NextControl.Focus();
            else if (InsertRow != null && !ReadOnly) InsertRow();
        }

        /// <summary>Focuses the grid on the first order column (or first visible column) of the current row.</summary>
        public void FocuseToFirstColumn()
        {
            Focus();
            if (RowCount == 0) return;
            var col = OrderColomns.FirstOrDefault(c => c.Visible && c.DataGridView == this)
                      ?? Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            if (col != null) GoTo(col.Index, CurrentCell == null ? 0 : CurrentCell.RowIndex);
        }

        bool GoTo(int col, int row)
        {
            try { CurrentCell = this[col, row]; }
            catch (InvalidOperationException) { return false; } // the form cancelled the cell's validation
            // Mono does not open the editor of an EditOnEnter grid when the cell is moved in code.
            if (EditMode == DataGridViewEditMode.EditOnEnter && !IsCurrentCellInEditMode) BeginEdit(true);
            return true;
        }

        protected override DataGridViewRowCollection CreateRowsInstance() => new BoundRows(this);
        /// <summary>Mono takes a row removed in code (Rows.Remove) out of the grid only, and its item stays in the bound list (a form's empty
        /// line dropped before the save was saved all the same): the item is removed from the list, as .NET does, and the grid follows.</summary>
        class BoundRows : DataGridViewRowCollection
        {
            public BoundRows(DataGridView g) : base(g) { }
            public override void Remove(DataGridViewRow row)
            {
                var g = DataGridView;
                if (Lib.GUI.Mono && g.DataSource != null && row.DataBoundItem != null && g.BindingContext?[g.DataSource, g.DataMember] is CurrencyManager cm
                    && row.Index < cm.Count && cm.List[row.Index] == row.DataBoundItem)
                {
                    if (g.CurrentCell?.RowIndex == row.Index) g.CurrentCell = null;   // Mono leaves the row only once its item is gone, committing its open cell into it, and stays there
                    cm.RemoveAt(row.Index);
                }
                else base.Remove(row);
            }
        }

        public void DeSelect()
        {
            ClearSelection();
        }

        /// <summary>Colours the rows whose cell in columnIndex shows value; another row keeps its colour unless it had this one
        /// (a row unticked loses the tick's colour), so calls for other values and colours add up.</summary>
        public void SetRowBackColor(Color color, int columnIndex, string value)
        {
            foreach (DataGridViewRow r in Rows)
                if (!r.IsNewRow && (Convert.ToString(r.Cells[columnIndex].Value) == value || r.DefaultCellStyle.BackColor == color))
                    r.DefaultCellStyle.BackColor = Convert.ToString(r.Cells[columnIndex].Value) == value ? color : Color.Empty;
        }

        /// <summary>Colours one row.</summary>
        public void SetRowBackColor(Color color, int rowIndex)
        {
            Rows[rowIndex].DefaultCellStyle.BackColor = color;
        }

        /// <summary>Alternates the shading of the rows each time the value in columnIndex changes.</summary>
        public void SetRowBackColorAlternativityWithValue(Color color, int columnIndex)
        {
            bool shade = false;
            string prev = null;
            foreach (DataGridViewRow r in Rows)
            {
                if (r.IsNewRow) continue;
                string v = Convert.ToString(r.Cells[columnIndex].Value);
                if (prev != null && v != prev) shade = !shade;
                r.DefaultCellStyle.BackColor = shade ? color : Color.Empty;
                prev = v;
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (DeSelectAfterLostFocus) ClearSelection();
        }

        DataGridViewCellEventArgs lastContentClick;
        /// <summary>Mono leaves the current cell on no column (-1) of a row when a line added by Enter builds the rows again, and its leave of that
        /// cell, on the next move, reads the cell -1: the move ended the program. A click on a line that leaves the new line of the grid's navigator
        /// (committed then, and the rows built again) enters the cell -1 of the clicked row first, which Mono reads the same way.</summary>
        protected override void OnCellLeave(DataGridViewCellEventArgs e) { if (e.ColumnIndex >= 0) base.OnCellLeave(e); }
        protected override void OnCellEnter(DataGridViewCellEventArgs e) { if (e.ColumnIndex >= 0) base.OnCellEnter(e); }
        protected override void OnCellContentClick(DataGridViewCellEventArgs e) { lastContentClick = e; base.OnCellContentClick(e); }
        /// <summary>Mono raises no CellContentDoubleClick: a double click whose click was on the cell's content raises it, as .NET does.</summary>
        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (Lib.GUI.Mono && lastContentClick != null && lastContentClick.RowIndex == e.RowIndex && lastContentClick.ColumnIndex == e.ColumnIndex)
                OnCellContentDoubleClick(e);
        }

        /// <summary>Mono starts the edit on a keystroke but gives that key to TextBox editors only: hand it to a text-and-button editor.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (IsCurrentCellInEditMode && EditingControl is TextAndButtonControl tb && !char.IsControl(e.KeyChar) && !tb.textbox1.ReadOnly)
            {
                tb.textbox1.SelectedText = e.KeyChar.ToString();
                tb.textbox1.Focus();
                e.Handled = true;
                return;
            }
            base.OnKeyPress(e);
        }

        bool validating;
        /// <summary>Mono raises CellValidating again when a handler ends the edit; .NET does not nest it.</summary>
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            if (validating) return;
            validating = true;
            try
            {
                base.OnCellValidating(e);
                if (!e.Cancel && e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is vshDataGridViewTextBoxColumn c && c.CellKeyPress == CMP.CellKeyPress.MatterCode) TakeMatter(c, e);
            }
            finally { validating = false; }
        }

        /// <summary>
        /// A column of the item-code rule (CMP.CellKeyPress.MatterCode) takes a typed item code or barcode: its row gets that item
        /// (the key xMatter_, xMatterName and xUnit_Name, where the row has them); a code of no item is refused, and its cell stays open.
        /// </summary>
        void TakeMatter(DataGridViewColumn c, DataGridViewCellValidatingEventArgs e)
        {
            string code = Convert.ToString(e.FormattedValue).Trim();
            var row = e.RowIndex < Rows.Count ? Rows[e.RowIndex].DataBoundItem as System.Data.DataRowView : null;
            if (code == "" || row == null || !row.Row.Table.Columns.Contains("xMatter_") || (code == Convert.ToString(row[c.DataPropertyName]) && row["xMatter_"] != DBNull.Value)) return;
            var m = Accounting.Db.Table("select x_ as xMatter_, xMatterName, xUnit_Name from tMatter where isnull(xIsHeader, 0) = 0 and (xMatterCode = @c or xBarCode = @c)", "@c", code);
            if (m.Rows.Count == 0)
            {
                Lib.MsgLib.Alarm("كد كالاي وارد شده وجود ندارد.");
                e.Cancel = true;
                return;
            }
            foreach (System.Data.DataColumn k in m.Columns)
                if (row.Row.Table.Columns.Contains(k.ColumnName)) row[k.ColumnName] = m.Rows[0][k];
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            if (!e.Cancel && OnCellEdit != null) OnCellEdit(this, EventArgs.Empty);
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            Control c = e.Control is TextAndButtonControl ? ((TextAndButtonControl)e.Control).textbox1 : e.Control;
            c.KeyPress -= EditingControl_KeyPress;
            c.KeyPress += EditingControl_KeyPress;
        }

        void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (OnCellKeyPress != null) OnCellKeyPress(this, e);
            if (e.Handled || char.IsControl(e.KeyChar) || CurrentCell == null) return;
            var col = Columns[CurrentCell.ColumnIndex];
            bool digit = e.KeyChar >= '0' && e.KeyChar <= '9';
            if (col is vshDataGridViewPriceTextBoxColumn)
                e.Handled = !(digit || e.KeyChar == '.' || e.KeyChar == '-');
            else if (col is vshDataGridViewTextBoxColumn && ((vshDataGridViewTextBoxColumn)col).CellKeyPress == CMP.CellKeyPress.OnlyDigit)
                e.Handled = !digit;
        }

        // Price columns show their amounts with thousands separators (their cells read them back, PriceCell).
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex >= 0 && Columns[e.ColumnIndex] is vshDataGridViewPriceTextBoxColumn
                && e.Value != null && e.Value != DBNull.Value && string.IsNullOrEmpty(e.CellStyle.Format))
            {
                e.Value = Num.Group(e.Value);
                e.FormattingApplied = true;
            }
            base.OnCellFormatting(e);
        }

        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            base.OnRowsAdded(e);
            FitHeight();
        }

        // Mono maps the columns to the data only when the data source is set, not when the list's columns change
        // (a table whose columns come from its first fill): the grid's columns then show no values. So the
        // columns are mapped again when the bound list reports a column added, removed or changed.
        IBindingList boundList;
        bool rebinding;
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            if (rebinding) return;
            if (boundList != null) boundList.ListChanged -= BoundList_ListChanged;
            boundList = DataSource as IBindingList;
            if (boundList != null) boundList.ListChanged += BoundList_ListChanged;
        }
        void BoundList_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Mono leaves the open editor on its old text when the row being edited is changed (a value put in by code), and commits that
            // text: .NET refreshes the editor then.
            if (Lib.GUI.Mono && e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex == CurrentCellAddress.Y && IsCurrentCellInEditMode) RefreshEdit();
            if (rebinding || (e.ListChangedType != ListChangedType.PropertyDescriptorAdded && e.ListChangedType != ListChangedType.PropertyDescriptorDeleted
                && e.ListChangedType != ListChangedType.PropertyDescriptorChanged)) return;
            rebinding = true;
            try { object d = DataSource; DataSource = null; DataSource = d; }
            finally { rebinding = false; }
        }

        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            base.OnRowsRemoved(e);
            FitHeight();
        }

        void FitHeight()
        {
            if (!AutoSizeHeight) return;
            int h = (ColumnHeadersVisible ? ColumnHeadersHeight : 0) + Rows.GetRowsHeight(DataGridViewElementStates.Visible);
            Height = h + Height - ClientSize.Height + 2;
        }
    }

    /// <summary>A vshDataGridView whose column headers can carry a caption over a group of columns (MergedColomns).</summary>
    public class DataGridViewMrg : vshDataGridView
    {
        public class DataGridViewMergeColumn
        {
            public string Name, HeaderText;
            public List<DataGridViewColumn> Columns;

            public DataGridViewMergeColumn(string name, string headerText, List<DataGridViewColumn> columns)
            {
                Name = name;
                HeaderText = headerText;
                Columns = columns;
            }
        }

        List<DataGridViewMergeColumn> merged;

        /// <summary>The column groups; a list set here makes the headers two lines high.</summary>
        [DefaultValue(null)]
        public List<DataGridViewMergeColumn> MergedColomns
        {
            get { return merged; }
            set
            {
                merged = value;
                int h = 2 * (Font.Height + 6);
                if (value == null || ColumnHeadersHeight >= h) return;
                if (ColumnHeadersHeightSizeMode == DataGridViewColumnHeadersHeightSizeMode.AutoSize)
                    ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                ColumnHeadersHeight = h;
            }
        }

        bool Merging { get { return merged != null && merged.Count > 0; } }

        /// <summary>Enter in an empty editing cell tags the editing control "EnterPressed" before the cell is validated,
        /// so that the form's validation can open its lookup instead.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter && EditingControl != null && EditingControl.Text.Trim() == "") EditingControl.Tag = "EnterPressed";
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex != -1 || e.ColumnIndex < 0 || !Merging) return;
            var me = Columns[e.ColumnIndex];
            var g = MergedColomns.FirstOrDefault(m => m.Columns != null && m.Columns.Contains(me));
            if (g == null) return;
            Rectangle r = e.CellBounds;
            int half = r.Height / 2, before = 0, total = 0;
            foreach (var c in g.Columns)
                if (c.Visible && c.DataGridView == this)
                {
                    total += c.Width;
                    if (c.DisplayIndex < me.DisplayIndex) before += c.Width;
                }
            bool rtl = RightToLeft == RightToLeft.Yes;
            var top = new Rectangle(rtl ? r.Right + before - total : r.X - before, r.Y, total, half);
            var flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak
                        | (rtl ? TextFormatFlags.RightToLeft : 0);
            e.PaintBackground(r, false);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font,
                new Rectangle(r.X, r.Y + half, r.Width, r.Height - half), e.CellStyle.ForeColor, flags);
            var state = e.Graphics.Save();
            e.Graphics.SetClip(r);
            using (var b = new SolidBrush(e.CellStyle.BackColor)) e.Graphics.FillRectangle(b, top.X, top.Y + 1, top.Width - 1, top.Height - 1);
            TextRenderer.DrawText(e.Graphics, g.HeaderText, e.CellStyle.Font, top, e.CellStyle.ForeColor, flags);
            e.Graphics.DrawLine(SystemPens.ControlDark, top.Left, r.Y + half, top.Right, r.Y + half);
            e.Graphics.Restore(state);
            e.Handled = true;
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            if (Merging) Invalidate();
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (Merging) Invalidate();
        }
    }
}
