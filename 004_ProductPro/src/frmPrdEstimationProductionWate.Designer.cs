namespace ProductPro {
    
    
    public partial class frmPrdEstimationProductionWate : Lib.frmBase {
        
        private System.Windows.Forms.BindingSource bsLetterBook;
        
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        
        private System.Windows.Forms.Panel panel1;
        
        private System.Data.SqlClient.SqlDataAdapter sqldaInventory;
        
        private System.Data.SqlClient.SqlCommand sqlSelectCommand;
        
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        
        private Components.vshShowButton btnShow;
        
        private ProductPro.Output.ds.dsProductDetailsInventory dsPrdMatterUnderOrderPointWithAnaliz1;
        
        private Lib.vshNavigator vshNavigator1;
        
        private System.Windows.Forms.Panel panel2;
        
        private System.Windows.Forms.CheckBox checkBox1;
        
        private ProductPro.Output.ds.dsProductDetailsInventoryTableAdapters.spPrdEstimationProductionWateTableAdapter spPrdEstimationProductionWateTableAdapter;
        
        private Telerik.WinControls.UI.RadGridView dgvRequest;
        
        private Telerik.WinControls.UI.GridViewTemplate gridViewTemplate1;
        
        private System.Windows.Forms.BindingSource bindingSource1;
        
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn13 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn14 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            this.bsLetterBook = new System.Windows.Forms.BindingSource(this.components);
            this.dsPrdMatterUnderOrderPointWithAnaliz1 = new ProductPro.Output.ds.dsProductDetailsInventory();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvRequest = new Telerik.WinControls.UI.RadGridView();
            this.gridViewTemplate1 = new Telerik.WinControls.UI.GridViewTemplate();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.btnShow = new Components.vshShowButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.sqldaInventory = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.spPrdEstimationProductionWateTableAdapter = new ProductPro.Output.ds.dsProductDetailsInventoryTableAdapters.spPrdEstimationProductionWateTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.bsLetterBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrdMatterUnderOrderPointWithAnaliz1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShow)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            this.SuspendLayout();
            // 
            // bsLetterBook
            // 
            this.bsLetterBook.DataMember = "spPrdEstimationProductionWate";
            this.bsLetterBook.DataSource = this.dsPrdMatterUnderOrderPointWithAnaliz1;
            this.bsLetterBook.Filter = "xPPrd_=-1";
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
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(983, 541);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvRequest);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(977, 510);
            this.panel1.TabIndex = 0;
            // 
            // dgvRequest
            // 
            this.dgvRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRequest.AutoGenerateHierarchy = true;
            this.dgvRequest.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvRequest.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnEnter;
            this.dgvRequest.Font = new System.Drawing.Font("B Yekan", 10F);
            this.dgvRequest.Location = new System.Drawing.Point(6, 86);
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
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.FieldName = "xPrd_";
            gridViewDecimalColumn1.HeaderText = "xPrd_";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "xPrd_";
            gridViewDecimalColumn1.Width = 80;
            gridViewTextBoxColumn2.DataType = typeof(int);
            gridViewTextBoxColumn2.FieldName = "xPPrd_";
            gridViewTextBoxColumn2.HeaderText = "xPPrd_";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "xPPrd_";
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
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn4.DataType = typeof(string);
            gridViewDecimalColumn4.FieldName = "xMatterCode";
            gridViewDecimalColumn4.HeaderText = "کد کالا";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.Name = "xMatterCode";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewDecimalColumn4.Width = 120;
            gridViewTextBoxColumn3.FieldName = "xMatterName";
            gridViewTextBoxColumn3.HeaderText = "نام کالا";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "xMatterName";
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn3.Width = 300;
            gridViewTextBoxColumn4.FieldName = "xUnit_Name";
            gridViewTextBoxColumn4.HeaderText = "واحد";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "xUnit_Name";
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn4.Width = 60;
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.FieldName = "xPrdLevel_";
            gridViewDecimalColumn5.HeaderText = "xPrdLevel_";
            gridViewDecimalColumn5.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "xPrdLevel_";
            gridViewTextBoxColumn5.DataType = typeof(int);
            gridViewTextBoxColumn5.FieldName = "xPW";
            gridViewTextBoxColumn5.HeaderText = "زمان تولید";
            gridViewTextBoxColumn5.Name = "xPW";
            gridViewTextBoxColumn5.Width = 100;
            gridViewTextBoxColumn6.DataType = typeof(int);
            gridViewTextBoxColumn6.FieldName = "xMaxChildPW";
            gridViewTextBoxColumn6.HeaderText = "بیشینه زمان تولید مواد";
            gridViewTextBoxColumn6.Name = "xMaxChildPW";
            gridViewTextBoxColumn6.Width = 130;
            gridViewTextBoxColumn7.DataType = typeof(int);
            gridViewTextBoxColumn7.FieldName = "xTotalPW";
            gridViewTextBoxColumn7.HeaderText = "زمان تولید برآورد";
            gridViewTextBoxColumn7.Name = "xTotalPW";
            gridViewTextBoxColumn7.Width = 100;
            gridViewCheckBoxColumn1.FieldName = "xHasParallel";
            gridViewCheckBoxColumn1.HeaderText = "زمان موازی با پیشنیاز";
            gridViewCheckBoxColumn1.Name = "xHasParallel";
            gridViewCheckBoxColumn1.Width = 120;
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewDecimalColumn4);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewDecimalColumn5);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.dgvRequest.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
            this.dgvRequest.MasterTemplate.DataSource = this.bsLetterBook;
            this.dgvRequest.MasterTemplate.EnableGrouping = false;
            this.dgvRequest.MasterTemplate.EnableHierarchyFiltering = true;
            this.dgvRequest.MasterTemplate.Templates.AddRange(new Telerik.WinControls.UI.GridViewTemplate[] {
                        this.gridViewTemplate1});
            this.dgvRequest.Name = "dgvRequest";
            this.dgvRequest.ReadOnly = true;
            this.dgvRequest.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.DgvRequest_CellClick);
            this.dgvRequest.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DgvRequest_MouseClick);
            this.dgvRequest.CellValueChanged += new Telerik.WinControls.UI.GridViewCellEventHandler(this.DgvRequest_CellValueChanged);
            this.dgvRequest.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 86, 240, 150);
            this.dgvRequest.Size = new System.Drawing.Size(965, 424);
            this.dgvRequest.TabIndex = 1000000085;
            this.dgvRequest.Text = "dgDJ";
            // 
            // 
            // 
            this.gridViewTemplate1.AllowAddNewRow = false;
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.FieldName = "x_";
            gridViewDecimalColumn6.HeaderText = "x_";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "x_";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewDecimalColumn7.DataType = typeof(int);
            gridViewDecimalColumn7.FieldName = "xProduct_";
            gridViewDecimalColumn7.HeaderText = "xProduct_";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "xProduct_";
            gridViewDecimalColumn8.DataType = typeof(int);
            gridViewDecimalColumn8.FieldName = "xPPrd_";
            gridViewDecimalColumn8.HeaderText = "xPPrd_";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "xPPrd_";
            gridViewDecimalColumn9.DataType = typeof(int);
            gridViewDecimalColumn9.FieldName = "xPrd_";
            gridViewDecimalColumn9.HeaderText = "xPrd_";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "xPrd_";
            gridViewDecimalColumn10.DataType = typeof(int);
            gridViewDecimalColumn10.FieldName = "xPrdLevel_";
            gridViewDecimalColumn10.HeaderText = "xPrdLevel_";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "xPrdLevel_";
            gridViewDecimalColumn11.DataType = typeof(int);
            gridViewDecimalColumn11.FieldName = "xMatter_";
            gridViewDecimalColumn11.HeaderText = "xMatter_";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.IsVisible = false;
            gridViewDecimalColumn11.Name = "xMatter_";
            gridViewTextBoxColumn8.HeaderText = "column1";
            gridViewTextBoxColumn8.Name = "column1";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 5;
            gridViewTextBoxColumn9.FieldName = "xMatterCode";
            gridViewTextBoxColumn9.HeaderText = "کد کالا";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.Name = "xMatterCode";
            gridViewTextBoxColumn9.Width = 120;
            gridViewTextBoxColumn10.FieldName = "xMatterName";
            gridViewTextBoxColumn10.HeaderText = "نام کالا";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.Name = "xMatterName";
            gridViewTextBoxColumn10.Width = 300;
            gridViewTextBoxColumn11.FieldName = "xUnit_Name";
            gridViewTextBoxColumn11.HeaderText = "واحد";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.Name = "xUnit_Name";
            gridViewTextBoxColumn11.Width = 60;
            gridViewDecimalColumn12.DataType = typeof(int);
            gridViewDecimalColumn12.FieldName = "xPW";
            gridViewDecimalColumn12.HeaderText = "زمان تولید";
            gridViewDecimalColumn12.IsAutoGenerated = true;
            gridViewDecimalColumn12.Name = "xPW";
            gridViewDecimalColumn12.Width = 100;
            gridViewDecimalColumn13.DataType = typeof(int);
            gridViewDecimalColumn13.FieldName = "xMaxChildPW";
            gridViewDecimalColumn13.HeaderText = "بیشینه زمان تولید";
            gridViewDecimalColumn13.IsAutoGenerated = true;
            gridViewDecimalColumn13.Name = "xMaxChildPW";
            gridViewDecimalColumn13.Width = 130;
            gridViewDecimalColumn14.DataType = typeof(int);
            gridViewDecimalColumn14.FieldName = "xTotalPW";
            gridViewDecimalColumn14.HeaderText = "زمان تولید برآورد";
            gridViewDecimalColumn14.IsAutoGenerated = true;
            gridViewDecimalColumn14.Name = "xTotalPW";
            gridViewDecimalColumn14.Width = 100;
            gridViewTextBoxColumn12.FieldName = "xParent_";
            gridViewTextBoxColumn12.HeaderText = "xParent_";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "xParent_";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn13.FieldName = "xDetails_";
            gridViewTextBoxColumn13.HeaderText = "xDetails_";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "xDetails_";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewCheckBoxColumn2.FieldName = "xIsParallel";
            gridViewCheckBoxColumn2.HeaderText = "xIsParallel";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.Name = "xIsParallel";
            gridViewCheckBoxColumn2.Width = 120;
            gridViewCheckBoxColumn3.FieldName = "xHasParallel";
            gridViewCheckBoxColumn3.HeaderText = "xHasParallel";
            gridViewCheckBoxColumn3.IsAutoGenerated = true;
            gridViewCheckBoxColumn3.IsVisible = false;
            gridViewCheckBoxColumn3.Name = "xHasParallel";
            this.gridViewTemplate1.Columns.Add(gridViewDecimalColumn6);
            this.gridViewTemplate1.Columns.Add(gridViewDecimalColumn7);
            this.gridViewTemplate1.Columns.Add(gridViewDecimalColumn8);
            this.gridViewTemplate1.Columns.Add(gridViewDecimalColumn9);
            this.gridViewTemplate1.Columns.Add(gridViewDecimalColumn10);
            this.gridViewTemplate1.Columns.Add(gridViewDecimalColumn11);
            this.gridViewTemplate1.Columns.Add(gridViewTextBoxColumn8);
            this.gridViewTemplate1.Columns.Add(gridViewTextBoxColumn9);
            this.gridViewTemplate1.Columns.Add(gridViewTextBoxColumn10);
            this.gridViewTemplate1.Columns.Add(gridViewTextBoxColumn11);
            this.gridViewTemplate1.Columns.Add(gridViewDecimalColumn12);
            this.gridViewTemplate1.Columns.Add(gridViewDecimalColumn13);
            this.gridViewTemplate1.Columns.Add(gridViewDecimalColumn14);
            this.gridViewTemplate1.Columns.Add(gridViewTextBoxColumn12);
            this.gridViewTemplate1.Columns.Add(gridViewTextBoxColumn13);
            this.gridViewTemplate1.Columns.Add(gridViewCheckBoxColumn2);
            this.gridViewTemplate1.Columns.Add(gridViewCheckBoxColumn3);
            this.gridViewTemplate1.DataSource = this.bindingSource1;
            this.gridViewTemplate1.ShowColumnHeaders = false;
            this.gridViewTemplate1.ShowRowHeaderColumn = false;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "spPrdEstimationProductionWate";
            this.bindingSource1.DataSource = this.dsPrdMatterUnderOrderPointWithAnaliz1;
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
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.checkBox1);
            this.panel2.Controls.Add(this.vshNavigator1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel2.Location = new System.Drawing.Point(0, 516);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(983, 25);
            this.panel2.TabIndex = 1;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.SystemColors.Control;
            this.checkBox1.Location = new System.Drawing.Point(783, 0);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(200, 25);
            this.checkBox1.TabIndex = 1000000086;
            this.checkBox1.Tag = "B";
            this.checkBox1.Text = "امکان فیلتر روی ستون های جدول";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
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
            this.vshNavigator1.CheckDeleteLastArticle = null;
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
            this.vshNavigator1.ExportGridView = null;
            this.vshNavigator1.ExportKindFormat = Lib.vshNavigator.ExportKind.PDF;
            this.vshNavigator1.ExportRadGridView = null;
            this.vshNavigator1.FilterForExport = null;
            this.vshNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GridViewIsReadOnly = false;
            this.vshNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.vshNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new System.Drawing.Point(0, 0);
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
            this.vshNavigator1.ShowIObuttons = Lib.vshNavigator.ShowIOKind.All;
            this.vshNavigator1.ShowNavigationButtons = true;
            this.vshNavigator1.ShowPrint = true;
            this.vshNavigator1.ShowRefresh = true;
            this.vshNavigator1.ShowRepeat = false;
            this.vshNavigator1.ShowSave = true;
            this.vshNavigator1.ShowSearch = false;
            this.vshNavigator1.Size = new System.Drawing.Size(983, 25);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.Default;
            this.vshNavigator1.TabIndex = 999999996;
            this.vshNavigator1.Text = "bindingNavigator1";
            this.vshNavigator1.OnView += new System.EventHandler(this.vshNavigator1_OnView);
            this.vshNavigator1.AfterEditableChange += new System.EventHandler(this.vshNavigator1_AfterEditableChange);
            this.vshNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_OnViewReport);
            // 
            // sqldaInventory
            // 
            this.sqldaInventory.SelectCommand = this.sqlSelectCommand;
            this.sqldaInventory.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "spPrdMatterUnderOrderPointWithAnaliz", new System.Data.Common.DataColumnMapping[] {
                                new System.Data.Common.DataColumnMapping("x_", "x_"),
                                new System.Data.Common.DataColumnMapping("xMatterCode", "xMatterCode"),
                                new System.Data.Common.DataColumnMapping("xMatterName", "xMatterName"),
                                new System.Data.Common.DataColumnMapping("xUnit_Name", "xUnit_Name"),
                                new System.Data.Common.DataColumnMapping("xOrderPoint", "xOrderPoint"),
                                new System.Data.Common.DataColumnMapping("xRemain", "xRemain"),
                                new System.Data.Common.DataColumnMapping("xProductCount", "xProductCount"),
                                new System.Data.Common.DataColumnMapping("xProductionWate", "xProductionWate")})});
            this.sqlSelectCommand.CommandText = "dbo.spPrdMatterUnderOrderPointWithAnaliz";
            this.sqlSelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand.Connection = this.sqlConnection1;
            this.sqlSelectCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null));
            this.sqlSelectCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.Int, 4));
            this.sqlSelectCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@xCode1", System.Data.SqlDbType.NVarChar, 50));
            this.sqlSelectCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@xCode2", System.Data.SqlDbType.NVarChar, 50));
            this.sqlSelectCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@xOrder1", System.Data.SqlDbType.Int, 4));
            this.sqlSelectCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@xOrder2", System.Data.SqlDbType.Int, 4));
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.\\sql2008;Initial Catalog=_AccTreeCodingNew;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // spPrdEstimationProductionWateTableAdapter
            // 
            this.spPrdEstimationProductionWateTableAdapter.ClearBeforeFill = true;
            // 
            // frmPrdEstimationProductionWate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(983, 541);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmPrdEstimationProductionWate";
            this.Navigator = this.vshNavigator1;
            this.ShowButton = this.btnShow;
            this.ShowEditionMode = Lib.Info.EditionMode.UpdatableOnly;
            this.Tag = "frmPrdEstimationProductionWate";
            this.Text = "برآورد زمان تولید";
            this.Load += new System.EventHandler(this.frmUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsLetterBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrdMatterUnderOrderPointWithAnaliz1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShow)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
