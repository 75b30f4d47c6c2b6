/*
 * A report form built on frmBaseReport: the constructor hands its own controls to the base
 * report's properties. btnShowClick first rebuilds the staging table zPrdMatterRemUnderOrderPro in
 * the current database. It takes sales lines from the previous period's database when one exists,
 * or makes an empty table of the same shape. It then fills two result tables through
 * stored-procedure adapters, using the chosen date and goods group, and switches to the result
 * tab. SetHeaderLabel copies those criteria into the header labels. Enter on the main grid opens
 * the matter cardex for the current row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Telerik.WinControls.UI;
using ProductPro.Output.ds;
using ProductPro.Input;
using Lib;
using System.Data.SqlClient;
using ProductPro.Output.ds.dsProductDetailsInventoryTableAdapters;
using Accounting;
using Components;
using dataOpration = Lib.DataTier;




namespace ProductPro
{
    public partial class frmPrdMatterRemUnderOrderPointPro : Lib.frmBaseReport
    {


        public frmPrdMatterRemUnderOrderPointPro()
        {
            // Runs first, because every control field below is null until the designer code has
            // created it.
            InitializeComponent();
            FilterModSize = new System.Drawing.Size(500, 350);
            Navigator = vshNavigator1;
            tabControl = tabControl1;
            HeaderPanel = headerPanel;
            btnCancel = vshRadButton1;
            base.btnSearch = btnSearch;
            TablePanel = tableLayoutPanel1;
            btnShow = btnShowing;
            fltrView = vshFilterView1;
            vshFilterView1.Navigator = vshNavigator1;
            Navigator = vshNavigator1;
            // Navigator was assigned just above, so pdats is passed to vshNavigator1.
            Navigator.pdats = this.pdats;
            
            this.ControlArray = new List<Control>() {tbDate2,vshComboBoxPro1,cmxPrdDepot
                                           ,btnShowing, dgvRequest};
            // Applies amount formatting to the quantity columns of the main grid; the next group
            // does the same for the detail grid.
            Lib.GUI.SetAmountColumn(xAvgAmountDataGridViewTextBoxColumn, true);
            Lib.GUI.SetAmountColumn(xOrderPointDataGridViewTextBoxColumn, true);
            Lib.GUI.SetAmountColumn(xProductCountDataGridViewTextBoxColumn, true);
            Lib.GUI.SetAmountColumn(xOrderRemDataGridViewTextBoxColumn, true);
            Lib.GUI.SetAmountColumn(xRemainDataGridViewTextBoxColumn, true);
            Lib.GUI.SetAmountColumn(xNeededCountDataGridViewTextBoxColumn, true);

            Lib.GUI.SetAmountColumn(xOrderRemain, true);
            Lib.GUI.SetAmountColumn(xProductionNeedDataGridViewTextBoxColumn, true);
            Lib.GUI.SetAmountColumn(xRemainDataGridViewTextBoxColumn1, true);
            Lib.GUI.SetAmountColumn(xProductionNeedDataGridViewTextBoxColumn, true);
            Lib.GUI.SetAmountColumn(xMustOrderDataGridViewTextBoxColumn, true);

            Lib.GUI.SetDataGridView(dgvRequest, true,Color.Aqua,false);
            Lib.GUI.SetDataGridView(dataGridViewMrg1, true, Color.WhiteSmoke, false);


        }

        #region events

        private void dgvRequest_RowFormatting(object sender, RowFormattingEventArgs e)
        {

        }

        private void dgvRequest_DoubleClick(object sender, EventArgs e)
        {
            
        }

        private void dgvRequest_CellFormatting(object sender, CellFormattingEventArgs e)
        {

        }

        private void ClearDetails(object sender, EventArgs e)
        {

        }

        private void frmUser_Load(object sender, EventArgs e)
        {
            // The detail navigator takes the main navigator's CanUser. The visible filterView1
            // then drives vshNavigator2, which is bound to bsDetails, while vshFilterView1 stays
            // tied to vshNavigator1 from the constructor.
            vshNavigator2.CanUser = vshNavigator1.CanUser;
            filterView1.Navigator = vshNavigator2;
            filterView1.Visible = true;
        }
        public override void SetStartCtrlsValue()
        {
            // Sets the default criteria date to the user's last date.
            tbDate2.Date = Util.xUserLastDate;
        }

        private void vshNavigator1_AfterEditableChange(object sender, EventArgs e)
        {

            dgvRequest.Focus();
        }

        private void dgvRequest_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Navigator is vshNavigator1, so this reads the current bsLetterBook row. The cardex
            // opens only when xMatter_ is not DBNull; a DBNull depot is passed as -1, and the
            // start date is that of the current period.
            object xMatter_ = Navigator["xMatter_"];
            if (xMatter_ != DBNull.Value)
                ShowForms.GetForm("frmMatterCardex", (int)xMatter_   ,Navigator["xDepot_"] == DBNull.Value? -1 : (int)Navigator["xDepot_"], Util.xCurPeriodStartDate, "",true,false).ShowDialog();


        }


        private void filterView1_AfterFilterChange(object sender, EventArgs e)
        {
            
        }
        #endregion

        public override void btnShowClick()
        {

            ClearDetails(null, null);


            // Chained assignment, so both adapters get the same organisation connection string.
            spPrdMatterRemUnderOrderPointProDetailsTableAdapter.Connection.ConnectionString =
            spPrdMatterRemUnderOrderPointProTableAdapter.Connection.ConnectionString = Lib.Datum.Organ.GetConnectionStr();


            this.dsProductDetailsInventory.spPrdMatterRemUnderOrderRem.Clear();


            string xOldPeriod = Lib.Period.GetOldPeriodDBName();
                

            // A non-empty name means there is a previous period database to read sales from.
            if (xOldPeriod != "")
            {
                // Strips outer brackets, doubles any inner ']' and rewraps the name, e.g. "a]b"
                // becomes "[a]]b]". This keeps the name a single identifier inside the SQL.
                string xOldPeriodDb = "[" + (xOldPeriod ?? "").Trim('[', ']').Replace("]", "]]") + "]";
                // Drops the staging table and recreates it from the old period with one row per
                // factor-detail line of factor type 6. Each row holds the matter id, the amount
                // rounded to 3 decimals, the price sum minus the discount (nulls treated as 0),
                // the factor type and the date.
                dataOpration.GetTableData(@"
             if EXISTS (SELECT * from sys.objects WHERE name = 'zPrdMatterRemUnderOrderPro' and type = 'u')
                      DROP TABLE zPrdMatterRemUnderOrderPro;

                SELECT     m.x_, 
		                   round(fd.xAmount,3) xAmount, 
		                   isnull(xPriceSum, 0) - ISNULL(fd.xDiscountPrice, 0) AS xPurePriceSum,
                           xFactorType_,
                           xDate
                        into zPrdMatterRemUnderOrderPro
	                FROM         " + xOldPeriodDb + @".dbo.tFactor AS f 
		                INNER JOIN	" + xOldPeriodDb + @".dbo.tFactorDetails AS fd ON f.x_ = fd.xFactor_ 
		                INNER JOIN	" + xOldPeriodDb + @".dbo.tMatter AS m ON fd.xMatter_ = m.x_
		
		                WHERE     (f.xFactorType_ in (6/*,2,4*/))
                ", CommandType.Text);

            }
            else
            {
                // Creates the staging table with the same column names from a dummy row, then
                // deletes that row, so the table exists with zero rows.
                dataOpration.GetTableData(@"
             if EXISTS (SELECT * from sys.objects WHERE name = 'zPrdMatterRemUnderOrderPro' and type = 'u')
                      DROP TABLE zPrdMatterRemUnderOrderPro;

                SELECT     0 x_, 
		                   cast(0 as decimal(24,10)) xAmount, 
		                   0 AS xPurePriceSum,
                           0 xFactorType_,
                           cast('0001/01/01' as char(10)) xDate
                into zPrdMatterRemUnderOrderPro
                
                delete from zPrdMatterRemUnderOrderPro
                ", CommandType.Text);
                
            }
        

            // Both adapters get the same period, date and group orders and differ only in the last
            // argument, 1 or 2. ClearBeforeFill is true, so each show replaces the previous rows.
            FillAnyWhere(() =>
            {
              

                this.spPrdMatterRemUnderOrderPointProTableAdapter.Fill(this.dsProductDetailsInventory.spPrdMatterRemUnderOrderPointPro, Util.xCurPeriod_, tbDate2.Date , vshComboBoxPro1.xOrders, 1);
                this.spPrdMatterRemUnderOrderPointProDetailsTableAdapter.Fill(this.dsProductDetailsInventory.spPrdMatterRemUnderOrderPointProDetails, Util.xCurPeriod_, tbDate2.Date, vshComboBoxPro1.xOrders, 2);

            });


            dgvRequest.AutoGenerateColumns = false;

            vshNavigator2.SetEnablityButtons();
            filterView1.Enabled = true;
            // Index 1 is tabPage2, which holds both result grids.
            tabControl1.SelectedIndex = 1;
            
        }

        protected override void AfterShowClick()
        {

        }


        public override void SetHeaderLabel()
        {
            lblDate1.Text = tbDate2.Date;
            // Shows the selected group's code and text, trimmed.
            lblMatter.Text = vshComboBoxPro1.xCodeWithText.Trim();
        }


        private void dgvRequest_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain Enter with no modifier keys is handled.
            if (e.KeyCode != Keys.Enter)
                return;

            if (ModifierKeys != Keys.None)
                return;

            if (dgvRequest.RowCount < 0)
                return;

            // Reuses the row-header handler, which reads only Navigator, so a null event argument
            // is enough.
            dgvRequest_RowHeaderMouseDoubleClick(sender, null);
        }
                

        private void chbNotReceiptRem_CheckedChanged(object sender, EventArgs e)
        {

        }

        public override bool FillAction()
        {
            // The fill work is done in btnShowClick, so this only reports success.
            return true;
        }

        private void vshNavigator1_OnViewReport(object sender, CancelEventArgs e)
        {

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            foreach (var item in dsProductDetailsInventory.spPrdMatterRemUnderOrderRem)
            {
                
            }
            
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnShowing_Click(object sender, EventArgs e)
        {

        }

        private void rbNotShowProduct_CheckedChanged(object sender, EventArgs e)
        {

        }


    }
}
