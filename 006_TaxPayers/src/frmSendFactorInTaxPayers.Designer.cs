using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lib;
using TaxNet;
using TaxPayers.dsTaxSendTableAdapters;

namespace TaxPayers
{
    partial class frmSendFactorInTaxPayers
    {
        private IContainer components = null;

        public frmSendFactorInTaxPayers()
        {
            InitializeComponent();
            tbDate1.Date = Util.xUserStartDate;
            tbDate2.Date = Util.xUserEndDate;
        }

        /// <summary>Empties the list and the selected invoice's log, header and lines (the details are not reloaded meanwhile).</summary>
        private void ClearDetails(object sender, System.EventArgs e)
        {
            bool filling = IsFillingData;
            IsFillingData = true;
            dsTaxSend1.spTaxSend_Select.Clear();
            dsTaxSend1.spTaxSend_LogSelect.Clear();
            dsTaxSend1.spFactor4TaxPayerJS.Clear();
            dsTaxSend1.spFactorBody4TaxPayerJS.Clear();
            IsFillingData = filling;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.dsTaxSend1 = new dsTaxSend();
            this.bsLetterBook = new BindingSource(this.components) { DataSource = this.dsTaxSend1, DataMember = "spTaxSend_Select" };
            this.bsLog = new BindingSource(this.components) { DataSource = this.dsTaxSend1, DataMember = "spTaxSend_LogSelect" };
            this.bsHeader = new BindingSource(this.components) { DataSource = this.dsTaxSend1, DataMember = "spFactor4TaxPayerJS" };
            this.bsBody = new BindingSource(this.components) { DataSource = this.dsTaxSend1, DataMember = "spFactorBody4TaxPayerJS" };
            this.bsInty = new BindingSource(this.components) { DataSource = this.dsTaxSend1, DataMember = "tInty" };
            this.bsInp = new BindingSource(this.components) { DataSource = this.dsTaxSend1, DataMember = "tInp" };
            this.bsSetm = new BindingSource(this.components) { DataSource = this.dsTaxSend1, DataMember = "tSetm" };
            this.bsIns = new BindingSource(this.components) { DataSource = this.dsTaxSend1, DataMember = "tIns" };
            this.spTaxSend_SelectTableAdapter = new spTaxSend_SelectTableAdapter();
            this.spFactor4TaxPayerTableAdapter = new spFactor4TaxPayerTableAdapter();
            this.spFactorBody4TaxPayerTableAdapter = new spFactorBody4TaxPayerTableAdapter();
            this.spTaxSend_LogSelectTableAdapter = new spTaxSend_LogSelectTableAdapter();
            this.tIntyTableAdapter = new tIntyTableAdapter();
            this.tInpTableAdapter = new tInpTableAdapter();
            this.tSetmTableAdapter = new tSetmTableAdapter();
            this.tInsTableAdapter = new tInsTableAdapter();

            // the search bar
            this.panel1 = new Panel { Dock = DockStyle.Top, Height = 66 };
            this.label1 = new Label { Text = "از تاریخ", AutoSize = true, Location = new Point(820, 10) };
            this.tbDate1 = new Components.vshDateTextbox { Location = new Point(710, 6) };
            this.label2 = new Label { Text = "تا تاریخ", AutoSize = true, Location = new Point(660, 10) };
            this.tbDate2 = new Components.vshDateTextbox { Location = new Point(550, 6) };
            this.rbNotRegedFactor = new RadioButton { Text = "ارسال نشده", AutoSize = true, Location = new Point(440, 8), Checked = true };
            this.rbRegedFactor = new RadioButton { Text = "ارسال شده", AutoSize = true, Location = new Point(340, 8) };
            this.rbShowAllState = new RadioButton { Text = "همه", AutoSize = true, Location = new Point(270, 8) };
            this.cmbEnvironment = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(120, 6), Width = 140 };
            this.cmbEnvironment.Items.AddRange(new object[] { "محیط آزمایشی", "محیط اصلی" });
            this.cmbEnvironment.SelectedIndex = 0;
            this.btnShow = new Button { Text = "نمایش", Location = new Point(20, 5), Width = 90 };
            this.btnSend = new Button { Text = "ارسال به سامانه مودیان", Location = new Point(660, 36), Width = 170 };
            this.btnSettings = new Button { Text = "تنظیمات", Location = new Point(560, 36), Width = 90 };
            this.button1 = new Button { Text = "...", Location = new Point(510, 36), Width = 40 };
            this.filterView1 = new vshFilterView { Location = new Point(20, 36), Width = 470, Enabled = false, FilterColoumn = "xPersonName" };
            this.panel1.Controls.AddRange(new Control[] { label1, tbDate1, label2, tbDate2, rbNotRegedFactor, rbRegedFactor, rbShowAllState, cmbEnvironment,
                btnShow, btnSend, btnSettings, button1, filterView1 });

