// The pieces of namespace Accounting that the Duty forms call (account pickers, cheques, vouchers, cities,
// titles, accounts and persons), in their plainest form over the common tables of Database/Common.sql.
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lib;

namespace Accounting
{
    /// <summary>
    /// Every call opens its own connection from Lib.Datum.Organ.GetConnectionStr and disposes it
    /// before returning, so no connection or transaction is shared between calls; callers use Table
    /// for inserts and updates too.
    /// </summary>
    static class Db
    {
        public static DataTable Table(string sql, params object[] nameValues)
        {
            var t = new DataTable();
            using (var cn = new SqlConnection(Lib.Datum.Organ.GetConnectionStr()))
            using (var cmd = new SqlCommand(sql, cn))
            {
                // The arguments are read as name, value pairs; a trailing name without a value is
                // skipped because i + 1 must stay below the length, and a null value is sent as
                // DBNull so the parameter reaches SQL Server as NULL. For example ("@a", 5, "@b")
                // adds only @a = 5.
                for (int i = 0; i + 1 < nameValues.Length; i += 2) cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
                // Fill opens and closes the connection itself; a statement that returns no rows,
                // such as an insert or update, still runs and leaves the table empty.
                new SqlDataAdapter(cmd).Fill(t);
            }
            return t;
        }
        public static object Scalar(string sql, params object[] nameValues) { var t = Table(sql, nameValues); return t.Rows.Count == 0 ? null : t.Rows[0][0]; }
    }

    public static partial class DataTier
    {
        public class CodeRemain { public decimal xRemain; }
        /// <summary>The balance (debit less credit) of an account over all vouchers.</summary>
        public static CodeRemain GetCodeRemainTable(string xCode) =>
            new CodeRemain { xRemain = Convert.ToDecimal(Db.Scalar("select isnull(sum(xDebit - xCredit), 0) from tArticleDetails where xCode_ = @c", "@c", int.Parse(xCode))) };
    }

