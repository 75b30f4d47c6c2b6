/*
 * Shows each product's latest prices as a two-level grid. One table, spPrdLastProductPrices, feeds
 * both levels through two filtered binding sources: bsLetterBook keeps the top-level rows, where
 * xPrd_ is -1, and bindingSource1 keeps the rest as detail rows. A grid relation hangs each detail
 * row under its parent. The show button clears the table and refills it for the groups chosen in
 * vshComboBoxPro1. The navigator uses the top-level rows for reports and, unless the user asks for
 * the details, for Excel export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lib;
using static Lib.Datum;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace ProductPro
{
    public partial class frmPrdLastProductPrices : Lib.frmBase
    {
        #region Properties
        #endregion

        #region Declarations
        #endregion

        #region Construction and Destruction
        public frmPrdLastProductPrices()
        {
            InitializeComponent();
            Navigator = vshNavigator1; Navigator.pdats = pdats;
            ControlArray = new List<Control>() { vshComboBoxPro1, btnShow, dgvRequest };
            sqldaMatter.SelectCommand.Parameters["@xWithAll"].Value = 1;

            // The format strings are set on the child template too, because it has its own column
            // objects separate from the master template.
            gridViewTemplate1.Columns["xRatio"].FormatString = "{0:" + Lib.GUI.DecimalFormatWithSeperator + "}";
            gridViewTemplate1.Columns["xLastBuyPrice"].FormatString =
                gridViewTemplate1.Columns["xFinishedPrice"].FormatString =
                gridViewTemplate1.Columns["xSellPrice1"].FormatString =
                gridViewTemplate1.Columns["xNewBuyPrice"].FormatString =
                "{0:" + Lib.GUI.PriceFormat + "}";

            // Joins a parent's xParentPrd_ to a child's xPrd_. Both values come from the same
            // table, so a parent row with xParentPrd_ = 42 shows, under it, the rows whose xPrd_
            // is 42.
            var relation = new Telerik.WinControls.UI.GridViewRelation(dgvRequest.MasterTemplate);
            relation.ChildTemplate = gridViewTemplate1;
            relation.RelationName = "PrdDetails";
            relation.ParentColumnNames.Add("xParentPrd_");
            relation.ChildColumnNames.Add("xPrd_");
            this.dgvRequest.Relations.Add(relation);
            
            dgvRequest.Columns["xLastBuyPrice"].FormatString = 
                dgvRequest.Columns["xFinishedPrice"].FormatString =
                dgvRequest.Columns["xSellPrice1"].FormatString =
                dgvRequest.Columns["xBenefitOfBuy"].FormatString =
                dgvRequest.Columns["xBenefitOfFP"].FormatString =
                dgvRequest.Columns["xBenefitOfNewBuy"].FormatString =
                dgvRequest.Columns["xNewBuyPrice"].FormatString = "{0:" + Lib.GUI.PriceFormat + "}";

            spPrdLastProductPricesTableAdapter.Connection.ConnectionString = Lib.Datum.Organ.GetConnectionStr();

            // A Yes answer returns null. Any other answer returns a copy that holds only the
            // top-level rows, where xPrd_ is -1.
            Navigator.PrepareExcelData = () =>
            {
                if (MsgLib.YesNoCancel("آیا ریز آنالیز محصولات نیز به فایل Excel منقل شود") == DialogResult.Yes)
                    return null;

                var table = dsPrdMatterUnderOrderPointWithAnaliz1.spPrdLastProductPrices.Clone();
                // Compares xPrd_ as a string. A row whose xPrd_ is -1 matches "-1".
                dsPrdMatterUnderOrderPointWithAnaliz1.spPrdLastProductPrices.Where(x => x.xPrd_.ToString() == "-1").CopyToDataTable(table, LoadOption.OverwriteChanges);
                return table;
            };
        }
        #endregion

        #region Methods

        private void ClearDetails(object sender, EventArgs e)
        {
            dsPrdMatterUnderOrderPointWithAnaliz1.spPrdLastProductPrices.Clear();
        }

        #endregion

        #region EventHandlers
        private void frmUser_Load(object sender, EventArgs e)
        {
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

        #endregion

        private void vshNavigator1_OnViewReport(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FReport = new FastReport.Report();
            FReport.Load(Lib.Util.FReportPath + "rptPrdMatterUnderOrderPointWithAnaliz.frx");
            // Only the rows that pass bsLetterBook's filter are registered, so the report gets the
            // top-level rows without their details.
            FReport.RegisterData((bsLetterBook.List as DataView).ToTable(), "spPrdLastProductPrices");
        }

        private void filterView1_AfterFilterChange(object sender, EventArgs e)
        {
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Rows are collapsed and redraw is held off by BeginUpdate, which the EndUpdate below
            // must match, while the table is cleared and refilled.
            dgvRequest.ExpandAllRows(false);
            dgvRequest.TableElement.BeginUpdate();
            ClearDetails(sender, e);
            // The fill command may run for up to 300 seconds before it times out.
            spPrdLastProductPricesTableAdapter.TableAdapterCommandTimeout(300);
            spPrdLastProductPricesTableAdapter.Fill(dsPrdMatterUnderOrderPointWithAnaliz1.spPrdLastProductPrices, vshComboBoxPro1.xCodesText, "z");
            // Clears any user sort on the code column, so rows show in the order the fill returns
            // them.
            dgvRequest.Columns["xMatterCode"].Sort(RadSortOrder.None, false);
            dgvRequest.TableElement.EndUpdate();
        }

        private void dgvRequest_Click(object sender, EventArgs e)
        {
            
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Turns the grid's filter row on or off to match the check box.
            dgvRequest.EnableFiltering = checkBox1.Checked;
        }
    }
}
