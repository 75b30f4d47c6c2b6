namespace ProductPro
{
    partial class frmPrdFactorListNotReged
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            this.dgvRequest = new Components.vshDataGridView();
            this.xIsSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.xMatterCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xProductInfoDataGridViewTextBoxColumn = new Components.vshDataGridViewTextAndButtonAndLabelColumn();
            this.xAmountDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xProductPriceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xPriceHasSharedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xPrdLevel_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.bsDetails = new System.Windows.Forms.BindingSource(this.components);
            this.dsFactor = new ProductPro.Input.ds.dsProductFactor();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chbIsfinalProduct = new System.Windows.Forms.CheckBox();
            this.chbNotShareBefore = new System.Windows.Forms.CheckBox();
            this.tbFilter = new Lib.vshMultiFilterViewPro();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.tbAleki = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.tbSelectedCount = new System.Windows.Forms.TextBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqldaRegInOut = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqldaCenter = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand9 = new System.Data.SqlClient.SqlCommand();
            this.bsCenter = new System.Windows.Forms.BindingSource(this.components);
            this.spProductFactorListForCostSharingTableAdapter = new ProductPro.Input.ds.dsProductFactorTableAdapters.spProductFactorListForCostSharingTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFactor)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            this.panel2.SuspendLayout();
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
            this.dgvRequest.AutoSizeHeight = false;
            this.dgvRequest.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvRequest.ColumnHeadersHeight = 30;
            this.dgvRequest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xIsSelected,
            this.xMatterCodeDataGridViewTextBoxColumn,
            this.xProductInfoDataGridViewTextBoxColumn,
            this.xAmountDataGridViewTextBoxColumn,
            this.xProductPriceDataGridViewTextBoxColumn,
            this.xPriceHasSharedDataGridViewTextBoxColumn,
            this.xPrdLevel_});
            this.dgvRequest.ContextMenuStrip = this.contextMenuStrip1;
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
            this.dgvRequest.RowTemplate.Height = 40;
            this.dgvRequest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRequest.Size = new System.Drawing.Size(922, 386);
            this.dgvRequest.TabIndex = 2;
            this.dgvRequest.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvRequest_CellBeginEdit);
            this.dgvRequest.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRequest_CellMouseClick);
            this.dgvRequest.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRequest_ColumnHeaderMouseClick);
            this.dgvRequest.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRequest_RowHeaderMouseDoubleClick);
            this.dgvRequest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvRequest_KeyDown);
            // 
            // xIsSelected
            // 
            this.xIsSelected.DataPropertyName = "xIsSelected";
            this.xIsSelected.HeaderText = "انتخاب";
            this.xIsSelected.Name = "xIsSelected";
            // 
            // xMatterCodeDataGridViewTextBoxColumn
            // 
            this.xMatterCodeDataGridViewTextBoxColumn.DataPropertyName = "xMatterCode";
            this.xMatterCodeDataGridViewTextBoxColumn.HeaderText = "کد محصول";
            this.xMatterCodeDataGridViewTextBoxColumn.Name = "xMatterCodeDataGridViewTextBoxColumn";
            // 
            // xProductInfoDataGridViewTextBoxColumn
            // 
            this.xProductInfoDataGridViewTextBoxColumn.AllowLeftEmpty = false;
            this.xProductInfoDataGridViewTextBoxColumn.ButtonText = "";
            this.xProductInfoDataGridViewTextBoxColumn.ButtonWidth = 0;
            this.xProductInfoDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xProductInfoDataGridViewTextBoxColumn.DataPropertyName = "xProductInfo";
            this.xProductInfoDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xProductInfoDataGridViewTextBoxColumn.HeaderText = "مشخصات محصول";
            this.xProductInfoDataGridViewTextBoxColumn.LabelColor = System.Drawing.Color.Empty;
            this.xProductInfoDataGridViewTextBoxColumn.LabelFont = null;
            this.xProductInfoDataGridViewTextBoxColumn.Name = "xProductInfoDataGridViewTextBoxColumn";
            this.xProductInfoDataGridViewTextBoxColumn.ReadOnly = true;
            this.xProductInfoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xProductInfoDataGridViewTextBoxColumn.SideStyle = Components.TextAndButtonAndLabelControl.CSStyle.Right;
            this.xProductInfoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xProductInfoDataGridViewTextBoxColumn.TextBoxWidth = 100;
            this.xProductInfoDataGridViewTextBoxColumn.Width = 300;
            // 
            // xAmountDataGridViewTextBoxColumn
            // 
            this.xAmountDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xAmountDataGridViewTextBoxColumn.DataPropertyName = "xAmount";
            this.xAmountDataGridViewTextBoxColumn.GroupHeaderText = null;
            this.xAmountDataGridViewTextBoxColumn.HeaderText = "تعداد";
            this.xAmountDataGridViewTextBoxColumn.Name = "xAmountDataGridViewTextBoxColumn";
            // 
            // xProductPriceDataGridViewTextBoxColumn
            // 
            this.xProductPriceDataGridViewTextBoxColumn.DataPropertyName = "xProductPrice";
            this.xProductPriceDataGridViewTextBoxColumn.HeaderText = "بهای محصول";
            this.xProductPriceDataGridViewTextBoxColumn.Name = "xProductPriceDataGridViewTextBoxColumn";
            this.xProductPriceDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xPriceHasSharedDataGridViewTextBoxColumn
            // 
            this.xPriceHasSharedDataGridViewTextBoxColumn.DataPropertyName = "xPriceHasShared";
            this.xPriceHasSharedDataGridViewTextBoxColumn.HeaderText = "مبلغ تسهیم شده قبلی";
            this.xPriceHasSharedDataGridViewTextBoxColumn.Name = "xPriceHasSharedDataGridViewTextBoxColumn";
            this.xPriceHasSharedDataGridViewTextBoxColumn.ReadOnly = true;
            this.xPriceHasSharedDataGridViewTextBoxColumn.Width = 140;
            // 
            // xPrdLevel_
            // 
            this.xPrdLevel_.DataPropertyName = "xPrdLevel_";
            this.xPrdLevel_.HeaderText = "سطح آنالیز";
            this.xPrdLevel_.Name = "xPrdLevel_";
            this.xPrdLevel_.Width = 75;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripSeparator1,
            this.toolStripMenuItem3});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(116, 54);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(115, 22);
            this.toolStripMenuItem1.Text = "تایید همه";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(112, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(115, 22);
            this.toolStripMenuItem3.Text = "رد همه";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // bsDetails
            // 
            this.bsDetails.DataMember = "spProductFactorListForCostSharing";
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(928, 572);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(252)))), ((int)(((byte)(243)))));
            this.panel1.Controls.Add(this.chbIsfinalProduct);
            this.panel1.Controls.Add(this.chbNotShareBefore);
            this.panel1.Controls.Add(this.tbFilter);
            this.panel1.Controls.Add(this.tbAleki);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(922, 79);
            this.panel1.TabIndex = 0;
            // 
            // chbIsfinalProduct
            // 
            this.chbIsfinalProduct.Location = new System.Drawing.Point(91, 9);
            this.chbIsfinalProduct.Name = "chbIsfinalProduct";
            this.chbIsfinalProduct.Size = new System.Drawing.Size(140, 27);
            this.chbIsfinalProduct.TabIndex = 1000000036;
            this.chbIsfinalProduct.Text = "محصول نهایی باشد";
            this.chbIsfinalProduct.UseVisualStyleBackColor = true;
            this.chbIsfinalProduct.CheckedChanged += new System.EventHandler(this.chbIsfinalProduct_CheckedChanged);
            // 
            // chbNotShareBefore
            // 
            this.chbNotShareBefore.Location = new System.Drawing.Point(9, 38);
            this.chbNotShareBefore.Name = "chbNotShareBefore";
            this.chbNotShareBefore.Size = new System.Drawing.Size(222, 27);
            this.chbNotShareBefore.TabIndex = 1000000035;
            this.chbNotShareBefore.Text = "اسناد بدون سابقه تسهیم قبلی باشد";
            this.chbNotShareBefore.UseVisualStyleBackColor = true;
            this.chbNotShareBefore.CheckedChanged += new System.EventHandler(this.chbHasCostCode_CheckedChanged);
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
            this.tbFilter.Location = new System.Drawing.Point(561, 25);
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
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Image;
            this.vshNavigator1.CanUser = canUser1;
            this.vshNavigator1.CheckBeforeArticlePermission = false;
            this.vshNavigator1.CheckDeleteLastArticle = null;
            this.vshNavigator1.CountItemFormat = " از ";
            this.vshNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.vshNavigator1.ds = this.dsFactor;
            this.vshNavigator1.Editable = false;
            this.vshNavigator1.EnableDelete = false;
            this.vshNavigator1.EnableEdit = false;
            this.vshNavigator1.EnableFirst = false;
            this.vshNavigator1.EnableInsert = false;
            this.vshNavigator1.EnableLast = false;
            this.vshNavigator1.EnableNext = false;
            this.vshNavigator1.EnableOnView = true;
            this.vshNavigator1.EnablePrevious = false;
            this.vshNavigator1.EnablePrint = true;
            this.vshNavigator1.EnableRefresh = false;
            this.vshNavigator1.EnableSave = true;
            this.vshNavigator1.ExportFilePath = null;
            this.vshNavigator1.ExportGridView = this.dgvRequest;
            this.vshNavigator1.ExportKindFormat = Lib.vshNavigator.ExportKind.Excel;
            this.vshNavigator1.ExportRadGridView = null;
            this.vshNavigator1.FilterForExport = null;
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
            this.vshNavigator1.Size = new System.Drawing.Size(928, 25);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.View;
            this.vshNavigator1.TabIndex = 999999996;
            this.vshNavigator1.Text = "bindingNavigator1";
            this.vshNavigator1.OnView += new System.EventHandler(this.vshNavigator1_OnView);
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
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.tbSelectedCount);
            this.panel2.Controls.Add(this.lblCount);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 502);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(928, 70);
            this.panel2.TabIndex = 999999997;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.Location = new System.Drawing.Point(631, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 25);
            this.label3.TabIndex = 1000000026;
            this.label3.Text = "تعداد اقلام انتخاب شده:";
            this.label3.Visible = false;
            // 
            // tbSelectedCount
            // 
            this.tbSelectedCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbSelectedCount.Location = new System.Drawing.Point(586, 4);
            this.tbSelectedCount.Name = "tbSelectedCount";
            this.tbSelectedCount.ReadOnly = true;
            this.tbSelectedCount.Size = new System.Drawing.Size(44, 30);
            this.tbSelectedCount.TabIndex = 1000000025;
            this.toolTip1.SetToolTip(this.tbSelectedCount, "مانده");
            this.tbSelectedCount.Visible = false;
            // 
            // lblCount
            // 
            this.lblCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCount.Location = new System.Drawing.Point(772, 6);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(144, 22);
            this.lblCount.TabIndex = 1000000027;
            this.lblCount.Text = "تعداد انتخاب شده:";
            this.lblCount.Visible = false;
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
            this.bsCenter.DataMember = "spFactorListNotRegedInFactor";
            this.bsCenter.DataSource = this.dsFactor;
            // 
            // spProductFactorListForCostSharingTableAdapter
            // 
            this.spProductFactorListForCostSharingTableAdapter.ClearBeforeFill = true;
            // 
            // frmPrdFactorListNotReged
            // 
            this.AllowSetStyle = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(928, 572);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmPrdFactorListNotReged";
            this.Navigator = this.vshNavigator1;
            this.Tag = "frmPrdFactorListNotReged";
            this.Text = "فهرست فاکتورهاي ثبت نشده";
            this.Load += new System.EventHandler(this.frmUser_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmPrdFactorListNotReged_KeyPress);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFactor)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCenter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Components.vshDataGridView dgvRequest;
        private Lib.vshNavigator vshNavigator1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Windows.Forms.TextBox tbSelectedCount;
        private System.Windows.Forms.Label label3;
        private System.Data.SqlClient.SqlDataAdapter sqldaRegInOut;
        private System.Data.SqlClient.SqlCommand sqlCommand1;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.TextBox tbAleki;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapter1;
        private System.Data.SqlClient.SqlCommand sqlCommand2;
        private System.Data.SqlClient.SqlDataAdapter sqldaCenter;
        private System.Data.SqlClient.SqlCommand sqlCommand9;
        private System.Windows.Forms.BindingSource bsCenter;
        private System.Windows.Forms.Panel panel2;
        private ProductPro.Input.ds.dsProductFactor dsFactor;
        private System.Windows.Forms.BindingSource bsDetails;
        private Lib.vshMultiFilterViewPro tbFilter;
        private ProductPro.Input.ds.dsProductFactorTableAdapters.spProductFactorListForCostSharingTableAdapter spProductFactorListForCostSharingTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn xMatterNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xPrdTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.CheckBox chbNotShareBefore;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.CheckBox chbIsfinalProduct;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xIsSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn xMatterCodeDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextAndButtonAndLabelColumn xProductInfoDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xProductPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xPriceHasSharedDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xPrdLevel_;
    }
}
