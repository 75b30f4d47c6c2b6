namespace ProductPro
{
    partial class frmPrdGetSellPrice
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
         void InitializeComponent()
         {
             this.components = new System.ComponentModel.Container();
             System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrdGetSellPrice));
             Lib.Permission.CanUser canUser7 = new Lib.Permission.CanUser();
             Lib.Permission.CanUser canUser8 = new Lib.Permission.CanUser();
             System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
             System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
             this.groupBox1 = new System.Windows.Forms.GroupBox();
             this.tbSellWithDiscount = new Components.MslPrice();
             this.bsPrdGetSellPrice = new System.Windows.Forms.BindingSource(this.components);
             this.dsProduct1 = new ProductPro.def.ds.dsProduct();
             this.vshDateTimeLabel1 = new Components.vshDateTimeLabel();
             this.cmxUser = new Components.vshComboBoxPro(this.components);
             this.label11 = new System.Windows.Forms.Label();
             this.cmxProductCode = new ProductPro.SelectProduct();
             this.bsProductCombo = new System.Windows.Forms.BindingSource(this.components);
             this.label18 = new System.Windows.Forms.Label();
             this.mslPrice1 = new Components.MslPrice();
             this.label12 = new System.Windows.Forms.Label();
             this.label15 = new System.Windows.Forms.Label();
             this.tbSellPrice = new Components.MslPrice();
             this.label7 = new System.Windows.Forms.Label();
             this.tbCurSellPrice = new Components.MslPrice();
             this.label8 = new System.Windows.Forms.Label();
             this.tbDiscountRate = new System.Windows.Forms.TextBox();
             this.tbArticleNo = new System.Windows.Forms.TextBox();
             this.tbBenefit = new Components.MslPrice();
             this.label10 = new System.Windows.Forms.Label();
             this.tbRegDate = new Components.vshDateTextboxNew();
             this.cmxUnitName = new Components.vshComboBoxPro(this.components);
             this.label5 = new System.Windows.Forms.Label();
             this.label1 = new System.Windows.Forms.Label();
             this.label13 = new System.Windows.Forms.Label();
             this.label9 = new System.Windows.Forms.Label();
             this.label14 = new System.Windows.Forms.Label();
             this.label19 = new System.Windows.Forms.Label();
             this.bsUser = new System.Windows.Forms.BindingSource(this.components);
             this.label4 = new System.Windows.Forms.Label();
             this.lbSumOldPrice = new Components.vshNumericLabel();
             this.bsProduct = new System.Windows.Forms.BindingSource(this.components);
             this.label2 = new System.Windows.Forms.Label();
             this.bsCreator = new System.Windows.Forms.BindingSource(this.components);
             this.bsMatterProduct = new System.Windows.Forms.BindingSource(this.components);
             this.bsProductDetails = new System.Windows.Forms.BindingSource(this.components);
             this.tbAleki = new System.Windows.Forms.TextBox();
             this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
             this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
             this.vshNavigator1 = new Lib.vshNavigator();
             this.NvgtrDetails = new Lib.vshNavigator();
             this.dgvRequest = new Components.DataGridViewMrg();
             this.xProductDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
             this.xMatterCode = new Components.vshDataGridViewTextAndButtonColumn();
             this.xMatterName = new Components.vshDataGridViewTextBoxColumn();
             this.xUnit_Name = new Components.vshDataGridViewTextBoxColumn();
             this.xAmountDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
             this.xBuyPrice = new Components.MslDataGridViewPriceTextBoxColumn();
             this.xLastBuyDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
             this.xOldPrice = new Components.MslDataGridViewPriceTextBoxColumn();
             this.xOldDate = new Components.vshDataGridViewTextBoxColumn();
             this.xPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
             this.xLastBuyPriceSum = new Components.MslDataGridViewPriceTextBoxColumn();
             this.xOldPriceSum = new Components.MslDataGridViewPriceTextBoxColumn();
             this.xPriceSum = new Components.MslDataGridViewPriceTextBoxColumn();
             this.panel1 = new System.Windows.Forms.Panel();
             this.groupBox2 = new System.Windows.Forms.GroupBox();
             this.lblLastBuyPrice = new Components.vshNumericLabel();
             this.tbFinishedPrice = new Components.vshNumericLabel();
             this.label20 = new System.Windows.Forms.Label();
             this.label23 = new System.Windows.Forms.Label();
             this.lbSellRate2 = new System.Windows.Forms.Label();
             this.vshNumericLabel3 = new Components.vshNumericLabel();
             this.label21 = new System.Windows.Forms.Label();
             this.label22 = new System.Windows.Forms.Label();
             this.lbSellRate1 = new System.Windows.Forms.Label();
             this.vshNumericLabel2 = new Components.vshNumericLabel();
             this.label6 = new System.Windows.Forms.Label();
             this.label17 = new System.Windows.Forms.Label();
             this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
             this.vshNumericLabel1 = new Components.vshNumericLabel();
             this.lblSumFinishedPrice = new Components.vshNumericLabel();
             this.label16 = new System.Windows.Forms.Label();
             this.label3 = new System.Windows.Forms.Label();
             this.groupBox3 = new System.Windows.Forms.GroupBox();
             this.bsMatter4Details = new System.Windows.Forms.BindingSource(this.components);
             this.tbAleki2 = new System.Windows.Forms.TextBox();
             this.bsMatter = new System.Windows.Forms.BindingSource(this.components);
             this.spMatter_ComboTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.spMatter_ComboTableAdapter();
             this.sqlCommand9 = new System.Data.SqlClient.SqlCommand();
             this.sqldaMatterPrice = new System.Data.SqlClient.SqlDataAdapter();
             this.secUser_ComboTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.SecUser_ComboTableAdapter();
             this.spProduct_ComboTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.spProduct_ComboTableAdapter();
             this.spPrdGetSellPrice_SelectTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.spPrdGetSellPrice_SelectTableAdapter();
             this.spPrdGetSellPriceDetails_SelectTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.spPrdGetSellPriceDetails_SelectTableAdapter();
             this.bsPrdGetSellPrice_insertDetails = new System.Windows.Forms.BindingSource(this.components);
             this.spPrdGetSellPrice_InsertDetailsTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.spPrdGetSellPrice_InsertDetailsTableAdapter();
             this.groupBox1.SuspendLayout();
             ((System.ComponentModel.ISupportInitialize)(this.bsPrdGetSellPrice)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.dsProduct1)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.bsProductCombo)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.bsUser)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.bsProduct)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.bsCreator)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.bsMatterProduct)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.bsProductDetails)).BeginInit();
             this.tableLayoutPanel1.SuspendLayout();
             ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.NvgtrDetails)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).BeginInit();
             this.panel1.SuspendLayout();
             this.groupBox2.SuspendLayout();
             ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
             this.groupBox3.SuspendLayout();
             ((System.ComponentModel.ISupportInitialize)(this.bsMatter4Details)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.bsMatter)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.bsPrdGetSellPrice_insertDetails)).BeginInit();
             this.SuspendLayout();
             // 
             // groupBox1
             // 
             this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
             this.groupBox1.Controls.Add(this.tbSellWithDiscount);
             this.groupBox1.Controls.Add(this.vshDateTimeLabel1);
             this.groupBox1.Controls.Add(this.cmxUser);
             this.groupBox1.Controls.Add(this.label11);
             this.groupBox1.Controls.Add(this.cmxProductCode);
             this.groupBox1.Controls.Add(this.label18);
             this.groupBox1.Controls.Add(this.mslPrice1);
             this.groupBox1.Controls.Add(this.label12);
             this.groupBox1.Controls.Add(this.label15);
             this.groupBox1.Controls.Add(this.tbSellPrice);
             this.groupBox1.Controls.Add(this.label7);
             this.groupBox1.Controls.Add(this.tbCurSellPrice);
             this.groupBox1.Controls.Add(this.label8);
             this.groupBox1.Controls.Add(this.tbDiscountRate);
             this.groupBox1.Controls.Add(this.tbArticleNo);
             this.groupBox1.Controls.Add(this.tbBenefit);
             this.groupBox1.Controls.Add(this.label10);
             this.groupBox1.Controls.Add(this.tbRegDate);
             this.groupBox1.Controls.Add(this.cmxUnitName);
             this.groupBox1.Controls.Add(this.label5);
             this.groupBox1.Controls.Add(this.label1);
             this.groupBox1.Controls.Add(this.label13);
             this.groupBox1.Controls.Add(this.label9);
             this.groupBox1.Controls.Add(this.label14);
             this.groupBox1.Controls.Add(this.label19);
             this.groupBox1.Location = new System.Drawing.Point(4, 40);
             this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
             this.groupBox1.Name = "groupBox1";
             this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
             this.groupBox1.Size = new System.Drawing.Size(1189, 152);
             this.groupBox1.TabIndex = 1;
             this.groupBox1.TabStop = false;
             this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
             // 
             // tbSellWithDiscount
             // 
             this.tbSellWithDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.tbSellWithDiscount.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPrdGetSellPrice, "xNewSellPriceOffed", true));
             this.tbSellWithDiscount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
             this.tbSellWithDiscount.IsBenefitPrice = false;
             this.tbSellWithDiscount.IsBuyPrice = false;
             this.tbSellWithDiscount.IsSellPrice = false;
             this.tbSellWithDiscount.Location = new System.Drawing.Point(589, 117);
             this.tbSellWithDiscount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
             this.tbSellWithDiscount.MaxLength = 23;
             this.tbSellWithDiscount.Name = "tbSellWithDiscount";
             this.tbSellWithDiscount.Price = "0";
             this.tbSellWithDiscount.ReadOnly = true;
             this.tbSellWithDiscount.Show4User = true;
             this.tbSellWithDiscount.Size = new System.Drawing.Size(132, 28);
             this.tbSellWithDiscount.TabIndex = 1000000079;
             this.tbSellWithDiscount.Tag = "B";
             this.tbSellWithDiscount.Text = "0";
             // 
             // bsPrdGetSellPrice
             // 
             this.bsPrdGetSellPrice.DataMember = "spPrdGetSellPrice_Select";
             this.bsPrdGetSellPrice.DataSource = this.dsProduct1;
             // 
             // dsProduct1
             // 
             this.dsProduct1.DataSetName = "dsProduct";
             this.dsProduct1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
             // 
             // vshDateTimeLabel1
             // 
             this.vshDateTimeLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.vshDateTimeLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPrdGetSellPrice, "xRegistrationDate", true));
             this.vshDateTimeLabel1.Font = new System.Drawing.Font("B Yekan", 10F);
             this.vshDateTimeLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
             this.vshDateTimeLabel1.Location = new System.Drawing.Point(8, 79);
             this.vshDateTimeLabel1.Name = "vshDateTimeLabel1";
             this.vshDateTimeLabel1.Size = new System.Drawing.Size(132, 20);
             this.vshDateTimeLabel1.TabIndex = 1000000078;
             // 
             // cmxUser
             // 
             this.cmxUser.AutoDropDown = false;
             this.cmxUser.BackColor = System.Drawing.SystemColors.Control;
             this.cmxUser.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsPrdGetSellPrice, "xUser_Creator_", true));
             this.cmxUser.DataSource = this.bsUser;
             this.cmxUser.DisplayMember = "xUserName";
             this.cmxUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
             this.cmxUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
             this.cmxUser.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
             this.cmxUser.ForeColor = System.Drawing.SystemColors.InfoText;
             this.cmxUser.FormattingEnabled = true;
             this.cmxUser.InFiltering = false;
             this.cmxUser.IntegralHeight = false;
             this.cmxUser.Location = new System.Drawing.Point(4, 51);
             this.cmxUser.Name = "cmxUser";
             this.cmxUser.ReadOnly = true;
             this.cmxUser.Size = new System.Drawing.Size(109, 28);
             this.cmxUser.TabIndex = 1000000076;
             this.cmxUser.ValueMember = "x_";
             this.cmxUser.WithEmptyRow = false;
             // 
             // label11
             // 
             this.label11.Font = new System.Drawing.Font("B Yekan", 10F);
             this.label11.Location = new System.Drawing.Point(115, 52);
             this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
             this.label11.Name = "label11";
             this.label11.Size = new System.Drawing.Size(43, 20);
             this.label11.TabIndex = 1000000077;
             this.label11.Text = "ثبت:";
             this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             // 
             // cmxProductCode
             // 
             this.cmxProductCode.AllowLeftEmpty = false;
             this.cmxProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.cmxProductCode.AutoSize = true;
             this.cmxProductCode.Bindingsrc = this.bsProductCombo;
             this.cmxProductCode.CodeListFilter = null;
             this.cmxProductCode.ComboCodeWidth = 100;
             this.cmxProductCode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsPrdGetSellPrice, "xProduct_", true));
             this.cmxProductCode.Filter = null;
             this.cmxProductCode.Font = new System.Drawing.Font("B Yekan", 10F);
             this.cmxProductCode.ForeColor = System.Drawing.SystemColors.WindowText;
             this.cmxProductCode.HasExistingBindingSource = true;
             this.cmxProductCode.lbAccountNameText = null;
             this.cmxProductCode.lbCodeNameText = "";
             this.cmxProductCode.Location = new System.Drawing.Point(670, 18);
             this.cmxProductCode.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
             this.cmxProductCode.Name = "cmxProductCode";
             this.cmxProductCode.ReadOnly = false;
             this.cmxProductCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
             this.cmxProductCode.SelectedIndex = -1;
             this.cmxProductCode.SelectedItem = null;
             this.cmxProductCode.SelectedValue = ((object)(resources.GetObject("cmxProductCode.SelectedValue")));
             this.cmxProductCode.Size = new System.Drawing.Size(429, 30);
             this.cmxProductCode.TabIndex = 1000000074;
             this.cmxProductCode.xMatterHeader_ = -2;
             this.cmxProductCode.Validating += new System.ComponentModel.CancelEventHandler(this.cmxMatterCode_Validating);
             // 
             // bsProductCombo
             // 
             this.bsProductCombo.DataMember = "spProduct_Combo";
             this.bsProductCombo.DataSource = this.dsProduct1;
             // 
             // label18
             // 
             this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.label18.Font = new System.Drawing.Font("B Yekan", 10F);
             this.label18.Location = new System.Drawing.Point(1125, 19);
             this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
             this.label18.Name = "label18";
             this.label18.Size = new System.Drawing.Size(57, 30);
             this.label18.TabIndex = 1000000075;
             this.label18.Text = "محصول:";
             this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             // 
             // mslPrice1
             // 
             this.mslPrice1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.mslPrice1.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPrdGetSellPrice, "xSellPriceDiffer", true));
             this.mslPrice1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
             this.mslPrice1.IsBenefitPrice = false;
             this.mslPrice1.IsBuyPrice = false;
             this.mslPrice1.IsSellPrice = false;
             this.mslPrice1.Location = new System.Drawing.Point(241, 84);
             this.mslPrice1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
             this.mslPrice1.MaxLength = 23;
             this.mslPrice1.Name = "mslPrice1";
             this.mslPrice1.Price = "0";
             this.mslPrice1.ReadOnly = true;
             this.mslPrice1.Show4User = true;
             this.mslPrice1.Size = new System.Drawing.Size(132, 28);
             this.mslPrice1.TabIndex = 1000000073;
             this.mslPrice1.Tag = "B";
             this.mslPrice1.Text = "0";
             // 
             // label12
             // 
             this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.label12.Font = new System.Drawing.Font("B Yekan", 10F);
             this.label12.Location = new System.Drawing.Point(365, 83);
             this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
             this.label12.Name = "label12";
             this.label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
             this.label12.Size = new System.Drawing.Size(125, 28);
             this.label12.TabIndex = 1000000072;
             this.label12.Text = "تفاوت فروش جدید :";
             this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             // 
             // label15
             // 
             this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.label15.Font = new System.Drawing.Font("B Yekan", 10F);
             this.label15.Location = new System.Drawing.Point(996, 118);
             this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
             this.label15.Name = "label15";
             this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
             this.label15.Size = new System.Drawing.Size(38, 28);
             this.label15.TabIndex = 1000000071;
             this.label15.Text = "سود:";
             this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             // 
             // tbSellPrice
             // 
             this.tbSellPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.tbSellPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPrdGetSellPrice, "xSellPrice", true));
             this.tbSellPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
             this.tbSellPrice.IsBenefitPrice = false;
             this.tbSellPrice.IsBuyPrice = false;
             this.tbSellPrice.IsSellPrice = false;
             this.tbSellPrice.Location = new System.Drawing.Point(967, 83);
             this.tbSellPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
             this.tbSellPrice.MaxLength = 23;
             this.tbSellPrice.Name = "tbSellPrice";
             this.tbSellPrice.Price = "0";
             this.tbSellPrice.ReadOnly = true;
             this.tbSellPrice.Show4User = true;
             this.tbSellPrice.Size = new System.Drawing.Size(132, 28);
             this.tbSellPrice.TabIndex = 1000000068;
             this.tbSellPrice.Tag = "B";
             this.tbSellPrice.Text = "0";
             // 
             // label7
             // 
             this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.label7.Font = new System.Drawing.Font("B Yekan", 10F);
             this.label7.Location = new System.Drawing.Point(1050, 83);
             this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
             this.label7.Name = "label7";
             this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
             this.label7.Size = new System.Drawing.Size(132, 28);
             this.label7.TabIndex = 1000000067;
             this.label7.Text = "فروش جدید:";
             this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             // 
             // tbCurSellPrice
             // 
             this.tbCurSellPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.tbCurSellPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPrdGetSellPrice, "xCurSellPrice", true));
             this.tbCurSellPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
             this.tbCurSellPrice.IsBenefitPrice = false;
             this.tbCurSellPrice.IsBuyPrice = false;
             this.tbCurSellPrice.IsSellPrice = false;
             this.tbCurSellPrice.Location = new System.Drawing.Point(590, 84);
             this.tbCurSellPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
             this.tbCurSellPrice.MaxLength = 23;
             this.tbCurSellPrice.Name = "tbCurSellPrice";
             this.tbCurSellPrice.Price = "0";
             this.tbCurSellPrice.ReadOnly = true;
             this.tbCurSellPrice.Show4User = true;
             this.tbCurSellPrice.Size = new System.Drawing.Size(132, 28);
             this.tbCurSellPrice.TabIndex = 1000000066;
             this.tbCurSellPrice.Tag = "B";
             this.tbCurSellPrice.Text = "0";
             // 
             // label8
             // 
             this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.label8.Font = new System.Drawing.Font("B Yekan", 10F);
             this.label8.Location = new System.Drawing.Point(730, 83);
             this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
             this.label8.Name = "label8";
             this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
             this.label8.Size = new System.Drawing.Size(103, 28);
             this.label8.TabIndex = 1000000065;
             this.label8.Text = "مبلغ فروش فعلی:";
             this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             // 
             // tbDiscountRate
             // 
             this.tbDiscountRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.tbDiscountRate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPrdGetSellPrice, "xDiscount", true));
             this.tbDiscountRate.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
             this.tbDiscountRate.ForeColor = System.Drawing.Color.Black;
             this.tbDiscountRate.Location = new System.Drawing.Point(1050, 118);
             this.tbDiscountRate.Name = "tbDiscountRate";
             this.tbDiscountRate.ReadOnly = true;
             this.tbDiscountRate.RightToLeft = System.Windows.Forms.RightToLeft.No;
             this.tbDiscountRate.Size = new System.Drawing.Size(49, 28);
             this.tbDiscountRate.TabIndex = 1000000061;
             // 
             // tbArticleNo
             // 
             this.tbArticleNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.tbArticleNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPrdGetSellPrice, "xNo", true));
             this.tbArticleNo.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
             this.tbArticleNo.ForeColor = System.Drawing.Color.Black;
             this.tbArticleNo.Location = new System.Drawing.Point(475, 18);
             this.tbArticleNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
             this.tbArticleNo.Name = "tbArticleNo";
             this.tbArticleNo.ReadOnly = true;
             this.tbArticleNo.Size = new System.Drawing.Size(111, 28);
             this.tbArticleNo.TabIndex = 1000042;
             // 
             // tbBenefit
             // 
             this.tbBenefit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.tbBenefit.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPrdGetSellPrice, "xBenefitRate", true));
             this.tbBenefit.IsBenefitPrice = false;
             this.tbBenefit.IsBuyPrice = false;
             this.tbBenefit.IsSellPrice = false;
             this.tbBenefit.Location = new System.Drawing.Point(945, 118);
             this.tbBenefit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
             this.tbBenefit.MaxLength = 23;
             this.tbBenefit.Name = "tbBenefit";
             this.tbBenefit.Price = "0";
             this.tbBenefit.ReadOnly = true;
             this.tbBenefit.Show4User = true;
             this.tbBenefit.Size = new System.Drawing.Size(49, 28);
             this.tbBenefit.TabIndex = 10000048;
             this.tbBenefit.Tag = "B";
             this.tbBenefit.Text = "0";
             this.tbBenefit.Validated += new System.EventHandler(this.tbExpensePrice_Validated);
             // 
             // label10
             // 
             this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.label10.Font = new System.Drawing.Font("B Yekan", 10F);
             this.label10.Location = new System.Drawing.Point(583, 19);
             this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
             this.label10.Name = "label10";
             this.label10.Size = new System.Drawing.Size(60, 25);
             this.label10.TabIndex = 1000043;
             this.label10.Text = "شماره:";
             this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             // 
             // tbRegDate
             // 
             this.tbRegDate.CheckPeriodValidation = true;
             this.tbRegDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPrdGetSellPrice, "xDate", true));
             this.tbRegDate.Date = "    /  /  ";
             this.tbRegDate.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
             this.tbRegDate.ForeColor = System.Drawing.SystemColors.Control;
             this.tbRegDate.Location = new System.Drawing.Point(8, 16);
             this.tbRegDate.Name = "tbRegDate";
             this.tbRegDate.ReadOnly = true;
             this.tbRegDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
             this.tbRegDate.Size = new System.Drawing.Size(104, 28);
             this.tbRegDate.TabIndex = 1000041;
             this.tbRegDate.Tag = "";
             this.tbRegDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
             // 
             // cmxUnitName
             // 
             this.cmxUnitName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.cmxUnitName.AutoDropDown = false;
             this.cmxUnitName.BackColor = System.Drawing.SystemColors.Control;
             this.cmxUnitName.DataSource = this.bsProductCombo;
             this.cmxUnitName.DisplayMember = "xUnit_Name";
             this.cmxUnitName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
             this.cmxUnitName.FlatStyle = System.Windows.Forms.FlatStyle.System;
             this.cmxUnitName.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
             this.cmxUnitName.ForeColor = System.Drawing.SystemColors.InfoText;
             this.cmxUnitName.FormattingEnabled = true;
             this.cmxUnitName.InFiltering = false;
             this.cmxUnitName.IntegralHeight = false;
             this.cmxUnitName.Location = new System.Drawing.Point(967, 52);
             this.cmxUnitName.Name = "cmxUnitName";
             this.cmxUnitName.ReadOnly = true;
             this.cmxUnitName.Size = new System.Drawing.Size(132, 28);
             this.cmxUnitName.TabIndex = 1000033;
             this.cmxUnitName.TabStop = false;
             this.cmxUnitName.ValueMember = "x_";
             this.cmxUnitName.WithEmptyRow = false;
             // 
             // label5
             // 
             this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.label5.Font = new System.Drawing.Font("B Yekan", 10F);
             this.label5.Location = new System.Drawing.Point(1095, 54);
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
             this.label1.Font = new System.Drawing.Font("B Yekan", 10F);
             this.label1.Location = new System.Drawing.Point(99, 18);
             this.label1.Margin = new System.Windows.Forms.Padding(0);
             this.label1.Name = "label1";
             this.label1.Size = new System.Drawing.Size(59, 21);
             this.label1.TabIndex = 1000040;
             this.label1.Text = "تاريخ:";
             this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             // 
             // label13
             // 
             this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.label13.Font = new System.Drawing.Font("B Yekan", 10F);
             this.label13.Location = new System.Drawing.Point(1116, 116);
             this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
             this.label13.Name = "label13";
             this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
             this.label13.Size = new System.Drawing.Size(66, 28);
             this.label13.TabIndex = 1000000069;
             this.label13.Text = "با تخفیف:";
             this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             // 
             // label9
             // 
             this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.label9.Font = new System.Drawing.Font("B Yekan", 10F);
             this.label9.Location = new System.Drawing.Point(1032, 118);
             this.label9.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
             this.label9.Name = "label9";
             this.label9.Size = new System.Drawing.Size(23, 26);
             this.label9.TabIndex = 1000000060;
             this.label9.Text = "%";
             this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             // 
             // label14
             // 
             this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.label14.Font = new System.Drawing.Font("B Yekan", 10F);
             this.label14.Location = new System.Drawing.Point(926, 118);
             this.label14.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
             this.label14.Name = "label14";
             this.label14.Size = new System.Drawing.Size(23, 26);
             this.label14.TabIndex = 1000000070;
             this.label14.Text = "%";
             this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             // 
             // label19
             // 
             this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.label19.Font = new System.Drawing.Font("B Yekan", 10F);
             this.label19.Location = new System.Drawing.Point(713, 116);
             this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
             this.label19.Name = "label19";
             this.label19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
             this.label19.Size = new System.Drawing.Size(169, 28);
             this.label19.TabIndex = 1000000080;
             this.label19.Text = "فروش جدید با کسر تخفیف:";
             this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             // 
             // bsUser
             // 
             this.bsUser.DataMember = "SecUser_Combo";
             this.bsUser.DataSource = this.dsProduct1;
             // 
             // label4
             // 
             this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.label4.Font = new System.Drawing.Font("B Yekan", 10F);
             this.label4.Location = new System.Drawing.Point(145, 19);
             this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
             this.label4.Name = "label4";
             this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
             this.label4.Size = new System.Drawing.Size(96, 28);
             this.label4.TabIndex = 10000049;
             this.label4.Text = "جمع فی جدید:";
             this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSumOldPrice
            // 
            this.lbSumOldPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSumOldPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPrdGetSellPrice, "xOldPriceSum", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "##0.;(##0.);0", new System.Globalization.CultureInfo("fa-IR")));
            this.lbSumOldPrice.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbSumOldPrice.ForeColor = System.Drawing.Color.Navy;
            this.lbSumOldPrice.IsBenefitPrice = false;
            this.lbSumOldPrice.IsBuyPrice = false;
            this.lbSumOldPrice.IsSellPrice = false;
            this.lbSumOldPrice.Location = new System.Drawing.Point(242, 49);
            this.lbSumOldPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lbSumOldPrice.Name = "lbSumOldPrice";
            this.lbSumOldPrice.Show4User = true;
            this.lbSumOldPrice.Size = new System.Drawing.Size(132, 28);
            this.lbSumOldPrice.TabIndex = 10000044;
            this.lbSumOldPrice.Tag = "B";
            this.lbSumOldPrice.Text = "0";
            this.lbSumOldPrice.Type = Components.vshNumericLabel.NumericType.Ordinary;
            // 
            // bsProduct
            // 
            this.bsProduct.DataMember = "spPrdGetSellPrice_Select";
            this.bsProduct.DataSource = this.dsProduct1;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label2.Location = new System.Drawing.Point(656, 19);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(83, 28);
            this.label2.TabIndex = 10000045;
            this.label2.Text = "اضافه سربار";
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
            // bsProductDetails
            // 
            this.bsProductDetails.DataSource = this.bsPrdGetSellPrice;
            this.bsProductDetails.DataMember = "FK_spPrdGetSellPrice_Select_spPrdGetSellPriceDetails_Select";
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 99F));
             this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1197, 750);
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
             this.vshNavigator1.Bindingsrc = this.bsPrdGetSellPrice;
            this.vshNavigator1.btnInsertIsClickedNow = false;
             this.vshNavigator1.BtnPading = 0;
             this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Normal;
             this.vshNavigator1.CanUser = canUser7;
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
             this.vshNavigator1.ExportKindFormat = Lib.vshNavigator.ExportKind.Nothing;
             this.vshNavigator1.ExportRadGridView = null;
             this.vshNavigator1.FilterForExport = null;
             this.vshNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
             this.vshNavigator1.GridViewIsReadOnly = false;
             this.vshNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
             this.vshNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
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
             this.vshNavigator1.ShowIObuttons = Lib.vshNavigator.ShowIOKind.Off;
             this.vshNavigator1.ShowNavigationButtons = true;
             this.vshNavigator1.ShowPrint = true;
             this.vshNavigator1.ShowRefresh = true;
             this.vshNavigator1.ShowRepeat = true;
             this.vshNavigator1.ShowSave = true;
             this.vshNavigator1.ShowSearch = true;
             this.vshNavigator1.Size = new System.Drawing.Size(1191, 25);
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
             this.NvgtrDetails.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Normal;
             this.NvgtrDetails.CanUser = canUser8;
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
             this.NvgtrDetails.ExportGridView = this.dgvRequest;
             this.NvgtrDetails.ExportKindFormat = Lib.vshNavigator.ExportKind.Nothing;
             this.NvgtrDetails.ExportRadGridView = null;
             this.NvgtrDetails.FilterForExport = null;
             this.NvgtrDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
             this.NvgtrDetails.GridView = this.dgvRequest;
             this.NvgtrDetails.GridViewIsReadOnly = false;
             this.NvgtrDetails.GripMargin = new System.Windows.Forms.Padding(0);
             this.NvgtrDetails.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
             this.NvgtrDetails.LableMessage = "";
             this.NvgtrDetails.Location = new System.Drawing.Point(3, 621);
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
             this.NvgtrDetails.ShowIObuttons = Lib.vshNavigator.ShowIOKind.Off;
             this.NvgtrDetails.ShowNavigationButtons = true;
             this.NvgtrDetails.ShowPrint = false;
             this.NvgtrDetails.ShowRefresh = false;
             this.NvgtrDetails.ShowRepeat = false;
             this.NvgtrDetails.ShowSave = false;
             this.NvgtrDetails.ShowSearch = false;
             this.NvgtrDetails.Size = new System.Drawing.Size(1191, 25);
             this.NvgtrDetails.Sort = "";
             this.NvgtrDetails.State = Lib.vshNavigator.NavigatorState.Details;
            this.NvgtrDetails.TabIndex = 1;
            this.NvgtrDetails.Text = "bindingNavigator1";
             this.NvgtrDetails.AfterInsert += new System.EventHandler(this.NvgtrDetails_AfterInsert);
             this.NvgtrDetails.NavigatorDisplayStyleChange += new System.EventHandler(this.NvgtrDetails_NavigatorDisplayStyleChange);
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
             dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
             dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
             dataGridViewCellStyle11.Font = new System.Drawing.Font("B Yekan", 10F);
             dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
             dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
             dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
             dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
             this.dgvRequest.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
             this.dgvRequest.ColumnHeadersHeight = 30;
             this.dgvRequest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xProductDataGridViewTextBoxColumn,
            this.xMatterCode,
            this.xMatterName,
            this.xUnit_Name,
            this.xAmountDataGridViewTextBoxColumn,
            this.xBuyPrice,
            this.xLastBuyDate,
            this.xOldPrice,
            this.xOldDate,
            this.xPriceDataGridViewTextBoxColumn,
            this.xLastBuyPriceSum,
            this.xOldPriceSum,
            this.xPriceSum});
             this.dgvRequest.DataSource = this.bsProductDetails;
             this.dgvRequest.DeSelectAfterLostFocus = false;
             this.dgvRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRequest.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
             this.dgvRequest.Font = new System.Drawing.Font("B Yekan", 10F);
             this.dgvRequest.HandleInputKeyInEditingControl = true;
            this.dgvRequest.Location = new System.Drawing.Point(3, 24);
            this.dgvRequest.MergedColomns = null;
            this.dgvRequest.Name = "dgvRequest";
             this.dgvRequest.NextControl = null;
             this.dgvRequest.PerControl = null;
             this.dgvRequest.ReadOnly = true;
            this.dgvRequest.RowHeadersWidth = 20;
             dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
             this.dgvRequest.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvRequest.RowTemplate.Height = 35;
            this.dgvRequest.Size = new System.Drawing.Size(1185, 386);
             this.dgvRequest.TabIndex = 3;
             // 
             // xProductDataGridViewTextBoxColumn
             // 
             this.xProductDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
             this.xProductDataGridViewTextBoxColumn.DataPropertyName = "xProduct_";
             this.xProductDataGridViewTextBoxColumn.GroupHeaderText = null;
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
             this.xMatterCode.CellKeyPress = Components.CMP.CellKeyPress.None;
             this.xMatterCode.DataPropertyName = "xMatterCode";
             this.xMatterCode.GroupHeaderText = null;
             this.xMatterCode.HeaderText = "کد مواد";
             this.xMatterCode.Name = "xMatterCode";
             // 
             // xMatterName
             // 
             this.xMatterName.CellKeyPress = Components.CMP.CellKeyPress.None;
             this.xMatterName.DataPropertyName = "xMatterName";
             this.xMatterName.GroupHeaderText = null;
             this.xMatterName.HeaderText = "نام مواد";
             this.xMatterName.Name = "xMatterName";
             this.xMatterName.Width = 200;
             // 
             // xUnit_Name
             // 
             this.xUnit_Name.CellKeyPress = Components.CMP.CellKeyPress.None;
             this.xUnit_Name.DataPropertyName = "xUnit_Name";
             this.xUnit_Name.GroupHeaderText = null;
             this.xUnit_Name.HeaderText = "واحد";
             this.xUnit_Name.Name = "xUnit_Name";
             this.xUnit_Name.Width = 60;
             // 
             // xAmountDataGridViewTextBoxColumn
             // 
             this.xAmountDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
             this.xAmountDataGridViewTextBoxColumn.DataPropertyName = "xAmount";
             this.xAmountDataGridViewTextBoxColumn.GroupHeaderText = null;
             this.xAmountDataGridViewTextBoxColumn.HeaderText = "مقدار";
             this.xAmountDataGridViewTextBoxColumn.Name = "xAmountDataGridViewTextBoxColumn";
             this.xAmountDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
             this.xAmountDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
             this.xAmountDataGridViewTextBoxColumn.Width = 80;
             // 
             // xBuyPrice
             // 
             this.xBuyPrice.CellKeyPress = Components.CMP.CellKeyPress.None;
             this.xBuyPrice.DataPropertyName = "xLastBuyPrice";
             this.xBuyPrice.GroupHeaderText = null;
             this.xBuyPrice.HeaderText = "فی خرید";
             this.xBuyPrice.IsBenefitPrice = false;
             this.xBuyPrice.IsBuyPrice = false;
             this.xBuyPrice.IsSellPrice = false;
             this.xBuyPrice.Name = "xBuyPrice";
             this.xBuyPrice.Show4User = true;
             this.xBuyPrice.UseStarCaracter = false;
             this.xBuyPrice.Width = 110;
             // 
             // xLastBuyDate
             // 
             this.xLastBuyDate.DataPropertyName = "xLastBuyDate";
             this.xLastBuyDate.HeaderText = "تاریخ";
             this.xLastBuyDate.Name = "xLastBuyDate";
             this.xLastBuyDate.ReadOnly = true;
             // 
             // xOldPrice
             // 
             this.xOldPrice.CellKeyPress = Components.CMP.CellKeyPress.None;
             this.xOldPrice.DataPropertyName = "xOldPrice";
             this.xOldPrice.GroupHeaderText = null;
             this.xOldPrice.HeaderText = "فی قبل";
             this.xOldPrice.IsBenefitPrice = false;
             this.xOldPrice.IsBuyPrice = false;
             this.xOldPrice.IsSellPrice = false;
             this.xOldPrice.Name = "xOldPrice";
             this.xOldPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
             this.xOldPrice.Show4User = true;
             this.xOldPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
             this.xOldPrice.UseStarCaracter = false;
             this.xOldPrice.Width = 110;
             // 
             // xOldDate
             // 
             this.xOldDate.CellKeyPress = Components.CMP.CellKeyPress.None;
             this.xOldDate.DataPropertyName = "xOldDate";
             this.xOldDate.GroupHeaderText = null;
             this.xOldDate.HeaderText = "تاریخ";
             this.xOldDate.Name = "xOldDate";
             this.xOldDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
             this.xOldDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
             // 
             // xPriceDataGridViewTextBoxColumn
             // 
             this.xPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
             this.xPriceDataGridViewTextBoxColumn.DataPropertyName = "xPrice";
             this.xPriceDataGridViewTextBoxColumn.GroupHeaderText = null;
             this.xPriceDataGridViewTextBoxColumn.HeaderText = "فی جدید";
             this.xPriceDataGridViewTextBoxColumn.IsBenefitPrice = false;
             this.xPriceDataGridViewTextBoxColumn.IsBuyPrice = false;
             this.xPriceDataGridViewTextBoxColumn.IsSellPrice = false;
             this.xPriceDataGridViewTextBoxColumn.Name = "xPriceDataGridViewTextBoxColumn";
             this.xPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
             this.xPriceDataGridViewTextBoxColumn.Show4User = true;
             this.xPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
             this.xPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
             this.xPriceDataGridViewTextBoxColumn.Width = 110;
             // 
             // xLastBuyPriceSum
             // 
             this.xLastBuyPriceSum.CellKeyPress = Components.CMP.CellKeyPress.None;
             this.xLastBuyPriceSum.DataPropertyName = "xLastBuyPriceSum";
             this.xLastBuyPriceSum.GroupHeaderText = null;
             this.xLastBuyPriceSum.HeaderText = "جمع مبلغ خرید";
             this.xLastBuyPriceSum.IsBenefitPrice = false;
             this.xLastBuyPriceSum.IsBuyPrice = false;
             this.xLastBuyPriceSum.IsSellPrice = false;
             this.xLastBuyPriceSum.Name = "xLastBuyPriceSum";
             this.xLastBuyPriceSum.Show4User = true;
             this.xLastBuyPriceSum.UseStarCaracter = false;
             // 
             // xOldPriceSum
             // 
             this.xOldPriceSum.CellKeyPress = Components.CMP.CellKeyPress.None;
             this.xOldPriceSum.DataPropertyName = "xOldPriceSum";
             this.xOldPriceSum.GroupHeaderText = null;
             this.xOldPriceSum.HeaderText = "جمع فی قبل";
             this.xOldPriceSum.IsBenefitPrice = false;
             this.xOldPriceSum.IsBuyPrice = false;
             this.xOldPriceSum.IsSellPrice = false;
             this.xOldPriceSum.Name = "xOldPriceSum";
             this.xOldPriceSum.ReadOnly = true;
             this.xOldPriceSum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
             this.xOldPriceSum.Show4User = true;
             this.xOldPriceSum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
             this.xOldPriceSum.UseStarCaracter = false;
             this.xOldPriceSum.Width = 120;
             // 
             // xPriceSum
             // 
             this.xPriceSum.CellKeyPress = Components.CMP.CellKeyPress.None;
             this.xPriceSum.DataPropertyName = "xPriceSum";
             this.xPriceSum.GroupHeaderText = null;
             this.xPriceSum.HeaderText = "جمع فی جدید";
             this.xPriceSum.IsBenefitPrice = false;
             this.xPriceSum.IsBuyPrice = false;
             this.xPriceSum.IsSellPrice = false;
             this.xPriceSum.Name = "xPriceSum";
             this.xPriceSum.Show4User = true;
             this.xPriceSum.UseStarCaracter = false;
             this.xPriceSum.Width = 120;
             // 
             // panel1
             // 
             this.panel1.Controls.Add(this.groupBox2);
             this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
             this.panel1.Font = new System.Drawing.Font("B Yekan", 10F);
             this.panel1.Location = new System.Drawing.Point(3, 654);
             this.panel1.Name = "panel1";
             this.panel1.Size = new System.Drawing.Size(1191, 93);
             this.panel1.TabIndex = 8;
             // 
             // groupBox2
             // 
             this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
             this.groupBox2.Controls.Add(this.lblLastBuyPrice);
             this.groupBox2.Controls.Add(this.tbFinishedPrice);
             this.groupBox2.Controls.Add(this.label20);
             this.groupBox2.Controls.Add(this.label23);
             this.groupBox2.Controls.Add(this.lbSellRate2);
             this.groupBox2.Controls.Add(this.vshNumericLabel3);
             this.groupBox2.Controls.Add(this.label21);
             this.groupBox2.Controls.Add(this.label22);
             this.groupBox2.Controls.Add(this.lbSellRate1);
             this.groupBox2.Controls.Add(this.vshNumericLabel2);
             this.groupBox2.Controls.Add(this.label6);
             this.groupBox2.Controls.Add(this.label17);
             this.groupBox2.Controls.Add(this.numericUpDown1);
             this.groupBox2.Controls.Add(this.vshNumericLabel1);
             this.groupBox2.Controls.Add(this.lblSumFinishedPrice);
             this.groupBox2.Controls.Add(this.lbSumOldPrice);
             this.groupBox2.Controls.Add(this.label2);
             this.groupBox2.Controls.Add(this.label4);
             this.groupBox2.Controls.Add(this.label16);
             this.groupBox2.Controls.Add(this.label3);
             this.groupBox2.Location = new System.Drawing.Point(0, 0);
             this.groupBox2.Name = "groupBox2";
             this.groupBox2.Size = new System.Drawing.Size(1191, 90);
             this.groupBox2.TabIndex = 10000053;
             this.groupBox2.TabStop = false;
             this.groupBox2.Text = "جمع";
             // 
             // lblLastBuyPrice
             // 
             this.lblLastBuyPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.lblLastBuyPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPrdGetSellPrice, "xSumLastBuyPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "##0.;(##0.);0", new System.Globalization.CultureInfo("fa-IR")));
             this.lblLastBuyPrice.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
             this.lblLastBuyPrice.ForeColor = System.Drawing.Color.Navy;
             this.lblLastBuyPrice.IsBenefitPrice = false;
             this.lblLastBuyPrice.IsBuyPrice = false;
             this.lblLastBuyPrice.IsSellPrice = false;
             this.lblLastBuyPrice.Location = new System.Drawing.Point(242, 21);
             this.lblLastBuyPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
             this.lblLastBuyPrice.Name = "lblLastBuyPrice";
             this.lblLastBuyPrice.Show4User = true;
             this.lblLastBuyPrice.Size = new System.Drawing.Size(132, 24);
             this.lblLastBuyPrice.TabIndex = 10000069;
             this.lblLastBuyPrice.Tag = "B";
             this.lblLastBuyPrice.Text = "0";
             this.lblLastBuyPrice.Type = Components.vshNumericLabel.NumericType.Ordinary;
             // 
             // tbFinishedPrice
             // 
             this.tbFinishedPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.tbFinishedPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPrdGetSellPrice, "xFinishedPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "##0.;(##0.);0", new System.Globalization.CultureInfo("fa-IR")));
             this.tbFinishedPrice.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
             this.tbFinishedPrice.ForeColor = System.Drawing.Color.Navy;
             this.tbFinishedPrice.IsBenefitPrice = false;
             this.tbFinishedPrice.IsBuyPrice = false;
             this.tbFinishedPrice.IsSellPrice = false;
             this.tbFinishedPrice.Location = new System.Drawing.Point(7, 50);
             this.tbFinishedPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
             this.tbFinishedPrice.Name = "tbFinishedPrice";
             this.tbFinishedPrice.Show4User = true;
             this.tbFinishedPrice.Size = new System.Drawing.Size(132, 28);
             this.tbFinishedPrice.TabIndex = 10000067;
             this.tbFinishedPrice.Tag = "B";
             this.tbFinishedPrice.Text = "0";
             this.tbFinishedPrice.Type = Components.vshNumericLabel.NumericType.Ordinary;
             // 
             // label20
             // 
             this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.label20.Font = new System.Drawing.Font("B Yekan", 10F);
             this.label20.Location = new System.Drawing.Point(366, 20);
             this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
             this.label20.Name = "label20";
             this.label20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
             this.label20.Size = new System.Drawing.Size(96, 28);
             this.label20.TabIndex = 10000068;
             this.label20.Text = "جمع مبلغ خرید:";
             this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             // 
             // label23
             // 
             this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.label23.Font = new System.Drawing.Font("B Yekan", 10F);
             this.label23.Location = new System.Drawing.Point(145, 49);
             this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
             this.label23.Name = "label23";
             this.label23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
             this.label23.Size = new System.Drawing.Size(96, 28);
             this.label23.TabIndex = 10000070;
             this.label23.Text = "بهای تمام شده:";
             this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             // 
             // lbSellRate2
             // 
             this.lbSellRate2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.lbSellRate2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPrdGetSellPrice, "xIncPriceRate2", true));
             this.lbSellRate2.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
             this.lbSellRate2.ForeColor = System.Drawing.Color.Maroon;
             this.lbSellRate2.Location = new System.Drawing.Point(1106, 19);
             this.lbSellRate2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
             this.lbSellRate2.Name = "lbSellRate2";
             this.lbSellRate2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbSellRate2.Size = new System.Drawing.Size(26, 24);
            this.lbSellRate2.TabIndex = 10000066;
            this.lbSellRate2.Tag = "B";
             this.lbSellRate2.Text = "12";
             this.lbSellRate2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // vshNumericLabel3
             // 
             this.vshNumericLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.vshNumericLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPrdGetSellPrice, "xSellPrice2", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "##0.;(##0.);0", new System.Globalization.CultureInfo("fa-IR")));
             this.vshNumericLabel3.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
             this.vshNumericLabel3.ForeColor = System.Drawing.Color.Navy;
             this.vshNumericLabel3.IsBenefitPrice = false;
             this.vshNumericLabel3.IsBuyPrice = false;
             this.vshNumericLabel3.IsSellPrice = false;
             this.vshNumericLabel3.Location = new System.Drawing.Point(959, 20);
             this.vshNumericLabel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
             this.vshNumericLabel3.Name = "vshNumericLabel3";
             this.vshNumericLabel3.Show4User = true;
             this.vshNumericLabel3.Size = new System.Drawing.Size(132, 24);
             this.vshNumericLabel3.TabIndex = 10000063;
             this.vshNumericLabel3.Tag = "B";
             this.vshNumericLabel3.Text = "0";
             this.vshNumericLabel3.Type = Components.vshNumericLabel.NumericType.Ordinary;
             // 
             // label21
             // 
             this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.label21.Font = new System.Drawing.Font("B Yekan", 10F);
             this.label21.Location = new System.Drawing.Point(1113, 19);
             this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
             this.label21.Name = "label21";
             this.label21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
             this.label21.Size = new System.Drawing.Size(76, 24);
             this.label21.TabIndex = 10000064;
             this.label21.Text = "با افزایش";
             this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             // 
             // label22
             // 
             this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.label22.Font = new System.Drawing.Font("B Yekan", 10F);
             this.label22.Location = new System.Drawing.Point(1091, 19);
             this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
             this.label22.Name = "label22";
             this.label22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
             this.label22.Size = new System.Drawing.Size(18, 24);
             this.label22.TabIndex = 10000065;
             this.label22.Text = "%";
             this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
             // 
             // lbSellRate1
             // 
             this.lbSellRate1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.lbSellRate1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPrdGetSellPrice, "xIncPriceRate1", true));
             this.lbSellRate1.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
             this.lbSellRate1.ForeColor = System.Drawing.Color.Maroon;
             this.lbSellRate1.Location = new System.Drawing.Point(880, 19);
             this.lbSellRate1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
             this.lbSellRate1.Name = "lbSellRate1";
             this.lbSellRate1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
             this.lbSellRate1.Size = new System.Drawing.Size(26, 24);
             this.lbSellRate1.TabIndex = 10000062;
             this.lbSellRate1.Tag = "B";
             this.lbSellRate1.Text = "30";
             this.lbSellRate1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
             // 
             // vshNumericLabel2
             // 
             this.vshNumericLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
             this.vshNumericLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPrdGetSellPrice, "xSellPrice1", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "##0.;(##0.);0", new System.Globalization.CultureInfo("fa-IR")));
             this.vshNumericLabel2.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
             this.vshNumericLabel2.ForeColor = System.Drawing.Color.Navy;
             this.vshNumericLabel2.IsBenefitPrice = false;
             this.vshNumericLabel2.IsBuyPrice = false;
             this.vshNumericLabel2.IsSellPrice = false;
             this.vshNumericLabel2.Location = new System.Drawing.Point(733, 20);
             this.vshNumericLabel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
             this.vshNumericLabel2.Name = "vshNumericLabel2";
             this.vshNumericLabel2.Show4User = true;
             this.vshNumericLabel2.Size = new System.Drawing.Size(132, 24);
             this.vshNumericLabel2.TabIndex = 10000058;
             this.vshNumericLabel2.Tag = "B";
             this.vshNumericLabel2.Text = "0";
             this.vshNumericLabel2.Type = Components.vshNumericLabel.NumericType.Ordinary;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label6.Location = new System.Drawing.Point(898, 19);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(67, 24);
            this.label6.TabIndex = 10000059;
            this.label6.Text = "با افزایش";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label17.Location = new System.Drawing.Point(865, 19);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label17.Size = new System.Drawing.Size(18, 24);
            this.label17.TabIndex = 10000061;
            this.label17.Text = "%";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bsPrdGetSellPrice, "xExpenseRate", true));
            this.numericUpDown1.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericUpDown1.Location = new System.Drawing.Point(612, 19);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(50, 28);
            this.numericUpDown1.TabIndex = 10000056;
            // 
            // vshNumericLabel1
            // 
            this.vshNumericLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vshNumericLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPrdGetSellPrice, "xSumPriceWithExpense", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "##0.;(##0.);0", new System.Globalization.CultureInfo("fa-IR")));
            this.vshNumericLabel1.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNumericLabel1.ForeColor = System.Drawing.Color.Navy;
            this.vshNumericLabel1.IsBenefitPrice = false;
            this.vshNumericLabel1.IsBuyPrice = false;
            this.vshNumericLabel1.IsSellPrice = false;
            this.vshNumericLabel1.Location = new System.Drawing.Point(463, 20);
            this.vshNumericLabel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.vshNumericLabel1.Name = "vshNumericLabel1";
            this.vshNumericLabel1.Show4User = true;
            this.vshNumericLabel1.Size = new System.Drawing.Size(132, 28);
            this.vshNumericLabel1.TabIndex = 10000055;
            this.vshNumericLabel1.Tag = "B";
            this.vshNumericLabel1.Text = "0";
            this.vshNumericLabel1.Type = Components.vshNumericLabel.NumericType.Ordinary;
            // 
            // lblSumFinishedPrice
            // 
            this.lblSumFinishedPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumFinishedPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblSumFinishedPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPrdGetSellPrice, "xSumPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "##0.;(##0.);0", new System.Globalization.CultureInfo("fa-IR")));
            this.lblSumFinishedPrice.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSumFinishedPrice.ForeColor = System.Drawing.Color.Navy;
            this.lblSumFinishedPrice.IsBenefitPrice = false;
            this.lblSumFinishedPrice.IsBuyPrice = false;
            this.lblSumFinishedPrice.IsSellPrice = false;
            this.lblSumFinishedPrice.Location = new System.Drawing.Point(7, 20);
            this.lblSumFinishedPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblSumFinishedPrice.Name = "lblSumFinishedPrice";
            this.lblSumFinishedPrice.Show4User = true;
            this.lblSumFinishedPrice.Size = new System.Drawing.Size(132, 24);
            this.lblSumFinishedPrice.TabIndex = 10000053;
            this.lblSumFinishedPrice.Tag = "B";
            this.lblSumFinishedPrice.Text = "0";
            this.lblSumFinishedPrice.Type = Components.vshNumericLabel.NumericType.Ordinary;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label16.Location = new System.Drawing.Point(366, 48);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label16.Size = new System.Drawing.Size(96, 28);
            this.label16.TabIndex = 10000054;
            this.label16.Text = "جمع مبلغ قبلی:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label3.Location = new System.Drawing.Point(590, 19);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(25, 28);
            this.label3.TabIndex = 10000057;
            this.label3.Text = "%";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvRequest);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 200);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1191, 413);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "اقلام مصرفي";
            // 
            // bsMatter4Details
            // 
            this.bsMatter4Details.DataMember = "spMatter_Combo";
            this.bsMatter4Details.DataSource = this.dsProduct1;
            // 
            // tbAleki2
            // 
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
             // secUser_ComboTableAdapter
             // 
             this.secUser_ComboTableAdapter.ClearBeforeFill = true;
             // 
             // spProduct_ComboTableAdapter
             // 
             this.spProduct_ComboTableAdapter.ClearBeforeFill = true;
             // 
             // spPrdGetSellPrice_SelectTableAdapter
             // 
             this.spPrdGetSellPrice_SelectTableAdapter.ClearBeforeFill = true;
             // 
             // spPrdGetSellPriceDetails_SelectTableAdapter
             // 
             this.spPrdGetSellPriceDetails_SelectTableAdapter.ClearBeforeFill = true;
             // 
             // bsPrdGetSellPrice_insertDetails
             // 
             this.bsPrdGetSellPrice_insertDetails.DataMember = "spPrdGetSellPrice_InsertDetails";
             this.bsPrdGetSellPrice_insertDetails.DataSource = this.dsProduct1;
             // 
             // spPrdGetSellPrice_InsertDetailsTableAdapter
             // 
             this.spPrdGetSellPrice_InsertDetailsTableAdapter.ClearBeforeFill = true;
             // 
             // frmPrdGetSellPrice
             // 
             this.AutoInsertAfterSave = true;
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
             this.ClientSize = new System.Drawing.Size(1197, 752);
             this.Controls.Add(this.tableLayoutPanel1);
             this.Controls.Add(this.tbAleki);
             this.Controls.Add(this.tbAleki2);
             this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
             this.Name = "frmPrdGetSellPrice";
             this.Navigator = this.vshNavigator1;
             this.ShowEditionMode = Lib.Info.EditionMode.ProductPro;
            this.Tag = "frmPrdGetSellPrice";
            this.Text = "تنظیم مبلغ فروش بر اساس آنالیز";
            this.Load += new System.EventHandler(this.frmMatter_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPrdGetSellPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProduct1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCreator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductDetails)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NvgtrDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter4Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPrdGetSellPrice_insertDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Lib.Datum.DVCs DVCDetails;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.BindingSource bsPrdGetSellPrice;
        private Lib.vshNavigator vshNavigator1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private Lib.vshNavigator NvgtrDetails;
        private System.Windows.Forms.BindingSource bsProductDetails;
        private System.Windows.Forms.BindingSource bsUser;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.BindingSource bsCreator;
        private System.Windows.Forms.BindingSource bsMatter4Details;
        private System.Windows.Forms.TextBox tbAleki;
        private System.Windows.Forms.Label label5;
        private Components.vshComboBoxPro cmxUnitName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.BindingSource bsMatterProduct;
        private System.Windows.Forms.TextBox tbAleki2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.BindingSource bsMatter;
        private ProductPro.def.ds.dsProductTableAdapters.spMatter_ComboTableAdapter spMatter_ComboTableAdapter;
        private System.Data.SqlClient.SqlCommand sqlCommand9;
        private System.Data.SqlClient.SqlDataAdapter sqldaMatterPrice;
        private ProductPro.def.ds.dsProductTableAdapters.SecUser_ComboTableAdapter secUser_ComboTableAdapter;
        private ProductPro.def.ds.dsProductTableAdapters.spProduct_ComboTableAdapter spProduct_ComboTableAdapter;
        private System.Windows.Forms.Label label1;
        private Components.vshDateTextboxNew tbRegDate;
        private Components.vshNumericLabel lbSumOldPrice;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private Components.MslPrice tbBenefit;
        private System.Windows.Forms.TextBox tbDiscountRate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbArticleNo;
        private System.Windows.Forms.Label label10;
        private Components.MslPrice tbCurSellPrice;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox2;
        private Components.MslPrice tbSellPrice;
        private System.Windows.Forms.Label label7;
        private Components.vshNumericLabel lblSumFinishedPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn xRegistrationDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xUserCreatorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xUserEditorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xSumPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xExpenseRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xDiscountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xSellPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xModifyDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xSumFinishedPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xSumLastBuyPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xExpenseDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xSumPriceWithExpenseDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xSellPrice1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xSellPrice2DataGridViewTextBoxColumn;
        private ProductPro.def.ds.dsProduct dsProduct1;
        private def.ds.dsProductTableAdapters.spPrdGetSellPrice_SelectTableAdapter spPrdGetSellPrice_SelectTableAdapter;
        private def.ds.dsProductTableAdapters.spPrdGetSellPriceDetails_SelectTableAdapter spPrdGetSellPriceDetails_SelectTableAdapter;
        private System.Windows.Forms.BindingSource bsProduct;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private Components.MslPrice mslPrice1;
        private System.Windows.Forms.Label label12;
        private Components.vshNumericLabel vshNumericLabel1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lbSellRate1;
        private Components.vshNumericLabel vshNumericLabel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbSellRate2;
        private Components.vshNumericLabel vshNumericLabel3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label18;
        private SelectProduct cmxProductCode;
        private System.Windows.Forms.BindingSource bsProductCombo;
        private System.Windows.Forms.BindingSource bsPrdGetSellPrice_insertDetails;
        private def.ds.dsProductTableAdapters.spPrdGetSellPrice_InsertDetailsTableAdapter spPrdGetSellPrice_InsertDetailsTableAdapter;
        private Components.DataGridViewMrg dgvRequest;
        private Components.vshComboBoxPro cmxUser;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label19;
        private Components.vshNumericLabel lblLastBuyPrice;
        private Components.vshNumericLabel tbFinishedPrice;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label23;
        private Components.vshDataGridViewTextBoxColumn xProductDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextAndButtonColumn xMatterCode;
        private Components.vshDataGridViewTextBoxColumn xMatterName;
        private Components.vshDataGridViewTextBoxColumn xUnit_Name;
        private Components.vshDataGridViewTextBoxColumn xAmountDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xBuyPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn xLastBuyDate;
        private Components.MslDataGridViewPriceTextBoxColumn xOldPrice;
        private Components.vshDataGridViewTextBoxColumn xOldDate;
        private Components.MslDataGridViewPriceTextBoxColumn xPriceDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xLastBuyPriceSum;
        private Components.MslDataGridViewPriceTextBoxColumn xOldPriceSum;
        private Components.MslDataGridViewPriceTextBoxColumn xPriceSum;
        private Components.MslPrice tbSellWithDiscount;
        private Components.vshDateTimeLabel vshDateTimeLabel1;
    }
}
