namespace ProductPro
{
    partial class frmContractorBuyPrice
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// This method is required for Windows Form Designer support - Do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            Lib.Permission.CanUser canUser2 = new Lib.Permission.CanUser();
            this.bsDetails = new System.Windows.Forms.BindingSource(this.components);
            this.bsMaster = new System.Windows.Forms.BindingSource(this.components);
            this.dsMatter = new ProductPro.def.ds.dsProduct();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dgDetails = new Components.vshDataGridView();
            this.xMatterCodeDataGridViewTextBoxColumn = new Components.vshDataGridViewTextAndButtonColumn();
            this.xMatterNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xUnitNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xBuyPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.nvgtrDetails = new Lib.vshNavigator();
            this.nvgtrMaster = new Lib.vshNavigator();
            this.filterView1 = new Lib.vshFilterView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmxFactorCode = new Accounting.SelectCodeNew();
            this.tbFromDate = new Components.vshDateTextbox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.spMatter_ComboTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.spMatter_ComboTableAdapter();
            this.bsMatter = new System.Windows.Forms.BindingSource(this.components);
            this.spContractorBuyPrice_SelectTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.spContractorBuyPrice_SelectTableAdapter();
            this.spContractorBuyPriceDetails_SelectTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.spContractorBuyPriceDetails_SelectTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMatter)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nvgtrDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nvgtrMaster)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter)).BeginInit();
            this.SuspendLayout();
            // 
            // bsDetails
            // 
            this.bsDetails.DataSource = this.bsMaster;
            this.bsDetails.DataMember = "FK_spContractorBuyPrice_Select_spContractorBuyPriceDetails_Select";
            // 
            // bsMaster
            // 
            this.bsMaster.DataMember = "spContractorBuyPrice_Select";
            this.bsMaster.DataSource = this.dsMatter;
            // 
            // dsMatter
            // 
            this.dsMatter.DataSetName = "dsMatter";
            this.dsMatter.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.nvgtrMaster, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.filterView1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(-25, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(744, 648);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 86);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(738, 520);
            this.groupBox1.TabIndex = 1000000119;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.dgDetails, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.nvgtrDetails, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 24);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(732, 493);
            this.tableLayoutPanel2.TabIndex = 1000000121;
            // 
            // dgDetails
            // 
            this.dgDetails.AllowUserToAddRows = false;
            this.dgDetails.AllowUserToDeleteRows = false;
            this.dgDetails.AllowUserToResizeRows = false;
            this.dgDetails.AutoGenerateColumns = false;
            this.dgDetails.AutoNavigateToNextControlOnLastRow = false;
            this.dgDetails.AutoSizeHeight = false;
            this.dgDetails.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgDetails.ColumnHeadersHeight = 30;
            this.dgDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xMatterCodeDataGridViewTextBoxColumn,
            this.xMatterNameDataGridViewTextBoxColumn,
            this.xUnitNameDataGridViewTextBoxColumn,
            this.xBuyPriceDataGridViewTextBoxColumn});
            this.dgDetails.DataSource = this.bsDetails;
            this.dgDetails.DeSelectAfterLostFocus = false;
            this.dgDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetails.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgDetails.Font = new System.Drawing.Font("B Yekan", 10F);
            this.dgDetails.Location = new System.Drawing.Point(3, 3);
            this.dgDetails.Name = "dgDetails";
            this.dgDetails.NextControl = null;
            this.dgDetails.PerControl = null;
            this.dgDetails.RowHeadersWidth = 40;
            this.dgDetails.RowTemplate.Height = 26;
            this.dgDetails.Size = new System.Drawing.Size(726, 462);
            this.dgDetails.TabIndex = 1000000117;
            this.dgDetails.OnKeyPlusPress += new System.Windows.Forms.KeyPressEventHandler(this.dgDetails_OnKeyPlusPress);
            this.dgDetails.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgDetails_CellValidating);
            this.dgDetails.Enter += new System.EventHandler(this.dgDetails_Enter);
            // 
            // xMatterCodeDataGridViewTextBoxColumn
            // 
            this.xMatterCodeDataGridViewTextBoxColumn.AllowLeftEmpty = false;
            this.xMatterCodeDataGridViewTextBoxColumn.ButtonText = "";
            this.xMatterCodeDataGridViewTextBoxColumn.ButtonWidth = 0;
            this.xMatterCodeDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xMatterCodeDataGridViewTextBoxColumn.DataPropertyName = "xMatterCode";
            this.xMatterCodeDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xMatterCodeDataGridViewTextBoxColumn.HeaderText = "کد کالا";
            this.xMatterCodeDataGridViewTextBoxColumn.Name = "xMatterCodeDataGridViewTextBoxColumn";
            this.xMatterCodeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xMatterCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xMatterNameDataGridViewTextBoxColumn
            // 
            this.xMatterNameDataGridViewTextBoxColumn.DataPropertyName = "xMatterName";
            this.xMatterNameDataGridViewTextBoxColumn.HeaderText = "نام کالا";
            this.xMatterNameDataGridViewTextBoxColumn.Name = "xMatterNameDataGridViewTextBoxColumn";
            this.xMatterNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.xMatterNameDataGridViewTextBoxColumn.Width = 300;
            // 
            // xUnitNameDataGridViewTextBoxColumn
            // 
            this.xUnitNameDataGridViewTextBoxColumn.DataPropertyName = "xUnit_Name";
            this.xUnitNameDataGridViewTextBoxColumn.HeaderText = "واحد کالا";
            this.xUnitNameDataGridViewTextBoxColumn.Name = "xUnitNameDataGridViewTextBoxColumn";
            this.xUnitNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xBuyPriceDataGridViewTextBoxColumn
            // 
            this.xBuyPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xBuyPriceDataGridViewTextBoxColumn.DataPropertyName = "xBuyPrice";
            this.xBuyPriceDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xBuyPriceDataGridViewTextBoxColumn.HeaderText = "مبلغ خرید";
            this.xBuyPriceDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xBuyPriceDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xBuyPriceDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xBuyPriceDataGridViewTextBoxColumn.Name = "xBuyPriceDataGridViewTextBoxColumn";
            this.xBuyPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xBuyPriceDataGridViewTextBoxColumn.Show4User = true;
            this.xBuyPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xBuyPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // nvgtrDetails
            // 
            this.nvgtrDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nvgtrDetails.AddNewItem = null;
            this.nvgtrDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nvgtrDetails.AskBeforeSave = true;
            this.nvgtrDetails.AutoSaveAndInsertNewRowOnLastRow = false;
            this.nvgtrDetails.AutoSize = false;
            this.nvgtrDetails.BackColor = System.Drawing.SystemColors.Control;
            this.nvgtrDetails.Bindingsrc = this.bsDetails;
            this.nvgtrDetails.btnInsertIsClickedNow = false;
            this.nvgtrDetails.BtnPading = 0;
            this.nvgtrDetails.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.TextAndImage;
            this.nvgtrDetails.CanUser = canUser1;
            this.nvgtrDetails.CheckBeforeArticlePermission = false;
            this.nvgtrDetails.CheckDeleteLastArticle = null;
            this.nvgtrDetails.CountItemFormat = " از ";
            this.nvgtrDetails.Dock = System.Windows.Forms.DockStyle.None;
            this.nvgtrDetails.ds = this.dsMatter;
            this.nvgtrDetails.Editable = false;
            this.nvgtrDetails.EnableDelete = false;
            this.nvgtrDetails.EnableEdit = false;
            this.nvgtrDetails.EnableFirst = false;
            this.nvgtrDetails.EnableInsert = false;
            this.nvgtrDetails.EnableLast = false;
            this.nvgtrDetails.EnableNext = false;
            this.nvgtrDetails.EnableOnView = true;
            this.nvgtrDetails.EnablePrevious = false;
            this.nvgtrDetails.EnablePrint = true;
            this.nvgtrDetails.EnableRefresh = false;
            this.nvgtrDetails.EnableSave = false;
            this.nvgtrDetails.ExportFilePath = null;
            this.nvgtrDetails.ExportGridView = this.dgDetails;
            this.nvgtrDetails.ExportKindFormat = Lib.vshNavigator.ExportKind.Pdf;
            this.nvgtrDetails.ExportRadGridView = null;
            this.nvgtrDetails.FilterForExport = null;
            this.nvgtrDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.nvgtrDetails.GridView = this.dgDetails;
            this.nvgtrDetails.GridViewIsReadOnly = false;
            this.nvgtrDetails.GripMargin = new System.Windows.Forms.Padding(0);
            this.nvgtrDetails.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.nvgtrDetails.LableMessage = "";
            this.nvgtrDetails.Location = new System.Drawing.Point(0, 468);
            this.nvgtrDetails.MaintblName = null;
            this.nvgtrDetails.Name = "nvgtrDetails";
            this.nvgtrDetails.NotWorkInGrid = false;
            this.nvgtrDetails.PositionItem = null;
            this.nvgtrDetails.RecordFarsi = "رکورد";
            this.nvgtrDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nvgtrDetails.SelectPrintKey = null;
            this.nvgtrDetails.ShowCount = true;
            this.nvgtrDetails.ShowDelete = true;
            this.nvgtrDetails.ShowEdit = false;
            this.nvgtrDetails.ShowInsert = true;
            this.nvgtrDetails.ShowIObuttons = Lib.vshNavigator.ShowIOKind.ExcelOnly;
            this.nvgtrDetails.ShowNavigationButtons = true;
            this.nvgtrDetails.ShowPrint = false;
            this.nvgtrDetails.ShowRefresh = false;
            this.nvgtrDetails.ShowRepeat = false;
            this.nvgtrDetails.ShowSave = false;
            this.nvgtrDetails.ShowSearch = false;
            this.nvgtrDetails.Size = new System.Drawing.Size(732, 25);
            this.nvgtrDetails.Sort = "";
            this.nvgtrDetails.State = Lib.vshNavigator.NavigatorState.Details;
            this.nvgtrDetails.TabIndex = 1000000118;
            this.nvgtrDetails.Text = "bindingNavigator1";
            // 
            // nvgtrMaster
            // 
            this.nvgtrMaster.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nvgtrMaster.AddNewItem = null;
            this.nvgtrMaster.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nvgtrMaster.AskBeforeSave = true;
            this.nvgtrMaster.AutoSaveAndInsertNewRowOnLastRow = false;
            this.nvgtrMaster.AutoSize = false;
            this.nvgtrMaster.Bindingsrc = this.bsMaster;
            this.nvgtrMaster.btnInsertIsClickedNow = false;
            this.nvgtrMaster.BtnPading = 0;
            this.nvgtrMaster.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.TextAndImage;
            this.nvgtrMaster.CanUser = canUser2;
            this.nvgtrMaster.CheckBeforeArticlePermission = false;
            this.nvgtrMaster.CheckDeleteLastArticle = null;
            this.nvgtrMaster.CountItemFormat = " از ";
            this.nvgtrMaster.Dock = System.Windows.Forms.DockStyle.None;
            this.nvgtrMaster.ds = this.dsMatter;
            this.nvgtrMaster.Editable = false;
            this.nvgtrMaster.EnableDelete = true;
            this.nvgtrMaster.EnableEdit = true;
            this.nvgtrMaster.EnableFirst = true;
            this.nvgtrMaster.EnableInsert = true;
            this.nvgtrMaster.EnableLast = true;
            this.nvgtrMaster.EnableNext = true;
            this.nvgtrMaster.EnableOnView = false;
            this.nvgtrMaster.EnablePrevious = true;
            this.nvgtrMaster.EnablePrint = false;
            this.nvgtrMaster.EnableRefresh = false;
            this.nvgtrMaster.EnableSave = false;
            this.nvgtrMaster.ExportFilePath = null;
            this.nvgtrMaster.ExportGridView = null;
            this.nvgtrMaster.ExportKindFormat = Lib.vshNavigator.ExportKind.Pdf;
            this.nvgtrMaster.ExportRadGridView = null;
            this.nvgtrMaster.FilterForExport = null;
            this.nvgtrMaster.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.nvgtrMaster.GridViewIsReadOnly = false;
            this.nvgtrMaster.GripMargin = new System.Windows.Forms.Padding(0);
            this.nvgtrMaster.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.nvgtrMaster.LableMessage = "";
            this.nvgtrMaster.Location = new System.Drawing.Point(3, 4);
            this.nvgtrMaster.MaintblName = null;
            this.nvgtrMaster.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nvgtrMaster.Name = "nvgtrMaster";
            this.nvgtrMaster.NotWorkInGrid = false;
            this.nvgtrMaster.nvgtrDetails = this.nvgtrDetails;
            this.nvgtrMaster.PositionItem = null;
            this.nvgtrMaster.RecordFarsi = "رکورد";
            this.nvgtrMaster.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nvgtrMaster.SelectPrintKey = null;
            this.nvgtrMaster.ShowCount = true;
            this.nvgtrMaster.ShowDelete = true;
            this.nvgtrMaster.ShowEdit = true;
            this.nvgtrMaster.ShowInsert = true;
            this.nvgtrMaster.ShowIObuttons = Lib.vshNavigator.ShowIOKind.ExcelOnly;
            this.nvgtrMaster.ShowNavigationButtons = true;
            this.nvgtrMaster.ShowPrint = true;
            this.nvgtrMaster.ShowRefresh = true;
            this.nvgtrMaster.ShowRepeat = false;
            this.nvgtrMaster.ShowSave = true;
            this.nvgtrMaster.ShowSearch = false;
            this.nvgtrMaster.Size = new System.Drawing.Size(738, 31);
            this.nvgtrMaster.Sort = "";
            this.nvgtrMaster.State = Lib.vshNavigator.NavigatorState.Info;
            this.nvgtrMaster.TabIndex = 1000000035;
            this.nvgtrMaster.Text = "bindingNavigator1";
            this.nvgtrMaster.BeforeSave += new System.ComponentModel.CancelEventHandler(this.nvgtrMaster_BeforeSave);
            this.nvgtrMaster.BeforeEditableChange += new System.ComponentModel.CancelEventHandler(this.nvgtrMaster_BeforeEditableChange);
            this.nvgtrMaster.AfterEditableChange += new System.EventHandler(this.nvgtrMaster_AfterEditableChange);
            this.nvgtrMaster.BeforeInsert += new System.ComponentModel.CancelEventHandler(this.nvgtrMaster_BeforeInsert);
            // 
            // filterView1
            // 
            this.filterView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterView1.FilterColoumn = null;
            this.filterView1.FilterOperator = "LIKE";
            this.filterView1.FilterSuffixTextAnd = "";
            this.filterView1.FilterSuffixTextOR = "";
            this.filterView1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterView1.Location = new System.Drawing.Point(3, 613);
            this.filterView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterView1.Name = "filterView1";
            this.filterView1.Navigator = null;
            this.filterView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.filterView1.Size = new System.Drawing.Size(738, 31);
            this.filterView1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.cmxFactorCode);
            this.panel1.Controls.Add(this.tbFromDate);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel1.Location = new System.Drawing.Point(3, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(738, 38);
            this.panel1.TabIndex = 0;
            // 
            // cmxFactorCode
            // 
            this.cmxFactorCode._WithFilterCode = false;
            this.cmxFactorCode.AllowLeftEmpty = false;
            this.cmxFactorCode.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmxFactorCode.CodeListFilter = "";
            this.cmxFactorCode.ComboCodeWidth = 105;
            this.cmxFactorCode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsMaster, "xContractor_", true));
            this.cmxFactorCode.Filter = null;
            this.cmxFactorCode.Font = new System.Drawing.Font("B Yekan", 10F);
            this.cmxFactorCode.HasExistingBindingSource = false;
            this.cmxFactorCode.lbAccountNameText = "";
            this.cmxFactorCode.lbCodeNameText = "";
            this.cmxFactorCode.Location = new System.Drawing.Point(131, 5);
            this.cmxFactorCode.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.cmxFactorCode.MinimumSize = new System.Drawing.Size(300, 31);
            this.cmxFactorCode.Name = "cmxFactorCode";
            this.cmxFactorCode.ReadOnly = false;
            this.cmxFactorCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxFactorCode.SelectedIndex = -1;
            this.cmxFactorCode.SetLastCodeOnSelectedCodeChange = false;
            this.cmxFactorCode.ShowDialogOnEnter = true;
            this.cmxFactorCode.Size = new System.Drawing.Size(309, 31);
            this.cmxFactorCode.TabIndex = 1000000115;
            this.cmxFactorCode.xCrsName = "";
            this.cmxFactorCode.xParentCode_ = 0;
            // 
            // tbFromDate
            // 
            this.tbFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFromDate.DataBindings.Add(new System.Windows.Forms.Binding("Date", this.bsMaster, "xDate", true));
            this.tbFromDate.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbFromDate.ForeColor = System.Drawing.Color.Black;
            this.tbFromDate.Location = new System.Drawing.Point(553, 5);
            this.tbFromDate.Name = "tbFromDate";
            this.tbFromDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbFromDate.Size = new System.Drawing.Size(124, 28);
            this.tbFromDate.TabIndex = 0;
            this.tbFromDate.Tag = "";
            this.tbFromDate.Text = "0001/01/01";
            this.tbFromDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label5.Location = new System.Drawing.Point(671, 5);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 26);
            this.label5.TabIndex = 1000000114;
            this.label5.Text = "تاریخ:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label1.Location = new System.Drawing.Point(434, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 26);
            this.label1.TabIndex = 1000000116;
            this.label1.Text = "پیمانکار:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.;Initial Catalog=_Accounting;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // spMatter_ComboTableAdapter
            // 
            this.spMatter_ComboTableAdapter.ClearBeforeFill = true;
            // 
            // bsMatter
            // 
            this.bsMatter.DataMember = "spMatter_Combo";
            this.bsMatter.DataSource = this.dsMatter;
            // 
            // spContractorBuyPrice_SelectTableAdapter
            // 
            this.spContractorBuyPrice_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // spContractorBuyPriceDetails_SelectTableAdapter
            // 
            this.spContractorBuyPriceDetails_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // frmContractorBuyPrice
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(719, 648);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmContractorBuyPrice";
            this.Tag = "frmContractorBuyPrice";
            this.Text = "استعلام قیمت از پیمانکار";
            this.Load += new System.EventHandler(this.frmUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMatter)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nvgtrDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nvgtrMaster)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ProductPro.def.ds.dsProduct.spMatter_ComboRow[] drCurMAr;
        private System.Windows.Forms.BindingSource bsDetails;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private Lib.vshFilterView filterView1;
        private ProductPro.def.ds.dsProduct dsMatter;
        private Components.vshDateTextbox tbFromDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.BindingSource bsMaster;
        private Lib.vshNavigator nvgtrMaster;
        private Components.vshDataGridView dgDetails;
        private Lib.vshNavigator nvgtrDetails;
        
        private int xCurFactor_ = -1;
        private ProductPro.def.ds.dsProductTableAdapters.spMatter_ComboTableAdapter spMatter_ComboTableAdapter;
        private System.Windows.Forms.BindingSource bsMatter;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ProductPro.def.ds.dsProductTableAdapters.spContractorBuyPrice_SelectTableAdapter spContractorBuyPrice_SelectTableAdapter;
        private ProductPro.def.ds.dsProductTableAdapters.spContractorBuyPriceDetails_SelectTableAdapter spContractorBuyPriceDetails_SelectTableAdapter;
        private Accounting.SelectCodeNew cmxFactorCode;
        private System.Windows.Forms.Label label1;
        private Components.vshDataGridViewTextAndButtonColumn xMatterCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xMatterNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xUnitNameDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xBuyPriceDataGridViewTextBoxColumn;
    }
}
