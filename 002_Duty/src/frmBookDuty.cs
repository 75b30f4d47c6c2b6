/*
 * Shows a read-only ledger grid of rows from the spDutyBook stored procedure, with totals of the
 * remaining amounts and a running total of the rows the user marks. The constructor sets the four
 * procedure parameters on sqldaBookDuty and hands the adapter and dataset to the navigator through
 * pdats, so the grid shows whatever the navigator loads into dsBookDuty1. Load then arranges the
 * columns, moves to the last row and fills the overall totals. Space or a click on the select
 * button flips the mark on the current row, recomputes the marked totals and steps to the next
 * row. Enter or a double-click opens the order or payment behind the current row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using static Accounting.Hesab;
using Components;
using Duty.Output.ds;
using FastReport;
using Lib;
using static Lib.Datum;

namespace Duty
{
    public class frmBookDuty : frmBase
    {
        /// <summary>
        /// Type_ is kept for Load's column layout and for the dialogs opened from a row; xOrder_
        /// and Type only feed the query parameters.
        /// </summary>
        public frmBookDuty(int Type_, int xOrder_, int Type, string TypeName)
        {
            InitializeComponent();
            this.ShowStatusBar = false;
            this.Type_ = Type_;
            Navigator = vshNavigator1;

            pdats.AddRange(new[]
            {
                new Organ(dsBookDuty1, "spDutyBook", sqldaBookDuty, false, null, null),
            });

            // A caller's -1 for xOrder_ becomes -2 for both xOrder_ and Type before they reach the
            // procedure, whatever Type was passed.
            if (xOrder_ == -1)
            {
                xOrder_ = -2;
                Type = -2;
            }

            // The values are passed as text although the parameters are declared Int; SqlClient
            // converts them when the command runs. @xToday is a Char(10) parameter and takes the
            // current date from Util.
            sqldaBookDuty.SelectCommand.Parameters["@xType_"].Value = Type_.ToString();
            sqldaBookDuty.SelectCommand.Parameters["@xOrder_"].Value = xOrder_.ToString();
            sqldaBookDuty.SelectCommand.Parameters["@xType"].Value = Type.ToString();
            sqldaBookDuty.SelectCommand.Parameters["@xToday"].Value = Util.xCurDate;

            Navigator.pdats = pdats;

            // Header starts with a fixed prefix and gets TypeName appended; Load copies it into
            // the window title.
            Header += TypeName;
        }

        /// <summary>
        /// Picks the number format in SetSum and SetSelectedSum: RialFormat when true,
        /// DecimalFormat when false.
        /// </summary>
        private bool IsCode;
        /// <summary>
        /// Row key sent to the two database queries at the end of SetSum.
        /// </summary>
        private int _Code;
        private int Type_;
        private int _matter;
        private string Header = "گردش ";


        private void frmUser_Load(object sender, EventArgs e)
        {
            // The navigator follows bsMainSource, the bsBookDuty that the grid and SetSum read.
            if (IsCode)
                bsMainSource = bsBookDuty;
            else
                bsMainSource = bsBookDuty;
            vshNavigator1.Bindingsrc = bsMainSource;

            Text = Header;

            GUI.SetHidenColumn(dgvbtxOrder_);
            GUI.SetHidenColumn(dgvbtxCondition);
            GUI.SetHidenColumn(dgvbtxNo);
            GUI.SetCustomizeColumn(dgvbtxPaperNo, true, "قبض", GUI.W050, CMP.CellKeyPress.None);
            GUI.SetCustomizeColumn(xCommentDataGridViewTextBoxColumn1, true, "شرح", GUI.W300, CMP.CellKeyPress.None);
            GUI.SetCustomizeColumn(dgvbtxOrderPriceRem, true, "مانده ", GUI.W125, CMP.CellKeyPress.None);
            GUI.SetCustomizeColumn(dgvbtxPriceInRem, true, "مانده وصول شده", GUI.W125, CMP.CellKeyPress.None);
            GUI.SetCustomizeColumn(dgvbtxDate, true, "تاریخ", GUI.W100, CMP.CellKeyPress.None);
            GUI.SetCustomizeColumn(xYCount, true, "سال", GUI.W050, CMP.CellKeyPress.None);
            GUI.SetCustomizeColumn(xMCount, true, "ماه", GUI.W050, CMP.CellKeyPress.None);
            GUI.SetCustomizeColumn(xDCount, true, "روز", GUI.W050, CMP.CellKeyPress.None);
            GUI.SetCustomizeColumn(xCount, true, "تعداد", GUI.W050, CMP.CellKeyPress.None);
            GUI.SetCustomizeColumn(xMCount2, true, "ماه", GUI.W050, CMP.CellKeyPress.None);
            GUI.SetCustomizeColumn(xDCount2, true, "روز", GUI.W050, CMP.CellKeyPress.None);
            GUI.SetCustomizeColumn(xCount2, true, "تعداد", GUI.W050, CMP.CellKeyPress.None);

            GUI.SetDataGridView(vshDataGridView1, false, SystemColors.Info, false);

            // Starts the form on the last row of the list.
            bsMainSource.Position = bsMainSource.Count - 1;

            SetSum();

            // For Type_ 1 only, the year, month, day and count columns are grouped under one
            // merged header and the three second count columns under another, and the header row
            // is lowered from 90 to 69.
            if (Type_ == 1)
            {
                vshDataGridView1.MergedColomns = new List<Components.DataGridViewMrg.DataGridViewMergeColumn>();

                var ListNamaz = new List<DataGridViewColumn>();
                ListNamaz.AddRange(new List<DataGridViewColumn> { xYCount, xMCount, xDCount, xCount });
                var ListRoze = new List<DataGridViewColumn>();
                ListRoze.AddRange(new List<DataGridViewColumn> { xMCount2, xDCount2, xCount2 });

                vshDataGridView1.MergedColomns.Add(new DataGridViewMrg.DataGridViewMergeColumn("scrPray", "نماز", ListNamaz));
                vshDataGridView1.MergedColomns.Add(new DataGridViewMrg.DataGridViewMergeColumn("scrFast", "روزه", ListRoze));
                vshDataGridView1.ColumnHeadersHeight = 69;
            }

            // The chained assignment shows all seven count columns only for Type_ 1. The next line
            // then overrides xCount alone, so Type_ 4, for example, shows xCount while the other
            // six stay hidden.
            xDCount2.Visible = xCount2.Visible = xMCount2.Visible = xMCount.Visible = xDCount.Visible = xCount.Visible = xYCount.Visible = Type_ == 1;
            xCount.Visible = !(Type_ == 2 || Type_ == 3 || Type_ == 5 || Type_ == 6);

            vshDataGridView1.Select();
        }

        /// <summary>
        /// Adds xOrderPriceRem and xPriceInRem over every row in bsBookDuty's list. A value that
        /// fails to parse, such as an empty cell, counts as 0. With debit 1500 and credit 400, the
        /// remaining box gets 1100.
        /// </summary>
        private void SetSum()
        {
            decimal SumDebit = 0;
            decimal SumCredit = 0;

            foreach (DataRowView DR in bsBookDuty.List)
            {
                decimal SumDeb = 0;
                decimal SumCre = 0;
                decimal.TryParse(DR["xOrderPriceRem"].ToString(), out SumDeb);
                decimal.TryParse(DR["xPriceInRem"].ToString(), out SumCre);
                SumDebit += SumDeb;
                SumCredit += SumCre;
            }

            var FormatNumber = "";
            if (IsCode)
                FormatNumber = GUI.RialFormat;
            else
                FormatNumber = GUI.DecimalFormat;

            tbSumDebit.Text = SumDebit.ToString(FormatNumber);
            tbSumCredit.Text = SumCredit.ToString(FormatNumber);
            showRemain1.Number = SumDebit - SumCredit;

            // Only the IsCode path goes on to query the database.
            if (!IsCode) return;

            var xCountNotReceipt = 0;
            long xPriceNotReceipt = 0;

            var IsKind1 = DataTier.GetTableData("select isnull(xKind, -1) as xkind from tPerson p right join tCode c3 on c3.xPerson_ = p.x_ where c3.x_ = " + _Code, CommandType.Text);

            var ChequeNo = "";
            if (IsKind1.Rows[0]["xKind"].ToString() == "True")
                ChequeNo = "0";
            else if (IsKind1.Rows[0]["xKind"].ToString() == "True")
                ChequeNo = "1";
            else
                ChequeNo = "-1";

            var Cnt = DataTier.GetTableData("Exec dbo.spChequeInNotReciptRemain " + _Code + ",'" + Util.xCurPeriodStartDate + "','z'", CommandType.Text);
            // Stops when the procedure returns no row, so Rows[0] is read only when it exists.
            if (Cnt.Rows.Count < 1) return;

            long.TryParse(Cnt.Rows[0]["xPriceNotReceipt"].ToString(), out xPriceNotReceipt);
            int.TryParse(Cnt.Rows[0]["xCountNotReceipt"].ToString(), out xCountNotReceipt);

        }

        private void mslDatagrid1_KeyDown(object sender, KeyEventArgs e)
        {
            // Space on the select column is skipped because the button cell raises
            // CellContentClick itself, which would otherwise flip the mark twice.
            if (e.KeyCode != Keys.Space || (sender as vshDataGridView).CurrentCell.ColumnIndex == dgvtbcSelect.Index) return;

            SetSelectedSum();
            vshNavigator1.btnNext_Click(sender, e);


        }

        private void vshDataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Same as the handler above, but it also returns when the grid has no current cell, as
            // with an empty list.
            if (e.KeyCode != Keys.Space || (sender as vshDataGridView).CurrentCell == null || (sender as vshDataGridView).CurrentCell.ColumnIndex == dgvtbcSelect.Index) return;

            SetSelectedSum();
            vshNavigator1.btnNext_Click(sender, e);
        }

        /// <summary>
        /// Needs a current row. The mark lives in the select cell's Tag as a bool, with null
        /// counting as unmarked. The cell text and row colour only mirror it.
        /// </summary>
        private void SetSelectedSum()
        {
            DataGridViewCell cel = null;

            cel = vshDataGridView1[dgvtbcSelect.Index, vshDataGridView1.CurrentRow.Index];

            var Kind = (bool)(cel.Tag ?? false);
            cel.Tag = !Kind;
            cel.Value = Kind ? "" : "*";
            // Color.Empty clears the row's own back colour, so the grid's default and alternating
            // colours show again.
            var color = Kind ? new Color() : Color.Orange;

            this.vshDataGridView1.Rows[this.vshDataGridView1.CurrentRow.Index].DefaultCellStyle.BackColor = color;

            // Rebuilds the marked totals from scratch over all grid rows on every toggle instead
            // of adjusting them. Marking rows with debits 200 and 300 and a credit of 100 gives
            // 500, 100 and a remaining of 400.
            decimal SumDebitSel = 0;
            decimal SumCreditSel = 0;

            foreach (DataGridViewRow row in this.vshDataGridView1.Rows)
            {
                if ((bool)(row.Cells[dgvtbcSelect.Index].Tag ?? false))
                {
                    decimal SumDeb = 0;
                    decimal SumCre = 0;

                    decimal.TryParse(row.Cells[dgvbtxPriceInRem.Index].Value.ToString(), out SumCre);
                    decimal.TryParse(row.Cells[dgvbtxOrderPriceRem.Index].Value.ToString(), out SumDeb);

                    SumDebitSel += SumDeb;
                    SumCreditSel += SumCre;
                }
            }

            var FormatNumber = "";
            if (IsCode)
                FormatNumber = GUI.RialFormat;
            else
                FormatNumber = GUI.DecimalFormat;

            tbSelCredit.Text = SumCreditSel.ToString(FormatNumber);
            tbSelDebit.Text = SumDebitSel.ToString(FormatNumber);
            showRemain2.Number = SumDebitSel - SumCreditSel;
        }

        private void mslDatagrid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the select button count; clicks on other cells do nothing here.
            if (e.ColumnIndex == dgvtbcSelect.Index)
            {
                SetSelectedSum();
                vshNavigator1.btnNext_Click(sender, e);
            }
        }

        private void vshDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == dgvtbcSelect.Index)
            {
                SetSelectedSum();
                vshNavigator1.btnNext_Click(sender, e);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// xIO on the current row decides which record xRefx_ points to: true opens it as an order,
        /// false as a payment. Both dialogs get the form's Type_. bool.Parse and int.Parse throw if
        /// the row holds text they cannot read.
        /// </summary>
        private void mslDatagrid1_OnKeyEnterPress(object sender, KeyPressEventArgs e)
        {
            var dtr = bsBookDuty.Current as DataRowView;
            if (dtr == null) return;
            if (bool.Parse(dtr["xIO"].ToString()))
            {
                var xOrder = int.Parse(dtr["xRefx_"].ToString());
                DutyLib.frmOrderShowDialog(Type_, xOrder);
            }
            else
            {
                var xPay_ = int.Parse(dtr["xRefx_"].ToString());
                DutyLib.frmPayShowDialog(Type_, xPay_);
            }
        }

        private void vshDataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A cell double-click is routed to the Enter handler with a made-up Enter key, so both
            // gestures open the same dialog.
            mslDatagrid1_OnKeyEnterPress(sender, new KeyPressEventArgs((char)Keys.Enter));
        }

        private void mslDatagrid1_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the left mouse button opens the row's dialog from the row header.
            if (e.Button != MouseButtons.Left) return;
            mslDatagrid1_OnKeyEnterPress(sender, new KeyPressEventArgs((char)Keys.Enter));
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The grid and navigator bind to bsBookDuty over dsBookDuty1's
        /// spDutyBook table, and the adapter maps each procedure column to the same name.
        /// sqlCommand1 declares the same parameters the constructor fills, and the grid's key,
        /// click, double-click and Enter events are wired to the vshDataGridView1_ handlers and the
        /// Enter handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.bsBookDuty = new BindingSource(this.components);
            this.dsBookDuty1 = new Duty.Output.ds.dsBookDuty();
            this.label1 = new Label();
            this.tbSumDebit = new TextBox();
            this.tbSumCredit = new TextBox();
            this.tbSelDebit = new TextBox();
            this.tbSelCredit = new TextBox();
            this.sqldaBookDuty = new SqlDataAdapter();
            this.sqlCommand1 = new SqlCommand();
            this.sqlConnection1 = new SqlConnection();
            this.label3 = new Label();
            this.label4 = new Label();
            this.groupBox1 = new GroupBox();
            this.showRemain1 = new Accounting.Hesab.ShowRemain();
            this.label5 = new Label();
            this.label2 = new Label();
            this.label6 = new Label();
            this.groupBox2 = new GroupBox();
            this.showRemain2 = new Accounting.Hesab.ShowRemain();
            this.sqldaMatterBook = new SqlDataAdapter();
            this.sqlCommand2 = new SqlCommand();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.vshDataGridView1 = new Components.DataGridViewMrg();
            this.bsMatterBook = new BindingSource(this.components);
            this.dgvbtxOrder_ = new Components.vshDataGridViewTextBoxColumn();
            this.dgvbtxNo = new Components.vshDataGridViewTextBoxColumn();
            this.dgvbtxPaperNo = new Components.vshDataGridViewTextBoxColumn();
            this.dgvbtxDate = new Components.vshDataGridViewTextBoxColumn();
            this.xCommentDataGridViewTextBoxColumn1 = new Components.vshDataGridViewTextBoxColumn();
            this.xYCount = new Components.vshDataGridViewTextBoxColumn();
            this.xMCount = new Components.vshDataGridViewTextBoxColumn();
            this.xDCount = new Components.vshDataGridViewTextBoxColumn();
            this.xCount = new Components.vshDataGridViewTextBoxColumn();
            this.xMCount2 = new Components.vshDataGridViewTextBoxColumn();
            this.xDCount2 = new Components.vshDataGridViewTextBoxColumn();
            this.xCount2 = new Components.vshDataGridViewTextBoxColumn();
            this.xPriceOut = new Components.MslDataGridViewPriceTextBoxColumn();
            this.xPriceIn = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dgvbtxOrderPriceRem = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dgvbtxPriceInRem = new Components.MslDataGridViewPriceTextBoxColumn();
            this.dgvbtxCondition = new Components.vshDataGridViewTextBoxColumn();
            this.dgvtbcSelect = new DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bsBookDuty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBookDuty1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterBook)).BeginInit();
            this.SuspendLayout();
            // 
            // bsBookDuty
            // 
            this.bsBookDuty.DataMember = "spDutyBook";
            this.bsBookDuty.DataSource = this.dsBookDuty1;
            // 
            // dsBookDuty1
            // 
            this.dsBookDuty1.DataSetName = "dsBookDuty";
            this.dsBookDuty1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.Font = new Font("B Yekan", 10F);
            this.label1.Location = new Point(904, 17);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(62, 25);
            this.label1.TabIndex = 1000006;
            this.label1.Text = "بدهکار:";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbSumDebit
            // 
            this.tbSumDebit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbSumDebit.BackColor = SystemColors.Control;
            this.tbSumDebit.CausesValidation = false;
            this.tbSumDebit.Font = new Font("B Yekan", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tbSumDebit.Location = new Point(763, 17);
            this.tbSumDebit.Margin = new Padding(2);
            this.tbSumDebit.Name = "tbSumDebit";
            this.tbSumDebit.ReadOnly = true;
            this.tbSumDebit.Size = new Size(139, 28);
            this.tbSumDebit.TabIndex = 0;
            this.tbSumDebit.TabStop = false;
            this.tbSumDebit.Text = "0";
            // 
            // tbSumCredit
            // 
            this.tbSumCredit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbSumCredit.BackColor = SystemColors.Control;
            this.tbSumCredit.CausesValidation = false;
            this.tbSumCredit.Font = new Font("B Yekan", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tbSumCredit.Location = new Point(540, 17);
            this.tbSumCredit.Margin = new Padding(2);
            this.tbSumCredit.Name = "tbSumCredit";
            this.tbSumCredit.ReadOnly = true;
            this.tbSumCredit.Size = new Size(139, 28);
            this.tbSumCredit.TabIndex = 1;
            this.tbSumCredit.TabStop = false;
            this.tbSumCredit.Text = "0";
            // 
            // tbSelDebit
            // 
            this.tbSelDebit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbSelDebit.BackColor = SystemColors.Control;
            this.tbSelDebit.CausesValidation = false;
            this.tbSelDebit.Font = new Font("B Yekan", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tbSelDebit.Location = new Point(763, 19);
            this.tbSelDebit.Margin = new Padding(2);
            this.tbSelDebit.Name = "tbSelDebit";
            this.tbSelDebit.ReadOnly = true;
            this.tbSelDebit.Size = new Size(139, 28);
            this.tbSelDebit.TabIndex = 0;
            this.tbSelDebit.TabStop = false;
            this.tbSelDebit.Text = "0";
            // 
            // tbSelCredit
            // 
            this.tbSelCredit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbSelCredit.BackColor = SystemColors.Control;
            this.tbSelCredit.CausesValidation = false;
            this.tbSelCredit.Font = new Font("B Yekan", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tbSelCredit.Location = new Point(540, 19);
            this.tbSelCredit.Margin = new Padding(2);
            this.tbSelCredit.Name = "tbSelCredit";
            this.tbSelCredit.ReadOnly = true;
            this.tbSelCredit.Size = new Size(139, 28);
            this.tbSelCredit.TabIndex = 1;
            this.tbSelCredit.TabStop = false;
            this.tbSelCredit.Text = "0";
            // 
            // sqldaBookDuty
            // 
            this.sqldaBookDuty.SelectCommand = this.sqlCommand1;
            this.sqldaBookDuty.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "spDutyBook", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("xCode_", "xCode_"),
                        new System.Data.Common.DataColumnMapping("t", "t"),
                        new System.Data.Common.DataColumnMapping("xOrder_", "xOrder_"),
                        new System.Data.Common.DataColumnMapping("xPay_", "xPay_"),
                        new System.Data.Common.DataColumnMapping("xPaperNo", "xPaperNo"),
                        new System.Data.Common.DataColumnMapping("xNo", "xNo"),
                        new System.Data.Common.DataColumnMapping("xDate", "xDate"),
                        new System.Data.Common.DataColumnMapping("xTypeName", "xTypeName"),
                        new System.Data.Common.DataColumnMapping("xOrderPriceRem", "xOrderPriceRem"),
                        new System.Data.Common.DataColumnMapping("xPriceInRem", "xPriceInRem"),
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
            this.sqlCommand1.CommandText = "dbo.spDutyBook";
            this.sqlCommand1.CommandType = CommandType.StoredProcedure;
            this.sqlCommand1.Connection = this.sqlConnection1;
            this.sqlCommand1.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, false, ((byte)(0)), ((byte)(0)), "", DataRowVersion.Current, null),
            new SqlParameter("@xType_", SqlDbType.Int, 4),
            new SqlParameter("@xOrder_", SqlDbType.Int, 4),
            new SqlParameter("@xType", SqlDbType.Int, 4),
            new SqlParameter("@xToday", SqlDbType.Char, 10)});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=devhost.example\\sql2000;Initial Catalog=_Duty;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.Font = new Font("B Yekan", 10F);
            this.label3.Location = new Point(685, 17);
            this.label3.Margin = new Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(67, 25);
            this.label3.TabIndex = 1000009;
            this.label3.Text = "بستانکار:";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label4.Font = new Font("B Yekan", 10F);
            this.label4.Location = new Point(474, 14);
            this.label4.Margin = new Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(55, 25);
            this.label4.TabIndex = 1000010;
            this.label4.Text = "مانده:";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.BackColor = Color.FromArgb(192, 255, 255);
            this.groupBox1.Controls.Add(this.showRemain1);
            this.groupBox1.Controls.Add(this.tbSumDebit);
            this.groupBox1.Controls.Add(this.tbSumCredit);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new Point(12, 543);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(976, 47);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جمع";
            // 
            // showRemain1
            // 
            this.showRemain1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.showRemain1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.showRemain1.Location = new Point(282, 14);
            this.showRemain1.Margin = new Padding(3, 5, 3, 5);
            this.showRemain1.Name = "showRemain1";
            this.showRemain1.Number = new decimal(new int[] { 0, 0, 0, 0 });
            this.showRemain1.RightToLeft = RightToLeft.Yes;
            this.showRemain1.ShortForm = false;
            this.showRemain1.Size = new Size(189, 30);
            this.showRemain1.TabIndex = 2;
            this.showRemain1.TabStop = false;
            this.showRemain1.Tag = "B";
            this.showRemain1.WithGoldenFormat = false;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.Font = new Font("B Yekan", 10F);
            this.label5.Location = new Point(906, 19);
            this.label5.Margin = new Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(60, 25);
            this.label5.TabIndex = 1000011;
            this.label5.Text = "بدهکار:";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.Font = new Font("B Yekan", 10F);
            this.label2.Location = new Point(682, 20);
            this.label2.Margin = new Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(70, 25);
            this.label2.TabIndex = 1000009;
            this.label2.Text = "بستانکار:";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.Font = new Font("B Yekan", 10F);
            this.label6.Location = new Point(474, 20);
            this.label6.Margin = new Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(52, 25);
            this.label6.TabIndex = 1000010;
            this.label6.Text = "مانده:";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox2.BackColor = Color.FromArgb(192, 255, 192);
            this.groupBox2.Controls.Add(this.showRemain2);
            this.groupBox2.Controls.Add(this.tbSelDebit);
            this.groupBox2.Controls.Add(this.tbSelCredit);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new Point(12, 590);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(976, 52);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "انتخابی";
            // 
            // showRemain2
            // 
            this.showRemain2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.showRemain2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.showRemain2.Location = new Point(282, 16);
            this.showRemain2.Margin = new Padding(3, 5, 3, 5);
            this.showRemain2.Name = "showRemain2";
            this.showRemain2.Number = new decimal(new int[] { 0, 0, 0, 0 });
            this.showRemain2.RightToLeft = RightToLeft.Yes;
            this.showRemain2.ShortForm = false;
            this.showRemain2.Size = new Size(189, 32);
            this.showRemain2.TabIndex = 2;
            this.showRemain2.TabStop = false;
            this.showRemain2.Tag = "B";
            this.showRemain2.WithGoldenFormat = false;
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
                        new System.Data.Common.DataColumnMapping("xOrderPriceRem", "xOrderPriceRem"),
                        new System.Data.Common.DataColumnMapping("xPriceInRem", "xPriceInRem"),
                        new System.Data.Common.DataColumnMapping("xParent", "xParent"),
                        new System.Data.Common.DataColumnMapping("xPriceDebit", "xPriceDebit")})});
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = "select * from dbo.fMatterBookPeriod(@xMatter_, @xPeriod_, @xDepot_)";
            this.sqlCommand2.Connection = this.sqlConnection1;
            this.sqlCommand2.Parameters.AddRange(new SqlParameter[] {
            new SqlParameter("@xMatter_", SqlDbType.Int),
            new SqlParameter("@xPeriod_", SqlDbType.Int),
            new SqlParameter("@xDepot_", SqlDbType.Int)});
            // 
            // vshNavigator1
            // 
            this.vshNavigator1.AccessibleRole = AccessibleRole.None;
            this.vshNavigator1.AddNewItem = null;
            this.vshNavigator1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.vshNavigator1.AskBeforeSave = true;
            this.vshNavigator1.AutoSaveAndInsertNewRowOnLastRow = false;
            this.vshNavigator1.AutoSize = false;
            this.vshNavigator1.Bindingsrc = this.bsBookDuty;
            this.vshNavigator1.btnInsertIsClickedNow = false;
            this.vshNavigator1.BtnPading = 0;
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Image;
            this.vshNavigator1.CanUser = canUser1;
            this.vshNavigator1.CheckBeforeArticlePermission = false;
            this.vshNavigator1.CountItemFormat = " از ";
            this.vshNavigator1.Dock = DockStyle.None;
            this.vshNavigator1.ds = this.dsBookDuty1;
            this.vshNavigator1.Editable = false;
            this.vshNavigator1.EnableDelete = false;
            this.vshNavigator1.EnableEdit = false;
            this.vshNavigator1.EnableFirst = false;
            this.vshNavigator1.EnableInsert = false;
            this.vshNavigator1.EnableLast = false;
            this.vshNavigator1.EnableNext = false;
            this.vshNavigator1.EnableOnView = true;
            this.vshNavigator1.EnablePrevious = false;
            this.vshNavigator1.EnablePrint = false;
            this.vshNavigator1.EnableRefresh = false;
            this.vshNavigator1.EnableSave = false;
            this.vshNavigator1.ExportGridView = this.vshDataGridView1;
            this.vshNavigator1.ExportKindFormat = Lib.vshNavigator.ExportKind.Excel;
            this.vshNavigator1.ExportRadGridView = null;
            this.vshNavigator1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GridView = this.vshDataGridView1;
            this.vshNavigator1.GridViewIsReadOnly = false;
            this.vshNavigator1.GripMargin = new Padding(0);
            this.vshNavigator1.GripStyle = ToolStripGripStyle.Hidden;
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new Point(171, 85);
            this.vshNavigator1.MaintblName = null;
            this.vshNavigator1.Name = "vshNavigator1";
            this.vshNavigator1.NotWorkInGrid = false;
            this.vshNavigator1.PositionItem = null;
            this.vshNavigator1.RecordFarsi = "رکورد";
            this.vshNavigator1.RightToLeft = RightToLeft.No;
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
            this.vshNavigator1.Size = new Size(708, 27);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.View;
            this.vshNavigator1.TabIndex = 1000008;
            this.vshNavigator1.Text = "bindingNavigator1";
            // 
            // vshDataGridView1
            // 
            this.vshDataGridView1.AllowUserToAddRows = false;
            this.vshDataGridView1.AllowUserToDeleteRows = false;
            this.vshDataGridView1.AllowUserToOrderColumns = true;
            this.vshDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = SystemColors.Info;
            this.vshDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.vshDataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.vshDataGridView1.AutoGenerateColumns = false;
            this.vshDataGridView1.AutoNavigateToNextControlOnLastRow = false;
            this.vshDataGridView1.BackgroundColor = SystemColors.ControlLight;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("B Yekan", 10F);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.vshDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.vshDataGridView1.ColumnHeadersHeight = 90;
            this.vshDataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvbtxOrder_,
            this.dgvbtxNo,
            this.dgvbtxPaperNo,
            this.dgvbtxDate,
            this.xCommentDataGridViewTextBoxColumn1,
            this.xYCount,
            this.xMCount,
            this.xDCount,
            this.xCount,
            this.xMCount2,
            this.xDCount2,
            this.xCount2,
            this.xPriceIn,
            this.xPriceOut,
            this.dgvbtxOrderPriceRem,
            this.dgvbtxPriceInRem,
            this.dgvbtxCondition,
            this.dgvtbcSelect});
            this.vshDataGridView1.DataSource = this.bsBookDuty;
            this.vshDataGridView1.DeSelectAfterLostFocus = false;
            this.vshDataGridView1.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.vshDataGridView1.Font = new Font("B Yekan", 10F);
            this.vshDataGridView1.Location = new Point(12, 10);
            this.vshDataGridView1.MergedColomns = null;
            this.vshDataGridView1.Name = "vshDataGridView1";
            this.vshDataGridView1.NextControl = null;
            this.vshDataGridView1.PerControl = null;
            this.vshDataGridView1.ReadOnly = true;
            this.vshDataGridView1.RowHeadersWidth = 40;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 12F);
            this.vshDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.vshDataGridView1.RowTemplate.Height = 26;
            this.vshDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.vshDataGridView1.Size = new Size(976, 527);
            this.vshDataGridView1.TabIndex = 999999995;
            this.vshDataGridView1.OnKeyEnterPress += new KeyPressEventHandler(this.mslDatagrid1_OnKeyEnterPress);
            this.vshDataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.vshDataGridView1_CellContentClick);
            this.vshDataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.vshDataGridView1_CellDoubleClick);
            this.vshDataGridView1.KeyDown += new KeyEventHandler(this.vshDataGridView1_KeyDown);
            // 
            // dgvbtxOrder_
            // 
            this.dgvbtxOrder_.CellKeyPress = CMP.CellKeyPress.None;
            this.dgvbtxOrder_.DataPropertyName = "xOrder_";
            this.dgvbtxOrder_.HeaderText = "xOrder_";
            this.dgvbtxOrder_.Name = "dgvbtxOrder_";
            this.dgvbtxOrder_.Resizable = DataGridViewTriState.True;
            this.dgvbtxOrder_.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // dgvbtxNo
            // 
            this.dgvbtxNo.CellKeyPress = CMP.CellKeyPress.None;
            this.dgvbtxNo.DataPropertyName = "xNo";
            this.dgvbtxNo.HeaderText = "xNo";
            this.dgvbtxNo.Name = "dgvbtxNo";
            this.dgvbtxNo.Resizable = DataGridViewTriState.True;
            this.dgvbtxNo.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // dgvbtxPaperNo
            // 
            this.dgvbtxPaperNo.CellKeyPress = CMP.CellKeyPress.None;
            this.dgvbtxPaperNo.DataPropertyName = "xPaperNo";
            this.dgvbtxPaperNo.HeaderText = "xPaperNo";
            this.dgvbtxPaperNo.Name = "dgvbtxPaperNo";
            this.dgvbtxPaperNo.Resizable = DataGridViewTriState.True;
            this.dgvbtxPaperNo.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // dgvbtxDate
            // 
            this.dgvbtxDate.CellKeyPress = CMP.CellKeyPress.None;
            this.dgvbtxDate.DataPropertyName = "xDate";
            this.dgvbtxDate.HeaderText = "xDate";
            this.dgvbtxDate.Name = "dgvbtxDate";
            this.dgvbtxDate.Resizable = DataGridViewTriState.True;
            this.dgvbtxDate.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // xCommentDataGridViewTextBoxColumn1
            // 
            this.xCommentDataGridViewTextBoxColumn1.CellKeyPress = CMP.CellKeyPress.None;
            this.xCommentDataGridViewTextBoxColumn1.DataPropertyName = "xTypeName";
            this.xCommentDataGridViewTextBoxColumn1.HeaderText = "Column2";
            this.xCommentDataGridViewTextBoxColumn1.Name = "xCommentDataGridViewTextBoxColumn1";
            this.xCommentDataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.True;
            this.xCommentDataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // xYCount
            // 
            this.xYCount.CellKeyPress = CMP.CellKeyPress.None;
            this.xYCount.DataPropertyName = "xYCount";
            this.xYCount.HeaderText = "xYCount";
            this.xYCount.Name = "xYCount";
            this.xYCount.Resizable = DataGridViewTriState.True;
            this.xYCount.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // xMCount
            // 
            this.xMCount.CellKeyPress = CMP.CellKeyPress.None;
            this.xMCount.DataPropertyName = "xMCount";
            this.xMCount.HeaderText = "xMCount";
            this.xMCount.Name = "xMCount";
            this.xMCount.Resizable = DataGridViewTriState.True;
            this.xMCount.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // xDCount
            // 
            this.xDCount.CellKeyPress = CMP.CellKeyPress.None;
            this.xDCount.DataPropertyName = "xDCount";
            this.xDCount.HeaderText = "xDCount";
            this.xDCount.Name = "xDCount";
            this.xDCount.Resizable = DataGridViewTriState.True;
            this.xDCount.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // xCount
            // 
            this.xCount.CellKeyPress = CMP.CellKeyPress.None;
            this.xCount.DataPropertyName = "xCount";
            this.xCount.HeaderText = "xCount";
            this.xCount.Name = "xCount";
            this.xCount.Resizable = DataGridViewTriState.True;
            this.xCount.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // xMCount2
            // 
            this.xMCount2.CellKeyPress = CMP.CellKeyPress.None;
            this.xMCount2.DataPropertyName = "xMCount2";
            this.xMCount2.HeaderText = "xMCount2";
            this.xMCount2.Name = "xMCount2";
            this.xMCount2.Resizable = DataGridViewTriState.True;
            this.xMCount2.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // xDCount2
            // 
            this.xDCount2.CellKeyPress = CMP.CellKeyPress.None;
            this.xDCount2.DataPropertyName = "xDCount2";
            this.xDCount2.HeaderText = "xDCount2";
            this.xDCount2.Name = "xDCount2";
            this.xDCount2.Resizable = DataGridViewTriState.True;
            this.xDCount2.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // xCount2
            // 
            this.xCount2.CellKeyPress = CMP.CellKeyPress.None;
            this.xCount2.DataPropertyName = "xCount2";
            this.xCount2.HeaderText = "xCount2";
            this.xCount2.Name = "xCount2";
            this.xCount2.Resizable = DataGridViewTriState.True;
            this.xCount2.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // xPriceOut
            // 
            this.xPriceOut.CellKeyPress = CMP.CellKeyPress.None;
            this.xPriceOut.DataPropertyName = "xPriceOut";
            this.xPriceOut.HeaderText = "پرداخت";
            this.xPriceOut.Name = "xPriceOut";
            this.xPriceOut.Resizable = DataGridViewTriState.True;
            this.xPriceOut.SortMode = DataGridViewColumnSortMode.Automatic;
            this.xPriceOut.UseStarCaracter = false;
            // 
            // xPriceIn
            // 
            this.xPriceIn.CellKeyPress = CMP.CellKeyPress.None;
            this.xPriceIn.DataPropertyName = "xPriceIn";
            this.xPriceIn.HeaderText = "دریافت";
            this.xPriceIn.Name = "xPriceIn";
            this.xPriceIn.UseStarCaracter = false;
            // 
            // dgvbtxOrderPriceRem
            // 
            this.dgvbtxOrderPriceRem.CellKeyPress = CMP.CellKeyPress.None;
            this.dgvbtxOrderPriceRem.DataPropertyName = "xOrderPriceRem";
            this.dgvbtxOrderPriceRem.HeaderText = "xOrderPriceRem";
            this.dgvbtxOrderPriceRem.Name = "dgvbtxOrderPriceRem";
            this.dgvbtxOrderPriceRem.Resizable = DataGridViewTriState.True;
            this.dgvbtxOrderPriceRem.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgvbtxOrderPriceRem.UseStarCaracter = false;
            // 
            // dgvbtxPriceInRem
            // 
            this.dgvbtxPriceInRem.CellKeyPress = CMP.CellKeyPress.None;
            this.dgvbtxPriceInRem.DataPropertyName = "xPriceInRem";
            this.dgvbtxPriceInRem.HeaderText = "xPriceInRem";
            this.dgvbtxPriceInRem.Name = "dgvbtxPriceInRem";
            this.dgvbtxPriceInRem.Resizable = DataGridViewTriState.True;
            this.dgvbtxPriceInRem.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgvbtxPriceInRem.UseStarCaracter = false;
            // 
            // dgvbtxCondition
            // 
            this.dgvbtxCondition.CellKeyPress = CMP.CellKeyPress.None;
            this.dgvbtxCondition.DataPropertyName = "xCondition";
            this.dgvbtxCondition.HeaderText = "xCondition";
            this.dgvbtxCondition.Name = "dgvbtxCondition";
            this.dgvbtxCondition.Resizable = DataGridViewTriState.True;
            this.dgvbtxCondition.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // dgvtbcSelect
            // 
            this.dgvtbcSelect.HeaderText = "انتخاب";
            this.dgvtbcSelect.Name = "dgvtbcSelect";
            this.dgvtbcSelect.ReadOnly = true;
            this.dgvtbcSelect.Width = 49;
            // 
            // frmBookDuty
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.ClientSize = new Size(994, 672);
            this.Controls.Add(this.vshDataGridView1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.vshNavigator1);
            this.Margin = new Padding(3, 5, 3, 5);
            this.Name = "frmBookDuty";
            this.Tag = "frmBookDuty";
            this.Text = "دفتر معین";
            this.Load += new EventHandler(this.frmUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsBookDuty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBookDuty1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMatterBook)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Set in Load and given to the navigator as its binding source.
        /// </summary>
        private BindingSource bsMainSource;
        private Label label1;
        private TextBox tbSumDebit;
        private TextBox tbSumCredit;
        private TextBox tbSelDebit;
        private TextBox tbSelCredit;
        private SqlDataAdapter sqldaBookDuty;
        private SqlCommand sqlCommand1;
        private SqlConnection sqlConnection1;
        private BindingSource bsBookDuty;
        private Lib.vshNavigator vshNavigator1;
        private Label label3;
        private Label label4;
        private GroupBox groupBox1;
        private Label label5;
        private Label label2;
        private Label label6;
        private GroupBox groupBox2;
        private SqlDataAdapter sqldaMatterBook;
        private SqlCommand sqlCommand2;
        private BindingSource bsMatterBook;
        private Accounting.Hesab.ShowRemain showRemain1;
        private Accounting.Hesab.ShowRemain showRemain2;
        private DataGridViewButtonColumn xDataGridViewButtonColumn1;
        private Duty.Output.ds.dsBookDuty dsBookDuty1;
        private Components.DataGridViewMrg vshDataGridView1;
        private Components.vshDataGridViewTextBoxColumn dgvbtxCode_;
        private Components.vshDataGridViewTextBoxColumn dgvbtColumn1;
        private Components.vshDataGridViewTextBoxColumn dgvbtxPay_;
        private Components.vshDataGridViewTextBoxColumn dgvbtColumn3;
        private Components.vshDataGridViewTextBoxColumn dgvbtxRegistrationDate;
        private Components.vshDataGridViewTextBoxColumn dgvbtxOrder_;
        private Components.vshDataGridViewTextBoxColumn dgvbtxNo;
        private Components.vshDataGridViewTextBoxColumn dgvbtxPaperNo;
        private Components.vshDataGridViewTextBoxColumn dgvbtxDate;
        private Components.vshDataGridViewTextBoxColumn xCommentDataGridViewTextBoxColumn1;
        private Components.vshDataGridViewTextBoxColumn xYCount;
        private Components.vshDataGridViewTextBoxColumn xMCount;
        private Components.vshDataGridViewTextBoxColumn xDCount;
        private Components.vshDataGridViewTextBoxColumn xCount;
        private Components.vshDataGridViewTextBoxColumn xMCount2;
        private Components.vshDataGridViewTextBoxColumn xDCount2;
        private Components.vshDataGridViewTextBoxColumn xCount2;
        private Components.MslDataGridViewPriceTextBoxColumn xPriceOut;
        private Components.MslDataGridViewPriceTextBoxColumn xPriceIn;
        private Components.MslDataGridViewPriceTextBoxColumn dgvbtxOrderPriceRem;
        private Components.MslDataGridViewPriceTextBoxColumn dgvbtxPriceInRem;
        private Components.vshDataGridViewTextBoxColumn dgvbtxCondition;
        /// <summary>
        /// Unbound button column whose cells hold the row-mark flag in Tag and show "*" when
        /// marked.
        /// </summary>
        private DataGridViewButtonColumn dgvtbcSelect;

    }
}
