/*
 * Static helpers that give grids and their columns a common look and limit text boxes to digits.
 * Every column helper starts from SetCustomizeColumn, which makes the column visible, sets
 * read-only state, header, width and a centred header, and then adds a format, an alignment or a
 * button. The format strings are public static fields, so the values they hold when a column is
 * set are the ones used.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>The standard look of grids and their columns, and digit-only text boxes.</summary>
    public static partial class GUI
    {
        /// <summary>
        /// Column widths in pixels, equal to the number in each name.
        /// </summary>
        public const int W035 = 35, W050 = 50, W060 = 60, W070 = 70, W075 = 75, W080 = 80, W100 = 100, W125 = 125, W150 = 150, W200 = 200, W250 = 250, W300 = 300;
        /// <summary>Running on Mono, whose WinForms differs from .NET's in the places that check this.</summary>
        public static readonly bool Mono = System.Type.GetType("Mono.Runtime") != null;
        /// <summary>
        /// "#,0" groups thousands and shows no decimals. "#,0.###" shows up to three decimals and
        /// drops trailing zeros, so 1234.5 shows as "1,234.5".
        /// </summary>
        public static string RialFormat = "#,0", PriceFormat = "#,0", DecimalFormat = "#,0.###", DecimalFormatWithSeperator = "#,0.###";

        /// <summary>A column width for the given number of characters (wider with a button or margin).</summary>
        public static int SZ(int chars, bool wide = false) => chars * 9 + (wide ? 30 : 10);

        public static void SetHidenColumn(DataGridViewColumn col) { col.Visible = false; }

        /// <summary>
        /// Read-only columns get DimGray text so they look different from the editable ones.
        /// </summary>
        public static void SetCustomizeColumn(DataGridViewColumn col, bool readOnly, string header, int width)
        {
            col.Visible = true;
            col.ReadOnly = readOnly;
            col.HeaderText = header;
            col.Width = width;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            if (readOnly) col.DefaultCellStyle.ForeColor = Color.DimGray;
        }
        public static void SetCustomizeColumn(DataGridViewColumn col, bool readOnly, string header, int width, Components.CMP.CellKeyPress keyPress)
        {
            SetCustomizeColumn(col, readOnly, header, width);
            // Reflection hands the handler only to column types that declare a public CellKeyPress
            // property; for any other type, ?. skips the call.
            col.GetType().GetProperty("CellKeyPress")?.SetValue(col, keyPress);
        }
        public static void SetTextAndButtonColumn(Components.vshDataGridViewTextAndButtonColumn col, bool readOnly, string header, int width,
            Components.CMP.CellKeyPress keyPress, int buttonWidth, Components.TextAndButtonControl.ButtonClick onButtonClick)
        {
            SetCustomizeColumn(col, readOnly, header, width, keyPress);
            col.ButtonWidth = buttonWidth;
            // "..." is set only when the column has no button text yet.
            if (string.IsNullOrEmpty(col.ButtonText)) col.ButtonText = "...";
            col.OnButtonClick += onButtonClick;
        }
        public static void SetPriceColumn(DataGridViewColumn col, bool readOnly, string header, int width = W100)
        {
            SetCustomizeColumn(col, readOnly, header, width);
            col.DefaultCellStyle.Format = PriceFormat;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }
        public static void SetAmountColumn(DataGridViewColumn col, bool readOnly, string header = null, int width = W075)
        {
            // A null header keeps the column's existing header text.
            SetCustomizeColumn(col, readOnly, header ?? col.HeaderText, width);
            col.DefaultCellStyle.Format = DecimalFormat;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }
        public static void SetDateColumn(DataGridViewColumn col, bool readOnly, string header)
        {
            // Date columns always use the W080 width.
            SetCustomizeColumn(col, readOnly, header, W080);
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        public static void SetBoolColomn(DataGridViewCheckBoxColumn col, bool readOnly, string header, int width) => SetCustomizeColumn(col, readOnly, header, width);

        /// <summary>The standard grid: rows in the given colour alternating with white (when alternate is set), whole-row selection.</summary>
        public static void SetDataGridView(DataGridView grid, bool alternate = true, Color color = default, bool fullRowSelect = false, bool multiSelect = false)
        {
            // Automatic column generation is off, so only the columns the caller configures are
            // shown.
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = false;
            grid.RowHeadersWidth = 25;
            grid.BackgroundColor = SystemColors.Control;
            // A default (empty) colour leaves the alternating style untouched, even when alternate
            // is true.
            if (alternate && color != default) grid.AlternatingRowsDefaultCellStyle.BackColor = color;
            if (fullRowSelect) grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = multiSelect;
        }

        /// <summary>Lets the box take digits only (with a decimal point when asked).</summary>
        public static void DigitizeNo(TextBox tb) => Digitize(tb);
        /// <summary>
        /// Control characters such as backspace and copy/paste shortcuts still pass. char.IsDigit
        /// also accepts digits of other scripts.
        /// </summary>
        public static void Digitize(TextBox tb) => tb.KeyPress += (s, e) => { if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true; };
        public static void DigitizeWithDecimalPoint(TextBox tb) => tb.KeyPress += (s, e) =>
        {
            // A point is accepted only while the whole text has none. For example, after "12.5" a
            // second '.' is rejected.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '.' && !tb.Text.Contains("."))) e.Handled = true;
        };
    }
}
