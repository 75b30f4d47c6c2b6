    /*
     * Shows a read-only report of receipt papers from the spPaperBookReport stored procedure,
     * selected by a status and a paper-number range. The constructor gives the navigator the
     * status lookup table and its adapter through pdats; cmxStatus is bound to that table.
     * btnShow_Click clears the report table and fills it through sqldaBookCode. It then narrows
     * the grid with a client-side filter on xPaperNo and moves to the first row. Changing the
     * status in cmxStatus empties the results until Show is pressed again.
     */
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Lib;
    using Components;
    using Duty.Input;
    using Duty.Input.ds;

namespace Duty
{
    public partial class frmPaperBookReport : frmBase
    {
        public frmPaperBookReport()
        {
            InitializeComponent();
            Navigator = vshNavigator1;
            // Pairs the spStatusOrser_combo table of dsPaperBookReport1 with sqldaStatus;
            // cmxStatus takes its display text from xStatus and its value from x_ in that table.
            pdats.AddRange(new Lib.Datum.Organ[] { 
               new Lib.Datum.Organ((DataSet)dsPaperBookReport1, "spStatusOrser_combo", sqldaStatus, false)
            });
            this.Navigator.pdats = pdats;

            ControlArray = new List<Control>() {
                tbFromNo, tbToNo,cmxStatus, btnShow
            };
        }
        /// <summary>
        /// Runs on cmxStatus.SelectedIndexChanged and at the start of btnShow_Click, so the report
        /// table is empty before each refill.
        /// </summary>
        private void ClearDetails(object sender, EventArgs e)
        {
            this.dsPaperBookReport1.spPaperBookReport.Clear();
        }
        /// <summary>
        /// Hides the four id columns and sets captions and widths on the rest. The filter view
        /// stays disabled until btnShow_Click finds rows, and it filters on xDate.
        /// </summary>
        private void frmUser_Load(object sender, EventArgs e)
        {
            GUI.SetHidenColumn(xDataGridViewTextBoxColumn);
            GUI.SetHidenColumn(xOrderDataGridViewTextBoxColumn);
            GUI.SetHidenColumn(xTypeDataGridViewTextBoxColumn);
            GUI.SetHidenColumn(xChequeDataGridViewTextBoxColumn);
            GUI.SetCustomizeColumn(xPaperNoDataGridViewTextBoxColumn, true, "شماره قبض", GUI.W075);
            GUI.SetDateColumn(xDateDataGridViewTextBoxColumn, true, "صدور");
            GUI.SetCustomizeColumn(xCommentsDataGridViewTextBoxColumn, true, "توضیحات", GUI.W300);
            GUI.SetCustomizeColumn(xStatusDataGridViewTextBoxColumn, true, "وضعیت سفارش", GUI.W150);
            GUI.SetCustomizeColumn(sahmeinStatusDataGridViewTextBoxColumn, true, "وضعیت سهمین", GUI.W150);
            GUI.SetCustomizeColumn(xOrdertNameDataGridViewTextBoxColumn, true, "نام سفارش\u200Cدهنده", GUI.W150);
            GUI.SetCustomizeColumn(xOrderTypeNameDataGridViewTextBoxColumn, true, "نوع سفارش", GUI.W150);
            GUI.SetPriceColumn(xPriceDataGridViewTextBoxColumn, true, "مبلغ", GUI.W150);
            GUI.SetDataGridView(dgvRequest, true, Color.WhiteSmoke);
            filterView1.Navigator = vshNavigator1;
            filterView1.Enabled = false;
            filterView1.FilterColoumn = "xDate";
        }
        private void vshNavigator1_AfterEditableChange(object sender, EventArgs e)
        {
            dgvRequest.Focus();
        }
        private void dgvRequest_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The Navigator indexer reads columns of the current row, so it is used only when a
            // row is current.
            if (bsLetterBook.Current == null)
                return;
            int nOrderId = 0, nChequeId = 0, nTypePayment = 0;
            int.TryParse(Navigator["xCheque_"].ToString(), out nChequeId);
            int.TryParse(Navigator["xOrder_"].ToString(), out nOrderId);
            int.TryParse(Navigator["xType_"].ToString(), out nTypePayment);
        }
        private void vshNavigator1_OnView(object sender, EventArgs e)
        {
        }
        private void vshNavigator1_OnViewReport(object sender, CancelEventArgs e)
        {

        }
        private void SetSum()
        {
        }

