// Stand-in for Telerik WinControls: a RadGridView row and its cells (read and written through the bound
// item), and the event arguments the forms' handlers take.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Telerik.WinControls.UI
{
    /// <summary>One shown row: a bound item of a template, at a hierarchy level, under its parent row.</summary>
    public class GridViewRowInfo
    {
        internal readonly RadGridView Grid;
        internal readonly GridViewTemplate Template;
        internal readonly object DataBoundItem;
        internal readonly GridViewRowInfo Parent;
        internal readonly int Level;
        internal List<object> Scope;
        internal bool HasChildren;
        internal System.Windows.Forms.DataGridViewRow GridRow;

        internal GridViewRowInfo(RadGridView grid, GridViewTemplate template, object item, GridViewRowInfo parent, int level)
        {
            Grid = grid; Template = template; DataBoundItem = item; Parent = parent; Level = level;
            Cells = new GridViewCellInfoCollection(this);
        }

        /// <summary>Cells by the template's column index.</summary>
        public GridViewCellInfoCollection Cells { get; }
        public GridViewTemplate ViewTemplate => Template;
    }

    /// <summary>A row that shows a bound item (every shown row here is one).</summary>
    public class GridViewDataRowInfo : GridViewRowInfo
    {
        internal GridViewDataRowInfo(RadGridView grid, GridViewTemplate template, object item, GridViewRowInfo parent, int level)
            : base(grid, template, item, parent, level) { }
    }

    public class GridViewCellInfoCollection
    {
        readonly GridViewRowInfo row;
        internal GridViewCellInfoCollection(GridViewRowInfo row) { this.row = row; }
        public GridViewCellInfo this[int index] => new GridViewCellInfo(row, row.Template.Columns[index]);
    }

    public class GridViewCellInfo
    {
        readonly GridViewRowInfo row;
        readonly GridViewDataColumn column;
        internal GridViewCellInfo(GridViewRowInfo row, GridViewDataColumn column) { this.row = row; this.column = column; }

        /// <summary>The bound item's value; setting it writes the item, refreshes the rows that show it and
        /// raises CellValueChanged.</summary>
        public object Value
        {
            get => row.Template.ValueOf(row.DataBoundItem, column);
            set
            {
                row.Template.SetValue(row.DataBoundItem, column, value);
                row.Grid.RefreshItem(row.DataBoundItem);
                row.Grid.RaiseCellValueChanged(row, column);
            }
        }
    }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);
    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);
    public delegate void RowFormattingEventHandler(object sender, RowFormattingEventArgs e);

    public class GridViewCellEventArgs : EventArgs
    {
        internal GridViewCellEventArgs(GridViewRowInfo row, GridViewDataColumn column) { Row = row; Column = column; }
        public GridViewRowInfo Row { get; }
        public GridViewDataColumn Column { get; }
        /// <summary>The column's index in the row's template, as Row.Cells takes it.</summary>
        public int ColumnIndex => Column.Index;
    }

    /// <summary>The look of one shown cell; what a CellFormatting handler sets is drawn.</summary>
    public class GridCellElement
    {
        public GridViewRowInfo RowInfo { get; internal set; }
        public GridViewDataColumn ColumnInfo { get; internal set; }
        public object Value { get; internal set; }
        public string Text { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
    }

    /// <summary>The look of one shown row; what a RowFormatting handler sets is drawn on its cells.</summary>
    public class GridRowElement
    {
        public GridViewRowInfo RowInfo { get; internal set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
    }

    public class CellFormattingEventArgs : EventArgs
    {
        internal CellFormattingEventArgs(GridCellElement cell) { CellElement = cell; }
        public GridCellElement CellElement { get; }
        public GridViewRowInfo Row => CellElement.RowInfo;
        public GridViewDataColumn Column => CellElement.ColumnInfo;
    }

    public class RowFormattingEventArgs : EventArgs
    {
        internal RowFormattingEventArgs(GridRowElement row) { RowElement = row; }
        public GridRowElement RowElement { get; }
    }
}
