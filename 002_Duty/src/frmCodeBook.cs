/*
 * Shows the ledger of one record in a read-only grid, in one of two modes chosen by the
 * constructor flag: a code ledger (stored procedure, `mslDatagrid1`) or a matter ledger (table
 * function, `vshDataGridView1`). The constructor fills the chosen adapter's parameters and adds it
 * to `pdats`, which the navigator shares. `Load` then picks the matching binding source, sets up
 * the columns, moves to the last row and calls `SetSum` for the debit, credit and balance totals.
 * In code mode, `SetSum` also shows the count and sum of cheques returned by
 * `spChequeInNotReciptRemain`. Space or the select column marks rows into a second total, and
 * Enter or a row-header double-click opens the source document of the current code row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Lib;

namespace Duty
{
    public class frmCodeBook : Lib.frmBase
    {
        /// <summary>
        /// Fixed at construction; it decides which grid, adapter, columns, number format and cheque
        /// summary the form uses.
        /// </summary>
        private bool IsCode;
        /// <summary>
        /// The id passed as x_ in code mode; `SetSum` puts it into both of its ad hoc queries.
        /// </summary>
        private int _Code;
        private int _matter;

        private string Header = "";
        /// <summary>
        /// Points at `bsBookCode` or `bsMatterBook` once `Load` has run; `SetSum` iterates it, so
        /// it must be set before the first `SetSum` call.
        /// </summary>
        private BindingSource bsMainSource;

        private Components.vshDataGridView mslDatagrid1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbSumDebit;
        private System.Windows.Forms.TextBox tbSumCredit;
        private System.Windows.Forms.TextBox tbSelDebit;
        private System.Windows.Forms.TextBox tbSelCredit;
        private System.Data.SqlClient.SqlDataAdapter sqldaBookCode;
        private System.Data.SqlClient.SqlCommand sqlCommand1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private Duty.Output.ds.dsBookCode dsBookCode1;
        private System.Windows.Forms.BindingSource bsBookCode;
        private Lib.vshNavigator vshNavigator1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Data.SqlClient.SqlDataAdapter sqldaMatterBook;
        private System.Data.SqlClient.SqlCommand sqlCommand2;
        private System.Windows.Forms.BindingSource bsMatterBook;
        private Accounting.Hesab.ShowRemain showRemain1;
        private Accounting.Hesab.ShowRemain showRemain2;
        private Components.vshDataGridView vshDataGridView1;
        private Components.vshDataGridViewTextBoxColumn xDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xFactorDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xNoDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xDateDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xDescriptionDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xAmountDebitDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xAmountCreditDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xConditionDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xAmountRemainDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
        private System.Windows.Forms.Label lblSumCheque;
        private Accounting.Hesab.ShowRemain srSumCheque;
        private Components.vshDataGridViewTextBoxColumn dgvtbcxArticle_;
        private Components.vshDataGridViewTextBoxColumn xKind;
        private Components.vshDataGridViewTextBoxColumn dgvtbcxNo;
        private Components.vshDataGridViewTextBoxColumn dgvtbcxDate;
        private Components.vshDataGridViewTextBoxColumn dgvtbcxDescription;
        private Components.MslDataGridViewPriceTextBoxColumn dgvtbcxDebit;
        private Components.MslDataGridViewPriceTextBoxColumn dgvtbcxCredit;
        private Components.vshDataGridViewTextBoxColumn dgvtbcxCondition;
        private Components.MslDataGridViewPriceTextBoxColumn dgvtbcxRemain;
        private System.Windows.Forms.DataGridViewButtonColumn dgvtbcSelect;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// x_ is a code id when iscode is true and a matter id otherwise; Header becomes the form
        /// caption in `Load`.
        /// </summary>
        public frmCodeBook(bool iscode, int x_, string Header)
        {
            InitializeComponent();

            ShowStatusBar = false;

            IsCode = iscode;
            this.Navigator = vshNavigator1;

            // Only one grid is visible at a time; both sit at the same location, and the hidden
            // one keeps its columns.
            if (IsCode)
            {
                mslDatagrid1.Visible = true;
                vshDataGridView1.Visible = false;
                pdats.AddRange(new Datum.Organ[] { 
                new Datum.Organ(
                dsBookCode1,"fCodeBook", this.sqldaBookCode,
                false, null, null)});

                // The parameters are stored on the adapter's command here, before the form loads,
                // together with the current period from `Util.xCurPeriod_`.
                this.sqldaBookCode.SelectCommand.Parameters["@xCode_"].Value = x_;
                this.sqldaBookCode.SelectCommand.Parameters["@xPeriod_"].Value = Util.xCurPeriod_;

                _Code = x_;
            }
            else
            {
                // Matter mode hides the cheque summary, because `SetSum` returns before filling it
                // in this mode.
                lblSumCheque.Visible = false;
                srSumCheque.Visible = false;

                mslDatagrid1.Visible = false;
                vshDataGridView1.Visible = true;
                pdats.AddRange(new Datum.Organ[] { 
                new Datum.Organ(
                dsBookCode1,"fMatterBook", this.sqldaMatterBook,
                false, null, null)});

                this.sqldaMatterBook.SelectCommand.Parameters["@xMatter_"].Value = x_;
                this.sqldaMatterBook.SelectCommand.Parameters["@xPeriod_"].Value = Util.xCurPeriod_;
                // The depot argument is -1 when `Util.xMtterRemainWithDepot` is set and -2
                // otherwise.
                this.sqldaMatterBook.SelectCommand.Parameters["@xDepot_"].Value =
                    (Util.xMtterRemainWithDepot ? "-1" : "-2");

                _matter = x_;
            }

            // The navigator gets the same `pdats` list that was just filled with the single
            // `Organ` for this mode.
            Navigator.pdats = pdats;
            this.Header = Header;
        }

        /// <summary>
        /// Rebinds the navigator to the source for this mode, because the designer binds it to
        /// `bsBookCode` in both modes.
        /// </summary>
        private void frmUser_Load(object sender, EventArgs e)
        {
            if (IsCode)
                bsMainSource = bsBookCode;
            else
                bsMainSource = bsMatterBook;

            this.vshNavigator1.Bindingsrc = bsMainSource;
            this.Text = Header;

            if (IsCode)
            {
                Lib.GUI.SetHidenColumn(dgvtbcxArticle_);
                Lib.GUI.SetHidenColumn(xKind);
                Lib.GUI.SetCustomizeColumn(dgvtbcxCondition, true, "تش", Lib.GUI.W035, Components.CMP.CellKeyPress.none);
                // Inside this branch `IsCode` is true, so the conditional suffix is empty; in the
                // matter branch below it is always appended.
                Lib.GUI.SetPriceColumn(dgvtbcxCredit, true, "بستانکار" + (IsCode ? "" : "(حواله)"), Lib.GUI.W100);
                Lib.GUI.SetPriceColumn(dgvtbcxDebit, true, "بدهکار" + (IsCode ? "" : "(رسید)"), Lib.GUI.W100);
                Lib.GUI.SetCustomizeColumn(dgvtbcxDescription, true, "شرح", Lib.GUI.W250, Components.CMP.CellKeyPress.none);
                Lib.GUI.SetCustomizeColumn(dgvtbcxNo, true, "شماره", Lib.GUI.W050, Components.CMP.CellKeyPress.none);
                Lib.GUI.SetDateColumn(dgvtbcxDate, true, "");
                Lib.GUI.SetPriceColumn(dgvtbcxRemain, true, "مانده", Lib.GUI.W100);
            }
            else
            {
                Lib.GUI.SetHidenColumn(xFactorDataGridViewTextBoxColumn);
                Lib.GUI.SetHidenColumn(xDataGridViewTextBoxColumn);
                Lib.GUI.SetCustomizeColumn(xConditionDataGridViewTextBoxColumn, true, "تش", Lib.GUI.W035, Components.CMP.CellKeyPress.none);
                Lib.GUI.SetCustomizeColumn(xAmountCreditDataGridViewTextBoxColumn, true, "بستانکار" + (IsCode ? "" : "(حواله)"), Lib.GUI.W080);
                Lib.GUI.SetCustomizeColumn(xAmountDebitDataGridViewTextBoxColumn, true, "بدهکار" + (IsCode ? "" : "(رسید)"), Lib.GUI.W080);
                Lib.GUI.SetCustomizeColumn(xDescriptionDataGridViewTextBoxColumn, true, "شرح", Lib.GUI.W250, Components.CMP.CellKeyPress.none);
                Lib.GUI.SetCustomizeColumn(xNoDataGridViewTextBoxColumn, true, "شماره", Lib.GUI.W050, Components.CMP.CellKeyPress.none);
                Lib.GUI.SetDateColumn(xDateDataGridViewTextBoxColumn, true, "");
                Lib.GUI.SetCustomizeColumn(xAmountRemainDataGridViewTextBoxColumn, true, "مانده", Lib.GUI.W100);
                // The select column of the matter grid becomes a narrow, headerless button cell
                // that shows the mark.
                dataGridViewButtonColumn1.HeaderText = ""; dataGridViewButtonColumn1.Width = 20;
            }

            dgvtbcSelect.HeaderText = "";
            dgvtbcSelect.Width = 20;

            Lib.GUI.SetDataGridView(mslDatagrid1, false, SystemColors.Info, false);
            Lib.GUI.SetDataGridView(vshDataGridView1, false, SystemColors.Info, false);

            // Starts on the newest row, for example position 9 when there are 10 rows.
            bsMainSource.Position = bsMainSource.Count - 1;
            SetSum();
            if (IsCode)
                mslDatagrid1.Select();
            else
            {
                vshDataGridView1.Select();
            }
        }

        /// <summary>
        /// Totals every row of the bound list into the debit, credit and balance boxes; in code
        /// mode it then queries the cheque summary.
        /// </summary>
        private void SetSum()
        {
            decimal pDebitSum = 0; decimal pCreditSum = 0;
            // A DBNull or unparsable cell turns into an empty or bad string, so `TryParse` leaves
            // 0 and the row adds nothing.
            foreach (DataRowView row in bsMainSource.List)
            {
                decimal pDebit = 0;
                decimal pCredit = 0;

                if (IsCode)
                {
                    decimal.TryParse(row["xDebit"].ToString(), out pDebit);
                    decimal.TryParse(row["xCredit"].ToString(), out pCredit);
                }
                else
                {
                    decimal.TryParse(row["xAmountDebit"].ToString(), out pDebit);
                    decimal.TryParse(row["xAmountCredit"].ToString(), out pCredit);
                }

                pDebitSum = pDebitSum + pDebit;
                pCreditSum = pCreditSum + pCredit;

            }
            string forma;
            forma = "";

            // Code amounts use `RialFormat` and matter amounts use `DecimalFormat`;
            // `SetSelectedSum` makes the same choice.
            if (IsCode)
                forma = Lib.GUI.RialFormat;
            else
                forma = Lib.GUI.DecimalFormat;
            tbSumDebit.Text = pDebitSum.ToString(forma);
            tbSumCredit.Text = pCreditSum.ToString(forma);
            // The balance is debit minus credit; for example, 1500 debit and 400 credit shows
            // 1100.
            showRemain1.Number = pDebitSum - pCreditSum;

            // Matter mode ends here, so the cheque label stays hidden as the constructor left it.
            if (!IsCode)
                return;
            int count = 0;
            long remain = 0;
            // The right join returns a row for the code even when it has no person, and isnull
            // then gives -1.
            DataTable table = Lib.DataTier.GetTableData("select isnull(xKind, -1) as xkind from tPerson p right join tCode c3 on c3.xPerson_ = p.x_ where c3.x_ = "
                + _Code,
                CommandType.Text);
            string kind = "";
            if (table.Rows[0]["xKind"].ToString() == "True")
                kind = "0";
            else if (table.Rows[0]["xKind"].ToString() == "True")
                kind = "1";
            else
                kind = "-1";

            // Doubling each single quote keeps the start date inside the quoted literal of the
            // `Exec` text.
            string startDate = ("" + Lib.Util.xCurPeriodStartDate).Replace("'", "''");
            table = Lib.DataTier.GetTableData(
                    "Exec dbo.spChequeInNotReciptRemain " + _Code.ToString()
                    + ",'" + startDate + "','z'",
                CommandType.Text);

            // With no result row, the cheque label and amount keep whatever they showed before.
            if (table.Rows.Count < 1)
                return;

            // A value that fails to parse leaves remain or count at 0.
            long.TryParse(table.Rows[0]["xPriceNotReceipt"].ToString(), out remain);
            int.TryParse(table.Rows[0]["xCountNotReceipt"].ToString(), out count);
            lblSumCheque.Text = "چکهای دریافتی وصول نشده: " + count + " فقره";
            srSumCheque.Number = remain;
            lblSumCheque.Visible = srSumCheque.Visible = true;
        }

        private void mslDatagrid1_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Space toggles the current row's mark and then moves on; it is ignored when there is no
        /// current cell or when focus is in the select column, whose button content click already
        /// runs `SetSelectedSum`.
        /// </summary>
        private void mslDatagrid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Space ||
            (sender as Components.vshDataGridView).CurrentCell == null ||
            (sender as Components.vshDataGridView).CurrentCell.ColumnIndex == dgvtbcSelect.Index)
                return;
            SetSelectedSum();
            // Passes the event on to the navigator's next-button handler, the same step a click in
            // the select column takes.
            vshNavigator1.btnNext_Click(sender, e);
        }

        /// <summary>
        /// Matter-grid counterpart of the handler above; it does not test `CurrentCell` for null
        /// before reading its column.
        /// </summary>
        private void vshDataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Space
                || (sender as Components.vshDataGridView).CurrentCell.ColumnIndex == dataGridViewButtonColumn1.Index)
                return;
            SetSelectedSum();
            vshNavigator1.btnNext_Click(sender, e);
        }

        /// <summary>
        /// Toggles the mark on the current row, then rebuilds the selected totals from every marked
        /// row of the visible grid.
        /// </summary>
        private void SetSelectedSum()
        {
            DataGridViewCell cell = null;
            if (IsCode)
                cell = mslDatagrid1[dgvtbcSelect.Index, mslDatagrid1.CurrentRow.Index];
            else
                cell = vshDataGridView1[dataGridViewButtonColumn1.Index, vshDataGridView1.CurrentRow.Index];

            // The mark is kept in the Tag of the select cell: null counts as unmarked, so the
            // first toggle stores true.
            bool selected = (cell.Tag == null ? false : (bool)cell.Tag);
            cell.Tag = !selected;
            // `selected` holds the state before the toggle, so a row that was marked loses its
            // asterisk and orange background.
            cell.Value = selected ? "" : "*";
            var backcolor_ = selected ? Color.Empty : Color.Orange;
            if (IsCode)
                mslDatagrid1.Rows[mslDatagrid1.CurrentRow.Index].DefaultCellStyle.BackColor = backcolor_;
            else
                vshDataGridView1.Rows[vshDataGridView1.CurrentRow.Index].DefaultCellStyle.BackColor = backcolor_;

            decimal pCreditSum = 0; decimal pDebitSum = 0; decimal credit_; decimal debit_;
            credit_ = debit_ = 0;

            if (IsCode)
            {
                // Every row is rescanned instead of adjusting by the toggled row, so the totals
                // always equal the rows marked now; for example, marked rows with debits 200 and
                // 300 and a credit of 100 show 500, 100 and 400.
                foreach (DataGridViewRow row in mslDatagrid1.Rows)
                {
                    if ((row.Cells[dgvtbcSelect.Index].Tag == null ? false : (bool)row.Cells[dgvtbcSelect.Index].Tag))
                    {
                        // The amounts come from the grid cells' values, not from the bound data
                        // rows.
                        decimal.TryParse(row.Cells[dgvtbcxCredit.Index].Value.ToString(), out credit_);
                        decimal.TryParse(row.Cells[dgvtbcxDebit.Index].Value.ToString(), out debit_);
                        pCreditSum = pCreditSum + credit_;
                        pDebitSum = pDebitSum + debit_;
                    }
                }
            }
            else
            {
                foreach (DataGridViewRow row in vshDataGridView1.Rows)
                {
                    if ((row.Cells[dataGridViewButtonColumn1.Index].Tag == null ? false : (bool)row.Cells[dataGridViewButtonColumn1.Index].Tag))
                    {
                        decimal.TryParse(row.Cells[xAmountCreditDataGridViewTextBoxColumn.Index].Value.ToString(), out credit_);
                        decimal.TryParse(row.Cells[xAmountDebitDataGridViewTextBoxColumn.Index].Value.ToString(), out debit_);
                        pCreditSum = pCreditSum + credit_;
                        pDebitSum = pDebitSum + debit_;
                    }
                }
            }
            string forma;
            forma = "";

            if (IsCode)
                forma = Lib.GUI.RialFormat;
            else
                forma = Lib.GUI.DecimalFormat;
            tbSelCredit.Text = pCreditSum.ToString(forma);
            tbSelDebit.Text = pDebitSum.ToString(forma);

            showRemain2.Number = pDebitSum - pCreditSum;
        }

        #region cell select
        /// <summary>
        /// A click on the select button of a row marks it the same way Space does, then moves on.
        /// </summary>
        private void mslDatagrid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == dgvtbcSelect.Index)
            {
                SetSelectedSum();
                vshNavigator1.btnNext_Click(sender, e);
            }
        }

        private void vshDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == dataGridViewButtonColumn1.Index)
            {
                SetSelectedSum();
                vshNavigator1.btnNext_Click(sender, e);
            }
        }
        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only a left double-click on a row header counts; it reuses the Enter handler with a
        /// synthetic Enter key press.
        /// </summary>
        private void mslDatagrid1_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            mslDatagrid1_OnKeyEnterPress(sender, new KeyPressEventArgs(Convert.ToChar(Keys.Enter)));
        }

        /// <summary>
        /// Looks up the order's type, with -1 when the column is null, and opens the order dialog
        /// with type and id; it reads `Rows[0]`, so it expects the order to exist.
        /// </summary>
        private void OrderAdd(int Order_)
        {
            DataTable table = Lib.DataTier.GetTableData("select isnull(xType_, -1) as xType_ from tOrder   where  x_ = " + Order_,
                CommandType.Text);
            int xtype__ = int.Parse(table.Rows[0]["xType_"].ToString());

            DutyLib.frmOrderShowDialog(xtype__, Order_);
        }

        /// <summary>
        /// Both grids raise this handler. It opens the document behind the current row according to
        /// its kind. In matter mode order stays null, so nothing opens.
        /// </summary>
        private void mslDatagrid1_OnKeyEnterPress(object sender, KeyPressEventArgs e)
        {
            object order = null;
            object xkind = 0; ;
            int idx_;
            if (IsCode)
                idx_ = bsBookCode.Position;
            else
                idx_ = bsMatterBook.Position;

            // A negative position means there is no current row, so there is nothing to open.
            if (idx_ < 0) return;

            if (IsCode)
            {
                order = Navigator["xMaster_"];
                // The binding source position is used as the grid row index to read the hidden
                // kind column.
                xkind = mslDatagrid1[xKind.Index, idx_].Value;
            }

            // A null or DBNull master id skips every branch; kinds other than 0, 2, 6, 7 and 8 do
            // nothing either.
            if ((order == null ? DBNull.Value : order) != DBNull.Value)
            {
                if (xkind.ToString() == "0")
                {
                    Lib.ShowForms.ShowArticle(int.Parse(order.ToString()));
                }
                else if (xkind.ToString() == "2")
                {
                    // The cast unboxes, so `xMaster_` has to hold a boxed int here; kind 0 parses
                    // its text instead.
                    this.OrderAdd((int)order);
                }
                else if (xkind.ToString() == "7")
                {
                    OrderAdd((int)order);
                }
                else if (xkind.ToString() == "8")
                {
                    PayAdd((int)order);
                }
                else if (xkind.ToString() == "6")
                {
                    // Kind 6 opens the buy-back form with the current period and the row's
                    // `xRefx_` value.
                    frmOrderPaymentReturn frm = new frmOrderPaymentReturn(ShowForms.Which.BuyBack,
                        Util.xCurPeriod_.ToString(), Navigator["xRefx_"].ToString(), "");
                    frm.ShowDialog();
                }
            }
        }

        private void vshNavigator1_OnViewReport(object sender, CancelEventArgs e)
        {
            if (IsCode)
            {
            }
        }

        /// <summary>
        /// Works like `OrderAdd`, but reads the type from `tPay` and opens the pay dialog.
        /// </summary>
        private void PayAdd(int Pay_)
        {
            DataTable table = Lib.DataTier.GetTableData("select isnull(xType_, -1) as xType_ from tPay   where  x_ = " + Pay_,
                CommandType.Text);
            int xtype__ = int.Parse(table.Rows[0]["xType_"].ToString());

            DutyLib.frmPayShowDialog(xtype__, Pay_);
        }

        /// <summary>
        /// Both binding sources were created with `components`, so they are disposed with it.
        /// </summary>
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
        /// Builds the two overlaid grids, each bound to its own binding source over `dsBookCode1`.
        /// The code adapter calls `dbo.spCodeBook` with period and code. The matter adapter selects
        /// from `fMatterBookPeriod` with matter, period and depot. The navigator starts bound to
        /// `bsBookCode` and `mslDatagrid1`.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mslDatagrid1 = new Components.vshDataGridView();
            this.bsBookCode = new System.Windows.Forms.BindingSource(this.components);
            this.dsBookCode1 = new Duty.Output.ds.dsBookCode();
            this.label1 = new System.Windows.Forms.Label();
            this.tbSumDebit = new System.Windows.Forms.TextBox();
            this.tbSumCredit = new System.Windows.Forms.TextBox();
            this.tbSelDebit = new System.Windows.Forms.TextBox();
            this.tbSelCredit = new System.Windows.Forms.TextBox();
            this.sqldaBookCode = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.showRemain1 = new Accounting.Hesab.ShowRemain();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.showRemain2 = new Accounting.Hesab.ShowRemain();
            this.sqldaMatterBook = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.bsMatterBook = new System.Windows.Forms.BindingSource(this.components);
            this.vshDataGridView1 = new Components.vshDataGridView();
            this.xDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xFactorDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xNoDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xDateDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xDescriptionDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xAmountDebitDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xAmountCreditDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xConditionDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xAmountRemainDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.lblSumCheque = new System.Windows.Forms.Label();
            this.srSumCheque = new Accounting.Hesab.ShowRemain();
            this.dgvtbcxArticle_ = new Components.vshDataGridViewTextBoxColumn();
            this.xKind = new Components.vshDataGridViewTextBoxColumn();
            this.dgvtbcxNo = new Components.vshDataGridViewTextBoxColumn();
            this.dgvtbcxDate = new Components.vshDataGridViewTextBoxColumn();
            this.dgvtbcxDescription = new Components.vshDataGridViewTextBoxColumn();
            this.dgvtbcxDebit = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dgvtbcxCredit = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dgvtbcxCondition = new Components.vshDataGridViewTextBoxColumn();
            this.dgvtbcxRemain = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dgvtbcSelect = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mslDatagrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBookCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBookCode1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // mslDatagrid1
            // 
            this.mslDatagrid1.AllowUserToAddRows = false;
            this.mslDatagrid1.AllowUserToDeleteRows = false;
            this.mslDatagrid1.AllowUserToOrderColumns = true;
            this.mslDatagrid1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.mslDatagrid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.mslDatagrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mslDatagrid1.AutoGenerateColumns = false;
            this.mslDatagrid1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.mslDatagrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvtbcxArticle_,
            this.xKind,
            this.dgvtbcxNo,
            this.dgvtbcxDate,
            this.dgvtbcxDescription,
            this.dgvtbcxDebit,
            this.dgvtbcxCredit,
            this.dgvtbcxCondition,
            this.dgvtbcxRemain,
            this.dgvtbcSelect});
            this.mslDatagrid1.DataSource = this.bsBookCode;
            this.mslDatagrid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.mslDatagrid1.Location = new System.Drawing.Point(12, 14);
            this.mslDatagrid1.Name = "mslDatagrid1";
            this.mslDatagrid1.NextControl = null;
            this.mslDatagrid1.PerControl = null;
            this.mslDatagrid1.ReadOnly = true;
            this.mslDatagrid1.RowHeadersWidth = 40;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.mslDatagrid1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.mslDatagrid1.RowTemplate.Height = 26;
            this.mslDatagrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mslDatagrid1.Size = new System.Drawing.Size(700, 315);
            this.mslDatagrid1.TabIndex = 0;
            this.mslDatagrid1.OnKeyEnterPress += new System.Windows.Forms.KeyPressEventHandler(this.mslDatagrid1_OnKeyEnterPress);
            this.mslDatagrid1.DoubleClick += new System.EventHandler(this.mslDatagrid1_DoubleClick);
            this.mslDatagrid1.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.mslDatagrid1_RowHeaderMouseDoubleClick);
            this.mslDatagrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mslDatagrid1_KeyDown);
            this.mslDatagrid1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mslDatagrid1_CellContentClick);
            // 
            // bsBookCode
            // 
            this.bsBookCode.DataMember = "fCodeBook";
            this.bsBookCode.DataSource = this.dsBookCode1;
            // 
            // dsBookCode1
            // 
            this.dsBookCode1.DataSetName = "dsBookCode";
            this.dsBookCode1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(634, 17);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 25);
            this.label1.TabIndex = 1000006;
            this.label1.Text = "بدهکار:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSumDebit
            // 
            this.tbSumDebit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSumDebit.BackColor = System.Drawing.SystemColors.Control;
            this.tbSumDebit.CausesValidation = false;
            this.tbSumDebit.Location = new System.Drawing.Point(493, 17);
            this.tbSumDebit.Margin = new System.Windows.Forms.Padding(2);
            this.tbSumDebit.Name = "tbSumDebit";
            this.tbSumDebit.ReadOnly = true;
            this.tbSumDebit.Size = new System.Drawing.Size(139, 23);
            this.tbSumDebit.TabIndex = 0;
            this.tbSumDebit.TabStop = false;
            this.tbSumDebit.Text = "0";
            // 
            // tbSumCredit
            // 
            this.tbSumCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSumCredit.BackColor = System.Drawing.SystemColors.Control;
            this.tbSumCredit.CausesValidation = false;
            this.tbSumCredit.Location = new System.Drawing.Point(270, 17);
            this.tbSumCredit.Margin = new System.Windows.Forms.Padding(2);
            this.tbSumCredit.Name = "tbSumCredit";
            this.tbSumCredit.ReadOnly = true;
            this.tbSumCredit.Size = new System.Drawing.Size(139, 23);
            this.tbSumCredit.TabIndex = 1;
            this.tbSumCredit.TabStop = false;
            this.tbSumCredit.Text = "0";
            // 
            // tbSelDebit
            // 
            this.tbSelDebit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSelDebit.BackColor = System.Drawing.SystemColors.Control;
            this.tbSelDebit.CausesValidation = false;
            this.tbSelDebit.Location = new System.Drawing.Point(493, 19);
            this.tbSelDebit.Margin = new System.Windows.Forms.Padding(2);
            this.tbSelDebit.Name = "tbSelDebit";
            this.tbSelDebit.ReadOnly = true;
            this.tbSelDebit.Size = new System.Drawing.Size(139, 23);
            this.tbSelDebit.TabIndex = 0;
            this.tbSelDebit.TabStop = false;
            this.tbSelDebit.Text = "0";
            // 
            // tbSelCredit
            // 
            this.tbSelCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSelCredit.BackColor = System.Drawing.SystemColors.Control;
            this.tbSelCredit.CausesValidation = false;
            this.tbSelCredit.Location = new System.Drawing.Point(270, 19);
            this.tbSelCredit.Margin = new System.Windows.Forms.Padding(2);
            this.tbSelCredit.Name = "tbSelCredit";
            this.tbSelCredit.ReadOnly = true;
            this.tbSelCredit.Size = new System.Drawing.Size(139, 23);
            this.tbSelCredit.TabIndex = 1;
            this.tbSelCredit.TabStop = false;
            this.tbSelCredit.Text = "0";
            // 
            // sqldaBookCode
            // 
            this.sqldaBookCode.SelectCommand = this.sqlCommand1;
            this.sqldaBookCode.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spCodeBook", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xCode_", "xCode_"),
                        new System.Data.Common.DataColumnMapping("xFactor_", "xFactor_"),
                        new System.Data.Common.DataColumnMapping("xArticle_", "xArticle_"),
                        new System.Data.Common.DataColumnMapping("xNo", "xNo"),
                        new System.Data.Common.DataColumnMapping("xDate", "xDate"),
                        new System.Data.Common.DataColumnMapping("xDescription", "xDescription"),
                        new System.Data.Common.DataColumnMapping("xDebit", "xDebit"),
                        new System.Data.Common.DataColumnMapping("xCredit", "xCredit"),
                        new System.Data.Common.DataColumnMapping("xCondition", "xCondition"),
                        new System.Data.Common.DataColumnMapping("xRemain", "xRemain"),
                        new System.Data.Common.DataColumnMapping("xRegisterationDate", "xRegisterationDate")})});
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "dbo.spCodeBook";
            this.sqlCommand1.CommandType = System.Data.CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@RETURN_VALUE", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", System.Data.DataRowVersion.Current, null),
            new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.Int, 4),
            new System.Data.SqlClient.SqlParameter("@xCode_", System.Data.SqlDbType.Int, 4)});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=.;Initial Catalog=_Duty;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(415, 17);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 25);
            this.label3.TabIndex = 1000009;
            this.label3.Text = "بستانکار:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Location = new System.Drawing.Point(204, 14);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 25);
            this.label4.TabIndex = 1000010;
            this.label4.Text = "مانده:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.groupBox1.Controls.Add(this.showRemain1);
            this.groupBox1.Controls.Add(this.tbSumDebit);
            this.groupBox1.Controls.Add(this.tbSumCredit);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(12, 332);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(706, 47);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جمع";
            // 
            // showRemain1
            // 
            this.showRemain1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.showRemain1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.showRemain1.Location = new System.Drawing.Point(12, 14);
            this.showRemain1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.showRemain1.Name = "showRemain1";
            this.showRemain1.Number = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.showRemain1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.showRemain1.ShortForm = false;
            this.showRemain1.Size = new System.Drawing.Size(189, 30);
            this.showRemain1.TabIndex = 2;
            this.showRemain1.TabStop = false;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Location = new System.Drawing.Point(636, 19);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 25);
            this.label5.TabIndex = 1000011;
            this.label5.Text = "بدهکار:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Location = new System.Drawing.Point(412, 20);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 25);
            this.label2.TabIndex = 1000009;
            this.label2.Text = "بستانکار:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Location = new System.Drawing.Point(204, 20);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 25);
            this.label6.TabIndex = 1000010;
            this.label6.Text = "مانده:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.groupBox2.Controls.Add(this.showRemain2);
            this.groupBox2.Controls.Add(this.tbSelDebit);
            this.groupBox2.Controls.Add(this.tbSelCredit);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(12, 379);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(706, 52);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "انتخابی";
            // 
            // showRemain2
            // 
            this.showRemain2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.showRemain2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.showRemain2.Location = new System.Drawing.Point(12, 16);
            this.showRemain2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.showRemain2.Name = "showRemain2";
            this.showRemain2.Number = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.showRemain2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.showRemain2.ShortForm = false;
            this.showRemain2.Size = new System.Drawing.Size(189, 32);
            this.showRemain2.TabIndex = 2;
            this.showRemain2.TabStop = false;
            // 
            // sqldaMatterBook
            // 
            this.sqldaMatterBook.SelectCommand = this.sqlCommand2;
            this.sqldaMatterBook.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "fMatterBookPeriod", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("x_", "x_"),
                        new System.Data.Common.DataColumnMapping("xMatter_", "xMatter_"),
                        new System.Data.Common.DataColumnMapping("xDepot_", "xDepot_"),
                        new System.Data.Common.DataColumnMapping("xFactor_", "xFactor_"),
                        new System.Data.Common.DataColumnMapping("xNo", "xNo"),
                        new System.Data.Common.DataColumnMapping("xDate", "xDate"),
                        new System.Data.Common.DataColumnMapping("xDescription", "xDescription"),
                        new System.Data.Common.DataColumnMapping("xCountDebit", "xCountDebit"),
                        new System.Data.Common.DataColumnMapping("xCountCredit", "xCountCredit"),
                        new System.Data.Common.DataColumnMapping("xAmountDebit", "xAmountDebit"),
                        new System.Data.Common.DataColumnMapping("xAmountCredit", "xAmountCredit"),
                        new System.Data.Common.DataColumnMapping("xCondition", "xCondition"),
                        new System.Data.Common.DataColumnMapping("xCountRemain", "xCountRemain"),
                        new System.Data.Common.DataColumnMapping("xAmountRemain", "xAmountRemain"),
                        new System.Data.Common.DataColumnMapping("xDebit", "xDebit"),
                        new System.Data.Common.DataColumnMapping("xCredit", "xCredit"),
                        new System.Data.Common.DataColumnMapping("xParent", "xParent"),
                        new System.Data.Common.DataColumnMapping("xPriceDebit", "xPriceDebit")})});
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = "select * from dbo.fMatterBookPeriod(@xMatter_, @xPeriod_, @xDepot_)";
            this.sqlCommand2.Connection = this.sqlConnection1;
            this.sqlCommand2.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@xMatter_", System.Data.SqlDbType.Int),
            new System.Data.SqlClient.SqlParameter("@xPeriod_", System.Data.SqlDbType.Int),
            new System.Data.SqlClient.SqlParameter("@xDepot_", System.Data.SqlDbType.Int)});
            // 
            // vshNavigator1
            // 
            this.vshNavigator1.Bindingsrc = this.bsBookCode;
            this.vshNavigator1.BtnPading = 0;
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Image;
            this.vshNavigator1.CanUser = canUser1;
            this.vshNavigator1.ds = this.dsBookCode1;
            this.vshNavigator1.Editable = false;
            this.vshNavigator1.EnableDelete = false;
            this.vshNavigator1.EnableFirst = false;
            this.vshNavigator1.EnableInsert = false;
            this.vshNavigator1.EnableLast = false;
            this.vshNavigator1.EnableNext = false;
            this.vshNavigator1.EnableOnView = true;
            this.vshNavigator1.EnablePrevious = false;
            this.vshNavigator1.EnablePrint = false;
            this.vshNavigator1.EnableRefresh = false;
            this.vshNavigator1.EnableSave = false;
            this.vshNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GridView = this.mslDatagrid1;
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new System.Drawing.Point(171, 85);
            this.vshNavigator1.Name = "vshNavigator1";
            this.vshNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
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
            this.vshNavigator1.TabStop = false;
            this.vshNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_OnViewReport);
            // 
            // bsMatterBook
            // 
            this.bsMatterBook.DataMember = "fMatterBook";
            this.bsMatterBook.DataSource = this.dsBookCode1;
            // 
            // vshDataGridView1
            // 
            this.vshDataGridView1.AllowUserToAddRows = false;
            this.vshDataGridView1.AllowUserToDeleteRows = false;
            this.vshDataGridView1.AllowUserToOrderColumns = true;
            this.vshDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Info;
            this.vshDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.vshDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vshDataGridView1.AutoGenerateColumns = false;
            this.vshDataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.vshDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xDataGridViewTextBoxColumn,
            this.xFactorDataGridViewTextBoxColumn,
            this.xNoDataGridViewTextBoxColumn,
            this.xDateDataGridViewTextBoxColumn,
            this.xDescriptionDataGridViewTextBoxColumn,
            this.xAmountDebitDataGridViewTextBoxColumn,
            this.xAmountCreditDataGridViewTextBoxColumn,
            this.xConditionDataGridViewTextBoxColumn,
            this.xAmountRemainDataGridViewTextBoxColumn,
            this.dataGridViewButtonColumn1});
            this.vshDataGridView1.DataSource = this.bsMatterBook;
            this.vshDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.vshDataGridView1.Location = new System.Drawing.Point(12, 14);
            this.vshDataGridView1.Name = "vshDataGridView1";
            this.vshDataGridView1.NextControl = null;
            this.vshDataGridView1.PerControl = null;
            this.vshDataGridView1.ReadOnly = true;
            this.vshDataGridView1.RowHeadersWidth = 40;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.vshDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.vshDataGridView1.RowTemplate.Height = 26;
            this.vshDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.vshDataGridView1.Size = new System.Drawing.Size(706, 315);
            this.vshDataGridView1.TabIndex = 999999995;
            this.vshDataGridView1.OnKeyEnterPress += new System.Windows.Forms.KeyPressEventHandler(this.mslDatagrid1_OnKeyEnterPress);
            this.vshDataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vshDataGridView1_KeyDown);
            this.vshDataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.vshDataGridView1_CellContentClick);
            // 
            // xDataGridViewTextBoxColumn
            // 
            this.xDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.none;
            this.xDataGridViewTextBoxColumn.DataPropertyName = "x_";
            this.xDataGridViewTextBoxColumn.HeaderText = "x_";
            this.xDataGridViewTextBoxColumn.Name = "xDataGridViewTextBoxColumn";
            this.xDataGridViewTextBoxColumn.ReadOnly = true;
            this.xDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xDataGridViewTextBoxColumn.Width = 46;
            // 
            // xFactorDataGridViewTextBoxColumn
            // 
            this.xFactorDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.none;
            this.xFactorDataGridViewTextBoxColumn.DataPropertyName = "xFactor_";
            this.xFactorDataGridViewTextBoxColumn.HeaderText = "xFactor_";
            this.xFactorDataGridViewTextBoxColumn.Name = "xFactorDataGridViewTextBoxColumn";
            this.xFactorDataGridViewTextBoxColumn.ReadOnly = true;
            this.xFactorDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xFactorDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xFactorDataGridViewTextBoxColumn.Width = 82;
            // 
            // xNoDataGridViewTextBoxColumn
            // 
            this.xNoDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.none;
            this.xNoDataGridViewTextBoxColumn.DataPropertyName = "xNo";
            this.xNoDataGridViewTextBoxColumn.HeaderText = "xNo";
            this.xNoDataGridViewTextBoxColumn.Name = "xNoDataGridViewTextBoxColumn";
            this.xNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.xNoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xNoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xNoDataGridViewTextBoxColumn.Width = 54;
            // 
            // xDateDataGridViewTextBoxColumn
            // 
            this.xDateDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.none;
            this.xDateDataGridViewTextBoxColumn.DataPropertyName = "xDate";
            this.xDateDataGridViewTextBoxColumn.HeaderText = "xDate";
            this.xDateDataGridViewTextBoxColumn.Name = "xDateDataGridViewTextBoxColumn";
            this.xDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.xDateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xDateDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xDateDataGridViewTextBoxColumn.Width = 65;
            // 
            // xDescriptionDataGridViewTextBoxColumn
            // 
            this.xDescriptionDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.none;
            this.xDescriptionDataGridViewTextBoxColumn.DataPropertyName = "xDescription";
            this.xDescriptionDataGridViewTextBoxColumn.HeaderText = "xDescription";
            this.xDescriptionDataGridViewTextBoxColumn.Name = "xDescriptionDataGridViewTextBoxColumn";
            this.xDescriptionDataGridViewTextBoxColumn.ReadOnly = true;
            this.xDescriptionDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xDescriptionDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xDescriptionDataGridViewTextBoxColumn.Width = 102;
            // 
            // xAmountDebitDataGridViewTextBoxColumn
            // 
            this.xAmountDebitDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.none;
            this.xAmountDebitDataGridViewTextBoxColumn.DataPropertyName = "xAmountDebit";
            this.xAmountDebitDataGridViewTextBoxColumn.HeaderText = "xAmountDebit";
            this.xAmountDebitDataGridViewTextBoxColumn.Name = "xAmountDebitDataGridViewTextBoxColumn";
            this.xAmountDebitDataGridViewTextBoxColumn.ReadOnly = true;
            this.xAmountDebitDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xAmountDebitDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xAmountDebitDataGridViewTextBoxColumn.Width = 112;
            // 
            // xAmountCreditDataGridViewTextBoxColumn
            // 
            this.xAmountCreditDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.none;
            this.xAmountCreditDataGridViewTextBoxColumn.DataPropertyName = "xAmountCredit";
            this.xAmountCreditDataGridViewTextBoxColumn.HeaderText = "xAmountCredit";
            this.xAmountCreditDataGridViewTextBoxColumn.Name = "xAmountCreditDataGridViewTextBoxColumn";
            this.xAmountCreditDataGridViewTextBoxColumn.ReadOnly = true;
            this.xAmountCreditDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xAmountCreditDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xAmountCreditDataGridViewTextBoxColumn.Width = 117;
            // 
            // xConditionDataGridViewTextBoxColumn
            // 
            this.xConditionDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.none;
            this.xConditionDataGridViewTextBoxColumn.DataPropertyName = "xCondition";
            this.xConditionDataGridViewTextBoxColumn.HeaderText = "xCondition";
            this.xConditionDataGridViewTextBoxColumn.Name = "xConditionDataGridViewTextBoxColumn";
            this.xConditionDataGridViewTextBoxColumn.ReadOnly = true;
            this.xConditionDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xConditionDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xConditionDataGridViewTextBoxColumn.Width = 92;
            // 
            // xAmountRemainDataGridViewTextBoxColumn
            // 
            this.xAmountRemainDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.none;
            this.xAmountRemainDataGridViewTextBoxColumn.DataPropertyName = "xAmountRemain";
            this.xAmountRemainDataGridViewTextBoxColumn.HeaderText = "xAmountRemain";
            this.xAmountRemainDataGridViewTextBoxColumn.Name = "xAmountRemainDataGridViewTextBoxColumn";
            this.xAmountRemainDataGridViewTextBoxColumn.ReadOnly = true;
            this.xAmountRemainDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xAmountRemainDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xAmountRemainDataGridViewTextBoxColumn.Width = 126;
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.HeaderText = "Select";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.ReadOnly = true;
            this.dataGridViewButtonColumn1.Width = 49;
            // 
            // lblSumCheque
            // 
            this.lblSumCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumCheque.Location = new System.Drawing.Point(212, 437);
            this.lblSumCheque.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSumCheque.Name = "lblSumCheque";
            this.lblSumCheque.Size = new System.Drawing.Size(162, 25);
            this.lblSumCheque.TabIndex = 999999997;
            this.lblSumCheque.Text = "جمع چکهای وصول\u200Cنشده:";
            this.lblSumCheque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // srSumCheque
            // 
            this.srSumCheque.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.srSumCheque.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.srSumCheque.Location = new System.Drawing.Point(17, 434);
            this.srSumCheque.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.srSumCheque.Name = "srSumCheque";
            this.srSumCheque.Number = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.srSumCheque.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.srSumCheque.ShortForm = false;
            this.srSumCheque.Size = new System.Drawing.Size(190, 30);
            this.srSumCheque.TabIndex = 999999996;
            this.srSumCheque.TabStop = false;
            // 
            // dgvtbcxArticle_
            // 
            this.dgvtbcxArticle_.CellKeyPress = Components.CMP.CellKeyPress.none;
            this.dgvtbcxArticle_.DataPropertyName = "xArticle_";
            this.dgvtbcxArticle_.HeaderText = "xArticle_";
            this.dgvtbcxArticle_.Name = "dgvtbcxArticle_";
            this.dgvtbcxArticle_.ReadOnly = true;
            this.dgvtbcxArticle_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtbcxArticle_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvtbcxArticle_.Width = 82;
            // 
            // xKind
            // 
            this.xKind.CellKeyPress = Components.CMP.CellKeyPress.none;
            this.xKind.DataPropertyName = "xKind";
            this.xKind.HeaderText = "xKind";
            this.xKind.Name = "xKind";
            this.xKind.ReadOnly = true;
            // 
            // dgvtbcxNo
            // 
            this.dgvtbcxNo.CellKeyPress = Components.CMP.CellKeyPress.none;
            this.dgvtbcxNo.DataPropertyName = "xNo";
            this.dgvtbcxNo.HeaderText = "xNo";
            this.dgvtbcxNo.Name = "dgvtbcxNo";
            this.dgvtbcxNo.ReadOnly = true;
            this.dgvtbcxNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtbcxNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvtbcxNo.Width = 54;
            // 
            // dgvtbcxDate
            // 
            this.dgvtbcxDate.CellKeyPress = Components.CMP.CellKeyPress.none;
            this.dgvtbcxDate.DataPropertyName = "xDate";
            this.dgvtbcxDate.HeaderText = "xDate";
            this.dgvtbcxDate.Name = "dgvtbcxDate";
            this.dgvtbcxDate.ReadOnly = true;
            this.dgvtbcxDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtbcxDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvtbcxDate.Width = 65;
            // 
            // dgvtbcxDescription
            // 
            this.dgvtbcxDescription.CellKeyPress = Components.CMP.CellKeyPress.none;
            this.dgvtbcxDescription.DataPropertyName = "xDescription";
            this.dgvtbcxDescription.HeaderText = "xDescription";
            this.dgvtbcxDescription.Name = "dgvtbcxDescription";
            this.dgvtbcxDescription.ReadOnly = true;
            this.dgvtbcxDescription.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtbcxDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvtbcxDescription.Width = 102;
            // 
            // dgvtbcxDebit
            // 
            this.dgvtbcxDebit.CellKeyPress = Components.CMP.CellKeyPress.none;
            this.dgvtbcxDebit.DataPropertyName = "xDebit";
            this.dgvtbcxDebit.HeaderText = "xDebit";
            this.dgvtbcxDebit.Name = "dgvtbcxDebit";
            this.dgvtbcxDebit.ReadOnly = true;
            this.dgvtbcxDebit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtbcxDebit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvtbcxDebit.Width = 68;
            // 
            // dgvtbcxCredit
            // 
            this.dgvtbcxCredit.CellKeyPress = Components.CMP.CellKeyPress.none;
            this.dgvtbcxCredit.DataPropertyName = "xCredit";
            this.dgvtbcxCredit.HeaderText = "xCredit";
            this.dgvtbcxCredit.Name = "dgvtbcxCredit";
            this.dgvtbcxCredit.ReadOnly = true;
            this.dgvtbcxCredit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtbcxCredit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvtbcxCredit.Width = 73;
            // 
            // dgvtbcxCondition
            // 
            this.dgvtbcxCondition.CellKeyPress = Components.CMP.CellKeyPress.none;
            this.dgvtbcxCondition.DataPropertyName = "xCondition";
            this.dgvtbcxCondition.HeaderText = "xCondition";
            this.dgvtbcxCondition.Name = "dgvtbcxCondition";
            this.dgvtbcxCondition.ReadOnly = true;
            this.dgvtbcxCondition.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtbcxCondition.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvtbcxCondition.Width = 92;
            // 
            // dgvtbcxRemain
            // 
            this.dgvtbcxRemain.CellKeyPress = Components.CMP.CellKeyPress.none;
            this.dgvtbcxRemain.DataPropertyName = "xRemain";
            this.dgvtbcxRemain.HeaderText = "xRemain";
            this.dgvtbcxRemain.Name = "dgvtbcxRemain";
            this.dgvtbcxRemain.ReadOnly = true;
            this.dgvtbcxRemain.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtbcxRemain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvtbcxRemain.Width = 82;
            // 
            // dgvtbcSelect
            // 
            this.dgvtbcSelect.HeaderText = "Select";
            this.dgvtbcSelect.Name = "dgvtbcSelect";
            this.dgvtbcSelect.ReadOnly = true;
            this.dgvtbcSelect.Width = 49;
            // 
            // frmCodeBook
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(724, 486);
            this.Controls.Add(this.srSumCheque);
            this.Controls.Add(this.vshDataGridView1);
            this.Controls.Add(this.mslDatagrid1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.vshNavigator1);
            this.Controls.Add(this.lblSumCheque);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.CheckSecurity = false;
            this.Name = "frmBookCode";
            this.Tag = "frmBookCode";
            this.Text = "گردش یک حساب";
            this.Load += new System.EventHandler(this.frmUser_Load);
            this.Controls.SetChildIndex(this.lblSumCheque, 0);
            this.Controls.SetChildIndex(this.vshNavigator1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.mslDatagrid1, 0);
            this.Controls.SetChildIndex(this.vshDataGridView1, 0);
            this.Controls.SetChildIndex(this.srSumCheque, 0);
            ((System.ComponentModel.ISupportInitialize)(this.mslDatagrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBookCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBookCode1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
