using Lib;
using ProductPro.Output.ds;
using ProductPro.Output.ds.dsProductDetailsInventoryTableAdapters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Accounting;
using static Lib.Datum;

namespace ProductPro
{
    /// <summary>
    /// Report form listing, for each material, stock on hand, the quantity the chosen customer
    /// orders need, the shortage and the stock left after serving them.
    /// </summary>
    public class frmPrdMatterRemUnderOrderRem : frmBaseReport
    {
        private vshNavigator vshNavigator1;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private SqlConnection sqlConnection1;
        private vshFilterView filterView1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TextBox tbAleki;
        private Panel headerPanel;
        private Label label7;
        private Components.vshRadButton vshRadButton1;
        private Panel footerPanel;
        private Label lblDate1;
        private Label label14;
        private Components.vshRadButton btnShowing;
        private Components.vshRadButton btnSearch;
        private BindingSource bsLetterBook;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panel2;
        private Label lblMatter;
        private dsProductDetailsInventory dsProductDetailsInventory;
        private spPrdMatterRemUnderOrderRemTableAdapter spPrdMatterRemUnderOrderRemTableAdapter;
        private Components.DataGridViewMrg dgvRequest;
        private Components.vshDateTextbox tbDate2;
        private Label label2;
        private Label label1;
        private BindingSource bsOrderList;
        private spFactorListNotRegedInProductTableAdapter spFactorListNotRegedInProductTableAdapter;
        private SelectOrders vshComboBoxPro1;
        private DataGridViewTextBoxColumn xMatterCodeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn xMatterNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xAmountRemain;
        private Components.vshDataGridViewTextBoxColumn xOrderCountDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xShortageRem;
        private Components.vshDataGridViewTextBoxColumn xFinalRem;
        private SelectDepot cmxPrdDepot;
        private Label label3;
        private Label label5;
        private Label lblDepot;
        private IContainer components = null;

        public frmPrdMatterRemUnderOrderRem()
            : base()
        {
            InitializeComponent();
            FilterModSize = new Size(500, 350);
            // Must follow InitializeComponent, which sets this to null; the order picker then
            // reads the order list FillAction loads into this form's dataset.
            vshComboBoxPro1.dsSelectedOrders1 = dsProductDetailsInventory;
            Navigator = vshNavigator1;
            tabControl = tabControl1;
            fltrView = filterView1;
            HeaderPanel = headerPanel;
            btnCancel = vshRadButton1;
            base.btnSearch = btnSearch;
            TablePanel = tableLayoutPanel1;
            btnShow = btnShowing;
            Navigator = vshNavigator1;
            Navigator.pdats = pdats;
            // The input controls the base report form works with, from date through to the result
            // grid.
            ControlArray = new List<Control> { tbDate2, vshComboBoxPro1 ,cmxPrdDepot,btnShowing,dgvRequest};

            GUI.SetAmountColumn(xAmountRemain, true, "موجودی انبار", GUI.W100);
            GUI.SetAmountColumn(xOrderCountDataGridViewTextBoxColumn, true, "تعداد مورد نیاز", GUI.W100);
            GUI.SetAmountColumn(xShortageRem, true, "کسری", GUI.W100);
            GUI.SetAmountColumn(xFinalRem, true, "موجودی پس از کسر سفارش", GUI.W100);

          
            GUI.SetDataGridView(dgvRequest, true, Color.Aqua,false);
        }
        private void dgvRequest_RowFormatting(object sender, Telerik.WinControls.UI.RowFormattingEventArgs e)
        {
        }
        private void dgvRequest_DoubleClick(object sender, EventArgs e)
        {

        }

        private void dgvRequest_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
         }

        private void ClearDetails(object sender, System.EventArgs e)
        {
        }

        private void frmUser_Load(object sender, EventArgs e)
        {

        }

        public override void SetStartCtrlsValue()
        {
            // Starts the report date at the user's last used date instead of the designer
            // placeholder.
            tbDate2.Date = Util.xUserLastDate;
        }
        private void vshNavigator1_AfterEditableChange(object sender, EventArgs e)
        {
            dgvRequest.Focus();
        }

