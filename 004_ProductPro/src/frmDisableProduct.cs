/*
 * Loads product rows for the chosen matter groups into dsProduct.spPrdDisableProduct and shows
 * them in a two-level grid. Both templates bind to that one table: the master sees only rows with
 * xPPrd_ = -1 through the bsLetterBook filter, and the child template shows the rest under their
 * parent. While the navigator is editable, a click on xIsDisable flips the flag. UpdateAction then
 * sends each changed row to the adapter and reloads through btnShow_Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lib;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
namespace ProductPro
{
    /// <summary>
    /// فرم ثبت وضعیت انالیز
    /// </summary>
    public partial class frmDisableProduct : Lib.frmBase
    {

        public frmDisableProduct()
        {
            InitializeComponent();
            Navigator = vshNavigator1;
            Navigator.pdats = pdats;            
            ControlArray = new List<Control>() 
            { btnShow, dgvRequest};
            // Child rows attach to the master row whose xPrd_ equals their xPPrd_; without this
            // relation the child rows have no place in the grid.
            this.dgvRequest.Relations.Add(new GridViewRelation(this.dgvRequest.MasterTemplate, this.gridViewTemplate1));
            this.dgvRequest.Relations[0].ChildColumnNames.Add("xPPrd_");
            this.dgvRequest.Relations[0].ParentColumnNames.Add("xPrd_");
            this.gridViewTemplate1.AllowAddNewRow = false;
            gridViewTemplate1.Columns["xMatterCode"].TextAlignment =
                gridViewTemplate1.Columns["xMatterName"].TextAlignment =
                gridViewTemplate1.Columns["xRatio"].TextAlignment =
                gridViewTemplate1.Columns["xUnit_Name"].TextAlignment=ContentAlignment.MiddleRight;
            // The decimal format is wrapped as a composite format item, so a format of "N2"
            // becomes "{0:N2}".
            gridViewTemplate1.Columns["xRatio"].FormatString = "{0:" + GUI.DecimalFormat + "}";
            dgvRequest.CellClick += DgvRequest_CellClick;


            // The adapter's connection string is replaced before any Fill or Update, so the
            // connection string configured with the adapter is not used.
            spPrdDisableProductTableAdapter.Connection.ConnectionString = Datum.Organ.GetConnectionStr();
            // Answering Yes returns null. Any other answer returns only the rows whose xPPrd_ is
            // -1. CopyToDataTable throws when no row matches.
            Navigator.PrepareExcelData = () =>
            {
                if (MsgLib.YesNoCancel("آیا ریز آنالیز محصولات نیز به فایل Excel منقل شود") == DialogResult.Yes)
                {
                    return null;
                }
                else
                {
                    return dsProduct.spPrdDisableProduct.Where(x => x["xPPrd_"].ToString() == "-1").CopyToDataTable();
                }

            };
        }

        private void ClearDetails(object sender, EventArgs e)
        {
            dsProduct.spPrdDisableProduct.Clear();
        }

        private void frmUser_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Every column in both templates is made read-only while the grid itself stays writable,
        /// so xIsDisable changes only through the click toggle in DgvRequest_CellClick.
        /// </summary>
        private void vshNavigator1_AfterEditableChange(object sender, EventArgs e)
        {
            dgvRequest.Focus();
            foreach (GridViewDataColumn col in this.dgvRequest.Columns)
                col.ReadOnly = true;
            foreach (GridViewDataColumn col in this.gridViewTemplate1.Columns)
                col.ReadOnly = true;
            dgvRequest.ReadOnly = false;
        }
        private void dgvRequest_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            

        }

        private void vshNavigator1_OnView(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The report gets only the rows passed by bsLetterBook's filter, which are the top-level
        /// rows, under the table name "spPrdDisableProduct".
        /// </summary>
        private void vshNavigator1_OnViewReport(object sender, CancelEventArgs e)
        {
            FReport = new FastReport.Report();
            FReport.Load(Util.FReportPath + "rptPrdMatterUnderOrderPointWithAnaliz.frx");
            FReport.RegisterData((bsLetterBook.List as DataView).ToTable(), "spPrdDisableProduct");

        }

        private void filterView1_AfterFilterChange(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// BeginUpdate and EndUpdate batch the redraw while the table is cleared and refilled, and
        /// collapsing the rows first avoids expanding stale children.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            this.dgvRequest.ExpandAllRows(false);
            this.dgvRequest.TableElement.BeginUpdate();
            ClearDetails(sender, e);
            // The group filter string from selectMatterGoups1 goes straight to the
            // stored-procedure adapter; its designer default is "-2".
            this.spPrdDisableProductTableAdapter.Fill(dsProduct.spPrdDisableProduct, selectMatterGoups1.xOrders);
            this.dgvRequest.Columns["xMatterCode"].Sort(RadSortOrder.None, false);
            this.dgvRequest.TableElement.EndUpdate();
            
        }

        /// <summary>
        /// Focus moves to the save button first so any pending grid edit commits before GetChanges
        /// runs. GetChanges returns null when nothing changed.
        /// </summary>
        public override bool UpdateAction()
        {
            Navigator.Focus();
            Navigator.btnSave.Select();
            bindingSource1.EndEdit();
            if (dsProduct.spPrdDisableProduct.GetChanges() != null)
            {
                // Each changed row is saved with its own call carrying x_ and xIsDisable. The
                // reload afterwards replaces the table contents, so the rows lose their changed
                // state.
                foreach (DataRow r in dsProduct.spPrdDisableProduct.GetChanges().Rows)
                    spPrdDisableProductTableAdapter.Update(
                        Convert.ToInt64(r["x_"]),
                        Convert.ToBoolean(r["xIsDisable"]));
            }
            btnShow_Click(null, null);
            return true;
        }
        private void dgvRequest_Click(object sender, EventArgs e)
        {

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        bool isparallelChanged = false;
        bool ValueChanged = false;

        /// <summary>
        /// Works only when the navigator is editable. A value that does not parse as a bool counts
        /// as false, so an empty cell becomes true and a "True" cell becomes false.
        /// </summary>
        private void DgvRequest_CellClick(object sender, GridViewCellEventArgs e)
        {
            if (!this.vshNavigator1.Editable) return;
            bool r = false;
            if (e.ColumnIndex == dgvRequest.Columns["xIsDisable"].Index)
            {
               e.Row.Cells[e.ColumnIndex].Value = 
                   !(bool.TryParse(e.Row.Cells[e.ColumnIndex].Value.ToString(), out r) ? r : false);
                // Committing both the grid and the binding source writes the toggle into the
                // DataRow, so UpdateAction's GetChanges sees it.
                this.dgvRequest.EndEdit();
                this.bsLetterBook.EndEdit();
            }
        }
        private void DgvRequest_MouseClick(object sender, MouseEventArgs e)
        {

        }
        private void DgvRequest_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Copies the clicked cell's bool into colName of every row whose xParent_ equals xParent_.
        /// Rows with a DBNull xParent_ are filtered out before the int cast.
        /// </summary>
        private void SetTicks(GridViewCellEventArgs e, string colName, int xParent_)
        {
            foreach (ProductPro.def.ds.dsProduct.spPrdDisableProductRow row in dsProduct.spPrdDisableProduct.Where(x => x["xParent_"] != System.DBNull.Value).Where(x => (int)x["xParent_"] == xParent_))
            {
                row[colName] = (bool)e.Row.Cells[e.ColumnIndex].Value;
            }
        }

        private void checkBox1_CheckedChanged_1(object sender, EventArgs e)
        {
            dgvRequest.EnableFiltering = checkBox1.Checked;
        }

    }

}
