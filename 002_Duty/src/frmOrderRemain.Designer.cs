namespace Duty
{
    partial class frmOrderRemain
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.sqldaMatterBook = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.bsBookCode = new System.Windows.Forms.BindingSource(this.components);
            this.dsOrderRemain1 = new Duty.Output.ds.dsOrderRemain();
            this.dataGridView1 = new Components.DataGridViewMrg();
            this.xPaperNoDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xDateDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.x_vshDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xType_vshDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xTypevshDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xOrderNamedataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xVisitorNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xTypeNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.Marjae = new Components.vshDataGridViewTextBoxColumn();
            this.xDiscount3 = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xPriceRem3 = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xYCountDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xMCountDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xDCountDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xCountDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xDiscount = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xPriceRemDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xMCount2DataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xDCount2DataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xCount2DataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xDiscount2 = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xPriceRem2DataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xSumDiscount = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xOrderPriceRemDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xPaiedRemDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xHasPay = new Components.vshDataGridViewTextBoxColumn();
            this.xCurrencyName = new Components.vshDataGridViewTextBoxColumn();
            this.filterView1 = new Lib.vshMultiFilterViewPro();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbTotalPrice = new Components.MslPrice();
            this.tbCount = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbTotalPaiedRem = new Components.MslPrice();
            this.label1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.sqldaOrderType = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBookCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrderRemain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "dbo.spChequeJointDate";
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xType", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xJointDate", System.Data.SqlDbType.NVarChar, 50)});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.;Initial Catalog=_DutySample;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnOk.Image = global::Duty.Properties.Resources.btnOK_Image;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.Location = new System.Drawing.Point(86, 453);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 29);
            this.btnOk.TabIndex = 999999997;
            this.btnOk.Text = "تایید";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCancel.Image = global::Duty.Properties.Resources.btnCancel_Image;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(2, 453);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 29);
            this.btnCancel.TabIndex = 999999998;
            this.btnCancel.Text = "لغو";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // sqldaMatterBook
            // 
            this.sqldaMatterBook.SelectCommand = this.sqlSelectCommand;
            this.sqldaMatterBook.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spGetOrderRemainList", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xDate", "xDate"),
                        new System.Data.Common.DataColumnMapping("xPaperNo", "xPaperNo"),
                        new System.Data.Common.DataColumnMapping("xNo", "xNo"),
                        new System.Data.Common.DataColumnMapping("xVisitorName", "xVisitorName"),
                        new System.Data.Common.DataColumnMapping("xOrderName", "xOrderName"),
                        new System.Data.Common.DataColumnMapping("Marjae", "Marjae"),
                        new System.Data.Common.DataColumnMapping("xCurrencyName", "xCurrencyName"),
                        new System.Data.Common.DataColumnMapping("xOrder_", "xOrder_"),
                        new System.Data.Common.DataColumnMapping("xType_", "xType_"),
                        new System.Data.Common.DataColumnMapping("xYCount", "xYCount"),
                        new System.Data.Common.DataColumnMapping("xMCount", "xMCount"),
                        new System.Data.Common.DataColumnMapping("xDCount", "xDCount"),
                        new System.Data.Common.DataColumnMapping("xCount", "xCount"),
                        new System.Data.Common.DataColumnMapping("xPriceRem", "xPriceRem"),
                        new System.Data.Common.DataColumnMapping("xDiscount", "xDiscount"),
                        new System.Data.Common.DataColumnMapping("xMCount2", "xMCount2"),
                        new System.Data.Common.DataColumnMapping("xDCount2", "xDCount2"),
                        new System.Data.Common.DataColumnMapping("xCount2", "xCount2"),
                        new System.Data.Common.DataColumnMapping("xPriceRem2", "xPriceRem2"),
                        new System.Data.Common.DataColumnMapping("xDiscount2", "xDiscount2"),
                        new System.Data.Common.DataColumnMapping("xPriceRem3", "xPriceRem3"),
                        new System.Data.Common.DataColumnMapping("xOrderPriceRem", "xOrderPriceRem"),
                        new System.Data.Common.DataColumnMapping("xPaiedRem", "xPaiedRem"),
                        new System.Data.Common.DataColumnMapping("xSumDiscount", "xSumDiscount"),
                        new System.Data.Common.DataColumnMapping("xTypeName", "xTypeName"),
                        new System.Data.Common.DataColumnMapping("xHasPay", "xHasPay")})});
            // 
            // sqlSelectCommand
            // 
            this.sqlSelectCommand.CommandText = "dbo.spGetOrderRemainList";
            this.sqlSelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand.Connection = this.sqlConnection1;
            this.sqlSelectCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xToday", System.Data.SqlDbType.Char, 10),
            new System.Data.SqlClient.SqlParameter("@xType_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.Int, 4)});
            // 
            // vshNavigator1
            // 
            this.vshNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.vshNavigator1.AddNewItem = null;
            this.vshNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vshNavigator1.AskBeforeSave = true;
            this.vshNavigator1.AutoSaveAndInsertNewRowOnLastRow = false;
            this.vshNavigator1.AutoSize = false;
            this.vshNavigator1.Bindingsrc = this.bsBookCode;
            this.vshNavigator1.btnInsertIsClickedNow = false;
            this.vshNavigator1.BtnPading = 0;
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.ImageOnly;
            this.vshNavigator1.CanUser = canUser1;
            this.vshNavigator1.CheckBeforeArticlePermission = false;
            this.vshNavigator1.CountItemFormat = " از ";
            this.vshNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.vshNavigator1.ds = this.dsOrderRemain1;
            this.vshNavigator1.Editable = false;
            this.vshNavigator1.EnableDelete = false;
            this.vshNavigator1.EnableEdit = false;
            this.vshNavigator1.EnableFirst = false;
            this.vshNavigator1.EnableInsert = false;
            this.vshNavigator1.EnableLast = false;
            this.vshNavigator1.EnableNext = false;
            this.vshNavigator1.EnableOnView = false;
            this.vshNavigator1.EnablePrevious = false;
            this.vshNavigator1.EnablePrint = false;
            this.vshNavigator1.EnableRefresh = false;
            this.vshNavigator1.EnableSave = false;
            this.vshNavigator1.ExportGridView = this.dataGridView1;
            this.vshNavigator1.ExportKindFormat = Lib.vshNavigator.ExportKind.Excel;
            this.vshNavigator1.ExportRadGridView = null;
            this.vshNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GridView = this.dataGridView1;
            this.vshNavigator1.GridViewIsReadOnly = false;
            this.vshNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.vshNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new System.Drawing.Point(171, 85);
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
            this.vshNavigator1.ShowSearch = true;
            this.vshNavigator1.Size = new System.Drawing.Size(591, 27);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.View;
            this.vshNavigator1.TabIndex = 1000008;
            this.vshNavigator1.Text = "bindingNavigator1";
            this.vshNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_OnViewReport);
            // 
            // bsBookCode
            // 
            this.bsBookCode.DataMember = "spGetOrderRemainList";
            this.bsBookCode.DataSource = this.dsOrderRemain1;
            this.bsBookCode.Filter = " 1=1 ";
            // 
            // dsOrderRemain1
            // 
            this.dsOrderRemain1.DataSetName = "dsOrderRemain";
            this.dsOrderRemain1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoNavigateToNextControlOnLastRow = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeight = 69;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xPaperNoDataGridViewTextBoxColumn,
            this.xDateDataGridViewTextBoxColumn,
            this.x_vshDataGridViewTextBoxColumn,
            this.xType_vshDataGridViewTextBoxColumn,
            this.xTypevshDataGridViewTextBoxColumn,
            this.xOrderNamedataGridViewTextBoxColumn,
            this.xVisitorNameDataGridViewTextBoxColumn,
            this.xTypeNameDataGridViewTextBoxColumn,
            this.Marjae,
            this.xDiscount3,
            this.xPriceRem3,
            this.xYCountDataGridViewTextBoxColumn,
            this.xMCountDataGridViewTextBoxColumn,
            this.xDCountDataGridViewTextBoxColumn,
            this.xCountDataGridViewTextBoxColumn,
            this.xDiscount,
            this.xPriceRemDataGridViewTextBoxColumn,
            this.xMCount2DataGridViewTextBoxColumn,
            this.xDCount2DataGridViewTextBoxColumn,
            this.xCount2DataGridViewTextBoxColumn,
            this.xDiscount2,
            this.xPriceRem2DataGridViewTextBoxColumn,
            this.xSumDiscount,
            this.xOrderPriceRemDataGridViewTextBoxColumn,
            this.xPaiedRemDataGridViewTextBoxColumn,
            this.xHasPay,
            this.xCurrencyName});
            this.dataGridView1.DataSource = this.bsBookCode;
            this.dataGridView1.DeSelectAfterLostFocus = false;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.dataGridView1.Location = new System.Drawing.Point(11, 36);
            this.dataGridView1.MergedColomns = null;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.NextControl = null;
            this.dataGridView1.PerControl = null;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.RowHeadersWidth = 10;
            this.dataGridView1.RowTemplate.Height = 26;
            this.dataGridView1.Size = new System.Drawing.Size(878, 336);
            this.dataGridView1.TabIndex = 1000000000;
            this.dataGridView1.OnCellKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView1_OnCellKeyPress);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.Sorted += new System.EventHandler(this.dataGridView1_Sorted);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView1_KeyPress);
            // 
            // xPaperNoDataGridViewTextBoxColumn
            // 
            this.xPaperNoDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xPaperNoDataGridViewTextBoxColumn.DataPropertyName = "xPaperNo";
            this.xPaperNoDataGridViewTextBoxColumn.HeaderText = "xPaperNo";
            this.xPaperNoDataGridViewTextBoxColumn.Name = "xPaperNoDataGridViewTextBoxColumn";
            this.xPaperNoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xPaperNoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xDateDataGridViewTextBoxColumn
            // 
            this.xDateDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xDateDataGridViewTextBoxColumn.DataPropertyName = "xDate";
            this.xDateDataGridViewTextBoxColumn.HeaderText = "xDate";
            this.xDateDataGridViewTextBoxColumn.Name = "xDateDataGridViewTextBoxColumn";
            this.xDateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xDateDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // x_vshDataGridViewTextBoxColumn
            // 
            this.x_vshDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.x_vshDataGridViewTextBoxColumn.DataPropertyName = "xOrder_";
            this.x_vshDataGridViewTextBoxColumn.HeaderText = "xOrder_";
            this.x_vshDataGridViewTextBoxColumn.Name = "x_vshDataGridViewTextBoxColumn";
            this.x_vshDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.x_vshDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xType_vshDataGridViewTextBoxColumn
            // 
            this.xType_vshDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xType_vshDataGridViewTextBoxColumn.DataPropertyName = "xType_";
            this.xType_vshDataGridViewTextBoxColumn.HeaderText = "xType_";
            this.xType_vshDataGridViewTextBoxColumn.Name = "xType_vshDataGridViewTextBoxColumn";
            this.xType_vshDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xType_vshDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xTypevshDataGridViewTextBoxColumn
            // 
            this.xTypevshDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xTypevshDataGridViewTextBoxColumn.DataPropertyName = "xType";
            this.xTypevshDataGridViewTextBoxColumn.HeaderText = "xType";
            this.xTypevshDataGridViewTextBoxColumn.Name = "xTypevshDataGridViewTextBoxColumn";
            this.xTypevshDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xTypevshDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xOrderNamedataGridViewTextBoxColumn
            // 
            this.xOrderNamedataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xOrderNamedataGridViewTextBoxColumn.DataPropertyName = "xOrderName";
            this.xOrderNamedataGridViewTextBoxColumn.HeaderText = "xOrderName";
            this.xOrderNamedataGridViewTextBoxColumn.Name = "xOrderNamedataGridViewTextBoxColumn";
            this.xOrderNamedataGridViewTextBoxColumn.ReadOnly = true;
            this.xOrderNamedataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xOrderNamedataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xVisitorNameDataGridViewTextBoxColumn
            // 
            this.xVisitorNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xVisitorNameDataGridViewTextBoxColumn.DataPropertyName = "xVisitorName";
            this.xVisitorNameDataGridViewTextBoxColumn.HeaderText = "xVisitorName";
            this.xVisitorNameDataGridViewTextBoxColumn.Name = "xVisitorNameDataGridViewTextBoxColumn";
            this.xVisitorNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.xVisitorNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xVisitorNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xTypeNameDataGridViewTextBoxColumn
            // 
            this.xTypeNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xTypeNameDataGridViewTextBoxColumn.DataPropertyName = "xTypeName";
            this.xTypeNameDataGridViewTextBoxColumn.HeaderText = "xTypeName";
            this.xTypeNameDataGridViewTextBoxColumn.Name = "xTypeNameDataGridViewTextBoxColumn";
            this.xTypeNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xTypeNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Marjae
            // 
            this.Marjae.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.Marjae.DataPropertyName = "Marjae";
            this.Marjae.HeaderText = "Marjae";
            this.Marjae.Name = "Marjae";
            this.Marjae.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Marjae.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xDiscount3
            // 
            this.xDiscount3.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xDiscount3.DataPropertyName = "xDiscount3";
            this.xDiscount3.HeaderText = "xDiscount3";
            this.xDiscount3.Name = "xDiscount3";
            this.xDiscount3.UseStarCaracter = false;
            // 
            // xPriceRem3
            // 
            this.xPriceRem3.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xPriceRem3.DataPropertyName = "xPriceRem3";
            this.xPriceRem3.HeaderText = "xPriceRem3";
            this.xPriceRem3.Name = "xPriceRem3";
            this.xPriceRem3.UseStarCaracter = false;
            // 
            // xYCountDataGridViewTextBoxColumn
            // 
            this.xYCountDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xYCountDataGridViewTextBoxColumn.DataPropertyName = "xYCount";
            this.xYCountDataGridViewTextBoxColumn.HeaderText = "xYCount";
            this.xYCountDataGridViewTextBoxColumn.Name = "xYCountDataGridViewTextBoxColumn";
            this.xYCountDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xYCountDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xMCountDataGridViewTextBoxColumn
            // 
            this.xMCountDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xMCountDataGridViewTextBoxColumn.DataPropertyName = "xMCount";
            this.xMCountDataGridViewTextBoxColumn.HeaderText = "xMCount";
            this.xMCountDataGridViewTextBoxColumn.Name = "xMCountDataGridViewTextBoxColumn";
            this.xMCountDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xMCountDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xDCountDataGridViewTextBoxColumn
            // 
            this.xDCountDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xDCountDataGridViewTextBoxColumn.DataPropertyName = "xDCount";
            this.xDCountDataGridViewTextBoxColumn.HeaderText = "xDCount";
            this.xDCountDataGridViewTextBoxColumn.Name = "xDCountDataGridViewTextBoxColumn";
            this.xDCountDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xDCountDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xCountDataGridViewTextBoxColumn
            // 
            this.xCountDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xCountDataGridViewTextBoxColumn.DataPropertyName = "xCount";
            this.xCountDataGridViewTextBoxColumn.HeaderText = "xCount";
            this.xCountDataGridViewTextBoxColumn.Name = "xCountDataGridViewTextBoxColumn";
            this.xCountDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xCountDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xDiscount
            // 
            this.xDiscount.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xDiscount.DataPropertyName = "xDiscount";
            this.xDiscount.HeaderText = "xDiscount";
            this.xDiscount.Name = "xDiscount";
            this.xDiscount.UseStarCaracter = false;
            // 
            // xPriceRemDataGridViewTextBoxColumn
            // 
            this.xPriceRemDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xPriceRemDataGridViewTextBoxColumn.DataPropertyName = "xPriceRem";
            this.xPriceRemDataGridViewTextBoxColumn.HeaderText = "xPriceRem";
            this.xPriceRemDataGridViewTextBoxColumn.Name = "xPriceRemDataGridViewTextBoxColumn";
            this.xPriceRemDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xPriceRemDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xPriceRemDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xMCount2DataGridViewTextBoxColumn
            // 
            this.xMCount2DataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xMCount2DataGridViewTextBoxColumn.DataPropertyName = "xMCount2";
            this.xMCount2DataGridViewTextBoxColumn.HeaderText = "xMCount2";
            this.xMCount2DataGridViewTextBoxColumn.Name = "xMCount2DataGridViewTextBoxColumn";
            this.xMCount2DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xMCount2DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xDCount2DataGridViewTextBoxColumn
            // 
            this.xDCount2DataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xDCount2DataGridViewTextBoxColumn.DataPropertyName = "xDCount2";
            this.xDCount2DataGridViewTextBoxColumn.HeaderText = "xDCount2";
            this.xDCount2DataGridViewTextBoxColumn.Name = "xDCount2DataGridViewTextBoxColumn";
            this.xDCount2DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xDCount2DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xCount2DataGridViewTextBoxColumn
            // 
            this.xCount2DataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xCount2DataGridViewTextBoxColumn.DataPropertyName = "xCount2";
            this.xCount2DataGridViewTextBoxColumn.HeaderText = "xCount2";
            this.xCount2DataGridViewTextBoxColumn.Name = "xCount2DataGridViewTextBoxColumn";
            this.xCount2DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xCount2DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xDiscount2
            // 
            this.xDiscount2.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xDiscount2.DataPropertyName = "xDiscount2";
            this.xDiscount2.HeaderText = "xDiscount2";
            this.xDiscount2.Name = "xDiscount2";
            this.xDiscount2.UseStarCaracter = false;
            // 
            // xPriceRem2DataGridViewTextBoxColumn
            // 
            this.xPriceRem2DataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xPriceRem2DataGridViewTextBoxColumn.DataPropertyName = "xPriceRem2";
            this.xPriceRem2DataGridViewTextBoxColumn.HeaderText = "xPriceRem2";
            this.xPriceRem2DataGridViewTextBoxColumn.Name = "xPriceRem2DataGridViewTextBoxColumn";
            this.xPriceRem2DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xPriceRem2DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xPriceRem2DataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xSumDiscount
            // 
            this.xSumDiscount.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xSumDiscount.DataPropertyName = "xSumDiscount";
            this.xSumDiscount.HeaderText = "xSumDiscount";
            this.xSumDiscount.Name = "xSumDiscount";
            this.xSumDiscount.UseStarCaracter = false;
            // 
            // xOrderPriceRemDataGridViewTextBoxColumn
            // 
            this.xOrderPriceRemDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xOrderPriceRemDataGridViewTextBoxColumn.DataPropertyName = "xOrderPriceRem";
            this.xOrderPriceRemDataGridViewTextBoxColumn.HeaderText = "xOrderPriceRem";
            this.xOrderPriceRemDataGridViewTextBoxColumn.Name = "xOrderPriceRemDataGridViewTextBoxColumn";
            this.xOrderPriceRemDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xOrderPriceRemDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xPaiedRemDataGridViewTextBoxColumn
            // 
            this.xPaiedRemDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xPaiedRemDataGridViewTextBoxColumn.DataPropertyName = "xPaiedRem";
            this.xPaiedRemDataGridViewTextBoxColumn.HeaderText = "xPaiedRem";
            this.xPaiedRemDataGridViewTextBoxColumn.Name = "xPaiedRemDataGridViewTextBoxColumn";
            this.xPaiedRemDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xPaiedRemDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xPaiedRemDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xHasPay
            // 
            this.xHasPay.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xHasPay.DataPropertyName = "xHasPay";
            this.xHasPay.HeaderText = "xHasPay";
            this.xHasPay.Name = "xHasPay";
            this.xHasPay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xHasPay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xCurrencyName
            // 
            this.xCurrencyName.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xCurrencyName.DataPropertyName = "xCurrencyName";
            this.xCurrencyName.HeaderText = "xCurrencyName";
            this.xCurrencyName.Name = "xCurrencyName";
            // 
            // filterView1
            // 
            this.filterView1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.filterView1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filterView1.BindingSrc = this.bsBookCode;
            this.filterView1.FilterColoumn = "";
            this.filterView1.FilterSuffixTextAnd = "";
            this.filterView1.FilterSuffixTextOR = "";
            this.filterView1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.filterView1.GridView = this.dataGridView1;
            this.filterView1.Location = new System.Drawing.Point(2, 2);
            this.filterView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterView1.Name = "filterView1";
            this.filterView1.Navigator = this.vshNavigator1;
            this.filterView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.filterView1.Size = new System.Drawing.Size(974, 31);
            this.filterView1.TabIndex = 999999996;
            this.filterView1.WithSortCol = false;
            this.filterView1.AfterFilterChange += new System.EventHandler(this.filterView1_AfterFilterChange);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label3.Location = new System.Drawing.Point(515, 21);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 28);
            this.label3.TabIndex = 1000009;
            this.label3.Text = "تعداد:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label4.Location = new System.Drawing.Point(160, 21);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 28);
            this.label4.TabIndex = 1000010;
            this.label4.Text = "وصول شده:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTotalPrice
            // 
            this.tbTotalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTotalPrice.IsBenefitPrice = false;
            this.tbTotalPrice.IsBuyPrice = false;
            this.tbTotalPrice.Location = new System.Drawing.Point(236, 21);
            this.tbTotalPrice.MaxLength = 23;
            this.tbTotalPrice.Name = "tbTotalPrice";
            this.tbTotalPrice.Price = "0";
            this.tbTotalPrice.ReadOnly = true;
            this.tbTotalPrice.Size = new System.Drawing.Size(137, 30);
            this.tbTotalPrice.TabIndex = 1000011;
            this.tbTotalPrice.Tag = "B";
            this.tbTotalPrice.Text = "0";
            // 
            // tbCount
            // 
            this.tbCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCount.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbCount.Location = new System.Drawing.Point(472, 21);
            this.tbCount.Name = "tbCount";
            this.tbCount.ReadOnly = true;
            this.tbCount.Size = new System.Drawing.Size(49, 28);
            this.tbCount.TabIndex = 1000012;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tbTotalPaiedRem);
            this.groupBox1.Controls.Add(this.tbCount);
            this.groupBox1.Controls.Add(this.tbTotalPrice);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new System.Drawing.Point(318, 386);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(570, 57);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جمع";
            // 
            // tbTotalPaiedRem
            // 
            this.tbTotalPaiedRem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTotalPaiedRem.IsBenefitPrice = false;
            this.tbTotalPaiedRem.IsBuyPrice = false;
            this.tbTotalPaiedRem.Location = new System.Drawing.Point(18, 21);
            this.tbTotalPaiedRem.MaxLength = 23;
            this.tbTotalPaiedRem.Name = "tbTotalPaiedRem";
            this.tbTotalPaiedRem.Price = "0";
            this.tbTotalPaiedRem.ReadOnly = true;
            this.tbTotalPaiedRem.Size = new System.Drawing.Size(137, 30);
            this.tbTotalPaiedRem.TabIndex = 1000014;
            this.tbTotalPaiedRem.Tag = "B";
            this.tbTotalPaiedRem.Text = "0";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label1.Location = new System.Drawing.Point(370, 21);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 28);
            this.label1.TabIndex = 1000013;
            this.label1.Text = "مانده سفارشات:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label16.BackColor = System.Drawing.Color.Red;
            this.label16.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label16.Location = new System.Drawing.Point(11, 408);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(82, 10);
            this.label16.TabIndex = 1000000001;
            this.label16.Text = "            ";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label17.BackColor = System.Drawing.Color.Orange;
            this.label17.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label17.Location = new System.Drawing.Point(11, 393);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(82, 10);
            this.label17.TabIndex = 1000000002;
            this.label17.Text = "            ";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label18.BackColor = System.Drawing.Color.PeachPuff;
            this.label18.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label18.Location = new System.Drawing.Point(11, 422);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(82, 10);
            this.label18.TabIndex = 1000000003;
            this.label18.Text = "            ";
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(98, 375);
            this.label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(215, 14);
            this.label19.TabIndex = 1000015;
            this.label19.Tag = "B";
            this.label19.Text = " مبلغ وصول\u200Cشده دارد ولی انجام نشده";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(98, 390);
            this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(215, 14);
            this.label20.TabIndex = 1000000004;
            this.label20.Tag = "B";
            this.label20.Text = " مبلغ وصول\u200Cشده دارد ولی ناقص انجام شده";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label21.BackColor = System.Drawing.Color.Lime;
            this.label21.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label21.Location = new System.Drawing.Point(11, 377);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(82, 10);
            this.label21.TabIndex = 1000000005;
            this.label21.Text = "            ";
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(98, 419);
            this.label22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(215, 14);
            this.label22.TabIndex = 1000000006;
            this.label22.Tag = "B";
            this.label22.Text = "مانده وصول\u200Cشده ندارد ولی مانده سفارش دارد";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(98, 405);
            this.label23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(215, 14);
            this.label23.TabIndex = 1000000007;
            this.label23.Tag = "B";
            this.label23.Text = "انجام بیش از مبلغ وصول\u200Cشده";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // listBox1
            // 
            this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox1.DataSource = this.bindingSource1;
            this.listBox1.DisplayMember = "xOrderType_Name";
            this.listBox1.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 23;
            this.listBox1.Location = new System.Drawing.Point(891, 36);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(126, 303);
            this.listBox1.TabIndex = 1000000008;
            this.listBox1.Tag = "B";
            this.listBox1.ValueMember = "x_";
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            this.listBox1.SelectedValueChanged += new System.EventHandler(this.listBox1_SelectedValueChanged);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "spOrderType_Combo";
            this.bindingSource1.DataSource = this.dsOrderRemain1;
            // 
            // sqldaOrderType
            // 
            this.sqldaOrderType.SelectCommand = this.sqlCommand2;
            this.sqldaOrderType.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spOrderType_Combo", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xOrderType_Name", "xOrderType_Name"),
                        new System.Data.Common.DataColumnMapping("xHasPrivatePay", "xHasPrivatePay"),
                        new System.Data.Common.DataColumnMapping("xOrderCode_", "xOrderCode_"),
                        new System.Data.Common.DataColumnMapping("xPayCode_", "xPayCode_"),
                        new System.Data.Common.DataColumnMapping("xHasAccountCode_", "xHasAccountCode_"),
                        new System.Data.Common.DataColumnMapping("xAccountCode_", "xAccountCode_"),
                        new System.Data.Common.DataColumnMapping("xHasArticle", "xHasArticle"),
                        new System.Data.Common.DataColumnMapping("xIsSystem", "xIsSystem"),
                        new System.Data.Common.DataColumnMapping("xActionName", "xActionName"),
                        new System.Data.Common.DataColumnMapping("xBaseType_", "xBaseType_"),
                        new System.Data.Common.DataColumnMapping("xHasMargae", "xHasMargae"),
                        new System.Data.Common.DataColumnMapping("xHasDiscount", "xHasDiscount"),
                        new System.Data.Common.DataColumnMapping("xHasPayment", "xHasPayment"),
                        new System.Data.Common.DataColumnMapping("xHasCount", "xHasCount"),
                        new System.Data.Common.DataColumnMapping("xSort", "xSort"),
                        new System.Data.Common.DataColumnMapping("xHasOrder", "xHasOrder"),
                        new System.Data.Common.DataColumnMapping("xHasPay", "xHasPay")})});
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = "dbo.spOrderType_Combo";
            this.sqlCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand2.Connection = this.sqlConnection1;
            this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xWhich", System.Data.SqlDbType.Int, 4)});
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.BackColor = System.Drawing.SystemColors.ControlDark;
            this.label5.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label5.Location = new System.Drawing.Point(11, 438);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 10);
            this.label5.TabIndex = 1000000010;
            this.label5.Text = "            ";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(98, 435);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(215, 14);
            this.label6.TabIndex = 1000000011;
            this.label6.Tag = "B";
            this.label6.Text = "سفارشات انجام شده";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmOrderRemain
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1017, 486);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.vshNavigator1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.filterView1);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label23);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "frmOrderRemain";
            this.ShowStatusBar = false;
            this.Tag = "frmOrderRemain";
            this.Text = "مانده سفارشات";
            this.Load += new System.EventHandler(this.frmUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBookCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrderRemain1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private Lib.vshMultiFilterViewPro filterView1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Components.MslPrice tbTotalPrice;
        private System.Windows.Forms.TextBox tbCount;
        private System.Windows.Forms.GroupBox groupBox1;
        private Duty.Output.ds.dsOrderRemain dsOrderRemain1;
        private Components.MslPrice tbTotalPaiedRem;
        private System.Windows.Forms.Label label1;
        private Components.DataGridViewMrg dataGridView1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ListBox listBox1;
        private System.Data.SqlClient.SqlDataAdapter sqldaOrderType;
        private System.Data.SqlClient.SqlCommand sqlCommand2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private Components.vshDataGridViewTextBoxColumn xPaperNoDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xDateDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn x_vshDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xType_vshDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xTypevshDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xOrderNamedataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xVisitorNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xTypeNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn Marjae;
        private Components.vshDataGridViewPriceTextBoxColumn xDiscount3;
        private Components.vshDataGridViewPriceTextBoxColumn xPriceRem3;
        private Components.vshDataGridViewTextBoxColumn xYCountDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xMCountDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xDCountDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xCountDataGridViewTextBoxColumn;
        private Components.vshDataGridViewPriceTextBoxColumn xDiscount;
        private Components.vshDataGridViewPriceTextBoxColumn xPriceRemDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xMCount2DataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xDCount2DataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xCount2DataGridViewTextBoxColumn;
        private Components.vshDataGridViewPriceTextBoxColumn xDiscount2;
        private Components.vshDataGridViewPriceTextBoxColumn xPriceRem2DataGridViewTextBoxColumn;
        private Components.vshDataGridViewPriceTextBoxColumn xSumDiscount;
        private Components.vshDataGridViewPriceTextBoxColumn xOrderPriceRemDataGridViewTextBoxColumn;
        private Components.vshDataGridViewPriceTextBoxColumn xPaiedRemDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xHasPay;
        private Components.vshDataGridViewTextBoxColumn xCurrencyName;
    }
}
