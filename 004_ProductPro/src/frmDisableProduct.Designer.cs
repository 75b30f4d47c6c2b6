namespace ProductPro
{
    partial class frmDisableProduct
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.تاییدهمهیاسنادToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تاییدسطرهایانتخابشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.برToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ردانتخابهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.معکوسToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsLetterBook = new System.Windows.Forms.BindingSource(this.components);
            this.dsProduct = new ProductPro.def.ds.dsProduct();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvRequest = new Telerik.WinControls.UI.RadGridView();
            this.gridViewTemplate1 = new Telerik.WinControls.UI.GridViewTemplate();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.selectMatterGoups1 = new Accounting.SelectMatterGoups();
            this.label1 = new System.Windows.Forms.Label();
            this.btnShow = new Components.vshShowButton();
            this.sqldaBookCode = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlUpdateCommand = new System.Data.SqlClient.SqlCommand();
            this.spStopProduct_SelectTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.spStopProduct_SelectTableAdapter();
            this.spPrdDisableProductTableAdapter = new ProductPro.def.ds.dsProductTableAdapters.spPrdDisableProductTableAdapter();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsLetterBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProduct)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShow)).BeginInit();
            this.SuspendLayout();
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
            this.bsLetterBook.DataMember = "spPrdDisableProduct";
            this.bsLetterBook.DataSource = this.dsProduct;
            this.bsLetterBook.Filter = "xPPrd_=-1";
            // 
            // dsProduct
            // 
            this.dsProduct.DataSetName = "dsProduct";
            this.dsProduct.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.checkBox1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.vshNavigator1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(675, 518);
            this.tableLayoutPanel1.TabIndex = 0;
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
            this.vshNavigator1.ButtonsDisplayStyle = default(Lib.vshNavigator.NavigatorDisplayStyle);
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
            this.vshNavigator1.ExportGridView = null;
            this.vshNavigator1.ExportKindFormat = default(Lib.vshNavigator.ExportKind);
            this.vshNavigator1.ExportRadGridView = null;
            this.vshNavigator1.FilterForExport = null;
            this.vshNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GridViewIsReadOnly = false;
            this.vshNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.vshNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new System.Drawing.Point(0, 462);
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
            this.vshNavigator1.ShowIObuttons = default(Lib.vshNavigator.ShowIOKind);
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
            this.vshNavigator1.AfterEditableChange += new System.EventHandler(this.vshNavigator1_AfterEditableChange);
            this.vshNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_OnViewReport);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvRequest);
            this.panel1.Controls.Add(this.selectMatterGoups1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(669, 456);
            this.panel1.TabIndex = 0;
            // 
            // dgvRequest
            // 
            this.dgvRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRequest.AutoGenerateHierarchy = true;
            this.dgvRequest.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvRequest.BeginEditMode = default(Telerik.WinControls.RadGridViewBeginEditMode);
            this.dgvRequest.Font = new System.Drawing.Font("B Yekan", 10F);
            this.dgvRequest.Location = new System.Drawing.Point(3, 88);
            this.dgvRequest.Margin = new System.Windows.Forms.Padding(0);
            // 
            // 
            // 
            this.dgvRequest.MasterTemplate.AllowAddNewRow = false;
            gridViewTextBoxColumn1.DataType = typeof(int);
            gridViewTextBoxColumn1.FieldName = "xProduct_";
            gridViewTextBoxColumn1.HeaderText = "xProduct_";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "xProduct_";
            gridViewTextBoxColumn2.DataType = typeof(int);
            gridViewTextBoxColumn2.FieldName = "xPPrd_";
            gridViewTextBoxColumn2.HeaderText = "xPPrd_";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "xPPrd_";
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.FieldName = "xPrd_";
            gridViewDecimalColumn1.HeaderText = "xPrd_";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "xPrd_";
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.FieldName = "x_";
            gridViewDecimalColumn2.HeaderText = "x_";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "x_";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.FieldName = "xMatter_";
            gridViewDecimalColumn3.HeaderText = "xMatter_";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "xMatter_";
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.FieldName = "xPrdLevel_";
            gridViewDecimalColumn4.HeaderText = "xPrdLevel_";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "xPrdLevel_";
            gridViewDecimalColumn5.DataType = typeof(string);
            gridViewDecimalColumn5.FieldName = "xMatterCode";
            gridViewDecimalColumn5.HeaderText = "کد محصول";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.Name = "xMatterCode";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn5.Width = 120;
            gridViewTextBoxColumn3.FieldName = "xMatterName";
            gridViewTextBoxColumn3.HeaderText = "نام محصول";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "xMatterName";
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn3.Width = 400;
            gridViewCheckBoxColumn1.FieldName = "xIsDisable";
            gridViewCheckBoxColumn1.HeaderText = "غیر فعال";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.Name = "xIsDisable";
            gridViewCheckBoxColumn1.Width = 100;
            this.dgvRequest.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4,
            gridViewDecimalColumn5,
            gridViewTextBoxColumn3,
            gridViewCheckBoxColumn1});
            this.dgvRequest.MasterTemplate.DataSource = this.bsLetterBook;
            this.dgvRequest.MasterTemplate.EnableGrouping = false;
            this.dgvRequest.MasterTemplate.EnableHierarchyFiltering = true;
            this.dgvRequest.MasterTemplate.Templates.AddRange(new Telerik.WinControls.UI.GridViewTemplate[] {
            this.gridViewTemplate1});
            this.dgvRequest.Name = "dgvRequest";
            this.dgvRequest.ReadOnly = true;
            // 
            // 
            // 
            this.dgvRequest.RootElement.ControlBounds = new System.Drawing.Rectangle(3, 73, 240, 150);
            this.dgvRequest.Size = new System.Drawing.Size(660, 363);
            this.dgvRequest.TabIndex = 1000000113;
            this.dgvRequest.Text = "dgDJ";
            // 
            // gridViewTemplate1
            // 
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.FieldName = "x_";
            gridViewDecimalColumn6.HeaderText = "x_";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "x_";
            gridViewDecimalColumn7.DataType = typeof(int);
            gridViewDecimalColumn7.FieldName = "xPPrd_";
            gridViewDecimalColumn7.HeaderText = "xPPrd_";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "xPPrd_";
            gridViewDecimalColumn8.DataType = typeof(int);
            gridViewDecimalColumn8.FieldName = "xPrd_";
            gridViewDecimalColumn8.HeaderText = "xPrd_";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "xPrd_";
            gridViewDecimalColumn9.DataType = typeof(int);
            gridViewDecimalColumn9.FieldName = "xPrdLevel_";
            gridViewDecimalColumn9.HeaderText = "xPrdLevel_";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "xPrdLevel_";
            gridViewDecimalColumn10.DataType = typeof(int);
            gridViewDecimalColumn10.FieldName = "xMatter_";
            gridViewDecimalColumn10.HeaderText = "xMatter_";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "xMatter_";
            gridViewCheckBoxColumn2.FieldName = "xIsDisable";
            gridViewCheckBoxColumn2.HeaderText = "xIsDisable";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.Name = "xIsDisable";
            gridViewTextBoxColumn4.FieldName = "xMatterCode";
            gridViewTextBoxColumn4.HeaderText = "کد کالا";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "xMatterCode";
            gridViewTextBoxColumn4.Width = 120;
            gridViewTextBoxColumn5.FieldName = "xMatterName";
            gridViewTextBoxColumn5.HeaderText = "نام کالا";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.Name = "xMatterName";
            gridViewTextBoxColumn5.Width = 350;
            gridViewDecimalColumn11.FieldName = "xRatio";
            gridViewDecimalColumn11.HeaderText = "مقدار";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.Name = "xRatio";
            gridViewDecimalColumn11.Width = 70;
            gridViewTextBoxColumn6.FieldName = "xUnit_Name";
            gridViewTextBoxColumn6.HeaderText = "واحد";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.Name = "xUnit_Name";
            gridViewTextBoxColumn6.Width = 100;
            this.gridViewTemplate1.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn6,
            gridViewDecimalColumn7,
            gridViewDecimalColumn8,
            gridViewDecimalColumn9,
            gridViewDecimalColumn10,
            gridViewCheckBoxColumn2,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewDecimalColumn11,
            gridViewTextBoxColumn6});
            this.gridViewTemplate1.DataSource = this.bindingSource1;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "spPrdDisableProduct";
            this.bindingSource1.DataSource = this.dsProduct;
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
            // spStopProduct_SelectTableAdapter
            // 
            this.spStopProduct_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // spPrdDisableProductTableAdapter
            // 
            this.spPrdDisableProductTableAdapter.ClearBeforeFill = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.SystemColors.Control;
            this.checkBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox1.Location = new System.Drawing.Point(472, 490);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(200, 25);
            this.checkBox1.TabIndex = 1000000087;
            this.checkBox1.Tag = "B";
            this.checkBox1.Text = "امکان فیلتر روی ستون های جدول";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged_1);
            // 
            // frmDisableProduct
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(675, 518);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmDisableProduct";
            this.Navigator = this.vshNavigator1;
            this.ShowButton = this.btnShow;
            this.Tag = "frmDisableProduct";
            this.Text = "غیرفعال کردن آنالیز";
            this.Load += new System.EventHandler(this.frmUser_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsLetterBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProduct)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShow)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource bsLetterBook;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Data.SqlClient.SqlDataAdapter sqldaBookCode;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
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
        private Telerik.WinControls.UI.RadGridView dgvRequest;
        private ProductPro.def.ds.dsProductTableAdapters.spPrdDisableProductTableAdapter spPrdDisableProductTableAdapter;
        private System.Windows.Forms.BindingSource bindingSource1;
        private Telerik.WinControls.UI.GridViewTemplate gridViewTemplate1;
        private System.Windows.Forms.CheckBox checkBox1;
    }
}
