namespace ProductPro
{
    partial class frmPrdGetSellPriceList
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
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bsTellBook = new System.Windows.Forms.BindingSource(this.components);
            this.dsProduct1 = new ProductPro.def.ds.dsProduct();
            this.tbAccountNo = new Lib.vshMultiFilterViewPro();
            this.mslDatagrid1 = new Components.vshDataGridView();
            this.sqlConnection2 = new System.Data.SqlClient.SqlConnection();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.spPrdGetSellPriceListTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.spPrdGetSellPriceListTableAdapter();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.filterView1 = new Lib.vshFilterView();
            this.dgvRequest = new Components.DataGridViewMrg();
            this.xProductDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xPrdName = new Components.vshDataGridViewTextAndButtonAndLabelColumn();
            this.xDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.bsProductDetails = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbPrd = new System.Windows.Forms.RadioButton();
            this.rbPrdDetails = new System.Windows.Forms.RadioButton();
            this.xNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xMatterCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xProductNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xSumPriceWithExpenseDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xFinishedPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xCurSellPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xSellPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xBenefitRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xSumPrice = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xExpenseRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bsTellBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProduct1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mslDatagrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductDetails)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bsTellBook
            // 
            this.bsTellBook.DataMember = "spPrdGetSellPriceList";
            this.bsTellBook.DataSource = this.dsProduct1;
            this.bsTellBook.Filter = " 1=1 ";
            // 
            // dsProduct1
            // 
            this.dsProduct1.DataSetName = "dsProduct";
            this.dsProduct1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tbAccountNo
            // 
            this.tbAccountNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAccountNo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbAccountNo.BindingSrc = this.bsTellBook;
            this.tbAccountNo.FilterColoumn = "";
            this.tbAccountNo.FilterSuffixTextAnd = "";
            this.tbAccountNo.FilterSuffixTextOR = "";
            this.tbAccountNo.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tbAccountNo.GridView = this.mslDatagrid1;
            this.tbAccountNo.Location = new System.Drawing.Point(2, 66);
            this.tbAccountNo.Margin = new System.Windows.Forms.Padding(2);
            this.tbAccountNo.Name = "tbAccountNo";
            this.tbAccountNo.Navigator = this.vshNavigator1;
            this.tbAccountNo.Size = new System.Drawing.Size(1065, 31);
            this.tbAccountNo.TabIndex = 1;
            this.tbAccountNo.WithSortCol = false;
            // 
            // mslDatagrid1
            // 
            this.mslDatagrid1.AllowUserToAddRows = false;
            this.mslDatagrid1.AllowUserToDeleteRows = false;
            this.mslDatagrid1.AllowUserToResizeRows = false;
            this.mslDatagrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mslDatagrid1.AutoGenerateColumns = false;
            this.mslDatagrid1.AutoNavigateToNextControlOnLastRow = false;
            this.mslDatagrid1.AutoSizeHeight = false;
            this.mslDatagrid1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.mslDatagrid1.ColumnHeadersHeight = 30;
            this.mslDatagrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xNoDataGridViewTextBoxColumn,
            this.xDateDataGridViewTextBoxColumn,
            this.xMatterCodeDataGridViewTextBoxColumn,
            this.xProductNameDataGridViewTextBoxColumn,
            this.xSumPriceWithExpenseDataGridViewTextBoxColumn,
            this.xFinishedPriceDataGridViewTextBoxColumn,
            this.xCurSellPriceDataGridViewTextBoxColumn,
            this.xSellPriceDataGridViewTextBoxColumn,
            this.xBenefitRateDataGridViewTextBoxColumn,
            this.xSumPrice,
            this.xExpenseRate});
            this.mslDatagrid1.DataSource = this.bsTellBook;
            this.mslDatagrid1.DeSelectAfterLostFocus = false;
            this.mslDatagrid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.mslDatagrid1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.mslDatagrid1.Location = new System.Drawing.Point(3, 102);
            this.mslDatagrid1.Name = "mslDatagrid1";
            this.mslDatagrid1.NextControl = null;
            this.mslDatagrid1.PerControl = null;
            this.mslDatagrid1.RowHeadersVisible = false;
            this.mslDatagrid1.RowHeadersWidth = 40;
            this.mslDatagrid1.RowTemplate.Height = 26;
            this.mslDatagrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mslDatagrid1.Size = new System.Drawing.Size(1063, 269);
            this.mslDatagrid1.TabIndex = 0;
            this.mslDatagrid1.TabStop = false;
            this.mslDatagrid1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mslDatagrid1_KeyPress);
            // 
            // sqlConnection2
            // 
            this.sqlConnection2.ConnectionString = "Data Source=.\\sql2000;Initial Catalog=_AccTreeCoding;Integrated Security=True";
            this.sqlConnection2.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.;Initial Catalog=_Accounting;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // vshNavigator1
            // 
            this.vshNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.vshNavigator1.AddNewItem = null;
            this.vshNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vshNavigator1.AskBeforeSave = true;
            this.vshNavigator1.AutoSaveAndInsertNewRowOnLastRow = false;
            this.vshNavigator1.AutoSize = false;
            this.vshNavigator1.Bindingsrc = this.bsTellBook;
            this.vshNavigator1.btnInsertIsClickedNow = false;
            this.vshNavigator1.BtnPading = 0;
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Both;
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
            this.vshNavigator1.ExportGridView = this.mslDatagrid1;
            this.vshNavigator1.ExportKindFormat = Lib.vshNavigator.ExportKind.Excell;
            this.vshNavigator1.ExportRadGridView = null;
            this.vshNavigator1.FilterForExport = null;
            this.vshNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GridView = this.mslDatagrid1;
            this.vshNavigator1.GridViewIsReadOnly = false;
            this.vshNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.vshNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new System.Drawing.Point(3, 654);
            this.vshNavigator1.MaintblName = null;
            this.vshNavigator1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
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
            this.vshNavigator1.Size = new System.Drawing.Size(1063, 27);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.View;
            this.vshNavigator1.TabIndex = 999999996;
            this.vshNavigator1.Text = "bindingNavigator1";
            // 
            // spPrdGetSellPriceListTableAdapter
            // 
            this.spPrdGetSellPriceListTableAdapter.ClearBeforeFill = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tbAccountNo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.filterView1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.dgvRequest, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.mslDatagrid1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.vshNavigator1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1069, 721);
            this.tableLayoutPanel1.TabIndex = 999999997;
            // 
            // filterView1
            // 
            this.filterView1.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterView1.FilterColoumn = null;
            this.filterView1.FilterOperator = "LIKE";
            this.filterView1.FilterSuffixTextAnd = "";
            this.filterView1.FilterSuffixTextOR = "";
            this.filterView1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterView1.Location = new System.Drawing.Point(3, 690);
            this.filterView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterView1.Name = "filterView1";
            this.filterView1.Navigator = null;
            this.filterView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.filterView1.Size = new System.Drawing.Size(1063, 26);
            this.filterView1.TabIndex = 999999998;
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
            this.dgvRequest.ColumnHeadersHeight = 30;
            this.dgvRequest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xProductDataGridViewTextBoxColumn,
            this.xPrdName,
            this.xDate,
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
            this.dgvRequest.Location = new System.Drawing.Point(3, 377);
            this.dgvRequest.MergedColomns = null;
            this.dgvRequest.Name = "dgvRequest";
            this.dgvRequest.NextControl = null;
            this.dgvRequest.PerControl = null;
            this.dgvRequest.ReadOnly = true;
            this.dgvRequest.RowHeadersWidth = 20;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.dgvRequest.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRequest.RowTemplate.Height = 35;
            this.dgvRequest.Size = new System.Drawing.Size(1063, 269);
            this.dgvRequest.TabIndex = 999999998;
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
            // xPrdName
            // 
            this.xPrdName.AllowLeftEmpty = false;
            this.xPrdName.ButtonText = "";
            this.xPrdName.ButtonWidth = 0;
            this.xPrdName.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xPrdName.DataPropertyName = "xPrdName";
            this.xPrdName.GroupHeaderText = null;
            this.xPrdName.HeaderText = "محصول";
            this.xPrdName.LabelColor = System.Drawing.Color.Empty;
            this.xPrdName.LabelFont = null;
            this.xPrdName.Name = "xPrdName";
            this.xPrdName.ReadOnly = true;
            this.xPrdName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xPrdName.SideStyle = Components.TextAndButtonAndLabelControl.CSStyle.Text;
            this.xPrdName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xPrdName.TextBoxWidth = 100;
            this.xPrdName.Width = 150;
            // 
            // xDate
            // 
            this.xDate.DataPropertyName = "xDate";
            this.xDate.HeaderText = "تاریخ";
            this.xDate.Name = "xDate";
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
            this.xMatterCode.Width = 70;
            // 
            // xMatterName
            // 
            this.xMatterName.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xMatterName.DataPropertyName = "xMatterName";
            this.xMatterName.GroupHeaderText = null;
            this.xMatterName.HeaderText = "نام مواد";
            this.xMatterName.Name = "xMatterName";
            this.xMatterName.Width = 150;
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
            this.xOldPrice.ReadOnly = true;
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
            this.xOldDate.ReadOnly = true;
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
            // bsProductDetails
            // 
            this.bsProductDetails.DataMember = "spPrdGetSellPriceList";
            this.bsProductDetails.DataSource = this.dsProduct1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1069, 64);
            this.panel1.TabIndex = 999999999;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rbPrd);
            this.groupBox1.Controls.Add(this.rbPrdDetails);
            this.groupBox1.Location = new System.Drawing.Point(3, -5);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(1063, 59);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // rbPrd
            // 
            this.rbPrd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbPrd.Checked = true;
            this.rbPrd.Font = new System.Drawing.Font("B Yekan", 10F);
            this.rbPrd.Location = new System.Drawing.Point(945, 23);
            this.rbPrd.Name = "rbPrd";
            this.rbPrd.Size = new System.Drawing.Size(109, 25);
            this.rbPrd.TabIndex = 1;
            this.rbPrd.TabStop = true;
            this.rbPrd.Text = "فهرست آنالیز";
            this.rbPrd.UseVisualStyleBackColor = true;
            this.rbPrd.CheckedChanged += new System.EventHandler(this.rbPrd_CheckedChanged);
            // 
            // rbPrdDetails
            // 
            this.rbPrdDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbPrdDetails.Font = new System.Drawing.Font("B Yekan", 10F);
            this.rbPrdDetails.Location = new System.Drawing.Point(766, 23);
            this.rbPrdDetails.Name = "rbPrdDetails";
            this.rbPrdDetails.Size = new System.Drawing.Size(141, 25);
            this.rbPrdDetails.TabIndex = 0;
            this.rbPrdDetails.Text = "فهرست اقلام آنالیز";
            this.rbPrdDetails.UseVisualStyleBackColor = true;
            // 
            // xNoDataGridViewTextBoxColumn
            // 
            this.xNoDataGridViewTextBoxColumn.DataPropertyName = "xNo";
            this.xNoDataGridViewTextBoxColumn.HeaderText = "شماره";
            this.xNoDataGridViewTextBoxColumn.Name = "xNoDataGridViewTextBoxColumn";
            // 
            // xDateDataGridViewTextBoxColumn
            // 
            this.xDateDataGridViewTextBoxColumn.DataPropertyName = "xDate";
            this.xDateDataGridViewTextBoxColumn.HeaderText = "تاریخ";
            this.xDateDataGridViewTextBoxColumn.Name = "xDateDataGridViewTextBoxColumn";
            // 
            // xMatterCodeDataGridViewTextBoxColumn
            // 
            this.xMatterCodeDataGridViewTextBoxColumn.DataPropertyName = "xMatterCode";
            this.xMatterCodeDataGridViewTextBoxColumn.HeaderText = "کد محصول";
            this.xMatterCodeDataGridViewTextBoxColumn.Name = "xMatterCodeDataGridViewTextBoxColumn";
            // 
            // xProductNameDataGridViewTextBoxColumn
            // 
            this.xProductNameDataGridViewTextBoxColumn.DataPropertyName = "xProductName";
            this.xProductNameDataGridViewTextBoxColumn.HeaderText = "نام محصول";
            this.xProductNameDataGridViewTextBoxColumn.Name = "xProductNameDataGridViewTextBoxColumn";
            this.xProductNameDataGridViewTextBoxColumn.Width = 200;
            // 
            // xSumPriceWithExpenseDataGridViewTextBoxColumn
            // 
            this.xSumPriceWithExpenseDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xSumPriceWithExpenseDataGridViewTextBoxColumn.DataPropertyName = "xSumPriceWithExpense";
            this.xSumPriceWithExpenseDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xSumPriceWithExpenseDataGridViewTextBoxColumn.HeaderText = "مواد+سربار";
            this.xSumPriceWithExpenseDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xSumPriceWithExpenseDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xSumPriceWithExpenseDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xSumPriceWithExpenseDataGridViewTextBoxColumn.Name = "xSumPriceWithExpenseDataGridViewTextBoxColumn";
            this.xSumPriceWithExpenseDataGridViewTextBoxColumn.ReadOnly = true;
            this.xSumPriceWithExpenseDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xSumPriceWithExpenseDataGridViewTextBoxColumn.Show4User = true;
            this.xSumPriceWithExpenseDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xSumPriceWithExpenseDataGridViewTextBoxColumn.UseStarCaracter = false;
            this.xSumPriceWithExpenseDataGridViewTextBoxColumn.Width = 120;
            // 
            // xFinishedPriceDataGridViewTextBoxColumn
            // 
            this.xFinishedPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xFinishedPriceDataGridViewTextBoxColumn.DataPropertyName = "xFinishedPrice";
            this.xFinishedPriceDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xFinishedPriceDataGridViewTextBoxColumn.HeaderText = "بهای تمام شده";
            this.xFinishedPriceDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xFinishedPriceDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xFinishedPriceDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xFinishedPriceDataGridViewTextBoxColumn.Name = "xFinishedPriceDataGridViewTextBoxColumn";
            this.xFinishedPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.xFinishedPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xFinishedPriceDataGridViewTextBoxColumn.Show4User = true;
            this.xFinishedPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xFinishedPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            this.xFinishedPriceDataGridViewTextBoxColumn.Width = 120;
            // 
            // xCurSellPriceDataGridViewTextBoxColumn
            // 
            this.xCurSellPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xCurSellPriceDataGridViewTextBoxColumn.DataPropertyName = "xCurSellPrice";
            this.xCurSellPriceDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xCurSellPriceDataGridViewTextBoxColumn.HeaderText = "مبلغ فعلی";
            this.xCurSellPriceDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xCurSellPriceDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xCurSellPriceDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xCurSellPriceDataGridViewTextBoxColumn.Name = "xCurSellPriceDataGridViewTextBoxColumn";
            this.xCurSellPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xCurSellPriceDataGridViewTextBoxColumn.Show4User = true;
            this.xCurSellPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xCurSellPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            this.xCurSellPriceDataGridViewTextBoxColumn.Width = 120;
            // 
            // xSellPriceDataGridViewTextBoxColumn
            // 
            this.xSellPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xSellPriceDataGridViewTextBoxColumn.DataPropertyName = "xSellPrice";
            this.xSellPriceDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xSellPriceDataGridViewTextBoxColumn.HeaderText = "مبلغ فروش";
            this.xSellPriceDataGridViewTextBoxColumn.IsBenefitPrice = false;
            this.xSellPriceDataGridViewTextBoxColumn.IsBuyPrice = false;
            this.xSellPriceDataGridViewTextBoxColumn.IsSellPrice = false;
            this.xSellPriceDataGridViewTextBoxColumn.Name = "xSellPriceDataGridViewTextBoxColumn";
            this.xSellPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xSellPriceDataGridViewTextBoxColumn.Show4User = true;
            this.xSellPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xSellPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            this.xSellPriceDataGridViewTextBoxColumn.Width = 120;
            // 
            // xBenefitRateDataGridViewTextBoxColumn
            // 
            this.xBenefitRateDataGridViewTextBoxColumn.DataPropertyName = "xBenefitRate";
            this.xBenefitRateDataGridViewTextBoxColumn.HeaderText = "سود%";
            this.xBenefitRateDataGridViewTextBoxColumn.Name = "xBenefitRateDataGridViewTextBoxColumn";
            this.xBenefitRateDataGridViewTextBoxColumn.ReadOnly = true;
            this.xBenefitRateDataGridViewTextBoxColumn.Width = 60;
            // 
            // xSumPrice
            // 
            this.xSumPrice.DataPropertyName = "xSumPrice";
            this.xSumPrice.HeaderText = "جمع فی جدید";
            this.xSumPrice.Name = "xSumPrice";
            // 
            // xExpenseRate
            // 
            this.xExpenseRate.DataPropertyName = "xExpenseRate";
            this.xExpenseRate.HeaderText = "درصد سربار";
            this.xExpenseRate.Name = "xExpenseRate";
            // 
            // frmPrdGetSellPriceList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1069, 721);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "frmPrdGetSellPriceList";
            this.Navigator = this.vshNavigator1;
            this.Tag = "frmPrdGetSellPriceList";
            this.Text = "فهرست تنظیم قیمت بر اساس آنالیز";
            this.Load += new System.EventHandler(this.frmPersonList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsTellBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProduct1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mslDatagrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductDetails)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Lib.vshMultiFilterViewPro tbAccountNo;
        private System.Windows.Forms.BindingSource bsTellBook;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private Components.vshDataGridView mslDatagrid1;
        private Lib.vshNavigator vshNavigator1;
        private System.Data.SqlClient.SqlConnection sqlConnection2;
        private ProductPro.def.ds.dsProduct dsProduct1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xIsFinalProductDataGridViewTextBoxColumn;
        private def.ds.dsProductTableAdapters.spPrdGetSellPriceListTableAdapter spPrdGetSellPriceListTableAdapter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Lib.vshFilterView filterView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbPrd;
        private System.Windows.Forms.RadioButton rbPrdDetails;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.BindingSource bsProductDetails;
        private Components.DataGridViewMrg dgvRequest;
        private Components.vshDataGridViewTextBoxColumn xProductDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextAndButtonAndLabelColumn xPrdName;
        private System.Windows.Forms.DataGridViewTextBoxColumn xDate;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn xNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xMatterCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xProductNameDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xSumPriceWithExpenseDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xFinishedPriceDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xCurSellPriceDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xSellPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xBenefitRateDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xSumPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn xExpenseRate;
    }
}
