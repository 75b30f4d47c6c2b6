/*
 * A Windows Forms record form for entering and browsing order payment-return receipts, backed by a
 * typed dataset that SQL Server stored procedures fill and save. The constructor registers two
 * fill targets with the navigator: the order list behind bsPaymentCombo and the receipt list
 * behind bsPaymentReturn. It then sets adapter parameters and column defaults from the current
 * period, user and date, and declares the save checks, sort columns and control order. After that
 * the navigator drives the lifecycle: BeforeInsert fetches a new paper number, BeforeSave runs the
 * DVC checks, and AfterSave and position or order changes reload the account-status panel through
 * GetPaymentStatus. The public _State field, read on Load, selects a browse, edit, insert or
 * close-after-save mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Components;
using Duty.Input.ds;
using Lib;
using System.Linq;

namespace Duty
{
    public class frmOrderPaymentReturn : Lib.frmBase
    {
        /// <summary>
        /// -1 means plain browsing. 0 makes the navigator editable on Load. 1 starts an insert on
        /// Load and preselects the customer. After a save, any non-negative state becomes 3, and
        /// AfterEditableChange then closes the form.
        /// </summary>
        public int _State = -1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// An empty ShowForms.xKey_ is passed on as "-1", so the main constructor's int.Parse
        /// succeeds and the key-based select parameters are left unset.
        /// </summary>
        public frmOrderPaymentReturn(string xOrder_)
            : this(ShowForms.Which.FirstForm, Util.xCurPeriod_.ToString(), (ShowForms.xKey_ == "") ? "-1" : ShowForms.xKey_, xOrder_)
        {
        }
        public frmOrderPaymentReturn()
            : this(ShowForms.Which.FirstForm, Util.xCurPeriod_.ToString(), (ShowForms.xKey_ == "") ? "-1" : ShowForms.xKey_, "") { }
        public frmOrderPaymentReturn(ShowForms.Which xWhich, string xPeriod_, string xPaymentReturn_, string xOrder_)
        {
            InitializeComponent();

            if (xWhich == ShowForms.Which.AnotherForm)
            {
                ShowForms.ReSet();
            }

            Navigator = vshNavigator1;
            // Both targets fill the same dataset; only the receipt select passes true as its
            // fourth argument.
            this.pdats.AddRange(new Lib.Datum.Organ[]{new Lib.Datum.Organ(dsPaymentReturn1, "spOrderPayment_Combo", sqldaOrderCombo, false, null, null) ,
                   new Lib.Datum.Organ (dsPaymentReturn1, "spOrderPaymentReturn_Select", sqldaPaymentReturn, true, null, null)});

            Navigator.pdats = pdats;

            // A key of "-1" or "0" skips this, so @x_ and @xOrderPaymentReturn_ keep their
            // designer values; a non-numeric key makes int.Parse throw here.
            if (int.Parse(xPaymentReturn_) > 0)
            {

                sqldaPaymentReturnDetails.SelectCommand.Parameters["@xOrderPaymentReturn_"].Value = xPaymentReturn_;
                sqldaPaymentReturn.SelectCommand.Parameters["@x_"].Value = xPaymentReturn_;
            }

            // The chained assignment gives both select commands the same current period.
            sqldaPaymentReturn.SelectCommand.Parameters["@xPeriod_"].Value = sqldaPaymentReturnDetails.SelectCommand.Parameters["@xPeriod_"].Value = Util.xCurPeriod_;
            // @xUser_ has no source column, so inserts and updates always send the current user
            // rather than a value from the row.
            sqldaPaymentReturn.InsertCommand.Parameters["@xUser_"].Value = sqldaPaymentReturn.UpdateCommand.Parameters["@xUser_"].Value = Util.xCurUser_;

            dsPaymentReturn1.spOrderPaymentReturn_Select.xUser_Creator_Column.DefaultValue = dsPaymentReturn1.spOrderPaymentReturn_Select.xUser_Editor_Column.DefaultValue = Util.xCurUser_;
            // This date default is replaced further down by the period-clamped date.
            dsPaymentReturn1.spOrderPaymentReturn_Select.xDateColumn.DefaultValue = Util.xCurDate;

            // SetDVC applies these entries to the current receipt in BeforeSave; the paper-number
            // entry differs from the other three in its flags and its null argument.
            this.DVCs = new Lib.Datum.DVCs() { 
                new Lib.Datum.DVC(bsPaymentReturn, "شماره قبض", dsPaymentReturn1.spOrderPaymentReturn_Select.xPaperNoColumn, false, true, null, ""),
                new Lib.Datum.DVC(bsPaymentReturn, "سفارش", dsPaymentReturn1.spOrderPaymentReturn_Select.xOrder_Column, false, false, "", ""),
                new Lib.Datum.DVC(bsPaymentReturn, "بدهکار", dsPaymentReturn1.spOrderPaymentReturn_Select.xCode_Column, false, false, "", ""),
                new Lib.Datum.DVC(bsPaymentReturn, "حساب صندوق/بانک", dsPaymentReturn1.spOrderPaymentReturn_Select.xBankCode_Column, false, false, "", "")};

            SortColumns = new List<Lib.Datum.SortColumn>() {new Lib.Datum.SortColumn("xPaperNo", "شماره قبض"), new Lib.Datum.SortColumn("xNo","شماره سند"), 
                                                  new Lib.Datum.SortColumn("xDate","تاریخ سند"), new Lib.Datum.SortColumn("x_","ترتیب ثبت")};

            Shortcuts = new List<frmShortcutDialog.ShortCut>() { new frmShortcutDialog.ShortCut("ترتیب", "CTRL + F2"),
                                                                 new frmShortcutDialog.ShortCut("تعویض مبلغ روی اقلام", "") };

            ControlArray = new List<Control>() { tbPaperNo, tbDate, cmxOrder, tbPaymentPrice, cmxBankCode, tbComments, tbAleki };

            dsPaymentReturn1.spOrderPaymentReturn_Select.xPeriod_Column.DefaultValue = Util.xCurPeriod_;

            string xDate = Util.xCurDate;

            // Dates are compared as strings, which orders them correctly only for equal-width,
            // zero-padded text. Example: period "1401/01/01" to "1401/12/29" and today
            // "1402/02/03" gives a default of "1401/12/29". A today before the start also falls to
            // the end date, not the start.
            if (Util.xCurPeriodStartDate.CompareTo(Util.xCurDate) > 0 || Util.xCurPeriodEndDate.CompareTo(Util.xCurDate) < 0)
            {
                xDate = Util.xCurPeriodEndDate;
            }
            else xDate = Util.xCurDate;

            dsPaymentReturn1.spOrderPaymentReturn_Select.xDateColumn.DefaultValue = xDate;
            dsPaymentReturn1.spOrderPaymentReturnDetails_Select.xPriceColumn.DefaultValue = 0;

            // An empty order key leaves xOrder_ without a default, so new receipts start with no
            // order selected.
            if (xOrder_ != "")
            {
                dsPaymentReturn1.spOrderPaymentReturn_Select.xOrder_Column.DefaultValue = xOrder_;
            }
        }

        private void frmUser_Load(object sender, EventArgs e)
        {
            // When the period is closed the expression reduces to false, so editing is switched
            // off whatever it was before.
            if (Util.xIsClosedPeriod) Navigator.EnableEdit = Navigator.EnableEdit && !Util.xIsClosedPeriod;

            if (_State == 0) Navigator.Editable = true;
            else if (_State == 1)
            {
                // Inserting first raises BeforeInsert, which sets the paper-number default for the
                // new row.
                Navigator.btnInsert_Click(sender, e);
                // This reads the current row of the order list, so it needs at least one order in
                // bsPaymentCombo.
                cmxCode.SelectedValue = (this.bsPaymentCombo.Current as DataRowView).Row["xCode_"].ToString();
            }
        }

        /// <summary>
        /// The navigator's cancel args are handed to the checks so they can take part in the save
        /// decision.
        /// </summary>
        private void vshNavigator1_BeforeSave(object sender, CancelEventArgs e)
        {
            Lib.Datum.SetDVC(this.DVCs, bsPaymentReturn, e);
        }

        private void vshNavigator1_BeforeEditableChange(object sender, CancelEventArgs e)
        {

        }

        private void vshNavigator1_AfterEditableChange(object sender, EventArgs e)
        {
            // cmxCode is left out, so it keeps the read-only state the designer gave it.
            tbDate.ReadOnly = cmxOrder.ReadOnly = tbComments.ReadOnly = cmxBankCode.ReadOnly = tbPaymentPrice.ReadOnly =
                tbPaperNo.ReadOnly =  !navigator.Editable;

            // The year part stays read-only even while every other date part becomes editable.
            tbDate.tbYear.ReadOnly = true;

            tbPaperNo.Select();

            // State 3 is set only by AfterSave, so this closes the form right after a save made in
            // edit or insert mode.
            if (_State == 3) base.Close();
        }

        private void vshNavigator1_OnViewReport(object sender, CancelEventArgs e)
        {
            // With no order selected the report gets none of these parameters.
            if ((cmxOrder.SelectedValue ?? DBNull.Value) == DBNull.Value) return;

            // First throws if the selected order is missing from the combo table, and the cast
            // needs SelectedValue to hold a boxed int.
            var entity = dsPaymentReturn1.spOrderPayment_Combo.First(x => x.xOrder_ == (int)cmxOrder.SelectedValue);

            FReport.SetParameterValue("xOrderType", "شرکت نمونه");
            FReport.SetParameterValue("xOrderName", entity.xOrderName);
            FReport.SetParameterValue("xVisitorName", entity.xVisitorName);

            // The year box holds the full year. Every date part must parse as an int.
            FReport.SetParameterValue("xGhamari", CalendarLib.showdatechengeghamari(int.Parse(tbDate.tbYear.Text), int.Parse(tbDate.tbMonth.Text), int.Parse(tbDate.tbDay.Text), int.Parse(Registery.UserRecord[Registery.UR.Ghamari])));
            FReport.SetParameterValue("xPriceLetter", Util.Num2Farsi(tbPaymentPrice.Price));
            FReport.SetParameterValue("x_", navigator["x_"]);
            FReport.SetParameterValue("xCurrencyName", entity.xCurrencyName);

            // If xOrder_ does not parse, xOrder stays 0 and the query still runs with x_ = 0.
            int xOrder = 0;
            int.TryParse(base.Navigator["xOrder_"].ToString(), out xOrder);
            var data = DataTier.GetTableData("SELECT * FROM tOrder t where x_ = " + xOrder, CommandType.Text);
            FReport.RegisterData(data, "tOrder");
        }

        /// <summary>
        /// tbAleki is a 10-pixel box bound to xComments and sits last in ControlArray; tabbing into
        /// it while editing validates and then leaves edit mode.
        /// </summary>
        private void tbAleki_Enter(object sender, EventArgs e)
        {
            if (!base.Navigator.Editable)
                return;
            base.Validate();

            CancelEventArgs cancelEventArgs = new CancelEventArgs();
            if (cancelEventArgs.Cancel)
                return;
            base.Navigator.Editable = false;
        }

        private void vshNavigator1_AfterSave(object sender, EventArgs e)
        {
            // Details are reloaded before the status so the panel reflects the saved receipt.
            navigator.RefreshTable(new string[] { "spOrderPaymentReturnDetails_Select" });
            GetPaymentStatus();

            if (this._State > -1)
                this._State = 3;
        }

        private void vshNavigator1_AfterPositionChange(object sender, EventArgs e)
        {
            GetPaymentStatus();
        }

        void GetPaymentStatus()
        {
            // Nothing is queried while there are no receipts or no order is chosen, so the panel
            // keeps whatever it showed before.
            if (this.bsPaymentReturn.Count == 0) return;
            if (cmxOrder.SelectedValue == null)
                return;
            var dt = new DataTable();
            Lib.Datum.Transmit.Fill(sqldaGetPaymentStatus, dt, new Lib.Datum.Organ.SqlInParameter[] { new Lib.Datum.Organ.SqlInParameter("@xOrder_", ((object)cmxOrder.SelectedValue).ToString()), 
                new Lib.Datum.Organ.SqlInParameter("@xCurPeriod_", Util.xCurPeriod_.ToString())}, null, false);


            // An empty result clears only these four fields; debit, credit and remain keep their
            // last values.
            if (dt.Rows.Count == 0)
            {
                this.tbCountPaid.Price = tbCountRemained.Price = tbUnpaid.Text = this.tbFirstUnpaidDate.Text = "";
            }
            else
            {
                this.tbCountPaid.Price = dt.Rows[0]["xPriceReceipt"].ToString();
                tbCountRemained.Price = dt.Rows[0]["xPriceRemain"].ToString();

                var intPriceDelay = 0;
                // A null or non-integer delay shows as 0 in the rial format.
                int.TryParse(dt.Rows[0]["xPriceDelay"].ToString(), out intPriceDelay);
                tbUnpaid.Text = intPriceDelay.ToString(GUI.RialFormat);

                this.tbFirstUnpaidDate.Text = dt.Rows[0]["xFirstReceintDate"].ToString();

                this.tbSumDebit.Price = dt.Rows[0]["xDebitFlow"].ToString();
                tbSumCredit.Price = dt.Rows[0]["xCreditFlow"].ToString();

                // decimal.Parse throws if xRemain comes back as DBNull, because that converts to
                // an empty string.
                this.srRemain.Number = decimal.Parse(dt.Rows[0]["xRemain"].ToString());
            }
        }

        /// <summary>
        /// Example: SelectedValue 25 sets the filter "xCode_= 25", narrowing the order list to that
        /// customer. DBNull leaves the filter unchanged but still refreshes the status.
        /// </summary>
        private void cmxCode_SelectedIndexChange(object sender, EventArgs e)
        {
            if (cmxCode.SelectedValue != DBNull.Value)
                bsPaymentCombo.Filter = "xCode_= " + cmxCode.SelectedValue.ToString();

            GetPaymentStatus();
        }

        protected override void SetPositionWithKey()
        {
            // With no key the last receipt is shown; on an empty list that position is -1.
            if (ShowForms.xKey_ != "")
                base.Navigator.Position = Lib.ShowDialog.GetPosition(this.bsPaymentReturn, "x_", ShowForms.xKey_);
            else base.Navigator.Position = bsPaymentReturn.Count - 1;
        }

        /// <summary>
        /// The picker's selected row supplies both keys, with the order id taken from its xPayment_
        /// column. EndEdit then commits them to the current receipt.
        /// </summary>
        private void cmxOrder_OnButtonClick(object value, int RowIndex)
        {
            var frm = new frmOrderPaymentRemain(2);
            if (frm.ShowDialog() != DialogResult.OK) return;

            navigator["xCode_"] = frm.SelectedDr["xCode_"];
            cmxCode.SelectedValue = frm.SelectedDr["xCode_"];

            navigator["xOrder_"] = frm.SelectedDr["xPayment_"];
            cmxOrder.SelectedValue = frm.SelectedDr["xPayment_"];

            bsPaymentReturn.EndEdit();
        }

        private void vshNavigator1_AfterInsert(object sender, EventArgs e)
        {
        }

        private void cmxOrder_SelectedValueChanged(object sender, EventArgs e)
        {
            // The handler is wired in InitializeComponent, before Navigator is assigned in the
            // constructor, so early binding events are ignored here.
            if (base.Navigator == null || bsPaymentReturn.Current == null) return;

            // A cleared combo stores DBNull rather than null so the typed column accepts it.
            base.Navigator["xOrder_"] = this.cmxOrder.SelectedValue ?? DBNull.Value;
            // cmxOrderPrice is hidden and shares bsPaymentCombo, so its Text is the current
            // order's xFinalPrice.
            this.tbOrderPrice.Price = this.cmxOrderPrice.Text;
            GetPaymentStatus();
        }

        private void cmxCode_SelectedIndexChange_1(object sender, EventArgs e)
        {

        }

        private void cmxOrderPrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbOrderPrice.Price = this.cmxOrderPrice.Text;
        }

        private void vshNavigator1_BeforeInsert(object sender, CancelEventArgs e)
        {
            // Setting the column default before the row is added makes the new row pick up the
            // fetched number.
            dsPaymentReturn1.spOrderPaymentReturn_Select.xPaperNoColumn.DefaultValue = GetPaperNewNo();
        }

        string GetPaperNewNo()
        {
            // The paper book value is concatenated into the SQL text, and the scalar function's
            // single cell is returned as a string; DBNull yields "".
            string s = "SELECT dbo.fGetPaperNewNo(" + DutyLib.CurrentPaperBook + ");";
            DataRow d = DataTier.GetTableData(s, CommandType.Text).Rows[0];
            return d[0].ToString();

        }

        private void tbCountPaid_ReadOnlyChanged(object sender, EventArgs e)
        {
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderPaymentReturn));
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.xUnitFarsiDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.bsPaymentReturn = new System.Windows.Forms.BindingSource(this.components);
            this.dsPaymentReturn1 = new Duty.Input.ds.dsOrderPaymentReturn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbPaperNo = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbPaymentPrice = new Components.MslPrice();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbComments = new System.Windows.Forms.TextBox();
            this.cmxBankCode = new Accounting.SelectCode();
            this.tbAleki = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbOrderPrice = new Components.MslPrice();
            this.cmxDate = new Components.vshComboBoxPro(this.components);
            this.bsPaymentCombo = new System.Windows.Forms.BindingSource(this.components);
            this.cmxOrder = new Components.ComboAndButtonControl();
            this.label3 = new System.Windows.Forms.Label();
            this.cmxCode = new Accounting.SelectCode();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmxOrderPrice = new Components.vshComboBoxPro(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.tbDate = new Components.vshDateTextbox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbSumCredit = new Components.MslPrice();
            this.tbSumDebit = new Components.MslPrice();
            this.srRemain = new Accounting.Hesab.ShowRemain();
            this.tbUnpaid = new System.Windows.Forms.TextBox();
            this.tbCountRemained = new Components.MslPrice();
            this.tbCountPaid = new Components.MslPrice();
            this.tbFirstUnpaidDate = new Components.vshDateTextbox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lbCreditRemain = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bsPaymentReturnDetails = new System.Windows.Forms.BindingSource(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.sqldaPersonel = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand7 = new System.Data.SqlClient.SqlCommand();
            this.bsPerson = new System.Windows.Forms.BindingSource(this.components);
            this.sqldaPaymentReturnDetails = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand8 = new System.Data.SqlClient.SqlCommand();
            this.sqldaPaymentReturn = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand10 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand11 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand12 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand13 = new System.Data.SqlClient.SqlCommand();
            this.sqldaOrderCombo = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand3 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqldaGetReturnPrices = new System.Data.SqlClient.SqlDataAdapter();
            this.sqldaGetPaymentStatus = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPaymentReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPaymentReturn1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPaymentCombo)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPaymentReturnDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPerson)).BeginInit();
            this.SuspendLayout();
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.;Initial Catalog=_DutyArak;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // xUnitFarsiDataGridViewTextBoxColumn
            // 
            this.xUnitFarsiDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.Next;
            this.xUnitFarsiDataGridViewTextBoxColumn.Name = "xUnitFarsiDataGridViewTextBoxColumn";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.vshNavigator1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(794, 418);
            this.tableLayoutPanel1.TabIndex = 0;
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
            this.vshNavigator1.Bindingsrc = this.bsPaymentReturn;
            this.vshNavigator1.btnInsertIsClickedNow = false;
            this.vshNavigator1.BtnPading = 0;
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Default;
            this.vshNavigator1.CanUser = canUser1;
            this.vshNavigator1.CheckBeforeArticlePermission = false;
            this.vshNavigator1.CountItemFormat = " از ";
            this.vshNavigator1.Dock = System.Windows.Forms.DockStyle.None;
            this.vshNavigator1.ds = this.dsPaymentReturn1;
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
            this.vshNavigator1.ExportGridView = null;
            this.vshNavigator1.ExportKindFormat = Lib.vshNavigator.ExportKind.x;
            this.vshNavigator1.ExportRadGridView = null;
            this.vshNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GridViewIsReadOnly = false;
            this.vshNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.vshNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new System.Drawing.Point(3, 5);
            this.vshNavigator1.MaintblName = null;
            this.vshNavigator1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.vshNavigator1.Name = "vshNavigator1";
            this.vshNavigator1.NotWorkInGrid = false;
            this.vshNavigator1.PositionItem = null;
            this.vshNavigator1.RecordFarsi = "رکورد";
            this.vshNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vshNavigator1.SelectPrintKey = null;
            this.vshNavigator1.ShowCount = true;
            this.vshNavigator1.ShowDelete = true;
            this.vshNavigator1.ShowEdit = true;
            this.vshNavigator1.ShowInsert = true;
            this.vshNavigator1.ShowIObuttons = Lib.vshNavigator.ShowIOKind.IO;
            this.vshNavigator1.ShowNavigationButtons = true;
            this.vshNavigator1.ShowPrint = true;
            this.vshNavigator1.ShowRefresh = true;
            this.vshNavigator1.ShowRepeat = false;
            this.vshNavigator1.ShowSave = true;
            this.vshNavigator1.ShowSearch = false;
            this.vshNavigator1.Size = new System.Drawing.Size(788, 25);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.IO;
            this.vshNavigator1.TabIndex = 25;
            this.vshNavigator1.Text = "bindingNavigator1";
            this.vshNavigator1.BeforeSave += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_BeforeSave);
            this.vshNavigator1.BeforeEditableChange += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_BeforeEditableChange);
            this.vshNavigator1.BeforeInsert += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_BeforeInsert);
            this.vshNavigator1.AfterInsert += new System.EventHandler(this.vshNavigator1_AfterInsert);
            this.vshNavigator1.AfterPositionChange += new System.EventHandler(this.vshNavigator1_AfterPositionChange);
            this.vshNavigator1.AfterEditableChange += new System.EventHandler(this.vshNavigator1_AfterEditableChange);
            this.vshNavigator1.AfterSave += new System.EventHandler(this.vshNavigator1_AfterSave);
            this.vshNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_OnViewReport);
            // 
            // bsPaymentReturn
            // 
            this.bsPaymentReturn.DataMember = "spOrderPaymentReturn_Select";
            this.bsPaymentReturn.DataSource = this.dsPaymentReturn1;
            // 
            // dsPaymentReturn1
            // 
            this.dsPaymentReturn1.DataSetName = "dsPaymentReturn";
            this.dsPaymentReturn1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbPaperNo);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.tbDate);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel1.Location = new System.Drawing.Point(3, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 377);
            this.panel1.TabIndex = 0;
            // 
            // tbPaperNo
            // 
            this.tbPaperNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPaperNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPaymentReturn, "xPaperNo", true));
            this.tbPaperNo.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbPaperNo.Location = new System.Drawing.Point(597, 11);
            this.tbPaperNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbPaperNo.Name = "tbPaperNo";
            this.tbPaperNo.Size = new System.Drawing.Size(90, 28);
            this.tbPaperNo.TabIndex = 10000050;
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label28.Location = new System.Drawing.Point(679, 8);
            this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(101, 25);
            this.label28.TabIndex = 10000051;
            this.label28.Text = "شماره قبض:";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tbPaymentPrice);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbComments);
            this.groupBox1.Controls.Add(this.cmxBankCode);
            this.groupBox1.Controls.Add(this.tbAleki);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Location = new System.Drawing.Point(9, 152);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(770, 91);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tbPaymentPrice
            // 
            this.tbPaymentPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPaymentReturn, "xPrice", true));
            this.tbPaymentPrice.IsBenefitPrice = false;
            this.tbPaymentPrice.IsBuyPrice = false;
            this.tbPaymentPrice.Location = new System.Drawing.Point(529, 16);
            this.tbPaymentPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbPaymentPrice.MaxLength = 23;
            this.tbPaymentPrice.Name = "tbPaymentPrice";
            this.tbPaymentPrice.Price = "0";
            this.tbPaymentPrice.Size = new System.Drawing.Size(127, 28);
            this.tbPaymentPrice.TabIndex = 10000032;
            this.tbPaymentPrice.Tag = "B";
            this.tbPaymentPrice.Text = "0";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label6.Location = new System.Drawing.Point(223, 54);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 20);
            this.label6.TabIndex = 10000053;
            this.label6.Text = "شرح:";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label4.Location = new System.Drawing.Point(665, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 20);
            this.label4.TabIndex = 10000051;
            this.label4.Text = "مبلغ پرداختی:";
            // 
            // tbComments
            // 
            this.tbComments.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPaymentReturn, "xComments", true));
            this.tbComments.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbComments.Location = new System.Drawing.Point(6, 54);
            this.tbComments.Name = "tbComments";
            this.tbComments.Size = new System.Drawing.Size(216, 28);
            this.tbComments.TabIndex = 1;
            // 
            // cmxBankCode
            // 
            this.cmxBankCode.AutoSize = true;
            this.cmxBankCode.CodeListFilter = "";
            this.cmxBankCode.ComboCodeWidth = 106;
            this.cmxBankCode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsPaymentReturn, "xBankCode_", true));
            this.cmxBankCode.Filter = null;
            this.cmxBankCode.Font = new System.Drawing.Font("B Yekan", 10F);
            this.cmxBankCode.HasExistingBindingSource = false;
            this.cmxBankCode.lbAccountNameText = "نام:";
            this.cmxBankCode.lbCodeNameText = "";
            this.cmxBankCode.Location = new System.Drawing.Point(287, 54);
            this.cmxBankCode.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.cmxBankCode.Name = "cmxBankCode";
            this.cmxBankCode.ReadOnly = false;
            this.cmxBankCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxBankCode.SelectedIndex = -1;
            this.cmxBankCode.SelectedValue = ((object)(resources.GetObject("cmxBankCode.SelectedValue")));
            this.cmxBankCode.Size = new System.Drawing.Size(369, 27);
            this.cmxBankCode.TabIndex = 1000049;
            // 
            // tbAleki
            // 
            this.tbAleki.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPaymentReturn, "xComments", true));
            this.tbAleki.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbAleki.Location = new System.Drawing.Point(256, 144);
            this.tbAleki.Name = "tbAleki";
            this.tbAleki.Size = new System.Drawing.Size(10, 28);
            this.tbAleki.TabIndex = 10000057;
            this.tbAleki.Enter += new System.EventHandler(this.tbAleki_Enter);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label11.Location = new System.Drawing.Point(662, 57);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(98, 23);
            this.label11.TabIndex = 10000058;
            this.label11.Text = "دریافت کننده:   ";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbOrderPrice);
            this.groupBox3.Controls.Add(this.cmxDate);
            this.groupBox3.Controls.Add(this.cmxOrder);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.cmxCode);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.cmxOrderPrice);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new System.Drawing.Point(9, 42);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(770, 104);
            this.groupBox3.TabIndex = 10000049;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "مشخصات سفارش";
            // 
            // tbOrderPrice
            // 
            this.tbOrderPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbOrderPrice.BackColor = System.Drawing.SystemColors.Control;
            this.tbOrderPrice.ForeColor = System.Drawing.Color.Blue;
            this.tbOrderPrice.IsBenefitPrice = false;
            this.tbOrderPrice.IsBuyPrice = false;
            this.tbOrderPrice.Location = new System.Drawing.Point(19, 66);
            this.tbOrderPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbOrderPrice.MaxLength = 23;
            this.tbOrderPrice.Name = "tbOrderPrice";
            this.tbOrderPrice.Price = "0";
            this.tbOrderPrice.ReadOnly = true;
            this.tbOrderPrice.Size = new System.Drawing.Size(155, 28);
            this.tbOrderPrice.TabIndex = 10000045;
            this.tbOrderPrice.TabStop = false;
            this.tbOrderPrice.Tag = "B";
            this.tbOrderPrice.Text = "0";
            // 
            // cmxDate
            // 
            this.cmxDate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxDate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmxDate.AutoDropDown = true;
            this.cmxDate.BackColor = System.Drawing.SystemColors.Control;
            this.cmxDate.DataSource = this.bsPaymentCombo;
            this.cmxDate.DisplayMember = "xDate";
            this.cmxDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmxDate.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmxDate.ForeColor = System.Drawing.SystemColors.InfoText;
            this.cmxDate.FormattingEnabled = true;
            this.cmxDate.InFiltering = false;
            this.cmxDate.IntegralHeight = false;
            this.cmxDate.Location = new System.Drawing.Point(65, 30);
            this.cmxDate.Name = "cmxDate";
            this.cmxDate.ReadOnly = true;
            this.cmxDate.Size = new System.Drawing.Size(108, 28);
            this.cmxDate.TabIndex = 10000058;
            this.cmxDate.ValueMember = "xOrder_";
            this.cmxDate.WithEmptyRow = false;
            // 
            // bsPaymentCombo
            // 
            this.bsPaymentCombo.DataMember = "spOrderPayment_Combo";
            this.bsPaymentCombo.DataSource = this.dsPaymentReturn1;
            // 
            // cmxOrder
            // 
            this.cmxOrder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmxOrder.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsPaymentReturn, "xOrder_", true));
            this.cmxOrder.DataSource = this.bsPaymentCombo;
            this.cmxOrder.DisplayMember = "xNo";
            this.cmxOrder.Font = new System.Drawing.Font("B Yekan", 10F);
            this.cmxOrder.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmxOrder.Location = new System.Drawing.Point(372, 26);
            this.cmxOrder.Margin = new System.Windows.Forms.Padding(0);
            this.cmxOrder.Name = "cmxOrder";
            this.cmxOrder.ReadOnly = false;
            this.cmxOrder.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxOrder.SelectedIndex = -1;
            this.cmxOrder.SelectedValue = null;
            this.cmxOrder.Size = new System.Drawing.Size(280, 29);
            this.cmxOrder.TabIndex = 10000041;
            this.cmxOrder.ValueMember = "xOrder_";
            this.cmxOrder.OnButtonClick += new Components.ComboAndButtonControl.ButtonClick(this.cmxOrder_OnButtonClick);
            this.cmxOrder.SelectedValueChanged += new System.EventHandler(this.cmxOrder_SelectedValueChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label3.Location = new System.Drawing.Point(168, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 23);
            this.label3.TabIndex = 10000059;
            this.label3.Text = "تاریخ سفارش:";
            // 
            // cmxCode
            // 
            this.cmxCode.AutoSize = true;
            this.cmxCode.CodeListFilter = "";
            this.cmxCode.ComboCodeWidth = 106;
            this.cmxCode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsPaymentReturn, "xCode_", true));
            this.cmxCode.EnableAccountName = false;
            this.cmxCode.Filter = null;
            this.cmxCode.Font = new System.Drawing.Font("B Yekan", 10F);
            this.cmxCode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmxCode.HasExistingBindingSource = false;
            this.cmxCode.lbAccountNameText = "نام:";
            this.cmxCode.lbCodeNameText = "";
            this.cmxCode.Location = new System.Drawing.Point(281, 62);
            this.cmxCode.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.cmxCode.Name = "cmxCode";
            this.cmxCode.ReadOnly = true;
            this.cmxCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxCode.SelectedIndex = -1;
            this.cmxCode.SelectedValue = ((object)(resources.GetObject("cmxCode.SelectedValue")));
            this.cmxCode.Size = new System.Drawing.Size(371, 28);
            this.cmxCode.TabIndex = 1000050;
            this.cmxCode.SelectedIndexChange += new System.EventHandler(this.cmxCode_SelectedIndexChange_1);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label7.Location = new System.Drawing.Point(168, 66);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 23);
            this.label7.TabIndex = 10000054;
            this.label7.Text = "مبلغ سفارش:";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label10.Location = new System.Drawing.Point(658, 62);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(106, 27);
            this.label10.TabIndex = 10000057;
            this.label10.Text = "مشتری:";
            // 
            // cmxOrderPrice
            // 
            this.cmxOrderPrice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxOrderPrice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmxOrderPrice.AutoDropDown = true;
            this.cmxOrderPrice.BackColor = System.Drawing.SystemColors.Control;
            this.cmxOrderPrice.DataSource = this.bsPaymentCombo;
            this.cmxOrderPrice.DisplayMember = "xFinalPrice";
            this.cmxOrderPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmxOrderPrice.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmxOrderPrice.ForeColor = System.Drawing.SystemColors.InfoText;
            this.cmxOrderPrice.FormattingEnabled = true;
            this.cmxOrderPrice.InFiltering = false;
            this.cmxOrderPrice.IntegralHeight = false;
            this.cmxOrderPrice.Location = new System.Drawing.Point(42, 66);
            this.cmxOrderPrice.Name = "cmxOrderPrice";
            this.cmxOrderPrice.ReadOnly = true;
            this.cmxOrderPrice.Size = new System.Drawing.Size(10, 28);
            this.cmxOrderPrice.TabIndex = 10000060;
            this.cmxOrderPrice.ValueMember = "xOrder_";
            this.cmxOrderPrice.Visible = false;
            this.cmxOrderPrice.WithEmptyRow = false;
            this.cmxOrderPrice.SelectedIndexChanged += new System.EventHandler(this.cmxOrderPrice_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label2.Location = new System.Drawing.Point(655, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 20);
            this.label2.TabIndex = 10000049;
            this.label2.Text = "شماره سفارش:";
            // 
            // tbDate
            // 
            this.tbDate.DataBindings.Add(new System.Windows.Forms.Binding("Date", this.bsPaymentReturn, "xDate", true));
            this.tbDate.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbDate.ForeColor = System.Drawing.Color.White;
            this.tbDate.Location = new System.Drawing.Point(74, 13);
            this.tbDate.Name = "tbDate";
            this.tbDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbDate.Size = new System.Drawing.Size(108, 28);
            this.tbDate.TabIndex = 0;
            this.tbDate.Tag = 9999;
            this.tbDate.Text = "0001/01/01";
            this.tbDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.tbSumCredit);
            this.groupBox2.Controls.Add(this.tbSumDebit);
            this.groupBox2.Controls.Add(this.srRemain);
            this.groupBox2.Controls.Add(this.tbUnpaid);
            this.groupBox2.Controls.Add(this.tbCountRemained);
            this.groupBox2.Controls.Add(this.tbCountPaid);
            this.groupBox2.Controls.Add(this.tbFirstUnpaidDate);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.lbCreditRemain);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Location = new System.Drawing.Point(9, 249);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(770, 96);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "وضعیت حساب و اقساط";
            // 
            // tbSumCredit
            // 
            this.tbSumCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSumCredit.IsBenefitPrice = false;
            this.tbSumCredit.IsBuyPrice = false;
            this.tbSumCredit.Location = new System.Drawing.Point(340, 22);
            this.tbSumCredit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbSumCredit.MaxLength = 23;
            this.tbSumCredit.Name = "tbSumCredit";
            this.tbSumCredit.Price = "0";
            this.tbSumCredit.ReadOnly = true;
            this.tbSumCredit.Size = new System.Drawing.Size(129, 28);
            this.tbSumCredit.TabIndex = 1;
            this.tbSumCredit.TabStop = false;
            this.tbSumCredit.Tag = "B";
            this.tbSumCredit.Text = "0";
            // 
            // tbSumDebit
            // 
            this.tbSumDebit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSumDebit.IsBenefitPrice = false;
            this.tbSumDebit.IsBuyPrice = false;
            this.tbSumDebit.Location = new System.Drawing.Point(539, 22);
            this.tbSumDebit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbSumDebit.MaxLength = 23;
            this.tbSumDebit.Name = "tbSumDebit";
            this.tbSumDebit.Price = "0";
            this.tbSumDebit.ReadOnly = true;
            this.tbSumDebit.Size = new System.Drawing.Size(139, 28);
            this.tbSumDebit.TabIndex = 0;
            this.tbSumDebit.TabStop = false;
            this.tbSumDebit.Tag = "B";
            this.tbSumDebit.Text = "0";
            // 
            // srRemain
            // 
            this.srRemain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.srRemain.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.srRemain.Location = new System.Drawing.Point(25, 16);
            this.srRemain.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.srRemain.Name = "srRemain";
            this.srRemain.Number = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.srRemain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srRemain.ShortForm = false;
            this.srRemain.Size = new System.Drawing.Size(189, 29);
            this.srRemain.TabIndex = 2;
            this.srRemain.TabStop = false;
            this.srRemain.Tag = "B";
            this.srRemain.WithGoldenFormat = false;
            // 
            // tbUnpaid
            // 
            this.tbUnpaid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbUnpaid.BackColor = System.Drawing.SystemColors.Control;
            this.tbUnpaid.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbUnpaid.ForeColor = System.Drawing.Color.Blue;
            this.tbUnpaid.Location = new System.Drawing.Point(298, 57);
            this.tbUnpaid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbUnpaid.Name = "tbUnpaid";
            this.tbUnpaid.ReadOnly = true;
            this.tbUnpaid.Size = new System.Drawing.Size(91, 28);
            this.tbUnpaid.TabIndex = 10000044;
            this.tbUnpaid.TabStop = false;
            // 
            // tbCountRemained
            // 
            this.tbCountRemained.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCountRemained.BackColor = System.Drawing.SystemColors.Control;
            this.tbCountRemained.ForeColor = System.Drawing.Color.Blue;
            this.tbCountRemained.IsBenefitPrice = false;
            this.tbCountRemained.IsBuyPrice = false;
            this.tbCountRemained.Location = new System.Drawing.Point(444, 57);
            this.tbCountRemained.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbCountRemained.MaxLength = 23;
            this.tbCountRemained.Name = "tbCountRemained";
            this.tbCountRemained.Price = "0";
            this.tbCountRemained.ReadOnly = true;
            this.tbCountRemained.Size = new System.Drawing.Size(88, 28);
            this.tbCountRemained.TabIndex = 10000043;
            this.tbCountRemained.TabStop = false;
            this.tbCountRemained.Tag = "B";
            this.tbCountRemained.Text = "0";
            // 
            // tbCountPaid
            // 
            this.tbCountPaid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCountPaid.BackColor = System.Drawing.SystemColors.Control;
            this.tbCountPaid.ForeColor = System.Drawing.Color.Blue;
            this.tbCountPaid.IsBenefitPrice = false;
            this.tbCountPaid.IsBuyPrice = false;
            this.tbCountPaid.Location = new System.Drawing.Point(577, 57);
            this.tbCountPaid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbCountPaid.MaxLength = 23;
            this.tbCountPaid.Name = "tbCountPaid";
            this.tbCountPaid.Price = "0";
            this.tbCountPaid.ReadOnly = true;
            this.tbCountPaid.Size = new System.Drawing.Size(79, 28);
            this.tbCountPaid.TabIndex = 1000053;
            this.tbCountPaid.TabStop = false;
            this.tbCountPaid.Tag = "B";
            this.tbCountPaid.Text = "0";
            this.tbCountPaid.ReadOnlyChanged += new System.EventHandler(this.tbCountPaid_ReadOnlyChanged);
            // 
            // tbFirstUnpaidDate
            // 
            this.tbFirstUnpaidDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFirstUnpaidDate.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbFirstUnpaidDate.ForeColor = System.Drawing.SystemColors.Control;
            this.tbFirstUnpaidDate.Location = new System.Drawing.Point(4, 56);
            this.tbFirstUnpaidDate.Name = "tbFirstUnpaidDate";
            this.tbFirstUnpaidDate.ReadOnly = true;
            this.tbFirstUnpaidDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbFirstUnpaidDate.Size = new System.Drawing.Size(94, 28);
            this.tbFirstUnpaidDate.TabIndex = 1000053;
            this.tbFirstUnpaidDate.TabStop = false;
            this.tbFirstUnpaidDate.Tag = "";
            this.tbFirstUnpaidDate.Text = "0001/01/01";
            this.tbFirstUnpaidDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label21.Location = new System.Drawing.Point(84, 56);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(216, 24);
            this.label21.TabIndex = 10000042;
            this.label21.Text = "سررسید اولین قسط وصول نشده:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label20.Location = new System.Drawing.Point(385, 56);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(55, 24);
            this.label20.TabIndex = 10000041;
            this.label20.Text = "معوقه:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label19.Location = new System.Drawing.Point(531, 56);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(47, 24);
            this.label19.TabIndex = 10000040;
            this.label19.Text = "مانده:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbCreditRemain
            // 
            this.lbCreditRemain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCreditRemain.Font = new System.Drawing.Font("B Yekan", 10F);
            this.lbCreditRemain.Location = new System.Drawing.Point(202, 20);
            this.lbCreditRemain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbCreditRemain.Name = "lbCreditRemain";
            this.lbCreditRemain.Size = new System.Drawing.Size(99, 24);
            this.lbCreditRemain.TabIndex = 10000037;
            this.lbCreditRemain.Text = "مانده حساب:";
            this.lbCreditRemain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label17.Location = new System.Drawing.Point(457, 22);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(74, 24);
            this.label17.TabIndex = 1000054;
            this.label17.Text = "بستانکار:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label16.Location = new System.Drawing.Point(697, 22);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(71, 24);
            this.label16.TabIndex = 1000053;
            this.label16.Text = "بدهکار:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label18.Location = new System.Drawing.Point(643, 56);
            this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(121, 24);
            this.label18.TabIndex = 10000039;
            this.label18.Text = "مبلغ وصول شده:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label1.Location = new System.Drawing.Point(170, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 20);
            this.label1.TabIndex = 10000048;
            this.label1.Text = "تا ریخ:";
            // 
            // bsPaymentReturnDetails
            // 
            this.bsPaymentReturnDetails.DataSource = this.bsPaymentReturn;
            this.bsPaymentReturnDetails.DataMember = "spOrderPaymentReturn_Select_spOrderPaymentReturnDetails_Select";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // sqldaPersonel
            // 
            this.sqldaPersonel.SelectCommand = this.sqlCommand7;
            this.sqldaPersonel.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spPerson_Combo", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xCode_", "xCode_"),
                        new System.Data.Common.DataColumnMapping("xPerson_", "xPerson_"),
                        new System.Data.Common.DataColumnMapping("xCode", "xCode"),
                        new System.Data.Common.DataColumnMapping("xFullName", "xFullName"),
                        new System.Data.Common.DataColumnMapping("xKind", "xKind")})});
            // 
            // sqlCommand7
            // 
            this.sqlCommand7.CommandText = "dbo.spPerson_Combo";
            this.sqlCommand7.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand7.Connection = this.sqlConnection1;
            this.sqlCommand7.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@WithAll", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@Kind", System.Data.SqlDbType.Int, 4)});
            // 
            // sqldaPaymentReturnDetails
            // 
            this.sqldaPaymentReturnDetails.SelectCommand = this.sqlCommand8;
            this.sqldaPaymentReturnDetails.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spOrderPaymentReturnDetails_Select", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xOrder_", "xOrder_"),
                        new System.Data.Common.DataColumnMapping("xPrice", "xPrice"),
                        new System.Data.Common.DataColumnMapping("xUsanceDate", "xUsanceDate"),
                        new System.Data.Common.DataColumnMapping("xPaymentDate", "xPaymentDate"),
                        new System.Data.Common.DataColumnMapping("xPayedPrice", "xPayedPrice"),
                        new System.Data.Common.DataColumnMapping("xIsPayed", "xIsPayed"),
                        new System.Data.Common.DataColumnMapping("xOrderPaymentReturn_", "xOrderPaymentReturn_"),
                        new System.Data.Common.DataColumnMapping("xNo", "xNo")})});
            // 
            // sqlCommand8
            // 
            this.sqlCommand8.CommandText = "dbo.spOrderPaymentReturnDetails_Select";
            this.sqlCommand8.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand8.Connection = this.sqlConnection1;
            this.sqlCommand8.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xOrderPaymentReturn_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqldaPaymentReturn
            // 
            this.sqldaPaymentReturn.DeleteCommand = this.sqlCommand10;
            this.sqldaPaymentReturn.InsertCommand = this.sqlCommand11;
            this.sqldaPaymentReturn.SelectCommand = this.sqlCommand12;
            this.sqldaPaymentReturn.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spOrderPaymentReturn_Select", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xOrder_", "xOrder_"),
                        new System.Data.Common.DataColumnMapping("xPeriod_", "xPeriod_"),
                        new System.Data.Common.DataColumnMapping("xDate", "xDate"),
                        new System.Data.Common.DataColumnMapping("xPaperNo", "xPaperNo"),
                        new System.Data.Common.DataColumnMapping("xPrice", "xPrice"),
                        new System.Data.Common.DataColumnMapping("xArticle_", "xArticle_"),
                        new System.Data.Common.DataColumnMapping("xBankAd_", "xBankAd_"),
                        new System.Data.Common.DataColumnMapping("xCodeAd_", "xCodeAd_"),
                        new System.Data.Common.DataColumnMapping("xComments", "xComments"),
                        new System.Data.Common.DataColumnMapping("xUser_Creator_", "xUser_Creator_"),
                        new System.Data.Common.DataColumnMapping("xUser_Editor_", "xUser_Editor_"),
                        new System.Data.Common.DataColumnMapping("xBankCode_", "xBankCode_"),
                        new System.Data.Common.DataColumnMapping("xCode_", "xCode_"),
                        new System.Data.Common.DataColumnMapping("xFullName", "xFullName"),
                        new System.Data.Common.DataColumnMapping("xNo", "xNo"),
                        new System.Data.Common.DataColumnMapping("xOrderPaymentCode", "xOrderPaymentCode")})});
            this.sqldaPaymentReturn.UpdateCommand = this.sqlCommand13;
            // 
            // sqlCommand10
            // 
            this.sqlCommand10.CommandText = "dbo.spOrderPaymentReturn_Delete";
            this.sqlCommand10.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand10.Connection = this.sqlConnection1;
            this.sqlCommand10.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4, "x_")});
            // 
            // sqlCommand11
            // 
            this.sqlCommand11.CommandText = "dbo.spOrderPaymentReturn_Insert";
            this.sqlCommand11.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand11.Connection = this.sqlConnection1;
            this.sqlCommand11.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xDate", System.Data.SqlDbType.Char, 10, "xDate"),
            new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.Int, 4, "xPeriod_"),
            new System.Data.SqlClient.SqlParameter("@xComments", System.Data.SqlDbType.NVarChar, 500, "xComments"),
            new System.Data.SqlClient.SqlParameter("@xUser_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xArticle_", System.Data.SqlDbType.Int, 4, "xArticle_"),
            new System.Data.SqlClient.SqlParameter("@xBankCode_", System.Data.SqlDbType.Int, 4, "xBankCode_"),
            new System.Data.SqlClient.SqlParameter("@xCode_", System.Data.SqlDbType.Int, 4, "xCode_"),
            new System.Data.SqlClient.SqlParameter("@xPrice", System.Data.SqlDbType.BigInt, 8, "xPrice"),
            new System.Data.SqlClient.SqlParameter("@xOrder_", System.Data.SqlDbType.Int, 4, "xOrder_"),
            new System.Data.SqlClient.SqlParameter("@xPaperNo", System.Data.SqlDbType.NVarChar, 50, "xPaperNo")});
            // 
            // sqlCommand12
            // 
            this.sqlCommand12.CommandText = "dbo.spOrderPaymentReturn_Select";
            this.sqlCommand12.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand12.Connection = this.sqlConnection1;
            this.sqlCommand12.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlCommand13
            // 
            this.sqlCommand13.CommandText = "dbo.spOrderPaymentReturn_Update";
            this.sqlCommand13.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand13.Connection = this.sqlConnection1;
            this.sqlCommand13.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xDate", System.Data.SqlDbType.Char, 10, "xDate"),
            new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.Int, 4, "xPeriod_"),
            new System.Data.SqlClient.SqlParameter("@xComments", System.Data.SqlDbType.NVarChar, 500, "xComments"),
            new System.Data.SqlClient.SqlParameter("@xUser_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xArticle_", System.Data.SqlDbType.Int, 4, "xArticle_"),
            new System.Data.SqlClient.SqlParameter("@xBankCode_", System.Data.SqlDbType.Int, 4, "xBankCode_"),
            new System.Data.SqlClient.SqlParameter("@xCode_", System.Data.SqlDbType.Int, 4, "xCode_"),
            new System.Data.SqlClient.SqlParameter("@xPrice", System.Data.SqlDbType.BigInt, 8, "xPrice"),
            new System.Data.SqlClient.SqlParameter("@xOrder_", System.Data.SqlDbType.Int, 4, "xOrder_"),
            new System.Data.SqlClient.SqlParameter("@xPaperNo", System.Data.SqlDbType.NVarChar, 50, "xPaperNo"),
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4, "x_")});
            // 
            // sqldaOrderCombo
            // 
            this.sqldaOrderCombo.SelectCommand = this.sqlCommand3;
            this.sqldaOrderCombo.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spOrderPayment_Combo", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xOrder_", "xOrder_"),
                        new System.Data.Common.DataColumnMapping("xDate", "xDate"),
                        new System.Data.Common.DataColumnMapping("xNo", "xNo"),
                        new System.Data.Common.DataColumnMapping("xPaperNo", "xPaperNo"),
                        new System.Data.Common.DataColumnMapping("xOrderType_Name", "xOrderType_Name"),
                        new System.Data.Common.DataColumnMapping("xCode_", "xCode_"),
                        new System.Data.Common.DataColumnMapping("xOrderName", "xOrderName"),
                        new System.Data.Common.DataColumnMapping("xVisitorName", "xVisitorName"),
                        new System.Data.Common.DataColumnMapping("xFinalPrice", "xFinalPrice"),
                        new System.Data.Common.DataColumnMapping("xCurrencyName", "xCurrencyName")})});
            // 
            // sqlCommand3
            // 
            this.sqlCommand3.CommandText = "dbo.spOrderPayment_Combo";
            this.sqlCommand3.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand3.Connection = this.sqlConnection1;
            this.sqlCommand3.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null)});
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "dbo.spOrderPaymentReturn_CalcPrices";
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@x_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xDate", System.Data.SqlDbType.Char, 10),
            new System.Data.SqlClient.SqlParameter("@xOrder_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xFinePercent", System.Data.SqlDbType.Float, 8)});
            // 
            // sqldaGetReturnPrices
            // 
            this.sqldaGetReturnPrices.SelectCommand = this.sqlCommand1;
            this.sqldaGetReturnPrices.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spOrderPaymentReturn_CalcPrices", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xPrice", "xPrice")})});
            // 
            // sqldaGetPaymentStatus
            // 
            this.sqldaGetPaymentStatus.SelectCommand = this.sqlCommand2;
            this.sqldaGetPaymentStatus.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spGetOrderPaymentStatus", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xDebitFlow", "xDebitFlow"),
                        new System.Data.Common.DataColumnMapping("xCreditFlow", "xCreditFlow"),
                        new System.Data.Common.DataColumnMapping("xRemain", "xRemain"),
                        new System.Data.Common.DataColumnMapping("xPriceReceipt", "xPriceReceipt"),
                        new System.Data.Common.DataColumnMapping("xPriceRemain", "xPriceRemain"),
                        new System.Data.Common.DataColumnMapping("xPriceDelay", "xPriceDelay"),
                        new System.Data.Common.DataColumnMapping("xFirstReceintDate", "xFirstReceintDate")})});
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = "dbo.spGetOrderPaymentStatus";
            this.sqlCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand2.Connection = this.sqlConnection1;
            this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xOrder_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xCurPeriod_", System.Data.SqlDbType.Int, 4)});
            // 
            // frmOrderPaymentReturn
            // 
            this.AllowMaximize = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(794, 418);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "frmOrderPaymentReturn";
            this.Tag = "frmOrderPaymentReturn";
            this.Text = "دریافت اقساط سفارش";
            this.Load += new System.EventHandler(this.frmUser_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPaymentReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPaymentReturn1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPaymentCombo)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPaymentReturnDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPerson)).EndInit();
            this.ResumeLayout(false);

        }

        private Components.ComboAndButtonControl cmxOrder;
        private System.Data.SqlClient.SqlDataAdapter sqldaOrderCombo;
        private System.Data.SqlClient.SqlCommand sqlCommand3;
        /// <summary>
        /// cmxOrder, cmxDate and cmxOrderPrice all bind to this source, so they always show the
        /// same order row.
        /// </summary>
        private System.Windows.Forms.BindingSource bsPaymentCombo;
        private dsOrderPaymentReturn dsPaymentReturn1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Windows.Forms.Label label1;
        private System.Data.SqlClient.SqlCommand sqlCommand1;
        private System.Data.SqlClient.SqlDataAdapter sqldaGetReturnPrices;
        private System.Windows.Forms.BindingSource bsPaymentReturn;
        private Components.vshDataGridViewTextBoxColumn xUnitFarsiDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbAleki;
        private System.Windows.Forms.Label label11;
        private Components.vshDataGridViewTextBoxColumn xPaymentReturnDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xPaymentDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xRowDataGridViewTextBoxColumn;
        private Components.vshDataGridViewPriceTextBoxColumn xFinePriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private vshNavigator vshNavigator1;
        private System.Windows.Forms.Panel panel1;
        private Components.MslPrice tbPaymentPrice;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tbComments;
        private Accounting.SelectCode cmxBankCode;
        private Components.vshDateTextbox tbDate;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox tbUnpaid;
        private Components.MslPrice tbCountRemained;
        private Components.MslPrice tbCountPaid;
        private Components.vshDateTextbox tbFirstUnpaidDate;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lbCreditRemain;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Its data member is the dataset relation from receipts to their details, so it follows
        /// bsPaymentReturn's current row.
        /// </summary>
        private System.Windows.Forms.BindingSource bsPaymentReturnDetails;
        private Components.MslPrice tbSumCredit;
        private Components.MslPrice tbSumDebit;
        private Accounting.Hesab.ShowRemain srRemain;
        private System.Windows.Forms.TextBox tbPaperNo;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBox3;
        private Accounting.SelectCode cmxCode;
        private Components.MslPrice tbOrderPrice;
        private Components.vshComboBoxPro cmxDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private Components.vshComboBoxPro cmxOrderPrice;
        private System.Windows.Forms.Label label2;
        private System.Data.SqlClient.SqlDataAdapter sqldaPersonel;
        private System.Data.SqlClient.SqlCommand sqlCommand7;
        private System.Windows.Forms.BindingSource bsPerson;
        private System.Data.SqlClient.SqlDataAdapter sqldaPaymentReturnDetails;
        private System.Data.SqlClient.SqlCommand sqlCommand8;
        private System.Data.SqlClient.SqlDataAdapter sqldaPaymentReturn;
        private System.Data.SqlClient.SqlCommand sqlCommand10;
        private System.Data.SqlClient.SqlCommand sqlCommand11;
        private System.Data.SqlClient.SqlCommand sqlCommand12;
        private System.Data.SqlClient.SqlCommand sqlCommand13;
        /// <summary>
        /// Only GetPaymentStatus fills through this adapter, into a fresh table each time.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter sqldaGetPaymentStatus;
        private System.Data.SqlClient.SqlCommand sqlCommand2;
    }
}
