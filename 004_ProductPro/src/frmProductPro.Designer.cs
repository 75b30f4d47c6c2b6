namespace ProductPro
{
    partial class frmProductPro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductPro));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            Lib.Permission.CanUser canUser2 = new Lib.Permission.CanUser();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbSumFinishedPrice = new Components.MslPrice();
            this.bsProduct = new System.Windows.Forms.BindingSource(this.components);
            this.dsProduct1 = new ProductPro.def.ds.dsProduct();
            this.label7 = new System.Windows.Forms.Label();
            this.tbPrice = new Components.MslPrice();
            this.label8 = new System.Windows.Forms.Label();
            this.tbSalary = new Components.MslPrice();
            this.tbExpenseRate = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbArticleNo = new System.Windows.Forms.TextBox();
            this.tbExpensePrice = new Components.MslPrice();
            this.label10 = new System.Windows.Forms.Label();
            this.tbRegDate = new Components.vshDateTextboxNew();
            this.cmxUser = new Components.vshComboBoxPro(this.components);
            this.bsUser = new System.Windows.Forms.BindingSource(this.components);
            this.label19 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmxUnitName = new Components.vshComboBoxPro(this.components);
            this.cmxMatterCode = new Accounting.SelectMatter();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbTime = new System.Windows.Forms.Label();
            this.chbHasExpense = new Components.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbSumLastBuyPrice = new Components.vshNumericLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.bsCreator = new System.Windows.Forms.BindingSource(this.components);
            this.bsMatterProduct = new System.Windows.Forms.BindingSource(this.components);
            this.mslDatagrid1 = new Components.DataGridViewMrg();
            this.xProductDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xMatterCode = new Components.vshDataGridViewTextAndButtonColumn();
            this.xMatterName = new Components.vshDataGridViewTextBoxColumn();
            this.xUnit_Name = new Components.vshDataGridViewTextBoxColumn();
            this.dgvtbcxDepot_Name = new Components.vshDataGridViewTextAndButtonColumn();
            this.xAmountDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xWaste = new Components.vshDataGridViewTextBoxColumn();
            this.xWasteRate = new Components.vshDataGridViewTextBoxColumn();
            this.dgvtbcxPriceTypeName = new Components.vshDataGridViewTextAndButtonColumn();
            this.xBuyPrice = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xPriceSum = new Components.MslDataGridViewPriceTextBoxColumn();
            this.bsProductDetails = new System.Windows.Forms.BindingSource(this.components);
            this.bsProductExpense = new System.Windows.Forms.BindingSource(this.components);
            this.tbAleki = new System.Windows.Forms.TextBox();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.btnRefreshPrdFactor = new System.Windows.Forms.ToolStripButton();
            this.NvgtrDetails = new Lib.vshNavigator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblSumFinishedPrice = new Components.vshNumericLabel();
            this.tbSumExpensePrice = new Components.vshNumericLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbSumSalary = new Components.vshNumericLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bsPriceType = new System.Windows.Forms.BindingSource(this.components);
            this.bsMatter4Details = new System.Windows.Forms.BindingSource(this.components);
            this.bsDepot = new System.Windows.Forms.BindingSource(this.components);
            this.tbAleki2 = new System.Windows.Forms.TextBox();
            this.bsMatter = new System.Windows.Forms.BindingSource(this.components);
            this.bsAmountType = new System.Windows.Forms.BindingSource(this.components);
            this.tAmountTypeTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.tAmountTypeTableAdapter();
            this.spProductPro_SelectTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.spProductPro_SelectTableAdapter();
            this.spProductProDetails_SelectTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.spProductProDetails_SelectTableAdapter();
            this.spProductExpense_SelectTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.spProductExpense_SelectTableAdapter();
            this.spDepot_ComboTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.spDepot_ComboTableAdapter();
            this.spMatter_ComboTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.spMatter_ComboTableAdapter();
            this.sqlCommand9 = new System.Data.SqlClient.SqlCommand();
            this.sqldaMatterPrice = new System.Data.SqlClient.SqlDataAdapter();
            this.tPriceTypeTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.tPriceTypeTableAdapter();
            this.secUser_ComboTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.SecUser_ComboTableAdapter();
            this.spProduct_ComboTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.spProduct_ComboTableAdapter();
            this.spProductFactorSynchWithProductTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.spProductFactorSynchWithProductTableAdapter();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProduct1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mslDatagrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductExpense)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            this.vshNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NvgtrDetails)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter4Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAmountType)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tbSumFinishedPrice);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tbPrice);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.tbSalary);
            this.groupBox1.Controls.Add(this.tbExpenseRate);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.tbArticleNo);
            this.groupBox1.Controls.Add(this.tbExpensePrice);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.tbRegDate);
            this.groupBox1.Controls.Add(this.cmxUser);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cmxUnitName);
            this.groupBox1.Controls.Add(this.cmxMatterCode);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tbTime);
            this.groupBox1.Controls.Add(this.chbHasExpense);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Location = new System.Drawing.Point(4, 40);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(1001, 135);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // tbSumFinishedPrice
            // 
            this.tbSumFinishedPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSumFinishedPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsProduct, "xSumFinishedPrice", true));
            this.tbSumFinishedPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.tbSumFinishedPrice.IsBenefitPrice = false;
            this.tbSumFinishedPrice.IsBuyPrice = false;
            this.tbSumFinishedPrice.IsSellPrice = false;
            this.tbSumFinishedPrice.Location = new System.Drawing.Point(725, 104);
            this.tbSumFinishedPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbSumFinishedPrice.MaxLength = 23;
            this.tbSumFinishedPrice.Name = "tbSumFinishedPrice";
            this.tbSumFinishedPrice.Price = "0";
            this.tbSumFinishedPrice.ReadOnly = true;
            this.tbSumFinishedPrice.Show4User = true;
            this.tbSumFinishedPrice.Size = new System.Drawing.Size(154, 28);
            this.tbSumFinishedPrice.TabIndex = 1000000068;
            this.tbSumFinishedPrice.Tag = "B";
            this.tbSumFinishedPrice.Text = "0";
            // 
            // bsProduct
            // 
            this.bsProduct.DataMember = "spProductPro_Select";
            this.bsProduct.DataSource = this.dsProduct1;
            // 
            // dsProduct1
            // 
            this.dsProduct1.DataSetName = "dsProduct";
            this.dsProduct1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label7.Location = new System.Drawing.Point(862, 104);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(132, 28);
            this.label7.TabIndex = 1000000067;
            this.label7.Text = "جمع بهای تمام شده:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPrice
            // 
            this.tbPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsProduct, "xFinishedPrice", true));
            this.tbPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.tbPrice.IsBenefitPrice = false;
            this.tbPrice.IsBuyPrice = false;
            this.tbPrice.IsSellPrice = false;
            this.tbPrice.Location = new System.Drawing.Point(7, 104);
            this.tbPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbPrice.MaxLength = 23;
            this.tbPrice.Name = "tbPrice";
            this.tbPrice.Price = "0";
            this.tbPrice.ReadOnly = true;
            this.tbPrice.Show4User = true;
            this.tbPrice.Size = new System.Drawing.Size(151, 28);
            this.tbPrice.TabIndex = 1000000066;
            this.tbPrice.Tag = "B";
            this.tbPrice.Text = "0";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label8.Location = new System.Drawing.Point(154, 104);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(103, 28);
            this.label8.TabIndex = 1000000065;
            this.label8.Text = "قيمت تمام شده:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSalary
            // 
            this.tbSalary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSalary.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsProduct, "xSalaryPrice", true));
            this.tbSalary.IsBenefitPrice = false;
            this.tbSalary.IsBuyPrice = false;
            this.tbSalary.IsSellPrice = false;
            this.tbSalary.Location = new System.Drawing.Point(265, 104);
            this.tbSalary.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbSalary.MaxLength = 23;
            this.tbSalary.Name = "tbSalary";
            this.tbSalary.Price = "0";
            this.tbSalary.ReadOnly = true;
            this.tbSalary.Show4User = true;
            this.tbSalary.Size = new System.Drawing.Size(111, 28);
            this.tbSalary.TabIndex = 1000000062;
            this.tbSalary.Tag = "B";
            this.tbSalary.Text = "0";
            // 
            // tbExpenseRate
            // 
            this.tbExpenseRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbExpenseRate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsProduct, "xExpenseRate", true));
            this.tbExpenseRate.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbExpenseRate.ForeColor = System.Drawing.Color.Black;
            this.tbExpenseRate.Location = new System.Drawing.Point(455, 104);
            this.tbExpenseRate.Name = "tbExpenseRate";
            this.tbExpenseRate.ReadOnly = true;
            this.tbExpenseRate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tbExpenseRate.Size = new System.Drawing.Size(29, 28);
            this.tbExpenseRate.TabIndex = 1000000061;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label9.Location = new System.Drawing.Point(436, 104);
            this.label9.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 26);
            this.label9.TabIndex = 1000000060;
            this.label9.Text = "%";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbArticleNo
            // 
            this.tbArticleNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbArticleNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsProduct, "xNo", true));
            this.tbArticleNo.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbArticleNo.ForeColor = System.Drawing.Color.Black;
            this.tbArticleNo.Location = new System.Drawing.Point(306, 18);
            this.tbArticleNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbArticleNo.Name = "tbArticleNo";
            this.tbArticleNo.ReadOnly = true;
            this.tbArticleNo.Size = new System.Drawing.Size(111, 28);
            this.tbArticleNo.TabIndex = 1000042;
            // 
            // tbExpensePrice
            // 
            this.tbExpensePrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbExpensePrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsProduct, "xExpense", true));
            this.tbExpensePrice.IsBenefitPrice = false;
            this.tbExpensePrice.IsBuyPrice = false;
            this.tbExpensePrice.IsSellPrice = false;
            this.tbExpensePrice.Location = new System.Drawing.Point(484, 104);
            this.tbExpensePrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbExpensePrice.MaxLength = 23;
            this.tbExpensePrice.Name = "tbExpensePrice";
            this.tbExpensePrice.Price = "0";
            this.tbExpensePrice.ReadOnly = true;
            this.tbExpensePrice.Show4User = true;
            this.tbExpensePrice.Size = new System.Drawing.Size(105, 28);
            this.tbExpensePrice.TabIndex = 10000048;
            this.tbExpensePrice.Tag = "B";
            this.tbExpensePrice.Text = "0";
            this.tbExpensePrice.Validated += new System.EventHandler(this.tbExpensePrice_Validated);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label10.Location = new System.Drawing.Point(414, 19);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 25);
            this.label10.TabIndex = 1000043;
            this.label10.Text = "شماره:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRegDate
            // 
            this.tbRegDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRegDate.CheckPeriodValidation = true;
            this.tbRegDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsProduct, "xDate", true));
            this.tbRegDate.Date = "    /  /  ";
            this.tbRegDate.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbRegDate.ForeColor = System.Drawing.SystemColors.Control;
            this.tbRegDate.Location = new System.Drawing.Point(7, 18);
            this.tbRegDate.Name = "tbRegDate";
            this.tbRegDate.ReadOnly = true;
            this.tbRegDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbRegDate.Size = new System.Drawing.Size(104, 28);
            this.tbRegDate.TabIndex = 1000041;
            this.tbRegDate.Tag = "";
            this.tbRegDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmxUser
            // 
            this.cmxUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxUser.AutoDropDown = false;
            this.cmxUser.BackColor = System.Drawing.SystemColors.Control;
            this.cmxUser.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsProduct, "xUser_Editor_", true));
            this.cmxUser.DataSource = this.bsUser;
            this.cmxUser.DisplayMember = "xUserName";
            this.cmxUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmxUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmxUser.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmxUser.ForeColor = System.Drawing.SystemColors.InfoText;
            this.cmxUser.FormattingEnabled = true;
            this.cmxUser.InFiltering = false;
            this.cmxUser.IntegralHeight = false;
            this.cmxUser.Location = new System.Drawing.Point(7, 72);
            this.cmxUser.Name = "cmxUser";
            this.cmxUser.ReadOnly = true;
            this.cmxUser.Size = new System.Drawing.Size(104, 28);
            this.cmxUser.TabIndex = 1000035;
            this.cmxUser.ValueMember = "x_";
            this.cmxUser.WithEmptyRow = false;
            // 
            // bsUser
            // 
            this.bsUser.DataMember = "SecUser_Combo";
            this.bsUser.DataSource = this.dsProduct1;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label19.Location = new System.Drawing.Point(107, 48);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 20);
            this.label19.TabIndex = 1000038;
            this.label19.Text = "ساعت:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label11.Location = new System.Drawing.Point(107, 74);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 20);
            this.label11.TabIndex = 1000037;
            this.label11.Text = "اپراتور:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmxUnitName
            // 
            this.cmxUnitName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxUnitName.AutoDropDown = false;
            this.cmxUnitName.BackColor = System.Drawing.SystemColors.Control;
            this.cmxUnitName.DisplayMember = "x_";
            this.cmxUnitName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmxUnitName.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmxUnitName.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmxUnitName.ForeColor = System.Drawing.SystemColors.InfoText;
            this.cmxUnitName.FormattingEnabled = true;
            this.cmxUnitName.InFiltering = false;
            this.cmxUnitName.IntegralHeight = false;
            this.cmxUnitName.Location = new System.Drawing.Point(799, 51);
            this.cmxUnitName.Name = "cmxUnitName";
            this.cmxUnitName.ReadOnly = true;
            this.cmxUnitName.Size = new System.Drawing.Size(132, 28);
            this.cmxUnitName.TabIndex = 1000033;
            this.cmxUnitName.TabStop = false;
            this.cmxUnitName.ValueMember = "x_";
            this.cmxUnitName.WithEmptyRow = false;
            // 
            // cmxMatterCode
            // 
            this.cmxMatterCode.AllowLeftEmpty = false;
            this.cmxMatterCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxMatterCode.AutoSize = true;
            this.cmxMatterCode.BackColor = System.Drawing.Color.Transparent;
            this.cmxMatterCode.CodeListFilter = null;
            this.cmxMatterCode.ComboCodeWidth = 0;
            this.cmxMatterCode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsProduct, "xMatter_", true));
            this.cmxMatterCode.Filter = null;
            this.cmxMatterCode.Font = new System.Drawing.Font("B Yekan", 10F);
            this.cmxMatterCode.ForeColor = System.Drawing.Color.Black;
            this.cmxMatterCode.HasExistingBindingSource = false;
            this.cmxMatterCode.lbAccountNameText = "dfh";
            this.cmxMatterCode.lbCodeNameText = "محصول:";
            this.cmxMatterCode.ListType = Accounting.frmCodeListBase.CodeListType.NodeCode;
            this.cmxMatterCode.Location = new System.Drawing.Point(527, 15);
            this.cmxMatterCode.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.cmxMatterCode.MatterKind = ((Accounting.frmMatter.MatterKind)(-2));
            this.cmxMatterCode.Name = "cmxMatterCode";
            this.cmxMatterCode.ReadOnly = true;
            this.cmxMatterCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxMatterCode.SelectedIndex = -1;
            this.cmxMatterCode.SelectedItem = null;
            this.cmxMatterCode.SelectedValue = ((object)(resources.GetObject("cmxMatterCode.SelectedValue")));
            this.cmxMatterCode.Size = new System.Drawing.Size(467, 31);
            this.cmxMatterCode.TabIndex = 1000024;
            this.cmxMatterCode.TabStop = false;
            this.cmxMatterCode.xMatterHeader_ = -2;
            this.cmxMatterCode.Validated += new System.EventHandler(this.cmxMatterCode_Validated);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label5.Location = new System.Drawing.Point(907, 53);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(87, 24);
            this.label5.TabIndex = 1000034;
            this.label5.Text = "واحد کالا:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label1.Location = new System.Drawing.Point(103, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 21);
            this.label1.TabIndex = 1000040;
            this.label1.Text = "تاريخ:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTime
            // 
            this.tbTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsProduct, "xTime", true));
            this.tbTime.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tbTime.ForeColor = System.Drawing.Color.Black;
            this.tbTime.Location = new System.Drawing.Point(29, 47);
            this.tbTime.Name = "tbTime";
            this.tbTime.Size = new System.Drawing.Size(82, 23);
            this.tbTime.TabIndex = 1000036;
            // 
            // chbHasExpense
            // 
            this.chbHasExpense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbHasExpense.AutoSize = true;
            this.chbHasExpense.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsProduct, "xHasExpense", true));
            this.chbHasExpense.Font = new System.Drawing.Font("B Yekan", 10F);
            this.chbHasExpense.Location = new System.Drawing.Point(589, 104);
            this.chbHasExpense.Name = "chbHasExpense";
            this.chbHasExpense.Size = new System.Drawing.Size(119, 25);
            this.chbHasExpense.TabIndex = 1000039;
            this.chbHasExpense.Text = "سربار غیرمستقیم";
            this.chbHasExpense.UseVisualStyleBackColor = true;
            this.chbHasExpense.CheckedChanged += new System.EventHandler(this.chbHasExpense_CheckedChanged);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label12.Location = new System.Drawing.Point(373, 104);
            this.label12.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 28);
            this.label12.TabIndex = 1000000064;
            this.label12.Text = "دستمزد:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label4.Location = new System.Drawing.Point(155, 13);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(132, 28);
            this.label4.TabIndex = 10000049;
            this.label4.Text = "جمع بهای تمام شده:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSumLastBuyPrice
            // 
            this.lbSumLastBuyPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsProduct, "xSumLastBuyPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "##0.;(##0.);0", new System.Globalization.CultureInfo("fa-IR")));
            this.lbSumLastBuyPrice.ForeColor = System.Drawing.Color.Navy;
            this.lbSumLastBuyPrice.IsBenefitPrice = false;
            this.lbSumLastBuyPrice.IsBuyPrice = false;
            this.lbSumLastBuyPrice.IsSellPrice = false;
            this.lbSumLastBuyPrice.Location = new System.Drawing.Point(295, 16);
            this.lbSumLastBuyPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lbSumLastBuyPrice.Name = "lbSumLastBuyPrice";
            this.lbSumLastBuyPrice.Show4User = true;
            this.lbSumLastBuyPrice.Size = new System.Drawing.Size(132, 24);
            this.lbSumLastBuyPrice.TabIndex = 10000044;
            this.lbSumLastBuyPrice.Tag = "B";
            this.lbSumLastBuyPrice.Text = "0";
            this.lbSumLastBuyPrice.Type = Components.vshNumericLabel.NumericType.Money;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label2.Location = new System.Drawing.Point(408, 13);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(121, 28);
            this.label2.TabIndex = 10000045;
            this.label2.Text = "آخرین مبلغ خرید:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bsCreator
            // 
            this.bsCreator.DataMember = "SecUser_Combo";
            this.bsCreator.DataSource = this.dsProduct1;
            // 
            // bsMatterProduct
            // 
            this.bsMatterProduct.DataMember = "spProduct_Combo";
            this.bsMatterProduct.DataSource = this.dsProduct1;
            // 
            // mslDatagrid1
            // 
            this.mslDatagrid1.AllowUserToAddRows = false;
            this.mslDatagrid1.AllowUserToDeleteRows = false;
            this.mslDatagrid1.AllowUserToResizeRows = false;
            this.mslDatagrid1.AutoGenerateColumns = false;
            this.mslDatagrid1.AutoNavigateToNextControlOnLastRow = false;
            this.mslDatagrid1.AutoSizeHeight = false;
            this.mslDatagrid1.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.mslDatagrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.mslDatagrid1.ColumnHeadersHeight = 30;
            this.mslDatagrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xProductDataGridViewTextBoxColumn,
            this.xMatterCode,
            this.xMatterName,
            this.xUnit_Name,
            this.dgvtbcxDepot_Name,
            this.xAmountDataGridViewTextBoxColumn,
            this.xWaste,
            this.xWasteRate,
            this.dgvtbcxPriceTypeName,
            this.xBuyPrice,
            this.xPriceDataGridViewTextBoxColumn,
            this.xPriceSum});
            this.mslDatagrid1.DataSource = this.bsProductDetails;
            this.mslDatagrid1.DeSelectAfterLostFocus = false;
            this.mslDatagrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mslDatagrid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.mslDatagrid1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.mslDatagrid1.HandleInputKeyInEditingControl = true;
            this.mslDatagrid1.Location = new System.Drawing.Point(3, 24);
            this.mslDatagrid1.MergedColomns = null;
            this.mslDatagrid1.Name = "mslDatagrid1";
            this.mslDatagrid1.NextControl = null;
            this.mslDatagrid1.PerControl = null;
            this.mslDatagrid1.ReadOnly = true;
            this.mslDatagrid1.RowHeadersWidth = 20;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.mslDatagrid1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.mslDatagrid1.RowTemplate.Height = 35;
            this.mslDatagrid1.Size = new System.Drawing.Size(997, 452);
            this.mslDatagrid1.TabIndex = 2;
            this.mslDatagrid1.OnKeyPlusPress += new System.Windows.Forms.KeyPressEventHandler(this.mslDatagrid1_OnKeyPlusPress);
            this.mslDatagrid1.OnKeyEnterPress += new System.Windows.Forms.KeyPressEventHandler(this.mslDatagrid1_OnKeyEnterPress);
            this.mslDatagrid1.OnKeyInsertPress += new System.Windows.Forms.KeyPressEventHandler(this.mslDatagrid1_OnKeyInsertPress);
            this.mslDatagrid1.OnCellEdit += new System.EventHandler(this.mslDatagrid1_OnCellEdit);
            this.mslDatagrid1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.mslDatagrid1_CellEnter);
            this.mslDatagrid1.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.mslDatagrid1_CellLeave);
            this.mslDatagrid1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.mslDatagrid1_CellValidating);
            this.mslDatagrid1.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.mslDatagrid1_RowLeave);
            this.mslDatagrid1.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.mslDatagrid1_RowValidated);
            this.mslDatagrid1.Enter += new System.EventHandler(this.mslDatagrid1_Enter);
            // 
            // xProductDataGridViewTextBoxColumn
            // 
            this.xProductDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.NextEnter;
            this.xProductDataGridViewTextBoxColumn.DataPropertyName = "xProduct_";
            this.xProductDataGridViewTextBoxColumn.HeaderText = "xProduct_";
            this.xProductDataGridViewTextBoxColumn.Name = "xProductDataGridViewTextBoxColumn";
            this.xProductDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xProductDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.xProductDataGridViewTextBoxColumn.Visible = false;
            this.xProductDataGridViewTextBoxColumn.Width = 89;
            // 
            // xMatterCode
            // 
            this.xMatterCode.AllowLeftEmpty = false;
            this.xMatterCode.ButtonText = "";
            this.xMatterCode.ButtonWidth = 0;
            this.xMatterCode.CellKeyPress = Components.CMP.CellKeyPress.NextEnter;
            this.xMatterCode.DataPropertyName = "xMatterCode";
            this.xMatterCode.HeaderText = "کد مواد";
            this.xMatterCode.Name = "xMatterCode";
            // 
            // xMatterName
            // 
            this.xMatterName.CellKeyPress = Components.CMP.CellKeyPress.NextEnter;
            this.xMatterName.DataPropertyName = "xMatterName";
            this.xMatterName.HeaderText = "نام مواد";
            this.xMatterName.Name = "xMatterName";
            this.xMatterName.Width = 200;
            // 
            // xUnit_Name
            // 
            this.xUnit_Name.CellKeyPress = Components.CMP.CellKeyPress.NextEnter;
            this.xUnit_Name.DataPropertyName = "xUnit_Name";
            this.xUnit_Name.HeaderText = "واحد";
            this.xUnit_Name.Name = "xUnit_Name";
            this.xUnit_Name.Width = 80;
            // 
            // dgvtbcxDepot_Name
            // 
            this.dgvtbcxDepot_Name.AllowLeftEmpty = false;
            this.dgvtbcxDepot_Name.ButtonText = "";
            this.dgvtbcxDepot_Name.ButtonWidth = 0;
            this.dgvtbcxDepot_Name.CellKeyPress = Components.CMP.CellKeyPress.NextEnter;
            this.dgvtbcxDepot_Name.DataPropertyName = "xDepot_Name";
            this.dgvtbcxDepot_Name.HeaderText = "از انبار";
            this.dgvtbcxDepot_Name.Name = "dgvtbcxDepot_Name";
            this.dgvtbcxDepot_Name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtbcxDepot_Name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xAmountDataGridViewTextBoxColumn
            // 
            this.xAmountDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.NextEnter;
            this.xAmountDataGridViewTextBoxColumn.DataPropertyName = "xAmount";
            this.xAmountDataGridViewTextBoxColumn.HeaderText = "مقدار";
            this.xAmountDataGridViewTextBoxColumn.Name = "xAmountDataGridViewTextBoxColumn";
            this.xAmountDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xAmountDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.xAmountDataGridViewTextBoxColumn.Width = 80;
            // 
            // xWaste
            // 
            this.xWaste.CellKeyPress = Components.CMP.CellKeyPress.NextEnter;
            this.xWaste.DataPropertyName = "xWaste";
            this.xWaste.HeaderText = "مقدار";
            this.xWaste.Name = "xWaste";
            // 
            // xWasteRate
            // 
            this.xWasteRate.CellKeyPress = Components.CMP.CellKeyPress.NextEnter;
            this.xWasteRate.DataPropertyName = "xWasteRate";
            this.xWasteRate.HeaderText = "%";
            this.xWasteRate.Name = "xWasteRate";
            this.xWasteRate.Width = 35;
            // 
            // dgvtbcxPriceTypeName
            // 
            this.dgvtbcxPriceTypeName.AllowLeftEmpty = false;
            this.dgvtbcxPriceTypeName.ButtonText = "";
            this.dgvtbcxPriceTypeName.ButtonWidth = 0;
            this.dgvtbcxPriceTypeName.CellKeyPress = Components.CMP.CellKeyPress.NextEnter;
            this.dgvtbcxPriceTypeName.DataPropertyName = "xPriceTypeName";
            this.dgvtbcxPriceTypeName.HeaderText = "قيمت گذاري";
            this.dgvtbcxPriceTypeName.Name = "dgvtbcxPriceTypeName";
            // 
            // xBuyPrice
            // 
            this.xBuyPrice.CellKeyPress = Components.CMP.CellKeyPress.NextEnter;
            this.xBuyPrice.DataPropertyName = "xLastBuyPrice";
            this.xBuyPrice.HeaderText = "في خريد";
            this.xBuyPrice.IsBenefitPrice = false;
            this.xBuyPrice.IsBuyPrice = false;
            this.xBuyPrice.IsSellPrice = false;
            this.xBuyPrice.Name = "xBuyPrice";
            this.xBuyPrice.Show4User = true;
            this.xBuyPrice.UseStarCaracter = false;
            // 
            // xPriceDataGridViewTextBoxColumn
            // 
            this.xPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.NextEnter;
            this.xPriceDataGridViewTextBoxColumn.DataPropertyName = "xFinishedPrice";
            this.xPriceDataGridViewTextBoxColumn.HeaderText = "تمام شده";
            this.xPriceDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xPriceDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xPriceDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xPriceDataGridViewTextBoxColumn.Name = "xPriceDataGridViewTextBoxColumn";
            this.xPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xPriceDataGridViewTextBoxColumn.Show4User = true;
            this.xPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.xPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xPriceSum
            // 
            this.xPriceSum.CellKeyPress = Components.CMP.CellKeyPress.NextEnter;
            this.xPriceSum.DataPropertyName = "xFinishedPriceSum";
            this.xPriceSum.HeaderText = "جمع";
            this.xPriceSum.IsBenefitPrice = false;
            this.xPriceSum.IsBuyPrice = false;
            this.xPriceSum.IsSellPrice = false;
            this.xPriceSum.Name = "xPriceSum";
            this.xPriceSum.Show4User = true;
            this.xPriceSum.UseStarCaracter = false;
            this.xPriceSum.Width = 120;
            // 
            // bsProductDetails
            // 
            this.bsProductDetails.DataSource = this.bsProduct;
            this.bsProductDetails.DataMember = "FK_spProductPro_Select_spProductProDetails_Select";
            // 
            // bsProductExpense
            // 
            this.bsProductExpense.DataSource = this.bsProduct;
            this.bsProductExpense.DataMember = "FK_spProductPro_Select_spProductExpense_Select";
            // 
            // tbAleki
            // 
            this.tbAleki.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbAleki.ForeColor = System.Drawing.Color.Black;
            this.tbAleki.Location = new System.Drawing.Point(4, 288);
            this.tbAleki.Name = "tbAleki";
            this.tbAleki.Size = new System.Drawing.Size(10, 28);
            this.tbAleki.TabIndex = 999999995;
            this.tbAleki.Enter += new System.EventHandler(this.tbAleki_Enter);
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.\\sql2008;Initial Catalog=_AccTreeCodingNew;Integrated Security=True" +
    "";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.vshNavigator1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.NvgtrDetails, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 0, 2);
            this.tableLayoutPanel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1009, 750);
            this.tableLayoutPanel1.TabIndex = 0;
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
            this.vshNavigator1.Bindingsrc = this.bsProduct;
            this.vshNavigator1.btnInsertIsClickedNow = false;
            this.vshNavigator1.BtnPading = 0;
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Default;
            this.vshNavigator1.CanUser = canUser1;
            this.vshNavigator1.CheckBeforeArticlePermission = false;
            this.vshNavigator1.CheckDeleteLastArticle = null;
            this.vshNavigator1.CountItemFormat = " از ";
            this.vshNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.vshNavigator1.ds = this.dsProduct1;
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
            this.vshNavigator1.ExportGridView = null;
            this.vshNavigator1.ExportKindFormat = Lib.vshNavigator.ExportKind.Excel;
            this.vshNavigator1.ExportRadGridView = null;
            this.vshNavigator1.FilterForExport = null;
            this.vshNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GridViewIsReadOnly = false;
            this.vshNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.vshNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRefreshPrdFactor});
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new System.Drawing.Point(3, 5);
            this.vshNavigator1.MaintblName = null;
            this.vshNavigator1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.vshNavigator1.Name = "vshNavigator1";
            this.vshNavigator1.NotWorkInGrid = false;
            this.vshNavigator1.nvgtrDetails = this.NvgtrDetails;
            this.vshNavigator1.PositionItem = null;
            this.vshNavigator1.RecordFarsi = "رکورد";
            this.vshNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vshNavigator1.SelectPrintKey = null;
            this.vshNavigator1.ShowCount = true;
            this.vshNavigator1.ShowDelete = true;
            this.vshNavigator1.ShowEdit = true;
            this.vshNavigator1.ShowInsert = true;
            this.vshNavigator1.ShowIObuttons = Lib.vshNavigator.ShowIOKind.dnCurrentPage;
            this.vshNavigator1.ShowNavigationButtons = true;
            this.vshNavigator1.ShowPrint = true;
            this.vshNavigator1.ShowRefresh = true;
            this.vshNavigator1.ShowRepeat = false;
            this.vshNavigator1.ShowSave = true;
            this.vshNavigator1.ShowSearch = true;
            this.vshNavigator1.Size = new System.Drawing.Size(1003, 25);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.Normal;
            this.vshNavigator1.TabIndex = 7;
            this.vshNavigator1.Text = "bindingNavigator1";
            this.vshNavigator1.OnSearch += new System.EventHandler(this.vshNavigator1_OnSearch);
            this.vshNavigator1.OnRepeat += new System.EventHandler(this.vshNavigator1_OnRepeat);
            this.vshNavigator1.BeforeSave += new System.ComponentModel.CancelEventHandler(this.NvgtrMaster_BeforeSave);
            this.vshNavigator1.BeforeEditableChange += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_BeforeEditableChange);
            this.vshNavigator1.BeforeInsert += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_BeforeInsert);
            this.vshNavigator1.AfterInsert += new System.EventHandler(this.NvgtrMaster_AfterInsert);
            this.vshNavigator1.AfterEditableChange += new System.EventHandler(this.NvgtrMaster_AfterEditableChange);
            this.vshNavigator1.AfterSave += new System.EventHandler(this.vshNavigator1_AfterSave);
            this.vshNavigator1.NavigatorDisplayStyleChange += new System.EventHandler(this.NvgtrDetails_NavigatorDisplayStyleChange);
            // 
            // btnRefreshPrdFactor
            // 
            this.btnRefreshPrdFactor.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefreshPrdFactor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefreshPrdFactor.Enabled = false;
            this.btnRefreshPrdFactor.Image = global::ProductPro.Properties.Resources.RefreshProduct;
            this.btnRefreshPrdFactor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshPrdFactor.Name = "btnRefreshPrdFactor";
            this.btnRefreshPrdFactor.Size = new System.Drawing.Size(23, 22);
            this.btnRefreshPrdFactor.Text = "اعمال تغییرات آنالیز روی اسناد تولید مرتبط";
            this.btnRefreshPrdFactor.Click += new System.EventHandler(this.btnRefreshPrdFactor_Click);
            // 
            // NvgtrDetails
            // 
            this.NvgtrDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.NvgtrDetails.AddNewItem = null;
            this.NvgtrDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NvgtrDetails.AskBeforeSave = true;
            this.NvgtrDetails.AutoSaveAndInsertNewRowOnLastRow = false;
            this.NvgtrDetails.AutoSize = false;
            this.NvgtrDetails.Bindingsrc = this.bsProductDetails;
            this.NvgtrDetails.btnInsertIsClickedNow = false;
            this.NvgtrDetails.BtnPading = 0;
            this.NvgtrDetails.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Default;
            this.NvgtrDetails.CanUser = canUser2;
            this.NvgtrDetails.CheckBeforeArticlePermission = false;
            this.NvgtrDetails.CheckDeleteLastArticle = null;
            this.NvgtrDetails.CountItemFormat = " از ";
            this.NvgtrDetails.Dock = System.Windows.Forms.DockStyle.None;
            this.NvgtrDetails.ds = this.dsProduct1;
            this.NvgtrDetails.Editable = false;
            this.NvgtrDetails.EnableDelete = false;
            this.NvgtrDetails.EnableEdit = false;
            this.NvgtrDetails.EnableFirst = false;
            this.NvgtrDetails.EnableInsert = false;
            this.NvgtrDetails.EnableLast = false;
            this.NvgtrDetails.EnableNext = false;
            this.NvgtrDetails.EnableOnView = false;
            this.NvgtrDetails.EnablePrevious = false;
            this.NvgtrDetails.EnablePrint = false;
            this.NvgtrDetails.EnableRefresh = false;
            this.NvgtrDetails.EnableSave = false;
            this.NvgtrDetails.ExportFilePath = null;
            this.NvgtrDetails.ExportGridView = this.mslDatagrid1;
            this.NvgtrDetails.ExportKindFormat = Lib.vshNavigator.ExportKind.Excel;
            this.NvgtrDetails.ExportRadGridView = null;
            this.NvgtrDetails.FilterForExport = null;
            this.NvgtrDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.NvgtrDetails.GridView = this.mslDatagrid1;
            this.NvgtrDetails.GridViewIsReadOnly = false;
            this.NvgtrDetails.GripMargin = new System.Windows.Forms.Padding(0);
            this.NvgtrDetails.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.NvgtrDetails.LableMessage = "";
            this.NvgtrDetails.Location = new System.Drawing.Point(3, 670);
            this.NvgtrDetails.MaintblName = null;
            this.NvgtrDetails.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.NvgtrDetails.Name = "NvgtrDetails";
            this.NvgtrDetails.NotWorkInGrid = false;
            this.NvgtrDetails.PositionItem = null;
            this.NvgtrDetails.RecordFarsi = "رکورد";
            this.NvgtrDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.NvgtrDetails.SelectPrintKey = null;
            this.NvgtrDetails.ShowCount = true;
            this.NvgtrDetails.ShowDelete = true;
            this.NvgtrDetails.ShowEdit = false;
            this.NvgtrDetails.ShowInsert = true;
            this.NvgtrDetails.ShowIObuttons = Lib.vshNavigator.ShowIOKind.dnCurrentPage;
            this.NvgtrDetails.ShowNavigationButtons = true;
            this.NvgtrDetails.ShowPrint = false;
            this.NvgtrDetails.ShowRefresh = false;
            this.NvgtrDetails.ShowRepeat = false;
            this.NvgtrDetails.ShowSave = false;
            this.NvgtrDetails.ShowSearch = false;
            this.NvgtrDetails.Size = new System.Drawing.Size(1003, 25);
            this.NvgtrDetails.Sort = "";
            this.NvgtrDetails.State = Lib.vshNavigator.NavigatorState.DetailMode;
            this.NvgtrDetails.TabIndex = 1;
            this.NvgtrDetails.Text = "bindingNavigator1";
            this.NvgtrDetails.AfterInsert += new System.EventHandler(this.NvgtrDetails_AfterInsert);
            this.NvgtrDetails.NavigatorDisplayStyleChange += new System.EventHandler(this.NvgtrDetails_NavigatorDisplayStyleChange);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel1.Location = new System.Drawing.Point(3, 703);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1003, 44);
            this.panel1.TabIndex = 8;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.lblSumFinishedPrice);
            this.groupBox2.Controls.Add(this.tbSumExpensePrice);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.tbSumSalary);
            this.groupBox2.Controls.Add(this.lbSumLastBuyPrice);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1003, 44);
            this.groupBox2.TabIndex = 10000053;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "جمع";
            // 
            // lblSumFinishedPrice
            // 
            this.lblSumFinishedPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsProduct, "xSumFinishedPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "##0.;(##0.);0", new System.Globalization.CultureInfo("fa-IR")));
            this.lblSumFinishedPrice.ForeColor = System.Drawing.Color.Navy;
            this.lblSumFinishedPrice.IsBenefitPrice = false;
            this.lblSumFinishedPrice.IsBuyPrice = false;
            this.lblSumFinishedPrice.IsSellPrice = false;
            this.lblSumFinishedPrice.Location = new System.Drawing.Point(6, 16);
            this.lblSumFinishedPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblSumFinishedPrice.Name = "lblSumFinishedPrice";
            this.lblSumFinishedPrice.Show4User = true;
            this.lblSumFinishedPrice.Size = new System.Drawing.Size(169, 24);
            this.lblSumFinishedPrice.TabIndex = 10000053;
            this.lblSumFinishedPrice.Tag = "B";
            this.lblSumFinishedPrice.Text = "0";
            this.lblSumFinishedPrice.Type = Components.vshNumericLabel.NumericType.Money;
            // 
            // tbSumExpensePrice
            // 
            this.tbSumExpensePrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsProduct, "xSumExpense", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "##0.;(##0.);0", new System.Globalization.CultureInfo("fa-IR")));
            this.tbSumExpensePrice.ForeColor = System.Drawing.Color.Navy;
            this.tbSumExpensePrice.IsBenefitPrice = false;
            this.tbSumExpensePrice.IsBuyPrice = false;
            this.tbSumExpensePrice.IsSellPrice = false;
            this.tbSumExpensePrice.Location = new System.Drawing.Point(722, 16);
            this.tbSumExpensePrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbSumExpensePrice.Name = "tbSumExpensePrice";
            this.tbSumExpensePrice.Show4User = true;
            this.tbSumExpensePrice.Size = new System.Drawing.Size(111, 24);
            this.tbSumExpensePrice.TabIndex = 10000051;
            this.tbSumExpensePrice.Tag = "B";
            this.tbSumExpensePrice.Text = "0";
            this.tbSumExpensePrice.Type = Components.vshNumericLabel.NumericType.Money;
            this.tbSumExpensePrice.Visible = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label3.Location = new System.Drawing.Point(633, 13);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(73, 28);
            this.label3.TabIndex = 10000047;
            this.label3.Text = "دستمزد:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Visible = false;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label6.Location = new System.Drawing.Point(840, 13);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(44, 28);
            this.label6.TabIndex = 10000052;
            this.label6.Text = "سربار:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Visible = false;
            // 
            // tbSumSalary
            // 
            this.tbSumSalary.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsProduct, "xSumSalaryPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "##0.;(##0.);0", new System.Globalization.CultureInfo("fa-IR")));
            this.tbSumSalary.ForeColor = System.Drawing.Color.Navy;
            this.tbSumSalary.IsBenefitPrice = false;
            this.tbSumSalary.IsBuyPrice = false;
            this.tbSumSalary.IsSellPrice = false;
            this.tbSumSalary.Location = new System.Drawing.Point(544, 16);
            this.tbSumSalary.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbSumSalary.Name = "tbSumSalary";
            this.tbSumSalary.Show4User = true;
            this.tbSumSalary.Size = new System.Drawing.Size(111, 24);
            this.tbSumSalary.TabIndex = 10000046;
            this.tbSumSalary.Tag = "B";
            this.tbSumSalary.Text = "0";
            this.tbSumSalary.Type = Components.vshNumericLabel.NumericType.Money;
            this.tbSumSalary.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.mslDatagrid1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 183);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1003, 479);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "اقلام مصرفي";
            // 
            // bsPriceType
            // 
            this.bsPriceType.DataMember = "tPriceType";
            this.bsPriceType.DataSource = this.dsProduct1;
            // 
            // bsMatter4Details
            // 
            this.bsMatter4Details.DataMember = "spMatter_Combo";
            this.bsMatter4Details.DataSource = this.dsProduct1;
            // 
            // bsDepot
            // 
            this.bsDepot.DataMember = "spDepot_Combo";
            this.bsDepot.DataSource = this.dsProduct1;
            // 
            // tbAleki2
            // 
            this.tbAleki2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAleki2.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbAleki2.ForeColor = System.Drawing.Color.Black;
            this.tbAleki2.Location = new System.Drawing.Point(366, 288);
            this.tbAleki2.Name = "tbAleki2";
            this.tbAleki2.Size = new System.Drawing.Size(10, 28);
            this.tbAleki2.TabIndex = 999999996;
            // 
            // bsMatter
            // 
            this.bsMatter.DataMember = "spMatter_Combo";
            this.bsMatter.DataSource = this.dsProduct1;
            // 
            // bsAmountType
            // 
            this.bsAmountType.DataMember = "tAmountType";
            this.bsAmountType.DataSource = this.dsProduct1;
            // 
            // tAmountTypeTableAdapter
            // 
            this.tAmountTypeTableAdapter.ClearBeforeFill = true;
            // 
            // spProductPro_SelectTableAdapter
            // 
            this.spProductPro_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // spProductProDetails_SelectTableAdapter
            // 
            this.spProductProDetails_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // spProductExpense_SelectTableAdapter
            // 
            this.spProductExpense_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // spDepot_ComboTableAdapter
            // 
            this.spDepot_ComboTableAdapter.ClearBeforeFill = true;
            // 
            // spMatter_ComboTableAdapter
            // 
            this.spMatter_ComboTableAdapter.ClearBeforeFill = true;
            // 
            // sqlCommand9
            // 
            this.sqlCommand9.CommandText = "dbo.spGetMatterPrice";
            this.sqlCommand9.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand9.Connection = this.sqlConnection1;
            this.sqlCommand9.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xMatter_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xType_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqldaMatterPrice
            // 
            this.sqldaMatterPrice.SelectCommand = this.sqlCommand9;
            this.sqldaMatterPrice.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spGetMatterPrice", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xMatterCode", "xMatterCode"),
                        new System.Data.Common.DataColumnMapping("xMatterName", "xMatterName"),
                        new System.Data.Common.DataColumnMapping("xPrice", "xPrice")})});
            // 
            // tPriceTypeTableAdapter
            // 
            this.tPriceTypeTableAdapter.ClearBeforeFill = true;
            // 
            // secUser_ComboTableAdapter
            // 
            this.secUser_ComboTableAdapter.ClearBeforeFill = true;
            // 
            // spProduct_ComboTableAdapter
            // 
            this.spProduct_ComboTableAdapter.ClearBeforeFill = true;
            // 
            // spProductFactorSynchWithProductTableAdapter
            // 
            this.spProductFactorSynchWithProductTableAdapter.ClearBeforeFill = true;
            // 
            // frmProductPro
            // 
            this.AutoInsertAfterSave = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1009, 752);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tbAleki);
            this.Controls.Add(this.tbAleki2);
            this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Name = "frmProductPro";
            this.Navigator = this.vshNavigator1;
            this.ShowEditionMode = Lib.Info.EditionMode.AccountingOnly;
            this.Tag = "frmProductPro";
            this.Text = "آناليز محصول";
            this.Load += new System.EventHandler(this.frmMatter_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProduct1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mslDatagrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductExpense)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            this.vshNavigator1.ResumeLayout(false);
            this.vshNavigator1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NvgtrDetails)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter4Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAmountType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Accounting.SelectMatter cmxMatterCode;
        private System.Windows.Forms.BindingSource bsMatter;
        private System.Windows.Forms.BindingSource bsMatter4Details;
        private System.Windows.Forms.BindingSource bsPriceType;
        private System.Windows.Forms.BindingSource bsDepot;
        private Components.vshNumericLabel lblSumFinishedPrice;
        private Components.MslPrice tbSumFinishedPrice;
        private Components.DataGridViewMrg mslDatagrid1;
        private Lib.vshNavigator vshNavigator1;
        private System.Windows.Forms.BindingSource bsProduct;
        private Lib.vshNavigator NvgtrDetails;
        private System.Windows.Forms.BindingSource bsProductDetails;
        internal System.Windows.Forms.GroupBox groupBox1;

        internal System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tbAleki;
        private Components.vshNumericLabel tbSumExpensePrice;
        private Components.vshNumericLabel tbSumSalary;
        private Components.vshNumericLabel lbSumLastBuyPrice;
        private Components.vshComboBoxPro cmxUnitName;
        private System.Windows.Forms.Label label5;

        
        internal System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.BindingSource bsAmountType;
        private System.Windows.Forms.BindingSource bsProductExpense;
        private ProductPro.def.ds.dsProduct dsProduct1;
        private ProductPro.def.ds.dsProductTableAdapters.tAmountTypeTableAdapter tAmountTypeTableAdapter;
        private ProductPro.def.ds.dsProductTableAdapters.spProductPro_SelectTableAdapter spProductPro_SelectTableAdapter;
        private ProductPro.def.ds.dsProductTableAdapters.spProductProDetails_SelectTableAdapter spProductProDetails_SelectTableAdapter;
        private ProductPro.def.ds.dsProductTableAdapters.spProductExpense_SelectTableAdapter spProductExpense_SelectTableAdapter;
        private ProductPro.def.ds.dsProductTableAdapters.spDepot_ComboTableAdapter spDepot_ComboTableAdapter;
        private ProductPro.def.ds.dsProductTableAdapters.spMatter_ComboTableAdapter spMatter_ComboTableAdapter;
        private System.Data.SqlClient.SqlCommand sqlCommand9;
        private System.Data.SqlClient.SqlDataAdapter sqldaMatterPrice;
        private System.Windows.Forms.TextBox tbAleki2;
        private Components.vshDateTextboxNew tbRegDate;
        private Components.vshDataGridViewTextBoxColumn xProductDataGridViewTextBoxColumn;

        private Components.vshDataGridViewTextAndButtonColumn xMatterCode;
        private Components.vshDataGridViewTextBoxColumn xMatterName;
        private Components.vshDataGridViewTextBoxColumn xUnit_Name;

        private Components.vshDataGridViewTextAndButtonColumn dgvtbcxDepot_Name;
        private Components.vshDataGridViewTextBoxColumn xAmountDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xWaste;
        private Components.vshDataGridViewTextBoxColumn xWasteRate;

        private Components.vshDataGridViewTextAndButtonColumn dgvtbcxPriceTypeName;

        
        private Components.MslDataGridViewPriceTextBoxColumn xBuyPrice;
     
        private Components.MslDataGridViewPriceTextBoxColumn xPriceDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xPriceSum;
        private System.Windows.Forms.BindingSource bsCreator;
        private System.Windows.Forms.BindingSource bsUser;
        private Components.vshComboBoxPro cmxUser;
        private System.Windows.Forms.Label tbTime;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbArticleNo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private Components.MslPrice tbPrice;
        private System.Windows.Forms.Label label8;
        private Components.MslPrice tbSalary;
        private System.Windows.Forms.TextBox tbExpenseRate;
        private System.Windows.Forms.Label label9;
        private Components.MslPrice tbExpensePrice;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private Components.CheckBox chbHasExpense;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolStripButton btnRefreshPrdFactor;
        private System.Windows.Forms.BindingSource bsMatterProduct;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private ProductPro.def.ds.dsProductTableAdapters.tPriceTypeTableAdapter tPriceTypeTableAdapter;
        private ProductPro.def.ds.dsProductTableAdapters.SecUser_ComboTableAdapter secUser_ComboTableAdapter;
        private ProductPro.def.ds.dsProductTableAdapters.spProduct_ComboTableAdapter spProduct_ComboTableAdapter;
        private ProductPro.def.ds.dsProductTableAdapters.spProductFactorSynchWithProductTableAdapter spProductFactorSynchWithProductTableAdapter;
        internal System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        internal System.Windows.Forms.GroupBox groupBox3;
    }
}
