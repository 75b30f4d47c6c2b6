namespace ProductPro
{
    partial class frmProductDetailsDeficit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductPro.frmProductDetailsDeficit));
            Lib.Permission.CanUser canUser2 = new Lib.Permission.CanUser();
            Lib.Permission.CanUser canUser3 = new Lib.Permission.CanUser();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.nvgtrMaster = new Lib.vshNavigator();
            this.bsProductDeficit_Select = new System.Windows.Forms.BindingSource(this.components);
            this.dsProductDetailsDeficit1 = new ProductPro.Output.ds.dsProductDetailsDeficit();
            this.dataGridView1 = new Components.vshDataGridView();
            this.xMatterCodeDataGridViewTextBoxColumn = new Components.vshDataGridViewTextAndButtonColumn();
            this.xMatterNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xUnitNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xCount = new Components.vshDataGridViewTextBoxColumn();
            this.bsProductDeficitProducts_Select = new System.Windows.Forms.BindingSource(this.components);
            this.cmxPrdDepot = new Accounting.SelectDepot();
            this.nvgtrPrds = new Lib.vshNavigator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.nvgtrDetails = new Lib.vshNavigator();
            this.bsProductDeficitDetails_Select = new System.Windows.Forms.BindingSource(this.components);
            this.vshDataGridView1 = new Components.vshDataGridView();
            this.xMatterCodeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xMatterNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xAmountRemainDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xDepotNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xTotalAmountRemDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xConsume = new Components.vshDataGridViewTextBoxColumn();
            this.xUnitNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xDeficitDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xOrderPointDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.vshComboBoxPro1 = new Components.vshComboBoxPro(this.components);
            this.bsUserEdtr = new System.Windows.Forms.BindingSource(this.components);
            this.vshDateTimeLabel1 = new Components.vshDateTimeLabel();
            this.cmxUser = new Components.vshComboBoxPro(this.components);
            this.bsUserCr = new System.Windows.Forms.BindingSource(this.components);
            this.label19 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label17 = new Components.vshDateTimeLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbDate = new Components.vshDateTextbox();
            this.label5 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.bsMatterCombo = new System.Windows.Forms.BindingSource(this.components);
            this.spMatter_ComboTableAdapter = new ProductPro.Output.ds.dsProductDetailsDeficitTableAdapters.spMatter_ComboTableAdapter();
            this.spProductDetailsDeficitTableAdapter = new ProductPro.Output.ds.dsProductDetailsDeficitTableAdapters.spProductDetailsDeficitTableAdapter();
            this.bsProductCombo = new System.Windows.Forms.BindingSource(this.components);
            this.spProduct_ComboTableAdapter = new ProductPro.Output.ds.dsProductDetailsDeficitTableAdapters.spProduct_ComboTableAdapter();
            this.sptProductDeficitProducts_SelectTableAdapter = new ProductPro.Output.ds.dsProductDetailsDeficitTableAdapters.sptProductDeficitProducts_SelectTableAdapter();
            this.spProductDeficitDetails_SelectTableAdapter = new ProductPro.Output.ds.dsProductDetailsDeficitTableAdapters.spProductDeficitDetails_SelectTableAdapter();
            this.spProductDeficit_SelectTableAdapter = new ProductPro.Output.ds.dsProductDetailsDeficitTableAdapters.spProductDeficit_SelectTableAdapter();
            this.secUser_ComboTableAdapter = new ProductPro.Output.ds.dsProductDetailsDeficitTableAdapters.SecUser_ComboTableAdapter();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nvgtrMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductDeficit_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProductDetailsDeficit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductDeficitProducts_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nvgtrPrds)).BeginInit();
            this.nvgtrPrds.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nvgtrDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductDeficitDetails_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshDataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsUserEdtr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUserCr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductCombo)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.nvgtrMaster, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(929, 541);
            this.tableLayoutPanel1.TabIndex = 0;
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
            this.nvgtrMaster.Bindingsrc = this.bsProductDeficit_Select;
            this.nvgtrMaster.btnInsertIsClickedNow = false;
            this.nvgtrMaster.BtnPading = 0;
            this.nvgtrMaster.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Image;
            this.nvgtrMaster.CanUser = canUser1;
            this.nvgtrMaster.CheckBeforeArticlePermission = false;
            this.nvgtrMaster.CheckDeleteLastArticle = null;
            this.nvgtrMaster.CountItemFormat = " از ";
            this.nvgtrMaster.Dock = System.Windows.Forms.DockStyle.None;
            this.nvgtrMaster.ds = this.dsProductDetailsDeficit1;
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
            this.nvgtrMaster.ExportGridView = this.dataGridView1;
            this.nvgtrMaster.ExportKindFormat = Lib.vshNavigator.ExportKind.Excel;
            this.nvgtrMaster.ExportRadGridView = null;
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
            this.nvgtrMaster.nvgtrDetails = this.nvgtrPrds;
            this.nvgtrMaster.PositionItem = null;
            this.nvgtrMaster.RecordFarsi = "رکورد";
            this.nvgtrMaster.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nvgtrMaster.SelectPrintKey = null;
            this.nvgtrMaster.ShowCount = true;
            this.nvgtrMaster.ShowDelete = true;
            this.nvgtrMaster.ShowEdit = true;
            this.nvgtrMaster.ShowInsert = true;
            this.nvgtrMaster.ShowIObuttons = Lib.vshNavigator.ShowIOKind.None;
            this.nvgtrMaster.ShowNavigationButtons = true;
            this.nvgtrMaster.ShowPrint = true;
            this.nvgtrMaster.ShowRefresh = true;
            this.nvgtrMaster.ShowRepeat = false;
            this.nvgtrMaster.ShowSave = true;
            this.nvgtrMaster.ShowSearch = false;
            this.nvgtrMaster.Size = new System.Drawing.Size(923, 31);
            this.nvgtrMaster.Sort = "";
            this.nvgtrMaster.State = Lib.vshNavigator.NavigatorState.AddOrEdit;
            this.nvgtrMaster.TabIndex = 1000000034;
            this.nvgtrMaster.Text = "bindingNavigator1";
            this.nvgtrMaster.BeforeInsert += new System.ComponentModel.CancelEventHandler(this.nvgtrMaster_BeforeInsert);
            this.nvgtrMaster.AfterEditableChange += new System.EventHandler(this.nvgtrMaster_AfterEditableChange);
            // 
            // bsProductDeficit_Select
            // 
            this.bsProductDeficit_Select.DataMember = "spProductDeficit_Select";
            this.bsProductDeficit_Select.DataSource = this.dsProductDetailsDeficit1;
            // 
            // dsProductDetailsDeficit1
            // 
            this.dsProductDetailsDeficit1.DataSetName = "dsProductDetailsDeficit";
            this.dsProductDetailsDeficit1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoNavigateToNextControlOnLastRow = false;
            this.dataGridView1.AutoSizeHeight = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xMatterCodeDataGridViewTextBoxColumn,
            this.xMatterNameDataGridViewTextBoxColumn,
            this.xUnitNameDataGridViewTextBoxColumn,
            this.xCount});
            this.dataGridView1.DataSource = this.bsProductDeficitProducts_Select;
            this.dataGridView1.DeSelectAfterLostFocus = false;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.dataGridView1.Location = new System.Drawing.Point(3, 24);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(4);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.NextControl = null;
            this.dataGridView1.PerControl = this.cmxPrdDepot;
            this.dataGridView1.RowHeadersWidth = 40;
            this.dataGridView1.RowTemplate.Height = 26;
            this.dataGridView1.Size = new System.Drawing.Size(911, 154);
            this.dataGridView1.TabIndex = 1000000032;
            this.dataGridView1.OnKeyPlusPress += new System.Windows.Forms.KeyPressEventHandler(this.DataGridView1_OnKeyPlusPress);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.Enter += new System.EventHandler(this.DataGridView1_Enter);
            // 
            // xMatterCodeDataGridViewTextBoxColumn
            // 
            this.xMatterCodeDataGridViewTextBoxColumn.AllowLeftEmpty = false;
            this.xMatterCodeDataGridViewTextBoxColumn.ButtonText = "";
            this.xMatterCodeDataGridViewTextBoxColumn.ButtonWidth = 0;
            this.xMatterCodeDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xMatterCodeDataGridViewTextBoxColumn.DataPropertyName = "xMatterCode";
            this.xMatterCodeDataGridViewTextBoxColumn.HeaderText = "کد";
            this.xMatterCodeDataGridViewTextBoxColumn.Name = "xMatterCodeDataGridViewTextBoxColumn";
            this.xMatterCodeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xMatterCodeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xMatterNameDataGridViewTextBoxColumn
            // 
            this.xMatterNameDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xMatterNameDataGridViewTextBoxColumn.DataPropertyName = "xMatterName";
            this.xMatterNameDataGridViewTextBoxColumn.HeaderText = "نام محصول";
            this.xMatterNameDataGridViewTextBoxColumn.Name = "xMatterNameDataGridViewTextBoxColumn";
            this.xMatterNameDataGridViewTextBoxColumn.Width = 300;
            // 
            // xUnitNameDataGridViewTextBoxColumn
            // 
            this.xUnitNameDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xUnitNameDataGridViewTextBoxColumn.DataPropertyName = "xUnit_Name";
            this.xUnitNameDataGridViewTextBoxColumn.HeaderText = "واحد";
            this.xUnitNameDataGridViewTextBoxColumn.Name = "xUnitNameDataGridViewTextBoxColumn";
            // 
            // xCount
            // 
            this.xCount.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xCount.DataPropertyName = "xCount";
            this.xCount.HeaderText = "تعداد";
            this.xCount.Name = "xCount";
            // 
            // bsProductDeficitProducts_Select
            // 
            this.bsProductDeficitProducts_Select.DataSource = this.bsProductDeficit_Select;
            this.bsProductDeficitProducts_Select.DataMember = "spProductDeficit_Select_sptProductDeficitProducts_Select";
            // 
            // cmxPrdDepot
            // 
            this.cmxPrdDepot.AllowLeftEmpty = false;
            this.cmxPrdDepot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPrdDepot.AutoSize = true;
            this.cmxPrdDepot.CodeListFilter = null;
            this.cmxPrdDepot.ComboCodeWidth = 0;
            this.cmxPrdDepot.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsProductDeficit_Select, "xDepot_", true));
            this.cmxPrdDepot.Filter = null;
            this.cmxPrdDepot.Font = new System.Drawing.Font("B Yekan", 10F);
            this.cmxPrdDepot.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmxPrdDepot.HasExistingBindingSource = false;
            this.cmxPrdDepot.lbAccountNameText = " ";
            this.cmxPrdDepot.lbCodeNameText = "";
            this.cmxPrdDepot.Location = new System.Drawing.Point(324, 9);
            this.cmxPrdDepot.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.cmxPrdDepot.Name = "cmxPrdDepot";
            this.cmxPrdDepot.ReadOnly = false;
            this.cmxPrdDepot.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPrdDepot.SelectedIndex = -1;
            this.cmxPrdDepot.SelectedItem = null;
            this.cmxPrdDepot.SelectedValue = ((object)(resources.GetObject("cmxPrdDepot.SelectedValue")));
            this.cmxPrdDepot.Size = new System.Drawing.Size(283, 30);
            this.cmxPrdDepot.TabIndex = 1000000035;
            this.cmxPrdDepot.WithAll = true;
            this.cmxPrdDepot.xMatterHeader_ = -2;
            // 
            // nvgtrPrds
            // 
            this.nvgtrPrds.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nvgtrPrds.AddNewItem = null;
            this.nvgtrPrds.AskBeforeSave = true;
            this.nvgtrPrds.AutoSaveAndInsertNewRowOnLastRow = false;
            this.nvgtrPrds.AutoSize = false;
            this.nvgtrPrds.Bindingsrc = this.bsProductDeficitProducts_Select;
            this.nvgtrPrds.btnInsertIsClickedNow = false;
            this.nvgtrPrds.BtnPading = 0;
            this.nvgtrPrds.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Image;
            this.nvgtrPrds.CanUser = canUser2;
            this.nvgtrPrds.CheckBeforeArticlePermission = false;
            this.nvgtrPrds.CheckDeleteLastArticle = null;
            this.nvgtrPrds.CountItemFormat = " از ";
            this.nvgtrPrds.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.nvgtrPrds.ds = this.dsProductDetailsDeficit1;
            this.nvgtrPrds.Editable = false;
            this.nvgtrPrds.EnableDelete = true;
            this.nvgtrPrds.EnableEdit = true;
            this.nvgtrPrds.EnableFirst = true;
            this.nvgtrPrds.EnableInsert = true;
            this.nvgtrPrds.EnableLast = true;
            this.nvgtrPrds.EnableNext = true;
            this.nvgtrPrds.EnableOnView = false;
            this.nvgtrPrds.EnablePrevious = true;
            this.nvgtrPrds.EnablePrint = false;
            this.nvgtrPrds.EnableRefresh = false;
            this.nvgtrPrds.EnableSave = false;
            this.nvgtrPrds.ExportFilePath = null;
            this.nvgtrPrds.ExportGridView = this.dataGridView1;
            this.nvgtrPrds.ExportKindFormat = Lib.vshNavigator.ExportKind.Excel;
            this.nvgtrPrds.ExportRadGridView = null;
            this.nvgtrPrds.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.nvgtrPrds.GridView = this.dataGridView1;
            this.nvgtrPrds.GridViewIsReadOnly = false;
            this.nvgtrPrds.GripMargin = new System.Windows.Forms.Padding(0);
            this.nvgtrPrds.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.nvgtrPrds.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.nvgtrPrds.LableMessage = "";
            this.nvgtrPrds.Location = new System.Drawing.Point(3, 178);
            this.nvgtrPrds.MaintblName = null;
            this.nvgtrPrds.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nvgtrPrds.Name = "nvgtrPrds";
            this.nvgtrPrds.NotWorkInGrid = false;
            this.nvgtrPrds.PositionItem = null;
            this.nvgtrPrds.RecordFarsi = "رکورد";
            this.nvgtrPrds.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nvgtrPrds.SelectPrintKey = null;
            this.nvgtrPrds.ShowCount = true;
            this.nvgtrPrds.ShowDelete = true;
            this.nvgtrPrds.ShowEdit = false;
            this.nvgtrPrds.ShowInsert = true;
            this.nvgtrPrds.ShowIObuttons = Lib.vshNavigator.ShowIOKind.None;
            this.nvgtrPrds.ShowNavigationButtons = true;
            this.nvgtrPrds.ShowPrint = false;
            this.nvgtrPrds.ShowRefresh = false;
            this.nvgtrPrds.ShowRepeat = false;
            this.nvgtrPrds.ShowSave = false;
            this.nvgtrPrds.ShowSearch = false;
            this.nvgtrPrds.Size = new System.Drawing.Size(911, 31);
            this.nvgtrPrds.Sort = "";
            this.nvgtrPrds.State = Lib.vshNavigator.NavigatorState.AddOrEdit;
            this.nvgtrPrds.TabIndex = 1000000033;
            this.nvgtrPrds.Text = "bindingNavigator1";
            this.nvgtrPrds.BeforeSave += new System.ComponentModel.CancelEventHandler(this.nvgtrMaster_BeforeSave);
            this.nvgtrPrds.AfterEditableChange += new System.EventHandler(this.nvgtrMaster_AfterEditableChange);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::ProductPro.Properties.Resources.analiz2;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 28);
            this.toolStripButton1.Text = "محاسبه";
            this.toolStripButton1.Click += new System.EventHandler(this.CalcDeficit);
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.nvgtrDetails);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel2.Location = new System.Drawing.Point(0, 516);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(929, 25);
            this.panel2.TabIndex = 1;
            // 
            // nvgtrDetails
            // 
            this.nvgtrDetails.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.nvgtrDetails.AddNewItem = null;
            this.nvgtrDetails.AskBeforeSave = true;
            this.nvgtrDetails.AutoSaveAndInsertNewRowOnLastRow = false;
            this.nvgtrDetails.AutoSize = false;
            this.nvgtrDetails.BackColor = System.Drawing.SystemColors.Control;
            this.nvgtrDetails.Bindingsrc = this.bsProductDeficitDetails_Select;
            this.nvgtrDetails.btnInsertIsClickedNow = false;
            this.nvgtrDetails.BtnPading = 0;
            this.nvgtrDetails.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Image;
            this.nvgtrDetails.CanUser = canUser3;
            this.nvgtrDetails.CheckBeforeArticlePermission = false;
            this.nvgtrDetails.CheckDeleteLastArticle = null;
            this.nvgtrDetails.CountItemFormat = " از ";
            this.nvgtrDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nvgtrDetails.ds = this.dsProductDetailsDeficit1;
            this.nvgtrDetails.Editable = false;
            this.nvgtrDetails.EnableDelete = false;
            this.nvgtrDetails.EnableEdit = false;
            this.nvgtrDetails.EnableFirst = false;
            this.nvgtrDetails.EnableInsert = false;
            this.nvgtrDetails.EnableLast = false;
            this.nvgtrDetails.EnableNext = false;
            this.nvgtrDetails.EnableOnView = true;
            this.nvgtrDetails.EnablePrevious = false;
            this.nvgtrDetails.EnablePrint = false;
            this.nvgtrDetails.EnableRefresh = false;
            this.nvgtrDetails.EnableSave = false;
            this.nvgtrDetails.ExportFilePath = null;
            this.nvgtrDetails.ExportGridView = this.vshDataGridView1;
            this.nvgtrDetails.ExportKindFormat = Lib.vshNavigator.ExportKind.Excel;
            this.nvgtrDetails.ExportRadGridView = null;
            this.nvgtrDetails.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.nvgtrDetails.GridView = this.vshDataGridView1;
            this.nvgtrDetails.GridViewIsReadOnly = false;
            this.nvgtrDetails.GripMargin = new System.Windows.Forms.Padding(0);
            this.nvgtrDetails.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.nvgtrDetails.LableMessage = "";
            this.nvgtrDetails.Location = new System.Drawing.Point(0, 0);
            this.nvgtrDetails.MaintblName = null;
            this.nvgtrDetails.Name = "nvgtrDetails";
            this.nvgtrDetails.NotWorkInGrid = false;
            this.nvgtrDetails.PositionItem = null;
            this.nvgtrDetails.RecordFarsi = "رکورد";
            this.nvgtrDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nvgtrDetails.SelectPrintKey = null;
            this.nvgtrDetails.ShowCount = true;
            this.nvgtrDetails.ShowDelete = false;
            this.nvgtrDetails.ShowEdit = false;
            this.nvgtrDetails.ShowInsert = false;
            this.nvgtrDetails.ShowIObuttons = Lib.vshNavigator.ShowIOKind.None;
            this.nvgtrDetails.ShowNavigationButtons = true;
            this.nvgtrDetails.ShowPrint = true;
            this.nvgtrDetails.ShowRefresh = true;
            this.nvgtrDetails.ShowRepeat = false;
            this.nvgtrDetails.ShowSave = false;
            this.nvgtrDetails.ShowSearch = false;
            this.nvgtrDetails.Size = new System.Drawing.Size(929, 25);
            this.nvgtrDetails.Sort = "";
            this.nvgtrDetails.State = Lib.vshNavigator.NavigatorState.Main;
            this.nvgtrDetails.TabIndex = 999999996;
            this.nvgtrDetails.Text = "bindingNavigator1";
            this.nvgtrDetails.OnViewReport += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_OnViewReport);
            // 
            // bsProductDeficitDetails_Select
            // 
            this.bsProductDeficitDetails_Select.DataSource = this.bsProductDeficit_Select;
            this.bsProductDeficitDetails_Select.DataMember = "FK_spProductDeficit_Select_spProductDeficitDetails_Select";
            // 
            // vshDataGridView1
            // 
            this.vshDataGridView1.AllowUserToAddRows = false;
            this.vshDataGridView1.AllowUserToDeleteRows = false;
            this.vshDataGridView1.AutoGenerateColumns = false;
            this.vshDataGridView1.AutoNavigateToNextControlOnLastRow = false;
            this.vshDataGridView1.AutoSizeHeight = false;
            this.vshDataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.vshDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vshDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xMatterCodeDataGridViewTextBoxColumn1,
            this.xMatterNameDataGridViewTextBoxColumn1,
            this.xDepotNameDataGridViewTextBoxColumn,
            this.xAmountRemainDataGridViewTextBoxColumn,
            this.xConsume,
            this.xUnitNameDataGridViewTextBoxColumn1,
            this.xDeficitDataGridViewTextBoxColumn,
            this.xTotalAmountRemDataGridViewTextBoxColumn,
            this.xOrderPointDataGridViewTextBoxColumn});
            this.vshDataGridView1.DataSource = this.bsProductDeficitDetails_Select;
            this.vshDataGridView1.DeSelectAfterLostFocus = false;
            this.vshDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vshDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.vshDataGridView1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.vshDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.vshDataGridView1.Margin = new System.Windows.Forms.Padding(4);
            this.vshDataGridView1.Name = "vshDataGridView1";
            this.vshDataGridView1.NextControl = null;
            this.vshDataGridView1.PerControl = null;
            this.vshDataGridView1.RowHeadersWidth = 40;
            this.vshDataGridView1.RowTemplate.Height = 26;
            this.vshDataGridView1.Size = new System.Drawing.Size(917, 209);
            this.vshDataGridView1.TabIndex = 1000000033;
            this.vshDataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.vshDataGridView1_CellFormatting);
            // 
            // xMatterCodeDataGridViewTextBoxColumn1
            // 
            this.xMatterCodeDataGridViewTextBoxColumn1.DataPropertyName = "xMatterCode";
            this.xMatterCodeDataGridViewTextBoxColumn1.HeaderText = "کد کالا";
            this.xMatterCodeDataGridViewTextBoxColumn1.Name = "xMatterCodeDataGridViewTextBoxColumn1";
            this.xMatterCodeDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // xMatterNameDataGridViewTextBoxColumn1
            // 
            this.xMatterNameDataGridViewTextBoxColumn1.DataPropertyName = "xMatterName";
            this.xMatterNameDataGridViewTextBoxColumn1.HeaderText = "نام کالا";
            this.xMatterNameDataGridViewTextBoxColumn1.Name = "xMatterNameDataGridViewTextBoxColumn1";
            // 
            // xAmountRemainDataGridViewTextBoxColumn
            // 
            this.xAmountRemainDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xAmountRemainDataGridViewTextBoxColumn.DataPropertyName = "xAmountRemain";
            this.xAmountRemainDataGridViewTextBoxColumn.HeaderText = "موجودی";
            this.xAmountRemainDataGridViewTextBoxColumn.Name = "xAmountRemainDataGridViewTextBoxColumn";
            this.xAmountRemainDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xDepotNameDataGridViewTextBoxColumn
            // 
            this.xDepotNameDataGridViewTextBoxColumn.DataPropertyName = "xDepotName";
            this.xDepotNameDataGridViewTextBoxColumn.HeaderText = "انبار";
            this.xDepotNameDataGridViewTextBoxColumn.Name = "xDepotNameDataGridViewTextBoxColumn";
            this.xDepotNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xTotalAmountRemDataGridViewTextBoxColumn
            // 
            this.xTotalAmountRemDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xTotalAmountRemDataGridViewTextBoxColumn.DataPropertyName = "xTotalAmountRem";
            this.xTotalAmountRemDataGridViewTextBoxColumn.HeaderText = "موجودی کل";
            this.xTotalAmountRemDataGridViewTextBoxColumn.Name = "xTotalAmountRemDataGridViewTextBoxColumn";
            // 
            // xConsume
            // 
            this.xConsume.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xConsume.DataPropertyName = "xConsume";
            this.xConsume.HeaderText = "مصرف";
            this.xConsume.Name = "xConsume";
            this.xConsume.ReadOnly = true;
            // 
            // xUnitNameDataGridViewTextBoxColumn1
            // 
            this.xUnitNameDataGridViewTextBoxColumn1.DataPropertyName = "xUnit_Name";
            this.xUnitNameDataGridViewTextBoxColumn1.HeaderText = "واحد";
            this.xUnitNameDataGridViewTextBoxColumn1.Name = "xUnitNameDataGridViewTextBoxColumn1";
            // 
            // xDeficitDataGridViewTextBoxColumn
            // 
            this.xDeficitDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xDeficitDataGridViewTextBoxColumn.DataPropertyName = "xDeficit";
            this.xDeficitDataGridViewTextBoxColumn.HeaderText = "کسری انبار";
            this.xDeficitDataGridViewTextBoxColumn.Name = "xDeficitDataGridViewTextBoxColumn";
            this.xDeficitDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xOrderPointDataGridViewTextBoxColumn
            // 
            this.xOrderPointDataGridViewTextBoxColumn.CellKeyPress = default(Components.CMP.CellKeyPress);
            this.xOrderPointDataGridViewTextBoxColumn.DataPropertyName = "xOrderPoint";
            this.xOrderPointDataGridViewTextBoxColumn.HeaderText = "نقطه سفارش";
            this.xOrderPointDataGridViewTextBoxColumn.Name = "xOrderPointDataGridViewTextBoxColumn";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vshComboBoxPro1);
            this.panel1.Controls.Add(this.vshDateTimeLabel1);
            this.panel1.Controls.Add(this.cmxUser);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Controls.Add(this.tbDate);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cmxPrdDepot);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel1.Location = new System.Drawing.Point(3, 42);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(923, 471);
            this.panel1.TabIndex = 0;
            // 
            // vshComboBoxPro1
            // 
            this.vshComboBoxPro1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vshComboBoxPro1.AutoDropDown = false;
            this.vshComboBoxPro1.BackColor = System.Drawing.SystemColors.Control;
            this.vshComboBoxPro1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsProductDeficit_Select, "xUser_Editor_", true));
            this.vshComboBoxPro1.DataSource = this.bsUserEdtr;
            this.vshComboBoxPro1.DisplayMember = "xUserName";
            this.vshComboBoxPro1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.vshComboBoxPro1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.vshComboBoxPro1.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshComboBoxPro1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.vshComboBoxPro1.FormattingEnabled = true;
            this.vshComboBoxPro1.InFiltering = false;
            this.vshComboBoxPro1.IntegralHeight = false;
            this.vshComboBoxPro1.Location = new System.Drawing.Point(137, 27);
            this.vshComboBoxPro1.Name = "vshComboBoxPro1";
            this.vshComboBoxPro1.ReadOnly = true;
            this.vshComboBoxPro1.Size = new System.Drawing.Size(109, 28);
            this.vshComboBoxPro1.TabIndex = 1000000045;
            this.vshComboBoxPro1.ValueMember = "x_";
            this.vshComboBoxPro1.WithEmptyRow = false;
            // 
            // bsUserEdtr
            // 
            this.bsUserEdtr.DataMember = "SecUser_Combo";
            this.bsUserEdtr.DataSource = this.dsProductDetailsDeficit1;
            // 
            // vshDateTimeLabel1
            // 
            this.vshDateTimeLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vshDateTimeLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsProductDeficit_Select, "xRegistrationDate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "H:mm yyyy/MM/dd"));
            this.vshDateTimeLabel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.vshDateTimeLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.vshDateTimeLabel1.Location = new System.Drawing.Point(3, 3);
            this.vshDateTimeLabel1.Name = "vshDateTimeLabel1";
            this.vshDateTimeLabel1.Size = new System.Drawing.Size(132, 20);
            this.vshDateTimeLabel1.TabIndex = 1000000044;
            // 
            // cmxUser
            // 
            this.cmxUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxUser.AutoDropDown = false;
            this.cmxUser.BackColor = System.Drawing.SystemColors.Control;
            this.cmxUser.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsProductDeficit_Select, "xUser_Creator_", true));
            this.cmxUser.DataSource = this.bsUserCr;
            this.cmxUser.DisplayMember = "xUserName";
            this.cmxUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmxUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmxUser.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmxUser.ForeColor = System.Drawing.SystemColors.InfoText;
            this.cmxUser.FormattingEnabled = true;
            this.cmxUser.InFiltering = false;
            this.cmxUser.IntegralHeight = false;
            this.cmxUser.Location = new System.Drawing.Point(137, 2);
            this.cmxUser.Name = "cmxUser";
            this.cmxUser.ReadOnly = true;
            this.cmxUser.Size = new System.Drawing.Size(109, 28);
            this.cmxUser.TabIndex = 1000000040;
            this.cmxUser.ValueMember = "x_";
            this.cmxUser.WithEmptyRow = false;
            // 
            // bsUserCr
            // 
            this.bsUserCr.DataMember = "SecUser_Combo";
            this.bsUserCr.DataSource = this.dsProductDetailsDeficit1;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label19.Location = new System.Drawing.Point(242, 27);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(69, 21);
            this.label19.TabIndex = 1000000042;
            this.label19.Text = "ویرایش:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label11.Location = new System.Drawing.Point(256, 3);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 20);
            this.label11.TabIndex = 1000000041;
            this.label11.Text = "ثبت:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsProductDeficit_Select, "xModifyDate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "H:mm yyyy/MM/dd"));
            this.label17.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label17.ForeColor = System.Drawing.Color.Maroon;
            this.label17.Location = new System.Drawing.Point(3, 27);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(132, 20);
            this.label17.TabIndex = 1000000043;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.splitContainer1.Location = new System.Drawing.Point(3, 43);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.vshDataGridView1);
            this.splitContainer1.Panel2.Font = new System.Drawing.Font("B Yekan", 10F);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(917, 425);
            this.splitContainer1.SplitterDistance = 212;
            this.splitContainer1.TabIndex = 1000000039;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Controls.Add(this.nvgtrPrds);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(917, 212);
            this.groupBox1.TabIndex = 1000000034;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "درج برنامه تولید";
            // 
            // tbDate
            // 
            this.tbDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDate.DataBindings.Add(new System.Windows.Forms.Binding("Date", this.bsProductDeficit_Select, "xDate", true));
            this.tbDate.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbDate.ForeColor = System.Drawing.Color.Black;
            this.tbDate.Location = new System.Drawing.Point(704, 9);
            this.tbDate.Name = "tbDate";
            this.tbDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbDate.Size = new System.Drawing.Size(124, 28);
            this.tbDate.TabIndex = 1000000037;
            this.tbDate.Tag = "";
            this.tbDate.Text = "0001/01/01";
            this.tbDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label5.Location = new System.Drawing.Point(855, 9);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 26);
            this.label5.TabIndex = 1000000038;
            this.label5.Text = "تاریخ:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label14.Location = new System.Drawing.Point(599, 9);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(84, 26);
            this.label14.TabIndex = 1000000036;
            this.label14.Text = "انبار تولید:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.\\sql2008;Initial Catalog=_AccTreeCodingNew;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // bsMatterCombo
            // 
            this.bsMatterCombo.DataMember = "spMatter_Combo";
            this.bsMatterCombo.DataSource = this.dsProductDetailsDeficit1;
            // 
            // spMatter_ComboTableAdapter
            // 
            this.spMatter_ComboTableAdapter.ClearBeforeFill = true;
            // 
            // spProductDetailsDeficitTableAdapter
            // 
            this.spProductDetailsDeficitTableAdapter.ClearBeforeFill = true;
            // 
            // bsProductCombo
            // 
            this.bsProductCombo.DataMember = "spProduct_Combo";
            this.bsProductCombo.DataSource = this.dsProductDetailsDeficit1;
            // 
            // spProduct_ComboTableAdapter
            // 
            this.spProduct_ComboTableAdapter.ClearBeforeFill = true;
            // 
            // sptProductDeficitProducts_SelectTableAdapter
            // 
            this.sptProductDeficitProducts_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // spProductDeficitDetails_SelectTableAdapter
            // 
            this.spProductDeficitDetails_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // spProductDeficit_SelectTableAdapter
            // 
            this.spProductDeficit_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // secUser_ComboTableAdapter
            // 
            this.secUser_ComboTableAdapter.ClearBeforeFill = true;
            // 
            // frmProductDetailsDeficit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(929, 541);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmProductDetailsDeficit";
            this.Navigator = this.nvgtrMaster;
            this.ShowEditionMode = Lib.Info.EditionMode.Demo;
            this.Tag = "frmProductDetailsDeficit";
            this.Text = "کسری برنامه تولید";
            this.Load += new System.EventHandler(this.frmUser_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nvgtrMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductDeficit_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsProductDetailsDeficit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductDeficitProducts_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nvgtrPrds)).EndInit();
            this.nvgtrPrds.ResumeLayout(false);
            this.nvgtrPrds.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nvgtrDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductDeficitDetails_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshDataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsUserEdtr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUserCr)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductCombo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private Lib.vshNavigator nvgtrDetails;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private Lib.vshNavigator nvgtrPrds;
        private Accounting.SelectDepot cmxPrdDepot;
        private System.Windows.Forms.Label label14;

        private Components.vshDateTextbox tbDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Components.vshDataGridView vshDataGridView1;
        private Components.vshDataGridView dataGridView1;
        private Output.ds.dsProductDetailsDeficit dsProductDetailsDeficit1;
        private System.Windows.Forms.BindingSource bsMatterCombo;
        private Output.ds.dsProductDetailsDeficitTableAdapters.spMatter_ComboTableAdapter spMatter_ComboTableAdapter;
        private Output.ds.dsProductDetailsDeficitTableAdapters.spProductDetailsDeficitTableAdapter spProductDetailsDeficitTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn xMatterCodeDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn xMatterNameDataGridViewTextBoxColumn1;
        private Components.vshDataGridViewTextBoxColumn xAmountRemainDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xDepotNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xTotalAmountRemDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xConsume;
        private System.Windows.Forms.DataGridViewTextBoxColumn xUnitNameDataGridViewTextBoxColumn1;
        private Components.vshDataGridViewTextBoxColumn xDeficitDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xOrderPointDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource bsProductCombo;
        private Output.ds.dsProductDetailsDeficitTableAdapters.spProduct_ComboTableAdapter spProduct_ComboTableAdapter;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private Lib.vshNavigator nvgtrMaster;
        private System.Windows.Forms.BindingSource bsProductDeficit_Select;
        private System.Windows.Forms.BindingSource bsProductDeficitProducts_Select;
        private Output.ds.dsProductDetailsDeficitTableAdapters.sptProductDeficitProducts_SelectTableAdapter sptProductDeficitProducts_SelectTableAdapter;
        private System.Windows.Forms.BindingSource bsProductDeficitDetails_Select;
        private Output.ds.dsProductDetailsDeficitTableAdapters.spProductDeficitDetails_SelectTableAdapter spProductDeficitDetails_SelectTableAdapter;
        private Output.ds.dsProductDetailsDeficitTableAdapters.spProductDeficit_SelectTableAdapter spProductDeficit_SelectTableAdapter;
        private Components.vshDataGridViewTextAndButtonColumn xMatterCodeDataGridViewTextBoxColumn;

        private Components.vshDataGridViewTextBoxColumn xMatterNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xUnitNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xCount;
        private System.Windows.Forms.BindingSource bsUserCr;
        private Components.vshComboBoxPro vshComboBoxPro1;
        private Components.vshComboBoxPro cmxUser;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label11;
        private Components.vshDateTimeLabel label17;
        private Components.vshDateTimeLabel vshDateTimeLabel1;
        private Output.ds.dsProductDetailsDeficitTableAdapters.SecUser_ComboTableAdapter secUser_ComboTableAdapter;
        private System.Windows.Forms.BindingSource bsUserEdtr;
    }
}
