/*
 * Loads product factor rows for cost sharing into a dataset the caller passes in and shows them in
 * a grid where the user marks rows and picks one. The constructor stores the query parameters and
 * rebinds the grid to the caller's dataset, and FillAction later fills
 * spProductFactorListForCostSharing from them. Marks are toggled with Space or Ctrl+Space, or set
 * in bulk from the context menu, and every toggle and filter change recomputes the selected count
 * and price total. The two checkboxes rebuild the filter suffix, and OK copies the current row's
 * x_ into xSelectedx_ before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ProductPro.Input.ds;
using Lib;
using Components;
namespace ProductPro
{
    public partial class frmPrdFactorListNotReged : Lib.frmBaseReg
    {
        public int  _Code_ { get; set; }
        public string _Date1 { get; set; }
        public string _Date2 { get; set; } 
        public int _Code { get; set; }
        public int _PCSH { get; set; }

        public int xSourceType
        {
            set { soutype = value; }
            get { return soutype; }
        }
        /// <summary>
        /// Holds 1 until a caller sets xSourceType.
        /// </summary>
        int soutype = 1;

        string xComments = "";
        /// <summary>
        /// Stays -1 unless btnOk_Click copies the current row's x_ here on OK.
        /// </summary>
        public int xSelectedx_ = -1;
        string xOPKindName;

        public frmPrdFactorListNotReged(dsProductFactor ds, string Date1, string Date2, int xCode_, int xPCSH_)
        {
            InitializeComponent();

            _Code = xCode_;
            _Date1 = Date1;
            _Date2 = Date2;
            _PCSH = xPCSH_;
            // The caller's dataset replaces the one built by InitializeComponent, so the rows
            // FillAction loads land in the caller's instance; bsDetails is repointed just below to
            // match.
            dsFactor = ds;

            bsDetails.DataSource = ds;
            bsDetails.ResetBindings(false);
            bsDetails.DataSource = ds;
            bsDetails.ResetBindings(false);

            // Points the form and the filter box at the same navigator, so filtering and row
            // movement act on bsDetails together.
            Navigator = vshNavigator1;
            tbFilter.Navigator = vshNavigator1;
            Navigator.pdats = pdats;
            vshNavigator1.btnOnView.Text = vshNavigator1.btnOnView.ToolTipText = "گردش عمليات چک";
            ControlArray = new List<Control>() { tbFilter , tbAleki };
            dgvRequest.ColumnHeadersDefaultCellStyle.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));

            Lib.GUI.SetAmountColumn(xAmountDataGridViewTextBoxColumn, true, "مقدار", 70);

            Lib.GUI.SetDataGridView(dgvRequest, false, Color.Azure, false, true);
            dgvRequest.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        /// <summary>
        /// Resets the adapter's connection string on each call, then refills the table from the
        /// current period, both dates, _Code and _PCSH. It always returns true.
        /// </summary>
        public override bool FillAction()
        {
            spProductFactorListForCostSharingTableAdapter.Connection.ConnectionString = Lib.Datum.Organ.GetConnectionStr();
            spProductFactorListForCostSharingTableAdapter.Fill(dsFactor.spProductFactorListForCostSharing, Lib.Util.xCurPeriod_, this._Date1, this._Date2, this._Code, this._PCSH);
            return true;
        }
        private void ClearDetails(object sender, EventArgs e)
        {

            dsFactor.spFactorListNotRegedInFactor.Clear();
        }

        #region Designers
        /// <summary>
        /// Turns editing on, computes the totals without toggling any row, and calls the checkbox
        /// handler so the initial checkbox states set the filter suffix.
        /// </summary>
        private void frmUser_Load(object sender, EventArgs e)
        {
            Navigator.Editable = true;
            SetSelectedSum(false); 
            chbHasCostCode_CheckedChanged(sender, e);

        }

        #endregion

        private void dgvRequest_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Opens the detail form keyed by x_, and does nothing when that column is DBNull.
            var xFactorNo = Navigator["x_"];
            if (xFactorNo != DBNull.Value)
            {
                new frmProductFactorPro(xFactorNo.ToString()).ShowDialog();
            }
        }

        private void vshNavigator1_OnView(object sender, EventArgs e)
        {
            // Reads xFactor_ rather than x_; the cast needs a boxed int whenever the value is not
            // DBNull.
            var xFactorNo = Navigator["xFactor_"];
            if (xFactorNo != DBNull.Value)
            {
                Lib.ShowForms.Showfactor((int)xFactorNo , -1);
            }
        }

        private void vshNavigator1_OnViewReport(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void filterView1_AfterFilterChange(object sender, EventArgs e)
        {

        }

        private void dgvRequest_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Reacts only to the selection column and to data rows; the calls below colour True
            // rows Azure and False rows White.
            if (e.ColumnIndex != xIsSelected.Index) return ;
            if (e.RowIndex < 0) return;
            dgvRequest.SetRowBackColor(Color.Azure, e.ColumnIndex, "True");
            dgvRequest.SetRowBackColor(Color.White, e.ColumnIndex, "False");
        }
        private void dgvRequest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
             // Toggles the current row and then advances, so repeated Space presses mark
             // consecutive rows.
             SetSelectedSum(true) ;
             vshNavigator1.btnNext_Click(sender, e);
            }
        }

        /// <summary>
        /// When asked, this flips the current row's mark and then recomputes the totals. The bound
        /// value holds the toggle state (rows rebuilt by a filter keep it, their cells' Tags do
        /// not) and counts as false when null. The grid shows the state as
        /// a ticked cell plus an orange back color, and it is written to the xIsSelected field as well.
        /// </summary>
        private void SetSelectedSum(bool ChangeCurRowSelected)
        {
            if (ChangeCurRowSelected)
            {
                if (dgvRequest.CurrentRow == null)
                    return;
                
                DataGridViewCell cell = dgvRequest[xIsSelected.Index, dgvRequest.CurrentRow.Index];
                bool curSelected = true.Equals(cell.Value);
                cell.Tag = !curSelected;
                cell.Value = !curSelected;
                // A row that was unmarked turns Orange; unmarking sets Color.Empty, which drops
                // the row's own colour and falls back to the grid's defaults.
                var color = curSelected ? Color.Empty  : Color.Orange ;
                dgvRequest.Rows[dgvRequest.CurrentRow.Index].DefaultCellStyle.BackColor = color;
               Navigator["xIsSelected"] = !curSelected;
                // Both EndEdit calls commit the new value to the DataRow, and the query below
                // reads that row, not the cell.
                dgvRequest.EndEdit();
                bsDetails.EndEdit();
            }
            // The totals are read from spProductFactorListForCostSharing, the table the grid
            // shows, so marks made in this grid affect them directly.
            var selected = dsFactor.spProductFactorListForCostSharing.Where(x => x.xIsSelected);
            // Iterates the whole DataTable, so rows hidden by the filter still count. A null
            // xPriceSum adds 0, so selected rows of 1000 and null total 1000.
            tbSelectedCount.Text = selected.Sum(x => x.xPriceSum ?? 0).ToString(Lib.GUI.DecimalFormat);
            lblCount.Text = "تعداد انتخاب شده:  " + selected.Count().ToString();
        }
        private void tbAccountNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void frmPrdFactorListNotReged_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // WParam carries the virtual-key code: Down and Up move, Space with Control toggles the
            // current row's mark, and Enter confirms the dialog.
            switch (msg.WParam.ToInt32())  
            {
                // Returning true keeps the grid from also handling the arrow, so movement goes
                // only through the navigator.
                case  (int)Keys.Down:
                    vshNavigator1.btnNext_Click (null,null);
                    return true; 
                case (int)Keys.Up:
                    vshNavigator1.btnPrevious_Click(null, null);
                    return true; 
                case (int)Keys.Space:
                    // With Control held, xIsSelected is first normalised to a bool, so DBNull or
                    // any unparsable text becomes false. The KeyDown handler then toggles the row
                    // and advances. A plain Space only reaches the break here.
                    if (Control.ModifierKeys == Keys.Control)
                    {


                        if ( bsDetails.Current != null)  
                            {

                                bool xs;
                                Navigator["xIsSelected"] = bool.TryParse(Navigator["xIsSelected"].ToString(), out xs) ?  xs :false;
                            }
                            
                            dgvRequest.Select();
                            dgvRequest_KeyDown(null, new KeyEventArgs (Keys.Space  )   ); 
                        }
                  break; 
                case (int)Keys.Return:
                    // Enter confirms the dialog through btnOk, so it follows the same empty-list
                    // check.
                    btnOk.PerformClick();
                    break ;
            }
            // Any key except Up or Down sends focus to the filter box, so typing goes into the
            // filter. This also happens right after Ctrl+Space has selected the grid.
            if (msg.WParam.ToInt32() != (int)Keys.Up && msg.WParam.ToInt32() != (int)Keys.Down && !tbFilter .Focused)
            {
                tbFilter.Focus();
            }
            return base.ProcessCmdKey( ref msg, keyData);
        }
        private void cmxBasedOn_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void dgvRequest_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        /// <summary>
        /// Entering this small box commits pending edits and turns navigator editing off. It does
        /// so only while editing is on and a current row exists.
        /// </summary>
        private void tbAleki_Enter(object sender, EventArgs e)
        {
            if (!Navigator.Editable) return;
            if (bsDetails.Current == null) return;
            Validate();
            Navigator.Editable = false;

        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnShowAgain_Click(object sender, EventArgs e)
        {
            
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            bsDetails.EndEdit();
            // An empty list leaves the dialog open. Otherwise the cast below needs x_ on the
            // current row to be a non-null int.
            if (bsDetails.Count == 0) return;
            
            xSelectedx_ = (int ) Navigator ["x_"];
            DialogResult = DialogResult.OK;  
            Close();  
        }

        private void tbAccountNo_AfterFilterChange(object sender, EventArgs e)
        {
            // The filter rebuilds the visible rows, so the totals are recomputed without toggling
            // anything.
            SetSelectedSum(false);
        }

        private void chbHasCostCode_CheckedChanged(object sender, EventArgs e)
        {
            // Each unchecked box contributes an always-true term so the joined text stays a valid
            // expression. With both unchecked it is " 1=1  and  2=2 ". With only the first checked
            // it is " isnull(xPriceHasShared,0) = 0  and  2=2 ".
            tbFilter.FilterSuffixTextAnd = (chbNotShareBefore.Checked ? " isnull(xPriceHasShared,0) = 0 " : " 1=1 ") + " and "+ ( chbIsfinalProduct.Checked ? " xIsFinalProduct = 1 " : " 2=2 ") ;
        }
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Writes to column colConfirm in every grid row, which is only the rows the current
            // filter shows.
            foreach (DataGridViewRow r in dgvRequest.Rows)
            {
                r.Cells[colConfirm].Value = true ;
            }
            bsDetails.EndEdit();
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dgvRequest.Rows)
            {
                r.Cells[colConfirm].Value =  false ;
            }
            bsDetails.EndEdit();
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Because of this check, the menu opens only when the last clicked column header was
            // the selection column.
            if (colConfirm != xIsSelected.Index)
                e.Cancel = true;

        }
        /// <summary>
        /// Starts at 1, which is not xIsSelected's index under the designer's column order, so the
        /// menu stays closed until that header is clicked.
        /// </summary>
        int colConfirm = 1 ;
        private void dgvRequest_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            colConfirm = e.ColumnIndex;
        }

        private void chbIsfinalProduct_CheckedChanged(object sender, EventArgs e)
        {
            // Both checkboxes share one handler, so each change rebuilds the whole suffix from
            // both states.
            chbHasCostCode_CheckedChanged(sender,e);
        }
    }
}
