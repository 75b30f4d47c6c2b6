/*
 * Shows, as a dialog, the rows of a factor-list table from a dataset the caller supplies, lets the
 * user mark rows, and returns the key of the chosen row. The constructor binds bsDetails to that
 * dataset, and the grid, the filter box and the navigator all work through bsDetails. Row values
 * are read and written through the navigator's indexer on the current row. Space and Ctrl+Space
 * toggle the current row's xIsSelected flag and then move to the next row; Up and Down move
 * between rows, and most other keys send focus to the filter box. Each navigator refresh first
 * rebuilds a server table from the previous period's database, and OK or Enter stores the current
 * row's x_ in xSelectedx_ before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Data.SqlClient;

using Lib;
using Components;


namespace ProductPro
{
    public partial class frmFactorListNotReged : frmBaseReg
    {
        /// <summary>
        /// Backed by soutype, so the value is 1 until a caller sets it.
        /// </summary>
        public int xSourceType { get { return soutype; } set { soutype = value; } }
        int soutype = 1;
        public int xDepot_ { get; set; }
        public int xDesType { get; set; }
        string xComments = "";
        public string xTitle { get; set; }
        public int xPrd_ { get; set; }
        string xOPKindName;
        /// <summary>
        /// The dataset is passed by the caller and used as is, so rows that are marked or cleared
        /// here change the caller's dataset too.
        /// </summary>
        public frmFactorListNotReged(Input.ds.dsProductFactor ds, int DesType_, int Depot_, string title, int Prd_)
        {
            InitializeComponent();
            xDepot_ = Depot_;
            xTitle = title;
            xPrd_ = Prd_;
            xDesType = DesType_;

            // Runs after InitializeComponent, which bound bsDetails to the designer's own dataset.
            // bsDetails keeps its DataMember, so it now shows the caller's
            // spFactorListNotRegedInProduct table.
            dsFactor = ds;
            bsDetails.DataSource = ds;
            bsDetails.ResetBindings(false);
            base.Navigator = vshNavigator1;
            tbFilter.Navigator = vshNavigator1;
            // Points the designer's table adapter at the organisation's connection string instead
            // of the connection string set in the designer.
            spFactorListNotRegedInProductTableAdapter.Connection.ConnectionString = Lib.Datum.Organ.GetConnectionStr();
            base.Navigator.pdats = pdats;

            vshNavigator1.btnOnView.Text = vshNavigator1.btnOnView.ToolTipText = "گردش عمليات چک";
            ControlArray = new List<Control>() { tbFilter, tbAleki };
            
            this.dgvRequest.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.xMatterNameDataGridViewTextBoxColumn.LabelColor = System.Drawing.Color.DarkBlue;
            GUI.SetAmountColumn(this.xAmountRem, true, "مقدار", 70);
            GUI.SetAmountColumn(this.dataGridViewTextBoxColumn1, true, "مقدار", 70);
            GUI.SetDataGridView(this.dgvRequest, true, Color.Azure, false, true);
            this.dgvRequest.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

        }


        /// <summary>
        /// Returns true without loading anything, because the rows come from the dataset given to
        /// the constructor.
        /// </summary>
        public override bool FillAction()
        {
            return true;
        }

        /// <summary>
        /// Clears the caller's table, since dsFactor is the dataset that was passed in.
        /// </summary>
        private void ClearDetails(object sender, EventArgs e)
        {
            dsFactor.spFactorListNotRegedInProduct.Clear();
        }

        private void frmUser_Load(object sender, EventArgs e)
        {
            Text = xTitle;
            base.Navigator.Editable = true;
            // With false, SetSelectedSum does nothing, so this call and the one in
            // rbMain_CheckedChanged leave every row as it is.
            SetSelectedSum(false);
            rbShowDetails_CheckedChanged(sender, e);
            rbMain_CheckedChanged(sender, e);
        }

        private void dgvRequest_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The indexer reads a column of the current row. A row with no factor (DBNull) opens
            // nothing, and any other value must be an int or the cast throws.
            object obj = base.Navigator["xFactor_"];
            if (obj != DBNull.Value)
                ShowForms.Showfactor((int)obj, -1);
        }
        private void vshNavigator1_OnView(object sender, EventArgs e)
        {
            object obj = base.Navigator["xFactor_"];
            if (obj != DBNull.Value)
                ShowForms.Showfactor((int)obj, -1);
        }
        private void vshNavigator1_OnViewReport(object sender, CancelEventArgs e)
        {
        }
        private void filterView1_AfterFilterChange(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Only cells in the selection column on a data row go on; header cells (RowIndex -1) and
        /// every other column return at once.
        /// </summary>
        private void dgvRequest_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex != xIsSelectedDataGridViewCheckBoxColumn.Index)
                return;
            if (e.RowIndex < 0)
                return;
            // Azure goes with the value "True" and White with "False" in the selection column.
            dgvRequest.SetRowBackColor(System.Drawing.Color.Azure, e.ColumnIndex, "True");
            dgvRequest.SetRowBackColor(System.Drawing.Color.White, e.ColumnIndex, "False");
        }
      
        private void dgvRequest_KeyDown(object sender, KeyEventArgs e)
        {
            // Toggles the current row and then steps to the next row, so pressing Space again and
            // again marks or unmarks consecutive rows.
            if (e.KeyCode == Keys.Space)
            {
                SetSelectedSum(true);
                vshNavigator1.btnNext_Click(sender, e);
            }
        }

        /// <summary>
        /// With false this does nothing. With true it flips the current row's selection; if the
        /// grid has no current row, nothing changes.
        /// </summary>
        private void SetSelectedSum(bool ChangeCurRowSelected)
        {
            if (ChangeCurRowSelected)
            {
                if (dgvRequest.CurrentRow == null)
                    return;

                DataGridViewCell cl = dgvRequest[xIsSelectedDataGridViewCheckBoxColumn.Index, dgvRequest.CurrentRow.Index];

                // The bound value holds the toggle state (rows rebuilt by a filter keep it, their
                // cells' Tags do not), and a null value counts as not selected. Each call flips the
                // state and sets the cell, the orange row colour and the bound xIsSelected value.
                bool Selected = true.Equals(cl.Value);
                cl.Tag = !Selected;
                cl.Value = !Selected;
                // A row that was selected goes back to the default colour (Color.Empty), so the
                // grid's usual and alternating colours show again. A row that was not selected
                // turns orange.
                Color backc = Selected ? default(Color) : System.Drawing.Color.Orange;
                dgvRequest.Rows[dgvRequest.CurrentRow.Index].DefaultCellStyle.BackColor = backc;
                base.Navigator["xIsSelected"] = !Selected;

                // Commits the grid edit first and then the binding source edit, so the new
                // xIsSelected value reaches the data row before a filter or a move rebuilds the
                // rows.
                dgvRequest.EndEdit();
                bsDetails.EndEdit();
            }
        }
        private void tbAccountNo_TextChanged(object sender, EventArgs e)
        {

        }
        private void frmFactorListNotReged_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            string str = "";
            str = msg.WParam.ToString();
            // For key messages WParam holds the virtual-key code, so Down is 40 and Up is 38.
            switch (msg.WParam.ToInt32())
            {
                case 40://down
                    vshNavigator1.btnNext_Click(null, null);
                    return true;
                case 38://up
                    vshNavigator1.btnPrevious_Click(null, null);
                    return true;
                case (int)Keys.Space:
                    // This checks for equality, so only Ctrl counts; with Ctrl+Shift the key falls
                    // through to the default handling.
                    if (Control.ModifierKeys == Keys.Control)
                    {
                        if (bsDetails.Current != null)
                        {
                            bool val = false;
                            // Normalises the flag to a bool before the toggle: DBNull gives an
                            // empty string, TryParse fails, and the flag is stored as false.
                            base.Navigator["xIsSelected"] = (bool.TryParse(base.Navigator["xIsSelected"].ToString(), out val) ? val : false);
                        }
                        dgvRequest.Select();
                        dgvRequest_KeyDown(null, new KeyEventArgs(Keys.Space));
                        return true;
                    }
                    break;
                // Clicks OK, but then falls through to the focus step and the base handling,
                // because the case ends with break and not return.
                case (int)Keys.Enter:
                    btnOk.PerformClick();
                    break;
                // Left and Right are consumed here and call the empty Change, so they never reach
                // the grid or the filter box.
                case (int)Keys.Left:
                    Change();
                    return true;
                case (int)Keys.Right:
                    Change();
                    return true;
                case (int)Keys.PageDown:
                    break;
                case (int)Keys.PageUp:
                    break;
                case (int)Keys.End:
                    break;
                case (int)Keys.Home:
                    break;
            }
            // Any key that is not consumed above, apart from Up and Down, moves focus to the
            // filter box so that typing filters the list.
            if (msg.WParam.ToInt32() != 38 && msg.WParam.ToInt32() != 40 && !tbFilter.Focused)
            {
                tbFilter.Focus();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        void Change()
        {
          
        }
        private void cmxBasedOn_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void dgvRequest_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        /// <summary>
        /// Runs only while the navigator is editable and a row is current. It validates the focused
        /// control and then turns editing off, so the next entry returns at once.
        /// </summary>
        private void tbAleki_Enter(object sender, EventArgs e)
        {
            if (!Navigator.Editable) return;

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
            bsDetails.EndEdit();
            // With an empty list the dialog stays open and xSelectedx_ keeps its earlier value,
            // which starts at -1.
            if (bsDetails.Count == 0)
                return;
            // The current row's x_ must hold an int, or the cast throws before DialogResult is
            // set.
            xSelectedx_ = (int)base.Navigator["x_"];
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Binds the navigator to the grid again and points the filter box at the navigator, then
        /// updates the position label.
        /// </summary>
        private void rbShowDetails_CheckedChanged(object sender, EventArgs e)
        {
            vshNavigator1.GridView = dgvRequest;
            tbFilter.Navigator = vshNavigator1;
            base.Navigator.SetPositionLable();
        }

        private void tbAccountNo_AfterFilterChange(object sender, EventArgs e)
        {
            SetSelectedSum(false);
        }

        private void rbMain_CheckedChanged(object sender, EventArgs e)
        {
            SetSelectedSum(false);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (MsgLib.AlarmQuestion("آيا سطر جاري از فهرست " + this.Text + " حذف شود؟", MsgLib.DefaultButton.Button2) == System.Windows.Forms.DialogResult.No) return;
      
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {

        }

        public void InsertRemFromOldPeriod()
        {
           
           
            // An empty database name means there is no earlier period, and the method returns
            // without changing anything.
            Period.GetPeriods(false, false);
            string dbname = Period.GetOldPeriodDBName();
            if (dbname == "") return;
            int period = Period.GetOldPeriod();

            // Works on a copy of the login credential, so only the copy is switched to the old
            // period's database.
            Lib.Credential crd = Login.CrdBase.Clone();
            crd.Database = dbname;

            Input.ds.dsProductFactorTableAdapters.spFactorListNotRegedInProductTableAdapter sptbl = new Input.ds.dsProductFactorTableAdapters.spFactorListNotRegedInProductTableAdapter();
            sptbl.Connection.ConnectionString = crd.ConnectionString;
            // Clone copies only the table schema, not its rows, so tblnew starts empty but has the
            // dataset's typed columns.
            Input.ds.dsProductFactor.spFactorListNotRegedInProductDataTable tblnew = (Input.ds.dsProductFactor.spFactorListNotRegedInProductDataTable)dsFactor.spFactorListNotRegedInProduct.Clone();

            sptbl.Fill(tblnew, -2, xDesType, false, true, -1);
            tblnew.x_Column.ReadOnly = false;
            // Each row from the old period gets the negated key; for example, x_ 57 becomes -57.
            foreach (var v in tblnew)
                v.x_ = -1 * v.x_;
            // The selection flag is a column of this dataset, so it is removed before the copy and
            // is not sent to the server table.
            tblnew.Columns.Remove("xIsSelected");

            using (SqlConnection sqlconnection = new SqlConnection(Datum.Organ.ConnectionStr))
            {
                sqlconnection.Open();

                using (SqlBulkCopy bulk = new SqlBulkCopy(sqlconnection))
                {
                    bulk.DestinationTableName = "dbo.tFactorListNotRegedInProduct";

                    try
                    {
                        // Every existing row is deleted before the copy, and only rows with xReged
                        // false are written. If the write fails after the delete, the error is
                        // passed to Error.Handle and the table stays empty.
                        DataTier.GetTableData("delete from tFactorListNotRegedInProduct",CommandType.Text);
                        bulk.WriteToServer(tblnew.Where(x => !x.xReged).Distinct().ToArray());
                    }
                    catch (Exception ex)
                    {
                        Error.Handle("اشکال در انتقال اطلاعات به سرور", ex);
                    }
                }
            }
        }

        private void vshNavigator1_BeforeRefresh(object sender, CancelEventArgs e)
        {
            // Runs before every navigator refresh, so each refresh first rebuilds the server table
            // from the earlier period.
            InsertRemFromOldPeriod();
        }
    }
}
