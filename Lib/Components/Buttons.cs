/*
 * Custom WinForms controls. A button and a button-looking check box keep a chosen back colour,
 * lighten it while focused and draw a small key caption in the lower-left corner through the
 * shared RadLook.PaintKey. A tab control gives all its pages one back colour. An owner-drawn list
 * box draws data rows as columns and selects items as the user types. The stored back colour is
 * what focus lightens and leave restores, so it must be set through BackColorCustom rather than
 * BackColor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// The project's button: custom back, border and caption colours, a short key caption
    /// (buttomText, e.g. "F2") in its lower corner, and a lighter back colour while it has the focus.
    /// </summary>
    public class vshRadButton : Button, ISupportInitialize
    {
        /// <summary>
        /// The colour restored on leave and lightened on enter; it is kept apart from BackColor
        /// because BackColor changes while the control is focused.
        /// </summary>
        Color back = SystemColors.Control;

        public Color BackColorCustom { get { return back; } set { back = value; BackColor = value; } }

        public Color BorderColorCustom
        {
            get { return FlatAppearance.BorderColor; }
            // Setting a border colour switches to flat style, because FlatAppearance colours apply
            // only to flat buttons.
            set { FlatStyle = FlatStyle.Flat; FlatAppearance.BorderColor = value; }
        }

        public Color ForeColorCustom { get; set; } = SystemColors.GrayText;
        [DefaultValue("")] public string buttomText { get; set; } = "";
        [DefaultValue(false)] public bool NotChangeBakColorOnFocus { get; set; }
        [DefaultValue(false)] public bool NotChangeBakColorOnLeave { get; set; }
        [DefaultValue(false)] public bool ShowItemToolTips { get; set; }
        public ContentAlignment ImageAlignment { get { return ImageAlign; } set { ImageAlign = value; } }
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Only a fully opaque colour is lightened; a transparent or translucent back colour is
            // left unchanged while focused.
            if (!NotChangeBakColorOnFocus && back.A == 255) BackColor = ControlPaint.LightLight(back);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // Restores the stored colour even if focus never lightened it, which also undoes any
            // BackColor set directly.
            if (!NotChangeBakColorOnLeave) BackColor = back;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Drawn after the base so the key caption sits on top of the button face.
            RadLook.PaintKey(e.Graphics, this, buttomText, ForeColorCustom);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>The "show" button of the report forms.</summary>
    public class vshShowButton : vshRadButton { }

    /// <summary>A check box that looks like the vshRadButton when CtrlKind is Button.</summary>
    public class vshRadCheckBox : System.Windows.Forms.CheckBox, ISupportInitialize
    {
        public enum ControlKind { CheckBox, Button }

        Color back = SystemColors.Control;

        [DefaultValue(ControlKind.CheckBox)]
        public ControlKind CtrlKind
        {
            // CtrlKind is stored in Appearance itself, so the two values can never disagree.
            get { return Appearance == Appearance.Button ? ControlKind.Button : ControlKind.CheckBox; }
            set { Appearance = value == ControlKind.Button ? Appearance.Button : Appearance.Normal; }
        }

        public Color BackColorCustom { get { return back; } set { back = value; BackColor = value; } }

        public Color BorderColorCustom
        {
            get { return FlatAppearance.BorderColor; }
            set { FlatStyle = FlatStyle.Flat; FlatAppearance.BorderColor = value; }
        }

        public Color ForeColorCustom { get; set; } = SystemColors.GrayText;
        [DefaultValue("")] public string buttomText { get; set; } = "";
        [DefaultValue(false)] public bool NotChangeBakColorOnFocus { get; set; }
        [DefaultValue(false)] public bool NotChangeBakColorOnLeave { get; set; }
        [DefaultValue(false)] public bool ShowItemToolTips { get; set; }
        public ContentAlignment ImageAlignment { get { return ImageAlign; } set { ImageAlign = value; } }
        public ContentAlignment TextAlignment { get { return TextAlign; } set { TextAlign = value; } }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (!NotChangeBakColorOnFocus && back.A == 255) BackColor = ControlPaint.LightLight(back);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (!NotChangeBakColorOnLeave) BackColor = back;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            RadLook.PaintKey(e.Graphics, this, buttomText, ForeColorCustom);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    static class RadLook
    {
        internal static void PaintKey(Graphics g, Control c, string key, Color color)
        {
            // Nothing is drawn for a null, empty or blank key, so a button without buttomText
            // looks like a plain button.
            if (string.IsNullOrEmpty(key) || key.Trim() == "") return;
            // The font is two points smaller than the control's but never below 6: a 9pt font
            // gives 7pt, and a 7pt font gives 6pt. The rectangle leaves 2 pixels at each side and
            // the bottom pixel, and the flags pin a single line of text to the lower-left.
            using (var f = new Font(c.Font.FontFamily, Math.Max(6f, c.Font.Size - 2)))
                TextRenderer.DrawText(g, key.Trim(), f, new Rectangle(2, 0, c.Width - 4, c.Height - 1), color,
                    TextFormatFlags.Left | TextFormatFlags.Bottom | TextFormatFlags.SingleLine);
        }
    }

    /// <summary>The project's check box (the standard one under the project's name).</summary>
    public class CheckBox : System.Windows.Forms.CheckBox { }

    /// <summary>A tab control whose pages take myBackColor.</summary>
    public class TabControl : System.Windows.Forms.TabControl
    {
        /// <summary>
        /// Empty means pages keep their own colours; Apply does nothing until a colour is set.
        /// </summary>
        Color myBack = Color.Empty;

        public Color myBackColor
        {
            get { return myBack; }
            set
            {
                myBack = value;
                // Recolours the pages that already exist; pages added later are handled by
                // OnControlAdded.
                foreach (TabPage p in TabPages) Apply(p);
            }
        }

        void Apply(TabPage p)
        {
            if (myBack.IsEmpty) return;
            // The visual-style back colour would override BackColor, so it is turned off first.
            p.UseVisualStyleBackColor = false;
            p.BackColor = myBack;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is TabPage) Apply((TabPage)e.Control);
        }
    }

    /// <summary>
    /// A list box that draws each item's fields in columns of ColumnWidths (0 hides a column) and
    /// finds items as the user types (MatchEntryStyle: by first letter, or by the text typed within
    /// MatchBufferTimeOut ms).
    /// </summary>
    public class MultiColumnListBox : ListBox
    {
        /// <summary>Column widths; unset columns are 100 wide.</summary>
        public class WidthList
        {
            readonly List<int> w = new List<int>();

            public int this[int i]
            {
                // Reading an unset index returns 100 without growing the list. Setting index 3 on
                // an empty list first fills indexes 0 to 2 with 100.
                get { return i < w.Count ? w[i] : 100; }
                set { while (w.Count <= i) w.Add(100); w[i] = value; }
            }
        }

        /// <summary>
        /// The typed-match buffer and the time of the last key, used by OnKeyPress.
        /// </summary>
        string typed = "";
        DateTime lastKey;

        public MultiColumnListBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        [DefaultValue(0)] public int ColumnCount { get; set; }
        [Browsable(false)] public WidthList ColumnWidths { get; } = new WidthList();
        [DefaultValue(null)] public string TextMember { get; set; }
        [DefaultValue(-1)] public int TextIndex { get; set; } = -1;
        [DefaultValue(-1)] public int ValueIndex { get; set; } = -1;
        [DefaultValue(1000D)] public double MatchBufferTimeOut { get; set; } = 1000;
        [DefaultValue(MatchEntryStyle.None)] public MatchEntryStyle MatchEntryStyle { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= Items.Count) return;
            var row = Items[e.Index] as DataRowView;
            bool rtl = RightToLeft == RightToLeft.Yes;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (rtl ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : 0);
            if (row == null)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, flags);
            else
            {
                // In right-to-left mode x starts at the right edge and moves left; otherwise it
                // starts at the left edge and moves right. Example: widths 50 and 80,
                // right-to-left, in bounds 0 to 200, draw column 0 at 150 to 200 and column 1 at
                // 70 to 150.
                int n = row.Row.Table.Columns.Count, x = rtl ? e.Bounds.Right : e.Bounds.Left;
                // With ColumnCount 0 every column of the table is drawn; otherwise at most
                // ColumnCount columns are drawn.
                if (ColumnCount > 0) n = Math.Min(n, ColumnCount);
                for (int c = 0; c < n; c++)
                {
                    int w = ColumnWidths[c];
                    // A zero or negative width hides the column without moving x, so the next
                    // column takes its place.
                    if (w <= 0) continue;
                    if (rtl) x -= w;
                    TextRenderer.DrawText(e.Graphics, Convert.ToString(row[c]), e.Font, new Rectangle(x, e.Bounds.Y, w, e.Bounds.Height), e.ForeColor, flags);
                    if (!rtl) x += w;
                }
            }
            e.DrawFocusRectangle();
        }

        string ItemText(int i)
        {
            var row = Items[i] as DataRowView;
            // TextIndex wins over TextMember when it is in range. An item that is not a
            // DataRowView falls back to the list's own item text.
            if (row != null && TextIndex >= 0 && TextIndex < row.Row.Table.Columns.Count) return Convert.ToString(row[TextIndex]);
            if (row != null && !string.IsNullOrEmpty(TextMember)) return Convert.ToString(row[TextMember]);
            return GetItemText(Items[i]);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Control characters such as Backspace and Enter, keys already handled, and an empty
            // list are all left alone.
            if (e.Handled || MatchEntryStyle == MatchEntryStyle.None || char.IsControl(e.KeyChar) || Items.Count == 0) return;
            bool first = MatchEntryStyle == MatchEntryStyle.FirstLetter;
            // FirstLetter always searches for the single key just pressed; otherwise keys arriving
            // within MatchBufferTimeOut ms are appended. Example: a then b 300 ms later seeks
            // "ab", but after a 1500 ms gap only "b" is sought.
            typed = first || (DateTime.Now - lastKey).TotalMilliseconds > MatchBufferTimeOut ? e.KeyChar.ToString() : typed + e.KeyChar;
            lastKey = DateTime.Now;
            // FirstLetter starts after the current item, so pressing the same letter again cycles
            // through the matches. Buffered typing starts at the current item, so a longer prefix
            // can keep it selected. With no selection (-1), both start at 0.
            int start = first ? SelectedIndex + 1 : Math.Max(SelectedIndex, 0);
            for (int i = 0; i < Items.Count; i++)
            {
                // Wraps around the list: with 5 items and start 3, items 3, 4, 0, 1 and 2 are
                // checked.
                int k = (start + i) % Items.Count;
                if (ItemText(k).StartsWith(typed, StringComparison.CurrentCultureIgnoreCase))
                {
                    SelectedIndex = k;
                    break;
                }
            }
            e.Handled = true;
        }
    }
}
