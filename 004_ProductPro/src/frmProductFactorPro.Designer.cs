namespace ProductPro
{
    partial class frmProductFactorPro
    {
        private System.Windows.Forms.BindingSource bsFactorList;
        private System.Windows.Forms.BindingSource bsProductDerivesList;
        private Components.vshDataGridView dgvFactorDerives;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.BindingSource Bs(string member, object source = null) => new System.Windows.Forms.BindingSource(components) { DataSource = source ?? dsProductFactor1, DataMember = member };
            System.Windows.Forms.Label Lbl(string text) => new System.Windows.Forms.Label { Text = text, AutoSize = true, Margin = new System.Windows.Forms.Padding(3, 6, 3, 0) };
            checkBox1 = new System.Windows.Forms.CheckBox { Visible = false };
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            sqlDeleteCommand = new System.Data.SqlClient.SqlCommand { Connection = sqlConnection1 };
            dsProductFactor1 = new ProductPro.Input.ds.dsProductFactor { DataSetName = "dsProductFactor" };
            bsFactor = Bs("spProductFactorPro_Select");
            bsFactorDetails = Bs("FK_spProductFactorPro_Select_spProductFactorProDetails_Select", bsFactor);
            bsUser = Bs("SecUser_Combo"); bsUserCreator = Bs("SecUser_Combo");
            bsProductCombo = Bs("spProduct_Combo");
            bsDepot = Bs("spDepot_Combo"); bsPrdDepot = Bs("spDepot_Combo");
            bsProductDetailsList = Bs("spProductFactorPro_Select");
            bsFactorList = Bs("spProductFactorPro_Select");
            bsProductDerivesList = Bs("spProductFactorPro_Select");
            bsMatter = Bs("spMatter_Combo");
            bsReceiptCombo = Bs("spFactorListNotRegedInProduct");
            bsFactorTypeFlowCombo = Bs("spFactorTypeFlow_Combo");
            bsProduct = Bs("spProduct_Select");
            bsProductCostShared = Bs("spProductFactorCostShared");
            spProductFactorPro_SelectTableAdapter = new ProductPro.Input.ds.dsProductFactorTableAdapters.spProductFactorPro_SelectTableAdapter();
            spProductFactorProDetails_SelectTableAdapter = new ProductPro.Input.ds.dsProductFactorTableAdapters.spProductFactorProDetails_SelectTableAdapter();
            spProduct_ComboTableAdapter = new ProductPro.Input.ds.dsProductFactorTableAdapters.spProduct_ComboTableAdapter();
            spDepot_ComboTableAdapter = new ProductPro.Input.ds.dsProductFactorTableAdapters.spDepot_ComboTableAdapter();
            spFactorListNotRegedInProductTableAdapter = new ProductPro.Input.ds.dsProductFactorTableAdapters.spFactorListNotRegedInProductTableAdapter();
            spProductProDetails_SelectTableAdapter = new ProductPro.Input.ds.dsProductFactorTableAdapters.spProductProDetails_SelectTableAdapter();
            secUser_ComboTableAdapter = new ProductPro.Input.ds.dsProductFactorTableAdapters.SecUser_ComboTableAdapter();
            spMatter_ComboTableAdapter = new ProductPro.Input.ds.dsProductFactorTableAdapters.spMatter_ComboTableAdapter();
            spFactorTypeFlow_ComboTableAdapter = new ProductPro.Input.ds.dsProductFactorTableAdapters.spFactorTypeFlow_ComboTableAdapter();
            spProduct_SelectTableAdapter = new ProductPro.Input.ds.dsProductFactorTableAdapters.spProduct_SelectTableAdapter();
            spProductFactorCostSharedTableAdapter = new ProductPro.Input.ds.dsProductFactorTableAdapters.spProductFactorCostSharedTableAdapter();

            // header
            label5 = Lbl("شماره:"); label8 = Lbl("تاریخ:"); label15 = Lbl("شماره کاغذی:"); label6 = Lbl("رسید:"); label9 = Lbl("محصول:");
            label1 = Lbl("مقدار:"); label14 = Lbl("انبار محصول:"); label7 = Lbl("انبار مواد:"); label19 = Lbl("مرکز هزینه:"); label11 = Lbl("دستمزد:");
            label12 = Lbl("نرخ سربار:"); label3 = Lbl("سربار:"); label10 = Lbl("جمع مواد:"); label16 = Lbl("هزینه‌های تسهیم:"); label17 = Lbl("سایر هزینه‌ها:");
            label13 = Lbl("جمع بهای تمام شده:"); label4 = Lbl("فی محصول:"); lblArticle = Lbl("سند حسابداری:"); label2 = Lbl("کاربر:");
            tbFactorNo = new System.Windows.Forms.TextBox { Width = 80 };
            tbFactorNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsFactor, "xNo", true));
            tbDate = new Components.vshDateTextbox { Width = 110 };
            tbDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsFactor, "xDate", true));
            tbPapaerNo = new System.Windows.Forms.TextBox { Width = 80 };
            tbPapaerNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsFactor, "xPaperNo", true));
            cmxProductReceipt = new Components.vshComboBoxPro(components) { DataSource = bsReceiptCombo, DisplayMember = "xReceiptAndCodeInfo", ValueMember = "x_", Width = 200 };
            cmxProductReceipt.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsFactor, "xRefAd_", true));
            btnShowList = new System.Windows.Forms.Button { Text = "...", Width = 25 };
            cmxProductCode = new SelectProduct { Width = 250, Bindingsrc = bsProductCombo };
            cmxProductCode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsFactor, "xProduct_", true));
            tbAmount = new System.Windows.Forms.TextBox { Width = 80 };
            tbAmount.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsFactor, "xAmount", true));
            cmxPrdDepot = new Accounting.SelectDepot { Width = 180 };
            cmxPrdDepot.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsFactor, "xPrdDepot_", true));
            cmxDepot = new Accounting.SelectDepot { Width = 180 };
            cmxDepot.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsFactor, "xDepot_", true));
            cmxCenter = new Components.UCostCenter { Width = 180 };
            chbCanRegSouDepotInDetails = new Components.CheckBox { Text = "انبار مواد در اقلام", AutoSize = true };
            chbCanRegSouDepotInDetails.CheckedChanged += new System.EventHandler(chbCanRegSouDepotInDetails_CheckedChanged);
            cmxUser = new Components.vshComboBoxPro(components) { DataSource = bsUserCreator, DisplayMember = "xUserName", ValueMember = "x_", Width = 120, Enabled = false };
            cmxUser.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsFactor, "xUser_Creator_", true));
            vshComboBoxPro1 = new Components.vshComboBoxPro(components) { DataSource = bsUser, DisplayMember = "xUserName", ValueMember = "x_", Width = 120, Enabled = false };
            vshComboBoxPro1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsFactor, "xUser_Editor_", true));
            vshDateTimeLabel1 = new Components.vshDateTimeLabel(); vshDateTimeLabel2 = new Components.vshDateTimeLabel();
            tbArticleNo = new System.Windows.Forms.TextBox { Width = 60, ReadOnly = true };
            tbArticleNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsFactor, "xArticleNo", true));
            tbSalaryPrice = new Components.MslPrice { Width = 100 };
            tbSalaryPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", bsFactor, "xSalaryPrice", true));
            tbExpenseRate = new System.Windows.Forms.TextBox { Width = 50 };
            tbExpenseRate.DataBindings.Add(new System.Windows.Forms.Binding("Text", bsFactor, "xExpenseRate", true));
            tbExpense = new Components.MslPrice { Width = 100 };
            tbExpense.DataBindings.Add(new System.Windows.Forms.Binding("Price", bsFactor, "xExpensePrice", true));
            tbSumPrice = new Components.MslPrice { Width = 100, ReadOnly = true };
            tbSumPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", bsFactor, "xSum", true));
            tbSumCostPrice = new Components.MslPrice { Width = 100, ReadOnly = true };
            mslPrice1 = new Components.MslPrice { Width = 100 };
            mslPrice1.DataBindings.Add(new System.Windows.Forms.Binding("Price", bsFactor, "xSumFactorExpense", true));
            tbProductPriceSum = new Components.MslPrice { Width = 110, ReadOnly = true };
            tbProductPriceSum.DataBindings.Add(new System.Windows.Forms.Binding("Price", bsFactor, "xProductPriceSum", true));
            tbProductPrice = new Components.MslPrice { Width = 100 };
            tbProductPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", bsFactor, "xProductPrice", true));
            tbAleki = new System.Windows.Forms.TextBox { Width = 1, TabStop = true };
            tbAleki.Enter += new System.EventHandler(tbAleki_Enter);
            tbAleki2 = new System.Windows.Forms.TextBox { Width = 1, TabStop = true };
            tbAleki2.Enter += new System.EventHandler(tbAleki2_Enter);
            // Mono does not mirror a flow layout right to left: there the boxes flow from the right themselves.
            var rtlFlow = Lib.GUI.Mono ? System.Windows.Forms.FlowDirection.RightToLeft : System.Windows.Forms.FlowDirection.LeftToRight;
            groupBox1 = new System.Windows.Forms.FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Top, AutoSize = true, FlowDirection = rtlFlow, Padding = new System.Windows.Forms.Padding(4) };
            // A label and its field wrap as one, so that a line break never parts them.
            System.Windows.Forms.FlowLayoutPanel Pair(params System.Windows.Forms.Control[] cs)
            {
                var pair = new System.Windows.Forms.FlowLayoutPanel { AutoSize = true, WrapContents = false, FlowDirection = rtlFlow, Margin = new System.Windows.Forms.Padding(0) };
                pair.Controls.AddRange(cs);
                return pair;
            }
            groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] { Pair(label5, tbFactorNo), Pair(label8, tbDate), Pair(label15, tbPapaerNo),
                Pair(label6, cmxProductReceipt, btnShowList), Pair(label9, cmxProductCode), Pair(label1, tbAmount), Pair(label14, cmxPrdDepot), Pair(label7, cmxDepot),
                Pair(label19, cmxCenter), chbCanRegSouDepotInDetails, Pair(label11, tbSalaryPrice), Pair(label12, tbExpenseRate), Pair(lblArticle, tbArticleNo),
                Pair(label2, cmxUser, vshComboBoxPro1), vshDateTimeLabel1, vshDateTimeLabel2, checkBox1, tbAleki2 });

            // materials
            xDepotNo = new Components.vshDataGridViewTextAndButtonAndLabelColumn { Name = "xDepotNo", DataPropertyName = "xDepotNo" };
            xMatterCode = new Components.vshDataGridViewTextAndButtonColumn { Name = "xMatterCode", DataPropertyName = "xMatterCode" };
            xMatterName = new Components.vshDataGridViewTextBoxColumn { Name = "xMatterName", DataPropertyName = "xMatterName" };
            xAmountDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn { Name = "xAmount", DataPropertyName = "xAmount" };
            xWasteAmount = new Components.vshDataGridViewTextBoxColumn { Name = "xWasteAmount", DataPropertyName = "xWasteAmount" };
            xWasteRate = new Components.vshDataGridViewTextBoxColumn { Name = "xWasteRate", DataPropertyName = "xWasteRate" };
            xUnit_Name = new Components.vshDataGridViewTextBoxColumn { Name = "xUnit_Name", DataPropertyName = "xUnit_Name" };
            xRemain = new Components.vshDataGridViewTextBoxColumn { Name = "xRemain", DataPropertyName = "xRemain", HeaderText = "مانده", ReadOnly = true };
            xPriceDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn { Name = "xPrice", DataPropertyName = "xPrice" };
            xSumDataGridViewTextBoxColumn = new Components.MslDataGridViewPriceTextBoxColumn { Name = "xSum", DataPropertyName = "xSum" };
            mslDatagrid1 = new Components.DataGridViewMrg { Dock = System.Windows.Forms.DockStyle.Fill, AutoGenerateColumns = false, DataSource = bsFactorDetails, AllowUserToAddRows = false };
            mslDatagrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { xDepotNo, xMatterCode, xMatterName, xUnit_Name, xAmountDataGridViewTextBoxColumn,
                xWasteAmount, xWasteRate, xRemain, xPriceDataGridViewTextBoxColumn, xSumDataGridViewTextBoxColumn });
            mslDatagrid1.OnKeyPlusPress += new System.Windows.Forms.KeyPressEventHandler(mslDatagrid1_OnKeyPlusPress);
            mslDatagrid1.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(mslDatagrid1_RowHeaderMouseClick);
            btnInsertDetails = new System.Windows.Forms.ToolStripButton { Text = "درج اقلام از آنالیز", Image = ProductPro.Properties.Resources.PrdFactorList };
            btnInsertDetails.Click += new System.EventHandler(toolStripButton1_Click);
            btnResetArticle = new System.Windows.Forms.ToolStripButton { Text = "سند حسابداری", Image = ProductPro.Properties.Resources.RefreshProduct };
            btnResetArticle.Click += new System.EventHandler(ShowArticle);
            nvgtrProductDetails = new Lib.vshNavigator { Dock = System.Windows.Forms.DockStyle.Top, Bindingsrc = bsFactorDetails, GridView = mslDatagrid1, ShowNavigationButtons = false, ShowSave = false, ShowEdit = false, ShowRefresh = false, ShowPrint = false, ShowSearch = false, ShowRepeat = false };
            nvgtrProductDetails.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnInsertDetails });
            nvgtrProductDetails.AfterInsert += delegate { SetDepot(Navigator["xDepot_"]); };   // a new line takes the header's materials depot
            groupBox2 = new System.Windows.Forms.GroupBox { Dock = System.Windows.Forms.DockStyle.Fill, Text = "مواد" };
            groupBox2.Controls.Add(mslDatagrid1); groupBox2.Controls.Add(nvgtrProductDetails);

            // shared costs
            xDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "xDate", HeaderText = "تاریخ" };
            xCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "xCode", HeaderText = "کد" };
            xCodeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "xCodeName", HeaderText = "حساب" };
            xPriceDataGridViewTextBoxColumn1 = new Components.MslDataGridViewPriceTextBoxColumn { DataPropertyName = "xPrice", HeaderText = "مبلغ" };
            dgvRequest = new Components.vshDataGridView { Dock = System.Windows.Forms.DockStyle.Fill, AutoGenerateColumns = false, DataSource = bsProductCostShared, ReadOnly = true, AllowUserToAddRows = false };
            dgvRequest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { xDateDataGridViewTextBoxColumn, xCodeDataGridViewTextBoxColumn, xCodeNameDataGridViewTextBoxColumn, xPriceDataGridViewTextBoxColumn1 });
            vshNavigator2 = new Lib.vshNavigator { Dock = System.Windows.Forms.DockStyle.Top, Bindingsrc = bsProductCostShared, ShowInsert = false, ShowEdit = false, ShowSave = false, ShowDelete = false, ShowRepeat = false, ShowSearch = false };
            radCollapsiblePanel1 = new Telerik.WinControls.UI.RadCollapsiblePanel { Dock = System.Windows.Forms.DockStyle.Bottom, Height = 150 };
            radCollapsiblePanel1.Controls.Add(dgvRequest); radCollapsiblePanel1.Controls.Add(vshNavigator2);
            dgvFactorDerives = new Components.vshDataGridView { DataSource = bsProductDerivesList, Visible = false, AllowUserToAddRows = false };   // a list to pick from: Mono's grid added a header row when a dropped new document left the list empty
            dgvFactorDerives.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgvFactorDerives_RowHeaderMouseClick);
            bsFactorList.PositionChanged += new System.EventHandler(bsFactorList_PositionChanged);
            bsProductDerivesList.PositionChanged += new System.EventHandler(bsProductDerivesList_PositionChanged);

            // totals
            panel2 = new System.Windows.Forms.FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Bottom, AutoSize = true, FlowDirection = rtlFlow };
            panel2.Controls.AddRange(new System.Windows.Forms.Control[] { Pair(label10, tbSumPrice), Pair(label16, tbSumCostPrice), Pair(label17, mslPrice1), Pair(label3, tbExpense),
                Pair(label13, tbProductPriceSum), Pair(label4, tbProductPrice), tbAleki, dgvFactorDerives });

            vshNavigator1 = new Lib.vshNavigator { Dock = System.Windows.Forms.DockStyle.Top, Bindingsrc = bsFactor, nvgtrDetails = nvgtrProductDetails, ShowRepeat = false, ShowSearch = false, AskBeforeSave = true };
            vshNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnResetArticle });
            vshNavigator1.BeforeEditableChange += new System.ComponentModel.CancelEventHandler(vshNavigator1_BeforeEditableChange);
            vshNavigator1.AfterEditableChange += new System.EventHandler(vshNavigator1_AfterEditableChanged);
            vshNavigator1.BeforeSave += new System.ComponentModel.CancelEventHandler(vshNavigator1_BeforeSave);
            vshNavigator1.AfterSave += new System.EventHandler(vshNavigator1_AfterSave);
            vshNavigator1.BeforeInsert += new System.ComponentModel.CancelEventHandler(vshNavigator1_BeforeInsert);
            vshNavigator1.AfterInsert += new System.EventHandler(vshNavigator1_AfterInsert);

            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel { Dock = System.Windows.Forms.DockStyle.Fill };
            tableLayoutPanel2.Controls.Add(groupBox2);
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel { Dock = System.Windows.Forms.DockStyle.Fill, ColumnCount = 1, RowCount = 1 };
            tableLayoutPanel1.Controls.Add(groupBox2, 0, 0);
            Controls.Add(tableLayoutPanel1); Controls.Add(radCollapsiblePanel1); Controls.Add(panel2); Controls.Add(groupBox1); Controls.Add(vshNavigator1);
            ClientSize = new System.Drawing.Size(1000, 650);
            Font = new System.Drawing.Font("Tahoma", 8.25F);
            RightToLeft = System.Windows.Forms.RightToLeft.Yes; RightToLeftLayout = true;
            Name = "frmProductFactorPro";
            Load += new System.EventHandler(frmMatter_Load);
            Text = "frmBase";
        }
    }
}
