namespace ProductPro
{
    partial class frmPrdLastProductPrices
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
            System.Windows.Forms.Label xTechnicalCodeLabel;
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn13 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn14 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn15 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn16 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn17 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn18 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn19 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn20 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            this.bsLetterBook = new System.Windows.Forms.BindingSource(this.components);
            this.dsPrdMatterUnderOrderPointWithAnaliz1 = new ProductPro.Output.ds.dsProductDetailsInventory();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vshComboBoxPro1 = new Accounting.SelectMatterGoups();
            this.dgvRequest = new Telerik.WinControls.UI.RadGridView();
            this.gridViewTemplate1 = new Telerik.WinControls.UI.GridViewTemplate();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.btnShow = new Components.vshShowButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.bsMatter = new System.Windows.Forms.BindingSource(this.components);
            this.sqldaInventory = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqldaMatter = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            this.spPrdLastProductPricesTableAdapter = new ProductPro.Output.ds.dsProductDetailsInventoryTableAdapters.spPrdLastProductPricesTableAdapter();
            xTechnicalCodeLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bsLetterBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrdMatterUnderOrderPointWithAnaliz1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShow)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter)).BeginInit();
            this.SuspendLayout();
            // 
            // xTechnicalCodeLabel
            // 
            xTechnicalCodeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            xTechnicalCodeLabel.AutoSize = true;
            xTechnicalCodeLabel.Font = new System.Drawing.Font("B Yekan", 10F);
            xTechnicalCodeLabel.Location = new System.Drawing.Point(877, 9);
            xTechnicalCodeLabel.Name = "xTechnicalCodeLabel";
            xTechnicalCodeLabel.Size = new System.Drawing.Size(80, 21);
            xTechnicalCodeLabel.TabIndex = 1000000104;
            xTechnicalCodeLabel.Text = "گروه محصول:";
            // 
            // bsLetterBook
            // 
            this.bsLetterBook.DataMember = "spPrdLastProductPrices";
            this.bsLetterBook.DataSource = this.dsPrdMatterUnderOrderPointWithAnaliz1;
            this.bsLetterBook.Filter = "xPrd_=-1";
            // 
            // dsPrdMatterUnderOrderPointWithAnaliz1
            // 
            this.dsPrdMatterUnderOrderPointWithAnaliz1.DataSetName = "dsPrdMatterUnderOrderPointWithAnaliz";
            this.dsPrdMatterUnderOrderPointWithAnaliz1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(972, 541);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(xTechnicalCodeLabel);
            this.panel1.Controls.Add(this.vshComboBoxPro1);
            this.panel1.Controls.Add(this.dgvRequest);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(966, 510);
            this.panel1.TabIndex = 0;
            // 
            // vshComboBoxPro1
            // 
            this.vshComboBoxPro1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vshComboBoxPro1.AutoSize = true;
            this.vshComboBoxPro1.BackColor = System.Drawing.SystemColors.Window;
            this.vshComboBoxPro1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.vshComboBoxPro1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vshComboBoxPro1.Location = new System.Drawing.Point(470, 9);
            this.vshComboBoxPro1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.vshComboBoxPro1.Name = "vshComboBoxPro1";
            this.vshComboBoxPro1.ReadOnly = false;
            this.vshComboBoxPro1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.vshComboBoxPro1.Size = new System.Drawing.Size(400, 51);
            this.vshComboBoxPro1.TabIndex = 1000000103;
            this.vshComboBoxPro1.xOrders = "-2";
            this.vshComboBoxPro1.xPrdFactorType = 0;
            // 
            // dgvRequest
            // 
            this.dgvRequest.AutoGenerateHierarchy = true;
            this.dgvRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRequest.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvRequest.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnKeyPress;
            this.dgvRequest.Font = new System.Drawing.Font("B Yekan", 10F);
            this.dgvRequest.Location = new System.Drawing.Point(6, 73);
            this.dgvRequest.Margin = new System.Windows.Forms.Padding(0);
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.FieldName = "xParentPrd_";
            gridViewDecimalColumn1.HeaderText = "xParentPrd_";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "xParentPrd_";
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.FieldName = "xPrd_";
            gridViewDecimalColumn2.HeaderText = "xPrd_";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "xPrd_";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.FieldName = "xMtr_";
            gridViewDecimalColumn3.HeaderText = "xMtr_";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "xMtr_";
            gridViewTextBoxColumn1.FieldName = "xMatterCode";
            gridViewTextBoxColumn1.HeaderText = "کد کالا";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsPinned = true;
            gridViewTextBoxColumn1.Name = "xMatterCode";
            gridViewTextBoxColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.FieldName = "xMatterName";
            gridViewTextBoxColumn2.HeaderText = "نام کالا";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "xMatterName";
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn2.Width = 250;
            gridViewDecimalColumn4.FieldName = "xRatio";
            gridViewDecimalColumn4.HeaderText = "مقدار آنالیز";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "xRatio";
            gridViewDecimalColumn4.Width = 60;
            gridViewTextBoxColumn3.FieldName = "xUnit_Name";
            gridViewTextBoxColumn3.HeaderText = "واحد";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "xUnit_Name";
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn3.Width = 70;
            gridViewDecimalColumn5.DataType = typeof(long);
            gridViewDecimalColumn5.FieldName = "xLastBuyPrice";
            gridViewDecimalColumn5.HeaderText = "قیمت تمام شده آخرین فی خرید";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.Name = "xLastBuyPrice";
            gridViewDecimalColumn5.Width = 100;
            gridViewTextBoxColumn4.FieldName = "xLastBuyDate";
            gridViewTextBoxColumn4.HeaderText = "تاریخ خرید";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "xLastBuyDate";
            gridViewTextBoxColumn4.Width = 95;
            gridViewDecimalColumn6.DataType = typeof(long);
            gridViewDecimalColumn6.FieldName = "xFinishedPrice";
            gridViewDecimalColumn6.HeaderText = "قیمت تمام شده  سیستم";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.Name = "xFinishedPrice";
            gridViewDecimalColumn6.Width = 100;
            gridViewDecimalColumn7.DataType = typeof(long);
            gridViewDecimalColumn7.FieldName = "xNewBuyPrice";
            gridViewDecimalColumn7.HeaderText = "مبلغ خرید جدید";
            gridViewDecimalColumn7.Name = "xNewBuyPrice";
            gridViewDecimalColumn7.Width = 100;
            gridViewDecimalColumn8.DataType = typeof(long);
            gridViewDecimalColumn8.FieldName = "xSellPrice1";
            gridViewDecimalColumn8.HeaderText = "مبلغ فروش";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.Name = "xSellPrice1";
            gridViewDecimalColumn8.ReadOnly = true;
            gridViewDecimalColumn8.Width = 100;
            gridViewDecimalColumn9.DataType = typeof(long);
            gridViewDecimalColumn9.FieldName = "xBenefitOfBuy";
            gridViewDecimalColumn9.HeaderText = "سود آخرین خرید";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.Name = "xBenefitOfBuy";
            gridViewDecimalColumn9.ReadOnly = true;
            gridViewDecimalColumn9.Width = 100;
            gridViewDecimalColumn10.DataType = typeof(long);
            gridViewDecimalColumn10.FieldName = "xBenefitOfFP";
            gridViewDecimalColumn10.HeaderText = "سود سیستمی";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.Name = "xBenefitOfFP";
            gridViewDecimalColumn10.ReadOnly = true;
            gridViewDecimalColumn10.Width = 100;
            gridViewDecimalColumn11.DataType = typeof(long);
            gridViewDecimalColumn11.FieldName = "xBenefitOfNewBuy";
            gridViewDecimalColumn11.HeaderText = "سود خرید جدید";
            gridViewDecimalColumn11.Name = "xBenefitOfNewBuy";
            gridViewDecimalColumn11.Width = 100;
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewDecimalColumn4);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewDecimalColumn5);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewDecimalColumn6);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewDecimalColumn7);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewDecimalColumn8);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewDecimalColumn9);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewDecimalColumn10);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewDecimalColumn11);
            this.dgvRequest.MasterTemplate.DataSource = this.bsLetterBook;
            this.dgvRequest.MasterTemplate.EnableAlternatingRowColor = true;
            this.dgvRequest.MasterTemplate.EnableGrouping = false;
            this.dgvRequest.MasterTemplate.Templates.AddRange(new Telerik.WinControls.UI.GridViewTemplate[] {
            this.gridViewTemplate1});
            this.dgvRequest.Name = "dgvRequest";
            this.dgvRequest.ReadOnly = true;
            // 
            // 
            // 
            this.dgvRequest.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 73, 954, 430);
            this.dgvRequest.Size = new System.Drawing.Size(954, 430);
            this.dgvRequest.TabIndex = 1000000085;
            this.dgvRequest.Text = "dgDJ";
            this.dgvRequest.Click += new System.EventHandler(this.dgvRequest_Click);
            // 
            // gridViewTemplate1
            // 
            gridViewTextBoxColumn5.DataType = typeof(int);
            gridViewTextBoxColumn5.FieldName = "xParentPrd_";
            gridViewTextBoxColumn5.HeaderText = "xParentPrd_";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "xParentPrd_";
            gridViewTextBoxColumn6.DataType = typeof(int);
            gridViewTextBoxColumn6.FieldName = "xPrd_";
            gridViewTextBoxColumn6.HeaderText = "xPrd_";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "xPrd_";
            gridViewDecimalColumn12.DataType = typeof(int);
            gridViewDecimalColumn12.FieldName = "xMtr_";
            gridViewDecimalColumn12.HeaderText = "xMtr_";
            gridViewDecimalColumn12.IsAutoGenerated = true;
            gridViewDecimalColumn12.IsVisible = false;
            gridViewDecimalColumn12.Name = "xMtr_";
            gridViewTextBoxColumn7.FieldName = "xMatterCode";
            gridViewTextBoxColumn7.HeaderText = "کد کالا";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.Name = "xMatterCode";
            gridViewTextBoxColumn7.Width = 100;
            gridViewTextBoxColumn8.FieldName = "xMatterName";
            gridViewTextBoxColumn8.HeaderText = "نام کالا";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.Name = "xMatterName";
            gridViewTextBoxColumn8.Width = 250;
            gridViewTextBoxColumn9.FieldName = "xUnit_Name";
            gridViewTextBoxColumn9.HeaderText = "واحد";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.Name = "xUnit_Name";
            gridViewTextBoxColumn9.Width = 70;
            gridViewDecimalColumn13.FieldName = "xRatio";
            gridViewDecimalColumn13.HeaderText = "تعداد";
            gridViewDecimalColumn13.IsAutoGenerated = true;
            gridViewDecimalColumn13.Name = "xRatio";
            gridViewDecimalColumn13.Width = 60;
            gridViewDecimalColumn14.DataType = typeof(long);
            gridViewDecimalColumn14.FieldName = "xLastBuyPrice";
            gridViewDecimalColumn14.HeaderText = "آخرین فی خرید";
            gridViewDecimalColumn14.IsAutoGenerated = true;
            gridViewDecimalColumn14.Name = "xLastBuyPrice";
            gridViewDecimalColumn14.Width = 100;
            gridViewTextBoxColumn10.FieldName = "xLastBuyDate";
            gridViewTextBoxColumn10.HeaderText = "تاریخ خرید";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.Name = "xLastBuyDate";
            gridViewTextBoxColumn10.Width = 100;
            gridViewDecimalColumn15.DataType = typeof(long);
            gridViewDecimalColumn15.FieldName = "xFinishedPrice";
            gridViewDecimalColumn15.HeaderText = "قیمت تمام شده سیستم";
            gridViewDecimalColumn15.IsAutoGenerated = true;
            gridViewDecimalColumn15.Name = "xFinishedPrice";
            gridViewDecimalColumn15.Width = 100;
            gridViewDecimalColumn16.DataType = typeof(long);
            gridViewDecimalColumn16.FieldName = "xNewBuyPrice";
            gridViewDecimalColumn16.HeaderText = "فی خرید جدید";
            gridViewDecimalColumn16.IsAutoGenerated = true;
            gridViewDecimalColumn16.Name = "xNewBuyPrice";
            gridViewDecimalColumn16.Width = 100;
            gridViewTextBoxColumn11.FieldName = "xNewBuyDate";
            gridViewTextBoxColumn11.HeaderText = "تاریخ تنظیم مبلغ";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.Name = "xNewBuyDate";
            gridViewTextBoxColumn11.Width = 100;
            gridViewDecimalColumn17.DataType = typeof(long);
            gridViewDecimalColumn17.FieldName = "xSellPrice1";
            gridViewDecimalColumn17.HeaderText = "xSellPrice1";
            gridViewDecimalColumn17.IsAutoGenerated = true;
            gridViewDecimalColumn17.IsVisible = false;
            gridViewDecimalColumn17.Name = "xSellPrice1";
            gridViewDecimalColumn17.ReadOnly = true;
            gridViewDecimalColumn17.Width = 100;
            gridViewDecimalColumn18.DataType = typeof(long);
            gridViewDecimalColumn18.FieldName = "xBenefitOfBuy";
            gridViewDecimalColumn18.HeaderText = "xBenefitOfBuy";
            gridViewDecimalColumn18.IsAutoGenerated = true;
            gridViewDecimalColumn18.IsVisible = false;
            gridViewDecimalColumn18.Name = "xBenefitOfBuy";
            gridViewDecimalColumn18.ReadOnly = true;
            gridViewDecimalColumn18.Width = 100;
            gridViewDecimalColumn19.DataType = typeof(long);
            gridViewDecimalColumn19.FieldName = "xBenefitOfFP";
            gridViewDecimalColumn19.HeaderText = "xBenefitOfFP";
            gridViewDecimalColumn19.IsAutoGenerated = true;
            gridViewDecimalColumn19.IsVisible = false;
            gridViewDecimalColumn19.Name = "xBenefitOfFP";
            gridViewDecimalColumn19.ReadOnly = true;
            gridViewDecimalColumn19.Width = 100;
            gridViewDecimalColumn20.DataType = typeof(long);
            gridViewDecimalColumn20.FieldName = "xBenefitOfNewBuy";
            gridViewDecimalColumn20.HeaderText = "سود تنظیم مبلغ";
            gridViewDecimalColumn20.IsAutoGenerated = true;
            gridViewDecimalColumn20.IsVisible = false;
            gridViewDecimalColumn20.Name = "xBenefitOfNewBuy";
            gridViewDecimalColumn20.ReadOnly = true;
            gridViewDecimalColumn20.Width = 100;
            this.gridViewTemplate1.Columns.Add(gridViewTextBoxColumn5);
            this.gridViewTemplate1.Columns.Add(gridViewTextBoxColumn6);
            this.gridViewTemplate1.Columns.Add(gridViewDecimalColumn12);
            this.gridViewTemplate1.Columns.Add(gridViewTextBoxColumn7);
            this.gridViewTemplate1.Columns.Add(gridViewTextBoxColumn8);
            this.gridViewTemplate1.Columns.Add(gridViewTextBoxColumn9);
            this.gridViewTemplate1.Columns.Add(gridViewDecimalColumn13);
            this.gridViewTemplate1.Columns.Add(gridViewDecimalColumn14);
            this.gridViewTemplate1.Columns.Add(gridViewTextBoxColumn10);
            this.gridViewTemplate1.Columns.Add(gridViewDecimalColumn15);
            this.gridViewTemplate1.Columns.Add(gridViewDecimalColumn16);
            this.gridViewTemplate1.Columns.Add(gridViewTextBoxColumn11);
            this.gridViewTemplate1.Columns.Add(gridViewDecimalColumn17);
            this.gridViewTemplate1.Columns.Add(gridViewDecimalColumn18);
            this.gridViewTemplate1.Columns.Add(gridViewDecimalColumn19);
            this.gridViewTemplate1.Columns.Add(gridViewDecimalColumn20);
            this.gridViewTemplate1.DataSource = this.bindingSource1;
            this.gridViewTemplate1.EnableAlternatingRowColor = true;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "spPrdLastProductPrices";
            this.bindingSource1.DataSource = this.dsPrdMatterUnderOrderPointWithAnaliz1;
            this.bindingSource1.Filter = "xPrd_<>-1";
            // 
            // btnShow
            // 
            this.btnShow.BackColorCustom = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.btnShow.BorderColorCustom = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(122)))), ((int)(((byte)(142)))));
            this.btnShow.buttomText = "";
            this.btnShow.Font = new System.Drawing.Font("B Yekan", 10F);
            this.btnShow.ForeColorCustom = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(122)))), ((int)(((byte)(142)))));
            this.btnShow.Location = new System.Drawing.Point(3, 9);
            this.btnShow.Name = "btnShow";
            this.btnShow.NotChangeBakColorOnFocus = false;
            this.btnShow.NotChangeBakColorOnLeave = false;
            this.btnShow.Size = new System.Drawing.Size(84, 61);
            this.btnShow.TabIndex = 5;
            this.btnShow.Text = "نمایش";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.checkBox1);
            this.panel2.Controls.Add(this.vshNavigator1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel2.Location = new System.Drawing.Point(0, 516);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(972, 25);
            this.panel2.TabIndex = 1;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.SystemColors.Control;
            this.checkBox1.Location = new System.Drawing.Point(772, 0);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(200, 25);
            this.checkBox1.TabIndex = 1000000086;
            this.checkBox1.Tag = "B";
            this.checkBox1.Text = "امکان فیلتر روی ستون های جدول";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // vshNavigator1
            // 
            this.vshNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.vshNavigator1.AddNewItem = null;
            this.vshNavigator1.AskBeforeSave = true;
            this.vshNavigator1.AutoSaveAndInsertNewRowOnLastRow = false;
            this.vshNavigator1.AutoSize = false;
            this.vshNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.vshNavigator1.Bindingsrc = this.bsLetterBook;
            this.vshNavigator1.btnInsertIsClickedNow = false;
            this.vshNavigator1.BtnPading = 0;
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.buttmImage;
            this.vshNavigator1.CanUser = canUser1;
            this.vshNavigator1.CheckBeforeArticlePermission = false;
            this.vshNavigator1.CheckDeleteLastArticle = null;
            this.vshNavigator1.CountItemFormat = " از ";
            this.vshNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vshNavigator1.Editable = false;
            this.vshNavigator1.EnableDelete = false;
            this.vshNavigator1.EnableEdit = false;
            this.vshNavigator1.EnableFirst = false;
            this.vshNavigator1.EnableInsert = false;
            this.vshNavigator1.EnableLast = false;
            this.vshNavigator1.EnableNext = false;
            this.vshNavigator1.EnableOnView = true;
            this.vshNavigator1.EnablePrevious = false;
            this.vshNavigator1.EnablePrint = false;
            this.vshNavigator1.EnableRefresh = false;
            this.vshNavigator1.EnableSave = false;
            this.vshNavigator1.ExportFilePath = null;
            this.vshNavigator1.ExportGridView = null;
            this.vshNavigator1.ExportKindFormat = Lib.vshNavigator.ExportKind.Html;
            this.vshNavigator1.ExportRadGridView = this.dgvRequest;
            this.vshNavigator1.FilterForExport = null;
            this.vshNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GridViewIsReadOnly = false;
            this.vshNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.vshNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new System.Drawing.Point(0, 0);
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
            this.vshNavigator1.ShowIObuttons = Lib.vshNavigator.ShowIOKind.Both;
            this.vshNavigator1.ShowNavigationButtons = true;
            this.vshNavigator1.ShowPrint = true;
            this.vshNavigator1.ShowRefresh = true;
            this.vshNavigator1.ShowRepeat = false;
            this.vshNavigator1.ShowSave = false;
            this.vshNavigator1.ShowSearch = false;
            this.vshNavigator1.Size = new System.Drawing.Size(972, 25);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.Browse;
            this.vshNavigator1.TabIndex = 999999996;
            this.vshNavigator1.Text = "bindingNavigator1";
            this.vshNavigator1.OnView += new System.EventHandler(this.vshNavigator1_OnView);
            this.vshNavigator1.AfterEditableChange += new System.EventHandler(this.vshNavigator1_AfterEditableChange);
            this.vshNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_OnViewReport);
            // 
            // sqldaInventory
            // 
            this.sqldaInventory.SelectCommand = this.sqlSelectCommand;
            this.sqldaInventory.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spPrdMatterUnderOrderPointWithAnaliz", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xMatterCode", "xMatterCode"),
                        new System.Data.Common.DataColumnMapping("xMatterName", "xMatterName"),
                        new System.Data.Common.DataColumnMapping("xUnit_Name", "xUnit_Name"),
                        new System.Data.Common.DataColumnMapping("xOrderPoint", "xOrderPoint"),
                        new System.Data.Common.DataColumnMapping("xRemain", "xRemain"),
                        new System.Data.Common.DataColumnMapping("xProductCount", "xProductCount"),
                        new System.Data.Common.DataColumnMapping("xProductionWate", "xProductionWate")})});
            // 
            // sqlSelectCommand
            // 
            this.sqlSelectCommand.CommandText = "dbo.spPrdMatterUnderOrderPointWithAnaliz";
            this.sqlSelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand.Connection = this.sqlConnection1;
            this.sqlSelectCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null));
            this.sqlSelectCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.Int, 4));
            this.sqlSelectCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@xCode1", System.Data.SqlDbType.NVarChar, 50));
            this.sqlSelectCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@xCode2", System.Data.SqlDbType.NVarChar, 50));
            this.sqlSelectCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@xOrder1", System.Data.SqlDbType.Int, 4));
            this.sqlSelectCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@xOrder2", System.Data.SqlDbType.Int, 4));
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.\\sql2008;Initial Catalog=_AccTreeCodingNew;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqldaMatter
            // 
            this.sqldaMatter.SelectCommand = this.sqlCommand2;
            this.sqldaMatter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spMatter_Combo", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xMatterCode", "xMatterCode"),
                        new System.Data.Common.DataColumnMapping("xMatterName", "xMatterName"),
                        new System.Data.Common.DataColumnMapping("xUnit_", "xUnit_"),
                        new System.Data.Common.DataColumnMapping("xUnit_Name", "xUnit_Name"),
                        new System.Data.Common.DataColumnMapping("xBuyPrice", "xBuyPrice"),
                        new System.Data.Common.DataColumnMapping("xMatterPath", "xMatterPath")})});
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = "dbo.spMatter_Combo";
            this.sqlCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand2.Connection = this.sqlConnection1;
            this.sqlCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null));
            this.sqlCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.Int, 4));
            this.sqlCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@xWithAll", System.Data.SqlDbType.Int, 4));
            this.sqlCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@xIsHeader", System.Data.SqlDbType.Int, 4));
            this.sqlCommand2.Parameters.Add(new System.Data.SqlClient.SqlParameter("@xWithNull", System.Data.SqlDbType.Int, 4));
            // 
            // spPrdLastProductPricesTableAdapter
            // 
            this.spPrdLastProductPricesTableAdapter.ClearBeforeFill = true;
            // 
            // frmPrdLastProductPrices
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(972, 541);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmPrdLastProductPrices";
            this.Navigator = this.vshNavigator1;
            this.ShowButton = this.btnShow;
            this.ShowEditionMode = Lib.Info.EditionMode.FristInsure;
            this.Tag = "frmPrdLastProductPrices";
            this.Text = "وضعیت قیمت محصول بر اساس آنالیز";
            this.Load += new System.EventHandler(this.frmUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsLetterBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrdMatterUnderOrderPointWithAnaliz1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShow)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsLetterBook;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Data.SqlClient.SqlDataAdapter sqldaInventory;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Data.SqlClient.SqlDataAdapter sqldaMatter;
        private System.Data.SqlClient.SqlCommand sqlCommand2;
        private Components.vshShowButton btnShow;
        private System.Windows.Forms.BindingSource bsMatter;
        private Output.ds.dsProductDetailsInventory dsPrdMatterUnderOrderPointWithAnaliz1;
        private Telerik.WinControls.UI.RadGridView dgvRequest;
        private Lib.vshNavigator vshNavigator1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox checkBox1;
        private Output.ds.dsProductDetailsInventoryTableAdapters.spPrdLastProductPricesTableAdapter spPrdLastProductPricesTableAdapter;
        private System.Windows.Forms.BindingSource bindingSource1;
        private Telerik.WinControls.UI.GridViewTemplate gridViewTemplate1;
        private Accounting.SelectMatterGoups vshComboBoxPro1;
    }
}
