using Components;
using Lib;

namespace Duty
{
    partial class frmFastPrayList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            Lib.Permission.CanUser canUser5 = new Lib.Permission.CanUser();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bsLetterBook = new System.Windows.Forms.BindingSource(this.components);
            this.dsFastPrayList1 = new Duty.Output.ds.dsFastPrayList();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewMrg1 = new Components.DataGridViewMrg();
            this.xYCountDataGridViewTextBoxColumn2 = new Components.vshDataGridViewTextBoxColumn();
            this.xMCountDataGridViewTextBoxColumn2 = new Components.vshDataGridViewTextBoxColumn();
            this.xDCountDataGridViewTextBoxColumn2 = new Components.vshDataGridViewTextBoxColumn();
            this.xCountDataGridViewTextBoxColumn2 = new Components.vshDataGridViewTextBoxColumn();
            this.xPriceRemDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xMCount2DataGridViewTextBoxColumn2 = new Components.vshDataGridViewTextBoxColumn();
            this.xDCount2DataGridViewTextBoxColumn2 = new Components.vshDataGridViewTextBoxColumn();
            this.xCount2DataGridViewTextBoxColumn2 = new Components.vshDataGridViewTextBoxColumn();
            this.xPriceRem2DataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xOrderPriceRemDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xPaiedRemDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.vshNavigator1 = new Lib.vshNavigator();
            this.dataGridView1 = new Components.DataGridViewMrg();
            this.xOrderDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xPaperNoDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xDateDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xOrderNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xVisitorNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xTypeNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xYCountDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xMCountDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xDCountDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xCountDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xSumPriceDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xMCount2DataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xDCount2DataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xCount2DataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xSumPrice2DataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xOrderPriceDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xStatus = new Components.vshDataGridViewTextBoxColumn();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.vshDataGridView1 = new Components.DataGridViewMrg();
            this.xPaperNoDataGridViewTextBoxColumn1 = new Components.vshDataGridViewTextBoxColumn();
            this.xDateDataGridViewTextBoxColumn1 = new Components.vshDataGridViewTextBoxColumn();
            this.xTypeNameDataGridViewTextBoxColumn1 = new Components.vshDataGridViewTextBoxColumn();
            this.xCreditDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xYCountDataGridViewTextBoxColumn1 = new Components.vshDataGridViewTextBoxColumn();
            this.xMCountDataGridViewTextBoxColumn1 = new Components.vshDataGridViewTextBoxColumn();
            this.xDCountDataGridViewTextBoxColumn1 = new Components.vshDataGridViewTextBoxColumn();
            this.xCountDataGridViewTextBoxColumn1 = new Components.vshDataGridViewTextBoxColumn();
            this.xMCount2DataGridViewTextBoxColumn1 = new Components.vshDataGridViewTextBoxColumn();
            this.xDCount2DataGridViewTextBoxColumn1 = new Components.vshDataGridViewTextBoxColumn();
            this.xCount2DataGridViewTextBoxColumn1 = new Components.vshDataGridViewTextBoxColumn();
            this.bsFastPrayPayLsit = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbDate2 = new Components.vshDateTextbox();
            this.tbDate1 = new Components.vshDateTextbox();
            this.tbToNo = new System.Windows.Forms.TextBox();
            this.tbFromNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnShow = new System.Windows.Forms.Button();
            this.lbCode = new System.Windows.Forms.Label();
            this.filterView1 = new Lib.vshMultiFilterViewPro();
            this.sqldaBookCode = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlDataAdapter2 = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            ((System.ComponentModel.ISupportInitialize)(this.bsLetterBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFastPrayList1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMrg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFastPrayPayLsit)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bsLetterBook
            // 
            this.bsLetterBook.DataMember = "spFastPrayList";
            this.bsLetterBook.DataSource = this.dsFastPrayList1;
            this.bsLetterBook.Filter = " 1=1 ";
            // 
            // dsFastPrayList1
            // 
            this.dsFastPrayList1.DataSetName = "dsFastPrayList";
            this.dsFastPrayList1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dataGridViewMrg1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.vshNavigator1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.filterView1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(932, 579);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // dataGridViewMrg1
            // 
            this.dataGridViewMrg1.AllowUserToAddRows = false;
            this.dataGridViewMrg1.AllowUserToDeleteRows = false;
            this.dataGridViewMrg1.AutoGenerateColumns = false;
            this.dataGridViewMrg1.AutoNavigateToNextControlOnLastRow = false;
            this.dataGridViewMrg1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewMrg1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewMrg1.ColumnHeadersHeight = 69;
            this.dataGridViewMrg1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewMrg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xYCountDataGridViewTextBoxColumn2,
            this.xMCountDataGridViewTextBoxColumn2,
            this.xDCountDataGridViewTextBoxColumn2,
            this.xCountDataGridViewTextBoxColumn2,
            this.xPriceRemDataGridViewTextBoxColumn,
            this.xMCount2DataGridViewTextBoxColumn2,
            this.xDCount2DataGridViewTextBoxColumn2,
            this.xCount2DataGridViewTextBoxColumn2,
            this.xPriceRem2DataGridViewTextBoxColumn,
            this.xOrderPriceRemDataGridViewTextBoxColumn,
            this.xPaiedRemDataGridViewTextBoxColumn});
            this.dataGridViewMrg1.DataSource = this.bindingSource1;
            this.dataGridViewMrg1.DeSelectAfterLostFocus = false;
            this.dataGridViewMrg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMrg1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewMrg1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.dataGridViewMrg1.Location = new System.Drawing.Point(3, 426);
            this.dataGridViewMrg1.MergedColomns = null;
            this.dataGridViewMrg1.Name = "dataGridViewMrg1";
            this.dataGridViewMrg1.NextControl = null;
            this.dataGridViewMrg1.PerControl = null;
            this.dataGridViewMrg1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridViewMrg1.RowHeadersWidth = 10;
            this.dataGridViewMrg1.RowTemplate.Height = 26;
            this.dataGridViewMrg1.Size = new System.Drawing.Size(926, 124);
            this.dataGridViewMrg1.TabIndex = 1000000045;
            // 
            // xYCountDataGridViewTextBoxColumn2
            // 
            this.xYCountDataGridViewTextBoxColumn2.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xYCountDataGridViewTextBoxColumn2.DataPropertyName = "xYCount";
            this.xYCountDataGridViewTextBoxColumn2.HeaderText = "xYCount";
            this.xYCountDataGridViewTextBoxColumn2.Name = "xYCountDataGridViewTextBoxColumn2";
            // 
            // xMCountDataGridViewTextBoxColumn2
            // 
            this.xMCountDataGridViewTextBoxColumn2.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xMCountDataGridViewTextBoxColumn2.DataPropertyName = "xMCount";
            this.xMCountDataGridViewTextBoxColumn2.HeaderText = "xMCount";
            this.xMCountDataGridViewTextBoxColumn2.Name = "xMCountDataGridViewTextBoxColumn2";
            // 
            // xDCountDataGridViewTextBoxColumn2
            // 
            this.xDCountDataGridViewTextBoxColumn2.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xDCountDataGridViewTextBoxColumn2.DataPropertyName = "xDCount";
            this.xDCountDataGridViewTextBoxColumn2.HeaderText = "xDCount";
            this.xDCountDataGridViewTextBoxColumn2.Name = "xDCountDataGridViewTextBoxColumn2";
            // 
            // xCountDataGridViewTextBoxColumn2
            // 
            this.xCountDataGridViewTextBoxColumn2.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xCountDataGridViewTextBoxColumn2.DataPropertyName = "xCount";
            this.xCountDataGridViewTextBoxColumn2.HeaderText = "xCount";
            this.xCountDataGridViewTextBoxColumn2.Name = "xCountDataGridViewTextBoxColumn2";
            // 
            // xPriceRemDataGridViewTextBoxColumn
            // 
            this.xPriceRemDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xPriceRemDataGridViewTextBoxColumn.DataPropertyName = "xPriceRem";
            this.xPriceRemDataGridViewTextBoxColumn.HeaderText = "xPriceRem";
            this.xPriceRemDataGridViewTextBoxColumn.Name = "xPriceRemDataGridViewTextBoxColumn";
            this.xPriceRemDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xMCount2DataGridViewTextBoxColumn2
            // 
            this.xMCount2DataGridViewTextBoxColumn2.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xMCount2DataGridViewTextBoxColumn2.DataPropertyName = "xMCount2";
            this.xMCount2DataGridViewTextBoxColumn2.HeaderText = "xMCount2";
            this.xMCount2DataGridViewTextBoxColumn2.Name = "xMCount2DataGridViewTextBoxColumn2";
            // 
            // xDCount2DataGridViewTextBoxColumn2
            // 
            this.xDCount2DataGridViewTextBoxColumn2.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xDCount2DataGridViewTextBoxColumn2.DataPropertyName = "xDCount2";
            this.xDCount2DataGridViewTextBoxColumn2.HeaderText = "xDCount2";
            this.xDCount2DataGridViewTextBoxColumn2.Name = "xDCount2DataGridViewTextBoxColumn2";
            // 
            // xCount2DataGridViewTextBoxColumn2
            // 
            this.xCount2DataGridViewTextBoxColumn2.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xCount2DataGridViewTextBoxColumn2.DataPropertyName = "xCount2";
            this.xCount2DataGridViewTextBoxColumn2.HeaderText = "xCount2";
            this.xCount2DataGridViewTextBoxColumn2.Name = "xCount2DataGridViewTextBoxColumn2";
            // 
            // xPriceRem2DataGridViewTextBoxColumn
            // 
            this.xPriceRem2DataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xPriceRem2DataGridViewTextBoxColumn.DataPropertyName = "xPriceRem2";
            this.xPriceRem2DataGridViewTextBoxColumn.HeaderText = "xPriceRem2";
            this.xPriceRem2DataGridViewTextBoxColumn.Name = "xPriceRem2DataGridViewTextBoxColumn";
            this.xPriceRem2DataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xOrderPriceRemDataGridViewTextBoxColumn
            // 
            this.xOrderPriceRemDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xOrderPriceRemDataGridViewTextBoxColumn.DataPropertyName = "xOrderPriceRem";
            this.xOrderPriceRemDataGridViewTextBoxColumn.HeaderText = "xOrderPriceRem";
            this.xOrderPriceRemDataGridViewTextBoxColumn.Name = "xOrderPriceRemDataGridViewTextBoxColumn";
            this.xOrderPriceRemDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xPaiedRemDataGridViewTextBoxColumn
            // 
            this.xPaiedRemDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xPaiedRemDataGridViewTextBoxColumn.DataPropertyName = "xPaiedRem";
            this.xPaiedRemDataGridViewTextBoxColumn.HeaderText = "xPaiedRem";
            this.xPaiedRemDataGridViewTextBoxColumn.Name = "xPaiedRemDataGridViewTextBoxColumn";
            this.xPaiedRemDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.bsLetterBook;
            this.bindingSource1.DataMember = "spFastPrayList_fOrderRemain";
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
            this.vshNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.vshNavigator1.Bindingsrc = this.bsLetterBook;
            this.vshNavigator1.btnInsertIsClickedNow = false;
            this.vshNavigator1.BtnPading = 0;
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.All;
            this.vshNavigator1.CanUser = canUser5;
            this.vshNavigator1.CheckBeforeArticlePermission = false;
            this.vshNavigator1.CountItemFormat = " از ";
            this.vshNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.vshNavigator1.ds = this.dsFastPrayList1;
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
            this.vshNavigator1.ExportGridView = this.dataGridView1;
            this.vshNavigator1.ExportKindFormat = Lib.vshNavigator.ExportKind.None;
            this.vshNavigator1.ExportRadGridView = null;
            this.vshNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GridView = this.dataGridView1;
            this.vshNavigator1.GridViewIsReadOnly = false;
            this.vshNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.vshNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new System.Drawing.Point(0, 553);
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
            this.vshNavigator1.ShowIObuttons = Lib.vshNavigator.ShowIOKind.none;
            this.vshNavigator1.ShowNavigationButtons = true;
            this.vshNavigator1.ShowPrint = true;
            this.vshNavigator1.ShowRefresh = true;
            this.vshNavigator1.ShowRepeat = false;
            this.vshNavigator1.ShowSave = false;
            this.vshNavigator1.ShowSearch = false;
            this.vshNavigator1.Size = new System.Drawing.Size(932, 21);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.View;
            this.vshNavigator1.TabIndex = 999999996;
            this.vshNavigator1.Text = "bindingNavigator1";
            this.vshNavigator1.AfterEditableChange += new System.EventHandler(this.vshNavigator1_AfterEditableChange);
            this.vshNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_OnViewReport);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoNavigateToNextControlOnLastRow = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeight = 69;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xOrderDataGridViewTextBoxColumn,
            this.xPaperNoDataGridViewTextBoxColumn,
            this.xDateDataGridViewTextBoxColumn,
            this.xOrderNameDataGridViewTextBoxColumn,
            this.xVisitorNameDataGridViewTextBoxColumn,
            this.xTypeNameDataGridViewTextBoxColumn,
            this.xYCountDataGridViewTextBoxColumn,
            this.xMCountDataGridViewTextBoxColumn,
            this.xDCountDataGridViewTextBoxColumn,
            this.xCountDataGridViewTextBoxColumn,
            this.xSumPriceDataGridViewTextBoxColumn,
            this.xMCount2DataGridViewTextBoxColumn,
            this.xDCount2DataGridViewTextBoxColumn,
            this.xCount2DataGridViewTextBoxColumn,
            this.xSumPrice2DataGridViewTextBoxColumn,
            this.xOrderPriceDataGridViewTextBoxColumn,
            this.xStatus});
            this.dataGridView1.DataSource = this.bsLetterBook;
            this.dataGridView1.DeSelectAfterLostFocus = false;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MergedColomns = null;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.NextControl = null;
            this.dataGridView1.PerControl = null;
            this.dataGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dataGridView1.RowHeadersWidth = 10;
            this.dataGridView1.RowTemplate.Height = 26;
            this.dataGridView1.Size = new System.Drawing.Size(926, 136);
            this.dataGridView1.TabIndex = 1000000042;
            this.dataGridView1.OnKeyEnterPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvRequest_OnKeyEnterPress);
            this.dataGridView1.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRequest_RowHeaderMouseDoubleClick);
            // 
            // xOrderDataGridViewTextBoxColumn
            // 
            this.xOrderDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xOrderDataGridViewTextBoxColumn.DataPropertyName = "xOrder_";
            this.xOrderDataGridViewTextBoxColumn.HeaderText = "xOrder_";
            this.xOrderDataGridViewTextBoxColumn.Name = "xOrderDataGridViewTextBoxColumn";
            this.xOrderDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xOrderDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xPaperNoDataGridViewTextBoxColumn
            // 
            this.xPaperNoDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xPaperNoDataGridViewTextBoxColumn.DataPropertyName = "xPaperNo";
            this.xPaperNoDataGridViewTextBoxColumn.HeaderText = "xPaperNo";
            this.xPaperNoDataGridViewTextBoxColumn.Name = "xPaperNoDataGridViewTextBoxColumn";
            // 
            // xDateDataGridViewTextBoxColumn
            // 
            this.xDateDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xDateDataGridViewTextBoxColumn.DataPropertyName = "xDate";
            this.xDateDataGridViewTextBoxColumn.HeaderText = "xDate";
            this.xDateDataGridViewTextBoxColumn.Name = "xDateDataGridViewTextBoxColumn";
            // 
            // xOrderNameDataGridViewTextBoxColumn
            // 
            this.xOrderNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xOrderNameDataGridViewTextBoxColumn.DataPropertyName = "xOrderName";
            this.xOrderNameDataGridViewTextBoxColumn.HeaderText = "xOrderName";
            this.xOrderNameDataGridViewTextBoxColumn.Name = "xOrderNameDataGridViewTextBoxColumn";
            // 
            // xVisitorNameDataGridViewTextBoxColumn
            // 
            this.xVisitorNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xVisitorNameDataGridViewTextBoxColumn.DataPropertyName = "xVisitorName";
            this.xVisitorNameDataGridViewTextBoxColumn.HeaderText = "xVisitorName";
            this.xVisitorNameDataGridViewTextBoxColumn.Name = "xVisitorNameDataGridViewTextBoxColumn";
            // 
            // xTypeNameDataGridViewTextBoxColumn
            // 
            this.xTypeNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xTypeNameDataGridViewTextBoxColumn.DataPropertyName = "xTypeName";
            this.xTypeNameDataGridViewTextBoxColumn.HeaderText = "xTypeName";
            this.xTypeNameDataGridViewTextBoxColumn.Name = "xTypeNameDataGridViewTextBoxColumn";
            // 
            // xYCountDataGridViewTextBoxColumn
            // 
            this.xYCountDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xYCountDataGridViewTextBoxColumn.DataPropertyName = "xYCount";
            this.xYCountDataGridViewTextBoxColumn.HeaderText = "xYCount";
            this.xYCountDataGridViewTextBoxColumn.Name = "xYCountDataGridViewTextBoxColumn";
            // 
            // xMCountDataGridViewTextBoxColumn
            // 
            this.xMCountDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xMCountDataGridViewTextBoxColumn.DataPropertyName = "xMCount";
            this.xMCountDataGridViewTextBoxColumn.HeaderText = "xMCount";
            this.xMCountDataGridViewTextBoxColumn.Name = "xMCountDataGridViewTextBoxColumn";
            // 
            // xDCountDataGridViewTextBoxColumn
            // 
            this.xDCountDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xDCountDataGridViewTextBoxColumn.DataPropertyName = "xDCount";
            this.xDCountDataGridViewTextBoxColumn.HeaderText = "xDCount";
            this.xDCountDataGridViewTextBoxColumn.Name = "xDCountDataGridViewTextBoxColumn";
            // 
            // xCountDataGridViewTextBoxColumn
            // 
            this.xCountDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xCountDataGridViewTextBoxColumn.DataPropertyName = "xCount";
            this.xCountDataGridViewTextBoxColumn.HeaderText = "xCount";
            this.xCountDataGridViewTextBoxColumn.Name = "xCountDataGridViewTextBoxColumn";
            // 
            // xSumPriceDataGridViewTextBoxColumn
            // 
            this.xSumPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xSumPriceDataGridViewTextBoxColumn.DataPropertyName = "xSumPrice";
            this.xSumPriceDataGridViewTextBoxColumn.HeaderText = "xSumPrice";
            this.xSumPriceDataGridViewTextBoxColumn.Name = "xSumPriceDataGridViewTextBoxColumn";
            this.xSumPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xMCount2DataGridViewTextBoxColumn
            // 
            this.xMCount2DataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xMCount2DataGridViewTextBoxColumn.DataPropertyName = "xMCount2";
            this.xMCount2DataGridViewTextBoxColumn.HeaderText = "xMCount2";
            this.xMCount2DataGridViewTextBoxColumn.Name = "xMCount2DataGridViewTextBoxColumn";
            // 
            // xDCount2DataGridViewTextBoxColumn
            // 
            this.xDCount2DataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xDCount2DataGridViewTextBoxColumn.DataPropertyName = "xDCount2";
            this.xDCount2DataGridViewTextBoxColumn.HeaderText = "xDCount2";
            this.xDCount2DataGridViewTextBoxColumn.Name = "xDCount2DataGridViewTextBoxColumn";
            // 
            // xCount2DataGridViewTextBoxColumn
            // 
            this.xCount2DataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xCount2DataGridViewTextBoxColumn.DataPropertyName = "xCount2";
            this.xCount2DataGridViewTextBoxColumn.HeaderText = "xCount2";
            this.xCount2DataGridViewTextBoxColumn.Name = "xCount2DataGridViewTextBoxColumn";
            // 
            // xSumPrice2DataGridViewTextBoxColumn
            // 
            this.xSumPrice2DataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xSumPrice2DataGridViewTextBoxColumn.DataPropertyName = "xSumPrice2";
            this.xSumPrice2DataGridViewTextBoxColumn.HeaderText = "xSumPrice2";
            this.xSumPrice2DataGridViewTextBoxColumn.Name = "xSumPrice2DataGridViewTextBoxColumn";
            this.xSumPrice2DataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xOrderPriceDataGridViewTextBoxColumn
            // 
            this.xOrderPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xOrderPriceDataGridViewTextBoxColumn.DataPropertyName = "xOrderPrice";
            this.xOrderPriceDataGridViewTextBoxColumn.HeaderText = "xOrderPrice";
            this.xOrderPriceDataGridViewTextBoxColumn.Name = "xOrderPriceDataGridViewTextBoxColumn";
            this.xOrderPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.xOrderPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xStatus
            // 
            this.xStatus.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xStatus.DataPropertyName = "xStatus";
            this.xStatus.HeaderText = "xStatus";
            this.xStatus.Name = "xStatus";
            this.xStatus.ReadOnly = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.splitContainer1.Location = new System.Drawing.Point(3, 113);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.vshDataGridView1);
            this.splitContainer1.Panel2.Font = new System.Drawing.Font("B Yekan", 10F);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(926, 307);
            this.splitContainer1.SplitterDistance = 136;
            this.splitContainer1.TabIndex = 1000000044;
            // 
            // vshDataGridView1
            // 
            this.vshDataGridView1.AllowUserToAddRows = false;
            this.vshDataGridView1.AllowUserToDeleteRows = false;
            this.vshDataGridView1.AllowUserToOrderColumns = true;
            this.vshDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
            this.vshDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.vshDataGridView1.AutoGenerateColumns = false;
            this.vshDataGridView1.AutoNavigateToNextControlOnLastRow = false;
            this.vshDataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 10F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.vshDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.vshDataGridView1.ColumnHeadersHeight = 90;
            this.vshDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xPaperNoDataGridViewTextBoxColumn1,
            this.xDateDataGridViewTextBoxColumn1,
            this.xTypeNameDataGridViewTextBoxColumn1,
            this.xCreditDataGridViewTextBoxColumn,
            this.xYCountDataGridViewTextBoxColumn1,
            this.xMCountDataGridViewTextBoxColumn1,
            this.xDCountDataGridViewTextBoxColumn1,
            this.xCountDataGridViewTextBoxColumn1,
            this.xMCount2DataGridViewTextBoxColumn1,
            this.xDCount2DataGridViewTextBoxColumn1,
            this.xCount2DataGridViewTextBoxColumn1});
            this.vshDataGridView1.DataSource = this.bsFastPrayPayLsit;
            this.vshDataGridView1.DeSelectAfterLostFocus = false;
            this.vshDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vshDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.vshDataGridView1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.vshDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.vshDataGridView1.MergedColomns = null;
            this.vshDataGridView1.Name = "vshDataGridView1";
            this.vshDataGridView1.NextControl = null;
            this.vshDataGridView1.PerControl = null;
            this.vshDataGridView1.ReadOnly = true;
            this.vshDataGridView1.RowHeadersWidth = 40;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.vshDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.vshDataGridView1.RowTemplate.Height = 26;
            this.vshDataGridView1.Size = new System.Drawing.Size(926, 167);
            this.vshDataGridView1.TabIndex = 1000000043;
            this.vshDataGridView1.OnKeyEnterPress += new System.Windows.Forms.KeyPressEventHandler(this.vshDataGridView1_OnKeyEnterPress);
            this.vshDataGridView1.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.vshDataGridView1_RowHeaderMouseDoubleClick);
            // 
            // xPaperNoDataGridViewTextBoxColumn1
            // 
            this.xPaperNoDataGridViewTextBoxColumn1.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xPaperNoDataGridViewTextBoxColumn1.DataPropertyName = "xPaperNo";
            this.xPaperNoDataGridViewTextBoxColumn1.HeaderText = "xPaperNo";
            this.xPaperNoDataGridViewTextBoxColumn1.Name = "xPaperNoDataGridViewTextBoxColumn1";
            this.xPaperNoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // xDateDataGridViewTextBoxColumn1
            // 
            this.xDateDataGridViewTextBoxColumn1.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xDateDataGridViewTextBoxColumn1.DataPropertyName = "xDate";
            this.xDateDataGridViewTextBoxColumn1.HeaderText = "xDate";
            this.xDateDataGridViewTextBoxColumn1.Name = "xDateDataGridViewTextBoxColumn1";
            this.xDateDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // xTypeNameDataGridViewTextBoxColumn1
            // 
            this.xTypeNameDataGridViewTextBoxColumn1.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xTypeNameDataGridViewTextBoxColumn1.DataPropertyName = "xTypeName";
            this.xTypeNameDataGridViewTextBoxColumn1.HeaderText = "xTypeName";
            this.xTypeNameDataGridViewTextBoxColumn1.Name = "xTypeNameDataGridViewTextBoxColumn1";
            this.xTypeNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // xCreditDataGridViewTextBoxColumn
            // 
            this.xCreditDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xCreditDataGridViewTextBoxColumn.DataPropertyName = "xCredit";
            this.xCreditDataGridViewTextBoxColumn.HeaderText = "xCredit";
            this.xCreditDataGridViewTextBoxColumn.Name = "xCreditDataGridViewTextBoxColumn";
            this.xCreditDataGridViewTextBoxColumn.ReadOnly = true;
            this.xCreditDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xYCountDataGridViewTextBoxColumn1
            // 
            this.xYCountDataGridViewTextBoxColumn1.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xYCountDataGridViewTextBoxColumn1.DataPropertyName = "xYCount";
            this.xYCountDataGridViewTextBoxColumn1.HeaderText = "xYCount";
            this.xYCountDataGridViewTextBoxColumn1.Name = "xYCountDataGridViewTextBoxColumn1";
            this.xYCountDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // xMCountDataGridViewTextBoxColumn1
            // 
            this.xMCountDataGridViewTextBoxColumn1.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xMCountDataGridViewTextBoxColumn1.DataPropertyName = "xMCount";
            this.xMCountDataGridViewTextBoxColumn1.HeaderText = "xMCount";
            this.xMCountDataGridViewTextBoxColumn1.Name = "xMCountDataGridViewTextBoxColumn1";
            this.xMCountDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // xDCountDataGridViewTextBoxColumn1
            // 
            this.xDCountDataGridViewTextBoxColumn1.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xDCountDataGridViewTextBoxColumn1.DataPropertyName = "xDCount";
            this.xDCountDataGridViewTextBoxColumn1.HeaderText = "xDCount";
            this.xDCountDataGridViewTextBoxColumn1.Name = "xDCountDataGridViewTextBoxColumn1";
            this.xDCountDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // xCountDataGridViewTextBoxColumn1
            // 
            this.xCountDataGridViewTextBoxColumn1.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xCountDataGridViewTextBoxColumn1.DataPropertyName = "xCount";
            this.xCountDataGridViewTextBoxColumn1.HeaderText = "xCount";
            this.xCountDataGridViewTextBoxColumn1.Name = "xCountDataGridViewTextBoxColumn1";
            this.xCountDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // xMCount2DataGridViewTextBoxColumn1
            // 
            this.xMCount2DataGridViewTextBoxColumn1.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xMCount2DataGridViewTextBoxColumn1.DataPropertyName = "xMCount2";
            this.xMCount2DataGridViewTextBoxColumn1.HeaderText = "xMCount2";
            this.xMCount2DataGridViewTextBoxColumn1.Name = "xMCount2DataGridViewTextBoxColumn1";
            this.xMCount2DataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // xDCount2DataGridViewTextBoxColumn1
            // 
            this.xDCount2DataGridViewTextBoxColumn1.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xDCount2DataGridViewTextBoxColumn1.DataPropertyName = "xDCount2";
            this.xDCount2DataGridViewTextBoxColumn1.HeaderText = "xDCount2";
            this.xDCount2DataGridViewTextBoxColumn1.Name = "xDCount2DataGridViewTextBoxColumn1";
            this.xDCount2DataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // xCount2DataGridViewTextBoxColumn1
            // 
            this.xCount2DataGridViewTextBoxColumn1.CellKeyPress = Components.CMP.CellKeyPress.OnlyStandardReadOnly;
            this.xCount2DataGridViewTextBoxColumn1.DataPropertyName = "xCount2";
            this.xCount2DataGridViewTextBoxColumn1.HeaderText = "xCount2";
            this.xCount2DataGridViewTextBoxColumn1.Name = "xCount2DataGridViewTextBoxColumn1";
            this.xCount2DataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // bsFastPrayPayLsit
            // 
            this.bsFastPrayPayLsit.DataSource = this.bsLetterBook;
            this.bsFastPrayPayLsit.DataMember = "spFastPrayList_spFastPrayPayList";
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tbDate2);
            this.panel1.Controls.Add(this.tbDate1);
            this.panel1.Controls.Add(this.tbToNo);
            this.panel1.Controls.Add(this.tbFromNo);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Controls.Add(this.lbCode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(926, 66);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label1.Location = new System.Drawing.Point(582, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 26);
            this.label1.TabIndex = 1000000049;
            this.label1.Text = "تا تاریخ :";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label3.Location = new System.Drawing.Point(582, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 26);
            this.label3.TabIndex = 1000000048;
            this.label3.Text = "از تاریخ :";
            // 
            // tbDate2
            // 
            this.tbDate2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDate2.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbDate2.ForeColor = System.Drawing.Color.White;
            this.tbDate2.Location = new System.Drawing.Point(472, 35);
            this.tbDate2.Name = "tbDate2";
            this.tbDate2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbDate2.Size = new System.Drawing.Size(108, 28);
            this.tbDate2.TabIndex = 1000000047;
            this.tbDate2.Tag = 9999;
            this.tbDate2.Text = "0001/01/01";
            this.tbDate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbDate1
            // 
            this.tbDate1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDate1.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbDate1.ForeColor = System.Drawing.Color.White;
            this.tbDate1.Location = new System.Drawing.Point(472, 4);
            this.tbDate1.Name = "tbDate1";
            this.tbDate1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbDate1.Size = new System.Drawing.Size(108, 28);
            this.tbDate1.TabIndex = 1000000046;
            this.tbDate1.Tag = 9999;
            this.tbDate1.Text = "0001/01/01";
            this.tbDate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbToNo
            // 
            this.tbToNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbToNo.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbToNo.Location = new System.Drawing.Point(684, 35);
            this.tbToNo.Name = "tbToNo";
            this.tbToNo.Size = new System.Drawing.Size(84, 28);
            this.tbToNo.TabIndex = 1000000044;
            this.tbToNo.Text = "9999999";
            // 
            // tbFromNo
            // 
            this.tbFromNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFromNo.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbFromNo.Location = new System.Drawing.Point(684, 6);
            this.tbFromNo.Name = "tbFromNo";
            this.tbFromNo.Size = new System.Drawing.Size(84, 28);
            this.tbFromNo.TabIndex = 1000000042;
            this.tbFromNo.Text = "0";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label4.Location = new System.Drawing.Point(760, 35);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 24);
            this.label4.TabIndex = 1000000045;
            this.label4.Text = "تا شماره:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label2.Location = new System.Drawing.Point(759, 6);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 24);
            this.label2.TabIndex = 1000000043;
            this.label2.Text = "از شماره:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnShow
            // 
            this.btnShow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnShow.Location = new System.Drawing.Point(3, 2);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(84, 57);
            this.btnShow.TabIndex = 1000000040;
            this.btnShow.Text = "نمایش";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lbCode
            // 
            this.lbCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCode.Font = new System.Drawing.Font("B Yekan", 10F);
            this.lbCode.Location = new System.Drawing.Point(817, 24);
            this.lbCode.Name = "lbCode";
            this.lbCode.Size = new System.Drawing.Size(103, 26);
            this.lbCode.TabIndex = 1000000041;
            this.lbCode.Text = "شماره قبض:";
            // 
            // filterView1
            // 
            this.filterView1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filterView1.BindingSrc = this.bsLetterBook;
            this.filterView1.FilterColoumn = "";
            this.filterView1.FilterSuffixTextAnd = "";
            this.filterView1.FilterSuffixTextOR = "";
            this.filterView1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.filterView1.GridView = this.dataGridView1;
            this.filterView1.Location = new System.Drawing.Point(191, 76);
            this.filterView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterView1.Name = "filterView1";
            this.filterView1.Navigator = this.vshNavigator1;
            this.filterView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.filterView1.Size = new System.Drawing.Size(738, 30);
            this.filterView1.TabIndex = 999999997;
            this.filterView1.WithSortCol = false;
            // 
            // sqldaBookCode
            // 
            this.sqldaBookCode.SelectCommand = this.sqlSelectCommand;
            this.sqldaBookCode.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spFastPrayList", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xOrder_", "xOrder_"),
                        new System.Data.Common.DataColumnMapping("xDate", "xDate"),
                        new System.Data.Common.DataColumnMapping("xPaperNo", "xPaperNo"),
                        new System.Data.Common.DataColumnMapping("xNo", "xNo"),
                        new System.Data.Common.DataColumnMapping("xVisitorName", "xVisitorName"),
                        new System.Data.Common.DataColumnMapping("xOrderName", "xOrderName"),
                        new System.Data.Common.DataColumnMapping("xTypeName", "xTypeName"),
                        new System.Data.Common.DataColumnMapping("xType_", "xType_"),
                        new System.Data.Common.DataColumnMapping("xType", "xType"),
                        new System.Data.Common.DataColumnMapping("xYCount", "xYCount"),
                        new System.Data.Common.DataColumnMapping("xMCount", "xMCount"),
                        new System.Data.Common.DataColumnMapping("xDCount", "xDCount"),
                        new System.Data.Common.DataColumnMapping("xCount", "xCount"),
                        new System.Data.Common.DataColumnMapping("xPrice", "xPrice"),
                        new System.Data.Common.DataColumnMapping("xSumPrice", "xSumPrice"),
                        new System.Data.Common.DataColumnMapping("xPriceRem", "xPriceRem"),
                        new System.Data.Common.DataColumnMapping("xMCount2", "xMCount2"),
                        new System.Data.Common.DataColumnMapping("xDCount2", "xDCount2"),
                        new System.Data.Common.DataColumnMapping("xCount2", "xCount2"),
                        new System.Data.Common.DataColumnMapping("xPrice2", "xPrice2"),
                        new System.Data.Common.DataColumnMapping("xSumPrice2", "xSumPrice2"),
                        new System.Data.Common.DataColumnMapping("xPriceRem2", "xPriceRem2"),
                        new System.Data.Common.DataColumnMapping("xHasAccountCode_", "xHasAccountCode_"),
                        new System.Data.Common.DataColumnMapping("Marjae", "Marjae"),
                        new System.Data.Common.DataColumnMapping("xHasPay", "xHasPay"),
                        new System.Data.Common.DataColumnMapping("xOrderPriceRem", "xOrderPriceRem"),
                        new System.Data.Common.DataColumnMapping("xPaiedRem", "xPaiedRem"),
                        new System.Data.Common.DataColumnMapping("xOrderPrice", "xOrderPrice"),
                        new System.Data.Common.DataColumnMapping("xFast", "xFast"),
                        new System.Data.Common.DataColumnMapping("xPray", "xPray"),
                        new System.Data.Common.DataColumnMapping("xComments", "xComments"),
                        new System.Data.Common.DataColumnMapping("xStatus", "xStatus"),
                        new System.Data.Common.DataColumnMapping("xSort", "xSort")})});
            // 
            // sqlSelectCommand
            // 
            this.sqlSelectCommand.CommandText = "dbo.spFastPrayList";
            this.sqlSelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand.Connection = this.sqlConnection1;
            this.sqlSelectCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xToday", System.Data.SqlDbType.Char, 10),
            new System.Data.SqlClient.SqlParameter("@xDate1", System.Data.SqlDbType.Char, 10),
            new System.Data.SqlClient.SqlParameter("@xDate2", System.Data.SqlDbType.Char, 10),
            new System.Data.SqlClient.SqlParameter("@xPaperNo1", System.Data.SqlDbType.BigInt, 4),
            new System.Data.SqlClient.SqlParameter("@xPaperNo2", System.Data.SqlDbType.BigInt, 4)});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.;Initial Catalog=_Duty;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqlDataAdapter1
            // 
            this.sqlDataAdapter1.SelectCommand = this.sqlCommand1;
            this.sqlDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spFastPrayPayList", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xCode_", "xCode_"),
                        new System.Data.Common.DataColumnMapping("t", "t"),
                        new System.Data.Common.DataColumnMapping("xOrder_", "xOrder_"),
                        new System.Data.Common.DataColumnMapping("xPay_", "xPay_"),
                        new System.Data.Common.DataColumnMapping("xPaperNo", "xPaperNo"),
                        new System.Data.Common.DataColumnMapping("xNo", "xNo"),
                        new System.Data.Common.DataColumnMapping("xDate", "xDate"),
                        new System.Data.Common.DataColumnMapping("xTypeName", "xTypeName"),
                        new System.Data.Common.DataColumnMapping("xDebit", "xDebit"),
                        new System.Data.Common.DataColumnMapping("xCredit", "xCredit"),
                        new System.Data.Common.DataColumnMapping("xCondition", "xCondition"),
                        new System.Data.Common.DataColumnMapping("c", "c"),
                        new System.Data.Common.DataColumnMapping("xRegistrationDate", "xRegistrationDate"),
                        new System.Data.Common.DataColumnMapping("xYCount", "xYCount"),
                        new System.Data.Common.DataColumnMapping("xMCount", "xMCount"),
                        new System.Data.Common.DataColumnMapping("xDCount", "xDCount"),
                        new System.Data.Common.DataColumnMapping("xCount", "xCount"),
                        new System.Data.Common.DataColumnMapping("xMCount2", "xMCount2"),
                        new System.Data.Common.DataColumnMapping("xDCount2", "xDCount2"),
                        new System.Data.Common.DataColumnMapping("xCount2", "xCount2")})});
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "dbo.spFastPrayPayList";
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xOrder_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xToday", System.Data.SqlDbType.Char, 10)});
            // 
            // sqlDataAdapter2
            // 
            this.sqlDataAdapter2.SelectCommand = this.sqlCommand2;
            this.sqlDataAdapter2.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "fGetOrderRemain", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xOrder_", "xOrder_"),
                        new System.Data.Common.DataColumnMapping("xDate", "xDate"),
                        new System.Data.Common.DataColumnMapping("xPaperNo", "xPaperNo"),
                        new System.Data.Common.DataColumnMapping("xNo", "xNo"),
                        new System.Data.Common.DataColumnMapping("xVisitorName", "xVisitorName"),
                        new System.Data.Common.DataColumnMapping("xOrderName", "xOrderName"),
                        new System.Data.Common.DataColumnMapping("xTypeName", "xTypeName"),
                        new System.Data.Common.DataColumnMapping("xType_", "xType_"),
                        new System.Data.Common.DataColumnMapping("xType", "xType"),
                        new System.Data.Common.DataColumnMapping("xYCount", "xYCount"),
                        new System.Data.Common.DataColumnMapping("xMCount", "xMCount"),
                        new System.Data.Common.DataColumnMapping("xDCount", "xDCount"),
                        new System.Data.Common.DataColumnMapping("xCount", "xCount"),
                        new System.Data.Common.DataColumnMapping("xPrice", "xPrice"),
                        new System.Data.Common.DataColumnMapping("xSumPrice", "xSumPrice"),
                        new System.Data.Common.DataColumnMapping("xPriceRem", "xPriceRem"),
                        new System.Data.Common.DataColumnMapping("xMCount2", "xMCount2"),
                        new System.Data.Common.DataColumnMapping("xDCount2", "xDCount2"),
                        new System.Data.Common.DataColumnMapping("xCount2", "xCount2"),
                        new System.Data.Common.DataColumnMapping("xPrice2", "xPrice2"),
                        new System.Data.Common.DataColumnMapping("xSumPrice2", "xSumPrice2"),
                        new System.Data.Common.DataColumnMapping("xPriceRem2", "xPriceRem2"),
                        new System.Data.Common.DataColumnMapping("xHasAccountCode_", "xHasAccountCode_"),
                        new System.Data.Common.DataColumnMapping("Marjae", "Marjae"),
                        new System.Data.Common.DataColumnMapping("xHasPay", "xHasPay"),
                        new System.Data.Common.DataColumnMapping("xOrderPriceRem", "xOrderPriceRem"),
                        new System.Data.Common.DataColumnMapping("xPaiedRem", "xPaiedRem")})});
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = "select * from dbo.fGetOrderRemain(@xToday, 1)";
            this.sqlCommand2.Connection = this.sqlConnection1;
            this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@xToday", System.Data.SqlDbType.VarChar, 1024)});
            // 
            // frmFastPrayList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(932, 579);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmFastPrayList";
            this.Navigator = this.vshNavigator1;
            this.Tag = "frmFastPrayList";
            this.Text = "فهرست نماز و روزه";
            this.Load += new System.EventHandler(this.frmUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsLetterBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsFastPrayList1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMrg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vshDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFastPrayPayLsit)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsLetterBook;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Data.SqlClient.SqlDataAdapter sqldaBookCode;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private Output.ds.dsFastPrayList dsFastPrayList1;
        private DataGridViewMrg dataGridView1;
        private vshDataGridViewTextBoxColumn xOrderDataGridViewTextBoxColumn;
        private vshDataGridViewTextBoxColumn xPaperNoDataGridViewTextBoxColumn;
        private vshDataGridViewTextBoxColumn xDateDataGridViewTextBoxColumn;
        private vshDataGridViewTextBoxColumn xOrderNameDataGridViewTextBoxColumn;
        private vshDataGridViewTextBoxColumn xVisitorNameDataGridViewTextBoxColumn;
        private vshDataGridViewTextBoxColumn xTypeNameDataGridViewTextBoxColumn;
        private vshDataGridViewTextBoxColumn xYCountDataGridViewTextBoxColumn;
        private vshDataGridViewTextBoxColumn xMCountDataGridViewTextBoxColumn;
        private vshDataGridViewTextBoxColumn xDCountDataGridViewTextBoxColumn;
        private vshDataGridViewTextBoxColumn xCountDataGridViewTextBoxColumn;
        private vshDataGridViewPriceTextBoxColumn xSumPriceDataGridViewTextBoxColumn;
        private vshDataGridViewTextBoxColumn xMCount2DataGridViewTextBoxColumn;
        private vshDataGridViewTextBoxColumn xDCount2DataGridViewTextBoxColumn;
        private vshDataGridViewTextBoxColumn xCount2DataGridViewTextBoxColumn;
        private vshDataGridViewPriceTextBoxColumn xSumPrice2DataGridViewTextBoxColumn;
        private vshDataGridViewPriceTextBoxColumn xOrderPriceDataGridViewTextBoxColumn;
        private DataGridViewMrg vshDataGridView1;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapter1;
        private System.Data.SqlClient.SqlCommand sqlCommand1;
        private System.Windows.Forms.BindingSource bsFastPrayPayLsit;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private vshDataGridViewTextBoxColumn xPaperNoDataGridViewTextBoxColumn1;
        private vshDataGridViewTextBoxColumn xDateDataGridViewTextBoxColumn1;
        private vshDataGridViewTextBoxColumn xTypeNameDataGridViewTextBoxColumn1;
        private vshDataGridViewPriceTextBoxColumn xCreditDataGridViewTextBoxColumn;
        private vshDataGridViewTextBoxColumn xYCountDataGridViewTextBoxColumn1;
        private vshDataGridViewTextBoxColumn xMCountDataGridViewTextBoxColumn1;
        private vshDataGridViewTextBoxColumn xDCountDataGridViewTextBoxColumn1;
        private vshDataGridViewTextBoxColumn xCountDataGridViewTextBoxColumn1;
        private vshDataGridViewTextBoxColumn xMCount2DataGridViewTextBoxColumn1;
        private vshDataGridViewTextBoxColumn xDCount2DataGridViewTextBoxColumn1;
        private vshDataGridViewTextBoxColumn xCount2DataGridViewTextBoxColumn1;
        private vshDataGridViewTextBoxColumn xStatus;
        private vshMultiFilterViewPro filterView1;
        private vshNavigator vshNavigator1;
        private System.Windows.Forms.TextBox tbToNo;
        private System.Windows.Forms.TextBox tbFromNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Label lbCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private vshDateTextbox tbDate2;
        private vshDateTextbox tbDate1;
        private DataGridViewMrg dataGridViewMrg1;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapter2;
        private System.Data.SqlClient.SqlCommand sqlCommand2;
        private System.Windows.Forms.BindingSource bindingSource1;
        private vshDataGridViewTextBoxColumn xYCountDataGridViewTextBoxColumn2;
        private vshDataGridViewTextBoxColumn xMCountDataGridViewTextBoxColumn2;
        private vshDataGridViewTextBoxColumn xDCountDataGridViewTextBoxColumn2;
        private vshDataGridViewTextBoxColumn xCountDataGridViewTextBoxColumn2;
        private vshDataGridViewPriceTextBoxColumn xPriceRemDataGridViewTextBoxColumn;
        private vshDataGridViewTextBoxColumn xMCount2DataGridViewTextBoxColumn2;
        private vshDataGridViewTextBoxColumn xDCount2DataGridViewTextBoxColumn2;
        private vshDataGridViewTextBoxColumn xCount2DataGridViewTextBoxColumn2;
        private vshDataGridViewPriceTextBoxColumn xPriceRem2DataGridViewTextBoxColumn;
        private vshDataGridViewPriceTextBoxColumn xOrderPriceRemDataGridViewTextBoxColumn;
        private vshDataGridViewPriceTextBoxColumn xPaiedRemDataGridViewTextBoxColumn;
    }
}
