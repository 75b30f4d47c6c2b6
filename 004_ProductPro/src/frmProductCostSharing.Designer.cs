namespace ProductPro
{
    partial class frmProductCostSharing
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            Lib.Permission.CanUser canUser3 = new Lib.Permission.CanUser();
            Lib.Permission.CanUser canUser4 = new Lib.Permission.CanUser();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            Lib.Permission.CanUser canUser5 = new Lib.Permission.CanUser();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.vshDataGridView1 = new Components.vshDataGridView();
            this.xCodeDataGridViewTextBoxColumn1 = new Components.vshDataGridViewTextAndButtonColumn();
            this.xFullNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xSharedPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.btnSelectFactor = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnSharePrice = new System.Windows.Forms.DataGridViewButtonColumn();
            this.bsspProductCostSharingPrices = new System.Windows.Forms.BindingSource(this.components);
            this.bsProductCostSharing_Select = new System.Windows.Forms.BindingSource(this.components);
            this.dsProductCostSharing_Select1 = new ProductPro.Input.ds.dsProductFactor();
            this.tbSumSharedPrice = new Components.vshNumericLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.NvgtrDetails = new Lib.vshNavigator();
            this.btnNewCode = new System.Windows.Forms.ToolStripButton();
            this.btnDeleteCostCode = new System.Windows.Forms.ToolStripButton();
            this.btnRegFactorForAllCode = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.vshNavigator2 = new Lib.vshNavigator();
            this.bsProductCostSharingDetails_Select = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridView1 = new Components.vshDataGridView();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.tbDate = new Components.vshDateTextbox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnReg = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tbDate2 = new Components.vshDateTextbox();
            this.tbComments = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbDate1 = new Components.vshDateTextbox();
            this.label7 = new System.Windows.Forms.Label();
            this.vshDateTextbox1 = new Components.vshDateTextbox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.sqldaCashInsert = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand5 = new System.Data.SqlClient.SqlCommand();
            this.bsCode = new System.Windows.Forms.BindingSource(this.components);
            this.spProductCostSharing_SelectTableAdapter = new ProductPro.Input.ds.dsProductFactorTableAdapters.spProductCostSharing_SelectTableAdapter();
            this.spProductCostSharingDetails_SelectTableAdapter = new ProductPro.Input.ds.dsProductFactorTableAdapters.spProductCostSharingDetails_SelectTableAdapter();
            this.spProductCostSharingPrices_SelectTableAdapter = new ProductPro.Input.ds.dsProductFactorTableAdapters.spProductCostSharingPrices_SelectTableAdapter();
            this.xMatterCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xProductInfoDataGridViewTextBoxColumn = new Components.vshDataGridViewTextAndButtonAndLabelColumn();
            this.xAmountDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xPriceSumNoCost = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xPriceHasSharedUnit = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xPriceSum = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xProductPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xArticleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsspProductCostSharingPrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductCostSharing_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProductCostSharing_Select1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NvgtrDetails)).BeginInit();
            this.NvgtrDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductCostSharingDetails_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode)).BeginInit();
            this.SuspendLayout();
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.\\sql2008;Initial Catalog=_LoanNew;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.vshNavigator1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dataGridView1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1015, 740);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.vshDataGridView1);
            this.groupBox2.Controls.Add(this.tbSumSharedPrice);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.NvgtrDetails);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 159);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1009, 271);
            this.groupBox2.TabIndex = 1000000127;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "درج هزینه";
            // 
            // vshDataGridView1
            // 
            this.vshDataGridView1.AllowUserToAddRows = false;
            this.vshDataGridView1.AllowUserToDeleteRows = false;
            this.vshDataGridView1.AllowUserToResizeRows = false;
            this.vshDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vshDataGridView1.AutoGenerateColumns = false;
            this.vshDataGridView1.AutoNavigateToNextControlOnLastRow = false;
            this.vshDataGridView1.AutoSizeHeight = false;
            this.vshDataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.vshDataGridView1.ColumnHeadersHeight = 30;
            this.vshDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xCodeDataGridViewTextBoxColumn1,
            this.xFullNameDataGridViewTextBoxColumn,
            this.xSharedPriceDataGridViewTextBoxColumn,
            this.btnSelectFactor,
            this.btnSharePrice});
            this.vshDataGridView1.DataSource = this.bsspProductCostSharingPrices;
            this.vshDataGridView1.DeSelectAfterLostFocus = false;
            this.vshDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.vshDataGridView1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.vshDataGridView1.Location = new System.Drawing.Point(6, 24);
            this.vshDataGridView1.Name = "vshDataGridView1";
            this.vshDataGridView1.NextControl = null;
            this.vshDataGridView1.PerControl = null;
            this.vshDataGridView1.ReadOnly = true;
            this.vshDataGridView1.RowHeadersWidth = 40;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.vshDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle13;
            this.vshDataGridView1.RowTemplate.Height = 26;
            this.vshDataGridView1.Size = new System.Drawing.Size(998, 187);
            this.vshDataGridView1.TabIndex = 1000000126;
            this.vshDataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vshDataGridView1_CellContentClick);
            this.vshDataGridView1.OnKeyEnterPress += new System.Windows.Forms.KeyPressEventHandler(this.vshDataGridView1_OnKeyEnterPress);
            this.vshDataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.vshDataGridView1_CellValidating);
            // 
            // xCodeDataGridViewTextBoxColumn1
            // 
            this.xCodeDataGridViewTextBoxColumn1.AllowLeftEmpty = false;
            this.xCodeDataGridViewTextBoxColumn1.ButtonText = "";
            this.xCodeDataGridViewTextBoxColumn1.ButtonWidth = 0;
            this.xCodeDataGridViewTextBoxColumn1.CellKeyPress = Components.CMP.CellKeyPress.Ignore;
            this.xCodeDataGridViewTextBoxColumn1.DataPropertyName = "xCode";
            this.xCodeDataGridViewTextBoxColumn1.HeaderText = "انتخاب کد هزینه";
            this.xCodeDataGridViewTextBoxColumn1.Name = "xCodeDataGridViewTextBoxColumn1";
            this.xCodeDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xCodeDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xFullNameDataGridViewTextBoxColumn
            // 
            this.xFullNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Ignore;
            this.xFullNameDataGridViewTextBoxColumn.DataPropertyName = "xFullName";
            this.xFullNameDataGridViewTextBoxColumn.HeaderText = "نام حساب";
            this.xFullNameDataGridViewTextBoxColumn.Name = "xFullNameDataGridViewTextBoxColumn";
            this.xFullNameDataGridViewTextBoxColumn.Width = 200;
            // 
            // xSharedPriceDataGridViewTextBoxColumn
            // 
            this.xSharedPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Ignore;
            this.xSharedPriceDataGridViewTextBoxColumn.DataPropertyName = "xSharedPrice";
            this.xSharedPriceDataGridViewTextBoxColumn.HeaderText = "مبلغ تسهیم";
            this.xSharedPriceDataGridViewTextBoxColumn.Name = "xSharedPriceDataGridViewTextBoxColumn";
            this.xSharedPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            this.xSharedPriceDataGridViewTextBoxColumn.Width = 120;
            // 
            // btnSelectFactor
            // 
            this.btnSelectFactor.HeaderText = "انتخاب فاکتور";
            this.btnSelectFactor.Name = "btnSelectFactor";
            // 
            // btnSharePrice
            // 
            this.btnSharePrice.HeaderText = "تسهیم هزینه";
            this.btnSharePrice.Name = "btnSharePrice";
            // 
            // bsspProductCostSharingPrices
            // 
            this.bsspProductCostSharingPrices.DataSource = this.bsProductCostSharing_Select;
            this.bsspProductCostSharingPrices.DataMember = "FK_spProductCostSharing_Select_spProductCostSharingPrices_Select";
            // 
            // bsProductCostSharing_Select
            // 
            this.bsProductCostSharing_Select.DataMember = "spProductCostSharing_Select";
            this.bsProductCostSharing_Select.DataSource = this.dsProductCostSharing_Select1;
            // 
            // dsProductCostSharing_Select1
            // 
            this.dsProductCostSharing_Select1.DataSetName = "dsProductCostSharing_Select";
            this.dsProductCostSharing_Select1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tbSumSharedPrice
            // 
            this.tbSumSharedPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSumSharedPrice.Location = new System.Drawing.Point(292, 222);
            this.tbSumSharedPrice.Name = "tbSumSharedPrice";
            this.tbSumSharedPrice.Size = new System.Drawing.Size(142, 28);
            this.tbSumSharedPrice.TabIndex = 4;
            this.tbSumSharedPrice.Tag = "B";
            this.tbSumSharedPrice.Text = "0";
            this.tbSumSharedPrice.Type = Components.vshNumericLabel.NumericType.Price;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label6.Location = new System.Drawing.Point(440, 225);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(156, 21);
            this.label6.TabIndex = 11;
            this.label6.Text = "جمع هزینه های تسهیم شده:";
            // 
            // NvgtrDetails
            // 
            this.NvgtrDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.NvgtrDetails.AddNewItem = null;
            this.NvgtrDetails.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.NvgtrDetails.AskBeforeSave = true;
            this.NvgtrDetails.AutoSaveAndInsertNewRowOnLastRow = false;
            this.NvgtrDetails.AutoSize = false;
            this.NvgtrDetails.Bindingsrc = this.bsspProductCostSharingPrices;
            this.NvgtrDetails.btnInsertIsClickedNow = false;
            this.NvgtrDetails.BtnPading = 0;
            this.NvgtrDetails.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.All;
            this.NvgtrDetails.CanUser = canUser3;
            this.NvgtrDetails.CheckBeforeArticlePermission = false;
            this.NvgtrDetails.CheckDeleteLastArticle = null;
            this.NvgtrDetails.CountItemFormat = " از ";
            this.NvgtrDetails.Dock = System.Windows.Forms.DockStyle.None;
            this.NvgtrDetails.ds = this.dsProductCostSharing_Select1;
            this.NvgtrDetails.Editable = false;
            this.NvgtrDetails.EnableDelete = true;
            this.NvgtrDetails.EnableEdit = false;
            this.NvgtrDetails.EnableFirst = false;
            this.NvgtrDetails.EnableInsert = true;
            this.NvgtrDetails.EnableLast = false;
            this.NvgtrDetails.EnableNext = false;
            this.NvgtrDetails.EnableOnView = false;
            this.NvgtrDetails.EnablePrevious = false;
            this.NvgtrDetails.EnablePrint = false;
            this.NvgtrDetails.EnableRefresh = false;
            this.NvgtrDetails.EnableSave = false;
            this.NvgtrDetails.ExportFilePath = null;
            this.NvgtrDetails.ExportGridView = this.vshDataGridView1;
            this.NvgtrDetails.ExportKindFormat = Lib.vshNavigator.ExportKind.Excel;
            this.NvgtrDetails.ExportRadGridView = null;
            this.NvgtrDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.NvgtrDetails.GridView = this.vshDataGridView1;
            this.NvgtrDetails.GridViewIsReadOnly = false;
            this.NvgtrDetails.GripMargin = new System.Windows.Forms.Padding(0);
            this.NvgtrDetails.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.NvgtrDetails.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewCode,
            this.btnDeleteCostCode,
            this.btnRegFactorForAllCode,
            this.toolStripButton1});
            this.NvgtrDetails.LableMessage = "";
            this.NvgtrDetails.Location = new System.Drawing.Point(6, 214);
            this.NvgtrDetails.MaintblName = null;
            this.NvgtrDetails.Name = "NvgtrDetails";
            this.NvgtrDetails.NotWorkInGrid = false;
            this.NvgtrDetails.nvgtrDetails = this.vshNavigator2;
            this.NvgtrDetails.Padding = new System.Windows.Forms.Padding(0);
            this.NvgtrDetails.PositionItem = null;
            this.NvgtrDetails.RecordFarsi = "رکورد";
            this.NvgtrDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.NvgtrDetails.SelectPrintKey = null;
            this.NvgtrDetails.ShowCount = true;
            this.NvgtrDetails.ShowDelete = false;
            this.NvgtrDetails.ShowEdit = false;
            this.NvgtrDetails.ShowInsert = false;
            this.NvgtrDetails.ShowIObuttons = Lib.vshNavigator.ShowIOKind.Both;
            this.NvgtrDetails.ShowNavigationButtons = false;
            this.NvgtrDetails.ShowPrint = false;
            this.NvgtrDetails.ShowRefresh = false;
            this.NvgtrDetails.ShowRepeat = false;
            this.NvgtrDetails.ShowSave = false;
            this.NvgtrDetails.ShowSearch = false;
            this.NvgtrDetails.Size = new System.Drawing.Size(998, 50);
            this.NvgtrDetails.Sort = "";
            this.NvgtrDetails.State = Lib.vshNavigator.NavigatorState.All;
            this.NvgtrDetails.TabIndex = 1000000125;
            this.NvgtrDetails.Text = "bindingNavigator1";
            // 
            // btnNewCode
            // 
            this.btnNewCode.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnNewCode.Enabled = false;
            this.btnNewCode.Image = global::ProductPro.Properties.Resources.btnInsert_Image;
            this.btnNewCode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewCode.Name = "btnNewCode";
            this.btnNewCode.Size = new System.Drawing.Size(115, 47);
            this.btnNewCode.Text = "درج حساب هزینه جدید";
            this.btnNewCode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnNewCode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNewCode.ToolTipText = " F2";
            this.btnNewCode.Click += new System.EventHandler(this.btnNewCode_Click);
            // 
            // btnDeleteCostCode
            // 
            this.btnDeleteCostCode.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnDeleteCostCode.Enabled = false;
            this.btnDeleteCostCode.Image = global::ProductPro.Properties.Resources.btnDelete_Image;
            this.btnDeleteCostCode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDeleteCostCode.Name = "btnDeleteCostCode";
            this.btnDeleteCostCode.Size = new System.Drawing.Size(97, 47);
            this.btnDeleteCostCode.Text = "حذف حساب هزینه";
            this.btnDeleteCostCode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDeleteCostCode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDeleteCostCode.Click += new System.EventHandler(this.btnDeleteCode_Click);
            // 
            // btnRegFactorForAllCode
            // 
            this.btnRegFactorForAllCode.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRegFactorForAllCode.Image = global::ProductPro.Properties.Resources.PrdFactorList;
            this.btnRegFactorForAllCode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRegFactorForAllCode.Name = "btnRegFactorForAllCode";
            this.btnRegFactorForAllCode.Size = new System.Drawing.Size(80, 47);
            this.btnRegFactorForAllCode.Text = "درج اسناد تولید";
            this.btnRegFactorForAllCode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRegFactorForAllCode.Click += new System.EventHandler(this.btnRegFactorForAllCode_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.Image = global::ProductPro.Properties.Resources._3875693;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(111, 47);
            this.toolStripButton1.Text = "تسهیم بر اساس مبلغ";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // vshNavigator2
            // 
            this.vshNavigator2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.vshNavigator2.AddNewItem = null;
            this.vshNavigator2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vshNavigator2.AskBeforeSave = true;
            this.vshNavigator2.AutoSaveAndInsertNewRowOnLastRow = false;
            this.vshNavigator2.AutoSize = false;
            this.vshNavigator2.Bindingsrc = this.bsProductCostSharingDetails_Select;
            this.vshNavigator2.btnInsertIsClickedNow = false;
            this.vshNavigator2.BtnPading = 0;
            this.vshNavigator2.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Text;
            this.vshNavigator2.CanUser = canUser4;
            this.vshNavigator2.CheckBeforeArticlePermission = false;
            this.vshNavigator2.CheckDeleteLastArticle = null;
            this.vshNavigator2.CountItemFormat = " از ";
            this.vshNavigator2.Dock = System.Windows.Forms.DockStyle.None;
            this.vshNavigator2.ds = this.dsProductCostSharing_Select1;
            this.vshNavigator2.Editable = false;
            this.vshNavigator2.EnableDelete = false;
            this.vshNavigator2.EnableEdit = false;
            this.vshNavigator2.EnableFirst = false;
            this.vshNavigator2.EnableInsert = false;
            this.vshNavigator2.EnableLast = false;
            this.vshNavigator2.EnableNext = false;
            this.vshNavigator2.EnableOnView = false;
            this.vshNavigator2.EnablePrevious = false;
            this.vshNavigator2.EnablePrint = false;
            this.vshNavigator2.EnableRefresh = false;
            this.vshNavigator2.EnableSave = false;
            this.vshNavigator2.ExportFilePath = null;
            this.vshNavigator2.ExportGridView = this.dataGridView1;
            this.vshNavigator2.ExportKindFormat = Lib.vshNavigator.ExportKind.Excel;
            this.vshNavigator2.ExportRadGridView = null;
            this.vshNavigator2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator2.GridView = this.dataGridView1;
            this.vshNavigator2.GridViewIsReadOnly = false;
            this.vshNavigator2.GripMargin = new System.Windows.Forms.Padding(0);
            this.vshNavigator2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator2.LableMessage = "";
            this.vshNavigator2.Location = new System.Drawing.Point(0, 0);
            this.vshNavigator2.MaintblName = null;
            this.vshNavigator2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.vshNavigator2.Name = "vshNavigator2";
            this.vshNavigator2.NotWorkInGrid = false;
            this.vshNavigator2.PositionItem = null;
            this.vshNavigator2.RecordFarsi = "رکورد";
            this.vshNavigator2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vshNavigator2.SelectPrintKey = null;
            this.vshNavigator2.ShowCount = true;
            this.vshNavigator2.ShowDelete = true;
            this.vshNavigator2.ShowEdit = false;
            this.vshNavigator2.ShowInsert = true;
            this.vshNavigator2.ShowIObuttons = Lib.vshNavigator.ShowIOKind.Both;
            this.vshNavigator2.ShowNavigationButtons = true;
            this.vshNavigator2.ShowPrint = false;
            this.vshNavigator2.ShowRefresh = false;
            this.vshNavigator2.ShowRepeat = false;
            this.vshNavigator2.ShowSave = false;
            this.vshNavigator2.ShowSearch = false;
            this.vshNavigator2.Size = new System.Drawing.Size(1009, 28);
            this.vshNavigator2.Sort = "";
            this.vshNavigator2.State = Lib.vshNavigator.NavigatorState.EditButtons;
            this.vshNavigator2.TabIndex = 3;
            this.vshNavigator2.Text = "bindingNavigator1";
            // 
            // bsProductCostSharingDetails_Select
            // 
            this.bsProductCostSharingDetails_Select.DataSource = this.bsspProductCostSharingPrices;
            this.bsProductCostSharingDetails_Select.DataMember = "FK_spProductCostSharingPrices_Select_spProductCostSharingDetails_Select";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoNavigateToNextControlOnLastRow = false;
            this.dataGridView1.AutoSizeHeight = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView1.ColumnHeadersHeight = 30;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xMatterCodeDataGridViewTextBoxColumn,
            this.xProductInfoDataGridViewTextBoxColumn,
            this.xAmountDataGridViewTextBoxColumn,
            this.xPriceSumNoCost,
            this.xPriceDataGridViewTextBoxColumn,
            this.xPriceHasSharedUnit,
            this.xPriceSum,
            this.xProductPriceDataGridViewTextBoxColumn,
            this.xArticleNo});
            this.dataGridView1.DataSource = this.bsProductCostSharingDetails_Select;
            this.dataGridView1.DeSelectAfterLostFocus = false;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.dataGridView1.Location = new System.Drawing.Point(3, 436);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.NextControl = null;
            this.dataGridView1.PerControl = null;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridView1.RowTemplate.Height = 35;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1009, 271);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseDoubleClick);
            this.dataGridView1.OnKeyInsertPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView1_OnKeyInsertPress);
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.Enter += new System.EventHandler(this.dataGridView1_Enter);
            // 
            // vshNavigator1
            // 
            this.vshNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.vshNavigator1.AddNewItem = null;
            this.vshNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.vshNavigator1.AskBeforeSave = true;
            this.vshNavigator1.AutoSaveAndInsertNewRowOnLastRow = false;
            this.vshNavigator1.AutoSize = false;
            this.vshNavigator1.Bindingsrc = this.bsProductCostSharing_Select;
            this.vshNavigator1.btnInsertIsClickedNow = true;
            this.vshNavigator1.BtnPading = 0;
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Text;
            this.vshNavigator1.CanUser = canUser5;
            this.vshNavigator1.CheckBeforeArticlePermission = false;
            this.vshNavigator1.CheckDeleteLastArticle = null;
            this.vshNavigator1.CountItemFormat = " از ";
            this.vshNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.vshNavigator1.ds = this.dsProductCostSharing_Select1;
            this.vshNavigator1.Editable = false;
            this.vshNavigator1.EnableDelete = false;
            this.vshNavigator1.EnableEdit = true;
            this.vshNavigator1.EnableFirst = false;
            this.vshNavigator1.EnableInsert = false;
            this.vshNavigator1.EnableLast = false;
            this.vshNavigator1.EnableNext = false;
            this.vshNavigator1.EnableOnView = false;
            this.vshNavigator1.EnablePrevious = false;
            this.vshNavigator1.EnablePrint = false;
            this.vshNavigator1.EnableRefresh = false;
            this.vshNavigator1.EnableSave = false;
            this.vshNavigator1.ExportFilePath = null;
            this.vshNavigator1.ExportGridView = this.dataGridView1;
            this.vshNavigator1.ExportKindFormat = Lib.vshNavigator.ExportKind.Excel;
            this.vshNavigator1.ExportRadGridView = null;
            this.vshNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GridView = this.dataGridView1;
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
            this.vshNavigator1.ShowIObuttons = Lib.vshNavigator.ShowIOKind.Both;
            this.vshNavigator1.ShowNavigationButtons = true;
            this.vshNavigator1.ShowPrint = true;
            this.vshNavigator1.ShowRefresh = true;
            this.vshNavigator1.ShowRepeat = false;
            this.vshNavigator1.ShowSave = true;
            this.vshNavigator1.ShowSearch = false;
            this.vshNavigator1.Size = new System.Drawing.Size(1009, 25);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.NavigateButtons;
            this.vshNavigator1.TabIndex = 25;
            this.vshNavigator1.Text = "bindingNavigator1";
            this.vshNavigator1.AfterPositionChange += new System.EventHandler(this.vshNavigator1_AfterPositionChange);
            this.vshNavigator1.BeforeSave += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_BeforeSave);
            this.vshNavigator1.AfterEditableChange += new System.EventHandler(this.vshNavigator1_AfterEditableChange);
            this.vshNavigator1.AfterSave += new System.EventHandler(this.vshNavigator1_AfterSave);
            this.vshNavigator1.BeforeInsert += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_BeforeInsert);
            this.vshNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_OnViewReport);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vshNavigator2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel1.Location = new System.Drawing.Point(3, 713);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1009, 24);
            this.panel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbDate);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.btnReg);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbDate2);
            this.groupBox1.Controls.Add(this.tbComments);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.tbDate1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(0, 35);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(1015, 121);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "درج اسناد تولید";
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.button2.Location = new System.Drawing.Point(196, 18);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(89, 53);
            this.button2.TabIndex = 1000000121;
            this.button2.Text = "تسهیم بر اساس مبلغ کل تولید";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label4.Location = new System.Drawing.Point(970, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 21);
            this.label4.TabIndex = 1000000120;
            this.label4.Text = "تاریخ:";
            // 
            // tbDate
            // 
            this.tbDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDate.DataBindings.Add(new System.Windows.Forms.Binding("Date", this.bsProductCostSharing_Select, "xDate", true));
            this.tbDate.Date = "0000/01/01";
            this.tbDate.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbDate.ForeColor = System.Drawing.Color.White;
            this.tbDate.Location = new System.Drawing.Point(820, 18);
            this.tbDate.Name = "tbDate";
            this.tbDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbDate.Size = new System.Drawing.Size(107, 28);
            this.tbDate.TabIndex = 1000000120;
            this.tbDate.Tag = 9999;
            this.tbDate.Text = "0000/01/01";
            this.tbDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.button1.Location = new System.Drawing.Point(101, 18);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(89, 53);
            this.button1.TabIndex = 1000000119;
            this.button1.Text = "تسهیم بر اساس تعداد تولید";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // btnReg
            // 
            this.btnReg.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnReg.Location = new System.Drawing.Point(6, 18);
            this.btnReg.Name = "btnReg";
            this.btnReg.Size = new System.Drawing.Size(89, 53);
            this.btnReg.TabIndex = 1000000113;
            this.btnReg.Text = "درج اسناد تولید";
            this.btnReg.UseVisualStyleBackColor = true;
            this.btnReg.Visible = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label2.Location = new System.Drawing.Point(745, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 21);
            this.label2.TabIndex = 1000000112;
            this.label2.Text = "تا تاریخ:";
            // 
            // tbDate2
            // 
            this.tbDate2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDate2.DataBindings.Add(new System.Windows.Forms.Binding("Date", this.bsProductCostSharing_Select, "xToDate", true));
            this.tbDate2.Date = "0000/01/01";
            this.tbDate2.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbDate2.ForeColor = System.Drawing.Color.White;
            this.tbDate2.Location = new System.Drawing.Point(632, 52);
            this.tbDate2.Name = "tbDate2";
            this.tbDate2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbDate2.Size = new System.Drawing.Size(107, 28);
            this.tbDate2.TabIndex = 1000000111;
            this.tbDate2.Tag = 9999;
            this.tbDate2.Text = "0000/01/01";
            this.tbDate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbComments
            // 
            this.tbComments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbComments.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsProductCostSharing_Select, "xComments", true));
            this.tbComments.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbComments.ForeColor = System.Drawing.Color.Black;
            this.tbComments.Location = new System.Drawing.Point(480, 88);
            this.tbComments.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbComments.Name = "tbComments";
            this.tbComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbComments.Size = new System.Drawing.Size(447, 28);
            this.tbComments.TabIndex = 1000000109;
            this.tbComments.Tag = "Enter";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label15.Location = new System.Drawing.Point(956, 88);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 23);
            this.label15.TabIndex = 1000000110;
            this.label15.Text = "شرح:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDate1
            // 
            this.tbDate1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDate1.DataBindings.Add(new System.Windows.Forms.Binding("Date", this.bsProductCostSharing_Select, "xFromDate", true));
            this.tbDate1.Date = "0000/01/01";
            this.tbDate1.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbDate1.ForeColor = System.Drawing.Color.White;
            this.tbDate1.Location = new System.Drawing.Point(820, 52);
            this.tbDate1.Name = "tbDate1";
            this.tbDate1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbDate1.Size = new System.Drawing.Size(107, 28);
            this.tbDate1.TabIndex = 0;
            this.tbDate1.Tag = 9999;
            this.tbDate1.Text = "0000/01/01";
            this.tbDate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label7.Location = new System.Drawing.Point(957, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 21);
            this.label7.TabIndex = 6;
            this.label7.Text = "از تاریخ:";
            // 
            // vshDateTextbox1
            // 
            this.vshDateTextbox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vshDateTextbox1.DataBindings.Add(new System.Windows.Forms.Binding("Date", this.bsProductCostSharing_Select, "xBirthDate", true));
            this.vshDateTextbox1.Date = "0000/01/01";
            this.vshDateTextbox1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshDateTextbox1.ForeColor = System.Drawing.Color.White;
            this.vshDateTextbox1.Location = new System.Drawing.Point(435, 99);
            this.vshDateTextbox1.Name = "vshDateTextbox1";
            this.vshDateTextbox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.vshDateTextbox1.Size = new System.Drawing.Size(154, 24);
            this.vshDateTextbox1.TabIndex = 9;
            this.vshDateTextbox1.Tag = 9999;
            this.vshDateTextbox1.Text = "0000/01/01";
            this.vshDateTextbox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // sqldaCashInsert
            // 
            this.sqldaCashInsert.SelectCommand = this.sqlCommand5;
            this.sqldaCashInsert.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spDepositDetails_CashInsert", new System.Data.Common.DataColumnMapping[] {
                new System.Data.Common.DataColumnMapping("x_", "x_"),
                new System.Data.Common.DataColumnMapping("xDeposit_", "xDeposit_"),
                new System.Data.Common.DataColumnMapping("xPerson_", "xPerson_"),
                new System.Data.Common.DataColumnMapping("xPrice", "xPrice"),
                new System.Data.Common.DataColumnMapping("xArticleDetails_", "xArticleDetails_")})});
            // 
            // sqlCommand5
            // 
            this.sqlCommand5.CommandText = "dbo.spDepositDetails_CashInsert";
            this.sqlCommand5.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand5.Connection = this.sqlConnection1;
            this.sqlCommand5.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xDeposit_", System.Data.SqlDbType.Int, 4)});
            // 
            // bsCode
            // 
            this.bsCode.DataSource = this.dsProductCostSharing_Select1;
            this.bsCode.Position = 0;
            // 
            // spProductCostSharing_SelectTableAdapter
            // 
            this.spProductCostSharing_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // spProductCostSharingDetails_SelectTableAdapter
            // 
            this.spProductCostSharingDetails_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // spProductCostSharingPrices_SelectTableAdapter
            // 
            this.spProductCostSharingPrices_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // xMatterCodeDataGridViewTextBoxColumn
            // 
            this.xMatterCodeDataGridViewTextBoxColumn.DataPropertyName = "xMatterCode";
            this.xMatterCodeDataGridViewTextBoxColumn.HeaderText = "کد محصول";
            this.xMatterCodeDataGridViewTextBoxColumn.Name = "xMatterCodeDataGridViewTextBoxColumn";
            this.xMatterCodeDataGridViewTextBoxColumn.Width = 90;
            // 
            // xProductInfoDataGridViewTextBoxColumn
            // 
            this.xProductInfoDataGridViewTextBoxColumn.AllowLeftEmpty = false;
            this.xProductInfoDataGridViewTextBoxColumn.ButtonText = "";
            this.xProductInfoDataGridViewTextBoxColumn.ButtonWidth = 0;
            this.xProductInfoDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Ignore;
            this.xProductInfoDataGridViewTextBoxColumn.DataPropertyName = "xProductInfo";
            this.xProductInfoDataGridViewTextBoxColumn.HeaderText = "مشخصات محصول";
            this.xProductInfoDataGridViewTextBoxColumn.LabelColor = System.Drawing.Color.Empty;
            this.xProductInfoDataGridViewTextBoxColumn.LabelFont = null;
            this.xProductInfoDataGridViewTextBoxColumn.Name = "xProductInfoDataGridViewTextBoxColumn";
            this.xProductInfoDataGridViewTextBoxColumn.SideStyle = Components.TextAndButtonAndLabelControl.CSStyle.Label;
            this.xProductInfoDataGridViewTextBoxColumn.TextBoxWidth = 100;
            this.xProductInfoDataGridViewTextBoxColumn.Width = 260;
            // 
            // xAmountDataGridViewTextBoxColumn
            // 
            this.xAmountDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Ignore;
            this.xAmountDataGridViewTextBoxColumn.DataPropertyName = "xAmount";
            this.xAmountDataGridViewTextBoxColumn.HeaderText = "تعداد تولید";
            this.xAmountDataGridViewTextBoxColumn.Name = "xAmountDataGridViewTextBoxColumn";
            this.xAmountDataGridViewTextBoxColumn.Width = 60;
            // 
            // xPriceSumNoCost
            // 
            this.xPriceSumNoCost.CellKeyPress = Components.CMP.CellKeyPress.Ignore;
            this.xPriceSumNoCost.DataPropertyName = "xPriceSumNoCost";
            this.xPriceSumNoCost.HeaderText = "بهای کل قبل تسهیم";
            this.xPriceSumNoCost.Name = "xPriceSumNoCost";
            this.xPriceSumNoCost.ReadOnly = true;
            this.xPriceSumNoCost.UseStarCaracter = false;
            // 
            // xPriceDataGridViewTextBoxColumn
            // 
            this.xPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Ignore;
            this.xPriceDataGridViewTextBoxColumn.DataPropertyName = "xPrice";
            this.xPriceDataGridViewTextBoxColumn.HeaderText = "مبلغ تسهیم شده";
            this.xPriceDataGridViewTextBoxColumn.Name = "xPriceDataGridViewTextBoxColumn";
            this.xPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            this.xPriceDataGridViewTextBoxColumn.Width = 120;
            // 
            // xPriceHasSharedUnit
            // 
            this.xPriceHasSharedUnit.CellKeyPress = Components.CMP.CellKeyPress.Ignore;
            this.xPriceHasSharedUnit.DataPropertyName = "xPriceHasSharedUnit";
            this.xPriceHasSharedUnit.HeaderText = "مبلغ تسهیم شده واحد ";
            this.xPriceHasSharedUnit.Name = "xPriceHasSharedUnit";
            this.xPriceHasSharedUnit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xPriceHasSharedUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xPriceHasSharedUnit.UseStarCaracter = false;
            // 
            // xPriceSum
            // 
            this.xPriceSum.CellKeyPress = Components.CMP.CellKeyPress.Ignore;
            this.xPriceSum.DataPropertyName = "xPriceSum";
            this.xPriceSum.HeaderText = "بهای تمام شده کل";
            this.xPriceSum.Name = "xPriceSum";
            this.xPriceSum.UseStarCaracter = false;
            // 
            // xProductPriceDataGridViewTextBoxColumn
            // 
            this.xProductPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Ignore;
            this.xProductPriceDataGridViewTextBoxColumn.DataPropertyName = "xProductPrice";
            this.xProductPriceDataGridViewTextBoxColumn.HeaderText = "بهای محصول";
            this.xProductPriceDataGridViewTextBoxColumn.Name = "xProductPriceDataGridViewTextBoxColumn";
            this.xProductPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xProductPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xProductPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xArticleNo
            // 
            this.xArticleNo.DataPropertyName = "xArticleNo";
            this.xArticleNo.HeaderText = "سند";
            this.xArticleNo.Name = "xArticleNo";
            this.xArticleNo.ReadOnly = true;
            this.xArticleNo.Width = 60;
            // 
            // frmProductCostSharing
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CheckSecurity = false;
            this.ClientSize = new System.Drawing.Size(1015, 740);
            this.Controls.Add(this.tableLayoutPanel1);
            this.HasRowInGrid = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmProductCostSharing";
            this.Navigator = this.vshNavigator1;
            this.Tag = "frmProductCostSharing";
            this.Text = "تسهیم هزینه سربار تولید";
            this.Load += new System.EventHandler(this.frmUser_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsspProductCostSharingPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductCostSharing_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProductCostSharing_Select1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NvgtrDetails)).EndInit();
            this.NvgtrDetails.ResumeLayout(false);
            this.NvgtrDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductCostSharingDetails_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Windows.Forms.BindingSource bsProductCostSharing_Select;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private Components.vshDateTextbox tbDate1;
        private Components.vshDateTextbox vshDateTextbox1;
        public int xCode_ = -1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Components.vshDataGridView dataGridView1;
        private Lib.vshNavigator vshNavigator2;
        private System.Data.SqlClient.SqlDataAdapter sqldaCashInsert;
        private System.Data.SqlClient.SqlCommand sqlCommand5;
        private System.Windows.Forms.BindingSource bsProductCostSharingDetails_Select;
        private ProductPro.Input.ds.dsProductFactor dsProductCostSharing_Select1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.BindingSource bsCode;
        private System.Windows.Forms.Label label2;
        private Components.vshDateTextbox tbDate2;
        private System.Windows.Forms.TextBox tbComments;
        private Lib.vshNavigator vshNavigator1;
        private System.Windows.Forms.Button btnReg;
        private ProductPro.Input.ds.dsProductFactorTableAdapters.spProductCostSharing_SelectTableAdapter spProductCostSharing_SelectTableAdapter;
        private ProductPro.Input.ds.dsProductFactorTableAdapters.spProductCostSharingDetails_SelectTableAdapter spProductCostSharingDetails_SelectTableAdapter;
        private System.Windows.Forms.Label label4;
        private Components.vshDateTextbox tbDate;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private Components.vshNumericLabel tbSumSharedPrice;
        private System.Windows.Forms.Label label6;
        private Lib.vshNavigator NvgtrDetails;
        private System.Windows.Forms.ToolStripButton btnNewCode;
        private System.Windows.Forms.ToolStripButton btnDeleteCostCode;
        private System.Windows.Forms.BindingSource bsspProductCostSharingPrices;
        private ProductPro.Input.ds.dsProductFactorTableAdapters.spProductCostSharingPrices_SelectTableAdapter spProductCostSharingPrices_SelectTableAdapter;
        private Components.vshDataGridView vshDataGridView1;
        private Components.vshDataGridViewTextAndButtonColumn xCodeDataGridViewTextBoxColumn1;
        private Components.vshDataGridViewTextBoxColumn xFullNameDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xSharedPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn btnSelectFactor;
        private System.Windows.Forms.DataGridViewButtonColumn btnSharePrice;
        private System.Windows.Forms.ToolStripButton btnRegFactorForAllCode;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn xMatterCodeDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextAndButtonAndLabelColumn xProductInfoDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xAmountDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xPriceSumNoCost;
        private Components.MslDataGridViewPriceTextBoxColumn xPriceDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xPriceHasSharedUnit;
        private Components.MslDataGridViewPriceTextBoxColumn xPriceSum;
        private Components.MslDataGridViewPriceTextBoxColumn xProductPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xArticleNo;

    }
}
