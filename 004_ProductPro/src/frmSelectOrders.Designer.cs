namespace ProductPro {
    partial class frmSelectOrders {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            this.dgvRequest = new Components.vshDataGridView();
            this.xIsSelectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xFactorInfoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xFullNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xMatterCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xAmountDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xUnitNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xDepotNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsDetails = new System.Windows.Forms.BindingSource(this.components);
            this.dsFactor = new ProductPro.Output.ds.dsProductDetailsInventory();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chbWithDetails = new System.Windows.Forms.CheckBox();
            this.tbFilter = new Lib.vshMultiFilterViewPro();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.tbAleki = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.tbSelectedCount = new System.Windows.Forms.TextBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.spFactorListNotRegedInProductTableAdapter = new ProductPro.Output.ds.dsProductDetailsInventoryTableAdapters.spFactorListNotRegedInProductTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFactor)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            this.panel2.SuspendLayout();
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
            this.dataGridViewTextBoxColumn2,
            this.xFactorInfoDataGridViewTextBoxColumn,
            this.xFullNameDataGridViewTextBoxColumn,
            this.xMatterCodeDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn1,
            this.xAmountDataGridViewTextBoxColumn,
            this.xUnitNameDataGridViewTextBoxColumn,
            this.xDepotNameDataGridViewTextBoxColumn});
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
            this.dgvRequest.Size = new System.Drawing.Size(868, 386);
            this.dgvRequest.TabIndex = 2;
            this.dgvRequest.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvRequest_CellBeginEdit);
            this.dgvRequest.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRequest_CellMouseClick);
            this.dgvRequest.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRequest_RowHeaderMouseDoubleClick);
            this.dgvRequest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvRequest_KeyDown);
            // 
            // xIsSelectedDataGridViewCheckBoxColumn
            // 
            this.xIsSelectedDataGridViewCheckBoxColumn.DataPropertyName = "xIsSelected";
            this.xIsSelectedDataGridViewCheckBoxColumn.HeaderText = "انتحاب";
            this.xIsSelectedDataGridViewCheckBoxColumn.Name = "xIsSelectedDataGridViewCheckBoxColumn";
            this.xIsSelectedDataGridViewCheckBoxColumn.Width = 40;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "xDate";
            this.dataGridViewTextBoxColumn2.HeaderText = "تاریخ";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // xFactorInfoDataGridViewTextBoxColumn
            // 
            this.xFactorInfoDataGridViewTextBoxColumn.DataPropertyName = "xFactorInfo";
            this.xFactorInfoDataGridViewTextBoxColumn.HeaderText = "سفارش";
            this.xFactorInfoDataGridViewTextBoxColumn.Name = "xFactorInfoDataGridViewTextBoxColumn";
            this.xFactorInfoDataGridViewTextBoxColumn.ReadOnly = true;
            this.xFactorInfoDataGridViewTextBoxColumn.Width = 150;
            // 
            // xFullNameDataGridViewTextBoxColumn
            // 
            this.xFullNameDataGridViewTextBoxColumn.DataPropertyName = "xFullName";
            this.xFullNameDataGridViewTextBoxColumn.HeaderText = "نام مشتری";
            this.xFullNameDataGridViewTextBoxColumn.Name = "xFullNameDataGridViewTextBoxColumn";
            this.xFullNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.xFullNameDataGridViewTextBoxColumn.Width = 120;
            // 
            // xMatterCodeDataGridViewTextBoxColumn
            // 
            this.xMatterCodeDataGridViewTextBoxColumn.DataPropertyName = "xMatterCode";
            this.xMatterCodeDataGridViewTextBoxColumn.HeaderText = "کد کالا";
            this.xMatterCodeDataGridViewTextBoxColumn.Name = "xMatterCodeDataGridViewTextBoxColumn";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "xMatterName";
            this.dataGridViewTextBoxColumn1.HeaderText = "نام کالا";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // xAmountDataGridViewTextBoxColumn
            // 
            this.xAmountDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyDigit;
            this.xAmountDataGridViewTextBoxColumn.DataPropertyName = "xAmount";
            this.xAmountDataGridViewTextBoxColumn.HeaderText = "مقدار";
            this.xAmountDataGridViewTextBoxColumn.Name = "xAmountDataGridViewTextBoxColumn";
            this.xAmountDataGridViewTextBoxColumn.Width = 80;
            // 
            // xUnitNameDataGridViewTextBoxColumn
            // 
            this.xUnitNameDataGridViewTextBoxColumn.DataPropertyName = "xUnit_Name";
            this.xUnitNameDataGridViewTextBoxColumn.HeaderText = "واحد";
            this.xUnitNameDataGridViewTextBoxColumn.Name = "xUnitNameDataGridViewTextBoxColumn";
            this.xUnitNameDataGridViewTextBoxColumn.Width = 70;
            // 
            // xDepotNameDataGridViewTextBoxColumn
            // 
            this.xDepotNameDataGridViewTextBoxColumn.DataPropertyName = "xDepot_Name";
            this.xDepotNameDataGridViewTextBoxColumn.HeaderText = "انبار";
            this.xDepotNameDataGridViewTextBoxColumn.Name = "xDepotNameDataGridViewTextBoxColumn";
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(874, 572);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(252)))), ((int)(((byte)(243)))));
            this.panel1.Controls.Add(this.chbWithDetails);
            this.panel1.Controls.Add(this.tbFilter);
            this.panel1.Controls.Add(this.tbAleki);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(868, 79);
            this.panel1.TabIndex = 0;
            // 
            // chbWithDetails
            // 
            this.chbWithDetails.Location = new System.Drawing.Point(19, 25);
            this.chbWithDetails.Name = "chbWithDetails";
            this.chbWithDetails.Size = new System.Drawing.Size(222, 27);
            this.chbWithDetails.TabIndex = 1000000035;
            this.chbWithDetails.Text = "انتخاب سفارشات به تفکیک اقلام";
            this.chbWithDetails.UseVisualStyleBackColor = true;
            this.chbWithDetails.CheckedChanged += new System.EventHandler(this.chbSelect_CheckedChanged);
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
            this.tbFilter.Location = new System.Drawing.Point(472, 25);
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
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.PictureAndText;
            this.vshNavigator1.CanUser = canUser1;
            this.vshNavigator1.CheckBeforeArticlePermission = false;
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
            this.vshNavigator1.Size = new System.Drawing.Size(874, 25);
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
            this.panel2.Size = new System.Drawing.Size(874, 70);
            this.panel2.TabIndex = 999999997;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.Location = new System.Drawing.Point(624, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 25);
            this.label3.TabIndex = 1000000026;
            this.label3.Text = "تعداد اقلام انتخاب شده:";
            this.label3.Visible = false;
            // 
            // tbSelectedCount
            // 
            this.tbSelectedCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbSelectedCount.Location = new System.Drawing.Point(579, 7);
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
            this.lblCount.Location = new System.Drawing.Point(847, 6);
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
            // spFactorListNotRegedInProductTableAdapter
            // 
            this.spFactorListNotRegedInProductTableAdapter.ClearBeforeFill = true;
            // 
            // frmSelectOrders
            // 
            this.AllowSetStyle = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(874, 572);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmSelectOrders";
            this.Navigator = this.vshNavigator1;
            this.Tag = "frmSelectOrders";
            this.Text = "فهرست فاکتورهاي ثبت نشده";
            this.Load += new System.EventHandler(this.frmUser_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSelectOrders_KeyPress);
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
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsDetails;
        private ProductPro.Output.ds.dsProductDetailsInventory dsFactor;
        private Lib.vshMultiFilterViewPro tbFilter;
        private Lib.vshNavigator vshNavigator1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private ProductPro.Output.ds.dsProductDetailsInventoryTableAdapters.spFactorListNotRegedInProductTableAdapter spFactorListNotRegedInProductTableAdapter;
        private Components.vshDataGridView dgvRequest;
        private System.Windows.Forms.TextBox tbSelectedCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.TextBox tbAleki;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn xNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xPrdTypeDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextAndButtonAndLabelColumn xProductInfoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xProductPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xPriceHasSharedDataGridViewTextBoxColumn;
        private System.Windows.Forms.CheckBox chbWithDetails;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xIsSelectedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn xFactorInfoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xFullNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xMatterCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Components.vshDataGridViewTextBoxColumn xAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xUnitNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xDepotNameDataGridViewTextBoxColumn;
    }
}
