/*
 * Lets the user tick rows in a list of factors not yet registered in production, and returns their
 * ids as one semicolon-joined string. The rows are filled by
 * spFactorListNotRegedInProductTableAdapter into the data set the caller passes in. They are
 * listed per factor or per item, depending on chbWithDetails, whose state is stored in
 * Registery.UserRecord[UR._116]. Space, Ctrl+Space or a click in the selection column toggles
 * xIsSelected on the current row through SetSelectedSum, then moves to the next row. btnOk_Click
 * reads UR._116 again to choose x_ or xFactor_ values for xSelectedOrders.
 */
using ProductPro.Output;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lib;

namespace ProductPro
{

    public partial class frmSelectOrders : frmBaseReg
    {



        string xOPKindName = "";
        /// <summary>
        /// Passed to the adapter negated, so a value of 3 is sent as -3.
        /// </summary>
        public int xPrdFactorType { get; set; }
        string xComments = "";
        /// <summary>
        /// Result for the caller, set only when the dialog closes with OK; for example, selected
        /// ids 12 and 15 give "12;15".
        /// </summary>
        public string xSelectedOrders = "";
        public frmSelectOrders(string xOrders, Output.ds.dsProductDetailsInventory ds)
        {


            InitializeComponent();
            // Replaces the data set created by InitializeComponent with the caller's, so fills and
            // selections land in the caller's instance; the binding source is re-pointed to match.
            dsFactor = ds;
            bsDetails.DataSource = ds;
            bsDetails.ResetBindings(false);

            bsDetails.DataSource = ds;
            bsDetails.ResetBindings(false);

            Navigator = vshNavigator1;
            tbFilter.Navigator = vshNavigator1;
            spFactorListNotRegedInProductTableAdapter.Connection.ConnectionString = Datum.Organ.GetConnectionStr();
            Navigator.pdats = pdats;
            vshNavigator1.btnOnView.Text = vshNavigator1.btnOnView.ToolTipText = "گردش عمليات چک";

            ControlArray = new List<Control>() { tbFilter, tbAleki };
            (dgvRequest).ColumnHeadersDefaultCellStyle.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            GUI.SetAmountColumn( xAmountDataGridViewTextBoxColumn ,true, "مقدار", 70);
            GUI.SetDataGridView(dgvRequest, true, Color.Azure, false, true);
            dgvRequest.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }
        /// <summary>
        /// Returns success without loading anything; the table is filled by
        /// chbSelect_CheckedChanged.
        /// </summary>
        public override bool FillAction()
        {

            return true;
        }
        private void ClearDetails(object sender, EventArgs e)
        {

            dsFactor.spFactorListNotRegedInProduct.Clear();
        }
        private void frmUser_Load(object sender, EventArgs e)
        {
            // Restores the user's last per-item choice before the first fill.
            chbWithDetails.Checked = Registery.UserRecord[Registery.UR._116] == "1";
            // Called explicitly because assigning Checked raises CheckedChanged only when the
            // value changes, and the grid must be filled either way.
            chbSelect_CheckedChanged(sender, e);
            Navigator.Editable = true;
            SetSelectedSum(false);
            chbHasCostCode_CheckedChanged(sender, e);


        }

        private void dgvRequest_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Object xFactor_ = Navigator["x_"];
            if (xFactor_ != DBNull.Value)
                new frmProductFactorPro(xFactor_.ToString()).ShowDialog();
        }


        private void vshNavigator1_OnView(object sender, EventArgs e)
        {
            Object xFactor_ = Navigator["xFactor_"];
            if (xFactor_ != DBNull.Value)
                ShowForms.Showfactor((int)xFactor_, -1);

        }


        private void vshNavigator1_OnViewReport(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        private void filterView1_AfterFilterChange(object sender, EventArgs e)
        {


        }

        private void dgvRequest_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {

        }

        private void dgvRequest_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles the current row and then advances, so repeated presses walk down the
            // list marking rows one by one.
            if (e.KeyCode == Keys.Space)
            {
                SetSelectedSum(true);


                vshNavigator1.btnNext_Click(sender, e);

                if (e.KeyCode == Keys.Return && ModifierKeys == Keys.None)
                {
                    if (dgvRequest.RowCount < 0)
                        return;
                    Object xFactor_ = Navigator["xFactor_"];
                    if (xFactor_ != DBNull.Value)
                        ShowForms.ShowArticle((int)Navigator["xArticle_"], -1);
                }

            }
        }

        /// <summary>
        /// When ChangeCurRowSelected is false, this only recounts, as after loading or filtering.
        /// </summary>
        private void SetSelectedSum(bool ChangeCurRowSelected)
        {

            if (ChangeCurRowSelected)
            {
                if (dgvRequest.CurrentRow == null)
                    return;
                var cbcell = dgvRequest[xIsSelectedDataGridViewCheckBoxColumn.Index, dgvRequest.CurrentRow.Index];
                // The bound value holds the toggle state (rows rebuilt by a filter keep it, their
                // cells' Tags do not), and a null value counts as unselected. The cell shows the
                // new state.
                bool CurSelected = true.Equals(cbcell.Value);
                cbcell.Tag = !CurSelected;
                cbcell.Value = !CurSelected;

                // An empty Color resets the row to the grid's default back colour; Orange marks
                // selected rows.
                Color CurColor = CurSelected ? new Color() : Color.Orange;


                dgvRequest.Rows[dgvRequest.CurrentRow.Index].DefaultCellStyle.BackColor = CurColor;
                // Writes the flag through the navigator to the bound row, so the data table, not
                // only the cell, holds the new state.
                Navigator["xIsSelected"] = !CurSelected;

                // Both edits are committed so that the count below already sees the changed flag.
                dgvRequest.EndEdit();
                bsDetails.EndEdit();

            }

            // Enumerates the whole table, not the filtered view, so rows hidden by tbFilter still
            // count; with 3 of 10 rows ticked, the label shows 3 under any filter.
            var xSelected = dsFactor.spFactorListNotRegedInProduct.Where(x => x.xIsSelected);
            lblCount.Text = "تعداد انتخاب شده:  " + xSelected.Count().ToString();

        }


