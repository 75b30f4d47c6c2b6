/*
 * Shows rows of the spSahmeinStatus table, filled through a stored-procedure data adapter, in a
 * grid driven by a navigator and a filter bar. The constructor registers the dataset, table and
 * adapter with the navigator. Load hides key columns, labels and sizes the rest, and filters on
 * OrderName. When editing toggles, insert and delete stay off and focus moves to the
 * reference-number cell or back to the filter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lib;

namespace Duty
{
    public partial class frmSahmeinStatus : frmBase
    {
        public frmSahmeinStatus()
        {
            InitializeComponent();
            // Navigator must be assigned here, before its pdats is set below.
            Navigator = vshNavigator1;
            pdats.AddRange(new Lib.Datum.Organ[]
            {
                new Lib.Datum.Organ((System.Data.DataSet)dssahmeinStatus1, "spSahmeinStatus", sqldasahmeinStatus, true, null, null),
            });
            // Gives the navigator the list holding the single registered table.
            Navigator.pdats = pdats;
        }

        private void frmSahmeinStatus_Load(object sender, EventArgs e)
        {
            GUI.SetHidenColumn(xPayDataGridViewTextBoxColumn);
            // Hidden from view but still in the table, since the update command sends xPayDetails_
            // as a parameter.
            GUI.SetHidenColumn(xPayDetailsDataGridViewTextBoxColumn);
            GUI.SetHidenColumn(xOrderDataGridViewTextBoxColumn);
            GUI.SetHidenColumn(xTypeDataGridViewTextBoxColumn);
            GUI.SetCustomizeColumn(xMarjaeNameDataGridViewTextBoxColumn, true, "نام مرجع", GUI.W100);
            GUI.SetCustomizeColumn(orderNameDataGridViewTextBoxColumn, true, "نام و نام خانوادگی", GUI.W150);
            GUI.SetCustomizeColumn(xTypeNameDataGridViewTextBoxColumn, true, "نوع", GUI.W125);
            GUI.SetCustomizeColumn(xPaperNo, true, "شماره قبض", GUI.W050);
            GUI.SetCustomizeColumn(xRefNoDataGridViewTextBoxColumn, false, "شماره برگشت", GUI.W075);            
            GUI.SetBoolColomn(xIsPayedReceiptDataGridViewCheckBoxColumn, false, "پرداخت سررسید ", GUI.W075);

            GUI.SetDataGridView(mslDatagrid1, true, System.Drawing.SystemColors.Info, false);
            vshNavigator1.EnableInsert = false;
            vshFilterViewPro1.Navigator = vshNavigator1;
            // The filter bar works on the OrderName column.
            vshFilterViewPro1.FilterColoumn = this.orderNameDataGridViewTextBoxColumn.DataPropertyName;
        }

        private void vshFilterViewPro1_AfterFilterChange(object sender, EventArgs e)
        {
        }

        private void mslDatagrid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
       
        private void vshNavigator1_BeforeEditableChange(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void vshNavigator1_AfterEditableChange(object sender, EventArgs e)
        {
            vshNavigator1.EnableInsert = false;
            vshNavigator1.EnableDelete = false;
            // With no rows there is no current row to select, so focus goes to the filter instead,
            // as it also does when editing is off.
            if (bsSahmeinStatus.List.Count > 0 && vshNavigator1.Editable)
            {
                mslDatagrid1.Focus();
                // Selects the xRefNo cell, one of the columns the update command sends back.
                mslDatagrid1.Rows[mslDatagrid1.CurrentRow.Index].Cells[xRefNoDataGridViewTextBoxColumn.Name].Selected = true;
            }
            else
                vshFilterViewPro1.Focus();         
        }
    }
}
