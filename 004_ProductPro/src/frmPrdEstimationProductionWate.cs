/*
 * Loads a production-time estimate from a stored procedure into one typed DataSet table, shows
 * root rows (filtered to xPPrd_ -1) in the master grid, and nests child rows under them through a
 * self-referencing relation. When the navigator is editable, clicking a child's xIsParallel cell
 * flips that flag. Column-change events on the DataTable then recompute xTotalPW and push the
 * largest child total up to each parent row. UpdateAction sends each changed row to UpdateParallel
 * and reloads everything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using Lib;
using ProductPro.Output.ds;
using Telerik.WinControls.UI;

namespace ProductPro
{
    public partial class frmPrdEstimationProductionWate : frmBase
    {
        /// <summary>
        /// Set in ColumnChanging when an xIsParallel write is seen, then read and reset in
        /// ColumnChanged, so the recalculation only runs for writes that passed through the
        /// changing handler first.
        /// </summary>
        bool isparallelChanged = false;
        bool ValueChanged = false;
        public frmPrdEstimationProductionWate()
        {
            InitializeComponent();
            this.Navigator = vshNavigator1;
            this.Navigator.pdats = pdats;
            ControlArray = new List<Control> { btnShow, dgvRequest };
            // Master rows get their first level of children by matching xProduct_ on both sides.
            this.dgvRequest.Relations.Add(new GridViewRelation(this.dgvRequest.MasterTemplate, this.gridViewTemplate1));
            this.dgvRequest.Relations[0].ChildColumnNames.Add(this.dgvRequest.Columns["xProduct_"].Name);
            this.dgvRequest.Relations[0].ParentColumnNames.Add(this.dgvRequest.Columns["xProduct_"].Name);
            // This relation points the child template at itself, joining a row's xPPrd_ to its
            // parent's xPrd_, so the tree can nest to any depth.
            this.dgvRequest.Relations.Add(new GridViewRelation(this.gridViewTemplate1, this.gridViewTemplate1));
            this.dgvRequest.Relations[1].ChildColumnNames.Add("xPPrd_");
            this.dgvRequest.Relations[1].ParentColumnNames.Add("xPrd_");
            // Replaces the design-time connection string with the organisation's connection before
            // any Fill runs.
            this.spPrdEstimationProductionWateTableAdapter.Connection.ConnectionString = Lib.Datum.Organ.GetConnectionStr();
            // Answering Yes returns null, and answering No or Cancel returns only the root rows
            // (xPPrd_ -1), an empty table when there are none.
            this.Navigator.PrepareExcelData = () =>
            {
                if (Lib.MsgLib.YesNoCancel("آیا ریز آنالیز محصولات نیز به فایل Excel منقل شود") == DialogResult.Yes)
                    return null;
                var table = dsPrdMatterUnderOrderPointWithAnaliz1.spPrdEstimationProductionWate.Clone();
                dsPrdMatterUnderOrderPointWithAnaliz1.spPrdEstimationProductionWate
                 .Where(x => x.xPPrd_.ToString() == "-1").CopyToDataTable(table, LoadOption.OverwriteChanges);
                return table;
            };
            // Both handlers stay attached for the form's lifetime, so the recalculation also runs
            // on values that Fill loads.
            dsPrdMatterUnderOrderPointWithAnaliz1.spPrdEstimationProductionWate.ColumnChanging += SpPrdEstimationProductionWate_ColumnChanging;
            dsPrdMatterUnderOrderPointWithAnaliz1.spPrdEstimationProductionWate.ColumnChanged += SpPrdEstimationProductionWate_ColumnChanged;


        }

        private void SpPrdEstimationProductionWate_ColumnChanging(Object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column == this.dsPrdMatterUnderOrderPointWithAnaliz1.spPrdEstimationProductionWate.xIsParallelColumn)
            {
                if (e.Row["xIsParallel"] != e.ProposedValue)
                    this.isparallelChanged = true;
            }
        }
        /// <summary>
        /// Writes to xTotalPW and xMaxChildPW made inside this handler raise it again, which
        /// carries a child's change up the tree one level per call until a row has no parent.
        /// </summary>
        private void SpPrdEstimationProductionWate_ColumnChanged(Object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column == this.dsPrdMatterUnderOrderPointWithAnaliz1.spPrdEstimationProductionWate.xIsParallelColumn && this.isparallelChanged)
            {
                this.isparallelChanged = false;
                if (e.Row["xIsParallel"] != e.ProposedValue)
                    this.isparallelChanged = true;
                // Parallel time is the larger of the two values and sequential time is their sum.
                // For example, xPW 5 and xMaxChildPW 3 give 5 when parallel and 8 when sequential.
                // A value that does not parse, such as DBNull, counts as 0.
                if ((bool)e.ProposedValue)
                {
                    // The root row (xPPrd_ -1) of the same product is flagged xHasParallel. In
                    // this branch xTotalPW is recomputed only when that root row exists.
                    if (this.dsPrdMatterUnderOrderPointWithAnaliz1.spPrdEstimationProductionWate.Any(x => x.xProduct_ == (int)e.Row["xProduct_"] && x.xPPrd_ == -1))
                    {
                        this.dsPrdMatterUnderOrderPointWithAnaliz1.spPrdEstimationProductionWate.First(x => x.xProduct_ == (int)e.Row["xProduct_"] && x.xPPrd_ == -1).xHasParallel = true;
                        int a;
                        e.Row["xTotalPW"] = Math.Max(int.TryParse(e.Row["xPW"].ToString(), out a) ? a : 0, int.TryParse(e.Row["xMaxChildPW"].ToString(), out a) ? a : 0);
                    }


                }
                else
                {
                    int a;
                    e.Row["xTotalPW"] = (int.TryParse(e.Row["xPW"].ToString(), out a) ? a : 0) + (int.TryParse(e.Row["xMaxChildPW"].ToString(), out a) ? a : 0);

                    // The root's xHasParallel is cleared only once no row of the product is
                    // parallel any more.
                    if (!this.dsPrdMatterUnderOrderPointWithAnaliz1.spPrdEstimationProductionWate.Any(x => x.xProduct_ == (int)e.Row["xProduct_"] && x.xIsParallel))
                        if (this.dsPrdMatterUnderOrderPointWithAnaliz1.spPrdEstimationProductionWate.Any(x => x.xProduct_ == (int)e.Row["xProduct_"] && x.xPPrd_ == -1))
                            this.dsPrdMatterUnderOrderPointWithAnaliz1.spPrdEstimationProductionWate.First(x => x.xProduct_ == (int)e.Row["xProduct_"] && x.xPPrd_ == -1).xHasParallel = false;
                }
            }
            // When a row's total changes, its parent (the row whose xPrd_ equals this row's
            // xPPrd_) gets the largest xTotalPW among all siblings that share that xPPrd_. For
            // example, siblings with totals 4, 9 and 6 set the parent's xMaxChildPW to 9.
            if (e.Column == this.dsPrdMatterUnderOrderPointWithAnaliz1.spPrdEstimationProductionWate.xTotalPWColumn)
                if (this.dsPrdMatterUnderOrderPointWithAnaliz1.spPrdEstimationProductionWate.Any(x => x.xProduct_ == (int)e.Row["xProduct_"] && x.xPrd_ == (int)e.Row["xPPrd_"]))
                {
                    var a = this.dsPrdMatterUnderOrderPointWithAnaliz1.spPrdEstimationProductionWate.Where(x => x.xProduct_ == (int)e.Row["xProduct_"] && x.xPPrd_ == (int)e.Row["xPPrd_"]).ToList();
                    var xMax = a.Max(x => x.xTotalPW);
                    var product = this.dsPrdMatterUnderOrderPointWithAnaliz1.spPrdEstimationProductionWate.First(x => x.xProduct_ == (int)e.Row["xProduct_"] && x.xPrd_ == (int)e.Row["xPPrd_"]);
                    product.xMaxChildPW = xMax;
                }
            // A new child maximum is combined with the row's own xPW using the row's current
            // xIsParallel, max when parallel and sum otherwise, which in turn sets xTotalPW and
            // may move further up.
            if (e.Column == this.dsPrdMatterUnderOrderPointWithAnaliz1.spPrdEstimationProductionWate.xMaxChildPWColumn)
            {
                if ((bool)e.Row["xIsParallel"])
                {
                    int a;
                    e.Row["xTotalPW"] = Math.Max(int.TryParse(e.Row["xPW"].ToString(), out a) ? a : 0, int.TryParse(e.Row["xMaxChildPW"].ToString(), out a) ? a : 0);
                }
                else
                {
                    int a;
                    e.Row["xTotalPW"] = (int.TryParse(e.Row["xPW"].ToString(), out a) ? a : 0) + (int.TryParse(e.Row["xMaxChildPW"].ToString(), out a) ? a : 0);
                }
            }
        }
        void ClearDetails(object sender, EventArgs e)
        {
            this.dsPrdMatterUnderOrderPointWithAnaliz1.spPrdEstimationProductionWate.Clear();

        }

        private void frmUser_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every column is made read-only while the grid itself stays editable, so values change
        /// only through the programmatic toggle in DgvRequest_CellClick.
        /// </summary>
        private void vshNavigator1_AfterEditableChange(object sender, EventArgs e)
        {
            dgvRequest.Focus();
            foreach (GridViewDataColumn item in dgvRequest.Columns)
                item.ReadOnly = true;

            foreach (GridViewDataColumn item in gridViewTemplate1.Columns)
                item.ReadOnly = true;
            dgvRequest.ReadOnly = false;
        }

        private void dgvRequest_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void vshNavigator1_OnView(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The report receives a copy of bsLetterBook's current view, so it holds only the root
        /// rows and any active sort.
        /// </summary>
        private void vshNavigator1_OnViewReport(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FReport = new Report();
            FReport.Load(Lib.Util.FReportPath + "rptPrdMatterUnderOrderPointWithAnaliz.frx");
            FReport.RegisterData((bsLetterBook.List as DataView).ToTable(), "spPrdEstimationProductionWate");
        }

        private void filterView1_AfterFilterChange(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rows are collapsed and grid updates are suspended while the table is cleared and
        /// refilled, then the xMatterCode sort is removed before the grid redraws once.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            this.dgvRequest.ExpandAllRows(false);
            this.dgvRequest.TableElement.BeginUpdate();
            this.ClearDetails(sender, e);
            this.spPrdEstimationProductionWateTableAdapter.Fill(this.dsPrdMatterUnderOrderPointWithAnaliz1.spPrdEstimationProductionWate);
            this.dgvRequest.Columns["xMatterCode"].Sort(Telerik.WinControls.UI.RadSortOrder.None, false);
            this.dgvRequest.TableElement.EndUpdate();
        }
        public override bool UpdateAction()
        {
            // Moving focus to the save button ends any grid cell edit in progress, and EndEdit
            // then commits the binding source, so GetChanges sees the last toggle.
            this.Navigator.Focus();
            this.Navigator.btnSave.Select();
            this.bindingSource1.EndEdit();
            if (this.dsPrdMatterUnderOrderPointWithAnaliz1.spPrdEstimationProductionWate.GetChanges() != null)
            {

                // Each changed row is sent individually with its key columns and xIsParallel flag.
                // Rows whose changes came only from the recalculation are sent too, because
                // GetChanges includes them.
                foreach (DataRow item in this.dsPrdMatterUnderOrderPointWithAnaliz1.spPrdEstimationProductionWate.GetChanges().Rows)
                    this.spPrdEstimationProductionWateTableAdapter.UpdateParallel((int)item["xProduct_"], (int)item["xPPrd_"], (int)item["xPrd_"], (int)item["xPrdLevel_"], (int)item["xMatter_"], (bool)item["xIsParallel"]);


            }
            // Reloading replaces the local values with what the procedure now returns, and the
            // method then reports success to the caller.
            btnShow_Click(null, null);

            return true;
        }
        private void dgvRequest_Click(object sender, EventArgs e)
        {

        }
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            this.dgvRequest.EnableFiltering = this.checkBox1.Checked;
        }
        void DgvRequest_CellClick(object sender, GridViewCellEventArgs e)
        {
            if (!this.vshNavigator1.Editable) return;
            // Only data rows of the child template react, and only in the xIsParallel column.
            // Header, filter and master-row clicks are ignored.
            if (e.Row is GridViewDataRowInfo && e.Row.ViewTemplate == this.gridViewTemplate1 && e.ColumnIndex == this.gridViewTemplate1.Columns["xIsParallel"].Index)
            {
                e.Row.Cells[e.ColumnIndex].Value = !(bool)e.Row.Cells[e.ColumnIndex].Value;
                // Committing both the grid and bindingSource1 right away writes the flipped value
                // to the DataRow, which raises the column-change handlers that recompute the
                // totals.
                this.dgvRequest.EndEdit();
                this.bindingSource1.EndEdit();
            }
        }

        private void DgvRequest_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void DgvRequest_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Copies the clicked cell's boolean into colName on every row whose xParent_ equals the
        /// given value. Rows with a DBNull xParent_ are filtered out before the cast.
        /// </summary>
        private void SetTicks(GridViewCellEventArgs e, string colName, int xParent_)
        {

            foreach (var item in dsPrdMatterUnderOrderPointWithAnaliz1.spPrdEstimationProductionWate.Where(x => x["xParent_"] != DBNull.Value).Where(x => (int)x["xParent_"] == xParent_))
            {
                item[colName] = (bool)e.Row.Cells[e.ColumnIndex].Value;
            }
        }
    }
}