        private void tbAccountNo_TextChanged(object sender, EventArgs e)
        {


        }

        private void frmSelectOrders_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            string xKey = "";
            xKey = msg.WParam.ToString();
            // WParam carries the virtual key code of the pressed key.
            switch (msg.WParam.ToInt32())
            {

                // Up and Down are consumed here, so the grid's own row movement never runs and
                // only the navigator moves the position.
                case (int)Keys.Down:
                    vshNavigator1.btnNext_Click(null, null);
                    return true;
                case (int)Keys.Up:
                    vshNavigator1.btnPrevious_Click(null, null);
                    return true;
                case (int)Keys.Space:
                    if (ModifierKeys == Keys.Control)
                    {
                        if (bsDetails.Current != null)
                        {
                            bool xIsChecked = false;
                            // Normalises the flag to a bool first: a DBNull value gives an empty
                            // string, TryParse fails, and false is stored, so the toggle that
                            // follows sets it to true.
                            Navigator["xIsSelected"] = bool.TryParse(Navigator["xIsSelected"].ToString(), out xIsChecked) ? xIsChecked : false;
                        }

                        dgvRequest.Select();
                        // Reuses the Space path: toggle, recount, advance.
                        dgvRequest_KeyDown(null, new KeyEventArgs(Keys.Space));
                        return true;
                    }
                    break;
                case (int)Keys.Enter:
                    {
                        btnOk.PerformClick();
                    }
                    break;



                default:
                    break;
            }
            // Any other key, Space and Enter included, focuses the filter box and is passed on to
            // it, so typing on the grid starts filtering.
            if (msg.WParam.ToInt32() != (int)Keys.Up && msg.WParam.ToInt32() != (int)Keys.Down && !tbFilter.Focused)
            {
                tbFilter.Focus();
                tbFilter.SetFilter(msg.WParam.ToInt32());
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void cmxBasedOn_KeyDown(object sender, KeyEventArgs e)
        {


        }

        private void dgvRequest_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only clicks in the selection column toggle; clicks elsewhere just move the position.
            if (e.ColumnIndex == xIsSelectedDataGridViewCheckBoxColumn.Index)
            {

                SetSelectedSum(true);


                vshNavigator1.btnNext_Click(sender, e);

            }
        }

        /// <summary>
        /// Runs once per editable period: it validates pending input and then clears Editable, so
        /// later entries return at once.
        /// </summary>
        private void tbAleki_Enter(object sender, EventArgs e)
        {
            if (!Navigator.Editable)
                return;
            if (bsDetails.Current == null)
                return;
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




            // Commits a pending edit so the last toggle is in the table before it is read.
            bsDetails.EndEdit();
            // With no rows visible, the dialog stays open and xSelectedOrders keeps its previous
            // value.
            if (bsDetails.Count == 0)
                return;
            // In per-item mode (UR._116 equal to "1"), item ids x_ are joined; otherwise factor
            // ids xFactor_ are joined.
            xSelectedOrders = string.Join(";",  dsFactor.spFactorListNotRegedInProduct.Where(x => x.xIsSelected).Select(x => Lib.Registery.UserRecord[Lib.Registery.UR._116] == "1" ? x.x_ : x.xFactor_));


            DialogResult = DialogResult.OK;


            Close();

        }


        private void tbAccountNo_AfterFilterChange(object sender, EventArgs e)
        {
            SetSelectedSum(false);
            
        }

        private void chbHasCostCode_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chbSelect_CheckedChanged(object sender, EventArgs e)
        {

            // Stored immediately, so btnOk_Click and the next opening of the form see the same
            // mode.
            Registery.UserRecord[Registery.UR._116] = chbWithDetails.Checked ? "1" : "0";
            // The item columns are shown only in per-item mode.
            xMatterCodeDataGridViewTextBoxColumn.Visible = dataGridViewTextBoxColumn1.Visible = xAmountDataGridViewTextBoxColumn.Visible=
            xUnitNameDataGridViewTextBoxColumn.Visible =xDepotNameDataGridViewTextBoxColumn.Visible = chbWithDetails.Checked;

            spFactorListNotRegedInProductTableAdapter.Connection.ConnectionString = Datum.Organ.GetConnectionStr();
            // The adapter clears the table before filling, so switching mode replaces every row
            // and its selection flag with the new result.
            spFactorListNotRegedInProductTableAdapter.Fill(dsFactor.spFactorListNotRegedInProduct, -2, -xPrdFactorType, true, Registery.UserRecord[Registery.UR._116] == "1");


        }




    }
}