        private void dgvRequest_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Reads the material of the current row; rows without one open nothing.
            object mtrIndex = Navigator["xMatter_"];
            // A row with no depot passes -1 to the cardex form.
            if (mtrIndex != DBNull.Value)
                ShowForms.GetForm("frmMatterCardex", (int)mtrIndex, Navigator["xDepot_"] == DBNull.Value ? -1 : (int)Navigator["xDepot_"], Util.xCurPeriodStartDate, "", true, false).ShowDialog();
        }
        
        private void filterView1_AfterFilterChange(object sender, EventArgs e)
        {

        }
        public override void btnShowClick()
        {
            ClearDetails(null, null);
            // Reset before every fill so the query runs against the current organization's
            // database.
            spPrdMatterRemUnderOrderRemTableAdapter.Connection.ConnectionString = Organ.GetConnectionStr();
            dsProductDetailsInventory.spPrdMatterRemUnderOrderRemDataTable dt = new dsProductDetailsInventory.spPrdMatterRemUnderOrderRemDataTable();
            // Empties the bound table first so the grid never shows rows from an earlier run while
            // the new fill runs.
            dsProductDetailsInventory.spPrdMatterRemUnderOrderRem.Clear();
            frmBase.FillAnyWhere(() =>
            {
                // Arguments: -2, current period, report date, the selected order list (the picker
                // starts at "-2"), whether the user may see real information, and the depot id
                // taken through ComboNotZero.
                spPrdMatterRemUnderOrderRemTableAdapter.Fill(dsProductDetailsInventory.spPrdMatterRemUnderOrderRem, -2,
            Util.xCurPeriod_, tbDate2.Date, vshComboBoxPro1.xOrders, Registery.UserRecord[Registery.UR.AccessRealInformation] == "1",
                  int.Parse(Util.
                ComboNotZero((cmxPrdDepot.SelectedValue).ToString())));
            });
            dgvRequest.AutoGenerateColumns = false;

            filterView1.Enabled = true;
            // Index 1 is the results page holding the grid.
            tabControl1.SelectedIndex = 1;
        }

        protected override void AfterShowClick()
        {
        }



        public override void SetHeaderLabel()
        {
            lblDate1.Text = tbDate2.Date;
            lblMatter.Text = vshComboBoxPro1.xCodeWithText.Trim();
            lblDepot.Text = cmxPrdDepot.SelectedMatterName;
        }

        private void dgvRequest_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with no modifier key opens the same cardex as a row header double-click; that
            // handler gets null event args, so it must not read them.
            if (e.KeyCode != Keys.Return || ModifierKeys != Keys.None) return;
            if (dgvRequest.RowCount < 0) return;
            dgvRequest_RowHeaderMouseDoubleClick(sender, null);
        }

        private void chbNotReceiptRem_CheckedChanged(object sender, EventArgs e)
        {
        }

        public override bool FillAction()
        {
            spFactorListNotRegedInProductTableAdapter.Connection.ConnectionString = Organ.GetConnectionStr();

            // The order list is loaded only when some factor flow starts from a sales-order type;
            // otherwise the picker stays empty and true is still returned.
            if (DataTier.FactorTypeFlowTable.Any(x => DataTier.FactorTypeTable.Any(y => y.xType_ == (int)FactorType.SefareshFourushDaryaftKala && y.x_ == x.xFactorTypeSOU_)))
            {
                // Takes the destination type of the first matching flow; the picker keeps it and
                // the list query receives it negated.
                int result = DataTier.FactorTypeFlowTable.First(x => DataTier.FactorTypeTable.Where(y => y.xType_ == (int)FactorType.SefareshFourushDaryaftKala).Select(a => a.x_).Contains(x.xFactorTypeSOU_)).xFactorTypeDES_;
                vshComboBoxPro1.xPrdFactorType = result;
                // -2 is passed as the first argument, as in the report query.
                spFactorListNotRegedInProductTableAdapter.Fill(dsProductDetailsInventory.spFactorListNotRegedInProduct, -2,
                 (int)result * (-1), true, Registery.UserRecord[Registery.UR.AccessRealInformation] == "1");
            }
            return true;
        }

        private void vshNavigator1_OnViewReport(object sender, CancelEventArgs e)
        {
           
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            foreach(dsProductDetailsInventory.spPrdMatterRemUnderOrderRemRow row in dsProductDetailsInventory.spPrdMatterRemUnderOrderRem)
            { 

            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
         }

        private void btnShowing_Click(object sender, EventArgs e)
        {

        }

        private void rbNotShowProduct_CheckedChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPrdMatterRemUnderOrderRem));
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.filterView1 = new vshFilterView();
            this.panel1 = new Panel();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.cmxPrdDepot = new SelectDepot();
            this.label3 = new Label();
            this.vshComboBoxPro1 = new SelectOrders();
            this.tbDate2 = new Components.vshDateTextbox();
            this.btnShowing = new Components.vshRadButton();
            this.vshRadButton1 = new Components.vshRadButton();
            this.tbAleki = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.tabPage2 = new TabPage();
            this.dgvRequest = new Components.DataGridViewMrg();
            this.xMatterCodeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.xMatterNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.xAmountRemain = new Components.vshDataGridViewTextBoxColumn();
            this.xOrderCountDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xShortageRem = new Components.vshDataGridViewTextBoxColumn();
            this.xFinalRem = new Components.vshDataGridViewTextBoxColumn();
            this.bsLetterBook = new BindingSource(this.components);
            this.dsProductDetailsInventory = new dsProductDetailsInventory();
            this.headerPanel = new Panel();
            this.label5 = new Label();
            this.lblDepot = new Label();
            this.lblMatter = new Label();
            this.btnSearch = new Components.vshRadButton();
            this.label14 = new Label();
            this.lblDate1 = new Label();
            this.label7 = new Label();
            this.footerPanel = new Panel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.panel2 = new Panel();
            this.vshNavigator1 = new vshNavigator();
            this.bsOrderList = new BindingSource(this.components);
            this.sqlConnection1 = new SqlConnection();
            this.spPrdMatterRemUnderOrderRemTableAdapter = new spPrdMatterRemUnderOrderRemTableAdapter();
            this.spFactorListNotRegedInProductTableAdapter = new spFactorListNotRegedInProductTableAdapter();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((ISupportInitialize)(this.btnShowing)).BeginInit();
            ((ISupportInitialize)(this.vshRadButton1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((ISupportInitialize)(this.dgvRequest)).BeginInit();
            ((ISupportInitialize)(this.bsLetterBook)).BeginInit();
            ((ISupportInitialize)(this.dsProductDetailsInventory)).BeginInit();
            this.headerPanel.SuspendLayout();
            ((ISupportInitialize)(this.btnSearch)).BeginInit();
            this.footerPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)(this.vshNavigator1)).BeginInit();
            ((ISupportInitialize)(this.bsOrderList)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.filterView1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.headerPanel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.footerPanel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.vshNavigator1, 0, 2);
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(985, 572);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // filterView1
            // 
            this.filterView1.Dock = DockStyle.Fill;
            this.filterView1.FilterColoumn = null;
            this.filterView1.FilterOperator = "LIKE";
            this.filterView1.FilterSuffixTextAnd = "";
            this.filterView1.FilterSuffixTextOR = "";
            this.filterView1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.filterView1.Location = new Point(3, 542);
            this.filterView1.Margin = new Padding(3, 4, 3, 4);
            this.filterView1.Name = "filterView1";
            this.filterView1.Navigator = null;
            this.filterView1.RightToLeft = RightToLeft.No;
            this.filterView1.Size = new Size(979, 26);
            this.filterView1.TabIndex = 0;
            this.filterView1.Visible = false;
            this.filterView1.AfterFilterChange += new EventHandler(this.filterView1_AfterFilterChange);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 82);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(979, 348);
            this.panel1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.Appearance = TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.ItemSize = new Size(0, 1);
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Margin = new Padding(0);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(979, 348);
            this.tabControl1.SizeMode = TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = SystemColors.Control;
            this.tabPage1.Controls.Add(this.cmxPrdDepot);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.vshComboBoxPro1);
            this.tabPage1.Controls.Add(this.tbDate2);
            this.tabPage1.Controls.Add(this.btnShowing);
            this.tabPage1.Controls.Add(this.vshRadButton1);
            this.tabPage1.Controls.Add(this.tbAleki);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Location = new Point(4, 5);
            this.tabPage1.Margin = new Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(971, 339);
            this.tabPage1.TabIndex = 0;
            // 
            // cmxPrdDepot
            // 
            this.cmxPrdDepot.AllowLeftEmpty = false;
            this.cmxPrdDepot.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmxPrdDepot.AutoSize = true;
            this.cmxPrdDepot.CodeListFilter = null;
            this.cmxPrdDepot.ComboCodeWidth = 0;
            this.cmxPrdDepot.Filter = null;
            this.cmxPrdDepot.Font = new Font("B Yekan", 10F);
            this.cmxPrdDepot.ForeColor = SystemColors.WindowText;
            this.cmxPrdDepot.HasExistingBindingSource = false;
            this.cmxPrdDepot.lbAccountNameText = " ";
            this.cmxPrdDepot.lbCodeNameText = "";
            this.cmxPrdDepot.Location = new Point(547, 156);
            this.cmxPrdDepot.Margin = new Padding(4, 2, 4, 2);
            this.cmxPrdDepot.Name = "cmxPrdDepot";
            this.cmxPrdDepot.ReadOnly = false;
            this.cmxPrdDepot.RightToLeft = RightToLeft.Yes;
            this.cmxPrdDepot.SelectedIndex = -1;
            this.cmxPrdDepot.SelectedItem = null;
            this.cmxPrdDepot.SelectedValue = resources.GetObject("cmxPrdDepot.SelectedValue");
            this.cmxPrdDepot.ShowBtnShowList = false;
            this.cmxPrdDepot.Size = new Size(332, 30);
            this.cmxPrdDepot.TabIndex = 1000000103;
            this.cmxPrdDepot.WithAll = true;
            this.cmxPrdDepot.xMatterHeader_ = -2;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.Font = new Font("B Yekan", 10F);
            this.label3.Location = new Point(883, 158);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(84, 26);
            this.label3.TabIndex = 1000000104;
            this.label3.Text = "انبار:";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // vshComboBoxPro1
            // 
            this.vshComboBoxPro1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.vshComboBoxPro1.AutoSize = true;
            this.vshComboBoxPro1.BackColor = SystemColors.Window;
            this.vshComboBoxPro1.dsSelectedOrders1 = null;
            this.vshComboBoxPro1.Font = new Font("B Yekan", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.vshComboBoxPro1.ForeColor = SystemColors.WindowText;
            this.vshComboBoxPro1.Location = new Point(479, 48);
            this.vshComboBoxPro1.Margin = new Padding(4, 2, 4, 2);
            this.vshComboBoxPro1.Name = "vshComboBoxPro1";
            this.vshComboBoxPro1.ReadOnly = false;
            this.vshComboBoxPro1.RightToLeft = RightToLeft.Yes;
            this.vshComboBoxPro1.Size = new Size(400, 98);
            this.vshComboBoxPro1.TabIndex = 1000000102;
            this.vshComboBoxPro1.xOrders = "-2";
            this.vshComboBoxPro1.xPrdFactorType = 0;
            // 
            // tbDate2
            // 
            this.tbDate2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbDate2.Font = new Font("B Yekan", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tbDate2.ForeColor = Color.Black;
            this.tbDate2.Location = new Point(776, 11);
            this.tbDate2.Name = "tbDate2";
            this.tbDate2.RightToLeft = RightToLeft.Yes;
            this.tbDate2.Size = new Size(103, 28);
            this.tbDate2.TabIndex = 1000000096;
            this.tbDate2.Tag = 9999;
            this.tbDate2.Text = "0001/01/01";
            this.tbDate2.TextAlign = HorizontalAlignment.Center;
            // 
            // btnShowing
            // 
            this.btnShowing.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnShowing.BackColorCustom = SystemColors.ButtonFace;
            this.btnShowing.BorderColorCustom = Color.FromArgb(122, 122, 142);
            this.btnShowing.buttomText = "    F2";
            this.btnShowing.Font = new Font("Tahoma", 10F);
            this.btnShowing.ForeColorCustom = Color.FromArgb(122, 122, 142);
            this.btnShowing.Image = ((Image)(resources.GetObject("btnShowing.Image")));
            this.btnShowing.ImageAlignment = ContentAlignment.MiddleRight;
            this.btnShowing.Location = new Point(794, 285);
            this.btnShowing.Name = "btnShowing";
            this.btnShowing.NotChangeBakColorOnFocus = false;
            this.btnShowing.NotChangeBakColorOnLeave = false;
            this.btnShowing.Size = new Size(76, 39);
            this.btnShowing.TabIndex = 1000000074;
            this.btnShowing.Text = " تأیید";
            this.btnShowing.TextAlignment = ContentAlignment.MiddleLeft;
            this.btnShowing.Click += new EventHandler(this.btnShowing_Click);
            // 
            // vshRadButton1
            // 
            this.vshRadButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.vshRadButton1.BackColorCustom = SystemColors.ButtonFace;
            this.vshRadButton1.BorderColorCustom = Color.FromArgb(122, 122, 142);
            this.vshRadButton1.buttomText = "    ESC";
            this.vshRadButton1.Font = new Font("Tahoma", 10F);
            this.vshRadButton1.ForeColorCustom = Color.FromArgb(122, 122, 142);
            this.vshRadButton1.Image = ((Image)(resources.GetObject("vshRadButton1.Image")));
            this.vshRadButton1.ImageAlignment = ContentAlignment.MiddleRight;
            this.vshRadButton1.Location = new Point(712, 285);
            this.vshRadButton1.Name = "vshRadButton1";
            this.vshRadButton1.NotChangeBakColorOnFocus = false;
            this.vshRadButton1.NotChangeBakColorOnLeave = false;
            this.vshRadButton1.Size = new Size(76, 39);
            this.vshRadButton1.TabIndex = 18;
            this.vshRadButton1.Text = "انصراف";
            this.vshRadButton1.TextAlignment = ContentAlignment.MiddleLeft;
            // 
            // tbAleki
            // 
            this.tbAleki.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbAleki.Location = new Point(960, 219);
            this.tbAleki.Name = "tbAleki";
            this.tbAleki.Size = new Size(0, 30);
            this.tbAleki.TabIndex = 999999997;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.Font = new Font("B Yekan", 10F);
            this.label1.Location = new Point(872, 45);
            this.label1.Name = "label1";
            this.label1.Size = new Size(95, 23);
            this.label1.TabIndex = 1000000101;
            this.label1.Text = "سفارش تولید:";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.Font = new Font("B Yekan", 10F);
            this.label2.Location = new Point(872, 13);
            this.label2.Name = "label2";
            this.label2.Size = new Size(95, 23);
            this.label2.TabIndex = 1000000098;
            this.label2.Text = "تاریخ :";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvRequest);
            this.tabPage2.Location = new Point(4, 5);
            this.tabPage2.Margin = new Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(971, 339);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "نتیجه";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvRequest
            // 
            this.dgvRequest.AllowUserToAddRows = false;
            this.dgvRequest.AllowUserToDeleteRows = false;
            this.dgvRequest.AllowUserToResizeRows = false;
            this.dgvRequest.AutoGenerateColumns = false;
            this.dgvRequest.AutoNavigateToNextControlOnLastRow = false;
            this.dgvRequest.AutoSizeHeight = false;
            this.dgvRequest.BackgroundColor = SystemColors.ControlLight;
            headerCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("B Yekan", 10F);
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgvRequest.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvRequest.ColumnHeadersHeight = 30;
            this.dgvRequest.Columns.AddRange(new DataGridViewColumn[] {
            this.xMatterCodeDataGridViewTextBoxColumn,
            this.xMatterNameDataGridViewTextBoxColumn,
            this.xAmountRemain,
            this.xOrderCountDataGridViewTextBoxColumn,
            this.xShortageRem,
            this.xFinalRem});
            this.dgvRequest.DataSource = this.bsLetterBook;
            this.dgvRequest.DeSelectAfterLostFocus = false;
            this.dgvRequest.Dock = DockStyle.Fill;
            this.dgvRequest.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvRequest.Font = new Font("B Yekan", 10F);
            this.dgvRequest.HandleInputKeyInEditingControl = true;
            this.dgvRequest.Location = new Point(0, 0);
            this.dgvRequest.MergedColomns = null;
            this.dgvRequest.Name = "dgvRequest";
            this.dgvRequest.NextControl = null;
            this.dgvRequest.PerControl = null;
            this.dgvRequest.ReadOnly = true;
            this.dgvRequest.RowHeadersWidth = 40;
            rowsCellStyle.Font = new Font("Microsoft Sans Serif", 12F);
            this.dgvRequest.RowsDefaultCellStyle = rowsCellStyle;
            this.dgvRequest.RowTemplate.Height = 26;
            this.dgvRequest.Size = new Size(971, 339);
            this.dgvRequest.TabIndex = 4;
            // 
            // xMatterCodeDataGridViewTextBoxColumn
            // 
            this.xMatterCodeDataGridViewTextBoxColumn.DataPropertyName = "xMatterCode";
            this.xMatterCodeDataGridViewTextBoxColumn.HeaderText = "کد کالا";
            this.xMatterCodeDataGridViewTextBoxColumn.Name = "xMatterCodeDataGridViewTextBoxColumn";
            // 
            // xMatterNameDataGridViewTextBoxColumn
            // 
            this.xMatterNameDataGridViewTextBoxColumn.DataPropertyName = "xMatterName";
            this.xMatterNameDataGridViewTextBoxColumn.HeaderText = "نام کالا";
            this.xMatterNameDataGridViewTextBoxColumn.Name = "xMatterNameDataGridViewTextBoxColumn";
            this.xMatterNameDataGridViewTextBoxColumn.Width = 400;
            // 
            // xAmountRemain
            // 
            this.xAmountRemain.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xAmountRemain.DataPropertyName = "xAmountRemain";
            this.xAmountRemain.HeaderText = "موجودی";
            this.xAmountRemain.Name = "xAmountRemain";
            this.xAmountRemain.Resizable = DataGridViewTriState.True;
            this.xAmountRemain.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // xOrderCountDataGridViewTextBoxColumn
            // 
            this.xOrderCountDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xOrderCountDataGridViewTextBoxColumn.DataPropertyName = "xOrderCount";
            this.xOrderCountDataGridViewTextBoxColumn.HeaderText = "تعداد سفارش فروش";
            this.xOrderCountDataGridViewTextBoxColumn.Name = "xOrderCountDataGridViewTextBoxColumn";
            this.xOrderCountDataGridViewTextBoxColumn.ReadOnly = true;
            this.xOrderCountDataGridViewTextBoxColumn.Width = 130;
            // 
            // xShortageRem
            // 
            this.xShortageRem.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xShortageRem.DataPropertyName = "xShortageRem";
            this.xShortageRem.HeaderText = "کسری";
            this.xShortageRem.Name = "xShortageRem";
            this.xShortageRem.ReadOnly = true;
            this.xShortageRem.Resizable = DataGridViewTriState.True;
            this.xShortageRem.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // xFinalRem
            // 
            this.xFinalRem.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xFinalRem.DataPropertyName = "xFinalRem";
            this.xFinalRem.HeaderText = "موجودی پس از کسر سفارش";
            this.xFinalRem.Name = "xFinalRem";
            this.xFinalRem.ReadOnly = true;
            this.xFinalRem.Resizable = DataGridViewTriState.True;
            this.xFinalRem.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // bsLetterBook
            // 
            this.bsLetterBook.DataMember = "spPrdMatterRemUnderOrderRem";
            this.bsLetterBook.DataSource = this.dsProductDetailsInventory;
            // 
            // dsProductDetailsInventory
            // 
            this.dsProductDetailsInventory.DataSetName = "dsProductDetailsInventory";
            this.dsProductDetailsInventory.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = Color.FromArgb(222, 222, 250);
            this.headerPanel.Controls.Add(this.label5);
            this.headerPanel.Controls.Add(this.lblDepot);
            this.headerPanel.Controls.Add(this.lblMatter);
            this.headerPanel.Controls.Add(this.btnSearch);
            this.headerPanel.Controls.Add(this.label14);
            this.headerPanel.Controls.Add(this.lblDate1);
            this.headerPanel.Controls.Add(this.label7);
            this.headerPanel.Dock = DockStyle.Fill;
            this.headerPanel.Location = new Point(3, 3);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new Size(979, 73);
            this.headerPanel.TabIndex = 999999997;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(909, 37);
            this.label5.Name = "label5";
            this.label5.Size = new Size(59, 26);
            this.label5.TabIndex = 1000000081;
            this.label5.Text = "انبار:";
            // 
            // lblDepot
            // 
            this.lblDepot.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblDepot.ForeColor = Color.Black;
            this.lblDepot.Location = new Point(678, 35);
            this.lblDepot.Name = "lblDepot";
            this.lblDepot.Size = new Size(238, 26);
            this.lblDepot.TabIndex = 1000000080;
            this.lblDepot.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblMatter
            // 
            this.lblMatter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblMatter.ForeColor = Color.Black;
            this.lblMatter.Location = new Point(130, 6);
            this.lblMatter.Name = "lblMatter";
            this.lblMatter.Size = new Size(494, 62);
            this.lblMatter.TabIndex = 1000000079;
            this.lblMatter.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColorCustom = Color.FromArgb(244, 244, 244);
            this.btnSearch.BorderColorCustom = Color.FromArgb(122, 122, 142);
            this.btnSearch.buttomText = "F2";
            this.btnSearch.Font = new Font("Tahoma", 10F);
            this.btnSearch.ForeColor = Color.Navy;
            this.btnSearch.ForeColorCustom = Color.FromArgb(122, 122, 142);
            this.btnSearch.Image = ((Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new Point(11, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NotChangeBakColorOnFocus = false;
            this.btnSearch.NotChangeBakColorOnLeave = false;
            this.btnSearch.Size = new Size(113, 54);
            this.btnSearch.TabIndex = 1000000077;
            this.btnSearch.Text = "شرایط جستجو";
            this.btnSearch.TextAlignment = ContentAlignment.MiddleRight;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label14.ForeColor = Color.Navy;
            this.label14.Location = new Point(619, 6);
            this.label14.Name = "label14";
            this.label14.Size = new Size(92, 26);
            this.label14.TabIndex = 1000000075;
            this.label14.Text = "سفارش تولید:";
            // 
            // lblDate1
            // 
            this.lblDate1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblDate1.ForeColor = Color.Black;
            this.lblDate1.Location = new Point(820, 6);
            this.lblDate1.Name = "lblDate1";
            this.lblDate1.Size = new Size(96, 26);
            this.lblDate1.TabIndex = 1000000071;
            this.lblDate1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label7.ForeColor = Color.Navy;
            this.label7.Location = new Point(909, 9);
            this.label7.Name = "label7";
            this.label7.Size = new Size(59, 26);
            this.label7.TabIndex = 1000000062;
            this.label7.Text = "تاریخ:";
            // 
            // footerPanel
            // 
            this.footerPanel.Controls.Add(this.tableLayoutPanel2);
            this.footerPanel.Dock = DockStyle.Fill;
            this.footerPanel.Location = new Point(0, 458);
            this.footerPanel.Margin = new Padding(0);
            this.footerPanel.Name = "footerPanel";
            this.footerPanel.Size = new Size(985, 80);
            this.footerPanel.TabIndex = 999999998;
            this.footerPanel.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 0);
            this.tableLayoutPanel2.MaximumSize = new Size(0, 80);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new Size(985, 80);
            this.tableLayoutPanel2.TabIndex = 1000000078;
            // 
            // panel2
            // 
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Margin = new Padding(0);
            this.panel2.MaximumSize = new Size(0, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(985, 40);
            this.panel2.TabIndex = 0;
            // 
            // vshNavigator1
            // 
            this.vshNavigator1.AccessibleRole = AccessibleRole.None;
            this.vshNavigator1.AddNewItem = null;
            this.vshNavigator1.AskBeforeSave = true;
            this.vshNavigator1.AutoSaveAndInsertNewRowOnLastRow = false;
            this.vshNavigator1.AutoSize = false;
            this.vshNavigator1.BackColor = SystemColors.Control;
            this.vshNavigator1.Bindingsrc = this.bsLetterBook;
            this.vshNavigator1.btnInsertIsClickedNow = false;
            this.vshNavigator1.BtnPading = 0;
            this.vshNavigator1.ButtonsDisplayStyle = default(vshNavigator.NavigatorDisplayStyle);
            this.vshNavigator1.CanUser = canUser1;
            this.vshNavigator1.CheckBeforeArticlePermission = false;
            this.vshNavigator1.CheckDeleteLastArticle = null;
            this.vshNavigator1.CountItemFormat = " از ";
            this.vshNavigator1.Dock = DockStyle.Fill;
            this.vshNavigator1.ds = this.dsProductDetailsInventory;
            this.vshNavigator1.Editable = false;
            this.vshNavigator1.EnableDelete = false;
            this.vshNavigator1.EnableEdit = false;
            this.vshNavigator1.EnableFirst = false;
            this.vshNavigator1.EnableInsert = false;
            this.vshNavigator1.EnableLast = false;
            this.vshNavigator1.EnableNext = false;
            this.vshNavigator1.EnableOnView = false;
            this.vshNavigator1.EnablePrevious = false;
            this.vshNavigator1.EnablePrint = true;
            this.vshNavigator1.EnableRefresh = false;
            this.vshNavigator1.EnableSave = false;
            this.vshNavigator1.ExportFilePath = null;
            this.vshNavigator1.ExportGridView = this.dgvRequest;
            this.vshNavigator1.ExportKindFormat = default(vshNavigator.ExportKind);
            this.vshNavigator1.ExportRadGridView = null;
            this.vshNavigator1.FilterForExport = null;
            this.vshNavigator1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GridView = this.dgvRequest;
            this.vshNavigator1.GridViewIsReadOnly = false;
            this.vshNavigator1.GripMargin = new Padding(0);
            this.vshNavigator1.GripStyle = ToolStripGripStyle.Hidden;
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new Point(0, 433);
            this.vshNavigator1.MaintblName = null;
            this.vshNavigator1.Name = "vshNavigator1";
            this.vshNavigator1.NotWorkInGrid = false;
            this.vshNavigator1.PositionItem = null;
            this.vshNavigator1.RecordFarsi = "رکورد";
            this.vshNavigator1.RightToLeft = RightToLeft.No;
            this.vshNavigator1.SelectPrintKey = null;
            this.vshNavigator1.ShowCount = true;
            this.vshNavigator1.ShowDelete = false;
            this.vshNavigator1.ShowEdit = false;
            this.vshNavigator1.ShowInsert = false;
            this.vshNavigator1.ShowIObuttons = vshNavigator.ShowIOKind.Export;
            this.vshNavigator1.ShowNavigationButtons = true;
            this.vshNavigator1.ShowPrint = true;
            this.vshNavigator1.ShowRefresh = true;
            this.vshNavigator1.ShowRepeat = false;
            this.vshNavigator1.ShowSave = false;
            this.vshNavigator1.ShowSearch = false;
            this.vshNavigator1.Size = new Size(985, 25);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = vshNavigator.NavigatorState.View;
            this.vshNavigator1.TabIndex = 999999996;
            this.vshNavigator1.Text = "bindingNavigator1";
            this.vshNavigator1.AfterEditableChange += new EventHandler(this.vshNavigator1_AfterEditableChange);
            this.vshNavigator1.OnViewReport += new CancelEventHandler(this.vshNavigator1_OnViewReport);
            // 
            // bsOrderList
            // 
            this.bsOrderList.DataMember = "spFactorListNotRegedInProduct";
            this.bsOrderList.DataSource = this.dsProductDetailsInventory;
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.\\sql2008;Initial Catalog=_AccTreeCodingNew;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // spPrdMatterRemUnderOrderRemTableAdapter
            // 
            this.spPrdMatterRemUnderOrderRemTableAdapter.ClearBeforeFill = true;
            // 
            // spFactorListNotRegedInProductTableAdapter
            // 
            this.spFactorListNotRegedInProductTableAdapter.ClearBeforeFill = true;
            // 
            // frmPrdMatterRemUnderOrderRem
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new Size(986, 572);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "frmPrdMatterRemUnderOrderRem";
            this.Navigator = this.vshNavigator1;
            this.Tag = "frmPrdMatterRemUnderOrderRem";
            this.Text = "کسری مواد بر اساس سفارش مشتری";
            this.Load += new EventHandler(this.frmUser_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((ISupportInitialize)(this.btnShowing)).EndInit();
            ((ISupportInitialize)(this.vshRadButton1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvRequest)).EndInit();
            ((ISupportInitialize)(this.bsLetterBook)).EndInit();
            ((ISupportInitialize)(this.dsProductDetailsInventory)).EndInit();
            this.headerPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.btnSearch)).EndInit();
            this.footerPanel.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((ISupportInitialize)(this.vshNavigator1)).EndInit();
            ((ISupportInitialize)(this.bsOrderList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
