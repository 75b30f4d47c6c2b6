/*
 * Lists, for one chosen matter, the rows the spProductInAnalizies table adapter returns, with
 * matter and analysis codes, names and ratio in a read-only grid. The constructor wires the
 * navigator and formats the ratio column, and load sets the filter column and disables filtering.
 * The Show button refills the dataset from the selected code and checkbox state, then enables
 * filtering only when rows came back. Double-clicking a cell opens the linked product form for
 * viewing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Components;
using Lib;
using Lib.Permission;
using System.Linq;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

namespace ProductPro
{
    public partial class frmProductInAnalizies : frmBase
    {
        public frmProductInAnalizies()
        {
            //----------Load FormData
          
            InitializeComponent();

            Navigator = vshNavigator1;

            Navigator.pdats = pdats;

            ControlArray = new List<Control> {  cmxProductCode,chbOnlyDirectAnaliz, btnShow, dgvRequest
            };

            #region تعریف فرمت ستونها

            GUI.SetAmountColumn(xRatioDataGridViewTextBoxColumn, true, "ضریب مصرف کالا", 100);

            GUI.SetDataGridView(dgvRequest);

            #endregion

        }       

        void ClearDetails(object sender, EventArgs e)
        {
            dsPrdMatterUnderOrderPointWithAnaliz1.spPrdMatterUnderOrderPointWithAnaliz.Clear();
        }

        private void frmUser_Load(object sender, EventArgs e)
        {
            filterView1.Navigator = vshNavigator1;

            // Filtering stays off until a Show click fills at least one row.
            filterView1.Enabled = false;

            filterView1.FilterColoumn = "xMatterName";           
        }

        private void vshNavigator1_AfterEditableChange(object sender, EventArgs e)
        {
            dgvRequest.Focus();
        }

        private void dgvRequest_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {           
        }

        private void vshNavigator1_OnView(object sender, EventArgs e)
        {           
        }

        private void vshNavigator1_OnViewReport(object sender, CancelEventArgs e)
        {            
        }

        private void filterView1_AfterFilterChange(object sender, EventArgs e)
        {            
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            ClearDetails(sender,e);

            // Set before Fill so the query uses the connection string from Datum.Organ instead of
            // the designer's one.
            spProductInAnaliziesTableAdapter.Connection.ConnectionString = Datum.Organ.GetConnectionStr();

            // SelectedValue must render as integer text for int.Parse, or the call throws before
            // any fill.
            this.spProductInAnaliziesTableAdapter.Fill
                (this.dsPrdMatterUnderOrderPointWithAnaliz1.spProductInAnalizies,
                int.Parse(cmxProductCode.SelectedValue.ToString()),
                chbOnlyDirectAnaliz.Checked);

            dgvRequest.SetRowBackColorAlternativityWithValue(Color.WhiteSmoke, xMatterCodeDataGridViewTextBoxColumn.Index);

            // bsLetterBook is bound to the filled table, so its count is the number of returned
            // rows.
            filterView1.Enabled = bsLetterBook.Count > 0;
        }

        private void dgvRequest_Click(object sender, EventArgs e)
        {
            
        }

        private void dgvRequest_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is a header cell, which has no data row to open.
            if (e.RowIndex < 0)
                return;

            object eProduct = Navigator["xProduct_"];
            // DBNull means the row has no product, so no form opens.
            if (eProduct != DBNull.Value)
            {
                frmProductPro frm = new frmProductPro((int)eProduct);

                frm.xOpenState = OpenState.View;

                // ShowDialog blocks this form until the product form closes.
                frm.ShowDialog();
            }
        }
    }
}
