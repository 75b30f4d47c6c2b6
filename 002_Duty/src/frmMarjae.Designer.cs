namespace Duty
{
	partial class frmMarjae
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
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.dataGridView1 = new Components.vshDataGridView();
			this.xMarjaeNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
			this.xPermissionPercentDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
			this.xCode_ = new Components.vshDataGridViewTextBoxColumn();
			this.xCodeDataGridViewTextBoxColumn1 = new Components.vshDataGridViewTextAndButtonColumn();
			this.xCodeNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
			this.bsPersonKind = new System.Windows.Forms.BindingSource(this.components);
			this.dsMarjae1 = new Duty.def.ds.dsMarjae();
			this.vshNavigator1 = new Lib.vshNavigator();
			this.sqldaSearchTitle = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlCommand6 = new System.Data.SqlClient.SqlCommand();
			this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
			this.sqldaPersonKind = new System.Data.SqlClient.SqlDataAdapter();
			this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
			this.sqlCommand4 = new System.Data.SqlClient.SqlCommand();
			this.sqlUpdateCommand = new System.Data.SqlClient.SqlCommand();
			this.bsSearchTitle = new System.Windows.Forms.BindingSource(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsPersonKind)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsMarjae1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsSearchTitle)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.dataGridView1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.vshNavigator1, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(546, 575);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.AutoGenerateColumns = false;
			this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.xMarjaeNameDataGridViewTextBoxColumn,
			this.xPermissionPercentDataGridViewTextBoxColumn,
			this.xCode_,
			this.xCodeDataGridViewTextBoxColumn1,
			this.xCodeNameDataGridViewTextBoxColumn});
			this.dataGridView1.DataSource = this.bsPersonKind;
			this.dataGridView1.DeSelectAfterLostFocus = false;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dataGridView1.Location = new System.Drawing.Point(3, 3);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.NextControl = null;
			this.dataGridView1.PerControl = null;
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersWidth = 40;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.RowTemplate.Height = 26;
			this.dataGridView1.Size = new System.Drawing.Size(540, 536);
			this.dataGridView1.TabIndex = 999999997;
			this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
			// 
			// xMarjaeNameDataGridViewTextBoxColumn
			// 
			this.xMarjaeNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.none;
			this.xMarjaeNameDataGridViewTextBoxColumn.DataPropertyName = "xMarjae_Name";
			this.xMarjaeNameDataGridViewTextBoxColumn.HeaderText = "xMarjae_Name";
			this.xMarjaeNameDataGridViewTextBoxColumn.Name = "xMarjaeNameDataGridViewTextBoxColumn";
			this.xMarjaeNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.xMarjaeNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// xPermissionPercentDataGridViewTextBoxColumn
			// 
			this.xPermissionPercentDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.none;
			this.xPermissionPercentDataGridViewTextBoxColumn.DataPropertyName = "xPermissionPercent";
			this.xPermissionPercentDataGridViewTextBoxColumn.HeaderText = "xPermissionPercent";
			this.xPermissionPercentDataGridViewTextBoxColumn.Name = "xPermissionPercentDataGridViewTextBoxColumn";
			this.xPermissionPercentDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.xPermissionPercentDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// xCode_
			// 
			this.xCode_.CellKeyPress = Components.CMP.CellKeyPress.none;
			this.xCode_.DataPropertyName = "xCode_";
			this.xCode_.HeaderText = "xCode_";
			this.xCode_.Name = "xCode_";
			// 
			// xCodeDataGridViewTextBoxColumn1
			// 
			this.xCodeDataGridViewTextBoxColumn1.ButtonText = "";
			this.xCodeDataGridViewTextBoxColumn1.ButtonWidth = 0;
			this.xCodeDataGridViewTextBoxColumn1.CellKeyPress = Components.CMP.CellKeyPress.none;
			this.xCodeDataGridViewTextBoxColumn1.DataPropertyName = "xCode";
			this.xCodeDataGridViewTextBoxColumn1.HeaderText = "xCode";
			this.xCodeDataGridViewTextBoxColumn1.Name = "xCodeDataGridViewTextBoxColumn1";
			this.xCodeDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.xCodeDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// xCodeNameDataGridViewTextBoxColumn
			// 
			this.xCodeNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.none;
			this.xCodeNameDataGridViewTextBoxColumn.DataPropertyName = "xCode_Name";
			this.xCodeNameDataGridViewTextBoxColumn.HeaderText = "xCode_Name";
			this.xCodeNameDataGridViewTextBoxColumn.Name = "xCodeNameDataGridViewTextBoxColumn";
			this.xCodeNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.xCodeNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// bsPersonKind
			// 
			this.bsPersonKind.DataMember = "spMarjae_Select";
			this.bsPersonKind.DataSource = this.dsMarjae1;
			// 
			// dsMarjae1
			// 
			this.dsMarjae1.DataSetName = "dsMarjae";
			this.dsMarjae1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// vshNavigator1
			// 
			this.vshNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.vshNavigator1.AddNewItem = null;
			this.vshNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.vshNavigator1.AutoSize = false;
			this.vshNavigator1.BindingSource = this.bsPersonKind;
			this.vshNavigator1.Bindingsrc = this.bsPersonKind;
			this.vshNavigator1.BtnPading = 0;
			this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Image;
			this.vshNavigator1.CanUser = canUser1;
			this.vshNavigator1.CountItemFormat = " از ";
			this.vshNavigator1.Dock = System.Windows.Forms.DockStyle.None;
			this.vshNavigator1.ds = this.dsMarjae1;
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
			this.vshNavigator1.GridView = this.dataGridView1;
			this.vshNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
			this.vshNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.vshNavigator1.LableMessage = "";
			this.vshNavigator1.Location = new System.Drawing.Point(3, 546);
			this.vshNavigator1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.vshNavigator1.Name = "vshNavigator1";
			this.vshNavigator1.PositionItem = null;
			this.vshNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.vshNavigator1.ShowPrint = true;
			this.vshNavigator1.ShowSearch = false;
			this.vshNavigator1.Size = new System.Drawing.Size(540, 25);
			this.vshNavigator1.Sort = "";
			this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.View;
			this.vshNavigator1.TabIndex = 1;
			this.vshNavigator1.Text = "bindingNavigator1";
			this.vshNavigator1.BeforeInsert += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_BeforeInsert);
			this.vshNavigator1.AfterSave += new System.EventHandler(this.vshNavigator1_AfterSave);
			this.vshNavigator1.BeforeSave += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_BeforeSave);
			this.vshNavigator1.AfterEditableChange += new System.EventHandler(this.vshNavigator1_AfterEditableChange);
			// 
			// sqldaSearchTitle
			// 
			this.sqldaSearchTitle.SelectCommand = this.sqlCommand6;
			this.sqldaSearchTitle.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
			new System.Data.Common.DataTableMapping("Table", "_SearchTitle_Select", new System.Data.Common.DataColumnMapping[] {
						new System.Data.Common.DataColumnMapping("x_", "x_"),
						new System.Data.Common.DataColumnMapping("xIntValue", "xIntValue"),
						new System.Data.Common.DataColumnMapping("xCharValue", "xCharValue"),
						new System.Data.Common.DataColumnMapping("xTitle", "xTitle")})});
			// 
			// sqlCommand6
			// 
			this.sqlCommand6.CommandText = "dbo.[_SearchTitle_Select]";
			this.sqlCommand6.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand6.Connection = this.sqlConnection1;
			this.sqlCommand6.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
			new System.Data.SqlClient.SqlParameter("@xWithAll", System.Data.SqlDbType.Int, 4),
			new System.Data.SqlClient.SqlParameter("@xCategory", System.Data.SqlDbType.Int, 4)});
			// 
			// sqlConnection1
			// 
			this.sqlConnection1.ConnectionString = "Data Source=.;Initial Catalog=_SeldaZa;Integrated Security=True";
			this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
			// 
			// sqldaPersonKind
			// 
			this.sqldaPersonKind.DeleteCommand = this.sqlCommand1;
			this.sqldaPersonKind.InsertCommand = this.sqlCommand2;
			this.sqldaPersonKind.SelectCommand = this.sqlCommand4;
			this.sqldaPersonKind.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
			new System.Data.Common.DataTableMapping("Table", "spMarjae_Select", new System.Data.Common.DataColumnMapping[] {
						new System.Data.Common.DataColumnMapping("x_", "x_"),
						new System.Data.Common.DataColumnMapping("xMarjae_Name", "xMarjae_Name"),
						new System.Data.Common.DataColumnMapping("xCode_", "xCode_"),
						new System.Data.Common.DataColumnMapping("xPermissionPercent", "xPermissionPercent"),
						new System.Data.Common.DataColumnMapping("xUser_Creator_", "xUser_Creator_"),
						new System.Data.Common.DataColumnMapping("xUser_Editor_", "xUser_Editor_"),
						new System.Data.Common.DataColumnMapping("xCode_Name", "xCode_Name"),
						new System.Data.Common.DataColumnMapping("xCode", "xCode")})});
			this.sqldaPersonKind.UpdateCommand = this.sqlUpdateCommand;
			// 
			// sqlCommand1
			// 
			this.sqlCommand1.CommandText = "dbo.spMarjae_Delete";
			this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand1.Connection = this.sqlConnection1;
			this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
			new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4, "x_")});
			// 
			// sqlCommand2
			// 
			this.sqlCommand2.CommandText = "dbo.spMarjae_Insert";
			this.sqlCommand2.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand2.Connection = this.sqlConnection1;
			this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
			new System.Data.SqlClient.SqlParameter("@xMarjae_Name", System.Data.SqlDbType.NVarChar, 50, "xMarjae_Name"),
			new System.Data.SqlClient.SqlParameter("@xCode_", System.Data.SqlDbType.Int, 4, "xCode_"),
			new System.Data.SqlClient.SqlParameter("@xPermissionPercent", System.Data.SqlDbType.Int, 4, "xPermissionPercent"),
			new System.Data.SqlClient.SqlParameter("@xUser_", System.Data.SqlDbType.Int, 4, "xUser_Editor_")});
			// 
			// sqlCommand4
			// 
			this.sqlCommand4.CommandText = "dbo.spMarjae_Select";
			this.sqlCommand4.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlCommand4.Connection = this.sqlConnection1;
			this.sqlCommand4.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null)});
			// 
			// sqlUpdateCommand
			// 
			this.sqlUpdateCommand.CommandText = "dbo.spMarjae_Update";
			this.sqlUpdateCommand.CommandType = System.Data.CommandType.StoredProcedure;
			this.sqlUpdateCommand.Connection = this.sqlConnection1;
			this.sqlUpdateCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
			new System.Data.SqlClient.SqlParameter("@xMarjae_Name", System.Data.SqlDbType.NVarChar, 50, "xMarjae_Name"),
			new System.Data.SqlClient.SqlParameter("@xCode_", System.Data.SqlDbType.Int, 4, "xCode_"),
			new System.Data.SqlClient.SqlParameter("@xPermissionPercent", System.Data.SqlDbType.Int, 4, "xPermissionPercent"),
			new System.Data.SqlClient.SqlParameter("@xUser_", System.Data.SqlDbType.Int, 4, "xUser_Editor_"),
			new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4, "x_")});
			// 
			// frmMarjae
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CheckSecurity = true;
			this.ClientSize = new System.Drawing.Size(546, 600);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "frmMarjae";
			this.Navigator = this.vshNavigator1;
			this.Tag = "frmMarjae";
			this.Text = "مرجع تقلید";
			this.Load += new System.EventHandler(this.frmUser_Load);
			this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsPersonKind)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsMarjae1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsSearchTitle)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Lib.vshNavigator vshNavigator1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Components.vshDataGridView dataGridView1;
		private System.Data.SqlClient.SqlDataAdapter sqldaSearchTitle;
		private System.Data.SqlClient.SqlCommand sqlCommand6;
		private System.Data.SqlClient.SqlDataAdapter sqldaPersonKind;
		private System.Data.SqlClient.SqlCommand sqlCommand1;
		private System.Data.SqlClient.SqlConnection sqlConnection1;
		private System.Data.SqlClient.SqlCommand sqlCommand2;
		private System.Data.SqlClient.SqlCommand sqlCommand4;
		private System.Windows.Forms.BindingSource bsPersonKind;
		private System.Windows.Forms.BindingSource bsSearchTitle;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommand;
		private Duty.def.ds.dsMarjae dsMarjae1;
		private Components.vshDataGridViewTextBoxColumn xMarjaeNameDataGridViewTextBoxColumn;
		private Components.vshDataGridViewTextBoxColumn xPermissionPercentDataGridViewTextBoxColumn;
		private Components.vshDataGridViewTextBoxColumn xCode_;
		private Components.vshDataGridViewTextAndButtonColumn xCodeDataGridViewTextBoxColumn1;
		private Components.vshDataGridViewTextBoxColumn xCodeNameDataGridViewTextBoxColumn;
	}
}
