namespace Duty
{
    partial class frmPaperBookReport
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            this.dgvRequest = new Components.vshDataGridView();
            this.xDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xOrderDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xTypeDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xPaperNoDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xDateDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xOrderTypeNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xChequeDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xOrdertNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xPriceDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xCommentsDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xStatusDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.sahmeinStatusDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.bsLetterBook = new System.Windows.Forms.BindingSource(this.components);
            this.dsPaperBookReport1 = new Duty.Input.ds.dsPaperBookReport();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.filterView1 = new Lib.vshFilterView();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbToNo = new System.Windows.Forms.TextBox();
            this.tbFromNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmxStatus = new Components.vshComboBoxPro(this.components);
            this.btnShow = new System.Windows.Forms.Button();
            this.lbCode = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bsCodeCombo = new System.Windows.Forms.BindingSource(this.components);
            this.sqldaBookCode = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqldaStatus = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLetterBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPaperBookReport1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCodeCombo)).BeginInit();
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
            this.dgvRequest.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvRequest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xDataGridViewTextBoxColumn,
            this.xOrderDataGridViewTextBoxColumn,
            this.xTypeDataGridViewTextBoxColumn,
            this.xPaperNoDataGridViewTextBoxColumn,
            this.xDateDataGridViewTextBoxColumn,
            this.xOrderTypeNameDataGridViewTextBoxColumn,
            this.xChequeDataGridViewTextBoxColumn,
            this.xOrdertNameDataGridViewTextBoxColumn,
            this.xPriceDataGridViewTextBoxColumn,
            this.xCommentsDataGridViewTextBoxColumn,
            this.xStatusDataGridViewTextBoxColumn,
            this.sahmeinStatusDataGridViewTextBoxColumn});
            this.dgvRequest.DataSource = this.bsLetterBook;
            this.dgvRequest.DeSelectAfterLostFocus = false;
            this.dgvRequest.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvRequest.Location = new System.Drawing.Point(0, 76);
            this.dgvRequest.Name = "dgvRequest";
            this.dgvRequest.NextControl = null;
            this.dgvRequest.PerControl = null;
            this.dgvRequest.ReadOnly = true;
            this.dgvRequest.RowHeadersWidth = 40;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.dgvRequest.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRequest.RowTemplate.Height = 26;
            this.dgvRequest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRequest.Size = new System.Drawing.Size(738, 349);
            this.dgvRequest.TabIndex = 5;
            this.dgvRequest.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRequest_CellDoubleClick);
            this.dgvRequest.OnKeyEnterPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvRequest_OnKeyEnterPress);
            this.dgvRequest.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRequest_RowHeaderMouseDoubleClick);
            this.dgvRequest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvRequest_KeyDown);
            this.dgvRequest.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRequest_CellContentClick);
            // 
            // xDataGridViewTextBoxColumn
            // 
            this.xDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xDataGridViewTextBoxColumn.DataPropertyName = "x_";
            this.xDataGridViewTextBoxColumn.HeaderText = "x_";
            this.xDataGridViewTextBoxColumn.Name = "xDataGridViewTextBoxColumn";
            this.xDataGridViewTextBoxColumn.ReadOnly = true;
            this.xDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xOrderDataGridViewTextBoxColumn
            // 
            this.xOrderDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xOrderDataGridViewTextBoxColumn.DataPropertyName = "xOrder_";
            this.xOrderDataGridViewTextBoxColumn.HeaderText = "xOrder_";
            this.xOrderDataGridViewTextBoxColumn.Name = "xOrderDataGridViewTextBoxColumn";
            this.xOrderDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xTypeDataGridViewTextBoxColumn
            // 
            this.xTypeDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xTypeDataGridViewTextBoxColumn.DataPropertyName = "xType_";
            this.xTypeDataGridViewTextBoxColumn.HeaderText = "xType_";
            this.xTypeDataGridViewTextBoxColumn.Name = "xTypeDataGridViewTextBoxColumn";
            this.xTypeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xPaperNoDataGridViewTextBoxColumn
            // 
            this.xPaperNoDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xPaperNoDataGridViewTextBoxColumn.DataPropertyName = "xPaperNo";
            this.xPaperNoDataGridViewTextBoxColumn.HeaderText = "xPaperNo";
            this.xPaperNoDataGridViewTextBoxColumn.Name = "xPaperNoDataGridViewTextBoxColumn";
            this.xPaperNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xDateDataGridViewTextBoxColumn
            // 
            this.xDateDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xDateDataGridViewTextBoxColumn.DataPropertyName = "xDate";
            this.xDateDataGridViewTextBoxColumn.HeaderText = "xDate";
            this.xDateDataGridViewTextBoxColumn.Name = "xDateDataGridViewTextBoxColumn";
            this.xDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xOrderTypeNameDataGridViewTextBoxColumn
            // 
            this.xOrderTypeNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xOrderTypeNameDataGridViewTextBoxColumn.DataPropertyName = "xOrderType_Name";
            this.xOrderTypeNameDataGridViewTextBoxColumn.HeaderText = "xOrderType_Name";
            this.xOrderTypeNameDataGridViewTextBoxColumn.Name = "xOrderTypeNameDataGridViewTextBoxColumn";
            this.xOrderTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xChequeDataGridViewTextBoxColumn
            // 
            this.xChequeDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xChequeDataGridViewTextBoxColumn.DataPropertyName = "xCheque_";
            this.xChequeDataGridViewTextBoxColumn.HeaderText = "xCheque_";
            this.xChequeDataGridViewTextBoxColumn.Name = "xChequeDataGridViewTextBoxColumn";
            this.xChequeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xOrdertNameDataGridViewTextBoxColumn
            // 
            this.xOrdertNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xOrdertNameDataGridViewTextBoxColumn.DataPropertyName = "xOrdertName";
            this.xOrdertNameDataGridViewTextBoxColumn.HeaderText = "xOrdertName";
            this.xOrdertNameDataGridViewTextBoxColumn.Name = "xOrdertNameDataGridViewTextBoxColumn";
            this.xOrdertNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xPriceDataGridViewTextBoxColumn
            // 
            this.xPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xPriceDataGridViewTextBoxColumn.DataPropertyName = "xPrice";
            this.xPriceDataGridViewTextBoxColumn.HeaderText = "xPrice";
            this.xPriceDataGridViewTextBoxColumn.Name = "xPriceDataGridViewTextBoxColumn";
            this.xPriceDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xCommentsDataGridViewTextBoxColumn
            // 
            this.xCommentsDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xCommentsDataGridViewTextBoxColumn.DataPropertyName = "xComments";
            this.xCommentsDataGridViewTextBoxColumn.HeaderText = "xComments";
            this.xCommentsDataGridViewTextBoxColumn.Name = "xCommentsDataGridViewTextBoxColumn";
            this.xCommentsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // xStatusDataGridViewTextBoxColumn
            // 
            this.xStatusDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xStatusDataGridViewTextBoxColumn.DataPropertyName = "xStatus";
            this.xStatusDataGridViewTextBoxColumn.HeaderText = "xStatus";
            this.xStatusDataGridViewTextBoxColumn.Name = "xStatusDataGridViewTextBoxColumn";
            this.xStatusDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sahmeinStatusDataGridViewTextBoxColumn
            // 
            this.sahmeinStatusDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.sahmeinStatusDataGridViewTextBoxColumn.DataPropertyName = "SahmeinStatus";
            this.sahmeinStatusDataGridViewTextBoxColumn.HeaderText = "SahmeinStatus";
            this.sahmeinStatusDataGridViewTextBoxColumn.Name = "sahmeinStatusDataGridViewTextBoxColumn";
            this.sahmeinStatusDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bsLetterBook
            // 
            this.bsLetterBook.DataMember = "spPaperBookReport";
            this.bsLetterBook.DataSource = this.dsPaperBookReport1;
            // 
            // dsPaperBookReport1
            // 
            this.dsPaperBookReport1.DataSetName = "dsPaperBookReport";
            this.dsPaperBookReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.vshNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vshNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.vshNavigator1.Bindingsrc = this.bsLetterBook;
            this.vshNavigator1.BtnPading = 0;
            this.vshNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Image;
            this.vshNavigator1.CanUser = canUser1;
            this.vshNavigator1.ds = this.dsPaperBookReport1;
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
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new System.Drawing.Point(0, 434);
            this.vshNavigator1.Margin = new System.Windows.Forms.Padding(0);
            this.vshNavigator1.Name = "vshNavigator1";
            this.vshNavigator1.ShowDelete = false;
            this.vshNavigator1.ShowEdit = false;
            this.vshNavigator1.ShowInsert = false;
            this.vshNavigator1.ShowPrint = true;
            this.vshNavigator1.ShowRefresh = false;
            this.vshNavigator1.ShowSave = false;
            this.vshNavigator1.ShowSearch = false;
            this.vshNavigator1.Size = new System.Drawing.Size(744, 25);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.Browse;
            this.vshNavigator1.TabIndex = 999999996;
            this.vshNavigator1.AfterEditableChange += new System.EventHandler(this.vshNavigator1_AfterEditableChange);
            this.vshNavigator1.AfterPositionChange += new System.EventHandler(this.vshNavigator1_AfterPositionChange);
            this.vshNavigator1.OnView += new System.EventHandler(this.vshNavigator1_OnView);
            this.vshNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_OnViewReport);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbToNo);
            this.panel1.Controls.Add(this.tbFromNo);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmxStatus);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Controls.Add(this.dgvRequest);
            this.panel1.Controls.Add(this.lbCode);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(738, 428);
            this.panel1.TabIndex = 0;
            // 
            // tbToNo
            // 
            this.tbToNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbToNo.Location = new System.Drawing.Point(499, 38);
            this.tbToNo.Name = "tbToNo";
            this.tbToNo.Size = new System.Drawing.Size(84, 23);
            this.tbToNo.TabIndex = 1000000038;
            this.tbToNo.Text = "9999999999";
            // 
            // tbFromNo
            // 
            this.tbFromNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFromNo.Location = new System.Drawing.Point(499, 9);
            this.tbFromNo.Name = "tbFromNo";
            this.tbFromNo.Size = new System.Drawing.Size(84, 23);
            this.tbFromNo.TabIndex = 1000000036;
            this.tbFromNo.Text = "0";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Location = new System.Drawing.Point(575, 38);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 24);
            this.label4.TabIndex = 1000000039;
            this.label4.Text = "تا شماره:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(574, 9);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 24);
            this.label2.TabIndex = 1000000037;
            this.label2.Text = "از شماره:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmxStatus
            // 
            this.cmxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxStatus.AutoDropDown = true;
            this.cmxStatus.BackColor = System.Drawing.SystemColors.Window;
            this.cmxStatus.DataSource = this.dsPaperBookReport1;
            this.cmxStatus.DisplayMember = "spStatusOrser_combo.xStatus";
            this.cmxStatus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmxStatus.IntegralHeight = false;
            this.cmxStatus.Location = new System.Drawing.Point(192, 9);
            this.cmxStatus.Name = "cmxStatus";
            this.cmxStatus.ReadOnly = false;
            this.cmxStatus.Size = new System.Drawing.Size(147, 24);
            this.cmxStatus.TabIndex = 1000000034;
            this.cmxStatus.ValueMember = "spStatusOrser_combo.x_";
            this.cmxStatus.WithEmptyRow = false;
            this.cmxStatus.SelectedIndexChanged += new System.EventHandler(this.ClearDetails);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(3, 14);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(84, 56);
            this.btnShow.TabIndex = 4;
            this.btnShow.Text = "نمایش";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lbCode
            // 
            this.lbCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCode.Location = new System.Drawing.Point(632, 27);
            this.lbCode.Name = "lbCode";
            this.lbCode.Size = new System.Drawing.Size(103, 26);
            this.lbCode.TabIndex = 1000000031;
            this.lbCode.Text = "شماره قبض:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(332, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 26);
            this.label1.TabIndex = 1000000035;
            this.label1.Text = "وضعیت:";
            // 
            // bsCodeCombo
            // 
            this.bsCodeCombo.DataMember = "spBankAccount_Combo";
            // 
            // sqldaBookCode
            // 
            this.sqldaBookCode.SelectCommand = this.sqlSelectCommand;
            this.sqldaBookCode.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spPaperBookReport", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xOrder_", "xOrder_"),
                        new System.Data.Common.DataColumnMapping("xType_", "xType_"),
                        new System.Data.Common.DataColumnMapping("xPaperNo", "xPaperNo"),
                        new System.Data.Common.DataColumnMapping("xDate", "xDate"),
                        new System.Data.Common.DataColumnMapping("xOrderType_Name", "xOrderType_Name"),
                        new System.Data.Common.DataColumnMapping("xCheque_", "xCheque_"),
                        new System.Data.Common.DataColumnMapping("xOrdertName", "xOrdertName"),
                        new System.Data.Common.DataColumnMapping("xPrice", "xPrice"),
                        new System.Data.Common.DataColumnMapping("xComments", "xComments"),
                        new System.Data.Common.DataColumnMapping("xStatus", "xStatus"),
                        new System.Data.Common.DataColumnMapping("SahmeinStatus", "SahmeinStatus")})});
            // 
            // sqlSelectCommand
            // 
            this.sqlSelectCommand.CommandText = "dbo.spPaperBookReport";
            this.sqlSelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand.Connection = this.sqlConnection1;
            this.sqlSelectCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xToday", System.Data.SqlDbType.Char, 10),
            new System.Data.SqlClient.SqlParameter("@xStatus", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xPaperNo1", System.Data.SqlDbType.NVarChar, 10),
            new System.Data.SqlClient.SqlParameter("@xPaperNo2", System.Data.SqlDbType.NVarChar, 10)});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=dbserver.example\\sql2000;Initial Catalog=_Duty;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqldaStatus
            // 
            this.sqldaStatus.SelectCommand = this.sqlCommand2;
            this.sqldaStatus.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spStatusOrser_combo", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xStatus", "xStatus")})});
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = "dbo.spStatusOrser_combo";
            this.sqlCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand2.Connection = this.sqlConnection1;
            this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null)});
            // 
            // frmPaperBookReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(744, 518);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmPaperBookReport";
            this.Navigator = this.vshNavigator1;
            this.Tag = "frmPaperBookReport";
            this.Text = "گزارش کلی از دسته قبض\u200Cها";
            this.Load += new System.EventHandler(this.frmUser_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLetterBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPaperBookReport1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCodeCombo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.BindingSource bsLetterBook;
        private Components.vshDataGridView dgvRequest;
        private Lib.vshNavigator vshNavigator1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Data.SqlClient.SqlDataAdapter sqldaBookCode;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private Lib.vshFilterView filterView1;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.BindingSource bsCodeCombo;
        private System.Windows.Forms.Label lbCode;
        private System.Windows.Forms.Label label1;
        private Components.vshComboBoxPro cmxStatus;
        private System.Data.SqlClient.SqlDataAdapter sqldaStatus;
        private System.Data.SqlClient.SqlCommand sqlCommand2;
        private System.Windows.Forms.TextBox tbFromNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbToNo;
        private System.Windows.Forms.Label label2;
        private Duty.Input.ds.dsPaperBookReport dsPaperBookReport1;
        private Components.vshDataGridViewTextBoxColumn xDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xOrderDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xTypeDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xPaperNoDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xDateDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xOrderTypeNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xChequeDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xOrdertNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewPriceTextBoxColumn xPriceDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xCommentsDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xStatusDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn sahmeinStatusDataGridViewTextBoxColumn;
    }
}
