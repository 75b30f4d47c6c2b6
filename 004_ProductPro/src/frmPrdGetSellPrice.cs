/*
 * Drives a form that prices a product from its material lines. The constructor sets connections,
 * column defaults, a chain of computed columns and the navigator's GetX loader, which fills the
 * header and its detail rows for one record id. When a product is picked, cmxMatterCode_Validating
 * calls InsertDetails, which rebuilds the detail rows and reads the average and current sell
 * prices from the database. SetSum then rolls line totals into the header, and the computed
 * columns derive the marked-up prices and the benefit. Change flags shared between the
 * ColumnChanging and ColumnChanged handlers limit recalculation to real value changes, and
 * UpdateAction writes header and details in an order that depends on whether the header is new.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Lib;
using System.Data.SqlClient;
using System.Linq;


namespace ProductPro
{

    public partial class frmPrdGetSellPrice : Lib.frmBase
    {
        enum PriceType
        {
            AvrageBuyPrice = 0,
            FixPrice = 1,
            BuyPrice = 2,
            SellPrice1 = 3,
        }
        /// <summary>
        /// Record id to open, held as a string; "-2" marks that no id was given and is what
        /// SetPositionWithKey and GetX test for.
        /// </summary>
        string xCurPrdSellPrice_ = "-2";
        
        /// <summary>
        /// Passes -2, so the form starts without a specific record and SetPositionWithKey takes its
        /// navigation command from the open state.
        /// </summary>
        public frmPrdGetSellPrice(): this(-2)
        {
            
        }

        public frmPrdGetSellPrice(int PrdGetSellPrice_)
        {            
            InitializeComponent();

            // Both select adapters must point at the organisation's database before GetX fills
            // them.
            this.spPrdGetSellPrice_SelectTableAdapter.Connection.ConnectionString =
                spPrdGetSellPriceDetails_SelectTableAdapter.Connection.ConnectionString = 
                Lib.Datum.Organ.GetConnectionStr();

            this.xCurPrdSellPrice_ = PrdGetSellPrice_.ToString();           
            // Binds the unit combo to the product selector's binding source, so it shows the unit
            // of whichever product row that selector is positioned on.
            this.cmxUnitName.DataSource = this.cmxProductCode.Bindingsrc;
            this.cmxUnitName.DisplayMember = "xUnit_Name";
            this.cmxUnitName.Name = "cmxUnitName";
            this.Navigator = this.vshNavigator1;

            this.spMatter_ComboTableAdapter.Connection.ConnectionString= Lib.Datum.Organ.ConnectionStr;
            
            // ثبت پیش فرض نرخ هزینه
            decimal xExpenseRate = 0,xBenefitRate = 0,xDiscountRate = 0;
            // An unparsable or missing setting gives a default of 0; for example, a setting of
            // "10" makes new headers start with xExpenseRate 10.
            this.dsProduct1.spPrdGetSellPrice_Select.xExpenseRateColumn.DefaultValue =
                decimal.TryParse(Lib.Registery.SystemRecord[Registery.SR.تنظیم_مبلغ_فروش_بر_اساس_آنالیز_پیش_فرض_نرخ_هزینه],   out xExpenseRate) ? (xExpenseRate) :  0;
            // TryParse leaves the out value at 0 on failure, so a missing setting gives increase
            // rates of 0.
            decimal.TryParse(Lib.Registery.SystemRecord[Registery.SR.تنظیم_مبلغ_فروش_بر_اساس_آنالیز_پیش_فرض_مبلغ_فروش_1],   out xBenefitRate)  ;
            decimal.TryParse(Lib.Registery.SystemRecord[Registery.SR.تنظیم_مبلغ_فروش_بر_اساس_آنالیز_پیش_فرض_مبلغ_فروش_2],   out xDiscountRate)  ;
            this.dsProduct1.spPrdGetSellPrice_Select.xIncPriceRate1Column.DefaultValue = xBenefitRate;
            this.dsProduct1.spPrdGetSellPrice_Select.xIncPriceRate2Column.DefaultValue = xDiscountRate;

            // Setting Expression Columns
            this.dsProduct1.spPrdGetSellPrice_Select.xSumPriceWithExpenseColumn.Expression = "(xSumPrice * (100 + isnull(xExpenseRate, 0))/100) ";
            // Each price builds on the previous one. For example, xSumPrice 1000 with xExpenseRate
            // 10 gives xSumPriceWithExpense 1100. With xIncPriceRate1 30 this gives xSellPrice1
            // 1430, and with xIncPriceRate2 12 it gives xSellPrice2 1601.6. A null rate counts as
            // 0.
            this.dsProduct1.spPrdGetSellPrice_Select.xSellPrice1Column.Expression = "(xSumPriceWithExpense * (100 + isnull(xIncPriceRate1, 0) )/100)";
            this.dsProduct1.spPrdGetSellPrice_Select.xSellPrice2Column.Expression = "(xSellPrice1 * (100 + isnull(xIncPriceRate2, 0))/100) ";
            // Per-line purchase total, with null amount or price counted as 0.
            this.dsProduct1.spPrdGetSellPriceDetails_Select.xLastBuyPriceSumColumn.Expression = "isnull(xAmount, 0) * isnull(xLastBuyPrice, 0)";
            // Benefit percent relative to cost with expense, after removing the discount taken as
            // a share of that cost. Example: cost 1000, xSellPrice 1300, xDiscount 10 gives
            // (1300-1000-100)*100/1000 = 20. A cost of 0 or less gives 0, which avoids the
            // division.
            this.dsProduct1.spPrdGetSellPrice_Select.xBenefitRateColumn.Expression = "iif(isnull(xSumPriceWithExpense, 0) > 0 ,(isnull(xSellPrice, 0) -  isnull(xSumPriceWithExpense, 0) - (isnull(xDiscount, 0) * isnull(xSumPriceWithExpense, 0) / 100)) * 100 /  isnull(xSumPriceWithExpense, 0), 0)";
            // Positive when the new sell price is above the current one; for example, 1300 against
            // 1200 gives 100.
            this.dsProduct1.spPrdGetSellPrice_Select.xSellPriceDifferColumn.Expression = "isnull(xSellPrice, 0) - isnull(xCurSellPrice, 0)";
            // Sell price less the discount percent of itself; for example, 1300 with 10 gives
            // 1170.
            this.dsProduct1.spPrdGetSellPrice_Select.xNewSellPriceOffedColumn.Expression = "isnull(xSellPrice, 0) -  (isnull(xDiscount, 0) * isnull(xSellPrice, 0) / 100)";

            this.dsProduct1.spPrdGetSellPrice_Select.xUser_Creator_Column.DefaultValue = Lib.Util.xCurUser_;
            this.dsProduct1.spPrdGetSellPrice_Select.xUser_Editor_Column.DefaultValue = Lib.Util.xCurUser_;

            // Initilizing DVC For Details
            this.DVCDetails = new Lib.Datum.DVCs();
            // Detail rows are checked on xMatter_ through Lib.Datum.SetDVC in
            // NvgtrMaster_BeforeSave, which receives the save's CancelEventArgs.
            this.DVCDetails.Add(new Lib.Datum.DVC(this.bsProductDetails, "کالا", this.dsProduct1.spPrdGetSellPriceDetails_Select.xMatter_Column, false, true));

            // Initilizing DVC For Headers
            this.DVCs = new Lib.Datum.DVCs();
            // The header check is on xProduct_, passed to SetDVC with the header binding source
            // before the detail check runs.
            this.DVCs.Add(new Lib.Datum.DVC(this.bsPrdGetSellPrice, "محصول", this.dsProduct1.spPrdGetSellPrice_Select.xProduct_Column, false, true, "", ""));


            // آرایش دهی کنترل های فرم برای تب دادن
            this.ControlArray = new List<Control> { this.cmxProductCode, this.tbArticleNo, this.tbRegDate, this.tbSellPrice,  this.tbDiscountRate, this.dgvRequest, this.tbAleki};
            // xPriceDataGridViewTextBoxColumn is not in this list. Edits to xPrice reach
            // spPrdGetSellPriceDetails_Select_ColumnChanged, which recomputes xPriceSum.
            this.dgvRequest.Columns[this.xProductDataGridViewTextBoxColumn.Name].ReadOnly = true;
            this.dgvRequest.Columns[this.xMatterCode.Name].ReadOnly = true;
            this.dgvRequest.Columns[this.xMatterName.Name].ReadOnly = true;
            this.dgvRequest.Columns[this.xUnit_Name.Name].ReadOnly = true;
            this.dgvRequest.Columns[this.xAmountDataGridViewTextBoxColumn.Name].ReadOnly = true;
            this.dgvRequest.Columns[this.xOldPrice.Name].ReadOnly = true;
            this.dgvRequest.Columns[this.xPriceSum.Name].ReadOnly = true;
            this.dgvRequest.Columns[this.xOldPriceSum.Name].ReadOnly = true;
            this.dgvRequest.Columns[this.xBuyPrice.Name].ReadOnly = true;


            // ایجاد رده شماره ستون جامع
            this.dgvRequest.OrderColomns.Add(this.xPriceDataGridViewTextBoxColumn);            


            // ایجاد ستون های جامع
            this.dgvRequest.MergedColomns = new List<Components.DataGridViewMrg.DataGridViewMergeColumn>();

            // Groups the previous price and its date under one merged header in the grid.
            List<DataGridViewColumn> Colomns1 = new List<DataGridViewColumn>();
            Colomns1.AddRange(new List<DataGridViewColumn> { this.xOldPrice, this.xOldDate});
            List<DataGridViewColumn> Colomns2 = new List<DataGridViewColumn>();
            Colomns2.AddRange(new List<DataGridViewColumn> { this.xLastBuyDate, this.xLastBuyDate});
            this.dgvRequest.MergedColomns.Add(new Components.DataGridViewMrg.DataGridViewMergeColumn("OldPrice", "آخرین تنظیم مبلغ", Colomns1));
            this.dgvRequest.MergedColomns.Add(new Components.DataGridViewMrg.DataGridViewMergeColumn("LastBuyPrice", "آخرین خرید", Colomns2));

            Lib.GUI.SetAmountColumn(xAmountDataGridViewTextBoxColumn, true, "مقدار", Lib.GUI.W050);
            Lib.GUI.SetDataGridView(this.dgvRequest, false, Color.WhiteSmoke, false);
            // Replaces the header height of 30 set in the designer.
            this.dgvRequest.ColumnHeadersHeight = 45;

            // These handlers keep the change flags declared in the region below; each
            // ColumnChanging sets a flag and the matching ColumnChanged clears it and
            // recalculates.
            this.dsProduct1.spPrdGetSellPriceDetails_Select.ColumnChanging += new DataColumnChangeEventHandler(spPrdGetSellPriceDetails_Select_ColumnChanging);
            this.dsProduct1.spPrdGetSellPriceDetails_Select.ColumnChanged += new DataColumnChangeEventHandler(spPrdGetSellPriceDetails_Select_ColumnChanged);
            this.dsProduct1.spPrdGetSellPrice_Select.ColumnChanging += new DataColumnChangeEventHandler(spPrdGetSellPrice_Select_ColumnChanging);
            this.dsProduct1.spPrdGetSellPrice_Select.ColumnChanged += new DataColumnChangeEventHandler(spPrdGetSellPrice_Select_ColumnChanged);

            // Loader for navigation command i. It asks the navigator for a command, reads count,
            // position and id from its first row, and then either starts an insert (i == 5) or
            // refills header and details for the found id.
            Navigator.GetX = delegate(int i)
                              {
                                  // This local shadows the field of the same name. A positive id
                                  // given to the constructor is taken until the navigator has a
                                  // current record.
                                  string xCurPrdSellPrice_ = (Navigator.Curx_ ?? -1).ToString();

                                  if (int.Parse(this.xCurPrdSellPrice_) > 0 && Navigator.Curx_ == null)
                                      xCurPrdSellPrice_ = this.xCurPrdSellPrice_;

                                  // With no record to show and command 0, the call is turned into
                                  // command 2 with id "-2".
                                  if (((xCurPrdSellPrice_ == "-2") || (xCurPrdSellPrice_ == "-1")) && (i == 0))
                                  {
                                      xCurPrdSellPrice_ = "-2";
                                      i = 2;
                                  }

                                  string xFilter = "";
                                  string xSearch = "x_";
                                  // Passes the current record's value of the sort column: xDate
                                  // quoted, xNo as is, and nothing for x_ or any other sort.
                                  string Sort = Navigator.Sort == "x_" ? "" : Navigator.Sort == "xDate" ? "'" + Navigator["xDate"] + "'" : Navigator.Sort == "xNo"
                                                                          ? Navigator["xNo"].ToString()
                                                                          : "";

                                  Navigator.MaintblName = "tPrdGetSellPrice";
                                  string cmd = Navigator.GetfxCommand(xFilter, xSearch, i, xCurPrdSellPrice_, Sort);

                                  //برای اینکه از ایونت کنده شدن ستون به علت پر کردن جدول جلوگیری شود  
                                  Navigator.DurringFillPosition = true;
                                  // The command's first row must carry xCount, xPos and x_;
                                  // Rows[0] throws if the result is empty.
                                  DataRow dr = Lib.DataTier.GetTableData(cmd, CommandType.Text).Rows[0];
                                  Navigator.Count = int.Parse(dr["xCount"].ToString());
                                  Navigator.Position = int.Parse(dr["xPos"].ToString());
                                  Navigator.SetPositionLable();
                                  Navigator.SetEnablityButtons();
                                  if (i == 5)
                                      Navigator.btnInsert_Click(null, null);
                                  else
                                  {
                                      // A null id means no record was found, so the tables keep
                                      // their current content.
                                      if (dr["x_"] == DBNull.Value) return;
                                      Navigator.Curx_ = int.Parse(dr["x_"].ToString());

                                      IsLoadingData = true;
                                      dsProduct1.spPrdGetSellPriceDetails_Select.Clear();
                                      dsProduct1.spPrdGetSellPriceDetails_Select.Dispose();
                                      // Header is filled by id; the detail adapter takes -2 and
                                      // the header id.
                                      FillAnyWhere(() => spPrdGetSellPrice_SelectTableAdapter.Fill(this.dsProduct1.spPrdGetSellPrice_Select, Navigator.Curx_));
                                      FillAnyWhere(() => this.spPrdGetSellPriceDetails_SelectTableAdapter.Fill(this.dsProduct1.spPrdGetSellPriceDetails_Select, -2, Navigator.Curx_));
                                  }
                              };

            // اگر دسترسی به طی قیمت خرید یا طی قیمت نداشت باید آن ها را مخفی کنیم
            if (!Permission.CanShowBuy || !Permission.CanShowBenefit)
                this.HidePriceControl();
        }

        #region رخدادهای ستون های دیتاست اصلی ومدیریت تغییرات داخل ردیف های فاکتور
        /// <summary>
        /// Change flags set in the ColumnChanging handlers and cleared in the ColumnChanged
        /// handlers once the dependent value has been recalculated.
        /// </summary>
        bool xWasteChanged = false, xWasteRateChanged = false, xPriceSumChanged = false, AmountChanged = false, sumPriceChanged = false , prdMatterHasChanged = false
            ,ExpenseRateHasChanged = false, BenefitChanged = false, DoDropDown = false;

        /// <summary>
        /// Marks a detail price or amount change so that ColumnChanged recomputes only after a new
        /// value was proposed.
        /// </summary>
        void spPrdGetSellPriceDetails_Select_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column == this.dsProduct1.spPrdGetSellPriceDetails_Select.xPriceColumn)
            {
                if (e.Row["xPrice"] != e.ProposedValue)
                    xPriceSumChanged = true;
            }
            if (e.Column == this.dsProduct1.spPrdGetSellPriceDetails_Select.xAmountColumn)
            {
                if (e.Row["xAmount"] != e.ProposedValue)
                    AmountChanged = true;
            }            
        }

        void spPrdGetSellPriceDetails_Select_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Recomputes the line total only when the changing handler flagged a price change, and
            // clears the flag first. Example: xPrice 2500 and xAmount 1.5 give xPriceSum 3750;
            // text that fails to parse counts as 0.
            if (e.Column == this.dsProduct1.spPrdGetSellPriceDetails_Select.xPriceColumn && xPriceSumChanged)
            {
                xPriceSumChanged = false;

                decimal A = 0;
                long P = 0;
                              
                // The price is read back from the row, whose whole-number column has already
                // made a fractional unit price whole, and multiplied by the amount.
                Int64.TryParse(e.Row["xPrice"].ToString(), out P);
                                
                decimal.TryParse(e.Row["xAmount"].ToString(), out A);
                // A failing assignment to xPriceSum is ignored, and SetSum still runs.
                try
                {
                    e.Row["xPriceSum"] = A * P; 
                }
                catch { }

                // Brings the header totals in line with the changed line.
                SetSum();
            }
        }

        
        string xCurMatter_ = "";
        /// <summary>
        /// Assigned a Container in InitializeComponent and disposed by the Dispose override.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Sets the product, expense and benefit flags that spPrdGetSellPrice_Select_ColumnChanged
        /// consumes.
        /// </summary>
        void spPrdGetSellPrice_Select_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column == this.dsProduct1.spPrdGetSellPrice_Select.xProduct_Column)
                if (e.Row["xProduct_"] != e.ProposedValue)
                {
                    prdMatterHasChanged = true;
                }
            if (e.Column == this.dsProduct1.spPrdGetSellPrice_Select.xExpenseRateColumn)
            {
                float expenseRate = 0f;
                // Both sides are compared as floats, with null or unparsable text as 0. Going from
                // null to 0 sets no flag, while 10 to 12 does.
                if ((float.TryParse(e.Row["xExpenseRate"].ToString(), out expenseRate) ? expenseRate : 0) !=
                    (float.TryParse(e.ProposedValue.ToString(), out expenseRate) ? expenseRate : 0))
                { 
                    ExpenseRateHasChanged = true;
                }
            }

            // The same float comparison is used for sell price and discount; either one changing
            // marks the benefit for recommitting.
            if (e.Column == this.dsProduct1.spPrdGetSellPrice_Select.xSellPriceColumn || e.Column == this.dsProduct1.spPrdGetSellPrice_Select.xDiscountColumn )
            {
                float expenseRate = 0f;
                if ((float.TryParse(e.Row[e.Column].ToString(), out expenseRate) ? expenseRate : 0) !=
                    (float.TryParse(e.ProposedValue.ToString(), out expenseRate) ? expenseRate : 0))
                {
                    BenefitChanged = true;
                }
            }
        }

        void spPrdGetSellPrice_Select_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Sell price changes always commit, and discount changes only when flagged. bsProduct
            // views the same header table, so its pending edit is committed.
            if (e.Column == this.dsProduct1.spPrdGetSellPrice_Select.xSellPriceColumn || (e.Column == this.dsProduct1.spPrdGetSellPrice_Select.xDiscountColumn && this.BenefitChanged))
            {
                this.BenefitChanged = false;
                this.bsProduct.EndEdit();
            }
            if (e.Column == this.dsProduct1.spPrdGetSellPrice_Select.xExpenseRateColumn)
            {
                // Only a real change of the expense rate recomputes the totals through SetSum.
                if (ExpenseRateHasChanged)
                {
                    ExpenseRateHasChanged = false;
                    // اعمال تغییر در سرجمع
                    SetSum();
                }
            }
            
            if (e.Column == this.dsProduct1.spPrdGetSellPrice_Select.xProduct_Column)
            {
                // The product flag is only reset here; reloading the lines for a new product
                // happens in cmxMatterCode_Validating.
                if (this.prdMatterHasChanged)
                {                    
                    this.prdMatterHasChanged = false;
                }
            }
        }
        #endregion

        private void frmMatter_Load(object sender, EventArgs e)
        {

        }

        private void dgvRequest_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
        }
       
        private void dgvRequest_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (this.DialogResult == DialogResult.Cancel)
                return;
            if (!dgvRequest.Focused)
                return;
            if (dgvRequest.RowCount < 1)
                return;
        }

       

        /// <summary>
        /// Builds a T-SQL batch that returns one price for material m_ at the period end. It uses
        /// fGetMatterFifoPrice with amount 1 when xCalcMatterPriceRemainKind is 1, and
        /// fMatterAVGPrice otherwise.
        /// </summary>
        private long GetFinishedPrice(int m_)
        {
            string cmd = @"if(" + Lib.Util.xCalcMatterPriceRemainKind + @"=1)
                                                                    select dbo.fGetMatterFifoPrice(/*@xMatter_ = */" + m_ + @",/*@xAmount2 = */1,/*@xDate2=*/'" + Lib.Util.xCurPeriodEndDate + "',/*@xPeriod_ = */" + Lib.Util.xCurPeriod_ + @") as xPrice
                                                                else
                                                                    select    dbo.fMatterAVGPrice(/*@xMatter_ = */" + m_ + @",/*@xDate2=*/'" + Lib.Util.xCurPeriodEndDate + "',/*@xPeriod_ = */" + Lib.Util.xCurPeriod_ + @") as xPrice
            
            ";
            DataTable dt = Lib.DataTier.GetTableData(cmd, CommandType.Text);
            long P = 0;
            // Int64.TryParse gives 0 for null or for text with a fractional part, such as
            // "1234.5".
            Int64.TryParse(dt.Rows[0][0].ToString(), out P);
            return P;
        }

        #region رخدادهای نویگیتور اصلی
        /// <summary>
        /// Totals are refreshed before the checks, so the saved header carries sums that match its
        /// lines.
        /// </summary>
        private void NvgtrMaster_BeforeSave(object sender, CancelEventArgs e)
        {
            SetSum(); 
            DataRowState rowState = ((DataRowView)bsPrdGetSellPrice.Current).Row.RowState;


            // Header checks run before detail checks, and both receive e, through which the save
            // can be cancelled.
            Lib.Datum.SetDVC(this.DVCs, this.bsPrdGetSellPrice, e);
            Lib.Datum.SetDVC(this.DVCDetails, this.bsProductDetails, e);

            this.bsProductDetails.EndEdit();
            // The header edit is committed only when the grid does not have focus.
            if (!this.dgvRequest.Focused)
                this.bsPrdGetSellPrice.EndEdit();

        }

        private void vshNavigator1_AfterSave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every editing control follows the master navigator's Editable state; the details
        /// navigator is switched together with it.
        /// </summary>
        private void NvgtrMaster_AfterEditableChange(object sender, EventArgs e)
        {            
            this.tbSellPrice.ReadOnly = this.tbDiscountRate.ReadOnly = !vshNavigator1.Editable;
            this.cmxProductCode.ReadOnly = this.dgvRequest.ReadOnly = this.tbArticleNo.ReadOnly =  !vshNavigator1.Editable;
            this.numericUpDown1.Enabled = this.NvgtrDetails.Editable = vshNavigator1.Editable;            
            FocusToFirstControl();
        }

        private void NvgtrMaster_AfterInsert(object sender, EventArgs e)
        {
            decimal _xExpenseRate = 0 ; // نرخ هزینه پیش فرض
            // Uses the same system setting as the constructor's default, with 0 when it does not
            // parse.
            this.numericUpDown1.Value = decimal.TryParse(Lib.Registery.SystemRecord[Registery.SR.تنظیم_مبلغ_فروش_بر_اساس_آنالیز_پیش_فرض_نرخ_هزینه], out _xExpenseRate)
                ? _xExpenseRate : 0;                
        }

        /// <summary>
        /// Picks the first navigation command. Without a given id it uses the open state's numeric
        /// value; opening with insert enabled forces 0. With a positive id, i stays 0 and GetX uses
        /// that id while Navigator.Curx_ is still null.
        /// </summary>
        protected override void SetPositionWithKey()
        {
            int i = 0;
            if (xCurPrdSellPrice_ == "-2")
                i = (int)xOpenState;

            if (this.xOpenState == OpenState.Opening && this.Navigator.EnableInsert)
                i = 0;

            Navigator.GetX(i);
        }

        private void NvgtrDetails_AfterInsert(object sender, EventArgs e)
        {
        }

        private void NvgtrDetails_NavigatorDisplayStyleChange(object sender, EventArgs e)
        {
        }

        //This is Just a Hack For Preventing update when user hits new record Button And After it has been saved with one click on save button            
        private void tbAleki_Enter(object sender, EventArgs e)
        {
            // In edit mode, a current detail row without xMatter_ is dropped before the header
            // edit is committed.
            if (this.Navigator.Editable == true)
            {

                this.dgvRequest.EndEdit();
                if (((object)this.NvgtrDetails["xMatter_"] ?? DBNull.Value) == DBNull.Value)
                    this.bsProductDetails.RemoveCurrent();
            }
            this.bsPrdGetSellPrice.EndEdit();
            // Outside edit mode only the header edit is committed.
            if (!this.Navigator.Editable)
                return;
            this.SetSum();
            this.Validate();
            CancelEventArgs er = new CancelEventArgs();
            if (er.Cancel) return;
            // Leaving edit mode after SetSum and Validate means the totals are computed while
            // Navigator.Editable is still true, which SetSum requires.
            this.Navigator.Editable = false;
        }
        #endregion
        #region رخدادهای نویگیتور جزئیات
        #endregion

        /// <summary>
        /// Recomputes header totals from the detail rows currently visible through bsProductDetails
        /// and writes them to the current header and its labels. It returns at once outside edit
        /// mode.
        /// </summary>
        private void SetSum()
        {
            if (!Navigator.Editable) return;


            List<DataRow> Rows = this.bsProductDetails.List.Cast<DataRowView>().Select(x => x.Row).ToList();            
            double FP = 0;
            // Example: lines with xPriceSum 3750 and 1200 give xSumPrice 4950. With xExpenseRate
            // 10 the computed column then gives 5445; unparsable values count as 0.
            var SF = Rows.Sum(x => double.TryParse(x["xPriceSum"].ToString(), out FP) ? FP : 0);
            Navigator["xSumPrice"] = SF;
            this.bsProduct.EndEdit();
            this.lblSumFinishedPrice.Text = SF.ToString();

            double OP = 0;
            var SOP = Rows.Sum(x => double.TryParse(x["xOldPriceSum"].ToString(), out OP) ? OP : 0);
            // Old-price and last-buy totals are summed in the same way, with unparsable values as
            // 0.
            this.vshNavigator1["xOldPriceSum"] = SOP;
            this.lbSumOldPrice.Text = SOP.ToString();
            long SLB = 0;
            // The last-buy sum is parsed as long (the lines' sums are whole amounts).
            var sslb = Rows.Sum(x => long.TryParse(x["xLastBuyPriceSum"].ToString(), out SLB) ? SLB : 0).ToString();
            this.vshNavigator1["xSumLastBuyPrice"] = sslb;
            this.lblLastBuyPrice.Text = sslb.ToString();

            this.lbSumOldPrice.Text = SOP.ToString();

            float xExpenseRate = 0;
            float.TryParse(this.Navigator["xExpenseRate"].ToString(), out xExpenseRate);

            this.bsProduct.EndEdit();
            // Committing the header can move focus, so the grid gets focus and its first column
            // back if it had focus before.
            bool dgvFocused = this.dgvRequest.Focused;
            this.bsPrdGetSellPrice.EndEdit();
            if (dgvFocused)
            {
                dgvRequest.Focus();
                this.dgvRequest.FocuseToFirstColumn();
            }
        }

        /// <summary>
        /// Runs dbo.spGetMatterPrice through sqldaMatterPrice for the current detail row's
        /// xMatter_, the current period and the given type.
        /// </summary>
        private decimal GetPrice(int type)
        {
            DataTable CostData = new DataTable();
            Lib.Datum.Transmit.Fill(this.sqldaMatterPrice, CostData,
                                    new Lib.Datum.Organ.SqlInParameter[]
                                    {
                                        new Lib.Datum.Organ.SqlInParameter("@xMatter_", this.NvgtrDetails["xMatter_"].ToString()),
                                        new Lib.Datum.Organ.SqlInParameter("@xPeriod_", Lib.Util.xCurPeriod_.ToString()),
                                        new Lib.Datum.Organ.SqlInParameter("@xType_", type.ToString())
                                    },
                                    null, false
                                    );

            // No rows, or a null xPrice, give 0; any other value must parse as a decimal, or
            // Decimal.Parse throws.
            if (CostData.Rows.Count <= 0)
                return 0;
            var price = CostData.Rows[0]["xPrice"] == DBNull.Value ? 0 : Decimal.Parse(CostData.Rows[0]["xPrice"].ToString());
            return price;
        }

        private void cmxMatterCode_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Escape in edit mode, while the current detail row has a material, moves focus to the
        /// first control, leaves edit mode and consumes the key. Every other key goes to the base
        /// handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int wParam = msg.WParam.ToInt32();
            if (wParam == (int)Keys.Escape)
            {
                if (Navigator.Editable)
                {
                    if ((object)this.NvgtrDetails["xMatter_"] != DBNull.Value)
                    {
                        ControlArray[0].Focus();
                        this.Navigator.Editable = false;
                        return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Opens the product search dialog modally; nothing from the dialog is read afterwards.
        /// </summary>
        private void vshNavigator1_OnSearch(object sender, EventArgs e)
        {
            frmProductFind ProductFind = new frmProductFind();
            ProductFind.ShowDialog();
        }

        private void dgvProductExpense_OnCellEdit(object sender, EventArgs e)
        {
        }

        private void dgvProductExpense_RowLeave(object sender, DataGridViewCellEventArgs e)
        {            
        }

        private void dgvProductExpense_OnKeyInsertPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void dgvProductExpense_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void vshNavigator1_BeforeEditableChange(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Loads the user list and the product list that feed cmxUser and the product selector.
        /// </summary>
        public override bool FillAction()
        {
            this.secUser_ComboTableAdapter.Connection.ConnectionString = this.spProduct_ComboTableAdapter.Connection.ConnectionString = Lib.Datum.Organ.GetConnectionStr();

            // Loading the Secuser Data
            this.secUser_ComboTableAdapter.Fill(this.dsProduct1.SecUser_Combo, 0,0);

            // Filling the ProductCombo
            this.spProduct_ComboTableAdapter.Fill(this.dsProduct1.spProduct_Combo, 0,1);
            return true;
        }

        public override bool UpdateAction(Lib.vshNavigator.CommandKind command)
        {
            // First() throws InvalidOperationException when the header table is empty. A new
            // header (Added or Detached) is written before its details; otherwise details are
            // written before the header.
            if ((this.dsProduct1.spPrdGetSellPrice_Select.First().RowState == DataRowState.Added) ||
                        (this.dsProduct1.spPrdGetSellPrice_Select.First().RowState == DataRowState.Detached)
                        )
            {
                this.spPrdGetSellPrice_SelectTableAdapter.Update(this.dsProduct1.spPrdGetSellPrice_Select);
                this.spPrdGetSellPriceDetails_SelectTableAdapter.Update(this.dsProduct1.spPrdGetSellPriceDetails_Select);
            }
            else
            {
                this.spPrdGetSellPriceDetails_SelectTableAdapter.Update(this.dsProduct1.spPrdGetSellPriceDetails_Select);
                this.spPrdGetSellPrice_SelectTableAdapter.Update(this.dsProduct1.spPrdGetSellPrice_Select);
            }
            return true;
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Before an insert, sets the column defaults that the new header row receives.
        /// </summary>
        private void vshNavigator1_BeforeInsert(object sender, CancelEventArgs e)
        {
            var date = Lib.Util.xCurDate;
            // The current date is used only if it lies within the current period. A date before
            // the period start or after its end gives the period end date.
            if (Lib.Util.xCurPeriodStartDate.CompareTo(Lib.Util.xCurDate) > 0 || Lib.Util.xCurPeriodEndDate.CompareTo(Lib.Util.xCurDate) < 0)
                date = Lib.Util.xCurPeriodEndDate;
            else
                date = Lib.Util.xCurDate; 
            this.dsProduct1.spPrdGetSellPrice_Select.xDateColumn.DefaultValue = date;
            this.dsProduct1.spPrdGetSellPrice_Select.xUser_Creator_Column.DefaultValue = this.dsProduct1.spPrdGetSellPrice_Select.xUser_Editor_Column.DefaultValue = Lib.Util.xCurUser_;

            double xDefualtDiscountValue = 0;
            this.dsProduct1.spPrdGetSellPrice_Select.xExpenseRateColumn.DefaultValue = double.TryParse(Lib.Registery.SystemRecord[Registery.SR.اسناد_فاکتور_فروش_میزان_تخفیف_پیش_فرض_در_اسناد_فروش], out xDefualtDiscountValue) ? xDefualtDiscountValue : 0;
            // Each insert asks the database for the next number through GetNewNo.
            this.dsProduct1.spPrdGetSellPrice_Select.xNoColumn.DefaultValue = GetNewNo();
        }

        /// <summary>
        /// Returns the first column of the first row of dbo.fGetPrdGetSellPriceNewNo as text;
        /// Rows[0] throws if no row comes back.
        /// </summary>
        string GetNewNo()
        {
            string cmd = @"SELECT dbo.fGetPrdGetSellPriceNewNo ();";            
            DataRow dr = Lib.DataTier.GetTableData(cmd, CommandType.Text).Rows[0];
            return dr[0].ToString();
        }

        /// <summary>
        /// With -1 and a non-empty combo table, takes the highest id present and loads rows from
        /// vMatterExp with a higher id. Then every row with that id is deleted and accepted, and
        /// the adapter is filled for that id.
        /// </summary>
        public void RefreshMatter(int xMatter_)
        {
            if (xMatter_ == -1 && this.dsProduct1.spMatter_Combo.Any())
            {
                xMatter_ = this.dsProduct1.spMatter_Combo.Max(x => x.x_);
                Lib.DataTier.GetTableData(@"select * from vMatterExp where x_ > " + xMatter_, CommandType.Text, this.dsProduct1.spMatter_Combo);
            }
            while (this.dsProduct1.spMatter_Combo.Any(x => x.x_ == xMatter_))
            {
                this.dsProduct1.spMatter_Combo.First(x => x.x_ == xMatter_).Delete();
                this.dsProduct1.spMatter_Combo.AcceptChanges();
            }
            this.spMatter_ComboTableAdapter.Fill(this.dsProduct1.spMatter_Combo, Util.xCurPeriod_, 0, 0,0, -2, false, xMatter_);
        }

        /// <summary>
        /// Wired to tbBenefit.Validated and active only in edit mode. A value below 50 is copied
        /// into xExpenseRate and shown in tbDiscountRate; text that fails to parse gives 0, which
        /// also passes. For example, 20 is copied, while 60 changes nothing.
        /// </summary>
        private void tbExpensePrice_Validated(object sender, EventArgs e)
        {
            if (!this.Navigator.Editable) return;
            decimal xBenefitRate ;
            decimal.TryParse(this.tbBenefit.Price, out xBenefitRate);
            if (xBenefitRate < 50)
            {
                this.Navigator["xExpenseRate"] = xBenefitRate;
                tbDiscountRate.Text = xBenefitRate.ToString();
            }
        }

        /// <summary>
        /// Duplicates the current record through dbo.spProduct_Duplicate, but only outside a closed
        /// period and only after edit mode could be left.
        /// </summary>
        private void vshNavigator1_OnRepeat(object sender, EventArgs e)
        {
            if (Lib.Util.xIsClosedPeriod)
                return;

            if (this.Navigator.Editable)
                this.Navigator.Editable = false;

            // If leaving edit mode was refused, nothing is duplicated.
            if (this.Navigator.Editable)
                return;

            if (this.bsPrdGetSellPrice.Current == null)
                return;

            string cmd = @"EXEC dbo.spProduct_Duplicate " + this.Navigator["x_"] + @"," + Lib.Util.xCurUser_;

            DataTableCollection dts = Lib.DataTier.GetTablesData(cmd, CommandType.Text);
            var dt = dts[0].Rows[0];
            // A returned xProduct_ of -1 means no new record was made. Otherwise its price is
            // recalculated, its number is shown, and the form moves to it.
            if (dt["xProduct_"].ToString() == "-1")
                Lib.MsgLib.Note("هیچ آنالیز جدیدی ثبت نشد.");
            else
            {
                Accounting.DataTier.CalcFactorFinishedPriceAsync((int)dt["xProduct_"]);
                Lib.MsgLib.Note("آنالیز جدید به شماره " + dt["xNo"] + " ثبت شد.");
                SeekProduct((int)dt["xProduct_"]);
            }
        }

        /// <summary>
        /// Setting Curx_ first makes GetX(0) load this id, because GetX uses Curx_ whenever it is
        /// not null.
        /// </summary>
        void SeekProduct(int x_)
        {
            this.Navigator.Curx_ = x_;
            this.Navigator.GetX(0);
        }

        /// <summary>
        /// Runs when the product selector is validated in edit mode. It decides whether the detail
        /// lines must be rebuilt for the newly chosen product.
        /// </summary>
        private void cmxMatterCode_Validating(object sender, CancelEventArgs e)
        {
            if (!Navigator.Editable) return;

            this.bsProductDetails.EndEdit();            
            var currentprdId = "";
            if (this.bsProductCombo.Current != null)            
                currentprdId = Navigator["xProduct_"].ToString();

            object newprdId = (sender as SelectProduct).SelectedValue;
            if ((newprdId ?? DBNull.Value) == DBNull.Value)
                return;
            // Choosing the same product again while live lines with a material exist keeps those
            // lines.
            if (currentprdId == newprdId.ToString() && this.dsProduct1.spPrdGetSellPriceDetails_Select.Any(x => x.RowState != DataRowState.Deleted && x["xMatter_"] != DBNull.Value))
                return;
            if (newprdId==DBNull.Value) return;
            // When lines exist, answering No restores the previous product id and keeps the lines.
            if (bsProductDetails.Count > 0)
                if (Lib.MsgLib.Question("آیا اقلام فاکتور متناسب با محصول انتخابی تغییر کند؟") == DialogResult.No)
                {
                    (sender as Components.vshComboBoxPro).SelectedValue = currentprdId;
                    return;
                }
            this.cmxProductCode.SelectedValue = newprdId;
            // The header must carry the new product before InsertDetails reads the header id and
            // product.
            this.Navigator["xProduct_"] = newprdId;
            this.bsProduct.EndEdit();
            InsertDetails(newprdId);
        }

        

        /// <summary>
        /// Rebuilds the detail lines for NewProduct from the insert-details adapter and sets the
        /// finished and sell prices. It ends with SetSum so that the header totals match.
        /// </summary>
        void InsertDetails(object NewProduct)
        {
            this.spPrdGetSellPrice_InsertDetailsTableAdapter.Connection.ConnectionString = Lib.Datum.Organ.GetConnectionStr();

            // Both arguments are cast to int, so the product and header ids must be boxed ints.
            this.spPrdGetSellPrice_InsertDetailsTableAdapter.Fill(this.dsProduct1.spPrdGetSellPrice_InsertDetails,
                (int)NewProduct, (int)Navigator["x_"]);
            
            foreach (var item in this.bsProductDetails)
                this.bsProductDetails.Remove(item);

            this.Navigator.EndEdit();
            var r = dsProduct1.spPrdGetSellPrice_Select.First();
            try
            {
                decimal A = 0;
                
                // Lines are added in numeric order of material code; a code that is not numeric
                // sorts as 0, ahead of positive codes.
                foreach (var dr in dsProduct1.spPrdGetSellPrice_InsertDetails.OrderBy(x => (decimal.TryParse(x.xMatterCode, out A) ? A : 0)))
                {
                    // A new row is added and committed first, so the assignments below go to that
                    // row through the details navigator.
                    bsProductDetails.AddNew(); 
                    bsProductDetails.EndEdit(); 
                    NvgtrDetails["xMatter_"] = dr["xMatter_"];
                    try
                    {
                        // A failing conversion of xRatio leaves xAmount unset, and the line is
                        // still added.
                        NvgtrDetails["xAmount"] = ((decimal)dr["xRatio"]);
                    }
                    catch
                    {
                    }
                    NvgtrDetails["xMatterCode"] = dr["xMatterCode"];
                    NvgtrDetails["xMatterName"] = dr["xMatterName"];
                    NvgtrDetails["xPrice"] = dr["xFinishedPrice"];
                    NvgtrDetails["xMatter_"] = dr["xMatter_"];
                    // Uses the most recent price: the last purchase price when the old date text
                    // sorts before the last-buy date text, including an empty old date, and
                    // otherwise the old price.
                    NvgtrDetails["xPrice"] = string.Compare(dr["xOldDate"].ToString(), dr["xLastBuyDate"].ToString()) < 0 ? dr["xLastBuyPrice"] : dr["xOldPrice"];
                    NvgtrDetails["xOldPrice"] = dr["xOldPrice"];
                    NvgtrDetails["xOldDate"] = dr["xOldDate"]; 
                    NvgtrDetails["xOldPriceSum"] = dr["xOldPriceSum"];
                    long p =0 ;
                    // Row sum is the whole-number price times the ratio. Example: price 2500,
                    // ratio 1.5 gives 3750; a null ratio gives 0.
                    NvgtrDetails["xPriceSum"] = (decimal)(long.TryParse(NvgtrDetails["xPrice"].ToString(), out p) ? p : 0) * (decimal.TryParse(dr["xRatio"].ToString(), out A) ? A : 0);
                    NvgtrDetails["xOldPriceSum"] = dr["xOldPriceSum"];
                    NvgtrDetails["xUnit_Name"] = dr["xUnit_Name"]; 
                    NvgtrDetails["xLastBuyPrice"] = dr["xLastBuyPrice"];
                    NvgtrDetails["xLastBuyDate"] = dr["xLastBuyDate"];
                }
                this.bsProductDetails.EndEdit();
                // The current sell price is read from tMatter for the selected product's xMatter_.
                // Any exception in this block is caught and ignored, so the price steps below
                // still run.
                this.Navigator["xCurSellPrice"] = Lib.DataTier.GetTableData(@"select xSellPrice1 from tMatter where x_ = " + (this.cmxProductCode.SelectedItem as DataRowView).Row["xMatter_"].ToString(), CommandType.Text).Rows[0][0];
                this.tbCurSellPrice.Price = this.Navigator["xCurSellPrice"].ToString();
                Navigator.EndEdit();
            }
            catch (Exception)
            {
            }

            // Average price of the product's own material at the registration date, passed as
            // parameters.
            string cmd = @"select    dbo.fMatterAVGPrice(@xMatter_, @xDate2, @xPeriod_) as xPrice";
            DataTable dt = new DataTable();
            using (SqlConnection connection = new SqlConnection(Lib.Datum.Organ.GetConnectionStr()))
            using (SqlDataAdapter adapter = new SqlDataAdapter(cmd, connection))
            {
                adapter.SelectCommand.Parameters.AddWithValue("@xMatter_", (this.cmxProductCode.SelectedItem as DataRowView).Row["xMatter_"]);
                adapter.SelectCommand.Parameters.AddWithValue("@xDate2", tbRegDate.Date ?? "");
                adapter.SelectCommand.Parameters.AddWithValue("@xPeriod_", Lib.Util.xCurPeriod_);
                adapter.Fill(dt);
            }
            long P = 0;
            // A null or fractional result parses to 0 and becomes xFinishedPrice.
            Int64.TryParse(dt.Rows[0][0].ToString(), out P);
            this.vshNavigator1["xFinishedPrice"] = P;
            this.tbFinishedPrice.Text = P.ToString();

            // Reads the product's material sell price, which becomes the proposed new sell price.
            cmd = @"select xSellPrice1 from tMatter m inner join tProduct p on p.xMatter_ = m.x_
                        where (p.x_ = " + this.cmxProductCode.SelectedValue + ")";
            dt = Lib.DataTier.GetTableData(cmd, CommandType.Text);
            // TryParse sets P to 0 on failure, so no value from the previous query remains in it.
            long.TryParse(dt.Rows[0][0].ToString(), out P);

            this.vshNavigator1["xSellPrice"] = P;
            this.tbSellPrice.Price = P.ToString();

            // Focus returns to the selector and then moves to the control after it in
            // ControlArray.
            this.cmxProductCode.Focus();
            this.NextControl(this.cmxProductCode);

            // Totals the rebuilt lines into the header.
            SetSum();
        }
    }
}
