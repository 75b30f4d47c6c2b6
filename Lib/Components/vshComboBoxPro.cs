/*
 * Extends the WinForms combo box with opt-in behaviours, each switched on by a boolean property
 * and applied in the key, mouse, drop-down and selection overrides. ComboAndButtonControl and
 * UCostCenter each wrap one of these combos in a user control and forward its list binding and
 * selection to it. Typed filtering shares state across calls: Filter records the view's own filter
 * in savedFilter the first time it narrows the list, and ClearFilter restores that filter and
 * reselects the value when a choice is committed or focus leaves. ReadOnly works by remembering
 * the index when the list opens and reverting any committed change back to it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Components
{
    /// <summary>
    /// The project's combo box: ReadOnly (no change of the choice), AutoDropDown (opens on entry),
    /// InFiltering (a bound list is filtered by the typed text), WithEmptyRow (Delete clears the
    /// choice), WithItemsShortCut (digit n picks the n-th item).
    /// </summary>
    public class vshComboBoxPro : ComboBox
    {
        /// <summary>
        /// savedFilter is null while no typed filter is active; otherwise it holds the view's
        /// filter from before typing began ("" when there was none), and ClearFilter restores it.
        /// filteredText is the text last filtered on, so OnKeyUp skips an unchanged text.
        /// </summary>
        string savedFilter, filteredText;
        /// <summary>
        /// The selection at the moment the list last opened, and the index
        /// OnSelectionChangeCommitted reverts to while ReadOnly; it stays -1 until the list has
        /// opened once.
        /// </summary>
        int readOnlyIndex = -1;

        public vshComboBoxPro() { }

        /// <summary>
        /// Joining the designer's container makes the combo get disposed along with it.
        /// </summary>
        public vshComboBoxPro(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        [DefaultValue(false)] public bool AutoDropDown { get; set; }
        [DefaultValue(false)] public bool InFiltering { get; set; }
        [DefaultValue(false)] public bool ReadOnly { get; set; }
        [DefaultValue(false)] public bool WithEmptyRow { get; set; }
        [DefaultValue(false)] public bool WithItemsShortCut { get; set; }

        /// <summary>A member may be written "table.column" over a DataSet DataSource, as the designers write it: the combo then lists that table.</summary>
        [DefaultValue("")] public new string DisplayMember { get { return base.DisplayMember; } set { base.DisplayMember = Member(value); } }
        [DefaultValue("")] public new string ValueMember { get { return base.ValueMember; } set { base.ValueMember = Member(value); } }
        /// <summary>A value of another type than the list's (the text "3" for the key 3) selects the item it converts to, as .NET's list search does (Mono's compares unconverted).</summary>
        [Bindable(true), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new object SelectedValue { get { return base.SelectedValue; } set { base.SelectedValue = As(value); } }
        /// <summary>
        /// Converts v to the type that the ValueMember property has on the first item. For example,
        /// the text "3" against an int key becomes 3. Null, DBNull, an empty list or an unset
        /// ValueMember return v unchanged, and so does a failed conversion. Only the first item's
        /// type is checked, so every item is expected to share it.
        /// </summary>
        object As(object v)
        {
            var item = v == null || v is DBNull || Items.Count == 0 || string.IsNullOrEmpty(ValueMember) ? null : FilterItemOnProperty(Items[0], ValueMember);
            // The GetType comparison is only reached when item is non-null, which already means v
            // is neither null nor DBNull.
            try { return item == null || item.GetType() == v.GetType() ? v : Convert.ChangeType(v, item.GetType()); } catch (Exception) { return v; }
        }
        /// <summary>
        /// Example: "Customers.Name" over a DataSet that contains a table "Customers" switches
        /// DataSource to that table and returns "Name". When the table is not found, DataSource is
        /// still the DataSet, so the whole name is returned. Because LastIndexOf is used, "a.b.c"
        /// splits into the table "a.b" and the column "c".
        /// </summary>
        string Member(string m)
        {
            int dot = m == null ? -1 : m.LastIndexOf('.');
            if (dot < 0) return m;
            var d = DataSource as System.Data.DataSet;
            // DataSource is replaced before the shortened member is returned, so the base member
            // is then set against the table rather than the DataSet.
            if (d != null && d.Tables.Contains(m.Substring(0, dot))) DataSource = d.Tables[m.Substring(0, dot)];
            return DataSource == null || DataSource is System.Data.DataSet ? m : m.Substring(dot + 1);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // The Items.Count check keeps an empty list from being opened.
            if (AutoDropDown && !ReadOnly && Items.Count > 0) DroppedDown = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // A key already handled by a KeyDown handler or by a derived override such as
            // obneniaComboBoxPro's F3 is left alone.
            if (e.Handled) return;
            if (ReadOnly)
            {
                // These are the keys that move, clear or open the selection (F4 opens the list).
                // SuppressKeyPress also stops the matching KeyPress. Tab and other keys still
                // pass.
                switch (e.KeyCode)
                {
                    case Keys.Up: case Keys.Down: case Keys.PageUp: case Keys.PageDown: case Keys.Home: case Keys.End:
                    case Keys.Delete: case Keys.Back: case Keys.F4:
                        e.Handled = e.SuppressKeyPress = true;
                        break;
                }
            }
            else if (WithEmptyRow && e.KeyCode == Keys.Delete && DropDownStyle == ComboBoxStyle.DropDownList)
            {
                // Clearing happens only in DropDownList style; in the editable styles Delete keeps
                // editing the text.
                SelectedIndex = -1;
                e.Handled = true;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Control characters pass through untouched except backspace, which continues so that
            // ReadOnly can block it.
            if (e.Handled || char.IsControl(e.KeyChar) && e.KeyChar != '\b') return;
            if (ReadOnly) e.Handled = true;
            else if (WithItemsShortCut && e.KeyChar >= '1' && e.KeyChar <= '9' && e.KeyChar - '1' < Items.Count)
            {
                // Example: '3' with five items selects index 2. '3' with two items falls through,
                // because 2 < 2 is false. '0' is never a shortcut.
                SelectedIndex = e.KeyChar - '1';
                e.Handled = true;
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // Filtering applies only to the editable styles. It is skipped when the text equals
            // filteredText, and also, before any filter is active, when the text is just the
            // selected item's text, which comes from a selection change rather than from typing.
            if (InFiltering && !ReadOnly && DropDownStyle != ComboBoxStyle.DropDownList && Text != filteredText
                && (filteredText != null || Text != GetItemText(SelectedItem)))
                Filter(Text);
        }

        /// <summary>Shows only the items whose display text contains text (the list must be a bound view).</summary>
        void Filter(string text)
        {
            // Filtering needs a filterable IBindingListView and a plain DisplayMember; a dotted
            // member is not a column of the view.
            var v = DataSource as IBindingListView;
            if (v == null || !v.SupportsFiltering || string.IsNullOrEmpty(DisplayMember) || DisplayMember.Contains(".")) return;
            // The filter is saved only on the first call, so later narrowing builds on the
            // original filter and not on an earlier typed one.
            if (savedFilter == null) savedFilter = v.Filter ?? "";
            // Escaping for a DataView LIKE literal: quotes are doubled, and the wildcards [, * and
            // % are bracketed so they match literally. For example, "50%" becomes "50[%]".
            string t = text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            // The caret is saved because changing the filter and the text moves it.
            int pos = SelectionStart;
            filteredText = text;
            // Example: with savedFilter "Active = 1" and text "ab", the filter becomes "(Active =
            // 1) AND Convert([Name], 'System.String') LIKE '%ab%'". Empty text restores the saved
            // filter. Convert lets non-string display columns match too.
            v.Filter = text == "" ? savedFilter
                : (savedFilter == "" ? "" : "(" + savedFilter + ") AND ") + "Convert([" + DisplayMember + "], 'System.String') LIKE '%" + t + "%'";
            // The typed text is put back because re-filtering the list can replace the combo's
            // text with the new current item.
            Text = text;
            SelectionStart = Math.Min(pos, text.Length);
        }

        void ClearFilter()
        {
            var v = DataSource as IBindingListView;
            // There is nothing to restore when no typed filter is active or the source is not a
            // view.
            if (savedFilter == null || v == null) return;
            // The value is captured before the list widens, because widening can move the
            // selection; it is reselected afterwards.
            object value = SelectedValue;
            string f = savedFilter;
            // The state is reset first, so the next typing starts a fresh savedFilter.
            savedFilter = filteredText = null;
            v.Filter = f;
            if (value != null) SelectedValue = value;
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            // While ReadOnly, a committed pick is undone. Otherwise the choice ends the typed
            // filter.
            if (ReadOnly && SelectedIndex != readOnlyIndex) SelectedIndex = readOnlyIndex;
            else ClearFilter();
            base.OnSelectionChangeCommitted(e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            readOnlyIndex = SelectedIndex;
            base.OnDropDown(e);
            // The close is deferred with BeginInvoke until the opening has finished. BeginInvoke
            // needs a window handle, hence the IsHandleCreated check.
            if (ReadOnly && IsHandleCreated) BeginInvoke((Action)(() => DroppedDown = false));
        }

        protected override void OnLeave(EventArgs e)
        {
            ClearFilter();
            base.OnLeave(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            var h = e as HandledMouseEventArgs;
            // While ReadOnly, the wheel is not passed to base, and Handled stops the default
            // handling, so the selection does not scroll.
            if (ReadOnly && h != null) h.Handled = true;
            else base.OnMouseWheel(e);
        }
    }

    /// <summary>The vshComboBoxPro that raises OnF3 when F3 is pressed (the form opens the list's editor).</summary>
    public class obneniaComboBoxPro : vshComboBoxPro
    {
        /// <summary>
        /// Raised only when a handler is attached.
        /// </summary>
        public event EventHandler OnF3;

        public obneniaComboBoxPro() { }

        public obneniaComboBoxPro(IContainer container) : base(container) { }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Without a subscriber, F3 goes to base unchanged. With one, Handled makes the base
            // override skip the key.
            if (e.KeyCode == Keys.F3 && OnF3 != null)
            {
                OnF3(this, EventArgs.Empty);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }

    /// <summary>A combo with a button beside it; the button raises OnButtonClick with the chosen value.</summary>
    [DefaultBindingProperty("SelectedValue")]
    public class ComboAndButtonControl : UserControl
    {
        /// <summary>
        /// This control always passes -1 as RowIndex.
        /// </summary>
        public delegate void ButtonClick(object value, int RowIndex);
        public event ButtonClick OnButtonClick;
        public event EventHandler SelectedValueChanged;

        /// <summary>
        /// DropDownList style allows a choice only from the list.
        /// </summary>
        readonly vshComboBoxPro comboBox1 = new vshComboBoxPro { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// TabStop is off, so Tab moves into the combo only.
        /// </summary>
        readonly Button button1 = new Button { Dock = DockStyle.Left, Width = 25, Text = "...", TabStop = false };

        public ComboAndButtonControl()
        {
            Controls.Add(comboBox1);
            Controls.Add(button1);
            Height = comboBox1.Height;
            // Re-raised with the user control as the sender.
            comboBox1.SelectedValueChanged += (s, e) => { if (SelectedValueChanged != null) SelectedValueChanged(this, e); };
            // Does nothing while ReadOnly, even though the button is also disabled then.
            button1.Click += (s, e) => { if (!ReadOnly && OnButtonClick != null) OnButtonClick(SelectedValue, -1); };
        }

        [AttributeProvider(typeof(IListSource)), DefaultValue(null)]
        public object DataSource { get { return comboBox1.DataSource; } set { comboBox1.DataSource = value; } }
        [DefaultValue("")] public string DisplayMember { get { return comboBox1.DisplayMember; } set { comboBox1.DisplayMember = value; } }
        [DefaultValue("")] public string ValueMember { get { return comboBox1.ValueMember; } set { comboBox1.ValueMember = value; } }

        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return comboBox1.ReadOnly; }
            // ReadOnly also disables the button.
            set { comboBox1.ReadOnly = value; button1.Enabled = !value; }
        }

        [Browsable(false)] public int SelectedIndex { get { return comboBox1.SelectedIndex; } set { comboBox1.SelectedIndex = value; } }
        /// <summary>
        /// Null clears the selection through index -1 instead of passing null on as a value.
        /// </summary>
        [Bindable(true), Browsable(false)] public object SelectedValue { get { return comboBox1.SelectedValue; } set { if (value == null) comboBox1.SelectedIndex = -1; else comboBox1.SelectedValue = value; } }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Focus given to the user control is handed on to the combo.
            comboBox1.Focus();
        }
    }

    /// <summary>The cost-centre picker of a form: a vshComboBoxPro in a panel, ReadOnly while the form is not editable.</summary>
    [DefaultBindingProperty("SelectedValue")]
    public class UCostCenter : UserControl
    {
        /// <summary>
        /// WithEmptyRow lets Delete clear the chosen cost centre.
        /// </summary>
        readonly vshComboBoxPro comboBox1 = new vshComboBoxPro { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, WithEmptyRow = true };

        public UCostCenter()
        {
            Controls.Add(comboBox1);
            Height = comboBox1.Height;
        }

        [DefaultValue(false)] public bool ReadOnly { get { return comboBox1.ReadOnly; } set { comboBox1.ReadOnly = value; } }
        [DefaultValue(null)] public object DataSource { get { return comboBox1.DataSource; } set { comboBox1.DataSource = value; } }
        [DefaultValue("")] public string DisplayMember { get { return comboBox1.DisplayMember; } set { comboBox1.DisplayMember = value; } }
        [DefaultValue("")] public string ValueMember { get { return comboBox1.ValueMember; } set { comboBox1.ValueMember = value; } }
        [Bindable(true), Browsable(false)] public object SelectedValue { get { return comboBox1.SelectedValue; } set { comboBox1.SelectedValue = value; } }
    }
}
