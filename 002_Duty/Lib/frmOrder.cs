/*
 * Builds the order editing form in code and keeps it bound to dsOrder. Each field is a label and
 * control pair in a four-column table, all bound through one BindingSource, and a navigator drives
 * insert, save and refresh. FillAction loads the lookup lists and the current period's orders and
 * appends the requested order when it is missing; SetPositionWithKey then moves to it or starts a
 * new one. SetDefaults runs before an insert, SetSum before a save, and Reload after a save or on
 * refresh. ShowPayment opens the payment dialog on the same dataset and saves when it is
 * confirmed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Lib;

namespace Duty
{
    /// <summary>An order (tOrder): its type, date, receipt, orderer, customer (the "شخص" card and its account), prayer and fast counts or sahmein shares
    /// and amounts; what the customer pays is taken through frmRegOrderPayment. Opened by key
    /// (frmFastPrayList, frmOrderRemain, DutyLib.frmOrderShowDialog) or from the main menu.</summary>
    public class frmOrder : frmBase
    {
        /// <summary>
        /// _Order is the order to show, negative for none; _Type is the order type to preset on a
        /// new order and is used only when positive.
        /// </summary>
        readonly int _Order, _Type;
        public Input.ds.dsOrder dsOrder = new Input.ds.dsOrder();
        readonly BindingSource bsOrder;
        readonly Input.ds.dsOrderTableAdapters.spOrder_SelectTableAdapter taOrder = new Input.ds.dsOrderTableAdapters.spOrder_SelectTableAdapter();
        /// <summary>
        /// Lookup tables for the combos, refilled on each FillAction through the static Fill
        /// helpers.
        /// </summary>
        readonly DataTable types = new DataTable(), marjae = new DataTable(), currency = new DataTable(), customers = new DataTable();
        /// <summary>
        /// Four columns hold two label and control pairs per row, in the order Field, Combo and
        /// Code add them.
        /// </summary>
        readonly TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, AutoScroll = true };
        public readonly Button btnPayment = new Button { Text = "پرداخت", AutoSize = true };

        /// <summary>
        /// Passing -1 as the type makes SetDefaults fall back to the first row of the type list.
        /// </summary>
        public frmOrder(int xOrder_) : this(xOrder_, -1) { }
        public frmOrder(int xOrder_, int type)
        {
            _Order = xOrder_; _Type = type;
            Text = "سفارش";
            Size = new System.Drawing.Size(760, 520);
            // The data member must equal the order table's name, spOrder_Select, or the bindings
            // find no rows.
            bsOrder = new BindingSource(dsOrder, "spOrder_Select");
            var nav = new vshNavigator { Dock = DockStyle.Top, Bindingsrc = bsOrder, ds = dsOrder, AskBeforeSave = false, CountItemFormat = " از " };
            Controls.Add(panel);
            Controls.Add(nav);
            Navigator = nav;
            Combo("نوع", "xType_", types, "xOrderType_Name");
            Field("شماره", "xNo", true); Field("تاریخ", "xDate"); Field("شماره قبض", "xPaperNo");
            Field("نام", "xOrderName"); Field("نام خانوادگی", "xOrderLastName"); Field("توسط", "xVisitorName");
            Combo("شخص", "xCrsOrder_", customers, "xCrsName"); Code("حساب", "xCode_");
            Combo("مرجع تقلید", "xMarjae_", marjae, "xMarjae_Name"); Combo("ارز", "xCurrency_", currency, "xCurrencyName");
            Field("نماز: سال", "xYCount"); Field("نماز: ماه", "xMCount"); Field("نماز: روز", "xDCount"); Field("نماز: تعداد", "xCount");
            Field("نماز: مبلغ واحد", "xPrice"); Field("روزه: ماه", "xMCount2"); Field("روزه: روز", "xDCount2"); Field("روزه: تعداد", "xCount2");
            Field("روزه: مبلغ واحد", "xPrice2"); Field("سهم امام", "xSahmImamPrice"); Field("تخفیف سهم امام", "xDiscountImamPrice");
            Field("سهم سادات", "xSahmSadatPrice"); Field("تخفیف سهم سادات", "xDiscountSadatPrice"); Field("مبلغ", "xSum");
            // xNo, xOrderPrice, xAbsFinalPrice and xOrderRemCondition are shown read-only; the
            // last three are derived columns of dsOrder.
            Field("تخفیف", "xDiscount"); Field("مبلغ سفارش", "xOrderPrice", true); Field("مانده", "xAbsFinalPrice", true);
            Field("وضعیت", "xOrderRemCondition", true); Field("شرح", "xComments");
            panel.Controls.Add(btnPayment);
            btnPayment.Click += (s, e) => ShowPayment();
            nav.BeforeInsert += (s, e) => SetDefaults();
            // The current edit is ended first so that SetSum reads the values just typed and
            // writes the amount into the row before the navigator saves it.
            nav.BeforeSave += (s, e) => { nav.EndEdit(); SetSum(); };
            nav.AfterEditableChange += (s, e) => SetReadOnly();
            nav.AfterSave += (s, e) => Reload();
            nav.BeforeRefresh += (s, e) => Reload();
            // Sets the initial state before any data is loaded, which leaves the payment button
            // disabled because there is no current order yet.
            SetReadOnly();
        }

        /// <summary>Refills the orders (the number, amounts and state the save gave them), staying on the current one.</summary>
        void Reload()
        {
            // Key of the current order, DBNull when there is none, taken before the refill
            // replaces the rows.
            object k = Navigator["x_"];
            FillAction();
            // Find returns -1 when the order is gone after the refill, and the position is then
            // left where the refill put it.
            int i = k == DBNull.Value ? -1 : bsOrder.Find("x_", k);
            if (i >= 0) bsOrder.Position = i;
        }

        void Field(string caption, string column, bool readOnly = false)
        {
            // The read-only flag travels in Tag, and SetReadOnly casts it back to bool for every
            // TextBox.
            var t = new TextBox { Width = 200, Tag = readOnly };
            // With formatting on and "" as the null value, an empty box shows a DBNull column, and
            // clearing a box writes DBNull back; values reach the row only when the box validates.
            t.DataBindings.Add("Text", bsOrder, column, true, DataSourceUpdateMode.OnValidation, "");
            Add(caption, t, column);
        }
        void Combo(string caption, string column, DataTable list, string display)
        {
            // DropDownList limits the choice to the list's x_ keys, and OnPropertyChanged writes
            // each choice to the row at once.
            var c = new ComboBox { Width = 200, DropDownStyle = ComboBoxStyle.DropDownList, DataSource = list, DisplayMember = display, ValueMember = "x_" };
            c.DataBindings.Add("SelectedValue", bsOrder, column, true, DataSourceUpdateMode.OnPropertyChanged);
            Add(caption, c, column);
        }
        /// <summary>The account (tCode) picker the Duty forms use for a person's account (frmOrderPaymentReturn's debtor).</summary>
        void Code(string caption, string column)
        {
            var c = new Accounting.SelectCode { Width = 200, Height = 24 };
            c.DataBindings.Add("SelectedValue", bsOrder, column, true);
            Add(caption, c, column);
        }
        void Add(string caption, Control c, string column)
        {
            // Control names are "c" plus the column, for example cxDate.
            c.Name = "c" + column;
            panel.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Right });
            panel.Controls.Add(c);
            // ControlArray is what SetReadOnly walks, so a control placed on the panel without Add
            // is never locked or unlocked.
            ControlArray.Add(c);
        }
        void SetReadOnly()
        {
            foreach (Control c in ControlArray)
                if (c is TextBox t) t.ReadOnly = (bool)t.Tag || !Navigator.Editable; else c.Enabled = Navigator.Editable;
            // The payment button depends only on a current order, so a payment split can be opened
            // while not editing.
            btnPayment.Enabled = bsOrder.Current != null;
        }

        public override bool FillAction()
        {
            // The lists are loaded before the orders so the combos can show names as soon as the
            // rows bind; the marjae and customer lists get an empty first item.
            Fill(types, "dbo.spOrderType_Combo");
            Fill(marjae, "dbo.spMarjae_Combo", true);
            Fill(customers, "dbo.spCustomer_Select", true, new SqlParameter("@x_", -2));
            Fill(currency, "dbo.spCurrency_Combo", new SqlParameter("@xWithAll", false), new SqlParameter("@xNotMaster", false));
            // The current period's orders, requested with -2 as the key.
            taOrder.Fill(dsOrder.spOrder_Select, -2, Util.xCurPeriod_);
            // When the requested order is not in that list, it is fetched by its key with -2 as
            // the period and appended. ClearBeforeFill is off only for this fill and is set back,
            // so the next FillAction replaces all rows again.
            if (_Order > 0 && bsOrder.Find("x_", _Order) < 0)
            {
                taOrder.ClearBeforeFill = false;
                taOrder.Fill(dsOrder.spOrder_Select, _Order, -2);
                taOrder.ClearBeforeFill = true;
            }
            return true;
        }
        public override bool UpdateAction()
        {
            // All added, changed and deleted orders go through the adapter's three procedures; any
            // error is shown and false is returned.
            try { taOrder.Update(dsOrder.spOrder_Select); return true; }
            catch (Exception ex) { MsgLib.Alarm(ex.Message); return false; }
        }
        protected override void SetPositionWithKey()
        {
            int k = bsOrder.Find("x_", _Order);
            // When the order is not found, for instance with a negative _Order, the last order is
            // shown.
            if (k >= 0) bsOrder.Position = k; else bsOrder.MoveLast();
            // An add opening, or no order asked for, starts a new order at once.
            if (xOpenState == OpenState._add || _Order < 0) Navigator.btnInsert_Click(null, null);
            SetReadOnly();
        }

        /// <summary>A new order: current period, user, date (the period's end when today is outside it), the type asked for and the next receipt of the active book.</summary>
        void SetDefaults()
        {
            var t = dsOrder.spOrder_Select;
            string c = Util.xCurDate;
            // Dates are compared as strings, so they must share one fixed-width format; when today
            // sorts before the period's start or after its end, the new order is dated at the
            // period's end.
            if (Util.xCurPeriodStartDate.CompareTo(c) > 0 || Util.xCurPeriodEndDate.CompareTo(c) < 0) c = Util.xCurPeriodEndDate;
            t.xDateColumn.DefaultValue = c;
            t.xPeriod_Column.DefaultValue = Util.xCurPeriod_;
            t.xUser_Editor_Column.DefaultValue = Util.xCurUser_;
            // _Type wins when positive; otherwise the first type's x_, or DBNull when the list is
            // empty, so frmOrder(12) presets the first listed type.
            t.xType_Column.DefaultValue = _Type > 0 ? _Type : types.Rows.Count > 0 ? types.Rows[0]["x_"] : DBNull.Value;
            // With no currencies, whatever default was set before is kept.
            if (currency.Rows.Count > 0) t.xCurrency_Column.DefaultValue = currency.Rows[0]["x_"];
            int book = DutyLib.CurrentPaperBook;
            t.xPaperBook_Column.DefaultValue = book;
            var n = new DataTable();
            // The text starts with select rather than dbo., so Fill runs it as a text command.
            Fill(n, "select dbo.fGetPaperNewNo(@b)", new SqlParameter("@b", book));
            // The first value of the result becomes the receipt default, or "" when no row comes
            // back.
            t.Columns["xPaperNo"].DefaultValue = n.Rows.Count > 0 ? n.Rows[0][0].ToString() : "";
        }

        /// <summary>The order's amount from its counts (prayer and fast) or shares (sahmein).</summary>
        void SetSum()
        {
            // r is null when there is no current order.
            var r = (bsOrder.Current as DataRowView)?.Row as Input.ds.dsOrder.spOrder_SelectRow;
            // Without a type the amount is left as typed.
            if (r == null || r.xType_ == null) return;
            // The base type of the order's type decides the computation; any base type other than
            // 1 or 3 keeps the amount and discount as typed.
            var type = DutyLib.OrderType[r.xType_.Value];
            // Example: xCount 10 at xPrice 5000 and xCount2 3 at xPrice2 2000 give 10 × 5000 + 3 ×
            // 2000 = 56000; missing values count as 0, and the discount is left as typed.
            if (type.xBaseType_ == 1) r.xSum = (r.xCount ?? 0) * (r.xPrice ?? 0) + (r.xCount2 ?? 0) * (r.xPrice2 ?? 0);
            else if (type.xBaseType_ == 3)
            {
                // Example: shares 1000 and 400 with discounts 100 and 50 give xSum 1400 and
                // xDiscount 150, so xOrderPrice is 1250.
                r.xSum = (r.xSahmImamPrice ?? 0) + (r.xSahmSadatPrice ?? 0);
                r.xDiscount = (r.xDiscountImamPrice ?? 0) + (r.xDiscountSadatPrice ?? 0);
            }
        }

        /// <summary>The payment split of the current order; confirmed while editing, the order is saved.</summary>
        public DialogResult ShowPayment()
        {
            // With no current order nothing opens.
            if (bsOrder.Current == null) return DialogResult.Cancel;
            // Validate pushes the focused box's text into the row, EndEdit commits the row, and
            // SetSum brings the amount up to date, so the dialog sees the current figures.
            Validate();
            Navigator.EndEdit();
            SetSum();
            // The dialog is given this form's dataset and navigator rather than a copy of the row.
            var r = new frmRegOrderPayment(dsOrder, false, Navigator.Editable, Navigator).ShowDialog();
            // Saves only when confirmed and editable; after a cancel, any changes stay unsaved in
            // the dataset.
            if (r == DialogResult.OK && Navigator.Editable) Navigator.btnSave_Click(null, null);
            return r;
        }

        static void Fill(DataTable t, string sql, params SqlParameter[] ps) => Fill(t, sql, false, ps);
        /// <summary>withEmpty: the list starts with an empty item, so that an order with none chosen shows none (and keeps none).</summary>
        static void Fill(DataTable t, string sql, bool withEmpty, params SqlParameter[] ps)
        {
            // A connection is opened for each call and closed by the using block.
            using (var cn = new SqlConnection(Datum.Organ.GetConnectionStr()))
            using (var cmd = new SqlCommand(sql, cn) { CommandType = sql.StartsWith("dbo.") ? CommandType.StoredProcedure : CommandType.Text })
            {
                cmd.Parameters.AddRange(ps);
                // Clearing first keeps repeated FillActions from piling up rows, including the
                // previous fill's empty item.
                t.Clear();
                new SqlDataAdapter(cmd).Fill(t);
                // The empty item has DBNull in every column, x_ included, so an order whose column
                // is DBNull matches it.
                if (withEmpty) t.Rows.InsertAt(t.NewRow(), 0);
            }
        }
    }

    /// <summary>Asks the date and receipt-number ranges of the sahmein receipts to add to a pay (frmSahmeinPay).</summary>
    public class frmSahmeinOrderSelect : Form
    {
        /// <summary>
        /// The date range defaults to the period's start through today, and the receipt range
        /// starts at 0.
        /// </summary>
        readonly TextBox tbDate1 = new TextBox { Text = Util.xCurPeriodStartDate }, tbDate2 = new TextBox { Text = Util.xCurDate },
            tbNo1 = new TextBox { Text = "0" }, tbNo2 = new TextBox { Text = "9999999999" };
        /// <summary>
        /// All four values are handed back as typed strings.
        /// </summary>
        public string Date1 => tbDate1.Text;
        public string Date2 => tbDate2.Text;
        public string No1 => tbNo1.Text;
        public string No2 => tbNo2.Text;
        public frmSahmeinOrderSelect()
        {
            Text = "انتخاب قبض‌ها"; RightToLeft = RightToLeft.Yes; StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(260, 150);   // Mono does not grow an auto-sized form to its table: the buttons were cut off
            var p = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            var ok = new Button { Text = "تایید", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel };
            // In two columns each label sits beside its box, and the two buttons share the last
            // row.
            p.Controls.AddRange(new Control[] { new Label { Text = "از تاریخ" }, tbDate1, new Label { Text = "تا تاریخ" }, tbDate2,
                new Label { Text = "از قبض" }, tbNo1, new Label { Text = "تا قبض" }, tbNo2, ok, cancel });
            Controls.Add(p);
            // Enter and Escape press the buttons, whose DialogResult closes the dialog with OK or
            // Cancel.
            AcceptButton = ok; CancelButton = cancel;
        }
    }
}
