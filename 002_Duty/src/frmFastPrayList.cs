/*
 * A read-only list of prayer and fast orders. btnShow_Click fills three tables of dsFastPrayList1
 * from two stored procedures and a table function. The designer's binding sources then show an
 * order grid (dataGridView1) and two child grids, payments (vshDataGridView1) and remainders
 * (dataGridViewMrg1); the child grids follow the current order row through dataset relations.
 * frmUser_Load only sets captions, widths and merged header groups, and seeds the date range.
 * Enter or a left double click on a row header opens the order or payment in a modal form. The
 * navigator's report hook hands the same three tables and the filter values to FReport.
 */
using Components;
using Duty.Output.ds;
using Lib;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Duty
{
    public partial class frmFastPrayList : Lib.frmBase
    {
        public frmFastPrayList()
        {
            InitializeComponent();
            
            // Hands the base form the input boxes, the show button and the payment grid as its
            // list of controls.
            ControlArray = new List<Control>() { tbFromNo, tbToNo, tbDate1, tbDate2, btnShow, vshDataGridView1 };
        }

        /// <summary>
        /// Empties the order table that dataGridView1 and the navigator are bound to.
        /// </summary>
        private void ClearDetails(object sender, EventArgs e)
        {
            dsFastPrayList1.spFastPrayList.Clear();
        }

        private void frmUser_Load(object sender, EventArgs e)
        {
            // Skips the column setup in the designer, where the GUI helpers and Util values are
            // not needed.
            if (DesignMode) return;
            // The order key is kept as a hidden column; the Enter handler reads it to open the
            // order.
            GUI.SetHidenColumn(xOrderDataGridViewTextBoxColumn);
            // The captions and widths set here replace the raw field names the designer used as
            // HeaderText.
            GUI.SetCustomizeColumn(xVisitorNameDataGridViewTextBoxColumn, true, "توسط", GUI.W100);
            GUI.SetCustomizeColumn(xOrderNameDataGridViewTextBoxColumn, true, "نام و نام خانوادگی", GUI.W150);
            GUI.SetCustomizeColumn(xTypeNameDataGridViewTextBoxColumn, true, "نوع", GUI.W125);
            GUI.SetCustomizeColumn(xPaperNoDataGridViewTextBoxColumn, true, "شماره قبض", GUI.W050);

            GUI.SetCustomizeColumn(xYCountDataGridViewTextBoxColumn, true,  "سال", GUI.W035);
            GUI.SetCustomizeColumn(xMCountDataGridViewTextBoxColumn, true,  "ماه", GUI.W035);
            GUI.SetCustomizeColumn(xDCountDataGridViewTextBoxColumn, true,  "روز", GUI.W035);
            GUI.SetCustomizeColumn(xCountDataGridViewTextBoxColumn, true,  "تعداد", GUI.W050);
            GUI.SetPriceColumn(xSumPriceDataGridViewTextBoxColumn, true,  "مجموع");

            GUI.SetCustomizeColumn(xStatus, true, "وضغیت", GUI.W150);
            GUI.SetCustomizeColumn(xMCount2DataGridViewTextBoxColumn, true,  "ماه", GUI.W035);
            GUI.SetCustomizeColumn(xDCount2DataGridViewTextBoxColumn, true,  "روز", GUI.W035);
            GUI.SetCustomizeColumn(xCount2DataGridViewTextBoxColumn, true,  "تعداد", GUI.W050);
            GUI.SetPriceColumn(xSumPrice2DataGridViewTextBoxColumn, true,  "مجموع");

            GUI.SetPriceColumn(xOrderPriceDataGridViewTextBoxColumn,  true, "مبلغ سفارش");

            GUI.SetDateColumn(xDateDataGridViewTextBoxColumn, true, "سفارش");

            GUI.SetDataGridView(dataGridView1, true, SystemColors.Info);

            
            // cp collects the prayer columns and cf the fast columns, each to sit under one shared
            // header.
            List<DataGridViewColumn> cp = new List<DataGridViewColumn>();
            List<DataGridViewColumn> cf = new List<DataGridViewColumn>();

            cp.AddRange(new List<DataGridViewColumn> { xYCountDataGridViewTextBoxColumn, xMCountDataGridViewTextBoxColumn, xDCountDataGridViewTextBoxColumn, xCountDataGridViewTextBoxColumn, xSumPriceDataGridViewTextBoxColumn, });
            // The fast group has no year column, so it has four members against the prayer group's
            // five.
            cf.AddRange(new List<DataGridViewColumn> { xMCount2DataGridViewTextBoxColumn, xDCount2DataGridViewTextBoxColumn, xCount2DataGridViewTextBoxColumn, xSumPrice2DataGridViewTextBoxColumn});

            // A new list is assigned before adding, since the designer leaves MergedColomns null.
            dataGridView1.MergedColomns = new List<DataGridViewMrg.DataGridViewMergeColumn>();
            dataGridView1.MergedColomns.Add(new DataGridViewMrg.DataGridViewMergeColumn("scrPray", "نماز", cp));
            dataGridView1.MergedColomns.Add(new DataGridViewMrg.DataGridViewMergeColumn("scrFast", "روزه", cf));

            GUI.SetCustomizeColumn(xPaperNoDataGridViewTextBoxColumn1, true,  "شماره قبض", GUI.W050, CMP.CellKeyPress.OnlyStandardReadOnly);
            GUI.SetCustomizeColumn(xTypeNameDataGridViewTextBoxColumn1, true,  "شرح", GUI.W300, CMP.CellKeyPress.OnlyStandardReadOnly);
            GUI.SetPriceColumn(xCreditDataGridViewTextBoxColumn,  true,   " مبلغ پرداخت شده ");
            GUI.SetCustomizeColumn(xDateDataGridViewTextBoxColumn1, true,  "تاریخ", GUI.W100, CMP.CellKeyPress.OnlyStandardReadOnly);
 
            GUI.SetCustomizeColumn(xYCountDataGridViewTextBoxColumn1, true,  "سال", GUI.W050, CMP.CellKeyPress.OnlyStandardReadOnly);
            GUI.SetCustomizeColumn(xMCountDataGridViewTextBoxColumn1, true,  "ماه", GUI.W050, CMP.CellKeyPress.OnlyStandardReadOnly);
            GUI.SetCustomizeColumn(xDCountDataGridViewTextBoxColumn1, true,  "روز", GUI.W050, CMP.CellKeyPress.OnlyStandardReadOnly);
            GUI.SetCustomizeColumn(xCountDataGridViewTextBoxColumn1, true,  "تعداد", GUI.W050, CMP.CellKeyPress.OnlyStandardReadOnly);

            GUI.SetCustomizeColumn(xMCount2DataGridViewTextBoxColumn1, true,  "ماه", GUI.W050, CMP.CellKeyPress.OnlyStandardReadOnly);
            GUI.SetCustomizeColumn(xDCount2DataGridViewTextBoxColumn1, true,  "روز", GUI.W050, CMP.CellKeyPress.OnlyStandardReadOnly);
            GUI.SetCustomizeColumn(xCount2DataGridViewTextBoxColumn1, true,  "تعداد", GUI.W050, CMP.CellKeyPress.OnlyStandardReadOnly);
            GUI.SetDataGridView(vshDataGridView1, true, SystemColors.Info);


            // The payment grid gets the same two groups but without price columns: four prayer and
            // three fast columns.
            List<DataGridViewColumn> cp1 = new List<DataGridViewColumn>();
            List<DataGridViewColumn> cf1 = new List<DataGridViewColumn>();

            cp1.AddRange(new List<DataGridViewColumn> { xYCountDataGridViewTextBoxColumn1, xMCountDataGridViewTextBoxColumn1, xDCountDataGridViewTextBoxColumn1, xCountDataGridViewTextBoxColumn1 });
            cf1.AddRange(new List<DataGridViewColumn> { xMCount2DataGridViewTextBoxColumn1, xDCount2DataGridViewTextBoxColumn1, xCount2DataGridViewTextBoxColumn1 });

            vshDataGridView1.MergedColomns = new List<DataGridViewMrg.DataGridViewMergeColumn>();
            vshDataGridView1.MergedColomns.Add(new DataGridViewMrg.DataGridViewMergeColumn("scrPray", "نماز", cp1));
            vshDataGridView1.MergedColomns.Add(new DataGridViewMrg.DataGridViewMergeColumn("scrFast", "روزه", cf1));


            GUI.SetCustomizeColumn(xYCountDataGridViewTextBoxColumn2, true,  "سال", GUI.W035);
            GUI.SetCustomizeColumn(xMCountDataGridViewTextBoxColumn2, true,  "ماه", GUI.W035);
            GUI.SetCustomizeColumn(xDCountDataGridViewTextBoxColumn2, true,  "روز", GUI.W035);
            GUI.SetCustomizeColumn(xCountDataGridViewTextBoxColumn2, true,  "تعداد", GUI.W050);
            GUI.SetPriceColumn(xPriceRemDataGridViewTextBoxColumn, true,  "مبلغ");

            GUI.SetCustomizeColumn(xMCount2DataGridViewTextBoxColumn2, true,  "ماه", GUI.W035);
            GUI.SetCustomizeColumn(xDCount2DataGridViewTextBoxColumn2, true,  "روز", GUI.W035);
            GUI.SetCustomizeColumn(xCount2DataGridViewTextBoxColumn2, true,  "تعداد", GUI.W050);
            GUI.SetPriceColumn(xPriceRem2DataGridViewTextBoxColumn, true,  "مبلغ");

            GUI.SetPriceColumn(xOrderPriceRemDataGridViewTextBoxColumn, true,  "مانده سفارش");

            GUI.SetPriceColumn(xPaiedRemDataGridViewTextBoxColumn,  true, "مبلغ وصول‌شده");


            // The remainder grid groups its counts with the remaining amounts, xPriceRem and
            // xPriceRem2.
            List<DataGridViewColumn> cp2 = new List<DataGridViewColumn>();
            List<DataGridViewColumn> cf2 = new List<DataGridViewColumn>();

            cp2.AddRange(new List<DataGridViewColumn> { xYCountDataGridViewTextBoxColumn2, xMCountDataGridViewTextBoxColumn2, xDCountDataGridViewTextBoxColumn2, xCountDataGridViewTextBoxColumn2, xPriceRemDataGridViewTextBoxColumn});
            cf2.AddRange(new List<DataGridViewColumn> { xMCount2DataGridViewTextBoxColumn2, xDCount2DataGridViewTextBoxColumn2, xCount2DataGridViewTextBoxColumn2, xPriceRem2DataGridViewTextBoxColumn});

            dataGridViewMrg1.MergedColomns = new List<DataGridViewMrg.DataGridViewMergeColumn>();
            dataGridViewMrg1.MergedColomns.Add(new DataGridViewMrg.DataGridViewMergeColumn("scrPray", "نماز", cp2));
            dataGridViewMrg1.MergedColomns.Add(new DataGridViewMrg.DataGridViewMergeColumn("scrFast", "روزه", cf2));



            dataGridView1.Select();
            // The filter view works on bsLetterBook and filters on the order date column.
            filterView1.Navigator = vshNavigator1;
            filterView1.FilterColoumn = "xDate";
            filterView1.Enabled = true;
            // Seeds the date range with the user's start and last dates; nothing is loaded until
            // btnShow is clicked.
            tbDate1.Date = Util.xUserStartDate;
            tbDate2.Date = Util.xUserLastDate;
        }
        private void vshNavigator1_AfterEditableChange(object sender, EventArgs e)
        {
            // After the navigator changes edit mode, focus goes back to the order grid so keys
            // reach it.
            dataGridView1.Focus();
        }

        private void dgvRequest_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a left double click counts; it is turned into a synthetic Enter so both
            // gestures share one path.
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
                return;
            dgvRequest_OnKeyEnterPress(sender, new KeyPressEventArgs((char)Keys.Enter));
        }
        private void filterView1_AfterFilterChange(object sender, EventArgs e)
        {
        }
        private void dgvRequest_OnKeyEnterPress(object sender, KeyPressEventArgs e)
        {
            // A row with no order key opens nothing.
            if ((object)Navigator["xOrder_"] == DBNull.Value)
                return;

            object xOrder_ = Navigator["xOrder_"];


            // The (int) cast unboxes the value, so the column must hold an int. ShowDialog keeps
            // this list blocked until the order form closes.
            new frmOrder((int)xOrder_).ShowDialog();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // All three tables are cleared first, so a new fill replaces the earlier rows instead
            // of adding to them.
            dsFastPrayList1.spFastPrayList.Clear();
            dsFastPrayList1.spFastPrayPayList.Clear();
            dsFastPrayList1.fOrderRemain.Clear();
            // Loads the order rows for the chosen date range and paper numbers. The number boxes
            // go in as text, with designer defaults of 0 and 9999999, and the current date goes in
            // as @xToday.
            Lib.Datum.Transmit.Fill(sqldaBookCode, dsFastPrayList1.spFastPrayList, new Lib.Datum.Organ.SqlInParameter("@xToday", Util.xCurDate), new Lib.Datum.Organ.SqlInParameter("@xDate1", tbDate1.Date), new Lib.Datum.Organ.SqlInParameter("@xDate2", tbDate2.Date), new Lib.Datum.Organ.SqlInParameter("@xPaperNo1", tbFromNo.Text), new Lib.Datum.Organ.SqlInParameter("@xPaperNo2", tbToNo.Text));


            // Passes the fixed value -2 as @xOrder_ rather than the current order. The payment
            // grid then shows only the current order's rows through the
            // spFastPrayList_spFastPrayPayList relation.
            Lib.Datum.Transmit.Fill(sqlDataAdapter1, dsFastPrayList1.spFastPrayPayList, new Lib.Datum.Organ.SqlInParameter("@xToday", Util.xCurDate), new Lib.Datum.Organ.SqlInParameter("@xOrder_", "-2"));

            // Fills the remainder table from fGetOrderRemain. The bottom grid reaches these rows
            // through the spFastPrayList_fOrderRemain relation.
            Lib.Datum.Transmit.Fill(sqlDataAdapter2, dsFastPrayList1.fOrderRemain, new Lib.Datum.Organ.SqlInParameter("@xToday", Util.xCurDate));

        }

        private void cmnPrint_Opened(object sender, EventArgs e)
        {
            // Moves the selection to the first item of cmnPrint as soon as the menu opens.
            cmnPrint.Items[0].Select();
        }

        private void vshDataGridView1_OnKeyEnterPress(object sender, KeyPressEventArgs e)
        {
            // xPay_ is read from the payment grid's current row; with no value nothing opens.
            object xPay_ = (bsFastPrayPayLsit.Current as System.Data.DataRowView)?["xPay_"] ?? DBNull.Value;
            if (xPay_ == DBNull.Value)
                return;


            // The payment form is modal, so the list waits until it closes.
            new frmPay((int)xPay_).ShowDialog();
        }

        private void vshDataGridView1_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Works like the order grid's double click: only the left button, forwarded as an
            // Enter key press.
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
                return;
            vshDataGridView1_OnKeyEnterPress(sender, new KeyPressEventArgs((char)Keys.Enter));
        }

        private void vshNavigator1_OnViewReport(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The three tables are registered under their own names, so report data sources must
            // use exactly these names.
            FReport.RegisterData(dsFastPrayList1.spFastPrayList, "spFastPrayList");
            FReport.RegisterData(dsFastPrayList1.spFastPrayPayList, "spFastPrayPayList");
            FReport.RegisterData(dsFastPrayList1.fOrderRemain, "fOrderRemain");
            // The dates are passed as the text boxes' Text, not their Date values used for the
            // query, so the report receives the displayed strings.
            FReport.SetParameterValue("xDate1", tbDate1.Text);
            FReport.SetParameterValue("xDate2", tbDate2.Text);
            FReport.SetParameterValue("xNo1", tbFromNo.Text);
            FReport.SetParameterValue("xNo2", tbToNo.Text);
        }
    }
}
