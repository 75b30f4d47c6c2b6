/*
 * A master-detail editing form built on Lib.frmBase for one payment record, held in the
 * spSahmeinPay_Select table, and its order lines, held in spSahmeinPayDetails_Select.
 * vshNavigator1 moves over the master records and vshNavigator2 over the detail lines. The
 * navigator's GetX lambda runs a position query, then refills both tables for the record it finds.
 * Lines are added from the dbo.spGetSahmeinOrderRemian stored procedure or picked one at a time
 * from frmOrderRemain. SetSum turns the line prices into an order total, an own share and an
 * amount to send. UpdateAction writes the master row before or after its details, depending on
 * whether the master row is new.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Security.Permissions;
using Lib;
using System.Data.OleDb;
using System.Data;
using System.ComponentModel;
using Accounting;
using System.Data.SqlClient;
using Duty.Input.ds;
using Duty.Input.ds.dsPayTableAdapters;
using static Lib.Datum;
using static Lib.GeneralMenu;



namespace Duty
{
    /// <summary>
    /// Overrides FillAction, UpdateAction and SetPositionWithKey from Lib.frmBase, and sets the
    /// inherited Navigator, DVCs, shortcut, sort-column and control lists in its constructor.
    /// </summary>
    public class frmSahmeinPay : Lib.frmBase
    {
        #region FILEDS
        /// <summary>
        /// Order type given to the constructor. It picks the window title in Load, filters the
        /// order combo, and becomes the default xType_ of new master rows.
        /// </summary>
        public int _Type;
        /// <summary>
        /// Key of the record to open. GetX falls back to it when the navigator has no current
        /// record, and SetPositionWithKey takes the open state instead when it is negative.
        /// </summary>
        private int _Pay = -1;
        private string xCurPeriod_ = "";
        public new int xCode_ = -1;

        #endregion FILEDS
        #region Constructor

        /// <summary>
        /// xType_ must carry a value, because .Value throws InvalidOperationException on null.
        /// </summary>
        public frmSahmeinPay(Lib.ShowForms.Which xWhich, string xPeriod_, int xArticle_, int? xType_)
        {
            InitializeComponent();
            this._Type = xType_.Value;
            // A request for the current record is turned into a request for the first.
            if (xWhich == Lib.ShowForms.Which.Current)
                xWhich = Lib.ShowForms.Which.First;

            // Computed column in which nulls count as 0. For example, sum 1000, discount 100, cash
            // 300 and cheques 200 give 1000 - 100 - 500 = 400.
            dsSahmeinPay1.spSahmeinPay_Select.xFinalPriceColumn.Expression = "isnull(xSumPrice, 0) - isnull(xDiscount, 0) - (isnull(xCash, 0) + isnull(xBankAccountPrice, 0) + isnull(xBonPrice, 0) + isnull(xSumPaymentPrice, 0) + isnull(xSumChequePrice, 0) )";
            // Absolute value of xFinalPrice, so -250 shows as 250. tbFinalPrice binds to this
            // column.
            dsSahmeinPay1.spSahmeinPay_Select.xAbsFinalPriceColumn.Expression = "iif(isnull(xFinalPrice, 0) > 0 , isnull(xFinalPrice, 0), -isnull(xFinalPrice, 0))";
            // Bank total shown in tbSumBankPrice: bank account price plus bon price, with nulls
            // taken as 0.
            dsSahmeinPay1.spSahmeinPay_Select.xSumBankPriceColumn.Expression = "isnull(xBankAccountPrice, 0) + isnull(xBonPrice, 0)";
            // A chained assignment gives all six table adapters the same connection string from
            // Organ.GetConnectionStr().
            this.secUser_ComboTableAdapter.Connection.ConnectionString =
                this.spCurrency_ComboTableAdapter.Connection.ConnectionString =
                    this.spMarjae_ComboTableAdapter.Connection.ConnectionString =
                        this.spOrder_ComboTableAdapter.Connection.ConnectionString =
                            this.spSahmeinPay_SelectTableAdapter.Connection.ConnectionString =
                                this.spSahmeinPayDetails_SelectTableAdapter.Connection.ConnectionString = Organ.GetConnectionStr();


            this._Pay = xArticle_;
            this.xCurPeriod_ = xPeriod_;


            this.Navigator = this.vshNavigator1;
            this.Navigator.MaintblName = "tPay";
            // Loads a record for navigation command i. It asks the database for the count, the
            // position and the x_ key at the target position, then refills both tables. The value
            // i is passed to GetfxCommand unchanged, except that 5 means start an insert.
            this.Navigator.GetX = (i) =>
            {
                string _xRecordPositionByX_ = "";
                DataRow dr;

                _xRecordPositionByX_ = (this.Navigator.Curx_ ?? -1).ToString();
                // With no current record, the search starts from the key given to the constructor,
                // but only when that key is positive.
                if (int.Parse(_xRecordPositionByX_) == -1 && _Pay > 0) _xRecordPositionByX_ = _Pay.ToString();

                // Only records of this form's type in the global current period Util.xCurPeriod_
                // are counted.
                string xWhere_ = "xType_ = " + xType_ + " and xPeriod_ = " + Util.xCurPeriod_;
                string xGroupBy_ = "x_";
                // The current sort value is passed as a literal. Dates are quoted with inner
                // quotes doubled, so O'B becomes 'O''B'. xNo goes in unquoted, and the x_ sort
                // passes an empty value.
                string xOrderBy_ = (this.Navigator.Sort == "x_") ? "" :
                    (this.Navigator.Sort == "xDate") ? "'" + this.Navigator["xDate"].ToString().Replace("'", "''") + "'" :
                    (this.Navigator.Sort == "xNo") ? this.Navigator["xNo"].ToString() :
                    "";

                string _SQLCommandxRetrieveData = this.Navigator.GetfxCommand(xWhere_, xGroupBy_, i, _xRecordPositionByX_, xOrderBy_);
                this.Navigator.DurringFillPosition = true;
                // Rows[0] requires the query to return a row. xCount and xPos feed the position
                // label and the button states.
                dr = Lib.DataTier.GetTableData(_SQLCommandxRetrieveData, CommandType.Text).Rows[0];
                this.Navigator.Count = int.Parse(dr["xCount"].ToString());
                this.Navigator.Position = int.Parse(dr["xPos"].ToString());
                this.Navigator.SetPositionLable();
                this.Navigator.SetEnablityButtons();
                // Command 5 only moves the counter and then starts a new record through the insert
                // button handler. No data is loaded.
                if (i == 5)
                {
                    this.Navigator.btnInsert_Click(null, null);
                    return;
                }
                // A null key means there is no record at that position, so the tables keep what
                // they held.
                if (dr["x_"] == DBNull.Value) return;
                this.Navigator.Curx_ = int.Parse(dr["x_"].ToString());
                this.IsLoadingData = true;

                // The detail table is cleared before the master table. The two are joined by a
                // relation, and clearing parent rows that still have child rows can fail when that
                // relation enforces a foreign-key constraint.
                this.dsSahmeinPay1.spSahmeinPayDetails_Select.Clear();
                this.dsSahmeinPay1.spSahmeinPay_Select.Clear();
                this.dsSahmeinPay1.spSahmeinPay_Select.Dispose();
                this.dsSahmeinPay1.spSahmeinPayDetails_Select.Dispose();
                // The master row is filled before its details, so that detail rows find their
                // parent through the relation that bsPayDetails follows.
                FillAnyWhere(() =>
                {
                    spSahmeinPay_SelectTableAdapter.Fill(dsSahmeinPay1.spSahmeinPay_Select, 2, Util.xCurPeriod_, (int)dr["x_"], Util.xCurUser_, xType_);
                    spSahmeinPayDetails_SelectTableAdapter.Fill(dsSahmeinPay1.spSahmeinPayDetails_Select, 2, (int)dr["x_"], xType_, -2);
                });
            };

            string c = Util.xCurDate;
            // The dates are compared as strings, which orders them correctly only when both use
            // the same fixed-width format. Today is used when it falls inside the current period;
            // otherwise the period's end date is used.
            if (Util.xCurPeriodStartDate.CompareTo(Util.xCurDate) > 0 || Util.xCurPeriodEndDate.CompareTo(Util.xCurDate) < 0)
            {
                c = Util.xCurPeriodEndDate;
            }
            else
                c = Util.xCurDate;

            this.tbRegDate.tbYear.ReadOnly = true;
            // Defaults that new master rows receive when the navigator adds them.
            this.dsSahmeinPay1.spSahmeinPay_Select.xDateColumn.DefaultValue = c;
            this.dsSahmeinPay1.spSahmeinPay_Select.xMarjae_Column.DefaultValue = Lib.Currents.Duty.xCurrentMargae_;
            this.dsSahmeinPay1.spSahmeinPay_Select.xPeriod_Column.DefaultValue = Util.xCurPeriod_;
            this.dsSahmeinPay1.spSahmeinPay_Select.xType_Column.DefaultValue = xType_;
            this.DVCs = new Lib.Datum.DVCs
            {
                new DVC(bsPay, "تاریخ", this.dsSahmeinPay1.spSahmeinPay_Select.xDateColumn),
                new DVC(bsPay, "مرجع تقلید", this.dsSahmeinPay1.spSahmeinPay_Select.xMarjae_Column, true),
            };

            // F7 opens the order-remainder picker. Ctrl+D runs the payment dialog, but only while
            // editing. Alt+F1 opens the accounting document, but only while browsing.
            this.PrivateShortcuts = new List<mnItem>
            {
                new mnItem("مانده سفارش", frmOrderRemainShowDialog,Keys.F7),
                new mnItem("پرداخت رکورد",btnPayment_Click,Keys.Control|Keys.D,Enablity.OnlyEditing,null,"جهت دریافت/پرداخت رکورد این کلید را بزنید."),
                new Lib.GeneralMenu.mnItem("نمایش سند حسابداری", (a, b) => { 
                    // A record with no article has no document to show, so nothing opens.
                    if ((object)this.Navigator["xArticle_"] == DBNull.Value) return;
                    new Accounting.frmArticle2(this.Navigator["xArticle_"].ToString()).ShowDialog(); 
                }, Keys.Alt | Keys.F1, Lib.GeneralMenu.Enablity.OnlyInRetriving, null),
            };

            this.Shortcuts = new List<Lib.frmShortcutDialog.ShortCut>
            {
                new Lib.frmShortcutDialog.ShortCut("ترتیب", "CTRL + F2"),
            };

            // These keys match the three sort branches that GetX uses when it builds its order
            // value.
            this.SortColumns = new List<Lib.Datum.SortColumn>
            {
                new Lib.Datum.SortColumn("xNo","شماره"),
                new Lib.Datum.SortColumn("xDate","تاریخ سند"),
                new Lib.Datum.SortColumn("x_","ترتیب ثبت"),
            };

            // Tab and focus list. Its first entry, tbRegDate, gets focus each time editing starts.
            this.ControlArray = new List<Control>
            {
                this.tbRegDate, this.chbOther, this.cmxMarjae, this.btnInsertSahmein, this.mslDatagrid1, this.tbSumPrice, this.tbOwnPrice, this.tbAleki
            };

            // Assigns a new list holding a single Ctrl+F2 entry that opens the cheque-type dialog
            // at any time. This is the list PrivateShortcuts holds once the constructor finishes.
            this.PrivateShortcuts = new List<mnItem>
            {
                new mnItem("پرداخت چک",btnCheckPayament_Click,Keys.Control|Keys.F2,Enablity.Always),
            };

            this.Shortcuts = new List<Lib.frmShortcutDialog.ShortCut>{
                new Lib.frmShortcutDialog.ShortCut("ترتیب", "CTRL + F2"),
                new Lib.frmShortcutDialog.ShortCut("تعویض مبلغ روی اقلام", ""),
            };
        }

        #region CONSTRUCTORS
        /// <summary>
        /// Opens the record whose key is in ShowForms.xKey_. An empty key becomes -2, and because
        /// that is negative, SetPositionWithKey then starts from the form's open state.
        /// </summary>
        public frmSahmeinPay() :
            this(Lib.ShowForms.Which.First, Lib.Util.xCurPeriod_.ToString(), int.Parse((ShowForms.xKey_ == "") ? "-2" : ShowForms.xKey_), 10)
        {

        }

        /// <summary>
        /// Opens the payment record with key xPay_, using order type 10.
        /// </summary>
        public frmSahmeinPay(int xPay_)
            : this(Lib.ShowForms.Which.First, Lib.Util.xCurPeriod_.ToString(), xPay_, 10)
        {
        }
        #endregion CONSTRUCTORS
        #endregion Constructor

        #region Form Load
        /// <summary>
        /// Sets the title from the order type and stops with an alarm when the linker account for
        /// SahmeinPermissiveUse is empty or "0". It then sets up the list and grid columns.
        /// </summary>
        private void frmMatter_Load(object sender, EventArgs e)
        {
            this.Text = DutyLib.OrderType[_Type].xOrderType_Name;

            if (DutyLib.LinkerCode[DutyLib.LnkEnum.SahmeinPermissiveUse] == "" || DutyLib.LinkerCode[DutyLib.LnkEnum.SahmeinPermissiveUse] == "0")
            {
                MsgLib.Alarm("حساب ' سهمین دارای مجوز مصرف '  مشخص نیست. آن را در فرم حساب\u200Cهای رابط مشخص کنید.");
                Close();
            }

            // Width 0 hides the first two cheque-list columns.
            this.lbChequeList.ColumnWidths[0] = 0;
            this.lbChequeList.ColumnWidths[1] = 0;
            this.lbChequeList.ColumnWidths[2] = 280;
            this.lbChequeList.ColumnWidths[3] = 150;

            GUI.SetCustomizeColumn(xTypeNameDataGridViewTextBoxColumn, true, "نوع", GUI.SZ(13, true), Components.CMP.CellKeyPress.ShowTable);
            GUI.SetCustomizeColumn(xOrderName, true, "نام و نام خانوادگی", GUI.SZ(32), Components.CMP.CellKeyPress.OnlyEdit);
            GUI.SetPriceColumn(xPriceDataGridViewTextBoxColumn, false, "مبلغ قابل ارسال", GUI.W100);
            GUI.SetCustomizeColumn(xRefNoDataGridViewTextBoxColumn, false, "شماره برگشت", GUI.SZ(10), Components.CMP.CellKeyPress.OnlyEdit);
            GUI.SetCustomizeColumn(xPaperNoDataGridViewTextBoxColumn, true, "شماره قبض", GUI.W050, Components.CMP.CellKeyPress.OnlyEdit);
            GUI.SetCustomizeColumn(xCurrencyName, true, "ارز", GUI.W050, Components.CMP.CellKeyPress.OnlyEdit);
            GUI.SetDateColumn(xOrderDateDataGridViewTextBoxColumn, true, "سفارش");
            GUI.SetDataGridView(this.mslDatagrid1, false, System.Drawing.Color.Aqua);
            GUI.DigitizeNo(tbOrderNo);
            this.mslDatagrid1.OrderColomns = new List<DataGridViewColumn>() { this.xPriceDataGridViewTextBoxColumn, this.xRefNoDataGridViewTextBoxColumn };
        }
        #endregion Form Load

        /// <summary>
        /// Keeps the entry controls in step with the master navigator's edit state. It also makes
        /// the detail navigator follow that state.
        /// </summary>
        private void NvgtrMaster_AfterEditableChange(object sender, EventArgs e)
        {
            bool isReadonly;
            // One chained assignment sets tbSumPrice and tbRegDate to the inverse of Editable and
            // keeps the same flag for the other fields.
            this.tbSumPrice.ReadOnly = isReadonly = this.tbRegDate.ReadOnly = !this.vshNavigator1.Editable;
            this.tbOwnPrice.ReadOnly = isReadonly;
            this.cmxMarjae.ReadOnly = isReadonly;

            // Set again after the date box's ReadOnly changes, so the year part stays locked in
            // edit mode too.
            this.tbRegDate.tbYear.ReadOnly = true;
            this.btnInsertSahmein.Enabled = this.vshNavigator1.Editable;
            this.vshNavigator2.Editable = vshNavigator1.Editable;
            if (Navigator.Editable)
                ControlArray[0].Focus();
        }

        private void vshNavigator1_AfterPositionChange(object sender, EventArgs e)
        {
            this.tbValue_TextChanged(sender, e);
        }

        /// <summary>
        /// An insert is cancelled while no currency rows are loaded. Otherwise the dates, users,
        /// type, zero sum and own-account defaults for the new row are set.
        /// </summary>
        private void NvgtrMaster_BeforeInsert(object sender, CancelEventArgs e)
        {
            if (dsSahmeinPay1.spCurrency_Combo.Count == 0)
            {
                MsgLib.Alarm("ارز تعریف نشده است.");
                e.Cancel = true;
                return;
            }
            string c;

            c = Util.xCurDate;
            // Same date rule as in the constructor: a current date outside the period is replaced
            // by the period's end date.
            if (Util.xCurPeriodStartDate.CompareTo(c) > 0 || Util.xCurPeriodEndDate.CompareTo(c) < 0)
            {
                c = Util.xCurPeriodEndDate;
                this.tbRegDate.tbYear.ReadOnly = true;
            }

            this.dsSahmeinPay1.spSahmeinPay_Select.xDateColumn.DefaultValue = c;
            this.dsSahmeinPay1.spSahmeinPay_Select.xPeriod_Column.DefaultValue = Util.xCurPeriod_;
            this.dsSahmeinPay1.spSahmeinPay_Select.xUser_Creator_Column.DefaultValue = Util.xCurUser_;
            this.dsSahmeinPay1.spSahmeinPay_Select.xUser_Editor_Column.DefaultValue = Util.xCurUser_;
            this.dsSahmeinPay1.spSahmeinPay_Select.xType_Column.DefaultValue = this._Type;
            this.dsSahmeinPay1.spSahmeinPay_Select.xSumPriceColumn.DefaultValue = 0;

            // The same linker code that Load checks for an empty or "0" value.
            this.dsSahmeinPay1.spSahmeinPay_Select.xOwnCode_Column.DefaultValue = DutyLib.LinkerCode[DutyLib.LnkEnum.SahmeinPermissiveUse];
        }

        private void vshNavigator1_AfterInsert(object sender, EventArgs e)
        {
            this.tbOrderNo.Text = GetNewNo();
        }

        /// <summary>
        /// Runs the SQL function dbo.fGetOrderNewNo for the current period and returns the first
        /// column of its first row as text. The caller puts it into tbOrderNo, which is bound to
        /// xNo.
        /// </summary>
        string GetNewNo()
        {
            string xCommand_ = "SELECT dbo.fGetOrderNewNo(" + Lib.Util.xCurPeriod_ + ");";
            DataRow dr = Lib.DataTier.GetTableData(xCommand_, CommandType.Text).Rows[0];
            return dr[0].ToString();
        }

        private void tbValue_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the Enter event of the narrow tbAleki box, which ControlArray lists last.
        /// Tabbing into it while editing validates the form and then switches Editable off.
        /// </summary>
        private void tbAlaki_Validated(object sender, EventArgs e)
        {
            if (!this.Navigator.Editable) return;
            this.Validate();
            CancelEventArgs ck = new CancelEventArgs();

            if (ck.Cancel) return;
            this.Navigator.Editable = false;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int ckEy = msg.WParam.ToInt32();
            // 116 is the Windows virtual-key code for F5. In edit mode F5 clicks the add-lines
            // button, and returning true stops further handling of the key.
            if (ckEy == 116 && this.Navigator.Editable)
            {
                this.btnInsertSahmein.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Before a save, the selected Marjae row's xCode_ is copied into the record, pending edits
        /// are committed and the totals are recomputed, so the saved sums match the lines.
        /// </summary>
        private void vshNavigator1_BeforeSave(object sender, CancelEventArgs e)
        {
            if (this.bsMarjae.Current != null && this.bsPay.Current != null)
                this.Navigator["xCode_"] = ((DataRowView)this.bsMarjae.Current).Row["xCode_"].ToString();

            this.Validate();
            vshNavigator1.EndEdit();
            SetSum();
        }

        /// <summary>
        /// The sort comes from user setting UR41, which OnSorting writes. When _Pay is 0 or more
        /// the first command is 0. A negative _Pay uses the open state, except that opening by key
        /// with insert enabled still uses 0.
        /// </summary>
        protected override void SetPositionWithKey()
        {
            this.Navigator.Sort = Lib.Registery.UserRecord[Lib.Registery.UR.UR41];
            int i = 0;
            if (_Pay < 0) i = (int)this.xOpenState;
            if (this.xOpenState == OpenState.ByKey && this.Navigator.EnableInsert) i = 0;
            this.Navigator.GetX(i);
        }

        /// <summary>
        /// Builds the report data from a new dsPay. It holds the current master row as "P" and the
        /// detail rows listed for it as "PD", plus the cheque total and the Marjae name as
        /// parameters.
        /// </summary>
        private void vshNavigator1_OnViewReport(object sender, CancelEventArgs e)
        {
            if (this.bsPay.Current == null) return;

            Duty.Input.ds.dsPay dsTemp = new Duty.Input.ds.dsPay();
            dsTemp.spSahmeinPay_Select.ImportRow((this.bsPay.Current as DataRowView).Row);
            // The binding source's list is a view of the current master's children only, so
            // ToTable copies just those lines.
            DataView d = (this.bsPayDetails.List as DataView);
            dsTemp.spSahmeinPayDetails_Select.Merge(d.ToTable());
            this.FReport.RegisterData(dsTemp.spSahmeinPay_Select, "P");
            this.FReport.RegisterData(dsTemp.spSahmeinPayDetails_Select, "PD");

            this.FReport.SetParameterValue("xSumChequePrice", long.Parse(this.tbSumChequePrice.Price).ToString(GUI.RialFormat));
            this.FReport.SetParameterValue("xMarjaeName", this.cmxMarjae.Text);
        }

        private void vshNavigator1_OnSearch(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the chosen sort so that SetPositionWithKey applies it the next time the form
        /// opens.
        /// </summary>
        private void vshNavigator1_OnSorting(object sender, EventArgs e)
        {
            Lib.Registery.UserRecord[Lib.Registery.UR.UR41] = this.Navigator.Sort;
        }

        private void vshNavigator1_OnRepeat(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only while editing with a current record: the record is saved through GuarantySave
        /// before the cheque-type dialog opens.
        /// </summary>
        private void btnCheckPayament_Click(object sender, EventArgs e)
        {
            if (!this.navigator.Editable) return;
            if (this.bsPay.Current == null) return;
            this.Navigator.GuarantySave();
            

            int x_ = (int)Navigator["x_"];
            // A null xCode_ is read as -1.
            int xCode_ = (int)((object)this.Navigator["xCode_"] == DBNull.Value ? -1 : this.Navigator["xCode_"]);
            Accounting.frmSelectChequeType f = new Accounting.frmSelectChequeType();
            f.ShowDialog();
        }

        private void lbChequeList_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// While editing, the code of the Marjae row picked in the combo is copied into the
        /// record's xCode_ column.
        /// </summary>
        private void cmxMarjae_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.Navigator.Editable) return;
            if (this.bsMarjae.Current == null || this.bsPay.Current == null) return;
            this.Navigator["xCode_"] = ((DataRowView)this.bsMarjae.Current).Row["xCode_"];
        }

        /// <summary>
        /// Asks for date and paper-number ranges, fetches the remaining orders from
        /// dbo.spGetSahmeinOrderRemian and adds one detail line per row returned, then recomputes
        /// the totals. A Marjae must be chosen unless chbOther is checked.
        /// </summary>
        private void btnInsertSahmein_Click(object sender, EventArgs e)
        {
            this.bsPay.EndEdit();
            frmSahmeinOrderSelect f = new frmSahmeinOrderSelect();
            f.ShowDialog(); if (f.DialogResult != System.Windows.Forms.DialogResult.OK) return;
            // A null SelectedValue is treated like DBNull, so having no item selected also counts
            // as missing.
            if ((this.cmxMarjae.SelectedValue ?? DBNull.Value) == DBNull.Value && !chbOther.Checked)
            {
                MsgLib.Alarm("مرجع تقلید مشخص نشده است.");
                return;
            }
            DataTable dt = new DataTable();
            using (SqlConnection cn = new SqlConnection(Organ.GetConnectionStr()))
            using (SqlCommand cmd = new SqlCommand("dbo.spGetSahmeinOrderRemian", cn))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // Appending an empty string turns each value into a string, and a null into an
                // empty one, so AddWithValue never receives null.
                cmd.Parameters.AddWithValue("@xToday", Util.xCurDate + "");
                // When chbOther is checked, "-2" is sent in place of a Marjae key.
                cmd.Parameters.AddWithValue("@xMarjae_", !this.chbOther.Checked ? this.cmxMarjae.SelectedValue.ToString() : "-2");
                cmd.Parameters.AddWithValue("@xDate1", f.Date1 + "");
                cmd.Parameters.AddWithValue("@xDate2", f.Date2 + "");
                cmd.Parameters.AddWithValue("@xPaperNo1", f.No1 + "");
                cmd.Parameters.AddWithValue("@xPaperNo2", f.No2 + "");
                // SqlDataAdapter.Fill opens the closed connection itself and closes it when it is
                // done.
                new SqlDataAdapter(cmd).Fill(dt);
            }
            foreach (DataRow x in dt.Rows)
            {
                // bsPayDetails follows the master-detail relation, so AddNew creates the row as a
                // child of the current master.
                dsPay.spSahmeinPayDetails_SelectRow r = (dsPay.spSahmeinPayDetails_SelectRow)((DataRowView)this.bsPayDetails.AddNew()).Row;
                r.xPay_ = (int)this.navigator["x_"];
                r.xOrder_ = (int)x["x_"];
                r.xTypeName = x["xTypeName"].ToString();
                r.xType = int.Parse(x["xType"].ToString());
                r.xOrderName = x["xOrderName"].ToString();
                r.xOrderDate = x["xDate"].ToString();
                r.xPaperNo = x["xPaperNo"].ToString();
                r.xCurrencyName = x["xCurrencyName"].ToString();
                float per = 0;
                if (!this.chbOther.Checked)
                    float.TryParse(((this.cmxMarjae).SelectedItem as DataRowView).Row["xPermissionPercent"].ToString(), out per);

                // xPaiedRem must hold a number. A null value converts to an empty string and makes
                // long.Parse throw.
                r.xPrice = long.Parse(x["xPaiedRem"].ToString());
                // Each new line is committed before the next AddNew starts.
                this.mslDatagrid1.EndEdit();
                this.bsPayDetails.EndEdit();
            }


            SetSum();
            this.bsPay.EndEdit();

            // With chbOther checked, SetSum stops after the order total, so the amount to send is
            // typed in by hand.
            if (chbOther.Checked)
            {
                tbSumPrice.Focus();
            }
        }

        /// <summary>
        /// Order total = sum of line prices, with null prices counted as 0. Without chbOther, own
        /// share = total * percent / 100 in integer maths, and the amount to send = total - own.
        /// For example, 999 at 15% gives 14985 / 100 = 149 own and 850 to send. No lines sets all
        /// three to 0.
        /// </summary>
        private void SetSum()
        {
            if (this.bsPayDetails.Count == 0)
            {
                this.tbSumOrderPrice.Text = "0";
                this.tbSumPrice.Text = "0";
                this.tbOwnPrice.Text = "0";
                return;
            }

            long xPrice = 0;
            foreach (DataRowView r in this.bsPayDetails)
            {
                long t = long.Parse((r["xPrice"] == DBNull.Value) ? "0" : r["xPrice"].ToString());
                xPrice += t;
            }
            this.tbSumOrderPrice.Price = xPrice.ToString();
            if (chbOther.Checked) return;
            int per = 0;
            // Needs a Marjae to be selected. A percent that is not a whole number, such as 12.5,
            // fails int.TryParse and leaves per at 0, which makes the own share 0.
            int.TryParse(((this.cmxMarjae).SelectedItem as DataRowView).Row["xPermissionPercent"].ToString(), out per);
            this.tbOwnPrice.Price = (xPrice * per / 100).ToString();
            this.tbSumPrice.Price = (xPrice - long.Parse(this.tbOwnPrice.Price)).ToString();
        }
        /// <summary>
        /// Opens the order-remainder list for this form's type in selection mode. It is bound to F7
        /// in the constructor.
        /// </summary>
        public void frmOrderRemainShowDialog(object sender, EventArgs e)
        {
            frmOrderRemain frm = new frmOrderRemain(this._Type) { CallForSelectOrder = true };
            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            if (!frm.xOrder_.HasValue) return;
        }

        private void mslDatagrid1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        private void mslDatagrid1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// While editing, the plus key picks one order and copies its details into the current
        /// detail line through vshNavigator2.
        /// </summary>
        private void mslDatagrid1_OnKeyPlusPress(object sender, KeyPressEventArgs e)
        {
            if (!this.vshNavigator1.Editable) return;

            frmOrderRemain frm = new frmOrderRemain(_Type) { CallForSelectOrder = true };
            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            if (!frm.xOrder_.HasValue) return;
            this.spOrder_ComboTableAdapter.Fill(this.dsSahmeinPay1.spOrder_Combo, this._Type);   // orders made since the form opened
            dsPay.spOrder_ComboRow r = this.dsSahmeinPay1.spOrder_Combo.FirstOrDefault(x => x.xOrder_ == frm.xOrder_);   // none when the list was switched to another type
            // Orders of another type are ignored, even when the refreshed combo contains them.
            if (r == null || r.xType_ != this._Type) return;

            this.vshNavigator2["xPay_"] = (int)this.navigator["x_"];
            this.vshNavigator2["xOrder_"] = r.xOrder_;
            this.vshNavigator2["xTypeName"] = r.xTypeName;
            this.vshNavigator2["xType"] = r.xType;
            this.vshNavigator2["xOrderName"] = r.xOrderName;
            // The line price is the order's remaining amount, xPriceInRem.
            this.vshNavigator2["xPrice"] = r.xPriceInRem;

            this.vshNavigator2.EndEdit();
        }

        private void chbOther_CheckedChanged(object sender, EventArgs e)
        {
            // The Marjae combo is locked when chbOther is checked or the record is not in edit
            // mode.
            this.cmxMarjae.ReadOnly = this.chbOther.Checked || !this.vshNavigator1.Editable;
        }
        #region UserCode
        /// <summary>
        /// Loads the lookup tables that the combos and bindings need: the Marjae list, currencies,
        /// orders of this form's type and users.
        /// </summary>
        public override bool FillAction()
        {
            this.spMarjae_ComboTableAdapter.Fill(this.dsSahmeinPay1.spMarjae_Combo);
            this.spCurrency_ComboTableAdapter.Fill(this.dsSahmeinPay1.spCurrency_Combo, false, false);
            this.spOrder_ComboTableAdapter.Fill(this.dsSahmeinPay1.spOrder_Combo, this._Type);

            this.secUser_ComboTableAdapter.Fill(this.dsSahmeinPay1.SecUser_Combo, 0, 0);
            return true;
        }

        /// <summary>
        /// First() throws on an empty master table. A new or detached master row is written first
        /// so its details have a parent. For an existing record the details are written first, then
        /// the master.
        /// </summary>
        public override bool UpdateAction()
        {
            this.bsOrder.EndEdit();
            if (this.dsSahmeinPay1.spSahmeinPay_Select.First().RowState == DataRowState.Added || this.dsSahmeinPay1.spSahmeinPay_Select.First().RowState == DataRowState.Detached)
            {
                spSahmeinPay_SelectTableAdapter.Update(this.dsSahmeinPay1.spSahmeinPay_Select);
                spSahmeinPayDetails_SelectTableAdapter.Update(this.dsSahmeinPay1.spSahmeinPayDetails_Select);
            }
            else
            {
                spSahmeinPayDetails_SelectTableAdapter.Update(this.dsSahmeinPay1.spSahmeinPayDetails_Select);
                spSahmeinPay_SelectTableAdapter.Update(this.dsSahmeinPay1.spSahmeinPay_Select);
            }
            return true;
        }
        #endregion UserCode


        /// <summary>
        /// Save prompts are turned off while the payment dialog runs, because a confirmed payment
        /// saves immediately. They are turned back on afterwards.
        /// </summary>
        private void btnPayment_Click(object sender, EventArgs e)
        {
            this.Navigator.AskBeforeSave = false;
            ShowFrmFactorPay();
            this.Navigator.AskBeforeSave = true;
        }

        bool frmFactorPayIsLoading = false;
        /// <summary>
        /// frmRegPayPayment works on this form's dataset and navigator. Only an OK result
        /// recomputes the totals and, in edit mode, saves the record.
        /// </summary>
        private void ShowFrmFactorPay()
        {
            this.bsOrder.EndEdit();
            frmFactorPayIsLoading = true;

            if (new frmRegPayPayment(this.dsSahmeinPay1, this.Navigator.Editable, this.Navigator).ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                frmFactorPayIsLoading = false;
                this.bsOrder.EndEdit();
                return;
            }
            frmFactorPayIsLoading = false;
            SetSum();
            if (Navigator.Editable)
                Navigator.btnSave_Click(null, null);
        }

        private void tbSumPrice_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Filds
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox tbOrderNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private Components.vshComboBoxPro cmxUser;
        private Components.vshDateTextboxNew tbRegDate;
        private Lib.vshNavigator vshNavigator1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Components.MslPrice tbSumOrderPrice;
        private System.Windows.Forms.BindingSource bsPay;
        private System.Windows.Forms.BindingSource bsChequeList;
        private System.Windows.Forms.BindingSource bsUser;
        private Components.vshDataGridView mslDatagrid1;
        private System.Windows.Forms.BindingSource bsOrder;
        private Duty.Input.ds.dsPay dsSahmeinPay1;
        private System.Windows.Forms.BindingSource bsPayDetails;
        private System.Windows.Forms.Label label27;
        private Components.vshComboBoxPro cmxMarjae;
        private System.Windows.Forms.BindingSource bsMarjae;
        private Lib.vshNavigator vshNavigator2;
        private Components.MslPrice tbOwnPrice;
        private Components.MslPrice tbSumPrice;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnInsertSahmein;
        private System.Windows.Forms.TextBox tbAleki;
        private System.Windows.Forms.CheckBox chbOther;
        private System.Windows.Forms.BindingSource bsCurrency;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.GroupBox gPayment;
        private Components.MslPrice lbCashPrice;
        private Components.MslPrice tbFinalPrice;
        private Components.MslPrice tbSumBankPrice;
        private System.Windows.Forms.Label lblFactorRemCondition;
        private System.Windows.Forms.Label label23;
        private Components.MslPrice mslPrice3;
        private Components.MslPrice mslPrice4;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private Components.TabControl tcPayment;
        private System.Windows.Forms.TabPage tabPage2;
        private Components.MslPrice tbSumPaymentPrice;
        private System.Windows.Forms.Label lblSponserName;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button button1;
        private Components.MultiColumnListBox lbChequeList;
        private System.Windows.Forms.Label lblChequeCount;
        private Components.MslPrice tbSumChequePrice;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private Duty.Input.ds.dsPayTableAdapters.spSahmeinPay_SelectTableAdapter spSahmeinPay_SelectTableAdapter;
        private Duty.Input.ds.dsPayTableAdapters.spCurrency_ComboTableAdapter spCurrency_ComboTableAdapter;
        private Duty.Input.ds.dsPayTableAdapters.spSahmeinPayDetails_SelectTableAdapter spSahmeinPayDetails_SelectTableAdapter;
        private Duty.Input.ds.dsPayTableAdapters.spOrder_ComboTableAdapter spOrder_ComboTableAdapter;
        private Duty.Input.ds.dsPayTableAdapters.spMarjae_ComboTableAdapter spMarjae_ComboTableAdapter;
        private Duty.Input.ds.dsPayTableAdapters.SecUser_ComboTableAdapter secUser_ComboTableAdapter;
        private Components.vshDataGridViewTextBoxColumn xPaperNoDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xOrderDateDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xTypeNameDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xOrderName;
        private Components.vshDataGridViewPriceTextBoxColumn xPriceDataGridViewTextBoxColumn;
        private Components.vshDataGridViewTextBoxColumn xCurrencyName;
        private Components.vshDataGridViewTextBoxColumn xRefNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn xRefDate;
        private System.Windows.Forms.ToolStripButton btnPayment;

        /// <summary>
        /// Designer layout. Controls bind to bsPay columns; bsPayDetails follows the relation from
        /// bsPay; vshNavigator1 is the master and has vshNavigator2 as its details navigator. The
        /// table adapters clear their tables before each fill.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Lib.Permission.CanUser canUser1 = new Lib.Permission.CanUser();
            Lib.Permission.CanUser canUser2 = new Lib.Permission.CanUser();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbOrderNo = new System.Windows.Forms.TextBox();
            this.bsPay = new System.Windows.Forms.BindingSource(this.components);
            this.dsSahmeinPay1 = new Duty.Input.ds.dsPay();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.cmxMarjae = new Components.vshComboBoxPro(this.components);
            this.bsMarjae = new System.Windows.Forms.BindingSource(this.components);
            this.tbRegDate = new Components.vshDateTextboxNew();
            this.cmxUser = new Components.vshComboBoxPro(this.components);
            this.bsUser = new System.Windows.Forms.BindingSource(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.vshNavigator1 = new Lib.vshNavigator();
            this.vshNavigator2 = new Lib.vshNavigator();
            this.bsPayDetails = new System.Windows.Forms.BindingSource(this.components);
            this.mslDatagrid1 = new Components.vshDataGridView();
            this.xPaperNoDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xOrderDateDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xTypeNameDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xOrderName = new Components.vshDataGridViewTextBoxColumn();
            this.xPriceDataGridViewTextBoxColumn = new Components.vshDataGridViewPriceTextBoxColumn();
            this.xCurrencyName = new Components.vshDataGridViewTextBoxColumn();
            this.xRefNoDataGridViewTextBoxColumn = new Components.vshDataGridViewTextBoxColumn();
            this.xRefDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbSumPrice = new Components.MslPrice();
            this.chbOther = new System.Windows.Forms.CheckBox();
            this.btnInsertSahmein = new System.Windows.Forms.Button();
            this.tbOwnPrice = new Components.MslPrice();
            this.tbSumOrderPrice = new Components.MslPrice();
            this.label3 = new System.Windows.Forms.Label();
            this.bsChequeList = new System.Windows.Forms.BindingSource(this.components);
            this.tbAleki = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.gPayment = new System.Windows.Forms.GroupBox();
            this.lbCashPrice = new Components.MslPrice();
            this.tbFinalPrice = new Components.MslPrice();
            this.tbSumBankPrice = new Components.MslPrice();
            this.lblFactorRemCondition = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.mslPrice3 = new Components.MslPrice();
            this.mslPrice4 = new Components.MslPrice();
            this.label26 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.tcPayment = new Components.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tbSumPaymentPrice = new Components.MslPrice();
            this.lblSponserName = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.lbChequeList = new Components.MultiColumnListBox();
            this.lblChequeCount = new System.Windows.Forms.Label();
            this.tbSumChequePrice = new Components.MslPrice();
            this.label2 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.bsOrder = new System.Windows.Forms.BindingSource(this.components);
            this.bsCurrency = new System.Windows.Forms.BindingSource(this.components);
            this.spSahmeinPay_SelectTableAdapter = new Duty.Input.ds.dsPayTableAdapters.spSahmeinPay_SelectTableAdapter();
            this.spCurrency_ComboTableAdapter = new Duty.Input.ds.dsPayTableAdapters.spCurrency_ComboTableAdapter();
            this.spSahmeinPayDetails_SelectTableAdapter = new Duty.Input.ds.dsPayTableAdapters.spSahmeinPayDetails_SelectTableAdapter();
            this.spOrder_ComboTableAdapter = new Duty.Input.ds.dsPayTableAdapters.spOrder_ComboTableAdapter();
            this.spMarjae_ComboTableAdapter = new Duty.Input.ds.dsPayTableAdapters.spMarjae_ComboTableAdapter();
            this.secUser_ComboTableAdapter = new Duty.Input.ds.dsPayTableAdapters.SecUser_ComboTableAdapter();
            this.btnPayment = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.bsPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSahmeinPay1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMarjae)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).BeginInit();
            this.vshNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPayDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mslDatagrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsChequeList)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.gPayment.SuspendLayout();
            this.tcPayment.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCurrency)).BeginInit();
            this.SuspendLayout();
            // 
            // tbOrderNo
            // 
            this.tbOrderNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tbOrderNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPay, "xNo", true));
            this.tbOrderNo.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbOrderNo.Location = new System.Drawing.Point(737, 5);
            this.tbOrderNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbOrderNo.Name = "tbOrderNo";
            this.tbOrderNo.ReadOnly = true;
            this.tbOrderNo.Size = new System.Drawing.Size(61, 28);
            this.tbOrderNo.TabIndex = 0;
            // 
            // bsPay
            // 
            this.bsPay.DataMember = "spSahmeinPay_Select";
            this.bsPay.DataSource = this.dsSahmeinPay1;
            // 
            // dsSahmeinPay1
            // 
            this.dsSahmeinPay1.DataSetName = "dsSahmeinPay";
            this.dsSahmeinPay1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label1.Location = new System.Drawing.Point(799, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 25);
            this.label1.TabIndex = 1000006;
            this.label1.Text = "شماره:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label5.Location = new System.Drawing.Point(649, 5);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 25);
            this.label5.TabIndex = 1000011;
            this.label5.Text = "تاریخ:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label27.Location = new System.Drawing.Point(613, 39);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(81, 27);
            this.label27.TabIndex = 10000076;
            this.label27.Text = "مرجع تقلید:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmxMarjae
            // 
            this.cmxMarjae.AutoDropDown = true;
            this.cmxMarjae.BackColor = System.Drawing.SystemColors.Window;
            this.cmxMarjae.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsPay, "xMarjae_", true));
            this.cmxMarjae.DataSource = this.bsMarjae;
            this.cmxMarjae.DisplayMember = "xMarjae_Name";
            this.cmxMarjae.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmxMarjae.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmxMarjae.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmxMarjae.FormattingEnabled = true;
            this.cmxMarjae.InFiltering = false;
            this.cmxMarjae.IntegralHeight = false;
            this.cmxMarjae.Location = new System.Drawing.Point(453, 39);
            this.cmxMarjae.Name = "cmxMarjae";
            this.cmxMarjae.ReadOnly = false;
            this.cmxMarjae.Size = new System.Drawing.Size(164, 28);
            this.cmxMarjae.TabIndex = 3;
            this.cmxMarjae.TabStop = false;
            this.cmxMarjae.ValueMember = "x_";
            this.cmxMarjae.WithEmptyRow = false;
            this.cmxMarjae.SelectedIndexChanged += new System.EventHandler(this.cmxMarjae_SelectedIndexChanged);
            // 
            // bsMarjae
            // 
            this.bsMarjae.DataMember = "spMarjae_Combo";
            this.bsMarjae.DataSource = this.dsSahmeinPay1;
            // 
            // tbRegDate
            // 
            this.tbRegDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbRegDate.CheckPeriodValidation = false;
            this.tbRegDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPay, "xDate", true));
            this.tbRegDate.Date = "0001/01/01";
            this.tbRegDate.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbRegDate.ForeColor = System.Drawing.SystemColors.Window;
            this.tbRegDate.Location = new System.Drawing.Point(507, 5);
            this.tbRegDate.Name = "tbRegDate";
            this.tbRegDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbRegDate.Size = new System.Drawing.Size(110, 28);
            this.tbRegDate.TabIndex = 1;
            this.tbRegDate.TabStop = false;
            this.tbRegDate.Tag = "";
            this.tbRegDate.Text = "0001/01/01";
            this.tbRegDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmxUser
            // 
            this.cmxUser.AutoDropDown = true;
            this.cmxUser.BackColor = System.Drawing.SystemColors.Control;
            this.cmxUser.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsPay, "xUser_Editor_", true));
            this.cmxUser.DataSource = this.bsUser;
            this.cmxUser.DisplayMember = "xUserName";
            this.cmxUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmxUser.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmxUser.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmxUser.ForeColor = System.Drawing.SystemColors.InfoText;
            this.cmxUser.FormattingEnabled = true;
            this.cmxUser.InFiltering = false;
            this.cmxUser.IntegralHeight = false;
            this.cmxUser.Location = new System.Drawing.Point(9, 5);
            this.cmxUser.Name = "cmxUser";
            this.cmxUser.ReadOnly = true;
            this.cmxUser.Size = new System.Drawing.Size(120, 28);
            this.cmxUser.TabIndex = 2;
            this.cmxUser.TabStop = false;
            this.cmxUser.ValueMember = "x_";
            this.cmxUser.WithEmptyRow = false;
            // 
            // bsUser
            // 
            this.bsUser.DataMember = "SecUser_Combo";
            this.bsUser.DataSource = this.dsSahmeinPay1;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label11.Location = new System.Drawing.Point(133, 5);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 25);
            this.label11.TabIndex = 1000006;
            this.label11.Text = "نام کاربر:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=dbhost.example\\sql2000;Initial Catalog=_Duty;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // vshNavigator1
            // 
            this.vshNavigator1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.vshNavigator1.AddNewItem = null;
            this.vshNavigator1.AskBeforeSave = true;
            this.vshNavigator1.AutoSaveAndInsertNewRowOnLastRow = false;
            this.vshNavigator1.AutoSize = false;
            this.vshNavigator1.Bindingsrc = this.bsPay;
            this.vshNavigator1.btnInsertIsClickedNow = false;
            this.vshNavigator1.BtnPading = 0;
            this.vshNavigator1.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Image;
            this.vshNavigator1.CanUser = canUser1;
            this.vshNavigator1.CheckBeforeArticlePermission = false;
            this.vshNavigator1.CountItemFormat = " از ";
            this.vshNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vshNavigator1.ds = this.dsSahmeinPay1;
            this.vshNavigator1.Editable = false;
            this.vshNavigator1.EnableDelete = false;
            this.vshNavigator1.EnableEdit = false;
            this.vshNavigator1.EnableFirst = false;
            this.vshNavigator1.EnableInsert = false;
            this.vshNavigator1.EnableLast = false;
            this.vshNavigator1.EnableNext = false;
            this.vshNavigator1.EnableOnView = false;
            this.vshNavigator1.EnablePrevious = false;
            this.vshNavigator1.EnablePrint = false;
            this.vshNavigator1.EnableRefresh = false;
            this.vshNavigator1.EnableSave = false;
            this.vshNavigator1.ExportGridView = null;
            this.vshNavigator1.ExportKindFormat = Lib.vshNavigator.ExportKind.Excel;
            this.vshNavigator1.ExportRadGridView = null;
            this.vshNavigator1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator1.GridViewIsReadOnly = false;
            this.vshNavigator1.GripMargin = new System.Windows.Forms.Padding(0);
            this.vshNavigator1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPayment});
            this.vshNavigator1.LableMessage = "";
            this.vshNavigator1.Location = new System.Drawing.Point(3, 5);
            this.vshNavigator1.MaintblName = null;
            this.vshNavigator1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.vshNavigator1.Name = "vshNavigator1";
            this.vshNavigator1.NotWorkInGrid = false;
            this.vshNavigator1.nvgtrDetails = this.vshNavigator2;
            this.vshNavigator1.PositionItem = null;
            this.vshNavigator1.RecordFarsi = "رکورد";
            this.vshNavigator1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vshNavigator1.SelectPrintKey = null;
            this.vshNavigator1.ShowCount = true;
            this.vshNavigator1.ShowDelete = true;
            this.vshNavigator1.ShowEdit = true;
            this.vshNavigator1.ShowInsert = true;
            this.vshNavigator1.ShowIObuttons = Lib.vshNavigator.ShowIOKind.None;
            this.vshNavigator1.ShowNavigationButtons = true;
            this.vshNavigator1.ShowPrint = true;
            this.vshNavigator1.ShowRefresh = true;
            this.vshNavigator1.ShowRepeat = true;
            this.vshNavigator1.ShowSave = true;
            this.vshNavigator1.ShowSearch = true;
            this.vshNavigator1.Size = new System.Drawing.Size(865, 25);
            this.vshNavigator1.Sort = "";
            this.vshNavigator1.State = Lib.vshNavigator.NavigatorState.Master;
            this.vshNavigator1.TabIndex = 0;
            this.vshNavigator1.Text = "bindingNavigator1";
            this.vshNavigator1.OnSearch += new System.EventHandler(this.vshNavigator1_OnSearch);
            this.vshNavigator1.OnSorting += new System.EventHandler(this.vshNavigator1_OnSorting);
            this.vshNavigator1.OnRepeat += new System.EventHandler(this.vshNavigator1_OnRepeat);
            this.vshNavigator1.BeforeSave += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_BeforeSave);
            this.vshNavigator1.BeforeInsert += new System.ComponentModel.CancelEventHandler(this.NvgtrMaster_BeforeInsert);
            this.vshNavigator1.AfterInsert += new System.EventHandler(this.vshNavigator1_AfterInsert);
            this.vshNavigator1.AfterPositionChange += new System.EventHandler(this.vshNavigator1_AfterPositionChange);
            this.vshNavigator1.AfterEditableChange += new System.EventHandler(this.NvgtrMaster_AfterEditableChange);
            this.vshNavigator1.OnViewReport += new System.ComponentModel.CancelEventHandler(this.vshNavigator1_OnViewReport);
            // 
            // vshNavigator2
            // 
            this.vshNavigator2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.vshNavigator2.AddNewItem = null;
            this.vshNavigator2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.vshNavigator2.AskBeforeSave = true;
            this.vshNavigator2.AutoSaveAndInsertNewRowOnLastRow = false;
            this.vshNavigator2.AutoSize = false;
            this.vshNavigator2.Bindingsrc = this.bsPayDetails;
            this.vshNavigator2.btnInsertIsClickedNow = false;
            this.vshNavigator2.BtnPading = 0;
            this.vshNavigator2.ButtonsDisplayStyle = Lib.vshNavigator.NavigatorDisplayStyle.Image;
            this.vshNavigator2.CanUser = canUser2;
            this.vshNavigator2.CheckBeforeArticlePermission = false;
            this.vshNavigator2.CountItemFormat = " از ";
            this.vshNavigator2.Dock = System.Windows.Forms.DockStyle.None;
            this.vshNavigator2.ds = this.dsSahmeinPay1;
            this.vshNavigator2.Editable = false;
            this.vshNavigator2.EnableDelete = false;
            this.vshNavigator2.EnableEdit = false;
            this.vshNavigator2.EnableFirst = false;
            this.vshNavigator2.EnableInsert = false;
            this.vshNavigator2.EnableLast = false;
            this.vshNavigator2.EnableNext = false;
            this.vshNavigator2.EnableOnView = false;
            this.vshNavigator2.EnablePrevious = false;
            this.vshNavigator2.EnablePrint = false;
            this.vshNavigator2.EnableRefresh = false;
            this.vshNavigator2.EnableSave = false;
            this.vshNavigator2.ExportGridView = this.mslDatagrid1;
            this.vshNavigator2.ExportKindFormat = Lib.vshNavigator.ExportKind.Excel;
            this.vshNavigator2.ExportRadGridView = null;
            this.vshNavigator2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.vshNavigator2.GridView = this.mslDatagrid1;
            this.vshNavigator2.GridViewIsReadOnly = false;
            this.vshNavigator2.GripMargin = new System.Windows.Forms.Padding(0);
            this.vshNavigator2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.vshNavigator2.LableMessage = "";
            this.vshNavigator2.Location = new System.Drawing.Point(3, 3);
            this.vshNavigator2.MaintblName = null;
            this.vshNavigator2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.vshNavigator2.Name = "vshNavigator2";
            this.vshNavigator2.NotWorkInGrid = false;
            this.vshNavigator2.PositionItem = null;
            this.vshNavigator2.RecordFarsi = "رکورد";
            this.vshNavigator2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vshNavigator2.SelectPrintKey = null;
            this.vshNavigator2.ShowCount = true;
            this.vshNavigator2.ShowDelete = true;
            this.vshNavigator2.ShowEdit = false;
            this.vshNavigator2.ShowInsert = true;
            this.vshNavigator2.ShowIObuttons = Lib.vshNavigator.ShowIOKind.None;
            this.vshNavigator2.ShowNavigationButtons = true;
            this.vshNavigator2.ShowPrint = false;
            this.vshNavigator2.ShowRefresh = false;
            this.vshNavigator2.ShowRepeat = false;
            this.vshNavigator2.ShowSave = false;
            this.vshNavigator2.ShowSearch = false;
            this.vshNavigator2.Size = new System.Drawing.Size(361, 25);
            this.vshNavigator2.Sort = "";
            this.vshNavigator2.State = Lib.vshNavigator.NavigatorState.Detail;
            this.vshNavigator2.TabIndex = 10000072;
            this.vshNavigator2.Text = "bindingNavigator1";
            // 
            // bsPayDetails
            // 
            this.bsPayDetails.DataSource = this.bsPay;
            this.bsPayDetails.DataMember = "FK_spSahmeinPay_Select_spSahmeinPayDetails_Select";
            // 
            // mslDatagrid1
            // 
            this.mslDatagrid1.AllowUserToAddRows = false;
            this.mslDatagrid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            this.mslDatagrid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.mslDatagrid1.AutoGenerateColumns = false;
            this.mslDatagrid1.AutoNavigateToNextControlOnLastRow = false;
            this.mslDatagrid1.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.mslDatagrid1.ColumnHeadersHeight = 30;
            this.mslDatagrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xPaperNoDataGridViewTextBoxColumn,
            this.xOrderDateDataGridViewTextBoxColumn,
            this.xTypeNameDataGridViewTextBoxColumn,
            this.xOrderName,
            this.xPriceDataGridViewTextBoxColumn,
            this.xCurrencyName,
            this.xRefNoDataGridViewTextBoxColumn,
            this.xRefDate});
            this.mslDatagrid1.DataSource = this.bsPayDetails;
            this.mslDatagrid1.DeSelectAfterLostFocus = false;
            this.mslDatagrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mslDatagrid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.mslDatagrid1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.mslDatagrid1.Location = new System.Drawing.Point(3, 118);
            this.mslDatagrid1.Name = "mslDatagrid1";
            this.mslDatagrid1.NextControl = this.tbSumPrice;
            this.mslDatagrid1.PerControl = this.chbOther;
            this.mslDatagrid1.ReadOnly = true;
            this.mslDatagrid1.RowHeadersWidth = 40;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.mslDatagrid1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.mslDatagrid1.RowTemplate.Height = 26;
            this.mslDatagrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mslDatagrid1.Size = new System.Drawing.Size(865, 323);
            this.mslDatagrid1.TabIndex = 5;
            this.mslDatagrid1.OnKeyPlusPress += new System.Windows.Forms.KeyPressEventHandler(this.mslDatagrid1_OnKeyPlusPress);
            this.mslDatagrid1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.mslDatagrid1_CellEnter);
            this.mslDatagrid1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.mslDatagrid1_CellValidating);
            // 
            // xPaperNoDataGridViewTextBoxColumn
            // 
            this.xPaperNoDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyEdit;
            this.xPaperNoDataGridViewTextBoxColumn.DataPropertyName = "xPaperNo";
            this.xPaperNoDataGridViewTextBoxColumn.HeaderText = "قبض";
            this.xPaperNoDataGridViewTextBoxColumn.Name = "xPaperNoDataGridViewTextBoxColumn";
            // 
            // xOrderDateDataGridViewTextBoxColumn
            // 
            this.xOrderDateDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyEdit;
            this.xOrderDateDataGridViewTextBoxColumn.DataPropertyName = "xOrderDate";
            this.xOrderDateDataGridViewTextBoxColumn.HeaderText = "تاریخ";
            this.xOrderDateDataGridViewTextBoxColumn.Name = "xOrderDateDataGridViewTextBoxColumn";
            this.xOrderDateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xOrderDateDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xTypeNameDataGridViewTextBoxColumn
            // 
            this.xTypeNameDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyEdit;
            this.xTypeNameDataGridViewTextBoxColumn.DataPropertyName = "xTypeName";
            this.xTypeNameDataGridViewTextBoxColumn.HeaderText = "نوع وجوهات";
            this.xTypeNameDataGridViewTextBoxColumn.Name = "xTypeNameDataGridViewTextBoxColumn";
            this.xTypeNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.xTypeNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xTypeNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xOrderName
            // 
            this.xOrderName.CellKeyPress = Components.CMP.CellKeyPress.OnlyEdit;
            this.xOrderName.DataPropertyName = "xOrderName";
            this.xOrderName.HeaderText = "پرداخت کننده";
            this.xOrderName.Name = "xOrderName";
            this.xOrderName.ReadOnly = true;
            // 
            // xPriceDataGridViewTextBoxColumn
            // 
            this.xPriceDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyEdit;
            this.xPriceDataGridViewTextBoxColumn.DataPropertyName = "xPrice";
            this.xPriceDataGridViewTextBoxColumn.HeaderText = "مبلغ";
            this.xPriceDataGridViewTextBoxColumn.Name = "xPriceDataGridViewTextBoxColumn";
            this.xPriceDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xPriceDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xPriceDataGridViewTextBoxColumn.UseStarCaracter = false;
            // 
            // xCurrencyName
            // 
            this.xCurrencyName.CellKeyPress = Components.CMP.CellKeyPress.OnlyEdit;
            this.xCurrencyName.DataPropertyName = "xCurrencyName";
            this.xCurrencyName.HeaderText = "ارز";
            this.xCurrencyName.Name = "xCurrencyName";
            // 
            // xRefNoDataGridViewTextBoxColumn
            // 
            this.xRefNoDataGridViewTextBoxColumn.CellKeyPress = Components.CMP.CellKeyPress.OnlyEdit;
            this.xRefNoDataGridViewTextBoxColumn.DataPropertyName = "xRefNo";
            this.xRefNoDataGridViewTextBoxColumn.HeaderText = "شماره وصول";
            this.xRefNoDataGridViewTextBoxColumn.Name = "xRefNoDataGridViewTextBoxColumn";
            this.xRefNoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xRefNoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // xRefDate
            // 
            this.xRefDate.DataPropertyName = "xRefDate";
            this.xRefDate.HeaderText = "تاریخ وصول";
            this.xRefDate.Name = "xRefDate";
            // 
            // tbSumPrice
            // 
            this.tbSumPrice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tbSumPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPay, "xSumPrice", true));
            this.tbSumPrice.IsBenefitPrice = false;
            this.tbSumPrice.IsBuyPrice = false;
            this.tbSumPrice.Location = new System.Drawing.Point(636, 39);
            this.tbSumPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbSumPrice.MaxLength = 23;
            this.tbSumPrice.Name = "tbSumPrice";
            this.tbSumPrice.Price = "0";
            this.tbSumPrice.Size = new System.Drawing.Size(148, 28);
            this.tbSumPrice.TabIndex = 7;
            this.tbSumPrice.Tag = "B";
            this.tbSumPrice.Text = "0";
            // 
            // chbOther
            // 
            this.chbOther.AutoSize = true;
            this.chbOther.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsPay, "xSahmeinOther", true));
            this.chbOther.Font = new System.Drawing.Font("B Yekan", 10F);
            this.chbOther.Location = new System.Drawing.Point(734, 39);
            this.chbOther.Name = "chbOther";
            this.chbOther.Size = new System.Drawing.Size(114, 25);
            this.chbOther.TabIndex = 10000085;
            this.chbOther.Text = "رسید لازم ندارد";
            this.chbOther.UseVisualStyleBackColor = true;
            this.chbOther.CheckedChanged += new System.EventHandler(this.chbOther_CheckedChanged);
            // 
            // btnInsertSahmein
            // 
            this.btnInsertSahmein.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnInsertSahmein.Location = new System.Drawing.Point(9, 39);
            this.btnInsertSahmein.Name = "btnInsertSahmein";
            this.btnInsertSahmein.Size = new System.Drawing.Size(157, 30);
            this.btnInsertSahmein.TabIndex = 4;
            this.btnInsertSahmein.Text = "افزودن موارد ارسالی (F5)";
            this.btnInsertSahmein.UseVisualStyleBackColor = true;
            this.btnInsertSahmein.Click += new System.EventHandler(this.btnInsertSahmein_Click);
            // 
            // tbOwnPrice
            // 
            this.tbOwnPrice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tbOwnPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPay, "xOwnPrice", true));
            this.tbOwnPrice.IsBenefitPrice = false;
            this.tbOwnPrice.IsBuyPrice = false;
            this.tbOwnPrice.Location = new System.Drawing.Point(636, 68);
            this.tbOwnPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbOwnPrice.MaxLength = 23;
            this.tbOwnPrice.Name = "tbOwnPrice";
            this.tbOwnPrice.Price = "0";
            this.tbOwnPrice.Size = new System.Drawing.Size(148, 28);
            this.tbOwnPrice.TabIndex = 8;
            this.tbOwnPrice.Tag = "B";
            this.tbOwnPrice.Text = "0";
            // 
            // tbSumOrderPrice
            // 
            this.tbSumOrderPrice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tbSumOrderPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPay, "xSumOrderPrice", true));
            this.tbSumOrderPrice.IsBenefitPrice = false;
            this.tbSumOrderPrice.IsBuyPrice = false;
            this.tbSumOrderPrice.Location = new System.Drawing.Point(636, 6);
            this.tbSumOrderPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbSumOrderPrice.MaxLength = 23;
            this.tbSumOrderPrice.Name = "tbSumOrderPrice";
            this.tbSumOrderPrice.Price = "0";
            this.tbSumOrderPrice.ReadOnly = true;
            this.tbSumOrderPrice.Size = new System.Drawing.Size(148, 28);
            this.tbSumOrderPrice.TabIndex = 6;
            this.tbSumOrderPrice.Tag = "B";
            this.tbSumOrderPrice.Text = "0";
            this.tbSumOrderPrice.TextChanged += new System.EventHandler(this.tbValue_TextChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label3.Location = new System.Drawing.Point(776, 37);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 24);
            this.label3.TabIndex = 10000077;
            this.label3.Text = "مبلغ ارسال:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bsChequeList
            // 
            this.bsChequeList.DataSource = this.dsSahmeinPay1;
            this.bsChequeList.Position = 0;
            // 
            // tbAleki
            // 
            this.tbAleki.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tbAleki.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsPay, "xNo", true));
            this.tbAleki.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbAleki.Location = new System.Drawing.Point(282, 85);
            this.tbAleki.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbAleki.Name = "tbAleki";
            this.tbAleki.Size = new System.Drawing.Size(10, 28);
            this.tbAleki.TabIndex = 10000084;
            this.tbAleki.Enter += new System.EventHandler(this.tbAlaki_Validated);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.vshNavigator1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.mslDatagrid1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel8, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(871, 609);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.gPayment);
            this.panel8.Controls.Add(this.tbSumPrice);
            this.panel8.Controls.Add(this.tbOwnPrice);
            this.panel8.Controls.Add(this.tbSumOrderPrice);
            this.panel8.Controls.Add(this.label2);
            this.panel8.Controls.Add(this.label42);
            this.panel8.Controls.Add(this.label3);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel8.Location = new System.Drawing.Point(0, 479);
            this.panel8.Margin = new System.Windows.Forms.Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(871, 130);
            this.panel8.TabIndex = 1000000009;
            // 
            // gPayment
            // 
            this.gPayment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gPayment.BackColor = System.Drawing.Color.Transparent;
            this.gPayment.Controls.Add(this.lbCashPrice);
            this.gPayment.Controls.Add(this.tbFinalPrice);
            this.gPayment.Controls.Add(this.tbSumBankPrice);
            this.gPayment.Controls.Add(this.lblFactorRemCondition);
            this.gPayment.Controls.Add(this.label23);
            this.gPayment.Controls.Add(this.mslPrice3);
            this.gPayment.Controls.Add(this.mslPrice4);
            this.gPayment.Controls.Add(this.label26);
            this.gPayment.Controls.Add(this.label29);
            this.gPayment.Controls.Add(this.label40);
            this.gPayment.Controls.Add(this.label41);
            this.gPayment.Controls.Add(this.tcPayment);
            this.gPayment.Location = new System.Drawing.Point(6, 3);
            this.gPayment.Margin = new System.Windows.Forms.Padding(0);
            this.gPayment.Name = "gPayment";
            this.gPayment.Padding = new System.Windows.Forms.Padding(0);
            this.gPayment.Size = new System.Drawing.Size(566, 117);
            this.gPayment.TabIndex = 999999999;
            this.gPayment.TabStop = false;
            this.gPayment.Text = "پرداخت:";
            // 
            // lbCashPrice
            // 
            this.lbCashPrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbCashPrice.BackColor = System.Drawing.SystemColors.Control;
            this.lbCashPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbCashPrice.CausesValidation = false;
            this.lbCashPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPay, "xCash", true));
            this.lbCashPrice.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbCashPrice.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.lbCashPrice.IsBenefitPrice = false;
            this.lbCashPrice.IsBuyPrice = false;
            this.lbCashPrice.Location = new System.Drawing.Point(339, 23);
            this.lbCashPrice.MaxLength = 23;
            this.lbCashPrice.Name = "lbCashPrice";
            this.lbCashPrice.Price = "0";
            this.lbCashPrice.ReadOnly = true;
            this.lbCashPrice.Size = new System.Drawing.Size(148, 20);
            this.lbCashPrice.TabIndex = 10000060;
            this.lbCashPrice.TabStop = false;
            this.lbCashPrice.Tag = "b";
            this.lbCashPrice.Text = "0";
            // 
            // tbFinalPrice
            // 
            this.tbFinalPrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tbFinalPrice.BackColor = System.Drawing.SystemColors.Control;
            this.tbFinalPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbFinalPrice.CausesValidation = false;
            this.tbFinalPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPay, "xAbsFinalPrice", true));
            this.tbFinalPrice.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold);
            this.tbFinalPrice.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.tbFinalPrice.IsBenefitPrice = false;
            this.tbFinalPrice.IsBuyPrice = false;
            this.tbFinalPrice.Location = new System.Drawing.Point(339, 79);
            this.tbFinalPrice.Margin = new System.Windows.Forms.Padding(0);
            this.tbFinalPrice.MaxLength = 23;
            this.tbFinalPrice.Name = "tbFinalPrice";
            this.tbFinalPrice.Price = "0";
            this.tbFinalPrice.ReadOnly = true;
            this.tbFinalPrice.Size = new System.Drawing.Size(146, 23);
            this.tbFinalPrice.TabIndex = 10000050;
            this.tbFinalPrice.TabStop = false;
            this.tbFinalPrice.Tag = "b";
            this.tbFinalPrice.Text = "0";
            // 
            // tbSumBankPrice
            // 
            this.tbSumBankPrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tbSumBankPrice.BackColor = System.Drawing.SystemColors.Control;
            this.tbSumBankPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSumBankPrice.CausesValidation = false;
            this.tbSumBankPrice.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPay, "xSumBankPrice", true));
            this.tbSumBankPrice.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbSumBankPrice.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.tbSumBankPrice.IsBenefitPrice = false;
            this.tbSumBankPrice.IsBuyPrice = false;
            this.tbSumBankPrice.Location = new System.Drawing.Point(339, 46);
            this.tbSumBankPrice.MaxLength = 23;
            this.tbSumBankPrice.Name = "tbSumBankPrice";
            this.tbSumBankPrice.Price = "0";
            this.tbSumBankPrice.ReadOnly = true;
            this.tbSumBankPrice.Size = new System.Drawing.Size(148, 20);
            this.tbSumBankPrice.TabIndex = 10000058;
            this.tbSumBankPrice.TabStop = false;
            this.tbSumBankPrice.Tag = "b";
            this.tbSumBankPrice.Text = "0";
            // 
            // lblFactorRemCondition
            // 
            this.lblFactorRemCondition.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblFactorRemCondition.BackColor = System.Drawing.Color.Transparent;
            this.lblFactorRemCondition.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFactorRemCondition.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblFactorRemCondition.Location = new System.Drawing.Point(268, 79);
            this.lblFactorRemCondition.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.lblFactorRemCondition.Name = "lblFactorRemCondition";
            this.lblFactorRemCondition.Size = new System.Drawing.Size(67, 23);
            this.lblFactorRemCondition.TabIndex = 10000059;
            this.lblFactorRemCondition.Tag = "B";
            this.lblFactorRemCondition.Text = "بدهکار";
            this.lblFactorRemCondition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label23.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label23.ForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.label23.Location = new System.Drawing.Point(481, 42);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 26);
            this.label23.TabIndex = 10000057;
            this.label23.Tag = "B";
            this.label23.Text = "کارت\u200Cخوان:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mslPrice3
            // 
            this.mslPrice3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mslPrice3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mslPrice3.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPay, "xSumChequePrice", true));
            this.mslPrice3.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mslPrice3.ForeColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.mslPrice3.IsBenefitPrice = false;
            this.mslPrice3.IsBuyPrice = false;
            this.mslPrice3.Location = new System.Drawing.Point(59, 24);
            this.mslPrice3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.mslPrice3.MaxLength = 23;
            this.mslPrice3.Name = "mslPrice3";
            this.mslPrice3.Price = "0";
            this.mslPrice3.ReadOnly = true;
            this.mslPrice3.Size = new System.Drawing.Size(148, 20);
            this.mslPrice3.TabIndex = 10000056;
            this.mslPrice3.Tag = "b";
            this.mslPrice3.Text = "0";
            // 
            // mslPrice4
            // 
            this.mslPrice4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.mslPrice4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mslPrice4.DataBindings.Add(new System.Windows.Forms.Binding("Price", this.bsPay, "xSumPaymentPrice", true));
            this.mslPrice4.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mslPrice4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 0);
            this.mslPrice4.IsBenefitPrice = false;
            this.mslPrice4.IsBuyPrice = false;
            this.mslPrice4.Location = new System.Drawing.Point(59, 46);
            this.mslPrice4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.mslPrice4.MaxLength = 23;
            this.mslPrice4.Name = "mslPrice4";
            this.mslPrice4.Price = "0";
            this.mslPrice4.ReadOnly = true;
            this.mslPrice4.Size = new System.Drawing.Size(148, 20);
            this.mslPrice4.TabIndex = 10000051;
            this.mslPrice4.Tag = "b";
            this.mslPrice4.Text = "0";
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label26.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(481, 21);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(77, 26);
            this.label26.TabIndex = 10000054;
            this.label26.Tag = "B";
            this.label26.Text = "صندوق:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label29.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label29.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label29.Location = new System.Drawing.Point(460, 79);
            this.label29.Margin = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(98, 23);
            this.label29.TabIndex = 10000053;
            this.label29.Tag = "B";
            this.label29.Text = "مانده:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label40
            // 
            this.label40.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label40.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label40.ForeColor = System.Drawing.Color.FromArgb(64, 64, 0);
            this.label40.Location = new System.Drawing.Point(178, 44);
            this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(102, 24);
            this.label40.TabIndex = 10000052;
            this.label40.Tag = "b";
            this.label40.Text = "جمع اقساط:";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label41
            // 
            this.label41.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label41.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label41.ForeColor = System.Drawing.Color.FromArgb(128, 64, 64);
            this.label41.Location = new System.Drawing.Point(178, 22);
            this.label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(102, 20);
            this.label41.TabIndex = 10000055;
            this.label41.Tag = "b";
            this.label41.Text = "جمع چک:";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tcPayment
            // 
            this.tcPayment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tcPayment.Controls.Add(this.tabPage2);
            this.tcPayment.Controls.Add(this.tabPage1);
            this.tcPayment.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tcPayment.ItemSize = new System.Drawing.Size(120, 25);
            this.tcPayment.Location = new System.Drawing.Point(2, 234);
            this.tcPayment.Margin = new System.Windows.Forms.Padding(1);
            this.tcPayment.myBackColor = System.Drawing.Color.Transparent;
            this.tcPayment.Name = "tcPayment";
            this.tcPayment.Padding = new System.Drawing.Point(0, 0);
            this.tcPayment.SelectedIndex = 0;
            this.tcPayment.Size = new System.Drawing.Size(559, 0);
            this.tcPayment.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tcPayment.TabIndex = 3;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.tbSumPaymentPrice);
            this.tabPage2.Controls.Add(this.lblSponserName);
            this.tabPage2.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(551, 0);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "اقساط";
            // 
            // tbSumPaymentPrice
            // 
            this.tbSumPaymentPrice.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.tbSumPaymentPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSumPaymentPrice.Font = new System.Drawing.Font("Nazanin", 12.25F, System.Drawing.FontStyle.Bold);
            this.tbSumPaymentPrice.IsBenefitPrice = false;
            this.tbSumPaymentPrice.IsBuyPrice = false;
            this.tbSumPaymentPrice.Location = new System.Drawing.Point(337, -28);
            this.tbSumPaymentPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbSumPaymentPrice.MaxLength = 23;
            this.tbSumPaymentPrice.Name = "tbSumPaymentPrice";
            this.tbSumPaymentPrice.Price = "0";
            this.tbSumPaymentPrice.ReadOnly = true;
            this.tbSumPaymentPrice.Size = new System.Drawing.Size(171, 26);
            this.tbSumPaymentPrice.TabIndex = 1000044;
            this.tbSumPaymentPrice.Tag = "b";
            this.tbSumPaymentPrice.Text = "0";
            // 
            // lblSponserName
            // 
            this.lblSponserName.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblSponserName.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblSponserName.Location = new System.Drawing.Point(504, -29);
            this.lblSponserName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSponserName.Name = "lblSponserName";
            this.lblSponserName.Size = new System.Drawing.Size(47, 24);
            this.lblSponserName.TabIndex = 1000047;
            this.lblSponserName.Tag = "b";
            this.lblSponserName.Text = "جمع:";
            this.lblSponserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.lbChequeList);
            this.tabPage1.Controls.Add(this.lblChequeCount);
            this.tabPage1.Controls.Add(this.tbSumChequePrice);
            this.tabPage1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(551, 0);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "چک";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.button1.Location = new System.Drawing.Point(-3, 194);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(126, 24);
            this.button1.TabIndex = 10000044;
            this.button1.Text = "پرداخت (CTRL +F2)";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // lbChequeList
            // 
            this.lbChequeList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lbChequeList.BackColor = System.Drawing.SystemColors.Control;
            this.lbChequeList.ColumnCount = 0;
            this.lbChequeList.DisplayMember = "x_";
            this.lbChequeList.FormattingEnabled = true;
            this.lbChequeList.HorizontalExtent = 200;
            this.lbChequeList.Location = new System.Drawing.Point(4, 5);
            this.lbChequeList.MatchBufferTimeOut = 1000D;
            this.lbChequeList.MatchEntryStyle = Components.MatchEntryStyle.FirstLetter;
            this.lbChequeList.Name = "lbChequeList";
            this.lbChequeList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbChequeList.Size = new System.Drawing.Size(534, 4);
            this.lbChequeList.TabIndex = 10000043;
            this.lbChequeList.Tag = "b";
            this.lbChequeList.TextIndex = -1;
            this.lbChequeList.TextMember = null;
            this.lbChequeList.ValueIndex = -1;
            this.lbChequeList.ValueMember = "x_";
            // 
            // lblChequeCount
            // 
            this.lblChequeCount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblChequeCount.Font = new System.Drawing.Font("B Yekan", 10F);
            this.lblChequeCount.Location = new System.Drawing.Point(264, -26);
            this.lblChequeCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblChequeCount.Name = "lblChequeCount";
            this.lblChequeCount.Size = new System.Drawing.Size(269, 22);
            this.lblChequeCount.TabIndex = 10000043;
            this.lblChequeCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSumChequePrice
            // 
            this.tbSumChequePrice.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.tbSumChequePrice.BackColor = System.Drawing.SystemColors.Control;
            this.tbSumChequePrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSumChequePrice.CausesValidation = false;
            this.tbSumChequePrice.Font = new System.Drawing.Font("Nazanin", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbSumChequePrice.IsBenefitPrice = false;
            this.tbSumChequePrice.IsBuyPrice = false;
            this.tbSumChequePrice.Location = new System.Drawing.Point(134, -31);
            this.tbSumChequePrice.MaxLength = 23;
            this.tbSumChequePrice.Name = "tbSumChequePrice";
            this.tbSumChequePrice.Price = "0";
            this.tbSumChequePrice.ReadOnly = true;
            this.tbSumChequePrice.Size = new System.Drawing.Size(123, 27);
            this.tbSumChequePrice.TabIndex = 10000042;
            this.tbSumChequePrice.TabStop = false;
            this.tbSumChequePrice.Tag = "b";
            this.tbSumChequePrice.Text = "0";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("B Yekan", 10F);
            this.label2.Location = new System.Drawing.Point(776, 69);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 24);
            this.label2.TabIndex = 1000000001;
            this.label2.Text = "اجازه مصرف:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label42
            // 
            this.label42.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label42.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label42.Location = new System.Drawing.Point(783, 6);
            this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(84, 26);
            this.label42.TabIndex = 10000079;
            this.label42.Tag = "B";
            this.label42.Text = "جمع نهایی:";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.vshNavigator2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel1.Location = new System.Drawing.Point(3, 447);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(865, 29);
            this.panel1.TabIndex = 1000000010;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chbOther);
            this.panel3.Controls.Add(this.tbAleki);
            this.panel3.Controls.Add(this.cmxUser);
            this.panel3.Controls.Add(this.btnInsertSahmein);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.cmxMarjae);
            this.panel3.Controls.Add(this.tbOrderNo);
            this.panel3.Controls.Add(this.tbRegDate);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Font = new System.Drawing.Font("B Yekan", 10F);
            this.panel3.Location = new System.Drawing.Point(3, 38);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(865, 74);
            this.panel3.TabIndex = 1000000011;
            // 
            // bsOrder
            // 
            this.bsOrder.DataMember = "spOrder_Combo";
            this.bsOrder.DataSource = this.dsSahmeinPay1;
            // 
            // bsCurrency
            // 
            this.bsCurrency.DataMember = "spCurrency_Combo";
            // 
            // table adapters
            // 
            this.spSahmeinPay_SelectTableAdapter.ClearBeforeFill = true;
            this.spCurrency_ComboTableAdapter.ClearBeforeFill = true;
            this.spSahmeinPayDetails_SelectTableAdapter.ClearBeforeFill = true;
            this.spOrder_ComboTableAdapter.ClearBeforeFill = true;
            this.spMarjae_ComboTableAdapter.ClearBeforeFill = true;
            this.secUser_ComboTableAdapter.ClearBeforeFill = true;
            // 
            // btnPayment
            // 
            this.btnPayment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPayment.Image = global::Duty.Properties.Resources.btnRegFactorPay_Image;
            this.btnPayment.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPayment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(24, 22);
            this.btnPayment.Text = "toolStripButton1";
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // frmSahmeinPay
            // 
            this.AllowMaximize = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(871, 609);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.MaximizeBox = false;
            this.Name = "frmSahmeinPay";
            this.Navigator = this.vshNavigator1;
            this.Tag = "frmSahmeinPay";
            this.Text = "ارسال سهمین به دفتر مراجع";
            this.Load += new System.EventHandler(this.frmMatter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSahmeinPay1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMarjae)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator1)).EndInit();
            this.vshNavigator1.ResumeLayout(false);
            this.vshNavigator1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vshNavigator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPayDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mslDatagrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsChequeList)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.gPayment.ResumeLayout(false);
            this.gPayment.PerformLayout();
            this.tcPayment.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCurrency)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
