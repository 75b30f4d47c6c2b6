using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// Base of the program's forms. On load it runs FillAction, fills the Organs of pdats and calls
    /// SetPositionWithKey before the form's own Load handlers; the navigator saves through UpdateAction.
    /// </summary>
    public class frmBase : Form
    {
        /// <summary>How the opener asked the form to open; the value doubles as the navigator's first move code.</summary>
        public enum OpenState { View = 0, Insert = 5, xNew = 5, _add = 5, Edit = 6, Opening = 10, Create = 11, New = 12, HasChild = 13, ByKey = 14, ShowDialog = 15, Factor = 16, Add_from_form = 17 }

        protected vshNavigator navigator;
        public vshNavigator Navigator { get => navigator; set { navigator = value; if (value != null) { value.BaseForm = this; value.pdats = pdats; } } }
        public Datum.Organs pdats { get; set; } = new Datum.Organs();
        public Datum.DVCs DVCs { get; set; }
        public List<Control> ControlArray { get; set; } = new List<Control>();
        public List<GeneralMenu.mnItem> PrivateShortcuts { get; set; } = new List<GeneralMenu.mnItem>();
        public List<frmShortcutDialog.ShortCut> Shortcuts { get; set; } = new List<frmShortcutDialog.ShortCut>();
        public List<Datum.SortColumn> SortColumns { get; set; } = new List<Datum.SortColumn>();
        public Permission.CanUser can { get; set; } = new Permission.CanUser();
        public Permission.UserPermission Permission { get; set; } = new Permission.UserPermission();
        public OpenState xOpenState { get; set; }
        public GenericTypes.DefaultInsert<DataColumn, object> DefaultKeyForInsert { get; set; }
        public FastReport.Report FReport { get; set; }
        public bool IsLoadingData { get; set; }
        public event EventHandler BeforeFillData;

        // designer settings
        public bool CanSelectReport { get; set; }
        public bool CheckSecurity { get; set; } = true;
        public bool AllowMaximize { get; set; }
        public bool AllowSetStyle { get; set; } = true;
        public bool ShowStatusBar { get; set; }
        public bool AutoInsertAfterSave { get; set; }
        public bool HasRowInGrid { get; set; }
        public Info.EditionMode ShowEditionMode { get; set; }
        /// <summary>The form's "show" button, pressed by F2 when it is enabled.</summary>
        public Control ShowButton { get; set; }

        protected ToolTip toolTip1;
        protected ContextMenuStrip cmnPrint;
        private IContainer baseComponents = new Container();

        public frmBase()
        {
            toolTip1 = new ToolTip(baseComponents);
            cmnPrint = new ContextMenuStrip(baseComponents);
            KeyPreview = true;
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "frmBase";
        }
        /// <summary>Finalized (a dialog closed but not disposed), the form does nothing, as .NET's: Mono's Form.Dispose(false) cleared its owner and owned forms
        /// and laid them out on the finalizer thread, where a font finalized first ended the program.</summary>
        protected override void Dispose(bool disposing) { if (!disposing) return; baseComponents.Dispose(); base.Dispose(disposing); }
        /// <summary>Mono's message boxes are forms owned by the dialog they were shown over, never disposed: the closed form gives them up, so that
        /// a message box finalized with it does not lay it out on the finalizer thread.</summary>
        protected override void OnFormClosed(FormClosedEventArgs e) { base.OnFormClosed(e); foreach (var f in OwnedForms) RemoveOwnedForm(f); }
        /// <summary>Mono's ListBox and ComboBox forget their choice when their list is reset (a refill, a filter); they take the list's current row again, as .NET's does.</summary>
        static void KeepListChoices(Control c)
        {
            foreach (Control k in c.Controls)
            {
                if (k is ListControl lc && lc.DataSource is BindingSource bs)
                {
                    bs.ListChanged += (s, e) => { if (e.ListChangedType == ListChangedType.Reset && bs.Position >= 0 && bs.Position < bs.Count && lc.SelectedIndex != bs.Position) lc.SelectedIndex = bs.Position; };
                    if (lc is ListBox lb) ValueBeforeIndex(lb);
                }
                // Over a table (no BindingSource) .NET selects the list's current row once the list fills; Mono shows its text but selects nothing.
                else if (k is ListControl l && !(l.DataSource is DataSet) && (l.DataSource as IListSource)?.GetList() is IBindingList list)
                    list.ListChanged += (s, e) =>
                    {
                        var cm = l.BindingContext?[l.DataSource] as CurrencyManager;
                        if (l.SelectedIndex < 0 && cm != null && cm.Position >= 0 && cm.Position < cm.Count && cm.Count == ((IList)list).Count) l.SelectedIndex = cm.Position;
                    };
                KeepListChoices(k);
            }
        }
        /// <summary>.NET raises a ListBox's SelectedValueChanged before its SelectedIndexChanged (the forms rely on it: the value's handler sets what the index's handler reloads); Mono the other way round: the form's handlers are called in .NET's order.</summary>
        static void ValueBeforeIndex(ListBox lb)
        {
            const System.Reflection.BindingFlags Any = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance;
            var events = typeof(Component).GetProperty("Events", Any)?.GetValue(lb) as EventHandlerList;
            object index = typeof(ListBox).GetField("SelectedIndexChangedEvent", Any)?.GetValue(null), value = typeof(ListControl).GetField("SelectedValueChangedEvent", Any)?.GetValue(null);
            if (!GUI.Mono || events == null || index == null || value == null || !(events[index] is EventHandler onIndex) || !(events[value] is EventHandler onValue)) return;
            bool told = false;
            events.RemoveHandler(index, onIndex);
            events.AddHandler(index, (EventHandler)((s, e) => { told = true; onValue(s, e); onIndex(s, e); }));
            events.RemoveHandler(value, onValue);
            events.AddHandler(value, (EventHandler)((s, e) => { if (!told) onValue(s, e); told = false; }));
        }
        /// <summary>.NET gives a table layout's space left over by its fixed and auto-sized rows to its last row; Mono leaves it empty
        /// (a form's fields in a last row of 20 pixels are not seen): there the last row of such a table takes the rest.</summary>
        static void LastRowFills(Control c)
        {
            foreach (Control k in c.Controls)
            {
                if (k is TableLayoutPanel t && !t.AutoSize && t.RowStyles.Count > 0 && t.RowStyles.Count == t.RowCount
                    && t.RowStyles.Cast<RowStyle>().All(r => r.SizeType != SizeType.Percent) && GUI.Mono)
                    t.RowStyles[t.RowCount - 1] = new RowStyle(SizeType.Percent, 100F);
                LastRowFills(k);
            }
        }
        /// <summary>Mono's binding parses the empty text of a box bound to a number (a read-only voucher number of a new document, a rate left
        /// empty) by the number's converter: an error that kept the focus in the box and stopped the save. An empty text writes DBNull.
        /// Mono's binding also drops the formatting the designer turns on: a DBNull shown in a box's value-typed property (a new analysis's
        /// overhead check box, which its cancel shows again) was an error that ended the program; it shows the type's empty value, as .NET's does.</summary>
        static void EmptyTextIsNull(Control c)
        {
            foreach (Control k in c.Controls)
            {
                foreach (Binding b in k.DataBindings) b.Parse += (s, e) => { if (e.Value as string == "" && e.DesiredType.IsValueType) e.Value = DBNull.Value; };
                foreach (Binding b in k.DataBindings) b.Format += (s, e) => { if (e.Value == DBNull.Value && e.DesiredType.IsValueType) e.Value = Activator.CreateInstance(e.DesiredType); };
                EmptyTextIsNull(k);
            }
        }
        /// <summary>Mono's ContainerControl.Validate does nothing: this validates the focused control and its containers, as .NET's does (their
        /// Validating handlers run and their bindings write), and is false, the focus kept, when one refuses (a date the date box does not take).
        /// Called from a Validating handler (the sell-price sheet's product box, left, loads its lines and ends the edit), it only writes the bindings.</summary>
        public new bool Validate()
        {
            bool raise = !new System.Diagnostics.StackTrace().GetFrames().Any(f => f.GetMethod() is var m && m.Name == "OnValidating" && m.DeclaringType == typeof(Control));
            var c = ActiveControl;
            while ((c as ContainerControl)?.ActiveControl is Control inner) c = inner;
            for (; c != null && c != this; c = c.Parent)
            {
                var e = new CancelEventArgs();
                if (raise && c.CausesValidation) Raise(c, "OnValidating", e);
                if (e.Cancel) { c.Focus(); return false; }   // the box that refuses has the focus again (Mono does not give it back after the question)
                foreach (Binding b in c.DataBindings) b.WriteValue();
                if (raise && c.CausesValidation) Raise(c, "OnValidated", EventArgs.Empty);
            }
            return true;
        }
        static void Raise(Control c, string method, EventArgs e)
        {
            try { typeof(Control).GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, new object[] { e }); }
            catch (System.Reflection.TargetInvocationException ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); }
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!DesignMode)
            {
                if (navigator != null && CheckSecurity) navigator.CanUser = navigator.CanUser & can;
                GUI.FollowRelations(this);
                KeepListChoices(this);
                LastRowFills(this);
                EmptyTextIsNull(this);
                EnterMovesOn();
                LoadData();
                SetPositionWithKey();
            }
            base.OnLoad(e);
            navigator?.SetPositionLable();
            navigator?.SetEnablityButtons();
        }
        /// <summary>Runs FillAction, then fills the registered Organs.</summary>
        protected void LoadData()
        {
            BeforeFillData?.Invoke(this, EventArgs.Empty);
            IsLoadingData = true;
            try
            {
                FillAction();
                foreach (var o in pdats) o.RefreshTable();
            }
            finally { IsLoadingData = false; }
        }
        /// <summary>Loads what the form needs besides its Organs (lookup tables, TableAdapters).</summary>
        public virtual bool FillAction() => true;
        /// <summary>Saves the form's changes; by default the Organs of pdats, in one transaction.</summary>
        public virtual bool UpdateAction() => vshNavigator.UpdateOrgans(pdats);
        public virtual bool UpdateAction(vshNavigator.CommandKind command) => UpdateAction();
        /// <summary>Moves to the first record to show (the key handed over in ShowForms, or the open state).</summary>
        protected virtual void SetPositionWithKey() { if (navigator?.GetX != null) navigator.GetX((int)xOpenState); }

        /// <summary>Runs a fill, showing the wait cursor.</summary>
        public static void FillAnyWhere(Action fill)
        {
            var c = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try { fill(); } finally { Cursor.Current = c; }
        }

        /// <summary>Enter (Shift+Enter) in a box of ControlArray whose own handlers left the key moves to the next (previous) one, as the
        /// forms expect (frmRegOrderPayment skips a box on Enter by NextControl, a tiny last box tbAleki saves when Enter reaches it);
        /// not in grids, buttons or boxes of many lines. The handlers go after the form's own (a box of several, on each of its parts).</summary>
        void EnterMovesOn()
        {
            void On(Control k, Control c)
            {
                c.KeyDown += (s, e) => { if ((e.KeyData & ~Keys.Shift) == Keys.Enter && !e.Handled && k.ContainsFocus && !(c is TextBoxBase t && t.Multiline)) { e.Handled = true; Step(k, e.Shift ? -1 : 1); } };
                foreach (Control d in c.Controls) On(k, d);
            }
            foreach (var k in ControlArray ?? new List<Control>()) if (!(k is DataGridView || k is ButtonBase)) On(k, k);
        }

        public void FocusToFirstControl() { var c = ControlArray?.FirstOrDefault(k => k.CanFocus); c?.Focus(); }
        public void NextControl(Control c) => Step(c, 1);
        public void PreviousControl(Control c) => Step(c, -1);
        void Step(Control c, int d)
        {
            if (ControlArray == null || ControlArray.Count == 0) return;
            int i = ControlArray.IndexOf(c);
            for (int n = 1; n <= ControlArray.Count; n++)
            {
                var k = ControlArray[((i + d * n) % ControlArray.Count + ControlArray.Count) % ControlArray.Count];
                if (k.CanFocus) { k.Focus(); return; }
            }
        }
        /// <summary>Hides the price controls that the user may not see.</summary>
        public void HidePriceControl()
        {
            if (Permission.CanShowBuy && Permission.CanShowBenefit) return;
            foreach (var c in ControlArray.Where(c => c.Name.IndexOf("Price", StringComparison.OrdinalIgnoreCase) >= 0)) c.Visible = false;
        }

        /// <summary>
        /// Loads the report that the navigator's print handlers fill: the chosen file, else the form's own
        /// (Util.FReportPath + the form's class name + ".frx"), with the rows the navigator shows registered
        /// under their table's name; with neither file, FReport is left empty.
        /// </summary>
        public virtual void LoadReport(string fileName)
        {
            FReport = null;
            if (string.IsNullOrEmpty(fileName)) fileName = Util.FReportPath + GetType().Name + ".frx";
            if (!System.IO.File.Exists(fileName)) return;
            FReport = new FastReport.Report();
            FReport.Load(fileName);
            if (navigator?.Bindingsrc?.List is DataView v) FReport.RegisterData(v.ToTable(), v.Table.TableName);
        }
        /// <summary>Shows FReport after the navigator's print handlers have prepared it.</summary>
        public virtual void ShowReport() => FReport?.Show();
        /// <summary>
        /// With CanSelectReport, the print button opens cmnPrint: the report files of Util.FReportPath by
        /// title, the form's own first; the one clicked is printed.
        /// </summary>
        public void ShowReportMenu(Control at, System.Drawing.Point location)
        {
            cmnPrint.Items.Clear();
            string own = GetType().Name + ".frx";
            var files = System.IO.Directory.Exists(Util.FReportPath) ? System.IO.Directory.GetFiles(Util.FReportPath, "*.frx") : new string[0];
            foreach (string f in files.OrderBy(k => System.IO.Path.GetFileName(k) != own).ThenBy(k => k))
            {
                string title = (string)System.Xml.Linq.XDocument.Load(f).Root.Attribute("Title");
                cmnPrint.Items.Add(string.IsNullOrEmpty(title) ? System.IO.Path.GetFileNameWithoutExtension(f) : title, null, (s, e) => navigator?.PrintReport(f)).Tag = f;
            }
            if (cmnPrint.Items.Count > 0) cmnPrint.Show(at, location);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool editing = navigator?.Editable ?? false;
            var item = PrivateShortcuts?.FirstOrDefault(m => !m.IsSeparator && m.Keys == keyData);
            if (item != null)
            {
                if (item.IsEnabled(editing, (navigator?.Count ?? 0) > 0)) item.Handler?.Invoke(this, EventArgs.Empty);
                return true;
            }
            if (navigator != null)
            {
                if (keyData == (Keys.Control | Keys.S) && editing) { navigator.btnSave_Click(this, EventArgs.Empty); return true; }
                if (keyData == Keys.F2 && ShowButton != null && ShowButton.Enabled && ShowButton is IButtonControl b)
                {
                    // .NET's PerformClick first validates the focused control (a grid ends the edit of its cell); Mono's does not, and the
                    // show then reloaded the rows under the open editor, whose validation came after, on a row no longer there.
                    for (Control c = ActiveControl; c != null; c = c.Parent)
                        if (c is DataGridView g && g.IsCurrentCellInEditMode && !g.EndEdit()) return true;
                    b.PerformClick();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>A frmBase with OK and Cancel buttons at the bottom.</summary>
    public class frmBaseDialog : frmBase
    {
        protected Button btnOk = new Button { Text = "تایید", DialogResult = DialogResult.None };
        protected Button btnCancel = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel };
        public frmBaseDialog()
        {
            btnOk.Anchor = btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.Add(btnOk); Controls.Add(btnCancel);
            CancelButton = btnCancel;
        }
    }

    /// <summary>The dialog base of the list-and-choose forms.</summary>
    public class frmBaseReg : frmBaseDialog { }

    /// <summary>
    /// A report form with a filter page (tab 0) and a result page (tab 1): btnShow runs btnShowClick,
    /// btnSearch goes back to the filter page.
    /// </summary>
    public class frmBaseReport : frmBase
    {
        public Size FilterModSize { get; set; } = new Size(500, 350);
        public TabControl tabControl;
        public Panel HeaderPanel;
        public TableLayoutPanel TablePanel;
        public vshFilterView fltrView;
        Control show, search, cancel;
        public Control btnShow { get => show; set { show = value; if (value != null) value.Click += (s, e) => btnShowClick(); } }
        public Control btnSearch { get => search; set { search = value; if (value != null) value.Click += (s, e) => ShowFilterPage(); } }
        public Control btnCancel { get => cancel; set { cancel = value; if (value != null) value.Click += (s, e) => Close(); } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The reports' btnShowClick overrides turn to the result page themselves: the header follows the page.
            if (tabControl != null) tabControl.SelectedIndexChanged += (s, ev) => { if (tabControl.SelectedIndex == 1) ShowHeader(); };
            SetStartCtrlsValue();
            ShowFilterPage();
        }
        void ShowFilterPage()
        {
            if (tabControl != null && tabControl.TabCount > 0) tabControl.SelectedIndex = 0;
            if (HeaderPanel != null) HeaderPanel.Visible = false;
            // The filter page's small size shows its fields only where the layout is mirrored right to left (RightToLeftLayout);
            // Mono does not mirror it, so there the page keeps its designed size, whose right-hand side holds the fields.
            if (WindowState == FormWindowState.Normal && FilterModSize != Size.Empty && !GUI.Mono) Size = FilterModSize;
        }
        /// <summary>Switches to the result page, with the header labels filled.</summary>
        protected void ShowResultPage()
        {
            if (tabControl != null && tabControl.TabCount > 1 && tabControl.SelectedIndex != 1) tabControl.SelectedIndex = 1;
            else ShowHeader();
        }
        void ShowHeader()
        {
            if (HeaderPanel != null) HeaderPanel.Visible = true;
            SetHeaderLabel();
            AfterShowClick();
        }
        public virtual void SetStartCtrlsValue() { }
        public virtual void btnShowClick() => ShowResultPage();
        protected virtual void AfterShowClick() { }
        public virtual void SetHeaderLabel() { }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape) { Close(); return true; }
            // F2 is the button of the page shown (labelled so): "تأیید" on the filter page, "شرایط جستجو" on the result page
            if (keyData == Keys.F2 && (tabControl?.SelectedIndex == 1 ? search : show) is IButtonControl b) { b.PerformClick(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>The shortcut help list of a form.</summary>
    public class frmShortcutDialog
    {
        public class ShortCut
        {
            public string Text, Keys;
            public ShortCut(string text, string keys) { Text = text; Keys = keys; }
        }
    }

    public static class GenericTypes
    {
        /// <summary>A default value for a column of rows inserted by a form that another form opened.</summary>
        public class DefaultInsert<TColumn, TValue>
        {
            public TColumn Column; public TValue Value;
            public DefaultInsert(TColumn column, TValue value) { Column = column; Value = value; }
        }
    }
}
