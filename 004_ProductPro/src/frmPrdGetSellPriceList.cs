/*
 * Shows a read-only list of sell-price records from one stored-procedure table, either as headers
 * or as line items, each in its own grid. FillAction sets the adapter's connection string and
 * calls rbPrd_CheckedChanged. That handler refills the shared table using the radio choice as a
 * flag, then points the navigator, filter box and filter view at the visible grid and binding
 * source. ProcessCmdKey reads the same radio choice to pick which id opens the detail form on
 * Enter. Keys pressed elsewhere are sent to the filter box so that typing starts a search.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lib;
using static Lib.Datum;
using Components;
using static Components.CMP;
using ProductPro.def;



namespace ProductPro
{
    public partial class frmPrdGetSellPriceList : Lib.frmBase
    {
        private string ColumnBasedOn = "xTitle";
        private string FilterAddon = "";
        private string EditKey = "";
        private string InsertKey = "";
        public int xMatter_;


        /// <summary>
        /// Handles keys before the focused control sees them: Enter opens the selected record, Up
        /// and Down move the navigator, and any other key first pulls focus to the filter box
        /// unless it or the filter view's text box already has it.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            switch (msg.WParam.ToInt32())
            {
                case (int)Keys.Return:
                    // A null id on the current row ends the key press here, so no form opens.
                    if ((object)vshNavigator1["x_"] == System.DBNull.Value) return true;

                    // In header mode the row's x_ is the id; in line-item mode the row's
                    // xPrdGetSellPrice_ value is passed instead.
                    frmPrdGetSellPrice frm = new frmPrdGetSellPrice(rbPrd.Checked == true
                        ? (int)vshNavigator1["x_"] : (int)vshNavigator1["xPrdGetSellPrice_"]);
                    frm.xOpenState = Lib.frmBase.OpenState.View;

                    frm.ShowDialog();
                    return true;
                case (int)Keys.Down:
                    vshNavigator1.btnNext_Click(null, null); return true;
                case (int)Keys.Up:
                    vshNavigator1.btnPrevious_Click(null, null); return true;
            }


            if (!tbAccountNo.Focused && !filterView1.tbFilter.Focused) tbAccountNo.Focus();

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private static int TBasedOn = 0;
        private static int TPosition = 0;
        private static bool TShowZero = true;


        Keys modifier1 = Keys.None;
        Keys modifier2 = Keys.None;

        public frmPrdGetSellPriceList()
        {
            InitializeComponent();
            ControlArray = new System.Collections.Generic.List<System.Windows.Forms.Control>() { 
                this.tbAccountNo,
                this.mslDatagrid1};

            // Computed column where a missing amount or price counts as 0: an amount of 3 at a
            // last buy price of 200 gives 600, and a null amount gives 0 rather than a null sum.
            dsProduct1.spPrdGetSellPriceList.xLastBuyPriceSumColumn.Expression = "isnull(xAmount, 0) * isnull(xLastBuyPrice, 0)";

            Lib.GUI.SetAmountColumn(xAmountDataGridViewTextBoxColumn, true, "مقدار", GUI.W050);   

            Lib.GUI.SetDataGridView(mslDatagrid1, true, System.Drawing.Color.AliceBlue);
            Lib.GUI.SetDataGridView(dgvRequest, true, System.Drawing.Color.WhiteSmoke);
             
            dgvRequest.ColumnHeadersHeight = 45;

            #region جمع دو ستون در یک ستون
            // Puts the old price with its date, and the last buy price with its date, under shared
            // group headers in the line-item grid.
            dgvRequest.MergedColomns = new System.Collections.Generic.List<Components.DataGridViewMrg.DataGridViewMergeColumn>();
            List<DataGridViewColumn> oldPriceColumns = new List<DataGridViewColumn>();
            oldPriceColumns.AddRange(new List<DataGridViewColumn>()
            {
                this.xOldPrice,  //  آخرین تنظیم مبلغ - آخرین تنظیم مبلغ
                this.xOldDate, // تاریخ
            });

             List<DataGridViewColumn> lastBuyColumns = new List<DataGridViewColumn>();
            lastBuyColumns.AddRange(new List<DataGridViewColumn>()
            {
                this.xBuyPrice,  //  آخرین خرید - آخرین تاریخ خرید
                this.xLastBuyDate, // تاریخ
            });

            dgvRequest.MergedColomns.Add(new Components.DataGridViewMrg.DataGridViewMergeColumn("OldPrice", "آخرین تنظیم مبلغ", oldPriceColumns));
            dgvRequest.MergedColomns.Add(new Components.DataGridViewMrg.DataGridViewMergeColumn("LastBuyPrice", "آخرین خرید",lastBuyColumns));

            #endregion

            // Marks the sell and cost columns for the price column type's own handling.
            this.xSellPriceDataGridViewTextBoxColumn.IsSellPrice =
                 this.xCurSellPriceDataGridViewTextBoxColumn.IsSellPrice = true;

            this.xSumPriceWithExpenseDataGridViewTextBoxColumn.IsBenefitPrice = this.xFinishedPriceDataGridViewTextBoxColumn.IsBenefitPrice = true;
            // The benefit rate column is shown only when Permission.CanShowBenefit is true.
            this.xBenefitRateDataGridViewTextBoxColumn.Visible = Permission.CanShowBenefit;
            this.filterView1.Navigator = this.vshNavigator1;
        }



        private void frmPersonList_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void cmxBasedOn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) tbAccountNo.Select();
        }


        /// <summary>
        /// When the navigator is not editable, a character typed in the grid is moved to the filter
        /// box and sent again there, so typing on the grid filters instead of being lost.
        /// </summary>
        private void mslDatagrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.Navigator.Editable)
            {
                tbAccountNo.Select();
                System.Windows.Forms.SendKeys.Send(e.KeyChar.ToString());
                e.Handled = true;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no current row nothing opens; otherwise the product form opens in view mode for
            // that row's x_.
            if (bsTellBook.Current == null)  return;

            int x_ = (int)Navigator["x_"];
            frmProductPro frm = new frmProductPro(x_);
            frm.xOpenState = Lib.frmBase.OpenState.View;

            frm.ShowDialog();
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Sets the connection string before anything loads, then reuses the radio handler to fill
        /// and bind.
        /// </summary>
        public override bool FillAction()
        {
            this.spPrdGetSellPriceListTableAdapter.Connection.ConnectionString = Organ.GetConnectionStr();
            rbPrd_CheckedChanged(null, null);
            this.filterView1.Enabled = true;
            return true;
        }



        /// <summary>
        /// Only rbPrd is wired, but the two radio buttons share a group, so switching to either one
        /// changes rbPrd and runs this.
        /// </summary>
        private void rbPrd_CheckedChanged(object sender, EventArgs e)
        {
            // Rows 2 and 3 are percent-sized, so giving one 100 and the other 0 shows only the
            // grid for the chosen mode.
            this.tableLayoutPanel1.RowStyles[2].Height = (float)(rbPrdDetails.Checked == true ? 0 : 100);
            this.tableLayoutPanel1.RowStyles[3].Height = (float)(rbPrdDetails.Checked == true ? 100 : 0);

            // Both binding sources read the same table; the always-false filter 1=2 keeps the
            // hidden one empty.
            this.bsTellBook.Filter = rbPrd.Checked == true ? "1=1" : "1=2";
            this.bsProductDetails.Filter = rbPrdDetails.Checked == true ? "1=1" : "1=2";
            try
            {
                // The flag reloads the shared table in header or line-item form. ClearBeforeFill
                // is true, so if the load fails the error is shown and the visible grid is
                // left empty.
                this.spPrdGetSellPriceListTableAdapter.Fill(this.dsProduct1.spPrdGetSellPriceList, rbPrdDetails.Checked);
            }
            catch (Exception ex)
            { MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            // The navigator, filter box and filter view are repointed after the fill so that
            // paging and filtering act on the visible grid.
            vshNavigator1.GridView = (rbPrdDetails.Checked == true ? (vshDataGridView)dgvRequest : mslDatagrid1);
            vshNavigator1.Bindingsrc = (rbPrdDetails.Checked == true ? this.bsProductDetails :
                bsTellBook);

            tbAccountNo.BindingSrc = (rbPrdDetails.Checked == true ? this.bsProductDetails : bsTellBook);

            this.tbAccountNo.Navigator = this.vshNavigator1;
            this.filterView1.Navigator = this.vshNavigator1;

        }

    }
}