            // the invoices
            this.xIsSelected = new DataGridViewCheckBoxColumn { Name = "xIsSelected", DataPropertyName = "xSelectForSendWeb", HeaderText = "انتخاب", Width = 45, ReadOnly = true };
            this.xNo = new DataGridViewTextBoxColumn { Name = "xNo", DataPropertyName = "xNo", HeaderText = "شماره", Width = 60, ReadOnly = true };
            this.xDate = new DataGridViewTextBoxColumn { Name = "xDate", DataPropertyName = "xDate", HeaderText = "تاریخ", Width = 80, ReadOnly = true };
            this.xPersonName = new DataGridViewTextBoxColumn { Name = "xPersonName", DataPropertyName = "xPersonName", HeaderText = "خریدار", Width = 130, ReadOnly = true };
            this.xSumPure = new DataGridViewTextBoxColumn { Name = "xSumPure", DataPropertyName = "xSumPure", HeaderText = "مبلغ کل", Width = 90, ReadOnly = true };
            this.xIntyName = new DataGridViewTextBoxColumn { Name = "xIntyName", DataPropertyName = "xIntyName", HeaderText = "نوع", Width = 130 };
            this.xInpName = new DataGridViewTextBoxColumn { Name = "xInpName", DataPropertyName = "xInpName", HeaderText = "الگو", Width = 100 };
            this.xSetmName = new DataGridViewTextBoxColumn { Name = "xSetmName", DataPropertyName = "xSetmName", HeaderText = "روش تسویه", Width = 100 };
            this.xInsNameDGVTBC = new DataGridViewTextBoxColumn { Name = "xInsNameDGVTBC", DataPropertyName = "xInsName", HeaderText = "موضوع", Width = 100, Visible = false };
            this.xCap = new DataGridViewTextBoxColumn { Name = "xCap", DataPropertyName = "xCap", HeaderText = "نقدی", Width = 90 };
            this.xInsp = new DataGridViewTextBoxColumn { Name = "xInsp", DataPropertyName = "xInsp", HeaderText = "نسیه", Width = 90 };
            this.xIrTaxIdDGVTBC = new DataGridViewTextBoxColumn { Name = "xIrTaxIdDGVTBC", DataPropertyName = "xIrTaxId", HeaderText = "شماره مالیاتی مرجع", Width = 150, Visible = false };
            this.xTaxId = new DataGridViewTextBoxColumn { Name = "xTaxId", DataPropertyName = "xTaxId", HeaderText = "شماره مالیاتی", Width = 150, ReadOnly = true };
            this.xRefrenceNumber = new DataGridViewTextBoxColumn { Name = "xRefrenceNumber", DataPropertyName = "xRefrenceNumber", HeaderText = "شماره پیگیری", Width = 150, ReadOnly = true };
            this.xWebSendingMSGDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn { Name = "xWebSendingMSGDataGridViewTextBoxColumn", DataPropertyName = "xWebSendingMSG", HeaderText = "پیام ارسال", Width = 120, ReadOnly = true };
            this.xWebInqueryMsgDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn { Name = "xWebInqueryMsgDataGridViewTextBoxColumn", DataPropertyName = "xWebInqueryMsg", HeaderText = "پیام استعلام", Width = 120, ReadOnly = true };
            this.xWebInqueryDate = new DataGridViewTextBoxColumn { Name = "xWebInqueryDate", DataPropertyName = "xWebInqueryDate", HeaderText = "تاریخ استعلام", Width = 120, ReadOnly = true };
            this.btnInquery = new DataGridViewButtonColumn { Name = "btnInquery", HeaderText = "استعلام", Text = "استعلام", UseColumnTextForButtonValue = true, Width = 60 };
            this.dgvRequest = new Components.DataGridViewMrg
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false, DataSource = this.bsLetterBook,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            this.dgvRequest.Columns.AddRange(new DataGridViewColumn[] { xIsSelected, xNo, xDate, xPersonName, xSumPure, xIntyName, xInpName, xSetmName,
                xInsNameDGVTBC, xCap, xInsp, xIrTaxIdDGVTBC, xTaxId, xRefrenceNumber, xWebSendingMSGDataGridViewTextBoxColumn,
                xWebInqueryMsgDataGridViewTextBoxColumn, xWebInqueryDate, btnInquery });

