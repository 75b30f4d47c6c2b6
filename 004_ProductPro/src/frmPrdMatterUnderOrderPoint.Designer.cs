namespace ProductPro
{
    partial class frmPrdMatterUnderOrderPoint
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
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn _xMatterCode = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn _xMatterName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn _xUnit_Name1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn _xTotalRemain = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn xHasLowRem = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn _xOrderRem = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn _xODate = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn xOFullName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn _xRDate = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn _xRFullName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            this.bsLetterBook = new System.Windows.Forms.BindingSource(this.components);
            this.dsPrdMatterUnderOrderPointWithAnaliz1 = new ProductPro.Output.ds.dsProductDetailsInventory();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chbOnlyIsUnder = new Components.CheckBox();
            this.dgvRequest = new Telerik.WinControls.UI.RadGridView();
            this.tbOredr2 = new System.Windows.Forms.TextBox();
            this.tbOredr1 = new System.Windows.Forms.TextBox();
            this.btnShow = new Components.vshShowButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.bsMatter = new System.Windows.Forms.BindingSource(this.components);
            this.sqldaInventory = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqldaMatter = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            this.spPrdMatterUnderOrderPointWithAnalizTableAdapter = new ProductPro.Output.ds.dsProductDetailsInventoryTableAdapters.spPrdMatterUnderOrderPointWithAnalizTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.bsLetterBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrdMatterUnderOrderPointWithAnaliz1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShow)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter)).BeginInit();
            this.SuspendLayout();
            // 
            // bsLetterBook
            // 
            this.bsLetterBook.DataMember = "spPrdMatterUnderOrderPointWithAnaliz";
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
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(929, 541);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chbOnlyIsUnder);
            this.panel1.Controls.Add(this.dgvRequest);
            this.panel1.Controls.Add(this.tbOredr2);
            this.panel1.Controls.Add(this.tbOredr1);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(923, 510);
            this.panel1.TabIndex = 0;
            // 
            // chbOnlyIsUnder
            // 
            this.chbOnlyIsUnder.AutoSize = true;
            this.chbOnlyIsUnder.Font = new System.Drawing.Font("B Yekan", 10F);
            this.chbOnlyIsUnder.Location = new System.Drawing.Point(395, 9);
            this.chbOnlyIsUnder.Name = "chbOnlyIsUnder";
            this.chbOnlyIsUnder.Size = new System.Drawing.Size(293, 25);
            this.chbOnlyIsUnder.TabIndex = 1000000098;
            this.chbOnlyIsUnder.Text = "فقط محصولات دارای کسری موجودی از نقطه سفارش";
            this.chbOnlyIsUnder.UseVisualStyleBackColor = true;
            // 
            // dgvRequest
            // 
            this.dgvRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRequest.AutoGenerateHierarchy = true;
            this.dgvRequest.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvRequest.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnKeystroke;
            this.dgvRequest.Font = new System.Drawing.Font("B Yekan", 10F);
            this.dgvRequest.Location = new System.Drawing.Point(6, 73);
            this.dgvRequest.Margin = new System.Windows.Forms.Padding(0);
            // 
            // dgvRequest.MasterTemplate
            // 
            gridViewDecimalColumn1.DataType = typeof(long);
            gridViewDecimalColumn1.FieldName = "x_";
            gridViewDecimalColumn1.HeaderText = "x_";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "x_";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.FieldName = "xPrd_";
            gridViewDecimalColumn2.HeaderText = "xPrd_";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "xPrd_";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.FieldName = "xdPrd_";
            gridViewDecimalColumn3.HeaderText = "xdPrd_";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "xdPrd_";
            _xMatterCode.FieldName = "xMatterCode";
            _xMatterCode.HeaderText = "کد کالا";
            _xMatterCode.IsAutoGenerated = true;
            _xMatterCode.IsPinned = true;
            _xMatterCode.Name = "xMatterCode";
            _xMatterCode.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            _xMatterCode.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            _xMatterCode.Width = 100;
            _xMatterName.FieldName = "xMatterName";
            _xMatterName.HeaderText = "نام کالا";
            _xMatterName.IsAutoGenerated = true;
            _xMatterName.Name = "xMatterName";
            _xMatterName.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            _xMatterName.Width = 250;
            _xUnit_Name1.FieldName = "xUnit_Name";
            _xUnit_Name1.HeaderText = "واحد";
            _xUnit_Name1.IsAutoGenerated = true;
            _xUnit_Name1.Name = "xUnit_Name";
            _xUnit_Name1.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            _xUnit_Name1.Width = 70;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.FieldName = "xOrderPoint";
            gridViewDecimalColumn4.HeaderText = "نقطه سفارش";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.Name = "xOrderPoint";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewDecimalColumn4.Width = 80;
            gridViewDecimalColumn5.FieldName = "xRemain";
            gridViewDecimalColumn5.HeaderText = "موجودی";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.Name = "xRemain";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn5.Width = 70;
            _xTotalRemain.DataType = typeof(decimal);
            _xTotalRemain.FieldName = "xTotalRemain";
            _xTotalRemain.HeaderText = "موجودی کل";
            _xTotalRemain.Name = "xTotalRemain";
            _xTotalRemain.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            _xTotalRemain.Width = 70;
            xHasLowRem.FieldName = "xHasLowRem";
            xHasLowRem.HeaderText = "کسری دارد";
            xHasLowRem.Name = "xHasLowRem";
            xHasLowRem.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            xHasLowRem.Width = 70;
            gridViewDecimalColumn6.DataType = typeof(float);
            gridViewDecimalColumn6.FieldName = "xProductCount";
            gridViewDecimalColumn6.HeaderText = "تعداد تولید";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.Name = "xProductCount";
            gridViewDecimalColumn6.Width = 70;
            _xOrderRem.DataType = typeof(decimal);
            _xOrderRem.FieldName = "xOrderRem";
            _xOrderRem.HeaderText = "مانده سفارش";
            _xOrderRem.Name = "xOrderRem";
            _xOrderRem.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            _xOrderRem.Width = 70;
            _xODate.FieldName = "xODate";
            _xODate.HeaderText = "آخرین سفارش";
            _xODate.IsAutoGenerated = true;
            _xODate.Name = "xODate";
            _xODate.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            _xODate.Width = 100;
            gridViewDecimalColumn7.FieldName = "xOAmount";
            gridViewDecimalColumn7.HeaderText = "مقدار سفارش";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.Name = "xOAmount";
            gridViewDecimalColumn7.Width = 70;
            xOFullName.FieldName = "xOFullName";
            xOFullName.HeaderText = "پیمانکار";
            xOFullName.IsAutoGenerated = true;
            xOFullName.Name = "xOFullName";
            xOFullName.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            xOFullName.Width = 150;
            _xRDate.FieldName = "xRDate";
            _xRDate.HeaderText = "آخرین رسید";
            _xRDate.IsAutoGenerated = true;
            _xRDate.Name = "xRDate";
            _xRDate.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            _xRDate.Width = 100;
            gridViewDecimalColumn8.FieldName = "xRAmount";
            gridViewDecimalColumn8.HeaderText = "مقدار";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.Name = "xRAmount";
            gridViewDecimalColumn8.Width = 60;
            _xRFullName.FieldName = "xRFullName";
            _xRFullName.HeaderText = "پیمانکار";
            _xRFullName.IsAutoGenerated = true;
            _xRFullName.Name = "xRFullName";
            _xRFullName.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            _xRFullName.Width = 150;
            this.dgvRequest.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewDecimalColumn3,
            _xMatterCode,
            _xMatterName,
            _xUnit_Name1,
            gridViewDecimalColumn4,
            gridViewDecimalColumn5,
            _xTotalRemain,
            xHasLowRem,
            gridViewDecimalColumn6,
            _xOrderRem,
            _xODate,
            gridViewDecimalColumn7,
            xOFullName,
            _xRDate,
            gridViewDecimalColumn8,
            _xRFullName});
            this.dgvRequest.MasterTemplate.DataSource = this.bsLetterBook;
            this.dgvRequest.MasterTemplate.EnableGrouping = false;
            this.dgvRequest.Name = "dgvRequest";
            this.dgvRequest.ReadOnly = true;
            // 
            // 
            // 
            this.dgvRequest.RootElement.ControlBounds = new System.Drawing.Rectangle(6, 73, 240, 150);
            this.dgvRequest.Size = new System.Drawing.Size(911, 430);
            this.dgvRequest.TabIndex = 1000000085;
            this.dgvRequest.Text = "dgDJ";
            this.dgvRequest.Click += new System.EventHandler(this.dgvRequest_Click);
            // 
            // tbOredr2
            // 
            this.tbOredr2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOredr2.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbOredr2.ForeColor = System.Drawing.Color.Black;
            this.tbOredr2.Location = new System.Drawing.Point(705, 40);
            this.tbOredr2.Name = "tbOredr2";
            this.tbOredr2.Size = new System.Drawing.Size(100, 28);
            this.tbOredr2.TabIndex = 1000000020;
            this.tbOredr2.TextChanged += new System.EventHandler(this.ClearDetails);
            // 
            // tbOredr1
            // 
            this.tbOredr1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOredr1.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbOredr1.ForeColor = System.Drawing.Color.Black;
            this.tbOredr1.Location = new System.Drawing.Point(705, 6);
            this.tbOredr1.Name = "tbOredr1";
            this.tbOredr1.Size = new System.Drawing.Size(100, 28);
            this.tbOredr1.TabIndex = 1000000019;
            this.tbOredr1.TextChanged += new System.EventHandler(this.ClearDetails);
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
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label2.Location = new System.Drawing.Point(796, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 26);
            this.label2.TabIndex = 1000000022;
            this.label2.Text = "تا:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label1.Location = new System.Drawing.Point(793, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 26);
            this.label1.TabIndex = 1000000021;
            this.label1.Text = "از نقطه سفارش :";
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
            this.panel2.Size = new System.Drawing.Size(929, 25);
            this.panel2.TabIndex = 1;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.SystemColors.Control;
            this.checkBox1.Location = new System.Drawing.Point(729, 0);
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
            this.vshNavigator1.CountItemFormat = " از ";
            this.vshNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.vshNavigator1.ExportKindFormat = Lib.vshNavigator.ExportKind.Excel;
            this.vshNavigator1.ExportRadGridView = this.dgvRequest;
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
            this.vshNavigator1.ShowEdit = false;
            this.vshNavigator1.ShowInsert = false;
            this.vshNavigator1.ShowIObuttons = Lib.vshNavigator.ShowIOKind.None;
            this.vshNavigator1.ShowNavigationButtons = true;
            this.vshNavigator1.ShowPrint = true;
            this.vshNavigator1.ShowRefresh = true;
            this.vshNavigator1.ShowRepeat = false;
            this.vshNavigator1.ShowSave = false;
            this.vshNavigator1.ShowSearch = false;
            this.vshNavigator1.Size = new System.Drawing.Size(929, 25);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.Navigation;
            this.vshNavigator1.TabIndex = 999999996;
            this.vshNavigator1.Text = "bindingNavigator1";
            this.vshNavigator1.OnView += new System.EventHandler(this.vshNavigator1_OnView);
            this.vshNavigator1.AfterEditableChange += new System.EventHandler(this.vshNavigator1_AfterEditableChange);
            this.vshNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_OnViewReport);
            // 
            // bsMatter
            // 
            this.bsMatter.DataMember = "spMatter_Combo";
            this.bsMatter.DataSource = this.dsPrdMatterUnderOrderPointWithAnaliz1;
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
            // 
            // sqlSelectCommand
            // 
            this.sqlSelectCommand.CommandText = "dbo.spPrdMatterUnderOrderPointWithAnaliz";
            this.sqlSelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand.Connection = this.sqlConnection1;
            this.sqlSelectCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xCode1", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@xCode2", System.Data.SqlDbType.NVarChar, 50),
            new System.Data.SqlClient.SqlParameter("@xOrder1", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xOrder2", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.\\sql2008;Initial Catalog=_AccTreeCodingNew;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqldaMatter
            // 
            this.sqldaMatter.SelectCommand = this.sqlCommand2;
            this.sqldaMatter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spMatter_Combo", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xMatterCode", "xMatterCode"),
                        new System.Data.Common.DataColumnMapping("xMatterName", "xMatterName"),
                        new System.Data.Common.DataColumnMapping("xUnit_", "xUnit_"),
                        new System.Data.Common.DataColumnMapping("xUnit_Name", "xUnit_Name"),
                        new System.Data.Common.DataColumnMapping("xBuyPrice", "xBuyPrice"),
                        new System.Data.Common.DataColumnMapping("xMatterPath", "xMatterPath")})});
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = "dbo.spMatter_Combo";
            this.sqlCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand2.Connection = this.sqlConnection1;
            this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xWithAll", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xIsHeader", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xWithNull", System.Data.SqlDbType.Int, 4)});
            // 
            // spPrdMatterUnderOrderPointWithAnalizTableAdapter
            // 
            this.spPrdMatterUnderOrderPointWithAnalizTableAdapter.ClearBeforeFill = true;
            // 
            // frmPrdMatterUnderOrderPoint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(929, 541);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmPrdMatterUnderOrderPoint";
            this.Navigator = this.vshNavigator1;
            this.ShowButton = this.btnShow;
            this.ShowEditionMode = Lib.Info.EditionMode.Accountant;
            this.Tag = "frmPrdMatterUnderOrderPoint";
            this.Text = "کسری مواد بر اساس نقطه سفارش کالا";
            this.Load += new System.EventHandler(this.frmUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsLetterBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrdMatterUnderOrderPointWithAnaliz1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShow)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.BindingSource bsLetterBook;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Data.SqlClient.SqlDataAdapter sqldaInventory;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Data.SqlClient.SqlDataAdapter sqldaMatter;
        private System.Data.SqlClient.SqlCommand sqlCommand2;
        private Components.vshShowButton btnShow;
        private System.Windows.Forms.BindingSource bsMatter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbOredr2;
        private System.Windows.Forms.TextBox tbOredr1;
        private Output.ds.dsProductDetailsInventory dsPrdMatterUnderOrderPointWithAnaliz1;
        private Telerik.WinControls.UI.RadGridView dgvRequest;
        private Output.ds.dsProductDetailsInventoryTableAdapters.spPrdMatterUnderOrderPointWithAnalizTableAdapter spPrdMatterUnderOrderPointWithAnalizTableAdapter;
        private Lib.vshNavigator vshNavigator1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox checkBox1;
        private Components.CheckBox chbOnlyIsUnder;
    }
}
