namespace ProductPro
{
    partial class frmFactorListNotReged
    {
        public int xSelectedx_ = -1;
        #region خصوصيات
        Lib.vshMultiFilterViewPro tbFilter;

        #endregion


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
        /// متد مورد نیاز برای پشتیبانی از طراح - محتویات این متد را با ویرایشگر کد اصلاح نکنید.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            this.dgvRequest = new Components.vshDataGridView();
            this.xIsSelectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn { DataPropertyName = "xIsSelected", HeaderText = "انتخاب", Name = "xIsSelected" };
            this.xReged = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.xFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xMatterCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xMatterNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextAndButtonAndLabelColumn();
            this.xDepot_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xAmountRem = new Components.vshDataGridViewTextBoxColumn();
            this.xUnitNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new Components.vshDataGridViewTextBoxColumn();
            this.bsDetails = new System.Windows.Forms.BindingSource(this.components);
            this.dsFactor = new ProductPro.Input.ds.dsProductFactor();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbFilter = new Lib.vshMultiFilterViewPro();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.tbAleki = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqldaRegInOut = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqldaCenter = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand9 = new System.Data.SqlClient.SqlCommand();
            this.bsCenter = new System.Windows.Forms.BindingSource(this.components);
            this.spFactorListNotRegedInProductTableAdapter = new ProductPro.Input.ds.dsProductFactorTableAdapters.spFactorListNotRegedInProductTableAdapter();
            this.xFactorInfoDataGridViewTextBoxColumn = new Components.vshDataGridViewTextAndButtonAndLabelColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFactor)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCenter)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(7, 539);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(98, 539);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // dgvRequest
            // 
            this.dgvRequest.AllowUserToAddRows = false;
            this.dgvRequest.AllowUserToDeleteRows = false;
            this.dgvRequest.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.dgvRequest.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRequest.AutoGenerateColumns = false;
            this.dgvRequest.AutoNavigateToNextControlOnLastRow = false;
            this.dgvRequest.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvRequest.ColumnHeadersHeight = 30;
            this.dgvRequest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xIsSelectedDataGridViewCheckBoxColumn,
            this.xReged,
            this.xFullName,
            this.xMatterCodeDataGridViewTextBoxColumn,
            this.xMatterNameDataGridViewTextBoxColumn,
            this.xDepot_Name,
            this.xAmountRem,
            this.xUnitNameDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn1});
            this.dgvRequest.DataSource = this.bsDetails;
            this.dgvRequest.DeSelectAfterLostFocus = false;
            this.dgvRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRequest.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvRequest.Location = new System.Drawing.Point(3, 88);
            this.dgvRequest.Name = "dgvRequest";
            this.dgvRequest.NextControl = null;
            this.dgvRequest.PerControl = null;
            this.dgvRequest.RowHeadersWidth = 5;
            this.dgvRequest.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRequest.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRequest.RowTemplate.Height = 26;
            this.dgvRequest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRequest.Size = new System.Drawing.Size(1012, 386);
            this.dgvRequest.TabIndex = 2;
            this.dgvRequest.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvRequest_CellBeginEdit);
            this.dgvRequest.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRequest_CellMouseClick);
            this.dgvRequest.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRequest_RowHeaderMouseDoubleClick);
            this.dgvRequest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvRequest_KeyDown);
            // 
            // xReged
            // 
            this.xReged.DataPropertyName = "xReged";
            this.xReged.HeaderText = "ثبت شده";
            this.xReged.Name = "xReged";
            this.xReged.ReadOnly = true;
            this.xReged.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xReged.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xReged.Width = 80;
            // 
            // xFullName
            // 
            this.xFullName.DataPropertyName = "xFullName";
            this.xFullName.HeaderText = "مشتري";
            this.xFullName.MinimumWidth = 100;
            this.xFullName.Name = "xFullName";
            this.xFullName.ReadOnly = true;
            // 
            // xMatterCodeDataGridViewTextBoxColumn
            // 
            this.xMatterCodeDataGridViewTextBoxColumn.DataPropertyName = "xMatterCode";
            this.xMatterCodeDataGridViewTextBoxColumn.HeaderText = "کد کالا";
            this.xMatterCodeDataGridViewTextBoxColumn.Name = "xMatterCodeDataGridViewTextBoxColumn";
            this.xMatterCodeDataGridViewTextBoxColumn.Width = 50;
            // 
            // xMatterNameDataGridViewTextBoxColumn
            // 
            this.xMatterNameDataGridViewTextBoxColumn.AllowLeftEmpty = false;
            this.xMatterNameDataGridViewTextBoxColumn.ButtonText = "";
            this.xMatterNameDataGridViewTextBoxColumn.ButtonWidth = 0;
            this.xMatterNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Search;
            this.xMatterNameDataGridViewTextBoxColumn.DataPropertyName = "xMatterName";
            this.xMatterNameDataGridViewTextBoxColumn.HeaderText = "نام کالا";
            this.xMatterNameDataGridViewTextBoxColumn.LabelColor = System.Drawing.Color.Empty;
            this.xMatterNameDataGridViewTextBoxColumn.LabelFont = null;
            this.xMatterNameDataGridViewTextBoxColumn.MinimumWidth = 150;
            this.xMatterNameDataGridViewTextBoxColumn.Name = "xMatterNameDataGridViewTextBoxColumn";
            this.xMatterNameDataGridViewTextBoxColumn.SideStyle = Components.TextAndButtonAndLabelControl.CSStyle.DoubleSide;
            this.xMatterNameDataGridViewTextBoxColumn.TextBoxWidth = 100;
            this.xMatterNameDataGridViewTextBoxColumn.Width = 150;
            // 
            // xDepot_Name
            // 
            this.xDepot_Name.DataPropertyName = "xDepot_Name";
            this.xDepot_Name.HeaderText = "انبار";
            this.xDepot_Name.MinimumWidth = 70;
            this.xDepot_Name.Name = "xDepot_Name";
            this.xDepot_Name.Width = 70;
            // 
            // xAmountRem
            // 
            this.xAmountRem.CellKeyPress = Components.CMP.CellKeyPress.Search;
            this.xAmountRem.DataPropertyName = "xAmount";
            this.xAmountRem.HeaderText = "مقدار";
            this.xAmountRem.Name = "xAmountRem";
            this.xAmountRem.ReadOnly = true;
            // 
            // xUnitNameDataGridViewTextBoxColumn
            // 
            this.xUnitNameDataGridViewTextBoxColumn.DataPropertyName = "xUnit_Name";
            this.xUnitNameDataGridViewTextBoxColumn.HeaderText = "واحد";
            this.xUnitNameDataGridViewTextBoxColumn.Name = "xUnitNameDataGridViewTextBoxColumn";
            this.xUnitNameDataGridViewTextBoxColumn.Width = 80;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.CellKeyPress = Components.CMP.CellKeyPress.Search;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "xAmountRem";
            this.dataGridViewTextBoxColumn1.HeaderText = "مانده";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 80;
            // 
            // bsDetails
            // 
            this.bsDetails.DataMember = "spFactorListNotRegedInProduct";
            this.bsDetails.DataSource = this.dsFactor;
            this.bsDetails.Filter = " 1=1 ";
            // 
            // dsFactor
            // 
            this.dsFactor.DataSetName = "dsFactor";
            this.dsFactor.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.vshNavigator1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.dgvRequest, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1018, 572);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(252)))), ((int)(((byte)(243)))));
            this.panel1.Controls.Add(this.tbFilter);
            this.panel1.Controls.Add(this.tbAleki);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1012, 79);
            this.panel1.TabIndex = 0;
            // 
            // tbFilter
            // 
            this.tbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFilter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tbFilter.BindingSrc = this.bsDetails;
            this.tbFilter.FilterColoumn = "";
            this.tbFilter.FilterSuffixTextAnd = "";
            this.tbFilter.FilterSuffixTextOR = "";
            this.tbFilter.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tbFilter.GridView = null;
            this.tbFilter.Location = new System.Drawing.Point(634, 15);
            this.tbFilter.Margin = new System.Windows.Forms.Padding(0);
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.Navigator = this.vshNavigator1;
            this.tbFilter.Size = new System.Drawing.Size(355, 40);
            this.tbFilter.TabIndex = 1000000033;
            this.tbFilter.WithSortCol = false;
            this.tbFilter.AfterFilterChange += new System.EventHandler(this.tbAccountNo_AfterFilterChange);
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
            this.vshNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.vshNavigator1.Bindingsrc = this.bsDetails;
            this.vshNavigator1.btnInsertIsClickedNow = false;
            this.vshNavigator1.BtnPading = 0;
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Normal;
            this.vshNavigator1.CanUser = canUser1;
            this.vshNavigator1.CheckBeforeArticlePermission = false;
            this.vshNavigator1.CountItemFormat = " از ";
            this.vshNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.vshNavigator1.ds = this.dsFactor;
            this.vshNavigator1.Editable = false;
            this.vshNavigator1.EnableDelete = true;
            this.vshNavigator1.EnableEdit = false;
            this.vshNavigator1.EnableFirst = false;
            this.vshNavigator1.EnableInsert = false;
            this.vshNavigator1.EnableLast = false;
            this.vshNavigator1.EnableNext = false;
            this.vshNavigator1.EnableOnView = true;
            this.vshNavigator1.EnablePrevious = false;
            this.vshNavigator1.EnablePrint = true;
            this.vshNavigator1.EnableRefresh = true;
            this.vshNavigator1.EnableSave = true;
            this.vshNavigator1.ExportFilePath = null;
            this.vshNavigator1.ExportGridView = this.dgvRequest;
            this.vshNavigator1.ExportKindFormat = Lib.vshNavigator.ExportKind.None;
            this.vshNavigator1.ExportRadGridView = null;
            this.vshNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GridView = this.dgvRequest;
            this.vshNavigator1.GridViewIsReadOnly = false;
            this.vshNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.vshNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new System.Drawing.Point(0, 477);
            this.vshNavigator1.MaintblName = null;
            this.vshNavigator1.Name = "vshNavigator1";
            this.vshNavigator1.NotWorkInGrid = false;
            this.vshNavigator1.PositionItem = null;
            this.vshNavigator1.RecordFarsi = "رکورد";
            this.vshNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vshNavigator1.SelectPrintKey = null;
            this.vshNavigator1.ShowCount = true;
            this.vshNavigator1.ShowDelete = true;
            this.vshNavigator1.ShowEdit = false;
            this.vshNavigator1.ShowInsert = false;
            this.vshNavigator1.ShowIObuttons = Lib.vshNavigator.ShowIOKind.None;
            this.vshNavigator1.ShowNavigationButtons = true;
            this.vshNavigator1.ShowPrint = true;
            this.vshNavigator1.ShowRefresh = true;
            this.vshNavigator1.ShowRepeat = false;
            this.vshNavigator1.ShowSave = false;
            this.vshNavigator1.ShowSearch = false;
            this.vshNavigator1.Size = new System.Drawing.Size(1018, 25);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.Cancel;
            this.vshNavigator1.TabIndex = 999999996;
            this.vshNavigator1.Text = "bindingNavigator1";
            this.vshNavigator1.OnView += new System.EventHandler(this.vshNavigator1_OnView);
            this.vshNavigator1.BeforeRefresh += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_BeforeRefresh);
            this.vshNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_OnViewReport);
            // 
            // tbAleki
            // 
            this.tbAleki.Location = new System.Drawing.Point(113, 153);
            this.tbAleki.Name = "tbAleki";
            this.tbAleki.Size = new System.Drawing.Size(10, 30);
            this.tbAleki.TabIndex = 1000000024;
            this.tbAleki.Enter += new System.EventHandler(this.tbAleki_Enter);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 502);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1018, 70);
            this.panel2.TabIndex = 999999997;
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.;Initial Catalog=_AccTreeCodingNew;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqldaRegInOut
            // 
            this.sqldaRegInOut.SelectCommand = this.sqlCommand1;
            this.sqldaRegInOut.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spChequeInOut_Reg", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xResult", "xResult"),
                        new System.Data.Common.DataColumnMapping("xResultString", "xResultString"),
                        new System.Data.Common.DataColumnMapping("xArticleNo", "xArticleNo")})});
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "dbo.spChequeInOut_Reg";
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xSelectRow", System.Data.SqlDbType.Bit, 1),
            new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xUser_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xCheque_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xCode2_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xDate", System.Data.SqlDbType.Char, 10),
            new System.Data.SqlClient.SqlParameter("@xOpKind", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xFactor_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xWhich", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlDataAdapter1
            // 
            this.sqlDataAdapter1.SelectCommand = this.sqlCommand2;
            this.sqlDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spChequeInOut_Print", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xNo", "xNo"),
                        new System.Data.Common.DataColumnMapping("xChequeDate", "xChequeDate"),
                        new System.Data.Common.DataColumnMapping("xChequeShomare", "xChequeShomare"),
                        new System.Data.Common.DataColumnMapping("xShobe", "xShobe"),
                        new System.Data.Common.DataColumnMapping("xChequeAccount", "xChequeAccount"),
                        new System.Data.Common.DataColumnMapping("xChequePrice", "xChequePrice"),
                        new System.Data.Common.DataColumnMapping("xCode_", "xCode_"),
                        new System.Data.Common.DataColumnMapping("xFullName", "xFullName"),
                        new System.Data.Common.DataColumnMapping("xArticleNo", "xArticleNo")})});
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = "dbo.spChequeInOut_Print";
            this.sqlCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand2.Connection = this.sqlConnection1;
            this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xOpKind", System.Data.SqlDbType.Int, 4)});
            // 
            // sqldaCenter
            // 
            this.sqldaCenter.SelectCommand = this.sqlCommand9;
            this.sqldaCenter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spCenter_Combo", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xCenter_Name", "xCenter_Name")})});
            // 
            // sqlCommand9
            // 
            this.sqlCommand9.CommandText = "dbo.spCenter_Combo";
            this.sqlCommand9.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand9.Connection = this.sqlConnection1;
            this.sqlCommand9.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xWithAll", System.Data.SqlDbType.Int, 4)});
            // 
            // bsCenter
            // 
            this.bsCenter.DataMember = "spFactorListNotRegedInProduct";
            this.bsCenter.DataSource = this.dsFactor;
            // 
            // spFactorListNotRegedInProductTableAdapter
            // 
            this.spFactorListNotRegedInProductTableAdapter.ClearBeforeFill = true;
            // 
            // xFactorInfoDataGridViewTextBoxColumn
            // 
            this.xFactorInfoDataGridViewTextBoxColumn.AllowLeftEmpty = false;
            this.xFactorInfoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.xFactorInfoDataGridViewTextBoxColumn.ButtonText = "";
            this.xFactorInfoDataGridViewTextBoxColumn.ButtonWidth = 0;
            this.xFactorInfoDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Search;
            this.xFactorInfoDataGridViewTextBoxColumn.DataPropertyName = "xFactorInfo";
            this.xFactorInfoDataGridViewTextBoxColumn.HeaderText = "فاکتور";
            this.xFactorInfoDataGridViewTextBoxColumn.LabelColor = System.Drawing.Color.Empty;
            this.xFactorInfoDataGridViewTextBoxColumn.LabelFont = null;
            this.xFactorInfoDataGridViewTextBoxColumn.MinimumWidth = 130;
            this.xFactorInfoDataGridViewTextBoxColumn.Name = "xFactorInfoDataGridViewTextBoxColumn";
            this.xFactorInfoDataGridViewTextBoxColumn.ReadOnly = true;
            this.xFactorInfoDataGridViewTextBoxColumn.SideStyle = Components.TextAndButtonAndLabelControl.CSStyle.DoubleSide;
            this.xFactorInfoDataGridViewTextBoxColumn.TextBoxWidth = 100;
            // 
            // frmFactorListNotReged
            // 
            this.AllowSetStyle = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1018, 572);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmFactorListNotReged";
            this.Navigator = this.vshNavigator1;
            this.Tag = "frmFactorListNotReged";
            this.Text = "فهرست فاکتورهاي ثبت نشده";
            this.Load += new System.EventHandler(this.frmUser_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmFactorListNotReged_KeyPress);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFactor)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCenter)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Components.vshDataGridView dgvRequest;
        private Lib.vshNavigator vshNavigator1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Data.SqlClient.SqlDataAdapter sqldaRegInOut;
        private System.Data.SqlClient.SqlCommand sqlCommand1;
        private System.Windows.Forms.TextBox tbAleki;

        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapter1;
        private System.Data.SqlClient.SqlCommand sqlCommand2;
        private System.Data.SqlClient.SqlDataAdapter sqldaCenter;
        private System.Data.SqlClient.SqlCommand sqlCommand9;
        private System.Windows.Forms.BindingSource bsCenter;
        private System.Windows.Forms.Panel panel2;
        private Input.ds.dsProductFactor dsFactor;
        private Input.ds.dsProductFactorTableAdapters.spFactorListNotRegedInProductTableAdapter spFactorListNotRegedInProductTableAdapter;
        private System.Windows.Forms.BindingSource bsDetails;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xIsSelectedDataGridViewCheckBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xPriceDataGridViewTextBoxColumn;
        private Components.MslDataGridViewPriceTextBoxColumn xPriceSumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xReged;
        private Components.vshDataGridViewTextAndButtonAndLabelColumn xFactorInfoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xFullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn xMatterCodeDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextAndButtonAndLabelColumn xMatterNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xDepot_Name;
        private Components.vshDataGridViewTextBoxColumn xAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn xUnitNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Components.vshDataGridViewTextBoxColumn xAmountRem;


    }
}
