namespace ProductPro
{
    partial class frmProductInAnalizies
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductInAnalizies));
            this.bsLetterBook = new System.Windows.Forms.BindingSource(this.components);
            this.dsPrdMatterUnderOrderPointWithAnaliz1 = new ProductPro.Output.ds.dsProductDetailsInventory();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.filterView1 = new Lib.vshFilterView();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.dgvRequest = new Components.DataGridViewMrg();
            this.xMatterCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xMatterNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xProductCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xProductNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xRatioDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmxProductCode = new Accounting.SelectMatter();
            this.label5 = new System.Windows.Forms.Label();
            this.btnShow = new Components.vshShowButton();
            this.bsMatter = new System.Windows.Forms.BindingSource(this.components);
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.spProductInAnaliziesTableAdapter = new ProductPro.Output.ds.dsProductDetailsInventoryTableAdapters.spProductInAnaliziesTableAdapter();
            this.chbOnlyDirectAnaliz = new Components.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.bsLetterBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrdMatterUnderOrderPointWithAnaliz1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter)).BeginInit();
            this.SuspendLayout();
            // 
            // bsLetterBook
            // 
            this.bsLetterBook.DataMember = "spProductInAnalizies";
            this.bsLetterBook.DataSource = this.dsPrdMatterUnderOrderPointWithAnaliz1;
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(951, 541);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // filterView1
            // 
            this.filterView1.AutoSize = true;
            this.filterView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterView1.FilterColoumn = null;
            this.filterView1.FilterOperator = "LIKE";
            this.filterView1.FilterSuffixTextAnd = "";
            this.filterView1.FilterSuffixTextOR = "";
            this.filterView1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.filterView1.Location = new System.Drawing.Point(3, 511);
            this.filterView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterView1.Name = "filterView1";
            this.filterView1.Navigator = this.vshNavigator1;
            this.filterView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.filterView1.Size = new System.Drawing.Size(945, 26);
            this.filterView1.TabIndex = 0;
            this.filterView1.AfterFilterChange += new System.EventHandler(this.filterView1_AfterFilterChange);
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
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Image;
            this.vshNavigator1.CanUser = canUser1;
            this.vshNavigator1.CheckBeforeArticlePermission = false;
            this.vshNavigator1.CountItemFormat = " از ";
            this.vshNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vshNavigator1.ds = this.dsPrdMatterUnderOrderPointWithAnaliz1;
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
            this.vshNavigator1.ExportGridView = this.dgvRequest;
            this.vshNavigator1.ExportKindFormat = Lib.vshNavigator.ExportKind.View;
            this.vshNavigator1.ExportRadGridView = null;
            this.vshNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GridView = this.dgvRequest;
            this.vshNavigator1.GridViewIsReadOnly = false;
            this.vshNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.vshNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new System.Drawing.Point(0, 482);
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
            this.vshNavigator1.ShowIObuttons = Lib.vshNavigator.ShowIOKind.NoShow;
            this.vshNavigator1.ShowNavigationButtons = true;
            this.vshNavigator1.ShowPrint = true;
            this.vshNavigator1.ShowRefresh = true;
            this.vshNavigator1.ShowRepeat = false;
            this.vshNavigator1.ShowSave = false;
            this.vshNavigator1.ShowSearch = false;
            this.vshNavigator1.Size = new System.Drawing.Size(951, 25);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.View;
            this.vshNavigator1.TabIndex = 999999996;
            this.vshNavigator1.Text = "bindingNavigator1";
            this.vshNavigator1.OnView += new System.EventHandler(this.vshNavigator1_OnView);
            this.vshNavigator1.AfterEditableChange += new System.EventHandler(this.vshNavigator1_AfterEditableChange);
            this.vshNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_OnViewReport);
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
            this.xMatterCodeDataGridViewTextBoxColumn,
            this.xMatterNameDataGridViewTextBoxColumn,
            this.xProductCodeDataGridViewTextBoxColumn,
            this.xProductNameDataGridViewTextBoxColumn,
            this.xRatioDataGridViewTextBoxColumn});
            this.dgvRequest.DataSource = this.bsLetterBook;
            this.dgvRequest.DeSelectAfterLostFocus = false;
            this.dgvRequest.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvRequest.Font = new System.Drawing.Font("B Yekan", 10F);
            this.dgvRequest.HandleInputKeyInEditingControl = true;
            this.dgvRequest.Location = new System.Drawing.Point(0, 76);
            this.dgvRequest.MergedColomns = null;
            this.dgvRequest.Name = "dgvRequest";
            this.dgvRequest.NextControl = null;
            this.dgvRequest.PerControl = null;
            this.dgvRequest.ReadOnly = true;
            this.dgvRequest.RowHeadersWidth = 40;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.dgvRequest.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRequest.RowTemplate.Height = 26;
            this.dgvRequest.Size = new System.Drawing.Size(942, 397);
            this.dgvRequest.TabIndex = 1000000096;
            this.dgvRequest.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRequest_CellContentDoubleClick);
            // 
            // xMatterCodeDataGridViewTextBoxColumn
            // 
            this.xMatterCodeDataGridViewTextBoxColumn.DataPropertyName = "xMatterCode";
            this.xMatterCodeDataGridViewTextBoxColumn.HeaderText = "کد کالا";
            this.xMatterCodeDataGridViewTextBoxColumn.Name = "xMatterCodeDataGridViewTextBoxColumn";
            this.xMatterCodeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xMatterNameDataGridViewTextBoxColumn
            // 
            this.xMatterNameDataGridViewTextBoxColumn.DataPropertyName = "xMatterName";
            this.xMatterNameDataGridViewTextBoxColumn.HeaderText = "نام کالا";
            this.xMatterNameDataGridViewTextBoxColumn.Name = "xMatterNameDataGridViewTextBoxColumn";
            this.xMatterNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.xMatterNameDataGridViewTextBoxColumn.Width = 300;
            // 
            // xProductCodeDataGridViewTextBoxColumn
            // 
            this.xProductCodeDataGridViewTextBoxColumn.DataPropertyName = "xProductCode";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xProductCodeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.xProductCodeDataGridViewTextBoxColumn.HeaderText = "کد آنالیز";
            this.xProductCodeDataGridViewTextBoxColumn.Name = "xProductCodeDataGridViewTextBoxColumn";
            // 
            // xProductNameDataGridViewTextBoxColumn
            // 
            this.xProductNameDataGridViewTextBoxColumn.DataPropertyName = "xProductName";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xProductNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.xProductNameDataGridViewTextBoxColumn.HeaderText = "نام آنالیز";
            this.xProductNameDataGridViewTextBoxColumn.Name = "xProductNameDataGridViewTextBoxColumn";
            this.xProductNameDataGridViewTextBoxColumn.Width = 300;
            // 
            // xRatioDataGridViewTextBoxColumn
            // 
            this.xRatioDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.NoInherit;
            this.xRatioDataGridViewTextBoxColumn.DataPropertyName = "xRatio";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.xRatioDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.xRatioDataGridViewTextBoxColumn.HeaderText = "ضریب مصرف کالا ";
            this.xRatioDataGridViewTextBoxColumn.Name = "xRatioDataGridViewTextBoxColumn";
            this.xRatioDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chbOnlyDirectAnaliz);
            this.panel1.Controls.Add(this.dgvRequest);
            this.panel1.Controls.Add(this.cmxProductCode);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(945, 476);
            this.panel1.TabIndex = 0;
            // 
            // cmxProductCode
            // 
            this.cmxProductCode.AllowLeftEmpty = false;
            this.cmxProductCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxProductCode.AutoSize = true;
            this.cmxProductCode.CodeListFilter = null;
            this.cmxProductCode.ComboCodeWidth = 100;
            this.cmxProductCode.Filter = null;
            this.cmxProductCode.Font = new System.Drawing.Font("B Yekan", 10F);
            this.cmxProductCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmxProductCode.HasExistingBindingSource = false;
            this.cmxProductCode.lbAccountNameText = null;
            this.cmxProductCode.lbCodeNameText = "";
            this.cmxProductCode.ListType = Accounting.frmCodeListBase.CodeListType.NormalList;
            this.cmxProductCode.Location = new System.Drawing.Point(468, 16);
            this.cmxProductCode.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.cmxProductCode.MatterKind = Accounting.frmMatter.MatterKind.All;
            this.cmxProductCode.Name = "cmxProductCode";
            this.cmxProductCode.ReadOnly = false;
            this.cmxProductCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxProductCode.SelectedIndex = -1;
            this.cmxProductCode.SelectedItem = null;
            this.cmxProductCode.SelectedValue = ((object)(resources.GetObject("cmxProductCode.SelectedValue")));
            this.cmxProductCode.ShowBtnShowList = false;
            this.cmxProductCode.Size = new System.Drawing.Size(435, 33);
            this.cmxProductCode.TabIndex = 1000000094;
            this.cmxProductCode.WithAll = true;
            this.cmxProductCode.xMatterHeader_ = -2;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label5.Location = new System.Drawing.Point(878, 16);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 30);
            this.label5.TabIndex = 1000000095;
            this.label5.Text = "کالا:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.\\sql2008;Initial Catalog=_AccTreeCodingNew;Integrated Security=True" +
    "";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // spProductInAnaliziesTableAdapter
            // 
            this.spProductInAnaliziesTableAdapter.ClearBeforeFill = true;
            // 
            // chbOnlyDirectAnaliz
            // 
            this.chbOnlyDirectAnaliz.AutoSize = true;
            this.chbOnlyDirectAnaliz.Location = new System.Drawing.Point(93, 20);
            this.chbOnlyDirectAnaliz.Name = "chbOnlyDirectAnaliz";
            this.chbOnlyDirectAnaliz.Size = new System.Drawing.Size(368, 25);
            this.chbOnlyDirectAnaliz.TabIndex = 1000000097;
            this.chbOnlyDirectAnaliz.Text = "نمایش آنالیزهای مصرف کننده کالا به صورت غیر مستقیم (آبشاری)";
            this.chbOnlyDirectAnaliz.UseVisualStyleBackColor = true;
            // 
            // frmProductInAnalizies
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(951, 541);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmProductInAnalizies";
            this.Navigator = this.vshNavigator1;
            this.ShowButton = this.btnShow;
            this.ShowEditionMode = Lib.Info.EditionMode.Both;
            this.Tag = "frmProductInAnalizies";
            this.Text = "فهرست کالای استفاده شده در آنالیزهای محتلف";
            this.Load += new System.EventHandler(this.frmUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsLetterBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrdMatterUnderOrderPointWithAnaliz1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsLetterBook;
        private Lib.vshNavigator vshNavigator1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private Lib.vshFilterView filterView1;
        private Components.vshShowButton btnShow;
        private System.Windows.Forms.BindingSource bsMatter;
        private ProductPro.Output.ds.dsProductDetailsInventory dsPrdMatterUnderOrderPointWithAnaliz1;
        private ProductPro.Output.ds.dsProductDetailsInventoryTableAdapters.spProductInAnaliziesTableAdapter spProductInAnaliziesTableAdapter;
        private Accounting.SelectMatter cmxProductCode;
        private System.Windows.Forms.Label label5;
        private Components.DataGridViewMrg dgvRequest;
        private System.Windows.Forms.DataGridViewTextBoxColumn xMatterCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xMatterNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xProductCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xProductNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xRatioDataGridViewTextBoxColumn;
        private Components.CheckBox chbOnlyDirectAnaliz;
    }
}
