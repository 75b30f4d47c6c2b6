/*
 * Shows the goods of the chosen groups in a grid where each one's stop-production flag can be
 * edited. btnShow_Click points the table adapter at the connection string from Organ and fills the
 * dsProduct table, which the grid and navigator both read through bsLetterBook. The navigator
 * switches editing on and off, BeforeSave ends the pending edit, and UpdateAction writes changed
 * rows back through the same adapter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Lib;
using System.Diagnostics.Contracts;
using Accounting;
using ProductPro.def.ds;
using ProductPro.def.ds.dsProductTableAdapters;
using static Lib.Datum;

namespace ProductPro
{
    public partial class frmStopProduct : Lib.frmBase
    {
         public frmStopProduct()
        {
            InitializeComponent();

            Navigator = vshNavigator1;
            Navigator.pdats = pdats;
        

            ControlArray = new List<Control>
            {
                 selectMatterGoups1
                , btnShow
                 , dgvRequest
            };
            Lib.GUI.SetDataGridView(this.dgvRequest, false, Color.WhiteSmoke);
            
        }

        private void ClearDetails(object sender, EventArgs e)
        {

          
        }

        private void frmUser_Load(object sender, EventArgs e)
        {
           
            filterView1.Navigator = vshNavigator1;
            // Filtering stays off until btnShow_Click has loaded data.
            filterView1.Enabled = false;
            filterView1.FilterColoumn = "xDate";
        }

        public override bool UpdateAction()
        {
            // Update sends only the rows whose state changed since the last Fill.
            spStopProduct_SelectTableAdapter.Update(dsProduct.spStopProduct_Select);
            return true;
        }

        private void vshNavigator1_AfterEditableChange(object sender, EventArgs e)
        {          
            dgvRequest.Focus();
            // The grid accepts edits only while the navigator is editable.
            dgvRequest.ReadOnly = !Navigator.Editable;
        }

        private void dgvRequest_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if(e.Button != System.Windows.Forms.MouseButtons.Left) return;           
            // A left double-click on a row header goes to the Enter-key handler, with a carriage
            // return as the key.
            dgvRequest_OnKeyEnterPress(sender, new System.Windows.Forms.KeyPressEventArgs('\r'));
        }

        private void vshNavigator1_OnView(object sender, EventArgs e)
        {
        }

        private void vshNavigator1_OnViewReport(object sender, CancelEventArgs e)
        {
            
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            Navigator = vshNavigator1;
            // The connection string is set again on every click, before the query runs.
            spStopProduct_SelectTableAdapter.Connection.ConnectionString = Organ.GetConnectionStr();
            // The table is cleared before each fill, because ClearBeforeFill is true, and the
            // group control's xOrders value is the query argument.
            spStopProduct_SelectTableAdapter.Fill(dsProduct.spStopProduct_Select, selectMatterGoups1.xOrders);
            filterView1.Enabled = true;

        }
      
        private void dgvRequest_OnKeyEnterPress(object sender, KeyPressEventArgs e)
        {         
        }         

        private void vshNavigator1_BeforeSave(object sender, CancelEventArgs e)
        {
            Navigator.EndEdit();
        }

       
    }
}
