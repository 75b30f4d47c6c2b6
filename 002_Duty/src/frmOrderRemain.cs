/*
 * A window that lists orders with outstanding balances for one order type, chosen from a side
 * list, in a grid with totals and colour-coded rows. The constructor registers the type table and
 * the balance table in pdats and fills the balance query parameters. Choosing a type in listBox1
 * sets SelectedType and _CurType, Change reshapes the grid's columns and merged headers for that
 * type, and the list is refetched and re-totalled by SetSum. Filtering re-runs SetSum and sorting
 * repaints the row colours. In select mode (CallForSelectOrder) the OK button returns the chosen
 * order's key in xOrder_.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lib;
using static Lib.Datum;
using System.Drawing;
using Components;
using System.Data;
using Duty.Output;
using PosInterface;
using FastReport;
using Lib.Permission;
using System.Data.SqlClient;
namespace Duty
{
    public partial class frmOrderRemain : frmBase
    {
        /// <summary>
        /// Order-type row picked in listBox1; Change and the report handler read its xBaseType_,
        /// xHasDiscount, xHasCount and related flags, so it must be set before either runs.
        /// </summary>
        Duty.Output.ds.dsOrderRemain.spOrderType_ComboRow SelectedType;
        System.Data.SqlClient.SqlCommand sqlCommand1;
        System.Data.SqlClient.SqlConnection sqlConnection1;
        private vshNavigator vshNavigator1;
        private SqlDataAdapter sqldaMatterBook;
        private BindingSource bsBookCode;
        private SqlCommand sqlSelectCommand;
        /// <summary>
        /// Extra condition handed to the filter view as its AND suffix; chkFast_CheckedChanged sets
        /// it to "1=1".
        /// </summary>
        private string FilterAddon="";
        private int _CurType=1;
        /// <summary>
        /// Stays false until the Load handler runs, so selection events raised while the list is
        /// first bound do not call Change before SelectedType exists.
        /// </summary>
        private bool isLoded = false;
        /// <summary>
        /// Set by a caller before showing the form to use it as an order picker: it shows the OK
        /// button and leaves Return to the default button.
        /// </summary>
        public bool CallForSelectOrder = false;
        /// <summary>
        /// Result of picker mode: the xOrder_ of the row current when OK was pressed, null if OK
        /// was never accepted.
        /// </summary>
        public int? xOrder_=null;
        public frmOrderRemain(int CurType)
        {
            InitializeComponent();
            _CurType = CurType;
            this.Navigator=vshNavigator1;
            dataGridView1.Visible = true;
            // The two Organ entries tie each dataset table to its adapter; the balance table is
            // later refreshed by name through pdats["spGetOrderRemainList"].
            pdats.AddRange(
            new Lib.Datum.Organ[]{
                    new Organ(this.dsOrderRemain1, "spOrderType_Combo", sqldaOrderType, false),
                    new Organ(this.dsOrderRemain1, "spGetOrderRemainList", this.sqldaMatterBook, false)
                });
            // Initial type for the first fetch; listBox1_SelectedIndexChanged overwrites this
            // parameter on every selection.
            this.sqldaMatterBook.SelectCommand.Parameters["@xType_"].Value = CurType;
            this.Navigator.pdats = pdats;

            this.sqldaMatterBook.SelectCommand.Parameters["@xToday"].Value = Lib.Util.xCurDate;
            this.sqldaMatterBook.SelectCommand.Parameters["@xPeriod_"].Value = Lib.Util.xCurPeriod_;

            // Key and flag columns stay hidden but remain in the grid, because SetSum and
            // dataGridView1_Sorted read xHasPay from each row's cells.
            GUI.SetHidenColumn(this.x_vshDataGridViewTextBoxColumn);
            GUI.SetHidenColumn(this.xTypevshDataGridViewTextBoxColumn);
            GUI.SetHidenColumn(this.xType_vshDataGridViewTextBoxColumn);
            GUI.SetHidenColumn(this.xHasPay);
            GUI.SetCustomizeColumn(this.xCurrencyName, true, "ارز", GUI.W035);
            GUI.SetCustomizeColumn(this.xVisitorNameDataGridViewTextBoxColumn, true, "توسط", GUI.W100);
            GUI.SetCustomizeColumn(this.Marjae, true, "نام مرجع", GUI.W100);
            GUI.SetCustomizeColumn(this.xOrderNamedataGridViewTextBoxColumn, true, "نام و نام خانوادگی", GUI.W150);
            
            
            
            GUI.SetCustomizeColumn(this.xTypeNameDataGridViewTextBoxColumn, true, "نوع", GUI.W125);
            GUI.SetCustomizeColumn(this.xPaperNoDataGridViewTextBoxColumn, true, "قبض", GUI.W050);

            GUI.SetCustomizeColumn(this.xYCountDataGridViewTextBoxColumn, true, "سال", GUI.W035);
            GUI.SetCustomizeColumn(this.xMCountDataGridViewTextBoxColumn, true, "ماه", GUI.W035);
            GUI.SetCustomizeColumn(this.xDCountDataGridViewTextBoxColumn, true, "روز", GUI.W035);
            GUI.SetCustomizeColumn(this.xCountDataGridViewTextBoxColumn, true, "تعداد", GUI.W050);
            GUI.SetPriceColumn(xPriceRemDataGridViewTextBoxColumn, true, "مانده");
            
            GUI.SetCustomizeColumn(this.xMCount2DataGridViewTextBoxColumn, true, "ماه", GUI.W035);
            GUI.SetCustomizeColumn(this.xDCount2DataGridViewTextBoxColumn, true, "روز", GUI.W035);
            GUI.SetCustomizeColumn(this.xCount2DataGridViewTextBoxColumn, true, "تعداد", GUI.W050);
            GUI.SetPriceColumn(xPriceRem2DataGridViewTextBoxColumn, true, "مانده");

            GUI.SetPriceColumn(xDiscount, true, "مرجوعی");
            GUI.SetPriceColumn(xDiscount2, true, "مرجوعی");

            GUI.SetPriceColumn(xDiscount3, true, "مرجوعی");
            GUI.SetPriceColumn(xPriceRem3, true, "مانده");
            GUI.SetPriceColumn(xSumDiscount, true, "مرجوعی");
            GUI.SetPriceColumn(this.xPaiedRemDataGridViewTextBoxColumn, true, "مانده وصول شده");
            GUI.SetPriceColumn(this.xOrderPriceRemDataGridViewTextBoxColumn, true, "مانده سفارش");
            GUI.SetDateColumn(this.xDateDataGridViewTextBoxColumn, true, "سفارش");

            // Full-row selection makes the navigator's current row and the highlighted row match,
            // which Return, F12 and OK rely on.
            GUI.SetDataGridView(dataGridView1, true, Color.White, false, true);
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
          
        }
        /// <summary>
        /// Parameterless form opens on type 1.
        /// </summary>
        public frmOrderRemain()
            : this(1)
        {
        }
        private void frmUser_Load(object sender, EventArgs e)
        {
            // The OK button exists only for picker mode; otherwise the form is a browse-only list.
            btnOk.Visible = CallForSelectOrder;
            isLoded = true;
            // If the list already shows _CurType, assigning it again would raise no change event,
            // so the value handler and SetSum are called directly; otherwise the assignment itself
            // triggers the refresh, Change and totals through the list's events.
            if (listBox1.SelectedValue.ToString() != _CurType.ToString())
                listBox1.SelectedValue = _CurType;
            else
            {
                listBox1_SelectedValueChanged(sender, e);

                SetSum();
                
            }
            // Puts the grid on its first record after the list has been loaded.
            vshNavigator1.btnFirst_Click(sender, e);



        }
        /// <summary>
        /// Totals the rows the binding source currently exposes, so filtered-out rows are excluded.
        /// A cell that does not parse, such as an empty value, adds 0. Example: rows with xPriceRem
        /// 100 and 250 give 350 in tbTotalPrice.
        /// </summary>
        void SetSum()
        {
            decimal Price = 0;
            decimal paiedRem = 0;
            
            int cnt = 0;
            foreach (DataRowView x in bsBookCode.List)
            {
                decimal tmp1 = 0;
                decimal tmp2 = 0;

                decimal.TryParse(x["xPriceRem"].ToString(), out tmp1);
                decimal.TryParse(x["xPaiedRem"].ToString(), out tmp2);
                Price += tmp1;
                paiedRem += tmp2;
                cnt++;

            }
            string _NumFormat = "";
            _NumFormat = GUI.RialFormat;

            tbTotalPrice.Text = Price.ToString(_NumFormat);
            tbTotalPaiedRem.Text = paiedRem.ToString(_NumFormat);
            
            // The count shown comes from the binding source, so it also reflects the active
            // filter.
            tbCount.Text = bsBookCode.Count.ToString();
            
            // Row colours, keyed on the paid balance first: above 0 and xHasPay "True" gives Gold,
            // above 0 otherwise GreenYellow; exactly 0 with order balance above 0 gives PeachPuff,
            // exactly 0 otherwise ControlDark; below 0 gives Red. Example: paid 0, order 500 gives
            // PeachPuff. A value that fails to parse is treated as 0.
            if (dataGridView1.Rows.Count != 0)
            {
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    double PaiedRem = 0;
                    double OrderPriceRem = 0;
                    double.TryParse(row.Cells[xPaiedRemDataGridViewTextBoxColumn.Index].Value.ToString(), out PaiedRem);
                    double.TryParse(row.Cells[xOrderPriceRemDataGridViewTextBoxColumn.Index].Value.ToString(), out OrderPriceRem);

                    if (PaiedRem > 0)
                        if (row.Cells[xHasPay.Index].Value.ToString() == "True")
                            row.DefaultCellStyle.BackColor = Color.Gold;
                        else
                            row.DefaultCellStyle.BackColor = Color.GreenYellow;
                            
                    else if (PaiedRem == 0)
                        if (OrderPriceRem > 0)
                            row.DefaultCellStyle.BackColor = Color.PeachPuff;
                        else
                            row.DefaultCellStyle.BackColor = SystemColors.ControlDark;
                    else if (PaiedRem < 0)
                        row.DefaultCellStyle.BackColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Keyboard shortcuts handled before the focused control sees them; every case that returns
        /// true consumes the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int CurKey = msg.WParam.ToInt32();

            int xKeyCode = -1;
            // F3 opens the payment dialog for the current type, whatever control has focus.
            if (keyData == Keys.F3)
            {
                PayAdd();
                return true;

            }
            // The key is read from the message's WParam, so modifier state is checked separately
            // with Control.ModifierKeys.
            switch ((Keys)CurKey)
            {
                case Keys.Return:
                    // In picker mode Return is not consumed, so it reaches the form's accept
                    // button and selects the order.
                    if (!CallForSelectOrder)
                    {
                        dataGridView1_CellDoubleClick(null, null);
                        return true;
                    }
                    break;
                case Keys.Up:
                    // Ctrl+Up and Ctrl+Down move through the order-type list (bindingSource1 feeds
                    // listBox1); plain arrows move the grid row through the navigator.
                    if (Control.ModifierKeys == Keys.Control)
                        bindingSource1.MovePrevious();
                    else
                        vshNavigator1.btnPrevious_Click(null, null);
                    return true;
                case Keys.Down:
                    if (Control.ModifierKeys == Keys.Control)
                        bindingSource1.MoveNext();
                    else
                        vshNavigator1.btnNext_Click(null, null);
                    return true;
                case Keys.F12:
                    // F12 opens a new order in add state for the current row's xOrder_; if the
                    // value does not parse, 0 is passed.
                    int xOrder = 0;
                    int.TryParse(Navigator["xOrder_"].ToString(), out xOrder);

                    frmOrder frm = new frmOrder(xOrder);
                    frm.xOpenState = OpenState._add;
                    frm.ShowDialog();

                    return true;

            }

            // Any other key typed while the type list has focus moves focus to the filter box
            // before normal processing.
            if (listBox1.Focused)
                filterView1.Focus();


            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {



        }
        private void SetSelectedSum()
        {



        }





        private void vshDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no rows there is no current record to return, so the dialog stays open.
            if (dataGridView1.Rows.Count == 0)
                return;
            
            // The caller reads xOrder_ after the dialog closes with OK.
            xOrder_ = (int?)((DataRowView)bsBookCode.Current).Row["xOrder_"];
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();


        }
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {

            base.OnClosing(e);



        }

        /// <summary>
        /// A new filter changes which rows the binding source exposes, so totals and colours are
        /// recomputed.
        /// </summary>
        private void filterView1_AfterFilterChange(object sender, EventArgs e)
        {
            SetSum();
            
        
        }
        private void vshDataGridView1_OnKeyEnterPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Only a left-button double-click on the row header acts; it is passed on as an Enter
        /// keypress.
        /// </summary>
        private void vshDataGridView1_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            vshDataGridView1_OnKeyEnterPress(sender, new KeyPressEventArgs((char)13));
        }


        /// <summary>
        /// Reshapes the grid for SelectedType. Base type 1 shows the year, month and day count
        /// columns and groups them under two merged headers; base type 3 shows the share columns
        /// under three merged headers; base type 2 clears any merged headers.
        /// </summary>
        private void Change()
        {
            int CurType = SelectedType.xBaseType_;
            
            xYCountDataGridViewTextBoxColumn.Visible= xMCountDataGridViewTextBoxColumn.Visible = xDCountDataGridViewTextBoxColumn.Visible = xMCount2DataGridViewTextBoxColumn.Visible = xDCount2DataGridViewTextBoxColumn.Visible = xCount2DataGridViewTextBoxColumn.Visible = CurType==1;
            xPriceRem2DataGridViewTextBoxColumn.Visible = CurType == 1 || CurType==3;
            xPriceRem3.Visible = xDiscount.Visible = xDiscount2.Visible = CurType == 3;
            // The first balance column is shown for base types 1 and 3 and for any type with
            // xHasDiscount.
            xPriceRemDataGridViewTextBoxColumn.Visible = CurType == 1 || SelectedType.xHasDiscount || CurType==3;
            xSumDiscount.Visible = SelectedType.xHasDiscount;

            if (CurType == 2)
            {
                if (dataGridView1.MergedColomns != null)
                    dataGridView1.MergedColomns.Clear();
            }
            else if (CurType == 3)
            {
                // A fresh merge list replaces the old one, so headers from a previously selected
                // type do not carry over.
                dataGridView1.MergedColomns = new List<DataGridViewMrg.DataGridViewMergeColumn>();
                List<DataGridViewColumn> ImamCol = new List<DataGridViewColumn>();
                List<DataGridViewColumn> SadatCol = new List<DataGridViewColumn>();
                List<DataGridViewColumn> SahmeinCol = new List<DataGridViewColumn>();
                
                ImamCol.AddRange(new List<DataGridViewColumn> { xDiscount, xPriceRemDataGridViewTextBoxColumn});
                SadatCol.AddRange(new List<DataGridViewColumn> { xDiscount2, xPriceRem2DataGridViewTextBoxColumn });
                SahmeinCol.AddRange(new List<DataGridViewColumn> { xDiscount3, xPriceRem3 });

                dataGridView1.MergedColomns.Add(new DataGridViewMrg.DataGridViewMergeColumn("scrImam",  "سهم امام", ImamCol));
                dataGridView1.MergedColomns.Add(new DataGridViewMrg.DataGridViewMergeColumn("scrSadat",  "سهم سادات", SadatCol));
                dataGridView1.MergedColomns.Add(new DataGridViewMrg.DataGridViewMergeColumn("scrSahmein",  "سهمین", SahmeinCol));

            }
            else if (CurType == 1)
            {
                
                dataGridView1.MergedColomns = new List<DataGridViewMrg.DataGridViewMergeColumn>();
                List<DataGridViewColumn> PrayCol = new List<DataGridViewColumn>();
                List<DataGridViewColumn> FastCol = new List<DataGridViewColumn>();
                PrayCol.AddRange(new List<DataGridViewColumn> { xYCountDataGridViewTextBoxColumn, xMCountDataGridViewTextBoxColumn, xDCountDataGridViewTextBoxColumn, xCountDataGridViewTextBoxColumn, xPriceRemDataGridViewTextBoxColumn });
                FastCol.AddRange(new List<DataGridViewColumn> { xMCount2DataGridViewTextBoxColumn, xDCount2DataGridViewTextBoxColumn, xCount2DataGridViewTextBoxColumn, xPriceRem2DataGridViewTextBoxColumn});
                dataGridView1.MergedColomns.Add(new DataGridViewMrg.DataGridViewMergeColumn("scrPray",  "نماز", PrayCol));
                dataGridView1.MergedColomns.Add(new DataGridViewMrg.DataGridViewMergeColumn("scrFast",  "روزه", FastCol));
                

            }
            // The reference-name column shows only when the type has xHasMargae and
            // xHasAccountCode_ equals 1.
            Marjae.Visible = SelectedType.xHasMargae == true && SelectedType.xHasAccountCode_ == 1;
            xCountDataGridViewTextBoxColumn.Visible = DutyLib.OrderType[_CurType].xHasCount;
            // Date, receipt number, name and visitor columns follow the type table in DutyLib for
            // _CurType.
            xDateDataGridViewTextBoxColumn.Visible = xPaperNoDataGridViewTextBoxColumn.Visible = xOrderNamedataGridViewTextBoxColumn.Visible = xVisitorNameDataGridViewTextBoxColumn.Visible = DutyLib.OrderType[_CurType].xHasAccountCode_;
            
        }
        private void chkFast_CheckedChanged(object sender, EventArgs e)
        {
            
            // Sets the filter's AND suffix to a condition every row meets, which resets any
            // earlier suffix.
            FilterAddon = "1=1";

            filterView1.FilterSuffixTextAnd = FilterAddon;

        }
        
       
        private void vshDataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing in the grid starts a search: focus moves to the filter text box and the same
            // character is re-sent there.
            filterView1.tbFilter.Select();
            SendKeys.Send(e.KeyChar.ToString());
            e.Handled = true;

        }
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opens the book dialog for the current row using its xType_, xOrder_ and xTypeName;
            // nothing happens when there is no current row.
            System.Data.DataRowView drv = (System.Data.DataRowView)bsBookCode.Current;
            if (drv == null)
                return;
            frmBookDuty frm = new frmBookDuty(int.Parse(drv["xType_"].ToString()), int.Parse(drv["xOrder_"].ToString()), -1, drv["xTypeName"].ToString());
            frm.ShowDialog();



        }
       
        private void PayAdd()
        {
            System.Data.DataRowView drv = (System.Data.DataRowView)bsBookCode.Current;
            // The payment dialog opens only when a row is current, though it is given the type
            // rather than the row.
            if (drv == null)
                return;
            
            DutyLib.frmPayShowDialog(_CurType, -1);
            

        }
       
        private void vshNavigator1_OnViewReport(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Builds the FastReport for the rows on screen; with no current row nothing is loaded.
            if (bsBookCode.Current == null)
                return;

            FReport = new FastReport.Report();
            string fname = "";
            // Template choice: base type 1 uses rptOrderRemain.frx, other types with xHasCount use
            // rptCountOrderRemain.frx, and the rest rptPriceOrderRemain.frx.
            if (SelectedType.xBaseType_ == 1)
                fname = Lib.Util.FReportPath + "rptOrderRemain.frx";
            else
                if (SelectedType.xHasCount)
                    fname = Lib.Util.FReportPath + "rptCountOrderRemain.frx";
                else
                    fname = Lib.Util.FReportPath + "rptPriceOrderRemain.frx";

            FReport.Load(fname);

            Duty.Output.ds.dsOrderRemain ds = new Duty.Output.ds.dsOrderRemain();
            // Copying the binding source's view keeps the report to the filtered rows in their
            // current order, registered under the name "OR".
            DataView rowView = (DataView)bsBookCode.List;
            ds.spGetOrderRemainList.Merge(rowView.ToTable());
            FReport.RegisterData(ds.spGetOrderRemainList, "OR");



            // Totals are taken from the text boxes SetSum filled, so they match the rows passed to
            // the report.
            FReport.SetParameterValue("Count", tbCount.Text);
            FReport.SetParameterValue("TotalPrice", tbTotalPrice.Text);
            FReport.SetParameterValue("TotalPaiedRem", tbTotalPaiedRem.Text);
        }

        /// <summary>
        /// Sorting rebinds the grid rows and drops their colours, so the same colouring rules as
        /// SetSum are applied again.
        /// </summary>
        private void dataGridView1_Sorted(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count != 0)
            {
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    double PaiedRem = 0;
                    double OrderPriceRem = 0;
                    double.TryParse(row.Cells[xPaiedRemDataGridViewTextBoxColumn.Index].Value.ToString(), out PaiedRem);
                    double.TryParse(row.Cells[xOrderPriceRemDataGridViewTextBoxColumn.Index].Value.ToString(), out OrderPriceRem);

                    if (PaiedRem > 0)
                        if (row.Cells[xHasPay.Index].Value.ToString() == "True")
                            row.DefaultCellStyle.BackColor = Color.Gold;
                        else
                            row.DefaultCellStyle.BackColor = Color.GreenYellow;
                            
                    else if (PaiedRem == 0)
                        if (OrderPriceRem > 0)
                            row.DefaultCellStyle.BackColor = Color.PeachPuff;
                        else
                            row.DefaultCellStyle.BackColor = SystemColors.ControlDark;
                    else if (PaiedRem < 0)
                        row.DefaultCellStyle.BackColor = Color.Red;
                }
            }
        }

        private void listBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            // Ignored until Load has run and while nothing is selected.
            if (!isLoded)
                return;
            if (listBox1.SelectedValue == null)
                return;
            // Looks up the full type row for the selected x_ value, then stores its id in _CurType
            // for the next fetch.
            SelectedType = dsOrderRemain1.spOrderType_Combo.FirstOrDefault(x => x.x_ == (int)listBox1.SelectedValue);
            _CurType = SelectedType.x_;
            Change();
            chkFast_CheckedChanged(sender, e);
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            
            // Refetches the balance list for the type last stored in _CurType and re-totals it;
            // unlike the value handler, this one is not held back by isLoded.
            this.sqldaMatterBook.SelectCommand.Parameters["@xType_"].Value = _CurType;
            pdats["spGetOrderRemainList"].RefreshTable();


            SetSum();
        }

        private void dataGridView1_OnCellKeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

       
    }
}
