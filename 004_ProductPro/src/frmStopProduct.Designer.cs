namespace ProductPro
{
    partial class frmStopProduct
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            this.dgvRequest = new Components.vshDataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.تاییدهمهیاسنادToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تاییدسطرهایانتخابشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.برToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ردانتخابهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.معکوسToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsLetterBook = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.filterView1 = new Lib.vshFilterView();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.selectMatterGoups1 = new Accounting.SelectMatterGoups();
            this.label1 = new System.Windows.Forms.Label();
            this.btnShow = new Components.vshShowButton();
            this.sqldaBookCode = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlUpdateCommand = new System.Data.SqlClient.SqlCommand();
            this.dsProduct = new ProductPro.def.ds.dsProduct();
            this.spStopProduct_SelectTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.spStopProduct_SelectTableAdapter();
            this.xMatterCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xMatterCode1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xMatterNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xStopProductDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsLetterBook)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRequest
            // 
            this.dgvRequest.AllowUserToAddRows = false;
            this.dgvRequest.AllowUserToDeleteRows = false;
            this.dgvRequest.AllowUserToResizeRows = false;
            this.dgvRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRequest.AutoGenerateColumns = false;
            this.dgvRequest.AutoNavigateToNextControlOnLastRow = false;
            this.dgvRequest.AutoSizeHeight = false;
            this.dgvRequest.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvRequest.ColumnHeadersHeight = 30;
            this.dgvRequest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xMatterCodeDataGridViewTextBoxColumn,
            this.xMatterCode1DataGridViewTextBoxColumn,
            this.xMatterNameDataGridViewTextBoxColumn,
            this.xStopProductDataGridViewCheckBoxColumn});
            this.dgvRequest.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvRequest.DataSource = this.bsLetterBook;
            this.dgvRequest.DeSelectAfterLostFocus = false;
            this.dgvRequest.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvRequest.Font = new System.Drawing.Font("B Yekan", 10F);
            this.dgvRequest.Location = new System.Drawing.Point(3, 74);
            this.dgvRequest.Name = "dgvRequest";
            this.dgvRequest.NextControl = null;
            this.dgvRequest.PerControl = null;
            this.dgvRequest.RowHeadersWidth = 40;
            this.dgvRequest.RowTemplate.Height = 26;
            this.dgvRequest.Size = new System.Drawing.Size(663, 376);
            this.dgvRequest.TabIndex = 6;
            this.dgvRequest.OnKeyEnterPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvRequest_OnKeyEnterPress);
            this.dgvRequest.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRequest_RowHeaderMouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تاییدهمهیاسنادToolStripMenuItem,
            this.تاییدسطرهایانتخابشدهToolStripMenuItem,
            this.toolStripMenuItem1,
            this.برToolStripMenuItem,
            this.ردانتخابهاToolStripMenuItem,
            this.معکوسToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(139, 120);
            // 
            // تاییدهمهیاسنادToolStripMenuItem
            // 
            this.تاییدهمهیاسنادToolStripMenuItem.Name = "تاییدهمهیاسنادToolStripMenuItem";
            this.تاییدهمهیاسنادToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.تاییدهمهیاسنادToolStripMenuItem.Text = "تایید همه\u200C";
            // 
            // تاییدسطرهایانتخابشدهToolStripMenuItem
            // 
            this.تاییدسطرهایانتخابشدهToolStripMenuItem.Name = "تاییدسطرهایانتخابشدهToolStripMenuItem";
            this.تاییدسطرهایانتخابشدهToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.تاییدسطرهایانتخابشدهToolStripMenuItem.Text = "تایید انتخاب\u200Cها";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(135, 6);
            // 
            // برToolStripMenuItem
            // 
            this.برToolStripMenuItem.Name = "برToolStripMenuItem";
            this.برToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.برToolStripMenuItem.Text = "رد همه";
            // 
            // ردانتخابهاToolStripMenuItem
            // 
            this.ردانتخابهاToolStripMenuItem.Name = "ردانتخابهاToolStripMenuItem";
            this.ردانتخابهاToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.ردانتخابهاToolStripMenuItem.Text = "رد انتخاب\u200Cها";
            // 
            // معکوسToolStripMenuItem
            // 
            this.معکوسToolStripMenuItem.Name = "معکوسToolStripMenuItem";
            this.معکوسToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.معکوسToolStripMenuItem.Text = "معکوس";
            // 
            // bsLetterBook
            // 
            this.bsLetterBook.DataMember = "spStopProduct_Select";
            this.bsLetterBook.DataSource = this.dsProduct;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.filterView1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.vshNavigator1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(675, 518);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // filterView1
            // 
            this.filterView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterView1.FilterColoumn = null;
            this.filterView1.FilterOperator = "LIKE";
            this.filterView1.FilterSuffixTextAnd = "";
            this.filterView1.FilterSuffixTextOR = "";
            this.filterView1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterView1.Location = new System.Drawing.Point(3, 488);
            this.filterView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterView1.Name = "filterView1";
            this.filterView1.Navigator = null;
            this.filterView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.filterView1.Size = new System.Drawing.Size(669, 26);
            this.filterView1.TabIndex = 0;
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
            this.vshNavigator1.Bindingsrc = this.bsLetterBook;
            this.vshNavigator1.btnInsertIsClickedNow = false;
            this.vshNavigator1.BtnPading = 0;
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Image;
            this.vshNavigator1.CanUser = canUser1;
            this.vshNavigator1.CheckBeforeArticlePermission = false;
            this.vshNavigator1.CheckDeleteLastArticle = null;
            this.vshNavigator1.CountItemFormat = " از ";
            this.vshNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.vshNavigator1.ds = this.dsProduct;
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
            this.vshNavigator1.EnableSave = false;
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
            this.vshNavigator1.Location = new System.Drawing.Point(0, 459);
            this.vshNavigator1.MaintblName = null;
            this.vshNavigator1.Name = "vshNavigator1";
            this.vshNavigator1.NotWorkInGrid = false;
            this.vshNavigator1.PositionItem = null;
            this.vshNavigator1.RecordFarsi = "رکورد";
            this.vshNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vshNavigator1.SelectPrintKey = null;
            this.vshNavigator1.ShowCount = true;
            this.vshNavigator1.ShowDelete = false;
            this.vshNavigator1.ShowEdit = true;
            this.vshNavigator1.ShowInsert = false;
            this.vshNavigator1.ShowIObuttons = Lib.vshNavigator.ShowIOKind.Export;
            this.vshNavigator1.ShowNavigationButtons = true;
            this.vshNavigator1.ShowPrint = true;
            this.vshNavigator1.ShowRefresh = true;
            this.vshNavigator1.ShowRepeat = false;
            this.vshNavigator1.ShowSave = true;
            this.vshNavigator1.ShowSearch = false;
            this.vshNavigator1.Size = new System.Drawing.Size(675, 25);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.Browse;
            this.vshNavigator1.TabIndex = 999999996;
            this.vshNavigator1.Text = "bindingNavigator1";
            this.vshNavigator1.OnView += new System.EventHandler(this.vshNavigator1_OnView);
            this.vshNavigator1.BeforeSave += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_BeforeSave);
            this.vshNavigator1.AfterEditableChange += new System.EventHandler(this.vshNavigator1_AfterEditableChange);
            this.vshNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_OnViewReport);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.selectMatterGoups1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Controls.Add(this.dgvRequest);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(669, 453);
            this.panel1.TabIndex = 0;
            // 
            // selectMatterGoups1
            // 
            this.selectMatterGoups1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selectMatterGoups1.AutoSize = true;
            this.selectMatterGoups1.BackColor = System.Drawing.SystemColors.Window;
            this.selectMatterGoups1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.selectMatterGoups1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.selectMatterGoups1.Location = new System.Drawing.Point(323, 9);
            this.selectMatterGoups1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.selectMatterGoups1.Name = "selectMatterGoups1";
            this.selectMatterGoups1.ReadOnly = false;
            this.selectMatterGoups1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.selectMatterGoups1.Size = new System.Drawing.Size(279, 55);
            this.selectMatterGoups1.TabIndex = 1000000111;
            this.selectMatterGoups1.xOrders = "-2";
            this.selectMatterGoups1.xPrdFactorType = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label1.Location = new System.Drawing.Point(594, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 23);
            this.label1.TabIndex = 1000000112;
            this.label1.Text = "گروه کالا:";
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
            // sqldaBookCode
            // 
            this.sqldaBookCode.SelectCommand = this.sqlSelectCommand;
            this.sqldaBookCode.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spArticleConfirmation_Select", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xNo", "xNo"),
                        new System.Data.Common.DataColumnMapping("xTempNo", "xTempNo"),
                        new System.Data.Common.DataColumnMapping("xDate", "xDate"),
                        new System.Data.Common.DataColumnMapping("xArticleKind_Name", "xArticleKind_Name"),
                        new System.Data.Common.DataColumnMapping("xComments", "xComments"),
                        new System.Data.Common.DataColumnMapping("xConfirmed1", "xConfirmed1"),
                        new System.Data.Common.DataColumnMapping("xConfirmed2", "xConfirmed2"),
                        new System.Data.Common.DataColumnMapping("xArticleState", "xArticleState"),
                        new System.Data.Common.DataColumnMapping("xCenter_", "xCenter_"),
                        new System.Data.Common.DataColumnMapping("xDebit", "xDebit"),
                        new System.Data.Common.DataColumnMapping("xCredit", "xCredit"),
                        new System.Data.Common.DataColumnMapping("xCenter_Name", "xCenter_Name")})});
            this.sqldaBookCode.UpdateCommand = this.sqlUpdateCommand;
            // 
            // sqlSelectCommand
            // 
            this.sqlSelectCommand.CommandText = "dbo.spArticleConfirmation_Select";
            this.sqlSelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand.Connection = this.sqlConnection1;
            this.sqlSelectCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xDate1", System.Data.SqlDbType.Char, 10),
            new System.Data.SqlClient.SqlParameter("@xDate2", System.Data.SqlDbType.Char, 10)});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.;Initial Catalog=_Accounting;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqlUpdateCommand
            // 
            this.sqlUpdateCommand.CommandText = "dbo.spArticleConfirmation_Update";
            this.sqlUpdateCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand.Connection = this.sqlConnection1;
            this.sqlUpdateCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Char, 10, "x_"),
            new System.Data.SqlClient.SqlParameter("@xConfirmed1", System.Data.SqlDbType.Bit, 1, "xConfirmed1"),
            new System.Data.SqlClient.SqlParameter("@xConfirmed2", System.Data.SqlDbType.Bit, 1, "xConfirmed2")});
            // 
            // dsProduct
            // 
            this.dsProduct.DataSetName = "dsProduct";
            this.dsProduct.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // spStopProduct_SelectTableAdapter
            // 
            this.spStopProduct_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // xMatterCodeDataGridViewTextBoxColumn
            // 
            this.xMatterCodeDataGridViewTextBoxColumn.DataPropertyName = "xMatterCode";
            this.xMatterCodeDataGridViewTextBoxColumn.HeaderText = "کد کالا";
            this.xMatterCodeDataGridViewTextBoxColumn.Name = "xMatterCodeDataGridViewTextBoxColumn";
            this.xMatterCodeDataGridViewTextBoxColumn.Width = 120;
            // 
            // xMatterCode1DataGridViewTextBoxColumn
            // 
            this.xMatterCode1DataGridViewTextBoxColumn.DataPropertyName = "xMatterCode1";
            this.xMatterCode1DataGridViewTextBoxColumn.HeaderText = "xMatterCode1";
            this.xMatterCode1DataGridViewTextBoxColumn.Name = "xMatterCode1DataGridViewTextBoxColumn";
            this.xMatterCode1DataGridViewTextBoxColumn.ReadOnly = true;
            this.xMatterCode1DataGridViewTextBoxColumn.Visible = false;
            // 
            // xMatterNameDataGridViewTextBoxColumn
            // 
            this.xMatterNameDataGridViewTextBoxColumn.DataPropertyName = "xMatterName";
            this.xMatterNameDataGridViewTextBoxColumn.HeaderText = "نام کالا";
            this.xMatterNameDataGridViewTextBoxColumn.Name = "xMatterNameDataGridViewTextBoxColumn";
            this.xMatterNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.xMatterNameDataGridViewTextBoxColumn.Width = 400;
            // 
            // xStopProductDataGridViewCheckBoxColumn
            // 
            this.xStopProductDataGridViewCheckBoxColumn.DataPropertyName = "xStopProduct";
            this.xStopProductDataGridViewCheckBoxColumn.HeaderText = "توقف تولید";
            this.xStopProductDataGridViewCheckBoxColumn.Name = "xStopProductDataGridViewCheckBoxColumn";
            // 
            // frmStopProduct
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(675, 518);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmStopProduct";
            this.Navigator = this.vshNavigator1;
            this.ShowButton = this.btnShow;
            this.Tag = "frmStopProduct";
            this.Text = "فهرست کالاهای عدم تولید";
            this.Load += new System.EventHandler(this.frmUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsLetterBook)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProduct)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource bsLetterBook;
        private Components.vshDataGridView dgvRequest;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Data.SqlClient.SqlDataAdapter sqldaBookCode;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private Lib.vshFilterView filterView1;
        private Components.vshShowButton btnShow;
        private Lib.vshNavigator vshNavigator1;
        private System.Data.SqlClient.SqlCommand sqlUpdateCommand;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem تاییدهمهیاسنادToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تاییدسطرهایانتخابشدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem برToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ردانتخابهاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem معکوسToolStripMenuItem;
        private Accounting.SelectMatterGoups selectMatterGoups1;
        private System.Windows.Forms.Label label1;
        private ProductPro.def.ds.dsProduct dsProduct;
        private ProductPro.def.ds.dsProductTableAdapters.spStopProduct_SelectTableAdapter spStopProduct_SelectTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn xMatterCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xMatterCode1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xMatterNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xStopProductDataGridViewCheckBoxColumn;
    }
}
