using Accounting;
using Components;
using ProductPro.Output.ds;
using ProductPro.Output.ds.dsProductDetailsInventoryTableAdapters;
using Lib;

namespace ProductPro
{
    partial class frmPrdMatterRemUnderOrderPointPro
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrdMatterRemUnderOrderPointPro));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            Lib.Permission.CanUser canUser2 = new Lib.Permission.CanUser();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.vshComboBoxPro1 = new Accounting.SelectMatterGoups();
            this.cmxPrdDepot = new Accounting.SelectDepot();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbDate2 = new Components.vshDateTextbox();
            this.btnShowing = new Components.vshRadButton();
            this.vshRadButton1 = new Components.vshRadButton();
            this.tbAleki = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.filterView1 = new Lib.vshFilterView();
            this.vshFilterView1 = new Lib.vshFilterView();
            this.dgvRequest = new Components.DataGridViewMrg();
            this.xMatterCodeDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xMatterNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xUnitNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xSumAmount = new Components.vshDataGridViewTextBoxColumn();
            this.xSumSellPrice = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xAvgAmountDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xAvgPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xIsBestDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.xOrderPointDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xProductCountDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xOrderRemDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xRemainDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xNeededCountDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.bsLetterBook = new System.Windows.Forms.BindingSource(this.components);
            this.dsProductDetailsInventory = new ProductPro.Output.ds.dsProductDetailsInventory();
            this.dataGridViewMrg1 = new Components.DataGridViewMrg();
            this.xMatterCodeDataGridViewTextBoxColumn1 = new Components.vshDataGridViewTextBoxColumn();
            this.xMatterNameDataGridViewTextBoxColumn1 = new Components.vshDataGridViewTextBoxColumn();
            this.xUnitNameDataGridViewTextBoxColumn1 = new Components.vshDataGridViewTextBoxColumn();
            this.xProductionNeedDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xRemainDataGridViewTextBoxColumn1 = new Components.vshDataGridViewTextBoxColumn();
            this.xOrderRemain = new Components.vshDataGridViewTextBoxColumn();
            this.xMustOrderDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xODate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xOFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsDetails = new System.Windows.Forms.BindingSource(this.components);
            this.vshNavigator1 = new Lib.vshNavigator();
            this.vshNavigator2 = new Lib.vshNavigator();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.lblMatter = new System.Windows.Forms.Label();
            this.btnSearch = new Components.vshRadButton();
            this.label14 = new System.Windows.Forms.Label();
            this.lblDate1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.footerPanel = new System.Windows.Forms.Panel();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.spPrdMatterRemUnderOrderPointProTableAdapter = new ProductPro.Output.ds.dsProductDetailsInventoryTableAdapters.spPrdMatterRemUnderOrderPointProTableAdapter();
            this.spPrdMatterRemUnderOrderPointProDetailsTableAdapter = new ProductPro.Output.ds.dsProductDetailsInventoryTableAdapters.spPrdMatterRemUnderOrderPointProDetailsTableAdapter();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshRadButton1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLetterBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProductDetailsInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMrg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator2)).BeginInit();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.headerPanel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.footerPanel, 0, 5);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1103, 572);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 82);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1097, 467);
            this.panel1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ItemSize = new System.Drawing.Size(0, 1);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1097, 467);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.vshComboBoxPro1);
            this.tabPage1.Controls.Add(this.cmxPrdDepot);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.tbDate2);
            this.tabPage1.Controls.Add(this.btnShowing);
            this.tabPage1.Controls.Add(this.vshRadButton1);
            this.tabPage1.Controls.Add(this.tbAleki);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Location = new System.Drawing.Point(4, 5);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1089, 458);
            this.tabPage1.TabIndex = 0;
            // 
            // vshComboBoxPro1
            // 
            this.vshComboBoxPro1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vshComboBoxPro1.AutoSize = true;
            this.vshComboBoxPro1.BackColor = System.Drawing.SystemColors.Window;
            this.vshComboBoxPro1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.vshComboBoxPro1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vshComboBoxPro1.Location = new System.Drawing.Point(597, 44);
            this.vshComboBoxPro1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.vshComboBoxPro1.Name = "vshComboBoxPro1";
            this.vshComboBoxPro1.ReadOnly = false;
            this.vshComboBoxPro1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.vshComboBoxPro1.Size = new System.Drawing.Size(400, 51);
            this.vshComboBoxPro1.TabIndex = 1000000109;
            this.vshComboBoxPro1.xOrders = "-2";
            this.vshComboBoxPro1.xPrdFactorType = 0;
            // 
            // cmxPrdDepot
            // 
            this.cmxPrdDepot.AllowLeftEmpty = false;
            this.cmxPrdDepot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPrdDepot.AutoSize = true;
            this.cmxPrdDepot.CodeListFilter = null;
            this.cmxPrdDepot.ComboCodeWidth = 0;
            this.cmxPrdDepot.Filter = null;
            this.cmxPrdDepot.Font = new System.Drawing.Font("B Yekan", 10F);
            this.cmxPrdDepot.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmxPrdDepot.HasExistingBindingSource = false;
            this.cmxPrdDepot.lbAccountNameText = " ";
            this.cmxPrdDepot.lbCodeNameText = "";
            this.cmxPrdDepot.Location = new System.Drawing.Point(665, 100);
            this.cmxPrdDepot.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.cmxPrdDepot.Name = "cmxPrdDepot";
            this.cmxPrdDepot.ReadOnly = false;
            this.cmxPrdDepot.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPrdDepot.SelectedIndex = -1;
            this.cmxPrdDepot.SelectedItem = null;
            this.cmxPrdDepot.SelectedValue = ((object)(resources.GetObject("cmxPrdDepot.SelectedValue")));
            this.cmxPrdDepot.ShowBtnShowList = false;
            this.cmxPrdDepot.Size = new System.Drawing.Size(332, 30);
            this.cmxPrdDepot.TabIndex = 1000000107;
            this.cmxPrdDepot.WithAll = true;
            this.cmxPrdDepot.xMatterHeader_ = -2;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label3.Location = new System.Drawing.Point(998, 101);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 26);
            this.label3.TabIndex = 1000000108;
            this.label3.Text = "انبار:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label1.Location = new System.Drawing.Point(987, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 23);
            this.label1.TabIndex = 1000000106;
            this.label1.Text = "گروه کالا:";
            // 
            // tbDate2
            // 
            this.tbDate2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDate2.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbDate2.ForeColor = System.Drawing.Color.Black;
            this.tbDate2.Location = new System.Drawing.Point(894, 11);
            this.tbDate2.Name = "tbDate2";
            this.tbDate2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbDate2.Size = new System.Drawing.Size(103, 28);
            this.tbDate2.TabIndex = 1000000096;
            this.tbDate2.Tag = 9999;
            this.tbDate2.Text = "0001/01/01";
            this.tbDate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnShowing
            // 
            this.btnShowing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowing.BackColorCustom = System.Drawing.SystemColors.ButtonFace;
            this.btnShowing.BorderColorCustom = System.Drawing.Color.FromArgb(122, 122, 142);
            this.btnShowing.buttomText = "    F2";
            this.btnShowing.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnShowing.ForeColorCustom = System.Drawing.Color.FromArgb(122, 122, 142);
            this.btnShowing.Image = ((System.Drawing.Image)(resources.GetObject("btnShowing.Image")));
            this.btnShowing.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowing.Location = new System.Drawing.Point(922, 140);
            this.btnShowing.Name = "btnShowing";
            this.btnShowing.NotChangeBakColorOnFocus = false;
            this.btnShowing.NotChangeBakColorOnLeave = false;
            this.btnShowing.Size = new System.Drawing.Size(76, 39);
            this.btnShowing.TabIndex = 1000000074;
            this.btnShowing.Text = " تأیید";
            this.btnShowing.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowing.Click += new System.EventHandler(this.btnShowing_Click);
            // 
            // vshRadButton1
            // 
            this.vshRadButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vshRadButton1.BackColorCustom = System.Drawing.SystemColors.ButtonFace;
            this.vshRadButton1.BorderColorCustom = System.Drawing.Color.FromArgb(122, 122, 142);
            this.vshRadButton1.buttomText = "    ESC";
            this.vshRadButton1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.vshRadButton1.ForeColorCustom = System.Drawing.Color.FromArgb(122, 122, 142);
            this.vshRadButton1.Image = ((System.Drawing.Image)(resources.GetObject("vshRadButton1.Image")));
            this.vshRadButton1.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.vshRadButton1.Location = new System.Drawing.Point(840, 140);
            this.vshRadButton1.Name = "vshRadButton1";
            this.vshRadButton1.NotChangeBakColorOnFocus = false;
            this.vshRadButton1.NotChangeBakColorOnLeave = false;
            this.vshRadButton1.Size = new System.Drawing.Size(76, 39);
            this.vshRadButton1.TabIndex = 18;
            this.vshRadButton1.Text = "انصراف";
            this.vshRadButton1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAleki
            // 
            this.tbAleki.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAleki.Location = new System.Drawing.Point(1078, 219);
            this.tbAleki.Name = "tbAleki";
            this.tbAleki.Size = new System.Drawing.Size(0, 30);
            this.tbAleki.TabIndex = 999999997;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label2.Location = new System.Drawing.Point(987, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 23);
            this.label2.TabIndex = 1000000098;
            this.label2.Text = "تاریخ :";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tableLayoutPanel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 5);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1089, 458);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "نتیجه";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.filterView1, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.vshFilterView1, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.dgvRequest, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.dataGridViewMrg1, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.vshNavigator1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.vshNavigator2, 0, 4);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1089, 458);
            this.tableLayoutPanel3.TabIndex = 5;
            // 
            // filterView1
            // 
            this.filterView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterView1.FilterColoumn = null;
            this.filterView1.FilterOperator = "LIKE";
            this.filterView1.FilterSuffixTextAnd = "";
            this.filterView1.FilterSuffixTextOR = "";
            this.filterView1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterView1.Location = new System.Drawing.Point(3, 426);
            this.filterView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterView1.Name = "filterView1";
            this.filterView1.Navigator = null;
            this.filterView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.filterView1.Size = new System.Drawing.Size(1083, 28);
            this.filterView1.TabIndex = 0;
            this.filterView1.Visible = false;
            this.filterView1.AfterFilterChange += new System.EventHandler(this.filterView1_AfterFilterChange);
            // 
            // vshFilterView1
            // 
            this.vshFilterView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vshFilterView1.FilterColoumn = null;
            this.vshFilterView1.FilterOperator = "LIKE";
            this.vshFilterView1.FilterSuffixTextAnd = "";
            this.vshFilterView1.FilterSuffixTextOR = "";
            this.vshFilterView1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vshFilterView1.Location = new System.Drawing.Point(3, 200);
            this.vshFilterView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.vshFilterView1.Name = "vshFilterView1";
            this.vshFilterView1.Navigator = null;
            this.vshFilterView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vshFilterView1.Size = new System.Drawing.Size(1083, 27);
            this.vshFilterView1.TabIndex = 1000000001;
            this.vshFilterView1.Visible = false;
            // 
            // dgvRequest
            // 
            this.dgvRequest.AllowUserToAddRows = false;
            this.dgvRequest.AllowUserToDeleteRows = false;
            this.dgvRequest.AllowUserToResizeRows = false;
            this.dgvRequest.AutoGenerateColumns = false;
            this.dgvRequest.AutoNavigateToNextControlOnLastRow = false;
            this.dgvRequest.AutoSizeHeight = false;
            this.dgvRequest.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRequest.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRequest.ColumnHeadersHeight = 50;
            this.dgvRequest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xMatterCodeDataGridViewTextBoxColumn,
            this.xMatterNameDataGridViewTextBoxColumn,
            this.xUnitNameDataGridViewTextBoxColumn,
            this.xSumAmount,
            this.xSumSellPrice,
            this.xAvgAmountDataGridViewTextBoxColumn,
            this.xAvgPriceDataGridViewTextBoxColumn,
            this.xIsBestDataGridViewCheckBoxColumn,
            this.xOrderPointDataGridViewTextBoxColumn,
            this.xProductCountDataGridViewTextBoxColumn,
            this.xOrderRemDataGridViewTextBoxColumn,
            this.xRemainDataGridViewTextBoxColumn,
            this.xNeededCountDataGridViewTextBoxColumn});
            this.dgvRequest.DataSource = this.bsLetterBook;
            this.dgvRequest.DeSelectAfterLostFocus = false;
            this.dgvRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRequest.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvRequest.Font = new System.Drawing.Font("B Yekan", 10F);
            this.dgvRequest.HandleInputKeyInEditingControl = true;
            this.dgvRequest.Location = new System.Drawing.Point(3, 3);
            this.dgvRequest.MergedColomns = null;
            this.dgvRequest.Name = "dgvRequest";
            this.dgvRequest.NextControl = null;
            this.dgvRequest.PerControl = null;
            this.dgvRequest.ReadOnly = true;
            this.dgvRequest.RowHeadersWidth = 40;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.dgvRequest.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRequest.RowTemplate.Height = 26;
            this.dgvRequest.Size = new System.Drawing.Size(1083, 165);
            this.dgvRequest.TabIndex = 4;
            this.xMatterCodeDataGridViewTextBoxColumn.CellKeyPress = ((Components.CMP.CellKeyPress)(0));
            this.xMatterCodeDataGridViewTextBoxColumn.DataPropertyName = "xMatterCode";
            this.xMatterCodeDataGridViewTextBoxColumn.HeaderText = "کد محصول";
            this.xMatterCodeDataGridViewTextBoxColumn.Name = "xMatterCodeDataGridViewTextBoxColumn";
            // 
            // xMatterNameDataGridViewTextBoxColumn
            // 
            this.xMatterNameDataGridViewTextBoxColumn.CellKeyPress = ((Components.CMP.CellKeyPress)(0));
            this.xMatterNameDataGridViewTextBoxColumn.DataPropertyName = "xMatterName";
            this.xMatterNameDataGridViewTextBoxColumn.HeaderText = "نام محصول";
            this.xMatterNameDataGridViewTextBoxColumn.Name = "xMatterNameDataGridViewTextBoxColumn";
            this.xMatterNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.xMatterNameDataGridViewTextBoxColumn.Width = 250;
            // 
            // xUnitNameDataGridViewTextBoxColumn
            // 
            this.xUnitNameDataGridViewTextBoxColumn.CellKeyPress = ((Components.CMP.CellKeyPress)(0));
            this.xUnitNameDataGridViewTextBoxColumn.DataPropertyName = "xUnit_Name";
            this.xUnitNameDataGridViewTextBoxColumn.HeaderText = "واحد";
            this.xUnitNameDataGridViewTextBoxColumn.Name = "xUnitNameDataGridViewTextBoxColumn";
            this.xUnitNameDataGridViewTextBoxColumn.Width = 60;
            // 
            // xSumAmount
            // 
            this.xSumAmount.CellKeyPress = ((Components.CMP.CellKeyPress)(0));
            this.xSumAmount.DataPropertyName = "xSumAmount";
            this.xSumAmount.HeaderText = "مقدار فروش کل";
            this.xSumAmount.Name = "xSumAmount";
            // 
            // xSumSellPrice
            // 
            this.xSumSellPrice.CellKeyPress = ((Components.CMP.CellKeyPress)(0));
            this.xSumSellPrice.DataPropertyName = "xSumSellPrice";
            this.xSumSellPrice.HeaderText = "مبلغ فروش کل";
            this.xSumSellPrice.IsBenefitPrice = false;
            this.xSumSellPrice.IsBuyPrice = false;
            this.xSumSellPrice.IsSellPrice = false;
            this.xSumSellPrice.Name = "xSumSellPrice";
            this.xSumSellPrice.Show4User = true;
            this.xSumSellPrice.UseStarCaracter = false;
            // 
            // xAvgAmountDataGridViewTextBoxColumn
            // 
            this.xAvgAmountDataGridViewTextBoxColumn.CellKeyPress = ((Components.CMP.CellKeyPress)(0));
            this.xAvgAmountDataGridViewTextBoxColumn.DataPropertyName = "xAvgAmount";
            this.xAvgAmountDataGridViewTextBoxColumn.HeaderText = "تقاضا ماهیانه";
            this.xAvgAmountDataGridViewTextBoxColumn.Name = "xAvgAmountDataGridViewTextBoxColumn";
            this.xAvgAmountDataGridViewTextBoxColumn.Width = 80;
            // 
            // xAvgPriceDataGridViewTextBoxColumn
            // 
            this.xAvgPriceDataGridViewTextBoxColumn.CellKeyPress = ((Components.CMP.CellKeyPress)(0));
            this.xAvgPriceDataGridViewTextBoxColumn.DataPropertyName = "xAvgPrice";
            this.xAvgPriceDataGridViewTextBoxColumn.HeaderText = "مبلغ میانگین فروش ماهیانه";
            this.xAvgPriceDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xAvgPriceDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xAvgPriceDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xAvgPriceDataGridViewTextBoxColumn.Name = "xAvgPriceDataGridViewTextBoxColumn";
            this.xAvgPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xAvgPriceDataGridViewTextBoxColumn.Show4User = true;
            this.xAvgPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xAvgPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xIsBestDataGridViewCheckBoxColumn
            // 
            this.xIsBestDataGridViewCheckBoxColumn.DataPropertyName = "xIsBest";
            this.xIsBestDataGridViewCheckBoxColumn.HeaderText = "پر مصرف";
            this.xIsBestDataGridViewCheckBoxColumn.Name = "xIsBestDataGridViewCheckBoxColumn";
            this.xIsBestDataGridViewCheckBoxColumn.Width = 50;
            // 
            // xOrderPointDataGridViewTextBoxColumn
            // 
            this.xOrderPointDataGridViewTextBoxColumn.CellKeyPress = ((Components.CMP.CellKeyPress)(0));
            this.xOrderPointDataGridViewTextBoxColumn.DataPropertyName = "xOrderPoint";
            this.xOrderPointDataGridViewTextBoxColumn.HeaderText = "نقطه سفارش";
            this.xOrderPointDataGridViewTextBoxColumn.Name = "xOrderPointDataGridViewTextBoxColumn";
            this.xOrderPointDataGridViewTextBoxColumn.Width = 80;
            // 
            // xProductCountDataGridViewTextBoxColumn
            // 
            this.xProductCountDataGridViewTextBoxColumn.CellKeyPress = ((Components.CMP.CellKeyPress)(0));
            this.xProductCountDataGridViewTextBoxColumn.DataPropertyName = "xProductCount";
            this.xProductCountDataGridViewTextBoxColumn.HeaderText = "تعداد تولید";
            this.xProductCountDataGridViewTextBoxColumn.Name = "xProductCountDataGridViewTextBoxColumn";
            this.xProductCountDataGridViewTextBoxColumn.Width = 80;
            // 
            // xOrderRemDataGridViewTextBoxColumn
            // 
            this.xOrderRemDataGridViewTextBoxColumn.CellKeyPress = ((Components.CMP.CellKeyPress)(0));
            this.xOrderRemDataGridViewTextBoxColumn.DataPropertyName = "xOrderRem";
            this.xOrderRemDataGridViewTextBoxColumn.HeaderText = "مانده سفارش";
            this.xOrderRemDataGridViewTextBoxColumn.Name = "xOrderRemDataGridViewTextBoxColumn";
            this.xOrderRemDataGridViewTextBoxColumn.Width = 80;
            // 
            // xRemainDataGridViewTextBoxColumn
            // 
            this.xRemainDataGridViewTextBoxColumn.CellKeyPress = ((Components.CMP.CellKeyPress)(0));
            this.xRemainDataGridViewTextBoxColumn.DataPropertyName = "xRemain";
            this.xRemainDataGridViewTextBoxColumn.HeaderText = "موجودی";
            this.xRemainDataGridViewTextBoxColumn.Name = "xRemainDataGridViewTextBoxColumn";
            this.xRemainDataGridViewTextBoxColumn.Width = 80;
            // 
            // xNeededCountDataGridViewTextBoxColumn
            // 
            this.xNeededCountDataGridViewTextBoxColumn.CellKeyPress = ((Components.CMP.CellKeyPress)(0));
            this.xNeededCountDataGridViewTextBoxColumn.DataPropertyName = "xNeededCount";
            this.xNeededCountDataGridViewTextBoxColumn.HeaderText = "تعداد سفارش تولید";
            this.xNeededCountDataGridViewTextBoxColumn.Name = "xNeededCountDataGridViewTextBoxColumn";
            this.xNeededCountDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xNeededCountDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xNeededCountDataGridViewTextBoxColumn.Width = 80;
            // 
            // bsLetterBook
            // 
            this.bsLetterBook.DataMember = "spPrdMatterRemUnderOrderPointPro";
            this.bsLetterBook.DataSource = this.dsProductDetailsInventory;
            // 
            // dsProductDetailsInventory
            // 
            this.dsProductDetailsInventory.DataSetName = "dsProductDetailsInventory";
            this.dsProductDetailsInventory.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridViewMrg1
            // 
            this.dataGridViewMrg1.AllowUserToAddRows = false;
            this.dataGridViewMrg1.AllowUserToDeleteRows = false;
            this.dataGridViewMrg1.AllowUserToResizeRows = false;
            this.dataGridViewMrg1.AutoGenerateColumns = false;
            this.dataGridViewMrg1.AutoNavigateToNextControlOnLastRow = false;
            this.dataGridViewMrg1.AutoSizeHeight = false;
            this.dataGridViewMrg1.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 10F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewMrg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewMrg1.ColumnHeadersHeight = 30;
            this.dataGridViewMrg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xMatterCodeDataGridViewTextBoxColumn1,
            this.xMatterNameDataGridViewTextBoxColumn1,
            this.xUnitNameDataGridViewTextBoxColumn1,
            this.xProductionNeedDataGridViewTextBoxColumn,
            this.xRemainDataGridViewTextBoxColumn1,
            this.xOrderRemain,
            this.xMustOrderDataGridViewTextBoxColumn,
            this.xODate,
            this.xOFullName});
            this.dataGridViewMrg1.DataSource = this.bsDetails;
            this.dataGridViewMrg1.DeSelectAfterLostFocus = false;
            this.dataGridViewMrg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMrg1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewMrg1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.dataGridViewMrg1.HandleInputKeyInEditingControl = true;
            this.dataGridViewMrg1.Location = new System.Drawing.Point(3, 234);
            this.dataGridViewMrg1.MergedColomns = null;
            this.dataGridViewMrg1.Name = "dataGridViewMrg1";
            this.dataGridViewMrg1.NextControl = null;
            this.dataGridViewMrg1.PerControl = null;
            this.dataGridViewMrg1.ReadOnly = true;
            this.dataGridViewMrg1.RowHeadersWidth = 40;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.dataGridViewMrg1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewMrg1.RowTemplate.Height = 26;
            this.dataGridViewMrg1.Size = new System.Drawing.Size(1083, 165);
            this.dataGridViewMrg1.TabIndex = 999999999;
            this.xMatterCodeDataGridViewTextBoxColumn1.CellKeyPress = ((Components.CMP.CellKeyPress)(0));
            this.xMatterCodeDataGridViewTextBoxColumn1.DataPropertyName = "xMatterCode";
            this.xMatterCodeDataGridViewTextBoxColumn1.HeaderText = "کد قطعه/مواد";
            this.xMatterCodeDataGridViewTextBoxColumn1.Name = "xMatterCodeDataGridViewTextBoxColumn1";
            // 
            // xMatterNameDataGridViewTextBoxColumn1
            // 
            this.xMatterNameDataGridViewTextBoxColumn1.CellKeyPress = ((Components.CMP.CellKeyPress)(0));
            this.xMatterNameDataGridViewTextBoxColumn1.DataPropertyName = "xMatterName";
            this.xMatterNameDataGridViewTextBoxColumn1.HeaderText = "نام";
            this.xMatterNameDataGridViewTextBoxColumn1.Name = "xMatterNameDataGridViewTextBoxColumn1";
            this.xMatterNameDataGridViewTextBoxColumn1.ReadOnly = true;
            this.xMatterNameDataGridViewTextBoxColumn1.Width = 250;
            // 
            // xUnitNameDataGridViewTextBoxColumn1
            // 
            this.xUnitNameDataGridViewTextBoxColumn1.CellKeyPress = ((Components.CMP.CellKeyPress)(0));
            this.xUnitNameDataGridViewTextBoxColumn1.DataPropertyName = "xUnit_Name";
            this.xUnitNameDataGridViewTextBoxColumn1.HeaderText = "واحد";
            this.xUnitNameDataGridViewTextBoxColumn1.Name = "xUnitNameDataGridViewTextBoxColumn1";
            this.xUnitNameDataGridViewTextBoxColumn1.Width = 60;
            // 
            // xProductionNeedDataGridViewTextBoxColumn
            // 
            this.xProductionNeedDataGridViewTextBoxColumn.CellKeyPress = ((Components.CMP.CellKeyPress)(0));
            this.xProductionNeedDataGridViewTextBoxColumn.DataPropertyName = "xProductionNeed";
            this.xProductionNeedDataGridViewTextBoxColumn.HeaderText = "مورد نیاز تولید";
            this.xProductionNeedDataGridViewTextBoxColumn.Name = "xProductionNeedDataGridViewTextBoxColumn";
            this.xProductionNeedDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xRemainDataGridViewTextBoxColumn1
            // 
            this.xRemainDataGridViewTextBoxColumn1.CellKeyPress = ((Components.CMP.CellKeyPress)(0));
            this.xRemainDataGridViewTextBoxColumn1.DataPropertyName = "xRemain";
            this.xRemainDataGridViewTextBoxColumn1.HeaderText = "موجودی";
            this.xRemainDataGridViewTextBoxColumn1.Name = "xRemainDataGridViewTextBoxColumn1";
            this.xRemainDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // xOrderRemain
            // 
            this.xOrderRemain.CellKeyPress = ((Components.CMP.CellKeyPress)(0));
            this.xOrderRemain.DataPropertyName = "xOrderRemain";
            this.xOrderRemain.HeaderText = "مانده سفارش";
            this.xOrderRemain.Name = "xOrderRemain";
            this.xOrderRemain.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xOrderRemain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xMustOrderDataGridViewTextBoxColumn
            // 
            this.xMustOrderDataGridViewTextBoxColumn.CellKeyPress = ((Components.CMP.CellKeyPress)(0));
            this.xMustOrderDataGridViewTextBoxColumn.DataPropertyName = "xMustOrder";
            this.xMustOrderDataGridViewTextBoxColumn.HeaderText = "کسری";
            this.xMustOrderDataGridViewTextBoxColumn.Name = "xMustOrderDataGridViewTextBoxColumn";
            this.xMustOrderDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xODate
            // 
            this.xODate.DataPropertyName = "xODate";
            this.xODate.HeaderText = "آخرین سفارش";
            this.xODate.Name = "xODate";
            // 
            // xOFullName
            // 
            this.xOFullName.DataPropertyName = "xOFullName";
            this.xOFullName.HeaderText = "پیمانکار";
            this.xOFullName.Name = "xOFullName";
            this.xOFullName.Width = 200;
            // 
            // bsDetails
            // 
            this.bsDetails.DataMember = "spPrdMatterRemUnderOrderPointProDetails";
            this.bsDetails.DataSource = this.dsProductDetailsInventory;
            // 
            // vshNavigator1
            // 
            this.vshNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.vshNavigator1.AddNewItem = null;
            this.vshNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vshNavigator1.AskBeforeSave = true;
            this.vshNavigator1.AutoSaveAndInsertNewRowOnLastRow = false;
            this.vshNavigator1.AutoSize = false;
            this.vshNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.vshNavigator1.Bindingsrc = this.bsLetterBook;
            this.vshNavigator1.btnInsertIsClickedNow = false;
            this.vshNavigator1.BtnPading = 0;
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.StandardButtons;
            this.vshNavigator1.CanUser = canUser1;
            this.vshNavigator1.CheckBeforeArticlePermission = false;
            this.vshNavigator1.CheckDeleteLastArticle = null;
            this.vshNavigator1.CountItemFormat = " از ";
            this.vshNavigator1.Dock = System.Windows.Forms.DockStyle.None;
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
            this.vshNavigator1.ExportKindFormat = Lib.vshNavigator.ExportKind.CellContent;
            this.vshNavigator1.ExportRadGridView = null;
            this.vshNavigator1.FilterForExport = null;
            this.vshNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GridView = this.dgvRequest;
            this.vshNavigator1.GridViewIsReadOnly = false;
            this.vshNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.vshNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new System.Drawing.Point(0, 171);
            this.vshNavigator1.MaintblName = null;
            this.vshNavigator1.Name = "vshNavigator1";
            this.vshNavigator1.NotWorkInGrid = false;
            this.vshNavigator1.PositionItem = null;
            this.vshNavigator1.RecordFarsi = "رکورد";
            this.vshNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vshNavigator1.SelectPrintKey = null;
            this.vshNavigator1.ShowCount = true;
            this.vshNavigator1.ShowDelete = false;
            this.vshNavigator1.ShowEdit = false;
            this.vshNavigator1.ShowInsert = false;
            this.vshNavigator1.ShowIObuttons = Lib.vshNavigator.ShowIOKind.None;
            this.vshNavigator1.ShowNavigationButtons = true;
            this.vshNavigator1.ShowPrint = true;
            this.vshNavigator1.ShowRefresh = true;
            this.vshNavigator1.ShowRepeat = false;
            this.vshNavigator1.ShowSave = false;
            this.vshNavigator1.ShowSearch = false;
            this.vshNavigator1.Size = new System.Drawing.Size(1089, 25);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.View;
            this.vshNavigator1.TabIndex = 999999996;
            this.vshNavigator1.Text = "bindingNavigator1";
            this.vshNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_OnViewReport);
            this.vshNavigator1.AfterEditableChange += new System.EventHandler(this.vshNavigator1_AfterEditableChange);
            // 
            // vshNavigator2
            // 
            this.vshNavigator2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.vshNavigator2.AddNewItem = null;
            this.vshNavigator2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vshNavigator2.AskBeforeSave = true;
            this.vshNavigator2.AutoSaveAndInsertNewRowOnLastRow = false;
            this.vshNavigator2.AutoSize = false;
            this.vshNavigator2.BackColor = System.Drawing.SystemColors.Control;
            this.vshNavigator2.Bindingsrc = this.bsDetails;
            this.vshNavigator2.btnInsertIsClickedNow = false;
            this.vshNavigator2.BtnPading = 0;
            this.vshNavigator2.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.StandardButtons;
            this.vshNavigator2.CanUser = canUser2;
            this.vshNavigator2.CheckBeforeArticlePermission = false;
            this.vshNavigator2.CheckDeleteLastArticle = null;
            this.vshNavigator2.CountItemFormat = " از ";
            this.vshNavigator2.Dock = System.Windows.Forms.DockStyle.None;
            this.vshNavigator2.ds = this.dsProductDetailsInventory;
            this.vshNavigator2.Editable = false;
            this.vshNavigator2.EnableDelete = false;
            this.vshNavigator2.EnableEdit = false;
            this.vshNavigator2.EnableFirst = false;
            this.vshNavigator2.EnableInsert = false;
            this.vshNavigator2.EnableLast = false;
            this.vshNavigator2.EnableNext = false;
            this.vshNavigator2.EnableOnView = false;
            this.vshNavigator2.EnablePrevious = false;
            this.vshNavigator2.EnablePrint = true;
            this.vshNavigator2.EnableRefresh = false;
            this.vshNavigator2.EnableSave = false;
            this.vshNavigator2.ExportFilePath = null;
            this.vshNavigator2.ExportGridView = this.dataGridViewMrg1;
            this.vshNavigator2.ExportKindFormat = Lib.vshNavigator.ExportKind.CellContent;
            this.vshNavigator2.ExportRadGridView = null;
            this.vshNavigator2.FilterForExport = "";
            this.vshNavigator2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator2.GridView = this.dataGridViewMrg1;
            this.vshNavigator2.GridViewIsReadOnly = false;
            this.vshNavigator2.GripMargin = new System.Windows.Forms.Padding(0);
            this.vshNavigator2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator2.LableMessage = "";
            this.vshNavigator2.Location = new System.Drawing.Point(0, 402);
            this.vshNavigator2.MaintblName = null;
            this.vshNavigator2.Name = "vshNavigator2";
            this.vshNavigator2.NotWorkInGrid = false;
            this.vshNavigator2.PositionItem = null;
            this.vshNavigator2.RecordFarsi = "رکورد";
            this.vshNavigator2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vshNavigator2.SelectPrintKey = null;
            this.vshNavigator2.ShowCount = true;
            this.vshNavigator2.ShowDelete = false;
            this.vshNavigator2.ShowEdit = false;
            this.vshNavigator2.ShowInsert = false;
            this.vshNavigator2.ShowIObuttons = Lib.vshNavigator.ShowIOKind.None;
            this.vshNavigator2.ShowNavigationButtons = true;
            this.vshNavigator2.ShowPrint = true;
            this.vshNavigator2.ShowRefresh = true;
            this.vshNavigator2.ShowRepeat = false;
            this.vshNavigator2.ShowSave = false;
            this.vshNavigator2.ShowSearch = false;
            this.vshNavigator2.Size = new System.Drawing.Size(1089, 20);
            this.vshNavigator2.Sort = "";
            this.vshNavigator2.State = Lib.vshNavigator.NavigatorState.View;
            this.vshNavigator2.TabIndex = 1000000000;
            this.vshNavigator2.Text = "bindingNavigator1";
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(250)))));
            this.headerPanel.Controls.Add(this.lblMatter);
            this.headerPanel.Controls.Add(this.btnSearch);
            this.headerPanel.Controls.Add(this.label14);
            this.headerPanel.Controls.Add(this.lblDate1);
            this.headerPanel.Controls.Add(this.label7);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerPanel.Location = new System.Drawing.Point(3, 3);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(1097, 73);
            this.headerPanel.TabIndex = 999999997;
            // 
            // lblMatter
            // 
            this.lblMatter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMatter.ForeColor = System.Drawing.Color.Black;
            this.lblMatter.Location = new System.Drawing.Point(248, 6);
            this.lblMatter.Name = "lblMatter";
            this.lblMatter.Size = new System.Drawing.Size(494, 62);
            this.lblMatter.TabIndex = 1000000079;
            this.lblMatter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColorCustom = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.btnSearch.BorderColorCustom = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(122)))), ((int)(((byte)(142)))));
            this.btnSearch.buttomText = "F2";
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnSearch.ForeColor = System.Drawing.Color.Navy;
            this.btnSearch.ForeColorCustom = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(122)))), ((int)(((byte)(142)))));
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(11, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.NotChangeBakColorOnFocus = false;
            this.btnSearch.NotChangeBakColorOnLeave = false;
            this.btnSearch.Size = new System.Drawing.Size(113, 54);
            this.btnSearch.TabIndex = 1000000077;
            this.btnSearch.Text = "شرایط جستجو";
            this.btnSearch.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(737, 6);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(92, 26);
            this.label14.TabIndex = 1000000075;
            this.label14.Text = "گروه کالا:";
            // 
            // lblDate1
            // 
            this.lblDate1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDate1.ForeColor = System.Drawing.Color.Black;
            this.lblDate1.Location = new System.Drawing.Point(938, 6);
            this.lblDate1.Name = "lblDate1";
            this.lblDate1.Size = new System.Drawing.Size(96, 26);
            this.lblDate1.TabIndex = 1000000071;
            this.lblDate1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(1027, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 26);
            this.label7.TabIndex = 1000000062;
            this.label7.Text = "تاریخ:";
            // 
            // footerPanel
            // 
            this.footerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.footerPanel.Location = new System.Drawing.Point(0, 552);
            this.footerPanel.Margin = new System.Windows.Forms.Padding(0);
            this.footerPanel.Name = "footerPanel";
            this.footerPanel.Size = new System.Drawing.Size(1103, 20);
            this.footerPanel.TabIndex = 999999998;
            this.footerPanel.Visible = false;
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.\\sql2008;Initial Catalog=_AccTreeCodingNew;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // spPrdMatterRemUnderOrderPointProTableAdapter
            // 
            this.spPrdMatterRemUnderOrderPointProTableAdapter.ClearBeforeFill = true;
            // 
            // spPrdMatterRemUnderOrderPointProDetailsTableAdapter
            // 
            this.spPrdMatterRemUnderOrderPointProDetailsTableAdapter.ClearBeforeFill = true;
            // 
            // frmPrdMatterRemUnderOrderPointPro
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1104, 572);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "frmPrdMatterRemUnderOrderPointPro";
            this.Navigator = this.vshNavigator1;
            this.Tag = "frmPrdMatterRemUnderOrderPointPro";
            this.Text = "برآورد تولید مورد نیاز و کسری مواد";
            this.Load += new System.EventHandler(this.frmUser_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshRadButton1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLetterBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProductDetailsInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMrg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator2)).EndInit();
            this.headerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Lib.vshNavigator vshNavigator1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private Lib.vshFilterView filterView1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox tbAleki;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Label label7;
        private vshRadButton vshRadButton1;
        private System.Windows.Forms.Panel footerPanel;
        private System.Windows.Forms.Label lblDate1;
        private vshRadButton btnShowing;
        private vshRadButton btnSearch;
        private System.Windows.Forms.BindingSource bsLetterBook;
        private System.Windows.Forms.Label lblMatter;
        private dsProductDetailsInventory dsProductDetailsInventory;
        private DataGridViewMrg dgvRequest;
        private vshDateTextbox tbDate2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingSource bsDetails;
        private Accounting.SelectMatterGoups vshComboBoxPro1;
        private spPrdMatterRemUnderOrderPointProTableAdapter spPrdMatterRemUnderOrderPointProTableAdapter;
        private SelectDepot cmxPrdDepot;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private spPrdMatterRemUnderOrderPointProDetailsTableAdapter spPrdMatterRemUnderOrderPointProDetailsTableAdapter;
        private Lib.vshNavigator vshNavigator2;
        private Components.DataGridViewMrg dataGridViewMrg1;
        private Components.vshDataGridViewTextBoxColumn xAvgAmountDataGridViewTextBoxColumn1;
        private Components.vshDataGridViewTextBoxColumn xAvgPriceDataGridViewTextBoxColumn1;
        private Components.vshDataGridViewTextBoxColumn xOrderPointDataGridViewTextBoxColumn1;
        private Components.vshDataGridViewTextBoxColumn xOrderRemDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xIsBestDataGridViewCheckBoxColumn1;
        private Components.vshDataGridViewTextBoxColumn xProductCountDataGridViewTextBoxColumn1;
        private Components.vshDataGridViewTextBoxColumn xNeededCountDataGridViewTextBoxColumn1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Lib.vshFilterView vshFilterView1;
        private System.Windows.Forms.Label label14;
        private Components.vshDataGridViewTextBoxColumn xMatterCodeDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xMatterNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xUnitNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xSumAmount;
        private Components.MslDataGridViewPriceTextBoxColumn xSumSellPrice;
        private Components.vshDataGridViewTextBoxColumn xAvgAmountDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xAvgPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xIsBestDataGridViewCheckBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xOrderPointDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xProductCountDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xOrderRemDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xRemainDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xNeededCountDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xMatterCodeDataGridViewTextBoxColumn1;
        private Components.vshDataGridViewTextBoxColumn xMatterNameDataGridViewTextBoxColumn1;
        private Components.vshDataGridViewTextBoxColumn xUnitNameDataGridViewTextBoxColumn1;
        private Components.vshDataGridViewTextBoxColumn xProductionNeedDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xRemainDataGridViewTextBoxColumn1;
        private Components.vshDataGridViewTextBoxColumn xOrderRemain;
        private Components.vshDataGridViewTextBoxColumn xMustOrderDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xODate;
        private System.Windows.Forms.DataGridViewTextBoxColumn xOFullName;

    }
}