    /// <summary>An account picker: the accounts of the code table by code and name; SelectedValue is the account's key.</summary>
    public class SelectCode : UserControl
    {
        protected readonly ComboBox combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// value is the picker's own copy of the selection, kept apart from the combo so a value
        /// set before the list exists is applied once loaded becomes true.
        /// </summary>
        object value;
        bool loaded;
        /// <summary>
        /// Assigning the combo's DataSource raises SelectedIndexChanged before loaded is set, so
        /// the guard keeps those events from overwriting value; SelectedIndexChange is still raised
        /// for every change.
        /// </summary>
        public SelectCode() { Controls.Add(combo); combo.SelectedIndexChanged += (s, e) => { if (loaded) SetValue(combo.SelectedValue); SelectedIndexChange?.Invoke(this, e); }; }
        public string CodeListFilter { get; set; }
        public int ComboCodeWidth { get; set; }
        public object Filter { get; set; }
        public bool HasExistingBindingSource { get; set; }
        public string lbAccountNameText { get; set; }
        public string lbCodeNameText { get; set; }
        public bool EnableAccountName { get; set; }
        public bool WithReturn { get; set; }
        public bool ReadOnly { get => !combo.Enabled; set => combo.Enabled = !value; }
        public int SelectedIndex { get => combo.SelectedIndex; set { if (loaded && value < combo.Items.Count) combo.SelectedIndex = value; } }
        [Bindable(true)]
        public object SelectedValue
        {
            get => value;
            // Only an int selects an account; null, DBNull or any other type selects the empty
            // first entry, while value keeps what was set.
            set { SetValue(value); if (loaded) combo.SelectedValue = value is int ? value : DBNull.Value; }
        }
        /// <summary>A pick goes to the bound row at once, as ListPicker's does (the header's row may be ended before the picker is validated: a quote's first item line).</summary>
        void SetValue(object v)
        {
            // Setting combo.SelectedValue raises SelectedIndexChanged, which calls SetValue again
            // with the same value; this check ends that round and keeps SelectedValueChanged from
            // firing twice.
            if (Equals(v, value)) return;
            value = v;
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            // Only bindings of SelectedValue that have a current row write back; when the binding
            // manager has no position, nothing is pushed to the source.
            foreach (Binding b in DataBindings) if (b.PropertyName == "SelectedValue" && b.BindingManagerBase?.Position >= 0) b.WriteValue();
        }
        public event EventHandler SelectedValueChanged, SelectedIndexChange;
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The list is built once per control, even if the handle is created again, and never
            // in the designer.
            if (DesignMode || loaded) return;
            var t = new DataTable();
            t.Columns.Add("x_", typeof(int)); t.Columns.Add("xName");
            // The first row has a DBNull key and empty text; it is the entry that a non-int value
            // selects.
            t.Rows.Add(DBNull.Value, "");
            // Each account shows as its code and full name and is keyed by xCode_; for example
            // code 1101 named Bank shows as "1101 Bank".
            foreach (var r in DataTier.CodeTable) t.Rows.Add(r.xCode_, r.xCode + " " + r.xFullName);
            combo.DisplayMember = "xName"; combo.ValueMember = "x_"; combo.DataSource = t;
            loaded = true;
            combo.SelectedValue = value is int ? value : DBNull.Value;
        }
    }
    public partial class SelectCodeNew : SelectCode
    {
        public enum ListKind { All, Bank, Cash, Person }
        public bool AllowLeftEmpty { get; set; }
        public ListKind FilterKind { get; set; }
        public bool SetLastCodeOnSelectedCodeChange { get; set; }
        public bool WithNull { get; set; }
        public int xParentCode_ { get; set; }
        public bool ShowDialogOnEnter { get; set; }
    }

    public static partial class Hesab
    {
        /// <summary>Shows a balance with its side (بد: debit, بس: credit).</summary>
        public class ShowRemain : Label
        {
            decimal number;
            public ShowRemain() { AutoSize = true; }
            public bool ShortForm { get; set; }
            public bool WithGoldenFormat { get; set; }
            /// <summary>
            /// The text is the absolute value with thousands separators plus a side: a positive
            /// number is debit, a negative one credit, and zero has no side. For example -1500
            /// shows as "1,500 بس".
            /// </summary>
            public decimal Number { get => number; set { number = value; Text = Math.Abs(value).ToString("#,0") + (value > 0 ? " بد" : value < 0 ? " بس" : ""); } }
        }
    }

    /// <summary>A plain dialog: a grid over a table, and OK.</summary>
    public class frmGridDialog : frmBase
    {
        public readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        protected readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
        public frmGridDialog(string title, DataTable t)
        {
            Text = title; Size = new Size(700, 400); CheckSecurity = false;
            grid.DataSource = t;
            Controls.Add(grid); Controls.Add(buttons);
            var ok = new Button { Text = "تایید", DialogResult = DialogResult.OK };
            buttons.Controls.Add(ok); AcceptButton = ok;
        }
        /// <summary>Enter in the list is the OK button, as in the other pickers: the grid takes Enter as an input key and never hands it to AcceptButton.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // For example, Enter on a row of frmChequeIOList clicks OK, which closes the form with
            // DialogResult.OK and so spends the current cheque.
            if (keyData == Keys.Enter && grid.ContainsFocus && AcceptButton != null) { AcceptButton.PerformClick(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>The lines of a voucher.</summary>
    public class frmArticle2 : frmGridDialog
    {
        /// <summary>
        /// The left join keeps lines whose account row is missing, showing an empty code and name;
        /// xArticle_ must parse as an int, or int.Parse throws.
        /// </summary>
        public frmArticle2(string xArticle_) : base("سند حسابداری", Db.Table("select d.x_, c.xCode, c.xName, d.xDebit, d.xCredit, d.xDescription from tArticleDetails d left join tCode c on c.x_ = d.xCode_ where d.xArticle_ = @a", "@a", int.Parse(xArticle_))) { }
        public frmArticle2(ShowForms.Which xWhich, string xPeriod_, string xArticle_) : this(xArticle_) { }
    }

    /// <summary>The cheques of an order (isOrder) or of a pay.</summary>
    public class frmShowOrderCheque : frmGridDialog
    {
        public readonly BindingSource bs;
        public readonly Button btnFind = new Button { Text = "جستجو" };
        /// <summary>
        /// isOrder picks the column the cheques are matched on: xOrder_ for an order, xPay_ for a
        /// pay.
        /// </summary>
        public frmShowOrderCheque(int x_, bool editable, bool isOrder)
            : base("چک‌ها", Db.Table("select x_, xChequeShomare, xChequeDate, xChequePrice, xChequeOwner, xStatus from tCheque where " + (isOrder ? "xOrder_" : "xPay_") + " = @x", "@x", x_))
        {
            // The table is wrapped in a BindingSource so the cheque search can read and move
            // Position, and the grid follows it.
            grid.DataSource = bs = new BindingSource { DataSource = grid.DataSource };
            buttons.Controls.Add(btnFind);
            // the cheque search moves the list to the cheque it finds
            btnFind.Click += (s, e) => { int p = ShowForms.FindCheque?.Invoke(bs, bs.Position, isOrder ? frmCheque.ChequeType.Receive : frmCheque.ChequeType.Normal) ?? -1; if (p >= 0) bs.Position = p; };
        }
    }

    public class frmChequeIO { public enum IoKind { Duty_Pay_1, Pay, Receive } }

    /// <summary>Received cheques in hand; the chosen one is spent on the order or pay (_xFactor; _xWhich 10 = pay).</summary>
    public class frmChequeIOList : frmGridDialog
    {
        /// <summary>
        /// A caller sets these before showing the list. They are read only when the list closes
        /// with OK, as the cheque's xCode2_ and as the key of the order or pay.
        /// </summary>
        public int _Code2_, _xFactor, _xWhich, xArticle_;
        /// <summary>
        /// The list holds every cheque with xKind 1, status 0 and no pay. frmCheque saves an
        /// order's cheque with xKind 1 and status 0, so it appears here until it is spent.
        /// </summary>
        public frmChequeIOList(frmChequeIO.IoKind kind, int xCode_, int? crsOrder, string name)
            : base("چک‌های دریافتی", Db.Table("select x_, xChequeShomare, xChequeDate, xChequePrice, xChequeOwner from tCheque where xKind = 1 and xStatus = 0 and xPay_ is null")) { }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only a close with OK and a current row writes anything. Status 1 keeps the cheque
            // out of this list next time, since the query takes status 0 only.
            if (DialogResult == DialogResult.OK && grid.CurrentRow != null)
                Db.Table("update tCheque set xStatus = 1, xCode2_ = @c, " + (_xWhich == 10 ? "xPay_" : "xOrder_") + " = @f where x_ = @x",
                    "@c", _Code2_, "@f", _xFactor, "@x", grid.CurrentRow.Cells["x_"].Value);
            base.OnFormClosing(e);
        }
    }

    /// <summary>Asks the kind of a cheque.</summary>
    public class frmSelectChequeType : Form
    {
        public frmCheque.ChequeType _ChgequeType { get; set; } = frmCheque.ChequeType.Normal;
        public frmSelectChequeType()
        {
            Text = "نوع چک"; RightToLeft = RightToLeft.Yes; StartPosition = FormStartPosition.CenterScreen; Size = new Size(260, 170);
            var p = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            var own = new RadioButton { Text = "چک خودی", Checked = true, AutoSize = true };
            var general = new RadioButton { Text = "چک دریافتی (خرج)", AutoSize = true };
            var ok = new Button { Text = "تایید", DialogResult = DialogResult.OK };
            ok.Click += (s, e) => _ChgequeType = general.Checked ? frmCheque.ChequeType.Normal : frmCheque.ChequeType.General_Cheque;   // as frmRegPayPayment reads it: Normal spends a received cheque
            p.Controls.AddRange(new Control[] { own, general, ok });
            Controls.Add(p); AcceptButton = ok;
        }
    }

    /// <summary>Registers one cheque of an order (Which.Order: received from the customer) or of a pay (paid).</summary>
    public class frmCheque : frmBase
    {
        public enum ChequeType { Normal = 0, General_Cheque = 1, Receive = 2 }
        public enum Which { Order = 2, Disable = 0 }
        public dynamic _Factor;
        public int xArticle_;
        public long xFactorPrice;
        public Which _Which;
        public string xFactorDate;
        readonly ChequeType type; readonly int code;
        readonly TextBox tbNo = new TextBox(), tbDate = new TextBox(), tbPrice = new TextBox(), tbOwner = new TextBox();
        public frmCheque(int x_, object parent, ChequeType type, int code, Which which, bool flag, int xArticle, int? crsOrder, string name)
        {
            this.type = type; this.code = code; _Which = which; xArticle_ = xArticle; CheckSecurity = false;
            Text = "چک"; Size = new Size(360, 230);
            tbOwner.Text = name;
            var p = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            var ok = new Button { Text = "ثبت", DialogResult = DialogResult.OK };
            p.Controls.AddRange(new Control[] { new Label { Text = "شماره چک" }, tbNo, new Label { Text = "سررسید" }, tbDate, new Label { Text = "مبلغ" }, tbPrice,
                new Label { Text = "صاحب چک" }, tbOwner, ok });
            Controls.Add(p); AcceptButton = ok;
            ok.Click += (s, e) => Save();
            // The date and price are read on Load, so a caller sets xFactorDate and xFactorPrice
            // after constructing and before showing; a null date falls back to Util.xCurDate.
            Load += (s, e) => { tbDate.Text = xFactorDate ?? Util.xCurDate; tbPrice.Text = xFactorPrice.ToString(); };
        }
        void Save()
        {
            // An order's cheque is saved as kind 1 with xOrder_, anything else as kind 2 with
            // xPay_, always with status 0. A price that does not parse as a long is saved as 0,
            // and _Factor must hold a value castable to int.
            bool order = _Which == Which.Order;
            Db.Table("insert into tCheque (xKind, xChequeShomare, xChequeDate, xChequePrice, xChequeOwner, xCode1_, xStatus, " + (order ? "xOrder_" : "xPay_") +
                ", xArticle_, xPeriod_) values (@k, @n, @d, @p, @o, @c, 0, @f, @a, @per)", "@k", order ? 1 : 2, "@n", tbNo.Text, "@d", tbDate.Text,
                "@p", long.TryParse(tbPrice.Text, out var v) ? v : 0, "@o", tbOwner.Text, "@c", code, "@f", (int)_Factor, "@a", xArticle_, "@per", Util.xCurPeriod_);
        }
    }

    /// <summary>A plain list editor of a lookup table (id x_ and one name column); new rows are inserted on close.</summary>
    public class frmLookupList : frmBase
    {
        /// <summary>
        /// When a caller sets _State to 1 before showing, Load appends one new row for the user to
        /// fill in.
        /// </summary>
        public int _State = -1;
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill };
        readonly DataTable t; readonly string table, column;
        public frmLookupList(string title, string table, string column)
        {
            this.table = table; this.column = column; Text = title; CheckSecurity = false; Size = new Size(400, 400);
            t = Db.Table("select x_, " + column + " from " + table + " order by x_");
            t.Columns["x_"].ReadOnly = true;
            grid.DataSource = t; Controls.Add(grid);
            Load += (s, e) => { if (_State == 1) { var r = t.NewRow(); if (DefaultKeyForInsert != null) r[column] = DefaultKeyForInsert.Value; t.Rows.Add(r); } };
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // EndEdit commits the cell still being typed, so a row left in edit mode is counted
            // below.
            grid.EndEdit();
            foreach (DataRow r in t.Rows)
                if (r.RowState == DataRowState.Added && r[column] != DBNull.Value) Db.Table("insert into " + table + " (" + column + ") values (@v)", "@v", r[column]);
            base.OnFormClosing(e);
        }
    }
    public class frmCity : frmLookupList { public frmCity() : base("شهر", "tCity", "xCity_Name") { } }
    public class frmPersonPreTitle : frmLookupList { public frmPersonPreTitle() : base("عنوان", "tDefineTitle", "xTitle") { } }

    /// <summary>An account: its code and name (insert when _Code is -1).</summary>
    public class frmCode : frmBase
    {
        /// <summary>
        /// _Code above 0 means an existing account to update; otherwise Save inserts and then holds
        /// the new key.
        /// </summary>
        public int _Code;
        protected readonly TextBox tbCode = new TextBox(), tbName = new TextBox();
        public frmCode(int code) : this(code, 0) { }
        public frmCode(int code, int level)
        {
            _Code = code; Text = "حساب"; CheckSecurity = false; Size = new Size(360, 160);
            var p = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            var ok = new Button { Text = "ثبت", DialogResult = DialogResult.OK };
            p.Controls.AddRange(new Control[] { new Label { Text = "کد" }, tbCode, new Label { Text = "نام" }, tbName, ok });
            Controls.Add(p); AcceptButton = ok;
            ok.Click += (s, e) => Save();
            Load += (s, e) =>
            {
                var r = Db.Table("select xCode, xName from tCode where x_ = @x", "@x", _Code);
                if (r.Rows.Count > 0) { tbCode.Text = r.Rows[0][0].ToString(); tbName.Text = r.Rows[0][1].ToString(); }
            };
        }
        protected virtual void Save()
        {
            if (_Code > 0) Db.Table("update tCode set xCode = @c, xName = @n where x_ = @x", "@c", tbCode.Text, "@n", tbName.Text, "@x", _Code);
            else _Code = Convert.ToInt32(Db.Scalar("insert into tCode (xCode, xName) values (@c, @n); select max(x_) from tCode", "@c", tbCode.Text, "@n", tbName.Text));
            DataTier.RefreshCodeTable();
        }
    }

    /// <summary>A person (xNature 0 debtor, 1 creditor) with its account; edits the account whose key is in ShowForms.xKey_.</summary>
    public class frmPerson : frmCode
    {
        public int xNature;
        public string LastCode => tbCode.Text;
        /// <summary>
        /// The base Load runs first with key -1 and finds nothing. In Edit mode this handler then
        /// takes the key from ShowForms.xKey_; if that does not parse, _Code stays -1 and Save
        /// inserts.
        /// </summary>
        public frmPerson() : base(-1) { Text = "شخص"; Load += (s, e) => { if (xOpenState == OpenState.Edit && int.TryParse(ShowForms.xKey_, out var k)) { _Code = k; OnLoadCode(); } }; }
        void OnLoadCode()
        {
            var r = Db.Table("select xCode, xName from tCode where x_ = @x", "@x", _Code);
            if (r.Rows.Count > 0) { tbCode.Text = r.Rows[0][0].ToString(); tbName.Text = r.Rows[0][1].ToString(); }
        }
        protected override void Save()
        {
            // Checked before base.Save, which replaces _Code with the new key.
            bool isNew = _Code <= 0;
            base.Save();
            // A new account also gets a person row, whose xKind is true for a creditor (xNature 1)
            // and false otherwise. The account is linked to that row through the largest x_ of
            // tPerson.
            if (isNew) Db.Table("insert into tPerson (xName, xKind) values (@n, @k); update tCode set xPerson_ = (select max(x_) from tPerson) where x_ = @c", "@n", tbName.Text, "@k", xNature == 1, "@c", _Code);
        }
    }
}