            // the selected invoice: its sends, header and lines
            this.dataGridViewCheckBoxColumn1 = new DataGridViewCheckBoxColumn { Name = "dataGridViewCheckBoxColumn1", DataPropertyName = "xIsSuccedd", HeaderText = "موفق", Width = 45 };
            this.btnWebInqueryMsgLog = new DataGridViewTextBoxColumn { Name = "btnWebInqueryMsgLog", DataPropertyName = "xWebInqueryMsg", HeaderText = "پیام استعلام", Width = 250 };
            this.dgLog = new Components.vshDataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false, DataSource = this.bsLog };
            this.dgLog.Columns.AddRange(new DataGridViewColumn[] { dataGridViewCheckBoxColumn1,
                new DataGridViewTextBoxColumn { DataPropertyName = "xWebSendingDate", HeaderText = "تاریخ ارسال", Width = 130 },
                new DataGridViewTextBoxColumn { DataPropertyName = "xTaxId", HeaderText = "شماره مالیاتی", Width = 160 },
                new DataGridViewTextBoxColumn { DataPropertyName = "xRefrenceNumber", HeaderText = "شماره پیگیری", Width = 160 },
                new DataGridViewTextBoxColumn { DataPropertyName = "xWebSendingMSG", HeaderText = "پیام ارسال", Width = 150 },
                btnWebInqueryMsgLog,
                new DataGridViewTextBoxColumn { DataPropertyName = "xWebInqueryDate", HeaderText = "تاریخ استعلام", Width = 130 } });
            this.dgvHeader = new Components.vshDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = this.bsHeader };
            this.dgvBody = new Components.vshDataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = this.bsBody };
            this.tabControl1 = new TabControl { Dock = DockStyle.Bottom, Height = 210, RightToLeftLayout = true };
            this.tabControl1.TabPages.Add(new TabPage("سوابق ارسال") { Controls = { dgLog } });
            this.tabControl1.TabPages.Add(new TabPage("سرصفحه صورتحساب") { Controls = { dgvHeader } });
            this.tabControl1.TabPages.Add(new TabPage("اقلام صورتحساب") { Controls = { dgvBody } });

            // the context menu of the invoices
            this.انتخابهمهToolStripMenuItem = new ToolStripMenuItem("انتخاب همه");
            this.انتخابسطرهایانتخابشدهToolStripMenuItem = new ToolStripMenuItem("انتخاب سطرهای انتخاب شده");
            this.ردهمهToolStripMenuItem = new ToolStripMenuItem("رد همه");
            this.ردسطرهایمنتخبToolStripMenuItem = new ToolStripMenuItem("رد سطرهای منتخب");
            this.فاکتورToolStripMenuItem = new ToolStripMenuItem("فاکتور");
            this.سندحسابداریToolStripMenuItem = new ToolStripMenuItem("سند حسابداری");
            this.cmnMenuReg = new ContextMenuStrip(this.components) { RightToLeft = RightToLeft.Yes };
            this.cmnMenuReg.Items.AddRange(new ToolStripItem[] { انتخابهمهToolStripMenuItem, انتخابسطرهایانتخابشدهToolStripMenuItem, ردهمهToolStripMenuItem,
                ردسطرهایمنتخبToolStripMenuItem, new ToolStripSeparator(), فاکتورToolStripMenuItem, سندحسابداریToolStripMenuItem });
            this.dgvRequest.ContextMenuStrip = this.cmnMenuReg;

            this.vshNavigator1 = new vshNavigator { Dock = DockStyle.Top, Bindingsrc = this.bsLetterBook, GridView = this.dgvRequest, ds = this.dsTaxSend1 };
            this.filterView1.Navigator = this.vshNavigator1;

            // events
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
            this.rbNotRegedFactor.CheckedChanged += new System.EventHandler(this.rbNotRegedFactor_CheckedChanged);
            this.vshNavigator1.BeforeSave += new CancelEventHandler(this.vshNavigator1_BeforeSave);
            this.vshNavigator1.AfterSave += new System.EventHandler(this.vshNavigator1_AfterSave);
            this.vshNavigator1.AfterPositionChange += new System.EventHandler(this.vshNavigator1_AfterPositionChange);
            this.dgvRequest.OnKeyEnterPress += new KeyPressEventHandler(this.dgvRequest_OnKeyEnterPress);
            this.dgvRequest.OnKeyPlusPress += new KeyPressEventHandler(this.DgvRequest_OnKeyPlusPress);
            // Mono ends an edit by writing the text the editor held, after the CellValidating handlers ran, and validates the cell
            // again when a handler ends the edit itself; .NET refreshes the editor from a value a handler writes into the row, and
            // its EndEdit validates nothing. So what a handler (SetName: "code title") writes into the cell being edited is what the
            // edit leaves there (it was the typed code, or empty after a lookup), and the cell is not validated again.
            this.dgvRequest.CellValidating += (s, e) => { if (editWritten == null) DgvRequest_CellValidating(s, e); };
            this.dsTaxSend1.spTaxSend_Select.ColumnChanging += (s, e) =>
            {
                var c = dgvRequest.CurrentCell;
                if (!GUI.Mono || !dgvRequest.IsCurrentCellInEditMode || c.OwningColumn.DataPropertyName != e.Column.ColumnName
                    || ((System.Data.DataRowView)c.OwningRow.DataBoundItem).Row != e.Row) return;
                if (!editValidated) editWritten = e.ProposedValue;
                else if (editWritten != null) e.ProposedValue = editWritten;
            };
            // A code cell shows "code title"; its editor holds the row's code, the text that the CellValidating handlers look up.
            this.dgvRequest.EditingControlShowing += (s, e) =>
            {
                var c = dgvRequest.CurrentCell.OwningColumn;
                if (c == xIntyName || c == xInpName || c == xSetmName || c == xInsNameDGVTBC)
                    e.Control.Text = ((System.Data.DataRowView)dgvRequest.CurrentRow.DataBoundItem)[c.DataPropertyName.Replace("Name", "")].ToString();
            };
            this.dgvRequest.CellValidated += (s, e) => editValidated = true;
            this.dgvRequest.CellBeginEdit += (s, e) => { editWritten = null; editValidated = false; };
            this.dgvRequest.CellEndEdit += (s, e) => { editWritten = null; editValidated = false; };
            this.dgvRequest.CellContentClick += new DataGridViewCellEventHandler(this.dgvRequest_CellContentClick);
            this.dgvRequest.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvRequest_ColumnHeaderMouseClick);
            this.cmnMenuReg.Opening += new CancelEventHandler(this.cmnMenuReg_Opening);
            this.انتخابهمهToolStripMenuItem.Click += new System.EventHandler(this.انتخابهمهToolStripMenuItem_Click);
            this.انتخابسطرهایانتخابشدهToolStripMenuItem.Click += new System.EventHandler(this.انتخابسطرهایانتخابشدهToolStripMenuItem_Click);
            this.ردهمهToolStripMenuItem.Click += new System.EventHandler(this.ردهمهToolStripMenuItem_Click);
            this.ردسطرهایمنتخبToolStripMenuItem.Click += new System.EventHandler(this.ردسطرهایمنتخبToolStripMenuItem_Click);
            this.فاکتورToolStripMenuItem.Click += new System.EventHandler(this.فاکتورToolStripMenuItem_Click);
            this.سندحسابداریToolStripMenuItem.Click += new System.EventHandler(this.سندحسابداریToolStripMenuItem_Click);

            // the form
            this.ClientSize = new Size(1000, 620);
            this.Controls.Add(this.dgvRequest);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.vshNavigator1);
            this.Controls.Add(this.panel1);
            this.Name = "frmSendFactorInTaxPayers";
            this.Text = "ارسال صورتحساب‌ها به سامانه مودیان";
            this.RightToLeftLayout = true;
            this.ShowButton = this.btnShow;
        }

        private bool IsFillingData;
        private object editWritten;
        private bool editValidated;
        private Main taxNet;
        private const string colConfirm = "xIsSelected";
        private dsTaxSend dsTaxSend1;
        private BindingSource bsLetterBook, bsLog, bsHeader, bsBody, bsInty, bsInp, bsSetm, bsIns;
        private spTaxSend_SelectTableAdapter spTaxSend_SelectTableAdapter;
        private spFactor4TaxPayerTableAdapter spFactor4TaxPayerTableAdapter;
        private spFactorBody4TaxPayerTableAdapter spFactorBody4TaxPayerTableAdapter;
        private spTaxSend_LogSelectTableAdapter spTaxSend_LogSelectTableAdapter;
        private tIntyTableAdapter tIntyTableAdapter;
        private tInpTableAdapter tInpTableAdapter;
        private tSetmTableAdapter tSetmTableAdapter;
        private tInsTableAdapter tInsTableAdapter;
        private Panel panel1;
        private Label label1, label2;
        private Components.vshDateTextbox tbDate1, tbDate2;
        private RadioButton rbNotRegedFactor, rbRegedFactor, rbShowAllState;
        private ComboBox cmbEnvironment;
        private Button btnShow, btnSend, button1, btnSettings;
        private vshFilterView filterView1;
        private vshNavigator vshNavigator1;
        private Components.DataGridViewMrg dgvRequest;
        private DataGridViewCheckBoxColumn xIsSelected;
        private DataGridViewTextBoxColumn xNo, xDate, xPersonName, xSumPure, xIntyName, xInpName, xSetmName, xInsNameDGVTBC, xCap, xInsp,
            xIrTaxIdDGVTBC, xTaxId, xRefrenceNumber, xWebInqueryDate;
        private DataGridViewTextBoxColumn xWebSendingMSGDataGridViewTextBoxColumn, xWebInqueryMsgDataGridViewTextBoxColumn;
        private DataGridViewButtonColumn btnInquery;
        private TabControl tabControl1;
        private Components.vshDataGridView dgLog, dgvHeader, dgvBody;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn btnWebInqueryMsgLog;
        private ContextMenuStrip cmnMenuReg;
        private ToolStripMenuItem انتخابهمهToolStripMenuItem, انتخابسطرهایانتخابشدهToolStripMenuItem, ردهمهToolStripMenuItem, ردسطرهایمنتخبToolStripMenuItem,
            فاکتورToolStripMenuItem, سندحسابداریToolStripMenuItem;
    }
}
