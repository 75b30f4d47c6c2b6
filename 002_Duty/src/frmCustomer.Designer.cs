namespace Duty {
    partial class frmCustomer {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            this.bsBranch = new System.Windows.Forms.BindingSource(this.components);
            this.dsCustomer = new Duty.def.ds.dsCustomer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.obneniaNavigator1 = new Lib.obneniaNavigator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.xMarjae_ComboBox = new Components.obneniaComboBoxPro(this.components);
            this.bsMarjae = new System.Windows.Forms.BindingSource(this.components);
            this.xCity_ComboBox = new Components.obneniaComboBoxPro(this.components);
            this.bsCity = new System.Windows.Forms.BindingSource(this.components);
            this.xTitleComboBox = new Components.obneniaComboBoxPro(this.components);
            this.bsTitle = new System.Windows.Forms.BindingSource(this.components);
            this.xCrsNameTextBox = new System.Windows.Forms.TextBox();
            this.xCrsAddressTextBox = new System.Windows.Forms.TextBox();
            this.xCrsMobileTextBox = new System.Windows.Forms.TextBox();
            this.xCrsTelTextBox = new System.Windows.Forms.TextBox();
            this.xNationalCodeTextBox = new System.Windows.Forms.TextBox();
            this.xPostalCodeTextBox = new System.Windows.Forms.TextBox();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.spCustomer_SelectTableAdapter = new Duty.def.ds.dsCustomerTableAdapters.spCustomer_SelectTableAdapter();
            this.spCity_ComboTableAdapter = new Duty.def.ds.dsCustomerTableAdapters.spCity_ComboTableAdapter();
            this.spMarjae_ComboTableAdapter = new Duty.def.ds.dsCustomerTableAdapters.spMarjae_ComboTableAdapter();
            this.tableAdapterManager = new Duty.def.ds.dsCustomerTableAdapters.TableAdapterManager();
            this._DefineTitle_ComboTableAdapter = new Duty.def.ds.dsCustomerTableAdapters._DefineTitle_ComboTableAdapter();
            this.bsSearchTitle = new System.Windows.Forms.BindingSource(this.components);
            this.xTitleLabel = new System.Windows.Forms.Label();
            this.xCrsNameLabel = new System.Windows.Forms.Label();
            this.xCrsAddressLabel = new System.Windows.Forms.Label();
            this.xCrsMobileLabel = new System.Windows.Forms.Label();
            this.xCrsTelLabel = new System.Windows.Forms.Label();
            this.xNationalCodeLabel = new System.Windows.Forms.Label();
            this.xCity_Label = new System.Windows.Forms.Label();
            this.xPostalCodeLabel = new System.Windows.Forms.Label();
            this.tbAleki = new System.Windows.Forms.TextBox();
            this.xMarjae_Label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bsBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCustomer)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsMarjae)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSearchTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // xTitleLabel
            // 
            this.xTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xTitleLabel.AutoSize = true;
            this.xTitleLabel.Location = new System.Drawing.Point(659, 28);
            this.xTitleLabel.Name = "xTitleLabel";
            this.xTitleLabel.Size = new System.Drawing.Size(44, 21);
            this.xTitleLabel.TabIndex = 2;
            this.xTitleLabel.Tag = "B";
            this.xTitleLabel.Text = "عنوان:";
            // 
            // xCrsNameLabel
            // 
            this.xCrsNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xCrsNameLabel.AutoSize = true;
            this.xCrsNameLabel.Location = new System.Drawing.Point(598, 62);
            this.xCrsNameLabel.Name = "xCrsNameLabel";
            this.xCrsNameLabel.Size = new System.Drawing.Size(105, 21);
            this.xCrsNameLabel.TabIndex = 4;
            this.xCrsNameLabel.Tag = "B";
            this.xCrsNameLabel.Text = "نام و نام خانوادگی:";
            // 
            // xCrsAddressLabel
            // 
            this.xCrsAddressLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xCrsAddressLabel.AutoSize = true;
            this.xCrsAddressLabel.Location = new System.Drawing.Point(654, 279);
            this.xCrsAddressLabel.Name = "xCrsAddressLabel";
            this.xCrsAddressLabel.Size = new System.Drawing.Size(47, 21);
            this.xCrsAddressLabel.TabIndex = 6;
            this.xCrsAddressLabel.Tag = "B";
            this.xCrsAddressLabel.Text = "آدرس:";
            // 
            // xCrsMobileLabel
            // 
            this.xCrsMobileLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xCrsMobileLabel.AutoSize = true;
            this.xCrsMobileLabel.Location = new System.Drawing.Point(653, 167);
            this.xCrsMobileLabel.Name = "xCrsMobileLabel";
            this.xCrsMobileLabel.Size = new System.Drawing.Size(48, 21);
            this.xCrsMobileLabel.TabIndex = 8;
            this.xCrsMobileLabel.Tag = "B";
            this.xCrsMobileLabel.Text = "موبایل:";
            // 
            // xCrsTelLabel
            // 
            this.xCrsTelLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xCrsTelLabel.AutoSize = true;
            this.xCrsTelLabel.Location = new System.Drawing.Point(667, 205);
            this.xCrsTelLabel.Name = "xCrsTelLabel";
            this.xCrsTelLabel.Size = new System.Drawing.Size(34, 21);
            this.xCrsTelLabel.TabIndex = 14;
            this.xCrsTelLabel.Tag = "B";
            this.xCrsTelLabel.Text = "تفن:";
            // 
            // xNationalCodeLabel
            // 
            this.xNationalCodeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xNationalCodeLabel.AutoSize = true;
            this.xNationalCodeLabel.Location = new System.Drawing.Point(653, 99);
            this.xNationalCodeLabel.Name = "xNationalCodeLabel";
            this.xNationalCodeLabel.Size = new System.Drawing.Size(50, 21);
            this.xNationalCodeLabel.TabIndex = 18;
            this.xNationalCodeLabel.Tag = "B";
            this.xNationalCodeLabel.Text = "کد ملی:";
            // 
            // xCity_Label
            // 
            this.xCity_Label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xCity_Label.AutoSize = true;
            this.xCity_Label.Location = new System.Drawing.Point(666, 242);
            this.xCity_Label.Name = "xCity_Label";
            this.xCity_Label.Size = new System.Drawing.Size(35, 21);
            this.xCity_Label.TabIndex = 20;
            this.xCity_Label.Tag = "B";
            this.xCity_Label.Text = "شهر:";
            // 
            // xPostalCodeLabel
            // 
            this.xPostalCodeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xPostalCodeLabel.AutoSize = true;
            this.xPostalCodeLabel.Location = new System.Drawing.Point(640, 320);
            this.xPostalCodeLabel.Name = "xPostalCodeLabel";
            this.xPostalCodeLabel.Size = new System.Drawing.Size(61, 21);
            this.xPostalCodeLabel.TabIndex = 22;
            this.xPostalCodeLabel.Tag = "B";
            this.xPostalCodeLabel.Text = "کد پستی:";
            // 
            // bsBranch
            // 
            this.bsBranch.DataMember = "spCustomer_Select";
            this.bsBranch.DataSource = this.dsCustomer;
            this.bsBranch.Filter = " 1=1 ";
            // 
            // dsCustomer
            // 
            this.dsCustomer.DataSetName = "dsCustomer";
            this.dsCustomer.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.obneniaNavigator1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(718, 484);
            this.tableLayoutPanel1.TabIndex = 999999997;
            // 
            // obneniaNavigator1
            // 
            this.obneniaNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.obneniaNavigator1.AddNewItem = null;
            this.obneniaNavigator1.AskBeforeSave = true;
            this.obneniaNavigator1.AutoSaveAndInsertNewRowOnLastRow = true;
            this.obneniaNavigator1.AutoSize = false;
            this.obneniaNavigator1.Bindingsrc = this.bsBranch;
            this.obneniaNavigator1.btnInsertIsClickedNow = false;
            this.obneniaNavigator1.BtnPading = 0;
            this.obneniaNavigator1.ButtonsDisplayStyle = Lib.obneniaNavigator.NavigatorDisplayStyle.AsAll;
            this.obneniaNavigator1.CanUser = canUser1;
            this.obneniaNavigator1.CheckBeforeArticlePermission = false;
            this.obneniaNavigator1.CountItemFormat = " از ";
            this.obneniaNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.obneniaNavigator1.ds = this.dsCustomer;
            this.obneniaNavigator1.Editable = false;
            this.obneniaNavigator1.EnableDelete = false;
            this.obneniaNavigator1.EnableEdit = false;
            this.obneniaNavigator1.EnableFirst = false;
            this.obneniaNavigator1.EnableInsert = false;
            this.obneniaNavigator1.EnableLast = false;
            this.obneniaNavigator1.EnableNext = false;
            this.obneniaNavigator1.EnableOnView = false;
            this.obneniaNavigator1.EnablePrevious = false;
            this.obneniaNavigator1.EnablePrint = false;
            this.obneniaNavigator1.EnableRefresh = false;
            this.obneniaNavigator1.EnableSave = false;
            this.obneniaNavigator1.ExportGridView = null;
            this.obneniaNavigator1.ExportKindFormat = Lib.obneniaNavigator.ExportKind.Excel;
            this.obneniaNavigator1.ExportRadGridView = null;
            this.obneniaNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.obneniaNavigator1.GridViewIsReadOnly = true;
            this.obneniaNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.obneniaNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.obneniaNavigator1.LableMessage = "";
            this.obneniaNavigator1.Location = new System.Drawing.Point(3, 455);
            this.obneniaNavigator1.MaintblName = null;
            this.obneniaNavigator1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.obneniaNavigator1.Name = "obneniaNavigator1";
            this.obneniaNavigator1.NotWorkInGrid = false;
            this.obneniaNavigator1.PositionItem = null;
            this.obneniaNavigator1.RecordFarsi = "رکورد";
            this.obneniaNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.obneniaNavigator1.SelectPrintKey = null;
            this.obneniaNavigator1.ShowCount = true;
            this.obneniaNavigator1.ShowDelete = true;
            this.obneniaNavigator1.ShowEdit = true;
            this.obneniaNavigator1.ShowInsert = true;
            this.obneniaNavigator1.ShowIObuttons = Lib.obneniaNavigator.ShowIOKind.NoShow;
            this.obneniaNavigator1.ShowNavigationButtons = true;
            this.obneniaNavigator1.ShowPrint = true;
            this.obneniaNavigator1.ShowRefresh = true;
            this.obneniaNavigator1.ShowRepeat = false;
            this.obneniaNavigator1.ShowSave = true;
            this.obneniaNavigator1.ShowSearch = false;
            this.obneniaNavigator1.Size = new System.Drawing.Size(712, 25);
            this.obneniaNavigator1.Sort = "";
            this.obneniaNavigator1.State = Lib.obneniaNavigator.NavigatorState.View_new;
            this.obneniaNavigator1.TabIndex = 2;
            this.obneniaNavigator1.Text = "bindingNavigator1";
            this.obneniaNavigator1.BeforeSave += new System.ComponentModel.CancelEventHandler(this.obneniaNavigator1_BeforeSave);
            this.obneniaNavigator1.AfterEditableChange += new System.EventHandler(this.obneniaNavigator1_AfterEditableChange);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.tbAleki);
            this.panel1.Controls.Add(this.xMarjae_Label1);
            this.panel1.Controls.Add(this.xMarjae_ComboBox);
            this.panel1.Controls.Add(this.xCity_ComboBox);
            this.panel1.Controls.Add(this.xTitleComboBox);
            this.panel1.Controls.Add(this.xTitleLabel);
            this.panel1.Controls.Add(this.xCrsNameLabel);
            this.panel1.Controls.Add(this.xCrsNameTextBox);
            this.panel1.Controls.Add(this.xCrsAddressLabel);
            this.panel1.Controls.Add(this.xCrsAddressTextBox);
            this.panel1.Controls.Add(this.xCrsMobileLabel);
            this.panel1.Controls.Add(this.xCrsMobileTextBox);
            this.panel1.Controls.Add(this.xCrsTelLabel);
            this.panel1.Controls.Add(this.xCrsTelTextBox);
            this.panel1.Controls.Add(this.xNationalCodeLabel);
            this.panel1.Controls.Add(this.xNationalCodeTextBox);
            this.panel1.Controls.Add(this.xCity_Label);
            this.panel1.Controls.Add(this.xPostalCodeLabel);
            this.panel1.Controls.Add(this.xPostalCodeTextBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(712, 445);
            this.panel1.TabIndex = 1000017;
            this.panel1.Tag = "B";
            // 
            // xMarjae_ComboBox
            // 
            this.xMarjae_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xMarjae_ComboBox.AutoDropDown = false;
            this.xMarjae_ComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.xMarjae_ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBranch, "xMarjae_", true));
            this.xMarjae_ComboBox.DataSource = this.bsMarjae;
            this.xMarjae_ComboBox.DisplayMember = "xMarjae_Name";
            this.xMarjae_ComboBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xMarjae_ComboBox.FormattingEnabled = true;
            this.xMarjae_ComboBox.InFiltering = false;
            this.xMarjae_ComboBox.IntegralHeight = false;
            this.xMarjae_ComboBox.Location = new System.Drawing.Point(428, 133);
            this.xMarjae_ComboBox.Name = "xMarjae_ComboBox";
            this.xMarjae_ComboBox.ReadOnly = false;
            this.xMarjae_ComboBox.Size = new System.Drawing.Size(166, 28);
            this.xMarjae_ComboBox.TabIndex = 32;
            this.xMarjae_ComboBox.ValueMember = "x_";
            this.xMarjae_ComboBox.WithEmptyRow = false;
            // 
            // bsMarjae
            // 
            this.bsMarjae.DataMember = "spMarjae_Combo";
            this.bsMarjae.DataSource = this.dsCustomer;
            // 
            // xCity_ComboBox
            // 
            this.xCity_ComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xCity_ComboBox.AutoDropDown = false;
            this.xCity_ComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.xCity_ComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBranch, "xCity_", true));
            this.xCity_ComboBox.DataSource = this.bsCity;
            this.xCity_ComboBox.DisplayMember = "xCity_Name";
            this.xCity_ComboBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xCity_ComboBox.FormattingEnabled = true;
            this.xCity_ComboBox.InFiltering = false;
            this.xCity_ComboBox.IntegralHeight = false;
            this.xCity_ComboBox.Location = new System.Drawing.Point(428, 242);
            this.xCity_ComboBox.Name = "xCity_ComboBox";
            this.xCity_ComboBox.ReadOnly = false;
            this.xCity_ComboBox.Size = new System.Drawing.Size(166, 28);
            this.xCity_ComboBox.TabIndex = 31;
            this.xCity_ComboBox.ValueMember = "x_";
            this.xCity_ComboBox.WithEmptyRow = false;
            this.xCity_ComboBox.OnF3 += new System.EventHandler(this.xCity_ComboBox_OnF3);
            // 
            // bsCity
            // 
            this.bsCity.DataMember = "spCity_Combo";
            this.bsCity.DataSource = this.dsCustomer;
            // 
            // xTitleComboBox
            // 
            this.xTitleComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xTitleComboBox.AutoDropDown = false;
            this.xTitleComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.xTitleComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBranch, "xTitle", true));
            this.xTitleComboBox.DataSource = this.bsTitle;
            this.xTitleComboBox.DisplayMember = "xTitle";
            this.xTitleComboBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.xTitleComboBox.FormattingEnabled = true;
            this.xTitleComboBox.InFiltering = false;
            this.xTitleComboBox.IntegralHeight = false;
            this.xTitleComboBox.Location = new System.Drawing.Point(428, 21);
            this.xTitleComboBox.Name = "xTitleComboBox";
            this.xTitleComboBox.ReadOnly = false;
            this.xTitleComboBox.Size = new System.Drawing.Size(166, 28);
            this.xTitleComboBox.TabIndex = 30;
            this.xTitleComboBox.ValueMember = "xTitle";
            this.xTitleComboBox.WithEmptyRow = false;
            // 
            // bsTitle
            // 
            this.bsTitle.DataMember = "_DefineTitle_Combo";
            this.bsTitle.DataSource = this.dsCustomer;
            // 
            // xCrsNameTextBox
            // 
            this.xCrsNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xCrsNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBranch, "xCrsName", true));
            this.xCrsNameTextBox.Location = new System.Drawing.Point(337, 59);
            this.xCrsNameTextBox.Name = "xCrsNameTextBox";
            this.xCrsNameTextBox.Size = new System.Drawing.Size(257, 28);
            this.xCrsNameTextBox.TabIndex = 5;
            // 
            // xCrsAddressTextBox
            // 
            this.xCrsAddressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xCrsAddressTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBranch, "xCrsAddress", true));
            this.xCrsAddressTextBox.Location = new System.Drawing.Point(96, 279);
            this.xCrsAddressTextBox.Name = "xCrsAddressTextBox";
            this.xCrsAddressTextBox.Size = new System.Drawing.Size(498, 28);
            this.xCrsAddressTextBox.TabIndex = 7;
            // 
            // xCrsMobileTextBox
            // 
            this.xCrsMobileTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xCrsMobileTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBranch, "xCrsMobile", true));
            this.xCrsMobileTextBox.Location = new System.Drawing.Point(428, 167);
            this.xCrsMobileTextBox.Name = "xCrsMobileTextBox";
            this.xCrsMobileTextBox.Size = new System.Drawing.Size(166, 28);
            this.xCrsMobileTextBox.TabIndex = 9;
            // 
            // xCrsTelTextBox
            // 
            this.xCrsTelTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xCrsTelTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBranch, "xCrsTel", true));
            this.xCrsTelTextBox.Location = new System.Drawing.Point(428, 205);
            this.xCrsTelTextBox.Name = "xCrsTelTextBox";
            this.xCrsTelTextBox.Size = new System.Drawing.Size(166, 28);
            this.xCrsTelTextBox.TabIndex = 15;
            // 
            // xNationalCodeTextBox
            // 
            this.xNationalCodeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xNationalCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBranch, "xNationalCode", true));
            this.xNationalCodeTextBox.Location = new System.Drawing.Point(428, 96);
            this.xNationalCodeTextBox.Name = "xNationalCodeTextBox";
            this.xNationalCodeTextBox.Size = new System.Drawing.Size(166, 28);
            this.xNationalCodeTextBox.TabIndex = 19;
            // 
            // xPostalCodeTextBox
            // 
            this.xPostalCodeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xPostalCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBranch, "xPostalCode", true));
            this.xPostalCodeTextBox.Location = new System.Drawing.Point(428, 317);
            this.xPostalCodeTextBox.Name = "xPostalCodeTextBox";
            this.xPostalCodeTextBox.Size = new System.Drawing.Size(166, 28);
            this.xPostalCodeTextBox.TabIndex = 23;
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.;Initial Catalog=_AccTreeCoding;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // spCustomer_SelectTableAdapter
            // 
            this.spCustomer_SelectTableAdapter.ClearBeforeFill = true;
            // 
            // spCity_ComboTableAdapter
            // 
            this.spCity_ComboTableAdapter.ClearBeforeFill = true;
            // 
            // spMarjae_ComboTableAdapter
            // 
            this.spMarjae_ComboTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.spCustomer_SelectTableAdapter = this.spCustomer_SelectTableAdapter;
            this.tableAdapterManager.UpdateOrder = Duty.def.ds.dsCustomerTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // _DefineTitle_ComboTableAdapter
            // 
            this._DefineTitle_ComboTableAdapter.ClearBeforeFill = true;
            // 
            // bsSearchTitle
            // 
            this.bsSearchTitle.DataMember = "spCustomer_Select";
            this.bsSearchTitle.DataSource = this.dsCustomer;
            this.bsSearchTitle.Filter = " 1=1 ";
            // 
            // tbAleki
            // 
            this.tbAleki.Location = new System.Drawing.Point(718, 300);
            this.tbAleki.Name = "tbAleki";
            this.tbAleki.Size = new System.Drawing.Size(10, 28);
            this.tbAleki.TabIndex = 33;
            this.tbAleki.Enter += new System.EventHandler(this.tbAleki_Enter);
            // 
            // xMarjae_Label1
            // 
            this.xMarjae_Label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xMarjae_Label1.AutoSize = true;
            this.xMarjae_Label1.Location = new System.Drawing.Point(662, 136);
            this.xMarjae_Label1.Name = "xMarjae_Label1";
            this.xMarjae_Label1.Size = new System.Drawing.Size(41, 21);
            this.xMarjae_Label1.TabIndex = 31;
            this.xMarjae_Label1.Tag = "B";
            this.xMarjae_Label1.Text = "مرجع:";
            // 
            // frmCustomer
            // 
            this.AllowMaximize = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 484);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MaximizeBox = false;
            this.Name = "frmCustomer";
            this.Tag = "frmCustomer";
            this.Text = "شخص";
            this.Load += new System.EventHandler(this.frmCommissionsMarjae_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCustomer)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obneniaNavigator1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsMarjae)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSearchTitle)).EndInit();
            this.ResumeLayout(false);

        }



        #endregion
    }
}
