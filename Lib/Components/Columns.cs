/*
 * Grid column types and their editors. Amount columns use PriceCell, which parses typed text
 * through Num into the cell's value type. Text-and-button columns use TextAndButtonCell, which
 * picks an editing control and sets it up from the column. When editing starts,
 * InitializeEditingControl gives the editor the grid, row and style, and Setup then copies the
 * column's settings and loads the text without marking a change. Later typing marks the cell
 * dirty, and the button calls the column's OnButtonClick with the row index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Components
{
    /// <summary>A text column with the project's key rule (CellKeyPress) and a group caption.</summary>
    public class vshDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
        [DefaultValue(CMP.CellKeyPress.None)] public CMP.CellKeyPress CellKeyPress { get; set; }
        [DefaultValue(null)] public string GroupHeaderText { get; set; }
    }

    /// <summary>An amount column: digits only, shown with thousands separators (see vshDataGridView).</summary>
    public class vshDataGridViewPriceTextBoxColumn : vshDataGridViewTextBoxColumn
    {
        public vshDataGridViewPriceTextBoxColumn()
        {
            // The cell template makes every cell of this column a PriceCell.
            CellTemplate = new PriceCell();
        }

        [DefaultValue(false)] public bool UseStarCaracter { get; set; }
    }

    /// <summary>An amount column that says which kind of price it holds.</summary>
    public class MslDataGridViewPriceTextBoxColumn : vshDataGridViewPriceTextBoxColumn
    {
        [DefaultValue(false)] public bool IsBenefitPrice { get; set; }
        [DefaultValue(false)] public bool IsBuyPrice { get; set; }
        [DefaultValue(false)] public bool IsSellPrice { get; set; }
        [DefaultValue(false)] public bool Show4User { get; set; }
    }

    /// <summary>A text column whose editor has a button; the button calls OnButtonClick with the row index.</summary>
    public class vshDataGridViewTextAndButtonColumn : vshDataGridViewTextBoxColumn
    {
        /// <summary>
        /// A public field rather than an event, holding a single handler; the button does nothing
        /// while it is null.
        /// </summary>
        public TextAndButtonControl.ButtonClick OnButtonClick;

        public vshDataGridViewTextAndButtonColumn()
        {
            CellTemplate = new TextAndButtonCell();
        }

        [DefaultValue(false)] public bool AllowLeftEmpty { get; set; }
        [DefaultValue("...")] public string ButtonText { get; set; } = "...";
        [DefaultValue(25)] public int ButtonWidth { get; set; } = 25;
        [DefaultValue(TextAndButtonControl.EnableMode.Always)] public TextAndButtonControl.EnableMode Enability { get; set; }
    }

    /// <summary>The text-and-button column with a label beside the text box (SideStyle).</summary>
    public class vshDataGridViewTextAndButtonAndLabelColumn : vshDataGridViewTextAndButtonColumn
    {
        public Color LabelColor { get; set; }
        [DefaultValue(null)] public Font LabelFont { get; set; }
        [DefaultValue(TextAndButtonAndLabelControl.CSStyle.Text)] public TextAndButtonAndLabelControl.CSStyle SideStyle { get; set; }
        [DefaultValue(100)] public int TextBoxWidth { get; set; } = 100;
    }

    internal class PriceCell : DataGridViewTextBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            decimal d;
            var s = formattedValue as string;
            // Nullable types are unwrapped, so int? parses as int; a missing ValueType is treated
            // as object.
            Type t = ValueType == null ? typeof(object) : Nullable.GetUnderlyingType(ValueType) ?? ValueType;
            // Blank text, text Num cannot parse, or a target type other than a primitive, decimal,
            // string or object goes to the base parser.
            if (s == null || s.Trim() == "" || !Num.TryParse(s, out d) || !(t.IsPrimitive || t == typeof(decimal) || t == typeof(string) || t == typeof(object)))
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            // A string target gets the number formatted with Num.Inv, object gets the decimal
            // itself, and other types are converted: in an int column a parsed 1234 becomes the
            // int 1234.
            return t == typeof(string) ? d.ToString(Num.Inv) : t == typeof(object) ? d : Convert.ChangeType(d, t);
        }
    }

    internal class TextAndButtonCell : DataGridViewTextBoxCell
    {
        public override Type EditType
        {
            get
            {
                // The label column gets the editor with a label; any other owning column gets the
                // plain text-and-button editor.
                return OwningColumn is vshDataGridViewTextAndButtonAndLabelColumn
                    ? typeof(vshDataGridViewTextAndButtonAndLabelEditingControl) : typeof(vshDataGridViewTextAndButtonEditingControl);
            }
        }

        // Mono's text-box cell puts its own TextBox in place of the grid's editing control, so there
        // the base is not called and the control is set up here alone.
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            if (!Lib.GUI.Mono) base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // Null when the grid's editor is not a TextAndButtonControl, and then nothing more is
            // set.
            var c = DataGridView.EditingControl as TextAndButtonControl;
            if (c == null) return;
            c.EditingControlDataGridView = DataGridView;
            c.EditingControlRowIndex = rowIndex;
            // The grid and row index are set before Setup, and the button handler reads
            // EditingControlRowIndex.
            c.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
            // Setup runs after the style is applied because the label editor's Setup reads Font; a
            // null column keeps the control's own settings.
            c.Setup(OwningColumn as vshDataGridViewTextAndButtonColumn, Convert.ToString(initialFormattedValue));
        }
    }

    public class vshDataGridViewTextAndButtonEditingControl : TextAndButtonControl { }

    public class vshDataGridViewTextAndButtonAndLabelEditingControl : TextAndButtonAndLabelControl { }

    /// <summary>
    /// A text box with a button. As a grid cell editor (the column's editing control) the button
    /// calls the column's OnButtonClick with the row being edited.
    /// </summary>
    public class TextAndButtonControl : UserControl, IDataGridViewEditingControl
    {
        public delegate void ButtonClick(object sender, int RowIndex);
        public enum EnableMode { Always, OnlyNull, OnlyButton }

        public TextBox textbox1 = new TextBox { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill };
        protected Button button1 = new Button { Dock = DockStyle.Left, Width = 25, TabStop = false, FlatStyle = FlatStyle.Flat, Text = "..." };
        vshDataGridViewTextAndButtonColumn column;
        /// <summary>
        /// True while Setup loads the value, so loading does not mark the cell dirty.
        /// </summary>
        bool loading;

        public TextAndButtonControl()
        {
            Controls.Add(textbox1);
            Controls.Add(button1);
            textbox1.TextChanged += (s, e) =>
            {
                // Skips the load done by Setup, which updates the parts itself.
                if (loading) return;
                UpdateParts();
                if (EditingControlDataGridView == null) return;
                // Outside a grid only the parts update; inside one, the cell is flagged as changed
                // so the grid takes the new text.
                EditingControlValueChanged = true;
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            };
            button1.Click += (s, e) =>
            {
                if (column != null && column.OnButtonClick != null) column.OnButtonClick(this, EditingControlRowIndex);
            };
        }

        [DefaultValue(EnableMode.Always)] public EnableMode Enability { get; set; }

        public override string Text
        {
            get { return textbox1.Text; }
            set { textbox1.Text = value; }
        }

        protected virtual void UpdateParts()
        {
            // OnlyButton makes the text read-only with the button on; OnlyNull enables the button
            // only while the text is empty; Always leaves both on.
            textbox1.ReadOnly = Enability == EnableMode.OnlyButton;
            button1.Enabled = Enability != EnableMode.OnlyNull || textbox1.Text == "";
        }

        internal virtual void Setup(vshDataGridViewTextAndButtonColumn col, string value)
        {
            column = col;
            loading = true;
            textbox1.Text = value;
            loading = false;
            if (col != null)
            {
                Enability = col.Enability;
                button1.Text = col.ButtonText;
                // A zero or negative ButtonWidth hides the button, and the width is clamped at 0.
                button1.Width = Math.Max(col.ButtonWidth, 0);
                button1.Visible = col.ButtonWidth > 0;
            }
            // Reset after loading so each edit starts out unchanged.
            EditingControlValueChanged = false;
            UpdateParts();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Focus goes to the text box, or to the button when the text box is hidden, as in the
            // Label side style.
            if (textbox1.Visible) textbox1.Focus();
            else button1.Focus();
        }

        #region IDataGridViewEditingControl
        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor { get { return Cursors.IBeam; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }

        public object EditingControlFormattedValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return Text;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style)
        {
            Font = textbox1.Font = style.Font;
            textbox1.ForeColor = style.ForeColor;
            // Only an opaque back colour is copied, so a transparent cell style keeps the
            // control's own colour.
            if (style.BackColor.A == 255) BackColor = textbox1.BackColor = style.BackColor;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                // Caret-moving and deleting keys stay with the text box instead of moving the grid
                // to another cell.
                case Keys.Left: case Keys.Right: case Keys.Home: case Keys.End: case Keys.Delete: case Keys.Back:
                    return true;
            }
            // Any other key goes to the grid when the grid wants it.
            return !dataGridViewWantsInputKey;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll) textbox1.SelectAll();
            else textbox1.SelectionStart = textbox1.Text.Length;
            // A read-only or hidden text box is not focused, so focus stays where it already is.
            if (textbox1.Visible && !textbox1.ReadOnly) textbox1.Focus();
        }
        #endregion
    }

    /// <summary>
    /// The text-and-button editor with a label. SideStyle: Text shows the text box only, Label the
    /// value in the label only (changed through the button), DoubleSide/Right a text box of
    /// TextBoxWidth beside (right / left) a label that shows the cell's value.
    /// </summary>
    public class TextAndButtonAndLabelControl : TextAndButtonControl
    {
        public enum CSStyle { Text, Label, DoubleSide, Right }

        protected Label label1 = new Label { Dock = DockStyle.Fill, AutoEllipsis = true, TextAlign = ContentAlignment.MiddleCenter };
        CSStyle style;

        public TextAndButtonAndLabelControl()
        {
            Controls.Add(label1);
            // Child index 0 puts the label at the front, so it docks last and fills the space left
            // by the button and text box.
            Controls.SetChildIndex(label1, 0);
        }

        protected override void UpdateParts()
        {
            base.UpdateParts();
            // In Label style the label mirrors the text, so text set from code, such as by a
            // button handler, shows there.
            if (style == CSStyle.Label) label1.Text = textbox1.Text;
        }

        internal override void Setup(vshDataGridViewTextAndButtonColumn col, string value)
        {
            var lc = col as vshDataGridViewTextAndButtonAndLabelColumn;
            // A plain text-and-button column gets the Text style, which shows the text box only.
            style = lc == null ? CSStyle.Text : lc.SideStyle;
            label1.Text = value;
            label1.Visible = style != CSStyle.Text;
            textbox1.Visible = style != CSStyle.Label;
            // DoubleSide docks the text box right and Right docks it left, with the label filling
            // the rest; the other styles let the text box fill.
            textbox1.Dock = style == CSStyle.DoubleSide ? DockStyle.Right : style == CSStyle.Right ? DockStyle.Left : DockStyle.Fill;
            if (lc != null)
            {
                textbox1.Width = lc.TextBoxWidth;
                // An empty LabelColor or null LabelFont falls back to the control's own ForeColor
                // and Font, the Font having been set from the cell style.
                label1.ForeColor = lc.LabelColor.IsEmpty ? ForeColor : lc.LabelColor;
                label1.Font = lc.LabelFont ?? Font;
            }
            // Base Setup runs last because its UpdateParts call reads style, which must already be
            // set.
            base.Setup(col, value);
        }
    }
}
