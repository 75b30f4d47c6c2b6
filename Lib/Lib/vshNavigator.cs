using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Lib
{
    /// <summary>
    /// The forms' data navigator: moves over the rows of Bindingsrc (or, with GetX, over the records of
    /// MaintblName on the server), switches edit mode, inserts, deletes, saves through the form's
    /// UpdateAction (by default the Organs of pdats in one transaction) and refills, prints and exports.
    /// </summary>
    public class vshNavigator : BindingNavigator, ISupportInitialize
    {
        public enum NavigatorDisplayStyle { Default, Normal, Image, ImageOnly, OnlyImage, All, AsAll, Both, Text, TextAndImage, TitleAndImage, TextSignAndImages, ImageAndText, PictureAndText, StandardButtons, buttmImage }
        public enum ExportKind { None, Nothing, x, Excel, Excell, Pdf, PDF, Html, CellContent, View }
        public enum ShowIOKind { None, none = None, NoShow, Off, IO, ExcelOnly, Export, All, Both, dnCurrentPage }
        public enum NavigatorState { View, View_new, Normal, Default, Browse, Search, List, IO, Master, Detail, DetailMode, Details, All, EditButtons, NavigateButtons, Navigation, Info, Cancel, AddOrEdit, Main }
        public enum CommandKind { Nothing, Save, Update, Insert, Delete }
        public enum SaveResult { Saved, NotSaved, Failed, EditorError }
        public delegate void X(int command);
        /// <summary>The move codes that GetX and GetfxCommand take.</summary>
        public const int MoveCurrent = 0, MoveFirst = 1, MoveLast = 2, MoveNext = 3, MovePrevious = 4, MoveNew = 5;

        public ToolStripButton btnFirst, btnPrevious, btnNext, btnLast, btnInsert, btnEdit, btnSave, btnDelete, btnRefresh, btnPrint, btnOnView, btnSearch, btnRepeat, btnExport;
        readonly ToolStripLabel lblPosition = new ToolStripLabel();
        BindingSource bindingsrc;
        bool editable, initializing;
        DataGridViewEditMode gridEditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
        int serverCount, serverPos;

        public vshNavigator() : base(false)
        {
            ToolStripButton B(string text, EventHandler h) { var b = new ToolStripButton(text); b.Click += h; Items.Add(b); return b; }
            btnFirst = B("اول", btnFirst_Click); btnPrevious = B("قبلی", btnPrevious_Click);
            Items.Add(lblPosition);
            btnNext = B("بعدی", btnNext_Click); btnLast = B("آخر", btnLast_Click);
            btnInsert = B("جدید", btnInsert_Click); btnEdit = B("ویرایش", btnEdit_Click); btnSave = B("ذخیره", btnSave_Click);
            btnDelete = B("حذف", btnDelete_Click); btnRefresh = B("بازخوانی", btnRefresh_Click); btnPrint = B("چاپ", btnPrint_Click);
            btnOnView = B("نمایش", (s, e) => OnView?.Invoke(this, EventArgs.Empty)); btnSearch = B("جستجو", (s, e) => OnSearch?.Invoke(this, EventArgs.Empty));
            btnRepeat = B("تکرار", (s, e) => OnRepeat?.Invoke(this, EventArgs.Empty)); btnExport = B("خروجی", (s, e) => Export());
            btnOnView.Visible = btnSearch.Visible = btnRepeat.Visible = btnExport.Visible = false;
        }

        // ---- designer properties ----
        public bool AskBeforeSave { get; set; }
        public bool AutoSaveAndInsertNewRowOnLastRow { get; set; }
        public bool btnInsertIsClickedNow { get; set; }
        public int BtnPading { get; set; }
        NavigatorDisplayStyle displayStyle;
        public NavigatorDisplayStyle ButtonsDisplayStyle { get => displayStyle; set { displayStyle = value; NavigatorDisplayStyleChange?.Invoke(this, EventArgs.Empty); } }
        public Permission.CanUser CanUser { get; set; } = new Permission.CanUser();
        public bool CheckBeforeArticlePermission { get; set; }
        public object CheckDeleteLastArticle { get; set; }
        public DataSet ds { get; set; }
        public string ExportFilePath { get; set; }
        public DataGridView ExportGridView { get; set; }
        public ExportKind ExportKindFormat { get; set; }
        public object ExportRadGridView { get; set; }
        public string FilterForExport { get; set; }
        public Func<DataTable> PrepareExcelData { get; set; }
        DataGridView gridView;
        public DataGridView GridView { get => gridView; set { gridView = value; if (value != null) { value.MouseDown += Grid_MouseDown; value.CellContentClick += Grid_CellContentClick; }
                if (value is Components.vshDataGridView g) g.InsertRow = () => { if (editable && btnInsert.Available && btnInsert.Enabled) btnInsert_Click(g, EventArgs.Empty); };
                if (value != null && value.EditMode != DataGridViewEditMode.EditProgrammatically) gridEditMode = value.EditMode; ApplyEditable(); } }
        string clickWrote;
        void Grid_MouseDown(object s, MouseEventArgs e) => clickWrote = null;
        /// <summary>Mono toggles a clicked check box after the grid's CellMouseClick handlers (.NET before them): where these wrote the box's
        /// column through this navigator, their value stands, and the box drops the toggle.</summary>
        void Grid_CellContentClick(object s, DataGridViewCellEventArgs e)
        {
            var column = clickWrote; clickWrote = null;
            if (!GUI.Mono || column == null || e.RowIndex < 0 || !(gridView[e.ColumnIndex, e.RowIndex] is IDataGridViewEditingCell box)
                || gridView.Columns[e.ColumnIndex].DataPropertyName != column) return;
            if (gridView.IsCurrentCellInEditMode && gridView.EditingControl == null) gridView.CancelEdit();
            box.EditingCellValueChanged = false;
            gridView.InvalidateCell(e.ColumnIndex, e.RowIndex);
        }
        public bool GridViewIsReadOnly { get; set; }
        public string LableMessage { get; set; }
        public string MaintblName { get; set; }
        public bool NotWorkInGrid { get; set; }
        public vshNavigator nvgtrDetails { get; set; }
        public string RecordFarsi { get; set; } = "رکورد";
        public object SelectPrintKey { get; set; }
        public string Sort { get; set; }
        public NavigatorState State { get; set; }
        public ShowIOKind ShowIObuttons { get => btnExport.Visible ? ShowIOKind.IO : ShowIOKind.None; set => btnExport.Visible = value != ShowIOKind.None && value != ShowIOKind.NoShow && value != ShowIOKind.Off; }

        public bool EnableFirst { get => btnFirst.Enabled; set => btnFirst.Enabled = value; }
        public bool EnablePrevious { get => btnPrevious.Enabled; set => btnPrevious.Enabled = value; }
        public bool EnableNext { get => btnNext.Enabled; set => btnNext.Enabled = value; }
        public bool EnableLast { get => btnLast.Enabled; set => btnLast.Enabled = value; }
        public bool EnableInsert { get => btnInsert.Enabled; set => btnInsert.Enabled = value; }
        public bool EnableEdit { get => btnEdit.Enabled; set => btnEdit.Enabled = value; }
        public bool EnableSave { get => btnSave.Enabled; set => btnSave.Enabled = value; }
        public bool EnableDelete { get => btnDelete.Enabled; set => btnDelete.Enabled = value; }
        public bool EnableRefresh { get => btnRefresh.Enabled; set => btnRefresh.Enabled = value; }
        public bool EnablePrint { get => btnPrint.Enabled; set => btnPrint.Enabled = value; }
        public bool EnableOnView { get => btnOnView.Enabled; set => btnOnView.Enabled = value; }
        public bool ShowCount { get => lblPosition.Visible; set => lblPosition.Visible = value; }
        public bool ShowNavigationButtons { get => btnFirst.Visible; set => btnFirst.Visible = btnPrevious.Visible = btnNext.Visible = btnLast.Visible = value; }
        public bool ShowInsert { get => btnInsert.Visible; set => btnInsert.Visible = value; }
        public bool ShowEdit { get => btnEdit.Visible; set => btnEdit.Visible = value; }
        public bool ShowSave { get => btnSave.Visible; set => btnSave.Visible = value; }
        public bool ShowDelete { get => btnDelete.Visible; set => btnDelete.Visible = value; }
        public bool ShowRefresh { get => btnRefresh.Visible; set => btnRefresh.Visible = value; }
        public bool ShowPrint { get => btnPrint.Visible; set => btnPrint.Visible = value; }
        public bool ShowSearch { get => btnSearch.Visible; set => btnSearch.Visible = value; }
        public bool ShowRepeat { get => btnRepeat.Visible; set => btnRepeat.Visible = value; }

        // ---- events ----
        public event CancelEventHandler BeforeInsert, BeforeSave, BeforeEditableChange, BeforeRefresh, OnViewReport;
        public event EventHandler AfterInsert, AfterSave, AfterEditableChange, AfterPositionChange, NavigatorDisplayStyleChange, OnView, OnSearch, OnRepeat, OnSorting;

        // ---- data ----
        /// <summary>The form that owns this navigator (set by frmBase.Navigator).</summary>
        public frmBase BaseForm { get; set; }
        public Datum.Organs pdats { get; set; } = new Datum.Organs();
        public X GetX { get; set; }
        public int? Curx_ { get; set; }
        public bool DurringFillPosition { get; set; }
        public SaveResult SaveStatus { get; private set; } = SaveResult.Saved;
        public bool btnSaveClicked { get; private set; }
        bool ServerMode => GetX != null && !string.IsNullOrEmpty(MaintblName);

        public BindingSource Bindingsrc
        {
            get => bindingsrc;
            set
            {
                if (bindingsrc != null) { bindingsrc.PositionChanged -= Bs_Changed; bindingsrc.ListChanged -= Bs_ListChanged; }
                bindingsrc = value;
                if (value != null) { value.PositionChanged += Bs_Changed; value.ListChanged += Bs_ListChanged; }
            }
        }
        void Bs_Changed(object s, EventArgs e) { SetPositionLable(); SetEnablityButtons(); AfterPositionChange?.Invoke(this, EventArgs.Empty); }
        void Bs_ListChanged(object s, ListChangedEventArgs e) { Watch(); if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted) { SetPositionLable(); SetEnablityButtons(); } }

        DataRowView CurrentView => bindingsrc?.Current as DataRowView;
        Dictionary<string, object> deleted;
        DataTable watched; DataRow changing;   // the list's table, and the row whose column it changed last
        void Watch() { if ((bindingsrc?.List as DataView)?.Table is DataTable t && t != watched) { if (watched != null) watched.ColumnChanging -= Changing; (watched = t).ColumnChanging += Changing; } }
        void Changing(object s, DataColumnChangeEventArgs e) => changing = e.Row;
        /// <summary>A column of the current row (DBNull when there is none); setting it writes the row, or, while the table is changing a column
        /// of another row (which holds its proposed values till then), that row: a ColumnChanged handler writes the row of its event (frmProductFactorPro's
        /// line sums, as SetAmount or SetPrice changes every line, went to the current line). A check box of that column that
        /// the grid holds in edit (Mono opens one on a click of the box, whatever the EditMode) leaves its edit first, so that ending the
        /// grid's edit does not write back the value the box held before.</summary>
        public dynamic this[string column]
        {
            get { if (deleted != null) return deleted.TryGetValue(column, out var d) ? d : DBNull.Value; var v = CurrentView; return v == null || !v.Row.Table.Columns.Contains(column) ? DBNull.Value : v[column]; }
            set
            {
                var v = CurrentView; if (v == null) return;
                if (changing != null && changing != v.Row && changing.HasVersion(DataRowVersion.Proposed)) { changing[column] = (object)value ?? DBNull.Value; return; }
                if (gridView != null && gridView.IsCurrentCellInEditMode && gridView.EditingControl == null && gridView.CurrentCell.OwningColumn.DataPropertyName == column)
                    gridView.CancelEdit();
                v[column] = (object)value ?? DBNull.Value;
                clickWrote = column;
            }
        }

        public new int Count { get => ServerMode ? serverCount : bindingsrc?.Count ?? 0; set => serverCount = value; }
        public int Position
        {
            get => ServerMode ? serverPos : bindingsrc?.Position ?? -1;
            set { if (ServerMode && DurringFillPosition) serverPos = value; else if (bindingsrc != null) bindingsrc.Position = value; }
        }

        public void SetPositionLable() => lblPosition.Text = Count == 0 ? "" : RecordFarsi + " " + (Position + 1) + (CountItemFormat == null || CountItemFormat.Contains("{0}") ? " / " : CountItemFormat) + Count;   // "{0}": BindingNavigator's own default, no designer set it
        public void SetEnablityButtons()
        {
            if (initializing) return;
            bool has = Count > 0, server = ServerMode;
            int pos = Position;
            btnFirst.Enabled = btnPrevious.Enabled = has && pos > 0 && !(server && editable);
            btnNext.Enabled = btnLast.Enabled = has && pos < Count - 1 && !(server && editable);
            btnInsert.Enabled = CanUser.CanInsert;
            btnEdit.Enabled = editable || (CanUser.CanUpdate && has);
            btnSave.Enabled = editable;
            btnDelete.Enabled = CanUser.CanDelete && has;
            btnRefresh.Enabled = btnOnView.Enabled = true;
            btnPrint.Enabled = CanUser.CanPrint;
            DurringFillPosition = false;
        }

        // ---- edit mode ----
        public bool Editable
        {
            get => editable;
            set
            {
                if (value == editable || initializing) { editable = value; ApplyEditable(); return; }
                var e = new CancelEventArgs();
                BeforeEditableChange?.Invoke(this, e);
                if (e.Cancel) return;
                if (!value && (BaseForm?.Validate() == false || HasChanges()))   // the focused box's typed value (or a date it refuses) is a change too
                {
                    // Yes saves as the save button does (frmProductDetailsDeficit's own Ctrl+S save drops its empty lines and calculates, and keeps its edit), then leaves edit mode
                    if (AskBeforeSave && MsgLib.Question("تغییرات ذخیره شود؟") == DialogResult.Yes) { leaving = true; try { btnSave_Click(this, EventArgs.Empty); } finally { leaving = false; } if (editable && SaveStatus == SaveResult.Saved) SetEditable(false); return; }
                    CancelChanges();
                    if (ServerMode && bindingsrc?.Count == 0) { SetEditable(false); RefreshData(); return; }   // a new record dropped: the one it took the place of is shown again
                }
                SetEditable(value);
            }
        }
        void SetEditable(bool value)
        {
            editable = value;
            ApplyEditable();
            if (nvgtrDetails != null && nvgtrDetails != this) nvgtrDetails.Editable = value;
            SetEnablityButtons();
            AfterEditableChange?.Invoke(this, EventArgs.Empty);
        }
        void ApplyEditable()
        {
            if (gridView == null) return;
            if (!editable) gridView.EndEdit();
            gridView.ReadOnly = !editable || GridViewIsReadOnly;
            gridView.EditMode = editable ? gridEditMode : DataGridViewEditMode.EditProgrammatically;
        }
        /// <summary>Changed Organs or DataSet, or a current row still being added or with edits not yet ended (its bound boxes written).</summary>
        bool HasChanges() => pdats.Any(o => o.Table != null && o.HasChanges) || (bindingsrc?.DataSource is DataSet d && d.HasChanges())
            || (bindingsrc?.Current is DataRowView v && (v.IsNew || v.IsEdit && v.Row.HasVersion(DataRowVersion.Proposed) && v.Row.Table.Columns.Cast<DataColumn>()
                .Any(c => c.Expression == "" && !Equals(v.Row[c, DataRowVersion.Proposed], v.Row[c, DataRowVersion.Current]))));
        void CancelChanges()
        {
            gridView?.CancelEdit();
            bindingsrc?.CancelEdit();
            foreach (var o in pdats) o.Table?.RejectChanges();
            if (bindingsrc?.DataSource is DataSet d) d.RejectChanges();
            bindingsrc?.ResetBindings(false);   // Mono's CurrencyManager shows a changed row again only while its edit is open: a row whose boxes were left by Tab kept their dropped values
        }

        /// <summary>Ends the edit of the grid and the current row; while editing, the focused box's typed value goes in first (as .NET's EndCurrentEdit takes it).
        /// The detail navigator's edit ends too (its grid's line being typed, which a click on the toolbar leaves open). False, the edit kept, when the grid's cell or the focused box refuses its value (a refused cell is not validated again as the focused box: its message once).</summary>
        public bool EndEdit()
        {
            if (gridView?.EndEdit() == false || editable && CurrentView != null && BaseForm?.Validate() == false) return false;   // no row, no box to take in
            bindingsrc?.EndEdit(); if (nvgtrDetails != null && nvgtrDetails != this) nvgtrDetails.EndEdit();
            return true;
        }

        // ---- buttons ----
        public void btnFirst_Click(object sender, EventArgs e) => Move(MoveFirst);
        public void btnPrevious_Click(object sender, EventArgs e) => Move(MovePrevious);
        public void btnNext_Click(object sender, EventArgs e) => Move(MoveNext);
        public void btnLast_Click(object sender, EventArgs e) => Move(MoveLast);
        void Move(int code)
        {
            if (ServerMode) { if (!editable) GetX(code); return; }
            if (bindingsrc == null) return;
            // A new record left with no input is dropped (BindingSource's CancelNew), not kept for the save; the insert put it last, so the record before it is then current
            if (NewLeftUntouched()) { bindingsrc.CancelEdit(); if (code == MovePrevious) return; }
            EndEditSafe();
            switch (code) { case MoveFirst: bindingsrc.MoveFirst(); break; case MovePrevious: bindingsrc.MovePrevious(); break; case MoveNext: bindingsrc.MoveNext(); break; default: bindingsrc.MoveLast(); break; }
        }
        /// <summary>The current row is a new one that holds its columns' defaults only (the focused box's typed value is written first).</summary>
        bool NewLeftUntouched()
        {
            gridView?.EndEdit(); if (editable) BaseForm?.Validate();
            return CurrentView is DataRowView v && v.IsNew && v.Row.Table.Columns.Cast<DataColumn>().All(c => c.Expression != "" || c.AutoIncrement || Equals(v.Row[c], c.DefaultValue));
        }
        void EndEditSafe() { try { EndEdit(); } catch (Exception) { } }

        bool gettingNew;
        public void btnInsert_Click(object sender, EventArgs e)
        {
            if (!CanUser.CanInsert || gettingNew) return;   // a form's GetX(5) calls back here
            var c = new CancelEventArgs();
            BeforeInsert?.Invoke(this, c);
            if (c.Cancel) return;
            if (!editable) { Editable = true; if (!editable) return; }
            if (ServerMode)
            {
                gettingNew = true; try { GetX(MoveNew); } finally { gettingNew = false; }
                // The form holds one record at a time: the new one takes the place of the one shown (whose rows would else be saved with it).
                if ((bindingsrc?.List as DataView)?.Table is DataTable shown) ClearWithChildren(shown);
            }
            else if (NewLeftUntouched()) bindingsrc.CancelEdit();   // as a move drops it: a new record with no input is not kept beside the one inserted
            EndEdit();
            (bindingsrc?.DataSource as BindingSource)?.EndEdit();   // a detail row needs its header in the table, as .NET's related lists see to
            var added = bindingsrc?.AddNew();
            btnInsertIsClickedNow = true;
            // The grid may move back to its first row when the list grows: go to the new row.
            if (added != null && bindingsrc.IndexOf(added) is int i && i >= 0) bindingsrc.Position = i;
            FocusFirstCell();
            SetPositionLable(); SetEnablityButtons();
            AfterInsert?.Invoke(this, EventArgs.Empty);
        }
        static void ClearWithChildren(DataTable t)
        {
            if (t.DataSet != null)
                foreach (DataTable c in t.DataSet.Tables)
                    if (c != t && c.Constraints.OfType<ForeignKeyConstraint>().Any(k => k.RelatedTable == t)) ClearWithChildren(c);
            t.Clear();
        }
        void FocusFirstCell()
        {
            int row = bindingsrc?.Position ?? -1;
            if (gridView == null || row < 0 || row >= gridView.Rows.Count) return;
            var col = gridView.Columns.Cast<DataGridViewColumn>().Where(k => k.Visible && !k.ReadOnly).OrderBy(k => k.DisplayIndex).FirstOrDefault();
            if (col == null) return;
            // A grid that edits on enter has opened the cell's editor: the typing goes there, not to the grid (which drops the first key under Mono).
            try { gridView.CurrentCell = gridView.Rows[row].Cells[col.Index]; gridView.Focus(); gridView.EditingControl?.Focus(); } catch (InvalidOperationException) { }
        }
        public void btnEdit_Click(object sender, EventArgs e) { if (editable || CanUser.CanUpdate) Editable = !editable; }
        public void btnSave_Click(object sender, EventArgs e)
        {
            // A form that takes Ctrl+S for its own save (frmProductDetailsDeficit drops its empty lines first) runs it on the button too (frmBase hands it
            // the key otherwise)
            if (BaseForm?.Navigator == this && BaseForm.PrivateShortcuts?.FirstOrDefault(m => !m.IsSeparator && m.Keys == (Keys.Control | Keys.S))?.Handler is EventHandler own) { own(sender, e); return; }
            btnSaveClicked = true; try { Save(); } finally { btnSaveClicked = false; }
        }
        public void btnRefresh_Click(object sender, EventArgs e) => Refresh_();
        public void btnPrint_Click(object sender, EventArgs e)
        {
            if (BaseForm != null && BaseForm.CanSelectReport) BaseForm.ShowReportMenu(this, new System.Drawing.Point(btnPrint.Bounds.Left, btnPrint.Bounds.Bottom));
            else PrintReport(null);
        }
        /// <summary>Loads the report (the given file, else the form's own), lets OnViewReport fill it or cancel, then shows it.</summary>
        public void PrintReport(string fileName)
        {
            BaseForm?.LoadReport(fileName);
            var c = new CancelEventArgs();
            OnViewReport?.Invoke(this, c);
            if (!c.Cancel) BaseForm?.ShowReport();
        }

        public void btnDelete_Click(object sender, EventArgs e)
        {
            if (!CanUser.CanDelete || CurrentView == null) return;
            if (editable) { gridView?.CancelEdit(); bindingsrc.RemoveCurrent(); return; }
            if (MsgLib.Question("رکورد جاری حذف شود؟") != DialogResult.Yes) return;
            // The form's UpdateAction(Delete) reads the deleted record (its key for the voucher and the finished prices) as the current one.
            deleted = CurrentView.Row.Table.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => CurrentView[c.ColumnName], StringComparer.OrdinalIgnoreCase);
            bindingsrc.RemoveCurrent();
            bool done; try { done = Update(CommandKind.Delete); } finally { deleted = null; }
            if (!done) CancelChanges(); else RefreshData();
        }

        bool leaving, guarantying;
        /// <summary>Saves the pending changes: BeforeEditableChange (a save leaves edit mode: the forms drop their empty lines there), BeforeSave,
        /// the form's UpdateAction, leaves edit mode (Mono commits a grid's open cell into the rows the refill takes away, and its grid stays on
        /// them), refill (GuarantySave's edit goes on then), AfterSave.</summary>
        public SaveResult Save()
        {
            try { if (!EndEdit()) return SaveStatus = SaveResult.NotSaved; }
            catch (Exception ex) { MsgLib.Alarm(ex.Message); return SaveStatus = SaveResult.EditorError; }
            var l = new CancelEventArgs();
            if (editable && !leaving) BeforeEditableChange?.Invoke(this, l);
            if (l.Cancel) return SaveStatus = SaveResult.NotSaved;
            var c = new CancelEventArgs();
            BeforeSave?.Invoke(this, c);
            if (c.Cancel) return SaveStatus = SaveResult.NotSaved;
            if (!Update(CommandKind.Save)) return SaveStatus = SaveResult.Failed;
            SaveStatus = SaveResult.Saved;
            btnInsertIsClickedNow = false;
            if (editable) SetEditable(false);
            RefreshData();
            if (guarantying) SetEditable(true);
            AfterSave?.Invoke(this, EventArgs.Empty);
            return SaveStatus;
        }
        /// <summary>Saves now when there are pending changes (a grid cell still being typed among them), so that the record has its key; the edit
        /// goes on (the payment dialogs take amounts after their cheques, which their callers save while the navigator is editable).</summary>
        public SaveResult GuarantySave() { if (editable) EndEditSafe(); if (!editable || !HasChanges()) return SaveResult.Saved; guarantying = true; try { return Save(); } finally { guarantying = false; } }

        bool Update(CommandKind kind) => BaseForm != null ? BaseForm.UpdateAction(kind) : UpdateOrgans(pdats);

        /// <summary>Sends the changes of every Organ through its adapter's commands in one transaction.</summary>
        public static bool UpdateOrgans(IEnumerable<Datum.Organ> organs)
        {
            var changed = organs.Where(o => o.Table != null && o.HasChanges).ToList();
            if (changed.Count == 0) return true;
            using (var cn = new SqlConnection(Datum.Organ.GetConnectionStr()))
            {
                cn.Open();
                var tr = cn.BeginTransaction();
                try
                {
                    foreach (var o in changed) o.Save(tr);
                    tr.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    try { tr.Rollback(); } catch (Exception) { }
                    MsgLib.Alarm(ex.Message);
                    return false;
                }
            }
        }

        void Refresh_()
        {
            var c = new CancelEventArgs();
            BeforeRefresh?.Invoke(this, c);
            if (c.Cancel) return;
            if (editable) { CancelChanges(); SetEditable(false); }
            RefreshData();
        }
        /// <summary>Refills every Organ (or, paged on the server, the current record), keeping the current key.</summary>
        public void RefreshData()
        {
            if (ServerMode) { if (this["x_"] is int saved && saved > 0) Curx_ = saved; GetX(MoveCurrent); return; }   // a record just saved stays current
            object key = this["x_"];
            int pos = Position;
            foreach (var o in pdats) o.RefreshTable();
            if (bindingsrc == null || bindingsrc.Count == 0) return;
            int k = key == DBNull.Value ? -1 : bindingsrc.Find("x_", key);
            bindingsrc.Position = k >= 0 ? k : key == DBNull.Value ? bindingsrc.Count - 1 : Math.Min(pos, bindingsrc.Count - 1);
            SetPositionLable(); SetEnablityButtons();
        }
        /// <summary>Refills the named tables: their Organs, or else the form's FillAction.</summary>
        public void RefreshTable(params string[] tableNames)
        {
            bool other = false;
            foreach (var n in tableNames)
                if (pdats[n] is Datum.Organ o) o.RefreshTable(); else other = true;
            if (other) BaseForm?.FillAction();
        }

        /// <summary>
        /// SQL returning one row (xCount, xPos, x_) for a move over MaintblName: the record count, the
        /// 0-based position of the target record and its key (NULL for a new record or an empty table).
        /// </summary>
        public string GetfxCommand(string where, string orderBy, int command, string currentKey, string sortValue)
        {
            where = (where ?? "").Trim();
            if (where != "" && !where.StartsWith("where", StringComparison.OrdinalIgnoreCase)) where = "WHERE " + where;
            string order = (orderBy ?? "").Trim();
            if (order.StartsWith("order by", StringComparison.OrdinalIgnoreCase)) order = order.Substring(8).Trim();
            else order = string.IsNullOrEmpty(Sort) || Sort == "1=1" ? "x_" : Sort;
            if (!order.Split(',').Any(p => p.Trim() == "x_")) order += ", x_";
            int key = int.TryParse(currentKey, out int k) ? k : -1;
            string cur = "COALESCE((SELECT n FROM r WHERE x_ = " + key + "), 0)";
            string target = command == MoveFirst ? "1" : command == MoveLast ? "c.cnt"
                : command == MoveNext ? "CASE WHEN c.cur = 0 OR c.cur >= c.cnt THEN c.cnt ELSE c.cur + 1 END"
                : command == MovePrevious ? "CASE WHEN c.cur = 0 THEN c.cnt WHEN c.cur > 1 THEN c.cur - 1 ELSE 1 END"
                : command == MoveNew ? "0" : "CASE WHEN c.cur = 0 THEN c.cnt ELSE c.cur END";
            return "WITH r AS (SELECT x_, ROW_NUMBER() OVER (ORDER BY " + order + ") AS n FROM dbo." + MaintblName + " " + where + "), "
                + "c AS (SELECT " + cur + " AS cur, (SELECT COUNT(*) FROM r) AS cnt), "
                + "t AS (SELECT " + target + " AS n, c.cnt FROM c) "
                + "SELECT t.cnt AS xCount, CASE WHEN r.x_ IS NULL THEN t.cnt ELSE t.n - 1 END AS xPos, r.x_ FROM t LEFT JOIN r ON r.n = t.n";
        }

        // ---- export ----
        /// <summary>Writes the rows (PrepareExcelData's table, or the grid as shown) to ExportFilePath or a chosen file, as an HTML table that Excel opens.</summary>
        public void Export()
        {
            string path = ExportFilePath;
            if (string.IsNullOrEmpty(path))
                using (var d = new SaveFileDialog { Filter = "Excel|*.xls|HTML|*.html" }) { if (d.ShowDialog() != DialogResult.OK) return; path = d.FileName; }
            File.WriteAllText(path, ExportHtml(), Encoding.UTF8);
        }
        public string ExportHtml()
        {
            var sb = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\">");
            void Row(IEnumerable<object> cells, string tag) { sb.Append("<tr>"); foreach (var c in cells) sb.Append('<').Append(tag).Append('>').Append(System.Net.WebUtility.HtmlEncode(c?.ToString() ?? "")).Append("</").Append(tag).Append('>'); sb.Append("</tr>"); }
            var t = PrepareExcelData?.Invoke();
            var g = ExportGridView ?? gridView;
            if (t != null) { Row(t.Columns.Cast<DataColumn>().Select(c => c.Caption), "th"); foreach (DataRow r in t.Rows) Row(r.ItemArray, "td"); }
            else if (g != null)
            {
                var cols = g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                Row(cols.Select(c => c.HeaderText), "th");
                foreach (DataGridViewRow r in g.Rows) Row(cols.Select(c => r.Cells[c.Index].FormattedValue), "td");
            }
            return sb.Append("</table></body></html>").ToString();
        }

        void ISupportInitialize.BeginInit() { initializing = true; BeginInit(); }
        void ISupportInitialize.EndInit() { EndInit(); initializing = false; ApplyEditable(); SetPositionLable(); SetEnablityButtons(); }
    }

    /// <summary>The navigator of the one-record cards (frmCustomer); it works like vshNavigator.</summary>
    public class obneniaNavigator : vshNavigator { }
}
