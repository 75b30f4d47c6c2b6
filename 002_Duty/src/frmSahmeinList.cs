/*
 * Loads and shows a filtered list of orders for one order type, and supplies report data for it.
 * The constructor registers the currency lookup and its parameters, and the Load handler sets up
 * the grid's columns and merged headers. The show button clears the list table and refills it from
 * the list procedure, using the number range, the date range, the order type and the chosen
 * currency. The report handler picks its data source by report file name and then passes the same
 * filter values to the report as parameters. Enter on a grid row opens either the linked article
 * or the linked factor.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lib;
using System.Data;
using System.IO;

namespace Duty
{
    public partial class frmSahmeinList : Lib.frmBase
    {
        int _Code;
        /// <summary>
        /// The parameterless form uses code -2 and order type 10.
        /// </summary>
        public frmSahmeinList()
            : this(-2, 10)
        { }
        /// <summary>
        /// The chained constructor stores the code and the order type; TypeOrder is assigned here in the body too.
        /// </summary>
        public frmSahmeinList(int orderType) : this(-2, orderType) { this.TypeOrder = orderType; }
        /// <summary>
        /// Setting the caption to either of the two known titles changes the order type to 10 or
        /// 11, replacing whatever the constructor stored. The designer sets the caption to " ",
        /// which matches neither title, so it leaves the order type as it was.
        /// </summary>
        public override string Text { get { return base.Text; } set { base.Text = value; if (this.Text == "فهرست سفارشات سهمین") this.TypeOrder = 10; if (this.Text == "فهرست سفارشات دستگردان") this.TypeOrder = 11; } }
        int TypeOrder = -1;
        

        public frmSahmeinList(int xCode_,int TypeOrder)
        {
            // The order type is stored before InitializeComponent, so a matching caption set while
            // the form is being built would still win.
            this.TypeOrder = TypeOrder;
            InitializeComponent();
            Navigator = vshNavigator1;
            // Only the currency combo table is registered, tied to sqldaCurrency. The navigator is
            // given the same list object.
            this.pdats.AddRange(new Datum.Organ[] { 
                new Datum.Organ(this.dsSahmeinList1, "spCurrency_Combo", this.sqldaCurrency, false, null, null)
                 });
            Navigator.pdats = this.pdats;
            // Both flags are set to 1 before anything uses the currency adapter, so every currency
            // load runs with these values.
            this.sqldaCurrency.SelectCommand.Parameters["@xWithAll"].Value = 1;
            this.sqldaCurrency.SelectCommand.Parameters["@xNotMaster"].Value = 1;
            // These are the filter inputs, the show button and the grid, kept in on-screen order.
            ControlArray = new System.Collections.Generic.List<Control>()
            {
                tbFromNo,
                tbToNo,
                tbDate1,                
                tbDate2,
                btnShow,
                dgvRequest
            };
            this._Code = xCode_;
        }
        void ClearDetails(object sender, EventArgs e)
        {
            // Emptying the table first means each show starts from an empty table, so earlier
            // results are not mixed into the new ones.
            this.dsSahmeinList1.spSahmeinList.Clear();
        }
        private void frmUser_Load(object sender, EventArgs e)
        {
            // The chart period starts on its first item. The report handler maps index 0, 1 and 2
            // to @xPeriodType 1, 2 and 3.
            this.vshComboBox1.SelectedIndex = 0;
            GUI.SetDateColumn(this.xDateDataGridViewTextBoxColumn, true, "پرداخت");
            GUI.SetCustomizeColumn(this.xPaperNoDataGridViewTextBoxColumn, true, "شماره قبض", GUI.W050);
            GUI.SetCustomizeColumn(this.xOrderNameDataGridViewTextBoxColumn, true, "سفارش‌دهنده", GUI.W100);
            GUI.SetCustomizeColumn(this.xVisitorNameDataGridViewTextBoxColumn, true, "توسط", GUI.W100);
            GUI.SetPriceColumn(this.xSahmeinPriceDataGridViewTextBoxColumn, true, "سهمین");
            GUI.SetPriceColumn(this.xSahmImamPriceDataGridViewTextBoxColumn, true, "مبلغ");
            GUI.SetPriceColumn(this.xSahmSadatPriceDataGridViewTextBoxColumn, true, "مبلغ");
            GUI.SetPriceColumn(this.xDiscountSadatPriceDataGridViewTextBoxColumn, true, "تخفیف");
            GUI.SetPriceColumn(this.xDiscountImamPriceDataGridViewTextBoxColumn, true, "تخفیف");
            GUI.SetCustomizeColumn(this.xMarjaeNameDataGridViewTextBoxColumn, true, "مرجع", GUI.W125);
            GUI.SetPriceColumn(this.xPayedPriceDataGridViewTextBoxColumn, true, "مانده وصول‌شده", GUI.W125);
            GUI.SetPriceColumn(this.xDiscountImamPriceDataGridViewTextBoxColumn, true, "مرجوعی", GUI.W125);
            GUI.SetPriceColumn(this.xFinalPriceDataGridViewTextBoxColumn, true, "قابل پرداخت", GUI.W125);
            GUI.SetPriceColumn(this.xOrderPriceRemDataGridViewTextBoxColumn, true, "مانده سفارش", GUI.W125);
            GUI.SetCustomizeColumn(this.xCommentsDataGridViewTextBoxColumn, true, "توضیحات", GUI.W200);
            GUI.SetCustomizeColumn(this.xCurrencyName, true, "ارز", GUI.W200);
            GUI.SetPriceColumn(this.xDiscountSahmeinPrice, true, "مرجوعی", GUI.W125);
            GUI.SetDataGridView(this.dgvRequest, true, System.Drawing.Color.WhiteSmoke,false);

            this.filterView1.Navigator = vshNavigator1;
            // Filtering stays off until btnShow_Click loads at least one row.
            this.filterView1.Enabled = false;
            this.filterView1.FilterColoumn = "xDate";
            // The date range starts from the user's stored dates. btnShow_Click writes the chosen
            // dates back into Util.
            this.tbDate1.Date = Util.xUserStartDate;
            this.tbDate2.Date = Util.xUserLastDate;
            this.tbDate1.Focus();
            // Each merged header spans a price column and the discount column beside it. The
            // headers are added in the order Sahmein, Imam, Sadat.
            this.dgvRequest.MergedColomns = new System.Collections.Generic.List<Components.DataGridViewMrg.DataGridViewMergeColumn>();
            System.Collections.Generic.List<System.Windows.Forms.DataGridViewColumn> list1 = new System.Collections.Generic.List<DataGridViewColumn>();
            System.Collections.Generic.List<System.Windows.Forms.DataGridViewColumn> list2 = new System.Collections.Generic.List<DataGridViewColumn>();
            System.Collections.Generic.List<System.Windows.Forms.DataGridViewColumn> list3 = new System.Collections.Generic.List<DataGridViewColumn>();
            list1.AddRange(new System.Collections.Generic.List<System.Windows.Forms.DataGridViewColumn>() {
                                                        this.xSahmImamPriceDataGridViewTextBoxColumn,this.xDiscountImamPriceDataGridViewTextBoxColumn});
            list2.AddRange(new System.Collections.Generic.List<System.Windows.Forms.DataGridViewColumn>() {
                                                        this.xSahmSadatPriceDataGridViewTextBoxColumn,this.xDiscountSadatPriceDataGridViewTextBoxColumn});
            list3.AddRange(new System.Collections.Generic.List<System.Windows.Forms.DataGridViewColumn>() {
                                                        this.xSahmeinPriceDataGridViewTextBoxColumn,this.xDiscountSahmeinPrice});
            this.dgvRequest.MergedColomns.Add(new Components.DataGridViewMrg.DataGridViewMergeColumn("scrSahmein", "سهمین", list3));
            this.dgvRequest.MergedColomns.Add(new Components.DataGridViewMrg.DataGridViewMergeColumn("scrPray", "سهم امام", list1));
            this.dgvRequest.MergedColomns.Add(new Components.DataGridViewMrg.DataGridViewMergeColumn("scrFast", "سهم سادات", list2));
        }
        private void vshNavigator1_AfterEditableChange(object sender, EventArgs e)
        {
            this.dgvRequest.Focus();
        }

        
        private void dgvRequest_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataRowView drv = this.bsPayList.Current as DataRowView;
            // The handler returns when there is no current row. Otherwise int.Parse throws if x_
            // is DBNull, because DBNull.ToString() gives an empty string.
            if (drv == null) return;
            int TypeOrder_ = 0;
            int.TryParse(this.TypeOrder.ToString(), out TypeOrder_);
            int PayOrder =int.Parse(drv["x_"].ToString());
        }
        private void dgvRequest_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain Enter, with no modifier key held, opens a linked document.
            if (e.KeyCode == Keys.Enter && Control.ModifierKeys == Keys.None)
            {
                if (this.dgvRequest.RowCount < 0) return;
                object cellValue=null;
                object cellVoucher=null;

                cellValue = Navigator["xArticle_"];
                cellVoucher = Navigator["xFactor_"];
                // The article link is checked first and takes priority. The factor is opened only
                // when the row has no article. When both are DBNull, nothing opens.
                if (cellValue != System.DBNull.Value)
                    new Accounting.frmArticle2(Lib.ShowForms.Which.srvPayA, Util.xCurPeriod_.ToString(), cellValue.ToString()).ShowDialog();
                else if (cellVoucher != System.DBNull.Value)
                {
                    var Selected = System.Reflection.Assembly.GetEntryAssembly().GetName().Name;
                    Lib.ShowForms.Showfactor(int.Parse(cellVoucher.ToString()), -1);
                }                            

            }
        }
        private void vshNavigator1_OnView(object sender, EventArgs e)
        {

        }
        private void vshNavigator1_OnViewReport(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Moving focus and ending the edit commits any pending grid edit into the bound table
            // before a report reads it.
            this.vshNavigator1.Focus();
            this.bsPayList.EndEdit();
            System.Data.DataTable dt = new System.Data.DataTable();
            // The data source is chosen by the report file name alone, ignoring its folder.
            if (new System.IO.FileInfo(FReport.FileName).Name == "rptSahmeinChart.frx")
            {
                // The chart query uses the list filters plus a period type. An unselected period
                // (-1) is treated as 0, which gives period 1. The result goes into a new table,
                // registered under the name "OR".
                Datum.Transmit.Fill(sqlDataAdapter1, dt, new Datum.Organ.SqlInParameter[] { new Datum.Organ.SqlInParameter("@xOrderType_", this.TypeOrder.ToString()),
                                        new Datum.Organ.SqlInParameter("@xDate1", this.tbDate1.Date),
                                        new Datum.Organ.SqlInParameter("@xDate2", this.tbDate2.Date), new Datum.Organ.SqlInParameter("@xPaperNo1", this.tbFromNo.Text), new Datum.Organ.SqlInParameter("@xPaperNo2", this.tbToNo.Text),
                                        new Datum.Organ.SqlInParameter("@xPeriodType", ((this.vshComboBox1.SelectedIndex== -1 ?0: this.vshComboBox1.SelectedIndex) +1).ToString()) }, null, false);
                FReport.RegisterData(dt, "OR");
            }  
            else if (new System.IO.FileInfo(FReport.FileName).Name == "rptSahmeinList.frx")
            {
                // This query doubles single quotes inside the text it builds. It passes only the
                // dates and the number range, not the order type or the currency.
                DataTable dt_ = Lib.DataTier.GetTableData("exec dbo.spSahmeinListA5Report @xDate1='" + this.tbDate1.Text.Replace("'", "''") + "',@xDate2='" + this.tbDate2.Text.Replace("'", "''") + "', @xPaperNo1= '" + this.tbFromNo.Text.Replace("'", "''") + "', @xPaperNo2='" + this.tbToNo.Text.Replace("'", "''") + "'", System.Data.CommandType.Text);
                FReport.RegisterData(dt_, "spSahmeinList");
            }            
            else
                FReport.RegisterData(this.dsSahmeinList1.spSahmeinList, "OR");
            // These parameters are set for every report file, whichever data source was used.
            FReport.SetParameterValue("xDate1", this.tbDate1.Date);
            FReport.SetParameterValue("xDate2", this.tbDate2.Date);
            FReport.SetParameterValue("xPaperNo1", this.tbFromNo.Text);
            FReport.SetParameterValue("xPaperNo2", this.tbToNo.Text);
        }

        private void SetSum()
        {
        }
        private void filterView1_AfterFilterChange(object sender, EventArgs e)
        {
            SetSum();
        }
        private void rbCode_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            ClearDetails(sender, e);
            Util.xUserStartDate = this.tbDate1.Date;
            Util.xUserEndDate = this.tbDate2.Date;
            // The currency combo must have a selection. If SelectedValue is null, calling
            // ToString() on it throws before the fill runs.
            Datum.Transmit.Fill(sqldaBookCode1, dsSahmeinList1.spSahmeinList, new Datum.Organ.SqlInParameter[] { new Datum.Organ.SqlInParameter("@xOrderType_", this.TypeOrder.ToString()),
                                    new Datum.Organ.SqlInParameter("@xDate1", this.tbDate1.Date),
                                    new Datum.Organ.SqlInParameter("@xDate2", this.tbDate2.Date), new Datum.Organ.SqlInParameter("@xPaperNo1", this.tbFromNo.Text), new Datum.Organ.SqlInParameter("@xPaperNo2", this.tbToNo.Text),
                    new Datum.Organ.SqlInParameter("@xCurrency_", this.cmxCurr.SelectedValue.ToString()) }, null, false);
            dgvRequest.SetRowBackColor(System.Drawing.Color.Violet,xDateDataGridViewTextBoxColumn.Index,"");
           // The filter is usable only when the fill returned rows.
           this.filterView1.Enabled = bsPayList.Count > 0;
            SetSum();
            SetLable();
            // The navigator moves to the last record, so the newest loaded row is current.
            Navigator.btnLast_Click(sender, e);
            // Selecting is skipped on an empty result, because Rows[Position] would have no row to
            // index.
            if(this.bsPayList.Count>0)
                dgvRequest.Rows[Navigator.Position].Selected = true;
        }
        void SetLable()
        {
        }
        private void vshNavigator1_AfterPositionChange(object sender, EventArgs e)
        {
            SetLable();
        }
        private void cmxCode1_SelectedIndexChange(object sender, EventArgs e)
        {
        }
    }
}
