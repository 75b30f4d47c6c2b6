namespace Duty
{
    partial class frmSahmeinList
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.filterView1 = new Lib.vshFilterView();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.bsPayList = new System.Windows.Forms.BindingSource(this.components);
            this.dsSahmeinList1 = new Duty.Output.ds.dsSahmeinList();
            this.dgvRequest = new Components.DataGridViewMrg();
            this.xDateDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xPaperNoDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xOrderNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xVisitorNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xSahmeinPriceDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xDiscountSahmeinPrice = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xSahmImamPriceDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xDiscountImamPriceDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xSahmSadatPriceDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xDiscountSadatPriceDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xFinalPriceDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xMarjaeNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xPayedPriceDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xCommentsDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xOrderPriceRemDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xCurrencyName = new Components.vshDataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmxCurr = new Components.vshComboBoxPro(this.components);
            this.bsCurrency = new System.Windows.Forms.BindingSource(this.components);
            this.label21 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbDate2 = new Components.vshDateTextbox();
            this.tbDate1 = new Components.vshDateTextbox();
            this.tbToNo = new System.Windows.Forms.TextBox();
            this.tbFromNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbCode = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbRemainder = new System.Windows.Forms.TextBox();
            this.tbSumCredit = new System.Windows.Forms.TextBox();
            this.btnShow = new System.Windows.Forms.Button();
            this.sqldaBookCode1 = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqldaCurrency = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand6 = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.vshComboBox1 = new Components.vshComboBoxPro(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPayList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSahmeinList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCurrency)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.filterView1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.vshNavigator1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(744, 493);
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
            this.filterView1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterView1.Location = new System.Drawing.Point(3, 463);
            this.filterView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterView1.Name = "filterView1";
            this.filterView1.Navigator = this.vshNavigator1;
            this.filterView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.filterView1.Size = new System.Drawing.Size(738, 26);
            this.filterView1.TabIndex = 0;
            this.filterView1.AfterFilterChange += new System.EventHandler(this.filterView1_AfterFilterChange);
            // 
            // vshNavigator1
            // 
            this.vshNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.vshNavigator1.AddNewItem = null;
            this.vshNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.vshNavigator1.AutoSize = false;
            this.vshNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.vshNavigator1.Bindingsrc = this.bsPayList;
            this.vshNavigator1.BtnPading = 0;
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Default;
            this.vshNavigator1.CanUser = canUser1;
            this.vshNavigator1.CountItemFormat = " از ";
            this.vshNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.vshNavigator1.ds = this.dsSahmeinList1;
            this.vshNavigator1.Editable = false;
            this.vshNavigator1.EnableDelete = false;
            this.vshNavigator1.EnableFirst = false;
            this.vshNavigator1.EnableInsert = false;
            this.vshNavigator1.EnableLast = false;
            this.vshNavigator1.EnableNext = false;
            this.vshNavigator1.EnableOnView = true;
            this.vshNavigator1.EnablePrevious = false;
            this.vshNavigator1.EnablePrint = true;
            this.vshNavigator1.EnableRefresh = false;
            this.vshNavigator1.EnableSave = false;
            this.vshNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GridView = this.dgvRequest;
            this.vshNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.vshNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new System.Drawing.Point(0, 434);
            this.vshNavigator1.Name = "vshNavigator1";
            this.vshNavigator1.PositionItem = null;
            this.vshNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vshNavigator1.ShowDelete = false;
            this.vshNavigator1.ShowEdit = false;
            this.vshNavigator1.ShowInsert = false;
            this.vshNavigator1.ShowPrint = true;
            this.vshNavigator1.ShowRefresh = false;
            this.vshNavigator1.ShowSave = false;
            this.vshNavigator1.ShowSearch = false;
            this.vshNavigator1.Size = new System.Drawing.Size(744, 25);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.Search;
            this.vshNavigator1.TabIndex = 999999996;
            this.vshNavigator1.Text = "bindingNavigator1";
            this.vshNavigator1.OnView += new System.EventHandler(this.vshNavigator1_OnView);
            this.vshNavigator1.AfterEditableChange += new System.EventHandler(this.vshNavigator1_AfterEditableChange);
            this.vshNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_OnViewReport);
            this.vshNavigator1.AfterPositionChange += new System.EventHandler(this.vshNavigator1_AfterPositionChange);
            // 
            // bsPayList
            // 
            this.bsPayList.DataMember = "spSahmeinList";
            this.bsPayList.DataSource = this.dsSahmeinList1;
            // 
            // dsSahmeinList1
            // 
            this.dsSahmeinList1.DataSetName = "dsSahmeinList";
            this.dsSahmeinList1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dgvRequest
            // 
            this.dgvRequest.AllowUserToAddRows = false;
            this.dgvRequest.AllowUserToDeleteRows = false;
            this.dgvRequest.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRequest.AutoGenerateColumns = false;
            this.dgvRequest.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRequest.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRequest.ColumnHeadersHeight = 30;
            this.dgvRequest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xDateDataGridViewTextBoxColumn,
            this.xPaperNoDataGridViewTextBoxColumn,
            this.xOrderNameDataGridViewTextBoxColumn,
            this.xVisitorNameDataGridViewTextBoxColumn,
            this.xSahmeinPriceDataGridViewTextBoxColumn,
            this.xDiscountSahmeinPrice,
            this.xSahmImamPriceDataGridViewTextBoxColumn,
            this.xDiscountImamPriceDataGridViewTextBoxColumn,
            this.xSahmSadatPriceDataGridViewTextBoxColumn,
            this.xDiscountSadatPriceDataGridViewTextBoxColumn,
            this.xFinalPriceDataGridViewTextBoxColumn,
            this.xMarjaeNameDataGridViewTextBoxColumn,
            this.xPayedPriceDataGridViewTextBoxColumn,
            this.xCommentsDataGridViewTextBoxColumn,
            this.xOrderPriceRemDataGridViewTextBoxColumn,
            this.xCurrencyName});
            this.dgvRequest.DataSource = this.bsPayList;
            this.dgvRequest.DeSelectAfterLostFocus = false;
            this.dgvRequest.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvRequest.Location = new System.Drawing.Point(0, 76);
            this.dgvRequest.MergedColomns = null;
            this.dgvRequest.Name = "dgvRequest";
            this.dgvRequest.NextControl = null;
            this.dgvRequest.PerControl = null;
            this.dgvRequest.RowHeadersWidth = 30;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.dgvRequest.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRequest.RowTemplate.Height = 26;
            this.dgvRequest.Size = new System.Drawing.Size(738, 318);
            this.dgvRequest.TabIndex = 1000000026;
            this.dgvRequest.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRequest_RowHeaderMouseDoubleClick);
            this.dgvRequest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvRequest_KeyDown);
            // 
            // xDateDataGridViewTextBoxColumn
            // 
            this.xDateDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xDateDataGridViewTextBoxColumn.DataPropertyName = "xDate";
            this.xDateDataGridViewTextBoxColumn.HeaderText = "xDate";
            this.xDateDataGridViewTextBoxColumn.Name = "xDateDataGridViewTextBoxColumn";
            this.xDateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xDateDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xPaperNoDataGridViewTextBoxColumn
            // 
            this.xPaperNoDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xPaperNoDataGridViewTextBoxColumn.DataPropertyName = "xPaperNo";
            this.xPaperNoDataGridViewTextBoxColumn.HeaderText = "xPaperNo";
            this.xPaperNoDataGridViewTextBoxColumn.Name = "xPaperNoDataGridViewTextBoxColumn";
            this.xPaperNoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xPaperNoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xOrderNameDataGridViewTextBoxColumn
            // 
            this.xOrderNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xOrderNameDataGridViewTextBoxColumn.DataPropertyName = "xOrderName";
            this.xOrderNameDataGridViewTextBoxColumn.HeaderText = "xOrderName";
            this.xOrderNameDataGridViewTextBoxColumn.Name = "xOrderNameDataGridViewTextBoxColumn";
            this.xOrderNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xOrderNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xVisitorNameDataGridViewTextBoxColumn
            // 
            this.xVisitorNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xVisitorNameDataGridViewTextBoxColumn.DataPropertyName = "xVisitorName";
            this.xVisitorNameDataGridViewTextBoxColumn.HeaderText = "xVisitorName";
            this.xVisitorNameDataGridViewTextBoxColumn.Name = "xVisitorNameDataGridViewTextBoxColumn";
            this.xVisitorNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xVisitorNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xSahmeinPriceDataGridViewTextBoxColumn
            // 
            this.xSahmeinPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xSahmeinPriceDataGridViewTextBoxColumn.DataPropertyName = "xSahmeinPrice";
            this.xSahmeinPriceDataGridViewTextBoxColumn.HeaderText = "xSahmeinPrice";
            this.xSahmeinPriceDataGridViewTextBoxColumn.Name = "xSahmeinPriceDataGridViewTextBoxColumn";
            this.xSahmeinPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xSahmeinPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xDiscountSahmeinPrice
            // 
            this.xDiscountSahmeinPrice.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xDiscountSahmeinPrice.DataPropertyName = "xDiscountSahmeinPrice";
            this.xDiscountSahmeinPrice.HeaderText = "xDiscountSahmeinPrice";
            this.xDiscountSahmeinPrice.Name = "xDiscountSahmeinPrice";
            // 
            // xSahmImamPriceDataGridViewTextBoxColumn
            // 
            this.xSahmImamPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xSahmImamPriceDataGridViewTextBoxColumn.DataPropertyName = "xSahmImamPrice";
            this.xSahmImamPriceDataGridViewTextBoxColumn.HeaderText = "xSahmImamPrice";
            this.xSahmImamPriceDataGridViewTextBoxColumn.Name = "xSahmImamPriceDataGridViewTextBoxColumn";
            this.xSahmImamPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xSahmImamPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xDiscountImamPriceDataGridViewTextBoxColumn
            // 
            this.xDiscountImamPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xDiscountImamPriceDataGridViewTextBoxColumn.DataPropertyName = "xDiscountImamPrice";
            this.xDiscountImamPriceDataGridViewTextBoxColumn.HeaderText = "xDiscountImamPrice";
            this.xDiscountImamPriceDataGridViewTextBoxColumn.Name = "xDiscountImamPriceDataGridViewTextBoxColumn";
            this.xDiscountImamPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xDiscountImamPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xSahmSadatPriceDataGridViewTextBoxColumn
            // 
            this.xSahmSadatPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xSahmSadatPriceDataGridViewTextBoxColumn.DataPropertyName = "xSahmSadatPrice";
            this.xSahmSadatPriceDataGridViewTextBoxColumn.HeaderText = "xSahmSadatPrice";
            this.xSahmSadatPriceDataGridViewTextBoxColumn.Name = "xSahmSadatPriceDataGridViewTextBoxColumn";
            this.xSahmSadatPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xSahmSadatPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xDiscountSadatPriceDataGridViewTextBoxColumn
            // 
            this.xDiscountSadatPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xDiscountSadatPriceDataGridViewTextBoxColumn.DataPropertyName = "xDiscountSadatPrice";
            this.xDiscountSadatPriceDataGridViewTextBoxColumn.HeaderText = "xDiscountSadatPrice";
            this.xDiscountSadatPriceDataGridViewTextBoxColumn.Name = "xDiscountSadatPriceDataGridViewTextBoxColumn";
            this.xDiscountSadatPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xDiscountSadatPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xFinalPriceDataGridViewTextBoxColumn
            // 
            this.xFinalPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xFinalPriceDataGridViewTextBoxColumn.DataPropertyName = "xFinalPrice";
            this.xFinalPriceDataGridViewTextBoxColumn.HeaderText = "xFinalPrice";
            this.xFinalPriceDataGridViewTextBoxColumn.Name = "xFinalPriceDataGridViewTextBoxColumn";
            this.xFinalPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xFinalPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xMarjaeNameDataGridViewTextBoxColumn
            // 
            this.xMarjaeNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xMarjaeNameDataGridViewTextBoxColumn.DataPropertyName = "xMarjae_Name";
            this.xMarjaeNameDataGridViewTextBoxColumn.HeaderText = "xMarjae_Name";
            this.xMarjaeNameDataGridViewTextBoxColumn.Name = "xMarjaeNameDataGridViewTextBoxColumn";
            this.xMarjaeNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xMarjaeNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xPayedPriceDataGridViewTextBoxColumn
            // 
            this.xPayedPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xPayedPriceDataGridViewTextBoxColumn.DataPropertyName = "xPayedPrice";
            this.xPayedPriceDataGridViewTextBoxColumn.HeaderText = "xPayedPrice";
            this.xPayedPriceDataGridViewTextBoxColumn.Name = "xPayedPriceDataGridViewTextBoxColumn";
            this.xPayedPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xPayedPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xCommentsDataGridViewTextBoxColumn
            // 
            this.xCommentsDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xCommentsDataGridViewTextBoxColumn.DataPropertyName = "xComments";
            this.xCommentsDataGridViewTextBoxColumn.HeaderText = "xComments";
            this.xCommentsDataGridViewTextBoxColumn.Name = "xCommentsDataGridViewTextBoxColumn";
            this.xCommentsDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xCommentsDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xOrderPriceRemDataGridViewTextBoxColumn
            // 
            this.xOrderPriceRemDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xOrderPriceRemDataGridViewTextBoxColumn.DataPropertyName = "xOrderPriceRem";
            this.xOrderPriceRemDataGridViewTextBoxColumn.HeaderText = "xOrderPriceRem";
            this.xOrderPriceRemDataGridViewTextBoxColumn.Name = "xOrderPriceRemDataGridViewTextBoxColumn";
            this.xOrderPriceRemDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xOrderPriceRemDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xCurrencyName
            // 
            this.xCurrencyName.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xCurrencyName.DataPropertyName = "xCurrencyName";
            this.xCurrencyName.HeaderText = "xCurrencyName";
            this.xCurrencyName.Name = "xCurrencyName";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.vshComboBox1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cmxCurr);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tbDate2);
            this.panel1.Controls.Add(this.tbDate1);
            this.panel1.Controls.Add(this.tbToNo);
            this.panel1.Controls.Add(this.tbFromNo);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lbCode);
            this.panel1.Controls.Add(this.dgvRequest);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tbRemainder);
            this.panel1.Controls.Add(this.tbSumCredit);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(738, 428);
            this.panel1.TabIndex = 0;
            // 
            // cmxCurr
            // 
            this.cmxCurr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cmxCurr.AutoDropDown = true;
            this.cmxCurr.BackColor = System.Drawing.SystemColors.Window;
            this.cmxCurr.DataSource = this.bsCurrency;
            this.cmxCurr.DisplayMember = "xCurrencyName";
            this.cmxCurr.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmxCurr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmxCurr.FormattingEnabled = true;
            this.cmxCurr.IntegralHeight = false;
            this.cmxCurr.Location = new System.Drawing.Point(97, 14);
            this.cmxCurr.Name = "cmxCurr";
            this.cmxCurr.ReadOnly = false;
            this.cmxCurr.Size = new System.Drawing.Size(120, 24);
            this.cmxCurr.TabIndex = 1000000060;
            this.cmxCurr.TabStop = false;
            this.cmxCurr.ValueMember = "x_";
            this.cmxCurr.WithEmptyRow = false;
            this.cmxCurr.WithItemsShortCut = false;
            // 
            // bsCurrency
            // 
            this.bsCurrency.DataMember = "spCurrency_Combo";
            this.bsCurrency.DataSource = this.dsSahmeinList1;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.Location = new System.Drawing.Point(237, 13);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(69, 25);
            this.label21.TabIndex = 1000000059;
            this.label21.Text = "نوع ارز:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(422, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 26);
            this.label1.TabIndex = 1000000058;
            this.label1.Text = "تا تاریخ :";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(427, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 26);
            this.label3.TabIndex = 1000000057;
            this.label3.Text = "از تاریخ :";
            // 
            // tbDate2
            // 
            this.tbDate2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDate2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbDate2.ForeColor = System.Drawing.Color.White;
            this.tbDate2.Location = new System.Drawing.Point(317, 42);
            this.tbDate2.Name = "tbDate2";
            this.tbDate2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbDate2.Size = new System.Drawing.Size(103, 24);
            this.tbDate2.TabIndex = 1000000056;
            this.tbDate2.Tag = 9999;
            this.tbDate2.Text = "0001/01/01";
            this.tbDate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbDate1
            // 
            this.tbDate1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDate1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbDate1.ForeColor = System.Drawing.Color.White;
            this.tbDate1.Location = new System.Drawing.Point(317, 11);
            this.tbDate1.Name = "tbDate1";
            this.tbDate1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbDate1.Size = new System.Drawing.Size(103, 24);
            this.tbDate1.TabIndex = 1000000055;
            this.tbDate1.Tag = 9999;
            this.tbDate1.Text = "0001/01/01";
            this.tbDate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbToNo
            // 
            this.tbToNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbToNo.Location = new System.Drawing.Point(493, 42);
            this.tbToNo.Name = "tbToNo";
            this.tbToNo.Size = new System.Drawing.Size(84, 23);
            this.tbToNo.TabIndex = 1000000053;
            this.tbToNo.Text = "9999999";
            // 
            // tbFromNo
            // 
            this.tbFromNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFromNo.Location = new System.Drawing.Point(493, 13);
            this.tbFromNo.Name = "tbFromNo";
            this.tbFromNo.Size = new System.Drawing.Size(84, 23);
            this.tbFromNo.TabIndex = 1000000051;
            this.tbFromNo.Text = "0";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(569, 42);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 24);
            this.label2.TabIndex = 1000000054;
            this.label2.Text = "تا شماره:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Location = new System.Drawing.Point(568, 13);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 24);
            this.label6.TabIndex = 1000000052;
            this.label6.Text = "از شماره:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCode
            // 
            this.lbCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCode.Location = new System.Drawing.Point(626, 31);
            this.lbCode.Name = "lbCode";
            this.lbCode.Size = new System.Drawing.Size(103, 26);
            this.lbCode.TabIndex = 1000000050;
            this.lbCode.Text = "شماره قبض:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.Location = new System.Drawing.Point(381, 401);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 24);
            this.label5.TabIndex = 1000000023;
            this.label5.Text = "جمع تعداد:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.Location = new System.Drawing.Point(147, 402);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 24);
            this.label4.TabIndex = 1000000022;
            this.label4.Text = "جمع مبلغ:";
            // 
            // tbRemainder
            // 
            this.tbRemainder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbRemainder.Location = new System.Drawing.Point(3, 400);
            this.tbRemainder.Name = "tbRemainder";
            this.tbRemainder.ReadOnly = true;
            this.tbRemainder.Size = new System.Drawing.Size(140, 23);
            this.tbRemainder.TabIndex = 1000000016;
            this.toolTip1.SetToolTip(this.tbRemainder, "مانده");
            // 
            // tbSumCredit
            // 
            this.tbSumCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbSumCredit.Location = new System.Drawing.Point(236, 400);
            this.tbSumCredit.Name = "tbSumCredit";
            this.tbSumCredit.ReadOnly = true;
            this.tbSumCredit.Size = new System.Drawing.Size(140, 23);
            this.tbSumCredit.TabIndex = 1000000012;
            this.toolTip1.SetToolTip(this.tbSumCredit, "جمع بستانکار");
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(3, 9);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(84, 61);
            this.btnShow.TabIndex = 4;
            this.btnShow.Text = "نمایش";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // sqldaBookCode1
            // 
            this.sqldaBookCode1.SelectCommand = this.sqlSelectCommand;
            this.sqldaBookCode1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spSahmeinList", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xDate", "xDate"),
                        new System.Data.Common.DataColumnMapping("xPaperNo", "xPaperNo"),
                        new System.Data.Common.DataColumnMapping("xSahmeinPrice", "xSahmeinPrice"),
                        new System.Data.Common.DataColumnMapping("xSahmImamPrice", "xSahmImamPrice"),
                        new System.Data.Common.DataColumnMapping("xSahmSadatPrice", "xSahmSadatPrice"),
                        new System.Data.Common.DataColumnMapping("xDiscountImamPrice", "xDiscountImamPrice"),
                        new System.Data.Common.DataColumnMapping("xDiscountSadatPrice", "xDiscountSadatPrice"),
                        new System.Data.Common.DataColumnMapping("xFinalPrice", "xFinalPrice"),
                        new System.Data.Common.DataColumnMapping("xMarjae_Name", "xMarjae_Name"),
                        new System.Data.Common.DataColumnMapping("xOrderName", "xOrderName"),
                        new System.Data.Common.DataColumnMapping("xPayedPrice", "xPayedPrice"),
                        new System.Data.Common.DataColumnMapping("xComments", "xComments"),
                        new System.Data.Common.DataColumnMapping("xVisitorName", "xVisitorName"),
                        new System.Data.Common.DataColumnMapping("xOrderPriceRem", "xOrderPriceRem"),
                        new System.Data.Common.DataColumnMapping("xCurrencyName", "xCurrencyName"),
                        new System.Data.Common.DataColumnMapping("sort", "sort")})});
            // 
            // sqlSelectCommand
            // 
            this.sqlSelectCommand.CommandText = "dbo.spSahmeinList";
            this.sqlSelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand.Connection = this.sqlConnection1;
            this.sqlSelectCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xDate1", System.Data.SqlDbType.Char, 10),
            new System.Data.SqlClient.SqlParameter("@xDate2", System.Data.SqlDbType.Char, 10),
            new System.Data.SqlClient.SqlParameter("@xPaperNo1", System.Data.SqlDbType.BigInt, 8),
            new System.Data.SqlClient.SqlParameter("@xPaperNo2", System.Data.SqlDbType.BigInt, 8),
            new System.Data.SqlClient.SqlParameter("@xOrderType_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xCurrency_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.;Initial Catalog=_DutySelraria;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqldaCurrency
            // 
            this.sqldaCurrency.SelectCommand = this.sqlCommand6;
            this.sqldaCurrency.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spCurrency_Combo", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xCurrencyName", "xCurrencyName"),
                        new System.Data.Common.DataColumnMapping("xConvertRate", "xConvertRate"),
                        new System.Data.Common.DataColumnMapping("xIsMaster", "xIsMaster")})});
            // 
            // sqlCommand6
            // 
            this.sqlCommand6.CommandText = "dbo.spCurrency_Combo";
            this.sqlCommand6.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand6.Connection = this.sqlConnection1;
            this.sqlCommand6.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xWithAll", System.Data.SqlDbType.Bit, 1),
            new System.Data.SqlClient.SqlParameter("@xNotMaster", System.Data.SqlDbType.Bit, 1)});
            // 
            // sqlDataAdapter1
            // 
            this.sqlDataAdapter1.SelectCommand = this.sqlCommand1;
            this.sqlDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spSahmeinChart", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xPaymentPrice", "xPaymentPrice"),
                        new System.Data.Common.DataColumnMapping("xSumDiscount", "xSumDiscount"),
                        new System.Data.Common.DataColumnMapping("xFinalPrice", "xFinalPrice"),
                        new System.Data.Common.DataColumnMapping("xCol", "xCol")}),
            new System.Data.Common.DataTableMapping("Table1", "Table1", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xPaymentPrice", "xPaymentPrice"),
                        new System.Data.Common.DataColumnMapping("xSumDiscount", "xSumDiscount"),
                        new System.Data.Common.DataColumnMapping("xFinalPrice", "xFinalPrice"),
                        new System.Data.Common.DataColumnMapping("xCol", "xCol")}),
            new System.Data.Common.DataTableMapping("Table2", "Table2", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xPaymentPrice", "xPaymentPrice"),
                        new System.Data.Common.DataColumnMapping("xSumDiscount", "xSumDiscount"),
                        new System.Data.Common.DataColumnMapping("xFinalPrice", "xFinalPrice"),
                        new System.Data.Common.DataColumnMapping("xCol", "xCol")})});
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "dbo.spSahmeinChart";
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xDate1", System.Data.SqlDbType.Char, 10),
            new System.Data.SqlClient.SqlParameter("@xDate2", System.Data.SqlDbType.Char, 10),
            new System.Data.SqlClient.SqlParameter("@xPaperNo1", System.Data.SqlDbType.BigInt, 8),
            new System.Data.SqlClient.SqlParameter("@xPaperNo2", System.Data.SqlDbType.BigInt, 8),
            new System.Data.SqlClient.SqlParameter("@xOrderType_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xPeriodType", System.Data.SqlDbType.Int, 4)});
            // 
            // vshComboBox1
            // 
            this.vshComboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.vshComboBox1.AutoDropDown = true;
            this.vshComboBox1.BackColor = System.Drawing.SystemColors.Window;
            this.vshComboBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.vshComboBox1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vshComboBox1.FormattingEnabled = true;
            this.vshComboBox1.IntegralHeight = false;
            this.vshComboBox1.Items.AddRange(new object[] {
            "روز هفته",
            "هفتگی",
            "ماهیانه"});
            this.vshComboBox1.Location = new System.Drawing.Point(97, 43);
            this.vshComboBox1.Name = "vshComboBox1";
            this.vshComboBox1.ReadOnly = false;
            this.vshComboBox1.Size = new System.Drawing.Size(120, 24);
            this.vshComboBox1.TabIndex = 1000000062;
            this.vshComboBox1.TabStop = false;
            this.vshComboBox1.WithEmptyRow = false;
            this.vshComboBox1.WithItemsShortCut = false;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.Location = new System.Drawing.Point(205, 42);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 25);
            this.label7.TabIndex = 1000000061;
            this.label7.Text = "دوره نموداری:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmSahmeinList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CanSelectReport = true;
            this.CheckSecurity = false;
            this.ClientSize = new System.Drawing.Size(744, 518);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmSahmeinList";
            this.Navigator = this.vshNavigator1;
            this.Tag = "frmSahmeinList";
            this.Text = " ";
            this.Load += new System.EventHandler(this.frmUser_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPayList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSahmeinList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCurrency)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Lib.vshNavigator vshNavigator1;
        private System.Windows.Forms.Panel panel1;
        private System.Data.SqlClient.SqlDataAdapter sqldaBookCode1;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private Lib.vshFilterView filterView1;
        private System.Windows.Forms.TextBox tbSumCredit;
        private System.Windows.Forms.TextBox tbRemainder;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.BindingSource bsPayList;
        private Components.DataGridViewMrg dgvRequest;
        private Duty.Output.ds.dsSahmeinList dsSahmeinList1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private Components.vshDateTextbox tbDate2;
        private Components.vshDateTextbox tbDate1;
        private System.Windows.Forms.TextBox tbToNo;
        private System.Windows.Forms.TextBox tbFromNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbCode;
        private Components.vshComboBoxPro cmxCurr;
        private System.Windows.Forms.Label label21;
        private System.Data.SqlClient.SqlDataAdapter sqldaCurrency;
        private System.Data.SqlClient.SqlCommand sqlCommand6;
        private System.Windows.Forms.BindingSource bsCurrency;
        private Components.vshDataGridViewTextBoxColumn xDateDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xPaperNoDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xOrderNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xVisitorNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewPriceTextBoxColumn xSahmeinPriceDataGridViewTextBoxColumn;
        private Components.vshDataGridViewPriceTextBoxColumn xDiscountSahmeinPrice;
        private Components.vshDataGridViewPriceTextBoxColumn xSahmImamPriceDataGridViewTextBoxColumn;
        private Components.vshDataGridViewPriceTextBoxColumn xDiscountImamPriceDataGridViewTextBoxColumn;
        private Components.vshDataGridViewPriceTextBoxColumn xSahmSadatPriceDataGridViewTextBoxColumn;
        private Components.vshDataGridViewPriceTextBoxColumn xDiscountSadatPriceDataGridViewTextBoxColumn;
        private Components.vshDataGridViewPriceTextBoxColumn xFinalPriceDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xMarjaeNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewPriceTextBoxColumn xPayedPriceDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xCommentsDataGridViewTextBoxColumn;
        private Components.vshDataGridViewPriceTextBoxColumn xOrderPriceRemDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xCurrencyName;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapter1;
        private System.Data.SqlClient.SqlCommand sqlCommand1;
        private Components.vshComboBoxPro vshComboBox1;
        private System.Windows.Forms.Label label7;
    }
}
