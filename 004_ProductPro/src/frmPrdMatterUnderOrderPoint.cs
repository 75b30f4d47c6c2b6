/*
 * Loads materials whose order point falls in a typed range from a stored procedure into the
 * dataset, which the grid shows through bsLetterBook. The Show button clears the table and refills
 * it. Editing either range box empties the table until Show is pressed again. The grid relates its
 * master template to itself, so rows nest under one another. The navigator builds Excel exports
 * and FastReport reports from the same loaded rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using FastReport;
using Lib;
using System.Linq;
using ProductPro.Output.ds;
using System.Data;

namespace ProductPro
{
    public partial class frmPrdMatterUnderOrderPoint : Lib.frmBase
    {


        public frmPrdMatterUnderOrderPoint()
        {
            InitializeComponent();
             
            this.Navigator = vshNavigator1;
            this.Navigator.pdats = pdats;
            
            ControlArray = new List<Control>() { tbOredr1, tbOredr2, btnShow, dgvRequest };
 
            // Sets @xWithAll to 1 once; nothing else in this class writes it.
            sqldaMatter.SelectCommand.Parameters["@xWithAll"].Value = 1;

            var cols = dgvRequest.Columns;
            cols["xOrderPoint"].FormatString =
                cols["xRemain"].FormatString = 
                cols["xTotalRemain"].FormatString = 
                cols["xProductCount"].FormatString = 
                cols["xOAmount"].FormatString = 
                cols["xOrderRem"].FormatString = "{0:" + GUI.DecimalFormatWithSeperator + "}";

            Lib.GUI.DigitizeNo(tbOredr1);
            Lib.GUI.DigitizeNo(tbOredr2);

            // Self-relation on one template: a row nests under any row whose xdPrd_ equals its own
            // xPrd_.
            dgvRequest.Relations.Add(new Telerik.WinControls.UI.GridViewRelation(dgvRequest.MasterTemplate, dgvRequest.MasterTemplate));
            dgvRequest.Relations[0].ChildColumnNames.Add(dgvRequest.Columns["xPrd_"].Name);
            dgvRequest.Relations[0].ParentColumnNames.Add(dgvRequest.Columns["xdPrd_"].Name);
            spPrdMatterUnderOrderPointWithAnalizTableAdapter.Connection.ConnectionString = Lib.Datum.Organ.GetConnectionStr();

            //________________________________________________________________________________
            this.Navigator.PrepareExcelData = () =>
            {
                // Answering Yes returns null. Any other answer exports only rows whose xPrd_ is
                // -1.
                if (MsgLib.YesNoCancel("آیا ریز آنالیز محصولات نیز به فایل Excel منقل شود") == System.Windows.Forms.DialogResult.Yes)  
                    return null;
                
                return dsPrdMatterUnderOrderPointWithAnaliz1
                .spPrdMatterUnderOrderPointWithAnaliz
                .Where(x => x.xPrd_.ToString() == "-1").CopyToDataTable();
            };
        }

        /// <summary>
        /// Wired to TextChanged of both range boxes, so the grid never shows rows that came from an
        /// older range.
        /// </summary>
        private void ClearDetails(object sender, EventArgs e)
        {
            dsPrdMatterUnderOrderPointWithAnaliz1.spPrdMatterUnderOrderPointWithAnaliz.Clear();
        }

        private void frmUser_Load(object sender, EventArgs e)
        {
            // Defaults span 0 to 999999999, so the first Show covers every order point up to that
            // bound.
            tbOredr1.Text = "0";
            tbOredr2.Text = "999999999";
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
            FReport = new FastReport.Report();
            FReport.Load(Lib.Util.FReportPath + "rptPrdMatterUnderOrderPointWithAnaliz.frx");
            // ToTable copies only the rows the binding source's view currently exposes, so the
            // report uses that view's filter and sort.
            FReport.RegisterData((bsLetterBook.List as DataView).ToTable(), "spPrdMatterUnderOrderPointWithAnaliz");
            // Passes the raw box text, not the parsed value that btnShow_Click sends to the query.
            FReport.SetParameterValue("xStart", tbOredr1.Text);
            FReport.SetParameterValue("xEnd", tbOredr2.Text);

        }


        private void filterView1_AfterFilterChange(object sender, EventArgs e)
        {

        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            dgvRequest.ExpandAllRows(false);
            // BeginUpdate and EndUpdate bracket the clear and refill, so the grid redraws once at
            // the end.
            dgvRequest.TableElement.BeginUpdate();
            ClearDetails(sender, e);

            int oredr1 = 0, oredr2  = 0;

            // A failed parse leaves 0. For example, "abc" in the upper box gives a range of 0 to
            // 0.
            Int32.TryParse(tbOredr1.Text, out oredr1);
            Int32.TryParse(tbOredr2.Text, out oredr2);

            spPrdMatterUnderOrderPointWithAnalizTableAdapter.Fill(
                dsPrdMatterUnderOrderPointWithAnaliz1.spPrdMatterUnderOrderPointWithAnaliz, Lib.Util.xCurPeriod_,
                oredr1, oredr2, chbOnlyIsUnder.Checked);

            dgvRequest.Columns["xMatterCode"].Sort(Telerik.WinControls.UI.RadSortOrder.None, false);
            dgvRequest.TableElement.EndUpdate();
        }

        private void dgvRequest_Click(object sender, EventArgs e)
        {

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Column filtering follows the checkbox state and is off by default.
            dgvRequest.EnableFiltering = checkBox1.Checked;
        }

    }
}
