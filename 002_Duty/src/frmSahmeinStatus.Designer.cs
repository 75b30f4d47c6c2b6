namespace Duty
{
    partial class frmSahmeinStatus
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSahmeinStatus));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            this.mslDatagrid1 = new Components.vshDataGridView();
            this.xPayDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xPaperNo = new Components.vshDataGridViewTextBoxColumn();
            this.xTypeNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xPayDetailsDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xOrderDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.orderNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xTypeDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xMarjaeNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xRefNoDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xIsPayedReceiptDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bsSahmeinStatus = new System.Windows.Forms.BindingSource(this.components);
            this.dssahmeinStatus1 = new Duty.Input.ds.dssahmeinStatus();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.vshFilterViewPro1 = new Lib.vshFilterViewPro();
            this.sqldasahmeinStatus = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlUpdateCommand1 = new System.Data.SqlClient.SqlCommand();
            ((System.ComponentModel.ISupportInitialize)(this.mslDatagrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSahmeinStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dssahmeinStatus1)).BeginInit();
            this.SuspendLayout();
            // 
            // mslDatagrid1
            // 
            this.mslDatagrid1.AllowUserToAddRows = false;
            this.mslDatagrid1.AllowUserToDeleteRows = false;
            this.mslDatagrid1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.mslDatagrid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.mslDatagrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mslDatagrid1.AutoGenerateColumns = false;
            this.mslDatagrid1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.mslDatagrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xPayDataGridViewTextBoxColumn,
            this.xPaperNo,
            this.xTypeNameDataGridViewTextBoxColumn,
            this.xPayDetailsDataGridViewTextBoxColumn,
            this.xOrderDataGridViewTextBoxColumn,
            this.orderNameDataGridViewTextBoxColumn,
            this.xTypeDataGridViewTextBoxColumn,
            this.xMarjaeNameDataGridViewTextBoxColumn,
            this.xRefNoDataGridViewTextBoxColumn,
            this.xIsPayedReceiptDataGridViewCheckBoxColumn});
            this.mslDatagrid1.DataSource = this.bsSahmeinStatus;
            this.mslDatagrid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.mslDatagrid1.Location = new System.Drawing.Point(1, 46);
            this.mslDatagrid1.MultiSelect = false;
            this.mslDatagrid1.Name = "mslDatagrid1";
            this.mslDatagrid1.NextControl = null;
            this.mslDatagrid1.PerControl = null;
            this.mslDatagrid1.ReadOnly = true;
            this.mslDatagrid1.RowHeadersWidth = 40;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.mslDatagrid1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.mslDatagrid1.RowTemplate.Height = 26;
            this.mslDatagrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mslDatagrid1.Size = new System.Drawing.Size(745, 420);
            this.mslDatagrid1.StandardTab = true;
            this.mslDatagrid1.TabIndex = 999999996;
            this.mslDatagrid1.TabStop = false;
            this.mslDatagrid1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mslDatagrid1_CellContentClick);
            // 
            // xPayDataGridViewTextBoxColumn
            // 
            this.xPayDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xPayDataGridViewTextBoxColumn.DataPropertyName = "xPay_";
            this.xPayDataGridViewTextBoxColumn.HeaderText = "xPay_";
            this.xPayDataGridViewTextBoxColumn.Name = "xPayDataGridViewTextBoxColumn";
            this.xPayDataGridViewTextBoxColumn.ReadOnly = true;
            this.xPayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xPayDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xPaperNo
            // 
            this.xPaperNo.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xPaperNo.DataPropertyName = "xPaperNo";
            this.xPaperNo.HeaderText = "xPaperNo";
            this.xPaperNo.Name = "xPaperNo";
            this.xPaperNo.ReadOnly = true;
            // 
            // xTypeNameDataGridViewTextBoxColumn
            // 
            this.xTypeNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xTypeNameDataGridViewTextBoxColumn.DataPropertyName = "xTypeName";
            this.xTypeNameDataGridViewTextBoxColumn.HeaderText = "xTypeName";
            this.xTypeNameDataGridViewTextBoxColumn.Name = "xTypeNameDataGridViewTextBoxColumn";
            this.xTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.xTypeNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xTypeNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xPayDetailsDataGridViewTextBoxColumn
            // 
            this.xPayDetailsDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xPayDetailsDataGridViewTextBoxColumn.DataPropertyName = "xPayDetails_";
            this.xPayDetailsDataGridViewTextBoxColumn.HeaderText = "xPayDetails_";
            this.xPayDetailsDataGridViewTextBoxColumn.Name = "xPayDetailsDataGridViewTextBoxColumn";
            this.xPayDetailsDataGridViewTextBoxColumn.ReadOnly = true;
            this.xPayDetailsDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xPayDetailsDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xOrderDataGridViewTextBoxColumn
            // 
            this.xOrderDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xOrderDataGridViewTextBoxColumn.DataPropertyName = "xOrder_";
            this.xOrderDataGridViewTextBoxColumn.HeaderText = "xOrder_";
            this.xOrderDataGridViewTextBoxColumn.Name = "xOrderDataGridViewTextBoxColumn";
            this.xOrderDataGridViewTextBoxColumn.ReadOnly = true;
            this.xOrderDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xOrderDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // orderNameDataGridViewTextBoxColumn
            // 
            this.orderNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.orderNameDataGridViewTextBoxColumn.DataPropertyName = "OrderName";
            this.orderNameDataGridViewTextBoxColumn.HeaderText = "OrderName";
            this.orderNameDataGridViewTextBoxColumn.Name = "orderNameDataGridViewTextBoxColumn";
            this.orderNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.orderNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.orderNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xTypeDataGridViewTextBoxColumn
            // 
            this.xTypeDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xTypeDataGridViewTextBoxColumn.DataPropertyName = "xType";
            this.xTypeDataGridViewTextBoxColumn.HeaderText = "xType";
            this.xTypeDataGridViewTextBoxColumn.Name = "xTypeDataGridViewTextBoxColumn";
            this.xTypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.xTypeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xTypeDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xMarjaeNameDataGridViewTextBoxColumn
            // 
            this.xMarjaeNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xMarjaeNameDataGridViewTextBoxColumn.DataPropertyName = "xMarjae_Name";
            this.xMarjaeNameDataGridViewTextBoxColumn.HeaderText = "xMarjae_Name";
            this.xMarjaeNameDataGridViewTextBoxColumn.Name = "xMarjaeNameDataGridViewTextBoxColumn";
            this.xMarjaeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.xMarjaeNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xMarjaeNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xRefNoDataGridViewTextBoxColumn
            // 
            this.xRefNoDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Default;
            this.xRefNoDataGridViewTextBoxColumn.DataPropertyName = "xRefNo";
            this.xRefNoDataGridViewTextBoxColumn.HeaderText = "xRefNo";
            this.xRefNoDataGridViewTextBoxColumn.Name = "xRefNoDataGridViewTextBoxColumn";
            this.xRefNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.xRefNoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xRefNoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xIsPayedReceiptDataGridViewCheckBoxColumn
            // 
            this.xIsPayedReceiptDataGridViewCheckBoxColumn.DataPropertyName = "xIsPayedReceipt";
            this.xIsPayedReceiptDataGridViewCheckBoxColumn.HeaderText = "xIsPayedReceipt";
            this.xIsPayedReceiptDataGridViewCheckBoxColumn.Name = "xIsPayedReceiptDataGridViewCheckBoxColumn";
            this.xIsPayedReceiptDataGridViewCheckBoxColumn.ReadOnly = true;
            this.xIsPayedReceiptDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bsSahmeinStatus
            // 
            this.bsSahmeinStatus.DataMember = "spSahmeinStatus";
            this.bsSahmeinStatus.DataSource = this.dssahmeinStatus1;
            // 
            // dssahmeinStatus1
            // 
            this.dssahmeinStatus1.DataSetName = "dssahmeinStatus";
            this.dssahmeinStatus1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // vshNavigator1
            // 
            this.vshNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vshNavigator1.Bindingsrc = this.bsSahmeinStatus;
            this.vshNavigator1.BtnPading = 0;
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.TitleAndImage;
            this.vshNavigator1.CanUser = canUser1;
            this.vshNavigator1.ds = this.dssahmeinStatus1;
            this.vshNavigator1.Editable = false;
            this.vshNavigator1.EnableDelete = false;
            this.vshNavigator1.EnableFirst = false;
            this.vshNavigator1.EnableInsert = false;
            this.vshNavigator1.EnableLast = false;
            this.vshNavigator1.EnableNext = false;
            this.vshNavigator1.EnableOnView = false;
            this.vshNavigator1.EnablePrevious = false;
            this.vshNavigator1.EnablePrint = false;
            this.vshNavigator1.EnableRefresh = false;
            this.vshNavigator1.EnableSave = false;
            this.vshNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GridView = this.mslDatagrid1;
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new System.Drawing.Point(0, 473);
            this.vshNavigator1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.vshNavigator1.Name = "vshNavigator1";
            this.vshNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vshNavigator1.ShowPrint = true;
            this.vshNavigator1.ShowSearch = false;
            this.vshNavigator1.Size = new System.Drawing.Size(746, 27);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.View;
            this.vshNavigator1.TabIndex = 999999997;
            this.vshNavigator1.AfterEditableChange += new System.EventHandler(this.vshNavigator1_AfterEditableChange);
            this.vshNavigator1.BeforeEditableChange += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_BeforeEditableChange);
            // 
            // vshFilterViewPro1
            // 
            this.vshFilterViewPro1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vshFilterViewPro1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vshFilterViewPro1.FilterColoumn = "";
            this.vshFilterViewPro1.FilterSuffixTextAnd = "";
            this.vshFilterViewPro1.FilterSuffixTextOR = "";
            this.vshFilterViewPro1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.vshFilterViewPro1.Location = new System.Drawing.Point(9, 7);
            this.vshFilterViewPro1.Margin = new System.Windows.Forms.Padding(0);
            this.vshFilterViewPro1.Name = "vshFilterViewPro1";
            this.vshFilterViewPro1.Navigator = this.vshNavigator1;
            this.vshFilterViewPro1.Size = new System.Drawing.Size(725, 36);
            this.vshFilterViewPro1.TabIndex = 999999998;
            this.vshFilterViewPro1.AfterFilterChange += new System.EventHandler(this.vshFilterViewPro1_AfterFilterChange);
            // 
            // sqldasahmeinStatus
            // 
            this.sqldasahmeinStatus.SelectCommand = this.sqlSelectCommand1;
            this.sqldasahmeinStatus.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spSahmeinStatus", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xPay_", "xPay_"),
                        new System.Data.Common.DataColumnMapping("xPayDetails_", "xPayDetails_"),
                        new System.Data.Common.DataColumnMapping("xOrder_", "xOrder_"),
                        new System.Data.Common.DataColumnMapping("xPaperNo", "xPaperNo"),
                        new System.Data.Common.DataColumnMapping("OrderName", "OrderName"),
                        new System.Data.Common.DataColumnMapping("xType", "xType"),
                        new System.Data.Common.DataColumnMapping("xMarjae_Name", "xMarjae_Name"),
                        new System.Data.Common.DataColumnMapping("xPriceSum", "xPriceSum"),
                        new System.Data.Common.DataColumnMapping("xRefNo", "xRefNo"),
                        new System.Data.Common.DataColumnMapping("xIsPayedReceipt", "xIsPayedReceipt"),
                        new System.Data.Common.DataColumnMapping("xHasAccountCode_", "xHasAccountCode_"),
                        new System.Data.Common.DataColumnMapping("xTypeName", "xTypeName")})});
            this.sqldasahmeinStatus.UpdateCommand = this.sqlUpdateCommand1;
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "dbo.spSahmeinStatus";
            this.sqlSelectCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            this.sqlSelectCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null)});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=dbserver.example\\sql2000;Initial Catalog=_Duty;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqlUpdateCommand1
            // 
            this.sqlUpdateCommand1.CommandText = "dbo.spSahmeinStatus_Update";
            this.sqlUpdateCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlUpdateCommand1.Connection = this.sqlConnection1;
            this.sqlUpdateCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xPayDetails_", System.Data.SqlDbType.Int, 4, "xPayDetails_"),
            new System.Data.SqlClient.SqlParameter("@xRefNo", System.Data.SqlDbType.NVarChar, 50, "xRefNo"),
            new System.Data.SqlClient.SqlParameter("@xIsPayedReceipt", System.Data.SqlDbType.Bit, 1, "xIsPayedReceipt")});
            // 
            // frmSahmeinStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 525);
            this.Controls.Add(this.vshNavigator1);
            this.Controls.Add(this.vshFilterViewPro1);
            this.Controls.Add(this.mslDatagrid1);
            this.Name = "frmSahmeinStatus";
            this.Tag = "frmSahmeinStatus";
            this.Text = "وضعیت پرداخت\u200Cهای سهمین";
            this.Load += new System.EventHandler(this.frmSahmeinStatus_Load);
            this.Controls.SetChildIndex(this.mslDatagrid1, 0);
            this.Controls.SetChildIndex(this.vshFilterViewPro1, 0);
            this.Controls.SetChildIndex(this.vshNavigator1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.mslDatagrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSahmeinStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dssahmeinStatus1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Components.vshDataGridView mslDatagrid1;
        private Lib.vshNavigator vshNavigator1;
        private Lib.vshFilterViewPro vshFilterViewPro1;
        private System.Data.SqlClient.SqlDataAdapter sqldasahmeinStatus;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
        private System.Data.SqlClient.SqlCommand sqlUpdateCommand1;
        private System.Windows.Forms.BindingSource bsSahmeinStatus;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private Duty.Input.ds.dssahmeinStatus dssahmeinStatus1;
        private Components.vshDataGridViewTextBoxColumn xPayDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xPaperNo;
        private Components.vshDataGridViewTextBoxColumn xTypeNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xPayDetailsDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xOrderDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn orderNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xTypeDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xMarjaeNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xRefNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xIsPayedReceiptDataGridViewCheckBoxColumn;
    }
}
