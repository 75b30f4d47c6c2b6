/*
 * Shows a modal, filterable grid of instalment-payment balances filled by the spPaymentRemainList
 * stored procedure and lets the user pick one row. The constructor registers the typed table and
 * adapter with the navigator. Load reads shortcut keys, styles the columns, calls the navigator's
 * first-record handler, restores the last chosen tab and applies its filter. Three radio buttons
 * set a filter suffix on filterView1, and each change recomputes the footer totals in SetSum. OK
 * copies the current bound row into SelectedDr; keyboard shortcuts open related forms, cycle the
 * tabs and refresh the table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Lib;

using System.Data.SqlClient;
using System.Linq;


namespace Duty
{
    public class frmOrderPaymentRemain : Lib.frmBase
    {
        /// <summary>
        /// Decimal virtual-key codes read from the shortcut table in Load and compared with
        /// msg.WParam.ToString() in ProcessCmdKey. While a key stays "" it never matches, because a
        /// WParam string is never empty.
        /// </summary>
        private string EditKey = "";
        private string InsertKey = "";
        /// <summary>
        /// Exact modifier sets for the insert and edit shortcuts. Control.ModifierKeys must equal
        /// them, so Ctrl+Shift does not trigger a Ctrl-only shortcut.
        /// </summary>
        private Keys modifier1 = Keys.None, modifier2 = Keys.None;

        /// <summary>
        /// Set only by btnOk_Click, so it stays null after Cancel, Esc or an empty grid.
        /// </summary>
        public DataRow SelectedDr = null;

        private System.ComponentModel.IContainer components = null;
        public frmOrderPaymentRemain() : this(-1) { }
        
        public frmOrderPaymentRemain(int xPayType)
        {
            InitializeComponent();

            Navigator = vshNavigator1;

            vshDataGridView1.Visible = true;

            // The table name given here is the same one that ProcessCmdKey passes to
            // Navigator.RefreshTable.
            pdats.AddRange(new Datum.Organ[]{
				new Datum.Organ(dsPaymentRemainList1, "spPaymentRemainList" , this.sqldaMatterBook, false)
				});
            Navigator.pdats = pdats;

            sqldaMatterBook.SelectCommand.Parameters["@xPayType"].Value = 2;
        }

        private void frmUser_Load(object sender, EventArgs e)
        {
            // Each NEW or EDIT row builds a modifier mask from its "1" flags. For example,
            // xCtrl="1" and xShift="1" give Control|Shift. A later row with the same name
            // overwrites an earlier one.
            foreach (DataRow dr in Lib.DataTier.ShortcutTable.Select("xAssemblyName  in ('NEW', 'EDIT')"))
            {
                Keys modifier = Keys.None;
                modifier |= dr["xCtrl"].ToString() == "1" ? Keys.Control : Keys.None;
                modifier |= dr["xAlt"].ToString() == "1" ? Keys.Alt : Keys.None;
                modifier |= dr["xShift"].ToString() == "1" ? Keys.Shift : Keys.None;
                switch (dr["xAssemblyName"].ToString())
                {
                    case "NEW":
                        this.InsertKey = dr["xKey"].ToString();
                        this.modifier1 = modifier;
                        break;

                    case "EDIT":
                        this.EditKey = dr["xKey"].ToString();
                        this.modifier2 = modifier;
                        break;
                }
            }

            Lib.GUI.SetCustomizeColumn(xCurrencyName, true, "ارز", Lib.GUI.W050);

            Lib.GUI.SetCustomizeColumn(xVisitorName, true, "توسط", Lib.GUI.W100);
            Lib.GUI.SetCustomizeColumn(xOrderName, true, "سفارش‌دهنده", Lib.GUI.W100);
            Lib.GUI.SetPriceColumn(xPriceRemainDataGridViewTextBoxColumn, true, "مبلغ مانده", Lib.GUI.W070);
            Lib.GUI.SetPriceColumn(xSumPriceDataGridViewTextBoxColumn, true, "مبلغ کل", Lib.GUI.W070);
            Lib.GUI.SetDateColumn(xDateDataGridViewTextBoxColumn, true, "");
            Lib.GUI.SetCustomizeColumn(xFirstDateDataGridViewTextBoxColumn, true, "قسط بعدی", Lib.GUI.SZ(10, true));

            Lib.GUI.SetCustomizeColumn(xNoDataGridViewTextBoxColumn, true, "سفارش", Lib.GUI.W050);
            Lib.GUI.SetCustomizeColumn(xPaperNo, true, "قبض", Lib.GUI.W050);
            Lib.GUI.SetPriceColumn(xPayedPriceDataGridViewTextBoxColumn, true, "مبلغ وصولی");
            Lib.GUI.SetCustomizeColumn(xCountRemainDataGridViewTextBoxColumn, true, "مانده", Lib.GUI.W060);
            Lib.GUI.SetCustomizeColumn(xCountReceiptDataGridViewTextBoxColumn, true, "وصولی", Lib.GUI.W060);
            Lib.GUI.SetCustomizeColumn(xCountDelayDataGridViewTextBoxColumn, true, "معوقه", Lib.GUI.W060);
            Lib.GUI.SetPriceColumn(xPriceDelay, true, "مبلغ معوقه");

            Lib.GUI.SetDataGridView(this.vshDataGridView1, true, Color.WhiteSmoke);
            this.vshDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            vshNavigator1.btnFirst_Click(sender, e);

            filterView1.Navigator = vshNavigator1;
            filterView1.FilterColoumn = "xOrderName";

            // Setting Checked to true raises the radio CheckedChanged handlers. If the stored
            // value is "0", rbNotPayed stays checked from the designer and no event fires, so the
            // CheckedChange call below is needed to set the filter.
            rbMustPey.Checked = Lib.Registery.UserRecord[Lib.Registery.UR.OrderPaymentRemainCheked] == "1";

            SetSum();

            CheckedChange();
        }


        private void filterView1_AfterFilterChange(object sender, EventArgs e)
        {
            SetSum();
        }

        /// <summary>
        /// Totals are summed over the typed table's rows. The overdue totals take only rows whose
        /// xFirstDate string sorts before Util.xCurDate, so "1402/05/10" counts against a current
        /// date of "1402/06/01", but a row dated exactly today does not. This relies on both dates
        /// having the same fixed-width format.
        /// </summary>
        void SetSum()
        {
            tbCountDelay.Price = dsPaymentRemainList1.spPaymentRemainList.Where(x => x.xFirstDate.CompareTo(Util.xCurDate) < 0).Sum(x => x.xCountDelay).ToString();
            tbPriceDelay.Price = dsPaymentRemainList1.spPaymentRemainList.Where(x => x.xFirstDate.CompareTo(Util.xCurDate) < 0).Sum(x => x.xPriceDelay).ToString();

            tbPriceRem.Price = dsPaymentRemainList1.spPaymentRemainList.Sum(x => x.xPriceRemain).ToString();
            tbCountRem.Price = dsPaymentRemainList1.spPaymentRemainList.Sum(x => x.xCountRemain).ToString();
        }

        /// <summary>
        /// Also called from ProcessCmdKey with null sender and args, so it reads the current row
        /// through Navigator and never uses e. The cast needs xCode_ to be a non-null int.
        /// </summary>
        private void vshDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (vshDataGridView1.CurrentRow == null) return;

            int xCode = (int)Navigator["xCode_"];
            string xOrderName = Navigator["xOrderName"].ToString();
            Duty.frmCodeBook fmcb = new Duty.frmCodeBook(true, xCode, xOrderName);
            fmcb.ShowDialog();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (vshDataGridView1.Rows.Count == 0) return;

            // Takes the row behind the binding source's current item, which is the row highlighted
            // in the grid.
            SelectedDr = (bsBookCode.Current as DataRowView).Row;

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Lib.Registery.UserRecord[Registery.UR.OrderPaymentRemainCheked] = rbMustPey.Checked ? "1" : "0";
            this.Close();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Runs on every close, including Cancel and Esc, so the tab choice is kept even when
            // nothing is selected.
            Lib.Registery.UserRecord[Registery.UR.OrderPaymentRemainCheked] = rbMustPey.Checked ? "1" : "0";

            base.OnClosing(e);
        }


        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.KeyCode == Keys.Enter)
                btnOk.PerformClick();
        }

        private void rbAll_CheckedChanged(object sender, EventArgs e)
        {
            CheckedChange();
        }

        private void rbMustPey_CheckedChanged(object sender, EventArgs e)
        {
            CheckedChange();
        }

        private void rbHasPayed_CheckedChanged(object sender, EventArgs e)
        {
            CheckedChange();
        }

        void CheckedChange()
        {
            // The three branches give: NotPayed gives "xPriceRemain > 0"; MustPey adds "AND
            // xFirstDate <= '<today>'"; HasPayed gives "xPriceRemain = 0". filterView1 combines
            // this suffix with its own text filter on xOrderName.
            filterView1.FilterSuffixTextAnd = rbNotPayed.Checked ? "xPriceRemain > 0" : rbMustPey.Checked ? "xPriceRemain > 0 AND xFirstDate <= '" + Util.xCurDate + "'" : "xPriceRemain = 0";
            SetSum();
        }

        /// <summary>
        /// The insert shortcut opens the return form for the current xPayment_ in new mode and then
        /// reloads the list. After either shortcut branch, control still falls through to the arrow
        /// and plus handling and to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            string key = "";
            key = msg.WParam.ToString();
            if (key == this.InsertKey && Control.ModifierKeys == this.modifier1)
            {
                frmOrderPaymentReturn fmci = new frmOrderPaymentReturn(Navigator["xPayment_"].ToString());
                fmci.xOpenState = Lib.frmBase.OpenState.xNew;
                fmci.ShowDialog();

                Navigator.RefreshTable(new string[] { "spPaymentRemainList" });
            }
            else if (key == this.EditKey && Control.ModifierKeys == this.modifier2)
            {
                // Returning true consumes the key, so with no current row neither the refresh nor
                // the arrow handling runs.
                if (bsBookCode.Current == null) return true;

                Navigator.RefreshTable(new string[] { "spPaymentRemainList" });
            }

            // These are Windows virtual-key codes: 37 is Left, 39 is Right and 107 is the
            // numeric-keypad plus.
            switch (msg.WParam.ToInt32())
            {
                case 37://left
                    Change(1);
                    break;
                case 39://right
                    Change(-1);
                    break;
                case 107://+
                    vshDataGridView1_CellContentClick(null, null);
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        void Change(int i)
        {
            // j is the index of the checked tab: HasPayed 0, NotPayed 1, MustPey 2. On screen the
            // buttons sit left to right as HasPayed, MustPey, NotPayed. Left (i=1) maps
            // NotPayed→MustPey→HasPayed and wraps back to NotPayed; Right (i=-1) runs the other
            // way. Each assignment can raise CheckedChanged, so CheckedChange may run several
            // times, and the last run uses the final state.
            int j = rbNotPayed.Checked ? 1 : (rbMustPey.Checked ? 2 : 0);

            if (i == -1)
            {
                rbNotPayed.Checked = j == 2;
                rbHasPayed.Checked = j == 1;
                rbMustPey.Checked = j == 0;
            }
            else if (i == 1)
            {
                rbNotPayed.Checked = j == 0;
                rbHasPayed.Checked = j == 2;
                rbMustPey.Checked = j == 1;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binding chain: dsPaymentRemainList1.spPaymentRemainList feeds bsBookCode, which feeds
        /// both the grid and the navigator. The grid's double-click is wired to the cell handler.
        /// rbNotPayed starts checked, and btnOk and btnCancel are the form's accept and cancel
        /// buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Lib.Permission.CanUser can_User1 = new Lib.Permission.CanUser();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbCountSelected = new Components.MslPrice();
            this.tbSelectedPrice = new Components.MslPrice();
            this.label1 = new System.Windows.Forms.Label();
            this.sqldaMatterBook = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.bsBookCode = new System.Windows.Forms.BindingSource(this.components);
            this.dsPaymentRemainList1 = new Duty.Output.ds.dsOrderPaymentRemainList();
            this.vshDataGridView1 = new Components.vshDataGridView();
            this.filterView1 = new Lib.vshFilterViewPro();
            this.label3 = new System.Windows.Forms.Label();
            this.tbCountRem = new Components.MslPrice();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbPriceRem = new Components.MslPrice();
            this.label5 = new System.Windows.Forms.Label();
            this.rbNotPayed = new System.Windows.Forms.RadioButton();
            this.rbMustPey = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbCountDelay = new Components.MslPrice();
            this.label8 = new System.Windows.Forms.Label();
            this.tbPriceDelay = new Components.MslPrice();
            this.label9 = new System.Windows.Forms.Label();
            this.rbHasPayed = new System.Windows.Forms.RadioButton();
            this.xPaperNo = new Components.vshDataGridViewTextBoxColumn();
            this.xNoDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xDateDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xOrderName = new Components.vshDataGridViewTextBoxColumn();
            this.xVisitorName = new Components.vshDataGridViewTextBoxColumn();
            this.xSumPriceDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xCountDelayDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xPriceDelay = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xFirstDateDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xCountRemainDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xPriceRemainDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xCountReceiptDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xPayedPriceDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xCurrencyName = new Components.vshDataGridViewTextBoxColumn();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBookCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPaymentRemainList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshDataGridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "dbo.spChequeJointDate";
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xType", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xJointDate", System.Data.SqlDbType.NVarChar, 50)});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.;Initial Catalog=_DutyArak;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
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
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(2, 453);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 29);
            this.btnCancel.TabIndex = 999999998;
            this.btnCancel.Text = "لغو";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(183, 14);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 26);
            this.label6.TabIndex = 1000010;
            this.label6.Text = "مبلغ:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.tbCountSelected);
            this.groupBox2.Controls.Add(this.tbSelectedPrice);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(67, 340);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(10, 10);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "انتخابی";
            // 
            // tbCountSelected
            // 
            this.tbCountSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCountSelected.Location = new System.Drawing.Point(-111, 17);
            this.tbCountSelected.MaxLength = 23;
            this.tbCountSelected.Name = "tbCountSelected";
            this.tbCountSelected.Price = "0";
            this.tbCountSelected.ReadOnly = true;
            this.tbCountSelected.Size = new System.Drawing.Size(60, 23);
            this.tbCountSelected.TabIndex = 1000013;
            this.tbCountSelected.Text = "0";
            // 
            // tbSelectedPrice
            // 
            this.tbSelectedPrice.Location = new System.Drawing.Point(15, 15);
            this.tbSelectedPrice.MaxLength = 23;
            this.tbSelectedPrice.Name = "tbSelectedPrice";
            this.tbSelectedPrice.Price = "0";
            this.tbSelectedPrice.ReadOnly = true;
            this.tbSelectedPrice.Size = new System.Drawing.Size(164, 23);
            this.tbSelectedPrice.TabIndex = 1000012;
            this.tbSelectedPrice.Text = "0";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(-46, 19);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 21);
            this.label1.TabIndex = 1000011;
            this.label1.Text = "تعداد:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sqldaMatterBook
            // 
            this.sqldaMatterBook.SelectCommand = this.sqlSelectCommand;
            this.sqldaMatterBook.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spPaymentRemainList", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xPayment_", "xPayment_"),
                        new System.Data.Common.DataColumnMapping("xCode_", "xCode_"),
                        new System.Data.Common.DataColumnMapping("xNo", "xNo"),
                        new System.Data.Common.DataColumnMapping("xPaperNo", "xPaperNo"),
                        new System.Data.Common.DataColumnMapping("xDate", "xDate"),
                        new System.Data.Common.DataColumnMapping("xVisitorName", "xVisitorName"),
                        new System.Data.Common.DataColumnMapping("xOrderName", "xOrderName"),
                        new System.Data.Common.DataColumnMapping("xCountReceipt", "xCountReceipt"),
                        new System.Data.Common.DataColumnMapping("xCountRemain", "xCountRemain"),
                        new System.Data.Common.DataColumnMapping("xCountDelay", "xCountDelay"),
                        new System.Data.Common.DataColumnMapping("xPriceDelay", "xPriceDelay"),
                        new System.Data.Common.DataColumnMapping("xPayedPrice", "xPayedPrice"),
                        new System.Data.Common.DataColumnMapping("xPriceRemain", "xPriceRemain"),
                        new System.Data.Common.DataColumnMapping("xSumPrice", "xSumPrice"),
                        new System.Data.Common.DataColumnMapping("xFirstDate", "xFirstDate"),
                        new System.Data.Common.DataColumnMapping("xPayment", "xPayment"),
                        new System.Data.Common.DataColumnMapping("xFirstPayment", "xFirstPayment")})});
            // 
            // sqlSelectCommand
            // 
            this.sqlSelectCommand.CommandText = "dbo.spPaymentRemainList";
            this.sqlSelectCommand.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlSelectCommand.Connection = this.sqlConnection1;
            this.sqlSelectCommand.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, 0, 0, "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xUsanceDate", System.Data.SqlDbType.Char, 10),
            new System.Data.SqlClient.SqlParameter("@xPayType", System.Data.SqlDbType.Int, 4)});
            // 
            // vshNavigator1
            // 
            this.vshNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.vshNavigator1.AddNewItem = null;
            this.vshNavigator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vshNavigator1.AutoSize = false;
            this.vshNavigator1.Bindingsrc = this.bsBookCode;
            this.vshNavigator1.BtnPading = 0;
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.OnlyImage;
            this.vshNavigator1.CanUser = can_User1;
            this.vshNavigator1.CountItemFormat = " از ";
            this.vshNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.vshNavigator1.ds = this.dsPaymentRemainList1;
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
            this.vshNavigator1.GridView = this.vshDataGridView1;
            this.vshNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.vshNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new System.Drawing.Point(171, 85);
            this.vshNavigator1.Name = "vshNavigator1";
            this.vshNavigator1.PositionItem = null;
            this.vshNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.vshNavigator1.ShowDelete = false;
            this.vshNavigator1.ShowEdit = false;
            this.vshNavigator1.ShowInsert = false;
            this.vshNavigator1.ShowPrint = true;
            this.vshNavigator1.ShowRefresh = false;
            this.vshNavigator1.ShowSave = false;
            this.vshNavigator1.ShowSearch = true;
            this.vshNavigator1.Size = new System.Drawing.Size(438, 27);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.View;
            this.vshNavigator1.TabIndex = 1000008;
            this.vshNavigator1.Text = "bindingNavigator1";
            // 
            // bsBookCode
            // 
            this.bsBookCode.DataMember = "spPaymentRemainList";
            this.bsBookCode.DataSource = this.dsPaymentRemainList1;
            // 
            // dsPaymentRemainList1
            // 
            this.dsPaymentRemainList1.DataSetName = "dsPaymentRemainList";
            this.dsPaymentRemainList1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // vshDataGridView1
            // 
            this.vshDataGridView1.AllowUserToAddRows = false;
            this.vshDataGridView1.AllowUserToDeleteRows = false;
            this.vshDataGridView1.AllowUserToOrderColumns = true;
            this.vshDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.vshDataGridView1.AutoGenerateColumns = false;
            this.vshDataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.vshDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xPaperNo,
            this.xNoDataGridViewTextBoxColumn,
            this.xDateDataGridViewTextBoxColumn,
            this.xOrderName,
            this.xVisitorName,
            this.xSumPriceDataGridViewTextBoxColumn,
            this.xCountDelayDataGridViewTextBoxColumn,
            this.xPriceDelay,
            this.xFirstDateDataGridViewTextBoxColumn,
            this.xCountRemainDataGridViewTextBoxColumn,
            this.xPriceRemainDataGridViewTextBoxColumn,
            this.xCountReceiptDataGridViewTextBoxColumn,
            this.xPayedPriceDataGridViewTextBoxColumn,
            this.xCurrencyName});
            this.vshDataGridView1.DataSource = this.bsBookCode;
            this.vshDataGridView1.DeSelectAfterLostFocus = false;
            this.vshDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.vshDataGridView1.Location = new System.Drawing.Point(12, 41);
            this.vshDataGridView1.Name = "vshDataGridView1";
            this.vshDataGridView1.NextControl = null;
            this.vshDataGridView1.PerControl = null;
            this.vshDataGridView1.ReadOnly = true;
            this.vshDataGridView1.RowHeadersWidth = 40;
            this.vshDataGridView1.RowTemplate.Height = 26;
            this.vshDataGridView1.Size = new System.Drawing.Size(700, 330);
            this.vshDataGridView1.TabIndex = 999999995;
            this.vshDataGridView1.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vshDataGridView1_CellContentClick);
            // 
            // filterView1
            // 
            this.filterView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.filterView1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filterView1.FilterColoumn = "";
            this.filterView1.FilterSuffixTextAnd = "";
            this.filterView1.FilterSuffixTextOR = "";
            this.filterView1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterView1.Location = new System.Drawing.Point(8, 8);
            this.filterView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterView1.Name = "filterView1";
            this.filterView1.Navigator = this.vshNavigator1;
            this.filterView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.filterView1.Size = new System.Drawing.Size(707, 26);
            this.filterView1.TabIndex = 999999996;
            this.filterView1.AfterFilterChange += new System.EventHandler(this.filterView1_AfterFilterChange);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(275, 27);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 21);
            this.label3.TabIndex = 1000009;
            this.label3.Text = "تعداد:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbCountRem
            // 
            this.tbCountRem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCountRem.Location = new System.Drawing.Point(231, 26);
            this.tbCountRem.MaxLength = 23;
            this.tbCountRem.Name = "tbCountRem";
            this.tbCountRem.Price = "0";
            this.tbCountRem.ReadOnly = true;
            this.tbCountRem.Size = new System.Drawing.Size(50, 23);
            this.tbCountRem.TabIndex = 1000012;
            this.tbCountRem.Text = "0";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.tbPriceRem);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbCountRem);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(21, 377);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(328, 56);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اقساط پرداخت نشده:";
            // 
            // tbPriceRem
            // 
            this.tbPriceRem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPriceRem.Location = new System.Drawing.Point(23, 26);
            this.tbPriceRem.MaxLength = 23;
            this.tbPriceRem.Name = "tbPriceRem";
            this.tbPriceRem.Price = "0";
            this.tbPriceRem.ReadOnly = true;
            this.tbPriceRem.Size = new System.Drawing.Size(142, 23);
            this.tbPriceRem.TabIndex = 1000015;
            this.tbPriceRem.Text = "0";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Location = new System.Drawing.Point(163, 26);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 21);
            this.label5.TabIndex = 1000016;
            this.label5.Text = "مبلغ:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbNotPayed
            // 
            this.rbNotPayed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rbNotPayed.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbNotPayed.Checked = true;
            this.rbNotPayed.Location = new System.Drawing.Point(568, 444);
            this.rbNotPayed.Name = "rbNotPayed";
            this.rbNotPayed.Size = new System.Drawing.Size(147, 35);
            this.rbNotPayed.TabIndex = 999999999;
            this.rbNotPayed.TabStop = true;
            this.rbNotPayed.Text = "اقساط پرداخت نشده";
            this.rbNotPayed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbNotPayed.UseVisualStyleBackColor = true;
            this.rbNotPayed.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
            // 
            // rbMustPey
            // 
            this.rbMustPey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rbMustPey.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbMustPey.Location = new System.Drawing.Point(414, 444);
            this.rbMustPey.Name = "rbMustPey";
            this.rbMustPey.Size = new System.Drawing.Size(147, 35);
            this.rbMustPey.TabIndex = 1000000000;
            this.rbMustPey.TabStop = true;
            this.rbMustPey.Text = "اقساط سررسیده";
            this.rbMustPey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbMustPey.UseVisualStyleBackColor = true;
            this.rbMustPey.CheckedChanged += new System.EventHandler(this.rbMustPey_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.Controls.Add(this.tbCountDelay);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.tbPriceDelay);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Location = new System.Drawing.Point(372, 377);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(328, 56);
            this.groupBox3.TabIndex = 1000000001;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "اقساط سررسیده:";
            // 
            // tbCountDelay
            // 
            this.tbCountDelay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCountDelay.Location = new System.Drawing.Point(217, 26);
            this.tbCountDelay.MaxLength = 23;
            this.tbCountDelay.Name = "tbCountDelay";
            this.tbCountDelay.Price = "0";
            this.tbCountDelay.ReadOnly = true;
            this.tbCountDelay.Size = new System.Drawing.Size(50, 23);
            this.tbCountDelay.TabIndex = 1000014;
            this.tbCountDelay.Text = "0";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.Location = new System.Drawing.Point(254, 28);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 21);
            this.label8.TabIndex = 1000013;
            this.label8.Text = "تعداد:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPriceDelay
            // 
            this.tbPriceDelay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPriceDelay.Location = new System.Drawing.Point(23, 26);
            this.tbPriceDelay.MaxLength = 23;
            this.tbPriceDelay.Name = "tbPriceDelay";
            this.tbPriceDelay.Price = "0";
            this.tbPriceDelay.ReadOnly = true;
            this.tbPriceDelay.Size = new System.Drawing.Size(142, 23);
            this.tbPriceDelay.TabIndex = 1000011;
            this.tbPriceDelay.Text = "0";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.Location = new System.Drawing.Point(126, 25);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(86, 26);
            this.label9.TabIndex = 1000010;
            this.label9.Text = "مبلغ:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbHasPayed
            // 
            this.rbHasPayed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rbHasPayed.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbHasPayed.Location = new System.Drawing.Point(261, 444);
            this.rbHasPayed.Name = "rbHasPayed";
            this.rbHasPayed.Size = new System.Drawing.Size(147, 35);
            this.rbHasPayed.TabIndex = 1000000002;
            this.rbHasPayed.TabStop = true;
            this.rbHasPayed.Text = "اقساط پرداخت شده";
            this.rbHasPayed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbHasPayed.UseVisualStyleBackColor = true;
            this.rbHasPayed.CheckedChanged += new System.EventHandler(this.rbHasPayed_CheckedChanged);
            // 
            // xPaperNo
            // 
            this.xPaperNo.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xPaperNo.DataPropertyName = "xPaperNo";
            this.xPaperNo.HeaderText = "xPaperNo";
            this.xPaperNo.Name = "xPaperNo";
            this.xPaperNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xPaperNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xNoDataGridViewTextBoxColumn
            // 
            this.xNoDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xNoDataGridViewTextBoxColumn.DataPropertyName = "xNo";
            this.xNoDataGridViewTextBoxColumn.HeaderText = "xNo";
            this.xNoDataGridViewTextBoxColumn.Name = "xNoDataGridViewTextBoxColumn";
            this.xNoDataGridViewTextBoxColumn.Width = 35;
            // 
            // xDateDataGridViewTextBoxColumn
            // 
            this.xDateDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xDateDataGridViewTextBoxColumn.DataPropertyName = "xDate";
            this.xDateDataGridViewTextBoxColumn.HeaderText = "xDate";
            this.xDateDataGridViewTextBoxColumn.Name = "xDateDataGridViewTextBoxColumn";
            this.xDateDataGridViewTextBoxColumn.Width = 46;
            // 
            // xOrderName
            // 
            this.xOrderName.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xOrderName.DataPropertyName = "xOrderName";
            this.xOrderName.HeaderText = "xOrderName";
            this.xOrderName.Name = "xOrderName";
            this.xOrderName.ReadOnly = true;
            // 
            // xVisitorName
            // 
            this.xVisitorName.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xVisitorName.DataPropertyName = "xVisitorName";
            this.xVisitorName.HeaderText = "xVisitorName";
            this.xVisitorName.Name = "xVisitorName";
            this.xVisitorName.ReadOnly = true;
            // 
            // xSumPriceDataGridViewTextBoxColumn
            // 
            this.xSumPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xSumPriceDataGridViewTextBoxColumn.DataPropertyName = "xSumPrice";
            this.xSumPriceDataGridViewTextBoxColumn.HeaderText = "xSumPrice";
            this.xSumPriceDataGridViewTextBoxColumn.Name = "xSumPriceDataGridViewTextBoxColumn";
            this.xSumPriceDataGridViewTextBoxColumn.ReadOnly = true;
            this.xSumPriceDataGridViewTextBoxColumn.Width = 74;
            // 
            // xCountDelayDataGridViewTextBoxColumn
            // 
            this.xCountDelayDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xCountDelayDataGridViewTextBoxColumn.DataPropertyName = "xCountDelay";
            this.xCountDelayDataGridViewTextBoxColumn.HeaderText = "xCountDelay";
            this.xCountDelayDataGridViewTextBoxColumn.Name = "xCountDelayDataGridViewTextBoxColumn";
            this.xCountDelayDataGridViewTextBoxColumn.Width = 84;
            // 
            // xPriceDelay
            // 
            this.xPriceDelay.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xPriceDelay.DataPropertyName = "xPriceDelay";
            this.xPriceDelay.HeaderText = "xPriceDelay";
            this.xPriceDelay.Name = "xPriceDelay";
            // 
            // xFirstDateDataGridViewTextBoxColumn
            // 
            this.xFirstDateDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xFirstDateDataGridViewTextBoxColumn.DataPropertyName = "xFirstDate";
            this.xFirstDateDataGridViewTextBoxColumn.HeaderText = "xFirstDate";
            this.xFirstDateDataGridViewTextBoxColumn.Name = "xFirstDateDataGridViewTextBoxColumn";
            this.xFirstDateDataGridViewTextBoxColumn.Width = 71;
            // 
            // xCountRemainDataGridViewTextBoxColumn
            // 
            this.xCountRemainDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xCountRemainDataGridViewTextBoxColumn.DataPropertyName = "xCountRemain";
            this.xCountRemainDataGridViewTextBoxColumn.HeaderText = "xCountRemain";
            this.xCountRemainDataGridViewTextBoxColumn.Name = "xCountRemainDataGridViewTextBoxColumn";
            this.xCountRemainDataGridViewTextBoxColumn.Width = 96;
            // 
            // xPriceRemainDataGridViewTextBoxColumn
            // 
            this.xPriceRemainDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xPriceRemainDataGridViewTextBoxColumn.DataPropertyName = "xPriceRemain";
            this.xPriceRemainDataGridViewTextBoxColumn.HeaderText = "xPriceRemain";
            this.xPriceRemainDataGridViewTextBoxColumn.Name = "xPriceRemainDataGridViewTextBoxColumn";
            this.xPriceRemainDataGridViewTextBoxColumn.Width = 91;
            // 
            // xCountReceiptDataGridViewTextBoxColumn
            // 
            this.xCountReceiptDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xCountReceiptDataGridViewTextBoxColumn.DataPropertyName = "xCountReceipt";
            this.xCountReceiptDataGridViewTextBoxColumn.HeaderText = "xCountReceipt";
            this.xCountReceiptDataGridViewTextBoxColumn.Name = "xCountReceiptDataGridViewTextBoxColumn";
            this.xCountReceiptDataGridViewTextBoxColumn.Width = 95;
            // 
            // xPayedPriceDataGridViewTextBoxColumn
            // 
            this.xPayedPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xPayedPriceDataGridViewTextBoxColumn.DataPropertyName = "xPayedPrice";
            this.xPayedPriceDataGridViewTextBoxColumn.HeaderText = "xPayedPrice";
            this.xPayedPriceDataGridViewTextBoxColumn.Name = "xPayedPriceDataGridViewTextBoxColumn";
            this.xPayedPriceDataGridViewTextBoxColumn.Width = 82;
            // 
            // xCurrencyName
            // 
            this.xCurrencyName.CellKeyPress = Components.CMP.CellKeyPress.None;
            this.xCurrencyName.DataPropertyName = "xCurrencyName";
            this.xCurrencyName.HeaderText = "xCurrencyName";
            this.xCurrencyName.Name = "xCurrencyName";
            // 
            // frmOrderPaymentRemain
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(724, 486);
            this.Controls.Add(this.rbHasPayed);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.rbMustPey);
            this.Controls.Add(this.rbNotPayed);
            this.Controls.Add(this.filterView1);
            this.Controls.Add(this.vshDataGridView1);
            this.Controls.Add(this.vshNavigator1);
            this.Controls.Add(this.groupBox2);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "frmOrderPaymentRemain";
            this.ShowStatusBar = false;
            this.Tag = "frmOrderPaymentRemain";
            this.Text = "فهرست مانده اقساط";
            this.Load += new System.EventHandler(this.frmUser_Load);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.vshNavigator1, 0);
            this.Controls.SetChildIndex(this.vshDataGridView1, 0);
            this.Controls.SetChildIndex(this.filterView1, 0);
            this.Controls.SetChildIndex(this.rbNotPayed, 0);
            this.Controls.SetChildIndex(this.rbMustPey, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.rbHasPayed, 0);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBookCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPaymentRemainList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshDataGridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private SqlCommand sqlCommand1;
        private SqlConnection sqlConnection1;
        private vshNavigator vshNavigator1;
        private Label label6;
        private GroupBox groupBox2;
        private SqlDataAdapter sqldaMatterBook;
        private Components.vshDataGridView vshDataGridView1;
        private BindingSource bsBookCode;
        private Label label1;
        private SqlCommand sqlSelectCommand;
        private Components.MslPrice tbSelectedPrice;
        private Components.MslPrice tbCountSelected;
        private Lib.vshFilterViewPro filterView1;
        private Button btnCancel;
        private Button btnOk;
        private Label label3;
        private Components.MslPrice tbCountRem;
        private GroupBox groupBox1;
        private RadioButton rbNotPayed;
        private RadioButton rbMustPey;
        private Duty.Output.ds.dsOrderPaymentRemainList dsPaymentRemainList1;
        private Label label5;
        private Components.MslPrice tbPriceRem;
        private GroupBox groupBox3;
        private Components.MslPrice tbCountDelay;
        private Label label8;
        private Components.MslPrice tbPriceDelay;
        private Label label9;
        private RadioButton rbHasPayed;
        private Components.vshDataGridViewTextBoxColumn xPaperNo;
        private Components.vshDataGridViewTextBoxColumn xNoDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xDateDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xOrderName;
        private Components.vshDataGridViewTextBoxColumn xVisitorName;
        private Components.vshDataGridViewPriceTextBoxColumn xSumPriceDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xCountDelayDataGridViewTextBoxColumn;
        private Components.vshDataGridViewPriceTextBoxColumn xPriceDelay;
        private Components.vshDataGridViewTextBoxColumn xFirstDateDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xCountRemainDataGridViewTextBoxColumn;
        private Components.vshDataGridViewPriceTextBoxColumn xPriceRemainDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xCountReceiptDataGridViewTextBoxColumn;
        private Components.vshDataGridViewPriceTextBoxColumn xPayedPriceDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xCurrencyName;
    }
}