        private void filterView1_AfterFilterChange(object sender, EventArgs e)
        {
            SetSum();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ClearDetails(sender, e);
            // @xStatus is the x_ value of the selected status and @xToday comes from
            // Util.xCurDate. The range boxes are passed as raw text, while the local filter below
            // uses only text that parses as a number.
            Lib.Datum.Transmit.Fill(sqldaBookCode, this.dsPaperBookReport1.spPaperBookReport, new Lib.Datum.Organ.SqlInParameter[] {
                new Lib.Datum.Organ.SqlInParameter("@xStatus",cmxStatus.SelectedValue.ToString()), 
                new Lib.Datum.Organ.SqlInParameter("@xToday",Util.xCurDate.ToString())                ,
                new Lib.Datum.Organ.SqlInParameter("@xPaperNo1",tbFromNo.Text),
                new Lib.Datum.Organ.SqlInParameter("@xPaperNo2", tbToNo.Text) }, null, false);

            // Worked cases: from "100" and to "250" give "xPaperNo>=100 and xPaperNo<=250". If
            // only "250" parses, the result is "1=1  and xPaperNo<=250". If neither parses, "1=1 "
            // keeps every row. The invariant culture keeps the digits in a form the filter
            // expression accepts.
            string s = "1=1 ";
            long nFromNo, nToNo;
            if (long.TryParse(tbFromNo.Text, out nFromNo))
            {
                s = "xPaperNo>="+nFromNo.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            if (long.TryParse(tbToNo.Text, out nToNo))
            {
                s = s+ " and xPaperNo<="+nToNo.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            bsLetterBook.Filter = s;
            // The filter view is enabled only when rows are left after filtering.
            filterView1.Enabled = bsLetterBook.Count > 0;
            SetSum();
            SetLable();
            dgvRequest.Select();
            // Moves the navigator to the first row, so the grid starts at the top.
            Navigator.btnFirst_Click(sender, e);
          
        }
        private void SetLable()
        {
        }
        private void vshNavigator1_AfterPositionChange(object sender, EventArgs e)
        {
            SetLable();
        }

        private void cmxCode1_SelectedIndexChange(object sender, EventArgs e)
        {
            
        }

        private void dgvRequest_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with no modifier keys goes on to the lookup.
            if (e.KeyCode != Keys.Return || Control.ModifierKeys != Keys.None)
                return;
            if (dgvRequest.RowCount < 0)
                return;
            object xCheque_;
            int nPaperId;
            if (!int.TryParse(Navigator["x_"].ToString(), out nPaperId))
                return;
            // Selects the cheques whose xChequePaper_ points at the current row's x_. The id is
            // parsed to an int before it goes into the text, and the method returns when no cheque
            // matches.
            string sqlCommandText = "select c.* from tCheque c inner join tChequePaper cb on cb.x_ = c.xChequePaper_ where cb.x_ = " + nPaperId.ToString();
            System.Data.DataTable db = Lib.DataTier.GetTableData(sqlCommandText, CommandType.Text);
            if (db.Rows.Count < 1)
                return;
            xCheque_ = db.Rows[0]["x_"];
        }
        private void dgvRequest_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void dgvRequest_OnKeyEnterPress(object sender, KeyPressEventArgs e)
        {
        }
        private void dgvRequest_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A cell double-click goes through the same handler as pressing Enter, with null
            // arguments.
            dgvRequest_OnKeyEnterPress(null, null);
        }
    }
}
